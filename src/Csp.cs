/*
 * Wraps a ClsCSP pointer made by Module.Csp_Create and exposes it through GetImplementation, which
 * Crypt.SetCSP and Crypt2.SetCSP unwrap before their native call. Apart from Dispose, each member
 * reads or sets one value on that pointer through its own Module function, and Initialize and the
 * SetProvider methods return the native bool unchanged.
 */
namespace Chilkat {
public class Csp : System.IDisposable {
  private unsafe ClsCSP *m_impl;
  /// <summary>
  /// There is no constructor that takes an existing pointer, so each Csp gets its pointer from
  /// Module.Csp_Create.
  /// </summary>
  public unsafe Csp() {
  	m_impl = Module.Csp_Create();
  }
  public virtual void Dispose() {
  }
  public unsafe void * GetImplementation() {
    return m_impl;
  }
  public unsafe bool Initialize( ) {
    bool ret = Module.ayd(m_impl);
    return ret;
  }
  public unsafe bool MachineKeyset { 
    get {
      bool ret = Module.axh(m_impl);
      return ret;
    }
    set {
      Module.axi(m_impl,value);
    }
  }
  public unsafe int ProviderType { 
    get {
      int ret = Module.axj(m_impl);
      return ret;
    }
  }
  public unsafe int HashAlgorithmID { 
    get {
      int ret = Module.axk(m_impl);
      return ret;
    }
  }
  public unsafe int EncryptAlgorithmID { 
    get {
      int ret = Module.axl(m_impl);
      return ret;
    }
  }
  public unsafe int HashNumBits { 
    get {
      int ret = Module.axm(m_impl);
      return ret;
    }
  }
  public unsafe int EncryptNumBits { 
    get {
      int ret = Module.axn(m_impl);
      return ret;
    }
  }
  public unsafe int NumKeyContainers { 
    get {
      int ret = Module.axq(m_impl);
      return ret;
    }
  }
  public unsafe int NumKeyExchangeAlgorithms { 
    get {
      int ret = Module.axv(m_impl);
      return ret;
    }
  }
  public unsafe int NumSignatureAlgorithms { 
    get {
      int ret = Module.axw(m_impl);
      return ret;
    }
  }
  public unsafe int NumEncryptAlgorithms { 
    get {
      int ret = Module.axx(m_impl);
      return ret;
    }
  }
  public unsafe int NumHashAlgorithms { 
    get {
      int ret = Module.axy(m_impl);
      return ret;
    }
  }
  public unsafe bool SetProviderMicrosoftBase( ) {
    bool ret = Module.axz(m_impl);
    return ret;
  }
  public unsafe bool SetProviderMicrosoftStrong( ) {
    bool ret = Module.aya(m_impl);
    return ret;
  }
  public unsafe bool SetProviderMicrosoftEnhanced( ) {
    bool ret = Module.ayb(m_impl);
    return ret;
  }
  public unsafe bool SetProviderMicrosoftRsaAes( ) {
    bool ret = Module.ayc(m_impl);
    return ret;
  }
  /// <summary>
  /// Wraps a non-null native string array in a new StringArray; a null pointer is returned as null,
  /// so callers must check the result before use.
  /// </summary>
  public unsafe StringArray GetKeyContainerNames( ) {
    ClsStringArray *retval = Module.aye(m_impl);
    if (retval == null)
      return null;
    return new StringArray(retval);
  }
  /// <summary>
  /// The index goes to Module.ayk with no managed range check; the four Get*NumBits methods share
  /// this shape, each with its own Module function.
  /// </summary>
  public unsafe int GetSignatureNumBits( int index ) {
    int ret = Module.ayk(m_impl,index);
    return ret;
  }
  public unsafe int GetKeyExchangeNumBits( int index ) {
    int ret = Module.aym(m_impl,index);
    return ret;
  }
  public unsafe int GetHashNumBits( int index ) {
    int ret = Module.ayo(m_impl,index);
    return ret;
  }
  public unsafe int GetEncryptionNumBits( int index ) {
    int ret = Module.ayq(m_impl,index);
    return ret;
  }
}
}
