using System;
using System.Runtime.InteropServices;

namespace Chilkat
{
	/// <summary>
	/// WriteZipPercentDoneEventArgs contains the arguments for WriteZip PercentDone callbacks.
	/// </summary>
	public class WriteZipPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
		public WriteZipPercentDoneEventArgs(int percentDone)
		{
			m_percentDone = percentDone;
		}


		/// <summary>
		/// The percent done.
		/// </summary>
		public int PercentDone 
		{
			get {
					return m_percentDone;
			}
		}

		/// <summary>
		/// If Abort is set to true in this callback, the operation aborts.
		/// </summary>
		public bool Abort 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
					return m_abort;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
					// The operation reads this flag after the callback returns; setting it has no
					// other effect here.
					m_abort = value;
			}
		}
	}
}
