// Stands in for the native core of the library, which is not available: the crypto entry points
// that src/ calls, with the caller's types, over the object state of Native.cs. Certificates are
// X509Certificate2 and keys .NET Framework RSA and DSA keys (a key, private or public, is a
// KeyObj); BouncyCastle checks certificate signatures and makes RSA keys with a chosen exponent,
// DSA keys larger than .NET makes and Diffie-Hellman primes. The CryptoAPI stand-in (Csp,
// KeyContainer) and the stores that only Windows has are in CryptoApi.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Agreement;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using BigInteger = Org.BouncyCastle.Math.BigInteger;

namespace Chilkat
{
    // A certificate store: its certificates, the machine's store behind it while it is open for
    // changes, and whether it refuses changes.
    internal class CertStoreObj : NativeObject
    {
        public List<X509Certificate2> Certs = new List<X509Certificate2>();
        public X509Store Machine;
        public bool ReadOnly;
    }

    internal class CertChainObj : NativeObject
    {
        public List<X509Certificate2> Certs = new List<X509Certificate2>();
    }

    // Crypt and Crypt2: the chosen algorithm with its block size in bytes, the mode, IV and key,
    // and the CSP, stores, certificates and keys given. Signers are the certificates of the last
    // signature checked; no entry point here checks one.
    internal class CryptObj : NativeObject
    {
        public string Algorithm = "";
        public int Block;
        public bool Ecb;
        public byte[] Iv = new byte[0], Key = new byte[0];
        public CspObj Csp;
        public List<CertStoreObj> Stores = new List<CertStoreObj>();
        public List<X509Certificate2> EncryptCerts = new List<X509Certificate2>(), Signers = new List<X509Certificate2>();
        public X509Certificate2 SigningCert, VerifyCert, DecryptCert;
        public AsymmetricAlgorithm SigningKey, DecryptKey;

        public void Choose(string algorithm, int block) { Algorithm = algorithm; Block = block; }
    }

    // A DSA key with the hash to sign and the signature to verify.
    internal class DsaObj : KeyObj
    {
        public byte[] Hash, Signature;
    }

    internal class DhObj : NativeObject
    {
        public BigInteger P;
        public int G;
    }

    internal static unsafe class Pki
    {
        public static X509Certificate2 Cert(void* p) => Native.Get<CertObj>(p)?.Cert;
        public static ClsCert* NewCert(X509Certificate2 c) => c == null ? null : (ClsCert*)Native.Create(new CertObj { Cert = c });
        public static bool Fact(ClsCert* p, Func<X509Certificate2, bool> f) { X509Certificate2 c = Cert(p); return c != null && f(c); }
        public static KeyObj Key(void* p) => Native.Get<KeyObj>(p);
        public static void* NewKey(AsymmetricAlgorithm k, bool isPrivate) => k == null ? null : Native.Create(new KeyObj { Key = k, IsPrivate = isPrivate });
        public static CertStoreObj Store(void* p) => Native.Get<CertStoreObj>(p);
        public static CryptObj Crypt(void* p) => Native.Get<CryptObj>(p);

        public static bool Try(Func<bool> f)
        {
            try { return f(); }
            catch (Exception) { return false; }
        }

        public static byte[] Random(int n)
        {
            byte[] b = new byte[Math.Max(0, n)];
            using (RandomNumberGenerator r = RandomNumberGenerator.Create()) r.GetBytes(b);
            return b;
        }

        // A new RSA key of that many bits, or null for a size the key cannot have.
        public static RSA NewRsa(int bits)
        {
            try { RSACryptoServiceProvider k = new RSACryptoServiceProvider(bits); k.ExportParameters(false); return k; }
            catch (CryptographicException) { return null; }
        }

        // The public half of an RSA or DSA key.
        public static AsymmetricAlgorithm PublicOf(AsymmetricAlgorithm k)
        {
            AsymmetricAlgorithm p = k is DSA ? (AsymmetricAlgorithm)new DSACryptoServiceProvider() : new RSACryptoServiceProvider();
            p.FromXmlString(k.ToXmlString(false));
            return p;
        }

        // The certificate's public key, or null when .NET has no key type for its algorithm (EC).
        public static AsymmetricAlgorithm PublicKey(X509Certificate2 c)
        {
            try { return c.PublicKey.Key; }
            catch (NotSupportedException) { return null; }
        }

