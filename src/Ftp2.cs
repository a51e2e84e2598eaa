/*
 * Wraps a native FTP client object, reached through the m_impl pointer, in a disposable managed
 * class whose properties and methods mostly forward straight to ChilkatNative calls. A static
 * Hashtable guarded by a static lock maps integer codes to Ftp2 instances. LookupFtp reads that
 * table, and Dispose removes the instance's entry while freeing the native object. Public Fire
 * methods forward to protected raise methods that invoke the matching events, and two of them are
 * gated by m_enableEvents. A per-instance lock serializes a subset of the native calls, while most
 * property accessors call the native side without locking.
 */
using System;
using System.Threading;

namespace Chilkat {
  /// <summary>
  /// The constructor allocates the native object, and Dispose is the only member here that releases
  /// it, so every instance must be disposed to free that native memory.
  /// </summary>
  public class Ftp2 : IDisposable  {
    // Event handler delegates
    public delegate void UploadRateEventHandler(object sender, DataRateEventArgs args);
    public delegate void DownloadRateEventHandler(object sender, DataRateEventArgs args);
    public delegate void FtpPercentDoneEventHandler(object sender, FtpPercentDoneEventArgs args);
    public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
    public delegate void DataPortEventHandler(object sender, DataPortEventArgs args);
    /// <summary>
    /// The eight tree delegates from here down all share FtpTreeEventArgs, so one handler method
    /// with that signature can serve any of them; each delegate type backs exactly one event
    /// declared below.
    /// </summary>
    public delegate void BeginDownloadFileEventHandler(object sender, FtpTreeEventArgs args);
    public delegate void EndDownloadFileEventHandler(object sender, FtpTreeEventArgs args);
    public delegate void VerifyDownloadDirEventHandler(object sender, FtpTreeEventArgs args);
    public delegate void BeginUploadFileEventHandler(object sender, FtpTreeEventArgs args);
    public delegate void EndUploadFileEventHandler(object sender, FtpTreeEventArgs args);
    public delegate void VerifyUploadDirEventHandler(object sender, FtpTreeEventArgs args);
    public delegate void VerifyDeleteFileEventHandler(object sender, FtpTreeEventArgs args);
    public delegate void VerifyDeleteDirEventHandler(object sender, FtpTreeEventArgs args);

    /// <summary>
    /// Registry shared by all instances and keyed by an integer code; in this class it is read in
    /// LookupFtp and written in Dispose, both while holding m_lockObject.
    /// </summary>
    private static System.Collections.Hashtable m_ftpObjects;
    /// <summary>
    /// One lock object for the whole type, so holding it in one instance blocks LookupFtp, Dispose
    /// and FireFtpPercentDone on every other instance.
    /// </summary>
    private static Object m_lockObject;
    /// <summary>
    /// Key under which Dispose removes this instance from the registry and which GetMyHashCode
    /// returns.
    /// </summary>
    private int m_myHashCode;
    /// <summary>
    /// Starts false as a bool field default; when false, FireFtpPercentDone and FireAbortCheck
    /// return before any handler runs.
    /// </summary>
    private bool m_enableEvents;
    /// <summary>
    /// Per-instance lock, so callers on different Ftp2 objects never contend for it, unlike
    /// m_lockObject.
    /// </summary>
    private Object m_lockImpl;
    /// <summary>
    /// Pointer to the native object that every accessor passes to ChilkatNative; Dispose sets it
    /// back to null after freeing it.
    /// </summary>
    unsafe private Chilkat.ClsFtp2 *m_impl;
    /// <summary>
    /// Each instance gets its own native object at construction, so settings changed through
    /// properties affect only that instance.
    /// </summary>
    public unsafe Ftp2() {
    	m_impl = Chilkat.ChilkatNative.ClsFtp2_create();
    	m_lockImpl = new object();
    }

