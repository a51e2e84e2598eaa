namespace Chilkat {

	/// <summary>
	/// Imap.
	/// </summary>
	public unsafe class Imap : System.IDisposable
	{

		// BEGIN CLP2NET_NOTE: Fields are specific for .NET

		private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();

		/// <summary>
		/// The lock guards every read and write of m_objects, since a Hashtable allows only one
		/// writer at a time and lookups can run on other threads.
		/// </summary>
		private static object m_lockObject = new object();

		private int m_myHashCode;

		private bool m_enableEvents;

		/// <summary>
		/// Pointer to the native object that does the work. Every property and method passes it
		/// through unchecked, so it must stay valid until Dispose.
		/// </summary>
		private Chilkat.ClsImap *m_impl;
		public unsafe Imap() {
			m_impl = Module.Imap_Create();
		}

		// END CLP2NET_NOTE: Fields are specific for .NET

		/// <for internal use>
		public int GetMyHashCode()
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET

			return m_myHashCode;

			// END CLP2NET_NOTE: Method is specific for .NET
		}

		/// <for internal use>
		public static Chilkat.Imap LookupObject(int hashCode)
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET

			Chilkat.Imap retObj;

			// Monitor.Exit is not in a finally block. If the indexer or the cast throws, the lock
			// stays held and later lookups and Dispose calls block forever.
			System.Threading.Monitor.Enter(Chilkat.Imap.m_lockObject);

			// The int is boxed so it can serve as a Hashtable key. Lookup then matches by value,
			// so Dispose can build its own boxed copy and still remove the same entry.
			// A missing key returns null from the Hashtable indexer, so an unknown or already
			// disposed hash code yields null. It does not throw.
			retObj = (Chilkat.Imap)Chilkat.Imap.m_objects[hashCode];

			System.Threading.Monitor.Exit(Chilkat.Imap.m_lockObject);

			return retObj;

			// END CLP2NET_NOTE: Method is specific for .NET
		}

		/// <summary>
		/// Raises an <see cref="OnPercentDone"/> event
		/// </summary>
		public void FirePercentDone(System.Object sender, Chilkat.PercentDoneEventArgs args)
		{
			this.raise_OnPercentDone(sender, args);
		}

		/// <summary>
		/// Raises an <see cref="OnAbortCheck"/> event
		/// </summary>
		public void FireAbortCheck(System.Object sender, Chilkat.AbortCheckEventArgs args)
		{
			this.raise_OnAbortCheck(sender, args);
		}

		/// <summary>
		/// Releases all resources that were allocated for this object
		/// </summary>
		public virtual void Dispose()
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET

			// The native object is released and the registry entry removed under one lock, so
			// LookupObject cannot hand out an instance while it is being torn down.
			System.Threading.Monitor.Enter(Chilkat.Imap.m_lockObject);

			// m_impl is set to null afterwards, so a second Dispose releases nothing and a member used
			// after Dispose passes no released pointer to the native side.
			if (m_impl != null) Chilkat.Module.chx(m_impl);
			m_impl = null;

			// Removing a key that is absent is a no-op in Hashtable, so calling Dispose twice does
			// not throw at this step.
			Chilkat.Imap.m_objects.Remove(m_myHashCode);

			System.Threading.Monitor.Exit(Chilkat.Imap.m_lockObject);

			// END CLP2NET_NOTE: Method is specific for .NET
		}

		/// <summary>
		/// True if the component is unlocked.
		/// </summary>
		public bool IsUnlocked()
		{
			bool val = Chilkat.Module.chz(m_impl);
			return val;
		}

		/// <summary>
		/// True if a connection to an IMAP server is established.
		/// </summary>
		public bool IsConnected()
		{
			bool val = Chilkat.Module.cie(m_impl);
			return val;
		}

		/// <summary>
		/// Clears the session log completely. You may call this method at any time - it is not only for use while <see cref="KeepSessionLog"/> equals True.
		/// </summary>
		public void ClearSessionLog()
		{
			Chilkat.Module.cht(m_impl);
		}

		/// <summary>
		/// If True, an in-memory log of the IMAP session (commands sent and server responses received) is kept. In the case of a login failure, the log may provide an indication of the problem. This should generally be set to False when not debugging because of the large amount of memory consumed.
		/// </summary>
		public bool KeepSessionLog
		{
			get
			{
				bool val = Chilkat.Module.chu(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.chv(m_impl,value);
			}
		}

		/// <summary>
		/// The interval in milliseconds between each heartbeat.
		/// </summary>
		public int HeartbeatMs
		{
			get
			{
				int val = Chilkat.Module.cis(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.cit(m_impl,value);
			}
		}

		/// <summary>
		/// True if the component is logged into an IMAP server.
		/// </summary>
		public bool IsLoggedIn()
		{
			bool val = Chilkat.Module.cih(m_impl);
			return val;
		}

		/// <summary>
		/// Sets the certificate and private key to be used for decrypting email. Returns False if either is missing.
		/// </summary>
		public bool SetDecryptCert2(Chilkat.Cert cert, Chilkat.PrivateKey key)
		{
			bool retval;
			if ( cert == null ) return false;
			if ( key == null ) return false;
			Chilkat.ClsCert *cpp_cert = (Chilkat.ClsCert *)cert.GetImplementation();
			Chilkat.ClsPrivateKey *cpp_key = (Chilkat.ClsPrivateKey *)key.GetImplementation();
			if ( cpp_cert == null || cpp_key == null ) return false;
			retval = Chilkat.Module.cjm(m_impl,cpp_cert,cpp_key);
			return retval;
		}

		/// <summary>
		/// Equals the number of messages in the currently selected mailbox. This counter is incremented whenever new messages arrive on the IMAP server (via EXISTS responses). The <see cref="UidNext"/> and <see cref="NumMessages"/> properties are subject to be out-of-sync unless the IMAP server supports UID's. Therefore, it is advisable always to reference a message by its UID if there is a possibility that messages have arrived after the time of mailbox selection.
		/// </summary>
		public int NumMessages
		{
			get
			{
				int val = Chilkat.Module.chj(m_impl);
				return val;
			}
		}

		/// <summary>
		/// The maximum number of seconds to wait for a server response. Reduce the time if a shorter maximum waiting time is needed.
		/// </summary>
		public int ReadTimeout
		{
			get
			{
				int val = Chilkat.Module.chk(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.chl(m_impl,value);
			}
		}

		/// <for internal use>
		public System.SByte SeparatorChar
		{
			// BEGIN CLP2NET_NOTE: Property is specific for .NET

			get
			{
				// Byte offset of a StringBuffer embedded inside the native object. It is only
				// correct while it matches that object's layout.
				const uint sb_offset = 4040;
				System.SByte retval;

				// An empty buffer falls back to 46, and the buffer's first character is returned
				// only when it is non-empty.
				if (0 != Chilkat.Module.chg((chilkat.StringBuffer *)((byte *)m_impl + sb_offset))) 
				{	
					retval = Chilkat.Module.chf((chilkat.StringBuffer *)((byte *)m_impl + sb_offset),0);
				}
				else
				{
					retval = 46;
				}
				return retval;
			}			
			// END CLP2NET_NOTE: Property is specific for .NET

			// BEGIN CLP2NET_NOTE: Property is specific for .NET

			set
			{
				const uint sb_offset = 4040;
				// The buffer is cleared before the character is appended, so it holds at most the
				// single value that was set.
				Chilkat.Module.chi((chilkat.StringBuffer *)((byte *)m_impl + sb_offset));
				Chilkat.Module.chh((chilkat.StringBuffer *)((byte *)m_impl + sb_offset),value);
			}
			// END CLP2NET_NOTE: Property is specific for .NET
		}

		/// <summary>
		/// The maximum number of seconds to wait for a connection to be established before timing out. Reduce the time if a shorter maximum waiting time is needed.
		/// </summary>
		public int ConnectTimeout
		{
			get
			{
				int val = Chilkat.Module.chm(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.chn(m_impl,value);
			}
		}

		/// <summary>
		/// Returns the number of attachments the email has.
		/// </summary>
		public int GetMailNumAttach(Chilkat.Email email)
		{
			int retval;
			Chilkat.ClsEmail *cpp_email;
			// A null email counts as zero attachments, so a null email cannot be told apart from
			// one with no attachments.
			if ( email == null ) return 0;
			cpp_email = (Chilkat.ClsEmail *)email.LockImpl();
			retval = Chilkat.Module.ckq(m_impl,cpp_email);
			// Each LockImpl call is paired with ReleaseImpl. Because there is no try/finally, an
			// exception in the native call would leave the email locked.
			email.ReleaseImpl();
			return retval;
		}

		/// <summary>
		/// Returns the size of an attachment.
		/// </summary>
		public int GetMailAttachSize(Chilkat.Email email, int attachIndex)
		{
			int retval;
			Chilkat.ClsEmail *cpp_email;
			// A null email gives size 0, the same result as an empty attachment.
			if ( email == null ) return 0;
			cpp_email = (Chilkat.ClsEmail *)email.LockImpl();
			retval = Chilkat.Module.ckr(m_impl,cpp_email,attachIndex);
			email.ReleaseImpl();
			return retval;
		}

		/// <summary>
		/// The TCP port to connect to. For IMAP, this should be set to 143. For IMAP over an SSL tunnel, set the port to 993 and set the <see cref="Ssl"/> property to True.
		/// </summary>
		public int Port
		{
			get
			{
				int val = Chilkat.Module.ckf(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.ckg(m_impl,value);
			}
		}

		/// <summary>
		/// Indicates whether to use an SSL/TLS connection. Either Ssl or StartTLS should be set equal to True -- but not both. To use an immediate SSL/TLS connection, set this property to True.
		/// </summary>
		public bool Ssl
		{
			get
			{
				bool val = Chilkat.Module.ckh(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.cki(m_impl,value);
			}
		}

		/// <summary>
		/// If true, the component does not set the Seen flag of email messages that are downloaded. This allows email to be downloaded without altering the flags (Read/Unread) of the messages.
		/// </summary>
		public bool PeekMode
		{
			get
			{
				bool val = Chilkat.Module.ckj(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.ckk(m_impl,value);
			}
		}

		/// <summary>
		/// This read-only property indicates whether the component has verified the IMAP server's SSL/TLS certificate. It will be True only if the server has issued a certificate, the certificate verifies successfully, and the certificate has not expired. 
		/// </summary>
		public bool SslServerCertVerified
		{
			get
			{
				bool val = Chilkat.Module.cio(m_impl);
				return val;
			}
		}

		/// <summary>
		/// Returns the SSL/TLS certificate the IMAP server sent to the component during the SSL negotiations. The server's certificates are available only after a successful connection has been made to an SSL/TLS enabled server.
		/// </summary>
		public Chilkat.Cert GetSslServerCert()
		{
			Chilkat.ClsCert *cPtr = Chilkat.Module.cip(m_impl);
			if (null == cPtr) return null;
			return new Chilkat.Cert(cPtr);
		}

		/// <for internal use>
		public bool EnableEvents
		{
			get { return this.m_enableEvents; }
		}

		/// <summary>
		/// If True, the flags to be used when appending mail will include the Seen flag. This is only useful when appending mail.
		/// </summary>
		public bool AppendSeen
		{
			get
			{
				bool val = Chilkat.Module.ckt(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.cku(m_impl,value);
			}
		}

		/// <summary>
		/// Returns the UID of the last appended message (assuming the IMAP server supports the UIDPLUS option).
		/// </summary>
		public int AppendUid
		{
			get
			{
				int val = Chilkat.Module.cla(m_impl);
				return val;
			}
		}

		/// <summary>
		/// Specifies how many bytes of data to send per call to the send socket function. Large chunks of data are split into smaller pieces and each piece is sent separately. A value of 0 means no specific chunking is applied.
		/// </summary>
		public int SendBufferSize
		{
			get
			{
				int val = Chilkat.Module.cld(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.cle(m_impl,value);
			}
		}

		/// <summary>
		/// If a SOCKS connection is being used, this property specifies the TCP port on the SOCKS proxy for connection requests.
		/// </summary>
		public int SocksPort
		{
			get
			{
				// The SOCKS client sits at a fixed offset of 264 bytes inside the native object.
				// SocksVersion uses the same offset and must change together with this one.
				int val = Chilkat.Module.btu((Chilkat.ClsSocksClient *)((byte *)m_impl + 264));
				return val;
			}
			set
			{
				Chilkat.Module.btv((Chilkat.ClsSocksClient *)((byte *)m_impl + 264),value);
			}
		}

		/// <summary>
		/// If a SOCKS connection is being used, this property specifies whether to use the SOCKS4 or SOCKS5 protocol.
		/// </summary>
		public int SocksVersion
		{
			get
			{
				int val = Chilkat.Module.bts((Chilkat.ClsSocksClient *)((byte *)m_impl + 264));
				return val;
			}
			set
			{
				Chilkat.Module.btt((Chilkat.ClsSocksClient *)((byte *)m_impl + 264),value);
			}
		}

		/// <summary>
		/// Indicates whether to use the TLS protocol to encrypt the session with an existing connection. Either Ssl or StartTLS should be set equal to True -- but not both. If StartTLS is true, the connection is first made in plaintext and then upgraded to an encrypted connection.
		/// </summary>
		public bool StartTls
		{
			get
			{
				bool val = Chilkat.Module.clk(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.cll(m_impl,value);
			}
		}

		/// <summary>
		/// If using an HTTP proxy server to access the Internet, this property specifies the port on the proxy for connections.
		/// </summary>
		public int HttpProxyPort
		{
			get
			{
				// The HTTP proxy client sits at a fixed offset of 688 bytes inside the native
				// object.
				int val = Chilkat.Module.clw((Chilkat.ClsHttpProxyClient *)((byte *)m_impl + 688));
				return val;
			}
			set
			{
				Chilkat.Module.clx((Chilkat.ClsHttpProxyClient *)((byte *)m_impl + 688),value);
			}
		}

		/// <summary>
		/// Returns the next UID that would be assigned to a message in the selected mailbox.
		/// </summary>
		public int UidNext
		{
			get
			{
				int val = Chilkat.Module.cly(m_impl);
				return val;
			}
		}

		/// <summary>
		/// Automatic correction of mal-formed IMAP responses is applied if this property is set to True.
		/// </summary>
		public bool AutoFix
		{
			get
			{
				bool val = Chilkat.Module.clz(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.cma(m_impl,value);
			}
		}

		/// <for internal use>
		public bool SetCSP(Chilkat.Csp csp)
		{
			bool retval;
			if ( csp == null ) return false;
			// Unlike SetDecryptCert2, a null implementation pointer is not checked here and goes
			// straight to the native call.
			Chilkat.ClsCSP *cpp_csp = (Chilkat.ClsCSP *)csp.GetImplementation();
			retval = Chilkat.Module.cmf(m_impl,cpp_csp);
			return retval;
		}


		/// <summary>A delegate type for hosting a <see cref="OnPercentDone"/> event handler.</summary>
		public delegate void PercentDoneEventHandler(System.Object sender, Chilkat.PercentDoneEventArgs args);
	
		/// <summary>Occurs when a percent done notification is fired</summary>
		public event PercentDoneEventHandler OnPercentDone
		{
			// BEGIN CLP2NET_NOTE: Event syntax is specific for .NET

			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// The Synchronized attribute locks on this instance, so add, remove and raise are
				// serialized against each other.
				this.ePercentDone = (PercentDoneEventHandler) System.Delegate.Combine(this.ePercentDone, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.ePercentDone = (PercentDoneEventHandler) System.Delegate.Remove(this.ePercentDone, value);
			}
			// END CLP2NET_NOTE: Event syntax is specific for .NET
		}

		private PercentDoneEventHandler ePercentDone;
	
		/// <summary>Raises the <see cref="OnPercentDone"/> event</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">A <see cref="PercentDoneEventArgs"/> that contains the event data.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnPercentDone(System.Object sender, Chilkat.PercentDoneEventArgs args)
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET
			if (this.ePercentDone != null)
			{
				// The raise runs under the same instance lock, so a handler that blocks on another
				// thread trying to subscribe will deadlock.
				this.ePercentDone(sender, args);
			}
			// END CLP2NET_NOTE: Method is specific for .NET
		}
	
		/// <summary>A delegate type for hosting a <see cref="OnAbortCheck"/> event handler.</summary>
		public delegate void AbortCheckEventHandler(System.Object sender, Chilkat.AbortCheckEventArgs args);
	
		/// <summary>Occurs when this method needs to check for an abortAction.</summary>
		public event AbortCheckEventHandler OnAbortCheck
		{
			// BEGIN CLP2NET_NOTE: Event syntax is specific for .NET

			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Combine with a null current value simply yields the new handler, so the first
				// subscription needs no special case.
				this.eAbortCheck = (AbortCheckEventHandler) System.Delegate.Combine(this.eAbortCheck, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.eAbortCheck = (AbortCheckEventHandler) System.Delegate.Remove(this.eAbortCheck, value);
			}
			// END CLP2NET_NOTE: Event syntax is specific for .NET
		}

		private AbortCheckEventHandler eAbortCheck;
	
		/// <summary>Raises the <see cref="OnAbortCheck"/> event</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">A <see cref="AbortCheckEventArgs"/> that contains the event data.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(System.Object sender, Chilkat.AbortCheckEventArgs args)
		{
			// BEGIN CLP2NET_NOTE: Method is specific for .NET
			if (this.eAbortCheck != null)
			{
				// The handlers can set fields on the args object, and the caller reads them after
				// this call returns.
				this.eAbortCheck(sender, args);
			}
			// END CLP2NET_NOTE: Method is specific for .NET
		}

	}

}
