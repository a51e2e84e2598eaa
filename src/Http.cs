/*
 * Wraps a native HTTP client object held through m_impl, which the constructor creates and Dispose
 * frees. Its settings are exposed as properties whose getters and setters call straight into
 * Module functions, with no managed copy kept. Background-task members reach a ClsBgTask by adding
 * a fixed offset to m_impl, so they work on the same native block. Progress, redirect, send and
 * receive notifications are events: the public Fire methods forward to protected raise methods,
 * which invoke the attached handlers. A static table guarded by a static lock maps hash codes back
 * to instances for LookupObject, and Dispose removes this instance's entry from it.
 */
using System;
namespace Chilkat {
public class Http : IDisposable
{
    /// <summary>
    /// Registry shared by all instances that maps an int key to an Http object; in this class it is
    /// read and changed only while m_lockObject is held.
    /// </summary>
    internal static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
    /// <summary>
    /// One static lock for m_objects and for the native free in Dispose, so a lookup and a disposal
    /// never overlap.
    /// </summary>
    internal static object m_lockObject = new object();
    /// <summary>
    /// Key under which this instance is looked up in m_objects and removed on Dispose;
    /// GetMyHashCode returns it unchanged.
    /// </summary>
    int m_myHashCode;
    /// <summary>
    /// Backing value returned by EnableEvents.
    /// </summary>
    bool m_enableEvents;
    public int GetMyHashCode()
    {
	return m_myHashCode;
    }
    /// <summary>
    /// Returns the instance registered under hashCode, or null when there is no entry, because a
    /// Hashtable indexer yields null for a missing key and casting null to Http succeeds. The lock
    /// orders this read against Dispose, but the returned object can still be disposed once the
    /// lock is released.
    /// </summary>
    public static Http LookupObject(int hashCode)
    {
	Http retval;

	System.Threading.Monitor.Enter(m_lockObject);
	    retval = (Http)m_objects[hashCode];
	System.Threading.Monitor.Exit(m_lockObject);

	return retval;
    }
	/// <summary>
	/// Public entry points for raising the protected events from outside the class. Each passes
	/// sender and args through unchanged, and nothing happens when no handler is attached.
	/// </summary>
	public void FirePercentDone(object sender, PercentDoneEventArgs args)
	{
		raise_OnPercentDone(sender, args);
	}

	public void FireProgressInfo(object sender, ProgressInfoEventArgs args)
	{
		raise_OnProgressInfo(sender, args);
	}

	public void FireAbortCheck(object sender, AbortCheckEventArgs args)
	{
		raise_OnAbortCheck(sender, args);
	}

	public void FireReceiveRate(object sender, DataRateEventArgs args)
	{
		raise_OnReceiveRate(sender, args);
	}

	public void FireHttpChunked(object sender, System.EventArgs args)
	{
		raise_OnHttpChunked(sender, args);
	}

	public void FireHttpRedirect(object sender, HttpRedirectEventArgs args)
	{
		raise_OnHttpRedirect(sender, args);
	}

	public void FireHttpBeginReceive(object sender, System.EventArgs args)
	{
		raise_OnHttpBeginReceive(sender, args);
	}

	public void FireHttpBeginSend(object sender, System.EventArgs args)
	{
		raise_OnHttpBeginSend(sender, args);
	}

	public void FireHttpEndReceive(object sender, StatusEventArgs args)
	{
		raise_OnHttpEndReceive(sender, args);
	}

	public void FireHttpEndSend(object sender, StatusEventArgs args)
	{
		raise_OnHttpEndSend(sender, args);
	}


	/// <summary>
	/// Native client object owned by this instance. Every property and method dereferences it, and
	/// Dispose sets it to null after freeing it.
	/// </summary>
	unsafe internal ClsHttp *m_impl;
	/// <summary>
	/// Allocates the native object; this constructor does not add the instance to m_objects.
	/// </summary>
	public unsafe Http() {
		m_impl = Module.ChilkatHttp_create();
	}
	

