/*
 * Wraps a native socket object behind a managed class. Nearly every property and method forwards
 * to a Module function with the native pointer held in m_impl, and returns the result unchanged
 * apart from marshaling bools as one byte. The pointer comes from ChilkatCreate_HCkSocket in the
 * default constructor or from the caller through the pointer constructor, and Dispose releases it
 * and clears the field. A few members reach into the native object at fixed byte offsets instead
 * of calling a socket accessor. Outside code can raise the two events through the public Fire
 * methods, and a static table guarded by one static lock maps hash codes to wrappers for
 * LookupObject.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

public class Socket : IDisposable
{
    // Private object variables for events + the means to raise the event.
    [method: MethodImpl(MethodImplOptions.Synchronized)] public event PercentDoneEventHandler OnPercentDone;
    /// <summary>
    /// Synchronized on an instance method locks the instance itself, which is the same lock the
    /// synchronized add and remove accessors of OnPercentDone take, so the handler list cannot
    /// change between the null test and the call; with no subscribers the call does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    protected void raise_OnPercentDone(object sender, PercentDoneEventArgs args) {
        if (OnPercentDone != null)
            OnPercentDone(sender,args);
    }
    /// <summary>
    /// Public so code outside the class can raise OnPercentDone; sender and args pass through
    /// unchanged and the handlers run on the calling thread.
    /// </summary>
    public void FirePercentDone(Object sender, PercentDoneEventArgs args)
      {
        this.raise_OnPercentDone(sender,args);
      }
    [method: MethodImpl(MethodImplOptions.Synchronized)] public event AbortCheckEventHandler OnAbortCheck;
    /// <summary>
    /// Same instance locking and null test as raise_OnPercentDone, applied to OnAbortCheck.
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
    
    // Stores a hash table containing references to Socket objects,
    // keyed by the objects' hashcode, so that LookupObject can
    // return an object given its hash code.
    private static Hashtable m_objects = new Hashtable();
    /// <summary>
    /// Shared by every Socket instance; LookupObject and Dispose both take it before touching
    /// m_objects, since a Hashtable may not be written from two threads at once.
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

    /// <summary>
    /// Native object that every accessor forwards to; Dispose sets it back to null.
    /// </summary>
    private unsafe ClsSocket *m_impl;

    // Returns a managed Chilkat object given the Hashcode
    public static Socket LookupObject(int hashCode){

        Socket retObj;
        
        // Taken so a lookup cannot overlap a Remove running in Dispose on another thread.
        System.Threading.Monitor.Enter(m_lockObject);
        // Returns null when no entry exists for the code, since the Hashtable indexer does not
        // throw on a missing key.
        // The int key is boxed so it matches keys stored as objects; Hashtable compares boxed ints
        // by value.
        retObj = (Socket)m_objects[hashCode];
        System.Threading.Monitor.Exit(m_lockObject);
        
        return retObj;
    }


    /// <summary>
    /// Adopts an existing native pointer without creating anything or registering in m_objects;
    /// Dispose on this wrapper will pass the pointer to ChilkatDelete_HCkSocket, so the wrapper
    /// takes over its deletion.
    /// </summary>
    public unsafe Socket(void *impl) 
    {
        m_impl = (ClsSocket *)impl;
    }

    public unsafe Socket() {
    	m_impl = Module.ChilkatCreate_HCkSocket();
    }

    /// <summary>
    /// Deletes the native object at most once: the null test plus clearing m_impl turn a second
    /// Dispose into a table removal only, and Hashtable.Remove ignores a missing key. Both steps
    /// run under the static lock, so a concurrent LookupObject sees the table either before or
    /// after the removal.
    /// </summary>
    public virtual unsafe void Dispose() { 
        System.Threading.Monitor.Enter(m_lockObject);
        if (m_impl != null) {
            Module.ChilkatDelete_HCkSocket(m_impl);
            m_impl = null;
        }
        m_objects.Remove(m_myHashCode);
        System.Threading.Monitor.Exit(m_lockObject);
        
        

     }

    /// <summary>
    /// Exposes the raw pointer so another wrapper's methods, such as TakeSocket, can pass it to
    /// native calls; it is null once this wrapper is disposed.
    /// </summary>
    public unsafe void* GetImplementation() { return m_impl; }

    /// <summary>
    /// Bool members marshal as a single byte (UnmanagedType.I1) in both directions, instead of the
    /// four-byte default used for bool.
    /// </summary>
    public unsafe bool Ssl { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_Ssl(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSocket_put_Ssl(m_impl, value);
        }
    }
    /// <summary>
    /// Each call wraps the returned pointer in a new Cert, so two calls give two distinct managed
    /// objects; a null native result becomes null rather than a Cert around a null pointer.
    /// </summary>
    public unsafe Cert GetMyCert()
    {
        ClsCert *retObj;
        Cert cert;
        retObj = Module.ChilkatSocket_GetMyCert(m_impl);
        if (retObj == null) {
            cert = null;
        } else {
            cert = new Cert(retObj);
        }
        return cert;
    }
    
    /// <summary>
    /// Same null-to-null wrapping as GetMyCert, using the server certificate call.
    /// </summary>
    public unsafe Cert GetSslServerCert()
    {
        ClsCert *retObj;
        Cert cert;
        retObj = Module.ChilkatSocket_GetSslServerCert(m_impl);
        if (retObj == null) {
            cert = null;
        } else {
            cert = new Cert(retObj);
        }
        return cert;
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsUnlocked()
    {
        bool retVal;
        retVal = Module.ChilkatSocket_IsUnlocked(m_impl);
        return retVal;
    }
    
    public unsafe bool KeepSessionLog { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_KeepSessionLog(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSocket_put_KeepSessionLog(m_impl, value);
        }
    }
    
    public unsafe void ClearSessionLog()
    {
        Module.ChilkatSocket_ClearSessionLog(m_impl);
    }
    
    public unsafe bool LastMethodFailed { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_LastMethodFailed(m_impl);
        }
    }
    public unsafe int SoSndBuf { 
        get {
        return Module.ChilkatSocket_get_SoSndBuf(m_impl);
        }
        set {
        Module.ChilkatSocket_put_SoSndBuf(m_impl, value);
        }
    }
    public unsafe int SoRcvBuf { 
        get {
        return Module.ChilkatSocket_get_SoRcvBuf(m_impl);
        }
        set {
        Module.ChilkatSocket_put_SoRcvBuf(m_impl, value);
        }
    }
    public unsafe int ClientPort { 
        get {
        return Module.ChilkatSocket_get_ClientPort(m_impl);
        }
        set {
        Module.ChilkatSocket_put_ClientPort(m_impl, value);
        }
    }
    public unsafe int LocalPort { 
        get {
        return Module.ChilkatSocket_get_LocalPort(m_impl);
        }
    }
    public unsafe int SocksPort { 
        get {
        // Reinterprets the native socket's address plus a fixed byte offset as a ClsSocksClient
        // pointer and calls the SOCKS client accessor on it; the cast through long keeps the
        // addition in bytes instead of in units of ClsSocket, which pointer arithmetic on a
        // ClsSocket pointer would use.
        return Module.ChilkatSocksClient_get_SocksPort((ClsSocksClient *)((long)m_impl + 272));
        }
        set {
        Module.ChilkatSocksClient_put_SocksPort((ClsSocksClient *)((long)m_impl + 272), value);
        }
    }
    public unsafe int SocksVersion { 
        get {
        // Uses the same offset and pointer cast as SocksPort.
        return Module.ChilkatSocksClient_get_SocksVersion((ClsSocksClient *)((long)m_impl + 272));
        }
        set {
        Module.ChilkatSocksClient_put_SocksVersion((ClsSocksClient *)((long)m_impl + 272), value);
        }
    }
    public unsafe bool TcpNoDelay { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_TcpNoDelay(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSocket_put_TcpNoDelay(m_impl, value);
        }
    }
    public unsafe bool BigEndian { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_BigEndian(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSocket_put_BigEndian(m_impl, value);
        }
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool PollDataAvailable()
    {
        return Module.ChilkatSocket_PollDataAvailable(m_impl);
    }
    
    public unsafe bool VerboseLogging { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_VerboseLogging(m_impl);
        }
        [param : MarshalAs(UnmanagedType.I1)] set {
        Module.ChilkatSocket_put_VerboseLogging(m_impl, value);
        }
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool TakeSocket(Socket sock)
    {
        // A null argument returns false without calling native code; otherwise the other wrapper's
        // native pointer is handed to ChilkatSocket_TakeSocket along with this one.
        ClsSocket *sockImpl;
        bool retVal;
        if (sock == null) {
            retVal = false;
        } else {
            sockImpl = (ClsSocket *)sock.GetImplementation();
            retVal = Module.ChilkatSocket_TakeSocket(m_impl, sockImpl);
        }
        return retVal;
    }
    
    public unsafe int SelectorIndex { 
        get {
        return Module.ChilkatSocket_get_SelectorIndex(m_impl);
        }
        set {
        Module.ChilkatSocket_put_SelectorIndex(m_impl, value);
        }
    }
    public unsafe int SelectorReadIndex { 
        get {
        return Module.ChilkatSocket_get_SelectorReadIndex(m_impl);
        }
        set {
        Module.ChilkatSocket_put_SelectorReadIndex(m_impl, value);
        }
    }
    public unsafe int SelectorWriteIndex { 
        get {
        return Module.ChilkatSocket_get_SelectorWriteIndex(m_impl);
        }
        set {
        Module.ChilkatSocket_put_SelectorWriteIndex(m_impl, value);
        }
    }
    public unsafe int NumSocketsInSet { 
        get {
        return Module.ChilkatSocket_get_NumSocketsInSet(m_impl);
        }
    }
    public unsafe void StartTiming()
    {
        Module.ChilkatSocket_StartTiming(m_impl);
    }
    
    public unsafe int ElapsedSeconds { 
        get {
        return (int)Module.ChilkatSocket_get_ElapsedSeconds(m_impl);
        }
    }
    public unsafe int HttpProxyPort { 
        get {
        // Same byte-offset technique as SocksPort, with its own offset and ClsHttpProxyClient as
        // the target type.
        return Module.ChilkatHttpProxyClient_get_HttpProxyPort((ClsHttpProxyClient *)((long)m_impl + 696));
        }
        set {
        Module.ChilkatHttpProxyClient_put_HttpProxyPort((ClsHttpProxyClient *)((long)m_impl + 696), value);
        }
    }
    public unsafe int NumSslAcceptableClientCAs { 
        get {
        return Module.ChilkatSocket_get_NumSslAcceptableClientCAs(m_impl);
        }
    }
    public unsafe int ReceivedCount { 
        get {
        return Module.ChilkatSocket_get_ReceivedCount(m_impl);
        }
        set {
        Module.ChilkatSocket_put_ReceivedCount(m_impl, value);
        }
    }
    public unsafe bool AsyncSendFinished { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncSendFinished(m_impl);
        }
    }
    public unsafe void AsyncSendAbort()
    {
        Module.ChilkatSocket_AsyncSendAbort(m_impl);
    }
    
    public unsafe bool AsyncSendSuccess { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncSendSuccess(m_impl);
        }
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool AsyncReceiveBytes()
    {
        // Each async receive starter passes null for its trailing pointer argument and returns the
        // native bool directly.
        return Module.ChilkatSocket_AsyncReceiveBytes(m_impl, null);
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool AsyncReceiveBytesN(uint numBytes)
    {
        // numBytes is passed through unchanged, with null and false for the remaining arguments.
        return Module.ChilkatSocket_AsyncReceiveBytesN(m_impl, numBytes, null, false);
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool AsyncReceiveString()
    {
        return Module.ChilkatSocket_AsyncReceiveString(m_impl, null);
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool AsyncReceiveToCRLF()
    {
        return Module.ChilkatSocket_AsyncReceiveToCRLF(m_impl, null);
    }
    
    public unsafe void AsyncReceiveAbort()
    {
        Module.ChilkatSocket_AsyncReceiveAbort(m_impl);
    }
    
    public unsafe bool AsyncReceiveSuccess { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncReceiveSuccess(m_impl);
        }
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool InitSslServer(Cert cert)
    {
        // Two guards return false before any native call: a null Cert, and a Cert whose native
        // pointer is null.
        ClsCert *certImpl;
        bool retVal;
        if (cert == null) {
            retVal = false;
        } else {
            certImpl = (ClsCert *)cert.GetImplementation();
            if (certImpl == null) {
                retVal = false;
            } else {
                retVal = Module.ChilkatSocket_InitSslServer(m_impl, certImpl);
            }
        }
        return retVal;
    }
    
    public unsafe int ObjectId { 
        get {
        return Module.ChilkatSocket_get_ObjectId(m_impl);
        }
    }
    public unsafe bool AsyncDnsFinished { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncDnsFinished(m_impl);
        }
    }
    public unsafe void AsyncDnsAbort()
    {
        Module.ChilkatSocket_AsyncDnsAbort(m_impl);
    }
    
    public unsafe bool AsyncDnsSuccess { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncDnsSuccess(m_impl);
        }
    }
    public unsafe bool AsyncConnectFinished { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncConnectFinished(m_impl);
        }
    }
    public unsafe void AsyncConnectAbort()
    {
        Module.ChilkatSocket_AsyncConnectAbort(m_impl);
    }
    
    public unsafe bool AsyncConnectSuccess { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncConnectSuccess(m_impl);
        }
    }
    
    public unsafe void SleepMs(int millisec)
    {
        Module.ChilkatSocket_SleepMs(m_impl, millisec);
    }
    
    [return : MarshalAs(UnmanagedType.I1)]
    public unsafe bool BindAndListen(int port, int backlog)
    {
        return Module.ChilkatSocket_BindAndListen(m_impl, port, backlog);
    }
    
    public unsafe int ConnectFailReason { 
        get {
        return Module.ChilkatSocket_get_ConnectFailReason(m_impl);
        }
    }
    public unsafe int HeartbeatMs { 
        get {
        return Module.ChilkatSocket_get_HeartbeatMs(m_impl);
        }
        set {
        Module.ChilkatSocket_put_HeartbeatMs(m_impl, value);
        }
    }
    public unsafe int MaxSendIdleMs { 
        get {
        return Module.ChilkatSocket_get_MaxSendIdleMs(m_impl);
        }
        set {
        Module.ChilkatSocket_put_MaxSendIdleMs(m_impl, value);
        }
    }
    public unsafe int MaxReadIdleMs { 
        get {
        return Module.ChilkatSocket_get_MaxReadIdleMs(m_impl);
        }
        set {
        Module.ChilkatSocket_put_MaxReadIdleMs(m_impl, value);
        }
    }
    public unsafe int DebugDnsDelayMs { 
        get {
        // Reads an int stored directly inside the native object at a fixed byte offset, with no
        // Module accessor and no range check on values written.
        return *(int *)((long)m_impl + 4504);
        }
        set {
        *(int *)((long)m_impl + 4504) = value;
        }
    }
    public unsafe int DebugConnectDelayMs { 
        get {
        // Same direct access four bytes further on, so this int sits right after the one behind
        // DebugDnsDelayMs.
        return *(int *)((long)m_impl + 4508);
        }
        set {
        *(int *)((long)m_impl + 4508) = value;
        }
    }
    public unsafe bool IsConnected { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_IsConnected(m_impl);
        }
    }
    public unsafe int RemotePort { 
        get {
        return Module.ChilkatSocket_get_RemotePort(m_impl);
        }
    }
    public unsafe void AsyncAcceptAbort()
    {
        Module.ChilkatSocket_AsyncAcceptAbort(m_impl);
    }
    
    public unsafe bool AsyncAcceptSuccess { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return Module.ChilkatSocket_get_AsyncAcceptSuccess(m_impl);
        }
    }
    public unsafe Socket AsyncAcceptSocket()
    {
        ClsSocket *retObj;
        Socket accepted;
        // The accepted native socket gets a fresh wrapper through the pointer constructor, so
        // disposing that wrapper deletes it; a null native result yields null.
        retObj = Module.ChilkatSocket_AsyncAcceptSocket(m_impl);
        if (retObj == null) {
            accepted = null;
        } else {
            accepted = new Socket(retObj);
        }
        return accepted;
    }
    
    public unsafe int SendPacketSize { 
        get {
        return Module.ChilkatSocket_get_SendPacketSize(m_impl);
        }
        set {
        Module.ChilkatSocket_put_SendPacketSize(m_impl, value);
        }
    }
    public unsafe int ReceivePacketSize { 
        get {
        return Module.ChilkatSocket_get_ReceivePacketSize(m_impl);
        }
        set {
        Module.ChilkatSocket_put_ReceivePacketSize(m_impl, value);
        }
    }
    /// <summary>
    /// Read-only view of m_enableEvents; the class offers no setter for it.
    /// </summary>
    public bool EnableEvents { 
        [return: MarshalAs(UnmanagedType.I1)] get {
        return m_enableEvents;
        }
    }

    /// <summary>
    /// Nested delegates, so Socket.AbortCheckEventHandler and SocksProxy.AbortCheckEventHandler are
    /// separate types even though their signatures match.
    /// </summary>
    public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args);
    public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

}

}
