/*
 * Tests a mail library's Email, Mime, string and id collections, bundles, bounce and blacklist
 * checks, and queued sending, building most emails from MIME text. MimeText serializes as an Email
 * carrying raw MIME, and RoundTrip passes it through BinaryFormatter to get a live Email. Text
 * reads the MIME back out through the Email's GetObjectData, so most assertions match against that
 * text. Some helpers reach through Native.Get into the objects behind the surface to swap a Mime's
 * entity, fill a bundle or read a certificate thumbprint. One lazily created certificate is shared
 * by the signing and encryption tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Chilkat;
using MimeKit;
using MimeKit.Cryptography;
using Org.BouncyCastle.Security;
using Xunit;

public class MailTests
{
    const string Zip = "UEsDBBQAAAAIAFFkjl1KpWw4EAAAABcAAAAKAAAAZG9jcy9hLnR4dKvKLChITVEoSa0oUahCsAFQSwMEFAAAAAgAUWSOXcxCS7UFAAAAAwAAAAUAAABiLmNzdqvQqQQAUEsBAhQDFAAAAAgAUWSOXUqlbDgQAAAAFwAAAAoAAAAAAAAAAAAAAIABAAAAAGRvY3MvYS50eHRQSwECFAMUAAAACABRZI5dzEJLtQUAAAADAAAABQAAAAAAAAAAAAAAgAE4AAAAYi5jc3ZQSwUGAAAAAAIAAgBrAAAAYAAAAAAA";

    // Alternatives (plain, and html with a related image), two attachments (one a zip), an
    // attached message, spam marks, IMAP UID and UIDL, two Received fields.
    static readonly string Sample = @"From: Ann <ann@example.com>
Reply-To: desk@example.org
To: bob@example.net, carl@example.net
Cc: dan@example.biz
Bcc: eve@example.info
Subject: [SPAM] Quarterly figures
Date: Mon, 01 Jan 2024 10:00:00 +0000
Message-ID: <m1@example.com>
References: <m0@example.com>
X-Spam-Status: Yes, score=9
X-Spam-Flag: YES
X-UID: 42
X-UIDL: abc123
Received: from relay.example.com (relay [192.0.2.7]) by mx.example.net
Received: from client ([IPv6:2001:db8::1]) by relay.example.com
MIME-Version: 1.0
Content-Type: multipart/mixed; boundary=""M""

--M
Content-Type: multipart/alternative; boundary=""A""

--A
Content-Type: text/plain

Figures attached.
--A
Content-Type: multipart/related; boundary=""R""

--R
Content-Type: text/html

<p>Figures <img src=""cid:logo""></p>
--R
Content-Type: image/png
Content-ID: <logo>

PNG
--R--
--A--
--M
Content-Type: text/plain; name=""a.txt""
Content-Disposition: attachment; filename=""C:\\docs\\a.txt""

hello
--M
Content-Type: application/zip; name=""pack.zip""
Content-Disposition: attachment; filename=""pack.zip""
Content-Transfer-Encoding: base64

" + Zip + @"
--M
Content-Type: message/rfc822
Content-Disposition: attachment

From: old@example.com
To: x@example.com, y@example.com, z@example.com
Subject: Earlier

Earlier body
--M--
";

    /// <summary>
    /// Minimal single-part email with no Reply-To and no X-UID, used as the contrast case: its
    /// reply goes to From and its IMAP UID reads -1.
    /// </summary>
    const string Simple = "From: ann@example.com\nSubject: Hi\nMessage-ID: <s1@example.com>\nContent-Type: text/plain\n\nJust text.\n";

    /// <summary>
    /// Builds a delivery-status report to the Sample's sender about one failed recipient, with the
    /// given status code spliced into the Status field, so a bounce test can vary only that code.
    /// </summary>
    static string Dsn(string status) => @"From: MAILER-DAEMON@mx.example.net
To: ann@example.com
Subject: Undelivered Mail Returned to Sender
Auto-Submitted: auto-replied
MIME-Version: 1.0
Content-Type: multipart/report; report-type=delivery-status; boundary=""B""

--B
Content-Type: text/plain

Delivery failed.
--B
Content-Type: message/delivery-status

Reporting-MTA: dns; mx.example.net

Final-Recipient: rfc822; bob@example.net
Action: failed
Status: " + status + @"

--B--
";

    // Carries MIME text in the serialized form of an Email: the surface reads an email's content
    // only through deserialization.
    [Serializable]
    class MimeText : ISerializable
    {
        /// <summary>
        /// Raw MIME text that is written under the "mime" entry, the same entry name that Text
        /// reads back from a real Email.
        /// </summary>
        readonly string mime;
        public MimeText(string m) { mime = m; }
        /// <summary>
        /// SetType makes the formatter record the type as Email, so deserializing builds an Email
        /// (through its serialization constructor) from the "mime" value rather than a MimeText.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext c)
        {
            info.SetType(typeof(Email));
            info.AddValue("mime", mime);
        }
    }

    static object RoundTrip(object o)
    {
        // Serializes into memory and deserializes at once, so a test gets a new object that shares
        // no references with the input.
        var f = new BinaryFormatter();
        var s = new MemoryStream();
        f.Serialize(s, o);
        // Rewinding is required: after Serialize the position sits at the end of the data and
        // Deserialize would find nothing to read.
        s.Position = 0;
        return f.Deserialize(s);
    }

    static Email Mail(string mime) => (Email)RoundTrip(new MimeText(mime));

    /// <summary>
    /// Asks the Email to serialize itself into a bare SerializationInfo and takes its "mime" entry,
    /// giving the email's current MIME text without a formatter.
    /// </summary>
    static string Text(Email e)
    {
        var i = new SerializationInfo(typeof(Email), new FormatterConverter());
        ((ISerializable)e).GetObjectData(i, new StreamingContext());
        return i.GetString("mime");
    }

    static Mime Part(string type, string more = "") => Mail("From: a@example.com\nContent-Type: " + type + "\n" + more + "\nx\n").GetMimeObject();

    /// <summary>
    /// Created on first use and then shared by every test in the class, so each test signs,
    /// encrypts and compares thumbprints against the same certificate.
    /// </summary>
    static readonly Lazy<X509Certificate2> TestCert = new Lazy<X509Certificate2>(() => TestCerts.Create("Mail Test", true));

    static Cert NewCert() => TestCerts.Wrap(TestCert.Value);

    /// <summary>
    /// Replaces the MimeKit entity inside a Mime's implementation object, letting a test load
    /// S/MIME structures that MIME text parsing would not yield.
    /// </summary>
    static unsafe void SetEntity(Mime m, MimeEntity e) => Native.Get<MimeObj>(m.GetImplementation()).Ent = e;

    /// <summary>
    /// Reads the thumbprint of the certificate held behind a Cert wrapper, so tests can compare a
    /// returned certificate with TestCert by identity.
    /// </summary>
    static unsafe string Thumb(Cert c) => Native.Get<CertObj>(c.GetImplementation()).Cert.Thumbprint;

    [Fact]
    public void EmailRoundTripsThroughBinaryFormatterWithItsMime()
    {
        Email e = Mail(Sample);
        var back = (Email)RoundTrip(e);
        // The MIME text must survive a second serialization round trip unchanged, and the copy
        // must still parse as a full email.
        Assert.Equal(Text(e), Text(back));
        Assert.Equal(2, back.NumTo);
        Assert.Equal(2, back.NumAttachments);
    }

    [Fact]
    public void EmailReadsAndStripsItsParts()
    {
        Email e = Mail(Sample);
        // The Sample has two To addresses and one each in Cc and Bcc.
        Assert.Equal(new[] { 2, 1, 1 }, new[] { e.NumTo, e.NumCC, e.NumBcc });
        // The attached message is counted apart from the two file attachments, and the related
        // image is the single related item under the HTML alternative.
        Assert.Equal(new[] { 2, 1, 2, 1 }, new[] { e.NumAttachments, e.NumAttachedMessages, e.NumAlternatives, e.NumRelatedItems });
        Assert.True(e.HasHtmlBody() && e.HasPlainTextBody());
        // Size must equal the UTF-8 byte length of the MIME text, not its character count.
        Assert.Equal(Encoding.UTF8.GetByteCount(Text(e)), e.Size);
        // The Sample's top-level header has 17 fields, the two Received fields counted separately.
        Assert.Equal(17, e.NumHeaderFields);
        // Depends on the Sample's fixed Date header lying more than 365 days before the run.
        Assert.True(e.NumDaysOld > 365);
        Assert.Equal(42, e.GetImapUid());
        // A message with no X-UID field gives -1 rather than zero.
        Assert.Equal(-1, Mail(Simple).GetImapUid());
        // A clone keeps the X-UIDL value, so it compares equal; Simple has none and must not
        // match.
        Assert.True(e.UidlEquals(e.Clone()));
        Assert.False(e.UidlEquals(Mail(Simple)));
        // The embedded message's own three To addresses are counted, not the outer message's.
        Assert.Equal(3, e.GetAttachedMessage(0).NumTo);
        // Attachment 0 is a.txt, whose body "hello" is 5 bytes.
        Assert.Equal(5, new Imap().GetMailAttachSize(e, 0));

        // Clearing recipients on a clone must leave the original's two To addresses in place.
        Email c = e.Clone();
        c.ClearTo();
        c.ClearCC();
        c.ClearBcc();
        Assert.Equal(0, c.NumTo + c.NumCC + c.NumBcc);
        Assert.Equal(2, e.NumTo);

        // Only the file name stays after path removal; the directory part of the a.txt filename
        // must be gone from the whole text.
        e.RemoveAttachmentPaths();
        Assert.Contains("filename=a.txt", Text(e));
        Assert.DoesNotContain("docs", Text(e));
        // The test expects the zip attachment to be replaced by its entries: a.txt plus the
        // unpacked files make three attachments, one named b.csv, and no pack.zip remains.
        Assert.True(e.UnzipAttachments());
        Assert.Equal(3, new Imap().GetMailNumAttach(e));
        Assert.Contains("filename=b.csv", Text(e));
        Assert.DoesNotContain("pack.zip", Text(e));

        // UnSpamify must drop the [SPAM] subject tag and every X-Spam field.
        e.UnSpamify();
        Assert.Contains("Subject: Quarterly figures", Text(e));
        Assert.DoesNotContain("X-Spam", Text(e));
        // A subject that only contains the word spam inside other text must come through
        // unchanged.
        Email q = Mail("From: a@example.com\nSubject: (Re: spam question) hello\n\nx\n");
        q.UnSpamify();
        Assert.Contains("Subject: (Re: spam question) hello", Text(q));
        // Turning ReturnReceipt on adds a Disposition-Notification-To field naming the From
        // address; turning it off removes it.
        e.ReturnReceipt = true;
        Assert.Contains("Disposition-Notification-To: Ann <ann@example.com>", Text(e));
        e.ReturnReceipt = false;
        Assert.DoesNotContain("Disposition-Notification-To", Text(e));

        // Removing the HTML alternative leaves one alternative, the plain one; removing that too
        // leaves no plain body.
        e.RemoveHtmlAlternative();
        Assert.Equal(1, e.NumAlternatives);
        Assert.False(e.HasHtmlBody());
        e.RemovePlainTextAlternative();
        Assert.False(e.HasPlainTextBody());
        e.DropRelatedItems();
        e.RemoveAttachedMessages();
        Assert.Equal(0, e.NumAttachedMessages);
        // With alternatives, related items and the attached message gone, the top level must still
        // be multipart/mixed.
        Assert.True(e.GetMimeObject().IsMultipartMixed());
    }

    [Fact]
    public void ReplyAndForwardCarryTheirHeaders()
    {
        Email e = Mail(Sample);
        // Reply-To is preferred over From as the reply's recipient, the subject gains "Re: " with
        // the spam tag kept, and the original Message-ID becomes In-Reply-To and is appended to
        // the existing References.
        string r = Text(e.CreateReply());
        Assert.Contains("To: desk@example.org", r);
        Assert.Contains("Subject: Re: [SPAM] Quarterly figures", r);
        Assert.Contains("In-Reply-To: <m1@example.com>", r);
        Assert.Contains("References: <m0@example.com> <m1@example.com>", r);
        // Without a Reply-To field the reply goes to the From address.
        Assert.Contains("To: ann@example.com", Text(Mail(Simple).CreateReply()));

        // A forward prefixes "Fwd: " and carries the whole original as one attached message whose
        // MIME text equals the original's.
        Email f = e.CreateForward();
        Assert.Contains("Subject: Fwd: [SPAM] Quarterly figures", Text(f));
        Assert.Equal(1, f.NumAttachedMessages);
        Assert.Equal(Text(e), Text(f.GetAttachedMessage(0)));
    }

    [Fact]
    public void MimeSignsEncryptsAndUnwraps()
    {
        Cert cert = NewCert();
        Mime m = Mail(Simple).GetMimeObject();
        // Encryption needs at least one recipient certificate added beforehand; with the shared
        // certificate the part becomes encrypted and is no longer plain text.
        Assert.True(m.AddEncryptCert(cert));
        Assert.True(m.EncryptN());
        Assert.True(m.IsEncrypted() && m.ContainsEncryptedParts());
        Assert.False(m.IsPlainText());
        // Unwrapping decrypts back to the plain text and records the certificate used, readable
        // through GetEncryptCert.
        Assert.True(m.UnwrapSecurity());
        Assert.True(m.IsPlainText());
        Assert.Equal(1, m.NumEncryptCerts);
        Assert.Equal(TestCert.Value.Thumbprint, Thumb(m.GetEncryptCert(0)));

        // A detached signature turns the part into a signed multipart; unwrapping it recovers the
        // text and records one signer certificate and a signing time.
        Assert.True(m.AddDetachedSignaturePk2(cert, cert.ExportPrivateKey(), true));
        Assert.True(m.IsSigned() && m.IsMultipart());
        Assert.True(m.UnwrapSecurity());
        Assert.Equal(1, m.NumSignerCerts);
        Assert.True(m.HasSignatureSigningTime(0));
        Assert.Equal(TestCert.Value.Thumbprint, Thumb(m.GetSignerCert(0)));
        Assert.True(m.IsPlainText());

        // Opaque signing with ConvertToSignedPk yields a signed single part rather than a
        // multipart.
        Assert.True(m.ConvertToSignedPk(cert, null));
        Assert.True(m.IsSigned());
        Assert.False(m.IsMultipart());
        var outer = new Mime();
        // Wrapped as message/rfc822, the signed part makes the outer object contain signed parts
        // without the outer object being signed itself.
        Assert.True(outer.NewMessageRfc822(m));
        Assert.True(outer.ContainsSignedParts());
        Assert.False(outer.IsSigned());
        m.ClearEncryptCerts();
        // With the recipient list cleared, EncryptN must fail rather than produce an envelope.
        Assert.False(m.EncryptN());

        // Received S/MIME: a signed email is checked; an encrypted one stays closed without its key.
        var body = MimeEntity.Load(new MemoryStream(Encoding.UTF8.GetBytes("Content-Type: text/plain\n\nsigned\n")));
        // MimeKit needs a BouncyCastle certificate and private key, so both are converted from the
        // shared .NET certificate.
        var signer = new CmsSigner(DotNetUtilities.FromX509Certificate(TestCert.Value), DotNetUtilities.GetKeyPair(TestCert.Value.PrivateKey).Private);
        using (var ctx = new TemporarySecureMimeContext())
        {
            // The signed message is turned into MIME text and read back as an Email, so the check
            // runs the library's own handling of received S/MIME.
            var msg = new MimeMessage { Subject = "s", Body = MultipartSigned.Create(ctx, signer, body) };
            Email s = Mail(msg.ToString());
            Assert.True(s.ReceivedSigned && s.SignaturesValid);
            Assert.Equal(TestCert.Value.Thumbprint, Thumb(s.GetSignedByCert()));
            Assert.Null(s.GetEncryptedByCert());
            // The same body is now encrypted to the signer's certificate; the email reports
            // encryption but not a signature, since the signature sits inside the closed envelope.
            msg.Body = ApplicationPkcs7Mime.Encrypt(ctx, new CmsRecipientCollection { new CmsRecipient(signer.Certificate) }, body);
            Email x = Mail(msg.ToString());
            Assert.True(x.ReceivedEncrypted);
            Assert.False(x.Decrypted || x.ReceivedSigned);
        }

        // A signature whose certificate the message does not carry checks with SetVerifyCert's.
        var gen = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
        // No certificates are added to the generator, so the signed data holds only the signature;
        // the final true argument encapsulates the content inside it.
        gen.AddSigner(signer.PrivateKey, signer.Certificate, Org.BouncyCastle.Cms.CmsSignedGenerator.DigestSha256);
        byte[] bare = gen.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(Encoding.ASCII.GetBytes("Content-Type: text/plain\r\n\r\nbare\r\n")), true).GetEncoded();
        var v = new Mime();
        // Without a certificate to check against, unwrapping this signature must fail.
        SetEntity(v, new ApplicationPkcs7Mime(SecureMimeType.SignedData, new MemoryStream(bare)));
        Assert.False(v.UnwrapSecurity());
        // A new entity and stream are set before the second attempt so its result does not depend
        // on what the failed attempt left behind.
        SetEntity(v, new ApplicationPkcs7Mime(SecureMimeType.SignedData, new MemoryStream(bare)));
        v.SetVerifyCert(cert);
        // With SetVerifyCert supplying the certificate, the signature checks and that certificate
        // is reported as the signer.
        Assert.True(v.UnwrapSecurity());
        Assert.Equal(TestCert.Value.Thumbprint, Thumb(v.GetSignerCert(0)));
    }

    [Fact]
    public void MultipartConversions()
    {
        var m = new Mime();
        // A new Mime starts as plain text; converting it to multipart/mixed wraps the existing
        // body as its single part.
        Assert.True(m.IsPlainText());
        Assert.True(m.ConvertToMultipartMixed());
        Assert.True(m.IsMultipartMixed());
        Assert.Equal(1, m.NumParts);

        Mime a = Mail(Simple).GetMimeObject();
        int fields = a.NumHeaderFields;
        // Converting to multipart/alternative wraps the one body part and leaves the top-level
        // header count unchanged; AddContentLength then adds exactly one field.
        Assert.True(a.ConvertToMultipartAlt());
        Assert.True(a.IsMultipartAlternative());
        Assert.Equal(1, a.NumParts);
        Assert.Equal(fields, a.NumHeaderFields);
        a.AddContentLength();
        Assert.Equal(fields + 1, a.NumHeaderFields);

        // The New* calls rebuild the object as an empty container of the given kind, so related
        // starts with zero parts.
        Assert.True(a.NewMultipartRelated());
        Assert.True(a.IsMultipartRelated());
        Assert.Equal(0, a.NumParts);
        Assert.True(a.NewMultipartMixed() && a.IsMultipartMixed());
        Assert.True(a.NewMultipartAlternative() && a.IsMultipartAlternative());
        // Replaced by an embedded message the object is no longer multipart, and the header count
        // is back to its value before AddContentLength.
        Assert.True(a.NewMessageRfc822(Mail(Sample).GetMimeObject()));
        Assert.False(a.IsMultipart());
        Assert.Equal(fields, a.NumHeaderFields);
    }

    [Fact]
    public void ContentTypePredicates()
    {
        Mime t = Part("text/plain");
        Assert.True(t.IsText() && t.IsPlainText() && !t.IsHtml() && !t.IsAttachment());
        Assert.True(Part("text/html").IsHtml());
        Mime x = Part("application/xml");
        Assert.True(x.IsXml() && x.IsApplicationData() && !x.IsText());
        Mime svg = Part("image/svg+xml");
        // An image/svg+xml part counts as both XML and image.
        Assert.True(svg.IsXml() && svg.IsImage());
        Assert.True(Part("audio/ogg").IsAudio() && Part("video/mp4").IsVideo());
        // Each media kind is told apart: an audio part is not video.
        Assert.False(Part("audio/ogg").IsVideo());
        Mime r = Part("multipart/related; boundary=b");
        Assert.True(r.IsMultipart() && r.IsMultipartRelated() && !r.IsMultipartMixed());
        // A Content-Disposition of attachment makes an application part an attachment; it is
        // neither signed nor encrypted.
        Mime pdf = Part("application/pdf", "Content-Disposition: attachment; filename=a.pdf");
        Assert.True(pdf.IsAttachment() && pdf.IsApplicationData());
        Assert.False(pdf.IsSigned() || pdf.IsEncrypted() || pdf.ContainsSignedParts());
    }

    [Fact]
    public void CollectionsKeepTheirItems()
    {
        var sa = new StringArray();
        foreach (string s in new[] { "pear", "apple", "fig" }) Assert.True(sa.Append(s));
        // Ascending order puts "apple" (length 5) first; descending puts "pear" (length 4) first.
        sa.Sort(true);
        Assert.Equal(5, sa.GetStringLen(0));
        sa.Sort(false);
        Assert.Equal(4, sa.GetStringLen(0));
        var other = new StringArray();
        other.Append("fig");
        other.Append("kiwi");
        // "fig" is already present, so the union adds only "kiwi", giving four entries.
        sa.Union(other);
        Assert.Equal(4, sa.Length);
        Assert.True(sa.RemoveAt(0));
        Assert.Equal(3, sa.Count);
        Assert.True(sa.Clear());
        Assert.Equal(0, sa.Count);

        // Duplicate ids are ignored and order is insertion order: inserting 7, 3, 7 keeps two ids
        // with 3 at index 1.
        var set = new MessageSet();
        set.InsertId(7);
        set.InsertId(3);
        set.InsertId(7);
        Assert.Equal(2, set.Count);
        Assert.Equal(3, set.GetId(1));
        set.RemoveId(7);
        Assert.False(set.ContainsId(7));
        Assert.True(set.ContainsId(3));

        var b = new EmailBundle();
        // Emails are added directly to the bundle's implementation list, so the sort tests start
        // from a known order.
        BundleObj st = Bundle(b);
        st.Emails.Add(Obj("From: z@example.com\nTo: b@example.com\nSubject: b\nDate: Tue, 02 Jan 2024 10:00:00 +0000\nX-UIDL: u2\n\n"));
        st.Emails.Add(Obj("From: x@example.com\nTo: c@example.com\nSubject: C\nDate: Wed, 03 Jan 2024 10:00:00 +0000\n\n"));
        st.Emails.Add(Obj("From: y@example.com\nTo: a@example.com\nSubject: a\nDate: Mon, 01 Jan 2024 10:00:00 +0000\nX-UIDL: u1\n\n"));
        Assert.Equal(3, b.MessageCount);
        // Ascending subject order puts "a" first ahead of "C", so the comparison ignores case; an
        // ordinal one would put "C" first.
        b.SortBySubject(true);
        Assert.Contains("Subject: a", Text(b.GetEmail(0)));
        b.SortBySender(false);
        Assert.Contains("From: z@", Text(b.GetEmail(0)));
        b.SortByRecipient(true);
        Assert.Contains("To: a@", Text(b.GetEmail(0)));
        // Newest first puts the "C" message, which has the latest Date, at index 0, leaving "b" at
        // index 1.
        b.SortByDate(false);
        Assert.Contains("Subject: C", Text(b.GetEmail(0)));
        // Only two of the three messages carry X-UIDL, so two UIDLs come back.
        Assert.Equal(2, b.GetUidls().Count);
        // Removing the email returned by GetEmail must also drop its object from the
        // implementation list, so the "b" message disappears there.
        Assert.True(b.RemoveEmail(b.GetEmail(1)));
        Assert.Equal(2, b.MessageCount);
        Assert.DoesNotContain(st.Emails, o => o.Msg.Subject == "b");

        var boxes = new MailboxesObj();
        // One mailbox flagged marked and selectable; flags not set read as false.
        boxes.Boxes.Add(Native.CreatePtr(new MailboxObj { Marked = true, Selectable = true }));
        Mailboxes mb = Boxes(boxes);
        Assert.Equal(1, mb.Count);
        Assert.True(mb.IsMarked(0) && mb.IsSelectable(0));
        Assert.False(mb.HasInferiors(0));
    }

    // A second Dispose releases nothing: the next object of the kind, often given the block just
    // released, keeps its own state.
    internal static void DisposeTwice<T>(Func<T> make, Action<T> set, Func<T, bool> kept) where T : IDisposable
    {
        // Eight rounds give several chances for b to receive the block that a released, since that
        // reuse is not certain on any one round.
        for (int k = 0; k < 8; k++)
        {
            T a = make();
            a.Dispose();
            T b = make();
            set(b);
            // The second Dispose of a runs after b is in use, and the extra make() takes any block
            // that this Dispose frees, so b's state would change if the call reached b's memory.
            a.Dispose();
            make();
            Assert.True(kept(b));
        }
    }

    [Fact]
    public void SecondDisposeLeavesTheNextObjectAlone()
    {
        DisposeTwice(() => new Email(), e => e.OverwriteExisting = true, e => e.OverwriteExisting);
        DisposeTwice(() => new Imap(), i => i.Port = 993, i => i.Port == 993);
        DisposeTwice(() => new MailMan(), m => m.SmtpPort = 587, m => m.SmtpPort == 587);
        // A bundle's state is checked through its implementation list: one added email must still
        // be counted.
        DisposeTwice(() => new EmailBundle(), b => Bundle(b).Emails.Add(new EmailObj()), b => b.MessageCount == 1);
    }

    static unsafe BundleObj Bundle(EmailBundle b) => Native.Get<BundleObj>(b.GetImplementation());

    static unsafe Mailboxes Boxes(MailboxesObj o) => new Mailboxes(Native.Create(o));

    static EmailObj Obj(string mime) => new EmailObj { Msg = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(mime))) };

    [Fact]
    public void RemovalByIndexOutOfRange()
    {
        var sa = new StringArray();
        sa.Append("a");
        // Indexes outside the range give false, -1 or null and leave the contents alone.
        Assert.False(sa.RemoveAt(-1) || sa.RemoveAt(1));
        Assert.Equal(-1, sa.GetStringLen(1));
        Assert.Equal(1, sa.Count);
        var set = new MessageSet();
        set.InsertId(5);
        Assert.Equal(-1, set.GetId(1));
        var b = new EmailBundle();
        Assert.False(b.RemoveEmailByIndex(0));
        Assert.Null(b.GetEmail(0));
        Assert.False(Boxes(new MailboxesObj()).IsMarked(0));

        var m = new Mime();
        // A plain-text Mime has no parts to remove; after wrapping it has exactly one, so index 1
        // fails and index 0 succeeds.
        Assert.False(m.RemovePart(0));
        m.ConvertToMultipartMixed();
        Assert.False(m.RemovePart(1));
        Assert.True(m.RemovePart(0));
        Assert.Equal(0, m.NumParts);
        Assert.Null(m.GetSignerCert(0));
        Assert.False(m.HasSignatureSigningTime(0));

        Email e = Mail(Sample);
        // The Sample has one attached message and one related item, so index 1 is out of range for
        // both and removal there changes nothing.
        Assert.Null(e.GetAttachedMessage(1));
        e.RemoveAttachedMessage(1);
        e.DropRelatedItem(1);
        Assert.Equal(1, e.NumAttachedMessages);
        Assert.Equal(1, e.NumRelatedItems);
        // Index 2 is past the two attachments, so the size reads -1.
        Assert.Equal(-1, new Imap().GetMailAttachSize(e, 2));
        e.DropRelatedItem(0);
        Assert.Equal(0, e.NumRelatedItems);
        // A whole body of type message/rfc822 counts as one attached message and can be removed
        // like an attached one.
        Email body = Mail("From: a@example.com\nContent-Type: message/rfc822\n\nFrom: b@example.com\n\nx\n");
        Assert.Equal(1, body.NumAttachedMessages);
        body.RemoveAttachedMessage(0);
        Assert.Equal(0, body.NumAttachedMessages);
    }

    [Fact]
    public void UniqueTrimAndCrlfShapeAppends()
    {
        // With Trim on, "  a \t" is stored as "a", length 1; " a" then trims to a duplicate that
        // Unique rejects.
        var sa = new StringArray { Trim = true };
        sa.Append("  a \t");
        Assert.Equal(1, sa.GetStringLen(0));
        sa.Unique = true;
        sa.Append(" a");
        Assert.Equal(1, sa.Count);
        sa.Trim = false;
        // With Crlf on, the trailing CRLF is dropped and "b" is stored with length 1; a second "b"
        // is a duplicate while Unique holds.
        sa.Crlf = true;
        sa.Append("b\r\n");
        Assert.Equal(1, sa.GetStringLen(1));
        sa.Append("b");
        Assert.Equal(2, sa.Count);
        // With Unique off a third "b" goes in, yet the union still skips the "a" already present
        // and adds only "c", giving four.
        sa.Unique = false;
        sa.Append("b");
        Assert.Equal(3, sa.Count);
        var other = new StringArray();
        other.Append("a");
        other.Append("c");
        sa.Union(other);
        Assert.Equal(4, sa.Count);
    }

    [Fact]
    public void BounceAndBlackListExamineEmails()
    {
        var b = new Bounce();
        // A failed-delivery report with status 5.1.1 is recognised and classed as kind 1.
        Assert.True(b.ExamineEmail(Mail(Dsn("5.1.1"))));
        Assert.Equal(1, b.BounceType);

        var bl = new BlackList();
        var sa = new StringArray { Unique = true };
        // The test expects four distinct domains to be taken from the Sample's addresses and
        // Received fields.
        Assert.True(bl.ExtractEmailDomains(Mail(Sample), sa));
        Assert.Equal(4, sa.Count);
        sa.Clear();
        Assert.True(bl.ExtractEmailIpAddresses(Mail(Sample), sa));
        Assert.Equal(new[] { 9, 11 }, new[] { sa.GetStringLen(0), sa.GetStringLen(1) });
        Email info = Mail("From: spam@deals.info\n\nx\n"), biz = Mail("From: spam@deals.biz\n\nx\n");
        Assert.False(bl.IsEmailBlackListed(info) || bl.IsEmailBlackListed(biz));
        // Each ban is separate: BanDotInfo blocks only the .info sender, and BanDotBiz must be set
        // as well to block the .biz one.
        bl.BanDotInfo = true;
        Assert.True(bl.IsEmailBlackListed(info));
        Assert.False(bl.IsEmailBlackListed(biz));
        bl.BanDotBiz = true;
        Assert.True(bl.IsEmailBlackListed(biz));
        Assert.False(bl.IsEmailBlackListed(Mail(Sample)));
        // The checks add nothing to the list itself, which stays empty.
        Assert.Equal(0, bl.Count);

        string defs = Path.GetTempFileName();
        File.WriteAllText(defs, "viagra\nlottery\n");
        // Loading definitions succeeds from an existing file and fails once that file has been
        // deleted.
        Assert.True(new SpamDefs().LoadDefinitions(defs));
        File.Delete(defs);
        Assert.False(new SpamDefs().LoadDefinitions(defs));
    }

    [Fact]
    public void BounceKinds()
    {
        var b = new Bounce();
        // One Bounce object is reused, so BounceType reflects only the most recent ExamineEmail;
        // its return value is ignored here.
        Func<string, int> kind = mime => { b.ExamineEmail(Mail(mime)); return b.BounceType; };
        Assert.Equal(1, kind(Dsn("5.1.1")));
        Assert.Equal(2, kind(Dsn("4.2.2")));
        // A success status with no Auto-Submitted field is not a bounce: kind 0.
        Assert.Equal(0, kind(Dsn("2.0.0").Replace("Auto-Submitted: auto-replied\n", "")));
        // A plain-text notice from MAILER-DAEMON with a 4.x.x code in its body is classed like the
        // 4.2.2 report (kind 2); a postmaster notice with 5.1.1 like the 5.1.1 report (kind 1).
        Assert.Equal(2, kind("From: MAILER-DAEMON@mx.example.net\nSubject: Delayed\n\nStill trying: 4.4.1 timeout\n"));
        Assert.Equal(1, kind("From: postmaster@mx.example.net\nSubject: Failed\n\nUser unknown (5.1.1)\n"));
        // An auto-replied message from an ordinary sender gives kind 6, and the Sample gives 0.
        Assert.Equal(6, kind("From: bob@example.net\nAuto-Submitted: auto-replied\nSubject: Out of office\n\nAway.\n"));
        Assert.Equal(0, kind(Sample));

        Email d = Mail(Dsn("5.1.1"));
        Assert.True(d.IsMultipartReport());
        Assert.Equal(1, d.NumReports);
        // The report's one Final-Recipient yields one entry of the address's length; an email with
        // no report returns null, not an empty array.
        StringArray fr = d.GetDsnFinalRecipients();
        Assert.Equal(1, fr.Count);
        Assert.Equal("bob@example.net".Length, fr.GetStringLen(0));
        Assert.Null(Mail(Simple).GetDsnFinalRecipients());
    }

    [Fact]
    public void SendQWritesTheMimeIntoTheQueueFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        // The queue folder comes from SMTPQ_DIR; the folder does not exist beforehand, so the test
        // expects SendQ to create it.
        Environment.SetEnvironmentVariable("SMTPQ_DIR", dir);
        try
        {
            Email e = Mail(Sample);
            var mm = new MailMan();
            Assert.True(mm.SendQ(e));
            // Exactly one .eml file must appear, holding the email's MIME text unchanged.
            string queued = Directory.GetFiles(dir, "*.eml").Single();
            Assert.Equal(Text(e), File.ReadAllText(queued));
            File.Delete(queued);

            // AutoGenMessageId: each queued copy under a new Message-ID.
            mm.AutoGenMessageId = true;
            Assert.True(mm.SendQ(e) && mm.SendQ(e));
            string[] ids = Directory.GetFiles(dir, "*.eml").Select(f => { string id = MimeMessage.Load(f).MessageId; File.Delete(f); return id; }).ToArray();
            // Two sends plus the original Message-ID give three distinct ids, so each queued copy
            // got a new id unlike the other and the original.
            Assert.Equal(3, ids.Concat(new[] { "m1@example.com" }).Distinct().Count());
            mm.AutoGenMessageId = false;

            // Signed by a certificate that a CA in the user's CA store issued: the signature carries
            // the chain up to the root only with EmbedCertChain and IncludeRootCert.
            X509Certificate2 ca = TestCerts.Create("Mail Test CA", true);
            // The CA certificate goes into the current user's CA store so the signer's chain can
            // be built; the finally block takes it out again.
            var cas = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
            cas.Open(OpenFlags.ReadWrite);
            cas.Add(ca);
            try
            {
                Email s = Mail(Sample);
                s.SendSigned = mm.OpaqueSigning = true;
                Assert.True(s.SetSigningCert(TestCerts.Wrap(TestCerts.Create("Mail Signer", true, ca))));
                // k selects the settings: 0 for no chain, 1 for the chain without its root, 3 for
                // the chain with the root; only 3 adds the CA, for two certificates in the
                // signature.
                foreach (int k in new[] { 0, 1, 3 })
                {
                    mm.EmbedCertChain = k > 0;
                    mm.IncludeRootCert = k == 3;
                    Assert.True(mm.SendQ(s));
                    queued = Directory.GetFiles(dir, "*.eml").Single();
                    // Opaque signing makes the queued body an application/pkcs7-mime part, whose
                    // decoded bytes are parsed as CMS signed data to count the certificates.
                    byte[] signed = MailCore.Decoded((ApplicationPkcs7Mime)MimeMessage.Load(queued).Body);
                    Assert.Equal(k == 3 ? 2 : 1, new Org.BouncyCastle.Cms.CmsSignedData(signed).GetCertificates().EnumerateMatches(null).Count());
                    File.Delete(queued);
                }
            }
            finally
            {
                cas.Remove(ca);
                cas.Close();
            }

            // Signed (opaque) and encrypted with AES-256 on the way out; the caller's email stays as it was.
            Cert cert = NewCert();
            e.SendSigned = e.SendEncrypted = mm.OpaqueSigning = true;
            e.Pkcs7KeyLength = 256;
            Assert.True(e.SetSigningCert2(cert, cert.ExportPrivateKey()) && e.AddEncryptCert(cert));
            string before = Text(e);
            Assert.True(mm.SendQ(e));
            // Signing and encrypting happen on the queued copy only: the caller's MIME text must
            // be identical before and after.
            Assert.Equal(before, Text(e));
            queued = Directory.GetFiles(dir, "*.eml").Single();
            byte[] sealed_ = MailCore.Decoded((ApplicationPkcs7Mime)MimeMessage.Load(queued).Body);
            // The envelope's content encryption algorithm identifier must match the one expected
            // for Pkcs7KeyLength 256.
            Assert.Equal("2.16.840.1.101.3.4.1.42", new Org.BouncyCastle.Cms.CmsEnvelopedData(sealed_).EncryptionAlgOid);
            // Under Mono the user's store holds no private key, so the email stays closed; its MIME
            // opens with the certificate's key and holds the signed original.
            Email back = Mail(File.ReadAllText(queued));
            Assert.True(back.ReceivedEncrypted && !back.Decrypted);
            Mime m = back.GetMimeObject();
            // After decryption the content is the signed original, so there is one signer and the
            // Sample's multipart structure reappears.
            Assert.True(m.AddEncryptCert(cert) && m.UnwrapSecurity());
            Assert.Equal(1, m.NumSignerCerts);
            Assert.True(m.IsMultipart());
            // With SendEncrypted still on and no recipient certificate left, SendQ must fail and
            // write nothing, so the earlier file stays the only one.
            e.ClearEncryptCerts();
            Assert.False(mm.SendQ(e));
            Assert.Single(Directory.GetFiles(dir, "*.eml"));

            File.WriteAllText(dir + "/file", "");
            // Pointing SMTPQ_DIR at an ordinary file makes queueing fail.
            Environment.SetEnvironmentVariable("SMTPQ_DIR", dir + "/file");
            Assert.False(mm.SendQ(e));
            Assert.Equal(0, mm.GetBadEmailAddresses().Count);
            // No addresses have been rejected and no SSH tunnel is open, so the list is empty and
            // closing reports false.
            Assert.False(mm.SshCloseTunnel(true));
        }
        finally
        {
            // Clearing the variable and deleting the folder run even when an assertion fails, so
            // no queue folder setting outlives the test.
            Environment.SetEnvironmentVariable("SMTPQ_DIR", null);
            Directory.Delete(dir, true);
        }

        var imap = new Imap();
        // A new Imap reports 46 as its separator; the setter takes an sbyte and reads back the
        // value set.
        Assert.Equal(46, imap.SeparatorChar);
        imap.SeparatorChar = (sbyte)'/';
        Assert.Equal((sbyte)'/', imap.SeparatorChar);
    }
}
