// Stands in for the native core of the library, which is not available: the mail entry points
// that src/ calls, with the caller's types, over the object state of Native.cs. An email is a
// MimeKit MimeMessage, a Mime a MimeEntity; S/MIME goes through MimeKit with BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;
using MimeKit.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace Chilkat
{
    // A MIME entity, the certificates to encrypt it to, and what its last UnwrapSecurity found.
    internal class MimeObj : NativeObject
    {
        public MimeEntity Ent = new TextPart("plain") { Text = "" };
        public List<X509Certificate2> EncryptTo = new List<X509Certificate2>();
        public Found Found = new Found();
    }

    // What taking off S/MIME layers found: signer certificates (with whether each signature has a
    // signing time) and the certificates whose private keys decrypted.
    internal class Found
    {
        public bool Signed, Encrypted, Decrypted, Valid = true;
        public List<X509Certificate2> Signers = new List<X509Certificate2>(), Decryptors = new List<X509Certificate2>();
        public List<bool> HasSigningTime = new List<bool>();
    }

    internal class BundleObj : NativeObject { public List<EmailObj> Emails = new List<EmailObj>(); }

    internal class MessageSetObj : NativeObject { public List<int> Ids = new List<int>(); }

    // Mailboxes hold blocks of MailboxObj; nothing in this surface fills them.
    internal class MailboxesObj : NativeObject { public List<IntPtr> Boxes = new List<IntPtr>(); }

    internal class MailboxObj : NativeObject { public bool Marked, HasInferiors, Selectable; }

    internal class BounceObj : NativeObject { public int Type; }

    // Nothing in this surface adds a domain to a black list.
    internal class BlackListObj : NativeObject { public List<string> Domains = new List<string>(); }

    internal class SpamDefsObj : NativeObject { public List<string> Defs = new List<string>(); }

    // One server session of a mail client. Nothing in this surface connects, so it stays closed.
    internal class MailSession
    {
        public bool Connected, LoggedIn, CertVerified, Tunnel;
        public X509Certificate2 ServerCert;
        public int Status, Id;
        public StringBuilder Log = new StringBuilder();
    }

    internal class ImapObj : NativeObject
    {
        public MailSession S = new MailSession();
        public int NumMessages, UidNext, AppendUid;
    }

    // An SMTP and a POP3 session, and the addresses the last send refused.
    internal class MailManObj : NativeObject
    {
        public MailSession Smtp = new MailSession(), Pop = new MailSession();
        public List<string> BadAddresses = new List<string>();
    }

    internal unsafe partial class Module
    {
        public static bool afb(ClsBlackList* a0, ClsEmail* a1) => MailCore.BlackListed(Native.Get<BlackListObj>(a0), Native.Get<EmailObj>(a1).Msg);
        public static int aer(ClsBlackList* a0) => Native.Get<BlackListObj>(a0).Domains.Count;
        public static bool aes(ClsBlackList* a0) => Native.Prop<bool>(a0, "BanDotInfo");
        public static void aet(ClsBlackList* a0, bool a1) => Native.Set(a0, "BanDotInfo", a1);
        public static bool aeu(ClsBlackList* a0) => Native.Prop<bool>(a0, "BanDotBiz");
        public static void aev(ClsBlackList* a0, bool a1) => Native.Set(a0, "BanDotBiz", a1);
        public static bool ael(ClsBlackList* a0, ClsEmail* a1, ClsStringArray* a2) => MailCore.AddAll(Native.Get<StringArrayObj>(a2), MailCore.Everyone(Native.Get<EmailObj>(a1).Msg).Select(b => b.Domain.ToLowerInvariant()).Where(d => d.Length > 0));
        public static bool aem(ClsBlackList* a0, ClsEmail* a1, ClsStringArray* a2) => MailCore.AddAll(Native.Get<StringArrayObj>(a2), MailCore.ReceivedIps(Native.Get<EmailObj>(a1).Msg));
        public static void bmk(ClsEmailBundle* a0) => Native.Free(a0);
        public static ClsStringArray* bmn(ClsEmailBundle* a0) => (ClsStringArray*)(void*)MailCore.NewList(MailCore.Bundle(a0).Select(e => e.Msg.Headers["X-UIDL"]).Where(u => u != null).Select(u => u.Trim()));
        public static bool bms(ClsEmailBundle* a0, ClsEmail* a1)
        {
            List<EmailObj> l = MailCore.Bundle(a0);
            EmailObj e = Native.Get<EmailObj>(a1);
            string t = MailCore.Text(e.Msg);
            int i = l.FindIndex(x => x == e || MailCore.Text(x.Msg) == t);
            if (i < 0) return false;
            l.RemoveAt(i);
            return true;
        }
        public static ClsEmail* bmt(ClsEmailBundle* a0, int a1)
        {
            EmailObj e = Native.At(MailCore.Bundle(a0), a1);
            return e == null ? null : (ClsEmail*)(void*)MailCore.NewEmail(MailCore.Copy(e.Msg));
        }
        public static int bmw(ClsEmailBundle* a0) => MailCore.Bundle(a0).Count;
        public static void bmo(ClsEmailBundle* a0, bool a1) => MailCore.Sort(MailCore.Bundle(a0), a1, m => (m.Subject ?? "").ToLowerInvariant());
        public static void bmp(ClsEmailBundle* a0, bool a1) => MailCore.Sort(MailCore.Bundle(a0), a1, m => MailCore.FirstAddress(m.From));
        public static void bmq(ClsEmailBundle* a0, bool a1) => MailCore.Sort(MailCore.Bundle(a0), a1, m => MailCore.FirstAddress(m.To));
        public static void bmr(ClsEmailBundle* a0, bool a1) => MailCore.Sort(MailCore.Bundle(a0), a1, m => m.Date);
        public static bool bmz(ClsEmailBundle* a0, int a1) => MailCore.RemoveAt(MailCore.Bundle(a0), a1);
        public static void chx(ClsImap* a0) => Native.Free(a0);
        public static bool chz(ClsImap* a0) { return false; }
        public static bool cie(ClsImap* a0) => Native.Get<ImapObj>(a0).S.Connected;
        public static void cht(ClsImap* a0) => Native.Get<ImapObj>(a0).S.Log.Clear();
        public static bool chu(ClsImap* a0) => Native.Prop<bool>(a0, "KeepSessionLog");
        public static void chv(ClsImap* a0, bool a1) => Native.Set(a0, "KeepSessionLog", a1);
        public static int cis(ClsImap* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void cit(ClsImap* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static bool cih(ClsImap* a0) => Native.Get<ImapObj>(a0).S.LoggedIn;
        public static bool cjm(ClsImap* a0, ClsCert* a1, ClsPrivateKey* a2) => MailCore.KeepDecrypt(a0, a1, a2);
        public static int chj(ClsImap* a0) => Native.Get<ImapObj>(a0).NumMessages;
        public static int chk(ClsImap* a0) => Native.Prop<int>(a0, "ReadTimeout");
        public static void chl(ClsImap* a0, int a1) => Native.Set(a0, "ReadTimeout", a1);
        public static int chg(chilkat.StringBuffer* a0) => Native.Slot<StringBuilder>(a0).Length;
        public static sbyte chf(chilkat.StringBuffer* a0, int a1) => (sbyte)Native.Slot<StringBuilder>(a0)[a1];
        public static void chi(chilkat.StringBuffer* a0) => Native.Slot<StringBuilder>(a0).Clear();
        public static void chh(chilkat.StringBuffer* a0, sbyte a1) => Native.Slot<StringBuilder>(a0).Append((char)(byte)a1);
        public static int chm(ClsImap* a0) => Native.Prop<int>(a0, "ConnectTimeout");
        public static void chn(ClsImap* a0, int a1) => Native.Set(a0, "ConnectTimeout", a1);
        public static int ckq(ClsImap* a0, ClsEmail* a1) => MailCore.Attachments(Native.Get<EmailObj>(a1).Msg).Count;
        public static int ckr(ClsImap* a0, ClsEmail* a1, int a2)
        {
            MimePart p = Native.At(MailCore.Attachments(Native.Get<EmailObj>(a1).Msg), a2);
            return p == null ? -1 : MailCore.Decoded(p).Length;
        }
        public static int ckf(ClsImap* a0) => Native.Prop<int>(a0, "Port", 143);
        public static void ckg(ClsImap* a0, int a1) => Native.Set(a0, "Port", a1);
        public static bool ckh(ClsImap* a0) => Native.Prop<bool>(a0, "Ssl");
        public static void cki(ClsImap* a0, bool a1) => Native.Set(a0, "Ssl", a1);
        public static bool ckj(ClsImap* a0) => Native.Prop<bool>(a0, "PeekMode");
        public static void ckk(ClsImap* a0, bool a1) => Native.Set(a0, "PeekMode", a1);
        public static bool cio(ClsImap* a0) => Native.Get<ImapObj>(a0).S.CertVerified;
        public static ClsCert* cip(ClsImap* a0) => (ClsCert*)(void*)MailCore.NewCert(Native.Get<ImapObj>(a0).S.ServerCert);
        public static bool ckt(ClsImap* a0) => Native.Prop<bool>(a0, "AppendSeen");
        public static void cku(ClsImap* a0, bool a1) => Native.Set(a0, "AppendSeen", a1);
        public static int cla(ClsImap* a0) => Native.Get<ImapObj>(a0).AppendUid;
        public static int cld(ClsImap* a0) => Native.Prop<int>(a0, "SendBufferSize");
        public static void cle(ClsImap* a0, int a1) => Native.Set(a0, "SendBufferSize", a1);
        public static int btu(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksPort", Native.SocksPort);
        public static void btv(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksPort", a1);
        public static int bts(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksVersion");
        public static void btt(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksVersion", a1);
        public static bool clk(ClsImap* a0) => Native.Prop<bool>(a0, "StartTls");
        public static void cll(ClsImap* a0, bool a1) => Native.Set(a0, "StartTls", a1);
        public static int clw(ClsHttpProxyClient* a0) => Native.Prop<int>(a0, "HttpProxyPort");
        public static void clx(ClsHttpProxyClient* a0, int a1) => Native.Set(a0, "HttpProxyPort", a1);
        public static int cly(ClsImap* a0) => Native.Get<ImapObj>(a0).UidNext;
        public static bool clz(ClsImap* a0) => Native.Prop<bool>(a0, "AutoFix");
        public static void cma(ClsImap* a0, bool a1) => Native.Set(a0, "AutoFix", a1);
        public static bool cmf(ClsImap* a0, ClsCSP* a1) => MailCore.Keep(a0, "Csp", Native.Get<NativeObject>(a1));
        public static void cnl(ClsMailMan* a0) => Native.Free(a0);
        public static int coc(ClsMailMan* a0) => Native.Prop<int>(a0, "ReadTimeout");
        public static void cod(ClsMailMan* a0, int a1) => Native.Set(a0, "ReadTimeout", a1);
        public static uint coa(ClsMailMan* a0) => Native.Prop<uint>(a0, "HeartbeatMs");
        public static void cob(ClsMailMan* a0, uint a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static int cnz(ClsMailMan* a0) => Native.Get<MailManObj>(a0).Smtp.Status;
        public static int coe(ClsMailMan* a0) => Native.Prop<int>(a0, "ConnectTimeout");
        public static void cof(ClsMailMan* a0, int a1) => Native.Set(a0, "ConnectTimeout", a1);
        public static bool cog(ClsMailMan* a0) => Native.Prop<bool>(a0, "Pop3SPA");
        public static void coh(ClsMailMan* a0, bool a1) => Native.Set(a0, "Pop3SPA", a1);
        public static bool coi(ClsMailMan* a0) => Native.Prop<bool>(a0, "StartTLS");
        public static void coj(ClsMailMan* a0, bool a1) => Native.Set(a0, "StartTLS", a1);
        public static bool cok(ClsMailMan* a0) => Native.Prop<bool>(a0, "AllOrNone");
        public static void com(ClsMailMan* a0, bool a1) => Native.Set(a0, "AllOrNone", a1);
        public static bool con(ClsMailMan* a0) => Native.Prop<bool>(a0, "EmbedCertChain");
        public static void coo(ClsMailMan* a0, bool a1) => Native.Set(a0, "EmbedCertChain", a1);
        public static bool cop(ClsMailMan* a0) => Native.Prop<bool>(a0, "PopSsl");
        public static void coq(ClsMailMan* a0, bool a1) => Native.Set(a0, "PopSsl", a1);
        public static bool cor(ClsMailMan* a0) => Native.Prop<bool>(a0, "ImmediateDelete");
        public static void cos(ClsMailMan* a0, bool a1) => Native.Set(a0, "ImmediateDelete", a1);
        public static bool cot(ClsMailMan* a0) => Native.Prop<bool>(a0, "SmtpSsl");
        public static void cou(ClsMailMan* a0, bool a1) => Native.Set(a0, "SmtpSsl", a1);
        public static bool cov(ClsMailMan* a0) => Native.Prop<bool>(a0, "AutoGenMessageId");
        public static void cow(ClsMailMan* a0, bool a1) => Native.Set(a0, "AutoGenMessageId", a1);
        public static bool cox(ClsMailMan* a0) => Native.Prop<bool>(a0, "SendIndividual");
        public static void coy(ClsMailMan* a0, bool a1) => Native.Set(a0, "SendIndividual", a1);
        public static int cpo(ClsMailMan* a0) => Native.Prop<int>(a0, "SizeLimit");
        public static void cpp(ClsMailMan* a0, int a1) => Native.Set(a0, "SizeLimit", a1);
        public static int cpq(ClsMailMan* a0) => Native.Prop<int>(a0, "MaxCount");
        public static void cpr(ClsMailMan* a0, int a1) => Native.Set(a0, "MaxCount", a1);
        public static int cps(ClsMailMan* a0) => Native.Prop<int>(a0, "MailPort", 110);
        public static void cpt(ClsMailMan* a0, int a1) => Native.Set(a0, "MailPort", a1);
        public static bool cpw(ClsMailMan* a0) => Native.Prop<bool>(a0, "ResetDateOnLoad");
        public static void cpx(ClsMailMan* a0, bool a1) => Native.Set(a0, "ResetDateOnLoad", a1);
        public static bool cpy(ClsMailMan* a0) => Native.Prop<bool>(a0, "OpaqueSigning");
        public static void cpz(ClsMailMan* a0, bool a1) => Native.Set(a0, "OpaqueSigning", a1);
        public static int cpu(ClsMailMan* a0) => Native.Prop<int>(a0, "SmtpPort", 25);
        public static void cpv(ClsMailMan* a0, int a1) => Native.Set(a0, "SmtpPort", a1);
        public static void cmz(ClsMailMan* a0) => Native.Get<MailManObj>(a0).Smtp.Log.Clear();
        public static void cnb(ClsMailMan* a0) => Native.Get<MailManObj>(a0).Pop.Log.Clear();
        public static bool cnr(ClsMailMan* a0) => Native.Get<MailManObj>(a0).Pop.CertVerified;
        public static void* cns(ClsMailMan* a0) => (void*)MailCore.NewCert(Native.Get<MailManObj>(a0).Pop.ServerCert);
        public static bool cnt(ClsMailMan* a0) => Native.Get<MailManObj>(a0).Smtp.CertVerified;
        public static void* cnu(ClsMailMan* a0) => (void*)MailCore.NewCert(Native.Get<MailManObj>(a0).Smtp.ServerCert);
        public static bool cmx(ClsMailMan* a0, ClsCert* a1, ClsPrivateKey* a2) => MailCore.KeepDecrypt(a0, a1, a2);
        public static void cqj(ClsMailMan* a0) => Native.Get<MailManObj>(a0).BadAddresses.Clear();
        public static void* cqk(ClsMailMan* a0) => (void*)MailCore.NewList(Native.Get<MailManObj>(a0).BadAddresses);
        public static int csm(ClsMailMan* a0) => Native.Get<MailManObj>(a0).Pop.Id;
        public static int css(ClsMailMan* a0) => Native.Prop<int>(a0, "SendBufferSize");
        public static void cst(ClsMailMan* a0, int a1) => Native.Set(a0, "SendBufferSize", a1);
        public static bool csx(ClsMailMan* a0, bool a1, int a2)
        {
            MailManObj o = Native.Get<MailManObj>(a0);
            MailSession s = a1 ? o.Smtp : o.Pop;
            bool open = s.Tunnel;
            s.Tunnel = false;
            return open;
        }
        public static bool csy(ClsMailMan* a0) => Native.Prop<bool>(a0, "IncludeRootCert");
        public static void csz(ClsMailMan* a0, bool a1) => Native.Set(a0, "IncludeRootCert", a1);
        public static bool cte(ClsMailMan* a0) => Native.Prop<bool>(a0, "AutoFix");
        public static void ctf(ClsMailMan* a0, bool a1) => Native.Set(a0, "AutoFix", a1);
        public static bool ctg(ClsMailMan* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void cth(ClsMailMan* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static bool cti(ClsMailMan* a0) => Native.Prop<bool>(a0, "Pop3Stls");
        public static void ctj(ClsMailMan* a0, bool a1) => Native.Set(a0, "Pop3Stls", a1);
        public static bool ctq(ClsMailMan* a0, ClsCSP* a1) => MailCore.Keep(a0, "Csp", Native.Get<NativeObject>(a1));
        public static bool ctr(ClsMailMan* a0) => Native.Prop<bool>(a0, "UseApop");
        public static void cts(ClsMailMan* a0, bool a1) => Native.Set(a0, "UseApop", a1);
        public static ClsMailbox* ctu(ClsMailboxes* a0, int a1) => (ClsMailbox*)(void*)Native.At(Native.Get<MailboxesObj>(a0).Boxes, a1);
        public static bool ctt(ClsMailbox* a0) => Native.Get<MailboxObj>(a0).Marked;
        public static bool ctv(ClsMailbox* a0) => Native.Get<MailboxObj>(a0).HasInferiors;
        public static bool ctw(ClsMailbox* a0) => Native.Get<MailboxObj>(a0).Selectable;
        public static int cty(ClsMailboxes* a0) => Native.Get<MailboxesObj>(a0).Boxes.Count;
        public static bool cuc(ClsMessageSet* a0, int a1) => Native.Get<MessageSetObj>(a0).Ids.Contains(a1);
        public static void cud(ClsMessageSet* a0, int a1) => Native.Get<MessageSetObj>(a0).Ids.Remove(a1);
        public static void cue(ClsMessageSet* a0, int a1)
        {
            List<int> l = Native.Get<MessageSetObj>(a0).Ids;
            if (!l.Contains(a1)) l.Add(a1);
        }
        public static bool cuf(ClsMessageSet* a0) => Native.Prop<bool>(a0, "HasUids");
        public static void cug(ClsMessageSet* a0, bool a1) => Native.Set(a0, "HasUids", a1);
        public static int cuh(ClsMessageSet* a0, int a1)
        {
            List<int> l = Native.Get<MessageSetObj>(a0).Ids;
            return a1 < 0 || a1 >= l.Count ? -1 : l[a1];
        }
        public static int cui(ClsMessageSet* a0) => Native.Get<MessageSetObj>(a0).Ids.Count;
        public static bool czt(ClsMime* a0) => MailCore.IsSigned(MailCore.Ent(a0));
        public static bool czu(ClsMime* a0) => MailCore.IsEncrypted(MailCore.Ent(a0));
        public static bool czv(ClsMime* a0) => MailCore.Is(a0, "multipart", "mixed");
        public static bool czw(ClsMime* a0) => MailCore.Is(a0, "multipart", "alternative");
        public static bool czx(ClsMime* a0) => MailCore.Is(a0, "multipart", "related");
        public static bool czy(ClsMime* a0) => MailCore.Ent(a0).IsAttachment;
        public static bool czz(ClsMime* a0) => MailCore.Is(a0, "text", "*");
        public static bool daa(ClsMime* a0) => MailCore.Is(a0, "application", "*");
        public static bool dab(ClsMime* a0) => MailCore.Is(a0, "image", "*");
        public static bool dac(ClsMime* a0) => MailCore.Is(a0, "audio", "*");
        public static bool dad(ClsMime* a0) => MailCore.Is(a0, "video", "*");
        public static ClsCert* dbi(ClsMime* a0, int a1) => (ClsCert*)(void*)MailCore.NewCert(Native.At(Native.Get<MimeObj>(a0).Found.Decryptors, a1));
        public static ClsCert* dbj(ClsMime* a0, int a1) => (ClsCert*)(void*)MailCore.NewCert(Native.At(Native.Get<MimeObj>(a0).Found.Signers, a1));
        public static int dai(ClsMime* a0) => MailCore.Ent(a0).Headers.Count;
        public static bool dbk(ClsMime* a0)
        {
            MimeObj o = Native.Get<MimeObj>(a0);
            o.Found = new Found();
            MimeEntity e = o.Ent;
            bool ok = MailCore.Unwrap(ref e, o.Found, o.EncryptTo.Concat(MailCore.UserCerts()), Native.Prop<X509Certificate2>(a0, "VerifyCert"));
            if (e != o.Ent) MailCore.Wrap(o, x => e);
            return ok && o.Found.Valid;
        }
        public static bool cyq(ClsMime* a0) => MailCore.Walk(MailCore.Ent(a0), true).Any(MailCore.IsEncrypted);
        public static bool cyr(ClsMime* a0) => MailCore.Walk(MailCore.Ent(a0), true).Any(MailCore.IsSigned);
        public static bool daw(ClsMime* a0, ClsCert* a1, ClsPrivateKey* a2, bool a3)
        {
            CmsSigner s = MailCore.Signer(a1, a2);
            return s != null && MailCore.Wrap(Native.Get<MimeObj>(a0), e => MailCore.Sign(e, s, false), a3);
        }
        public static int cye(ClsMime* a0) => Native.Get<MimeObj>(a0).Found.Signers.Count;
        public static bool dav(ClsMime* a0, ClsCert* a1, ClsPrivateKey* a2)
        {
            CmsSigner s = MailCore.Signer(a1, a2);
            return s != null && MailCore.Wrap(Native.Get<MimeObj>(a0), e => MailCore.Sign(e, s, true));
        }
        public static void dbp(ClsMime* a0, ClsCert* a1) => MailCore.Keep(a0, "VerifyCert", MailCore.Cert(a1));
        public static void dbr(ClsMime* a0)
        {
            foreach (MimePart p in MailCore.Walk(MailCore.Ent(a0)).OfType<MimePart>().Where(p => p.ContentType.IsMimeType("text", "*")))
                p.ContentTransferEncoding = ContentEncoding.EightBit;
        }
        public static bool dbw(ClsMime* a0)
        {
            MimeObj o = Native.Get<MimeObj>(a0);
            return o.EncryptTo.Count > 0 && MailCore.Wrap(o, e => MailCore.Encrypt(e, o.EncryptTo, dck(a0)));
        }
        public static bool dbx(ClsMime* a0, ClsCert* a1) => MailCore.AddCert(Native.Get<MimeObj>(a0).EncryptTo, a1, false);
        public static int cyf(ClsMime* a0) => Native.Get<MimeObj>(a0).Found.Decryptors.Count;
        public static void dby(ClsMime* a0) => Native.Get<MimeObj>(a0).EncryptTo.Clear();
        public static void dcb(ClsMime* a0)
        {
            MimeEntity e = MailCore.Ent(a0);
            var s = new MemoryStream();
            e.WriteTo(s, true);
            e.Headers["Content-Length"] = s.Length.ToString();
        }
        public static bool dcc(ClsMime* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void dcd(ClsMime* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static int dck(ClsMime* a0) => Native.Prop<int>(a0, "Pkcs7KeyLength");
        public static void dcl(ClsMime* a0, int a1) => Native.Set(a0, "Pkcs7KeyLength", a1);
        public static bool dcp(ClsMime* a0, int a1) => Native.At(Native.Get<MimeObj>(a0).Found.HasSigningTime, a1);
        public static bool cyo(ClsMime* a0) => Native.Prop<bool>(a0, "UnwrapExtras");
        public static void cyp(ClsMime* a0, bool a1) => Native.Set(a0, "UnwrapExtras", a1);
        public static int cze(ClsMime* a0) => (MailCore.Ent(a0) as Multipart)?.Count ?? 0;
        public static bool cyi(ClsMime* a0) => Native.Prop<bool>(a0, "UseMmDescription");
        public static void cyj(ClsMime* a0, bool a1) => Native.Set(a0, "UseMmDescription", a1);
        public static bool czg(ClsMime* a0, ClsCSP* a1) => MailCore.Keep(a0, "Csp", Native.Get<NativeObject>(a1));
        public static bool czj(ClsMime* a0) => MailCore.Wrap(Native.Get<MimeObj>(a0), e => new Multipart("mixed"));
        public static bool czk(ClsMime* a0) => MailCore.Wrap(Native.Get<MimeObj>(a0), e => new Multipart("related"));
        public static bool czn(ClsMime* a0) => MailCore.Wrap(Native.Get<MimeObj>(a0), e => new Multipart("alternative"));
        public static bool czl(ClsMime* a0) => MailCore.Wrap(Native.Get<MimeObj>(a0), e => new Multipart("mixed") { e });
        public static bool czm(ClsMime* a0) => MailCore.Wrap(Native.Get<MimeObj>(a0), e => new Multipart("alternative") { e });
        public static bool dag(ClsMime* a0, ClsMime* a1)
        {
            MimeMessage m = MimeMessage.Load(new MemoryStream(MailCore.Bytes(MailCore.Ent(a1))));
            return MailCore.Wrap(Native.Get<MimeObj>(a0), e => new MessagePart { Message = m });
        }
        public static bool dah(ClsMime* a0, int a1)
        {
            var p = MailCore.Ent(a0) as Multipart;
            return p != null && MailCore.RemoveAt(p, a1);
        }
        public static bool czp(ClsMime* a0) => MailCore.Ent(a0) is Multipart;
        public static bool czq(ClsMime* a0) => MailCore.Is(a0, "text", "plain");
        public static bool czr(ClsMime* a0) => MailCore.Is(a0, "text", "html");
        public static bool czs(ClsMime* a0) => MailCore.Is(a0, "text", "xml") || MailCore.Is(a0, "application", "xml") || MailCore.Ent(a0).ContentType.MediaSubtype.EndsWith("+xml", StringComparison.OrdinalIgnoreCase);
        public static bool bcc(SpamDef* a0, sbyte* a1)
        {
            string[] lines;
            try { lines = File.ReadAllLines(CkMarshal.p2s(a1)); }
            catch (Exception) { return false; }
            List<string> d = Native.Get<SpamDefsObj>(a0).Defs;
            d.Clear();
            d.AddRange(lines.Select(l => l.Trim()).Where(l => l.Length > 0));
            return true;
        }
        public static bool efq(ClsStringArray* a0, int a1) => MailCore.RemoveAt(Native.Get<StringArrayObj>(a0).Items, a1);
        public static bool efu(ClsStringArray* a0) => Native.Prop<bool>(a0, "Crlf");
        public static void efv(ClsStringArray* a0, bool a1) => Native.Set(a0, "Crlf", a1);
        public static bool efw(ClsStringArray* a0) => Native.Prop<bool>(a0, "Trim");
        public static void efx(ClsStringArray* a0, bool a1) => Native.Set(a0, "Trim", a1);
        public static bool efy(ClsStringArray* a0) => Native.Prop<bool>(a0, "Unique");
        public static void efz(ClsStringArray* a0, bool a1) => Native.Set(a0, "Unique", a1);
        public static int ega(ClsStringArray* a0) => Native.Get<StringArrayObj>(a0).Items.Count;
        public static bool egg(ClsStringArray* a0)
        {
            Native.Get<StringArrayObj>(a0).Items.Clear();
            return true;
        }
        public static void egj(ClsStringArray* a0, bool a1)
        {
            List<string> l = Native.Get<StringArrayObj>(a0).Items;
            l.Sort(string.CompareOrdinal);
            if (!a1) l.Reverse();
        }
        public static void egm(ClsStringArray* a0, ClsStringArray* a1)
        {
            StringArrayObj a = Native.Get<StringArrayObj>(a0);
            foreach (string s in Native.Get<StringArrayObj>(a1).Items.ToList()) MailCore.Add(a, s, true);
        }
        public static int egn(ClsStringArray* a0, int a1) => Native.At(Native.Get<StringArrayObj>(a0).Items, a1)?.Length ?? -1;
        public static ClsStringArray* StringArray_Create() => (ClsStringArray*)Native.Create(new StringArrayObj());
        public static bool StringArray_Append(ClsStringArray* a0, sbyte* a1) => MailCore.Add(Native.Get<StringArrayObj>(a0), CkMarshal.p2s(a1), false);
        public static ClsMime* Mime_Create() => (ClsMime*)Native.Create(new MimeObj());
    }
    internal static unsafe partial class ChilkatNative
    {
        public static bool Bounce_ExamineEmail(IntPtr a0, IntPtr a1)
        {
            Native.Get<BounceObj>(a0).Type = MailCore.BounceKind(MailCore.M(a1));
            return true;
        }
        public static int Bounce_bounceType(IntPtr a0) => Native.Get<BounceObj>(a0).Type;
        /// <summary>
        /// Builds a new message with only the reply addresses, the "Re: " subject and the threading
        /// fields, so the reply carries no body of the original; Chilkat's CreateReply returns a
        /// copy of the email with its body, only altered for replying.
        /// </summary>
        public static IntPtr Email_CreateReply(IntPtr a0)
        {
            MimeMessage m = MailCore.M(a0), r = new MimeMessage();
            r.To.AddRange(MailCore.Copies(m.ReplyTo.Count > 0 ? m.ReplyTo : m.From));
            r.Subject = "Re: " + m.Subject;
            if (m.MessageId != null)
            {
                r.InReplyTo = m.MessageId;
                r.References.AddRange(m.References);
                r.References.Add(m.MessageId);
            }
            return MailCore.NewEmail(r);
        }
        public static void Email_DropRelatedItem(IntPtr a0, int a1)
        {
            MimeEntity e = Native.At(MailCore.Related(MailCore.M(a0)), a1);
            if (e != null) MailCore.Drop(MailCore.M(a0), e);
        }
        public static void Email_DropRelatedItems(IntPtr a0) => MailCore.Related(MailCore.M(a0)).ForEach(e => MailCore.Drop(MailCore.M(a0), e));
        public static void Email_RemoveAttachmentPaths(IntPtr a0)
        {
            foreach (MimePart p in MailCore.Attachments(MailCore.M(a0)).Where(p => p.FileName != null))
                p.FileName = MailCore.BaseName(p.FileName);
        }
        public static bool Email_HasHtmlBody(IntPtr a0) => MailCore.Walk(MailCore.M(a0).Body).OfType<TextPart>().Any(t => t.IsHtml && !t.IsAttachment);
        public static bool Email_HasPlainTextBody(IntPtr a0) => MailCore.Walk(MailCore.M(a0).Body).OfType<TextPart>().Any(t => t.IsPlain && !t.IsAttachment);
        public static bool Email_IsMultipartReport(IntPtr a0) => MailCore.M(a0).Body?.ContentType.IsMimeType("multipart", "report") ?? false;
        public static void Email_ClearBcc(IntPtr a0) => MailCore.M(a0).Bcc.Clear();
        public static void Email_ClearCC(IntPtr a0) => MailCore.M(a0).Cc.Clear();
        public static void Email_ClearTo(IntPtr a0) => MailCore.M(a0).To.Clear();
        // No member of this surface adds a replace pattern, so an email has none.
        public static int Email_numReplacePatterns(IntPtr a0) => 0;
        public static bool Email_returnReceipt(IntPtr a0) => MailCore.M(a0).Headers.Contains(MailCore.Dnt);
        public static void Email_setReturnReceipt(IntPtr a0, bool a1)
        {
            MimeMessage m = MailCore.M(a0);
            if (a1) m.Headers[MailCore.Dnt] = m.From.Mailboxes.FirstOrDefault()?.ToString() ?? "";
            else m.Headers.RemoveAll(MailCore.Dnt);
        }
        public static int Email_size(IntPtr a0) => MailCore.Bytes(MailCore.M(a0)).Length;
        public static int Email_numAlternatives(IntPtr a0) => MailCore.First(MailCore.M(a0), "alternative")?.Count ?? 0;
        public static void Email_dispose(IntPtr a0) => Native.Free(a0);
        public static int Email_numRelatedItems(IntPtr a0) => MailCore.Related(MailCore.M(a0)).Count;
        public static bool Email_sendEncrypted(IntPtr a0) => Native.Prop<bool>(a0, "SendEncrypted");
        public static void Email_setSendEncrypted(IntPtr a0, bool a1) => Native.Set(a0, "SendEncrypted", a1);
        public static bool Email_sendSigned(IntPtr a0) => Native.Prop<bool>(a0, "SendSigned");
        public static void Email_setSendSigned(IntPtr a0, bool a1) => Native.Set(a0, "SendSigned", a1);
        public static bool Email_overwriteExisting(IntPtr a0) => Native.Prop<bool>(a0, "OverwriteExisting");
        public static void Email_setOverwriteExisting(IntPtr a0, bool a1) => Native.Set(a0, "OverwriteExisting", a1);
        public static bool Email_decrypted(IntPtr a0) => Native.Prop<bool>(a0, "Decrypted");
        public static bool Email_signaturesValid(IntPtr a0) => Native.Prop<bool>(a0, "SignaturesValid");
        public static bool Email_receivedSigned(IntPtr a0) => Native.Prop<bool>(a0, "ReceivedSigned");
        public static bool Email_receivedEncrypted(IntPtr a0) => Native.Prop<bool>(a0, "ReceivedEncrypted");
        public static int Email_numAttachments(IntPtr a0) => MailCore.Attachments(MailCore.M(a0)).Count;
        public static int Email_numBcc(IntPtr a0) => MailCore.M(a0).Bcc.Mailboxes.Count();
        public static int Email_numCC(IntPtr a0) => MailCore.M(a0).Cc.Mailboxes.Count();
        public static int Email_numTo(IntPtr a0) => MailCore.M(a0).To.Mailboxes.Count();
        public static IntPtr Email_GetSignedByCert(IntPtr a0) => MailCore.NewCert(Native.Prop<X509Certificate2>(a0, "SignedBy"));
        public static IntPtr Email_GetEncryptedByCert(IntPtr a0) => MailCore.NewCert(Native.Prop<X509Certificate2>(a0, "EncryptedBy"));
        public static IntPtr Email_GetMimeObject(IntPtr a0) => Native.CreatePtr(new MimeObj { Ent = MimeEntity.Load(new MemoryStream(MailCore.Bytes(MailCore.M(a0)))) });
        public static bool Email_UnzipAttachments(IntPtr a0)
        {
            MimeMessage m = MailCore.M(a0);
            bool rel = Native.Prop<bool>(a0, "UnpackUseRelPaths");
            foreach (MimePart z in MailCore.Attachments(m).Where(p => (p.FileName ?? "").EndsWith(".zip", StringComparison.OrdinalIgnoreCase)))
            {
                List<KeyValuePair<string, byte[]>> files = MailCore.Unzip(MailCore.Decoded(z));
                if (files == null) return false;
                Multipart parent = MailCore.Parent(m.Body, z);
                if (parent == null) m.Body = parent = new Multipart("mixed") { z };
                int at = parent.IndexOf(z);
                parent.RemoveAt(at);
                foreach (var f in files)
                    parent.Insert(at++, new MimePart(MimeTypes.GetMimeType(f.Key)) { Content = new MimeContent(new MemoryStream(f.Value)), ContentDisposition = new ContentDisposition(ContentDisposition.Attachment), ContentTransferEncoding = ContentEncoding.Base64, FileName = rel ? f.Key : MailCore.BaseName(f.Key) });
            }
            return true;
        }
        public static bool Email_SetCSP(IntPtr a0, IntPtr a1) => MailCore.Keep((void*)a0, "Csp", Native.Get<NativeObject>(a1));
        public static IntPtr Email_GetEncryptCert(IntPtr a0) => MailCore.NewCert(MailCore.EncryptCerts(a0).FirstOrDefault());
        public static IntPtr Email_GetSigningCert(IntPtr a0) => MailCore.NewCert(Native.Prop<X509Certificate2>(a0, "SigningCert"));
        public static bool Email_SetEncryptCert(IntPtr a0, IntPtr a1) => MailCore.AddCert(MailCore.EncryptCerts(a0), (ClsCert*)(void*)a1, true);
        public static bool Email_SetSigningCert(IntPtr a0, IntPtr a1) => MailCore.Keep((void*)a0, "SigningCert", MailCore.Cert((void*)a1));
        public static bool Email_SetSigningCert2(IntPtr a0, IntPtr a1, IntPtr a2) => MailCore.Keep((void*)a0, "SigningKey", Native.Get<NativeObject>(a2)) && MailCore.Keep((void*)a0, "SigningCert", MailCore.Cert((void*)a1));
        public static int Email_numAttachedMessages(IntPtr a0) => MailCore.Attached(MailCore.M(a0)).Count;
        public static IntPtr Email_GetAttachedMessage(IntPtr a0, int a1)
        {
            MessagePart p = Native.At(MailCore.Attached(MailCore.M(a0)), a1);
            return p == null ? IntPtr.Zero : MailCore.NewEmail(MailCore.Copy(p.Message));
        }
        public static void Email_UnSpamify(IntPtr a0)
        {
            MimeMessage m = MailCore.M(a0);
            if (m.Subject != null) m.Subject = MailCore.SpamTag.Replace(m.Subject, "");
            foreach (Header h in m.Headers.Where(h => h.Field.StartsWith("X-Spam", StringComparison.OrdinalIgnoreCase)).ToList()) m.Headers.Remove(h);
        }
        // The message's own fields and its body's Content-* fields, which MimeKit keeps on the body.
        public static int Email_numHeaderFields(IntPtr a0) => MailCore.M(a0).Headers.Count + (MailCore.M(a0).Body?.Headers.Count ?? 0);
        public static void Email_RemoveAttachedMessage(IntPtr a0, int a1)
        {
            MessagePart p = Native.At(MailCore.Attached(MailCore.M(a0)), a1);
            if (p != null) MailCore.Drop(MailCore.M(a0), p);
        }
        public static IntPtr Email_Clone(IntPtr a0)
        {
            EmailObj o = Native.Get<EmailObj>(a0), c = new EmailObj { Msg = MailCore.Copy(o.Msg) };
            foreach (var kv in o.Props) c.Props[kv.Key] = kv.Value is List<X509Certificate2> ? new List<X509Certificate2>((List<X509Certificate2>)kv.Value) : kv.Value;
            return Native.CreatePtr(c);
        }
        public static void Email_RemoveAttachedMessages(IntPtr a0) => MailCore.Attached(MailCore.M(a0)).ForEach(p => MailCore.Drop(MailCore.M(a0), p));
        // An email carries its POP3 UIDL in an X-UIDL field and its IMAP UID in an X-UID field.
        public static bool Email_UidlEquals(IntPtr a0, IntPtr a1)
        {
            string u = MailCore.M(a0).Headers["X-UIDL"];
            return u != null && u.Trim() == MailCore.M(a1).Headers["X-UIDL"]?.Trim();
        }
        public static int Email_getImapUid(IntPtr a0)
        {
            int uid;
            return int.TryParse(MailCore.M(a0).Headers["X-UID"], out uid) ? uid : -1;
        }
        public static IntPtr Email_GetDsnFinalRecipients(IntPtr a0)
        {
            List<HeaderList> g = MailCore.Statuses(MailCore.M(a0));
            return g.Count == 0 ? IntPtr.Zero : MailCore.NewList(g.Select(h => h["Final-Recipient"]).Where(v => v != null).Select(v => v.Substring(v.IndexOf(';') + 1).Trim()));
        }
        public static int Email_numDaysOld(IntPtr a0)
        {
            MimeMessage m = MailCore.M(a0);
            return m.Headers.Contains(HeaderId.Date) ? (DateTimeOffset.Now - m.Date).Days : 0;
        }
        public static bool Email_verboseLogging(IntPtr a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void Email_setVerboseLogging(IntPtr a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static void Email_ClearEncryptCerts(IntPtr a0) => MailCore.EncryptCerts(a0).Clear();
        public static bool Email_AddEncryptCert(IntPtr a0, IntPtr a1) => MailCore.AddCert(MailCore.EncryptCerts(a0), (ClsCert*)(void*)a1, false);
        public static void Email_RemoveHtmlAlternative(IntPtr a0) => MailCore.DropAlternatives(MailCore.M(a0), "html");
        public static void Email_RemovePlainTextAlternative(IntPtr a0) => MailCore.DropAlternatives(MailCore.M(a0), "plain");
        public static bool Email_prependHeaders(IntPtr a0) => Native.Prop<bool>(a0, "PrependHeaders");
        public static void Email_setPrependHeaders(IntPtr a0, bool a1) => Native.Set(a0, "PrependHeaders", a1);
        public static int Email_pkcs7KeyLength(IntPtr a0) => Native.Prop<int>(a0, "Pkcs7KeyLength");
        public static void Email_setPkcs7KeyLength(IntPtr a0, int a1) => Native.Set(a0, "Pkcs7KeyLength", a1);
        public static int Email_numReports(IntPtr a0) => MailCore.Parts<Multipart>(MailCore.M(a0), p => p.ContentType.IsMimeType("multipart", "report") && p.Count > 1).Count;
        public static bool Email_unpackUseRelPaths(IntPtr a0) => Native.Prop<bool>(a0, "UnpackUseRelPaths");
        public static void Email_setUnpackUseRelPaths(IntPtr a0, bool a1) => Native.Set(a0, "UnpackUseRelPaths", a1);
        /// <summary>
        /// Attaches a copy of the original as a message part of a new multipart/mixed; Chilkat's
        /// CreateForward returns a copy of the email with its body, only altered for forwarding.
        /// </summary>
        public static IntPtr Email_CreateForward(IntPtr a0)
        {
            MimeMessage m = MailCore.M(a0), f = new MimeMessage();
            f.Subject = "Fwd: " + m.Subject;
            f.Body = new Multipart("mixed") { new MessagePart { Message = MailCore.Copy(m), ContentDisposition = new ContentDisposition(ContentDisposition.Attachment) } };
            return MailCore.NewEmail(f);
        }
        public static IntPtr Email_create() => Native.CreatePtr(new EmailObj());
        public static string Email_getMime(IntPtr a0) => MailCore.Text(MailCore.M(a0));
        public static void Email_setMime(IntPtr a0, string a1) => MailCore.Receive(Native.Get<EmailObj>(a0), a1);
    }
    internal unsafe partial class Module
    {
        public static ClsBlackList* BlackList_Create() => (ClsBlackList*)Native.Create(new BlackListObj());
        public static ClsEmailBundle* EmailBundle_Create() => (ClsEmailBundle*)Native.Create(new BundleObj());
        public static ClsImap* Imap_Create() => (ClsImap*)Native.Create(new ImapObj());
        public static ClsMailMan* MailMan_Create() => (ClsMailMan*)Native.Create(new MailManObj());
        public static SpamDef* SpamDefs_Create() => (SpamDef*)Native.Create(new SpamDefsObj());
        public static ClsMessageSet* MessageSet_Create() => (ClsMessageSet*)Native.Create(new MessageSetObj());
    }
    internal static unsafe partial class ChilkatNative
    {
        public static IntPtr Bounce_create() => Native.CreatePtr(new BounceObj());
    }

    // The work shared by the mail entry points: MIME text, walks over parts, lists, certificates,
    // S/MIME layers, bounce rules and zip attachments.
    internal static unsafe class MailCore
    {
        public const string Dnt = "Disposition-Notification-To";

        // A spam filter's tag at the start of a subject: "[SPAM]", "***SPAM***", "{Spam?}", "SPAM:".
        public static readonly Regex SpamTag = new Regex(@"^\s*(?:[\[{(]\s*\**\s*spam\W{0,3}[\]})]|\*+\s*spam\s*\*+|spam:)\s*", RegexOptions.IgnoreCase);

        public static MimeMessage M(IntPtr p) => Native.Get<EmailObj>(p).Msg;

        public static MimeEntity Ent(void* p) => Native.Get<MimeObj>(p).Ent;

        // The MIME of a MimeMessage or a MimeEntity.
        public static byte[] Bytes(object o)
        {
            var s = new MemoryStream();
            if (o is MimeMessage m) m.WriteTo(s); else ((MimeEntity)o).WriteTo(s);
            return s.ToArray();
        }

        public static string Text(MimeMessage m) => Encoding.UTF8.GetString(Bytes(m));

        public static MimeMessage Copy(MimeMessage m) => MimeMessage.Load(new MemoryStream(Bytes(m)));

        public static byte[] Decoded(MimePart p)
        {
            var s = new MemoryStream();
            p.Content?.DecodeTo(s);
            return s.ToArray();
        }

        public static IntPtr NewEmail(MimeMessage m) => Native.CreatePtr(new EmailObj { Msg = m });

        // Certificates are copied in and out, so a Cert the caller disposes leaves what is kept intact.
        public static IntPtr NewCert(X509Certificate2 c) => (IntPtr)Pki.NewCert(c == null ? null : new X509Certificate2(c));

        public static IntPtr NewList(IEnumerable<string> items)
        {
            var a = new StringArrayObj();
            a.Items.AddRange(items);
            return Native.CreatePtr(a);
        }

        public static bool RemoveAt<T>(IList<T> l, int i)
        {
            if (i < 0 || i >= l.Count) return false;
            l.RemoveAt(i);
            return true;
        }

        public static bool Is(ClsMime* p, string type, string subtype) => Ent(p).ContentType.IsMimeType(type, subtype);

        // Adds the certificate of c to l (in place of what l held, with replace).
        public static bool AddCert(List<X509Certificate2> l, ClsCert* c, bool replace)
        {
            X509Certificate2 x = Cert(c);
            if (x == null) return false;
            if (replace) l.Clear();
            l.Add(x);
            return true;
        }

        // Keeps v as the setting n; false when there is nothing to keep.
        public static bool Keep(void* p, string n, object v)
        {
            if (v == null) return false;
            Native.Set(p, n, v);
            return true;
        }

        public static bool KeepDecrypt(void* p, ClsCert* c, ClsPrivateKey* k) => Keep(p, "DecryptKey", Native.Get<NativeObject>(k)) && Keep(p, "DecryptCert", Cert(c));

        // Appends s to a honouring its Crlf, Trim and Unique settings; a union skips what it has.
        public static bool Add(StringArrayObj a, string s, bool union)
        {
            if (Flag(a, "Crlf")) s = s.TrimEnd('\r', '\n');
            if (Flag(a, "Trim")) s = s.Trim(' ', '\t');
            if (!((union || Flag(a, "Unique")) && a.Items.Contains(s))) a.Items.Add(s);
            return true;
        }

        public static bool AddAll(StringArrayObj a, IEnumerable<string> items)
        {
            foreach (string s in items) Add(a, s, false);
            return true;
        }

        static bool Flag(NativeObject o, string n)
        {
            object v;
            return o.Props.TryGetValue(n, out v) && (bool)v;
        }

        // The parts under e, e first; deep also enters attached messages.
        public static IEnumerable<MimeEntity> Walk(MimeEntity e, bool deep = false)
        {
            if (e == null) yield break;
            yield return e;
            var m = e as MessagePart;
            IEnumerable<MimeEntity> kids = e as Multipart ?? (deep && m?.Message != null ? new[] { m.Message.Body } : Enumerable.Empty<MimeEntity>());
            foreach (MimeEntity k in kids)
                foreach (MimeEntity x in Walk(k, deep)) yield return x;
        }

        public static List<T> Parts<T>(MimeMessage m, Func<T, bool> f) where T : MimeEntity => Walk(m.Body).OfType<T>().Where(f).ToList();

        // Attachments are leaf parts with an attachment disposition; attached messages count apart.
        public static List<MimePart> Attachments(MimeMessage m) => Parts<MimePart>(m, p => p.IsAttachment);

        public static List<MessagePart> Attached(MimeMessage m) => Parts<MessagePart>(m, p => true);

        public static Multipart First(MimeMessage m, string subtype) => Parts<Multipart>(m, p => p.ContentType.IsMimeType("multipart", subtype)).FirstOrDefault();

        // The related items: every part of the multipart/related but its root, the first.
        public static List<MimeEntity> Related(MimeMessage m) => First(m, "related")?.Skip(1).ToList() ?? new List<MimeEntity>();

        public static Multipart Parent(MimeEntity root, MimeEntity e) => Walk(root).OfType<Multipart>().FirstOrDefault(p => p.Contains(e));

        // Removes e from its multipart; when e is the body itself, the email is left without one.
        public static void Drop(MimeMessage m, MimeEntity e)
        {
            if (m.Body == e) m.Body = null;
            else Parent(m.Body, e)?.Remove(e);
        }

        // Removes the alternatives that are (or hold) a text part of this subtype.
        public static void DropAlternatives(MimeMessage m, string subtype)
        {
            Multipart a = First(m, "alternative");
            if (a != null)
                foreach (MimeEntity e in a.Where(e => Walk(e).Any(x => x.ContentType.IsMimeType("text", subtype))).ToList()) a.Remove(e);
        }

        public static string BaseName(string f) => f.Substring(f.LastIndexOfAny(new[] { '/', '\\', ':' }) + 1);

        public static IEnumerable<MailboxAddress> Copies(InternetAddressList l) => l.Mailboxes.Select(b => new MailboxAddress(b.Name, b.Address));

        public static string FirstAddress(InternetAddressList l) => l.Mailboxes.FirstOrDefault()?.Address.ToLowerInvariant() ?? "";

        public static List<EmailObj> Bundle(ClsEmailBundle* p) => Native.Get<BundleObj>(p).Emails;

        public static void Sort(List<EmailObj> l, bool ascending, Func<MimeMessage, IComparable> key)
        {
            List<EmailObj> s = (ascending ? l.OrderBy(e => key(e.Msg)) : l.OrderByDescending(e => key(e.Msg))).ToList();
            l.Clear();
            l.AddRange(s);
        }

        public static List<X509Certificate2> EncryptCerts(IntPtr p)
        {
            NativeObject o = Native.Get<NativeObject>(p);
            object v;
            if (!o.Props.TryGetValue("EncryptCerts", out v)) o.Props["EncryptCerts"] = v = new List<X509Certificate2>();
            return (List<X509Certificate2>)v;
        }

        // The sender and every recipient.
        public static IEnumerable<MailboxAddress> Everyone(MimeMessage m) => m.From.Mailboxes.Concat(m.To.Mailboxes).Concat(m.Cc.Mailboxes).Concat(m.Bcc.Mailboxes);

        // The IP addresses named in the Received header fields.
        public static IEnumerable<string> ReceivedIps(MimeMessage m)
        {
            IPAddress ip;
            return m.Headers.Where(h => h.Id == HeaderId.Received)
                .SelectMany(h => Regex.Matches(h.Value, @"(?<![\w.:])(?:\d{1,3}\.){3}\d{1,3}(?![\w.])|(?<=IPv6:)[0-9A-Fa-f:.]+").Cast<Match>())
                .Select(x => x.Value).Where(v => IPAddress.TryParse(v, out ip));
        }

        public static bool BlackListed(BlackListObj b, MimeMessage m)
        {
            string d = m.From.Mailboxes.FirstOrDefault()?.Domain.ToLowerInvariant();
            if (d == null) return false;
            return b.Domains.Contains(d, StringComparer.OrdinalIgnoreCase)
                || (Flag(b, "BanDotInfo") && d.EndsWith(".info"))
                || (Flag(b, "BanDotBiz") && d.EndsWith(".biz"));
        }

        // The field groups of the email's delivery-status reports.
        public static List<HeaderList> Statuses(MimeMessage m) => Parts<MessageDeliveryStatus>(m, p => true).SelectMany(d => d.StatusGroups).ToList();

        /// <summary>
        /// Only these four kinds ever come out of this stub; Chilkat's Bounce also reports other
        /// kinds, such as general bounces and blocked mail.
        /// </summary>
        public const int NotBounce = 0, HardBounce = 1, SoftBounce = 2, AutoReply = 6;

        public static int BounceKind(MimeMessage m)
        {
            // Rule "delivery status": a report's Status 5.x.x is a hard failure, 4.x.x a soft one.
            string st = Statuses(m).Select(g => g["Status"]?.Trim()).FirstOrDefault(s => s != null && (s.StartsWith("5") || s.StartsWith("4")));
            // Rule "mailer daemon": a notice from MAILER-DAEMON or postmaster quoting such a status.
            string from = m.From.Mailboxes.FirstOrDefault()?.LocalPart.ToLowerInvariant();
            if (st == null && (from == "mailer-daemon" || from == "postmaster"))
                st = Regex.Match(m.TextBody ?? "", @"\b[45]\.\d{1,3}\.\d{1,3}\b").Value;
            if (!string.IsNullOrEmpty(st)) return st[0] == '5' ? HardBounce : SoftBounce;
            // Rule "automatic reply": Auto-Submitted other than "no" (RFC 3834), or X-Autoreply.
            string auto = m.Headers["Auto-Submitted"];
            if ((auto != null && !auto.Trim().StartsWith("no", StringComparison.OrdinalIgnoreCase)) || m.Headers.Contains("X-Autoreply"))
                return AutoReply;
            return NotBounce;
        }

        public static X509Certificate2 Cert(void* c) => Pki.Cert(c) is X509Certificate2 x ? new X509Certificate2(x) : null;

        // The private key that a PrivateKey's state holds, as BouncyCastle's.
        static AsymmetricKeyParameter Key(KeyObj o)
        {
            return o != null && o.IsPrivate && o.Key != null ? DotNetUtilities.GetKeyPair(o.Key).Private : null;
        }

        // A signer for the certificate with the key given, else the certificate's own private key;
        // its signature carries the chain given (the certificate first), else the certificate alone.
        public static CmsSigner Signer(ClsCert* c, ClsPrivateKey* k) => Signer(Cert(c), Native.Get<KeyObj>(k));

        public static CmsSigner Signer(X509Certificate2 x, KeyObj k, IEnumerable<X509Certificate2> chain = null)
        {
            if (x == null) return null;
            try
            {
                AsymmetricKeyParameter key = Key(k) ?? (x.HasPrivateKey ? DotNetUtilities.GetKeyPair(x.PrivateKey).Private : null);
                return key == null ? null : new CmsSigner((chain ?? new[] { x }).Select(DotNetUtilities.FromX509Certificate), key);
            }
            catch (CryptographicException) { return null; }
        }

        // e signed by s: detached as multipart/signed, or opaque as application/pkcs7-mime signed-data.
        public static MimeEntity Sign(MimeEntity e, CmsSigner s, bool opaque)
        {
            using (var c = new TemporarySecureMimeContext()) return opaque ? (MimeEntity)ApplicationPkcs7Mime.Sign(c, s, e) : MultipartSigned.Create(c, s, e);
        }

        // The content cipher that a Pkcs7KeyLength picks: AES by its bits, 168 three-key triple DES;
        // any other length leaves the recipients' own choice.
        static readonly Dictionary<int, EncryptionAlgorithm> Ciphers = new Dictionary<int, EncryptionAlgorithm> {
            { 128, EncryptionAlgorithm.Aes128 }, { 192, EncryptionAlgorithm.Aes192 }, { 256, EncryptionAlgorithm.Aes256 }, { 168, EncryptionAlgorithm.TripleDes } };

        // e encrypted to the certificates; it throws when there are none.
        public static MimeEntity Encrypt(MimeEntity e, IEnumerable<X509Certificate2> to, int keyLength)
        {
            var r = new CmsRecipientCollection();
            EncryptionAlgorithm a;
            foreach (X509Certificate2 c in to)
            {
                var x = new CmsRecipient(DotNetUtilities.FromX509Certificate(c));
                if (Ciphers.TryGetValue(keyLength, out a)) x.EncryptionAlgorithms = new[] { a };
                r.Add(x);
            }
            using (var ctx = new TemporarySecureMimeContext()) return ApplicationPkcs7Mime.Encrypt(ctx, r, e);
        }

        // The certificates that a MailMan's signature carries: the signer's alone, or with
        // EmbedCertChain the chain above it too, its self-signed root only with IncludeRootCert.
        static IEnumerable<X509Certificate2> Carried(X509Certificate2 x, IntPtr mm)
        {
            if (x == null || !Native.Prop<bool>(mm, "EmbedCertChain")) return null;
            bool built, root = Native.Prop<bool>(mm, "IncludeRootCert");
            return Pki.BuildChain(x, out built).Where((c, i) => i == 0 || root || !Pki.SignedBy(c, c));
        }

        // The MIME that SMTP carries for the email p as MailMan mm sends it, made on a copy: under a
        // new Message-ID with AutoGenMessageId, signed when SendSigned (opaque with OpaqueSigning,
        // else detached), then encrypted when SendEncrypted. Null when a step cannot be done.
        public static byte[] Outgoing(IntPtr p, IntPtr mm)
        {
            MimeMessage m = Copy(M(p));
            if (Native.Prop<bool>(mm, "AutoGenMessageId")) m.MessageId = MimeKit.Utils.MimeUtils.GenerateMessageId();
            try
            {
                if (Native.Prop<bool>(p, "SendSigned"))
                {
                    X509Certificate2 x = Native.Prop<X509Certificate2>(p, "SigningCert");
                    CmsSigner s = Signer(x, Native.Prop<NativeObject>(p, "SigningKey") as KeyObj, Carried(x, mm));
                    if (s == null) return null;
                    m.Body = Sign(m.Body, s, Native.Prop<bool>(mm, "OpaqueSigning"));
                }
                if (Native.Prop<bool>(p, "SendEncrypted")) m.Body = Encrypt(m.Body, EncryptCerts(p), Native.Prop<int>(p, "Pkcs7KeyLength"));
                return Bytes(m);
            }
            catch (Exception) { return null; }
        }

        public static bool IsSigned(MimeEntity e) => e is MultipartSigned || (e as ApplicationPkcs7Mime)?.SecureMimeType == SecureMimeType.SignedData;

        public static bool IsEncrypted(MimeEntity e) => (e as ApplicationPkcs7Mime)?.SecureMimeType == SecureMimeType.EnvelopedData;

        static bool IsContent(Header h) => h.Field.StartsWith("Content-", StringComparison.OrdinalIgnoreCase);

        // Gives o the entity that f makes of its present one. With move, the header fields that are
        // not Content-* leave the old entity first and go to the top of the new one. False when f fails.
        public static bool Wrap(MimeObj o, Func<MimeEntity, MimeEntity> f, bool move = true)
        {
            List<Header> hs = move ? o.Ent.Headers.Where(h => !IsContent(h)).ToList() : new List<Header>();
            foreach (Header h in hs) o.Ent.Headers.Remove(h);
            MimeEntity n;
            try { n = f(o.Ent); }
            catch (Exception)
            {
                foreach (Header h in hs) o.Ent.Headers.Add(h);
                return false;
            }
            int i = 0;
            foreach (Header h in hs.Where(h => !n.Headers.Contains(h.Field)).ToList()) n.Headers.Insert(i++, h);
            o.Ent = n;
            return true;
        }

        // The certificates of the current user's personal store, where the private keys it can
        // reach are kept; read when first needed.
        public static IEnumerable<X509Certificate2> UserCerts() { foreach (X509Certificate2 c in Pki.Stored(StoreName.My, StoreLocation.CurrentUser)) yield return c; }

        // Takes the signed and encrypted layers off e: verifies each signature (with the signer
        // certificate verify when the message does not carry its own), and decrypts with the first
        // of certs whose private key opens it. False when a layer cannot be opened.
        public static bool Unwrap(ref MimeEntity e, Found f, IEnumerable<X509Certificate2> certs, X509Certificate2 verify = null)
        {
            try
            {
                using (var ctx = Context(verify))
                    for (;;)
                    {
                        var p = e as ApplicationPkcs7Mime;
                        if (e is MultipartSigned)
                        {
                            Record(f, ((MultipartSigned)e).Verify(ctx));
                            e = ((MultipartSigned)e)[0];
                        }
                        else if (IsSigned(e)) Record(f, p.Verify(ctx, out e));
                        else if (!IsEncrypted(e)) return true;
                        else
                        {
                            f.Encrypted = true;
                            MimeEntity d = null;
                            foreach (X509Certificate2 c in certs.Where(c => c.HasPrivateKey))
                                if ((d = Decrypt(p, c)) != null)
                                {
                                    f.Decryptors.Add(c);
                                    break;
                                }
                            if (d == null) return false;
                            f.Decrypted = true;
                            e = d;
                        }
                    }
            }
            catch (Exception) { return false; }
        }

        // A context that knows the certificate c (without its private key), when there is one.
        static TemporarySecureMimeContext Context(X509Certificate2 c)
        {
            var ctx = new TemporarySecureMimeContext();
            if (c != null) ctx.Import(DotNetUtilities.FromX509Certificate(c));
            return ctx;
        }

        static MimeEntity Decrypt(ApplicationPkcs7Mime p, X509Certificate2 c)
        {
            using (var ctx = new TemporarySecureMimeContext())
                try
                {
                    ctx.Import(c);
                    return p.Decrypt(ctx);
                }
                catch (Exception) { return null; }
        }

        static void Record(Found f, DigitalSignatureCollection sigs)
        {
            f.Signed = true;
            foreach (SecureMimeDigitalSignature s in sigs)
            {
                bool ok;
                try { ok = s.Verify(true); }
                catch (Exception) { ok = false; }
                f.Valid &= ok;
                var c = s.SignerCertificate as SecureMimeDigitalCertificate;
                if (c == null) continue;
                f.Signers.Add(new X509Certificate2(c.Certificate.GetEncoded()));
                f.HasSigningTime.Add(s.CreationDate != default(DateTime));
            }
        }

        // A received email: its MIME, then what its S/MIME layers hold, opened with the user's keys.
        public static void Receive(EmailObj o, string mime)
        {
            o.Msg = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(mime)));
            var f = new Found();
            MimeEntity b = o.Msg.Body;
            Unwrap(ref b, f, UserCerts());
            o.Msg.Body = b;
            o.Props["ReceivedSigned"] = f.Signed;
            o.Props["SignaturesValid"] = f.Signed && f.Valid;
            o.Props["ReceivedEncrypted"] = f.Encrypted;
            o.Props["Decrypted"] = f.Decrypted;
            o.Props["SignedBy"] = f.Signers.FirstOrDefault();
            o.Props["EncryptedBy"] = f.Decryptors.FirstOrDefault();
        }

        // The files in a zip archive; null when it is not one.
        public static List<KeyValuePair<string, byte[]>> Unzip(byte[] z)
        {
            try
            {
                using (var a = new ZipArchive(new MemoryStream(z), ZipArchiveMode.Read))
                    return a.Entries.Where(x => !x.FullName.EndsWith("/")).Select(x =>
                    {
                        var m = new MemoryStream();
                        using (Stream st = x.Open()) st.CopyTo(m);
                        return new KeyValuePair<string, byte[]>(x.FullName, m.ToArray());
                    }).ToList();
            }
            catch (Exception) { return null; }
        }
    }
}
