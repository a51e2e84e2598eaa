/*
 * Holds a name and value pair for a progress event, converted from native strings by CkMarshal.p2s
 * at construction and read-only afterwards.
 */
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
		public unsafe ProgressInfoEventArgs(sbyte* name, sbyte* value)
		{
			m_name = CkMarshal.p2s(name);
			m_value = CkMarshal.p2s(value);
		}
	}
}
