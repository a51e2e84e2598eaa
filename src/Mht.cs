using brivaDex4 = Chilkat;
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Chilkat {
	/// <summary>
	///  Creates MHT (MIME HTML) web archives, which hold HTML together with its related resources such as images in a single file. 
	/// </summary>
	public class Mht : IDisposable {
		
		#region Private Instance Data
		private unsafe ClsMht* m_impl;
		private object m_lockImpl;
		private int m_myHashCode;
		private bool m_enableEvents;
		private static object m_lockObject;
		/// <summary>
		/// Separate from MailMan's registry, so the same integer may key one Mht and one MailMan.
		/// </summary>
		private static System.Collections.Hashtable m_objects = new  System.Collections.Hashtable();
		#endregion

		public int GetMyHashCode()
		{
			return this.m_myHashCode;
		}

		// Lookup a Mht object by its hashCode
		public static Mht LookupObject(int hashCode)
		{
			Mht obj;

			// Why the lock?  A hashed collection is not synchronized;
			// it is dangerous because multiple threads can get
			// a reference to the same object.  This case, though, is
			// simple.  Lock the collection, read the reference, and unlock.
			lock (m_lockObject) {
				obj = (Mht)m_objects[hashCode];
			}
			return obj;
		}

		/// <summary>
		/// Public entry point to the protected raise_OnAbortCheck.
		/// </summary>
		public void FireAbortCheck(System.Object sender, Chilkat.AbortCheckEventArgs args)
		{
			raise_OnAbortCheck(sender,args);
		}

		/// <summary>
		/// Takes a native pointer created elsewhere. m_myHashCode stays zero here, and the instance
		/// is not added to m_objects.
		/// </summary>
		public unsafe Mht(void* impl)
		{this.m_impl = (ClsMht*)impl; this.m_lockImpl = new object(); }

		public unsafe Mht() {
			m_impl = Module.Mht_Create();
			m_lockImpl = new object();
		}
		/// <summary>
		/// The native release is skipped when the pointer is null. The registry entry for
		/// m_myHashCode is removed either way, under the static lock.
		/// </summary>
		public unsafe virtual void Dispose()
		{
			lock (m_lockObject) {
				if (m_impl != null) {
					brivaDex4.Module.cum(m_impl);
					m_impl = null;
				}
				m_objects.Remove(m_myHashCode);
			}
		}

		/// <summary>
		/// Restores default values to all settings. 
		/// </summary>
		public unsafe void RestoreDefaults() {
			lock (m_lockImpl) {
				brivaDex4.Module.cvp(m_impl);

			}
		}


		/// <summary>
		/// Indicates whether MHT scripts are preferred.
		/// </summary>
		public unsafe bool PreferMHTScripts {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cvq(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cvr(m_impl,value);
			}
		}


		/// <summary>
		/// Interval in milliseconds between heartbeat events.
		/// </summary>
		public unsafe int HeartbeatMs {
			// Unlike MailMan.HeartbeatMs, this passes a signed int straight through with no
			// unsigned conversion.
			get {
				int retval = brivaDex4.Module.cvc(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cvd(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether scripts are left out.
		/// </summary>
		public unsafe bool NoScripts {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cvs(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cvt(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether Windows NTLM authentication is used for authentication requests received from the server.
		/// </summary>
		public unsafe bool NtlmAuth {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cvw(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cvx(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether images are embedded.
		/// </summary>
		public unsafe bool EmbedImages {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cvu(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cvv(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether tag cleaning is debugged.
		/// </summary>
		public unsafe bool DebugTagCleaning {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cvy(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cvz(m_impl,value);
			}
		}


		/// <summary>
		/// Timeout value applied to socket read operations.
		/// </summary>
		public unsafe int ReadTimeout {
			get {
				int retval = brivaDex4.Module.cus(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cut(m_impl,value);
			}
		}


		/// <summary>
		/// Timeout applied while establishing connections.
		/// </summary>
		public unsafe int ConnectTimeout {
			get {
				int retval = brivaDex4.Module.cuu(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cuv(m_impl,value);
			}
		}


		/// <summary>
		/// Removes all custom headers from the object.
		/// </summary>
		public unsafe void ClearCustomHeaders() {
			lock (m_lockImpl) {
				brivaDex4.Module.cup(m_impl);

			}
		}


		/// <summary>
		/// Indicates whether Content-IDs are used to reference embedded parts.
		/// </summary>
		public unsafe bool UseCids {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cuq(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cur(m_impl,value);
			}
		}


		/// <summary>
		/// Read-only; nothing in this class assigns m_enableEvents.
		/// </summary>
		public bool EnableEvents {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return m_enableEvents;
			}
		}


		/// <summary>
		/// The number of cache levels.
		/// </summary>
		public unsafe int NumCacheLevels {
			// Getter and setter call different native entry points, cws and cwr.
			get {
				int retval = brivaDex4.Module.cws(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cwr(m_impl,value);
			}
		}


		/// <summary>
		/// The number of root cache directories.
		/// </summary>
		public unsafe int NumCacheRoots {
			// Read-only.
			get {
				int retval = brivaDex4.Module.cwt(m_impl);
				return retval;
			}
		}


		/// <summary>
		/// Indicates whether the cache is updated.
		/// </summary>
		public unsafe bool UpdateCache {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cww(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cwx(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether items are fetched from the cache.
		/// </summary>
		public unsafe bool FetchFromCache {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cwy(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cwz(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether no-cache cache-control values are ignored.
		/// </summary>
		public unsafe bool IgnoreNoCache {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cxa(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cxb(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether must-revalidate cache-control values are ignored.
		/// </summary>
		public unsafe bool IgnoreMustRevalidate {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cxc(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cxd(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether the proxy settings of Internet Explorer are used.
		/// </summary>
		public unsafe bool UseIEProxy {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cxe(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cxf(m_impl,value);

			}
		}


		/// <summary>
		/// Indicates whether the filenames specified in the HTML are used.
		/// </summary>
		public unsafe bool UseFilename {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cxg(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cxh(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether inline content is used.
		/// </summary>
		public unsafe bool UseInline {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cxi(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cxj(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether only local files are embedded.
		/// </summary>
		public unsafe bool EmbedLocalOnly {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cxn(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cxo(m_impl,value);
			}
		}


		/// <summary>
		/// The SOCKS proxy port.
		/// </summary>
		public unsafe int SocksPort {
			get {
				int retval = brivaDex4.Module.cxv(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cxw(m_impl,value);
			}
		}


		/// <summary>
		/// The version of the SOCKS protocol used for connections made via a SOCKS proxy.
		/// </summary>
		public unsafe int SocksVersion {
			get {
				int retval = brivaDex4.Module.cxx(m_impl);
				return retval;
			}
			set {
				brivaDex4.Module.cxy(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether verbose logging is enabled.
		/// </summary>
		public unsafe bool VerboseLogging {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cxz(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cya(m_impl,value);
			}
		}


		/// <summary>
		/// Indicates whether relative paths are used when unpacking. 
		/// </summary>
		public unsafe bool UnpackUseRelPaths {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = brivaDex4.Module.cyb(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				brivaDex4.Module.cyc(m_impl,value);
			}
		}


		public delegate void AbortCheckEventHandler(object sender, Chilkat.AbortCheckEventArgs args);

		public event AbortCheckEventHandler OnAbortCheck;

		/// <summary>
		/// Synchronized on this instance, so handlers run holding its lock. The null check skips
		/// the call when there are no subscribers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(System.Object sender, Chilkat.AbortCheckEventArgs args)
		{
			if (OnAbortCheck != null) {
				OnAbortCheck(sender,args);
			}
		}
		
		/// <summary>
		/// Creates the shared lock before any static or instance use.
		/// </summary>
		static Mht()
		{m_lockObject = new object(); }
	}
}
