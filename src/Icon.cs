/*
 * Holds a native icon pointer that the caller supplies when constructing it.
 */
namespace Chilkat
{
    using System;

    public class Icon : System.IDisposable
    {
        unsafe private ClsIcon* m_impl;

        unsafe public Icon(void* impl) {
            // The pointer is stored as given, without a null check.
            m_impl = (ClsIcon*)impl;
        }
 
        public virtual void Dispose()
        {
        }

    }
}
