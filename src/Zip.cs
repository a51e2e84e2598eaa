using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace Chilkat {

    public class Zip : IDisposable
    {
        /// <summary>
        /// Called when the zip progress is updated.
        /// </summary>
        public delegate void WriteZipPercentDoneEventHandler(object sender, WriteZipPercentDoneEventArgs args);

        /// <summary>
        /// Called when the unzip progress is updated.
        /// </summary>
        public delegate void UnzipPercentDoneEventHandler(object sender, UnzipPercentDoneEventArgs args);

        /// <summary>
        /// Called when a file is, or will be read and added to the ZIP archive.
        /// </summary>
        public delegate void ToBeAddedEventHandler(object sender, ToBeAddedEventArgs args);

        /// <summary>
        /// Called when a directory is, or will be read before adding to the ZIP archive.
        /// </summary>
        public delegate void DirToBeAddedEventHandler(object sender, DirToBeAddedEventArgs args);

        /// <summary>
        /// Called when a file is added to the ZIP archive;
        /// </summary>
        public delegate void FileAddedEventHandler(object sender, FileAddedEventArgs args);

        /// <summary>
        /// Called when before a new file is begun zipping.
        /// </summary>
        public delegate void ToBeZippedEventHandler(object sender, ToBeZippedEventArgs args);

        /// <summary>
        /// Called when the zipping of a file completes.
        /// </summary>
        public delegate void FileZippedEventHandler(object sender, FileZippedEventArgs args);

        /// <summary>
        /// Called when a file is, or will be unzipped by the ZIP archive.
        /// </summary>
        public delegate void ToBeUnzippedEventHandler(object sender, ToBeUnzippedEventArgs args);

        /// <summary>
        /// Called when the unzipping of a file completes.
        /// </summary>
        public delegate void FileUnzippedEventHandler(object sender, FileUnzippedEventArgs args);

        /// <summary>
        /// Called just before files are to be added.
        /// </summary>
        public delegate void AddFilesBeginEventHandler(object sender, EventArgs args);

        /// <summary>
        /// Called just after adding files ends.
        /// </summary>
        public delegate void AddFilesEndEventHandler(object sender, EventArgs args);

        /// <summary>
        /// Called just before writing the ZIP archive.
        /// </summary>
        public delegate void WriteZipBeginEventHandler(object sender, EventArgs args);

        /// <summary>
        /// Called to give the application the abort option.
        /// </summary>
        public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

        /// <summary>
        /// Called just after the ZIP archive has been written to.
        /// </summary>
        public delegate void WriteZipEndEventHandler(object sender, EventArgs args);

        /// <summary>
        /// Called just before unzipping a ZIP archive.
        /// </summary>
        public delegate void UnzipBeginEventHandler(object sender, EventArgs args);

        /// <summary>
        /// Called just after unzipping a ZIP archive.
        /// </summary>
        public delegate void UnzipEndEventHandler(object sender, EventArgs args);



        /// <summary>
        /// Process-wide table shared by every Zip instance, read by LookupZip. Every access to it
        /// goes through m_lockObject, because Hashtable does not make concurrent read and write
        /// safe.
        /// </summary>
        private static Hashtable m_zipObjects = new Hashtable();  // keep track of Zip objects.
        /// <summary>
        /// Static lock that guards m_zipObjects and Module.intialHashCounter. Instances created on
        /// different threads therefore never read the same counter value.
        /// </summary>
        private static Object m_lockObject = new Object();  // Only a single thread can lock this at one time.
        /// <summary>
        /// Set once, in the constructor, from the shared counter. Instances get 1, 2, 3 and so on
        /// in the order they are built. LookupZip uses this value as its key.
        /// </summary>
        internal int m_myHashCode;
        private bool m_enableEvents;
        /// <summary>
        /// Per-instance lock held around every call into the native object, so calls on one Zip run
        /// one at a time. Different Zip objects do not block each other. Taking m_lockObject as
        /// well is never needed here.
        /// </summary>
        internal object m_lockImpl;

        /// <summary>
        /// Handle to the native engine object. Every native call goes through it. It may be null
        /// until checkCreateImpl or a constructor fills it.
        /// </summary>
        internal unsafe ZipDn* m_impl;


        /// <summary>
        /// Lazily creates the native object. Callers hold m_lockImpl, so two threads cannot both
        /// see null and create two engines.
        /// </summary>
        internal unsafe void checkCreateImpl()
        {
            if (m_impl == null)
            {
                // Same creation call and argument as the constructors use.
                m_impl = Module.C_CkZipCreate(1);
            }
        }

        /// <summary>
        /// Use this as a hashcode for the Zip object.
        /// </summary>
        public int GetMyHashCode()
        {
            return m_myHashCode;
        }

        /// <summary>
        /// Find the Zip object from the hashCode.
        /// </summary>
        public static Zip LookupZip(int hashCode)
        {
            // Returns null when no Zip is stored under this code.
            Zip retval;
            // Lookup is done under the static lock so that it cannot overlap with a removal in
            // Dispose.
            System.Threading.Monitor.Enter(m_lockObject);
            // The int is boxed. Hashtable compares boxed ints by value, so a fresh box still finds
            // an entry stored under an equal code.
            retval = (Zip)m_zipObjects[hashCode];
            System.Threading.Monitor.Exit(m_lockObject);

            return retval;
        }

        /// <summary>
        /// Raises the OnWriteZipPercentDone event
        /// </summary>
        public void FireWriteZipPercentDone(object sender, WriteZipPercentDoneEventArgs args)
        {
            // The Fire methods only forward to the protected raise_ methods. They let code outside
            // the class, such as the native callback layer, raise this object's events.
            raise_OnWriteZipPercentDone(sender,args);
        }

        /// <summary>
        /// Raises the OnUnzipPercentDone event
        /// </summary>
        public void FireUnzipPercentDone(object sender, UnzipPercentDoneEventArgs args)
        {
            raise_OnUnzipPercentDone(sender,args);
        }

        /// <summary>
        /// Raises the OnToBeAdded event
        /// </summary>
        public void FireToBeAdded(object sender, ToBeAddedEventArgs args)
        {
            raise_OnToBeAdded(sender,args);
        }

        /// <summary>
        /// Raises the OnDirToBeAdded event
        /// </summary>
        public void FireDirToBeAdded(object sender, DirToBeAddedEventArgs args)
        {
            raise_OnDirToBeAdded(sender,args);
        }

        /// <summary>
        /// Raises the OnFileAdded event
        /// </summary>
        public void FireFileAdded(object sender, FileAddedEventArgs args)
        {
            raise_OnFileAdded(sender,args);
        }

        /// <summary>
        /// Raises the OnToBeZipped event
        /// </summary>
        public void FireToBeZipped(object sender, ToBeZippedEventArgs args)
        {
            raise_OnToBeZipped(sender,args);
        }

        /// <summary>
        /// Raises the OnFileZipped event
        /// </summary>
        public void FireFileZipped(object sender, FileZippedEventArgs args)
        {
            raise_OnFileZipped(sender,args);
        }

        /// <summary>
        /// Raises the OnToBeUnzipped event
        /// </summary>
        public void FireToBeUnzipped(object sender, ToBeUnzippedEventArgs args)
        {
            raise_OnToBeUnzipped(sender,args);
        }

        /// <summary>
        /// Raises the OnFileUnzipped event
        /// </summary>
        public void FireFileUnzipped(object sender, FileUnzippedEventArgs args)
        {
            raise_OnFileUnzipped(sender,args);
        }

        /// <summary>
        /// Raises the OnAddFilesBegin event
        /// </summary>
        public void FireAddFilesBegin(object sender, EventArgs args)
        {
            raise_OnAddFilesBegin(sender,args);
        }

        /// <summary>
        /// Raises the OnAddFilesEnd event
        /// </summary>
        public void FireAddFilesEnd(object sender, EventArgs args)
        {
            raise_OnAddFilesEnd(sender,args);
        }

        /// <summary>
        /// Raises the OnWriteZipBegin event
        /// </summary>
        public void FireWriteZipBegin(object sender, EventArgs args)
        {
            raise_OnWriteZipBegin(sender,args);
        }

        /// <summary>
        /// Raises the OnAbortCheck event
        /// </summary>
        public void FireAbortCheck(object sender, AbortCheckEventArgs args)
        {
            raise_OnAbortCheck(sender,args);
        }

        /// <summary>
        /// Raises the OnWriteZipEnd event
        /// </summary>
        public void FireWriteZipEnd(object sender, EventArgs args)
        {
            raise_OnWriteZipEnd(sender,args);
        }

        /// <summary>
        /// Raises the OnUnzipBegin event
        /// </summary>
        public void FireUnzipBegin(object sender, EventArgs args)
        {
            raise_OnUnzipBegin(sender,args);
        }

        /// <summary>
        /// Raises the OnUnzipEnd event
        /// </summary>
        public void FireUnzipEnd(object sender, EventArgs args)
        {
            raise_OnUnzipEnd(sender,args);
        }




        /// Occurs when percent done.
        public event WriteZipPercentDoneEventHandler OnWriteZipPercentDone;

        /// Invoke subscriber's delegate for OnWriteZipPercentDone
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnWriteZipPercentDone(object sender, WriteZipPercentDoneEventArgs args)
        {
            // The Synchronized attribute locks on this instance for the whole handler run, so
            // handlers on one Zip never overlap. A handler that waits for another thread which
            // raises an event on the same Zip will block. When nothing is subscribed, nothing
            // happens.
            if (OnWriteZipPercentDone != null)
                OnWriteZipPercentDone(sender,args);
        }

        /// Occurs when percent done.
        public event UnzipPercentDoneEventHandler OnUnzipPercentDone;

        /// Invoke subscriber's delegate for OnUnzipPercentDone
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnUnzipPercentDone(object sender, UnzipPercentDoneEventArgs args)
        {
            if (OnUnzipPercentDone != null)
                OnUnzipPercentDone(sender,args);
        }

        /// Occurs just before a file is added to the archive.
        public event ToBeAddedEventHandler OnToBeAdded;

        /// Invoke subscriber's delegate for OnToBeAdded
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnToBeAdded(object sender, ToBeAddedEventArgs args)
        {
            if (OnToBeAdded != null)
                OnToBeAdded(sender,args);
        }

        /// Occurs before a directory is added to the archive.
        public event DirToBeAddedEventHandler OnDirToBeAdded;

        /// Invoke subscriber's delegate for OnDirToBeAdded
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnDirToBeAdded(object sender, DirToBeAddedEventArgs args)
        {
            if (OnDirToBeAdded != null)
                OnDirToBeAdded(sender,args);
        }

        /// Occurs just after a file is added to the archive.
        public event FileAddedEventHandler OnFileAdded;

        /// Invoke subscriber's delegate for OnFileAdded
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnFileAdded(object sender, FileAddedEventArgs args)
        {
            if (OnFileAdded != null)
                OnFileAdded(sender,args);
        }

        /// Occurs before a file is zipped.
        public event ToBeZippedEventHandler OnToBeZipped;

        /// Invoke subscriber's delegate for OnToBeZipped
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnToBeZipped(object sender, ToBeZippedEventArgs args)
        {
            if (OnToBeZipped != null)
                OnToBeZipped(sender,args);
        }

        /// Occurs after zipping a file.
        public event FileZippedEventHandler OnFileZipped;

        /// Invoke subscriber's delegate for OnFileZipped
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnFileZipped(object sender, FileZippedEventArgs args)
        {
            if (OnFileZipped != null)
                OnFileZipped(sender,args);
        }

        /// Occurs before a file is unzipped.
        public event ToBeUnzippedEventHandler OnToBeUnzipped;

        /// Invoke subscriber's delegate for OnToBeUnzipped
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnToBeUnzipped(object sender, ToBeUnzippedEventArgs args)
        {
            if (OnToBeUnzipped != null)
                OnToBeUnzipped(sender,args);
        }

        /// Occurs after a file is unzipped.
        public event FileUnzippedEventHandler OnFileUnzipped;

        /// Invoke subscriber's delegate for OnFileUnzipped
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnFileUnzipped(object sender, FileUnzippedEventArgs args)
        {
            if (OnFileUnzipped != null)
                OnFileUnzipped(sender,args);
        }

        /// Occurs before files are added to the archive.
        public event AddFilesBeginEventHandler OnAddFilesBegin;

        /// Invoke subscriber's delegate for OnAddFilesBegin
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnAddFilesBegin(object sender, EventArgs args)
        {
            if (OnAddFilesBegin != null)
                OnAddFilesBegin(sender,args);
        }

        /// Occurs after files have been added to the zip.
        public event AddFilesEndEventHandler OnAddFilesEnd;

        /// Invoke subscriber's delegate for OnAddFilesEnd
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnAddFilesEnd(object sender, EventArgs args)
        {
            if (OnAddFilesEnd != null)
                OnAddFilesEnd(sender,args);
        }

        /// Occurs before writing the zip.
        public event WriteZipBeginEventHandler OnWriteZipBegin;

        /// Invoke subscriber's delegate for OnWriteZipBegin
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnWriteZipBegin(object sender, EventArgs args)
        {
            if (OnWriteZipBegin != null)
                OnWriteZipBegin(sender,args);
        }

        /// Gives the application the option to abort when calling Zip.AddFiles.
        public event AbortCheckEventHandler OnAbortCheck;

        /// Invoke subscriber's delegate for OnAbortCheck
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args)
        {
            // The same args object reaches every subscriber and is then handed back to the caller.
            // Anything a handler sets on it, such as an abort request, is visible once this
            // returns.
            if (OnAbortCheck != null)
                OnAbortCheck(sender,args);
        }

        /// Occurs after writing the zip.
        public event WriteZipEndEventHandler OnWriteZipEnd;

        /// Invoke subscriber's delegate for OnWriteZipEnd
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnWriteZipEnd(object sender, EventArgs args)
        {
            if (OnWriteZipEnd != null)
                OnWriteZipEnd(sender,args);
        }

        /// Occurs before unzipping.
        public event UnzipBeginEventHandler OnUnzipBegin;

        /// Invoke subscriber's delegate for OnUnzipBegin
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnUnzipBegin(object sender, EventArgs args)
        {
            if (OnUnzipBegin != null)
                OnUnzipBegin(sender,args);
        }

        /// Occurs after unzipping.
        public event UnzipEndEventHandler OnUnzipEnd;

        /// Invoke subscriber's delegate for OnUnzipEnd
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void raise_OnUnzipEnd(object sender, EventArgs args)
        {
            if (OnUnzipEnd != null)
                OnUnzipEnd(sender,args);
        }


        /// <summary>
        /// Internal constructor.  This class can only have a single underlying CPP object.
        /// </summary>
        public unsafe Zip(void* impl)
        {
            // Events start disabled. This class sets the flag only here and exposes only a getter
            // for it.
            m_enableEvents = false;
            // A non-null pointer passed in is adopted as is, so this wrapper becomes the single
            // managed owner of that native object.
            m_impl = (ZipDn*)impl;
            // The hash counter is incremented and read under the static lock. Otherwise two
            // constructors running at once could receive the same code.
            System.Threading.Monitor.Enter(m_lockObject);
            m_lockImpl = new System.Object();
            Module.intialHashCounter++;
            m_myHashCode = Module.intialHashCounter;
            // A null pointer means there is no native object yet, so a fresh one is created, as
            // checkCreateImpl would do.
            if (m_impl == null)
            {
                m_impl = Module.C_CkZipCreate(1);
            }

            // Released on the normal path only after both the hash code and the native object are
            // set.
            System.Threading.Monitor.Exit(m_lockObject);

        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public unsafe Zip()

        {   
            // Events start disabled here too.
            m_enableEvents = false;
            // Same counter rule as the pointer constructor. For example, if the counter is 5, this
            // object gets 6 and the counter stays at 6.
            System.Threading.Monitor.Enter(m_lockObject);
            m_lockImpl = new System.Object();
            Module.intialHashCounter++;
            m_myHashCode = Module.intialHashCounter;
            // This constructor always creates its own native object and never shares one.
            m_impl = Module.C_CkZipCreate(1);
            System.Threading.Monitor.Exit(m_lockObject);
        }

        /// <summary>
        /// Destructor (For C#, this implements IDisposable)
        /// </summary>
        public unsafe virtual void Dispose() {
            // Dispose takes the static lock because it changes the shared table that LookupZip
            // reads. The handle is cleared after the release, so a second Dispose frees nothing.
            System.Threading.Monitor.Enter(m_lockObject);
            m_zipObjects.Remove(m_myHashCode);
            Module.C_CkZipDispose(m_impl);
            m_impl = null;
            System.Threading.Monitor.Exit(m_lockObject);
        }

        /// <summary>
        /// If set to true, indicates that all public-key and password digital envelopes
        /// included in a zip are to be encrypted.  Otherwise, only the AES-encrypted zip
        /// entry is encrypted.  Private-key digital envelopes are never encrypted.
        /// </summary>
        public unsafe bool PasswordProtect
        {
                // Bools cross to native code as a single byte (U1), matching the native bool size
                // rather than a 4-byte Win32 BOOL.
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                // Pattern used by every property and method that follows: take the instance lock,
                // make sure the native object exists, make one native call, then release.
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                bool retval = Module.C_CkZipGetPasswordProtect(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetPasswordProtect(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// True if the ZIP format is not compliant.
        /// </summary>
        public unsafe bool HasZipFormatErrors
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetHasZipFormatErrors(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
        }

        /// <summary>
        /// Determines the AES encryption when creating new .zip files from scratch.
        /// </summary>
        public unsafe int Encryption
        {
            get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                // Whatever value the native engine holds is returned as is, with no range check
                // here.
                int retval = Module.C_CkZipGetEncryption(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetEncryption(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// Determines the size of the AES key to be used when creating new .zip files from
        /// scratch.  This can be 128, 192, or 256 to indicate AES key sizes.  The default
        /// value is 128.
        /// </summary>
        public unsafe int EncryptKeyLength
        {
            get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                int retval = Module.C_CkZipGetEncryptKeyLength(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                // The value is passed straight through. Whether 128, 192 or 256 is enforced is
                // left to the native side.
                Module.C_CkZipSetEncryptKeyLength(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// If OemCodePage is non-zero, then Chilkat will convert the safe filenames (as
        /// defined in PKWARE's zip appnote.txt) from the OEM code page to the actual code page.
        /// The OemCodePage property specifies the value of the OEM code page.  For Windows,
        /// the OemCodePage should be the result of calling GetOEMCP(); for Mac OS X, the
        /// OemCodePage should be the value 437; for most UNIX-based operating systems, the
        /// OemCodePage should be 850.
        /// </summary>
        public unsafe int OemCodePage
        {
            get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                int retval = Module.C_CkZipGetOemCodePage(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                // Zero is passed through like any other value. The summary above gives zero the
                // meaning of no conversion.
                Module.C_CkZipSetOemCodePage(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// Returns the number of entries in the zip (includes files and directories).
        /// </summary>
        public unsafe int NumEntries
        {
            get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                // Counts both files and directories, so this can be larger than FileCount for the
                // same archive.
                int retval = Module.C_CkZipGetNumEntries(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
            }
        }

        /// <summary>
        /// Returns the total number of files in the zip catalog.
        /// </summary>
        public unsafe int FileCount
        {
            get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                int retval = Module.C_CkZipGetFileCount(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
            }
        }

        /// <summary>
        /// If true, Chilkat will write the .zip to a temporary file, then copy the temp file
        /// to the final .zip.  This is much slower, but allows a new zip to the same existing
        /// file that will eventually be overwritten.
        /// </summary>
        public unsafe bool AutoTemp
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                bool retval = Module.C_CkZipGetAutoTemp(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetAutoTemp(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// If true, specifies to clear the archive attribute in the
        /// external file attributes of the file before adding to the .zip.
        /// </summary>
        public unsafe bool ClearArchiveAttribute
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetClearArchiveAttribute(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetClearArchiveAttribute(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// If true, Chilkat will attempt to determine if the added files are text or binary;
        /// this flag will be set appropriately in the zip catalog.  The default value is false.
        /// </summary>
        public unsafe bool TextFlag
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetTextFlag(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetTextFlag(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// Set this property to true to have the object discard paths when unzipping, forcing
        /// all files to be extracted to the root directory.
        /// </summary>
        public unsafe bool DiscardPaths
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetDiscardPaths(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetDiscardPaths(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// If true, creates a self-extracting .exe archive that automatically runs without
        /// displaying any GUI.
        /// </summary>
        public unsafe bool ExeNoInterface
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetExeNoInterface(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetExeNoInterface(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// If true, specifies that the exe, when run, is to wait for the setup program to
        /// complete before deleting the temp files and exiting.
        /// </summary>
        public unsafe bool ExeWaitForSetup
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetExeWaitForSetup(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetExeWaitForSetup(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// If true, creates a self-extracting .exe that runs with no GUI displayed while it
        /// is unzipping files.
        /// </summary>
        public unsafe bool ExeSilentProgress
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetExeSilentProgress(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetExeSilentProgress(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// If true, specifies to show notification after files are extracted - i.e. "6 files
        /// extracted.  View files now?"
        /// </summary>
        public unsafe bool ExeFinishNotifier
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetExeFinishNotifier(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetExeFinishNotifier(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// Returns the first entry in the catalog.
        /// </summary>
        
        public unsafe ZipEntry FirstEntry()
        {
            ZipEntryDn* impl;
            ZipEntry retObj;

            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            // A null result, for example from an empty catalog, is returned as null rather than as
            // an empty wrapper.
            impl = Module.C_CkZipFirstEntry(m_impl);
            if (impl == null)
            {
                // Every early return releases the instance lock first. Without this, later calls
                // on this Zip would deadlock.
                System.Threading.Monitor.Exit(m_lockImpl);
                return null;
            }

            // The wrapper is built while the lock is still held, so the handle is wrapped before
            // another thread can change the catalog.
            retObj = new ZipEntry(impl);
            System.Threading.Monitor.Exit(m_lockImpl);
            return retObj;
        }

        /// <summary>
        /// Sets the compression level when creating new .zips.
        /// </summary>
        
        public unsafe void SetCompressionLevel(int level)
        {
            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            // The level is passed through without validation. It affects only archives that are
            // written afterwards.
            Module.C_CkZipSetCompressionLevel(m_impl,level);
            System.Threading.Monitor.Exit(m_lockImpl);
        }

        /// <summary>
        /// Sets DOS-style wildcard patterns of files to be excluded when creating/appending
        /// to a .zip.
        /// </summary>
        
        public unsafe void SetExclusions(StringArray excludePatterns)
        {
            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            ClsStringArray* impl;
            // The native handle of the caller's array is handed over, not a copy made here. The
            // array must therefore stay alive for the duration of the call.
            impl = excludePatterns.GetImplementation();
            Module.C_CkZipSetExclusions(m_impl,impl);
            System.Threading.Monitor.Exit(m_lockImpl);
        }

        /// <summary>
        /// Returns the current exlusions list.
        /// </summary>
        
        public unsafe StringArray GetExclusions()
        {
            ClsStringArray* impl;

            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            impl = Module.C_CkZipGetExclusions(m_impl);
            // Here the lock is released before the result is wrapped, because creating the managed
            // wrapper does not touch this Zip's native object.
            System.Threading.Monitor.Exit(m_lockImpl);
            if (impl == null)
            {
                return null;
            }

            return new StringArray(impl);
        }

        /// <summary>
        /// Returns the zip entry that contains the specified entry ID.
        /// </summary>
        
        public unsafe ZipEntry GetEntryByID(int entryID)
        {
            ZipEntryDn* impl;
            ZipEntry retObj;

            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            // Looks up by entry ID, which is not the same as a catalog position. GetEntryByIndex
            // looks up by position.
            impl = Module.C_CkZipGetEntryByID(m_impl,entryID);
            if (impl == null)
            {
                System.Threading.Monitor.Exit(m_lockImpl);
                return null;
            }

            retObj = new ZipEntry(impl);
            System.Threading.Monitor.Exit(m_lockImpl);
            return retObj;
        }

        /// <summary>
        /// Closes the .zip file.
        /// </summary>
        
        public unsafe void CloseZip()
        {
            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            Module.C_CkZipCloseZip(m_impl);
            System.Threading.Monitor.Exit(m_lockImpl);
        }

        /// <summary>
        /// Returns the zip entry at the specified index.
        /// </summary>
        
        public unsafe ZipEntry GetEntryByIndex(int index)
        {
            ZipEntryDn* impl;
            ZipEntry retObj;

            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            // Position in the catalog. An index that is out of range shows up as a null handle,
            // which is returned as null.
            impl = Module.C_CkZipGetEntryByIndex(m_impl,index);
            if (impl == null)
            {
                System.Threading.Monitor.Exit(m_lockImpl);
                return null;
            }

            retObj = new ZipEntry(impl);
            System.Threading.Monitor.Exit(m_lockImpl);
            return retObj;
        }

        /// <summary>
        /// Deletes the specified ZipEntryClass from the zip catalog.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        
        public unsafe bool DeleteEntry(ZipEntry entry)
        {
            // A null entry returns false before the lock is taken or the native object is touched.
            if (entry == null)
            {
                return false;
            }


            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();
            bool retval;
            // The entry's own native handle is passed, so the entry has to come from this
            // archive's catalog for the native engine to find it.
            ZipEntryDn* entryImpl = (ZipEntryDn*)entry.GetImplementation();
            // Returns whatever the native delete reports. The ZipEntry wrapper itself stays in the
            // caller's hands.
            retval = Module.C_CkZipDeleteEntry(m_impl,entryImpl);
            System.Threading.Monitor.Exit(m_lockImpl);

            return retval;
        }

        /// <summary>
        /// Returns true if the zip component has been unlocked.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        
        public unsafe bool IsUnlocked()
        {
            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();

            bool retval = false;
            retval = Module.C_CkZipIsUnlocked(m_impl);
            System.Threading.Monitor.Exit(m_lockImpl);

            return retval;
        }

        /// <summary>
        /// Returns true if callbacks are enabled (allowed)
        /// </summary>
        public bool EnableEvents
        {
            [return: MarshalAs( UnmanagedType.U1 )]

            get { 
                // Read without any lock, because it is a single bool field set only in the
                // constructors.
                return m_enableEvents;
            }
        }

        /// <summary>
        /// If true, file and directory names are case sensitive. The
        /// default value is true.
        /// </summary>
        public unsafe bool CaseSensitive
        {
                [return: MarshalAs( UnmanagedType.U1 )]
                get {
            
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();

                bool retval = Module.C_CkZipGetCaseSensitive(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
                        }
                [param: MarshalAs( UnmanagedType.U1 )]
                set {
                System.Threading.Monitor.Enter(m_lockImpl);
                checkCreateImpl();
                Module.C_CkZipSetCaseSensitive(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
                }
        }

        /// <summary>
        /// Allows an application to verify that a password is correct before
        /// trying to unzip a large .zip that uses AES encryption.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        
        public unsafe bool VerifyPassword()
        {
            System.Threading.Monitor.Enter(m_lockImpl);
            checkCreateImpl();

            // The result comes from the native side only. No managed state changes here.
            bool retval = Module.C_CkZipVerifyPassword(m_impl);
            System.Threading.Monitor.Exit(m_lockImpl);
            return retval;
        }

        /// <summary>
        /// Only applies when unzipping.  Specifies whether or not to overwrite an existing
        /// file when uzipping.
        /// </summary>
        public unsafe bool OverwriteExisting
        {
            [return: MarshalAs( UnmanagedType.U1 )]

            get {
                // The constructors always leave m_impl non-null, so this accessor and the
                // following unzip-option accessors call the engine without checkCreateImpl.
                System.Threading.Monitor.Enter(m_lockImpl);
                bool retval = Module.C_CkZipGetOverwriteExisting(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
            }
            [param: MarshalAs( UnmanagedType.U1 )]
            set {
                System.Threading.Monitor.Enter(m_lockImpl);
                // Only affects later unzip calls. It has no effect on archive creation.
                Module.C_CkZipSetOverwriteExisting(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
            }
        }

        /// <summary>
        /// If set to true, causes extra progress information to be logged.  Used for debugging
        /// purposes.
        /// </summary>
        public unsafe bool VerboseLogging
        {
            [return: MarshalAs( UnmanagedType.U1 )]

            get {
                System.Threading.Monitor.Enter(m_lockImpl);
                bool retval = Module.C_CkZipGetVerboseLogging(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
            }
            [param: MarshalAs( UnmanagedType.U1 )]
            set {
                System.Threading.Monitor.Enter(m_lockImpl);
                Module.C_CkZipSetVerboseLogging(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
            }
        }

        /// <summary>
        /// If set to true, then Zip.Extract will ignore files that are not aleady extracted
        /// for which the .zip process does not have sufficient rights to extract to the file
        /// location.  The default value is false in which case Zip.Extract will exit immediately
        /// at the first failure (typically due to lack of sufficient access rights).
        /// </summary>
        public unsafe bool IgnoreAccessDenied
        {
            [return: MarshalAs( UnmanagedType.U1 )]

            get {
                System.Threading.Monitor.Enter(m_lockImpl);
                bool retval = Module.C_CkZipGetIgnoreAccessDenied(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
            }
            [param: MarshalAs( UnmanagedType.U1 )]
            set {
                System.Threading.Monitor.Enter(m_lockImpl);
                // When false, extraction stops at the first file it cannot write. When true, such
                // files are skipped and extraction continues.
                Module.C_CkZipSetIgnoreAccessDenied(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
            }
        }

        /// <summary>
        /// If set to true, the read-only attribute is cleared on extracted files.
        /// </summary>
        public unsafe bool ClearReadOnlyAttr
        {
            [return: MarshalAs( UnmanagedType.U1 )]

            get {
                System.Threading.Monitor.Enter(m_lockImpl);
                bool retval = Module.C_CkZipGetClearReadOnlyAttr(m_impl);
                System.Threading.Monitor.Exit(m_lockImpl);

                return retval;
            }
            [param: MarshalAs( UnmanagedType.U1 )]
            set {
                System.Threading.Monitor.Enter(m_lockImpl);
                // Applies to the files written during extraction, not to the entries stored in the
                // archive.
                Module.C_CkZipSetClearReadOnlyAttr(m_impl,value);
                System.Threading.Monitor.Exit(m_lockImpl);
            }
        }

        
    }
}