	#region Dispose
	/// <summary>
	/// The native object is freed at most once, because the null check and the reset of m_impl make
	/// a repeated Dispose skip the native call. The registry removal can repeat without harm, since
	/// Hashtable.Remove ignores a missing key. Both steps run under the static lock, so
	/// LookupObject sees the instance either before or after disposal, never in between.
	/// </summary>
	unsafe public virtual void Dispose()
	{
	    System.Threading.Monitor.Enter(m_lockObject);
		
	    if (m_impl != null) {
		Module.ChilkatHttp_dispose(m_impl);
		m_impl = null;
	    }
		

	    m_objects.Remove(m_myHashCode);

	    System.Threading.Monitor.Exit(m_lockObject);
	}
	#endregion

	/// <summary>
	/// Settings from here on are pass-throughs: each getter asks Module for the native value on
	/// every read and each setter writes it, so there is no managed state to keep in sync.
	/// </summary>
	unsafe public int MaxConnections
	{
	    get
		{
		    return Module.ChilkatHttp_maxConnections_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_maxConnections_Set(m_impl,value);


		}
	}

	unsafe public bool NtlmAuth
	{
	    get
		{
		    return Module.ChilkatHttp_ntlmAuth_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_ntlmAuth_Set(m_impl,value);


		}
	}

	/// <summary>
	/// Read-only, with no setter; only the native object supplies this value.
	/// </summary>
	unsafe public int LastStatus
	{
	    get
		{
		    return Module.ChilkatHttp_lastStatus_Get(m_impl);
		}
	}

	unsafe public bool SaveCookies
	{
	    get
		{
		    return Module.ChilkatHttp_saveCookies_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_saveCookies_Set(m_impl,value);


		}
	}

	unsafe public bool SendCookies
	{
	    get
		{
		    return Module.ChilkatHttp_sendCookies_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_sendCookies_Set(m_impl,value);


		}
	}

	unsafe public bool UseIEProxy
	{
	    get
		{
		    return Module.ChilkatHttp_useIEProxy_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_useIEProxy_Set(m_impl,value);


		}
	}

	unsafe public int HeartbeatMs
	{
	    get
		{
		    return Module.ChilkatHttp_heartbeatMs_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_heartbeatMs_Set(m_impl,value);


		}
	}

	unsafe public int ProxyPort
	{
	    get
		{
		    return Module.ChilkatHttp_proxyPort_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_proxyPort_Set(m_impl,value);


		}
	}

	unsafe public int MaxUrlLen
	{
	    get
		{
		    return Module.ChilkatHttp_maxUrlLen_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_maxUrlLen_Set(m_impl,value);


		}
	}

	/// <summary>
	/// The setter passes the value as UInt32 and the getter casts back to int, and in the default
	/// unchecked context both casts wrap. For example, setting -1 sends 4294967295, and a native
	/// value of 3000000000 would read back as -1294967296.
	/// </summary>
	unsafe public int MaxResponseSize
	{
	    get
		{
		    return (int)Module.ChilkatHttp_maxResponseSize_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_maxResponseSize_Set(m_impl,(UInt32)value);


		}
	}

	unsafe public bool MimicIE
	{
	    get
		{
		    return Module.ChilkatHttp_mimicIE_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_mimicIE_Set(m_impl,value);


		}
	}

	unsafe public bool MimicFireFox
	{
	    get
		{
		    return Module.ChilkatHttp_mimicFireFox_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_mimicFireFox_Set(m_impl,value);


		}
	}

	unsafe public bool AutoAddHostHeader
	{
	    get
		{
		    return Module.ChilkatHttp_autoAddHostHeader_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_autoAddHostHeader_Set(m_impl,value);


		}
	}

	unsafe public int ConnectTimeout
	{
	    get
		{
		    return Module.ChilkatHttp_connectTimeout_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_connectTimeout_Set(m_impl,value);


		}
	}

	unsafe public int ReadTimeout
	{
	    get
		{
		    return Module.ChilkatHttp_readTimeout_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_readTimeout_Set(m_impl,value);


		}
	}

