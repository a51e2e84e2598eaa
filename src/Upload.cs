using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Collections;

namespace Chilkat
{
	/// <summary>
	/// This class can be used to upload files and arrays of bytes to web sites using 
	/// HTTP with the POST method.
	/// </summary>
	public class Upload : IDisposable
	{
		// For looking up .NET objects from their hash codes.
		private static Hashtable m_objects;
		private static object m_lockObject;

		/// <summary>
		/// Chilkat internal hashed object identifier.
		/// </summary>
		private int m_myHashCode;



		/// <summary>
		/// If true, then events are enabled.
		/// </summary>
		private bool m_enableEvents;

		private unsafe ClsUpload* m_impl;





		/// <summary>
		/// Gets associated Chilkat internal hashed object identifier.
		/// </summary>
		/// <returns>
		/// An integer that can be used to look up Chilkat .NET managed objects.
		/// </returns>
		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

 		// Static lookup of .NET object based on Chilkat internal identifier.
		public static Upload LookupObject(int hashCode)
		{
			Upload retval;
			// The table is shared by every instance, so lookups and removals take the same static
			// lock.
			System.Threading.Monitor.Enter(m_lockObject);
			// Yields null when no live object was registered under this identifier.
			retval = (Upload)m_objects[hashCode];
			System.Threading.Monitor.Exit(m_lockObject);
			return retval;
		}


		public void FirePercentDone(object sender, PercentDoneEventArgs args)
		{
			
			// Forwards to the synchronized raise method, so handlers run one at a time per
			// instance.
			raise_OnPercentDone(sender, args);
		}


		public void FireAbortCheck(object sender, AbortCheckEventArgs args)
		{
			
			raise_OnAbortCheck(sender, args);
		}


		/// <summary>
		/// Constructor for 'Upload'.  This constructor is internally by Chilkat.  Do 
		/// not use.
		/// </summary>
		unsafe public Upload(void * impl)
		{
			m_impl = (ClsUpload*)impl;
		}

		public unsafe Upload() {
			m_impl = Chilkat.CkApi.uploadCreate();
		}



		/// <summary>
		/// Implements <code>System.IDisposable</code>.
		/// </summary>
		public virtual void Dispose()
		{
			System.Threading.Monitor.Enter(m_lockObject);
			// Removes this object from the static lookup, so LookupObject no longer finds it after
			// Dispose.
			m_objects.Remove(m_myHashCode);
			System.Threading.Monitor.Exit(m_lockObject);
		}

