using brivaDex4 = Chilkat;
using System;

namespace Chilkat {
	/// <summary>
	/// Owns a native NTLM object given to the constructor; Dispose releases it.
	/// </summary>
	public class Ntlm : IDisposable {
		
		#region Private Instance Data
		private unsafe ClsNtlm* m_impl;
		#endregion

		public unsafe Ntlm(void* impl)
		{this.m_impl = (ClsNtlm*)impl; }

		public unsafe Ntlm() {
			m_impl = Module.Ntlm_Create();
		}
		public unsafe virtual void Dispose()
		{
			// A null pointer skips the native release.
			if (m_impl != null) {
				brivaDex4.Module.dct(m_impl);
				m_impl = null;
			}

		}

		/// <summary>
		/// Version of the NTLM protocol to use.
		/// </summary>
		public unsafe int NtlmVersion {
			get {
				int retval = brivaDex4.Module.ddj(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.ddk(m_impl,value);
			}
		}


		/// <summary>
		/// OEM code page used for character conversion.
		/// </summary>
		public unsafe int OemCodePage {
			get {
				int retval = brivaDex4.Module.ddl(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.ddm(m_impl,value);
			}
		}

	}
}
