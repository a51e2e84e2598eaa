/*
 * Holds a native private key pointer so Cert can return and accept keys; Dispose leaves the
 * pointer in place.
 */
using System;

namespace Chilkat
{
public class PrivateKey : IDisposable
    {

    private unsafe ClsPrivateKey *m_impl;
    public unsafe PrivateKey(void *impl) {
	m_impl = (ClsPrivateKey *)impl;
	}


    public unsafe void *GetImplementation()
		{
		return m_impl;
		}

	public virtual void Dispose()
		{
		}

    }	
}