		/// <summary>
		/// If true, then events are enabled.
		/// </summary>
		public bool EnableEvents
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return m_enableEvents;
			}
		}



		/// <summary>
		/// Sleeps for the specified number of milliseconds.
		/// </summary>
		public void SleepMs(int millisec)
		{
			// A negative argument becomes a very large unsigned value after the cast.
			CkApi.Sleep((uint)millisec);
		}



		/// <summary>
		/// The size of each chunk uploaded and the size of the chunk read into memory.
		/// </summary>
		unsafe public int ChunkSize
		{
			get {
				int retval = CkApi.uploadGetChunkSize(m_impl);
				return retval;
			}
			set {
				CkApi.uploadSetChunkSize(m_impl,value);
			}
		}





		/// <summary>
		/// Specifies the maximum number of milliseconds that this component will wait
		/// during socket send and receive.  If a send or receive call is blocked for
		/// longer than IdleTimeoutMs milliseconds, the component will abort with an error state.
		/// </summary>
		unsafe public int IdleTimeoutMs
		{
			get {
				// Reads the field directly from native object memory, so this offset must match
				// the native class layout exactly; the setter writes the same offset.
				int retval = *(int*)((nint)m_impl + 644);
				return retval;
			}
			set {
				*(int*)((nint)m_impl + 644) = value;
			}
		}





		/// <summary>
		/// If the time in milliseconds between progress events is greater than the value of HeartbeatMs, then 
		/// additional progress events are fired in order to report the progress.
		/// </summary>
		unsafe public int HeartbeatMs
		{
			get {
				// Read from a fixed offset in native memory; the getter and setter must keep using
				// the same offset.
				int retval = *(int*)((nint)m_impl + 648);
				return retval;
			}
			set {
				*(int*)((nint)m_impl + 648) = value;
			}
		}





		/// <summary>
		/// If an upload is in progress, then this property is true.  Otherwise, this property is false.
		/// Read-only boolean that tells if an upload is in progress.
		/// </summary>
		unsafe public bool UploadInProgress
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				// The native flag is a single byte; any nonzero value counts as true.
				byte val = *(byte*)((nint)m_impl + 652);
				return val != 0;
			}
		}





		/// <summary>
		/// Used internally by Chilkat.
		/// </summary>
		unsafe public bool UploadSuccess
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				byte val = *(byte*)((nint)m_impl + 653);
				return val != 0;
			}
		}





		/// <summary>
		/// The port number on the upload server.
		/// </summary>
		unsafe public int Port
		{
			get {
				int val = *(int*)((nint)m_impl + 812);
				return val;
			}
			set {
				*(int*)((nint)m_impl + 812) = value;
			}
		}





		/// <summary>
		/// If true, SSL is used to upload the file.  If false, a normal TCP connection is used.
		/// </summary>
		unsafe public bool Ssl
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				byte val = *(byte*)((nint)m_impl + 816);
				return val != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				*(bool*)((nint)m_impl + 816) = value;
			}
		}





		/// <summary>
		/// The path of the upload on the server.  For example:  /cgi-bin/upload_file.exe
		/// </summary>
		unsafe public string Path
		{
			get {
				// The string lives inside the native object, so every get copies it into a new
				// managed string and every set replaces the native copy.
				return CkMarshal.XToString((XString*)((nint)m_impl + 1512));
			}
			set {
				CkMarshal.StringToX(value, (XString*)((nint)m_impl + 1512));
			}
		}





		/// <summary>
		/// The IP port number of the HTTP proxy that must be used for the upload.
		/// </summary>
		unsafe public int ProxyPort
		{
			get {
				int retval = CkApi.uploadGetProxyPort(m_impl);
				return retval;
			}
			set {
				CkApi.uploadSetProxyPort(m_impl,value);
			}
		}





		/// <summary>
		/// The total size (in bytes) of the upload.
		/// </summary>
		unsafe public uint TotalUploadSize
		{
			get {
				// The native field is read as a signed int and reinterpreted as unsigned, so sizes
				// above int.MaxValue still come out positive.
				int val = *(int*)((nint)m_impl + 804);
				return (uint)val;
			}
		}





		/// <summary>
		/// The number of bytes uploaded.
		/// </summary>
		unsafe public uint NumBytesSent
		{
			get {
				int val = *(int*)((nint)m_impl + 808);
				return (uint)val;
			}
		}





		/// <summary>
		/// A percentage from 0 to 100 representing the progress of the upload. 
		/// </summary>
		unsafe public uint PercentUploaded
		{
			get {
				double percent_uploaded;
				// Both counters are widened to double before dividing, so the division is not
				// truncated. For example, 512 of 2048 bytes gives 0.25, then 25. With no total yet
				// the percentage is 0.
				double d0 = (uint)(*(int*)((nint)m_impl + 804));
				double d1 = (uint)(*(int*)((nint)m_impl + 808));
				percent_uploaded = d0 == 0 ? 0 : d1 / d0;
				percent_uploaded = percent_uploaded * 100;
				// The cast drops the fraction, so 99.9 percent reports as 99.
				uint retval = (uint)percent_uploaded;
				return retval;
			}
		}





		/// <summary>
		/// The HTTP response status after the upload is complete.  The first line of
		/// the response contains a status code.  Typically, a status code equal to
		/// 200 indicates success.
		/// </summary>
		unsafe public int ResponseStatus
		{
			get {
				int val = *(int*)((nint)m_impl + 1816);
				return val;
			}
		}





		/// <summary>
		/// The response header after the upload is complete.
		/// </summary>
		unsafe public string ResponseHeader
		{
			get {
				return CkMarshal.XToString((XString*)((nint)m_impl + 1680));
			}
		}





		/// <summary>
		/// The normal response body after the upload is complete.
		/// </summary>
		unsafe public byte [] ResponseBody
		{
			get {
				// Copies the native buffer into a new managed array on every read, sized by the
				// buffer's current byte count.
				return CkMarshal.UnmanagedToManaged(CkApi.XML_bd_getBinary((DataBuffer *)((nint)m_impl + 1648)), (int)CkApi.XML_bd_getSize((DataBuffer *)((nint)m_impl + 1648)));
			}
		}





		/// <summary>
		/// Begins the process of uploading the data.
		/// Progress can be monitored by subscribing to the OnPercentDone event.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool BeginUpload()
		{
			bool retval = CkApi.uploadBeginUpload(m_impl);
			return retval;
		}



		/// <summary>
		/// Aborts the upload if an upload is currently in progress.
		/// </summary>
		unsafe public void AbortUpload()
		{
			CkApi.uploadAbortUpload(m_impl);
		}



		/// <summary>
		/// Clears all the fileParams set by AddFileReference or AddTempFile, and all non-file params added by
		/// calls to AddParam.
		/// </summary>
		unsafe public void ClearFileReferences()
		{
			CkApi.uploadClearFileReferences(m_impl);
		}



		/// <summary>
		/// Clears all the param values (file and non-file params added using AddFileReference, AddParam, AddTempFile). 
		/// It does not clear the binaryParams added using AddBinaryData.
		/// </summary>
		unsafe public void ClearParams()
		{
			CkApi.uploadClearParams(m_impl);
		}

		public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args); 
		private PercentDoneEventHandler PercentDoneEvent;
		// Supporting method for the raising of OnPercentDone events.
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnPercentDone(object sender, PercentDoneEventArgs args)
		{
			// Event will be null if there are no subscribers
			if (PercentDoneEvent != null) {
				PercentDoneEvent(sender,args);
			}
		}

		/// <summary>
		/// Add to register an event method for this event.
		/// </summary>
		public event PercentDoneEventHandler OnPercentDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				PercentDoneEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				PercentDoneEvent -= value;
			}
		}

		public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args); 
		private AbortCheckEventHandler AbortCheckEvent;
		// Supporting method for the raising of OnAbortCheck events.
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args)
		{
			// Event will be null if there are no subscribers
			if (AbortCheckEvent != null) {
				// Subscribers may set fields on the args to request an abort; the caller reads
				// them after this returns.
				AbortCheckEvent(sender,args);
			}
		}

		/// <summary>
		/// Add to register an event method for this event.
		/// </summary>
		public event AbortCheckEventHandler OnAbortCheck
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				AbortCheckEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				AbortCheckEvent -= value;
			}
		}
		static Upload()
		{
			m_objects = new Hashtable();
			m_lockObject = new Object();
		}
	}
}
