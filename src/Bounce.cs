using System;
using System.Runtime.InteropServices;

namespace Chilkat {
    //! <summary>
    //! Summary of Bounce
    //! </summary>
    public unsafe class Bounce : IDisposable
    {
	private IntPtr m_impl;
	public unsafe Bounce() {
		m_impl = Chilkat.ChilkatNative.Bounce_create();
	}

	//  Dispose is guaranteed to be called.
	public virtual void Dispose()
	{
	}
	
	
        //! <summary>
        //! Examines an email for evidence of an email bounce.
        //! </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExamineEmail(Email email)
        {
            bool retVal;
            if (email == null)
                retVal = false;
            else {
		// LockImpl holds the email's lock while the native side examines it. Every branch below
		// calls ReleaseImpl, including the zero-handle one, so the lock is never left held on
		// return.
		IntPtr emailImpl = (IntPtr) email.LockImpl();
                // A zero handle returns false without a native call.
                if (emailImpl == IntPtr.Zero) {
                    email.ReleaseImpl();
                    retVal = false;
                } else {
		    retVal = Chilkat.ChilkatNative.Bounce_ExamineEmail(m_impl, emailImpl);

		    email.ReleaseImpl();
                }
            }
		return retVal;
	}

        //! <summary>
        //! Returns the type of bounced email.
        //! </summary>
        public int BounceType
        {
		get {
			int propVal = Chilkat.ChilkatNative.Bounce_bounceType(m_impl);
		return propVal;
		}
	}
    }
}
