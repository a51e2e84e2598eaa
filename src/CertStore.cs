/*
 * Wraps a native certificate store, either created by the default constructor or adopted from a
 * pointer such as the ones CreateCS returns. The store is set up through one of the Create or Open
 * methods, then counted and indexed through the bridge. Cert objects are added and removed by
 * passing their raw pointers. Lookups by index return null rather than a wrapper when the bridge
 * returns no certificate.
 */
using System;

namespace Chilkat
{
public class CertStore : IDisposable
    {

    private unsafe ClsCertStore *m_impl;
    public unsafe CertStore(void *impl) {
	m_impl = (ClsCertStore *)impl;
	}

    public unsafe CertStore() {
    	m_impl = Chilkat.Bridge.cs_CreateCertStore();
    }


    /// <summary>
    /// Passes the pointer to native disposal and clears it, so nothing may use the store afterwards.
    /// </summary>
    public virtual unsafe void Dispose()
        {
	Chilkat.Bridge.cs_DisposeCertStore(m_impl);
	m_impl = null;
        }

	public unsafe void *GetImplementation()
		{
		return m_impl;
		}

    public unsafe Cert GetEmailCert(int index) {
	    // Email certificates have their own count, NumEmailCerts, and their own index, separate
	    // from NumCertificates and GetCertificate.
	    ClsCert *certImpl = Chilkat.Bridge.cs_GetEmailCert(m_impl,index);
	    if (certImpl == null) return null;
	    return new Cert(certImpl);
	    }

    public unsafe Cert GetCertificate(int index) {
	    ClsCert *certImpl = Chilkat.Bridge.cs_GetCertificate(m_impl,index);
	    if (certImpl == null) return null;
	    return new Cert(certImpl);
	    }

	public unsafe  bool RemoveCertificate(Cert cert)
		{
		// A null Cert returns false; otherwise the certificate's raw pointer is passed, and a
		// disposed Cert passes null.
		if (cert == null) return false;
		ClsCert *certImpl = (ClsCert *)cert.GetImplementation();
		bool retval = Chilkat.Bridge.cs_RemoveCertificate(m_impl,certImpl);
		return retval;
		}

	public unsafe  bool AddCertificate(Cert cert)
		{
		if (cert == null) return false;
		ClsCert *certImpl = (ClsCert *)cert.GetImplementation();
		bool retval = Chilkat.Bridge.cs_AddCertificate(m_impl,certImpl);
		return retval;
		}

	public unsafe  int NumEmailCerts
		{
		get {
		    int retval = Chilkat.Bridge.cs_get_NumEmailCerts(m_impl);
	        return retval;
		    }
		}
	public unsafe  int NumCertificates
		{
		get {
		    int retval = Chilkat.Bridge.cs_get_NumCertificates(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool CreateMemoryStore() {
		bool retval = Chilkat.Bridge.cs_CreateMemoryStore(m_impl);
		return retval;
	    }

	public unsafe  bool OpenChilkatStore(bool readOnly) {
		// readOnly is forwarded unchanged, and the bridge's success flag is returned.
		bool retval = Chilkat.Bridge.cs_OpenChilkatStore(m_impl,readOnly);
		return retval;
	    }
	public unsafe  bool OpenCurrentUserStore(bool readOnly) {
		bool retval = Chilkat.Bridge.cs_OpenCurrentUserStore(m_impl,readOnly);
		return retval;
	    }
	public unsafe  bool OpenOutlookStore(bool readOnly) {
		bool retval = Chilkat.Bridge.cs_OpenOutlookStore(m_impl,readOnly);
		return retval;
	    }

	public unsafe  bool VerboseLogging
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_VerboseLogging(m_impl);
	        return retval;
		    }
		set {
		    Chilkat.Bridge.cs_put_VerboseLogging(m_impl,value);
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
