/*
 * Wraps native SSH, SSH-tunnel, tar and Unix-compress objects in managed classes. Each wrapper
 * holds one unmanaged handle, either created by its own constructor or passed in, and releases it
 * in Dispose. Most members forward the handle to a native function, while Tar's untar settings and
 * the proxy ports add a fixed byte offset to the handle and work on memory there directly. Ssh,
 * Tar and UnixCompress each keep a static Hashtable from an int key to the wrapper, guarded by a
 * static lock; LookupObject reads it and Dispose removes the entry. Events run from public Fire*
 * methods through synchronized raise_* methods to subscribed handlers, and the EventArgs classes
 * carry names, sizes and percentages in and Exclude or Abort flags back out.
 */
namespace Chilkat {
	using System;
	using static Chilkat.Module;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	using System.IO;

	public partial class Ssh : IDisposable {
		/// <summary>
		/// Registry from int key to wrapper. Because it is static, one table serves every Ssh
		/// instance; LookupObject reads it and Dispose removes from it, both while holding
		/// m_lockObject.
		/// </summary>
		private static Hashtable m_objects = new Hashtable();
		/// <summary>
		/// Guards m_objects. Dispose takes this lock before m_lockImpl, so any code that needs both
		/// must take them in the same order, or two threads could each hold one and wait forever
		/// for the other.
		/// </summary>
		private static Object m_lockObject = new Object();
		/// <summary>
		/// The key under which this wrapper is filed in m_objects. Dispose removes by this value,
		/// so it must not change while the wrapper is registered.
		/// </summary>
		private int m_myHashCode;
		/// <summary>
		/// Starts false and is read only through EnableEvents, which declares no setter.
		/// </summary>
		private bool m_enableEvents = false;

		/// <summary>
		/// Returns the key that LookupObject and Dispose use for this wrapper in m_objects.
		/// </summary>
		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

		/// <summary>
		/// Reads under m_lockObject so the lookup cannot interleave with Dispose removing entries
		/// from the Hashtable; the cast of a null result yields null instead of throwing.
		/// </summary>
		unsafe public static Ssh LookupObject(int hashCode) {
			Ssh retObj;
			  
			  lock (m_lockObject) {
				// Returns null when no wrapper is registered under this hash code, for example
				// after Dispose has removed it.
				// Boxing the int gives a key that Hashtable compares by value. A lookup with the
				// same number finds the entry even though the boxed object is a new one.
				retObj = (Ssh)m_objects[hashCode];
			  }
			  // The lock is already released here, so another thread may dispose the returned
			  // wrapper right after the caller receives it.
			  return retObj;
		}

		/// <summary>
		/// Per-instance lock around the native handle. Dispose holds it while freeing the handle,
		/// and the IdleTimeoutMs and ConnectTimeoutMs setters hold it while writing through the
		/// handle.
		/// </summary>
		private Object m_lockImpl;
		/// <summary>
		/// Native object pointer, set to null by Dispose. Every native call below passes it as is,
		/// so members must be used only before Dispose.
		/// </summary>
		unsafe private ClsSsh* m_impl;

		/// <summary>
		/// Wraps a native object created elsewhere and stores the pointer without a null check;
		/// Dispose later passes this same pointer to Ssh_C_Dispose.
		/// </summary>
		unsafe public Ssh(void *impl) {
			m_impl = (ClsSsh*)impl;
			// Needed in both constructors because Dispose locks it unconditionally, and locking a
			// null object throws ArgumentNullException.
			m_lockImpl = new object();
		}

		/// <summary>
		/// Creates a new native object through Ssh_C_Create, which Dispose later releases.
		/// </summary>
		public unsafe Ssh() {
			m_impl = Ssh_C_Create();
			m_lockImpl = new object();
		}