        public static bool Exportable(X509Certificate2 c) => c.HasPrivateKey && Try(() => { c.PrivateKey.ToXmlString(true); return true; });

        public static bool Eku(ClsCert* p, string oid) =>
            Fact(p, c => c.Extensions.OfType<X509EnhancedKeyUsageExtension>().Any(e => e.EnhancedKeyUsages.Cast<Oid>().Any(o => o.Value == oid)));

        // A copy of the certificates of one of this machine's stores (Mono empties the store's own
        // list on Close); none when that store does not exist.
        public static X509Certificate2Collection Stored(StoreName n, StoreLocation l)
        {
            X509Store s = new X509Store(n, l);
            try { s.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly); return new X509Certificate2Collection(s.Certificates); }
            catch (CryptographicException) { return new X509Certificate2Collection(); }
            finally { s.Close(); }
        }

        // True when issuer is named as c's issuer and its key verifies c's signature.
        public static bool SignedBy(X509Certificate2 c, X509Certificate2 issuer) => c.Issuer == issuer.Subject && Try(() => {
            DotNetUtilities.FromX509Certificate(c).Verify(DotNetUtilities.FromX509Certificate(issuer).GetPublicKey());
            return true;
        });

        // c's issuer from this machine's root, intermediate and personal stores, or null.
        public static X509Certificate2 Issuer(X509Certificate2 c)
        {
            foreach (StoreLocation l in new[] { StoreLocation.LocalMachine, StoreLocation.CurrentUser })
                foreach (StoreName n in new[] { StoreName.Root, StoreName.CertificateAuthority, StoreName.My })
                    foreach (X509Certificate2 i in Stored(n, l))
                        if (SignedBy(c, i)) return i;
            return null;
        }

        public static bool TrustedRoot(X509Certificate2 c) =>
            Stored(StoreName.Root, StoreLocation.LocalMachine).Find(X509FindType.FindByThumbprint, c.Thumbprint, false).Count > 0;

        // Fills the store from one of this machine's stores (none: an empty store), read-only or
        // open for changes.
        public static bool Open(void* p, StoreName? n, StoreLocation l, bool readOnly)
        {
            CertStoreObj s = Store(p);
            if (s == null) return false;
            s.Machine?.Close();
            s.Machine = null;
            s.Certs.Clear();
            s.ReadOnly = readOnly;
            if (n == null) return true;
            X509Store x = new X509Store(n.Value, l);
            if (!Try(() => { x.Open(readOnly ? OpenFlags.ReadOnly : OpenFlags.ReadWrite); return true; })) return false;
            s.Certs.AddRange(x.Certificates.Cast<X509Certificate2>());
            if (readOnly) x.Close(); else s.Machine = x;
            return true;
        }

        public static ClsCertStore* NewStore(StoreName? n, StoreLocation l, bool readOnly)
        {
            void* p = Native.Create(new CertStoreObj());
            if (Open(p, n, l, readOnly)) return (ClsCertStore*)p;
            Native.Free(p);
            return null;
        }

        public static int IndexOf(CertStoreObj s, X509Certificate2 c) => s.Certs.FindIndex(x => x.Thumbprint == c.Thumbprint);

        public static List<X509Certificate2> EmailCerts(ClsCertStore* p) =>
            Store(p).Certs.Where(c => !string.IsNullOrEmpty(c.GetNameInfo(X509NameType.EmailName, false))).ToList();

        // Makes the certificate and the private key the pair that set keeps.
        public static bool Pair(ClsCert* c, ClsPrivateKey* k, Action<X509Certificate2, AsymmetricAlgorithm> set)
        {
            X509Certificate2 x = Cert(c);
            KeyObj key = Key(k);
            if (x == null || key?.Key == null) return false;
            set(x, key.Key);
            return true;
        }

