namespace Chilkat {
	using System;
	using System.Runtime.InteropServices;

	public partial class Rsa : IDisposable
	{
		private unsafe ClsRsa *m_impl;

		public unsafe Rsa(void *impl)
		{
			m_impl = (ClsRsa *)impl;
		}

		public unsafe Rsa() {
			m_impl = Module.Chilkat_Rsa_Create();
		}

		public virtual void Dispose()
		{
		}

		// bool get_LittleEndian();
		public unsafe bool LittleEndian {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_Rsa_get_LittleEndian(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_Rsa_put_LittleEndian(m_impl, value);
			}
		}

		// bool GenerateKey(int numBits);
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateKey(int numBits)
		{
			// Generates a key, then checks it by importing the private key XML into a CSP key. A
			// key that fails to import is regenerated, while native generation keeps succeeding,
			// up to ten attempts in all.
			bool tryAgain;
			bool success = false;
			int attempts = 0;
			System.Security.Cryptography.RSACryptoServiceProvider rsaKey;

			// Provider type 1 is passed to the CSP constructor; every attempt reuses the same
			// parameters.
			System.Security.Cryptography.CspParameters rsaParams = new System.Security.Cryptography.CspParameters(1);
			do {

				// Assigns the native result to tryAgain, so a native failure ends the loop even if
				// the import failed.
				tryAgain = Module.Chilkat_Rsa_GenerateKey(m_impl,numBits);
				rsaKey = new System.Security.Cryptography.RSACryptoServiceProvider(rsaParams);
				try {
					rsaKey.FromXmlString(ExportPrivateKey());
					success = true;
				}
				catch (System.Security.Cryptography.CryptographicException) {
					success = false;
				}
				finally {
					rsaKey.Dispose();
				}
			} while (!success && tryAgain && ++attempts < 10);
			// True only when the last native generation succeeded and its key imported.
			return tryAgain && success;
		}

		// The private key as the XML that RSACryptoServiceProvider.FromXmlString reads.
		public unsafe string ExportPrivateKey()
		{
			sbyte* p = Module.Chilkat_Rsa_ExportPrivateKey(m_impl);
			string retval = CkMarshal.p2s(p);
			CkMarshal.free(p);
			return retval;
		}

		// int get_NumBits();
		public unsafe int NumBits {
			get {
				int retval = Module.Chilkat_Rsa_get_NumBits(m_impl);
				return retval;
			}
		}

		// bool get_OaepPadding();
		public unsafe bool OaepPadding {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_Rsa_get_OaepPadding(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_Rsa_put_OaepPadding(m_impl, value);
			}
		}

		// bool get_VerboseLogging();
		public unsafe bool VerboseLogging {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_Rsa_get_VerboseLogging(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_Rsa_put_VerboseLogging(m_impl, value);
			}
		}

		// bool get_NoUnpad();
		public unsafe bool NoUnpad {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_Rsa_get_NoUnpad(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_Rsa_put_NoUnpad(m_impl, value);
			}
		}
	}
}
