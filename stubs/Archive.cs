// Stands in for the native core of the library, which is not available: the archive entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;

namespace Chilkat
{
    internal static unsafe partial class ChilkatNative
    {
        public static uint ByteBuffer_length(IntPtr a0) => Native.Prop<uint>(a0, "Length"); // TODO ByteBuffer.Length
        public static IntPtr ByteBuffer_GetBytes(IntPtr a0) { return IntPtr.Zero; } // TODO ByteBuffer.GetBytes
    }
    internal unsafe partial class Module
    {
        public static bool baa(ClsDirTree* a0) => Native.Prop<bool>((void*)a0, "Recurse");
        public static void bab(ClsDirTree* a0, bool a1) => Native.Set((void*)a0, "Recurse", a1);
        public static bool bac(ClsDirTree* a0) => Native.Prop<bool>((void*)a0, "DoneIterating"); // TODO DirTree.DoneIterating
        public static bool bad(ClsDirTree* a0) { return false; } // TODO DirTree.BeginIterate
        public static bool bae(ClsDirTree* a0) { return false; } // TODO DirTree.AdvancePosition
        public static bool baf(ClsDirTree* a0) => Native.Prop<bool>((void*)a0, "IsDirectory"); // TODO DirTree.IsDirectory
        public static int baj(ClsDirTree* a0) => Native.Prop<int>((void*)a0, "FileSize32"); // TODO DirTree.FileSize32
        public static long bak(ClsDirTree* a0) => Native.Prop<long>((void*)a0, "FileSize64"); // TODO DirTree.FileSize64
        public static bool Gzip_get_UseCurrentDate(ClsGzip* a0) => Native.Prop<bool>((void*)a0, "UseCurrentDate");
        public static void Gzip_put_UseCurrentDate(ClsGzip* a0, bool a1) => Native.Set((void*)a0, "UseCurrentDate", a1);
        public static bool Gzip_get_VerboseLogging(ClsGzip* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void Gzip_put_VerboseLogging(ClsGzip* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static bool Gzip_IsUnlocked(ClsGzip* a0) { return false; } // TODO Gzip.IsUnlocked
        public static bool Chilkat_Rar_Close(ClsRar* a0) { return false; } // TODO Rar.Close
        public static uint Chilkat_Rar_get_NumEntries(ClsRar* a0) => Native.Prop<uint>((void*)a0, "NumEntries"); // TODO Rar.NumEntries
        public static ClsRarEntry* Chilkat_Rar_GetEntryByIndex(ClsRar* a0, uint a1) { return null; } // TODO Rar.GetEntryByIndex
        public static uint Chilkat_RarEntry_get_UncompressedSize(ClsRarEntry* a0) => Native.Prop<uint>((void*)a0, "UncompressedSize"); // TODO RarEntry.UncompressedSize
        public static uint Chilkat_RarEntry_get_CompressedSize(ClsRarEntry* a0) => Native.Prop<uint>((void*)a0, "CompressedSize"); // TODO RarEntry.CompressedSize
        public static uint Chilkat_RarEntry_get_Crc(ClsRarEntry* a0) => Native.Prop<uint>((void*)a0, "Crc"); // TODO RarEntry.Crc
        public static bool Chilkat_RarEntry_get_IsDirectory(ClsRarEntry* a0) => Native.Prop<bool>((void*)a0, "IsDirectory"); // TODO RarEntry.IsDirectory
        public static bool Chilkat_RarEntry_get_IsReadOnly(ClsRarEntry* a0) => Native.Prop<bool>((void*)a0, "IsReadOnly"); // TODO RarEntry.IsReadOnly
        public static void Tar_C_Dispose(ClsTar* a0) { } // TODO Tar.Dispose
        public static int Tar_get_NumDirRoots(ClsTar* a0) => Native.Prop<int>((void*)a0, "NumDirRoots"); // TODO Tar.NumDirRoots
        public static int Tar_get_UserId(ClsTar* a0) => Native.Prop<int>((void*)a0, "UserId");
        public static void Tar_put_UserId(ClsTar* a0, int a1) => Native.Set((void*)a0, "UserId", a1);
        public static int Tar_get_GroupId(ClsTar* a0) => Native.Prop<int>((void*)a0, "GroupId");
        public static void Tar_put_GroupId(ClsTar* a0, int a1) => Native.Set((void*)a0, "GroupId", a1);
        public static int Tar_get_DirMode(ClsTar* a0) => Native.Prop<int>((void*)a0, "DirMode");
        public static void Tar_put_DirMode(ClsTar* a0, int a1) => Native.Set((void*)a0, "DirMode", a1);
        public static int Tar_get_FileMode(ClsTar* a0) => Native.Prop<int>((void*)a0, "FileMode");
        public static void Tar_put_FileMode(ClsTar* a0, int a1) => Native.Set((void*)a0, "FileMode", a1);
        public static bool Tar_get_VerboseLogging(ClsTar* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void Tar_put_VerboseLogging(ClsTar* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static int Tar_get_HeartbeatMs(ClsTar* a0) => Native.Prop<int>((void*)a0, "HeartbeatMs");
        public static void Tar_put_HeartbeatMs(ClsTar* a0, int a1) => Native.Set((void*)a0, "HeartbeatMs", a1);
        public static int Tar_get_ScriptFileMode(ClsTar* a0) => Native.Prop<int>((void*)a0, "ScriptFileMode");
        public static void Tar_put_ScriptFileMode(ClsTar* a0, int a1) => Native.Set((void*)a0, "ScriptFileMode", a1);
        public static bool Z_IsUnlocked(ClsZ* a0) { return false; } // TODO UnixCompress.IsUnlocked
        public static ZipEntryDn* C_CkZipGetEntryByID(ZipDn* a0, int a1) { return null; } // TODO Zip.GetEntryByID
        public static void C_CkZipCloseZip(ZipDn* a0) { } // TODO Zip.CloseZip
        public static ZipEntryDn* C_CkZipGetEntryByIndex(ZipDn* a0, int a1) { return null; } // TODO Zip.GetEntryByIndex
        public static bool C_CkZipDeleteEntry(ZipDn* a0, ZipEntryDn* a1) { return false; } // TODO Zip.DeleteEntry
        public static bool C_CkZipIsUnlocked(ZipDn* a0) { return false; } // TODO Zip.IsUnlocked
        public static bool C_CkZipGetCaseSensitive(ZipDn* a0) => Native.Prop<bool>((void*)a0, "CaseSensitive");
        public static void C_CkZipSetCaseSensitive(ZipDn* a0, bool a1) => Native.Set((void*)a0, "CaseSensitive", a1);
        public static bool C_CkZipVerifyPassword(ZipDn* a0) { return false; } // TODO Zip.VerifyPassword
        public static bool C_CkZipGetOverwriteExisting(ZipDn* a0) => Native.Prop<bool>((void*)a0, "OverwriteExisting");
        public static void C_CkZipSetOverwriteExisting(ZipDn* a0, bool a1) => Native.Set((void*)a0, "OverwriteExisting", a1);
        public static bool C_CkZipGetVerboseLogging(ZipDn* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void C_CkZipSetVerboseLogging(ZipDn* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static bool C_CkZipGetIgnoreAccessDenied(ZipDn* a0) => Native.Prop<bool>((void*)a0, "IgnoreAccessDenied");
        public static void C_CkZipSetIgnoreAccessDenied(ZipDn* a0, bool a1) => Native.Set((void*)a0, "IgnoreAccessDenied", a1);
        public static bool C_CkZipGetClearReadOnlyAttr(ZipDn* a0) => Native.Prop<bool>((void*)a0, "ClearReadOnlyAttr");
        public static void C_CkZipSetClearReadOnlyAttr(ZipDn* a0, bool a1) => Native.Set((void*)a0, "ClearReadOnlyAttr", a1);
        public static ZipDn* C_CkZipCreate(int a0) { return null; } // TODO Zip.checkCreateImpl
        public static bool C_CkZipGetPasswordProtect(ZipDn* a0) => Native.Prop<bool>((void*)a0, "PasswordProtect");
        public static void C_CkZipSetPasswordProtect(ZipDn* a0, bool a1) => Native.Set((void*)a0, "PasswordProtect", a1);
        public static bool C_CkZipGetHasZipFormatErrors(ZipDn* a0) => Native.Prop<bool>((void*)a0, "HasZipFormatErrors"); // TODO Zip.HasZipFormatErrors
        public static int C_CkZipGetEncryption(ZipDn* a0) => Native.Prop<int>((void*)a0, "Encryption");
        public static void C_CkZipSetEncryption(ZipDn* a0, int a1) => Native.Set((void*)a0, "Encryption", a1);
        public static int C_CkZipGetEncryptKeyLength(ZipDn* a0) => Native.Prop<int>((void*)a0, "EncryptKeyLength");
        public static void C_CkZipSetEncryptKeyLength(ZipDn* a0, int a1) => Native.Set((void*)a0, "EncryptKeyLength", a1);
        public static int C_CkZipGetOemCodePage(ZipDn* a0) => Native.Prop<int>((void*)a0, "OemCodePage");
        public static void C_CkZipSetOemCodePage(ZipDn* a0, int a1) => Native.Set((void*)a0, "OemCodePage", a1);
        public static int C_CkZipGetNumEntries(ZipDn* a0) => Native.Prop<int>((void*)a0, "NumEntries"); // TODO Zip.NumEntries
        public static int C_CkZipGetFileCount(ZipDn* a0) => Native.Prop<int>((void*)a0, "FileCount"); // TODO Zip.FileCount
        public static bool C_CkZipGetAutoTemp(ZipDn* a0) => Native.Prop<bool>((void*)a0, "AutoTemp");
        public static void C_CkZipSetAutoTemp(ZipDn* a0, bool a1) => Native.Set((void*)a0, "AutoTemp", a1);
        public static bool C_CkZipGetClearArchiveAttribute(ZipDn* a0) => Native.Prop<bool>((void*)a0, "ClearArchiveAttribute");
        public static void C_CkZipSetClearArchiveAttribute(ZipDn* a0, bool a1) => Native.Set((void*)a0, "ClearArchiveAttribute", a1);
        public static bool C_CkZipGetTextFlag(ZipDn* a0) => Native.Prop<bool>((void*)a0, "TextFlag");
        public static void C_CkZipSetTextFlag(ZipDn* a0, bool a1) => Native.Set((void*)a0, "TextFlag", a1);
        public static bool C_CkZipGetDiscardPaths(ZipDn* a0) => Native.Prop<bool>((void*)a0, "DiscardPaths");
        public static void C_CkZipSetDiscardPaths(ZipDn* a0, bool a1) => Native.Set((void*)a0, "DiscardPaths", a1);
        public static bool C_CkZipGetExeNoInterface(ZipDn* a0) => Native.Prop<bool>((void*)a0, "ExeNoInterface");
        public static void C_CkZipSetExeNoInterface(ZipDn* a0, bool a1) => Native.Set((void*)a0, "ExeNoInterface", a1);
        public static bool C_CkZipGetExeWaitForSetup(ZipDn* a0) => Native.Prop<bool>((void*)a0, "ExeWaitForSetup");
        public static void C_CkZipSetExeWaitForSetup(ZipDn* a0, bool a1) => Native.Set((void*)a0, "ExeWaitForSetup", a1);
        public static bool C_CkZipGetExeSilentProgress(ZipDn* a0) => Native.Prop<bool>((void*)a0, "ExeSilentProgress");
        public static void C_CkZipSetExeSilentProgress(ZipDn* a0, bool a1) => Native.Set((void*)a0, "ExeSilentProgress", a1);
        public static bool C_CkZipGetExeFinishNotifier(ZipDn* a0) => Native.Prop<bool>((void*)a0, "ExeFinishNotifier");
        public static void C_CkZipSetExeFinishNotifier(ZipDn* a0, bool a1) => Native.Set((void*)a0, "ExeFinishNotifier", a1);
        public static ZipEntryDn* C_CkZipFirstEntry(ZipDn* a0) { return null; } // TODO Zip.FirstEntry
        public static void C_CkZipSetCompressionLevel(ZipDn* a0, int a1) { } // TODO Zip.SetCompressionLevel
        public static void C_CkZipSetExclusions(ZipDn* a0, ClsStringArray* a1) { } // TODO Zip.SetExclusions
        public static ClsStringArray* C_CkZipGetExclusions(ZipDn* a0) { return null; } // TODO Zip.GetExclusions
        public static uint evl(ZipCRC* a0) { return 0; } // TODO ZipCrc.EndStream
        public static void evm(ZipCRC* a0) { } // TODO ZipCrc.BeginStream
        public static uint ewc(ZipEntryDn* a0) => Native.Prop<uint>((void*)a0, "Crc"); // TODO ZipEntry.Crc
        public static int ewf(ZipEntryDn* a0) => Native.Prop<int>((void*)a0, "EntryType"); // TODO ZipEntry.EntryType
        public static bool ewi(ZipEntryDn* a0) => Native.Prop<bool>((void*)a0, "IsDirectory"); // TODO ZipEntry.IsDirectory
        public static int ewj(ZipEntryDn* a0) => Native.Prop<int>((void*)a0, "EntryID"); // TODO ZipEntry.EntryID
        public static ZipEntryDn* ewu(ZipEntryDn* a0) { return null; } // TODO ZipEntry.NextEntry
        public static long ewv(ZipEntryDn* a0) => Native.Prop<long>((void*)a0, "CompressedLength64"); // TODO ZipEntry.CompressedLength64
        public static long eww(ZipEntryDn* a0) => Native.Prop<long>((void*)a0, "UncompressedLength64"); // TODO ZipEntry.UncompressedLength64
        public static uint evw(ZipEntryDn* a0) => Native.Prop<uint>((void*)a0, "UncompressedLength"); // TODO ZipEntry.UncompressedLength
        public static bool evs(ZipEntryDn* a0) => Native.Prop<bool>((void*)a0, "TextFlag");
        public static void evt(ZipEntryDn* a0, bool a1) => Native.Set((void*)a0, "TextFlag", a1);
        public static int evx(ZipEntryDn* a0) => Native.Prop<int>((void*)a0, "CompressionLevel");
        public static void evy(ZipEntryDn* a0, int a1) => Native.Set((void*)a0, "CompressionLevel", a1);
        public static int evz(ZipEntryDn* a0) => Native.Prop<int>((void*)a0, "CompressionMethod");
        public static void ewa(ZipEntryDn* a0, int a1) => Native.Set((void*)a0, "CompressionMethod", a1);
        public static uint ewb(ZipEntryDn* a0) => Native.Prop<uint>((void*)a0, "CompressedLength"); // TODO ZipEntry.CompressedLength
    }
    internal unsafe partial class Module
    {
        public static ZipCRC* ZipCrc_Create() { return (ZipCRC*)Native.Create(new NativeObject()); } // TODO ZipCrc()
        public static IntPtr Bz2_Create() { return Native.CreatePtr(new NativeObject()); } // TODO Bz2()
        public static ClsCompression* Compression_Create() { return (ClsCompression*)Native.Create(new NativeObject()); } // TODO Compression()
        public static ClsDirTree* DirTree_Create() { return (ClsDirTree*)Native.Create(new NativeObject()); } // TODO DirTree()
        public static ClsGzip* Gzip_Create() { return (ClsGzip*)Native.Create(new NativeObject()); } // TODO Gzip()
        public static ClsRar* Rar_Create() { return (ClsRar*)Native.Create(new NativeObject()); } // TODO Rar()
        public static ClsTar* Tar_C_Create() { return (ClsTar*)Native.Create(new NativeObject()); } // TODO Tar()
        public static ClsZ* Z_Create() { return (ClsZ*)Native.Create(new NativeObject()); } // TODO UnixCompress()
    }
}
