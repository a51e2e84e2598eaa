/*
 * Wraps a ClsDirTree pointer, and each property and method forwards to its own Module function, so
 * Recurse, the iteration calls and the per-entry getters all act on the state of one native
 * object.
 */
namespace Chilkat {
public class DirTree : System.IDisposable {
  private unsafe ClsDirTree *m_impl;
  public unsafe DirTree(void *impl) {
    m_impl = (ClsDirTree *)impl;
  }

  public unsafe DirTree() {
  	m_impl = Module.DirTree_Create();
  }
  public virtual void Dispose() {
  }
  public unsafe bool Recurse { 
    get {
      bool ret = Module.baa(m_impl);
      return ret;
    }
    set {
      Module.bab(m_impl,value);
    }
  }
  public unsafe bool DoneIterating { 
    get {
      bool ret = Module.bac(m_impl);
      return ret;
    }
  }
  public unsafe bool BeginIterate( ) {
    bool retval = Module.bad(m_impl);
    return retval;
  }
  public unsafe bool AdvancePosition( ) {
    bool retval = Module.bae(m_impl);
    return retval;
  }
  public unsafe bool IsDirectory { 
    get {
      bool ret = Module.baf(m_impl);
      return ret;
    }
  }
  /// <summary>
  /// An int cannot hold a size above int.MaxValue (2147483647); FileSize64 returns a long through a
  /// separate Module function.
  /// </summary>
  public unsafe int FileSize32 { 
    get {
      int ret = Module.baj(m_impl);
      return ret;
    }
  }
  public unsafe long FileSize64 { 
    get {
      long ret = Module.bak(m_impl);
      return ret;
    }
  }
}
}
