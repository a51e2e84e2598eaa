using System;

namespace Chilkat {
    public unsafe class ByteBuffer : IDisposable {
	private IntPtr m_impl;

	public ByteBuffer(void* impl) {
	    m_impl = (IntPtr)impl;
	}

	//  Dispose is guaranteed to be called.
	public virtual void Dispose()
	{
	}
	
        //! <summary>
        //! Returns the length of the ByteBuffer (the amount of bytes to use).
        //! </summary>
        public uint Length
        {
		get {
			uint propVal = Chilkat.ChilkatNative.ByteBuffer_length(m_impl);
		return propVal;
		}
	}
	
        //! <summary>
        //! Returns the bytes as an array of bytes.
        //! </summary>
        public System.Byte[] GetBytes()
        {
		IntPtr retPtr = Chilkat.ChilkatNative.ByteBuffer_GetBytes(m_impl);
		// The pointer and the length come from two separate native calls. The length is cast to
		// int and bounds how many bytes are copied from the pointer.
		uint length = Chilkat.ChilkatNative.ByteBuffer_length(m_impl);
		return Chilkat.CkMarshal.UnmanagedToManaged((byte*)retPtr,(int) length);
	}
    }
}
