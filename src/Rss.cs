/*
 * Wraps a native feed node, and channels, images and items, whether added or fetched, all come
 * back as new Rss wrappers over child handles. A static table guarded by a lock maps an int code
 * to an instance so LookupObject can find it, and Dispose removes that entry. Abort-check
 * callbacks flow from FireAbortCheck through raise_OnAbortCheck to the handlers subscribed via
 * OnAbortCheck.
 */
namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography.X509Certificates;

	public class Rss : IDisposable
	{
		/// <summary>
		/// Shared by all instances; LookupObject and Dispose both take m_lockObject before touching
		/// it.
		/// </summary>
		private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
		private static object m_lockObject = new object();
		/// <summary>
		/// Key for m_objects; GetMyHashCode returns it and Dispose removes the entry stored under
		/// it.
		/// </summary>
		private int m_myHashCode; 
		private bool m_enableEvents;
		private unsafe ClsRss *m_impl;

		private AbortCheckEventHandler AbortCheckEvent;

		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

		public static Rss LookupObject(int hashCode)
		{
			Rss retval;

			System.Threading.Monitor.Enter(m_lockObject);
			// The Hashtable indexer returns null for a missing key, so an unknown code yields null
			// rather than throwing.
			retval = (Rss) m_objects[hashCode];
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
			System.Threading.Monitor.Enter(m_lockObject);

			m_objects.Remove(m_myHashCode);

			System.Threading.Monitor.Exit(m_lockObject);
		}

		public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);

		public bool EnableEvents {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return m_enableEvents;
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
			// Each call builds a fresh wrapper, so two calls give two distinct Rss objects over
			// whatever handles native code returns.
			return (objHandle == null) ? null : new Rss(objHandle);
		}

		// Rss AddNewImage();
		public unsafe Rss AddNewImage()
		{
			ClsRss *objHandle = Module.Chilkat_Rss_AddNewImage(m_impl);
			return (objHandle == null) ? null : new Rss(objHandle);
		}

		// Rss AddNewItem();
		public unsafe Rss AddNewItem()
		{
			ClsRss *objHandle = Module.Chilkat_Rss_AddNewItem(m_impl);
			return (objHandle == null) ? null : new Rss(objHandle);
		}

		// Rss GetChannel(int index);
		public unsafe Rss GetChannel(int index)
		{
			ClsRss *objHandle = Module.Chilkat_Rss_GetChannel(m_impl, index);
			return (objHandle == null) ? null : new Rss(objHandle);
		}

		// Rss GetImage();
		public unsafe Rss GetImage()
		{
			ClsRss *objHandle = Module.Chilkat_Rss_GetImage(m_impl);
			return (objHandle == null) ? null : new Rss(objHandle);
		}

		// Rss GetItem(int index);
		public unsafe Rss GetItem(int index)
		{
			ClsRss *objHandle = Module.Chilkat_Rss_GetItem(m_impl, index);
			return (objHandle == null) ? null : new Rss(objHandle);
		}

		// void NewRss();
		public unsafe void NewRss()
		{
			Module.Chilkat_Rss_NewRss(m_impl);
		}

		/// <summary>
		/// Add and remove are Synchronized, locking on this instance, so concurrent subscriptions
		/// cannot lose a handler in the Combine or Remove read-modify-write.
		/// </summary>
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

		/// <summary>
		/// Runs the handlers while holding the instance lock, so a subscribe or unsubscribe on
		/// another thread waits until dispatch ends.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(System.Object sender, AbortCheckEventArgs args)
		{
			if (AbortCheckEvent != null) {
				AbortCheckEvent(sender, args);
			}
		}
	}
}
