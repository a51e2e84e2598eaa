/*
 * Wraps one native ClsCrypt pointer, adopted from the caller or made by Module.Crypt_Create, and
 * forwards each property and each method other than Dispose to a Module function with that pointer
 * as the first argument. Wrapper arguments are unwrapped through GetImplementation, and a null
 * wrapper or a null native pointer ends the call before Module is reached.
 */
namespace Chilkat {
public class Crypt : System.IDisposable {
  private unsafe ClsCrypt *m_crypt;
  public unsafe Crypt(void *impl) {
    m_crypt = (ClsCrypt *)impl;
  }

  public unsafe Crypt() {
  	m_crypt = Module.Crypt_Create();
  }
  public virtual void Dispose() {
  }
  /// <summary>
  /// Returns false without touching the native object when csp is null or wraps a null pointer;
  /// otherwise returns the result of Module.aps.
  /// </summary>
  public unsafe bool SetCSP( Csp csp ) {
    if (csp == null)
      return false;
    ClsCSP *x_csp = (ClsCSP *)csp.GetImplementation();
    if (x_csp == null)
      return false;
    return Module.aps(m_crypt,x_csp);
  }
  public unsafe void SetAlgorithmRSA( ) {
    Module.apt(m_crypt);
  }
  public unsafe void SetAlgorithmTwofish( ) {
    Module.apu(m_crypt);
  }
  public unsafe void SetAlgorithmBlowfish( ) {
    Module.apv(m_crypt);
  }
  public unsafe void SetAlgorithmRijndael( ) {
    Module.apw(m_crypt);
  }
  public unsafe bool AddSearchCertStore( CertStore certStore ) {
    if (certStore == null)
      return false;
    ClsCertStore *x_certStore = (ClsCertStore *)certStore.GetImplementation();
    if (x_certStore == null)
      return false;
    return Module.apx(m_crypt,x_certStore);
  }
  public unsafe void SetEncryptCertificate( Cert cert ) {
    if (cert == null)
      return;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    if (x_cert == null)
      return;
    Module.apy(m_crypt,x_cert);
  }
  public unsafe void SetSigningCertificate( Cert cert ) {
    if (cert == null)
      return;
    ClsCert *x_cert = (ClsCert *)cert.GetImplementation();
    if (x_cert == null)
      return;
    Module.apz(m_crypt,x_cert);
  }
  /// <summary>
  /// Builds a new Cert around the returned pointer on each read, so two reads give two distinct
  /// wrappers; a null pointer yields null.
  /// </summary>
  public unsafe Cert LastCert { 
    get {
      ClsCert *retval = Module.aqb(m_crypt);
      if (retval == null)
        return null;
      return new Cert(retval);
    }
  }
  /// <summary>
  /// ECB and CBC share one setter, Module.art, and differ only in the second argument: 1 here, 0 in
  /// SetModeCBC.
  /// </summary>
  public unsafe void SetModeECB( ) {
    Module.art(m_crypt, 1);
  }
  public unsafe void SetModeCBC( ) {
    Module.art(m_crypt, 0);
  }
  public unsafe int KeyLength { 
    get {
      int ret = Module.aqm(m_crypt);
      return ret;
    }
    set {
      Module.aqn(m_crypt,value);
    }
  }
  public unsafe void GenerateRandomIV( ) {
    Module.aru(m_crypt);
  }
}
}
