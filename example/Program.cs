// Uses a few of the library's classes as a caller would and prints what they compute.
using System;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Chilkat;

/// <summary>
/// SetType makes the stream name Email as its type, so deserializing builds an Email from the
/// single "mime" value, never a MimeText; that is why the cast after Deserialize holds.
/// </summary>
[Serializable]
class MimeText : ISerializable
{
    string mime;
    public MimeText(string mime) { this.mime = mime; }
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        info.SetType(typeof(Email));
        info.AddValue("mime", mime);
    }
}

class Program
{
    static void Main()
    {
        Xml xml = new Xml();
        // The children are pear, Apple and banana, with contents 3, 1 and 2, so the first child's
        // content reads as the integer 3.
        xml.LoadXml("<fruit><pear>3</pear><Apple>1</Apple><banana>2</banana></fruit>");
        Console.WriteLine("XML children: " + xml.NumChildren + ", first: " + xml.FirstChild().ContentInt);
        xml.SortCaseInsensitive = true;
        // Ignoring case, the tags order as Apple, banana, pear, so the three contents print side
        // by side as 123.
        xml.SortByTag(true);
        Console.WriteLine("XML sorted by tag, contents: " + xml.GetChildContentByIndex(0) + xml.GetChildContentByIndex(1) + xml.GetChildContentByIndex(2));

        // A new directory for each run keeps both files apart from any others. It is deleted with
        // its contents once the result is printed.
        string dir = Path.Combine(Path.GetTempPath(), "example-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string input = Path.Combine(dir, "in.txt"), output = Path.Combine(dir, "out.txt");
        File.WriteAllBytes(input, Encoding.GetEncoding(1251).GetBytes("Привет, мир"));
        CharsetConvert conv = new CharsetConvert();
        conv.From_Windows_1251();
        conv.To_UTF_8();
        bool converted = conv.ConvertFile(input, output);
        // The 11 characters are 11 bytes in Windows-1251. In UTF-8 the nine Cyrillic letters take
        // two bytes each, so the output is 20 bytes when no byte-order mark is written.
        Console.WriteLine("Windows-1251 to UTF-8: " + converted + ", " + File.ReadAllBytes(input).Length + " bytes became "
            + File.ReadAllBytes(output).Length + ": " + File.ReadAllText(output, Encoding.UTF8));
        Directory.Delete(dir, true);

        Rsa rsa = new Rsa();
        rsa.GenerateKey(1024);
        Console.WriteLine("RSA key bits: " + rsa.NumBits);

        // An email is serialized as its MIME text, so a caller can bring one in through a formatter.
        BinaryFormatter formatter = new BinaryFormatter();
        MemoryStream stream = new MemoryStream();
        formatter.Serialize(stream, new MimeText("From: Ann <ann@example.com>\r\nTo: bob@example.com, carol@example.com\r\n"
            + "Subject: Lunch\r\nMessage-ID: <1@example.com>\r\n\r\nNoon?\r\n"));
        // Serialize leaves the position at the end, so the stream must be rewound before it is
        // read back.
        stream.Position = 0;
        Email email = (Email)formatter.Deserialize(stream);
        Email reply = email.CreateReply();
        Console.WriteLine("Email to " + email.NumTo + " recipients; its reply goes to " + reply.NumTo + " and has " + reply.NumHeaderFields + " header fields");

        CreateCS ccs = new CreateCS();
        ccs.ReadOnly = true;
        CertStore roots = ccs.OpenLocalSystemStore();
        Console.WriteLine("Trusted root certificates: " + roots.NumCertificates);
        // GetCertificate(0) is asked only when the store holds at least one certificate.
        if (roots.NumCertificates > 0)
        {
            Cert cert = roots.GetCertificate(0);
            Console.WriteLine("First root: self-signed " + cert.SelfSigned + ", expired " + cert.Expired + ", version " + cert.CertVersion
                + ", trusted root " + cert.TrustedRoot);
        }
    }
}
