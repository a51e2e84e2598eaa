namespace Chilkat {

    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Thin wrapper over a native entry pointer; every member forwards m_impl to a native call and
    /// adds no checks of its own.
    /// </summary>
    public class ZipEntry : System.IDisposable
    {
        private unsafe ZipEntryDn *m_impl;

        /// <summary>
        /// The pointer is stored as given, with no null check, so a null argument yields an object
        /// whose calls all pass null onward.
        /// </summary>
        public unsafe ZipEntry(void *impl) {
        m_impl = (ZipEntryDn *)impl;
    }

        /// <summary>
        /// This class cannot be constructed directly.
        /// </summary>
        private unsafe ZipEntry() {
        this.m_impl = null;
    }

        /// <summary>
        /// This method is called automatically when the class is disposed,
        /// but can also be called manually.
        /// </summary>
        public virtual void Dispose()
        {
    }

        /// <summary>
        /// Returns the underlying native implementation.
        /// </summary>
        public unsafe void *GetImplementation() {
        // Returns the same pointer held by this object, so the native entry is shared between the
        // caller and this wrapper.
        return m_impl;
    }
        public unsafe uint UncompressedLength { 
            get {
        uint retVal = Module.evw(m_impl);
        return retVal;
    } 
        }
        public unsafe bool TextFlag {
            // U1 marshals the bool as a single byte rather than the four-byte default.
            [return: MarshalAs(UnmanagedType.U1)] 
            get {
        bool retVal = Module.evs(m_impl);
        return retVal;
    }
            [param: MarshalAs(UnmanagedType.U1)] 
            set {
        Module.evt(m_impl, value);
    }
        }

        public unsafe int CompressionLevel {
            get {
        int retVal = Module.evx(m_impl);
        return retVal;
    }
            set {
        Module.evy(m_impl, value);
    }
        }

        public unsafe int CompressionMethod {
            get {
        int retVal = Module.evz(m_impl);
        return retVal;
    }
            set {
        Module.ewa(m_impl, value);
    }
        }

        /// <summary>
        /// Returns the compressed length in bytes.
        /// </summary>
        public unsafe uint CompressedLength {
            get {
        uint retVal = Module.ewb(m_impl);
        return retVal;
    }
        }

        /// <summary>
        /// The crc of the uncompressed data.
        /// </summary>
        public unsafe uint Crc {
            get {
        uint retVal = Module.ewc(m_impl);
        return retVal;
    }
        }
        
        /// <summary>
        /// Returns a value indicating the type of the entry.
        /// </summary>
        public unsafe int EntryType {
            get {
        int retVal = Module.ewf(m_impl);
        return retVal;
    }
        }
        
        /// <summary>
        /// Returns true if the entry is a directory, or false otherwise.
        /// </summary>
        public unsafe bool IsDirectory {
            [return: MarshalAs(UnmanagedType.U1)] 
            get {
        bool retVal = Module.ewi(m_impl);
        return retVal;
    }
        } 

        /// <summary>
        /// Returns an ID for the current entry.
        /// </summary>
        public unsafe int EntryID {
            get {
        int retVal = Module.ewj(m_impl);
        return retVal;
    }
        }

        /// <summary>
        /// Returns the next sequential ZipEntry, or null if there is none.
        /// </summary>
        public unsafe ZipEntry NextEntry() {
        // Each call wraps the returned pointer in a new ZipEntry, so two calls give two distinct
        // wrappers over whatever the native side returns.
        ZipEntryDn *impl = Module.ewu(m_impl);
        ZipEntry retObj;
        // A null native pointer maps to a null result, which marks the end of the entry chain when
        // walking with NextEntry.
        if (impl == null) {
            retObj = null;
        } else {
            retObj = new ZipEntry(impl);
        }
        return retObj;
    }

        /// <summary>
        /// The compressed length as a 64-bit value. This is a read-only property.
        /// </summary>
        public unsafe long CompressedLength64 {
            get {
        long retVal = Module.ewv(m_impl);
        return retVal;
    }
        }

        /// <summary>
        /// The uncompressed length as a 64-bit value. This is a read-only property.
        /// </summary>
        public unsafe long UncompressedLength64 {
            get {
        long retVal = Module.eww(m_impl);
        return retVal;
    }
        }


    } // ZipEntry class

} // Chilkat
