/*
 * Exercises the archive-side wrappers DirTree, Zip, ZipEntry, ZipCrc, UnixCompress and Service by
 * driving their public calls and checking the state object behind each wrapper's native pointer.
 * MakeFolder and Walk build a throwaway folder on disk and iterate it with DirTree. The Zip tests
 * load no archive file: they add ZipEntryObj items straight into the ZipObj that State returns,
 * then read them back through the wrapper to check IDs, sizes, compression level, deletion and
 * CloseZip. The Service tests step one instance through install, start-type and run states and
 * check which transitions are refused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Chilkat;
using Xunit;

public unsafe class ArchiveTests
{
    /// <summary>
    /// Each call makes a new, empty folder under the temp path named by a GUID in N format, so no
    /// two calls share a folder.
    /// </summary>
    static string NewDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    // A folder with a 3-byte file and a subfolder holding a 5000-byte file.
    static string MakeFolder()
    {
        string dir = NewDir();
        // The subfolder has to exist before b.bin is written into it, because WriteAllBytes
        // creates no folders. The files hold zero bytes, since only their sizes are checked.
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllBytes(Path.Combine(dir, "a.txt"), new byte[3]);
        File.WriteAllBytes(Path.Combine(dir, "sub", "b.bin"), new byte[5000]);
        return dir;
    }

    // Walks dir as the current directory: "dir" or the size of each entry, sorted; null when
    // BeginIterate fails.
    static string Walk(string dir, bool recurse)
    {
        // DirTree takes no path, so BeginIterate runs with the process-wide current directory
        // switched to dir, and the finally block restores it even if BeginIterate throws.
        var t = new DirTree { Recurse = recurse };
        string cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = dir;
        bool begun;
        try { begun = t.BeginIterate(); } finally { Environment.CurrentDirectory = cwd; }
        var seen = new List<string>();
        // The body runs only if BeginIterate found a first entry, and the loop ends when
        // AdvancePosition returns false. For an empty folder the body never runs, yet
        // DoneIterating must still be true afterwards.
        for (bool more = begun; more; more = t.AdvancePosition())
        {
            Assert.False(t.DoneIterating);
            // All sizes here are far below 2^32, so the 32-bit and 64-bit sizes must agree.
            Assert.Equal(t.FileSize64, t.FileSize32);
            seen.Add(t.IsDirectory ? "dir" : t.FileSize64.ToString());
        }
        Assert.True(t.DoneIterating);
        // Sorting removes any dependence on enumeration order. For MakeFolder without recursion,
        // a.txt gives "3" and sub gives "dir", joined as "3,dir".
        return begun ? string.Join(",", seen.OrderBy(s => s)) : null;
    }

    /// <summary>
    /// Returns the ZipObj behind the Zip's native pointer, so that tests can add entries without an
    /// archive.
    /// </summary>
    static ZipObj State(Zip z) => Native.Get<ZipObj>(z.m_impl);

    static List<string> Items(StringArray sa) => Native.Get<StringArrayObj>(sa.GetImplementation()).Items;

    [Fact]
    public void DirTreeWalksAFolderWithSizes()
    {
        Assert.Equal("3,dir", Walk(MakeFolder(), false));
    }

    [Fact]
    public void DirTreeRecursesOnlyWhenAsked()
    {
        string dir = MakeFolder();
        // With recursion, b.bin inside sub adds "5000", which sorts between "3" and "dir".
        Assert.Equal("3,5000,dir", Walk(dir, true));
        Assert.Equal("3,dir", Walk(dir, false));
        // An empty folder makes BeginIterate fail, so Walk returns null.
        Assert.Null(Walk(NewDir(), true));
        Assert.True(new DirTree().DoneIterating);
    }

    [Fact]
    public void ZipKeepsACopyOfItsExclusions()
    {
        var zip = new Zip();
        var sa = new StringArray(Native.Create(new StringArrayObj { Items = { "*.tmp", "obj/*" } }));
        // Clearing the caller's list right after SetExclusions shows that the Zip copied the
        // patterns rather than keeping sa's list.
        zip.SetExclusions(sa);
        Items(sa).Clear();
        StringArray got = zip.GetExclusions();
        Assert.Equal(new[] { "*.tmp", "obj/*" }, Items(got));
        Assert.Equal(new[] { "*.tmp", "obj/*" }, Items(zip.GetExclusions()));
        // Each GetExclusions call hands out a fresh copy, so clearing got leaves the Zip's two
        // patterns intact.
        Items(got).Clear();
        Assert.Equal(2, Items(zip.GetExclusions()).Count);
    }

    [Fact]
    public void ZipWalksItsEntries()
    {
        var zip = new Zip();
        Assert.True(zip.CaseSensitive);
        Assert.Equal(128, zip.EncryptKeyLength);
        ZipObj st = State(zip);
        st.Add(new ZipEntryObj { Size = 10, Packed = 4, Crc = 0xCAFE });
        st.Add(new ZipEntryObj { IsDir = true });
        // The level is set after two entries were added, yet all three entries report 9, so it
        // applies to every entry whenever it was added.
        zip.SetCompressionLevel(9);
        st.Add(new ZipEntryObj { Size = 1 });
        Assert.Equal(3, zip.NumEntries);
        // The directory entry counts in NumEntries but not in FileCount.
        Assert.Equal(2, zip.FileCount);
        var ids = new List<int>();
        for (ZipEntry e = zip.FirstEntry(); e != null; e = e.NextEntry())
        {
            ids.Add(e.EntryID);
            Assert.Equal(9, e.CompressionLevel);
        }
        // Entry IDs start at 1 and follow the order in which entries were added.
        Assert.Equal(new[] { 1, 2, 3 }, ids);
        ZipEntry first = zip.GetEntryByIndex(0);
        Assert.Equal(10u, first.UncompressedLength);
        Assert.Equal(4L, first.CompressedLength64);
        Assert.Equal(0xCAFEu, first.Crc);
        Assert.True(zip.GetEntryByID(2).IsDirectory);
        // Indexes start at 0 and IDs at 1, so index 3 and ID 4 both lie one past the last of three
        // entries.
        Assert.Null(zip.GetEntryByIndex(3));
        Assert.Null(zip.GetEntryByID(4));
        // With no entry holding a password, verification passes. After one entry with a password
        // is added it fails, since no password is supplied.
        Assert.True(zip.VerifyPassword());
        st.Add(new ZipEntryObj { Password = "secret" });
        Assert.False(zip.VerifyPassword());
        // CloseZip drops every entry, and an entry obtained earlier can no longer step to a next
        // one.
        zip.CloseZip();
        Assert.Equal(0, zip.NumEntries);
        Assert.Null(zip.FirstEntry());
        Assert.Null(first.NextEntry());
    }

    [Fact]
    public void DeleteEntryRemovesOnlyThisZipsEntries()
    {
        Zip a = new Zip(), b = new Zip();
        State(a).Add(new ZipEntryObj());
        State(a).Add(new ZipEntryObj());
        State(b).Add(new ZipEntryObj());
        // A Zip refuses to delete an entry that belongs to another Zip, and the other Zip keeps
        // that entry.
        Assert.False(a.DeleteEntry(b.FirstEntry()));
        Assert.Equal(1, b.NumEntries);
        ZipEntry first = a.FirstEntry();
        Assert.True(a.DeleteEntry(first));
        // Deleting the same entry a second time fails.
        Assert.False(a.DeleteEntry(first));
        // IDs are not renumbered after a deletion: the surviving entry keeps ID 2.
        Assert.Equal(2, a.FirstEntry().EntryID);
        Assert.Null(first.NextEntry());
    }

    [Fact]
    public void DisposeReleasesTheNativeObjectAndTheLookupEntry()
    {
        var zip = new Zip();
        ZipDn* p = zip.m_impl;
        // Registered under its hash code, as the event path of the native core would register it.
        var table = (Hashtable)typeof(Zip).GetField("m_zipObjects", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        table[zip.GetMyHashCode()] = zip;
        Assert.Same(zip, Zip.LookupZip(zip.GetMyHashCode()));
        // Dispose must both remove the hash-code key from the static table and free the native
        // object, which is checked through the pointer saved before Dispose.
        zip.Dispose();
        Assert.Null(Zip.LookupZip(zip.GetMyHashCode()));
        Assert.False(Native.Live(p));
        // A UnixCompress built around an existing pointer also frees that pointer on Dispose.
        void* q = Native.Create(new NativeObject());
        new UnixCompress(q).Dispose();
        Assert.False(Native.Live(q));
    }

    [Fact]
    public void ZipCrcOfAFreshStreamIsTheCrcOfNoBytes()
    {
        // Calling EndStream without BeginStream, or right after BeginStream with no data, gives 0,
        // the CRC of zero bytes.
        Assert.Equal(0u, new ZipCrc().EndStream());
        var crc = new ZipCrc();
        crc.BeginStream();
        Assert.Equal(0u, crc.EndStream());
    }

    [Fact]
    public void ServiceGoesThroughItsStates()
    {
        var s = new Service();
        // A fresh install starts as demand start.
        Assert.True(s.Install());
        Assert.Equal(1, s.IsInstalled());
        Assert.Equal(1, s.IsDemandStart());
        Assert.True(s.SetAutoStart());
        // The three start types exclude each other: setting auto start clears both demand start
        // and disabled.
        Assert.Equal(new[] { 1, 0, 0 }, new[] { s.IsAutoStart(), s.IsDemandStart(), s.IsDisabled() });
        Assert.True(s.AutoStart);
        Assert.True(s.Start());
        Assert.Equal(1, s.IsRunning());
        Assert.True(s.Stop());
        Assert.Equal(0, s.IsRunning());
        Assert.True(s.Disable());
        Assert.Equal(1, s.IsDisabled());
        // A disabled service refuses to start.
        Assert.False(s.Start());
        // Setting AutoStart to false while the service is disabled leaves it disabled, while
        // setting it to true switches the service to auto start.
        s.AutoStart = false;
        Assert.Equal(1, s.IsDisabled());
        s.AutoStart = true;
        Assert.Equal(1, s.IsAutoStart());
        Assert.True(s.SetDemandStart());
        Assert.False(s.AutoStart);
        Assert.True(s.Uninstall());
        Assert.Equal(0, s.IsInstalled());
    }

    [Fact]
    public void AServiceThatIsNotInstalledDoesNotStart()
    {
        var s = new Service();
        // Before Install, Start, SetAutoStart and the AutoStart setter all fail or change nothing.
        Assert.False(s.Start());
        Assert.False(s.SetAutoStart());
        s.AutoStart = true;
        Assert.False(s.AutoStart);
        Assert.Equal(0, s.IsRunning());
        Assert.True(s.Install());
        Assert.True(s.Start());
        Assert.True(s.SetAutoStart());
        Assert.True(s.Uninstall());
        // After Uninstall the service that was started can no longer start, and IsRunning reads 0.
        Assert.False(s.Start());
        Assert.Equal(0, s.IsRunning());
        // Reinstalling brings back demand start, even though the earlier install had been switched
        // to auto start.
        Assert.True(s.Install());
        Assert.Equal(1, s.IsDemandStart());
    }
}