        // The well-known MODP groups by index: 1 and 2 are Oakley groups 1 (768 bits) and 2 (1024
        // bits) of RFC 2409; 5, 14, 15, 16, 17 and 18 are the RFC 3526 groups of those numbers
        // (1536, 2048, 3072, 4096, 6144 and 8192 bits).
        public static readonly Dictionary<int, DHParameters> KnownGroups = new Dictionary<int, DHParameters> {
            { 1, DHStandardGroups.rfc2409_768 }, { 2, DHStandardGroups.rfc2409_1024 }, { 5, DHStandardGroups.rfc3526_1536 },
            { 14, DHStandardGroups.rfc3526_2048 }, { 15, DHStandardGroups.rfc3526_3072 }, { 16, DHStandardGroups.rfc3526_4096 },
            { 17, DHStandardGroups.rfc3526_6144 }, { 18, DHStandardGroups.rfc3526_8192 } };

        // A safe prime p = 2q + 1 (q prime) of exactly that many bits; null below 3 bits.
        public static BigInteger SafePrime(int bits)
        {
            if (bits < 3) return null;
            SecureRandom r = new SecureRandom();
            while (true)
            {
                BigInteger q = new BigInteger(bits - 1, 2, r), p = q.ShiftLeft(1).Add(BigInteger.One);
                if (p.IsProbablePrime(50) && q.IsProbablePrime(50)) return p;
            }
        }

        static BigInteger U(byte[] b) => new BigInteger(1, b);

        // A DSA key is sound when q divides p - 1, both are prime, g and y lie in the subgroup of
        // order q and, for a private key, y = g^x mod p.
        public static bool DsaKeySound(DSA d, bool isPrivate)
        {
            DSAParameters k = d.ExportParameters(isPrivate);
            BigInteger p = U(k.P), q = U(k.Q), g = U(k.G), y = U(k.Y);
            return p.Subtract(BigInteger.One).Mod(q).SignValue == 0 && p.IsProbablePrime(50) && q.IsProbablePrime(50)
                && g.ModPow(q, p).Equals(BigInteger.One) && y.ModPow(q, p).Equals(BigInteger.One)
                && (!isPrivate || g.ModPow(U(k.X), p).Equals(y));
        }

        public static DsaObj Dsa(void* p) => Native.Get<DsaObj>(p);
        public static DhObj Dh(void* p) => Native.Get<DhObj>(p);
        public static CertChainObj Chain(void* p) => Native.Get<CertChainObj>(p);

        // The chain of c from c upwards, as the machine's stores give it, without a revocation
        // check; built when it reaches a self-signed certificate, trusted or not.
        public static List<X509Certificate2> BuildChain(X509Certificate2 c, out bool built)
        {
            X509Chain ch = new X509Chain();
            ch.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            ch.Build(c);
            built = ch.ChainStatus.All(s => (s.Status & X509ChainStatusFlags.PartialChain) == 0);
            return ch.ChainElements.Cast<X509ChainElement>().Select(e => e.Certificate).ToList();
        }

        // A DSA key of 2048 or 3072 bits (q of 256 bits), which DSACryptoServiceProvider cannot make
        // but takes in, made by BouncyCastle; it throws for other sizes.
        public static DSA BigDsa(int bits)
        {
            DsaParametersGenerator pg = new DsaParametersGenerator(new Sha256Digest());
            pg.Init(new DsaParameterGenerationParameters(bits, 256, 80, new SecureRandom()));
            DsaKeyPairGenerator g = new DsaKeyPairGenerator();
            g.Init(new DsaKeyGenerationParameters(new SecureRandom(), pg.GenerateParameters()));
            AsymmetricCipherKeyPair kp = g.GenerateKeyPair();
            DsaPublicKeyParameters pub = (DsaPublicKeyParameters)kp.Public;
            Func<BigInteger, int, byte[]> b = (n, len) => Org.BouncyCastle.Utilities.BigIntegers.AsUnsignedByteArray(len / 8, n);
            DSACryptoServiceProvider k = new DSACryptoServiceProvider();
            k.ImportParameters(new DSAParameters { P = b(pub.Parameters.P, bits), Q = b(pub.Parameters.Q, 256), G = b(pub.Parameters.G, bits),
                Y = b(pub.Y, bits), X = b(((DsaPrivateKeyParameters)kp.Private).X, 256) });
            return k;
        }

