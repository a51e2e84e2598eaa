// Stands in for the native core of the library, which is not available: the charset entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Chilkat
{
    internal static unsafe partial class Bridge
    {
        public static bool cs_get_SaveLast(ClsCharset* a0) => Native.Prop<bool>(a0, "SaveLast");
        public static void cs_put_SaveLast(ClsCharset* a0, bool a1) => Native.Set(a0, "SaveLast", a1);
        /// <summary>
        /// ErrorAction is only stored: Convert never reads it, so characters that cannot be
        /// converted always get the encoding's default fallback. The library's ErrorAction instead
        /// chooses how such characters are handled.
        /// </summary>
        public static int cs_get_ErrorAction(ClsCharset* a0) => Native.Prop<int>(a0, "ErrorAction");
        public static void cs_put_ErrorAction(ClsCharset* a0, int a1) => Native.Set(a0, "ErrorAction", a1);
    }
    internal unsafe partial class Module
    {
        public static void acd(ClsCharset* a0) => CharsetWork.Pick(a0, true, "US-ASCII");
        public static void ace(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1258");
        public static void acf(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1257");
        public static void acg(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1256");
        public static void ach(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1255");
        public static void aci(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1254");
        public static void acj(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1253");
        public static void ack(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1252");
        public static void acl(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1251");
        public static void acm(ClsCharset* a0) => CharsetWork.Pick(a0, true, "windows-1250");
        public static void acn(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-9");
        public static void aco(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-8");
        public static void acp(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-7");
        public static void acq(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-6");
        public static void acr(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-5");
        public static void acs(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-4");
        public static void act(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-3");
        public static void acu(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-2");
        public static void acv(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-8859-1");
        public static void acw(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1258");
        public static void acx(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1257");
        public static void acy(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1256");
        public static void acz(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1255");
        public static void ada(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1254");
        public static void adb(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1253");
        public static void adc(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1252");
        public static void ade(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1251");
        public static void adf(ClsCharset* a0) => CharsetWork.Pick(a0, false, "windows-1250");
        public static void adg(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-9");
        public static void adh(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-8");
        public static void adi(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-7");
        public static void adj(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-6");
        public static void adk(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-5");
        public static void adl(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-4");
        public static void adm(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-3");
        public static void adn(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-2");
        public static void ado(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-8859-1");
        public static void adp(ClsCharset* a0) => CharsetWork.Pick(a0, true, "KOI8-U");
        public static void adq(ClsCharset* a0) => CharsetWork.Pick(a0, true, "KOI8-R");
        public static void adr(ClsCharset* a0) => CharsetWork.Pick(a0, true, "UTF-8");
        public static void ads(ClsCharset* a0) => CharsetWork.Pick(a0, true, "Shift_JIS");
        public static void adt(ClsCharset* a0) => CharsetWork.Pick(a0, true, "Big5");
        public static void adu(ClsCharset* a0) => CharsetWork.Pick(a0, true, "GB2312");
        public static void adv(ClsCharset* a0) => CharsetWork.Pick(a0, true, "EUC-KR");
        public static void adw(ClsCharset* a0) => CharsetWork.Pick(a0, true, "EUC-CN");
        public static void adx(ClsCharset* a0) => CharsetWork.Pick(a0, true, "EUC-JP");
        public static void ady(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-2022-KR");
        public static void adz(ClsCharset* a0) => CharsetWork.Pick(a0, true, "ISO-2022-JP");
        public static void aea(ClsCharset* a0) => CharsetWork.Pick(a0, false, "KOI8-U");
        public static void aeb(ClsCharset* a0) => CharsetWork.Pick(a0, false, "KOI8-R");
        public static void aec(ClsCharset* a0) => CharsetWork.Pick(a0, false, "UTF-8");
        public static void aed(ClsCharset* a0) => CharsetWork.Pick(a0, false, "Shift_JIS");
        public static void aee(ClsCharset* a0) => CharsetWork.Pick(a0, false, "Big5");
        public static void aef(ClsCharset* a0) => CharsetWork.Pick(a0, false, "GB2312");
        public static void aeg(ClsCharset* a0) => CharsetWork.Pick(a0, false, "EUC-KR");
        public static void aeh(ClsCharset* a0) => CharsetWork.Pick(a0, false, "EUC-CN");
        public static bool aae(ClsBase* a0, sbyte* a1) => CharsetWork.SaveError(Native.Get<CharsetObj>(a0), CkMarshal.p2s(a1));
        public static void aei(ClsCharset* a0) => CharsetWork.Pick(a0, false, "EUC-JP");
        public static void aej(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-2022-KR");
        public static void aek(ClsCharset* a0) => CharsetWork.Pick(a0, false, "ISO-2022-JP");
        public static bool aep(ClsCharset* a0, sbyte* a1, sbyte* a2) => CharsetWork.Verify(CharsetWork.St(a0), CkMarshal.p2s(a1), CkMarshal.p2s(a2));
        public static bool aer(ClsCharset* a0, sbyte* a1, sbyte* a2) => CharsetWork.Convert(CharsetWork.St(a0), CkMarshal.p2s(a1), CkMarshal.p2s(a2), false);
        public static bool aev(ClsCharset* a0, sbyte* a1, sbyte* a2) => CharsetWork.Convert(CharsetWork.St(a0), CkMarshal.p2s(a1), CkMarshal.p2s(a2), true);
        public static bool afe(ClsCharset* a0) => CharsetWork.St(a0).Failed;
        public static bool afd(ClsCharset* a0) => Native.Prop<bool>(a0, "SaveLast");
        public static void aff(ClsCharset* a0, bool a1) => Native.Set(a0, "SaveLast", a1);
        public static void acc(ClsCharset* a0) => CharsetWork.Pick(a0, false, "US-ASCII");
    }
    internal static unsafe partial class Bridge
    {
        public static ClsCharset* cs_CreateCharset() { return (ClsCharset*)Native.Create(new NativeObject()); }
    }

    // A CharsetConvert: the picked source and target charsets, and how the last method ended.
    internal class CharsetObj : NativeObject
    {
        public string From, To;
        public bool Failed;
    }

    internal unsafe partial class Module
    {
        public static ClsCharset* CharsetConvert_Create() { return (ClsCharset*)Native.Create(new CharsetObj()); }
    }

    // The work behind the entry points above, kept out of the shared Module table.
    internal static unsafe class CharsetWork
    {
        public static CharsetObj St(ClsCharset* p) { return Native.Get<CharsetObj>((void*)p); }

        // Runs one method: a null reason or no exception is success; either way the record is new.
        public static bool Run(CharsetObj o, string method, Func<string> work)
        {
            string why;
            try { why = work(); } catch (Exception e) { why = e.Message; }
            o.Failed = why != null;
            o.LastError = method + (o.Failed ? " failed: " + why : ": success");
            return !o.Failed;
        }

        public static void Pick(ClsCharset* p, bool to, string cs)
        {
            CharsetObj o = St(p);
            Run(o, (to ? "To " : "From ") + cs, () => {
                Enc(cs, false);
                if (to) o.To = cs; else o.From = cs;
                return null;
            });
        }

        public static bool Kr(string cs) { return string.Equals(cs, "ISO-2022-KR", StringComparison.OrdinalIgnoreCase); }

        // EUC-CN is GB 2312 in its EUC form; ISO-2022-KR carries EUC-KR's characters (see Shift).
        public static Encoding Enc(string cs, bool strict)
        {
            string n = string.Equals(cs, "EUC-CN", StringComparison.OrdinalIgnoreCase) ? "gb2312" : Kr(cs) ? "euc-kr" : cs;
            return strict ? Encoding.GetEncoding(n, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback) : Encoding.GetEncoding(n);
        }

        // ISO-2022-KR to EUC-KR: the ESC $ ) C designator dropped, bytes between SO and SI given
        // their high bit back; a stray 8-bit byte becomes 0x80, which no charset here allows.
        public static byte[] Unshift(byte[] b)
        {
            var r = new List<byte>();
            bool so = false;
            for (int i = 0; i < b.Length; i++)
                if (b[i] == 0x1B && i + 3 < b.Length && b[i + 1] == 0x24 && b[i + 2] == 0x29 && b[i + 3] == 0x43) i += 3;
                else if (b[i] == 0x0E || b[i] == 0x0F) so = b[i] == 0x0E;
                else r.Add(b[i] >= 0x80 ? (byte)0x80 : so && b[i] > 0x20 ? (byte)(b[i] | 0x80) : b[i]);
            return r.ToArray();
        }

        // EUC-KR to ISO-2022-KR: the designator first, then each two-byte character shifted out
        // (SO) with its high bits cleared, and SI before ASCII; a character outside KS X 1001 is '?'.
        public static byte[] Shift(byte[] b)
        {
            var r = new List<byte> { 0x1B, 0x24, 0x29, 0x43 };
            bool so = false;
            for (int i = 0; i < b.Length; i++)
            {
                bool dbl = b[i] >= 0xA1 && i + 1 < b.Length && b[i + 1] >= 0xA1;
                if (dbl != so) r.Add((so = dbl) ? (byte)0x0E : (byte)0x0F);
                if (dbl) { r.Add((byte)(b[i] & 0x7F)); r.Add((byte)(b[++i] & 0x7F)); }
                else if (b[i] < 0x80) r.Add(b[i]);
                else { r.Add((byte)'?'); if (b[i] > 0x80 && b[i] < 0xFF) i++; }
            }
            if (so) r.Add(0x0F);
            return r.ToArray();
        }

        public static bool Convert(CharsetObj o, string inFile, string outFile, bool html)
        {
            return Run(o, html ? "ConvertHtmlFile" : "ConvertFile", () => {
                if (o.From == null || o.To == null) return "no source or target charset was picked";
                Encoding from = Enc(o.From, false);
                byte[] b = File.ReadAllBytes(inFile), bom = from.GetPreamble();
                if (b.Take(bom.Length).SequenceEqual(bom)) b = b.Skip(bom.Length).ToArray();
                string s = from.GetString(Kr(o.From) ? Unshift(b) : b);
                if (html) s = Regex.Replace(s, @"(<meta\b[^>]*?charset\s*=\s*[""']?)[\w.:-]+", "${1}" + o.To, RegexOptions.IgnoreCase);
                b = Enc(o.To, false).GetBytes(s);
                File.WriteAllBytes(outFile, Kr(o.To) ? Shift(b) : b);
                return null;
            });
        }

        // Strict: the decoder's own exceptions (all that UTF-8 needs), then what Mono's other decoders
        // let through instead: replacement and private-use characters; C1 controls from windows-125x
        // (their undefined bytes) and the CJK multibyte charsets, with a lone 8-bit byte passed
        // through by these; any bytes that do not encode back the same (a '?' for an undefined
        // byte), save in ISO-2022-JP, whose escape sequences may come back in another form.
        public static bool Verify(CharsetObj o, string cs, string file)
        {
            return Run(o, "VerifyFile", () => {
                byte[] b = File.ReadAllBytes(file);
                Encoding e = Enc(cs, true);
                if (Kr(cs)) b = Unshift(b);
                string why = "the bytes are not valid " + cs, s;
                try { s = e.GetString(b); } catch (ArgumentException) { return why; }
                if (e.CodePage == 65001) return null;
                bool cjk = !e.IsSingleByte, c1 = cjk || e.CodePage / 10 == 125;
                foreach (char c in s)
                    if (c == 0xFFFD || c >= 0xE000 && c < 0xF900 || c >= 0x80 && (c < 0xA0 ? c1 : c < 0x100 && cjk && e.GetByteCount(c.ToString()) == 1)) return why;
                if (e.CodePage / 10 == 5022) return null;
                try { return e.GetBytes(s).SequenceEqual(b) ? null : why; } catch (ArgumentException) { return why; }
            });
        }

        // Writes the record of the last method; the record itself stays as it was.
        public static bool SaveError(CharsetObj o, string file)
        {
            try { File.WriteAllText(file, o.LastError); return true; } catch (Exception) { return false; }
        }
    }
}
