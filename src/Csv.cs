/*
 * Wraps a ClsCsv pointer, either adopted from the caller or made by Module.Csv_Create, and
 * forwards each property and GetNumCols to a Module function; the managed class holds no other
 * state.
 */
namespace Chilkat {
public class Csv : System.IDisposable {
  private unsafe ClsCsv *m_impl;
  public unsafe Csv(void *impl) {
    m_impl = (ClsCsv *)impl;
  }

  public unsafe Csv() {
  	m_impl = Module.Csv_Create();
  }
  public virtual void Dispose() {
  }
  public unsafe int NumRows { 
    get {
      int ret = Module.ayy(m_impl);
      return ret;
    }
  }
  /// <summary>
  /// Takes a row argument and queries Module.aza, unlike NumColumns, which takes no argument.
  /// </summary>
  public unsafe int GetNumCols( int row ) {
    int ret = Module.aza(m_impl,row);
    return ret;
  }
  public unsafe bool Crlf { 
    get {
      bool ret = Module.azd(m_impl);
      return ret;
    }
    set {
      Module.aze(m_impl,value);
    }
  }
  public unsafe bool HasColumnNames { 
    get {
      bool ret = Module.azf(m_impl);
      return ret;
    }
    set {
      Module.azg(m_impl,value);
    }
  }
  public unsafe int NumColumns { 
    get {
      int ret = Module.azh(m_impl);
      return ret;
    }
  }
}
}