    /// <summary>
    /// The runtime runs this once before the type's first use, so the table and lock exist before
    /// any instance or LookupFtp touches them.
    /// </summary>
    static Ftp2()
      {
      m_ftpObjects = new System.Collections.Hashtable();
      m_lockObject = new Object();
      }

    
    public int GetMyHashCode()
      {
      return m_myHashCode;
      }

    /// <summary>
    /// Hashtable's indexer returns null for a missing key, so an unknown code yields null here
    /// rather than an exception, and the cast of null succeeds.
    /// </summary>
    public static Chilkat.Ftp2 LookupFtp(int hashCode)
      {
      Chilkat.Ftp2 retObj;

      // Get the Ftp2 object.
      Monitor.Enter(m_lockObject);
      retObj = (Chilkat.Ftp2)m_ftpObjects[hashCode];
      Monitor.Exit(m_lockObject);
      return retObj;
      }
    
    /// <summary>
    /// Unlike FireFtpPercentDone and FireAbortCheck, this and the other remaining Fire methods
    /// ignore m_enableEvents and take no lock.
    /// </summary>
    public void FireUploadRate(object sender, DataRateEventArgs args)
      {
      raise_OnUploadRate(sender,args);
      }

    public void FireDownloadRate(object sender, DataRateEventArgs args)
      {
      raise_OnDownloadRate(sender,args);
      }

    /// <summary>
    /// Handlers run while the static lock is held, so a slow handler delays LookupFtp and Dispose
    /// on all instances from other threads; the finally releases the lock even when a handler
    /// throws.
    /// </summary>
    public void FireFtpPercentDone(object sender, FtpPercentDoneEventArgs args)
      {
      if (!m_enableEvents)
        {
        return;
        }

      Monitor.Enter(m_lockObject);
      try
        {
        raise_OnFtpPercentDone(sender,args);
        }
      finally
        {
        Monitor.Exit(m_lockObject);
        }
      }

    /// <summary>
    /// Gated by m_enableEvents like FireFtpPercentDone, but handlers run without any lock.
    /// </summary>
    public void FireAbortCheck(object sender, AbortCheckEventArgs args)
      {
      if (!m_enableEvents)
        {
        return;
        }

      raise_OnAbortCheck(sender,args);
      }

    public void FireDataPort(object sender, DataPortEventArgs args)
      {
      raise_OnDataPort(sender,args);
      }

    public void FireBeginDownloadFile(object sender, FtpTreeEventArgs args)
      {
      raise_OnBeginDownloadFile(sender,args);
      }

    public void FireEndDownloadFile(object sender, FtpTreeEventArgs args)
      {
      raise_OnEndDownloadFile(sender,args);
      }

    public void FireVerifyDownloadDir(object sender, FtpTreeEventArgs args)
      {
      raise_OnVerifyDownloadDir(sender,args);
      }

    public void FireBeginUploadFile(object sender, FtpTreeEventArgs args)
      {
      raise_OnBeginUploadFile(sender,args);
      }

    public void FireEndUploadFile(object sender, FtpTreeEventArgs args)
      {
      raise_OnEndUploadFile(sender,args);
      }

    public void FireVerifyUploadDir(object sender, FtpTreeEventArgs args)
      {
      raise_OnVerifyUploadDir(sender,args);
      }

    public void FireVerifyDeleteFile(object sender, FtpTreeEventArgs args)
      {
      raise_OnVerifyDeleteFile(sender,args);
      }

    public void FireVerifyDeleteDir(object sender, FtpTreeEventArgs args)
      {
      raise_OnVerifyDeleteDir(sender,args);
      }

    /// <summary>
    /// Runs under the static lock so freeing the native object and removing the registry entry
    /// happen together. The null check means a second call skips the native dispose, and
    /// Hashtable.Remove on an absent key does nothing.
    /// </summary>
    unsafe public virtual void Dispose()
      {
      Monitor.Enter(m_lockObject);
      if (m_impl != null) {
        Chilkat.ChilkatNative.ClsFtp2_dispose(m_impl);
        m_impl = null;
        }

      m_ftpObjects.Remove(m_myHashCode);
      Monitor.Exit(m_lockObject);
      }

