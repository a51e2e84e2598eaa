using System;
namespace Chilkat {
/// <summary>
/// Wraps a native response pointer supplied by its creator, such as Http.BgResponseObject.
/// </summary>
public class HttpResponse
{
	unsafe internal ClsHttpResponse *m_impl;
	/// <summary>
	/// The pointer is stored as given, so the caller must pass a valid, non-null response.
	/// </summary>
	unsafe public HttpResponse(void *impl)
	{
	    m_impl = (ClsHttpResponse *)impl;
	}

	unsafe public int StatusCode
	{
	    get
		{
		    int val;
		    
		    val = Module.ChilkatHttpResponse_statusCode_Get(m_impl);
		    return val;
		}
	}

	/// <summary>
	/// The engine reports the length as unsigned; values above int.MaxValue come back negative
	/// after this cast.
	/// </summary>
	unsafe public int ContentLength
	{
	    get
		{
		    UInt32 val;
		    
		    val = Module.ChilkatHttpResponse_contentLength_Get(m_impl);
		    return (int)val;
		}
	}

	unsafe public int NumHeaderFields
	{
	    get
		{
		    int val;
		    
		    val = Module.ChilkatHttpResponse_numHeaderFields_Get(m_impl);
		    return val;
		}
	}

	unsafe public int NumCookies
	{
	    get
		{
		    int val;
		    
		    val = Module.ChilkatHttpResponse_numCookies_Get(m_impl);
		    return val;
		}
	}
	}
}
