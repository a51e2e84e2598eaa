// Stands in for the native core of the library, which is not available: the archive entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;
using System.Collections.Generic;
using System.IO;

namespace Chilkat
{
    // A zip archive: its entries as reading would list them (nothing in this surface reads or adds
    // any; Add is how a reader would), the exclusions, the compression level for entries to come,
    // whether reading found format errors, and the password held.
    internal class ZipObj : NativeObject
    {
        public List<IntPtr> Entries = new List<IntPtr>();
        public List<string> Exclusions = new List<string>();
        public int Level, LastId;
        public bool FormatErrors;
        public string Password;

        public IntPtr Add(ZipEntryObj e)
        {
            e.Owner = this;
            e.Id = ++LastId;
            IntPtr p = Native.CreatePtr(e);
            Native.Set(p, "CompressionLevel", Level);
            Entries.Add(p);
            return p;
        }
    }

    // A zip entry as its directory record gives it; Password is the one it is encrypted with, null
    // when it is not encrypted.
    internal class ZipEntryObj : NativeObject
    {
        public ZipObj Owner;
        public int Id, Type;
        public bool IsDir;
        public uint Crc;
        public long Size, Packed;
        public string Password;
    }

    internal class RarObj : NativeObject { public List<IntPtr> Entries = new List<IntPtr>(); }

    internal class RarEntryObj : NativeObject { public uint Size, Packed, Crc; public bool IsDir, ReadOnly; }

    internal class TarObj : NativeObject { public List<string> DirRoots = new List<string>(); }

    // The CRC-32 register of a stream.
    internal class ZipCrcObj : NativeObject { public uint Reg = 0xFFFFFFFF; }

    // A walk of the current directory: what BeginIterate listed (a directory, then its contents when
    // recursing) and the position in it; before BeginIterate nothing is listed, so the walk is done.
    internal class DirTreeObj : NativeObject
    {
        public List<FileSystemInfo> Items = new List<FileSystemInfo>();
        public int Pos;
        public bool Done => Pos >= Items.Count;
        public FileSystemInfo Current => Native.At(Items, Pos);

        public void List(DirectoryInfo dir, bool recurse)
        {
            foreach (FileSystemInfo i in dir.GetFileSystemInfos())
            {
                Items.Add(i);
                if (recurse && i is DirectoryInfo sub) List(sub, true);
            }
        }
    }

    // Lookups shared by the entry points below.
    internal static unsafe class Arc
    {
        public static ZipObj Z(ZipDn* p) => Native.Get<ZipObj>(p);
        public static ZipEntryObj E(IntPtr p) => Native.Get<ZipEntryObj>(p);
        public static DirTreeObj D(ClsDirTree* p) => Native.Get<DirTreeObj>(p);
        public static RarObj R(ClsRar* p) => Native.Get<RarObj>(p);
        public static RarEntryObj E(ClsRarEntry* p) => Native.Get<RarEntryObj>(p);
    }

