/*
 * Wraps a native object pointer, either created by the parameterless constructor or taken as
 * given, and reads a content version through it.
 */
using brivaDex4 = Chilkat;
using System;

namespace Chilkat {
	public class OmaDrm : IDisposable {
		
		#region Private Instance Data
		private unsafe ClsOmaDrm* m_impl;
		#endregion

		public unsafe OmaDrm(void* impl)
		{this.m_impl = (ClsOmaDrm*)impl; }

		public unsafe OmaDrm() {
			m_impl = Module.OmaDrm_Create();
		}
		public virtual void Dispose()
		{
		}

		public unsafe int DrmContentVersion {
			get {
				int retval = brivaDex4.Module.del(m_impl);
				return retval;
			}
		}
	}
}
