/*
 * Progress event data: a fixed percent from the constructor and a writable Abort flag, which stays
 * false until a handler sets it.
 */
using System;

namespace Chilkat
{
public class PercentDoneEventArgs : EventArgs
    {
    public PercentDoneEventArgs(int percentDone)
        {
	    m_percentDone = percentDone;
        }
    private int m_percentDone;
    public int PercentDone
        {
	    get { return m_percentDone; }
        }

    private bool m_abort;
    public bool Abort
        {
	    get { return m_abort; }
	    set { m_abort = value; }
        }
        
    }	
}