	/// <summary>
	/// Read-only status taken from the native object.
	/// </summary>
	unsafe public bool WasRedirected
	{
	    get
		{
		    return Module.ChilkatHttp_wasRedirected_Get(m_impl);
		}
	}

	/// <summary>
	/// Reached through the getFollowRedirects/setFollowRedirects native pair rather than the
	/// _Get/_Set naming used by most properties.
	/// </summary>
	unsafe public bool FollowRedirects
	{
	    get
		{
		    return Module.ChilkatHttp_getFollowRedirects(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_setFollowRedirects(m_impl,value);


		}
	}

	unsafe public int NumCacheLevels
	{
	    get
		{
		    return Module.ChilkatHttp_numCacheLevels_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_numCacheLevels_Set(m_impl,value);


		}
	}

	/// <summary>
	/// Read-only count from the native object; it cannot be changed through this wrapper.
	/// </summary>
	unsafe public int NumCacheRoots
	{
	    get
		{
		    return Module.ChilkatHttp_numCacheRoots_Get(m_impl);
		}
	}

	unsafe public bool UpdateCache
	{
	    get
		{
		    return Module.ChilkatHttp_updateCache_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_updateCache_Set(m_impl,value);


		}
	}

	unsafe public bool FetchFromCache
	{
	    get
		{
		    return Module.ChilkatHttp_fetchFromCache_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_fetchFromCache_Set(m_impl,value);


		}
	}

	unsafe public bool IgnoreNoCache
	{
	    get
		{
		    return Module.ChilkatHttp_ignoreNoCache_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_ignoreNoCache_Set(m_impl,value);


		}
	}

	unsafe public bool IgnoreMustRevalidate
	{
	    get
		{
		    return Module.ChilkatHttp_ignoreMustRevalidate_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_ignoreMustRevalidate_Set(m_impl,value);


		}
	}

	unsafe public int DefaultFreshPeriod
	{
	    get
		{
		    return Module.ChilkatHttp_defaultFreshPeriod_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_defaultFreshPeriod_Set(m_impl,value);


		}
	}

	unsafe public int FreshnessAlgorithm
	{
	    get
		{
		    return Module.ChilkatHttp_freshnessAlgorithm_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_freshnessAlgorithm_Set(m_impl,value);


		}
	}

	unsafe public int LMFactor
	{
	    get
		{
		    return Module.ChilkatHttp_lmFactor_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_lmFactor_Set(m_impl,value);


		}
	}

	unsafe public int MaxFreshPeriod
	{
	    get
		{
		    return Module.ChilkatHttp_maxFreshPeriod_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_maxFreshPeriod_Set(m_impl,value);


		}
	}

	unsafe public int MinFreshPeriod
	{
	    get
		{
		    return Module.ChilkatHttp_minFreshPeriod_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_minFreshPeriod_Set(m_impl,value);


		}
	}

	/// <summary>
	/// Read-only view of m_enableEvents. It is not forwarded to the native object, and no raise
	/// method in this class checks it before invoking handlers.
	/// </summary>
	public bool EnableEvents
	{
	    get {return m_enableEvents; }
	}

	unsafe public int SendBufferSize
	{
	    get
		{
		    return Module.ChilkatHttp_sendBufferSize_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_sendBufferSize_Set(m_impl,value);


		}
	}

	unsafe public bool NegotiateAuth
	{
	    get
		{
		    return Module.ChilkatHttp_negotiateAuth_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_negotiateAuth_Set(m_impl,value);


		}
	}

	unsafe public int SocksVersion
	{
	    get
		{
		    return Module.ChilkatHttp_socksVersion_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_socksVersion_Set(m_impl,value);


		}
	}

	unsafe public int SocksPort
	{
	    get
		{
		    return Module.ChilkatHttp_socksPort_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_socksPort_Set(m_impl,value);


		}
	}

	unsafe public bool ProxyPartialUrl
	{
	    get
		{
		    return Module.ChilkatHttp_proxyPartialUrl_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_proxyPartialUrl_Set(m_impl,value);


		}
	}

	unsafe public bool DigestAuth
	{
	    get
		{
		    return Module.ChilkatHttp_digestAuth_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_digestAuth_Set(m_impl,value);


		}
	}

	unsafe public bool VerboseLogging
	{
	    get
		{
		    return Module.ChilkatHttp_getVerboseLogging(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_setVerboseLogging(m_impl,value);


		}
	}

	
	/// <summary>
	/// Clears the cookies the native object holds in memory.
	/// </summary>
	unsafe public void ClearInMemoryCookies()
	{
	    Module.ChilkatHttp_ClearInMemoryCookies(m_impl);
	}


	/// <summary>
	/// Background-task members build their ClsBgTask pointer as m_impl plus 296 bytes instead of
	/// keeping a separate field. They therefore address memory inside the same native block and
	/// share its lifetime, so they are meaningful only while m_impl is live, that is, before
	/// Dispose.
	/// </summary>
	unsafe public int BgResultInt
	{
	    get
		{
		    return Module.ChilkatBgTask_getResultInt( (ClsBgTask*)((IntPtr)m_impl + 296));
		}
	}

	/// <summary>
	/// Each read queries the native task again, so successive reads can differ while a task runs.
	/// </summary>
	unsafe public bool BgTaskFinished
	{
	    get
		{
		    return Module.ChilkatBgTask_getFinished( (ClsBgTask*)((IntPtr)m_impl + 296));
		}
	}

	unsafe public bool BgTaskRunning
	{
	    get
		{
		    return Module.ChilkatBgTask_getRunning( (ClsBgTask*)((IntPtr)m_impl + 296));
		}
	}

	unsafe public bool BgTaskSuccess
	{
	    get
		{
		    return Module.ChilkatBgTask_getSuccess( (ClsBgTask*)((IntPtr)m_impl + 296));
		}
	}

	unsafe public int EventLogCount
	{
	    get
		{
		    return Module.ChilkatBgTask_getEventLogCount( (ClsBgTask*)((IntPtr)m_impl + 296));
		}
	}

	/// <summary>
	/// The getter and setter both go to the native task at the same computed offset.
	/// </summary>
	unsafe public bool KeepEventLog
	{
	    get
		{
		    return Module.ChilkatBgTask_getKeepEventLog( (ClsBgTask*)((IntPtr)m_impl + 296));

		}
	    set
		{
		    Module.ChilkatBgTask_setKeepEventLog( (ClsBgTask*)((IntPtr)m_impl + 296),value);


		}
	}

	unsafe public bool UseBgThread
	{
	    get
		{
		    return Module.ChilkatBgTask_getUseBgThread( (ClsBgTask*)((IntPtr)m_impl + 296));

		}
	    set
		{
		    Module.ChilkatBgTask_setUseBgThread( (ClsBgTask*)((IntPtr)m_impl + 296),value);


		}
	}

	/// <summary>
	/// Returns null when the native task yields no response. Otherwise every call wraps the pointer
	/// in a new HttpResponse, so repeated calls give distinct managed objects.
	/// </summary>
	unsafe public HttpResponse BgResponseObject()
	{
	    ClsHttpResponse *retval = Module.ChilkatBgTask_responseObject( (ClsBgTask*)((IntPtr)m_impl + 296));
	    if (retval == null) { return null; }
	    else { return new HttpResponse((void *)retval); }
	}

	/// <summary>
	/// Forwards the abort request to the native task at the computed offset.
	/// </summary>
	unsafe public void BgTaskAbort()
	{
	    Module.ChilkatBgTask_abort( (ClsBgTask*)((IntPtr)m_impl + 296));
	}

	unsafe public void ClearBgEventLog()
	{
	    Module.ChilkatBgTask_clearBgEventLog( (ClsBgTask*)((IntPtr)m_impl + 296));
	}

	/// <summary>
	/// Sleeps through the native object rather than Thread.Sleep, passing millisec unchanged.
	/// </summary>
	unsafe public void SleepMs(int millisec)
	{
	    Module.ChilkatHttp_SleepMs(m_impl,millisec);
	}

	unsafe public bool AllowGzip
	{
	    get
		{
		    return Module.ChilkatHttp_allowGzip_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttp_allowGzip_Set(m_impl,value);


		}
	}

	/// <summary>
	/// Percent value read from the native task on every access.
	/// </summary>
	unsafe public int BgPercentDone
	{
	    get
		{
		    return Module.ChilkatBgTask_getBgPercentDone( (ClsBgTask*)((IntPtr)m_impl + 296));
		}
	}

/// <summary>
/// Every event below follows one pattern. A public delegate type is nested in Http (so outside code
/// names it Http.PercentDoneEventHandler), backed by a private field. The add/remove accessors
/// combine or remove handlers under the instance lock, since Synchronized on an instance member
/// locks the object itself. Removing the last handler leaves the field null, which is why each
/// raise method checks for null.
/// </summary>
public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args);

		private PercentDoneEventHandler _OnPercentDone;
		public event PercentDoneEventHandler OnPercentDone
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnPercentDone = (PercentDoneEventHandler) System.Delegate.Combine(_OnPercentDone, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnPercentDone = (PercentDoneEventHandler) System.Delegate.Remove(_OnPercentDone, value);}
		}

