/*
 * Wraps a ClsDh pointer and forwards its members to Module functions, keeping a static
 * lock-guarded Hashtable for LookupObject; FireAbortCheck routes calls into the synchronized
 * raise_OnAbortCheck.
 */
namespace Chilkat {
public class Dh : System.IDisposable {
  private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
  private static object m_lockObject = new object();
  private int m_myHashCode;
  private bool m_enableEvents;
  private unsafe ClsDh *m_impl;
  public int GetMyHashCode()  {
    return m_myHashCode;
  }
  /// <summary>
  /// Returns null for an unknown hash code, because the Hashtable indexer gives null for a missing
  /// key.
  /// </summary>
  public static Dh LookupObject(int hashCode)  {
    Dh retval;
    System.Threading.Monitor.Enter(m_lockObject);
    retval = (Dh)m_objects[hashCode];
    System.Threading.Monitor.Exit(m_lockObject);
    return retval;
  }
  public void FireAbortCheck(object sender, AbortCheckEventArgs args) {
    raise_OnAbortCheck(sender, args);
  }
  public unsafe Dh(void *impl) {
    m_impl = (ClsDh *)impl;
  }

  public unsafe Dh() {
  	m_impl = Module.Dh_Create();
  }
  public virtual void Dispose() {
    System.Threading.Monitor.Enter(m_lockObject);
    m_objects.Remove(m_myHashCode);
    System.Threading.Monitor.Exit(m_lockObject);
  }
  public bool EnableEvents { 
    get {
      return m_enableEvents;
    }
  }
  public unsafe void UseKnownPrime( int index ) {
    Module.azo(m_impl,index);
  }
  public unsafe int G { 
    get {
      int ret = Module.azp(m_impl);
      return ret;
    }
  }
  /// <summary>
  /// Always sends 0 as the fourth argument to Module.azu, so callers supply only the bit count and
  /// g.
  /// </summary>
  public unsafe bool GenPG( int numBits, int g ) {
    bool retval = Module.azu(m_impl,numBits,g, 0);
    return retval;
  }
  public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
  public event AbortCheckEventHandler OnAbortCheck;

  /// <summary>
  /// Locks this Dh instance, so abort-check handlers fired from different threads on one object run
  /// one at a time.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) {
    if (OnAbortCheck != null) OnAbortCheck(sender, args);
  }
}
}