    /// <summary>
    /// Takes the instance lock around the native call, as do ClearDirCache, AsyncAbort,
    /// DetermineProxyMethod and the certificate members.
    /// </summary>
    unsafe public void ClearSessionLog()
      {
      Monitor.Enter(m_lockImpl);
      Chilkat.ChilkatNative.ClsFtp2_ClearSessionLog(m_impl);
      Monitor.Exit(m_lockImpl);
      }

    /// <summary>
    /// This accessor and most of the properties that follow call the native side directly without
    /// m_lockImpl.
    /// </summary>
    unsafe public bool KeepSessionLog
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_KeepSessionLog(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_KeepSessionLog(m_impl,value); }
      }

    unsafe public void ClearDirCache()
      {
      Monitor.Enter(m_lockImpl);
      Chilkat.ChilkatNative.ClsFtp2_ClearDirCache(m_impl);
      Monitor.Exit(m_lockImpl);
      }

    unsafe public bool PassiveUseHostAddr
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_PassiveUseHostAddr(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_PassiveUseHostAddr(m_impl,value); }
      }

    unsafe public bool Ssl
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_Ssl(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_Ssl(m_impl,value); }
      }

    unsafe public bool AuthTls
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AuthTls(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AuthTls(m_impl,value); }
      }

    unsafe public bool RestartNext
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_RestartNext(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_RestartNext(m_impl,value); }
      }

    unsafe public bool AutoFeat
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AutoFeat(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AutoFeat(m_impl,value); }
      }

    unsafe public bool AutoXcrc
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AutoXcrc(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AutoXcrc(m_impl,value); }
      }

    unsafe public bool AutoSyst
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AutoSyst(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AutoSyst(m_impl,value); }
      }

    unsafe public int Port
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_Port(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_Port(m_impl,value); }
      }

    unsafe public int ProxyPort
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ProxyPort(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ProxyPort(m_impl,value); }
      }

    /// <summary>
    /// These setters pass values to the native side without checks, so this class enforces no
    /// ordering between the start and the end of the range.
    /// </summary>
    unsafe public int ActivePortRangeStart
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ActivePortRangeStart(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ActivePortRangeStart(m_impl,value); }
      }

    unsafe public int ActivePortRangeEnd
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ActivePortRangeEnd(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ActivePortRangeEnd(m_impl,value); }
      }

    unsafe public uint AllocateSize
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AllocateSize(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AllocateSize(m_impl,value); }
      }

    unsafe public bool Passive
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_Passive(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_Passive(m_impl,value); }
      }

    unsafe public bool SkipFinalReply
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_SkipFinalReply(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_SkipFinalReply(m_impl,value); }
      }

    /// <summary>
    /// LoginVerified, ConnectVerified and HasModeZ have getters only, so callers can read these
    /// states but not set them.
    /// </summary>
    unsafe public bool LoginVerified
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_LoginVerified(m_impl); }
      }

    unsafe public bool ConnectVerified
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ConnectVerified(m_impl); }
      }

    unsafe public bool HasModeZ
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_HasModeZ(m_impl); }
      }

    /// <summary>
    /// Always passes 0 as the second native argument and returns the native call's result
    /// unchanged.
    /// </summary>
    unsafe public bool SetModeZ()
      {
      return Chilkat.ChilkatNative.ClsFtp2_SetModeZ(m_impl,0);
      }

    /// <summary>
    /// A long can count past 4,294,967,295 bytes, the largest value the uint AsyncBytesReceived and
    /// AsyncBytesSent accessors below can return.
    /// </summary>
    unsafe public long AsyncBytesReceived64
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AsyncBytesReceived64(m_impl); }
      }

    unsafe public long AsyncBytesSent64
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AsyncBytesSent64(m_impl); }
      }

    unsafe public long ProgressMonSize64
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ProgressMonSize64(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ProgressMonSize64(m_impl,value); }
      }

    unsafe public int BandwidthThrottleUp
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_BandwidthThrottleUp(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_BandwidthThrottleUp(m_impl,value); }
      }

    unsafe public int BandwidthThrottleDown
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_BandwidthThrottleDown(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_BandwidthThrottleDown(m_impl,value); }
      }

    /// <summary>
    /// int counterpart of ProgressMonSize64 above, limited to 2,147,483,647.
    /// </summary>
    unsafe public int ProgressMonSize
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ProgressMonSize(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ProgressMonSize(m_impl,value); }
      }

    /// <summary>
    /// Reads four bytes directly from native memory at 1880 bytes past the object's address, with
    /// no native accessor and no lock; the Int64 cast keeps the full pointer width for the
    /// addition.
    /// </summary>
    unsafe public int ConnectFailReason
      {
      get { return *(int *)((Int64)m_impl + 1880); }
      }

    unsafe public int CrlfMode
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_CrlfMode(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_CrlfMode(m_impl,value); }
      }

    unsafe public int ReadTimeout
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ReadTimeout(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ReadTimeout(m_impl,value); }
      }

    unsafe public int ConnectTimeout
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ConnectTimeout(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ConnectTimeout(m_impl,value); }
      }

    unsafe public int HeartbeatMs
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_HeartbeatMs(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_HeartbeatMs(m_impl,value); }
      }

    unsafe public int IdleTimeoutMs
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_IdleTimeoutMs(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_IdleTimeoutMs(m_impl,value); }
      }

    unsafe public int DownloadRate
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_DownloadRate(m_impl); }
      }

    unsafe public int UploadRate
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_UploadRate(m_impl); }
      }

    unsafe public int ProxyMethod
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_ProxyMethod(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_ProxyMethod(m_impl,value); }
      }

    /// <summary>
    /// The result is copied to a local before Monitor.Exit, so the lock is released before
    /// returning.
    /// </summary>
    unsafe public bool SslServerCertVerified
      {
      get { 
        Monitor.Enter(m_lockImpl); bool retval = Chilkat.ChilkatNative.ClsFtp2_get_SslServerCertVerified(m_impl); Monitor.Exit(m_lockImpl);
        return retval;
      }
      }

    /// <summary>
    /// A null native pointer is returned as null; otherwise the pointer is wrapped in a new Cert on
    /// each call, so two calls give two distinct managed objects.
    /// </summary>
    unsafe public Chilkat.Cert GetSslServerCert()
      {
      Monitor.Enter(m_lockImpl); Chilkat.ClsCert *retObj = Chilkat.ChilkatNative.ClsFtp2_GetSslServerCert(m_impl); Monitor.Exit(m_lockImpl);

      if (retObj == null) {
        return null;
        }
      
      return new Chilkat.Cert((void *)retObj);
      }

    /// <summary>
    /// Both the getter and the setter take the instance lock, unlike neighbouring flags such as
    /// AuthSsl.
    /// </summary>
    unsafe public bool RequireSslCertVerify
      {
      get { 
        Monitor.Enter(m_lockImpl); bool retval = Chilkat.ChilkatNative.ClsFtp2_get_RequireSslCertVerify(m_impl); Monitor.Exit(m_lockImpl);
        return retval;
      }
      set { Monitor.Enter(m_lockImpl); Chilkat.ChilkatNative.ClsFtp2_put_RequireSslCertVerify(m_impl,value); Monitor.Exit(m_lockImpl); }
      }

    unsafe public bool AuthSsl
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AuthSsl(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AuthSsl(m_impl,value); }
      }

    /// <summary>
    /// Returns the native integer result under the instance lock; this method does not itself
    /// assign the ProxyMethod property.
    /// </summary>
    unsafe public int DetermineProxyMethod()
      {
      Monitor.Enter(m_lockImpl); int retval = Chilkat.ChilkatNative.ClsFtp2_DetermineProxyMethod(m_impl); Monitor.Exit(m_lockImpl);
      return retval;
      }


    /// <summary>
    /// Takes m_lockImpl, so it waits if another thread is inside a locked native call on this same
    /// instance.
    /// </summary>
    unsafe public void AsyncAbort()
      {
      Monitor.Enter(m_lockImpl); Chilkat.ChilkatNative.ClsFtp2_AsyncAbort(m_impl); Monitor.Exit(m_lockImpl);
      }

    /// <summary>
    /// Calls the native sleep without the instance lock, so other threads can enter locked members
    /// during the wait.
    /// </summary>
    unsafe public void SleepMs(int millisec)
      {
      Chilkat.ChilkatNative.ClsFtp2_SleepMs(m_impl,millisec);
      }

    unsafe public bool PartialTransfer
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_PartialTransfer(m_impl); }
      }


    /// <summary>
    /// AsyncFinished, AsyncSuccess and the byte counters below are getters only and read native
    /// state on each access.
    /// </summary>
    unsafe public bool AsyncFinished
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AsyncFinished(m_impl); }
      }

    unsafe public bool AsyncSuccess
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AsyncSuccess(m_impl); }
      }

    unsafe public uint AsyncBytesReceived
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AsyncBytesReceived(m_impl); }
      }

    unsafe public uint AsyncBytesSent
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AsyncBytesSent(m_impl); }
      }

    /// <summary>
    /// Read-only, so m_enableEvents cannot be changed through this property.
    /// </summary>
    public bool EnableEvents
      {
      get { return m_enableEvents; }
      }

    unsafe public int SendBufferSize
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_SendBufferSize(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_SendBufferSize(m_impl,value); }
      }

    unsafe public bool UseEpsv
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_UseEpsv(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_UseEpsv(m_impl,value); }
      }

    /// <summary>
    /// Treats the address 264 bytes past m_impl as a socks-client object and passes it to the socks
    /// accessors; SocksPort uses the same address, so both properties act on that one embedded
    /// object.
    /// </summary>
    unsafe public int SocksVersion
      {
      get { return Chilkat.ChilkatNative.ClsSocksClient_get_SocksVersion((Chilkat.ClsSocksClient *)((Int64)m_impl + 264)); }
      set { Chilkat.ChilkatNative.ClsSocksClient_put_SocksVersion((Chilkat.ClsSocksClient *)((Int64)m_impl + 264),value); }
      }

    unsafe public int SocksPort
      {
      get { return Chilkat.ChilkatNative.ClsSocksClient_get_SocksPort((Chilkat.ClsSocksClient *)((Int64)m_impl + 264)); }
      set { Chilkat.ChilkatNative.ClsSocksClient_put_SocksPort((Chilkat.ClsSocksClient *)((Int64)m_impl + 264),value); }
      }

    unsafe public bool VerboseLogging
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_VerboseLogging(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_VerboseLogging(m_impl,value); }
      }

    unsafe public bool AutoGetSizeForProgress
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AutoGetSizeForProgress(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AutoGetSizeForProgress(m_impl,value); }
      }

    unsafe public bool AutoFix
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_AutoFix(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_AutoFix(m_impl,value); }
      }

    unsafe public bool PreferNlst
      {
      get { return Chilkat.ChilkatNative.ClsFtp2_get_PreferNlst(m_impl); }
      set { Chilkat.ChilkatNative.ClsFtp2_put_PreferNlst(m_impl,value); }
      }


    // Events
    public event UploadRateEventHandler OnUploadRate;

    /// <summary>
    /// The null check is required because invoking an event with no subscribers would throw
    /// NullReferenceException. Handlers run in subscription order, and one that throws stops the
    /// later ones and propagates to the Fire caller.
    /// </summary>
    protected void 
    raise_OnUploadRate(object sender, DataRateEventArgs args)
      {
      if (OnUploadRate != null)
        OnUploadRate(sender, args);
      }
    public event DownloadRateEventHandler OnDownloadRate;

    protected void 
    raise_OnDownloadRate(object sender, DataRateEventArgs args)
      {
      if (OnDownloadRate != null)
        OnDownloadRate(sender, args);
      }
    public event FtpPercentDoneEventHandler OnFtpPercentDone;

    /// <summary>
    /// When reached through FireFtpPercentDone, this runs inside the static lock that method holds.
    /// </summary>
    protected void 
    raise_OnFtpPercentDone(object sender, FtpPercentDoneEventArgs args)
      {
      if (OnFtpPercentDone != null)
        OnFtpPercentDone(sender, args);
      }
    public event AbortCheckEventHandler OnAbortCheck;

    protected void 
    raise_OnAbortCheck(object sender, AbortCheckEventArgs args)
      {
      if (OnAbortCheck != null)
        OnAbortCheck(sender, args);
      }
    public event DataPortEventHandler OnDataPort;

    protected void 
    raise_OnDataPort(object sender, DataPortEventArgs args)
      {
      if (OnDataPort != null)
        OnDataPort(sender, args);
      }
    public event BeginDownloadFileEventHandler OnBeginDownloadFile;

    protected void 
    raise_OnBeginDownloadFile(object sender, FtpTreeEventArgs args)
      {
      if (OnBeginDownloadFile != null)
        OnBeginDownloadFile(sender, args);
      }
    public event EndDownloadFileEventHandler OnEndDownloadFile;

    protected void 
    raise_OnEndDownloadFile(object sender, FtpTreeEventArgs args)
      {
      if (OnEndDownloadFile != null)
        OnEndDownloadFile(sender, args);
      }
    public event VerifyDownloadDirEventHandler OnVerifyDownloadDir;

    protected void 
    raise_OnVerifyDownloadDir(object sender, FtpTreeEventArgs args)
      {
      if (OnVerifyDownloadDir != null)
        OnVerifyDownloadDir(sender, args);
      }
    public event BeginUploadFileEventHandler OnBeginUploadFile;

    protected void 
    raise_OnBeginUploadFile(object sender, FtpTreeEventArgs args)
      {
      if (OnBeginUploadFile != null)
        OnBeginUploadFile(sender, args);
      }
    public event EndUploadFileEventHandler OnEndUploadFile;

    protected void 
    raise_OnEndUploadFile(object sender, FtpTreeEventArgs args)
      {
      if (OnEndUploadFile != null)
        OnEndUploadFile(sender, args);
      }
    public event VerifyUploadDirEventHandler OnVerifyUploadDir;

    protected void 
    raise_OnVerifyUploadDir(object sender, FtpTreeEventArgs args)
      {
      if (OnVerifyUploadDir != null)
        OnVerifyUploadDir(sender, args);
      }
    public event VerifyDeleteFileEventHandler OnVerifyDeleteFile;

    protected void 
    raise_OnVerifyDeleteFile(object sender, FtpTreeEventArgs args)
      {
      if (OnVerifyDeleteFile != null)
        OnVerifyDeleteFile(sender, args);
      }
    public event VerifyDeleteDirEventHandler OnVerifyDeleteDir;

    /// <summary>
    /// Follows the same null-checked pattern as every other raise method, with no gating or locking
    /// of its own.
    /// </summary>
    protected void 
    raise_OnVerifyDeleteDir(object sender, FtpTreeEventArgs args)
      {
      if (OnVerifyDeleteDir != null)
        OnVerifyDeleteDir(sender, args);
      }
    }
  }
