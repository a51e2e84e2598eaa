// Stands in for the native core of the library, which is not available. This part also stands in
// for hosts this machine does not have: the Windows CryptoAPI providers and key containers (Csp,
// KeyContainer), and the certificate stores only Windows has (the Outlook address book and the
// registry store). A provider lists the algorithms of its kind that this machine's cryptography
// offers; key containers exist in this process only; the Windows-only stores open empty.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Chilkat
{
    // A provider: the chosen one (type, then its hash, encryption, signature and key exchange
    // algorithms as "ALG_ID name [bits]") and, once initialized, those this machine offers as
    // {ALG_ID, bits}, by kind in that order.
    internal class CspObj : NativeObject
    {
        public string[] Provider;
        public List<int[]>[] Algs;
    }

    // A key container: its name, its signature (0) and exchange (1) key pairs, whether it is
    // open, and the names last fetched for the user's (0) and the machine's (1) key set.
    internal class KeyContainerObj : NativeObject
    {
        public static readonly List<KeyContainerObj> Existing = new List<KeyContainerObj>();
        public readonly string Name = Guid.NewGuid().ToString("B");
        public KeyObj[] Pairs = new KeyObj[2];
        public bool Open;
        public List<string>[] Fetched = { new List<string>(), new List<string>() };

        // The containers of a key set: those that exist here are all in the user's.
        public static List<string> Names(bool machine)
        {
            lock (Existing) return machine ? new List<string>() : Existing.Select(k => k.Name).ToList();
        }
    }

    internal static unsafe class Capi
    {
        const string Hashes = "8004 SHA1,8003 MD5,8002 MD4,8001 MD2", Ciphers = "6603 TripleDES 168,6609 TripleDES 112,6602 RC2 128,6801 RC4 128,6601 DES 56";

        // The Microsoft Base, Strong and Enhanced providers (PROV_RSA_FULL, 1; the last two offer
        // the same) and the RSA/AES one (PROV_RSA_AES, 24); the first of each kind is in use.
        public static readonly string[][] Providers = {
            new[] { "1", Hashes, "6602 RC2 40,6801 RC4 40,6601 DES 56", "2400 RSA 512", "a400 RSA 512" },
            new[] { "1", Hashes, Ciphers, "2400 RSA 1024", "a400 RSA 1024" },
            new[] { "24", "800c SHA256,800d SHA384,800e SHA512," + Hashes, "6610 AES 256,660f AES 192,660e AES 128," + Ciphers, "2400 RSA 1024", "a400 RSA 1024" } };

        public static CspObj Csp(void* p) => Native.Get<CspObj>(p);
        public static bool Pick(ClsCSP* p, string[] provider) { Csp(p).Provider = provider; Csp(p).Algs = null; return true; }
        public static List<int[]> Algs(ClsCSP* p, int kind) => Csp(p).Algs?[kind] ?? new List<int[]>();
        public static int Bits(ClsCSP* p, int kind, int i) => i >= 0 && i < Algs(p, kind).Count ? Algs(p, kind)[i][1] : 0;
        public static int InUse(ClsCSP* p, int kind, int field) => Algs(p, kind).FirstOrDefault()?[field] ?? 0;

        // An algorithm the machine offers, with its bits (a hash's are its digest size).
        public static int[] Offered(string[] a)
        {
            object x = CryptoConfig.CreateFromName(a[1]);
            return x == null ? null : new[] { Convert.ToInt32(a[0], 16), a.Length > 2 ? int.Parse(a[2]) : ((HashAlgorithm)x).HashSize };
        }

        public static KeyContainerObj Kc(void* p) => Native.Get<KeyContainerObj>(p);
        // A pair of the container while it is open; a closed one hands out no keys.
        public static KeyObj Pair(void* p, bool exchange) => Kc(p).Open ? Kc(p).Pairs[exchange ? 1 : 0] : null;

        // Makes the pair hold the key and opens the container, which then exists.
        public static bool Hold(ClsKeyContainer* p, bool exchange, AsymmetricAlgorithm k, bool isPrivate)
        {
            if (k == null) return false;
            KeyContainerObj o = Kc(p);
            o.Pairs[exchange ? 1 : 0] = new KeyObj { Key = k, IsPrivate = isPrivate };
            o.Open = true;
            lock (KeyContainerObj.Existing) if (!KeyContainerObj.Existing.Contains(o)) KeyContainerObj.Existing.Add(o);
            return true;
        }
    }

    internal unsafe partial class Module
    {
        public static ClsStringArray* aye(ClsCSP* a0) => (ClsStringArray*)Native.Create(new StringArrayObj { Items = KeyContainerObj.Names(axh(a0)) });
        public static int ayk(ClsCSP* a0, int a1) => Capi.Bits(a0, 2, a1);
        public static int aym(ClsCSP* a0, int a1) => Capi.Bits(a0, 3, a1);
        public static int ayo(ClsCSP* a0, int a1) => Capi.Bits(a0, 0, a1);
        public static int ayq(ClsCSP* a0, int a1) => Capi.Bits(a0, 1, a1);

        public static bool ayd(ClsCSP* a0)
        {
            CspObj o = Capi.Csp(a0);
            if (o.Provider == null) return false;
            o.Algs = o.Provider.Skip(1).Select(kind => kind.Split(',').Select(a => Capi.Offered(a.Split(' '))).Where(a => a != null).ToList()).ToArray();
            return true;
        }

        public static bool axh(ClsCSP* a0) => Native.Prop<bool>(a0, "MachineKeyset");
        public static void axi(ClsCSP* a0, bool a1) => Native.Set(a0, "MachineKeyset", a1);
        public static int axj(ClsCSP* a0) => Capi.Csp(a0).Provider == null ? 0 : int.Parse(Capi.Csp(a0).Provider[0]);
        public static int axk(ClsCSP* a0) => Capi.InUse(a0, 0, 0);
        public static int axl(ClsCSP* a0) => Capi.InUse(a0, 1, 0);
        public static int axm(ClsCSP* a0) => Capi.InUse(a0, 0, 1);
        public static int axn(ClsCSP* a0) => Capi.InUse(a0, 1, 1);
        public static int axq(ClsCSP* a0) => KeyContainerObj.Names(axh(a0)).Count;
        public static int axv(ClsCSP* a0) => Capi.Algs(a0, 3).Count;
        public static int axw(ClsCSP* a0) => Capi.Algs(a0, 2).Count;
        public static int axx(ClsCSP* a0) => Capi.Algs(a0, 1).Count;
        public static int axy(ClsCSP* a0) => Capi.Algs(a0, 0).Count;
        public static bool axz(ClsCSP* a0) => Capi.Pick(a0, Capi.Providers[0]);
        public static bool aya(ClsCSP* a0) => Capi.Pick(a0, Capi.Providers[1]);
        public static bool ayb(ClsCSP* a0) => Capi.Pick(a0, Capi.Providers[1]);
        public static bool ayc(ClsCSP* a0) => Capi.Pick(a0, Capi.Providers[2]);

        public static bool cms(ClsKeyContainer* a0, ClsPublicKey* a1, bool a2) { KeyObj k = Pki.Key(a1); return Capi.Hold(a0, a2, k?.Key == null ? null : Pki.PublicOf(k.Key), false); }
        public static bool cmt(ClsKeyContainer* a0, ClsPrivateKey* a1, bool a2) { KeyObj k = Pki.Key(a1); return k != null && k.IsPrivate && Capi.Hold(a0, a2, k.Key, true); }
        public static bool cmu(ClsKeyContainer* a0, bool a1) { Capi.Kc(a0).Fetched[a1 ? 1 : 0] = KeyContainerObj.Names(a1); return true; }
        public static int cmv(ClsKeyContainer* a0, bool a1) => Capi.Kc(a0).Fetched[a1 ? 1 : 0].Count;
        public static bool cmh(ClsKeyContainer* a0) => Capi.Kc(a0).Open;
        // A container here is never in the machine's key set.
        public static bool cmi(ClsKeyContainer* a0) => false;

        public static bool cmn(ClsKeyContainer* a0)
        {
            KeyContainerObj o = Capi.Kc(a0);
            o.Pairs = new KeyObj[2];
            o.Open = false;
            lock (KeyContainerObj.Existing) return KeyContainerObj.Existing.Remove(o);
        }

        public static void cmo(ClsKeyContainer* a0) { Capi.Kc(a0).Open = false; }
        public static bool cmp(ClsKeyContainer* a0, bool a1, int a2) => Capi.Hold(a0, a1, Pki.NewRsa(a2), true);
        public static ClsPrivateKey* cmq(ClsKeyContainer* a0, bool a1) { KeyObj k = Capi.Pair(a0, a1); return k != null && k.IsPrivate ? (ClsPrivateKey*)Pki.NewKey(k.Key, true) : null; }
        public static ClsPublicKey* cmr(ClsKeyContainer* a0, bool a1) { KeyObj k = Capi.Pair(a0, a1); return k == null ? null : (ClsPublicKey*)Pki.NewKey(Pki.PublicOf(k.Key), false); }

        public static ClsCSP* Csp_Create() { return (ClsCSP*)Native.Create(new CspObj()); }
        public static ClsKeyContainer* KeyContainer_Create() { return (ClsKeyContainer*)Native.Create(new KeyContainerObj()); }
    }

    internal static unsafe partial class Bridge
    {
        // The Outlook address book and the registry store exist only on Windows: they open empty.
        public static bool cs_OpenChilkatStore(ClsCertStore* a0, bool a1) => Pki.Open(a0, null, 0, a1);
        public static bool cs_OpenOutlookStore(ClsCertStore* a0, bool a1) => Pki.Open(a0, null, 0, a1);
        public static ClsCertStore* cs_CS_OpenChilkatStore(ClsCreateCS* a0) => Pki.NewStore(null, 0, cs_CS_get_ReadOnly(a0));
        public static ClsCertStore* cs_CS_OpenOutlookStore(ClsCreateCS* a0) => Pki.NewStore(null, 0, cs_CS_get_ReadOnly(a0));
    }
}
