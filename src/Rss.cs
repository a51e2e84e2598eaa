namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography.X509Certificates;

	public class Rss : IDisposable
	{
		/// <summary>
		/// Static map from hash code to wrapper, shared by all Rss instances and guarded by
		/// m_lockObject.
		/// </summary>
		private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
		private static object m_lockObject = new object();
		private int m_myHashCode; 
		private bool m_enableEvents;
		private unsafe ClsRss *m_impl;

		private AbortCheckEventHandler AbortCheckEvent;

		public int GetMyHashCode()
		{
			int hash = m_myHashCode;
			return hash;
		}

		/// <summary>
		/// Returns null when no wrapper is registered under hashCode, because the Hashtable indexer
		/// gives null for a missing key.
		/// </summary>
		public static Rss LookupObject(int hashCode)
		{
			Rss retval = null;
			object key = null;

			retval = null;
			// Boxes the int so the key compares by value with the keys stored in the map.
			key = hashCode;

			System.Threading.Monitor.Enter(m_lockObject);
			retval = (Rss) m_objects[key];
			System.Threading.Monitor.Exit(m_lockObject);

			return retval;
		}

		public void FireAbortCheck(System.Object sender, AbortCheckEventArgs args) {
			raise_OnAbortCheck(sender,args);
		}

		public unsafe Rss(void *impl)
		{
			m_impl = (ClsRss *)impl;
		}

		public unsafe Rss() {
			m_impl = Module.Rss_Create();
		}

		public virtual void Dispose()
		{
			object key = null;

			System.Threading.Monitor.Enter(m_lockObject);

			// Removing a key that is absent does nothing, so calling Dispose more than once is
			// harmless.
			key = m_myHashCode;
			m_objects.Remove(key);

			System.Threading.Monitor.Exit(m_lockObject);
		}

		public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

		public bool EnableEvents {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = m_enableEvents;
				return retval;
			}
		}

		// int get_NumChannels();
		public unsafe int NumChannels {
			get {
				int retval = Module.Chilkat_Rss_get_NumChannels(m_impl);
				return retval;
			}
		}

		// int get_NumItems();
		public unsafe int NumItems {
			get {
				int retval = Module.Chilkat_Rss_get_NumItems(m_impl);
				return retval;
			}
		}

		// Rss AddNewChannel();
		public unsafe Rss AddNewChannel()
		{
			ClsRss *objHandle = Module.Chilkat_Rss_AddNewChannel(m_impl);
			// Each call wraps the returned handle in a new Rss; a null handle gives null.
			return (objHandle == null) ? null : new Rss((void *)objHandle);
		}

		// Rss AddNewImage();
		public unsafe Rss AddNewImage()
		{
			ClsRss *objHandle = Module.Chilkat_Rss_AddNewImage(m_impl);
			return (objHandle == null) ? null : new Rss((void *)objHandle);
		}

		// Rss AddNewItem();
		public unsafe Rss AddNewItem()
		{
			ClsRss *objHandle = Module.Chilkat_Rss_AddNewItem(m_impl);
			return (objHandle == null) ? null : new Rss((void *)objHandle);
		}

		// Rss GetChannel(int index);
		public unsafe Rss GetChannel(int index)
		{
			ClsRss *objHandle = Module.Chilkat_Rss_GetChannel(m_impl, index);
			return (objHandle == null) ? null : new Rss((void *)objHandle);
		}

		// Rss GetImage();
		public unsafe Rss GetImage()
		{
			ClsRss *objHandle = Module.Chilkat_Rss_GetImage(m_impl);
			return (objHandle == null) ? null : new Rss((void *)objHandle);
		}

		// Rss GetItem(int index);
		public unsafe Rss GetItem(int index)
		{
			ClsRss *objHandle = Module.Chilkat_Rss_GetItem(m_impl, index);
			return (objHandle == null) ? null : new Rss((void *)objHandle);
		}

		// void NewRss();
		public unsafe void NewRss()
		{
			Module.Chilkat_Rss_NewRss(m_impl);
		}

		public event AbortCheckEventHandler OnAbortCheck
		{
			// Synchronized locks on this instance, so add, remove and raise never run at the same
			// time.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				AbortCheckEvent = (AbortCheckEventHandler)System.Delegate.Combine(AbortCheckEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				AbortCheckEvent = (AbortCheckEventHandler)System.Delegate.Remove(AbortCheckEvent, value);
			}
		}

		/// <summary>
		/// Handlers run while the instance lock is held. A handler that waits on another thread
		/// which needs this object's events will block.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(System.Object i1, AbortCheckEventArgs i2)
		{
			if (AbortCheckEvent != null) {
				AbortCheckEvent(i1, i2);
			}
		}
	}
}
