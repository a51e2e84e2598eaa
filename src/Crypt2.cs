/*
 * Wraps a native ClsCrypt pointer, the same native type Crypt holds, and forwards most members to
 * Module functions that take that pointer first, several of them shared with Crypt. A static
 * Hashtable guarded by m_lockObject maps hash codes to instances for LookupObject, and Dispose
 * removes this instance's entry. FirePercentDone and FireAbortCheck let outside code raise the two
 * events, which run under the instance's method lock.
 */
namespace Chilkat {
public class Crypt2 : System.IDisposable {
  /// <summary>
  /// Shared by all Crypt2 instances; LookupObject and Dispose both take m_lockObject before
  /// touching it.
  /// </summary>
  private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
  private static object m_lockObject = new object();
  private int m_myHashCode;
  private bool m_enableEvents;
  private unsafe ClsCrypt *m_impl;
  public int GetMyHashCode()  {
    return m_myHashCode;
  }
  /// <summary>
  /// Returns null when no entry has the key, because the Hashtable indexer yields null for a
  /// missing key and casting null to Crypt2 succeeds.
  /// </summary>
  public static Crypt2 LookupObject(int hashCode)  {
    Crypt2 retval;
    System.Threading.Monitor.Enter(m_lockObject);
    retval = (Crypt2)m_objects[hashCode];
    System.Threading.Monitor.Exit(m_lockObject);
    return retval;
  }
  /// <summary>
  /// Passes sender and args unchanged to the synchronized raiser, so handlers see the caller's own
  /// objects.
  /// </summary>
  public void FirePercentDone(object sender, PercentDoneEventArgs args) {
    raise_OnPercentDone(sender, args);
  }
  public void FireAbortCheck(object sender, AbortCheckEventArgs args) {
    raise_OnAbortCheck(sender, args);
  }
  /// <summary>
  /// Adopts an existing native pointer without creating one; Crypt2() instead gets a fresh one from
  /// Module.Crypt2_Create.
  /// </summary>
  public unsafe Crypt2(void *impl) {
    m_impl = (ClsCrypt *)impl;
  }

