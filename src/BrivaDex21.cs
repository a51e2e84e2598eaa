/*
 * Wraps native MIME and email-bundle objects and defines the event data raised during mail, zip
 * and FTP work. Mime and EmailBundle each hold a pointer created by Module. Almost every member
 * forwards that pointer and its arguments to one Module function and returns the result, and most
 * first check the pointer so that a null one yields false, 0, null or no action. Methods that
 * return objects wrap a non-null native pointer in a new managed wrapper (Cert, Email,
 * StringArray). The event-args classes copy native C strings into managed strings once, in their
 * constructors, and several expose an Abort or Skip flag that a handler can set.
 */
namespace Chilkat {
using System.Runtime.InteropServices;
using System;
/// <summary>
/// Dispose is empty, so disposing a Mime neither releases nor clears m_impl, and its members keep
/// calling Module afterwards.
/// </summary>
public class Mime : IDisposable {
  /// <summary>
  /// volatile keeps reads and writes of the pointer from being cached or reordered, so each member
  /// reads the current value before calling Module.
  /// </summary>
  volatile unsafe ClsMime *m_impl;
  static object m_lockObject;
  public virtual void Dispose( ) { }
  public unsafe Mime( ) { m_impl = Module.Mime_Create(); }
  /// <summary>
  /// Wraps a native object that already exists instead of creating one. The pointer is taken as it
  /// is, and a null pointer makes every guarded member return its default.
  /// </summary>
  public unsafe Mime(void *impl) { m_impl = (ClsMime *)impl; }
  public unsafe void *GetImplementation( ) { return m_impl; }
  /// <summary>
  /// Count getters return 0 when m_impl is null, so a null handle looks the same as an object with
  /// no header fields.
  /// </summary>
  public unsafe int NumHeaderFields {
    get {if (m_impl == null) return 0;return Module.dai(m_impl);}
  }
  public unsafe int NumSignerCerts {
    get {if (m_impl == null) return 0;return Module.cye(m_impl);}
  }
  public unsafe int NumEncryptCerts {
    get {if (m_impl == null) return 0;return Module.cyf(m_impl);}
  }
  public unsafe bool UnwrapExtras {
    // U1 marshalling carries the bool as a single byte each way. A null handle reads as false and
    // ignores writes.
    [return:MarshalAs(UnmanagedType.U1)]    get {if (m_impl == null) return false;return Module.cyo(m_impl);}
    [param:MarshalAs(UnmanagedType.U1)]    set {if (m_impl == null) { return;}Module.cyp(m_impl,value);}
  }
  public unsafe int NumParts {
    get {if (m_impl == null) return 0;return Module.cze(m_impl);}
  }
  public unsafe bool UseMmDescription {
    [return:MarshalAs(UnmanagedType.U1)]    get {if (m_impl == null) return false;return Module.cyi(m_impl);}
    [param:MarshalAs(UnmanagedType.U1)]    set {if (m_impl == null) { return;}Module.cyj(m_impl,value);}
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool SetCSP(Csp csp)
  {
    if (m_impl == null) return false;
    // A null Csp returns false before Module is called; otherwise the Csp's own handle is passed.
    if (csp== null) {return false;}ClsCSP *tempCsp = (ClsCSP *)csp.GetImplementation();bool retVal = Module.czg(m_impl,tempCsp);return retVal;
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool NewMultipartMixed( )
  {
    if (m_impl == null) return false;
    return Module.czj(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool NewMultipartRelated( )
  {
    if (m_impl == null) return false;
    return Module.czk(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool NewMultipartAlternative( )
  {
    if (m_impl == null) return false;
    return Module.czn(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool ConvertToMultipartMixed( )
  {
    if (m_impl == null) return false;
    return Module.czl(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool ConvertToMultipartAlt( )
  {
    if (m_impl == null) return false;
    return Module.czm(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool NewMessageRfc822(Mime mimeObject)
  {
    if (m_impl == null) return false;
    // As with SetCSP, a null argument returns false, and the other Mime's handle is passed as a
    // pointer.
    if (mimeObject== null) {return false;}ClsMime *tempMimeObject = (ClsMime *)mimeObject.GetImplementation();bool retVal = Module.dag(m_impl,tempMimeObject);return retVal;
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool RemovePart(int index)
  {
    if (m_impl == null) return false;
    // No range check is made here; index goes straight to Module.
    return Module.dah(m_impl,index);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsMultipart( )
  {
    if (m_impl == null) return false;
    return Module.czp(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsPlainText( )
  {
    if (m_impl == null) return false;
    return Module.czq(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsHtml( )
  {
    if (m_impl == null) return false;
    return Module.czr(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsXml( )
  {
    if (m_impl == null) return false;
    return Module.czs(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsSigned( )
  {
    if (m_impl == null) return false;
    return Module.czt(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsEncrypted( )
  {
    if (m_impl == null) return false;
    return Module.czu(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsMultipartMixed( )
  {
    if (m_impl == null) return false;
    return Module.czv(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsMultipartAlternative( )
  {
    if (m_impl == null) return false;
    return Module.czw(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsMultipartRelated( )
  {
    if (m_impl == null) return false;
    return Module.czx(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsAttachment( )
  {
    if (m_impl == null) return false;
    return Module.czy(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsText( )
  {
    if (m_impl == null) return false;
    return Module.czz(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsApplicationData( )
  {
    if (m_impl == null) return false;
    return Module.daa(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsImage( )
  {
    if (m_impl == null) return false;
    return Module.dab(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsAudio( )
  {
    if (m_impl == null) return false;
    return Module.dac(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool IsVideo( )
  {
    if (m_impl == null) return false;
    return Module.dad(m_impl);
  }
  public unsafe Cert GetEncryptCert(int index)
  {
    if (m_impl == null) return null;
    // Each call builds a new Cert around the returned pointer, so two calls with the same index
    // give two distinct wrapper objects.
    ClsCert *retI = Module.dbi(m_impl,index);
    if (retI== null) {return null;}Cert retObj = new Cert(retI);return retObj;
  }
  public unsafe Cert GetSignerCert(int index)
  {
    if (m_impl == null) return null;
    ClsCert *retI = Module.dbj(m_impl,index);
    if (retI== null) {return null;}Cert retObj = new Cert(retI);return retObj;
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool UnwrapSecurity( )
  {
    if (m_impl == null) return false;
    return Module.dbk(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool ContainsEncryptedParts( )
  {
    if (m_impl == null) return false;
    return Module.cyq(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool ContainsSignedParts( )
  {
    if (m_impl == null) return false;
    return Module.cyr(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool AddDetachedSignaturePk(Cert cert, PrivateKey privateKey)
  {
    if (m_impl == null) return false;
    // A null cert or privateKey is not rejected: the matching pointer stays null and Module is
    // still called. The fixed false last argument makes AddDetachedSignaturePk(c, k) do the same
    // as AddDetachedSignaturePk2(c, k, false).
    ClsCert *tempCert = null;
    if (cert!= null) {tempCert = (ClsCert *)cert.GetImplementation();}ClsPrivateKey *tempPrivateKey = null;
    if (privateKey!= null) tempPrivateKey = (ClsPrivateKey *)privateKey.GetImplementation();bool retVal = Module.daw(m_impl,tempCert,tempPrivateKey,false);return retVal;
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool AddDetachedSignaturePk2(Cert cert, PrivateKey privateKey, [MarshalAs(UnmanagedType.U1)]bool transferHeaderFields)
  {
    if (m_impl == null) return false;
    ClsCert *tempCert = null;
    if (cert!= null) {tempCert = (ClsCert *)cert.GetImplementation();}ClsPrivateKey *tempPrivateKey = null;
    // Same call as AddDetachedSignaturePk, except transferHeaderFields is forwarded instead of a
    // fixed false.
    if (privateKey!= null) tempPrivateKey = (ClsPrivateKey *)privateKey.GetImplementation();bool retVal = Module.daw(m_impl,tempCert,tempPrivateKey,transferHeaderFields);return retVal;
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool ConvertToSignedPk(Cert cert, PrivateKey privateKey)
  {
    if (m_impl == null) return false;
    // Follows the same null handling but calls a different Module function that takes no
    // header-field flag.
    ClsCert *tempCert = null;
    if (cert!= null) {tempCert = (ClsCert *)cert.GetImplementation();}ClsPrivateKey *tempPrivateKey = null;
    if (privateKey!= null) tempPrivateKey = (ClsPrivateKey *)privateKey.GetImplementation();bool retVal = Module.dav(m_impl,tempCert,tempPrivateKey);return retVal;
  }
  public unsafe void SetVerifyCert(Cert cert)
  {
    if (m_impl == null) return;
    // Returns silently when cert is null or its handle is null, so only a non-null handle reaches
    // Module.
    if (cert== null) {return;}ClsCert *tempCert = (ClsCert *)cert.GetImplementation();if (tempCert == null) return;Module.dbp(m_impl,tempCert);
  }
  public unsafe void Convert8Bit( )
  {
    if (m_impl == null) return;
    Module.dbr(m_impl);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool EncryptN( )
  {
    if (m_impl == null) return false;
    bool retVal = Module.dbw(m_impl);return retVal;
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool AddEncryptCert(Cert cert)
  {
    // From here to HasSignatureSigningTime the members pass m_impl to Module without checking it
    // for null, so the default-return behavior of the guarded members above does not apply to
    // them.
    if (cert== null) {return false;}bool retVal;
    ClsCert *tempCert = (ClsCert *)cert.GetImplementation();retVal = Module.dbx(m_impl,tempCert);return retVal;
  }
  public unsafe void ClearEncryptCerts( )
  {
    Module.dby(m_impl);
  }
  public unsafe void AddContentLength( )
  {
    Module.dcb(m_impl);
  }
  public unsafe bool VerboseLogging {
    [return:MarshalAs(UnmanagedType.U1)]    get {bool retVal = Module.dcc(m_impl);return retVal;}
    [param:MarshalAs(UnmanagedType.U1)]    set {Module.dcd(m_impl,value);}
  }
  public unsafe int Pkcs7KeyLength {
    // The value is passed through unchanged, with no limits checked here.
    get {int retVal = Module.dck(m_impl);return retVal;}
    set {Module.dcl(m_impl,value);}
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool HasSignatureSigningTime(int index)
  {
    return Module.dcp(m_impl,index);
  }
  /// <summary>
  /// Runs once, before the first Mime is created or any static member is used, and gives all
  /// instances one shared m_lockObject.
  /// </summary>
  static Mime( )
  {
    m_lockObject = new Object();
  }
}
/// <summary>
/// Unlike Mime, EmailBundle frees its native object in Dispose.
/// </summary>
public class EmailBundle : IDisposable {
  volatile unsafe ClsEmailBundle *m_impl;
  public unsafe EmailBundle() {
  	m_impl = Module.EmailBundle_Create();
  }
  public unsafe void *GetImplementation( ) { return m_impl; }
  public virtual unsafe void Dispose( )
  {
    // Dispose clears m_impl afterwards, so a second call releases nothing.
    if (m_impl != null) Module.bmk(m_impl);
    // Clearing the pointer makes the guarded members return null, false, 0 or nothing after
    // disposal instead of passing a released pointer on.
    m_impl = null;
  }
  public unsafe StringArray GetUidls( )
  {
    if (m_impl == null) return null;
    // A null result from Module gives null rather than an empty StringArray.
    ClsStringArray *retI = Module.bmn(m_impl);
    if (retI== null) {return null;}StringArray retObj = new StringArray(retI);return retObj;
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool RemoveEmail(Email email)
  {
    // email is checked before m_impl, and either being null gives false.
    if (email == null) {return false;}
    if (m_impl == null) return false;
    // LockImpl supplies the email's handle for the call and ReleaseImpl follows once Module
    // returns, so each lock is paired with one release.
    bool retVal = Module.bms(m_impl,(ClsEmail *)email.LockImpl());email.ReleaseImpl();return retVal;
  }
  public unsafe Email GetEmail(int index)
  {
    if (m_impl == null) return null;
    ClsEmail *retI = Module.bmt(m_impl,index);
    if (retI== null) {return null;}Email retObj = new Email(retI);return retObj;
  }
  public unsafe int MessageCount {
    // Returns 0 both for an empty bundle and after Dispose.
    get {if (m_impl == null) return 0;int retVal = Module.bmw(m_impl);return retVal;}
  }
  public unsafe void SortBySubject([MarshalAs(UnmanagedType.U1)]bool ascending)
  {
    // A null handle turns the sort into a no-op; ascending is marshalled as one byte.
    if (m_impl == null) return;
    Module.bmo(m_impl,ascending);
  }
  public unsafe void SortBySender([MarshalAs(UnmanagedType.U1)]bool ascending)
  {
    if (m_impl == null) return;
    Module.bmp(m_impl,ascending);
  }
  public unsafe void SortByRecipient([MarshalAs(UnmanagedType.U1)]bool ascending)
  {
    if (m_impl == null) return;
    Module.bmq(m_impl,ascending);
  }
  public unsafe void SortByDate([MarshalAs(UnmanagedType.U1)]bool ascending)
  {
    if (m_impl == null) return;
    Module.bmr(m_impl,ascending);
  }
  [return:MarshalAs(UnmanagedType.U1)]  public unsafe bool RemoveEmailByIndex(int index)
  {
    // Unlike the other members, this passes m_impl to Module even when it is null, such as after
    // Dispose.
    bool retVal = Module.bmz(m_impl,index);return retVal;
  }
}
/// <summary>
/// Event data for downloaded mail. It is read-only: only its constructor sets its fields.
/// </summary>
public class EmailEventArgs : EventArgs {
  string m_subject;
  string m_fromName;
  string m_fromAddr;
  string m_uidl;
  string m_date;
  string m_returnPath;
  int m_size;
  /// <summary>
  /// Parameter order differs from field order: fromAddr comes before fromName, so callers pass the
  /// address second and the display name third. Each pointer is converted once by CkMarshal.p2s,
  /// and size is copied as it is.
  /// </summary>
  public unsafe EmailEventArgs(sbyte* subject, sbyte* fromAddr, sbyte* fromName, sbyte* returnPath, sbyte* date, sbyte* uidl, int size) {
    m_subject = CkMarshal.p2s(subject);
    m_fromAddr = CkMarshal.p2s(fromAddr);
    m_fromName = CkMarshal.p2s(fromName);
    m_returnPath = CkMarshal.p2s(returnPath);
    m_date = CkMarshal.p2s(date);
    m_uidl = CkMarshal.p2s(uidl);
    m_size = size;
  }
  public string Subject {
    get { return m_subject; }
  }
  public string FromName {
    get { return m_fromName; }
  }
  public string FromAddr {
    get { return m_fromAddr; }
  }
  public string Uidl {
    get { return m_uidl; }
  }
  public string ReturnPath {
    get { return m_returnPath; }
  }
  public string Date {
    get { return m_date; }
  }
  public int Size {
    get { return m_size; }
  }
}
public class FileAddedEventArgs : EventArgs {
  string m_fileName;
  /// <summary>
  /// As a uint, the size tops out at 4294967295.
  /// </summary>
  uint m_fileSize;
  /// <summary>
  /// Starts false and changes only when a handler sets Abort.
  /// </summary>
  bool m_abort;
  public unsafe FileAddedEventArgs(sbyte* fileName, uint fileSize) {
    m_fileName = CkMarshal.p2s(fileName);
    m_fileSize = fileSize;
  }
  public string FileName {
    get { return m_fileName; }
  }
  public uint FileSize {
    get { return m_fileSize; }
  }
  public bool Abort {
    [return:MarshalAs(UnmanagedType.U1)]    get { return m_abort; }
    [param:MarshalAs(UnmanagedType.U1)]    set { m_abort = value; }
  }
}
/// <summary>
/// Holds a ClsFileSys pointer; its Dispose is empty and releases nothing.
/// </summary>
public class FileSys : IDisposable {
  volatile unsafe ClsFileSys *m_fs;
  public virtual void Dispose( ) { }
}
public class FileUnzippedEventArgs : EventArgs {
  string m_fileName;
  uint m_compressedSize;
  uint m_fileSize;
  bool m_isDirectory;
  bool m_abort;
  /// <summary>
  /// Takes compressedSize before fileSize, the reverse of FileZippedEventArgs, so arguments must
  /// follow each constructor's own order. For example, (name, 40, 100, false) gives CompressedSize
  /// 40 and FileSize 100.
  /// </summary>
  public unsafe FileUnzippedEventArgs(sbyte* fileName, uint compressedSize, uint fileSize, bool isDirectory) {
    m_fileName = CkMarshal.p2s(fileName);
    m_compressedSize = compressedSize;
    m_fileSize = fileSize;
    m_isDirectory = isDirectory;
  }
  public string FileName {
    get { return m_fileName; }
  }
  public uint CompressedSize {
    get { return m_compressedSize; }
  }
  public uint FileSize {
    get { return m_fileSize; }
  }
  public bool IsDirectory {
    [return:MarshalAs(UnmanagedType.U1)]    get { return m_isDirectory; }
  }
  public bool Abort {
    [return:MarshalAs(UnmanagedType.U1)]    get { return m_abort; }
    [param:MarshalAs(UnmanagedType.U1)]    set { m_abort = value; }
  }
}
public class FileZippedEventArgs : EventArgs {
  string m_fileName;
  uint m_compressedSize;
  uint m_fileSize;
  bool m_abort;
  /// <summary>
  /// Here fileSize comes first: (name, 100, 40) gives FileSize 100 and CompressedSize 40.
  /// </summary>
  public unsafe FileZippedEventArgs(sbyte* fileName, uint fileSize, uint compressedSize) {
    m_fileName = CkMarshal.p2s(fileName);
    m_fileSize = fileSize;
    m_compressedSize = compressedSize;
  }
  public string FileName {
    get { return m_fileName; }
  }
  public uint CompressedSize {
    get { return m_compressedSize; }
  }
  public uint FileSize {
    get { return m_fileSize; }
  }
  public bool Abort {
    [return:MarshalAs(UnmanagedType.U1)]    get { return m_abort; }
    [param:MarshalAs(UnmanagedType.U1)]    set { m_abort = value; }
  }
}
public class FtpPercentDoneEventArgs : EventArgs {
  int m_percentDone;
  bool m_abort;
  /// <summary>
  /// percentDone is stored without clamping, so the value is whatever the caller passes and is not
  /// forced into 0 to 100.
  /// </summary>
  public FtpPercentDoneEventArgs(int percentDone) {
    m_percentDone = percentDone;
  }
  public int PercentDone {
    get { return m_percentDone; }
  }
  public bool Abort {
    [return:MarshalAs(UnmanagedType.U1)]    get { return m_abort; }
    [param:MarshalAs(UnmanagedType.U1)]    set { m_abort = value; }
  }
}
public class FtpTreeEventArgs : EventArgs {
  string m_path;
  /// <summary>
  /// Starts false and changes only when a handler writes Skip.
  /// </summary>
  bool m_skip;
  uint m_numBytes;
  public unsafe FtpTreeEventArgs(sbyte* path) {
    m_path = CkMarshal.p2s(path);
  }
  /// <summary>
  /// Chains to the path-only constructor first, then records numBytes. With the one-argument
  /// constructor, NumBytes stays 0.
  /// </summary>
  public unsafe FtpTreeEventArgs(sbyte* path, uint numBytes) : this(path) {
    m_numBytes = numBytes;
  }
  public string Path {
    get { return m_path; }
  }
  public uint NumBytes {
    get { return m_numBytes; }
  }
  public bool Skip {
    [return:MarshalAs(UnmanagedType.U1)]    get { return m_skip; }
    [param:MarshalAs(UnmanagedType.U1)]    set { m_skip = value; }
  }
}
 }
