/*
 * Carries one mutable port number, which is 0 until it is set.
 */
namespace Chilkat {
public class DataPortEventArgs : System.EventArgs {
  private int m_port;
  public int Port { 
    get {
      return m_port;
    }
    set {
      m_port = value;
    }
  }
}
}
