namespace Chilkat {
	//	This file contains the internal objects.

	//	This module contains objects used internally within the dll.
	class HashedObject
	{
		private int m_hashCode;
		public HashedObject(int hashCode) { m_hashCode = hashCode; }

		public override int GetHashCode()
		{
			return m_hashCode;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Any object with the same hash code counts as equal, even one of another type.
			return (obj == null) ? false : (m_hashCode == obj.GetHashCode());
		}
	}
}
