/*
 * Carries the original and redirect URLs of a redirect event, converted from native strings at
 * construction, and an Abort flag that is false until a handler sets it.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat
{
	public class HttpRedirectEventArgs : System.EventArgs
	{
		// Properties
		public string OriginalUrl
		{
			get { return m_originalUrl; }
		}

		public string RedirectUrl
		{
			get { return m_redirectUrl; }
		}

		public bool Abort
		{
			[return: MarshalAs(UnmanagedType.U1)]get { return m_abort; }
			[param: MarshalAs(UnmanagedType.U1)]set { m_abort = value; }
		}

		// Member Data
		private string m_originalUrl;
		private string m_redirectUrl;
		private bool m_abort;
		public unsafe HttpRedirectEventArgs(sbyte* originalUrl, sbyte* redirectUrl)
		{
			m_originalUrl = CkMarshal.p2s(originalUrl);
			m_redirectUrl = CkMarshal.p2s(redirectUrl);
		}

	}
}
