/*
 * Holds the native public key pointer that Cert.ExportPublicKey wraps; GetImplementation returns
 * it unchanged.
 */
using System;

namespace Chilkat
{
public class PublicKey : IDisposable
    {

    private unsafe ClsPublicKey *m_key;
    public unsafe PublicKey(void *impl) {
	m_key = (ClsPublicKey *)impl;
	}


    public unsafe void *GetImplementation()
		{
		return m_key;
		}

	public virtual void Dispose()
		{
		}

    }	
}
