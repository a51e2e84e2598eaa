/*
 * Holds a read-only success flag for a status event, fixed by the constructor and returned as a
 * one-byte bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat
{
	public class StatusEventArgs : System.EventArgs
	{
		// Properties

		public bool Success
		{
			[return: MarshalAs(UnmanagedType.U1)]get { return m_success; }
		}

		// Member Data
		private bool m_success;
		public StatusEventArgs(bool success)
		{
			m_success = success;
		}

	}
}
