using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace Chilkat {
    //! <summary>
    //! Chilkat cache
    //! </summary>
    public class Cache
    {
	/// <summary>
	/// Every member passes m_cache straight to the native side without any locking.
	/// </summary>
	private IntPtr m_cache;
	public unsafe Cache() {
		m_cache = Chilkat.ChilkatNative.Cache2_create();
	}

	//! <summary>
        //! Sets the level of caching.
	//! </summary>
        public int Level
        {
		get {
			int propVal = Chilkat.ChilkatNative.Cache2_level(m_cache);
		return propVal;
		}
		set {
			Chilkat.ChilkatNative.Cache2_setLevel(m_cache, value);
		}
	}

	//! <summary>
	//!  Returns the number of roots contained in the cache.
	//! </summary>
        public int NumRoots
        {
		get {
			int propVal = Chilkat.ChilkatNative.Cache2_numRoots(m_cache);
		return propVal;
		}
	}

	//! <summary>
	//! Deletes all expired entries from the local cache.
	//! </summary>
        public int DeleteAllExpired()
        {
		// The native integer result is returned unchanged.
		return Chilkat.ChilkatNative.Cache2_DeleteAllExpired(m_cache);
	}

	//! <summary>
	//! Deletes all entries from the local cache.
	//! </summary>
        public int DeleteAll()
        {
		// The native integer result is returned unchanged.
		return Chilkat.ChilkatNative.Cache2_DeleteAll(m_cache);
	}

	//! <summary>
        //! Specifies whether the last hit had expired.
	//! </summary>
        public bool LastHitExpired
        {
		// The value is marshalled as a one-byte boolean and comes from the native cache state.
		[return:MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Cache2_lastHitExpired(m_cache);
		return propVal;
		}
	}
    }
}
