/*
 * Wraps a native compression object and provides the managed side of its progress and abort
 * events. A static table keyed by hash code and guarded by a single lock lets code holding only an
 * integer find the Compression object through LookupObject. Dispose removes this object's entry.
 * The Fire methods invoke whatever handlers are subscribed at that moment.
 */
using System;
using System.Threading;
using System.Collections;

namespace Chilkat
{
public class Compression : IDisposable
    {
    
    // Event handling stuff
    
    private int m_myHashCode;
    
    /// <summary>
    /// A static registry that maps a hash code to a Compression instance so callbacks can find
    /// their object.
    /// </summary>
    private static System.Collections.Hashtable m_objects = new System.Collections.Hashtable();
    private static Object m_lockObject = new Object();
    
    
    public static Compression LookupObject(int hashCode)
        {
        Compression retval;
        
        Monitor.Enter(m_lockObject);
        // Hashtable returns null for a missing key, so an unknown or removed hash code yields null
        // instead of throwing.
        retval = (Chilkat.Compression)m_objects[hashCode];
        Monitor.Exit(m_lockObject);

        return retval;
        }


    public int GetMyHashCode()
        {
        return m_myHashCode;
        }
    

    private bool m_enableEvents;
    

    public delegate void AbortCheckEventHandler(object sender, AbortCheckEventArgs args);
    public delegate void PercentDoneEventHandler(object sender, PercentDoneEventArgs args);

    public event PercentDoneEventHandler OnPercentDone;
    public void FirePercentDone(Object sender, PercentDoneEventArgs args)
        {
        // Copying the delegate to a local first means a handler removed between the check and the
        // call cannot make the call go to null.
        PercentDoneEventHandler handler = OnPercentDone;
        if (handler != null) handler(sender,args);
        }

    public event AbortCheckEventHandler OnAbortCheck;
    public void FireAbortCheck(Object sender, AbortCheckEventArgs args)
        {
        AbortCheckEventHandler handler = OnAbortCheck;
        if (handler != null) handler(sender,args);
        }


	private unsafe ClsCompression *m_impl;
	public unsafe Compression(void *impl) {
	    m_impl = (ClsCompression *)impl;
	    }

	public unsafe Compression() {
		m_impl = Module.Compression_Create();
	}

    public virtual void Dispose()
        {
	    Monitor.Enter(m_lockObject);
	    m_objects.Remove(m_myHashCode);
	    Monitor.Exit(m_lockObject);
        }


    public bool EnableEvents
	{
	get {
	    return m_enableEvents;
	}
    }

    }	
}
