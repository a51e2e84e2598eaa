/*
 * Holds a native charset object and exposes two of its settings, SaveLast and ErrorAction, each
 * read or written through the bridge on every access.
 */
using System;

namespace Chilkat
{
/// <summary>
/// The constructor assigns m_impl; Dispose does nothing with it.
/// </summary>
public class Charset : IDisposable
    {
    private unsafe ClsCharset *m_impl;
    public unsafe Charset() {
    	m_impl = Chilkat.Bridge.cs_CreateCharset();
    }


    public virtual void Dispose()
        {
        }

	/// <summary>
	/// Returns lhs and ignores rhs, so no settings move from one object to the other.
	/// </summary>
	public static Charset op_Assign(Charset lhs, Charset rhs)
		{
		return lhs;
		}

	public unsafe  bool SaveLast
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_SaveLast(m_impl);
	        return retval;
		    }
		set {
		    Chilkat.Bridge.cs_put_SaveLast(m_impl,value);
		    }
		}
	public unsafe  int ErrorAction
		{
		get {
		    int retval = Chilkat.Bridge.cs_get_ErrorAction(m_impl);
	        return retval;
		    }
		set {
		    Chilkat.Bridge.cs_put_ErrorAction(m_impl,value);
		    }
		}

    }	
}
