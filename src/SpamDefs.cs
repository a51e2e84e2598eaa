/*
 * Holds one native pointer made in the constructor; LoadDefinitions passes it with a marshalled
 * file name to Module.bcc, and GetImplementation returns the raw pointer.
 */
namespace Chilkat
{
	using System;

	public class SpamDefs : IDisposable
	{
		private unsafe SpamDef* m_defs;
		public unsafe SpamDefs() {
			m_defs = Module.SpamDefs_Create();
		}

		public virtual void Dispose()
		{
		}

		public unsafe void* GetImplementation()
		{
			return m_defs;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool LoadDefinitions(string filename)
		{
			sbyte* str = CkMarshal.s2p(filename);
			bool bRetVal = Module.bcc(m_defs, str);

			CkMarshal.free(str);
			return bRetVal;
		}
	}
}
