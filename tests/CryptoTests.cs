/*
 * Tests the certificate, store, chain, key-generation and cipher wrappers against the .NET
 * cryptography classes. Each wrapper holds a native pointer, and the helpers read the backing
 * object behind it (CertObj, KeyObj, DhObj, DsaObj, CryptObj and others) to compare with what the
 * platform reports. Root picks a real, unexpired RSA root from the machine store, and Leaf makes a
 * server certificate signed by a throwaway BouncyCastle key, so one certificate chains to itself
 * and the other to nothing. Where a wrapper has no call to load something, a test sets fields on
 * its state object directly. Other tests check refusals: bad key sizes, read-only stores, foreign
 * keys and a second Dispose.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Chilkat;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Security;
using Xunit;

public unsafe class CryptoTests
{
    // The certificate, key or state an object wraps, to check what the library did.
    static X509Certificate2 X(Cert c) => Native.Get<CertObj>(c.GetImplementation()).Cert;
    static AsymmetricAlgorithm K(void* p) => Native.Get<KeyObj>(p).Key;
    /// <summary>
    /// Takes the first non-public instance field of pointer type on the wrapper, reads it through a
    /// dynamic method and looks up the object behind that pointer. A wrapper with no pointer field
    /// makes First throw.
    /// </summary>
    static T State<T>(object o) where T : class
    {
        // Mono's FieldInfo.GetValue gives no usable pointer, so the field is read by IL.
        FieldInfo f = o.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(x => x.FieldType.IsPointer);
        // The last argument skips visibility checks, which lets the emitted ldfld read the private
        // field.
        var dm = new DynamicMethod("impl", typeof(IntPtr), new[] { typeof(object) }, typeof(CryptoTests).Module, true);
        ILGenerator il = dm.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Castclass, o.GetType());
        il.Emit(OpCodes.Ldfld, f);
        il.Emit(OpCodes.Ret);
        // The method is declared to return IntPtr, so the pointer comes back boxed as IntPtr and
        // is unboxed for the lookup.
        return Native.Get<T>((IntPtr)dm.Invoke(null, new[] { o }));
    }

    /// <summary>
    /// Opened read-only, so adding to or removing from it is expected to fail.
    /// </summary>
    static CertStore MachineRoots() => new CreateCS { ReadOnly = true }.OpenLocalSystemStore();

    // An RSA root of this machine that has not expired and names its key usages.
    static Cert Root()
    {
        CertStore s = MachineRoots();
        // First throws if the machine has no matching root, failing every test that calls Root.
        // The key-usage condition is needed for the KeyCertSign check.
        return Enumerable.Range(0, s.NumCertificates).Select(s.GetCertificate)
            .First(c => X(c).PublicKey.Oid.Value == "1.2.840.113549.1.1.1" && X(c).NotAfter > DateTime.Now
                && X(c).Extensions.OfType<X509KeyUsageExtension>().Any());
    }

    // A server certificate for leaf@example.com with the key given, issued by a CA nobody has.
    static Cert Leaf(RSA key)
    {
        var g = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
        g.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.One);
        g.SetIssuerDN(new X509Name("CN=Nobody's CA"));
        g.SetSubjectDN(new X509Name("CN=leaf,E=leaf@example.com"));
        // The one-day margin on each side keeps the certificate in its validity period while the
        // tests run.
        g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        g.SetNotAfter(DateTime.UtcNow.AddDays(1));
        g.SetPublicKey(DotNetUtilities.GetRsaPublicKey(key));
        // Only the server-authentication purpose is named and no key-usage extension is added, so
        // IntendedKeyUsage reads 0 for this certificate.
        g.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(KeyPurposeID.id_kp_serverAuth));
        // The signing key exists only here, so no store holds the issuer and chain building stops
        // at the leaf.
        var ca = DotNetUtilities.GetRsaKeyPair(new RSACryptoServiceProvider(1024)).Private;
        // Only the DER encoding is passed on, so the wrapped certificate carries no private key.
        return TestCerts.Wrap(new X509Certificate2(g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", ca)).GetEncoded()));
    }

    /// <summary>
    /// Requires generation to succeed, then returns the private key for the same flag.
    /// </summary>
    static PrivateKey NewKey(KeyContainer kc) { Assert.True(kc.GenerateKeyPair(true, 1024)); return kc.GetPrivateKey(true); }

    [Fact]
    public void StoresOpenTheMachinesCertificates()
    {
        var roots = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
        roots.Open(OpenFlags.ReadOnly);
        CertStore s = MachineRoots();
        Assert.True(s.NumCertificates > 0);
        // The wrapper's count and its first certificate must match the platform's own view of the
        // same store.
        Assert.Equal(roots.Certificates.Count, s.NumCertificates);
        Assert.Equal(roots.Certificates[0].Thumbprint, X(s.GetCertificate(0)).Thumbprint);
        // An index equal to the count gives null.
        Assert.Null(s.GetCertificate(s.NumCertificates));
        // A certificate counts as an email certificate when its email name is not empty, which is
        // the rule NumEmailCerts is checked against.
        int emails = roots.Certificates.Cast<X509Certificate2>().Count(c => c.GetNameInfo(X509NameType.EmailName, false) != "");
        Assert.Equal(emails, s.NumEmailCerts);
        Assert.Null(s.GetEmailCert(emails));

        var mine = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        mine.Open(OpenFlags.ReadOnly);
        var user = new CertStore();
        Assert.True(user.OpenCurrentUserStore(true));
        Assert.Equal(mine.Certificates.Count, user.NumCertificates);
        Assert.Equal(mine.Certificates.Count, new CreateCS().OpenCurrentUserStore().NumCertificates);

        CertStore mem = new CreateCS().CreateMemoryStore();
        Cert leaf = Leaf(new RSACryptoServiceProvider(1024));
        Assert.True(mem.AddCertificate(Root()));
        Assert.True(mem.AddCertificate(leaf));
        Assert.Equal(2, mem.NumCertificates);
        // The leaf names an E= address and was added last, so it is the last email certificate in
        // the memory store.
        Assert.Equal(X(leaf).Thumbprint, X(mem.GetEmailCert(mem.NumEmailCerts - 1)).Thumbprint);
        Assert.True(mem.RemoveCertificate(leaf));
        // Removing the same certificate a second time fails.
        Assert.False(mem.RemoveCertificate(leaf));
        Assert.Equal(1, mem.NumCertificates);
        mem.Dispose();
        // The second Dispose must be harmless.
        mem.Dispose();

        // The Outlook and registry stores exist only on Windows: they open empty.
        var outlook = new CertStore();
        Assert.True(outlook.OpenOutlookStore(false));
        Assert.Equal(0, outlook.NumCertificates);
        Assert.Equal(0, new CreateCS().OpenChilkatStore().NumCertificates);
    }

    [Fact]
    public void ARootCertificateAnswersFromItself()
    {
        Cert c = Root();
        Assert.True(c.SelfSigned);
        Assert.True(c.IsRoot);
        // A root taken from the machine store is trusted and verifies its own signature.
        Assert.True(c.TrustedRoot);
        Assert.True(c.SignatureVerified);
        Assert.False(c.Expired);
        Assert.Equal(X(c).Version, c.CertVersion);
        // Only the KeyCertSign bit is compared, because the root may name other usages too.
        Assert.Equal((int)X509KeyUsageFlags.KeyCertSign, c.IntendedKeyUsage & (int)X509KeyUsageFlags.KeyCertSign);
        Assert.False(c.HasPrivateKey());
        Assert.False(c.PrivateKeyExportable);
        Assert.Null(c.ExportPrivateKey());
        Assert.Equal(X(c).PublicKey.Key.ToXmlString(false), K(c.ExportPublicKey().GetImplementation()).ToXmlString(false));
        // A self-signed root is found as its own issuer.
        Assert.Equal(X(c).Thumbprint, X(c.FindIssuer()).Thumbprint);
        // CheckRevoked gives -1 here, and Revoked stays false.
        Assert.Equal(-1, c.CheckRevoked());
        Assert.False(c.Revoked);
        Assert.False(c.HasKeyContainer);

        Cert leaf = Leaf(new RSACryptoServiceProvider(1024));
        Assert.False(leaf.SelfSigned);
        Assert.False(leaf.IsRoot);
        Assert.False(leaf.TrustedRoot);
        Assert.False(leaf.SignatureVerified);
        // The leaf's issuer is in no store, so FindIssuer gives null.
        Assert.Null(leaf.FindIssuer());
        Assert.Equal(0, leaf.IntendedKeyUsage);
        Assert.True(leaf.ForServerAuthentication);
        Assert.False(leaf.ForClientAuthentication || leaf.ForCodeSigning || leaf.ForSecureEmail || leaf.ForTimeStamping);
        // The root names no extended key usage, so it is not marked for server authentication.
        Assert.False(c.ForServerAuthentication);
    }

    [Fact]
    public void ChainsEndAtARootOrStopShort()
    {
        Cert root = Root();
        var chain = new CertChain();
        // A root's chain is just the root itself, with nothing at index 1.
        Assert.True(chain.BuildChain(root));
        Assert.Equal(1, chain.NumCerts);
        Assert.Equal(X(root).Thumbprint, X(chain.GetCert(0)).Thumbprint);
        Assert.Null(chain.GetCert(1));

        // The leaf's issuer is nowhere on this machine.
        Cert leaf = Leaf(new RSACryptoServiceProvider(1024));
        // BuildChain fails but leaves the chain holding the one certificate it started from,
        // replacing the root from the previous build.
        Assert.False(chain.BuildChain(leaf));
        Assert.Equal(1, chain.NumCerts);
        Assert.Equal(X(leaf).Thumbprint, X(chain.GetCert(0)).Thumbprint);
        // A null certificate is refused.
        Assert.False(chain.BuildChain(null));
    }

    [Fact]
    public void RsaGeneratesAKeyOfTheSizeAsked()
    {
        var rsa = new Rsa();
        Assert.Equal(0, rsa.NumBits);
        // Before generation the key is empty, and its export is an empty RSAKeyValue element.
        Assert.Equal("<RSAKeyValue/>", rsa.ExportPrivateKey());
        Assert.True(rsa.GenerateKey(1024));
        Assert.Equal(1024, rsa.NumBits);
        var k = new RSACryptoServiceProvider();
        // The exported XML loads into the platform's RSA type as a full private key of the same
        // size.
        k.FromXmlString(rsa.ExportPrivateKey());
        Assert.Equal(1024, k.KeySize);
        Assert.False(k.PublicOnly);
        // Generating again replaces both the key and its size.
        Assert.True(rsa.GenerateKey(512));
        Assert.Equal(512, rsa.NumBits);
    }

    [Fact]
    public void DhGeneratesASafePrimeForTheGeneratorGiven()
    {
        var dh = new Dh();
        Assert.Equal(0, dh.G);
        Assert.True(dh.GenPG(128, 5));
        Assert.Equal(5, dh.G);
        var p = State<DhObj>(dh).P;
        Assert.Equal(128, p.BitLength);
        // Both p and (p-1)/2 must be prime. For an odd p, ShiftRight(1) gives (p-1)/2, for example
        // p = 23 gives 11, and both are prime.
        Assert.True(p.IsProbablePrime(50) && p.ShiftRight(1).IsProbablePrime(50));
    }

    [Fact]
    public void SshKeysAreOfTheKindAsked()
    {
        var key = new SshKey();
        Assert.False(key.IsRsaKey || key.IsDsaKey || key.IsPrivateKey);
        Assert.True(key.GenerateRsaKey(1024, 17));
        Assert.True(key.IsRsaKey && key.IsPrivateKey && !key.IsDsaKey);
        RSAParameters rp = ((RSA)K(key.GetImplementation())).ExportParameters(true);
        // Exponent 17 fits in one byte, and a 1024-bit modulus is 1024 / 8 = 128 bytes.
        Assert.Equal(new byte[] { 17 }, rp.Exponent);
        Assert.Equal(128, rp.Modulus.Length);

        // Generating a DSA key replaces the RSA key on the same object, so it stops reporting RSA.
        Assert.True(key.GenerateDsaKey(512));
        Assert.True(key.IsDsaKey && key.IsPrivateKey && !key.IsRsaKey);
        Assert.Equal(512, K(key.GetImplementation()).KeySize);
    }

    [Fact]
    public void DisposeFreesTheNativeObjectOnce()
    {
        var key = new SshKey();
        void* p = key.GetImplementation();
        key.Dispose();
        Assert.False(Native.Live(p));
        // A freed block's address mostly goes to the next object made: a second Dispose must spare it.
        Func<IDisposable>[] makers = { () => new SshKey(), () => TestCerts.Wrap(new X509Certificate2()), () => new CertStore(), () => new Dkim() };
        foreach (Func<IDisposable> make in makers)
            for (int i = 0; i < 5; i++) {
                IDisposable d = make();
                d.Dispose();
                var next = new SshKey();
                d.Dispose();
                Assert.True(Native.Live(next.GetImplementation()));
            }
    }

    [Fact]
    public void DsaWorksOnTheKeyAndHashItHolds()
    {
        var dsa = new Dsa();
        // With no key and no hash set, all three calls fail.
        Assert.False(dsa.VerifyKey() || dsa.SignHash() || dsa.Verify());
        // Nothing in this surface loads a key or a hash: give it those.
        DsaObj o = State<DsaObj>(dsa);
        var key = new DSACryptoServiceProvider(512);
        o.Key = key;
        o.IsPrivate = true;
        Assert.True(dsa.VerifyKey());
        // A key alone is not enough to sign: a hash must be set as well.
        Assert.False(dsa.SignHash());
        o.Hash = SHA1.Create().ComputeHash(new byte[] { 1, 2, 3 });
        Assert.True(dsa.SignHash());
        Assert.True(dsa.Verify());
        // Flipping one bit of the stored hash makes the existing signature fail to verify.
        o.Hash[0] ^= 1;
        Assert.False(dsa.Verify());

        DSAParameters p = key.ExportParameters(true);
        // Changing the public value Y makes it disagree with the private value, since in DSA Y
        // must equal g^x mod p, so VerifyKey fails.
        p.Y[p.Y.Length - 1] ^= 1;
        var broken = new DSACryptoServiceProvider();
        broken.ImportParameters(p);
        o.Key = broken;
        Assert.False(dsa.VerifyKey());
    }

    [Fact]
    public void CryptKeepsItsChoices()
    {
        var crypt = new Crypt();
        crypt.SetAlgorithmBlowfish();
        crypt.SetModeECB();
        crypt.GenerateRandomIV();
        CryptObj o = State<CryptObj>(crypt);
        // Blowfish uses an 8-byte block and therefore an 8-byte IV. After switching to Rijndael
        // the IV becomes 16 bytes.
        Assert.Equal(8, o.Iv.Length);
        Assert.True(o.Ecb);
        crypt.SetAlgorithmRijndael();
        crypt.SetModeCBC();
        crypt.GenerateRandomIV();
        Assert.Equal(16, o.Iv.Length);
        Assert.False(o.Ecb);
        Assert.True(crypt.AddSearchCertStore(MachineRoots()));
        // A null store is refused.
        Assert.False(crypt.AddSearchCertStore(null));

        var c2 = new Crypt2();
        o = Native.Get<CryptObj>(c2.GetImplementation());
        Assert.Equal(0, c2.BlockSize);
        c2.KeyLength = 192;
        c2.RandomizeKey();
        byte[] first = o.Key;
        c2.RandomizeKey();
        // A KeyLength of 192 bits gives 192 / 8 = 24-byte keys, and two randomizations produce
        // different keys.
        Assert.Equal(24, o.Key.Length);
        Assert.NotEqual(first, o.Key);
        var csp = new Csp();
        Assert.True(c2.SetCSP(csp));
        // SetCSP stores the very CspObj behind the Csp, not a copy.
        Assert.Same(Native.Get<CspObj>(csp.GetImplementation()), o.Csp);
        Assert.False(c2.SetCSP(null));

        Cert root = Root();
        c2.AddEncryptCert(root);
        c2.AddEncryptCert(Leaf(new RSACryptoServiceProvider(1024)));
        Assert.Equal(2, o.EncryptCerts.Count);
        c2.ClearEncryptCerts();
        // ClearEncryptCerts empties the list that both AddEncryptCert calls filled.
        Assert.Empty(o.EncryptCerts);
        Assert.True(c2.SetDecryptCert(root));
        // A Cert that wraps null is refused.
        Assert.False(c2.SetDecryptCert(new Cert(null)));
        PrivateKey key = NewKey(new KeyContainer());
        Assert.True(c2.SetSigningCert2(root, key));
        // The signing certificate and key are kept as the same objects that were passed in.
        Assert.Same(X(root), o.SigningCert);
        Assert.Same(K(key.GetImplementation()), o.SigningKey);

        // No signature has been checked.
        Assert.Null(c2.GetLastCert());
        Assert.Equal(0, c2.NumSignerCerts);
        Assert.Null(c2.GetSignerCert(0));
    }

    [Fact]
    public void TheCryptoApiStandInListsProvidersAndContainers()
    {
        var csp = new Csp();
        // Initialize fails until a provider has been chosen.
        Assert.False(csp.Initialize());
        Assert.True(csp.SetProviderMicrosoftRsaAes());
        Assert.Equal(24, csp.ProviderType);
        Assert.True(csp.Initialize());
        int[] hashes = Enumerable.Range(0, csp.NumHashAlgorithms).Select(csp.GetHashNumBits).ToArray();
        Assert.Contains(256, hashes);
        Assert.Contains(160, hashes);
        Assert.Equal(0x800c, csp.HashAlgorithmID);
        Assert.Equal(256, csp.EncryptNumBits);
        Assert.Equal(1024, csp.GetKeyExchangeNumBits(0));
        // An index equal to the count lies past the end and gives 0.
        Assert.Equal(0, csp.GetEncryptionNumBits(csp.NumEncryptAlgorithms));
        Assert.True(csp.SetProviderMicrosoftBase());
        Assert.Equal(1, csp.ProviderType);
        Assert.True(csp.Initialize());
        // With the base provider, no cipher goes above 56 bits and no 256-bit hash is offered.
        Assert.True(Enumerable.Range(0, csp.NumEncryptAlgorithms).All(i => csp.GetEncryptionNumBits(i) <= 56));
        Assert.DoesNotContain(256, Enumerable.Range(0, csp.NumHashAlgorithms).Select(csp.GetHashNumBits));
        Assert.Equal(1, csp.NumSignatureAlgorithms);

        var kc = new KeyContainer();
        Assert.True(kc.FetchContainerNames(false));
        // Containers already on the machine are counted first, so leftovers from earlier runs
        // don't upset the totals below.
        int before = kc.GetNumContainers(false);
        Assert.True(kc.GenerateKeyPair(false, 1024));
        Assert.True(kc.IsOpen);
        Assert.NotNull(kc.GetPrivateKey(false));
        // Generating with false opens the container and fills only the false key slot, so the true
        // slot has no private key.
        Assert.Null(kc.GetPrivateKey(true));
        Chilkat.PublicKey pub = kc.GetPublicKey(false);
        Assert.True(kc.ImportPublicKey(pub, true));
        // Importing a public key into the true slot adds no private key there, yet the public key
        // reads back unchanged.
        Assert.Null(kc.GetPrivateKey(true));
        Assert.Equal(K(pub.GetImplementation()).ToXmlString(false), K(kc.GetPublicKey(true).GetImplementation()).ToXmlString(false));
        PrivateKey other = NewKey(new KeyContainer());
        Assert.True(kc.ImportPrivateKey(other, false));
        // ImportPrivateKey keeps the same key object rather than a copy.
        Assert.Same(K(other.GetImplementation()), K(kc.GetPrivateKey(false).GetImplementation()));
        kc.FetchContainerNames(false);
        // Two containers were added, kc's and the one NewKey made, and the KeyContainer, the Csp
        // and its name list must all agree on the count.
        Assert.Equal(before + 2, kc.GetNumContainers(false));
        Assert.Equal(before + 2, csp.NumKeyContainers);
        Assert.Equal(before + 2, Native.Get<StringArrayObj>(csp.GetKeyContainerNames().GetImplementation()).Items.Count);
        Assert.True(kc.FetchContainerNames(true));
        Assert.Equal(0, kc.GetNumContainers(true));
        kc.CloseContainer();
        Assert.False(kc.IsOpen);
        // Once closed, the container hands out no private key.
        Assert.Null(kc.GetPrivateKey(false));
        Assert.True(kc.DeleteContainer());
        Assert.Null(kc.GetPublicKey(false));
        // Deleting the container a second time fails.
        Assert.False(kc.DeleteContainer());
        kc.FetchContainerNames(false);
        // Only kc's container is gone, and the one from NewKey remains, leaving before + 1.
        Assert.Equal(before + 1, kc.GetNumContainers(false));
    }

    [Fact]
    public void ReadOnlyStoresRefuseAdditions()
    {
        Cert root = Root();
        CertStore machine = MachineRoots();
        int n = machine.NumCertificates;
        Assert.False(machine.AddCertificate(Leaf(new RSACryptoServiceProvider(1024))));
        Assert.False(machine.RemoveCertificate(root));
        // Both refused changes leave the machine store's count as it was.
        Assert.Equal(n, machine.NumCertificates);
        var user = new CertStore();
        Assert.True(user.OpenCurrentUserStore(true));
        // Opened with true, the user store refuses additions. The registry store below behaves the
        // same way with true and accepts additions with false.
        Assert.False(user.AddCertificate(root));
        Assert.False(new CreateCS { ReadOnly = true }.OpenOutlookStore().AddCertificate(root));
        var registry = new CertStore();
        Assert.True(registry.OpenChilkatStore(true));
        Assert.False(registry.AddCertificate(root));
        Assert.True(registry.OpenChilkatStore(false));
        Assert.True(registry.AddCertificate(root));
    }

    [Fact]
    public void SetPrivateKeyTakesOnlyTheCertificatesOwnKey()
    {
        var kc = new KeyContainer();
        PrivateKey own = NewKey(kc);
        // The leaf is built on own's public key, so own is the leaf's matching private key.
        Cert leaf = Leaf((RSA)K(own.GetImplementation()));
        Assert.False(Root().SetPrivateKey(own));
        // A key is refused unless it matches the certificate's public key: the root and an
        // unrelated key both fail.
        Assert.False(leaf.SetPrivateKey(NewKey(new KeyContainer())));
        Assert.False(leaf.HasPrivateKey());
        Assert.True(leaf.SetPrivateKey(own));
        Assert.True(leaf.HasPrivateKey());
        Assert.True(leaf.PrivateKeyExportable);
        // The exported key is the one that was set, private parts included.
        Assert.Equal(K(own.GetImplementation()).ToXmlString(true), K(leaf.ExportPrivateKey().GetImplementation()).ToXmlString(true));
    }

    [Fact]
    public void KnownPrimesFollowTheirIndex()
    {
        // Pairs of index and expected prime size in bits, for example index 14 gives a 2048-bit
        // prime.
        int[][] groups = { new[] { 1, 768 }, new[] { 2, 1024 }, new[] { 5, 1536 }, new[] { 14, 2048 },
            new[] { 15, 3072 }, new[] { 16, 4096 }, new[] { 17, 6144 }, new[] { 18, 8192 } };
        foreach (int[] g in groups)
        {
            var dh = new Dh();
            dh.UseKnownPrime(g[0]);
            // Every known prime comes with generator 2.
            Assert.Equal(2, dh.G);
            Assert.Equal(g[1], State<DhObj>(dh).P.BitLength);
        }
        // Indexes outside the table leave the object untouched: G stays 0 and P stays null.
        foreach (int i in new[] { 0, 3, 13, 19, -1 })
        {
            var dh = new Dh();
            dh.UseKnownPrime(i);
            Assert.Equal(0, dh.G);
            Assert.Null(State<DhObj>(dh).P);
        }
    }

    [Fact]
    public void BadSizesMakeNoKey()
    {
        Assert.False(new Rsa().GenerateKey(100));
        var rsa = new Rsa();
        Assert.True(rsa.GenerateKey(512));
        // A failed generation keeps the earlier 512-bit key.
        Assert.False(rsa.GenerateKey(100));
        Assert.Equal(512, rsa.NumBits);

        var key = new SshKey();
        Assert.False(key.GenerateRsaKey(100, 65537));
        // Exponent 4 is refused even with a valid size.
        Assert.False(key.GenerateRsaKey(1024, 4));
        Assert.False(key.GenerateDsaKey(1000) || key.GenerateDsaKey(4096));
        // After every refusal the key is still empty.
        Assert.False(key.IsRsaKey || key.IsDsaKey || key.IsPrivateKey);

        var dh = new Dh();
        Assert.False(dh.GenPG(2, 2));
        Assert.False(dh.GenPG(64, 1));
        // Both refused GenPG calls leave G at 0.
        Assert.Equal(0, dh.G);

        var kc = new KeyContainer();
        Assert.False(kc.GenerateKeyPair(true, 100));
        // A refused size leaves the container closed.
        Assert.False(kc.IsOpen);
    }
}
