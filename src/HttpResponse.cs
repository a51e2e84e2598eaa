/*
 * Wraps a native response pointer handed in by the caller, as Http.BgResponseObject does, and
 * reads status, length and counts from it on each access.
 */
using System;
namespace Chilkat {
public class HttpResponse
{
	unsafe internal ClsHttpResponse *m_impl;
	/// <summary>
	/// Takes the pointer as given; BgResponseObject calls this only with a non-null pointer.
	/// </summary>
	unsafe public HttpResponse(void *impl)
	{
	    m_impl = (ClsHttpResponse *)impl;
	}

	unsafe public int StatusCode
	{
	    get
		{
		    return Module.ChilkatHttpResponse_statusCode_Get(m_impl);
		}
	}

	/// <summary>
	/// The native value is cast to int on every read.
	/// </summary>
	unsafe public int ContentLength
	{
	    get
		{
		    return (int)Module.ChilkatHttpResponse_contentLength_Get(m_impl);
		}
	}

	unsafe public int NumHeaderFields
	{
	    get
		{
		    return Module.ChilkatHttpResponse_numHeaderFields_Get(m_impl);
		}
	}

	unsafe public int NumCookies
	{
	    get
		{
		    return Module.ChilkatHttpResponse_numCookies_Get(m_impl);
		}
	}
	}
}