	    /// <summary>
	    /// Handlers run while the instance lock is held. A handler that waits on another thread
	    /// adding or removing a handler on this object therefore blocks until the raise returns.
	    /// The null check and the call see the same field value, because add and remove cannot run
	    /// in between.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnPercentDone(object sender, PercentDoneEventArgs e)
		{
			if (_OnPercentDone != null)
				_OnPercentDone(sender, e);
		}

public delegate void ProgressInfoEventHandler(object sender, ProgressInfoEventArgs args);

		private ProgressInfoEventHandler _OnProgressInfo;
		public event ProgressInfoEventHandler OnProgressInfo
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnProgressInfo = (ProgressInfoEventHandler) System.Delegate.Combine(_OnProgressInfo, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnProgressInfo = (ProgressInfoEventHandler) System.Delegate.Remove(_OnProgressInfo, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnProgressInfo(object sender, ProgressInfoEventArgs e)
		{
			if (_OnProgressInfo != null)
				_OnProgressInfo(sender, e);
		}

/// <summary>
/// AbortCheckEventArgs is passed to handlers by reference, so values a handler writes into it are
/// visible to the caller of FireAbortCheck after it returns.
/// </summary>
public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

		private AbortCheckEventHandler _OnAbortCheck;
		public event AbortCheckEventHandler OnAbortCheck
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnAbortCheck = (AbortCheckEventHandler) System.Delegate.Combine(_OnAbortCheck, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnAbortCheck = (AbortCheckEventHandler) System.Delegate.Remove(_OnAbortCheck, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs e)
		{
			if (_OnAbortCheck != null)
				_OnAbortCheck(sender, e);
		}

/// <summary>
/// The delegate is named for the event, while its argument type is DataRateEventArgs; the add,
/// remove and raise pattern is identical.
/// </summary>
public delegate void ReceiveRateEventHandler(object sender, DataRateEventArgs args);

		private ReceiveRateEventHandler _OnReceiveRate;
		public event ReceiveRateEventHandler OnReceiveRate
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnReceiveRate = (ReceiveRateEventHandler) System.Delegate.Combine(_OnReceiveRate, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnReceiveRate = (ReceiveRateEventHandler) System.Delegate.Remove(_OnReceiveRate, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnReceiveRate(object sender, DataRateEventArgs e)
		{
			if (_OnReceiveRate != null)
				_OnReceiveRate(sender, e);
		}

/// <summary>
/// Chunked, BeginReceive and BeginSend carry plain System.EventArgs, so their handlers get no data
/// beyond the sender.
/// </summary>
public delegate void HttpChunkedEventHandler(object sender, System.EventArgs args);

		private HttpChunkedEventHandler _OnHttpChunked;
		public event HttpChunkedEventHandler OnHttpChunked
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnHttpChunked = (HttpChunkedEventHandler) System.Delegate.Combine(_OnHttpChunked, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnHttpChunked = (HttpChunkedEventHandler) System.Delegate.Remove(_OnHttpChunked, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnHttpChunked(object sender, System.EventArgs e)
		{
			if (_OnHttpChunked != null)
				_OnHttpChunked(sender, e);
		}

/// <summary>
/// Redirect handlers receive an HttpRedirectEventArgs; combining and raising work as for the events
/// above.
/// </summary>
public delegate void HttpRedirectEventHandler(object sender, HttpRedirectEventArgs args);

		private HttpRedirectEventHandler _OnHttpRedirect;
		public event HttpRedirectEventHandler OnHttpRedirect
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnHttpRedirect = (HttpRedirectEventHandler) System.Delegate.Combine(_OnHttpRedirect, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnHttpRedirect = (HttpRedirectEventHandler) System.Delegate.Remove(_OnHttpRedirect, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnHttpRedirect(object sender, HttpRedirectEventArgs e)
		{
			if (_OnHttpRedirect != null)
				_OnHttpRedirect(sender, e);
		}

public delegate void HttpBeginReceiveEventHandler(object sender, System.EventArgs args);

		private HttpBeginReceiveEventHandler _OnHttpBeginReceive;
		public event HttpBeginReceiveEventHandler OnHttpBeginReceive
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnHttpBeginReceive = (HttpBeginReceiveEventHandler) System.Delegate.Combine(_OnHttpBeginReceive, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnHttpBeginReceive = (HttpBeginReceiveEventHandler) System.Delegate.Remove(_OnHttpBeginReceive, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnHttpBeginReceive(object sender, System.EventArgs e)
		{
			if (_OnHttpBeginReceive != null)
				_OnHttpBeginReceive(sender, e);
		}

public delegate void HttpBeginSendEventHandler(object sender, System.EventArgs args);

		private HttpBeginSendEventHandler _OnHttpBeginSend;
		public event HttpBeginSendEventHandler OnHttpBeginSend
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnHttpBeginSend = (HttpBeginSendEventHandler) System.Delegate.Combine(_OnHttpBeginSend, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnHttpBeginSend = (HttpBeginSendEventHandler) System.Delegate.Remove(_OnHttpBeginSend, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnHttpBeginSend(object sender, System.EventArgs e)
		{
			if (_OnHttpBeginSend != null)
				_OnHttpBeginSend(sender, e);
		}

/// <summary>
/// The end-of-receive and end-of-send events both use StatusEventArgs.
/// </summary>
public delegate void HttpEndReceiveEventHandler(object sender, StatusEventArgs args);

		private HttpEndReceiveEventHandler _OnHttpEndReceive;
		public event HttpEndReceiveEventHandler OnHttpEndReceive
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnHttpEndReceive = (HttpEndReceiveEventHandler) System.Delegate.Combine(_OnHttpEndReceive, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnHttpEndReceive = (HttpEndReceiveEventHandler) System.Delegate.Remove(_OnHttpEndReceive, value);}
		}

	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnHttpEndReceive(object sender, StatusEventArgs e)
		{
			if (_OnHttpEndReceive != null)
				_OnHttpEndReceive(sender, e);
		}

public delegate void HttpEndSendEventHandler(object sender, StatusEventArgs args);

		private HttpEndSendEventHandler _OnHttpEndSend;
		public event HttpEndSendEventHandler OnHttpEndSend
		{
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {_OnHttpEndSend = (HttpEndSendEventHandler) System.Delegate.Combine(_OnHttpEndSend, value);}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {_OnHttpEndSend = (HttpEndSendEventHandler) System.Delegate.Remove(_OnHttpEndSend, value);}
		}

	    /// <summary>
	    /// Last raise method; like the others, it does nothing when no handler is attached.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnHttpEndSend(object sender, StatusEventArgs e)
		{
			if (_OnHttpEndSend != null)
				_OnHttpEndSend(sender, e);
		}
	}
}
