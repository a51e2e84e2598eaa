/*
 * Wraps a ClsDkim pointer, keeps a static lock-guarded Hashtable for LookupObject, and frees the
 * native object in Dispose through Module.ban. FireAbortCheck passes calls to the synchronized
 * raiser.
 */
namespace Chilkat {
public class Dkim : System.IDisposable {
  private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
  private static object m_lockObject = new object();
  private int m_myHashCode;
  private bool m_enableEvents;
  private unsafe ClsDkim *m_impl;
  public int GetMyHashCode()  {
    return m_myHashCode;
  }
  public static Dkim LookupObject(int hashCode)  {
    Dkim retval;
    System.Threading.Monitor.Enter(m_lockObject);
    retval = (Dkim)m_objects[hashCode];
    System.Threading.Monitor.Exit(m_lockObject);
    return retval;
  }
  public unsafe Dkim(void *impl) {
    m_impl = (ClsDkim *)impl;
  }

  public unsafe Dkim() {
  	m_impl = Module.Dkim_Create();
  }
  /// <summary>
  /// The native free runs under the static lock, and m_impl is cleared, so a second Dispose
  /// frees nothing.
  /// </summary>
  public virtual unsafe void Dispose() {
    System.Threading.Monitor.Enter(m_lockObject);
    if (m_impl != null)
        Module.ban(m_impl);
    m_impl = null;
    m_objects.Remove(m_myHashCode);
    System.Threading.Monitor.Exit(m_lockObject);
  }
  public void FireAbortCheck(object sender, AbortCheckEventArgs args) {
    raise_OnAbortCheck(sender, args);
  }
  public bool EnableEvents { 
    get {
      return m_enableEvents;
    }
  }
  /// <summary>
  /// The native value is a uint cast to int in the default unchecked context, so values above
  /// int.MaxValue read as negative (3000000000 reads as -1294967296), and setting -1 stores
  /// 4294967295.
  /// </summary>
  public unsafe int DkimBodyLengthCount { 
    get {
      uint ret = Module.bbi(m_impl);
      return (int)ret;
    }
    set {
      Module.bbj(m_impl,(uint)value);
    }
  }
  public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
  public event AbortCheckEventHandler OnAbortCheck;

  /// <summary>
  /// Synchronized locks this instance, and the ?. form reads the handler list once before invoking
  /// it.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) {
    OnAbortCheck?.Invoke(sender, args);
  }
}
}
