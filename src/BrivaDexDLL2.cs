namespace Chilkat {
    using System;

    /// <summary>
    /// BeginStream must run before EndStream so the native state is set up for a fresh computation.
    /// </summary>
    public class ZipCrc : System.IDisposable
    {
        private unsafe ZipCRC *m_impl;
        public unsafe ZipCrc() {
        	m_impl = Module.ZipCrc_Create();
        }
  
        /// <summary>
        /// This method is called automatically when the class is disposed,
        /// but can also be called manually.
        /// </summary>
        public virtual void Dispose()
        {
    }


        /// <summary>
        /// Ends the streaming CRC computation and returns the 32-bit value.
        /// </summary>
        public unsafe uint EndStream() {
        // The result reflects only the state reached since the last BeginStream call.
        uint retVal = Module.evl(m_impl);
        return retVal;
    }

        /// <summary>
        /// Performs some initialization for a streaming CRC32 computation.
        /// </summary>
        public unsafe void BeginStream() {
        Module.evm(m_impl);
    }

    } // ZipCRC class

} // Chilkat



namespace Chilkat {
    using System;
   
    public class HtmlUtil
{ 
        private unsafe ClsHtmlUtil *m_impl;
}
} // Chilkat
