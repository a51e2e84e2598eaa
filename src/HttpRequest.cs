/*
 * Wraps a native HTTP request object created in the constructor. The Use methods select the
 * request's verb or mode in native state, and the properties read or write native values with no
 * managed copy.
 */
namespace Chilkat {
public class HttpRequest
{
	unsafe internal ClsHttpRequest *m_impl;
	public unsafe HttpRequest() {
		m_impl = Module.ChilkatHttpRequest_create();
	}

	/// <summary>
	/// Hands out the raw native pointer as void*, the same address m_impl holds.
	/// </summary>
	unsafe public void *GetImplementation()
	{
	    return m_impl;
	}

	unsafe public void UsePost()
	{
	    Module.ChilkatHttpRequest_UsePost(m_impl);
	}

	unsafe public void UseGet()
	{
	    Module.ChilkatHttpRequest_UseGet(m_impl);
	}

	unsafe public void UseHead()
	{
	    Module.ChilkatHttpRequest_UseHead(m_impl);
	}

	unsafe public void UseUpload()
	{
	    Module.ChilkatHttpRequest_UseUpload(m_impl);
	}

	unsafe public bool SendCharset
	{
	    get
		{
		    return Module.ChilkatHttpRequest_sendCharset_Get(m_impl);

		}
	    set
		{
		    Module.ChilkatHttpRequest_sendCharset_Set(m_impl,value);


		}
	}

	unsafe public int NumHeaderFields
	{
	    get
		{
		    return Module.ChilkatHttpRequest_numHeaderFields_Get(m_impl);
		}
	}

	unsafe public int NumParams
	{
	    get
		{
		    return Module.ChilkatHttpRequest_numParams_Get(m_impl);
		}
	}

	/// <summary>
	/// Removes every parameter in the native request; NumParams reads the native count on each
	/// access.
	/// </summary>
	unsafe public void RemoveAllParams()
	{
	    Module.ChilkatHttpRequest_RemoveAllParams(m_impl);
	}

	unsafe public void UsePut()
	{
	    Module.ChilkatHttpRequest_UsePut(m_impl);
	}

	unsafe public void UsePostMultipartForm()
	{
	    Module.ChilkatHttpRequest_UsePostMultipartForm(m_impl);
	}

	unsafe public void UseUploadPut()
	{
	    Module.ChilkatHttpRequest_UseUploadPut(m_impl);
	}
	}
}
