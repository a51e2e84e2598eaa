/*
 * Wraps a pointer to a native object and forwards the UseCurrentDate, VerboseLogging and
 * IsUnlocked calls to Module functions on that pointer. The public Fire methods pass progress and
 * abort-check events to the handlers the application subscribed. A static table shared by all
 * instances maps hash codes to instances under one static lock. LookupObject reads that table, and
 * Dispose removes this instance's entry from it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Chilkat
{
	public class Gzip : IDisposable
	{
		// ----------------------------------------------------
	    // Object Lifetime management.
		// 
		// Maintains a hash table of objects leant to the application
		// to prevent premature garbage collection of objects given
		// to the app through a return value.

		private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
		/// <summary>
		/// One lock shared by every instance guards each read and removal on m_objects, so lookups
		/// and removals from different threads never overlap.
		/// </summary>
		private static object m_lockObject = new System.Object();
		/// <summary>
		/// Key that Dispose removes from m_objects; it stays 0 unless set elsewhere.
		/// </summary>
		private int m_myHashCode = 0;
		private bool m_enableEvents;
		// Delegate declarations:
		public delegate void PercentDoneEventHandler(object sender,PercentDoneEventArgs args);
		public delegate void AbortCheckEventHandler(object sender,AbortCheckEventArgs args);

		// Events:
		public event PercentDoneEventHandler OnPercentDone;
		public event AbortCheckEventHandler OnAbortCheck;

		public int GetMyHashCode()
		{
			return m_myHashCode;
		}

		public static Gzip LookupObject(int hashCode)
		{
			Gzip retObj;
			
			System.Threading.Monitor.Enter(m_lockObject);
			// A code with no entry yields null, because the Hashtable indexer returns null for a
			// missing key and casting null to Gzip succeeds.
			retObj = (Gzip)m_objects[hashCode];
			System.Threading.Monitor.Exit(m_lockObject);

			return retObj;
		}

		/// <summary>
		/// Forwards to raise_OnPercentDone, which runs the handlers only when at least one is
		/// subscribed.
		/// </summary>
		public unsafe void FirePercentDone(object sender, PercentDoneEventArgs args)
		{
			raise_OnPercentDone(sender,args);
		}

		public unsafe void FireAbortCheck(object sender, AbortCheckEventArgs args)
		{
			raise_OnAbortCheck(sender,args);
		}

		// ------------------------------------------------------
		// Constructor

		private unsafe ClsGzip*	m_impl;

	/// <summary>
	/// Wraps an existing native object instead of creating one, so the caller supplies the pointer
	/// every later call uses.
	/// </summary>
	public unsafe Gzip(void* impl)
		{
			m_impl = (ClsGzip*)impl;
		}

	public unsafe Gzip() {
		m_impl = Module.Gzip_Create();
	}

		public virtual void Dispose()
		{
			System.Threading.Monitor.Enter(m_lockObject);
			m_objects.Remove(m_myHashCode);
			System.Threading.Monitor.Exit(m_lockObject);
		}

		public unsafe void* GetImplementation()
		{
			return m_impl;
		}

		/// <summary>
		/// U1 marshals the bool as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		 public unsafe bool IsUnlocked()
		{
			bool retval = Module.Gzip_IsUnlocked(m_impl);
			return retval;
		}

		public bool EnableEvents {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_enableEvents;}
		}

		public	unsafe bool UseCurrentDate {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module.Gzip_get_UseCurrentDate(m_impl); }
			[param: MarshalAs(UnmanagedType.U1)]
set { Module.Gzip_put_UseCurrentDate(m_impl,value); }
		}

		public	unsafe bool VerboseLogging {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module.Gzip_get_VerboseLogging(m_impl); }
			[param: MarshalAs(UnmanagedType.U1)]
set { Module.Gzip_put_VerboseLogging(m_impl,value); }
		}

		/// <summary>
		/// Synchronized locks on this instance, so events fired on one object from several threads
		/// run their handlers one after another.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnPercentDone(object sender, PercentDoneEventArgs args)
		{
			if (this.OnPercentDone != null)
			{
				this.OnPercentDone(sender,args);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args)
		{
			if (this.OnAbortCheck != null)
			{
				this.OnAbortCheck(sender,args);
			}
		}

	}
}
