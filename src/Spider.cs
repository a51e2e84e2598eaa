/*
 * Wraps a native spider object: each property and method passes m_impl to a Module function.
 * Unlike Socket and SocksProxy it has no events and no static lookup table. A per-instance lock,
 * m_lockImpl, serializes RecrawlLast and the three Clear methods against one another, while
 * property accessors, SkipUnspidered, SleepMs and Dispose call native code without taking it.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;

public class Spider : IDisposable
{
    // Our own stuff:
    
    private unsafe ClsSpider *m_impl;

    /// <summary>
    /// Per-instance lock, so two Spider objects never block each other; both constructors create
    /// it, so it is never null.
    /// </summary>
    private object m_lockImpl;


    /// <summary>
    /// Keeps the given pointer as is; Dispose will pass it to ChilkatDelete_HCkSpider.
    /// </summary>
    public unsafe Spider(void *impl) 
    {
        m_impl = (ClsSpider *)impl;

        m_lockImpl = new object();
    }

    public unsafe Spider() {
    	m_impl = Module.ChilkatCreate_HCkSpider();
    	m_lockImpl = new object();
    }

    /// <summary>
    /// Runs without m_lockImpl, so it does not wait for a RecrawlLast or Clear call in progress on
    /// another thread; clearing m_impl stops a second Dispose from deleting again.
    /// </summary>
    public virtual unsafe void Dispose() { 
        if (m_impl != null) {
            Module.ChilkatDelete_HCkSpider(m_impl);
            m_impl = null;
        }
        
        

     }

    public unsafe bool LastFromCache { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSpider_get_LastFromCache(m_impl);
        }
    }
    
    /// <summary>
    /// index goes to native code unchanged, with no range check here.
    /// </summary>
    public unsafe void SkipUnspidered(int index)
    {
        Module.ChilkatSpider_SkipUnspidered(m_impl, index);
    }
    
    public unsafe void SleepMs(int millisec)
    {
        Module.ChilkatSpider_SleepMs(m_impl, millisec);
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool RecrawlLast()
    {
        // The lock is held for the whole native call, and the result is copied into a local so
        // Exit runs before the method returns.
        System.Threading.Monitor.Enter(m_lockImpl);
        
        bool retVal;
        // The second argument is always 0 from this wrapper.
        retVal = Module.ChilkatSpider_RecrawlLast(m_impl, 0);
        System.Threading.Monitor.Exit(m_lockImpl);
        return retVal;
    }
    
    /// <summary>
    /// Same locking pattern as RecrawlLast, so this cannot run at the same moment as another locked
    /// call on the same instance.
    /// </summary>
    public unsafe void ClearOutboundLinks()
    {
        System.Threading.Monitor.Enter(m_lockImpl);
        
        Module.ChilkatSpider_ClearOutboundLinks(m_impl);
        System.Threading.Monitor.Exit(m_lockImpl);
    }
    
    /// <summary>
    /// Locked like ClearOutboundLinks.
    /// </summary>
    public unsafe void ClearFailedUrls()
    {
        System.Threading.Monitor.Enter(m_lockImpl);
        
        Module.ChilkatSpider_ClearFailedUrls(m_impl);
        System.Threading.Monitor.Exit(m_lockImpl);
    }
    
    /// <summary>
    /// Locked like the other Clear methods.
    /// </summary>
    public unsafe void ClearSpideredUrls()
    {
        System.Threading.Monitor.Enter(m_lockImpl);
        
        Module.ChilkatSpider_ClearSpideredUrls(m_impl);
        System.Threading.Monitor.Exit(m_lockImpl);
    }
    public unsafe int WindDownCount { 
        get {
        return Module.ChilkatSpider_get_WindDownCount(m_impl);
        }
        set {
        Module.ChilkatSpider_put_WindDownCount(m_impl, value);
        }
    }
    public unsafe int HeartbeatMs { 
        get {
        return Module.ChilkatSpider_get_HeartbeatMs(m_impl);
        }
        set {
        Module.ChilkatSpider_put_HeartbeatMs(m_impl, value);
        }
    }
    /// <summary>
    /// Count properties are read from the native object on every access, so a value read before a
    /// Clear or RecrawlLast call may differ afterwards.
    /// </summary>
    public unsafe int NumAvoidPatterns { 
        get {
        return Module.ChilkatSpider_get_NumAvoidPatterns(m_impl);
        }
    }
    public unsafe int NumOutboundLinks { 
        get {
        return Module.ChilkatSpider_get_NumOutboundLinks(m_impl);
        }
    }
    public unsafe int NumFailed { 
        get {
        return Module.ChilkatSpider_get_NumFailed(m_impl);
        }
    }
    public unsafe int NumSpidered { 
        get {
        return Module.ChilkatSpider_get_NumSpidered(m_impl);
        }
    }
    public unsafe int NumUnspidered { 
        get {
        return Module.ChilkatSpider_get_NumUnspidered(m_impl);
        }
    }
    public unsafe bool ChopAtQuery { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSpider_get_ChopAtQuery(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSpider_put_ChopAtQuery(m_impl, value);
        }
    }
    public unsafe bool AvoidHttps { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSpider_get_AvoidHttps(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSpider_put_AvoidHttps(m_impl, value);
        }
    }
    /// <summary>
    /// Sizes and timeouts pass through unchanged in both directions; no range checks are done in
    /// this wrapper.
    /// </summary>
    public unsafe int MaxResponseSize { 
        get {
        return Module.ChilkatSpider_get_MaxResponseSize(m_impl);
        }
        set {
        Module.ChilkatSpider_put_MaxResponseSize(m_impl, value);
        }
    }
    public unsafe int MaxUrlLen { 
        get {
        return Module.ChilkatSpider_get_MaxUrlLen(m_impl);
        }
        set {
        Module.ChilkatSpider_put_MaxUrlLen(m_impl, value);
        }
    }
    public unsafe bool UpdateCache { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSpider_get_UpdateCache(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSpider_put_UpdateCache(m_impl, value);
        }
    }
    public unsafe bool FetchFromCache { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSpider_get_FetchFromCache(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSpider_put_FetchFromCache(m_impl, value);
        }
    }
    public unsafe int ConnectTimeout { 
        get {
        return Module.ChilkatSpider_get_ConnectTimeout(m_impl);
        }
        set {
        Module.ChilkatSpider_put_ConnectTimeout(m_impl, value);
        }
    }
    public unsafe int ReadTimeout { 
        get {
        return Module.ChilkatSpider_get_ReadTimeout(m_impl);
        }
        set {
        Module.ChilkatSpider_put_ReadTimeout(m_impl, value);
        }
    }
    public unsafe int ProxyPort { 
        get {
        return Module.ChilkatSpider_get_ProxyPort(m_impl);
        }
        set {
        Module.ChilkatSpider_put_ProxyPort(m_impl, value);
        }
    }
    /// <summary>
    /// Bool properties marshal as a single byte, matching the other wrappers.
    /// </summary>
    public unsafe bool VerboseLogging { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSpider_get_VerboseLogging(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSpider_put_VerboseLogging(m_impl, value);
        }
    }
}
}
