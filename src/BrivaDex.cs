/*
 * Pfx and Rar wrap native handles; Rar forwards each member to the native function with the handle
 * it created or was given, and hands out entries as RarEntry wrappers.
 */
namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography.X509Certificates;

	public class Pfx : IDisposable
	{
		private unsafe ClsPfx *m_pfx;

		public virtual void Dispose()
		{
		}
	}
	public class Rar : IDisposable
	{
		private unsafe ClsRar *m_impl;

		public unsafe Rar(void *impl)
		{
			m_impl = (ClsRar *)impl;
		}

		public unsafe Rar() {
			m_impl = Module.Rar_Create();
		}

		public virtual void Dispose()
		{
		}

		// bool Close();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Close()
		{
			bool retval = Module.Chilkat_Rar_Close(m_impl);
			return retval;
		}

		// int get_NumEntries();
		public unsafe int NumEntries {
			get {
				unchecked {
					// The unchecked cast stops counts above int.MaxValue from throwing, so
					// 4294967295 comes back as -1.
					uint retval = Module.Chilkat_Rar_get_NumEntries(m_impl);
					return (int)retval;
				}
			}
		}

		// RarEntry GetEntryByIndex(int index);
		public unsafe RarEntry GetEntryByIndex(int index)
		{
			// A negative index becomes a large uint, so -1 reaches native code as 4294967295; a
			// null handle gives a null result.
			ClsRarEntry *objHandle = Module.Chilkat_Rar_GetEntryByIndex(m_impl, (uint)index);
			return (objHandle == null) ? null : new RarEntry(objHandle);
		}

	}
}
