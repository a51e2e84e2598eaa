/*
 * Converts the native name to a string once, through CkMarshal.p2s; Exclude starts false and is
 * settable.
 */
namespace Chilkat {
public class DirToBeAddedEventArgs : System.EventArgs {
  private string m_dirName;
  private bool m_exclude;
  public unsafe DirToBeAddedEventArgs(sbyte* dirName) {
    m_dirName = CkMarshal.p2s(dirName);
  }
  public string DirName { 
    get {
      return m_dirName;
    }
  }
  public bool Exclude { 
    get {
      return m_exclude;
    }
    set {
      m_exclude = value;
    }
  }
}
}
