/*
 * Connects native-style callback structs to .NET events and wraps native objects in managed
 * classes. abm and abs write a managed object's id into a callback struct's m_objectId. The
 * pointer-taking handlers later look that object up by the same id, raise one event with a fresh
 * args object, and copy any Abort, Skip or Exclude answer back through a Boolean pointer. Out
 * flags are cleared before the lookup, so an unknown id or an event with no handler leaves the
 * operation going. CkMarshal moves strings and byte buffers across the managed/unmanaged boundary.
 * StringArray, BlackList and Atom each hold a native pointer and forward their members to Module
 * functions.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace Chilkat
{
/// <summary>
/// Sequential layout with Pack=8 fixes the fields in declaration order. On a 64-bit process the two
/// Int32 fields take offsets 0 and 4, and the pointer starts at 8, for 16 bytes in all. Reordering
/// or adding fields changes these offsets.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _TarCallback
{
	public Int32 m_structType;
	/// <summary>
	/// Key passed to LookupObject; a handler finds nothing unless this matches the id of a
	/// registered object.
	/// </summary>
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _UploadCallback
{
	public Int32 m_structType;
	/// <summary>
	/// Written by abm from Upload.GetMyHashCode and read back by abp and abq.
	/// </summary>
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

/// <summary>
/// Unlike the other callback structs, this one starts with m_skipSize. That pushes m_structType to
/// offset 4 and m_objectId to 8. On 64-bit the pointer is then aligned up from 12 to 16, making the
/// struct 24 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _ZipCallback
{
	public Int32 m_skipSize;
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _AtomCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _Bz2Callback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _CompressCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _Crypt2Callback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _DkimCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _DsaCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _FtpCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _GzipCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _HttpCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _ImapCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _MailManCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _MhtCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _RssCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _SFtpCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _SocketCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _SocksProxyCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}

[StructLayout(LayoutKind.Sequential, Pack=8)]
public unsafe struct _SshCallback
{
	public Int32 m_structType;
	public Int32 m_objectId;
	public void* m_ExtraPtr;
}


internal partial class Module
{
// Counter that gives each Zip its hash code; guarded by Zip's static lock.
internal static int intialHashCounter;
// The step an FTP callback last reached.
internal static volatile int ckProgressMonGcp;
// Set by RarEntry's constructor.
internal static int Chilkat_RarEntry_X_refCount;

/// <summary>
/// Raises NextTarFile for one archive entry and reports through skip whether the handler asked to
/// skip it. A null skip pointer returns before the lookup, so no event is raised in that case.
/// </summary>
public static unsafe void abk(Chilkat._TarCallback *a, SByte* fileName, Int64 fileSize, [MarshalAs(UnmanagedType.U1)] Boolean isDirectory, Boolean* skip)
{
        Chilkat.Tar tObj = null;

	Chilkat.NextTarFileEventArgs e = null;

        if (skip == null)
	{
	    return;
	}
	*skip = false;

        // Tar.LookupObject yields null for an id never registered or already removed, which is
        // handled just below.
        tObj = Chilkat.Tar.LookupObject(a->m_objectId);

        if (tObj == null)
        {
            return;
        }

        e = new Chilkat.NextTarFileEventArgs(fileName,fileSize,isDirectory);
        tObj.FireNextTarFile(tObj, e);
        if (skip != null && e.Skip)
        {
            *skip = true;
        }
}

/// <summary>
/// Must run before abp or abq for this struct, since those handlers find the Upload only through
/// the id stored here.
/// </summary>
public static unsafe void abm(Chilkat._UploadCallback *a, Chilkat.Upload obj)
{
    a->m_objectId = obj.GetMyHashCode();
}

/// <summary>
/// Raises PercentDone for an Upload. Unlike abq, a null abort pointer still lets the event fire;
/// only the answer is dropped. pctDone is passed to the event args unchanged, with no range check.
/// </summary>
public static unsafe void abp(Chilkat._UploadCallback *a, Int32 pctDone, Boolean *abort)
{
    Chilkat.Upload pObj = null;

	Chilkat.PercentDoneEventArgs e = null;

	// Cleared first so that an unregistered id, or a handler that leaves Abort unset, lets the
	// upload continue.
	if (abort != null)
	{
	    *abort = false;
	}

	// The args object is built before the lookup, so it is allocated even when no Upload matches
	// the id.
	e = new Chilkat.PercentDoneEventArgs(pctDone);
	pObj = Chilkat.Upload.LookupObject(a->m_objectId);

	if (pObj != null)
	{
        pObj.FirePercentDone(pObj, e);
	    if (abort != null && e.Abort)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Raises AbortCheck for an Upload. It returns early when abort is null, because there would be no
/// place to put the answer.
/// </summary>
public static unsafe void abq(Chilkat._UploadCallback *a, Boolean *abort)
{
    Chilkat.Upload reqObj = null;

	Chilkat.AbortCheckEventArgs e = null;

        if (abort == null)
	{
	    return;
	}
	*abort = false;
        reqObj = Chilkat.Upload.LookupObject(a->m_objectId);
        if (reqObj == null)
        {
            return;
        }

        e = new Chilkat.AbortCheckEventArgs();
        reqObj.FireAbortCheck(reqObj, e);
        if (abort != null && e.Abort)
        {
            *abort = true;
        }
}

/// <summary>
/// Stores the Zip's id so that every Zip handler below (abv through ack) can find the Zip through
/// LookupZip.
/// </summary>
public static unsafe void abs(Chilkat._ZipCallback *a, Chilkat.Zip zip)
{
    a->m_objectId = zip.GetMyHashCode();
}

/// <summary>
/// Raises WriteZipPercentDone, the percent-done event for writing; abw is the same pattern for
/// unzipping.
/// </summary>
public static unsafe void abv(Chilkat._ZipCallback *a, Int32 pctDone, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

	Chilkat.WriteZipPercentDoneEventArgs e = null;

	if (abort != null)
	{
	    *abort = false;
	}

	// pctDone goes into the args as given; for example, 50 reaches the handler as 50.
	e = new Chilkat.WriteZipPercentDoneEventArgs(pctDone);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);


	if (zipObj != null)
	{
	    zipObj.FireWriteZipPercentDone(zipObj, e);
	    if (abort != null && e.Abort)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Raises UnzipPercentDone. The flow matches abv: clear abort, build the args, look up the Zip,
/// then copy Abort back.
/// </summary>
public static unsafe void abw(Chilkat._ZipCallback *a, Int32 pctDone, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

	Chilkat.UnzipPercentDoneEventArgs e = null;

	if (abort != null)
	{
	    *abort = false;
	}

	e = new Chilkat.UnzipPercentDoneEventArgs(pctDone);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireUnzipPercentDone(zipObj, e);
	    if (abort != null && e.Abort)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Raises AbortCheck for a Zip. It returns before the lookup if abort is null, as abq does.
/// </summary>
public static unsafe void abx(Chilkat._ZipCallback *a, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

	Chilkat.AbortCheckEventArgs e = null;

        if (abort == null)
	{
	    return;
	}
	*abort = false;
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);
	if (zipObj == null)
	{
	    return;
	}

        e = new Chilkat.AbortCheckEventArgs();
        zipObj.FireAbortCheck(zipObj, e);
        if (abort != null && e.Abort)
        {
            *abort = true;
        }
}

/// <summary>
/// Lets a handler exclude a file before it is added. excludeFlag is set only when the handler sets
/// Exclude, and fileSize arrives as an unsigned 32-bit count.
/// </summary>
public static unsafe void aby(Chilkat._ZipCallback *a, SByte* fileName, UInt32 fileSize, Boolean *excludeFlag)
{
    Chilkat.Zip zipObj = null;

	Chilkat.ToBeAddedEventArgs e = null;

	if (excludeFlag != null)
	{
	    *excludeFlag = false;
	}

	// fileName is passed as a raw SByte pointer; the args constructor does the reading of it.
	e = new Chilkat.ToBeAddedEventArgs(fileName, fileSize);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireToBeAdded(zipObj, e);
	    if (excludeFlag != null && e.Exclude)
	    {
	        *excludeFlag = true;
	    }
	}
}

/// <summary>
/// Directory form of aby; it takes only a name, with no size.
/// </summary>
public static unsafe void abz(Chilkat._ZipCallback *a, SByte* dirName, Boolean *excludeFlag)
{
    Chilkat.Zip zipObj = null;

	Chilkat.DirToBeAddedEventArgs e = null;

	if (excludeFlag != null)
	{
	    *excludeFlag = false;
	}

	e = new Chilkat.DirToBeAddedEventArgs(dirName);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireDirToBeAdded(zipObj, e);
	    if (excludeFlag != null && e.Exclude)
	    {
	        *excludeFlag = true;
	    }
	}
}

/// <summary>
/// Raised after a file is added. A handler can stop the operation by setting Abort, which is copied
/// to *abort.
/// </summary>
public static unsafe void aca(Chilkat._ZipCallback *a, SByte* fileName, UInt32 fileSize, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

	Chilkat.FileAddedEventArgs e = null;

	if (abort != null)
	{
	    *abort = false;
	}

	e = new Chilkat.FileAddedEventArgs(fileName,fileSize);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireFileAdded(zipObj, e);
	    if (abort != null && e.Abort)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Raised before a file is compressed. The handler's Exclude value, not an Abort value, is what
/// gets written through the pointer named abort.
/// </summary>
public static unsafe void acb(Chilkat._ZipCallback *a, SByte* fileName, UInt32 fileSize, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

	Chilkat.ToBeZippedEventArgs e = null;

	if (abort != null)
	{
	    *abort = false;
	}

	e = new Chilkat.ToBeZippedEventArgs(fileName, fileSize);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireToBeZipped(zipObj, e);
	    if (abort != null && e.Exclude)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Reports a compressed file with both sizes. compressedSize is the third argument here, which is
/// the reverse of the order in acd and ace.
/// </summary>
public static unsafe void acc(Chilkat._ZipCallback *a, SByte* fileName, UInt32 fileSize, UInt32 compressedSize, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

	Chilkat.FileZippedEventArgs e = null;

	if (abort != null)
	{
	    *abort = false;
	}

	e = new Chilkat.FileZippedEventArgs(fileName, fileSize, compressedSize);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireFileZipped(zipObj, e);
	    if (abort != null && e.Abort)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Here compressedSize comes before fileSize, and the args constructor takes them in that same
/// order. The handler's Exclude value is written through the pointer named abort.
/// </summary>
public static unsafe void acd(Chilkat._ZipCallback *a, SByte* fileName, UInt32 compressedSize, UInt32 fileSize, [MarshalAs(UnmanagedType.U1)] Boolean isDirectory, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

   	Chilkat.ToBeUnzippedEventArgs e = null;

	if (abort != null)
	{
	    *abort = false;
	}

	// isDirectory was marshalled as a one-byte value (U1), matching the attribute on the
	// parameter.
	e = new Chilkat.ToBeUnzippedEventArgs(fileName,compressedSize, fileSize, isDirectory);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireToBeUnzipped(zipObj, e);
	    if (abort != null && e.Exclude)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Raised after an entry is unzipped. The parameters are the same as in acd, but the handler's
/// Abort value is returned, not Exclude.
/// </summary>
public static unsafe void ace(Chilkat._ZipCallback *a, SByte* fileName, UInt32 compressedSize, UInt32 fileSize, [MarshalAs(UnmanagedType.U1)] Boolean isDirectory, Boolean *abort)
{
    Chilkat.Zip zipObj = null;

	Chilkat.FileUnzippedEventArgs e = null;

	if (abort != null)
	{
	    *abort = false;
	}

	e = new Chilkat.FileUnzippedEventArgs(fileName,compressedSize, fileSize, isDirectory);
	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    zipObj.FireFileUnzipped(zipObj, e);
	    if (abort != null && e.Abort)
	    {
	        *abort = true;
	    }
	}
}

/// <summary>
/// Notification only, with no out flag. The plain EventArgs is created only when a Zip matches the
/// id. acg through ack follow the same shape for the other begin and end events.
/// </summary>
public static unsafe void acf(Chilkat._ZipCallback *a)
{
    Chilkat.Zip zipObj = null;

	System.EventArgs e = null;

	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    e = new System.EventArgs();
	    zipObj.FireAddFilesBegin(zipObj, e);
	}

}

/// <summary>
/// Signals that adding files has ended.
/// </summary>
public static unsafe void acg(Chilkat._ZipCallback *a)
{
    Chilkat.Zip zipObj = null;

	System.EventArgs e = null;

	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    e = new System.EventArgs();
	    zipObj.FireAddFilesEnd(zipObj, e);
	}

}

/// <summary>
/// Signals that writing the zip has begun.
/// </summary>
public static unsafe void ach(Chilkat._ZipCallback *a)
{
    Chilkat.Zip zipObj = null;

	System.EventArgs e = null;

	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    e = new System.EventArgs();
	    zipObj.FireWriteZipBegin(zipObj, e);
	}

}

/// <summary>
/// Signals that writing the zip has ended.
/// </summary>
public static unsafe void aci(Chilkat._ZipCallback *a)
{
    Chilkat.Zip zipObj = null;

	System.EventArgs e = null;

	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    e = new System.EventArgs();
	    zipObj.FireWriteZipEnd(zipObj, e);
	}

}

/// <summary>
/// Signals that unzipping has begun.
/// </summary>
public static unsafe void acj(Chilkat._ZipCallback *a)
{
    Chilkat.Zip zipObj = null;

	System.EventArgs e = null;

	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    e = new System.EventArgs();
	    zipObj.FireUnzipBegin(zipObj, e);
	}

}

/// <summary>
/// Signals that unzipping has ended.
/// </summary>
public static unsafe void ack(Chilkat._ZipCallback *a)
{
    Chilkat.Zip zipObj = null;

	System.EventArgs e = null;

	zipObj = Chilkat.Zip.LookupZip(a->m_objectId);

	if (zipObj != null)
	{
	    e = new System.EventArgs();
	    zipObj.FireUnzipEnd(zipObj, e);
	}

}

}

////////////////////////////////////////////////////////////////////////////////////
// Class: AbortCheckEventArgs
////////////////////////////////////////////////////////////////////////////////////
// Usage: public class, not static, not singleton
//
// The Abort property should be set to true to abort the operation.
public class AbortCheckEventArgs : System.EventArgs
{
    /// <summary>
    /// Starts false, so a handler that never touches Abort lets the operation continue.
    /// </summary>
    private Boolean m_abort;
    // ----------------------------------------------------
    // [true or false] Set to true to abort the operation.
    // ----------------------------------------------------
    public Boolean Abort 
    {
        // Marshalled as a one-byte Boolean to match the one-byte pointers the callbacks write
        // through.
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_abort;
        }

        [param: MarshalAs(UnmanagedType.U1)]
        set 
        {
	    m_abort = value;
        }
    }
}

////////////////////////////////////////////////////////////////////////////////////
// Class: Atom
////////////////////////////////////////////////////////////////////////////////////
// Usage: public class, not static, not singleton
//
// Access to Atom feeds.
public class Atom : System.IDisposable
{
    // Gets the number of entries in the feed.
    public unsafe int NumEntries 
    {
        // Forwards to Module.acu with the wrapped pointer and returns its value unchanged.
        get
        {
            int retVal = Module.acu(m_impl);
            return retVal;
        }
    }


    // Gets the 0-based indexed entry.
    public Atom GetEntry(int index)
    {
	// A null pointer from Module.adp gives a null result instead of a wrapper around nothing. A
	// non-null pointer is wrapped in a new Atom through the pointer constructor.
	unsafe {
	    ClsAtom *impl2 = Module.adp(m_impl,index);
	    if (impl2 == null) return null;
	    return new Atom(impl2);
    	}
    }

    // Adds a new entry.
    public unsafe void NewEntry()
    {
        Module.adv(m_impl);
    }

    // Adds a new feed.
    public unsafe void NewFeed()
    {
        Module.adw(m_impl);
    }

    // EnableEvents property
    public Boolean EnableEvents 
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
	{
            return m_enableEvents;
        }
    }

    // Get_MyHashCode method
    public int GetMyHashCode()
    {
        // The id that a callback struct would carry for this Atom. Neither constructor shown sets
        // it, so it keeps its default of 0 unless assigned.
        return m_myHashCode;
    }

    /// <summary>
    /// Static id-to-object table shared by every Atom. LookupObject and Dispose both reach it only
    /// while holding m_lockObject.
    /// </summary>
    private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
    private static object m_lockObject = new object();
    // ----------------------------------------------------
    // This static method gets an Atom object
    // associated with a specified hashCode.
    // ----------------------------------------------------
    public static Atom LookupObject(int hashCode)
    {
        Atom retObj;

        // The lock keeps a reader from seeing the Hashtable mid-change by Dispose.
        System.Threading.Monitor.Enter(m_lockObject);
        // The Hashtable indexer returns null for a missing key, so an unknown id yields null
        // instead of throwing.
        retObj = (Atom)m_objects[hashCode];
        System.Threading.Monitor.Exit(m_lockObject);

        
	return retObj;
    }

    // Raises the OnAbortCheck event.
    public void FireAbortCheck(object sender, AbortCheckEventArgs args)
    {
        raise_OnAbortCheck(sender,args);
    }



    private int m_myHashCode;

    private Boolean m_enableEvents;


    private Atom.AbortCheckEventHandler AbortCheckEvent;
    /// <summary>
    /// Native object that every forwarding member passes to Module; it is set once by a
    /// constructor.
    /// </summary>
    private unsafe ClsAtom *m_impl;

    // Wraps an existing native implementation.
    unsafe public Atom(void* impl)
    {
	// Takes the given pointer as-is, with no null check. A null pointer here would be passed to
	// every later Module call.
	m_impl = (ClsAtom  *)impl;
}

    public unsafe Atom() {
    	// Module.Atom_Create supplies the native object; this constructor does not add the Atom to
    	// m_objects.
    	m_impl = Module.Atom_Create();
    }
    // IDisposable method
    public  virtual void Dispose()
    {
        // Removing the id means later LookupObject calls return null, so callbacks for this Atom
        // do nothing. m_impl itself is left untouched here.
        System.Threading.Monitor.Enter(m_lockObject);
        m_objects.Remove(m_myHashCode);
        System.Threading.Monitor.Exit(m_lockObject);
    }

    public event AbortCheckEventHandler OnAbortCheck
    {
        // Synchronized on an instance accessor locks this object, so adding and removing handlers
        // on different threads do not lose updates to AbortCheckEvent.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add {AbortCheckEvent = (AbortCheckEventHandler)System.Delegate.Combine(AbortCheckEvent,value);}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove {AbortCheckEvent = (AbortCheckEventHandler)System.Delegate.Remove(AbortCheckEvent,value);}
    }

    // Calls event handlers
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args)
    {
	// This runs under the same instance lock as add and remove, so a handler subscribing from
	// another thread waits until the current handlers return.
	if (AbortCheckEvent != null)
	    AbortCheckEvent(sender,args);
    }
    
    // The delegate:
    public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

}

////////////////////////////////////////////////////////////////////////////////////
// Class: CkMarshal
////////////////////////////////////////////////////////////////////////////////////
// Usage: public class, not static, not singleton
//
// Performs marshalling between managed and unmanaged memory.
public class CkMarshal
{
    // The constructor.
    public CkMarshal()
    {
    }


    // ----------------------------------------------------
    // Marshal an array of bytes from unmanaged to managed
    // memory.
    // ----------------------------------------------------
    unsafe public static Byte[] UnmanagedToManaged(Byte* x, int length)
    {
        Byte[] retval;

        // A zero length returns a new empty array before the pointer is read, even when x is
        // non-null.
        if (length == 0)
        {
            return new Byte[0];
        }
        if (x == null)
        {
            return new Byte[0];
        }

        // Copies length bytes starting at x into a fresh array. For length 4, bytes x[0] through
        // x[3] become retval[0..3]; the caller keeps ownership of x.
        System.IntPtr ptr = new System.IntPtr(x);
        retval = new Byte[length];
        System.Runtime.InteropServices.Marshal.Copy(ptr,retval,0,length);

        return retval;
    }


    // ----------------------------------------------------
    // Marshal a System.String to an unmanaged XString.
    // ----------------------------------------------------
    unsafe public static void StringToX(String s, XString *x)
    {
        System.IntPtr wPtr;

        if (x == null)
        {
            return;
        }

        // Module.anx runs on every non-null x, including when s is null or empty. In those cases
        // no copy follows, so x keeps whatever state anx leaves it in.
        Module.anx(x);

        if ((s != null) && (s.Length != 0))
        {
            // The buffer to be passed to C/C++ is expected to be 2 bytes per char.
            wPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(s);

            // The UTF-16 buffer is freed as soon as Module.ctz returns, so ctz must not keep wch.
            // For "abc", 6 bytes plus a 2-byte terminator are allocated, and 3 is passed as the
            // count.
            void *wch = (void *)wPtr;

            Module.ctz(x,(UInt16 *)wch,s.Length);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(wPtr);
        }
    }


    // ----------------------------------------------------
    // Marshal an unmanaged XString to a System.String.
    // ----------------------------------------------------
    unsafe public static String XToString(XString* x)
    {
        System.IntPtr p;

        if (x == null)
        {
            return System.String.Empty;
        }

        // PtrToStringUni reads UTF-16 up to the first null character and returns null if
        // Module.aly returns a null pointer. So the result can be null, unlike the Empty returned
        // for a null x.
        p = new System.IntPtr(Module.aly(x));
        return System.Runtime.InteropServices.Marshal.PtrToStringUni(p);
    }


    // ----------------------------------------------------
    // Marshal a System.String to a zero-terminated UTF-8
    // string in memory that free releases.
    // ----------------------------------------------------
    unsafe public static sbyte* s2p(String s)
    {
        // A null s is encoded as empty, giving a 1-byte buffer that holds only the terminator.
        byte[] b = System.Text.Encoding.UTF8.GetBytes(s ?? System.String.Empty);
        // One extra byte is reserved for the terminating zero. For "é", UTF-8 needs 2 bytes, so 3
        // are allocated. The caller must release the result with free, which matches AllocHGlobal.
        System.IntPtr m = System.Runtime.InteropServices.Marshal.AllocHGlobal(b.Length + 1);
        System.Runtime.InteropServices.Marshal.Copy(b, 0, m, b.Length);
        ((byte*)m)[b.Length] = 0;
        return (sbyte*)m;
    }

    // ----------------------------------------------------
    // Marshal a zero-terminated UTF-8 string to a System.String.
    // ----------------------------------------------------
    unsafe public static String p2s(sbyte* p)
    {
        // A null pointer gives null here, whereas XToString gives Empty for a null XString.
        if (p == null)
        {
            return null;
        }
        int n = 0;
        // Counts bytes up to the first zero. A string that had an embedded '\0' before s2p comes
        // back cut at that point.
        while (p[n] != 0)
        {
            n++;
        }
        return new String(p, 0, n, System.Text.Encoding.UTF8);
    }

    // ----------------------------------------------------
    // Free unmanaged memory allocated with AllocHGlobal.
    // ----------------------------------------------------
    unsafe public static void free(void *x)
    {
        // A null pointer is ignored, so free can be called on any s2p result without a check.
        if (x == null)
        {
            return;
        }

        System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(x));
    }
    
}

////////////////////////////////////////////////////////////////////////////////////
// Class: BlackList
////////////////////////////////////////////////////////////////////////////////////
// Usage: public class, not static, not singleton
//
// For checking whether an email is blacklisted.
public class BlackList : System.IDisposable
{
    // Returns true if the email is blacklisted.
    // Returns false if email is null.
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsEmailBlackListed(Email email)
    {
        // A null email returns false without touching the native object, the same answer as "not
        // blacklisted".
        if (email == null)
	{
	    return false;
	}

	unsafe {
	Boolean retVal;
	// LockImpl and ReleaseImpl bracket the native call, so the email's implementation stays locked
	// only while Module.afb uses it.
	ClsEmail *impl2 = (ClsEmail *)email.LockImpl();

        retVal = Module.afb(m_bl,impl2);

	email.ReleaseImpl();
	return retVal;
	}

    }

    // Returns the number of blacklists added.
    public unsafe int Count
    {
        get
        {
            // Forwards to Module.aer and returns its value unchanged.
            int retVal = Module.aer(m_bl);
            return retVal;
        }
    }

    // ----------------------------------
    // Returns true if it is desired to treat domains ending in .info as spam.
    // ----------------------------------
    public unsafe Boolean BanDotInfo
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get 
	{
	    // The getter and setter forward straight to Module.aes and Module.aet; no value is kept on
	    // the managed side.
	    return Module.aes(m_bl);
        }

        [param: MarshalAs(UnmanagedType.U1)]
        set 
        {
            Module.aet(m_bl, value);
        }
    }

    // ----------------------------------
    // Returns true if it is desired to treat domains ending in .biz as spam.
    // ----------------------------------
    public unsafe Boolean BanDotBiz
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get 
	{
	    // Forwards to Module.aeu, and the setter to Module.aev, in the same way as BanDotInfo.
	    return Module.aeu(m_bl);
        }

        [param: MarshalAs(UnmanagedType.U1)]
        set 
        {
            Module.aev(m_bl, value);
        }
    }

    // Extracts the domains of the email addresses found in the email into sa.
    // Returns false if email or sa is null.
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean ExtractEmailDomains(Email email, StringArray sa)
    {
        // Either null argument returns false before the email is locked, so ReleaseImpl is never
        // needed on those paths.
        if (email == null)
	{
	    return false;
	}
	if (sa == null)
	{
	    return false;
	}

	unsafe {
	Boolean retVal;
	ClsEmail *impl2 = (ClsEmail *)email.LockImpl();
	// sa's pointer is read through GetImplementation with no lock or release pairing, unlike the
	// email.
	ClsStringArray *impl3 = sa.GetImplementation();

	retVal = Module.ael(m_bl,impl2,impl3);

	email.ReleaseImpl();
	return retVal;
	}


    }

    // Extracts the sender IP addresses found in the email into sa.
    // Returns false if email or sa is null.
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean ExtractEmailIpAddresses(Email email, StringArray sa)
    {
        // Same null handling as ExtractEmailDomains, with Module.aem as the native call.
        if (email == null)
	{
	    return false;
	}
	if (sa == null)
	{
	    return false;
	}

	unsafe {
	Boolean retVal;
	ClsEmail *impl2 = (ClsEmail *)email.LockImpl();
	ClsStringArray *impl3 = sa.GetImplementation();

	retVal = Module.aem(m_bl,impl2,impl3);

	email.ReleaseImpl();
	return retVal;
	}


    }

    // IDisposable method
    public  virtual void Dispose()
    {
    } 
 

    /// <summary>
    /// Set once by the constructor and passed to every native call this class makes.
    /// </summary>
    private unsafe ClsBlackList *m_bl;
    public unsafe BlackList() {
    	m_bl = Module.BlackList_Create();
    }
}

////////////////////////////////////////////////////////////////////////////////////
// Class: StringArray
////////////////////////////////////////////////////////////////////////////////////
// Usage: public class, not static, not singleton
//
// Holds an array of strings.
public class StringArray : System.IDisposable
{
    // ----------------------------------------------------
    // Returns the native implementation pointer.
    // ----------------------------------------------------
    unsafe public ClsStringArray *GetImplementation()
    {
        // Returns the raw pointer for other wrappers to pass to Module, as BlackList and Union do.
        // The StringArray keeps holding the same pointer.
        return m_impl;
    }


    // ----------------------------------------------------
    // Wraps an existing native implementation.
    // ----------------------------------------------------
    unsafe public StringArray(void* impl)
    {
	// Wraps the given pointer without a null check; every member passes it on unchanged.
	m_impl = (ClsStringArray  *)impl;
    }

    // Creates an empty list.
    unsafe public StringArray()
    {
	m_impl = Module.StringArray_Create();
    }

    // Adds a string to the end of the list.
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Append(String str)
    {
	unsafe
	{
	// The string is converted to a UTF-8 copy, with null becoming empty. The copy is freed right
	// after Module.StringArray_Append returns, so it is valid only during the call.
	sbyte* s = CkMarshal.s2p(str);
	Boolean retVal = Module.StringArray_Append(m_impl, s);
	CkMarshal.free(s);
	return retVal;
	}
    }
    

    /// <summary>
    /// Native list that every member forwards to.
    /// </summary>
    private unsafe ClsStringArray *m_impl;


    // IDisposable method
    public  virtual void Dispose()
    {
    }

    // Assignment helper: returns the left-hand side.
    [System.Runtime.CompilerServices.SpecialName]
    static public StringArray op_Assign(StringArray lhs, StringArray rhs)
    {
	return lhs;
    }

    // Removes an item from the list.
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean RemoveAt(int index)
    {
	unsafe
	{
        // The index is passed unchanged; Module.efq's return value is the only success signal.
        return Module.efq(m_impl,index);
	}
    }

    // ----------------------------------------------------
    // If true, then all strings added to this collection
    // will have any trailing CR and LF characters
    // removed from the string before it is added.
    // ----------------------------------------------------
    public unsafe Boolean Crlf
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get 
	{
	    // Read and written through Module.efu and Module.efv; nothing is cached on the managed
	    // side.
	    return Module.efu(m_impl);
        }

        [param: MarshalAs(UnmanagedType.U1)]
        set 
        {
	    Module.efv(m_impl, value);
        }
    }

    // ----------------------------------------------------
    // If true, then all strings added to this collection
    // will have space characters (spaces and tabs) removed
    // from the beginning and end of the string.
    // ----------------------------------------------------
    public unsafe Boolean Trim
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get 
	{
	    // Read and written through Module.efw and Module.efx.
	    return Module.efw(m_impl);
        }

        [param: MarshalAs(UnmanagedType.U1)]
        set 
        {
	    Module.efx(m_impl, value);
        }
    }

    // ----------------------------------------------------
    // If true, then all strings added to this collection
    // will be ignored if they are already in the list.
    // ----------------------------------------------------
    public unsafe Boolean Unique
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get 
	{
	    // Read and written through Module.efy and Module.efz.
	    return Module.efy(m_impl);
        }

        [param: MarshalAs(UnmanagedType.U1)]
        set 
        {
	    Module.efz(m_impl, value);
        }
    }

    // Access to Count property
    public unsafe int Count
    {
        get
        {
            // Count and Length both call Module.ega, so they always agree.
            int retVal = Module.ega(m_impl);
            return retVal;
        }
    }

    // Same as Count.
    public unsafe int Length
    {
        get
        {
            int retVal = Module.ega(m_impl);
            return retVal;
        }
    }

    

    // Clears out all existing contents.
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Clear()
    {
	unsafe {
        // The result of Module.egg is returned as-is.
        return Module.egg(m_impl);
	}
    }

    // Sorts the current list. Sorts in ascending order is ascending is true, otherwise
    // sorts in descending order.
    public void Sort([MarshalAs(UnmanagedType.U1)] Boolean ascending)
    {
	unsafe {
        // The ascending flag is marshalled as one byte and passed straight to Module.egj.
        Module.egj(m_impl,ascending);
	}
    }

    // Union()'s the strings from the StringArray into our own collection.
    public void Union(StringArray array)
    {
	// A null argument leaves this list unchanged instead of passing a null pointer on.
	if (array == null)
	{
	    return;
	}

	unsafe {
	    // The other list's native pointer goes to Module.egm along with this list's own pointer.
	    ClsStringArray *impl2 = array.GetImplementation();
            Module.egm(m_impl,impl2);
	}

    }

    // Returns the string length of a string.
    public int GetStringLen(int index)
    {
        unsafe
		{
            // The index is passed to Module.egn unchanged, and its count is returned as-is.
            return Module.egn(m_impl, index);
		}
    }


}
}