		// Deterministic finalization.
		unsafe public virtual void Dispose() {
			// The registry lock is taken first, then the handle lock, so the native release and
			// the registry removal form one step as seen by LookupObject: no lookup runs between
			// them.
			lock (m_lockObject) {
				lock (m_lockImpl) {
					// After the first Dispose m_impl is null, so a repeated call skips
					// Ssh_C_Dispose and only repeats Remove, which Hashtable ignores for a missing
					// key.
					if (m_impl != null) {
						Ssh_C_Dispose(m_impl);
						m_impl = null;
					}
				}

				// Runs after m_lockImpl is released but still under m_lockObject.
				m_objects.Remove(m_myHashCode);
			}
		}
		/// <summary>
		/// Forwards to the protected raiser, which holds this instance's lock while the handlers
		/// run.
		/// </summary>
		public void FireAbortCheck(object sender, AbortCheckEventArgs args) 
		{
			this.raise_OnAbortCheck(sender,args);
		}
		/// <summary>
		/// Has no setter, so outside code can read the flag but not change it through this
		/// property.
		/// </summary>
		public bool EnableEvents 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_enableEvents; }
		}

		// ***********************************************************************
		//                   Ck Member Methods
		// ***********************************************************************

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Ssh.KeepSessionLog
		// ----------------------------------------------------------------------
		unsafe public bool KeepSessionLog {
			// U1 marshals the bool as one byte for interop callers; managed callers see an
			// ordinary bool.
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				// The getter takes no lock and reads straight through the handle.
				bool ret = Ssh_get_KeepSessionLog(m_impl);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Ssh_put_KeepSessionLog(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.IdleTimeoutMs
		// ----------------------------------------------------------------------
		unsafe public int IdleTimeoutMs {
			get {
				
				int ret = Ssh_get_IdleTimeoutMs(m_impl);
				return ret;
			}
			set {
				// Holding m_lockImpl keeps this write from overlapping Dispose's release of the
				// same handle.
				lock (m_lockImpl) {
					Ssh_put_IdleTimeoutMs(m_impl,value);
				}
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.ConnectTimeoutMs
		// ----------------------------------------------------------------------
		unsafe public int ConnectTimeoutMs {
			get {
				
				int ret = Ssh_get_ConnectTimeoutMs(m_impl);
				return ret;
			}
			set {
				// Same lock rule as IdleTimeoutMs: the write waits while Dispose is releasing the
				// handle.
				lock (m_lockImpl) {
					Ssh_put_ConnectTimeoutMs(m_impl,value);
				}
			}
		}

		// ----------------------------------------------------------------------
		// [Read Only] public int Ssh.ChannelOpenFailCode
		// ----------------------------------------------------------------------
		unsafe public int ChannelOpenFailCode {
			get {
				
				int ret = Ssh_get_ChannelOpenFailCode(m_impl);
				return ret;
			}
		}

		// ----------------------------------------------------------------------
		// [Read Only] public int Ssh.DisconnectCode
		// ----------------------------------------------------------------------
		unsafe public int DisconnectCode {
			get {
				
				int ret = Ssh_get_DisconnectCode(m_impl);
				return ret;
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.MaxPacketSize
		// ----------------------------------------------------------------------
		unsafe public int MaxPacketSize {
			get {
				
				int ret = Ssh_get_MaxPacketSize(m_impl);
				return ret;
			}
			set {
				// The value is passed to native code without any range check on this side.
				Ssh_put_MaxPacketSize(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read Only] public int Ssh.NumOpenChannels
		// ----------------------------------------------------------------------
		unsafe public int NumOpenChannels {
			get {
				
				int ret = Ssh_get_NumOpenChannels(m_impl);
				return ret;
			}
		}

		// ----------------------------------------------------------------------
		// public int GetChannelNumber(int index);
		// ----------------------------------------------------------------------
		unsafe public int GetChannelNumber(int index) {
			
			// The argument is an index, whereas the per-channel methods below take a channelNum;
			// the native int result is returned unchanged.
			int retval = Ssh_GetChannelNumber(m_impl,index);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public bool ChannelReceivedEof(int channelNum);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool ChannelReceivedEof(int channelNum) {
			
			// Each per-channel query passes channelNum straight to native code, with no range
			// check on the managed side.
			bool retval = Ssh_ChannelReceivedEof(m_impl,channelNum);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public bool ChannelReceivedClose(int channelNum);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool ChannelReceivedClose(int channelNum) {
			
			bool retval = Ssh_ChannelReceivedClose(m_impl,channelNum);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public bool ChannelIsOpen(int channelNum);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool ChannelIsOpen(int channelNum) {
			
			bool retval = Ssh_ChannelIsOpen(m_impl,channelNum);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public void ClearTtyModes(void);
		// ----------------------------------------------------------------------
		unsafe public void ClearTtyModes() {
			
			// Returns nothing, so a native failure is not reported to the caller here.
			Ssh_ClearTtyModes(m_impl);
		}

		// ----------------------------------------------------------------------
		// [Read Only] public bool Ssh.IsConnected
		// ----------------------------------------------------------------------
		unsafe public bool IsConnected {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				bool ret = Ssh_get_IsConnected(m_impl);
				return ret;
			}
		}

		// ----------------------------------------------------------------------
		// public int GetReceivedNumBytes(int channelNum);
		// ----------------------------------------------------------------------
		unsafe public int GetReceivedNumBytes(int channelNum) {
			
			// The native int result is returned as is, with no conversion or check.
			int retval = Ssh_GetReceivedNumBytes(m_impl,channelNum);
			return retval;
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.HeartbeatMs
		// ----------------------------------------------------------------------
		unsafe public int HeartbeatMs {
			get {
				
				int ret = Ssh_get_HeartbeatMs(m_impl);
				return ret;
			}
			set {
				Ssh_put_HeartbeatMs(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// public bool ChannelReceivedExitStatus(int channelNum);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool ChannelReceivedExitStatus(int channelNum) {
			
			// Like the other channel queries, the one-byte native result is marshalled to a bool
			// by the U1 attribute.
			bool retval = Ssh_ChannelReceivedExitStatus(m_impl,channelNum);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public int GetChannelExitStatus(int channelNum);
		// ----------------------------------------------------------------------
		unsafe public int GetChannelExitStatus(int channelNum) {
			
			int retval = Ssh_GetChannelExitStatus(m_impl,channelNum);
			return retval;
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.ReadTimeoutMs
		// ----------------------------------------------------------------------
		unsafe public int ReadTimeoutMs {
			get {
				
				int ret = Ssh_get_ReadTimeoutMs(m_impl);
				return ret;
			}
			set {
				// Written without m_lockImpl, unlike the two timeout setters above.
				Ssh_put_ReadTimeoutMs(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Ssh.TcpNoDelay
		// ----------------------------------------------------------------------
		unsafe public bool TcpNoDelay {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				bool ret = Ssh_get_TcpNoDelay(m_impl);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Ssh_put_TcpNoDelay(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Ssh.VerboseLogging
		// ----------------------------------------------------------------------
		unsafe public bool VerboseLogging {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				bool ret = Ssh_get_VerboseLogging(m_impl);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Ssh_put_VerboseLogging(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.SocksVersion
		// ----------------------------------------------------------------------
		unsafe public int SocksVersion {
			get {
				
				// Adds 264 to the handle's byte address and treats that address as an embedded
				// ClsSocksClient, so the SocksClient_* call works on that sub-object rather than
				// on the Ssh object itself. The cast to byte* first makes the offset count bytes:
				// from address A the call receives A+264, whereas m_impl+264 would advance 264
				// whole ClsSsh-sized steps.
				int ret = SocksClient_get_SocksVersion((ClsSocksClient *)(((byte *)m_impl)+264));
				return ret;
			}
			set {
				SocksClient_put_SocksVersion((ClsSocksClient *)(((byte *)m_impl)+264),value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.SocksPort
		// ----------------------------------------------------------------------
		unsafe public int SocksPort {
			get {
				
				// Same offset as SocksVersion, so both settings live in the same embedded
				// sub-object.
				int ret = SocksClient_get_SocksPort((ClsSocksClient *)(((byte *)m_impl)+264));
				return ret;
			}
			set {
				SocksClient_put_SocksPort((ClsSocksClient *)(((byte *)m_impl)+264),value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Ssh.HttpProxyPort
		// ----------------------------------------------------------------------
		unsafe public int HttpProxyPort {
			get {
				
				// Offset 720 belongs to the Ssh native layout; SshTunnel uses 688 for the same
				// call, so the two offsets cannot be swapped between classes.
				int ret = HttpProxyClient_get_HttpProxyPort((ClsHttpProxyClient *)(((byte *)m_impl)+720));
				return ret;
			}
			set {
				HttpProxyClient_put_HttpProxyPort((ClsHttpProxyClient *)(((byte *)m_impl)+720),value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read Only] public bool Ssh.PasswordChangeRequested
		// ----------------------------------------------------------------------
		unsafe public bool PasswordChangeRequested {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				bool ret = Ssh_get_PasswordChangeRequested(m_impl);
				return ret;
			}
		}

		// ***********************************************************************
		//                   Ck Subroutines and Functions
		// ***********************************************************************

		// ***********************************************************************
		//                     Callbacks and Events
		// ***********************************************************************
		public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

		/// <summary>
		/// Null until a handler subscribes; raise_OnAbortCheck checks for that.
		/// </summary>
		public event AbortCheckEventHandler OnAbortCheck;

		/// <summary>
		/// Synchronized locks this instance for the whole call, so two raises on the same Ssh run
		/// one at a time, and a handler that blocks keeps the lock held.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) 
		{
			// Without this check, raising with no subscribers would throw NullReferenceException.
			if (OnAbortCheck != null) {
				OnAbortCheck(sender,args);
			}
		}
	}

	public partial class SshTunnel : IDisposable {

		/// <summary>
		/// Native tunnel pointer; unlike Ssh, SshTunnel keeps no registry and no per-instance lock.
		/// </summary>
		unsafe private ClsSshTunnel* m_impl;

		unsafe public SshTunnel(void *impl) {
			// The pointer is stored as given; Dispose later passes it to SshTunnel_C_Dispose.
			m_impl = (ClsSshTunnel*)impl;
		}

		public unsafe SshTunnel() {
			m_impl = SshTunnel_C_Create();
		}

		// Deterministic finalization.
		unsafe public virtual void Dispose() {
			// Only a non-null handle is passed to SshTunnel_C_Dispose; there is no registry entry
			// to remove.
			if (m_impl != null) {
				SshTunnel_C_Dispose(m_impl);
			}
		}

		// ***********************************************************************
		//                   Ck Member Methods
		// ***********************************************************************

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.SshPort
		// ----------------------------------------------------------------------
		unsafe public int SshPort {
			get {
				
				int ret = SshTunnel_get_SshPort(m_impl);
				return ret;
			}
			set {
				SshTunnel_put_SshPort(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.DestPort
		// ----------------------------------------------------------------------
		unsafe public int DestPort {
			get {
				
				int ret = SshTunnel_get_DestPort(m_impl);
				return ret;
			}
			set {
				SshTunnel_put_DestPort(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read Only] public bool SshTunnel.IsAccepting
		// ----------------------------------------------------------------------
		unsafe public bool IsAccepting {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				bool ret = SshTunnel_get_IsAccepting(m_impl);
				return ret;
			}
		}

		// ***********************************************************************
		//                   Ck Subroutines and Functions
		// ***********************************************************************

		// ----------------------------------------------------------------------
		// public bool StopAllTunnels(int maxWaitMs);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool StopAllTunnels(int maxWaitMs) {
			
			// maxWaitMs is passed unchanged, and the bool result comes back through U1
			// marshalling.
			bool retval = SshTunnel_StopAllTunnels(m_impl,maxWaitMs);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public bool StopAccepting(void);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool StopAccepting() {
			
			bool retval = SshTunnel_StopAccepting(m_impl);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public bool BeginAccepting(int listenPort);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool BeginAccepting(int listenPort) {
			
			// listenPort goes to native code as given; the managed side checks nothing.
			bool retval = SshTunnel_BeginAccepting(m_impl,listenPort);
			return retval;
		}

		// ----------------------------------------------------------------------
		// public bool SetSshAuthenticationKey(SshKey key);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool SetSshAuthenticationKey(SshKey key) {

			// A null key returns false before any native call, so this method never passes a null
			// key pointer on.
			if (key == null) { return false; }
			// GetImplementation yields the key's native object, cast to ClsSshKey*; only that
			// pointer crosses to the tunnel call.
			ClsSshKey *inUnmgdkey = (ClsSshKey *)key.GetImplementation();
			
			bool retval = SshTunnel_SetSshAuthenticationKey(m_impl,inUnmgdkey);
			return retval;
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.OutboundBindPort
		// ----------------------------------------------------------------------
		unsafe public int OutboundBindPort {
			get {
				
				int ret = SshTunnel_get_OutboundBindPort(m_impl);
				return ret;
			}
			set {
				SshTunnel_put_OutboundBindPort(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.MaxPacketSize
		// ----------------------------------------------------------------------
		unsafe public int MaxPacketSize {
			get {
				
				int ret = SshTunnel_get_MaxPacketSize(m_impl);
				return ret;
			}
			set {
				SshTunnel_put_MaxPacketSize(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool SshTunnel.TcpNoDelay
		// ----------------------------------------------------------------------
		unsafe public bool TcpNoDelay {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				bool ret = SshTunnel_get_TcpNoDelay(m_impl);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				SshTunnel_put_TcpNoDelay(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.HttpProxyPort
		// ----------------------------------------------------------------------
		unsafe public int HttpProxyPort {
			get {
				
				// 688 is the tunnel's offset for the embedded proxy client; Ssh uses 720 for the
				// same function, so copying these lines between classes must keep each class's own
				// offset.
				int ret = HttpProxyClient_get_HttpProxyPort((ClsHttpProxyClient *)(((byte *)m_impl)+688));
				return ret;
			}
			set {
				HttpProxyClient_put_HttpProxyPort((ClsHttpProxyClient *)(((byte *)m_impl)+688),value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.SocksPort
		// ----------------------------------------------------------------------
		unsafe public int SocksPort {
			get {
				
				// Uses offset 264 like Ssh, but inside the ClsSshTunnel layout; SocksVersion below
				// uses the same sub-object.
				int ret = SocksClient_get_SocksPort((ClsSocksClient *)(((byte *)m_impl)+264));
				return ret;
			}
			set {
				SocksClient_put_SocksPort((ClsSocksClient *)(((byte *)m_impl)+264),value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.SocksVersion
		// ----------------------------------------------------------------------
		unsafe public int SocksVersion {
			get {
				
				int ret = SocksClient_get_SocksVersion((ClsSocksClient *)(((byte *)m_impl)+264));
				return ret;
			}
			set {
				SocksClient_put_SocksVersion((ClsSocksClient *)(((byte *)m_impl)+264),value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int SshTunnel.ConnectTimeoutMs
		// ----------------------------------------------------------------------
		unsafe public int ConnectTimeoutMs {
			get {
				
				int ret = SshTunnel_get_ConnectTimeoutMs(m_impl);
				return ret;
			}
			set {
				SshTunnel_put_ConnectTimeoutMs(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read Only] public int SshTunnel.ListenPort
		// ----------------------------------------------------------------------
		unsafe public int ListenPort {
			get {
				
				// Read-only: no setter is declared, so the value comes only from the native
				// object.
				int ret = SshTunnel_get_ListenPort(m_impl);
				return ret;
			}
		}
	}

	public partial class Tar : IDisposable {
		/// <summary>
		/// Same registry scheme as Ssh, but a separate static table that holds only Tar instances.
		/// </summary>
		private static Hashtable m_objects = new Hashtable();
		private static Object m_lockObject = new Object();
		private int m_myHashCode;
		private bool m_enableEvents = false;

		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

		unsafe public static Tar LookupObject(int hashCode) {
			Tar retObj;
			  
			  lock (m_lockObject) {
				// Hashtable's indexer returns null for an unknown key, so an unregistered key
				// yields null rather than an exception.
				retObj = (Tar)m_objects[hashCode];
			  }
			  return retObj;
		}

		/// <summary>
		/// Native tar object. The Untar* and NoAbsolutePaths members below read and write its
		/// memory at fixed byte offsets, while the others go through Tar_* functions.
		/// </summary>
		unsafe private ClsTar* m_impl;

		unsafe public Tar(void *impl) {
			m_impl = (ClsTar*)impl;
		}

		public unsafe Tar() {
			m_impl = Tar_C_Create();
		}

		// Deterministic finalization.
		unsafe public virtual void Dispose() {
			// Tar has no per-instance lock, so the registry lock alone covers the release; the
			// registry entry is removed whether or not the handle was null.
			lock (m_lockObject) {
				if (m_impl != null) {
					Tar_C_Dispose(m_impl);
				}

				m_objects.Remove(m_myHashCode);
			}
		}
		public void FireAbortCheck(object sender, AbortCheckEventArgs args) 
		{
			this.raise_OnAbortCheck(sender,args);
		}
		/// <summary>
		/// Like the other Fire methods, only forwards to the synchronized raiser.
		/// </summary>
		public void FirePercentDone(object sender, PercentDoneEventArgs args) 
		{
			this.raise_OnPercentDone(sender,args);
		}
		public void FireNextTarFile(object sender, NextTarFileEventArgs args) 
		{
			this.raise_OnNextTarFile(sender,args);
		}
		public bool EnableEvents 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_enableEvents; }
		}

		// ***********************************************************************
		//                   Ck Member Methods
		// ***********************************************************************

		// ----------------------------------------------------------------------
		// [Read/Write] public string Tar.UntarFromDir
		// ----------------------------------------------------------------------
		unsafe public string UntarFromDir {
			get {
				
				// The getter passes the address at byte offset 1440 to CkMarshal.XToString, and
				// the setter passes the same address to CkMarshal.StringToX, so both act on the
				// same native string.
				string ret = CkMarshal.XToString((XString *)(((byte *)m_impl)+1440));
				return ret;
			}
			set {
				CkMarshal.StringToX(value,(XString *)(((byte *)m_impl)+1440));
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Tar.NoAbsolutePaths
		// ----------------------------------------------------------------------
		unsafe public bool NoAbsolutePaths {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				// Any nonzero byte reads as true, so a stored 2 comes back as true. The setter
				// writes a C# bool, which is one byte in unsafe code, so it touches only offset
				// 1721.
				bool ret = *(byte *)(((byte *)m_impl)+1721) != 0;
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				*(bool *)(((byte *)m_impl)+1721) = value;
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Tar.UntarDiscardPaths
		// ----------------------------------------------------------------------
		unsafe public bool UntarDiscardPaths {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				// Offset 1720 sits right after UntarMaxCount's four bytes at 1716 to 1719 and just
				// before NoAbsolutePaths at 1721.
				bool ret = *(byte *)(((byte *)m_impl)+1720) != 0;
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				*(bool *)(((byte *)m_impl)+1720) = value;
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Tar.UntarCaseSensitive
		// ----------------------------------------------------------------------
		unsafe public bool UntarCaseSensitive {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				// Flags at 1712, 1720, 1721 and 1722 and the int at 1716 do not overlap; each bool
				// write changes exactly one byte.
				bool ret = *(byte *)(((byte *)m_impl)+1712) != 0;
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				*(bool *)(((byte *)m_impl)+1712) = value;
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Tar.UntarMaxCount
		// ----------------------------------------------------------------------
		unsafe public int UntarMaxCount {
			get {
				
				// Reads four bytes, 1716 to 1719, as an int. The setter stores any value
				// unchecked, so a negative number is written as given.
				int ret = *(int *)(((byte *)m_impl)+1716);
				return ret;
			}
			set {
				*(int *)(((byte *)m_impl)+1716) = value;
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public string Tar.UntarMatchPattern
		// ----------------------------------------------------------------------
		unsafe public string UntarMatchPattern {
			get {
				
				// Same conversion pair as UntarFromDir, at offset 1576, which is 136 bytes past
				// UntarFromDir's 1440.
				string ret = CkMarshal.XToString((XString *)(((byte *)m_impl)+1576));
				return ret;
			}
			set {
				CkMarshal.StringToX(value,(XString *)(((byte *)m_impl)+1576));
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Tar.UntarDebugLog
		// ----------------------------------------------------------------------
		unsafe public bool UntarDebugLog {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				// Offset 1722, the last of the adjacent flag bytes after 1720 and 1721.
				bool ret = *(byte *)(((byte *)m_impl)+1722) != 0;
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				*(bool *)(((byte *)m_impl)+1722) = value;
			}
		}

		// ----------------------------------------------------------------------
		// [Read Only] public int Tar.NumDirRoots
		// ----------------------------------------------------------------------
		unsafe public int NumDirRoots {
			get {
				
				// Unlike the Untar* fields, this comes from a native function rather than a direct
				// memory read.
				int ret = Tar_get_NumDirRoots(m_impl);
				return ret;
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Tar.UserId
		// ----------------------------------------------------------------------
		unsafe public int UserId {
			get {
				
				// UserId, GroupId and the mode properties all pass values through Tar_* functions
				// without checking them.
				int ret = Tar_get_UserId(m_impl);
				return ret;
			}
			set {
				Tar_put_UserId(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Tar.GroupId
		// ----------------------------------------------------------------------
		unsafe public int GroupId {
			get {
				
				int ret = Tar_get_GroupId(m_impl);
				return ret;
			}
			set {
				Tar_put_GroupId(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Tar.DirMode
		// ----------------------------------------------------------------------
		unsafe public int DirMode {
			get {
				
				int ret = Tar_get_DirMode(m_impl);
				return ret;
			}
			set {
				Tar_put_DirMode(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Tar.FileMode
		// ----------------------------------------------------------------------
		unsafe public int FileMode {
			get {
				
				int ret = Tar_get_FileMode(m_impl);
				return ret;
			}
			set {
				Tar_put_FileMode(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public bool Tar.VerboseLogging
		// ----------------------------------------------------------------------
		unsafe public bool VerboseLogging {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				
				bool ret = Tar_get_VerboseLogging(m_impl);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Tar_put_VerboseLogging(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Tar.HeartbeatMs
		// ----------------------------------------------------------------------
		unsafe public int HeartbeatMs {
			get {
				
				int ret = Tar_get_HeartbeatMs(m_impl);
				return ret;
			}
			set {
				Tar_put_HeartbeatMs(m_impl,value);
			}
		}

		// ----------------------------------------------------------------------
		// [Read/Write] public int Tar.ScriptFileMode
		// ----------------------------------------------------------------------
		unsafe public int ScriptFileMode {
			get {
				
				int ret = Tar_get_ScriptFileMode(m_impl);
				return ret;
			}
			set {
				Tar_put_ScriptFileMode(m_impl,value);
			}
		}

		// ***********************************************************************
		//                   Ck Subroutines and Functions
		// ***********************************************************************

		// ***********************************************************************
		//                     Callbacks and Events
		// ***********************************************************************
		public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
		public delegate void NextTarFileEventHandler(object sender, NextTarFileEventArgs args);
		public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args);

		public event AbortCheckEventHandler OnAbortCheck;

		/// <summary>
		/// Each raiser locks this Tar instance, so events raised on one object never run their
		/// handlers concurrently.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) 
		{
			if (OnAbortCheck != null) {
				OnAbortCheck(sender,args);
			}
		}
		public event PercentDoneEventHandler OnPercentDone;

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnPercentDone(object sender, PercentDoneEventArgs args) 
		{
			if (OnPercentDone != null) {
				OnPercentDone(sender,args);
			}
		}
		public event NextTarFileEventHandler OnNextTarFile;

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnNextTarFile(object sender, NextTarFileEventArgs args) 
		{
			// The null check keeps a raise with no subscriber from throwing.
			if (OnNextTarFile != null) {
				OnNextTarFile(sender,args);
			}
		}
	}

	/// <summary>
	/// Carries a file name and size to handlers and an Exclude choice back out.
	/// </summary>
	public class ToBeAddedEventArgs : EventArgs {
		private string m_fileName;
		/// <summary>
		/// Stored as uint, so sizes range from 0 to 4294967295.
		/// </summary>
		private uint m_fileSize;
		private bool m_exclude;

		public unsafe ToBeAddedEventArgs(sbyte* fileName, uint fileSize) {
			// CkMarshal.p2s converts the native char pointer once, here; FileName afterward
			// returns the stored managed string and does not read the native buffer again.
			m_fileName = CkMarshal.p2s(fileName);
			m_fileSize = fileSize;
		}
		public string FileName {
			get { return m_fileName; }
		}
		public uint FileSize {
			get { return m_fileSize; }
		}
		/// <summary>
		/// Starts false as a bool default and is the only settable member, so whoever holds this
		/// object can read a handler's choice back from it.
		/// </summary>
		public bool Exclude {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_exclude; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_exclude = value; }
		}
	}

	/// <summary>
	/// Like ToBeAddedEventArgs, but also carries a compressed size and a directory flag; everything
	/// except Exclude is fixed at construction.
	/// </summary>
	public class ToBeUnzippedEventArgs : EventArgs {
		private string m_fileName;
		private uint m_compressedSize;
		private uint m_fileSize;
		private bool m_isDirectory;
		private bool m_exclude;

		/// <summary>
		/// The name is converted once by p2s; the two uint sizes and isDirectory are copied into
		/// fields.
		/// </summary>
		public unsafe ToBeUnzippedEventArgs(sbyte* fileName, uint compressedSize, uint fileSize, bool isDirectory) {
			m_fileName = CkMarshal.p2s(fileName);
			m_compressedSize = compressedSize;
			m_fileSize = fileSize;
			m_isDirectory = isDirectory;
		}
		public string FileName {
			get { return m_fileName; }
		}
		public uint CompressedSize {
			get { return m_compressedSize; }
		}
		public uint FileSize {
			get { return m_fileSize; }
		}
		/// <summary>
		/// Has no setter, so handlers can read IsDirectory but not change it.
		/// </summary>
		public bool IsDirectory {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_isDirectory; }
		}
		public bool Exclude {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_exclude; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_exclude = value; }
		}
	}

	/// <summary>
	/// Same shape as ToBeAddedEventArgs: a name and size in, an Exclude flag out.
	/// </summary>
	public class ToBeZippedEventArgs : EventArgs {
		private string m_fileName;
		private uint m_fileSize;
		private bool m_exclude;

		public unsafe ToBeZippedEventArgs(sbyte* fileName, uint fileSize) {
			m_fileName = CkMarshal.p2s(fileName);
			m_fileSize = fileSize;
		}

		public string FileName {
			get { return m_fileName; }
		}
		public uint FileSize {
			get { return m_fileSize; }
		}
		public bool Exclude {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_exclude; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_exclude = value; }
		}
	}

	public partial class UnixCompress : IDisposable {
		/// <summary>
		/// Separate static registry for UnixCompress instances, guarded by its own lock.
		/// </summary>
		private static Hashtable m_objects = new Hashtable();
		private static Object m_lockObject = new Object();
		private int m_myHashCode;
		private bool m_enableEvents = false;

		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

		unsafe public static UnixCompress LookupObject(int hashCode) {
			UnixCompress retObj;
			  
			  lock (m_lockObject) {
				// Returns null when nothing is registered under the key.
				retObj = (UnixCompress)m_objects[hashCode];
			  }
			  return retObj;
		}
		/// <summary>
		/// Forwards to the synchronized raiser; the handlers run while this instance is locked.
		/// </summary>
		public void FirePercentDone(object sender, PercentDoneEventArgs args) 
		{
			this.raise_OnPercentDone(sender,args);
		}
		public void FireAbortCheck(object sender, AbortCheckEventArgs args) 
		{
			this.raise_OnAbortCheck(sender,args);
		}

		/// <summary>
		/// Native handle created by Z_Create rather than by a *_C_Create function.
		/// </summary>
		unsafe private ClsZ* m_impl;

		unsafe public UnixCompress(void *impl) {
			m_impl = (ClsZ*)impl;
		}

		public unsafe UnixCompress() {
			m_impl = Z_Create();
		}

		// Deterministic finalization.
		unsafe public virtual void Dispose() {
			// Drops the registry entry and releases the native object; the handle is cleared so
			// a second Dispose frees nothing.
			lock (m_lockObject) {

				// The registry entry is removed before the native release, the reverse of Ssh's
				// order; both happen under m_lockObject, so LookupObject never sees one step done
				// without the other.
				m_objects.Remove(m_myHashCode);
				Z_Dispose(m_impl);
				m_impl = null;
			}
		}

		// ***********************************************************************
		//                   Ck Subroutines and Functions
		// ***********************************************************************

		// ----------------------------------------------------------------------
		// public bool IsUnlocked(void);
		// ----------------------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsUnlocked() {
			
			// Bool result marshalled as one byte through the U1 attribute.
			bool retval = Z_IsUnlocked(m_impl);
			return retval;
		}

		/// <summary>
		/// Has no setter, so the value always reflects the field as this class leaves it.
		/// </summary>
		public bool EnableEvents 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_enableEvents; }
		}

		// ***********************************************************************
		//                     Callbacks and Events
		// ***********************************************************************
		public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args);
		public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

		public event PercentDoneEventHandler OnPercentDone;

		/// <summary>
		/// Locks this instance while the PercentDone handlers run.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnPercentDone(object sender, PercentDoneEventArgs args) 
		{
			if (OnPercentDone != null) {
				OnPercentDone(sender,args);
			}
		}
		public event AbortCheckEventHandler OnAbortCheck;

		/// <summary>
		/// The same synchronized pattern, applied to OnAbortCheck.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args) 
		{
			if (OnAbortCheck != null) {
				OnAbortCheck(sender,args);
			}
		}
	}

	/// <summary>
	/// Carries a percentage to handlers and an Abort flag back from them.
	/// </summary>
	public class UnzipPercentDoneEventArgs : EventArgs {
		private int m_percentDone;
		private bool m_abort;

		/// <summary>
		/// The value is stored without a range check, so a number outside 0 to 100 is kept as
		/// given.
		/// </summary>
		public UnzipPercentDoneEventArgs(int percentDone) {
			m_percentDone = percentDone;
		}

		public int PercentDone {
			get { return m_percentDone; }
		}
		/// <summary>
		/// Starts false; a handler sets it, and whoever holds the object can read it afterward.
		/// </summary>
		public bool Abort {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_abort; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_abort = value; }
		}
	}

}
