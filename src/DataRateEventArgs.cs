/*
 * Holds a byte count and a per-second rate fixed at construction; both are read-only afterwards.
 */
namespace Chilkat {
public class DataRateEventArgs : System.EventArgs {
  private uint m_byteCount;
  private uint m_bytesPerSec;
  public DataRateEventArgs(uint byteCount, uint bytesPerSec) {
    m_byteCount = byteCount;
    m_bytesPerSec = bytesPerSec;
  }
  public uint ByteCount { 
    get {
      return m_byteCount;
    }
  }
  public uint BytesPerSec { 
    get {
      return m_bytesPerSec;
    }
  }
}
}
