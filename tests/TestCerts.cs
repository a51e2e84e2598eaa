using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Chilkat;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

// Certificates for the tests: the surface has no member that loads one, so a test wraps it the
// way the library hands a certificate out.
static class TestCerts
{
    // A certificate for cn, self-signed or issued by issuer (with its private key), made as a PFX
    // would be when it carries its own.
    public static X509Certificate2 Create(string cn, bool withKey, X509Certificate2 issuer = null)
    {
        var keys = new RsaKeyPairGenerator();
        keys.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
        AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
        var gen = new X509V3CertificateGenerator();
        var name = new X509Name("CN=" + cn);
        gen.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ValueOf(issuer == null ? 1 : 2));
        gen.SetIssuerDN(issuer == null ? name : new X509Name(issuer.Subject));
        gen.SetSubjectDN(name);
        gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        gen.SetNotAfter(DateTime.UtcNow.AddDays(1));
        gen.SetPublicKey(pair.Public);
        var bc = gen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", issuer == null ? pair.Private : DotNetUtilities.GetKeyPair(issuer.PrivateKey).Private));
        if (!withKey) return new X509Certificate2(bc.GetEncoded());
        Pkcs12Store store = new Pkcs12StoreBuilder().Build();
        store.SetKeyEntry("k", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(bc) });
        var pfx = new MemoryStream();
        store.Save(pfx, "pw".ToCharArray(), new SecureRandom());
        return new X509Certificate2(pfx.ToArray(), "pw", X509KeyStorageFlags.Exportable);
    }

    public static unsafe Cert Wrap(X509Certificate2 x) => new Cert(Native.Create(new CertObj { Cert = x }));
}
