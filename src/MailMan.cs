using brivaDex4 = Chilkat;
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Chilkat {
	/// <summary>
	///  Sends and receives email via POP3 and SMTP. 
	/// </summary>
	public class MailMan : IDisposable {
		
		#region Private Instance Data
		/// <summary>
		/// Pointer to the native object; every property and method passes it to the native module.
		/// </summary>
		private unsafe ClsMailMan* m_impl;
		public unsafe MailMan() {
			m_impl = Module.MailMan_Create();
			m_lockImpl = new object();
		}
		/// <summary>
		/// Per-instance lock that serializes the native calls which take it; most simple property
		/// accessors do not take it.
		/// </summary>
		private object m_lockImpl;
		/// <summary>
		/// Key under which this instance is stored in the static registry; Dispose removes the
		/// entry by this key.
		/// </summary>
		private int m_myHashCode;
		private bool m_enableEvents;
		/// <summary>
		/// Shared by every MailMan and assigned in the static constructor, so it exists before any
		/// instance can lock on it.
		/// </summary>
		private static object m_lockObject;
		/// <summary>
		/// Maps a hash code to its MailMan so a caller holding only the int can get back to the
		/// managed object, for example to raise its events.
		/// </summary>
		private static System.Collections.Hashtable m_mmObjects = new  System.Collections.Hashtable();
		#endregion

		/// <summary>
		/// Returns the registry key, not Object.GetHashCode.
		/// </summary>
		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

		// Lookup a MailMan object by its hashCode
		public static MailMan LookupMailMan(int hashCode)
		{
			MailMan mm;

			// Why the lock?  A hashed collection is not synchronized;
			// it is dangerous because multiple threads can get
			// a reference to the same object.  This case, though, is
			// simple.  Lock the collection, read the reference, and unlock.
			lock (m_lockObject) {
				// Boxes the int so the lookup uses the same key type that Dispose removes, an int
				// boxed as object.
				mm = (MailMan)m_mmObjects[hashCode];
			}
			return mm;
		}

		/// <summary>
		/// Public entry point that lets outside code raise the event. The raise_ methods are
		/// protected.
		/// </summary>
		public void FireSendPercentDone(System.Object sender, Chilkat.MailPercentDoneEventArgs args)
		{
			raise_OnSendPercentDone(sender,args);
		}

		public void FireReadPercentDone(System.Object sender, Chilkat.MailPercentDoneEventArgs args)
		{
			raise_OnReadPercentDone(sender,args);
		}

		public void FireEmailReceived(System.Object sender, Chilkat.EmailEventArgs args)
		{
			raise_OnEmailReceived(sender,args);
		}

		public void FireAbortCheck(System.Object sender, Chilkat.AbortCheckEventArgs args)
		{
			raise_OnAbortCheck(sender,args);
		}

		/// <summary>
		/// The native release and the registry removal happen under the same static lock as
		/// LookupMailMan, so a lookup cannot run between them. If no entry exists for the key,
		/// Hashtable.Remove does nothing.
		/// </summary>
		public unsafe virtual void Dispose()
		{
			lock (m_lockObject) {
				// The native release is skipped for a null pointer, but the registry entry is
				// still removed.
				if (m_impl != null) 
				brivaDex4.Module.cnl(m_impl);
				m_impl = null;
				m_mmObjects.Remove(m_myHashCode);
			}
		}

		/// <summary>
		/// Read-only here; nothing in this class writes m_enableEvents.
		/// </summary>
		public bool EnableEvents {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return m_enableEvents;
			}
		}


		/// <summary>
		/// Timeout value applied to socket read operations.
		/// </summary>
		public unsafe int ReadTimeout {
			get {
				int retval = brivaDex4.Module.coc(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cod(m_impl,value);
			}
		}


		/// <summary>
		/// Interval in milliseconds between heartbeat events.
		/// </summary>
		public unsafe int HeartbeatMs {
			// The native value is unsigned. Casting to int makes values above int.MaxValue read as
			// negative, for example 4294967295 reads as -1.
			get {
				uint retval = brivaDex4.Module.coa(m_impl);
				return (int)retval;
			}
			// A negative value becomes a large unsigned one, for example -1 is stored as
			// 4294967295.
			set {
				brivaDex4.Module.cob(m_impl,(uint)value);
			}
		}


		/// <summary>
		/// The last numeric SMTP reply code received from the SMTP server.
		/// </summary>
		public unsafe int LastSmtpStatus {
			get {
				int retval = brivaDex4.Module.cnz(m_impl);
				return retval;
			}
		}


		/// <summary>
		/// Timeout applied while establishing SMTP and POP3 connections.
		/// </summary>
		public unsafe int ConnectTimeout {
			get {
				int retval = brivaDex4.Module.coe(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cof(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether SPA (secure password authentication) is used for POP3.
		/// </summary>
		public unsafe bool Pop3SPA {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cog(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.coh(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether a STARTTLS command is issued upon connecting to the mail server.
		/// </summary>
		public unsafe bool StartTLS {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.coi(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.coj(m_impl,value);
			}
		}


		public unsafe bool AllOrNone {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cok(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.com(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether the certificate chain is embedded in signatures.
		/// </summary>
		public unsafe bool EmbedCertChain {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.con(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.coo(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether SSL/TLS is used for POP3 connections.
		/// </summary>
		public unsafe bool PopSsl {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cop(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.coq(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether emails are deleted from the POP3 server immediately.
		/// </summary>
		public unsafe bool ImmediateDelete {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cor(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cos(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether SSL/TLS is used for SMTP connections.
		/// </summary>
		public unsafe bool SmtpSsl {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cot(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cou(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether a unique Message-ID is generated automatically for outgoing emails.
		/// </summary>
		public unsafe bool AutoGenMessageId {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cov(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cow(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether an email is sent to each recipient individually.
		/// </summary>
		public unsafe bool SendIndividual {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cox(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.coy(m_impl,value);
			}
		}


		public unsafe int SizeLimit {
			get {
				int retval = brivaDex4.Module.cpo(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cpp(m_impl,value);
			}
		}


		/// <summary>
		/// Maximum number of emails downloaded in a single session.
		/// </summary>
		public unsafe int MaxCount {
			get {
				int retval = brivaDex4.Module.cpq(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cpr(m_impl,value);
			}
		}


		/// <summary>
		/// The POP3 server port.
		/// </summary>
		public unsafe int MailPort {
			get {
				int retval = brivaDex4.Module.cps(m_impl);
				return retval;
			}
			set {
				// A null native pointer makes the setter do nothing instead of calling into native
				// code.
				if (m_impl != null) 
				brivaDex4.Module.cpt(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether the date is reset when an email is loaded.
		/// </summary>
		public unsafe bool ResetDateOnLoad {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cpw(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cpx(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether opaque signing is used for S/MIME emails.
		/// </summary>
		public unsafe bool OpaqueSigning {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cpy(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cpz(m_impl,value);
			}
		}


		/// <summary>
		/// The SMTP server port.
		/// </summary>
		public unsafe int SmtpPort {
			get {
				int retval = brivaDex4.Module.cpu(m_impl);
				return retval;
			}
			set {
				// Unlike the other setters, this one takes the instance lock and checks for null
				// before writing.
				lock (m_lockImpl) {
					if (m_impl != null) 
					brivaDex4.Module.cpv(m_impl,value);
				}
			}
		}


		/// <summary>
		///  Clears the SMTP session log. 
		/// </summary>
		public unsafe void ClearSmtpSessionLog() {
			lock (m_lockImpl) {
				brivaDex4.Module.cmz(m_impl);

			}
		}


		/// <summary>
		///  Clears the POP3 session log. 
		/// </summary>
		public unsafe void ClearPop3SessionLog() {
			lock (m_lockImpl) {
				brivaDex4.Module.cnb(m_impl);

			}
		}


		/// <summary>
		/// Indicates whether the POP3 server's SSL/TLS certificate was verified.
		/// </summary>
		public unsafe bool Pop3SslServerCertVerified {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cnr(m_impl);
				return retval;

			}
		}


		/// <summary>
		/// Returns the server certificate presented during the SSL/TLS handshake with the POP3 server. If no server certificate is available, null is returned.
		/// </summary>
		public unsafe Chilkat.Cert GetPop3SslServerCert() {
			// Each call wraps the returned native pointer in a new Cert. Null maps to null, for
			// example when no TLS handshake has taken place.
			void* cPtr = brivaDex4.Module.cns(m_impl);
			Chilkat.Cert retCert;
			if (cPtr == null) {
				retCert = null;
			}
			else {
				retCert = new Chilkat.Cert(cPtr);
			}
			return retCert;

		}


		/// <summary>
		/// Indicates whether the SMTP server's SSL/TLS certificate was verified.
		/// </summary>
		public unsafe bool SmtpSslServerCertVerified {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cnt(m_impl);
				return retval;

			}
		}


		/// <summary>
		/// Returns the server certificate presented during the SSL/TLS handshake with the SMTP server. If no server certificate is available, null is returned.
		/// </summary>
		public unsafe Chilkat.Cert GetSmtpSslServerCert() {
			// Each call wraps the returned native pointer in a new Cert. Null maps to null when
			// the native side has no certificate.
			void* cPtr = brivaDex4.Module.cnu(m_impl);
			Chilkat.Cert retCert;
			if (cPtr == null) {
				retCert = null;
			}
			else {
				retCert = new Chilkat.Cert(cPtr);
			}
			return retCert;

		}


		/// <summary>
		///  Sets the certificate and private key used for S/MIME decryption. Returns false if either is missing. 
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetDecryptCert2(Chilkat.Cert cert, Chilkat.PrivateKey key) {
			bool result;
			if (cert == null) {
				return false;
			}
			if (key == null) {
				return false;
			}
			ClsCert* certImpl = (ClsCert*)cert.GetImplementation();
			ClsPrivateKey* keyImpl = (ClsPrivateKey*)key.GetImplementation();

			if ((certImpl == null) || (keyImpl == null)) {
				return false;
			}

			// The lock covers only the native call, after all the argument checks have passed.
			lock (m_lockImpl) {

				result = brivaDex4.Module.cmx(m_impl,certImpl,keyImpl);


			}
			return result;
		}


		/// <summary>
		///  Clears the list of bad email addresses. 
		/// </summary>
		public unsafe void ClearBadEmailAddresses() {
			lock (m_lockImpl) {
				brivaDex4.Module.cqj(m_impl);

			}
		}


		/// <summary>
		///  Returns the list of bad email addresses, or null if none is available. 
		/// </summary>
		public unsafe Chilkat.StringArray GetBadEmailAddresses() {
			// The wrapper is built inside the lock, so the pointer is read and wrapped without
			// another locked call running in between.
			lock (m_lockImpl) {
				void* cPtr = brivaDex4.Module.cqk(m_impl);
				Chilkat.StringArray retObj;
				if (cPtr == null) {
					retObj = null;
				}
				else {
					retObj = new Chilkat.StringArray(cPtr);
				}
				return retObj;

			}
		}


		/// <summary>
		/// Queues an email for sending. Returns false if the email is null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SendQ(Chilkat.Email email) {
			if (email == null) {
				return false;
			}
			bool retval;

			// Reserves the email's native object for the duration of the send. ReleaseImpl below
			// must follow every LockImpl.
			ClsEmail* emailImpl = (ClsEmail*)email.LockImpl();

			lock (m_lockImpl) {
				retval = brivaDex4.Module.csb(m_impl,emailImpl);


			}
			// Runs after the instance lock is released, so the two locks are never released in the
			// opposite order.
			email.ReleaseImpl();

			return retval;
		}


		/// <summary>
		/// Identifier of the current POP3 session.
		/// </summary>
		public unsafe int Pop3SessionId {
			get {
				int retval = brivaDex4.Module.csm(m_impl);
				return retval;

			}
		}


		/// <summary>
		/// Size of the buffer used when sending data.
		/// </summary>
		public unsafe int SendBufferSize {
			get {
				int retval = brivaDex4.Module.css(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cst(m_impl,value);
			}
		}


		/// <summary>
		/// Closes the SSH tunnel for SMTP or POP3.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SshCloseTunnel([MarshalAs(UnmanagedType.U1)] bool bSmtp) {
			// The third argument is always 0 here.
			return brivaDex4.Module.csx(m_impl,bSmtp,0);

		}


		/// <summary>
		/// Indicates whether the root certificate is included in the certificate chain.
		/// </summary>
		public unsafe bool IncludeRootCert {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.csy(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.csz(m_impl,value);
			}
		}


		/// <summary>
		/// The SOCKS proxy port.
		/// </summary>
		public unsafe int SocksPort {
			get {
				// Reaches a SOCKS client sub-object at a fixed byte offset inside the native mail
				// object. The offset must match the native layout exactly.
				int retval = brivaDex4.Module.btu((ClsSocksClient*)((byte*)m_impl + 264));
				return retval;
			}
			set {
				brivaDex4.Module.btv((ClsSocksClient*)((byte*)m_impl + 264),value);
			}
		}


		/// <summary>
		/// The version of the SOCKS protocol used for connections made via a SOCKS proxy.
		/// </summary>
		public unsafe int SocksVersion {
			get {
				int retval = brivaDex4.Module.bts((ClsSocksClient*)((byte*)m_impl + 264));
				return retval;
			}
			set {
				brivaDex4.Module.btt((ClsSocksClient*)((byte*)m_impl + 264),value);
			}
		}


		/// <summary>
		/// The HTTP proxy port.
		/// </summary>
		public unsafe int HttpProxyPort {
			get {
				// The HTTP proxy client sub-object is addressed by a fixed byte offset in the same
				// way, so this value is tied to the native layout too.
				int retval = brivaDex4.Module.clw((ClsHttpProxyClient*)((byte*)m_impl + 688));
				return retval;

			}
			set {
				brivaDex4.Module.clx((ClsHttpProxyClient*)((byte*)m_impl + 688),value);
			}
		}


		/// <summary>
		/// Indicates whether automatic correction is performed.
		/// </summary>
		public unsafe bool AutoFix {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cte(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.ctf(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether verbose logging is enabled. 
		/// </summary>
		public unsafe bool VerboseLogging {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.ctg(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cth(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether the STLS command is used for POP3 connections.
		/// </summary>
		public unsafe bool Pop3Stls {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cti(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.ctj(m_impl,value);
			}
		}


		/// <summary>
		/// Sets the cryptographic service provider to use. Returns false if csp is null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetCSP(Chilkat.Csp csp) {
			if (csp == null) {
				return false;
			}
			bool retval;
			// The lock is not taken here. The CSP's native pointer is passed as is.
			ClsCSP* cspImpl = (ClsCSP*)csp.GetImplementation();

			retval = brivaDex4.Module.ctq(m_impl,cspImpl);

			return retval;
		}


		/// <summary>
		/// Indicates whether APOP is used to log in.
		/// </summary>
		public unsafe bool UseApop {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.ctr(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cts(m_impl,value);
			}
		}


		public delegate void SendPercentDoneEventHandler(object sender, Chilkat.MailPercentDoneEventArgs args);

		public event SendPercentDoneEventHandler OnSendPercentDone;

		/// <summary>
		/// Synchronized locks on this instance. Handlers therefore run while holding it, and a
		/// handler that waits on another thread needing the same lock will block.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnSendPercentDone(System.Object sender, Chilkat.MailPercentDoneEventArgs args)
		{
			// A handler list with no subscribers is null, so the check avoids a
			// NullReferenceException.
			if (OnSendPercentDone != null) {
				OnSendPercentDone(sender,args);
			}
		}

		public delegate void ReadPercentDoneEventHandler(object sender, Chilkat.MailPercentDoneEventArgs args);

		public event ReadPercentDoneEventHandler OnReadPercentDone;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnReadPercentDone(System.Object sender, Chilkat.MailPercentDoneEventArgs args)
		{
			if (OnReadPercentDone != null) {
				OnReadPercentDone(sender,args);
			}
		}

		public delegate void EmailReceivedEventHandler(object sender, Chilkat.EmailEventArgs args);

		public event EmailReceivedEventHandler OnEmailReceived;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnEmailReceived(System.Object sender, Chilkat.EmailEventArgs args)
		{
			if (OnEmailReceived != null) {
				OnEmailReceived(sender,args);
			}
		}

		public delegate void AbortCheckEventHandler(object sender, Chilkat.AbortCheckEventArgs args);

		public event AbortCheckEventHandler OnAbortCheck;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(System.Object sender, Chilkat.AbortCheckEventArgs args)
		{
			if (OnAbortCheck != null) {
				OnAbortCheck(sender,args);
			}
		}
		
		/// <summary>
		/// Runs once before first use of the class, so m_lockObject is never null when a lock
		/// statement reads it.
		/// </summary>
		static MailMan()
		{
			m_lockObject = new object();
		}
	}
}
