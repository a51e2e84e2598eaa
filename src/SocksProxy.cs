/*
 * Wraps a native SOCKS proxy object the same way Socket wraps its socket: members forward to
 * Module functions with the pointer in m_impl, Dispose deletes that object once and removes the
 * hash code from a static table, and outside code can raise the single AbortCheck event through
 * FireAbortCheck. Its table and lock are separate from Socket's because static fields belong to
 * each class.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

public class SocksProxy : IDisposable
{
    // Private object variables for events + the means to raise the event.
    [method: MethodImpl(MethodImplOptions.Synchronized)] public event AbortCheckEventHandler OnAbortCheck;
    /// <summary>
    /// Locks the instance, as the synchronized accessors of OnAbortCheck do, so subscribers cannot
    /// change between the null test and the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) {
        if (OnAbortCheck != null)
            OnAbortCheck(sender,args);
    }
    public void FireAbortCheck(Object sender, AbortCheckEventArgs args)
      {
        this.raise_OnAbortCheck(sender,args);
      }
      
    // Our own stuff:
    
    // Stores a hash table containing references to SocksProxy objects,
    // keyed by the objects' hashcode, so that LookupObject can
    // return an object given its hash code.
    private static Hashtable m_objects = new Hashtable();
    /// <summary>
    /// Guards m_objects for every SocksProxy instance, in LookupObject and Dispose.
    /// </summary>
    private static Object m_lockObject = new Object();

    // Returns the hashcode assigned to this C# Wrapper
    public int GetMyHashCode() {
        return m_myHashCode; 
    }
    
    // Store the hashcode of the object. This way this object will have the 
    // same hash code throughout its life. 
    private int m_myHashCode;
    
    private bool m_enableEvents;

    private unsafe ClsSocksProxy *m_impl;

    // Returns a managed Chilkat object given the Hashcode
    public static SocksProxy LookupObject(int hashCode){

        SocksProxy retObj;
        
        System.Threading.Monitor.Enter(m_lockObject);
        // Same behavior as Socket.LookupObject: a missing key gives null.
        retObj = (SocksProxy)m_objects[hashCode];
        System.Threading.Monitor.Exit(m_lockObject);
        
        return retObj;
    }


    /// <summary>
    /// Stores the given pointer without registering it; Dispose will delete it.
    /// </summary>
    public unsafe SocksProxy(void *impl) 
    {
        m_impl = (ClsSocksProxy *)impl;
    }

    public unsafe SocksProxy() {
    	m_impl = Module.ChilkatCreate_HCkSocksProxy();
    }

    /// <summary>
    /// The null test and clearing m_impl make a second call skip the native delete.
    /// </summary>
    public virtual unsafe void Dispose() { 
        System.Threading.Monitor.Enter(m_lockObject);
        if (m_impl != null) {
            Module.ChilkatDelete_HCkSocksProxy(m_impl);
            m_impl = null;
        }
        m_objects.Remove(m_myHashCode);
        System.Threading.Monitor.Exit(m_lockObject);
        
        

     }

    /// <summary>
    /// Read-only; this class provides no setter for the version.
    /// </summary>
    public unsafe int SocksVersion { 
        get {
        return Module.ChilkatSocksProxy_get_SocksVersion(m_impl);
        }
    }
    public unsafe bool AuthenticatedSocks5 { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocksProxy_get_AuthenticatedSocks5(m_impl);
        }
    }
    public unsafe bool ConnectionPending { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocksProxy_get_ConnectionPending(m_impl);
        }
    }
    public unsafe int ClientPort { 
        get {
        return Module.ChilkatSocksProxy_get_ClientPort(m_impl);
        }
    }
    public unsafe int ServerPort { 
        get {
        return Module.ChilkatSocksProxy_get_ServerPort(m_impl);
        }
    }
    
    /// <summary>
    /// port goes to native code unchanged and the native bool result is returned.
    /// </summary>
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool Initialize(int port)
    {
        return Module.ChilkatSocksProxy_Initialize(m_impl, port);
    }
    
    public unsafe bool AllowUnauthenticatedSocks5 { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocksProxy_get_AllowUnauthenticatedSocks5(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSocksProxy_put_AllowUnauthenticatedSocks5(m_impl, value);
        }
    }
    public unsafe int OutboundBindPort { 
        get {
        return Module.ChilkatSocksProxy_get_OutboundBindPort(m_impl);
        }
        set {
        Module.ChilkatSocksProxy_put_OutboundBindPort(m_impl, value);
        }
    }
    
    /// <summary>
    /// maxWaitMs is passed through unchanged to the native stop call.
    /// </summary>
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool StopAllTunnels(int maxWaitMs)
    {
        return Module.ChilkatSocksProxy_StopAllTunnels(m_impl, maxWaitMs);
    }
    
    public bool EnableEvents { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return m_enableEvents;
        }
    }

    /// <summary>
    /// Nested, so it is a different type from Socket.AbortCheckEventHandler.
    /// </summary>
    public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
}
}
