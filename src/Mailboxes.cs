namespace Chilkat {

	/// <summary>
	/// Contains a list of mailboxes resulting from a call to ListMailboxes or LsubMailboxes.
	/// </summary>
	public unsafe class Mailboxes : System.IDisposable
	{

		private Chilkat.ClsMailboxes *m_boxes;

		/// <for internal use>

		// constructor used to allocate the C++ object
		public unsafe Mailboxes(void *mboxes)
		{
			// The pointer is stored without being copied. Dispose releases nothing, so the
			// object's lifetime belongs to whoever created it.
			m_boxes = (Chilkat.ClsMailboxes*)mboxes;
		}
		/// <summary>
		/// Releases all resources that were allocated for this object
		/// </summary>
		public virtual void Dispose()
		{
		}

		/// <summary>
		/// Returns True if the mailbox at index <i>index</i> is marked by the IMAP server.
		/// </summary>
		public bool IsMarked(int index)
		{
			bool retval;
			Chilkat.ClsMailbox *cpp_obj_ptr;
			// An index out of range yields a null pointer here, so every query reports false for
			// it instead of throwing.
			cpp_obj_ptr = Chilkat.Module.ctu(m_boxes,index);
			if (cpp_obj_ptr == null) return false;
			retval = Chilkat.Module.ctt(cpp_obj_ptr);
			return retval;
		}
		/// <summary>
		/// Returns True if a mailbox at index <i>index</i> has sub-mailboxes.
		/// </summary>
		public bool HasInferiors(int index)
		{
			bool retval;
			Chilkat.ClsMailbox *cpp_obj_ptr;
			cpp_obj_ptr = Chilkat.Module.ctu(m_boxes,index);
			if (cpp_obj_ptr == null) return false;
			retval = Chilkat.Module.ctv(cpp_obj_ptr);
			return retval;
		}
		/// <summary>
		/// Returns True if a mailbox at index <i>index</i> is selectable.
		/// </summary>
		public bool IsSelectable(int index)
		{
			bool retval;
			Chilkat.ClsMailbox *cpp_obj_ptr;
			cpp_obj_ptr = Chilkat.Module.ctu(m_boxes,index);
			if (cpp_obj_ptr == null) return false;
			retval = Chilkat.Module.ctw(cpp_obj_ptr);
			return retval;
		}
		/// <summary>
		/// Returns the number of mailboxes contained within this object.
		/// </summary>
		public int Count
		{
			get
			{
				int val = Chilkat.Module.cty(m_boxes);
				return val;
			}
		}
	}

}
