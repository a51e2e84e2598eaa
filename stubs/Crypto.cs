// Stands in for the native core of the library, which is not available: the crypto entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;

namespace Chilkat
{
    internal static unsafe partial class Bridge
    {
        public static bool cs_get_SignatureVerified(ClsCert* a0) => Native.Prop<bool>((void*)a0, "SignatureVerified"); // TODO Cert.SignatureVerified
        public static bool cs_get_TrustedRoot(ClsCert* a0) => Native.Prop<bool>((void*)a0, "TrustedRoot"); // TODO Cert.TrustedRoot
        public static ClsPrivateKey* cs_ExportPrivateKey(ClsCert* a0) { return null; } // TODO Cert.ExportPrivateKey
        public static ClsPublicKey* cs_ExportPublicKey(ClsCert* a0) { return null; } // TODO Cert.ExportPublicKey
        public static uint cs_get_IntendedKeyUsage(ClsCert* a0) => Native.Prop<uint>((void*)a0, "IntendedKeyUsage"); // TODO Cert.IntendedKeyUsage
        public static bool cs_get_HasKeyContainer(ClsCert* a0) => Native.Prop<bool>((void*)a0, "HasKeyContainer"); // TODO Cert.HasKeyContainer
        public static bool cs_get_MachineKeyset(ClsCert* a0) => Native.Prop<bool>((void*)a0, "MachineKeyset"); // TODO Cert.MachineKeyset
        public static bool cs_get_Silent(ClsCert* a0) => Native.Prop<bool>((void*)a0, "Silent"); // TODO Cert.Silent
        public static bool cs_get_IsRoot(ClsCert* a0) => Native.Prop<bool>((void*)a0, "IsRoot"); // TODO Cert.IsRoot
        public static bool cs_get_VerboseLogging(ClsCert* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void cs_put_VerboseLogging(ClsCert* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static int cs_get_CertVersion(ClsCert* a0) => Native.Prop<int>((void*)a0, "CertVersion"); // TODO Cert.CertVersion
        public static bool cs_SetCertPrivateKey(ClsCert* a0, ClsPrivateKey* a1) { return false; } // TODO Cert.SetPrivateKey
        public static ClsCert* cs_CertFindIssuer(ClsCert* a0) { return null; } // TODO Cert.FindIssuer
        public static bool cs_get_SelfSigned(ClsCert* a0) => Native.Prop<bool>((void*)a0, "SelfSigned"); // TODO Cert.SelfSigned
        public static bool cs_get_PrivateKeyExportable(ClsCert* a0) => Native.Prop<bool>((void*)a0, "PrivateKeyExportable"); // TODO Cert.PrivateKeyExportable
        public static bool cs_get_AvoidWindowsPkAccess(ClsCert* a0) => Native.Prop<bool>((void*)a0, "AvoidWindowsPkAccess");
        public static void cs_put_AvoidWindowsPkAccess(ClsCert* a0, bool a1) => Native.Set((void*)a0, "AvoidWindowsPkAccess", a1);
        public static void cs_DisposeCert(ClsCert* a0) { } // TODO Cert.Dispose
        public static int cs_CertCheckRevoked(ClsCert* a0) { return 0; } // TODO Cert.CheckRevoked
        public static bool cs_HasPrivateKey(ClsCert* a0) { return false; } // TODO Cert.HasPrivateKey
        public static bool cs_get_ForTimeStamping(ClsCert* a0) => Native.Prop<bool>((void*)a0, "ForTimeStamping"); // TODO Cert.ForTimeStamping
        public static bool cs_get_ForCodeSigning(ClsCert* a0) => Native.Prop<bool>((void*)a0, "ForCodeSigning"); // TODO Cert.ForCodeSigning
        public static bool cs_get_ForClientAuthentication(ClsCert* a0) => Native.Prop<bool>((void*)a0, "ForClientAuthentication"); // TODO Cert.ForClientAuthentication
        public static bool cs_get_ForServerAuthentication(ClsCert* a0) => Native.Prop<bool>((void*)a0, "ForServerAuthentication"); // TODO Cert.ForServerAuthentication
        public static bool cs_get_ForSecureEmail(ClsCert* a0) => Native.Prop<bool>((void*)a0, "ForSecureEmail"); // TODO Cert.ForSecureEmail
        public static bool cs_get_Revoked(ClsCert* a0) => Native.Prop<bool>((void*)a0, "Revoked"); // TODO Cert.Revoked
        public static bool cs_get_Expired(ClsCert* a0) => Native.Prop<bool>((void*)a0, "Expired"); // TODO Cert.Expired
        public static ClsCert* cs_CertChainGetCert(ClsCertChain* a0, int a1) { return null; } // TODO CertChain.GetCert
        public static bool cs_CertChainBuildChain(ClsCertChain* a0, ClsCert* a1, bool a2) { return false; } // TODO CertChain.BuildChain
        public static int cs_CertChainGetNumCerts(ClsCertChain* a0) => Native.Prop<int>((void*)a0, "NumCerts"); // TODO CertChain.NumCerts
        public static bool cs_get_VerboseLogging(ClsCertStore* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void cs_put_VerboseLogging(ClsCertStore* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static bool cs_get_AvoidWindowsPkAccess(ClsCertStore* a0) => Native.Prop<bool>((void*)a0, "AvoidWindowsPkAccess");
        public static void cs_put_AvoidWindowsPkAccess(ClsCertStore* a0, bool a1) => Native.Set((void*)a0, "AvoidWindowsPkAccess", a1);
        public static void cs_DisposeCertStore(ClsCertStore* a0) { } // TODO CertStore.Dispose
        public static ClsCert* cs_GetEmailCert(ClsCertStore* a0, int a1) { return null; } // TODO CertStore.GetEmailCert
        public static ClsCert* cs_GetCertificate(ClsCertStore* a0, int a1) { return null; } // TODO CertStore.GetCertificate
        public static bool cs_RemoveCertificate(ClsCertStore* a0, ClsCert* a1) { return false; } // TODO CertStore.RemoveCertificate
        public static bool cs_AddCertificate(ClsCertStore* a0, ClsCert* a1) { return false; } // TODO CertStore.AddCertificate
        public static int cs_get_NumEmailCerts(ClsCertStore* a0) => Native.Prop<int>((void*)a0, "NumEmailCerts"); // TODO CertStore.NumEmailCerts
        public static int cs_get_NumCertificates(ClsCertStore* a0) => Native.Prop<int>((void*)a0, "NumCertificates"); // TODO CertStore.NumCertificates
        public static bool cs_CreateMemoryStore(ClsCertStore* a0) { return false; } // TODO CertStore.CreateMemoryStore
        public static bool cs_OpenChilkatStore(ClsCertStore* a0, bool a1) { return false; } // TODO CertStore.OpenChilkatStore
        public static bool cs_OpenCurrentUserStore(ClsCertStore* a0, bool a1) { return false; } // TODO CertStore.OpenCurrentUserStore
        public static bool cs_OpenOutlookStore(ClsCertStore* a0, bool a1) { return false; } // TODO CertStore.OpenOutlookStore
        public static bool cs_CS_get_ReadOnly(ClsCreateCS* a0) => Native.Prop<bool>((void*)a0, "ReadOnly");
        public static void cs_CS_put_ReadOnly(ClsCreateCS* a0, bool a1) => Native.Set((void*)a0, "ReadOnly", a1);
        public static ClsCertStore* cs_CS_CreateMemoryStore(ClsCreateCS* a0) { return null; } // TODO CreateCS.CreateMemoryStore
        public static ClsCertStore* cs_CS_OpenChilkatStore(ClsCreateCS* a0) { return null; } // TODO CreateCS.OpenChilkatStore
        public static ClsCertStore* cs_CS_OpenOutlookStore(ClsCreateCS* a0) { return null; } // TODO CreateCS.OpenOutlookStore
        public static ClsCertStore* cs_CS_OpenLocalSystemStore(ClsCreateCS* a0) { return null; } // TODO CreateCS.OpenLocalSystemStore
        public static ClsCertStore* cs_CS_OpenCurrentUserStore(ClsCreateCS* a0) { return null; } // TODO CreateCS.OpenCurrentUserStore
    }
    internal unsafe partial class Module
    {
        public static bool aps(ClsCrypt* a0, ClsCSP* a1) { return false; } // TODO Crypt.SetCSP
        public static void apt(ClsCrypt* a0) { } // TODO Crypt.SetAlgorithmRSA
        public static void apu(ClsCrypt* a0) { } // TODO Crypt.SetAlgorithmTwofish
        public static void apv(ClsCrypt* a0) { } // TODO Crypt.SetAlgorithmBlowfish
        public static void apw(ClsCrypt* a0) { } // TODO Crypt.SetAlgorithmRijndael
        public static bool apx(ClsCrypt* a0, ClsCertStore* a1) { return false; } // TODO Crypt.AddSearchCertStore
        public static void apy(ClsCrypt* a0, ClsCert* a1) { } // TODO Crypt.SetEncryptCertificate
        public static void apz(ClsCrypt* a0, ClsCert* a1) { } // TODO Crypt.SetSigningCertificate
        public static ClsCert* aqb(ClsCrypt* a0) { return null; } // TODO Crypt.LastCert
        public static void art(ClsCrypt* a0, int a1) { } // TODO Crypt.SetModeECB
        public static int aqm(ClsCrypt* a0) => Native.Prop<int>((void*)a0, "KeyLength");
        public static void aqn(ClsCrypt* a0, int a1) => Native.Set((void*)a0, "KeyLength", a1);
        public static void aru(ClsCrypt* a0) { } // TODO Crypt.GenerateRandomIV
        public static bool asa(ClsCrypt* a0, ClsCert* a1, ClsPrivateKey* a2) { return false; } // TODO Crypt2.SetSigningCert2
        public static bool asb(ClsCrypt* a0, ClsCert* a1, ClsPrivateKey* a2) { return false; } // TODO Crypt2.SetDecryptCert2
        public static void atb(ClsCrypt* a0) { } // TODO Crypt2.RandomizeIV
        public static bool ase(ClsCrypt* a0) => Native.Prop<bool>((void*)a0, "FirstChunk");
        public static void asf(ClsCrypt* a0, bool a1) => Native.Set((void*)a0, "FirstChunk", a1);
        public static bool asg(ClsCrypt* a0) => Native.Prop<bool>((void*)a0, "LastChunk");
        public static void ash(ClsCrypt* a0, bool a1) => Native.Set((void*)a0, "LastChunk", a1);
        public static int asi(ClsCrypt* a0) => Native.Prop<int>((void*)a0, "BlockSize"); // TODO Crypt2.BlockSize
        public static int asz(ClsCrypt* a0) => Native.Prop<int>((void*)a0, "PaddingScheme");
        public static void ata(ClsCrypt* a0, int a1) => Native.Set((void*)a0, "PaddingScheme", a1);
        public static int asc(ClsCrypt* a0) => Native.Prop<int>((void*)a0, "Rc2EffectiveKeyLength");
        public static void asd(ClsCrypt* a0, int a1) => Native.Set((void*)a0, "Rc2EffectiveKeyLength", a1);
        public static int asj(ClsCrypt* a0) => Native.Prop<int>((void*)a0, "HavalRounds");
        public static void ask(ClsCrypt* a0, int a1) => Native.Set((void*)a0, "HavalRounds", a1);
        public static bool avl(ClsCrypt* a0) => Native.Prop<bool>((void*)a0, "IncludeCertChain");
        public static void avm(ClsCrypt* a0, bool a1) => Native.Set((void*)a0, "IncludeCertChain", a1);
        public static bool avq(ClsCrypt* a0, ClsCert* a1) { return false; } // TODO Crypt2.SetDecryptCert
        public static void avu(ClsCrypt* a0) { } // TODO Crypt2.RandomizeKey
        public static void avv(ClsCrypt* a0, ClsCert* a1) { } // TODO Crypt2.AddEncryptCert
        public static void avw(ClsCrypt* a0) { } // TODO Crypt2.ClearEncryptCerts
        public static int awe(ClsCrypt* a0) => Native.Prop<int>((void*)a0, "IterationCount");
        public static void awf(ClsCrypt* a0, int a1) => Native.Set((void*)a0, "IterationCount", a1);
        public static bool awy(ClsCrypt* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void awz(ClsCrypt* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static int axe(ClsCrypt* a0) => Native.Prop<int>((void*)a0, "NumSignerCerts"); // TODO Crypt2.NumSignerCerts
        public static ClsCert* axf(ClsCrypt* a0, int a1) { return null; } // TODO Crypt2.GetSignerCert
        public static void arz(ClsCrypt* a0, ClsCert* a1) { } // TODO Crypt2.SetVerifyCert
        public static ClsStringArray* aye(ClsCSP* a0) { return null; } // TODO Csp.GetKeyContainerNames
        public static int ayk(ClsCSP* a0, int a1) { return 0; } // TODO Csp.GetSignatureNumBits
        public static int aym(ClsCSP* a0, int a1) { return 0; } // TODO Csp.GetKeyExchangeNumBits
        public static int ayo(ClsCSP* a0, int a1) { return 0; } // TODO Csp.GetHashNumBits
        public static int ayq(ClsCSP* a0, int a1) { return 0; } // TODO Csp.GetEncryptionNumBits
        public static bool ayd(ClsCSP* a0) { return false; } // TODO Csp.Initialize
        public static bool axh(ClsCSP* a0) => Native.Prop<bool>((void*)a0, "MachineKeyset");
        public static void axi(ClsCSP* a0, bool a1) => Native.Set((void*)a0, "MachineKeyset", a1);
        public static int axj(ClsCSP* a0) => Native.Prop<int>((void*)a0, "ProviderType"); // TODO Csp.ProviderType
        public static int axk(ClsCSP* a0) => Native.Prop<int>((void*)a0, "HashAlgorithmID"); // TODO Csp.HashAlgorithmID
        public static int axl(ClsCSP* a0) => Native.Prop<int>((void*)a0, "EncryptAlgorithmID"); // TODO Csp.EncryptAlgorithmID
        public static int axm(ClsCSP* a0) => Native.Prop<int>((void*)a0, "HashNumBits"); // TODO Csp.HashNumBits
        public static int axn(ClsCSP* a0) => Native.Prop<int>((void*)a0, "EncryptNumBits"); // TODO Csp.EncryptNumBits
        public static int axq(ClsCSP* a0) => Native.Prop<int>((void*)a0, "NumKeyContainers"); // TODO Csp.NumKeyContainers
        public static int axv(ClsCSP* a0) => Native.Prop<int>((void*)a0, "NumKeyExchangeAlgorithms"); // TODO Csp.NumKeyExchangeAlgorithms
        public static int axw(ClsCSP* a0) => Native.Prop<int>((void*)a0, "NumSignatureAlgorithms"); // TODO Csp.NumSignatureAlgorithms
        public static int axx(ClsCSP* a0) => Native.Prop<int>((void*)a0, "NumEncryptAlgorithms"); // TODO Csp.NumEncryptAlgorithms
        public static int axy(ClsCSP* a0) => Native.Prop<int>((void*)a0, "NumHashAlgorithms"); // TODO Csp.NumHashAlgorithms
        public static bool axz(ClsCSP* a0) { return false; } // TODO Csp.SetProviderMicrosoftBase
        public static bool aya(ClsCSP* a0) { return false; } // TODO Csp.SetProviderMicrosoftStrong
        public static bool ayb(ClsCSP* a0) { return false; } // TODO Csp.SetProviderMicrosoftEnhanced
        public static bool ayc(ClsCSP* a0) { return false; } // TODO Csp.SetProviderMicrosoftRsaAes
        public static void azo(ClsDh* a0, int a1) { } // TODO Dh.UseKnownPrime
        public static int azp(ClsDh* a0) => Native.Prop<int>((void*)a0, "G"); // TODO Dh.G
        public static bool azu(ClsDh* a0, int a1, int a2, int a3) { return false; } // TODO Dh.GenPG
        public static void ban(ClsDkim* a0) { } // TODO Dkim.Dispose
        public static uint bbi(ClsDkim* a0) => Native.Prop<uint>((void*)a0, "DkimBodyLengthCount");
        public static void bbj(ClsDkim* a0, uint a1) => Native.Set((void*)a0, "DkimBodyLengthCount", a1);
        public static int bcc(ClsDsa* a0) => Native.Prop<int>((void*)a0, "GroupSize");
        public static void bcd(ClsDsa* a0, int a1) => Native.Set((void*)a0, "GroupSize", a1);
        public static bool bcm(ClsDsa* a0) { return false; } // TODO Dsa.VerifyKey
        public static bool bdi(ClsDsa* a0) { return false; } // TODO Dsa.SignHash
        public static bool bdj(ClsDsa* a0) { return false; } // TODO Dsa.Verify
        public static bool cms(ClsKeyContainer* a0, ClsPublicKey* a1, bool a2) { return false; } // TODO KeyContainer.ImportPublicKey
        public static bool cmt(ClsKeyContainer* a0, ClsPrivateKey* a1, bool a2) { return false; } // TODO KeyContainer.ImportPrivateKey
        public static bool cmu(ClsKeyContainer* a0, bool a1) { return false; } // TODO KeyContainer.FetchContainerNames
        public static int cmv(ClsKeyContainer* a0, bool a1) { return 0; } // TODO KeyContainer.GetNumContainers
        public static bool cmh(ClsKeyContainer* a0) => Native.Prop<bool>((void*)a0, "IsOpen"); // TODO KeyContainer.IsOpen
        public static bool cmi(ClsKeyContainer* a0) => Native.Prop<bool>((void*)a0, "IsMachineKeyset"); // TODO KeyContainer.IsMachineKeyset
        public static bool cmn(ClsKeyContainer* a0) { return false; } // TODO KeyContainer.DeleteContainer
        public static void cmo(ClsKeyContainer* a0) { } // TODO KeyContainer.CloseContainer
        public static bool cmp(ClsKeyContainer* a0, bool a1, int a2) { return false; } // TODO KeyContainer.GenerateKeyPair
        public static ClsPrivateKey* cmq(ClsKeyContainer* a0, bool a1) { return null; } // TODO KeyContainer.GetPrivateKey
        public static ClsPublicKey* cmr(ClsKeyContainer* a0, bool a1) { return null; } // TODO KeyContainer.GetPublicKey
        public static bool Chilkat_Rsa_get_NoUnpad(ClsRsa* a0) => Native.Prop<bool>((void*)a0, "NoUnpad");
        public static void Chilkat_Rsa_put_NoUnpad(ClsRsa* a0, bool a1) => Native.Set((void*)a0, "NoUnpad", a1);
        public static bool Chilkat_Rsa_get_LittleEndian(ClsRsa* a0) => Native.Prop<bool>((void*)a0, "LittleEndian");
        public static void Chilkat_Rsa_put_LittleEndian(ClsRsa* a0, bool a1) => Native.Set((void*)a0, "LittleEndian", a1);
        public static bool Chilkat_Rsa_GenerateKey(ClsRsa* a0, int a1) { return false; } // TODO Rsa.A
        public static int Chilkat_Rsa_get_NumBits(ClsRsa* a0) => Native.Prop<int>((void*)a0, "NumBits"); // TODO Rsa.NumBits
        public static bool Chilkat_Rsa_get_OaepPadding(ClsRsa* a0) => Native.Prop<bool>((void*)a0, "OaepPadding");
        public static void Chilkat_Rsa_put_OaepPadding(ClsRsa* a0, bool a1) => Native.Set((void*)a0, "OaepPadding", a1);
        public static bool Chilkat_Rsa_get_VerboseLogging(ClsRsa* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void Chilkat_Rsa_put_VerboseLogging(ClsRsa* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static bool edc(ClsSshKey* a0) => Native.Prop<bool>((void*)a0, "IsRsaKey"); // TODO SshKey.IsRsaKey
        public static bool edd(ClsSshKey* a0) => Native.Prop<bool>((void*)a0, "IsDsaKey"); // TODO SshKey.IsDsaKey
        public static bool ede(ClsSshKey* a0) => Native.Prop<bool>((void*)a0, "IsPrivateKey"); // TODO SshKey.IsPrivateKey
        public static bool eds(ClsSshKey* a0, int a1, int a2, int a3) { return false; } // TODO SshKey.GenerateRsaKey
        public static bool edt(ClsSshKey* a0, int a1, int a2) { return false; } // TODO SshKey.GenerateDsaKey
        public static sbyte* Chilkat_Rsa_ExportPrivateKey(ClsRsa* a0) { return null; } // TODO Rsa.ExportPrivateKey
    }
    internal static unsafe partial class Bridge
    {
        public static ClsCreateCS* cs_CS_Create() { return (ClsCreateCS*)Native.Create(new NativeObject()); } // TODO CreateCS()
        public static ClsCertChain* cs_CreateCertChain() { return (ClsCertChain*)Native.Create(new NativeObject()); } // TODO CertChain()
        public static ClsCertStore* cs_CreateCertStore() { return (ClsCertStore*)Native.Create(new NativeObject()); } // TODO CertStore()
    }
    internal unsafe partial class Module
    {
        public static ClsCSP* Csp_Create() { return (ClsCSP*)Native.Create(new NativeObject()); } // TODO Csp()
        public static ClsCrypt* Crypt_Create() { return (ClsCrypt*)Native.Create(new NativeObject()); } // TODO Crypt()
        public static ClsCrypt* Crypt2_Create() { return (ClsCrypt*)Native.Create(new NativeObject()); } // TODO Crypt2()
        public static ClsDh* Dh_Create() { return (ClsDh*)Native.Create(new NativeObject()); } // TODO Dh()
        public static ClsDkim* Dkim_Create() { return (ClsDkim*)Native.Create(new NativeObject()); } // TODO Dkim()
        public static ClsDsa* Dsa_Create() { return (ClsDsa*)Native.Create(new NativeObject()); } // TODO Dsa()
        public static ClsKeyContainer* KeyContainer_Create() { return (ClsKeyContainer*)Native.Create(new NativeObject()); } // TODO KeyContainer()
        public static ClsRsa* Chilkat_Rsa_Create() { return (ClsRsa*)Native.Create(new NativeObject()); } // TODO Rsa()
        public static ClsSshKey* SshKey_Create() { return (ClsSshKey*)Native.Create(new NativeObject()); } // TODO SshKey()
    }
}
