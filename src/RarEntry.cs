/*
 * Exposes one archive entry's sizes, checksum and attribute flags. Each property reads its value
 * from the wrapped native entry handle on every access, with no caching, so each read reflects the
 * native object's current state.
 */
namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography.X509Certificates;

	public class RarEntry : IDisposable
	{
		private unsafe ClsRarEntry *m_impl;

		public unsafe RarEntry(void *impl)
		{
			m_impl = (ClsRarEntry *)impl;
			Module.Chilkat_RarEntry_X_refCount = 1;
		}

		public virtual void Dispose()
		{
		}

		// uint get_UncompressedSize();
		public unsafe uint UncompressedSize {
			get {
				// Sizes and CRC stay uint, so values up to 4294967295 pass through with no sign
				// change.
				uint retval = Module.Chilkat_RarEntry_get_UncompressedSize(m_impl);
				return retval;
			}
		}

		// uint get_CompressedSize();
		public unsafe uint CompressedSize {
			get {
				uint retval = Module.Chilkat_RarEntry_get_CompressedSize(m_impl);
				return retval;
			}
		}

		// uint get_Crc();
		public unsafe uint Crc {
			get {
				uint retval = Module.Chilkat_RarEntry_get_Crc(m_impl);
				return retval;
			}
		}

		// bool get_IsDirectory();
		public unsafe bool IsDirectory {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_RarEntry_get_IsDirectory(m_impl);
				return retval;
			}
		}

		// bool get_IsReadOnly();
		public unsafe bool IsReadOnly {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_RarEntry_get_IsReadOnly(m_impl);
				return retval;
			}
		}
	}
}
