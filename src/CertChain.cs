/*
 * Wraps a native certificate chain: BuildChain fills it from a starting Cert, then NumCerts and
 * GetCert read it back by index, each call going to the bridge.
 */
using System;

namespace Chilkat
{
public class CertChain : IDisposable
    {
    
    private unsafe ClsCertChain *m_chain;
    public unsafe CertChain(void *impl) {
	m_chain = (ClsCertChain *)impl;
	}

    public unsafe CertChain() {
    	m_chain = Chilkat.Bridge.cs_CreateCertChain();
    }


    public virtual void Dispose()
        {
        }

	public unsafe Cert GetCert(int index) {
	    ClsCert *certImpl = Chilkat.Bridge.cs_CertChainGetCert(m_chain,index);
	    if (certImpl == null) return null;
	    return new Cert(certImpl);
	    }

	public unsafe  bool BuildChain(Cert cert)
		{
		// Both a null Cert and a disposed one, whose pointer Dispose set to null, return false
		// without reaching the native build.
		if (cert == null) return false;

		ClsCert *c = (ClsCert *)cert.GetImplementation();
		if (c == null) return false;

		bool retval = Chilkat.Bridge.cs_CertChainBuildChain(m_chain,c,false);
		return retval;
		}

	public unsafe  int NumCerts
		{
		get {
		    int retval = Chilkat.Bridge.cs_CertChainGetNumCerts(m_chain);
	        return retval;
		    }
		}

    }	
}
