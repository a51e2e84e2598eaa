// Stands in for the native core of the library, which is not available: the charset entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;

namespace Chilkat
{
    internal static unsafe partial class Bridge
    {
        public static bool cs_get_SaveLast(ClsCharset* a0) => Native.Prop<bool>((void*)a0, "SaveLast");
        public static void cs_put_SaveLast(ClsCharset* a0, bool a1) => Native.Set((void*)a0, "SaveLast", a1);
        public static int cs_get_ErrorAction(ClsCharset* a0) => Native.Prop<int>((void*)a0, "ErrorAction");
        public static void cs_put_ErrorAction(ClsCharset* a0, int a1) => Native.Set((void*)a0, "ErrorAction", a1);
    }
    internal unsafe partial class Module
    {
        public static void acd(ClsCharset* a0) { } // TODO CharsetConvert.To_US_ASCII
        public static void ace(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1258
        public static void acf(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1257
        public static void acg(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1256
        public static void ach(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1255
        public static void aci(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1254
        public static void acj(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1253
        public static void ack(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1252
        public static void acl(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1251
        public static void acm(ClsCharset* a0) { } // TODO CharsetConvert.To_Windows_1250
        public static void acn(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_9
        public static void aco(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_8
        public static void acp(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_7
        public static void acq(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_6
        public static void acr(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_5
        public static void acs(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_4
        public static void act(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_3
        public static void acu(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_2
        public static void acv(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_8859_1
        public static void acw(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1258
        public static void acx(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1257
        public static void acy(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1256
        public static void acz(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1255
        public static void ada(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1254
        public static void adb(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1253
        public static void adc(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1252
        public static void ade(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1251
        public static void adf(ClsCharset* a0) { } // TODO CharsetConvert.From_Windows_1250
        public static void adg(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_9
        public static void adh(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_8
        public static void adi(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_7
        public static void adj(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_6
        public static void adk(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_5
        public static void adl(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_4
        public static void adm(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_3
        public static void adn(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_2
        public static void ado(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_8859_1
        public static void adp(ClsCharset* a0) { } // TODO CharsetConvert.To_KOI8_U
        public static void adq(ClsCharset* a0) { } // TODO CharsetConvert.To_KOI8_R
        public static void adr(ClsCharset* a0) { } // TODO CharsetConvert.To_UTF_8
        public static void ads(ClsCharset* a0) { } // TODO CharsetConvert.To_SHIFT_JIS
        public static void adt(ClsCharset* a0) { } // TODO CharsetConvert.To_BIG5
        public static void adu(ClsCharset* a0) { } // TODO CharsetConvert.To_GB2312
        public static void adv(ClsCharset* a0) { } // TODO CharsetConvert.To_EUC_KR
        public static void adw(ClsCharset* a0) { } // TODO CharsetConvert.To_EUC_CN
        public static void adx(ClsCharset* a0) { } // TODO CharsetConvert.To_EUC_JP
        public static void ady(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_2022_KR
        public static void adz(ClsCharset* a0) { } // TODO CharsetConvert.To_ISO_2022_JP
        public static void aea(ClsCharset* a0) { } // TODO CharsetConvert.From_KOI8_U
        public static void aeb(ClsCharset* a0) { } // TODO CharsetConvert.From_KOI8_R
        public static void aec(ClsCharset* a0) { } // TODO CharsetConvert.From_UTF_8
        public static void aed(ClsCharset* a0) { } // TODO CharsetConvert.From_SHIFT_JIS
        public static void aee(ClsCharset* a0) { } // TODO CharsetConvert.From_BIG5
        public static void aef(ClsCharset* a0) { } // TODO CharsetConvert.From_GB2312
        public static void aeg(ClsCharset* a0) { } // TODO CharsetConvert.From_EUC_KR
        public static void aeh(ClsCharset* a0) { } // TODO CharsetConvert.From_EUC_CN
        public static bool aae(ClsBase* a0, sbyte* a1) { return false; } // TODO CharsetConvert.SaveLastError
        public static void aei(ClsCharset* a0) { } // TODO CharsetConvert.From_EUC_JP
        public static void aej(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_2022_KR
        public static void aek(ClsCharset* a0) { } // TODO CharsetConvert.From_ISO_2022_JP
        public static bool aep(ClsCharset* a0, sbyte* a1, sbyte* a2) { return false; } // TODO CharsetConvert.VerifyFile
        public static bool aer(ClsCharset* a0, sbyte* a1, sbyte* a2) { return false; } // TODO CharsetConvert.ConvertFile
        public static bool aev(ClsCharset* a0, sbyte* a1, sbyte* a2) { return false; } // TODO CharsetConvert.ConvertHtmlFile
        public static bool afe(ClsCharset* a0) => Native.Prop<bool>((void*)a0, "LastMethodFailed"); // TODO CharsetConvert.LastMethodFailed
        public static bool afd(ClsCharset* a0) => Native.Prop<bool>((void*)a0, "SaveLast");
        public static void aff(ClsCharset* a0, bool a1) => Native.Set((void*)a0, "SaveLast", a1);
        public static void acc(ClsCharset* a0) { } // TODO CharsetConvert.From_US_ASCII
    }
    internal static unsafe partial class Bridge
    {
        public static ClsCharset* cs_CreateCharset() { return (ClsCharset*)Native.Create(new NativeObject()); } // TODO Charset()
    }
    internal unsafe partial class Module
    {
        public static ClsCharset* CharsetConvert_Create() { return (ClsCharset*)Native.Create(new NativeObject()); } // TODO CharsetConvert()
    }
}
