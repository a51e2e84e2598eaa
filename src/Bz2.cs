/*
 * Wraps a native Bz2 handle and relays abort-check events to managed handlers. Instances are
 * tracked in a static hashtable keyed by an integer hash code, and both lookup and the removal in
 * Dispose hold one static lock. FireAbortCheck passes events to a synchronized raiser that calls
 * OnAbortCheck only when a handler is attached.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace Chilkat {
    //! <summary>
    //! Dot Net Bz2 Class
    //! </summary>
    public unsafe class Bz2 : IDisposable
    {
      private static Hashtable m_objects = new Hashtable();
      private static object m_lockObject = new Object();
      private int m_myHashCode;
      private bool m_enableEvents;
      private IntPtr m_impl;

      public int GetMyHashCode()
      {
	    return m_myHashCode;
      }

      public static Bz2 LookupObject(int hashCode)
      {
	    Bz2 retval;
	    System.Threading.Monitor.Enter(m_lockObject);
	    // An absent key makes the Hashtable indexer return null, so an unknown hash code yields
	    // null instead of throwing.
	    retval = (Bz2)m_objects[hashCode];
	    System.Threading.Monitor.Exit(m_lockObject);

	    return retval;
      }
      
      
      //  ------------------------------------------------------------------------
      //  OnAbortCheck -- Event
      //  ------------------------------------------------------------------------
      public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
      public event AbortCheckEventHandler OnAbortCheck;
  
      public void FireAbortCheck(object sender, AbortCheckEventArgs args)
      {
        raise_OnAbortCheck(sender, args);
      }
      
      /// <summary>
      /// Adopts an existing native handle instead of creating a new one.
      /// </summary>
      public Bz2(void* impl)
      {
	  m_impl = (IntPtr)impl;
      }

      public unsafe Bz2() {
      	m_impl = Module.Bz2_Create();
      }

      //  Dispose is guaranteed to be called.
      public virtual void Dispose()
      {
	    System.Threading.Monitor.Enter(m_lockObject);
	    // Removing an absent key does nothing, so a repeated Dispose leaves the table unchanged.
	    m_objects.Remove(m_myHashCode);
	    System.Threading.Monitor.Exit(m_lockObject);
      }

      public bool EnableEvents
      {
	    [return: MarshalAs(UnmanagedType.U1)]
	    get { return m_enableEvents; }
      }

      /// <summary>
      /// Synchronized locks on this instance, so concurrent raises on one object run their handlers
      /// one at a time.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      protected void raise_OnAbortCheck(object sender, AbortCheckEventArgs args)
      {
        if (OnAbortCheck != null) {
          OnAbortCheck(sender,args);
        }
      }
    }
}
