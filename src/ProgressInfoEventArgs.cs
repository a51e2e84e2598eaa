using System;

namespace Chilkat
{
	public class ProgressInfoEventArgs : System.EventArgs
	{
		// Properties

		public string Name
		{
			get { return m_name; }
		}

		public string Value
		{
			get { return m_value; }
		}

		// Additional impl members
		private string m_name;
		private string m_value;
	}
}
