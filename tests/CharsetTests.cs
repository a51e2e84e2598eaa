/*
 * Drives CharsetConvert through file conversion, HTML conversion, strict verification and error
 * reporting, writing inputs into one shared temp folder and comparing output bytes. Convert1 takes
 * a lambda that picks the source and target charsets, converts a freshly named input file, and
 * requires success from both the return value and LastMethodFailed. The failure test follows the
 * order a caller sees: LastMethodFailed and the text written by SaveLastError reflect only the
 * latest call, so a later success replaces an earlier error.
 */
using System;
using System.IO;
using System.Text;
using Chilkat;
using Xunit;

public class CharsetTests
{
    /// <summary>
    /// Created once, when the class is first used, and shared by every test in it.
    /// </summary>
    static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cs" + Guid.NewGuid().ToString("N"))).FullName;

    static string Put(string name, byte[] bytes)
    {
        string p = Path.Combine(Dir, name);
        File.WriteAllBytes(p, bytes);
        return p;
    }

    /// <summary>
    /// Parses hex pairs separated by single spaces, for example "CF F0" gives the bytes 0xCF and
    /// 0xF0.
    /// </summary>
    static byte[] Hex(string h) => Array.ConvertAll(h.Split(' '), x => Convert.ToByte(x, 16));

    static byte[] Convert1(Action<CharsetConvert> pick, byte[] input)
    {
        var c = new CharsetConvert();
        pick(c);
        // Unique input and output names keep repeated calls from overwriting each other's files.
        string outFile = Path.Combine(Dir, Guid.NewGuid().ToString("N"));
        Assert.True(c.ConvertFile(Put("in" + Guid.NewGuid().ToString("N"), input), outFile));
        Assert.False(c.LastMethodFailed);
        return File.ReadAllBytes(outFile);
    }

    [Fact]
    public void ConvertsFileBytesBetweenCharsets()
    {
        Assert.Equal(Encoding.UTF8.GetBytes("Привет"), Convert1(c => { c.From_Windows_1251(); c.To_UTF_8(); }, Hex("CF F0 E8 E2 E5 F2")));
        Assert.Equal(Hex("C6 FC CB DC B8 EC"), Convert1(c => { c.From_SHIFT_JIS(); c.To_EUC_JP(); }, Hex("93 FA 96 7B 8C EA")));
        Assert.Equal(Hex("CF F0"), Convert1(c => { c.From_UTF_8(); c.To_Windows_1251(); }, Hex("EF BB BF D0 9F D1 80")));
        Assert.Equal(Hex("D6 D0 CE C4"), Convert1(c => { c.From_UTF_8(); c.To_EUC_CN(); }, Encoding.UTF8.GetBytes("中文")));
        // ISO-2022-KR: designator, then EUC-KR's bytes shifted out (SO) without their high bit, SI before ASCII.
        Assert.Equal(Hex("1B 24 29 43 0E 47 51 31 39 0F 21"), Convert1(c => { c.From_EUC_KR(); c.To_ISO_2022_KR(); }, Hex("C7 D1 B1 B9 21")));
        // The reverse conversion must read back the escape-sequence form produced just above.
        Assert.Equal(Encoding.UTF8.GetBytes("한국!"), Convert1(c => { c.From_ISO_2022_KR(); c.To_UTF_8(); }, Hex("1B 24 29 43 0E 47 51 31 39 0F 21")));
    }

    [Fact]
    public void HtmlConversionDeclaresTheTargetCharset()
    {
        // {0} fills both meta forms, so the expected output is the same template with the target
        // charset name put in.
        const string html = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset={0}\"><meta charset='{0}'></head><body>café</body></html>";
        var c = new CharsetConvert();
        c.From_Windows_1252();
        c.To_UTF_8();
        string outFile = Path.Combine(Dir, "out.html");
        // The input is encoded in code page 1252. The output must carry the body re-encoded and
        // both charset declarations rewritten.
        Assert.True(c.ConvertHtmlFile(Put("in.html", Encoding.GetEncoding(1252).GetBytes(string.Format(html, "windows-1252"))), outFile));
        Assert.False(c.LastMethodFailed);
        Assert.Equal(Encoding.UTF8.GetBytes(string.Format(html, "UTF-8")), File.ReadAllBytes(outFile));
    }

    [Fact]
    public void VerifyFileDecodesStrictly()
    {
        var c = new CharsetConvert();
        // VerifyFile's result and LastMethodFailed must always be opposite. Every check reuses and
        // overwrites the file "v".
        void Check(bool valid, string charset, byte[] bytes)
        {
            Assert.Equal(valid, c.VerifyFile(charset, Put("v", bytes)));
            Assert.Equal(!valid, c.LastMethodFailed);
        }
        // Private-use and C1 characters still count as valid UTF-8.
        Check(true, "UTF-8", Encoding.UTF8.GetBytes("héllo\uE000\u0085"));
        Check(true, "ISO-8859-1", Hex("85"));
        Check(true, "ISO-2022-JP", Hex("1B 28 4A 41 5C 1B 28 42"));
        Check(false, "windows-1253", Hex("41 D2"));
        Check(false, "ISO-8859-6", Hex("A1"));
        Check(false, "UTF-8", Hex("C3 28"));
        Check(true, "Shift_JIS", Hex("93 FA 96 7B 8C EA"));
        Check(false, "Shift_JIS", Hex("93 FA 82"));
        Check(false, "Big5", Hex("FF FF"));
        Check(false, "windows-1251", Hex("CF 98"));
        Check(true, "ISO-2022-KR", Hex("1B 24 29 43 0E 47 51 0F"));
        Check(false, "ISO-2022-KR", Hex("C7 D1"));
    }

    [Fact]
    public void FailuresAreReportedAndSavedAfterEachCall()
    {
        var c = new CharsetConvert();
        string input = Put("ok.txt", Encoding.ASCII.GetBytes("abc")), err = Path.Combine(Dir, "err.txt");
        string outFile = Path.Combine(Dir, "o.txt");

        // With no From_ or To_ call made yet, conversion fails and the saved error says so.
        Assert.False(c.ConvertFile(input, outFile));
        Assert.True(c.LastMethodFailed);
        Assert.True(c.SaveLastError(err));
        Assert.Contains("no source or target charset", File.ReadAllText(err));

        c.From_US_ASCII();
        // A successful charset choice clears the failure flag.
        Assert.False(c.LastMethodFailed);
        c.To_ISO_8859_1();
        string missing = Path.Combine(Dir, "missing.txt");
        Assert.False(c.ConvertFile(missing, outFile));
        Assert.True(c.LastMethodFailed);
        Assert.True(c.SaveLastError(err));
        // The error for a missing input includes its path.
        Assert.Contains(missing, File.ReadAllText(err));

        // An output folder that doesn't exist makes the conversion fail as well.
        Assert.False(c.ConvertFile(input, Path.Combine(Dir, "no", "dir", "o.txt")));
        Assert.True(c.LastMethodFailed);

        Assert.True(c.ConvertFile(input, outFile));
        Assert.False(c.LastMethodFailed);
        Assert.True(c.SaveLastError(err));
        // A successful call replaces the saved text with a success message.
        Assert.Contains("success", File.ReadAllText(err));
    }
}
