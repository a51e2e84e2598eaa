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
        /// <summary>
        /// Defaults to false, so an entry is not skipped unless a handler sets this.
        /// </summary>
        private bool m_skip;
        public unsafe NextTarFileEventArgs(sbyte* fileName, long fileSize, bool isDirectory)
        {
            m_fileName = CkMarshal.p2s(fileName);
            m_fileSize = fileSize;
            m_isDirectory = isDirectory;
        }

      public string FileName
      {
          get {
              string retval = m_fileName;
              return retval;
           }
      }

      public long FileSize
      {
          get {
              long retval = m_fileSize;
              return retval;
           }
      }

      public bool IsDirectory
      {
          [return: MarshalAs(UnmanagedType.U1)]
          get {
              bool retval = m_isDirectory;
              return retval;
           }
      }

      /// <summary>
      /// The handler sets this to true to ask that this entry be skipped.
      /// </summary>
      public bool Skip
      {
          [return: MarshalAs(UnmanagedType.U1)]
          get {
              bool retval = m_skip;
              return retval;
           }
          [param: MarshalAs(UnmanagedType.U1)]
          set {
            m_skip = value;
          }
      }

	}
}
