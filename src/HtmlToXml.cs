/*
 * Wraps a native object created in the constructor and forwards each call to a Module function on
 * it. The drop and undrop calls, including the DropCustomTags setter, run under one static lock
 * shared by all instances, so they never overlap across threads. The Nbsp property and the
 * DropCustomTags getter run without the lock.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat
{
	public class HtmlToXml
	{
		private unsafe ClsHtmlToXml* m_impl;
		public unsafe HtmlToXml() {
			m_impl = Module.HtmlToXml_Create();
		}
		private static object m_lockImpl = new System.Object();

		// DropTextFormattingTags method
		public unsafe void DropTextFormattingTags()
		{
    		System.Threading.Monitor.Enter(m_lockImpl);
			Module.HtmlToXml_DropTextFormattingTags(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		}

		// UndropTextFormattingTags method
		public unsafe void UndropTextFormattingTags()
		{
    		System.Threading.Monitor.Enter(m_lockImpl);
			Module.HtmlToXml_UndropTextFormattingTags(m_impl);
			System.Threading.Monitor.Exit(m_lockImpl);
		}

		public unsafe int Nbsp
		{
			get { return Module.HtmlToXml_get_Nbsp(m_impl); }
			set { Module.HtmlToXml_put_Nbsp(m_impl,value); }
		}

		public unsafe bool DropCustomTags
		{
			[return: MarshalAs(UnmanagedType.U1)]get { return Module.HtmlToXml_get_DropCustomTags(m_impl); }
    		// True calls the native drop function and false calls the undrop function, while the
    		// getter reads the native flag back.
    		[param: MarshalAs(UnmanagedType.U1)]set 
			{ 
				System.Threading.Monitor.Enter(m_lockImpl);
				if (value == true)
				{
					Module.HtmlToXml_DropCustomTags(m_impl); 
				}
				else
				{
					Module.HtmlToXml_UndropCustomTags(m_impl);
				}
				System.Threading.Monitor.Exit(m_lockImpl);
			}
		}
	}
}