  public unsafe Crypt2() {
  	m_impl = Module.Crypt2_Create();
  }
  /// <summary>
  /// Removes this instance's entry under the same lock LookupObject takes, so a concurrent lookup
  /// sees either the entry or null; removing a key that is absent does nothing, so a second call
  /// leaves the table unchanged.
  /// </summary>
  public virtual void Dispose() {
    System.Threading.Monitor.Enter(m_lockObject);
    m_objects.Remove(m_myHashCode);
    System.Threading.Monitor.Exit(m_lockObject);
  }
  public unsafe void * GetImplementation() {
    return m_impl;
  }
  public unsafe bool SetCSP( Csp csp ) {
    if (csp == null)
      return false;
    ClsCSP *x_csp = (ClsCSP *)csp.GetImplementation();
    if (x_csp == null)
      return false;
    return Module.aps(m_impl,x_csp);
  }
  public unsafe Cert GetLastCert( ) {
    ClsCert *retval = Module.aqb(m_impl);
    if (retval == null)
      return null;
    return new Cert(retval);
  }
  public unsafe void SetEncryptCert( Cert cert ) {
    if (cert == null)
      return;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    if (x_cert == null)
      return;
    Module.apy(m_impl,x_cert);
  }
  public unsafe void SetSigningCert( Cert cert ) {
    if (cert == null)
      return;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    if (x_cert == null)
      return;
    Module.apz(m_impl,x_cert);
  }
  public unsafe void SetVerifyCert( Cert cert ) {
    if (cert == null)
      return;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    if (x_cert == null)
      return;
    Module.arz(m_impl,x_cert);
  }
  /// <summary>
  /// Checks, in order, cert, its native pointer, key, and then its native pointer; the first null
  /// returns false before Module.asa runs, so nothing is changed natively.
  /// </summary>
  public unsafe bool SetSigningCert2( Cert cert, PrivateKey key ) {
    if (cert == null)
      return false;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    if (x_cert == null)
      return false;
    if (key == null)
      return false;
    ClsPrivateKey *x_key = (ClsPrivateKey *)key.GetImplementation();
    if (x_key == null)
      return false;
    return Module.asa(m_impl,x_cert,x_key);
  }
  public unsafe bool SetDecryptCert2( Cert cert, PrivateKey key ) {
    if (cert == null)
      return false;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    if (x_cert == null)
      return false;
    if (key == null)
      return false;
    ClsPrivateKey *x_key = (ClsPrivateKey *)key.GetImplementation();
    if (x_key == null)
      return false;
    return Module.asb(m_impl,x_cert,x_key);
  }
  public unsafe void RandomizeIV( ) {
    Module.atb(m_impl);
  }
  /// <summary>
  /// The getter and setter use separate Module functions, ase and asf; the managed side keeps no
  /// copy, so each read reflects the current native state.
  /// </summary>
  public unsafe bool FirstChunk { 
    get {
      bool ret = Module.ase(m_impl);
      return ret;
    }
    set {
      Module.asf(m_impl,value);
    }
  }
  public unsafe bool LastChunk { 
    get {
      bool ret = Module.asg(m_impl);
      return ret;
    }
    set {
      Module.ash(m_impl,value);
    }
  }
  /// <summary>
  /// Read-only: there is no setter, so the value is whatever the native object reports.
  /// </summary>
  public unsafe int BlockSize { 
    get {
      int ret = Module.asi(m_impl);
      return ret;
    }
  }
  public unsafe int PaddingScheme { 
    get {
      int ret = Module.asz(m_impl);
      return ret;
    }
    set {
      Module.ata(m_impl,value);
    }
  }
  public unsafe int KeyLength { 
    get {
      int ret = Module.aqm(m_impl);
      return ret;
    }
    set {
      Module.aqn(m_impl,value);
    }
  }
  public unsafe int Rc2EffectiveKeyLength { 
    get {
      int ret = Module.asc(m_impl);
      return ret;
    }
    set {
      Module.asd(m_impl,value);
    }
  }
  public unsafe int HavalRounds { 
    get {
      int ret = Module.asj(m_impl);
      return ret;
    }
    set {
      Module.ask(m_impl,value);
    }
  }
  public bool EnableEvents { 
    get {
      return m_enableEvents;
    }
  }
  public unsafe bool IncludeCertChain { 
    get {
      bool ret = Module.avl(m_impl);
      return ret;
    }
    set {
      Module.avm(m_impl,value);
    }
  }
  public unsafe bool SetDecryptCert( Cert cert ) {
    if (cert == null)
      return false;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    bool ret = Module.avq(m_impl,x_cert);
    return ret;
  }
  public unsafe void RandomizeKey( ) {
    Module.avu(m_impl);
  }
  public unsafe void AddEncryptCert( Cert cert ) {
    if (cert == null)
      return;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    Module.avv(m_impl,x_cert);
  }
  public unsafe void ClearEncryptCerts( ) {
    Module.avw(m_impl);
  }
  public unsafe int IterationCount { 
    get {
      int ret = Module.awe(m_impl);
      return ret;
    }
    set {
      Module.awf(m_impl,value);
    }
  }
  public unsafe bool VerboseLogging { 
    get {
      bool ret = Module.awy(m_impl);
      return ret;
    }
    set {
      Module.awz(m_impl,value);
    }
  }
  public unsafe int NumSignerCerts { 
    get {
      int ret = Module.axe(m_impl);
      return ret;
    }
  }
  /// <summary>
  /// Passes index straight to Module.axf with no managed range check; a null result comes back as
  /// null rather than as a Cert.
  /// </summary>
  public unsafe Cert GetSignerCert( int index ) {
    ClsCert *retval = Module.axf(m_impl,index);
    if (retval == null)
      return null;
    return new Cert(retval);
  }
  public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args);
  public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
  public event PercentDoneEventHandler OnPercentDone;

  /// <summary>
  /// Synchronized on an instance method locks this object, so two threads firing events on one
  /// Crypt2 run their handlers one at a time.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  protected void raise_OnPercentDone(object sender, PercentDoneEventArgs args) {
    // Reads the event field once, since subscribe and unsubscribe do not take the method lock.
    OnPercentDone?.Invoke(sender, args);
  }
  public event AbortCheckEventHandler OnAbortCheck;

  /// <summary>
  /// Uses the same per-instance lock as raise_OnPercentDone, so percent-done and abort-check
  /// handlers on one instance are not run concurrently by different threads.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) {
    OnAbortCheck?.Invoke(sender, args);
  }
}
}
