namespace Chilkat {

	public unsafe class MessageSet : System.IDisposable
	{

		private Chilkat.ClsMessageSet *m_impl;

		/// <for internal use>

		// constructor used to allocate the C++ object
		public unsafe MessageSet(void *mset)
		{
			// The native set is only referenced here. Dispose is empty, so freeing the set is not
			// this wrapper's job.
			m_impl = (Chilkat.ClsMessageSet*)mset;
		}

		public unsafe MessageSet() {
			m_impl = Module.MessageSet_Create();
		}
		/// <summary>
		/// Releases all resources that were allocated for this object
		/// </summary>
		public virtual void Dispose()
		{
		}

		/// <summary>
		/// Returns the message set object.
		/// </summary>
		public unsafe void *GetImpl()
		{
			// Returns the same pointer that was passed to the constructor, so callers share the
			// native set with this wrapper.
			return m_impl;
		}

		/// <summary>
		/// Returns True if the set contains <i>id</i>.
		/// </summary>
		public bool ContainsId(int id)
		{
			return Chilkat.Module.cuc(m_impl,id);
		}

		/// <summary>
		/// Removes <i>id</i> from the set.
		/// </summary>
		public void RemoveId(int id)
		{
			Chilkat.Module.cud(m_impl,id);
		}

		/// <summary>
		/// Inserts <i>id</i> into the set.
		/// </summary>
		public void InsertId(int id)
		{
			Chilkat.Module.cue(m_impl,id);
		}

		/// <summary>
		/// True if the set contains UIDs, False otherwise.
		/// </summary>
		public bool HasUids
		{
			get
			{
				bool val = Chilkat.Module.cuf(m_impl);
				return val;
			}
			set
			{
				Chilkat.Module.cug(m_impl,value);
			}
		}

		/// <summary>
		/// Returns the message ID contained at <i>index</i>.
		/// </summary>
		public int GetId(int index)
		{
			return Chilkat.Module.cuh(m_impl,index);
		}

		/// <summary>
		/// The number of IDs contained within the object.
		/// </summary>
		public int Count
		{
			get
			{
				int val = Chilkat.Module.cui(m_impl);
				return val;
			}
		}

	}

}
