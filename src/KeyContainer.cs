namespace Chilkat {

	public unsafe class KeyContainer : System.IDisposable
	{

		private Chilkat.ClsKeyContainer *m_impl;

		/// <for internal use>

		// constructor used to allocate the C++ object
		public unsafe KeyContainer(void *impl)
		{
			// The pointer is borrowed, and Dispose does not release it.
			this.m_impl = (Chilkat.ClsKeyContainer*)impl;
		}

		public unsafe KeyContainer() {
			m_impl = Module.KeyContainer_Create();
		}
		/// <summary>
		/// Releases all resources that were allocated for this object
		/// </summary>
		public virtual void Dispose()
		{
		}

		/// <summary>
		/// Returns True if a container is currently open.
		/// </summary>
		public bool IsOpen
		{
			get
			{
				bool val = Chilkat.Module.cmh(m_impl);
				return val;
			}
		}

		/// <summary>
		/// If this property is True, the current open container is a machine-wide container.
		/// </summary>
		public bool IsMachineKeyset
		{
			get
			{
				bool val = Chilkat.Module.cmi(m_impl);
				return val;
			}
		}

		/// <summary>
		/// Returns True if success, closes the current key container and deletes it.
		/// </summary>
		public bool DeleteContainer()
		{
			// The native call both closes the container and deletes it, so there is no need to
			// call CloseContainer first.
			return Chilkat.Module.cmn(m_impl);
		}

		/// <summary>
		/// Closes the current open container.
		/// </summary>
		public void CloseContainer()
		{
			Chilkat.Module.cmo(m_impl);
		}

		/// <summary>
		/// Generates an RSA key pair either in the Key Exchange or Signature pair. If <i>bKeyExchangePair</i> is True, the key is in the Key Exchange pair. This method returns True for success, False for failure.
		/// </summary>
		public bool GenerateKeyPair(bool bKeyExchangePair, int keyLengthInBits)
		{
			return Chilkat.Module.cmp(m_impl,bKeyExchangePair,keyLengthInBits);
		}

		/// <summary>
		/// Gets the private key from the container for either the Key Exchange key pair or the Signature (Digital Signature) key pair. If the <i>bKeyExchangePair</i> is True, the Key Exchange key pair is referenced, otherwise the Signature (Digital Signature) key pair is referenced.
		/// </summary>
		public Chilkat.PrivateKey GetPrivateKey(bool bKeyExchangePair)
		{
			Chilkat.ClsPrivateKey *cpp_obj_ptr = Chilkat.Module.cmq(m_impl,bKeyExchangePair);
			// A null native result, meaning no key for that pair, becomes a null return rather
			// than an empty key object.
			if (cpp_obj_ptr == null) return null;
			return new Chilkat.PrivateKey(cpp_obj_ptr);
		}

		/// <summary>
		/// Gets the public key corresponding to either the Key Exchange pair, or the Signature (Digital Signature) pair.
		/// </summary>
		public Chilkat.PublicKey GetPublicKey(bool bKeyExchangePair)
		{
			Chilkat.ClsPublicKey *cpp_obj_ptr = Chilkat.Module.cmr(m_impl,bKeyExchangePair);
			// A null native result becomes a null return rather than an empty key object.
			if (cpp_obj_ptr == null) return null;
			return new Chilkat.PublicKey(cpp_obj_ptr);
		}

		/// <summary>
		/// Imports an external public key into the container for the Key Exchange or Signature key pair. It is possible to import an external public key so that it can be used as a signature verifier (value of <i>bKeyExchangePair</i> is False), or as an encryption key (<i>bKeyExchangePair</i> is True). This method returns True for success, False for failure.
		/// </summary>
		public bool ImportPublicKey(Chilkat.PublicKey key, bool bKeyExchangePair)
		{
			if ( key == null ) return false;
			Chilkat.ClsPublicKey *cpp_key = (Chilkat.ClsPublicKey *)key.GetImplementation();
			// A key object with no native implementation is rejected with false before it reaches
			// the container.
			if ( cpp_key == null ) return false;
			return Chilkat.Module.cms(m_impl,cpp_key,bKeyExchangePair);
		}

		/// <summary>
		/// Imports an external private key into the container for either the Key Exchange or Signature key pair. This method returns True for success, False for failure.
		/// </summary>
		public bool ImportPrivateKey(Chilkat.PrivateKey key, bool bKeyExchangePair)
		{
			if ( key == null ) return false;
			Chilkat.ClsPrivateKey *cpp_key = (Chilkat.ClsPrivateKey *)key.GetImplementation();
			// A key object with no native implementation is rejected with false before it reaches
			// the container.
			if ( cpp_key == null ) return false;
			return Chilkat.Module.cmt(m_impl,cpp_key,bKeyExchangePair);
		}

		/// <summary>
		/// Fetches the names of the existing containers. Use the <i>bMachineKeyset</i> argument to specify whether all container names in the user's profile or in the machine-wide key set are wanted.
		/// </summary>
		public bool FetchContainerNames(bool bMachineKeyset)
		{
			return Chilkat.Module.cmu(m_impl,bMachineKeyset);
		}

		/// <summary>
		/// Returns the number of key containers existing in either the user's profile, or the machine-wide key set. If <i>bMachineKeyset</i> is True, the machine-wide key set is referenced, otherwise the user's profile is referenced. You must first call the <see cref="FetchContainerNames"/> method before using the GetNumContainers method.
		/// </summary>
		public int GetNumContainers(bool bMachineKeyset)
		{
			// The count comes from the last FetchContainerNames call, and the bMachineKeyset
			// argument selects which keyset's list is read.
			return Chilkat.Module.cmv(m_impl,bMachineKeyset);
		}

	}

}
