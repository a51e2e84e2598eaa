using System;
using System.Runtime.InteropServices;

namespace Chilkat {
    //! <summary>
    //! Summary of Email
    //! </summary>
    [Serializable]
    public unsafe partial class Email : IDisposable, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// m_lockImpl guards the native calls that pass m_impl. When it is null, Dispose, LockImpl
        /// and ReleaseImpl skip locking and use the handle without a monitor.
        /// </summary>
        private object m_lockImpl;
	private IntPtr m_impl;

	//  Dispose is guaranteed to be called.
	public virtual void Dispose()
	{
	    // Do nothing if the object has already been destroyed.
	    if (m_lockImpl != null)
	      System.Threading.Monitor.Enter(m_lockImpl);

	    // A zero handle means there is no native object to release, so the dispose call is made
	    // only for a non-zero handle. The handle is cleared after it, so a second call releases
	    // nothing.
	    if (m_impl != IntPtr.Zero)
	      Chilkat.ChilkatNative.Email_dispose(m_impl);
	    m_impl = IntPtr.Zero;

	    // This Exit mirrors the Enter above under the same null test, so the monitor is released
	    // by the thread that took it.
	    if (m_lockImpl != null)
	      System.Threading.Monitor.Exit(m_lockImpl);
	}

	/// <summary>
	/// Returns the raw native handle while still holding m_lockImpl. Every call must be paired with
	/// exactly one ReleaseImpl on the same thread once the pointer is no longer used, as UidlEquals
	/// and Bounce.ExamineEmail do. Monitor is reentrant, so nested calls on one thread work if each
	/// has its own release.
	/// </summary>
	public void* LockImpl()
	{
	  if (m_lockImpl != null)
	    System.Threading.Monitor.Enter(m_lockImpl);

	  return (void*)m_impl;
	}

	/// <summary>
	/// Must follow a LockImpl on the same thread. Monitor.Exit throws SynchronizationLockException
	/// when the calling thread does not hold the lock.
	/// </summary>
	public void ReleaseImpl()
	{
	  if (m_lockImpl != null)
	    System.Threading.Monitor.Exit(m_lockImpl);
	}

	public Email()
	{
	    m_lockImpl = new object();
	    m_impl = Chilkat.ChilkatNative.Email_create();
	}

	// Wraps a native email handed out by another call; this object owns it from now on.
	public Email(void* impl)
	{
	    m_lockImpl = new object();
	    m_impl = (IntPtr)impl;
	}

