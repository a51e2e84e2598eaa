/*
 * Declares opaque handle types for native objects. Each struct has no fields and exists only so
 * that pointers to it, such as ClsMime* or ClsCert*, carry a distinct type. Wrapper classes hold
 * such a pointer, pass it to Module functions, and wrap pointers that Module returns in new
 * wrapper objects. Because C# needs an explicit cast to turn one pointer type into another, a
 * certificate handle cannot silently be passed where a private key handle is expected. The structs
 * are empty, so managed code reads no data through these pointers; all state sits behind the
 * Module calls.
 */
namespace Chilkat {
using System.Runtime.InteropServices;
/// <summary>
/// Handle type for certificates. Mime.GetEncryptCert and GetSignerCert receive a ClsCert* from
/// Module and return null when it is null, otherwise a new Cert built around it.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsCert {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsFtp2 {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsDateTime {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsPii {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHttp {
}
/// <summary>
/// Email wrappers hand out this pointer through LockImpl, as EmailBundle.RemoveEmail shows, and
/// EmailBundle.GetEmail builds a new Email from one returned by Module.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsEmail {
}
/// <summary>
/// Mime.SetCSP casts the result of Csp.GetImplementation to ClsCSP* before passing it on.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsCSP {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsStringBuilder {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCrypt {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsMht {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsEmailBundle {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsStringArray {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCache {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsStringTable {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCkVariant {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCertChain {
}
/// <summary>
/// Mime's signing methods pass a null ClsPrivateKey* when no PrivateKey object is given, rather
/// than refusing the call.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsPrivateKey {
}
/// <summary>
/// Mime keeps its own handle in a volatile ClsMime* field, and NewMessageRfc822 passes a second
/// ClsMime* taken from another Mime.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsMime {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsPublicKey {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSFtp {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSFtpDir {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSFtpFile {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSFtpFileAccess {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsGlobal {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsFileAccess {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsXmlCertVault {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSocket {
}
/// <summary>
/// FileSys stores a pointer of this type in its m_fs field.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsFileSys {
}
 [StructLayout(LayoutKind.Sequential)] public struct ClsAtom {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsBlackList {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCertStore {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCharset {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCompression {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCreateCS {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsCsv {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsDh {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsDirTree {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsDkim {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsDsa {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsFtp {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsGzip {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHtmlToText {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHtmlToXml {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHtmlUtil {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHttpRequest {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHttpResponse {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsIcon {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsImap {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsKeyContainer {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsMailMan {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsMailboxes {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsMessageSet {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsNtlm {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsOmaDrm {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsPfx {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsRar {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsRarEntry {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsRsa {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsRss {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsService {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSocksProxy {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSpider {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSsh {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSshKey {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSshTunnel {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsTar {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsUpload {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsXml {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsXmp {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsZ {
}
[StructLayout(LayoutKind.Sequential)] public struct SpamDef {
}
[StructLayout(LayoutKind.Sequential)] public struct XString {
}
[StructLayout(LayoutKind.Sequential)] public struct ZipCRC {
}
[StructLayout(LayoutKind.Sequential)] public struct ZipDn {
}
[StructLayout(LayoutKind.Sequential)] public struct ZipEntryDn {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsBase {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsBgTask {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSocksClient {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHttpProxyClient {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsMailbox {
}
[StructLayout(LayoutKind.Sequential)] public struct DataBuffer {
}
[StructLayout(LayoutKind.Sequential)] public struct ProgressEvent {
}
}
namespace chilkat {
/// <summary>
/// Lives in a separate lowercase namespace. C# names are case-sensitive, so chilkat.StringBuffer
/// and the Chilkat types above belong to different namespaces, and code must name the right one.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)] public struct StringBuffer {
}
}
