/*
 * Carries one tar entry's name, size and directory flag to event handlers as read-only values,
 * plus a Skip flag that a handler can set.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {
	/// <summary>
	///  Event arguments passed to a NextTarFile event handler.
	/// </summary>
    public class NextTarFileEventArgs : System.EventArgs {
        private string m_fileName;
        private long m_fileSize;
        private bool m_isDirectory;
        private bool m_skip;
        public unsafe NextTarFileEventArgs(sbyte* fileName, long fileSize, bool isDirectory)
        {
            // The native name pointer is converted to a managed string once here, so the FileName
            // getter never reads that pointer again.
            m_fileName = CkMarshal.p2s(fileName);
            m_fileSize = fileSize;
            m_isDirectory = isDirectory;
        }

      public string FileName
      {
          get {
              return m_fileName;
           }
      }

      public long FileSize
      {
          get {
              return m_fileSize;
           }
      }

      public bool IsDirectory
      {
          [return: MarshalAs(UnmanagedType.U1)]
          get {
              return m_isDirectory;
           }
      }

      /// <summary>
      /// Skip starts false because the constructor never sets it.
      /// </summary>
      public bool Skip
      {
          [return: MarshalAs(UnmanagedType.U1)]
          get {
              return m_skip;
           }
          [param: MarshalAs(UnmanagedType.U1)]
          set {
            m_skip = value;
          }
      }

	}
}