	// The serialized form of an email is its MIME text.
	protected Email(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
	{
	    Chilkat.ChilkatNative.Email_setMime(m_impl, info.GetString("mime"));
	}

	void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	{
	    System.Threading.Monitor.Enter(m_lockImpl);
	    string mime = Chilkat.ChilkatNative.Email_getMime(m_impl);
	    System.Threading.Monitor.Exit(m_lockImpl);
	    info.AddValue("mime", mime);
	}

	    
        //! <summary>
        //! Creates a copy of an Email instance.
        //! </summary>
        public Email Clone()
        {
		// The lock is held only across the native call. Wrapping the returned pointer happens
		// after the lock is released.
		System.Threading.Monitor.Enter(m_lockImpl);
		IntPtr retPtr = Chilkat.ChilkatNative.Email_Clone(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Email retObj;
		// A zero pointer from the native side means no copy was produced, and the caller gets null
		// instead of a wrapper around a zero handle.
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Email((void*)retPtr);
		return retObj;
	}
	
        //! <summary>
        //! Creates an email that is a forward of this email.
        //! </summary>
        public Email CreateForward()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		// Same pattern as Clone. A zero result becomes null rather than an Email instance.
		IntPtr retPtr = Chilkat.ChilkatNative.Email_CreateForward(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Email retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Email((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Creates an email that is a reply to this email.
        //! </summary>
        public Email CreateReply()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		// Same pattern as Clone. A zero result becomes null rather than an Email instance.
		IntPtr retPtr = Chilkat.ChilkatNative.Email_CreateReply(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Email retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Email((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Drops a related item from the email.
        //! </summary>
        public void DropRelatedItem(int index)
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		// The index is passed to the native side as given, with no range check in this wrapper.
		Chilkat.ChilkatNative.Email_DropRelatedItem(m_impl, index);
		System.Threading.Monitor.Exit(m_lockImpl);
	}

        //! <summary>
        //! Drops all related items from the email.
        //! </summary>
        public void DropRelatedItems()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		Chilkat.ChilkatNative.Email_DropRelatedItems(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
	}

        //! <summary>
        //! Removes/drops all path information from the attachment filenames.
        //! </summary>
        public void RemoveAttachmentPaths()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		Chilkat.ChilkatNative.Email_RemoveAttachmentPaths(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
	}
	
        //! <summary>
        //! Returns true if any part of the email has an HTML body.  In the case of "multipart/alternative",
        //! the email's HTML body is not necessarily the same as the top-level body.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasHtmlBody()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		// The native result is copied into a local before the lock is released, so the returned
		// value is not read outside the lock.
		bool boolResult = Chilkat.ChilkatNative.Email_HasHtmlBody(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		return boolResult;
	}

        //! <summary>
        //! Returns true if any part of the email contains a plain-text body.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasPlainTextBody()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		bool boolResult = Chilkat.ChilkatNative.Email_HasPlainTextBody(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		return boolResult;
	}

        //! <summary>
        //! Returns true if the email has a Content-Type with a value equal to "multipart/report".
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsMultipartReport()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		bool boolResult = Chilkat.ChilkatNative.Email_IsMultipartReport(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		return boolResult;
	}

        //! <summary>
        //! Clears the list of Bcc recipient email addresses .
        //! </summary>
        public void ClearBcc()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		Chilkat.ChilkatNative.Email_ClearBcc(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
	}

        //! <summary>
        //! Clears the list of CC recipient email addresses .
        //! </summary>
        public void ClearCC()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		Chilkat.ChilkatNative.Email_ClearCC(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
	}

        //! <summary>
        //! Clears the list of "To" recipient email addresses .
        //! </summary>
        public void ClearTo()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		Chilkat.ChilkatNative.Email_ClearTo(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
	}

        //! <summary>
        //! Returns the number of search/replace patterns that were used to generate this email.
        //! </summary>
        public int NumReplacePatterns
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numReplacePatterns(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! Use when sending an email to request that the recipient return an MDN
        //! (Message Disposition Notification).
        //! </summary>
        public bool ReturnReceipt
        {
		// Both the getter result and the setter value are marshalled as one-byte booleans.
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			bool propVal = Chilkat.ChilkatNative.Email_returnReceipt(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			System.Threading.Monitor.Enter(m_lockImpl);
			Chilkat.ChilkatNative.Email_setReturnReceipt(m_impl, value);
			System.Threading.Monitor.Exit(m_lockImpl);
		}
	}

        //! <summary>
        //! Returns the size of the MIME-encoded email in bytes.
        //! </summary>
        public int Size
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_size(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! Indicates the number of alternative bodies.
        //! </summary>
        public int NumAlternatives
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numAlternatives(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! Indicates the number of related items.
        //! </summary>
        public int NumRelatedItems
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numRelatedItems(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! If true, the email will be encrypted when sent by SMTP transport.
        //! </summary>
        public bool SendEncrypted
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			// These accessors, like several below, call the native side without taking m_lockImpl,
			// unlike the count properties above.
			bool propVal = Chilkat.ChilkatNative.Email_sendEncrypted(m_impl);
		return propVal;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Chilkat.ChilkatNative.Email_setSendEncrypted(m_impl, value);
		}
	}

        //! <summary>
        //! If true, the email will be signed when sent by SMTP transport.
        //! </summary>
        public bool SendSigned
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_sendSigned(m_impl);
		return propVal;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Chilkat.ChilkatNative.Email_setSendSigned(m_impl, value);
		}
	}

        //! <summary>
        //! If true, setting a value overwrites the value that is currently set.
        //! </summary>
        public bool OverwriteExisting
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_overwriteExisting(m_impl);
		return propVal;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Chilkat.ChilkatNative.Email_setOverwriteExisting(m_impl, value);
		}
	}

        //! <summary>
        //! Indicates whether the email was decrypted.
        //! </summary>
        public bool Decrypted
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_decrypted(m_impl);
		return propVal;
		}
	}

        //! <summary>
        //! Indicates whether all email signatures are valid.
        //! </summary>
        public bool SignaturesValid
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_signaturesValid(m_impl);
		return propVal;
		}
	}

