/*
 * Wraps a native directory listing: NumFilesAndDirs reports its size, and GetFileObject wraps the
 * entry at an index in a new SFtpFile, returning null for a null handle.
 */
namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Security.Cryptography.X509Certificates;

	public class SFtpDir : IDisposable
	{
		private unsafe ClsSFtpDir *m_impl;

		public unsafe SFtpDir(void *impl)
		{
			m_impl = (ClsSFtpDir *)impl;
		}

		public virtual void Dispose()
		{
		}

		// int get_NumFilesAndDirs();
		public unsafe int NumFilesAndDirs {
			get {
				int retval = Module.Chilkat_SFtpDir_get_NumFilesAndDirs(m_impl);
				return retval;
			}
		}

		// SFtpFile GetFileObject(int index);
		public unsafe SFtpFile GetFileObject(int index)
		{
			ClsSFtpFile *objHandle = Module.Chilkat_SFtpDir_GetFileObject(m_impl, index);
			return (objHandle == null) ? null : new SFtpFile((void *)objHandle);
		}

	}
}
