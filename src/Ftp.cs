namespace Chilkat
{
    using System;
    using System.Runtime.InteropServices;

    public class Ftp : System.IDisposable
    {
        /// <summary>
        /// Every member passes this pointer straight to a native call. Only the constructor
        /// assigns it.
        /// </summary>
        unsafe private ClsFtp* m_ftp;
        public unsafe Ftp() {
        	m_ftp = Module.Ftp_Create();
        }

        /// <summary>
        /// Dispose does nothing here, so calling it leaves m_ftp untouched and does not release the
        /// native client.
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// True if currently connected to the remote FTP server.
        /// </summary>
        public unsafe bool IsConnected {
            // The native call returns a one-byte boolean, so U1 marshalling reads only that byte
            // rather than a four-byte Win32 BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Chilkat.Module.bbu(m_ftp); }
        }

        /// <summary>
        /// Closes the FTP connection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Disconnect()
        {
            return Chilkat.Module.bcg(m_ftp);
        }

        /// <summary>
        /// Connects to the FTP server.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Connect()
        {
            return Chilkat.Module.bch(m_ftp);
        }

        /// <summary>
        /// The FTP port.
        /// </summary>
        public unsafe int Port {
            get { return Chilkat.Module.bcu(m_ftp); }
            set { Chilkat.Module.bcv(m_ftp,value); }
        }

        /// <summary>
        /// Use passive data connections.
        /// </summary>
        public unsafe bool Passive {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Chilkat.Module.bcy(m_ftp); }
            // The setter sends the value as one byte, matching how the getter reads it.
            [param: MarshalAs(UnmanagedType.U1)]
            set { Chilkat.Module.bcz(m_ftp,value); }
        }

        /// <summary>
        /// Returns the size of the file or directory at the specified index in the current directory listing.
        /// </summary>
        public unsafe int GetSize(int index)
        {
            // The index is forwarded without a range check. Valid values are zero up to the count
            // from get_NumFilesAndDirs.
            return Chilkat.Module.bda(m_ftp,index);
        }

        /// <summary>
        /// Returns TRUE if the entry at the specified index in the current directory listing is a directory.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetIsDirectory(int index)
        {
            return Chilkat.Module.bdc(m_ftp,index);
        }

        /// <summary>
        /// The number of files and directories in the current directory listing.
        /// </summary>
        public unsafe int get_NumFilesAndDirs()
        {
            return Chilkat.Module.bdg(m_ftp);
        }

        /// <summary>
        /// Indicates whether to use the Internet Explorer proxy settings.
        /// </summary>
        public unsafe bool UseIEProxy {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Chilkat.Module.bdi(m_ftp); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Chilkat.Module.bdj(m_ftp,value); }
        }
    }
}
