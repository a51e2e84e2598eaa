/*
 * Wraps a ClsDsa pointer, either adopted or made by Module.Dsa_Create, and forwards GroupSize,
 * VerifyKey, SignHash and Verify to Module functions whose results are returned unchanged. A
 * static Hashtable guarded by m_lockObject serves LookupObject, and Dispose removes this
 * instance's entry under that lock.
 */
namespace Chilkat {
public class Dsa : System.IDisposable {
  private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
  private static object m_lockObject = new object();
  private int m_myHashCode;
  private bool m_enableEvents;
  private unsafe ClsDsa *m_impl;
  public int GetMyHashCode()  {
    return m_myHashCode;
  }
  /// <summary>
  /// A missing key returns null, since the Hashtable indexer gives null and casting null to Dsa
  /// succeeds.
  /// </summary>
  public static Dsa LookupObject(int hashCode)  {
    Dsa retval;
    System.Threading.Monitor.Enter(m_lockObject);
    retval = (Dsa)m_objects[hashCode];
    System.Threading.Monitor.Exit(m_lockObject);
    return retval;
  }
  public void FireAbortCheck(object sender, AbortCheckEventArgs args) {
    raise_OnAbortCheck(sender, args);
  }
  public unsafe Dsa(void *impl) {
    m_impl = (ClsDsa *)impl;
  }

  public unsafe Dsa() {
  	m_impl = Module.Dsa_Create();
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
  public unsafe int GroupSize { 
    get {
      int ret = Module.bcc(m_impl);
      return ret;
    }
    set {
      Module.bcd(m_impl,value);
    }
  }
  /// <summary>
  /// VerifyKey, SignHash and Verify take no arguments and pass no data; each works only from the
  /// native object at m_impl.
  /// </summary>
  public unsafe bool VerifyKey( ) {
    bool retval = Module.bcm(m_impl);
    return retval;
  }
  public unsafe bool SignHash( ) {
    bool retval = Module.bdi(m_impl);
    return retval;
  }
  public unsafe bool Verify( ) {
    bool retval = Module.bdj(m_impl);
    return retval;
  }
  public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
  public event AbortCheckEventHandler OnAbortCheck;

  /// <summary>
  /// Runs under this instance's lock, so concurrent FireAbortCheck calls on one Dsa are serialized.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) {
    if (OnAbortCheck != null) OnAbortCheck(sender, args);
  }
}
}
