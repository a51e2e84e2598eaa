using System;

namespace Chilkat
{
	public class HtmlToText : IDisposable
	{
	    private unsafe ClsHtmlToText* m_impl;
		/// <summary>
		/// Assigned only by the parameterless constructor; the pointer constructor leaves it null.
		/// </summary>
		private object m_lockImpl;

		public unsafe HtmlToText(void* impl)
		{
			m_impl = (ClsHtmlToText*)impl;
		}

		public unsafe HtmlToText() {
			m_impl = Module.HtmlToText_Create();
			m_lockImpl = new object();
		}

		/// <summary>
		/// Does nothing; the native object behind m_impl is not freed here.
		/// </summary>
		public virtual void Dispose()
		{
		}

		public unsafe int RightMargin
		{
			get { return Module.HtmlToText_get_RightMargin(m_impl); }
			set { Module.HtmlToText_put_RightMargin(m_impl,value); }
		}
	}
}
