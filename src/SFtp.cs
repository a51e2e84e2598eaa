/*
 * Wraps a native SFTP client. Most properties and methods forward to the native function with the
 * handle, while the proxy and socks settings pass a pointer at a fixed byte offset into the native
 * object. A static lock-guarded table maps an int code to an instance for LookupObject, and
 * Dispose removes it after asking native code to cancel callbacks. Four event kinds (upload rate,
 * download rate, abort check and percent done) each flow from a public Fire method through a
 * synchronized raise method to the handlers combined into a private delegate field.
 */
namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography.X509Certificates;

	public class SFtp : IDisposable
	{
		/// <summary>
		/// Shared across every instance; LookupObject and Dispose touch it only under m_lockObject.
		/// </summary>
		private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
		private static object m_lockObject = new object();
		/// <summary>
		/// Key under which this instance sits in m_objects; Dispose removes that key.
		/// </summary>
		private int m_myHashCode; 
		private bool m_enableEvents;
		private unsafe ClsSFtp *m_impl;

		/// <summary>
		/// Each delegate field holds the combined handlers for one event; null means no
		/// subscribers, which the raise methods check before invoking.
		/// </summary>
		private UploadRateEventHandler UploadRateEvent;
		private DownloadRateEventHandler DownloadRateEvent;
		private AbortCheckEventHandler AbortCheckEvent;
		private PercentDoneEventHandler PercentDoneEvent;

		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

		public static SFtp LookupObject(int hashCode)
		{
			SFtp retval;

			System.Threading.Monitor.Enter(m_lockObject);
			// A missing code makes the Hashtable indexer return null, and casting null succeeds,
			// so callers get null and must check for it.
			retval = (SFtp) m_objects[hashCode];
			System.Threading.Monitor.Exit(m_lockObject);

			return retval;
		}

		/// <summary>
		/// Adopts a handle made elsewhere, unlike the parameterless constructor, which asks native
		/// code for a new one.
		/// </summary>
		public unsafe SFtp(void *impl)
		{
			m_impl = (ClsSFtp *)impl;
		}

		public unsafe SFtp() {
			m_impl = Module.Chilkat_SFtp_X_create();
		}

		public virtual unsafe void Dispose()
		{
			// The lock spans both the callback cancel and the table removal, so a concurrent
			// LookupObject sees either the registered instance or none.
			System.Threading.Monitor.Enter(m_lockObject);

			// A null handle skips the native cancel call, so Dispose then only removes the table
			// entry.
			if (m_impl != null) {
				Module.Chilkat_SFtp_X_cancelCallbacks(m_impl);
			}

			m_objects.Remove(m_myHashCode);

			System.Threading.Monitor.Exit(m_lockObject);
		}

		public delegate void UploadRateEventHandler(object sender, DataRateEventArgs args);
		public delegate void DownloadRateEventHandler(object sender, DataRateEventArgs args);
		public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
		public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args);

		/// <summary>
		/// The Fire methods are public entry points that forward to the protected raise methods,
		/// letting code outside the class trigger the events.
		/// </summary>
		public void FireUploadRate(System.Object sender, DataRateEventArgs args) {
			raise_OnUploadRate(sender,args);
		}
		public void FireDownloadRate(System.Object sender, DataRateEventArgs args) {
			raise_OnDownloadRate(sender,args);
		}
		public void FireAbortCheck(System.Object sender, AbortCheckEventArgs args) {
			raise_OnAbortCheck(sender,args);
		}
		public void FirePercentDone(System.Object sender, PercentDoneEventArgs args) {
			raise_OnPercentDone(sender,args);
		}

		public bool EnableEvents {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return m_enableEvents;
			}
		}

		// int get_ConnectTimeoutMs();
		public unsafe int ConnectTimeoutMs {
			get {
				// Timeouts and heartbeat are plain int pass-throughs; the setters forward any
				// value, including zero or negatives, without a range check.
				int retval = Module.Chilkat_SFtp_get_ConnectTimeoutMs(m_impl);
				return retval;
			}
			set {
				Module.Chilkat_SFtp_put_ConnectTimeoutMs(m_impl, value);
			}
		}

		// int get_DisconnectCode();
		public unsafe int DisconnectCode {
			get {
				int retval = Module.Chilkat_SFtp_get_DisconnectCode(m_impl);
				return retval;
			}
		}

		// int get_InitializeFailCode();
		public unsafe int InitializeFailCode {
			get {
				int retval = Module.Chilkat_SFtp_get_InitializeFailCode(m_impl);
				return retval;
			}
		}

		// int get_MaxPacketSize();
		public unsafe int MaxPacketSize {
			get {
				int retval = Module.Chilkat_SFtp_get_MaxPacketSize(m_impl);
				return retval;
			}
			set {
				Module.Chilkat_SFtp_put_MaxPacketSize(m_impl, value);
			}
		}

		// int get_IdleTimeoutMs();
		public unsafe int IdleTimeoutMs {
			get {
				int retval = Module.Chilkat_SFtp_get_IdleTimeoutMs(m_impl);
				return retval;
			}
			set {
				Module.Chilkat_SFtp_put_IdleTimeoutMs(m_impl, value);
			}
		}

		// bool get_IsConnected();
		public unsafe bool IsConnected {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_IsConnected(m_impl);
				return retval;
			}
		}

		// bool get_KeepSessionLog();
		public unsafe bool KeepSessionLog {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_KeepSessionLog(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_SFtp_put_KeepSessionLog(m_impl, value);
			}
		}

		// void Disconnect();
		public unsafe void Disconnect()
		{
			// Disconnect returns nothing, so its outcome can only be checked afterwards, for
			// example through IsConnected.
			Module.Chilkat_SFtp_Disconnect(m_impl);
		}

		// int get_ProtocolVersion();
		public unsafe int ProtocolVersion {
			get {
				int retval = Module.Chilkat_SFtp_get_ProtocolVersion(m_impl);
				return retval;
			}
		}

		// bool get_EnableCache();
		public unsafe bool EnableCache {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_EnableCache(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_SFtp_put_EnableCache(m_impl, value);
			}
		}

		// void ClearCache();
		public unsafe void ClearCache()
		{
			Module.Chilkat_SFtp_ClearCache(m_impl);
		}

		// int get_HeartbeatMs();
		public unsafe int HeartbeatMs {
			get {
				int retval = Module.Chilkat_SFtp_get_HeartbeatMs(m_impl);
				return retval;
			}
			set {
				Module.Chilkat_SFtp_put_HeartbeatMs(m_impl, value);
			}
		}

		// bool get_VerboseLogging();
		public unsafe bool VerboseLogging {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_VerboseLogging(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_SFtp_put_VerboseLogging(m_impl, value);
			}
		}

		// void ClearSessionLog();
		public unsafe void ClearSessionLog()
		{
			Module.Chilkat_SFtp_ClearSessionLog(m_impl);
		}

		// bool get_ForceV3();
		public unsafe bool ForceV3 {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_ForceV3(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_SFtp_put_ForceV3(m_impl, value);
			}
		}

		// bool get_UtcMode();
		public unsafe bool UtcMode {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_UtcMode(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_SFtp_put_UtcMode(m_impl, value);
			}
		}

		// bool get_PreserveDate();
		public unsafe bool PreserveDate {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_PreserveDate(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_SFtp_put_PreserveDate(m_impl, value);
			}
		}

		// int get_SocksPort();
		public unsafe int SocksPort {
			get {
				// Passes m_impl plus 264 bytes, cast to ClsSocksClient, rather than m_impl itself;
				// SocksVersion uses the same offset, so both reach the same address.
				int retval = Module.Chilkat_SFtp_get_SocksPort((ClsSocksClient *)((byte *)m_impl + 264));
				return retval;
			}
			set {
				Module.Chilkat_SFtp_put_SocksPort((ClsSocksClient *)((byte *)m_impl + 264), value);
			}
		}

		// int get_SocksVersion();
		public unsafe int SocksVersion {
			get {
				int retval = Module.Chilkat_SFtp_get_SocksVersion((ClsSocksClient *)((byte *)m_impl + 264));
				return retval;
			}
			set {
				Module.Chilkat_SFtp_put_SocksVersion((ClsSocksClient *)((byte *)m_impl + 264), value);
			}
		}

		// int get_HttpProxyPort();
		public unsafe int HttpProxyPort {
			get {
				// Uses offset 688 and casts to ClsHttpProxyClient; getter and setter must keep the
				// same offset so they address the same location.
				int retval = Module.Chilkat_SFtp_get_HttpProxyPort((ClsHttpProxyClient *)((byte *)m_impl + 688));
				return retval;
			}
			set {
				Module.Chilkat_SFtp_put_HttpProxyPort((ClsHttpProxyClient *)((byte *)m_impl + 688), value);
			}
		}

		// bool get_TcpNoDelay();
		public unsafe bool TcpNoDelay {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_TcpNoDelay(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				Module.Chilkat_SFtp_put_TcpNoDelay(m_impl, value);
			}
		}

		// void ClearAccumulateBuffer();
		public unsafe void ClearAccumulateBuffer()
		{
			Module.Chilkat_SFtp_ClearAccumulateBuffer(m_impl);
		}

		// bool get_PasswordChangeRequested();
		public unsafe bool PasswordChangeRequested {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_SFtp_get_PasswordChangeRequested(m_impl);
				return retval;
			}
		}

		public event UploadRateEventHandler OnUploadRate
		{
			// Synchronized locks this instance, so add, remove and raise for all four events
			// serialize against each other, not only against the same event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// Delegate.Combine with a null field returns value itself, so the first subscriber
				// needs no special case.
				UploadRateEvent = (UploadRateEventHandler)System.Delegate.Combine(UploadRateEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Delegate.Remove drops the last matching occurrence and returns null when none
				// remain, which the raise method treats as no subscribers.
				UploadRateEvent = (UploadRateEventHandler)System.Delegate.Remove(UploadRateEvent, value);
			}
		}

		/// <summary>
		/// Invokes under the instance lock, so a slow handler blocks subscription changes and other
		/// events on this object until it returns; an exception from a handler propagates to the
		/// Fire caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnUploadRate(System.Object sender, DataRateEventArgs args)
		{
			if (UploadRateEvent != null) {
				UploadRateEvent(sender, args);
			}
		}

		public event DownloadRateEventHandler OnDownloadRate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				DownloadRateEvent = (DownloadRateEventHandler)System.Delegate.Combine(DownloadRateEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				DownloadRateEvent = (DownloadRateEventHandler)System.Delegate.Remove(DownloadRateEvent, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnDownloadRate(System.Object sender, DataRateEventArgs args)
		{
			if (DownloadRateEvent != null) {
				DownloadRateEvent(sender, args);
			}
		}

		public event AbortCheckEventHandler OnAbortCheck
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				AbortCheckEvent = (AbortCheckEventHandler)System.Delegate.Combine(AbortCheckEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				AbortCheckEvent = (AbortCheckEventHandler)System.Delegate.Remove(AbortCheckEvent, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(System.Object sender, AbortCheckEventArgs args)
		{
			if (AbortCheckEvent != null) {
				AbortCheckEvent(sender, args);
			}
		}

		public event PercentDoneEventHandler OnPercentDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				PercentDoneEvent = (PercentDoneEventHandler)System.Delegate.Combine(PercentDoneEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				PercentDoneEvent = (PercentDoneEventHandler)System.Delegate.Remove(PercentDoneEvent, value);
			}
		}

		/// <summary>
		/// Follows the same pattern as the other raise methods: handlers run in subscription order
		/// on the thread that called FirePercentDone.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnPercentDone(System.Object sender, PercentDoneEventArgs args)
		{
			if (PercentDoneEvent != null) {
				PercentDoneEvent(sender, args);
			}
		}

	}
}
