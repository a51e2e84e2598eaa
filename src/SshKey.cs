namespace Chilkat {

	/// <summary>
	/// Holds an SSH RSA or DSA key.
	/// </summary>
	public unsafe class SshKey : System.IDisposable
	{

		// BEGIN CLP2NET_NOTE: Fields are specific for .NET

		private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();

		private static object m_lockObject = new object();

		private int m_myHashCode;

		private bool m_enableEvents;

		private Chilkat.ClsSshKey *m_impl;

		// END CLP2NET_NOTE: Fields are specific for .NET

		/// <for internal use>
		public int GetMyHashCode()
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET

			return m_myHashCode;

			// END CLP2NET_NOTE: Method is specific for .NET
		}

		/// <for internal use>
		public static Chilkat.SshKey LookupObject(int hashCode)
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET

			Chilkat.SshKey retObj;

			// Same lock discipline as Imap. An exception before Exit leaves the lock held.
			System.Threading.Monitor.Enter(Chilkat.SshKey.m_lockObject);

			// Boxed so the key matches the boxed int that Dispose builds for removal.
			retObj = (Chilkat.SshKey)Chilkat.SshKey.m_objects[hashCode];

			System.Threading.Monitor.Exit(Chilkat.SshKey.m_lockObject);

			return retObj;

			// END CLP2NET_NOTE: Method is specific for .NET
		}

		/// <for internal use>

		// constructor used to allocate the C++ object
		public unsafe SshKey(void *impl)
		{
			// This constructor never sets m_myHashCode and never adds an entry to m_objects, so
			// LookupObject cannot find instances created here.
			this.m_impl = (Chilkat.ClsSshKey*)impl;
		}

		public unsafe SshKey() {
			m_impl = Module.SshKey_Create();
		}
		/// <summary>
		/// Releases all resources that were allocated for this object
		/// </summary>
		public virtual void Dispose()
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET

			// The native key is released and m_impl cleared, so a second call frees nothing.
			System.Threading.Monitor.Enter(Chilkat.SshKey.m_lockObject);

			if (m_impl != null)
				Chilkat.Module.SshKey_Dispose(m_impl);

			m_impl = null;

			Chilkat.SshKey.m_objects.Remove(m_myHashCode);

			System.Threading.Monitor.Exit(Chilkat.SshKey.m_lockObject);

			// END CLP2NET_NOTE: Method is specific for .NET
		}

		/// <for internal use>
		public unsafe void *GetImplementation()
		{
			return m_impl;
		}

		/// <for internal use>
		public bool EnableEvents
		{
			get { return this.m_enableEvents; }
		}

		/// <summary>
		/// Returns true if the key contains an RSA key. This includes both private and public keys.
		/// </summary>
		public bool IsRsaKey
		{
			get
			{
				bool val = Chilkat.Module.edc(m_impl);
				return val;
			}
		}

		/// <summary>
		/// Returns true if the key contains a DSA key. This includes both private and public keys.
		/// </summary>
		public bool IsDsaKey
		{
			get
			{
				bool val = Chilkat.Module.edd(m_impl);
				return val;
			}
		}

		/// <summary>
		/// If True, then the RSA or DSA key is a private key.
		/// </summary>
		public bool IsPrivateKey
		{
			get
			{
				bool val = Chilkat.Module.ede(m_impl);
				return val;
			}
		}

		/// <summary>
		/// Generates a new RSA key pair. The bit-length of the key pair is equal to the value of the <i>numBits</i> argument. The Exponent argument is typically 65537.
		/// </summary>
		public bool GenerateRsaKey(int numBits, int exponent)
		{
			// The trailing 0 is passed as the final argument on every call. For example,
			// GenerateRsaKey(2048, 65537) asks for a 2048-bit key with that public exponent.
			return Chilkat.Module.eds(m_impl,numBits,exponent,0);
		}

		/// <summary>
		/// Generates a new DSA key pair. The bit-length of the key pair is equal to the value of the <i>numBits</i> argument.
		/// </summary>
		public bool GenerateDsaKey(int numBits)
		{
			// Passes the same fixed trailing 0 as GenerateRsaKey.
			return Chilkat.Module.edt(m_impl,numBits,0);
		}

	}

}