    internal static unsafe partial class ChilkatNative
    {
        // A ByteBuffer's state is a DataBuf, so the DataBuffer entry points of Native.cs serve it.
        public static uint ByteBuffer_length(IntPtr a0) => (uint)CkApi.XML_bd_getSize((DataBuffer*)a0);
        public static IntPtr ByteBuffer_GetBytes(IntPtr a0) => (IntPtr)CkApi.XML_bd_getBinary((DataBuffer*)a0);
    }
    internal unsafe partial class Module
    {
        public static bool baa(ClsDirTree* a0) => Native.Prop<bool>(a0, "Recurse");
        public static void bab(ClsDirTree* a0, bool a1) => Native.Set(a0, "Recurse", a1);
        public static bool bac(ClsDirTree* a0) => Arc.D(a0).Done;
        public static bool bad(ClsDirTree* a0) { DirTreeObj d = Arc.D(a0); d.Items.Clear(); d.Pos = 0; try { d.List(new DirectoryInfo(Directory.GetCurrentDirectory()), baa(a0)); } catch (Exception) { d.Items.Clear(); return false; } return !d.Done; }
        public static bool bae(ClsDirTree* a0) { DirTreeObj d = Arc.D(a0); if (!d.Done) d.Pos++; return !d.Done; }
        public static bool baf(ClsDirTree* a0) => Arc.D(a0).Current is DirectoryInfo;
        public static int baj(ClsDirTree* a0) => unchecked((int)bak(a0));
        public static long bak(ClsDirTree* a0) => (Arc.D(a0).Current as FileInfo)?.Length ?? 0;
        public static bool Gzip_get_UseCurrentDate(ClsGzip* a0) => Native.Prop<bool>(a0, "UseCurrentDate");
        public static void Gzip_put_UseCurrentDate(ClsGzip* a0, bool a1) => Native.Set(a0, "UseCurrentDate", a1);
        public static bool Gzip_get_VerboseLogging(ClsGzip* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void Gzip_put_VerboseLogging(ClsGzip* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        /// <summary>
        /// This stub always answers false, whereas the library's IsUnlocked reports true once the
        /// component has been unlocked.
        /// </summary>
        public static bool Gzip_IsUnlocked(ClsGzip* a0) { return false; }
        public static bool Chilkat_Rar_Close(ClsRar* a0) { Arc.R(a0).Entries.Clear(); return true; }
        public static uint Chilkat_Rar_get_NumEntries(ClsRar* a0) => (uint)Arc.R(a0).Entries.Count;
        public static ClsRarEntry* Chilkat_Rar_GetEntryByIndex(ClsRar* a0, uint a1) => (ClsRarEntry*)Native.At(Arc.R(a0).Entries, a1);
        public static uint Chilkat_RarEntry_get_UncompressedSize(ClsRarEntry* a0) => Arc.E(a0).Size;
        public static uint Chilkat_RarEntry_get_CompressedSize(ClsRarEntry* a0) => Arc.E(a0).Packed;
        public static uint Chilkat_RarEntry_get_Crc(ClsRarEntry* a0) => Arc.E(a0).Crc;
        public static bool Chilkat_RarEntry_get_IsDirectory(ClsRarEntry* a0) => Arc.E(a0).IsDir;
        public static bool Chilkat_RarEntry_get_IsReadOnly(ClsRarEntry* a0) => Arc.E(a0).ReadOnly;
        public static void Tar_C_Dispose(ClsTar* a0) => Native.Free(a0);
        public static int Tar_get_NumDirRoots(ClsTar* a0) => Native.Get<TarObj>(a0).DirRoots.Count;
        public static int Tar_get_UserId(ClsTar* a0) => Native.Prop<int>(a0, "UserId");
        public static void Tar_put_UserId(ClsTar* a0, int a1) => Native.Set(a0, "UserId", a1);
        public static int Tar_get_GroupId(ClsTar* a0) => Native.Prop<int>(a0, "GroupId");
        public static void Tar_put_GroupId(ClsTar* a0, int a1) => Native.Set(a0, "GroupId", a1);
        public static int Tar_get_DirMode(ClsTar* a0) => Native.Prop<int>(a0, "DirMode");
        public static void Tar_put_DirMode(ClsTar* a0, int a1) => Native.Set(a0, "DirMode", a1);
        public static int Tar_get_FileMode(ClsTar* a0) => Native.Prop<int>(a0, "FileMode");
        public static void Tar_put_FileMode(ClsTar* a0, int a1) => Native.Set(a0, "FileMode", a1);
        public static bool Tar_get_VerboseLogging(ClsTar* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void Tar_put_VerboseLogging(ClsTar* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static int Tar_get_HeartbeatMs(ClsTar* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void Tar_put_HeartbeatMs(ClsTar* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static int Tar_get_ScriptFileMode(ClsTar* a0) => Native.Prop<int>(a0, "ScriptFileMode");
        public static void Tar_put_ScriptFileMode(ClsTar* a0, int a1) => Native.Set(a0, "ScriptFileMode", a1);
        public static bool Z_IsUnlocked(ClsZ* a0) { return false; }
        public static ZipEntryDn* C_CkZipGetEntryByID(ZipDn* a0, int a1) => (ZipEntryDn*)Arc.Z(a0).Entries.Find(p => Arc.E(p).Id == a1);
        public static void C_CkZipCloseZip(ZipDn* a0) { ZipObj z = Arc.Z(a0); z.Entries.Clear(); z.LastId = 0; z.FormatErrors = false; }
        public static ZipEntryDn* C_CkZipGetEntryByIndex(ZipDn* a0, int a1) => (ZipEntryDn*)Native.At(Arc.Z(a0).Entries, a1);
        public static bool C_CkZipDeleteEntry(ZipDn* a0, ZipEntryDn* a1) => Arc.Z(a0).Entries.Remove((IntPtr)a1);
        /// <summary>
        /// This is also fixed at false here, unlike the library, which reports whether the zip
        /// component has been unlocked.
        /// </summary>
        public static bool C_CkZipIsUnlocked(ZipDn* a0) { return false; }
        public static bool C_CkZipGetCaseSensitive(ZipDn* a0) => Native.Prop<bool>(a0, "CaseSensitive", true);
        public static void C_CkZipSetCaseSensitive(ZipDn* a0, bool a1) => Native.Set(a0, "CaseSensitive", a1);
        public static bool C_CkZipVerifyPassword(ZipDn* a0) { ZipObj z = Arc.Z(a0); return z.Entries.TrueForAll(p => Arc.E(p).Password == null || Arc.E(p).Password == z.Password); }
        public static bool C_CkZipGetOverwriteExisting(ZipDn* a0) => Native.Prop<bool>(a0, "OverwriteExisting");
        public static void C_CkZipSetOverwriteExisting(ZipDn* a0, bool a1) => Native.Set(a0, "OverwriteExisting", a1);
        public static bool C_CkZipGetVerboseLogging(ZipDn* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void C_CkZipSetVerboseLogging(ZipDn* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static bool C_CkZipGetIgnoreAccessDenied(ZipDn* a0) => Native.Prop<bool>(a0, "IgnoreAccessDenied");
        public static void C_CkZipSetIgnoreAccessDenied(ZipDn* a0, bool a1) => Native.Set(a0, "IgnoreAccessDenied", a1);
        public static bool C_CkZipGetClearReadOnlyAttr(ZipDn* a0) => Native.Prop<bool>(a0, "ClearReadOnlyAttr");
        public static void C_CkZipSetClearReadOnlyAttr(ZipDn* a0, bool a1) => Native.Set(a0, "ClearReadOnlyAttr", a1);
        public static ZipDn* C_CkZipCreate(int a0) => (ZipDn*)Native.Create(new ZipObj());
        public static void C_CkZipDispose(ZipDn* a0) => Native.Free(a0);
        public static bool C_CkZipGetPasswordProtect(ZipDn* a0) => Native.Prop<bool>(a0, "PasswordProtect");
        public static void C_CkZipSetPasswordProtect(ZipDn* a0, bool a1) => Native.Set(a0, "PasswordProtect", a1);
        public static bool C_CkZipGetHasZipFormatErrors(ZipDn* a0) => Arc.Z(a0).FormatErrors;
        public static int C_CkZipGetEncryption(ZipDn* a0) => Native.Prop<int>(a0, "Encryption");
        public static void C_CkZipSetEncryption(ZipDn* a0, int a1) => Native.Set(a0, "Encryption", a1);
        public static int C_CkZipGetEncryptKeyLength(ZipDn* a0) => Native.Prop<int>(a0, "EncryptKeyLength", 128);
        public static void C_CkZipSetEncryptKeyLength(ZipDn* a0, int a1) => Native.Set(a0, "EncryptKeyLength", a1);
        public static int C_CkZipGetOemCodePage(ZipDn* a0) => Native.Prop<int>(a0, "OemCodePage");
        public static void C_CkZipSetOemCodePage(ZipDn* a0, int a1) => Native.Set(a0, "OemCodePage", a1);
        public static int C_CkZipGetNumEntries(ZipDn* a0) => Arc.Z(a0).Entries.Count;
        public static int C_CkZipGetFileCount(ZipDn* a0) => Arc.Z(a0).Entries.FindAll(p => !Arc.E(p).IsDir).Count;
        public static bool C_CkZipGetAutoTemp(ZipDn* a0) => Native.Prop<bool>(a0, "AutoTemp");
        public static void C_CkZipSetAutoTemp(ZipDn* a0, bool a1) => Native.Set(a0, "AutoTemp", a1);
        public static bool C_CkZipGetClearArchiveAttribute(ZipDn* a0) => Native.Prop<bool>(a0, "ClearArchiveAttribute");
        public static void C_CkZipSetClearArchiveAttribute(ZipDn* a0, bool a1) => Native.Set(a0, "ClearArchiveAttribute", a1);
        public static bool C_CkZipGetTextFlag(ZipDn* a0) => Native.Prop<bool>(a0, "TextFlag");
        public static void C_CkZipSetTextFlag(ZipDn* a0, bool a1) => Native.Set(a0, "TextFlag", a1);
        public static bool C_CkZipGetDiscardPaths(ZipDn* a0) => Native.Prop<bool>(a0, "DiscardPaths");
        public static void C_CkZipSetDiscardPaths(ZipDn* a0, bool a1) => Native.Set(a0, "DiscardPaths", a1);
        public static bool C_CkZipGetExeNoInterface(ZipDn* a0) => Native.Prop<bool>(a0, "ExeNoInterface");
        public static void C_CkZipSetExeNoInterface(ZipDn* a0, bool a1) => Native.Set(a0, "ExeNoInterface", a1);
        public static bool C_CkZipGetExeWaitForSetup(ZipDn* a0) => Native.Prop<bool>(a0, "ExeWaitForSetup");
        public static void C_CkZipSetExeWaitForSetup(ZipDn* a0, bool a1) => Native.Set(a0, "ExeWaitForSetup", a1);
        public static bool C_CkZipGetExeSilentProgress(ZipDn* a0) => Native.Prop<bool>(a0, "ExeSilentProgress");
        public static void C_CkZipSetExeSilentProgress(ZipDn* a0, bool a1) => Native.Set(a0, "ExeSilentProgress", a1);
        public static bool C_CkZipGetExeFinishNotifier(ZipDn* a0) => Native.Prop<bool>(a0, "ExeFinishNotifier");
        public static void C_CkZipSetExeFinishNotifier(ZipDn* a0, bool a1) => Native.Set(a0, "ExeFinishNotifier", a1);
        public static ZipEntryDn* C_CkZipFirstEntry(ZipDn* a0) => C_CkZipGetEntryByIndex(a0, 0);
        public static void C_CkZipSetCompressionLevel(ZipDn* a0, int a1) { ZipObj z = Arc.Z(a0); z.Level = a1; foreach (IntPtr p in z.Entries) Native.Set(p, "CompressionLevel", a1); }
        public static void C_CkZipSetExclusions(ZipDn* a0, ClsStringArray* a1) => Arc.Z(a0).Exclusions = new List<string>(Native.Get<StringArrayObj>(a1).Items);
        public static ClsStringArray* C_CkZipGetExclusions(ZipDn* a0) => (ClsStringArray*)Native.Create(new StringArrayObj { Items = new List<string>(Arc.Z(a0).Exclusions) });
        public static uint evl(ZipCRC* a0) => ~Native.Get<ZipCrcObj>(a0).Reg;
        public static void evm(ZipCRC* a0) => Native.Get<ZipCrcObj>(a0).Reg = 0xFFFFFFFF;
        public static uint ewc(ZipEntryDn* a0) => Arc.E((IntPtr)a0).Crc;
        public static int ewf(ZipEntryDn* a0) => Arc.E((IntPtr)a0).Type;
        public static bool ewi(ZipEntryDn* a0) => Arc.E((IntPtr)a0).IsDir;
        public static int ewj(ZipEntryDn* a0) => Arc.E((IntPtr)a0).Id;
        public static ZipEntryDn* ewu(ZipEntryDn* a0) { List<IntPtr> l = Arc.E((IntPtr)a0).Owner.Entries; int i = l.IndexOf((IntPtr)a0); return i < 0 ? null : (ZipEntryDn*)Native.At(l, i + 1); }
        public static long ewv(ZipEntryDn* a0) => Arc.E((IntPtr)a0).Packed;
        public static long eww(ZipEntryDn* a0) => Arc.E((IntPtr)a0).Size;
        public static uint evw(ZipEntryDn* a0) => (uint)Arc.E((IntPtr)a0).Size;
        public static bool evs(ZipEntryDn* a0) => Native.Prop<bool>(a0, "TextFlag");
        public static void evt(ZipEntryDn* a0, bool a1) => Native.Set(a0, "TextFlag", a1);
        public static int evx(ZipEntryDn* a0) => Native.Prop<int>(a0, "CompressionLevel");
        public static void evy(ZipEntryDn* a0, int a1) => Native.Set(a0, "CompressionLevel", a1);
        public static int evz(ZipEntryDn* a0) => Native.Prop<int>(a0, "CompressionMethod");
        public static void ewa(ZipEntryDn* a0, int a1) => Native.Set(a0, "CompressionMethod", a1);
        public static uint ewb(ZipEntryDn* a0) => (uint)Arc.E((IntPtr)a0).Packed;
    }
    internal unsafe partial class Module
    {
        public static ZipCRC* ZipCrc_Create() { return (ZipCRC*)Native.Create(new ZipCrcObj()); }
        public static IntPtr Bz2_Create() { return Native.CreatePtr(new NativeObject()); }
        public static ClsCompression* Compression_Create() { return (ClsCompression*)Native.Create(new NativeObject()); }
        public static ClsDirTree* DirTree_Create() { return (ClsDirTree*)Native.Create(new DirTreeObj()); }
        public static ClsGzip* Gzip_Create() { return (ClsGzip*)Native.Create(new NativeObject()); }
        public static ClsRar* Rar_Create() { return (ClsRar*)Native.Create(new RarObj()); }
        public static ClsTar* Tar_C_Create() { return (ClsTar*)Native.Create(new TarObj()); }
        public static ClsZ* Z_Create() { return (ClsZ*)Native.Create(new NativeObject()); }
        public static void Z_Dispose(ClsZ* a0) => Native.Free(a0);
    }
}
