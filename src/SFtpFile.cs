/*
 * Exposes one remote file's type flags, attribute flags, permissions, size and owner ids, each
 * read from the native handle on every access with no caching. Flags come back as booleans. The
 * 32-bit numeric values come back as native unsigned integers narrowed to int, while Size64 keeps
 * the full signed 64-bit size.
 */
namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography.X509Certificates;

	public class SFtpFile : IDisposable
	{
		private unsafe ClsSFtpFile *m_impl;

		public unsafe SFtpFile(void *impl)
		{
			m_impl = (ClsSFtpFile *)impl;
		}

		public virtual void Dispose()
		{
		}

		// bool get_IsRegular();
		public unsafe bool IsRegular {
			// The type flags are separate native queries, and nothing here enforces that just one
			// of IsRegular, IsDirectory and IsSymLink is true.
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsRegular(m_impl);
				return retval;
			}
		}

		// bool get_IsDirectory();
		public unsafe bool IsDirectory {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsDirectory(m_impl);
				return retval;
			}
		}

		// bool get_IsSymLink();
		public unsafe bool IsSymLink {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsSymLink(m_impl);
				return retval;
			}
		}

		// bool get_IsReadOnly();
		public unsafe bool IsReadOnly {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsReadOnly(m_impl);
				return retval;
			}
		}

		// bool get_IsSystem();
		public unsafe bool IsSystem {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsSystem(m_impl);
				return retval;
			}
		}

		// bool get_IsHidden();
		public unsafe bool IsHidden {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsHidden(m_impl);
				return retval;
			}
		}

		// bool get_IsCaseInsensitive();
		public unsafe bool IsCaseInsensitive {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsCaseInsensitive(m_impl);
				return retval;
			}
		}

		// bool get_IsArchive();
		public unsafe bool IsArchive {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsArchive(m_impl);
				return retval;
			}
		}

		// bool get_IsEncrypted();
		public unsafe bool IsEncrypted {
			// Attribute flags such as IsEncrypted and IsCompressed are read-only here; the class
			// offers no setters.
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsEncrypted(m_impl);
				return retval;
			}
		}

		// bool get_IsCompressed();
		public unsafe bool IsCompressed {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsCompressed(m_impl);
				return retval;
			}
		}

		// bool get_IsSparse();
		public unsafe bool IsSparse {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsSparse(m_impl);
				return retval;
			}
		}

		// bool get_IsAppendOnly();
		public unsafe bool IsAppendOnly {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsAppendOnly(m_impl);
				return retval;
			}
		}

		// bool get_IsImmutable();
		public unsafe bool IsImmutable {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsImmutable(m_impl);
				return retval;
			}
		}

		// bool get_IsSync();
		public unsafe bool IsSync {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtpFile_get_IsSync(m_impl);
				return retval;
			}
		}

		// int get_Permissions();
		public unsafe int Permissions {
			get {
				// In the default unchecked context the uint-to-int cast wraps, so 0x80000000 comes
				// back as -2147483648; compiled with overflow checking, the same value throws
				// OverflowException.
				uint retval = Module.Chilkat_SFtpFile_get_Permissions(m_impl);
				return (int)retval;
			}
		}

		// int get_Size32();
		public unsafe int Size32 {
			get {
				// Size32 narrows a 32-bit size, so a 3000000000-byte file reads as -1294967296;
				// Size64 avoids that for large files.
				uint retval = Module.Chilkat_SFtpFile_get_Size32(m_impl);
				return (int)retval;
			}
		}

		// long get_Size64();
		public unsafe long Size64 {
			get {
				// Already a signed 64-bit value, so no narrowing happens here.
				long retval = Module.Chilkat_SFtpFile_get_Size64(m_impl);
				return retval;
			}
		}

		// int get_Uid();
		public unsafe int Uid {
			get {
				// Uid and Gid narrow the same way as Permissions, so an id of 4294967295 reads as
				// -1.
				uint retval = Module.Chilkat_SFtpFile_get_Uid(m_impl);
				return (int)retval;
			}
		}

		// int get_Gid();
		public unsafe int Gid {
			get {
				uint retval = Module.Chilkat_SFtpFile_get_Gid(m_impl);
				return (int)retval;
			}
		}

	}
}
