/*
 * Holds one native creator object and returns CertStore wrappers for several kinds of store;
 * ReadOnly is a setting on that creator, read and written through the bridge.
 */
using System;


namespace Chilkat
{
public class CreateCS : IDisposable
    {
	private unsafe ClsCreateCS *m_ccs;
	public unsafe CreateCS() {
		m_ccs = Chilkat.Bridge.cs_CS_Create();
	}


    public virtual void Dispose()
        {
        }


	public unsafe  bool ReadOnly
		{
		get {
		    bool retval = Chilkat.Bridge.cs_CS_get_ReadOnly(m_ccs);
	        return retval;
		    }
		set {
		    Chilkat.Bridge.cs_CS_put_ReadOnly(m_ccs,value);
		    }
		}

	/// <summary>
	/// Creates in-memory certificate store.
	/// </summary>
	public unsafe CertStore CreateMemoryStore() {
		ClsCertStore *pvtData = Chilkat.Bridge.cs_CS_CreateMemoryStore(m_ccs);
		return new CertStore(pvtData);
	    }

	public unsafe CertStore OpenChilkatStore() {
		// Unlike the index lookups in CertStore, the pointer is wrapped without a null check, so
		// every call returns a CertStore object whatever the bridge returned.
		ClsCertStore *pvtData = Chilkat.Bridge.cs_CS_OpenChilkatStore(m_ccs);
		return new CertStore(pvtData);
	    }

	public unsafe CertStore OpenOutlookStore() {
		ClsCertStore *pvtData = Chilkat.Bridge.cs_CS_OpenOutlookStore(m_ccs);
		return new CertStore(pvtData);
	    }

	public unsafe CertStore OpenLocalSystemStore() {
		ClsCertStore *pvtData = Chilkat.Bridge.cs_CS_OpenLocalSystemStore(m_ccs);
		return new CertStore(pvtData);
	    }

	public unsafe CertStore OpenCurrentUserStore() {
		ClsCertStore *pvtData = Chilkat.Bridge.cs_CS_OpenCurrentUserStore(m_ccs);
		return new CertStore(pvtData);
	    }

    }	
}
