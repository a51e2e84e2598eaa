// Stands in for the native core of the library, which is not available: the mail entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;

namespace Chilkat
{
    internal unsafe partial class Module
    {
        public static bool afb(ClsBlackList* a0, ClsEmail* a1) { return false; } // TODO BlackList.IsEmailBlackListed
        public static int aer(ClsBlackList* a0) => Native.Prop<int>((void*)a0, "Count"); // TODO BlackList.Count
        public static bool aes(ClsBlackList* a0) => Native.Prop<bool>((void*)a0, "BanDotInfo");
        public static void aet(ClsBlackList* a0, bool a1) => Native.Set((void*)a0, "BanDotInfo", a1);
        public static bool aeu(ClsBlackList* a0) => Native.Prop<bool>((void*)a0, "BanDotBiz");
        public static void aev(ClsBlackList* a0, bool a1) => Native.Set((void*)a0, "BanDotBiz", a1);
        public static bool ael(ClsBlackList* a0, ClsEmail* a1, ClsStringArray* a2) { return false; } // TODO BlackList.ExtractEmailDomains
        public static bool aem(ClsBlackList* a0, ClsEmail* a1, ClsStringArray* a2) { return false; } // TODO BlackList.ExtractEmailIpAddresses
        public static void bmk(ClsEmailBundle* a0) { } // TODO EmailBundle.Dispose
        public static ClsStringArray* bmn(ClsEmailBundle* a0) { return null; } // TODO EmailBundle.GetUidls
        public static bool bms(ClsEmailBundle* a0, ClsEmail* a1) { return false; } // TODO EmailBundle.RemoveEmail
        public static ClsEmail* bmt(ClsEmailBundle* a0, int a1) { return null; } // TODO EmailBundle.GetEmail
        public static int bmw(ClsEmailBundle* a0) => Native.Prop<int>((void*)a0, "MessageCount"); // TODO EmailBundle.MessageCount
        public static void bmo(ClsEmailBundle* a0, bool a1) { } // TODO EmailBundle.SortBySubject
        public static void bmp(ClsEmailBundle* a0, bool a1) { } // TODO EmailBundle.SortBySender
        public static void bmq(ClsEmailBundle* a0, bool a1) { } // TODO EmailBundle.SortByRecipient
        public static void bmr(ClsEmailBundle* a0, bool a1) { } // TODO EmailBundle.SortByDate
        public static bool bmz(ClsEmailBundle* a0, int a1) { return false; } // TODO EmailBundle.RemoveEmailByIndex
        public static void chx(ClsImap* a0) { } // TODO Imap.Dispose
        public static bool chz(ClsImap* a0) { return false; } // TODO Imap.IsUnlocked
        public static bool cie(ClsImap* a0) { return false; } // TODO Imap.IsConnected
        public static void cht(ClsImap* a0) { } // TODO Imap.ClearSessionLog
        public static bool chu(ClsImap* a0) => Native.Prop<bool>((void*)a0, "KeepSessionLog");
        public static void chv(ClsImap* a0, bool a1) => Native.Set((void*)a0, "KeepSessionLog", a1);
        public static int cis(ClsImap* a0) => Native.Prop<int>((void*)a0, "HeartbeatMs");
        public static void cit(ClsImap* a0, int a1) => Native.Set((void*)a0, "HeartbeatMs", a1);
        public static bool cih(ClsImap* a0) { return false; } // TODO Imap.IsLoggedIn
        public static bool cjm(ClsImap* a0, ClsCert* a1, ClsPrivateKey* a2) { return false; } // TODO Imap.SetDecryptCert2
        public static int chj(ClsImap* a0) => Native.Prop<int>((void*)a0, "NumMessages"); // TODO Imap.NumMessages
        public static int chk(ClsImap* a0) => Native.Prop<int>((void*)a0, "ReadTimeout");
        public static void chl(ClsImap* a0, int a1) => Native.Set((void*)a0, "ReadTimeout", a1);
        public static int chg(chilkat.StringBuffer* a0) => Native.Prop<int>((void*)a0, "SeparatorChar");
        public static sbyte chf(chilkat.StringBuffer* a0, int a1) { return 0; } // TODO Imap.SeparatorChar
        public static void chi(chilkat.StringBuffer* a0) { } // TODO Imap.SeparatorChar
        public static void chh(chilkat.StringBuffer* a0, sbyte a1) => Native.Set((void*)a0, "SeparatorChar", a1);
        public static int chm(ClsImap* a0) => Native.Prop<int>((void*)a0, "ConnectTimeout");
        public static void chn(ClsImap* a0, int a1) => Native.Set((void*)a0, "ConnectTimeout", a1);
        public static int ckq(ClsImap* a0, ClsEmail* a1) { return 0; } // TODO Imap.GetMailNumAttach
        public static int ckr(ClsImap* a0, ClsEmail* a1, int a2) { return 0; } // TODO Imap.GetMailAttachSize
        public static int ckf(ClsImap* a0) => Native.Prop<int>((void*)a0, "Port", 143);
        public static void ckg(ClsImap* a0, int a1) => Native.Set((void*)a0, "Port", a1);
        public static bool ckh(ClsImap* a0) => Native.Prop<bool>((void*)a0, "Ssl");
        public static void cki(ClsImap* a0, bool a1) => Native.Set((void*)a0, "Ssl", a1);
        public static bool ckj(ClsImap* a0) => Native.Prop<bool>((void*)a0, "PeekMode");
        public static void ckk(ClsImap* a0, bool a1) => Native.Set((void*)a0, "PeekMode", a1);
        public static bool cio(ClsImap* a0) => Native.Prop<bool>((void*)a0, "SslServerCertVerified"); // TODO Imap.SslServerCertVerified
        public static ClsCert* cip(ClsImap* a0) { return null; } // TODO Imap.GetSslServerCert
        public static bool ckt(ClsImap* a0) => Native.Prop<bool>((void*)a0, "AppendSeen");
        public static void cku(ClsImap* a0, bool a1) => Native.Set((void*)a0, "AppendSeen", a1);
        public static int cla(ClsImap* a0) => Native.Prop<int>((void*)a0, "AppendUid"); // TODO Imap.AppendUid
        public static int cld(ClsImap* a0) => Native.Prop<int>((void*)a0, "SendBufferSize");
        public static void cle(ClsImap* a0, int a1) => Native.Set((void*)a0, "SendBufferSize", a1);
        public static int btu(ClsSocksClient* a0) => Native.Prop<int>((void*)a0, "SocksPort");
        public static void btv(ClsSocksClient* a0, int a1) => Native.Set((void*)a0, "SocksPort", a1);
        public static int bts(ClsSocksClient* a0) => Native.Prop<int>((void*)a0, "SocksVersion");
        public static void btt(ClsSocksClient* a0, int a1) => Native.Set((void*)a0, "SocksVersion", a1);
        public static bool clk(ClsImap* a0) => Native.Prop<bool>((void*)a0, "StartTls");
        public static void cll(ClsImap* a0, bool a1) => Native.Set((void*)a0, "StartTls", a1);
        public static int clw(ClsHttpProxyClient* a0) => Native.Prop<int>((void*)a0, "HttpProxyPort");
        public static void clx(ClsHttpProxyClient* a0, int a1) => Native.Set((void*)a0, "HttpProxyPort", a1);
        public static int cly(ClsImap* a0) => Native.Prop<int>((void*)a0, "UidNext"); // TODO Imap.UidNext
        public static bool clz(ClsImap* a0) => Native.Prop<bool>((void*)a0, "AutoFix");
        public static void cma(ClsImap* a0, bool a1) => Native.Set((void*)a0, "AutoFix", a1);
        public static bool cmf(ClsImap* a0, ClsCSP* a1) { return false; } // TODO Imap.SetCSP
        public static void cnl(ClsMailMan* a0) { } // TODO MailMan.Dispose
        public static int coc(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "ReadTimeout");
        public static void cod(ClsMailMan* a0, int a1) => Native.Set((void*)a0, "ReadTimeout", a1);
        public static uint coa(ClsMailMan* a0) => Native.Prop<uint>((void*)a0, "HeartbeatMs");
        public static void cob(ClsMailMan* a0, uint a1) => Native.Set((void*)a0, "HeartbeatMs", a1);
        public static int cnz(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "LastSmtpStatus"); // TODO MailMan.LastSmtpStatus
        public static int coe(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "ConnectTimeout");
        public static void cof(ClsMailMan* a0, int a1) => Native.Set((void*)a0, "ConnectTimeout", a1);
        public static bool cog(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "Pop3SPA");
        public static void coh(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "Pop3SPA", a1);
        public static bool coi(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "StartTLS");
        public static void coj(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "StartTLS", a1);
        public static bool cok(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "AllOrNone");
        public static void com(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "AllOrNone", a1);
        public static bool con(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "EmbedCertChain");
        public static void coo(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "EmbedCertChain", a1);
        public static bool cop(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "PopSsl");
        public static void coq(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "PopSsl", a1);
        public static bool cor(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "ImmediateDelete");
        public static void cos(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "ImmediateDelete", a1);
        public static bool cot(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "SmtpSsl");
        public static void cou(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "SmtpSsl", a1);
        public static bool cov(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "AutoGenMessageId");
        public static void cow(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "AutoGenMessageId", a1);
        public static bool cox(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "SendIndividual");
        public static void coy(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "SendIndividual", a1);
        public static int cpo(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "SizeLimit");
        public static void cpp(ClsMailMan* a0, int a1) => Native.Set((void*)a0, "SizeLimit", a1);
        public static int cpq(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "MaxCount");
        public static void cpr(ClsMailMan* a0, int a1) => Native.Set((void*)a0, "MaxCount", a1);
        public static int cps(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "MailPort", 110);
        public static void cpt(ClsMailMan* a0, int a1) => Native.Set((void*)a0, "MailPort", a1);
        public static bool cpw(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "ResetDateOnLoad");
        public static void cpx(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "ResetDateOnLoad", a1);
        public static bool cpy(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "OpaqueSigning");
        public static void cpz(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "OpaqueSigning", a1);
        public static int cpu(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "SmtpPort", 25);
        public static void cpv(ClsMailMan* a0, int a1) => Native.Set((void*)a0, "SmtpPort", a1);
        public static void cmz(ClsMailMan* a0) { } // TODO MailMan.ClearSmtpSessionLog
        public static void cnb(ClsMailMan* a0) { } // TODO MailMan.ClearPop3SessionLog
        public static bool cnr(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "Pop3SslServerCertVerified"); // TODO MailMan.Pop3SslServerCertVerified
        public static void* cns(ClsMailMan* a0) { return null; } // TODO MailMan.GetPop3SslServerCert
        public static bool cnt(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "SmtpSslServerCertVerified"); // TODO MailMan.SmtpSslServerCertVerified
        public static void* cnu(ClsMailMan* a0) { return null; } // TODO MailMan.GetSmtpSslServerCert
        public static bool cmx(ClsMailMan* a0, ClsCert* a1, ClsPrivateKey* a2) { return false; } // TODO MailMan.SetDecryptCert2
        public static void cqj(ClsMailMan* a0) { } // TODO MailMan.ClearBadEmailAddresses
        public static void* cqk(ClsMailMan* a0) { return null; } // TODO MailMan.GetBadEmailAddresses
        public static bool csb(ClsMailMan* a0, ClsEmail* a1) { return false; } // TODO MailMan.SendQ
        public static int csm(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "Pop3SessionId"); // TODO MailMan.Pop3SessionId
        public static int css(ClsMailMan* a0) => Native.Prop<int>((void*)a0, "SendBufferSize");
        public static void cst(ClsMailMan* a0, int a1) => Native.Set((void*)a0, "SendBufferSize", a1);
        public static bool csx(ClsMailMan* a0, bool a1, int a2) { return false; } // TODO MailMan.SshCloseTunnel
        public static bool csy(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "IncludeRootCert");
        public static void csz(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "IncludeRootCert", a1);
        public static bool cte(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "AutoFix");
        public static void ctf(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "AutoFix", a1);
        public static bool ctg(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void cth(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static bool cti(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "Pop3Stls");
        public static void ctj(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "Pop3Stls", a1);
        public static bool ctq(ClsMailMan* a0, ClsCSP* a1) { return false; } // TODO MailMan.SetCSP
        public static bool ctr(ClsMailMan* a0) => Native.Prop<bool>((void*)a0, "UseApop");
        public static void cts(ClsMailMan* a0, bool a1) => Native.Set((void*)a0, "UseApop", a1);
        public static ClsMailbox* ctu(ClsMailboxes* a0, int a1) { return null; } // TODO Mailboxes.IsMarked
        public static bool ctt(ClsMailbox* a0) { return false; } // TODO Mailboxes.IsMarked
        public static bool ctv(ClsMailbox* a0) { return false; } // TODO Mailboxes.HasInferiors
        public static bool ctw(ClsMailbox* a0) { return false; } // TODO Mailboxes.IsSelectable
        public static int cty(ClsMailboxes* a0) => Native.Prop<int>((void*)a0, "Count"); // TODO Mailboxes.Count
        public static bool cuc(ClsMessageSet* a0, int a1) { return false; } // TODO MessageSet.ContainsId
        public static void cud(ClsMessageSet* a0, int a1) { } // TODO MessageSet.RemoveId
        public static void cue(ClsMessageSet* a0, int a1) { } // TODO MessageSet.InsertId
        public static bool cuf(ClsMessageSet* a0) => Native.Prop<bool>((void*)a0, "HasUids");
        public static void cug(ClsMessageSet* a0, bool a1) => Native.Set((void*)a0, "HasUids", a1);
        public static int cuh(ClsMessageSet* a0, int a1) { return 0; } // TODO MessageSet.GetId
        public static int cui(ClsMessageSet* a0) => Native.Prop<int>((void*)a0, "Count"); // TODO MessageSet.Count
        public static bool czt(ClsMime* a0) { return false; } // TODO Mime.IsSigned
        public static bool czu(ClsMime* a0) { return false; } // TODO Mime.IsEncrypted
        public static bool czv(ClsMime* a0) { return false; } // TODO Mime.IsMultipartMixed
        public static bool czw(ClsMime* a0) { return false; } // TODO Mime.IsMultipartAlternative
        public static bool czx(ClsMime* a0) { return false; } // TODO Mime.IsMultipartRelated
        public static bool czy(ClsMime* a0) { return false; } // TODO Mime.IsAttachment
        public static bool czz(ClsMime* a0) { return false; } // TODO Mime.IsText
        public static bool daa(ClsMime* a0) { return false; } // TODO Mime.IsApplicationData
        public static bool dab(ClsMime* a0) { return false; } // TODO Mime.IsImage
        public static bool dac(ClsMime* a0) { return false; } // TODO Mime.IsAudio
        public static bool dad(ClsMime* a0) { return false; } // TODO Mime.IsVideo
        public static ClsCert* dbi(ClsMime* a0, int a1) { return null; } // TODO Mime.GetEncryptCert
        public static ClsCert* dbj(ClsMime* a0, int a1) { return null; } // TODO Mime.GetSignerCert
        public static int dai(ClsMime* a0) => Native.Prop<int>((void*)a0, "NumHeaderFields"); // TODO Mime.NumHeaderFields
        public static bool dbk(ClsMime* a0) { return false; } // TODO Mime.UnwrapSecurity
        public static bool cyq(ClsMime* a0) { return false; } // TODO Mime.ContainsEncryptedParts
        public static bool cyr(ClsMime* a0) { return false; } // TODO Mime.ContainsSignedParts
        public static bool daw(ClsMime* a0, ClsCert* a1, ClsPrivateKey* a2, bool a3) { return false; } // TODO Mime.AddDetachedSignaturePk
        public static int cye(ClsMime* a0) => Native.Prop<int>((void*)a0, "NumSignerCerts"); // TODO Mime.NumSignerCerts
        public static bool dav(ClsMime* a0, ClsCert* a1, ClsPrivateKey* a2) { return false; } // TODO Mime.ConvertToSignedPk
        public static void dbp(ClsMime* a0, ClsCert* a1) { } // TODO Mime.SetVerifyCert
        public static void dbr(ClsMime* a0) { } // TODO Mime.Convert8Bit
        public static bool dbw(ClsMime* a0) { return false; } // TODO Mime.EncryptN
        public static bool dbx(ClsMime* a0, ClsCert* a1) { return false; } // TODO Mime.AddEncryptCert
        public static int cyf(ClsMime* a0) => Native.Prop<int>((void*)a0, "NumEncryptCerts"); // TODO Mime.NumEncryptCerts
        public static void dby(ClsMime* a0) { } // TODO Mime.ClearEncryptCerts
        public static void dcb(ClsMime* a0) { } // TODO Mime.AddContentLength
        public static bool dcc(ClsMime* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void dcd(ClsMime* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static int dck(ClsMime* a0) => Native.Prop<int>((void*)a0, "Pkcs7KeyLength");
        public static void dcl(ClsMime* a0, int a1) => Native.Set((void*)a0, "Pkcs7KeyLength", a1);
        public static bool dcp(ClsMime* a0, int a1) { return false; } // TODO Mime.HasSignatureSigningTime
        public static bool cyo(ClsMime* a0) => Native.Prop<bool>((void*)a0, "UnwrapExtras");
        public static void cyp(ClsMime* a0, bool a1) => Native.Set((void*)a0, "UnwrapExtras", a1);
        public static int cze(ClsMime* a0) => Native.Prop<int>((void*)a0, "NumParts"); // TODO Mime.NumParts
        public static bool cyi(ClsMime* a0) => Native.Prop<bool>((void*)a0, "UseMmDescription");
        public static void cyj(ClsMime* a0, bool a1) => Native.Set((void*)a0, "UseMmDescription", a1);
        public static bool czg(ClsMime* a0, ClsCSP* a1) { return false; } // TODO Mime.SetCSP
        public static bool czj(ClsMime* a0) { return false; } // TODO Mime.NewMultipartMixed
        public static bool czk(ClsMime* a0) { return false; } // TODO Mime.NewMultipartRelated
        public static bool czn(ClsMime* a0) { return false; } // TODO Mime.NewMultipartAlternative
        public static bool czl(ClsMime* a0) { return false; } // TODO Mime.ConvertToMultipartMixed
        public static bool czm(ClsMime* a0) { return false; } // TODO Mime.ConvertToMultipartAlt
        public static bool dag(ClsMime* a0, ClsMime* a1) { return false; } // TODO Mime.NewMessageRfc822
        public static bool dah(ClsMime* a0, int a1) { return false; } // TODO Mime.RemovePart
        public static bool czp(ClsMime* a0) { return false; } // TODO Mime.IsMultipart
        public static bool czq(ClsMime* a0) { return false; } // TODO Mime.IsPlainText
        public static bool czr(ClsMime* a0) { return false; } // TODO Mime.IsHtml
        public static bool czs(ClsMime* a0) { return false; } // TODO Mime.IsXml
        public static bool bcc(SpamDef* a0, sbyte* a1) { return false; } // TODO SpamDefs.LoadDefinitions
        public static bool efq(ClsStringArray* a0, int a1) { return false; } // TODO StringArray.RemoveAt
        public static bool efu(ClsStringArray* a0) => Native.Prop<bool>((void*)a0, "Crlf");
        public static void efv(ClsStringArray* a0, bool a1) => Native.Set((void*)a0, "Crlf", a1);
        public static bool efw(ClsStringArray* a0) => Native.Prop<bool>((void*)a0, "Trim");
        public static void efx(ClsStringArray* a0, bool a1) => Native.Set((void*)a0, "Trim", a1);
        public static bool efy(ClsStringArray* a0) => Native.Prop<bool>((void*)a0, "Unique");
        public static void efz(ClsStringArray* a0, bool a1) => Native.Set((void*)a0, "Unique", a1);
        public static int ega(ClsStringArray* a0) => Native.Prop<int>((void*)a0, "Count"); // TODO StringArray.Count
        public static bool egg(ClsStringArray* a0) { return false; } // TODO StringArray.Clear
        public static void egj(ClsStringArray* a0, bool a1) { } // TODO StringArray.Sort
        public static void egm(ClsStringArray* a0, ClsStringArray* a1) { } // TODO StringArray.Union
        public static int egn(ClsStringArray* a0, int a1) { return 0; } // TODO StringArray.GetStringLen
        public static ClsStringArray* StringArray_Create() { return null; } // TODO StringArray.StringArray()
        public static bool StringArray_Append(ClsStringArray* a0, sbyte* a1) { return false; } // TODO StringArray.Append
        public static ClsMime* Mime_Create() { return null; } // TODO Mime.Mime()
    }
    internal static unsafe partial class ChilkatNative
    {
        public static bool Bounce_ExamineEmail(IntPtr a0, IntPtr a1) { return false; } // TODO Bounce.ExamineEmail
        public static int Bounce_bounceType(IntPtr a0) => Native.Prop<int>(a0, "BounceType"); // TODO Bounce.BounceType
        public static IntPtr Email_CreateReply(IntPtr a0) { return IntPtr.Zero; } // TODO Email.CreateReply
        public static void Email_DropRelatedItem(IntPtr a0, int a1) { } // TODO Email.DropRelatedItem
        public static void Email_DropRelatedItems(IntPtr a0) { } // TODO Email.DropRelatedItems
        public static void Email_RemoveAttachmentPaths(IntPtr a0) { } // TODO Email.RemoveAttachmentPaths
        public static bool Email_HasHtmlBody(IntPtr a0) { return false; } // TODO Email.HasHtmlBody
        public static bool Email_HasPlainTextBody(IntPtr a0) { return false; } // TODO Email.HasPlainTextBody
        public static bool Email_IsMultipartReport(IntPtr a0) { return false; } // TODO Email.IsMultipartReport
        public static void Email_ClearBcc(IntPtr a0) { } // TODO Email.ClearBcc
        public static void Email_ClearCC(IntPtr a0) { } // TODO Email.ClearCC
        public static void Email_ClearTo(IntPtr a0) { } // TODO Email.ClearTo
        public static int Email_numReplacePatterns(IntPtr a0) => Native.Prop<int>(a0, "NumReplacePatterns"); // TODO Email.NumReplacePatterns
        public static bool Email_returnReceipt(IntPtr a0) => Native.Prop<bool>(a0, "ReturnReceipt");
        public static void Email_setReturnReceipt(IntPtr a0, bool a1) => Native.Set(a0, "ReturnReceipt", a1);
        public static int Email_size(IntPtr a0) => Native.Prop<int>(a0, "Size"); // TODO Email.Size
        public static int Email_numAlternatives(IntPtr a0) => Native.Prop<int>(a0, "NumAlternatives"); // TODO Email.NumAlternatives
        public static void Email_dispose(IntPtr a0) { } // TODO Email.Dispose
        public static int Email_numRelatedItems(IntPtr a0) => Native.Prop<int>(a0, "NumRelatedItems"); // TODO Email.NumRelatedItems
        public static bool Email_sendEncrypted(IntPtr a0) => Native.Prop<bool>(a0, "SendEncrypted");
        public static void Email_setSendEncrypted(IntPtr a0, bool a1) => Native.Set(a0, "SendEncrypted", a1);
        public static bool Email_sendSigned(IntPtr a0) => Native.Prop<bool>(a0, "SendSigned");
        public static void Email_setSendSigned(IntPtr a0, bool a1) => Native.Set(a0, "SendSigned", a1);
        public static bool Email_overwriteExisting(IntPtr a0) => Native.Prop<bool>(a0, "OverwriteExisting");
        public static void Email_setOverwriteExisting(IntPtr a0, bool a1) => Native.Set(a0, "OverwriteExisting", a1);
        public static bool Email_decrypted(IntPtr a0) => Native.Prop<bool>(a0, "Decrypted"); // TODO Email.Decrypted
        public static bool Email_signaturesValid(IntPtr a0) => Native.Prop<bool>(a0, "SignaturesValid"); // TODO Email.SignaturesValid
        public static bool Email_receivedSigned(IntPtr a0) => Native.Prop<bool>(a0, "ReceivedSigned"); // TODO Email.ReceivedSigned
        public static bool Email_receivedEncrypted(IntPtr a0) => Native.Prop<bool>(a0, "ReceivedEncrypted"); // TODO Email.ReceivedEncrypted
        public static int Email_numAttachments(IntPtr a0) => Native.Prop<int>(a0, "NumAttachments"); // TODO Email.NumAttachments
        public static int Email_numBcc(IntPtr a0) => Native.Prop<int>(a0, "NumBcc"); // TODO Email.NumBcc
        public static int Email_numCC(IntPtr a0) => Native.Prop<int>(a0, "NumCC"); // TODO Email.NumCC
        public static int Email_numTo(IntPtr a0) => Native.Prop<int>(a0, "NumTo"); // TODO Email.NumTo
        public static IntPtr Email_GetSignedByCert(IntPtr a0) { return IntPtr.Zero; } // TODO Email.GetSignedByCert
        public static IntPtr Email_GetEncryptedByCert(IntPtr a0) { return IntPtr.Zero; } // TODO Email.GetEncryptedByCert
        public static IntPtr Email_GetMimeObject(IntPtr a0) { return IntPtr.Zero; } // TODO Email.GetMimeObject
        public static bool Email_UnzipAttachments(IntPtr a0) { return false; } // TODO Email.UnzipAttachments
        public static bool Email_SetCSP(IntPtr a0, IntPtr a1) { return false; } // TODO Email.SetCSP
        public static IntPtr Email_GetEncryptCert(IntPtr a0) { return IntPtr.Zero; } // TODO Email.GetEncryptCert
        public static IntPtr Email_GetSigningCert(IntPtr a0) { return IntPtr.Zero; } // TODO Email.GetSigningCert
        public static bool Email_SetEncryptCert(IntPtr a0, IntPtr a1) { return false; } // TODO Email.SetEncryptCert
        public static bool Email_SetSigningCert(IntPtr a0, IntPtr a1) { return false; } // TODO Email.SetSigningCert
        public static bool Email_SetSigningCert2(IntPtr a0, IntPtr a1, IntPtr a2) { return false; } // TODO Email.SetSigningCert2
        public static int Email_numAttachedMessages(IntPtr a0) => Native.Prop<int>(a0, "NumAttachedMessages"); // TODO Email.NumAttachedMessages
        public static IntPtr Email_GetAttachedMessage(IntPtr a0, int a1) { return IntPtr.Zero; } // TODO Email.GetAttachedMessage
        public static void Email_UnSpamify(IntPtr a0) { } // TODO Email.UnSpamify
        public static int Email_numHeaderFields(IntPtr a0) => Native.Prop<int>(a0, "NumHeaderFields"); // TODO Email.NumHeaderFields
        public static void Email_RemoveAttachedMessage(IntPtr a0, int a1) { } // TODO Email.RemoveAttachedMessage
        public static IntPtr Email_Clone(IntPtr a0) { return IntPtr.Zero; } // TODO Email.Clone
        public static void Email_RemoveAttachedMessages(IntPtr a0) { } // TODO Email.RemoveAttachedMessages
        public static bool Email_UidlEquals(IntPtr a0, IntPtr a1) { return false; } // TODO Email.UidlEquals
        public static int Email_getImapUid(IntPtr a0) { return 0; } // TODO Email.GetImapUid
        public static IntPtr Email_GetDsnFinalRecipients(IntPtr a0) { return IntPtr.Zero; } // TODO Email.GetDsnFinalRecipients
        public static int Email_numDaysOld(IntPtr a0) => Native.Prop<int>(a0, "NumDaysOld"); // TODO Email.NumDaysOld
        public static bool Email_verboseLogging(IntPtr a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void Email_setVerboseLogging(IntPtr a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static void Email_ClearEncryptCerts(IntPtr a0) { } // TODO Email.ClearEncryptCerts
        public static bool Email_AddEncryptCert(IntPtr a0, IntPtr a1) { return false; } // TODO Email.AddEncryptCert
        public static void Email_RemoveHtmlAlternative(IntPtr a0) { } // TODO Email.RemoveHtmlAlternative
        public static void Email_RemovePlainTextAlternative(IntPtr a0) { } // TODO Email.RemovePlainTextAlternative
        public static bool Email_prependHeaders(IntPtr a0) => Native.Prop<bool>(a0, "PrependHeaders");
        public static void Email_setPrependHeaders(IntPtr a0, bool a1) => Native.Set(a0, "PrependHeaders", a1);
        public static int Email_pkcs7KeyLength(IntPtr a0) => Native.Prop<int>(a0, "Pkcs7KeyLength");
        public static void Email_setPkcs7KeyLength(IntPtr a0, int a1) => Native.Set(a0, "Pkcs7KeyLength", a1);
        public static int Email_numReports(IntPtr a0) => Native.Prop<int>(a0, "NumReports"); // TODO Email.NumReports
        public static bool Email_unpackUseRelPaths(IntPtr a0) => Native.Prop<bool>(a0, "UnpackUseRelPaths");
        public static void Email_setUnpackUseRelPaths(IntPtr a0, bool a1) => Native.Set(a0, "UnpackUseRelPaths", a1);
        public static IntPtr Email_CreateForward(IntPtr a0) { return IntPtr.Zero; } // TODO Email.CreateForward
        public static IntPtr Email_create() { return IntPtr.Zero; } // TODO Email.Email()
        public static string Email_getMime(IntPtr a0) { return null; } // TODO Email.GetObjectData
        public static void Email_setMime(IntPtr a0, string a1) { } // TODO Email.Email(info)
    }
    internal unsafe partial class Module
    {
        public static ClsBlackList* BlackList_Create() { return (ClsBlackList*)Native.Create(new NativeObject()); } // TODO BlackList()
        public static ClsEmailBundle* EmailBundle_Create() { return (ClsEmailBundle*)Native.Create(new NativeObject()); } // TODO EmailBundle()
        public static ClsImap* Imap_Create() { return (ClsImap*)Native.Create(new NativeObject()); } // TODO Imap()
        public static ClsMailMan* MailMan_Create() { return (ClsMailMan*)Native.Create(new NativeObject()); } // TODO MailMan()
        public static SpamDef* SpamDefs_Create() { return (SpamDef*)Native.Create(new NativeObject()); } // TODO SpamDefs()
        public static ClsMessageSet* MessageSet_Create() { return (ClsMessageSet*)Native.Create(new NativeObject()); } // TODO MessageSet()
    }
    internal static unsafe partial class ChilkatNative
    {
        public static IntPtr Bounce_create() { return Native.CreatePtr(new NativeObject()); } // TODO Bounce()
    }
}
