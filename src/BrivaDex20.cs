namespace Chilkat {
using System.Runtime.InteropServices;
/// <summary>
/// Opaque native handle type. It has no fields and is only used through pointers, so managed code
/// never reads its layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsCert {
}
/// <summary>
/// Each Cls struct below is likewise an empty marker used only as a typed pointer target, so native
/// handles of different kinds cannot be mixed up without an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsFtp2 {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsDateTime {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsPii {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsHttp {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsEmail {
}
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
[StructLayout(LayoutKind.Sequential)] public struct ClsPrivateKey {
}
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
/// <summary>
/// Adding fields to any of these structs would not change the native object, since only pointers to
/// them are passed.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct ClsGlobal {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsFileAccess {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsXmlCertVault {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsSocket {
}
[StructLayout(LayoutKind.Sequential)] public struct ClsFileSys {
}
 }