        // Makes the object hold a new private key; false when there is none.
        public static bool Hold(void* p, AsymmetricAlgorithm k)
        {
            if (k == null) return false;
            KeyObj o = Pki.Key(p);
            o.Key = k;
            o.IsPrivate = true;
            return true;
        }
    }

    internal static unsafe partial class Bridge
    {
        public static bool cs_get_SignatureVerified(ClsCert* a0) => Pki.Fact(a0, c => Pki.SignedBy(c, c) || Pki.Issuer(c) != null);
        public static bool cs_get_TrustedRoot(ClsCert* a0) => Pki.Fact(a0, Pki.TrustedRoot);
        public static ClsPrivateKey* cs_ExportPrivateKey(ClsCert* a0) { X509Certificate2 c = Pki.Cert(a0); return c != null && c.HasPrivateKey ? (ClsPrivateKey*)Pki.NewKey(c.PrivateKey, true) : null; }
        public static ClsPublicKey* cs_ExportPublicKey(ClsCert* a0) { X509Certificate2 c = Pki.Cert(a0); return c == null ? null : (ClsPublicKey*)Pki.NewKey(Pki.PublicKey(c), false); }
        public static uint cs_get_IntendedKeyUsage(ClsCert* a0) => (uint)(Pki.Cert(a0)?.Extensions.OfType<X509KeyUsageExtension>().FirstOrDefault()?.KeyUsages ?? X509KeyUsageFlags.None);
        // CryptoAPI key containers, machine key sets and silent key access have no counterpart here.
        public static bool cs_get_HasKeyContainer(ClsCert* a0) => false;
        public static bool cs_get_MachineKeyset(ClsCert* a0) => false;
        public static bool cs_get_Silent(ClsCert* a0) => false;
        // A root is a self-signed certificate that may act as a CA (one without basic constraints,
        // such as a version 1 certificate, may).
        public static bool cs_get_IsRoot(ClsCert* a0) => Pki.Fact(a0, c => Pki.SignedBy(c, c) && c.Extensions.OfType<X509BasicConstraintsExtension>().All(b => b.CertificateAuthority));
        public static bool cs_get_VerboseLogging(ClsCert* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void cs_put_VerboseLogging(ClsCert* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static int cs_get_CertVersion(ClsCert* a0) => Pki.Cert(a0)?.Version ?? 0;

        // Takes the key only when it is a private key whose public half is the certificate's.
        public static bool cs_SetCertPrivateKey(ClsCert* a0, ClsPrivateKey* a1)
        {
            CertObj o = Native.Get<CertObj>(a0);
            KeyObj k = Pki.Key(a1);
            AsymmetricAlgorithm pub = o?.Cert == null ? null : Pki.PublicKey(o.Cert);
            if (pub == null || k?.Key == null || !k.IsPrivate || pub.ToXmlString(false) != k.Key.ToXmlString(false)) return false;
            o.Cert = k.Key is RSA r ? o.Cert.CopyWithPrivateKey(r) : o.Cert.CopyWithPrivateKey((DSA)k.Key);
            return true;
        }

        public static ClsCert* cs_CertFindIssuer(ClsCert* a0) { X509Certificate2 c = Pki.Cert(a0); return c == null ? null : Pki.NewCert(Pki.Issuer(c)); }
        public static bool cs_get_SelfSigned(ClsCert* a0) => Pki.Fact(a0, c => Pki.SignedBy(c, c));
        public static bool cs_get_PrivateKeyExportable(ClsCert* a0) => Pki.Fact(a0, Pki.Exportable);
        public static bool cs_get_AvoidWindowsPkAccess(ClsCert* a0) => Native.Prop<bool>(a0, "AvoidWindowsPkAccess");
        public static void cs_put_AvoidWindowsPkAccess(ClsCert* a0, bool a1) => Native.Set(a0, "AvoidWindowsPkAccess", a1);
        public static void cs_DisposeCert(ClsCert* a0) { Native.Free(a0); }

        // -1: revocation cannot be checked here, since no revocation server is reachable.
        public static int cs_CertCheckRevoked(ClsCert* a0) => -1;

        public static bool cs_HasPrivateKey(ClsCert* a0) => Pki.Fact(a0, c => c.HasPrivateKey);
        public static bool cs_get_ForTimeStamping(ClsCert* a0) => Pki.Eku(a0, "1.3.6.1.5.5.7.3.8");
        public static bool cs_get_ForCodeSigning(ClsCert* a0) => Pki.Eku(a0, "1.3.6.1.5.5.7.3.3");
        public static bool cs_get_ForClientAuthentication(ClsCert* a0) => Pki.Eku(a0, "1.3.6.1.5.5.7.3.2");
        public static bool cs_get_ForServerAuthentication(ClsCert* a0) => Pki.Eku(a0, "1.3.6.1.5.5.7.3.1");
        public static bool cs_get_ForSecureEmail(ClsCert* a0) => Pki.Eku(a0, "1.3.6.1.5.5.7.3.4");
        public static bool cs_get_Revoked(ClsCert* a0) => false; // nothing here can tell that it is revoked
        public static bool cs_get_Expired(ClsCert* a0) => Pki.Fact(a0, c => c.NotAfter < DateTime.Now);
        public static ClsCert* cs_CertChainGetCert(ClsCertChain* a0, int a1) => Pki.NewCert(Native.At(Pki.Chain(a0).Certs, a1));

        // Builds the chain without a revocation check; it is built when it reaches a self-signed
        // certificate, trusted or not.
        public static bool cs_CertChainBuildChain(ClsCertChain* a0, ClsCert* a1, bool a2)
        {
            CertChainObj o = Pki.Chain(a0);
            X509Certificate2 c = Pki.Cert(a1);
            if (o == null || c == null) return false;
            bool built;
            o.Certs = Pki.BuildChain(c, out built);
            return built;
        }

        public static int cs_CertChainGetNumCerts(ClsCertChain* a0) => Pki.Chain(a0).Certs.Count;
        public static bool cs_get_VerboseLogging(ClsCertStore* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void cs_put_VerboseLogging(ClsCertStore* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static bool cs_get_AvoidWindowsPkAccess(ClsCertStore* a0) => Native.Prop<bool>(a0, "AvoidWindowsPkAccess");
        public static void cs_put_AvoidWindowsPkAccess(ClsCertStore* a0, bool a1) => Native.Set(a0, "AvoidWindowsPkAccess", a1);
        public static void cs_DisposeCertStore(ClsCertStore* a0) { if (Native.Live(a0)) Pki.Store(a0)?.Machine?.Close(); Native.Free(a0); }
        public static ClsCert* cs_GetEmailCert(ClsCertStore* a0, int a1) => Pki.NewCert(Native.At(Pki.EmailCerts(a0), a1));
        public static ClsCert* cs_GetCertificate(ClsCertStore* a0, int a1) => Pki.NewCert(Native.At(Pki.Store(a0).Certs, a1));

        public static bool cs_RemoveCertificate(ClsCertStore* a0, ClsCert* a1)
        {
            CertStoreObj s = Pki.Store(a0);
            X509Certificate2 c = Pki.Cert(a1);
            int i = c == null ? -1 : Pki.IndexOf(s, c);
            if (s.ReadOnly || i < 0 || !Pki.Try(() => { s.Machine?.Remove(c); return true; })) return false;
            s.Certs.RemoveAt(i);
            return true;
        }

        public static bool cs_AddCertificate(ClsCertStore* a0, ClsCert* a1)
        {
            CertStoreObj s = Pki.Store(a0);
            X509Certificate2 c = Pki.Cert(a1);
            if (c == null || s.ReadOnly || !Pki.Try(() => { s.Machine?.Add(c); return true; })) return false;
            if (Pki.IndexOf(s, c) < 0) s.Certs.Add(c);
            return true;
        }

        public static int cs_get_NumEmailCerts(ClsCertStore* a0) => Pki.EmailCerts(a0).Count;
        public static int cs_get_NumCertificates(ClsCertStore* a0) => Pki.Store(a0).Certs.Count;
        public static bool cs_CreateMemoryStore(ClsCertStore* a0) => Pki.Open(a0, null, 0, false);
        public static bool cs_OpenCurrentUserStore(ClsCertStore* a0, bool a1) => Pki.Open(a0, StoreName.My, StoreLocation.CurrentUser, a1);
        public static bool cs_CS_get_ReadOnly(ClsCreateCS* a0) => Native.Prop<bool>(a0, "ReadOnly");
        public static void cs_CS_put_ReadOnly(ClsCreateCS* a0, bool a1) => Native.Set(a0, "ReadOnly", a1);
        public static ClsCertStore* cs_CS_CreateMemoryStore(ClsCreateCS* a0) => Pki.NewStore(null, 0, false);
        // The local machine's certificates are its trusted roots.
        public static ClsCertStore* cs_CS_OpenLocalSystemStore(ClsCreateCS* a0) => Pki.NewStore(StoreName.Root, StoreLocation.LocalMachine, cs_CS_get_ReadOnly(a0));
        public static ClsCertStore* cs_CS_OpenCurrentUserStore(ClsCreateCS* a0) => Pki.NewStore(StoreName.My, StoreLocation.CurrentUser, cs_CS_get_ReadOnly(a0));
    }
    internal unsafe partial class Module
    {
        public static bool aps(ClsCrypt* a0, ClsCSP* a1) { CspObj c = Native.Get<CspObj>(a1); Pki.Crypt(a0).Csp = c; return c != null; }
        public static void apt(ClsCrypt* a0) => Pki.Crypt(a0).Choose("rsa", 0);
        public static void apu(ClsCrypt* a0) => Pki.Crypt(a0).Choose("twofish", 16);
        public static void apv(ClsCrypt* a0) => Pki.Crypt(a0).Choose("blowfish", 8);
        public static void apw(ClsCrypt* a0) => Pki.Crypt(a0).Choose("rijndael", 16);
        public static bool apx(ClsCrypt* a0, ClsCertStore* a1) { CertStoreObj s = Pki.Store(a1); if (s != null) Pki.Crypt(a0).Stores.Add(s); return s != null; }
        public static void apy(ClsCrypt* a0, ClsCert* a1) { X509Certificate2 c = Pki.Cert(a1); if (c != null) Pki.Crypt(a0).EncryptCerts = new List<X509Certificate2> { c }; }
        public static void apz(ClsCrypt* a0, ClsCert* a1) { Pki.Crypt(a0).SigningCert = Pki.Cert(a1); }
        public static ClsCert* aqb(ClsCrypt* a0) => Pki.NewCert(Pki.Crypt(a0).Signers.LastOrDefault());
        public static void art(ClsCrypt* a0, int a1) { Pki.Crypt(a0).Ecb = a1 == 1; }
        public static int aqm(ClsCrypt* a0) => Native.Prop<int>(a0, "KeyLength");
        public static void aqn(ClsCrypt* a0, int a1) => Native.Set(a0, "KeyLength", a1);
        public static void aru(ClsCrypt* a0) { Pki.Crypt(a0).Iv = Pki.Random(Pki.Crypt(a0).Block); }
        public static bool asa(ClsCrypt* a0, ClsCert* a1, ClsPrivateKey* a2) => Pki.Pair(a1, a2, (c, k) => { Pki.Crypt(a0).SigningCert = c; Pki.Crypt(a0).SigningKey = k; });
        public static bool asb(ClsCrypt* a0, ClsCert* a1, ClsPrivateKey* a2) => Pki.Pair(a1, a2, (c, k) => { Pki.Crypt(a0).DecryptCert = c; Pki.Crypt(a0).DecryptKey = k; });
        public static void atb(ClsCrypt* a0) => aru(a0);
        public static bool ase(ClsCrypt* a0) => Native.Prop<bool>(a0, "FirstChunk");
        public static void asf(ClsCrypt* a0, bool a1) => Native.Set(a0, "FirstChunk", a1);
        public static bool asg(ClsCrypt* a0) => Native.Prop<bool>(a0, "LastChunk");
        public static void ash(ClsCrypt* a0, bool a1) => Native.Set(a0, "LastChunk", a1);
        public static int asi(ClsCrypt* a0) => Pki.Crypt(a0).Block;
        public static int asz(ClsCrypt* a0) => Native.Prop<int>(a0, "PaddingScheme");
        public static void ata(ClsCrypt* a0, int a1) => Native.Set(a0, "PaddingScheme", a1);
        public static int asc(ClsCrypt* a0) => Native.Prop<int>(a0, "Rc2EffectiveKeyLength");
        public static void asd(ClsCrypt* a0, int a1) => Native.Set(a0, "Rc2EffectiveKeyLength", a1);
        public static int asj(ClsCrypt* a0) => Native.Prop<int>(a0, "HavalRounds");
        public static void ask(ClsCrypt* a0, int a1) => Native.Set(a0, "HavalRounds", a1);
        public static bool avl(ClsCrypt* a0) => Native.Prop<bool>(a0, "IncludeCertChain");
        public static void avm(ClsCrypt* a0, bool a1) => Native.Set(a0, "IncludeCertChain", a1);
        public static bool avq(ClsCrypt* a0, ClsCert* a1) { X509Certificate2 c = Pki.Cert(a1); if (c != null) Pki.Crypt(a0).DecryptCert = c; return c != null; }
        // KeyLength is in bits.
        public static void avu(ClsCrypt* a0) { Pki.Crypt(a0).Key = Pki.Random(aqm(a0) / 8); }
        public static void avv(ClsCrypt* a0, ClsCert* a1) { X509Certificate2 c = Pki.Cert(a1); if (c != null) Pki.Crypt(a0).EncryptCerts.Add(c); }
        public static void avw(ClsCrypt* a0) { Pki.Crypt(a0).EncryptCerts.Clear(); }
        public static int awe(ClsCrypt* a0) => Native.Prop<int>(a0, "IterationCount");
        public static void awf(ClsCrypt* a0, int a1) => Native.Set(a0, "IterationCount", a1);
        public static bool awy(ClsCrypt* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void awz(ClsCrypt* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static int axe(ClsCrypt* a0) => Pki.Crypt(a0).Signers.Count;
        public static ClsCert* axf(ClsCrypt* a0, int a1) => Pki.NewCert(Native.At(Pki.Crypt(a0).Signers, a1));
        public static void arz(ClsCrypt* a0, ClsCert* a1) { Pki.Crypt(a0).VerifyCert = Pki.Cert(a1); }

        public static void azo(ClsDh* a0, int a1)
        {
            DhObj o = Pki.Dh(a0);
            DHParameters g;
            if (!Pki.KnownGroups.TryGetValue(a1, out g)) return;
            o.P = g.P;
            o.G = g.G.IntValue;
        }

        public static int azp(ClsDh* a0) => Pki.Dh(a0).G;

        // A new safe prime p of numBits bits with the generator g given (1 < g < p - 1).
        public static bool azu(ClsDh* a0, int a1, int a2, int a3)
        {
            DhObj o = Pki.Dh(a0);
            BigInteger p = a2 < 2 ? null : Pki.SafePrime(a1);
            if (p == null || BigInteger.ValueOf(a2).CompareTo(p.Subtract(BigInteger.One)) >= 0) return false;
            o.P = p;
            o.G = a2;
            return true;
        }

        public static void ban(ClsDkim* a0) { Native.Free(a0); }
        public static uint bbi(ClsDkim* a0) => Native.Prop<uint>(a0, "DkimBodyLengthCount");
        public static void bbj(ClsDkim* a0, uint a1) => Native.Set(a0, "DkimBodyLengthCount", a1);
        public static int bcc(ClsDsa* a0) => Native.Prop<int>(a0, "GroupSize");
        public static void bcd(ClsDsa* a0, int a1) => Native.Set(a0, "GroupSize", a1);
        public static bool bcm(ClsDsa* a0) { DsaObj o = Pki.Dsa(a0); return o.Key is DSA d && Pki.Try(() => Pki.DsaKeySound(d, o.IsPrivate)); }

        public static bool bdi(ClsDsa* a0)
        {
            DsaObj o = Pki.Dsa(a0);
            return o.Key is DSA d && o.IsPrivate && o.Hash != null && Pki.Try(() => { o.Signature = d.CreateSignature(o.Hash); return true; });
        }

        public static bool bdj(ClsDsa* a0) { DsaObj o = Pki.Dsa(a0); return o.Key is DSA d && o.Hash != null && o.Signature != null && Pki.Try(() => d.VerifySignature(o.Hash, o.Signature)); }
        public static bool Chilkat_Rsa_get_NoUnpad(ClsRsa* a0) => Native.Prop<bool>(a0, "NoUnpad");
        public static void Chilkat_Rsa_put_NoUnpad(ClsRsa* a0, bool a1) => Native.Set(a0, "NoUnpad", a1);
        public static bool Chilkat_Rsa_get_LittleEndian(ClsRsa* a0) => Native.Prop<bool>(a0, "LittleEndian");
        public static void Chilkat_Rsa_put_LittleEndian(ClsRsa* a0, bool a1) => Native.Set(a0, "LittleEndian", a1);
        public static bool Chilkat_Rsa_GenerateKey(ClsRsa* a0, int a1) => Pki.Hold(a0, Pki.NewRsa(a1));
        public static int Chilkat_Rsa_get_NumBits(ClsRsa* a0) => Pki.Key(a0).Key?.KeySize ?? 0;
        public static bool Chilkat_Rsa_get_OaepPadding(ClsRsa* a0) => Native.Prop<bool>(a0, "OaepPadding");
        public static void Chilkat_Rsa_put_OaepPadding(ClsRsa* a0, bool a1) => Native.Set(a0, "OaepPadding", a1);
        public static bool Chilkat_Rsa_get_VerboseLogging(ClsRsa* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void Chilkat_Rsa_put_VerboseLogging(ClsRsa* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static bool edc(ClsSshKey* a0) => Pki.Key(a0).Key is RSA;
        public static bool edd(ClsSshKey* a0) => Pki.Key(a0).Key is DSA;
        public static bool ede(ClsSshKey* a0) => Pki.Key(a0).IsPrivate;

        // An RSA key with the public exponent given (odd, above 1), made by BouncyCastle; the size
        // must be one an RSA key of .NET can have.
        public static bool eds(ClsSshKey* a0, int a1, int a2, int a3)
        {
            RSACryptoServiceProvider k = new RSACryptoServiceProvider();
            if (a2 < 3 || a2 % 2 == 0 || !Pki.Try(() => { k.KeySize = a1; return true; })) return false;
            RsaKeyPairGenerator g = new RsaKeyPairGenerator();
            g.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(a2), new SecureRandom(), a1, 100));
            k.ImportParameters(DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)g.GenerateKeyPair().Private));
            return Pki.Hold(a0, k);
        }

        public static bool edt(ClsSshKey* a0, int a1, int a2)
        {
            DSA k = null;
            return Pki.Try(() => { k = a1 > 1024 ? Pki.BigDsa(a1) : new DSACryptoServiceProvider(a1); k.ExportParameters(true); return true; }) && Pki.Hold(a0, k);
        }

        // The private key as the XML that RSACryptoServiceProvider.FromXmlString reads.
        // Without a key the key value is empty.
        public static sbyte* Chilkat_Rsa_ExportPrivateKey(ClsRsa* a0) { AsymmetricAlgorithm k = Pki.Key(a0).Key; return CkMarshal.s2p(k == null ? "<RSAKeyValue/>" : k.ToXmlString(true)); }
    }
    internal static unsafe partial class Bridge
    {
        public static ClsCreateCS* cs_CS_Create() { return (ClsCreateCS*)Native.Create(new NativeObject()); }
        public static ClsCertChain* cs_CreateCertChain() { return (ClsCertChain*)Native.Create(new CertChainObj()); }
        public static ClsCertStore* cs_CreateCertStore() { return (ClsCertStore*)Native.Create(new CertStoreObj()); }
    }
    internal unsafe partial class Module
    {
        public static ClsCrypt* Crypt_Create() { return (ClsCrypt*)Native.Create(new CryptObj()); }
        public static ClsCrypt* Crypt2_Create() { return (ClsCrypt*)Native.Create(new CryptObj()); }
        public static ClsDh* Dh_Create() { return (ClsDh*)Native.Create(new DhObj()); }
        public static ClsDkim* Dkim_Create() { return (ClsDkim*)Native.Create(new NativeObject()); }
        public static ClsDsa* Dsa_Create() { return (ClsDsa*)Native.Create(new DsaObj()); }
        public static ClsRsa* Chilkat_Rsa_Create() { return (ClsRsa*)Native.Create(new KeyObj()); }
        public static ClsSshKey* SshKey_Create() { return (ClsSshKey*)Native.Create(new KeyObj()); }
        public static void SshKey_Dispose(ClsSshKey* a0) { Native.Free(a0); }
    }
}
