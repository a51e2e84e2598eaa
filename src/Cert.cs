/*
 * Wraps a native certificate pointer and forwards each query to a matching Chilkat.Bridge call, so
 * no certificate data is held on the managed side. Methods that return keys or an issuer wrap the
 * pointer the bridge hands back, or return null when that pointer is null. CertStore and CertChain
 * read the pointer through GetImplementation to pass this certificate to native calls. After
 * Dispose clears the pointer, later calls pass null to the bridge.
 */
using System;

namespace Chilkat
{
public class Cert : IDisposable
    {

    /// <summary>
    /// Every member reads this pointer, and Dispose sets it to null.
    /// </summary>
    private unsafe ClsCert *m_impl;
    /// <summary>
    /// Accepts any pointer, including null, with no check; callers in this document that build a
    /// Cert from a bridge result check for null first.
    /// </summary>
    public unsafe Cert(void *impl) {
	m_impl = (ClsCert *)impl;
	}


    /// <summary>
    /// Dispose may run more than once; the pointer is cleared after native disposal, so a later
    /// call frees nothing.
    /// </summary>
    public virtual unsafe void Dispose()
        {
	Chilkat.Bridge.cs_DisposeCert(m_impl);
	m_impl = null;
        }

    
    /// <summary>
    /// CertStore and CertChain use this to pass the certificate to native calls; after Dispose it
    /// returns null, which CertChain.BuildChain treats as failure.
    /// </summary>
    public unsafe void *GetImplementation()
		{
		return m_impl;
		}

	public unsafe  int CheckRevoked()
		{
		int retval = Chilkat.Bridge.cs_CertCheckRevoked(m_impl);
		return retval;
		}

	public unsafe  bool HasPrivateKey()
		{
		bool retval = Chilkat.Bridge.cs_HasPrivateKey(m_impl);
		return retval;
		}

	public unsafe  bool ForTimeStamping
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_ForTimeStamping(m_impl);
	        return retval;
		    }
		}
	public unsafe  bool ForCodeSigning
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_ForCodeSigning(m_impl);
	        return retval;
		    }
		}
	public unsafe  bool ForClientAuthentication
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_ForClientAuthentication(m_impl);
	        return retval;
		    }
		}
	public unsafe  bool ForServerAuthentication
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_ForServerAuthentication(m_impl);
	        return retval;
		    }
		}
	public unsafe  bool ForSecureEmail
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_ForSecureEmail(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool Revoked
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_Revoked(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool Expired
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_Expired(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool SignatureVerified
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_SignatureVerified(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool TrustedRoot
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_TrustedRoot(m_impl);
	        return retval;
		    }
		}

	public unsafe  PrivateKey ExportPrivateKey()
		{
		// A null pointer from the bridge becomes a null PrivateKey rather than a wrapper around
		// nothing; ExportPublicKey and FindIssuer follow the same pattern.
		ClsPrivateKey *privKey = Chilkat.Bridge.cs_ExportPrivateKey(m_impl);
		if (privKey == null) return null;
		return new PrivateKey(privKey);
		}

	public unsafe  PublicKey ExportPublicKey()
		{
		ClsPublicKey *pubKey = Chilkat.Bridge.cs_ExportPublicKey(m_impl);
		if (pubKey == null) return null;
		return new PublicKey(pubKey);
		}

	public unsafe  int IntendedKeyUsage
		{
		get {
		    // The bridge returns a uint, and the cast keeps its bits, so in an unchecked context
		    // 0x80000000 comes back as -2147483648 while values up to int.MaxValue pass through
		    // unchanged.
		    uint retval = Chilkat.Bridge.cs_get_IntendedKeyUsage(m_impl);
	        return (int)retval;
		    }
		}

	public unsafe  bool HasKeyContainer
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_HasKeyContainer(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool MachineKeyset
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_MachineKeyset(m_impl);
	        return retval;
		    }
		}
	public unsafe  bool Silent
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_Silent(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool IsRoot
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_IsRoot(m_impl);
	        return retval;
		    }
		}
	public unsafe  bool VerboseLogging
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_VerboseLogging(m_impl);
	        return retval;
		    }
		set {
		    // Nothing is cached on the managed side, so the getter reads the native value on every
		    // access.
		    Chilkat.Bridge.cs_put_VerboseLogging(m_impl,value);
		    }
		}

	public unsafe  int CertVersion
		{
		get {
		    int retval = Chilkat.Bridge.cs_get_CertVersion(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool SetPrivateKey(PrivateKey privKey)
		{
		// A null key returns false before any native call; otherwise the key's raw pointer is
		// passed as is.
		if (privKey == null) return false;
		ClsPrivateKey *impl_privkey = (ClsPrivateKey *)privKey.GetImplementation();
		bool retval = Chilkat.Bridge.cs_SetCertPrivateKey(m_impl,impl_privkey);
		return retval;
		}

	public unsafe  Cert FindIssuer() {
		// Each call builds a new wrapper, so two calls give two distinct Cert objects even if the
		// bridge returns the same pointer.
		ClsCert *c = Chilkat.Bridge.cs_CertFindIssuer(m_impl);
		if (c == null) return null;
		return new Cert(c);
	    }

	public unsafe  bool SelfSigned
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_SelfSigned(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool PrivateKeyExportable
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_PrivateKeyExportable(m_impl);
	        return retval;
		    }
		}

	public unsafe bool AvoidWindowsPkAccess
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_AvoidWindowsPkAccess(m_impl);
		    return retval;
		    }
		set {
		    Chilkat.Bridge.cs_put_AvoidWindowsPkAccess(m_impl,value);
		    }
		}

		
    }	
}
