namespace Chilkat {

	/// <summary>
	/// An event that gets fired every time the library notifies a caller of internal progress being made on a method currently executing.
	/// </summary>
	public class MailPercentDoneEventArgs : System.EventArgs
	{
		private int m_percentDone;

		/// <summary>
		/// Defaults to false. Setting it to true from a handler is the only way this type carries
		/// an abort request back to the caller.
		/// </summary>
		private bool m_abort;
		public MailPercentDoneEventArgs(int percentDone)
		{
			this.m_percentDone = percentDone;
		}

		/// <summary>
		/// The current progress being made in % done.
		/// </summary>
		public int PercentDone
		{
			get { return this.m_percentDone; }
		}

		/// <summary>
		/// Allows the program to abort the method that caused the event to be fired.
		/// </summary>
		public bool Abort
		{
			get { return this.m_abort; }
			set { this.m_abort = value; }
		}
	}
}