        //! <summary>
        //! True if the received email was signed by the sender.
        //! </summary>
        public bool ReceivedSigned
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_receivedSigned(m_impl);
		return propVal;
		}
	}

        //! <summary>
        //! True if the received email was encrypted by the sender.
        //! </summary>
        public bool ReceivedEncrypted
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_receivedEncrypted(m_impl);
		return propVal;
		}
	}

        //! <summary>
        //! Indicates the number of attachments.
        //! </summary>
        public int NumAttachments
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numAttachments(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! Indicates the number of Bcc recipient email addresses .
        //! </summary>
        public int NumBcc
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numBcc(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! Indicates the number of CC recipient email addresses .
        //! </summary>
        public int NumCC
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numCC(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! Indicates the number of "To" recipient email addresses .
        //! </summary>
        public int NumTo
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numTo(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}
	
        //! <summary>
        //! If successful, returns the cert that was used to sign this email.
        //! </summary>
        public Cert GetSignedByCert()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		// Null is returned when the native side yields a zero pointer, for example when no signing
		// certificate is available.
		IntPtr retPtr = Chilkat.ChilkatNative.Email_GetSignedByCert(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Cert retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Cert((void*)retPtr);
		return retObj;
	}
	
        //! <summary>
        //! If successful, returns the cert that was used to encrypt this email.
        //! </summary>
        public Cert GetEncryptedByCert()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		IntPtr retPtr = Chilkat.ChilkatNative.Email_GetEncryptedByCert(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Cert retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Cert((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Returns the Mime object corresponding to the Email object.
        //! </summary>
        public Mime GetMimeObject()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		IntPtr retPtr = Chilkat.ChilkatNative.Email_GetMimeObject(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Mime retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Mime((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Unzips the email's zip attachments.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool UnzipAttachments()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		bool boolResult = Chilkat.ChilkatNative.Email_UnzipAttachments(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		return boolResult;
	}

        //! <summary>
        //! Sets the CSP (Crytographic Service Provider) to be used when signing.  Pass an installed instance of Csp.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetCSP(Csp csp)
        {
            bool retVal;
            // A null csp returns false without taking the lock or calling the native side.
            if (csp == null)
                retVal = false;
            else {
		// The csp handle is obtained before this object's lock is taken, so only m_lockImpl is
		// held during the native call.
		IntPtr cspImpl = (IntPtr) csp.GetImplementation();
		System.Threading.Monitor.Enter(m_lockImpl);
		retVal = Chilkat.ChilkatNative.Email_SetCSP(m_impl, cspImpl);
		System.Threading.Monitor.Exit(m_lockImpl);
            }
		return retVal;
	}

        //! <summary>
        //! Returns the cert that is set to be used for encryption.
        //! </summary>
        public Cert GetEncryptCert()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		IntPtr retPtr = Chilkat.ChilkatNative.Email_GetEncryptCert(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Cert retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Cert((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Returns the certificate that is set to be used for signing.
        //! </summary>
        public Cert GetSigningCert()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		IntPtr retPtr = Chilkat.ChilkatNative.Email_GetSigningCert(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
		Cert retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Cert((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Sets the cert to use for encrypting.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetEncryptCert(Cert cert)
        {
            bool retVal;
            if (cert == null)
                retVal = false;
            else {
		IntPtr certImpl = (IntPtr) cert.GetImplementation();
		System.Threading.Monitor.Enter(m_lockImpl);
		retVal = Chilkat.ChilkatNative.Email_SetEncryptCert(m_impl, certImpl);
		System.Threading.Monitor.Exit(m_lockImpl);
            }
		return retVal;
	}

        //! <summary>
        //! Sets the cert to use for signing (not encryption).
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetSigningCert(Cert cert)
        {
            bool retVal;
            if (cert == null)
                retVal = false;
            else {
		IntPtr certImpl = (IntPtr) cert.GetImplementation();
		System.Threading.Monitor.Enter(m_lockImpl);
		retVal = Chilkat.ChilkatNative.Email_SetSigningCert(m_impl, certImpl);
		System.Threading.Monitor.Exit(m_lockImpl);
            }
		return retVal;
	}

        //! <summary>
        //! Sets the cert and its private key to use for signing (not encryption).
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetSigningCert2(Cert cert, PrivateKey key)
        {
            // Both cert and key must be non-null. Any missing argument returns false without a
            // native call.
            bool retVal;
            if (cert == null)
                retVal = false;
            else if (key == null)
                retVal = false;
            else {
		IntPtr certImpl = (IntPtr) cert.GetImplementation();
		IntPtr keyImpl = (IntPtr) key.GetImplementation();
                // A wrapper whose native handle is zero is treated like a null argument: the
                // result is false, and neither the lock nor the native side is touched.
                if ((certImpl == IntPtr.Zero) || (keyImpl == IntPtr.Zero))
                    retVal = false;
                else {
                    System.Threading.Monitor.Enter(m_lockImpl);
                    retVal = Chilkat.ChilkatNative.Email_SetSigningCert2(m_impl, certImpl, keyImpl);
                    System.Threading.Monitor.Exit(m_lockImpl);
                }
            }
		return retVal;
	}

        //! <summary>
        //! Returns the number of attached messages.
        //! </summary>
        public int NumAttachedMessages
        {
		get {
			System.Threading.Monitor.Enter(m_lockImpl);
			int propVal = Chilkat.ChilkatNative.Email_numAttachedMessages(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		return propVal;
		}
	}

        //! <summary>
        //! Returns an attached message (i.e. embedded message).
        //! </summary>
        public Email GetAttachedMessage(int index)
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		// The index is passed unchecked. A zero pointer for an out-of-range or absent message
		// becomes null.
		IntPtr retPtr = Chilkat.ChilkatNative.Email_GetAttachedMessage(m_impl, index);
		System.Threading.Monitor.Exit(m_lockImpl);
		Email retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new Email((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Removes the marks a spam filter adds: a spam tag at the start of the subject and
        //! the X-Spam header fields.
        //! </summary>
        public void UnSpamify()
        {
		System.Threading.Monitor.Enter(m_lockImpl);
		Chilkat.ChilkatNative.Email_UnSpamify(m_impl);
		System.Threading.Monitor.Exit(m_lockImpl);
	}

        //! <summary>
        //! Indicates the number of header fields contained in the outer MIME.
        //! </summary>
        public int NumHeaderFields
        {
		get {
			int propVal = Chilkat.ChilkatNative.Email_numHeaderFields(m_impl);
		return propVal;
		}
	}
	
	
        //! <summary>
        //! Removes a message that is attached to an email.
        //! </summary>
        public void RemoveAttachedMessage(int idx)
        {
		Chilkat.ChilkatNative.Email_RemoveAttachedMessage(m_impl, idx);
	}
	

        //! <summary>
        //! Removes all attached messages.
        //! </summary>
        public void RemoveAttachedMessages()
        {
		Chilkat.ChilkatNative.Email_RemoveAttachedMessages(m_impl);
	}

        //! <summary>
        //! Compares the uidl of this object to another object.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool UidlEquals(Email e)
        {
            bool retVal;
            if (e == null)
                retVal = false;
            else {
		// Only the other email's lock is taken, through LockImpl, for the length of the
		// comparison. This object's m_lockImpl is not entered here. The matching ReleaseImpl
		// follows immediately.
		IntPtr eImpl = (IntPtr) e.LockImpl();
        	retVal = Chilkat.ChilkatNative.Email_UidlEquals(m_impl, eImpl);
		e.ReleaseImpl();
            }
		return retVal;
	}

        //! <summary>
        //! Returns the IMAP UID for an email downloaded by IMAP.
        //! </summary>
        public int GetImapUid()
        {
		int propVal = Chilkat.ChilkatNative.Email_getImapUid(m_impl);
		return propVal;
	}

        //! <summary>
        //! Returns a list of final recipient email addresses for a DSN response.  Only applies to multipart/report emails.
        //! </summary>
        public StringArray GetDsnFinalRecipients()
        {
		// Null is returned when the native side yields no list.
		IntPtr retPtr = Chilkat.ChilkatNative.Email_GetDsnFinalRecipients(m_impl);
		StringArray retObj;
		if (retPtr == IntPtr.Zero)
		  retObj = null;
		else 
		  retObj = new StringArray((void*)retPtr);
		return retObj;
	}

        //! <summary>
        //! Indicates the number of days since the email's date.
        //! </summary>
        public int NumDaysOld
        {
		get {
			int propVal = Chilkat.ChilkatNative.Email_numDaysOld(m_impl);
		return propVal;
		}
	}

        //! <summary>
        //! If set to true, verbose logging is enabled.
        //! </summary>
        public bool VerboseLogging
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_verboseLogging(m_impl);
		return propVal;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Chilkat.ChilkatNative.Email_setVerboseLogging(m_impl, value);
		}
	}
	
	
	
        //! <summary>
        //! Clears the list of certs to be used when encrypting emails.
        //! </summary>
        public void ClearEncryptCerts()
        {
		Chilkat.ChilkatNative.Email_ClearEncryptCerts(m_impl);
	}

        //! <summary>
        //! Adds an additional cert to encrypt with.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddEncryptCert(Cert cert)
        {
            // Adds to the set of encryption certificates instead of replacing it.
            // ClearEncryptCerts empties that set.
            bool retVal;
            if (cert == null)
                retVal = false;
            else {
		IntPtr certImpl = (IntPtr) cert.GetImplementation();
        	// No lock is taken here. The cert handle is obtained and passed straight through.
        	retVal = Chilkat.ChilkatNative.Email_AddEncryptCert(m_impl, certImpl);
            }
		return retVal;
	}

        //! <summary>
        //! Removes the HTML alternate body.
        //! </summary>
        public void RemoveHtmlAlternative()
        {
		Chilkat.ChilkatNative.Email_RemoveHtmlAlternative(m_impl);
	}

        //! <summary>
        //! Removes any plain-text alternate bodies.
        //! </summary>
        public void RemovePlainTextAlternative()
        {
		Chilkat.ChilkatNative.Email_RemovePlainTextAlternative(m_impl);
	}

        //! <summary>
        //! Indicates whether mail headers are prepended to the body when saving or sending.
        //! </summary>
        public bool PrependHeaders
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_prependHeaders(m_impl);
		return propVal;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Chilkat.ChilkatNative.Email_setPrependHeaders(m_impl, value);
		}
	}

        //! <summary>
        //! Sets the PKCS symmetric key length for encrypting.
        //! </summary>
        public int Pkcs7KeyLength
        {
		get {
			// The key length is passed through as a plain int with no range check in this wrapper.
			int propVal = Chilkat.ChilkatNative.Email_pkcs7KeyLength(m_impl);
		return propVal;
		}
		set {
			Chilkat.ChilkatNative.Email_setPkcs7KeyLength(m_impl, value);
		}
	}
	
	

        //! <summary>
        //! Indicates the number of MDN (Message Disposition Notifications) reports.
        //! </summary>
        public int NumReports
        {
		get {
			int propVal = Chilkat.ChilkatNative.Email_numReports(m_impl);
		return propVal;
		}
	}

        //! <summary>
        //! If set to true, any relative paths in the zip entries will be included when saving attachments with
        //! UnpackAttachments.
        //! </summary>
        public bool UnpackUseRelPaths
        {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool propVal = Chilkat.ChilkatNative.Email_unpackUseRelPaths(m_impl);
		return propVal;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Chilkat.ChilkatNative.Email_setUnpackUseRelPaths(m_impl, value);
		}
	}
    }
}
