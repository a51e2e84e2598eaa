// Stands in for the native core of the library, which is not available: the netclients entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;
using System.Collections.Generic;
using System.Text;

namespace Chilkat
{
    // Session of an FTP or SFTP client. No member of this surface names a remote host, so nothing
    // connects: the session stays unconnected and its listing, log and counters stay as they are.
    internal class SessionObj : NativeObject
    {
        public bool Connected, LoggedIn, ModeZ, CertVerified, Partial, AsyncRunning, AsyncDone, AsyncOk, PasswordChange;
        public long Received, Sent;
        public int ProtocolVersion, DisconnectCode, InitializeFailCode;
        public StringBuilder Log = new StringBuilder();
        public List<KeyValuePair<long, bool>> Dir = new List<KeyValuePair<long, bool>>(); // size, is a directory
        public List<byte> Accumulated = new List<byte>();

        public void Close() { Connected = LoggedIn = false; ProtocolVersion = 0; Dir.Clear(); }
    }

    internal class HttpObj : NativeObject
    {
        public int LastStatus;
        public bool Redirected;
        public List<string> Cookies = new List<string>(), CacheRoots = new List<string>();
    }

    // The background task at offset 296 of an Http object.
    internal class BgTaskObj : NativeObject
    {
        public bool Running, Finished, Success;
        public int ResultInt, PercentDone;
        public IntPtr Response;
        public List<string> Log = new List<string>();
    }

    internal class HttpRequestObj : NativeObject
    {
        public string Verb = "GET";
        public List<KeyValuePair<string, string>> Params = new List<KeyValuePair<string, string>>(), Headers = new List<KeyValuePair<string, string>>();
    }

    internal class HttpResponseObj : NativeObject
    {
        public int Status;
        public byte[] Body = new byte[0];
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
    }

    internal class SpiderObj : NativeObject
    {
        public bool LastFromCache;
        public List<string> Unspidered = new List<string>(), Spidered = new List<string>(), Failed = new List<string>(), Outbound = new List<string>(), Avoid = new List<string>();
    }

    internal class MhtObj : NativeObject
    {
        public List<string> CustomHeaders = new List<string>(), CacheRoots = new List<string>();
    }

    // Cache roots are directories; no member of this surface adds one.
    internal class CacheObj : NativeObject
    {
        public bool LastHitExpired;
        public List<string> Roots = new List<string>();
    }

    internal class UploadObj : NativeObject
    {
        public Dictionary<string, string> Params = new Dictionary<string, string>();
        public List<string> Files = new List<string>();
    }

    internal class SFtpDirObj : NativeObject
    {
        public List<IntPtr> Files = new List<IntPtr>();
    }

    // File attributes as SFTP sends them: permissions carry the file type (S_IFMT), Flags the
    // attribute bits (read-only 0x1 ... sync 0x400).
    internal class SFtpFileObj : NativeObject
    {
        public uint Permissions, Uid, Gid, Flags;
        public long Size;
    }

    internal static unsafe class Net
    {
        public const string Form = "application/x-www-form-urlencoded", Multipart = "multipart/form-data";

        public static SessionObj S(void* p) { return Native.Get<SessionObj>(p); }

        public static SpiderObj Sp(void* p) { return Native.Get<SpiderObj>(p); }

        public static SFtpFileObj F(void* p) { return Native.Get<SFtpFileObj>(p); }

        public static BgTaskObj Bg(void* p) { return Native.Slot<BgTaskObj>(p); }

        // A sub-object at an offset keeps its settings in its own slot, made on first use.
        public static void* Sub<T>(void* p) where T : class, new() { Native.Slot<T>(p); return p; }

        public static bool Fail(NativeObject o, string why) { o.LastError = why; return false; }

        public static bool NotConnected(SessionObj s, string what) { return Fail(s, what + ": not connected (no host name can be set)"); }

        public static bool Entry(void* p, int i) { return i >= 0 && i < S(p).Dir.Count; }

        // The verb, and the Content-Type header the verb's body takes (none for GET and HEAD).
        public static void Use(void* p, string verb, string type)
        {
            HttpRequestObj r = Native.Get<HttpRequestObj>(p);
            r.Verb = verb;
            r.Headers.RemoveAll(h => h.Key == "Content-Type");
            if (type != null) r.Headers.Add(new KeyValuePair<string, string>("Content-Type", type));
        }

        // No cache root can be added, so nothing is deleted: the count deleted is 0.
        public static int NoRoots(IntPtr p) { Native.Get<CacheObj>(p).LastError = "no cache roots, so nothing to delete"; return 0; }

        // Upload block: 652 in progress, 653 success, 808 bytes sent, 812 port, 816 SSL, 1512 path,
        // 1648 response body, 1680 response header, 1816 response status. A new upload clears the
        // last response; with no host to send to it fails at once.
        public static bool BeginUpload(byte* u)
        {
            u[652] = u[653] = 0;
            *(int*)(u + 808) = *(int*)(u + 1816) = 0;
            Native.X((XString*)(u + 1680)).Text.Clear();
            Native.Slot<DataBuf>(u + 1648).Data = new byte[0];
            return Fail(Native.Get<UploadObj>(u), "BeginUpload: no host name is set for " + (u[816] != 0 ? "https" : "http") + " port " + *(int*)(u + 812) + " path " + Native.X((XString*)(u + 1512)).Text);
        }
    }

    internal static unsafe partial class ChilkatNative
    {
        public static int Cache2_level(IntPtr a0) => Native.Prop<int>(a0, "Level");
        public static void Cache2_setLevel(IntPtr a0, int a1) => Native.Set(a0, "Level", a1);
        public static int Cache2_numRoots(IntPtr a0) => Native.Get<CacheObj>(a0).Roots.Count;
        public static int Cache2_DeleteAllExpired(IntPtr a0) => Net.NoRoots(a0);
        public static int Cache2_DeleteAll(IntPtr a0) => Net.NoRoots(a0);
        public static bool Cache2_lastHitExpired(IntPtr a0) => Native.Get<CacheObj>(a0).LastHitExpired;
        public static void ClsFtp2_dispose(ClsFtp2* a0) { Native.Free(a0); }
        public static void ClsFtp2_ClearSessionLog(ClsFtp2* a0) { Net.S(a0).Log.Clear(); }
        public static bool ClsFtp2_get_KeepSessionLog(ClsFtp2* a0) => Native.Prop<bool>(a0, "KeepSessionLog");
        public static void ClsFtp2_put_KeepSessionLog(ClsFtp2* a0, bool a1) => Native.Set(a0, "KeepSessionLog", a1);
        public static void ClsFtp2_ClearDirCache(ClsFtp2* a0) { Net.S(a0).Dir.Clear(); }
        public static bool ClsFtp2_get_PassiveUseHostAddr(ClsFtp2* a0) => Native.Prop<bool>(a0, "PassiveUseHostAddr");
        public static void ClsFtp2_put_PassiveUseHostAddr(ClsFtp2* a0, bool a1) => Native.Set(a0, "PassiveUseHostAddr", a1);
        public static bool ClsFtp2_get_Ssl(ClsFtp2* a0) => Native.Prop<bool>(a0, "Ssl");
        public static void ClsFtp2_put_Ssl(ClsFtp2* a0, bool a1) => Native.Set(a0, "Ssl", a1);
        public static bool ClsFtp2_get_AuthTls(ClsFtp2* a0) => Native.Prop<bool>(a0, "AuthTls");
        public static void ClsFtp2_put_AuthTls(ClsFtp2* a0, bool a1) => Native.Set(a0, "AuthTls", a1);
        public static bool ClsFtp2_get_RestartNext(ClsFtp2* a0) => Native.Prop<bool>(a0, "RestartNext");
        public static void ClsFtp2_put_RestartNext(ClsFtp2* a0, bool a1) => Native.Set(a0, "RestartNext", a1);
        public static bool ClsFtp2_get_AutoFeat(ClsFtp2* a0) => Native.Prop<bool>(a0, "AutoFeat");
        public static void ClsFtp2_put_AutoFeat(ClsFtp2* a0, bool a1) => Native.Set(a0, "AutoFeat", a1);
        public static bool ClsFtp2_get_AutoXcrc(ClsFtp2* a0) => Native.Prop<bool>(a0, "AutoXcrc");
        public static void ClsFtp2_put_AutoXcrc(ClsFtp2* a0, bool a1) => Native.Set(a0, "AutoXcrc", a1);
        public static bool ClsFtp2_get_AutoSyst(ClsFtp2* a0) => Native.Prop<bool>(a0, "AutoSyst");
        public static void ClsFtp2_put_AutoSyst(ClsFtp2* a0, bool a1) => Native.Set(a0, "AutoSyst", a1);
        public static int ClsFtp2_get_Port(ClsFtp2* a0) => Native.Prop<int>(a0, "Port", 21);
        public static void ClsFtp2_put_Port(ClsFtp2* a0, int a1) => Native.Set(a0, "Port", a1);
        public static int ClsFtp2_get_ProxyPort(ClsFtp2* a0) => Native.Prop<int>(a0, "ProxyPort");
        public static void ClsFtp2_put_ProxyPort(ClsFtp2* a0, int a1) => Native.Set(a0, "ProxyPort", a1);
        public static int ClsFtp2_get_ActivePortRangeStart(ClsFtp2* a0) => Native.Prop<int>(a0, "ActivePortRangeStart");
        public static void ClsFtp2_put_ActivePortRangeStart(ClsFtp2* a0, int a1) => Native.Set(a0, "ActivePortRangeStart", a1);
        public static int ClsFtp2_get_ActivePortRangeEnd(ClsFtp2* a0) => Native.Prop<int>(a0, "ActivePortRangeEnd");
        public static void ClsFtp2_put_ActivePortRangeEnd(ClsFtp2* a0, int a1) => Native.Set(a0, "ActivePortRangeEnd", a1);
        public static uint ClsFtp2_get_AllocateSize(ClsFtp2* a0) => Native.Prop<uint>(a0, "AllocateSize");
        public static void ClsFtp2_put_AllocateSize(ClsFtp2* a0, uint a1) => Native.Set(a0, "AllocateSize", a1);
        public static bool ClsFtp2_get_Passive(ClsFtp2* a0) => Native.Prop<bool>(a0, "Passive");
        public static void ClsFtp2_put_Passive(ClsFtp2* a0, bool a1) => Native.Set(a0, "Passive", a1);
        public static bool ClsFtp2_get_SkipFinalReply(ClsFtp2* a0) => Native.Prop<bool>(a0, "SkipFinalReply");
        public static void ClsFtp2_put_SkipFinalReply(ClsFtp2* a0, bool a1) => Native.Set(a0, "SkipFinalReply", a1);
        public static bool ClsFtp2_get_LoginVerified(ClsFtp2* a0) => Net.S(a0).LoggedIn;
        public static bool ClsFtp2_get_ConnectVerified(ClsFtp2* a0) => Net.S(a0).Connected;
        public static bool ClsFtp2_get_HasModeZ(ClsFtp2* a0) => Net.S(a0).ModeZ;
        /// <summary>
        /// Unlike the library, where SetModeZ asks a connected FTP server for MODE Z compression,
        /// this stub never sends anything: it always returns false and stores the not-connected
        /// message in LastError, so HasModeZ stays false.
        /// </summary>
        public static bool ClsFtp2_SetModeZ(ClsFtp2* a0, int a1) => Net.NotConnected(Net.S(a0), "SetModeZ");
        public static long ClsFtp2_get_AsyncBytesReceived64(ClsFtp2* a0) => Net.S(a0).Received;
        public static long ClsFtp2_get_AsyncBytesSent64(ClsFtp2* a0) => Net.S(a0).Sent;
        public static long ClsFtp2_get_ProgressMonSize64(ClsFtp2* a0) => Native.Prop<long>(a0, "ProgressMonSize64");
        public static void ClsFtp2_put_ProgressMonSize64(ClsFtp2* a0, long a1) => Native.Set(a0, "ProgressMonSize64", a1);
        public static int ClsFtp2_get_BandwidthThrottleUp(ClsFtp2* a0) => Native.Prop<int>(a0, "BandwidthThrottleUp");
        public static void ClsFtp2_put_BandwidthThrottleUp(ClsFtp2* a0, int a1) => Native.Set(a0, "BandwidthThrottleUp", a1);
        public static int ClsFtp2_get_BandwidthThrottleDown(ClsFtp2* a0) => Native.Prop<int>(a0, "BandwidthThrottleDown");
        public static void ClsFtp2_put_BandwidthThrottleDown(ClsFtp2* a0, int a1) => Native.Set(a0, "BandwidthThrottleDown", a1);
        public static int ClsFtp2_get_ProgressMonSize(ClsFtp2* a0) => Native.Prop<int>(a0, "ProgressMonSize");
        public static void ClsFtp2_put_ProgressMonSize(ClsFtp2* a0, int a1) => Native.Set(a0, "ProgressMonSize", a1);
        public static int ClsFtp2_get_CrlfMode(ClsFtp2* a0) => Native.Prop<int>(a0, "CrlfMode");
        public static void ClsFtp2_put_CrlfMode(ClsFtp2* a0, int a1) => Native.Set(a0, "CrlfMode", a1);
        public static int ClsFtp2_get_ReadTimeout(ClsFtp2* a0) => Native.Prop<int>(a0, "ReadTimeout");
        public static void ClsFtp2_put_ReadTimeout(ClsFtp2* a0, int a1) => Native.Set(a0, "ReadTimeout", a1);
        public static int ClsFtp2_get_ConnectTimeout(ClsFtp2* a0) => Native.Prop<int>(a0, "ConnectTimeout");
        public static void ClsFtp2_put_ConnectTimeout(ClsFtp2* a0, int a1) => Native.Set(a0, "ConnectTimeout", a1);
        public static int ClsFtp2_get_HeartbeatMs(ClsFtp2* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void ClsFtp2_put_HeartbeatMs(ClsFtp2* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static int ClsFtp2_get_IdleTimeoutMs(ClsFtp2* a0) => Native.Prop<int>(a0, "IdleTimeoutMs");
        public static void ClsFtp2_put_IdleTimeoutMs(ClsFtp2* a0, int a1) => Native.Set(a0, "IdleTimeoutMs", a1);
        // No transfer happens in this surface, so there is no rate.
        public static int ClsFtp2_get_DownloadRate(ClsFtp2* a0) => 0;
        public static int ClsFtp2_get_UploadRate(ClsFtp2* a0) => 0;
        public static int ClsFtp2_get_ProxyMethod(ClsFtp2* a0) => Native.Prop<int>(a0, "ProxyMethod");
        public static void ClsFtp2_put_ProxyMethod(ClsFtp2* a0, int a1) => Native.Set(a0, "ProxyMethod", a1);
        public static bool ClsFtp2_get_SslServerCertVerified(ClsFtp2* a0) => Net.S(a0).CertVerified;
        /// <summary>
        /// The library returns the server certificate of an SSL/TLS session once connected. This
        /// stub always returns null, because no session ever opens here.
        /// </summary>
        public static ClsCert* ClsFtp2_GetSslServerCert(ClsFtp2* a0) { return null; } // no session is opened in this surface
        public static bool ClsFtp2_get_RequireSslCertVerify(ClsFtp2* a0) => Native.Prop<bool>(a0, "RequireSslCertVerify");
        public static void ClsFtp2_put_RequireSslCertVerify(ClsFtp2* a0, bool a1) => Native.Set(a0, "RequireSslCertVerify", a1);
        public static bool ClsFtp2_get_AuthSsl(ClsFtp2* a0) => Native.Prop<bool>(a0, "AuthSsl");
        public static void ClsFtp2_put_AuthSsl(ClsFtp2* a0, bool a1) => Native.Set(a0, "AuthSsl", a1);
        /// <summary>
        /// The library tries proxy methods against the server to find one that works. This stub
        /// tries none: it writes 1 into the int at byte 1880 of the block, records the
        /// not-connected error and always returns -1.
        /// </summary>
        public static int ClsFtp2_DetermineProxyMethod(ClsFtp2* a0) { *(int*)((byte*)a0 + 1880) = 1; Net.NotConnected(Net.S(a0), "DetermineProxyMethod"); return -1; } // ConnectFailReason 1: no host name
        /// <summary>
        /// In the library this cancels a background FTP operation. Here no operation is ever
        /// started, so the call only moves the flags: AsyncFinished becomes true if AsyncRunning
        /// was set, and AsyncSuccess and the byte counters are left as they were.
        /// </summary>
        public static void ClsFtp2_AsyncAbort(ClsFtp2* a0) { SessionObj s = Net.S(a0); s.AsyncDone |= s.AsyncRunning; s.AsyncRunning = false; }
        public static void ClsFtp2_SleepMs(ClsFtp2* a0, int a1) { CkApi.Sleep((uint)a1); }
        public static bool ClsFtp2_get_PartialTransfer(ClsFtp2* a0) => Net.S(a0).Partial;
        public static bool ClsFtp2_get_AsyncFinished(ClsFtp2* a0) => Net.S(a0).AsyncDone;
        public static bool ClsFtp2_get_AsyncSuccess(ClsFtp2* a0) => Net.S(a0).AsyncOk;
        public static uint ClsFtp2_get_AsyncBytesReceived(ClsFtp2* a0) => (uint)Net.S(a0).Received;
        public static uint ClsFtp2_get_AsyncBytesSent(ClsFtp2* a0) => (uint)Net.S(a0).Sent;
        public static int ClsFtp2_get_SendBufferSize(ClsFtp2* a0) => Native.Prop<int>(a0, "SendBufferSize");
        public static void ClsFtp2_put_SendBufferSize(ClsFtp2* a0, int a1) => Native.Set(a0, "SendBufferSize", a1);
        public static bool ClsFtp2_get_UseEpsv(ClsFtp2* a0) => Native.Prop<bool>(a0, "UseEpsv");
        public static void ClsFtp2_put_UseEpsv(ClsFtp2* a0, bool a1) => Native.Set(a0, "UseEpsv", a1);
        public static int ClsSocksClient_get_SocksVersion(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksVersion");
        public static void ClsSocksClient_put_SocksVersion(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksVersion", a1);
        public static int ClsSocksClient_get_SocksPort(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksPort", Native.SocksPort);
        public static void ClsSocksClient_put_SocksPort(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksPort", a1);
        public static bool ClsFtp2_get_VerboseLogging(ClsFtp2* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void ClsFtp2_put_VerboseLogging(ClsFtp2* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static bool ClsFtp2_get_AutoGetSizeForProgress(ClsFtp2* a0) => Native.Prop<bool>(a0, "AutoGetSizeForProgress");
        public static void ClsFtp2_put_AutoGetSizeForProgress(ClsFtp2* a0, bool a1) => Native.Set(a0, "AutoGetSizeForProgress", a1);
        public static bool ClsFtp2_get_AutoFix(ClsFtp2* a0) => Native.Prop<bool>(a0, "AutoFix");
        public static void ClsFtp2_put_AutoFix(ClsFtp2* a0, bool a1) => Native.Set(a0, "AutoFix", a1);
        public static bool ClsFtp2_get_PreferNlst(ClsFtp2* a0) => Native.Prop<bool>(a0, "PreferNlst");
        public static void ClsFtp2_put_PreferNlst(ClsFtp2* a0, bool a1) => Native.Set(a0, "PreferNlst", a1);
    }
    internal unsafe partial class Module
    {
        public static bool bdi(ClsFtp* a0) => Native.Prop<bool>(a0, "UseIEProxy");
        public static void bdj(ClsFtp* a0, bool a1) => Native.Set(a0, "UseIEProxy", a1);
        public static bool bbu(ClsFtp* a0) => Net.S(a0).Connected;
        public static bool bcg(ClsFtp* a0) { Net.S(a0).Close(); return true; }
        /// <summary>
        /// Always returns false and stores the "Connect: not connected" message in LastError.
        /// Nothing is opened, so the session's Connected flag stays false.
        /// </summary>
        public static bool bch(ClsFtp* a0) => Net.NotConnected(Net.S(a0), "Connect");
        public static int bcu(ClsFtp* a0) => Native.Prop<int>(a0, "Port", 21);
        public static void bcv(ClsFtp* a0, int a1) => Native.Set(a0, "Port", a1);
        public static bool bcy(ClsFtp* a0) => Native.Prop<bool>(a0, "Passive");
        public static void bcz(ClsFtp* a0, bool a1) => Native.Set(a0, "Passive", a1);
        public static int bda(ClsFtp* a0, int a1) => Net.Entry(a0, a1) ? (int)Net.S(a0).Dir[a1].Key : -1;
        public static bool bdc(ClsFtp* a0, int a1) => Net.Entry(a0, a1) && Net.S(a0).Dir[a1].Value;
        public static int bdg(ClsFtp* a0) => Net.S(a0).Dir.Count;
        public static void ChilkatHttp_dispose(ClsHttp* a0) { Native.Free(a0); }
        public static int ChilkatHttp_maxConnections_Get(ClsHttp* a0) => Native.Prop<int>(a0, "MaxConnections");
        public static void ChilkatHttp_maxConnections_Set(ClsHttp* a0, int a1) => Native.Set(a0, "MaxConnections", a1);
        public static bool ChilkatHttp_ntlmAuth_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "NtlmAuth");
        public static void ChilkatHttp_ntlmAuth_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "NtlmAuth", a1);
        public static int ChilkatHttp_lastStatus_Get(ClsHttp* a0) => Native.Get<HttpObj>(a0).LastStatus;
        public static bool ChilkatHttp_saveCookies_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "SaveCookies");
        public static void ChilkatHttp_saveCookies_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "SaveCookies", a1);
        public static bool ChilkatHttp_sendCookies_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "SendCookies");
        public static void ChilkatHttp_sendCookies_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "SendCookies", a1);
        public static bool ChilkatHttp_useIEProxy_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "UseIEProxy");
        public static void ChilkatHttp_useIEProxy_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "UseIEProxy", a1);
        public static int ChilkatHttp_heartbeatMs_Get(ClsHttp* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void ChilkatHttp_heartbeatMs_Set(ClsHttp* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static int ChilkatHttp_proxyPort_Get(ClsHttp* a0) => Native.Prop<int>(a0, "ProxyPort");
        public static void ChilkatHttp_proxyPort_Set(ClsHttp* a0, int a1) => Native.Set(a0, "ProxyPort", a1);
        public static int ChilkatHttp_maxUrlLen_Get(ClsHttp* a0) => Native.Prop<int>(a0, "MaxUrlLen");
        public static void ChilkatHttp_maxUrlLen_Set(ClsHttp* a0, int a1) => Native.Set(a0, "MaxUrlLen", a1);
        public static uint ChilkatHttp_maxResponseSize_Get(ClsHttp* a0) => Native.Prop<uint>(a0, "MaxResponseSize");
        public static void ChilkatHttp_maxResponseSize_Set(ClsHttp* a0, uint a1) => Native.Set(a0, "MaxResponseSize", a1);
        public static bool ChilkatHttp_mimicIE_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "MimicIE");
        public static void ChilkatHttp_mimicIE_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "MimicIE", a1);
        public static bool ChilkatHttp_mimicFireFox_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "MimicFireFox");
        public static void ChilkatHttp_mimicFireFox_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "MimicFireFox", a1);
        public static bool ChilkatHttp_autoAddHostHeader_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "AutoAddHostHeader");
        public static void ChilkatHttp_autoAddHostHeader_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "AutoAddHostHeader", a1);
        public static int ChilkatHttp_connectTimeout_Get(ClsHttp* a0) => Native.Prop<int>(a0, "ConnectTimeout");
        public static void ChilkatHttp_connectTimeout_Set(ClsHttp* a0, int a1) => Native.Set(a0, "ConnectTimeout", a1);
        public static int ChilkatHttp_readTimeout_Get(ClsHttp* a0) => Native.Prop<int>(a0, "ReadTimeout");
        public static void ChilkatHttp_readTimeout_Set(ClsHttp* a0, int a1) => Native.Set(a0, "ReadTimeout", a1);
        public static bool ChilkatHttp_wasRedirected_Get(ClsHttp* a0) => Native.Get<HttpObj>(a0).Redirected;
        public static bool ChilkatHttp_getFollowRedirects(ClsHttp* a0) => Native.Prop<bool>(a0, "FollowRedirects");
        public static void ChilkatHttp_setFollowRedirects(ClsHttp* a0, bool a1) => Native.Set(a0, "FollowRedirects", a1);
        public static int ChilkatHttp_numCacheLevels_Get(ClsHttp* a0) => Native.Prop<int>(a0, "NumCacheLevels");
        public static void ChilkatHttp_numCacheLevels_Set(ClsHttp* a0, int a1) => Native.Set(a0, "NumCacheLevels", a1);
        public static int ChilkatHttp_numCacheRoots_Get(ClsHttp* a0) => Native.Get<HttpObj>(a0).CacheRoots.Count;
        public static bool ChilkatHttp_updateCache_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "UpdateCache");
        public static void ChilkatHttp_updateCache_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "UpdateCache", a1);
        public static bool ChilkatHttp_fetchFromCache_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "FetchFromCache");
        public static void ChilkatHttp_fetchFromCache_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "FetchFromCache", a1);
        public static bool ChilkatHttp_ignoreNoCache_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "IgnoreNoCache");
        public static void ChilkatHttp_ignoreNoCache_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "IgnoreNoCache", a1);
        public static bool ChilkatHttp_ignoreMustRevalidate_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "IgnoreMustRevalidate");
        public static void ChilkatHttp_ignoreMustRevalidate_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "IgnoreMustRevalidate", a1);
        public static int ChilkatHttp_defaultFreshPeriod_Get(ClsHttp* a0) => Native.Prop<int>(a0, "DefaultFreshPeriod");
        public static void ChilkatHttp_defaultFreshPeriod_Set(ClsHttp* a0, int a1) => Native.Set(a0, "DefaultFreshPeriod", a1);
        public static int ChilkatHttp_freshnessAlgorithm_Get(ClsHttp* a0) => Native.Prop<int>(a0, "FreshnessAlgorithm");
        public static void ChilkatHttp_freshnessAlgorithm_Set(ClsHttp* a0, int a1) => Native.Set(a0, "FreshnessAlgorithm", a1);
        public static int ChilkatHttp_lmFactor_Get(ClsHttp* a0) => Native.Prop<int>(a0, "LMFactor");
        public static void ChilkatHttp_lmFactor_Set(ClsHttp* a0, int a1) => Native.Set(a0, "LMFactor", a1);
        public static int ChilkatHttp_maxFreshPeriod_Get(ClsHttp* a0) => Native.Prop<int>(a0, "MaxFreshPeriod");
        public static void ChilkatHttp_maxFreshPeriod_Set(ClsHttp* a0, int a1) => Native.Set(a0, "MaxFreshPeriod", a1);
        public static int ChilkatHttp_minFreshPeriod_Get(ClsHttp* a0) => Native.Prop<int>(a0, "MinFreshPeriod");
        public static void ChilkatHttp_minFreshPeriod_Set(ClsHttp* a0, int a1) => Native.Set(a0, "MinFreshPeriod", a1);
        public static int ChilkatHttp_sendBufferSize_Get(ClsHttp* a0) => Native.Prop<int>(a0, "SendBufferSize");
        public static void ChilkatHttp_sendBufferSize_Set(ClsHttp* a0, int a1) => Native.Set(a0, "SendBufferSize", a1);
        public static bool ChilkatHttp_negotiateAuth_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "NegotiateAuth");
        public static void ChilkatHttp_negotiateAuth_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "NegotiateAuth", a1);
        public static int ChilkatHttp_socksVersion_Get(ClsHttp* a0) => Native.Prop<int>(a0, "SocksVersion");
        public static void ChilkatHttp_socksVersion_Set(ClsHttp* a0, int a1) => Native.Set(a0, "SocksVersion", a1);
        public static int ChilkatHttp_socksPort_Get(ClsHttp* a0) => Native.Prop<int>(a0, "SocksPort", Native.SocksPort);
        public static void ChilkatHttp_socksPort_Set(ClsHttp* a0, int a1) => Native.Set(a0, "SocksPort", a1);
        public static bool ChilkatHttp_proxyPartialUrl_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "ProxyPartialUrl");
        public static void ChilkatHttp_proxyPartialUrl_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "ProxyPartialUrl", a1);
        public static bool ChilkatHttp_digestAuth_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "DigestAuth");
        public static void ChilkatHttp_digestAuth_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "DigestAuth", a1);
        public static bool ChilkatHttp_getVerboseLogging(ClsHttp* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void ChilkatHttp_setVerboseLogging(ClsHttp* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static void ChilkatHttp_ClearInMemoryCookies(ClsHttp* a0) { Native.Get<HttpObj>(a0).Cookies.Clear(); }
        public static int ChilkatBgTask_getResultInt(ClsBgTask* a0) => Net.Bg(a0).ResultInt;
        public static bool ChilkatBgTask_getFinished(ClsBgTask* a0) => Net.Bg(a0).Finished;
        public static bool ChilkatBgTask_getRunning(ClsBgTask* a0) => Net.Bg(a0).Running;
        public static bool ChilkatBgTask_getSuccess(ClsBgTask* a0) => Net.Bg(a0).Success;
        public static int ChilkatBgTask_getEventLogCount(ClsBgTask* a0) => Net.Bg(a0).Log.Count;
        public static bool ChilkatBgTask_getKeepEventLog(ClsBgTask* a0) => Native.Prop<bool>(Net.Sub<BgTaskObj>(a0), "KeepEventLog");
        public static void ChilkatBgTask_setKeepEventLog(ClsBgTask* a0, bool a1) => Native.Set(Net.Sub<BgTaskObj>(a0), "KeepEventLog", a1);
        public static bool ChilkatBgTask_getUseBgThread(ClsBgTask* a0) => Native.Prop<bool>(Net.Sub<BgTaskObj>(a0), "UseBgThread");
        public static void ChilkatBgTask_setUseBgThread(ClsBgTask* a0, bool a1) => Native.Set(Net.Sub<BgTaskObj>(a0), "UseBgThread", a1);
        public static ClsHttpResponse* ChilkatBgTask_responseObject(ClsBgTask* a0) { return (ClsHttpResponse*)Net.Bg(a0).Response; }
        /// <summary>
        /// In the library this stops a running background HTTP task. This stub only changes flags:
        /// Finished becomes true if Running was set, Running is cleared, and ResultInt, Success and
        /// the response pointer are left as they were.
        /// </summary>
        public static void ChilkatBgTask_abort(ClsBgTask* a0) { BgTaskObj b = Net.Bg(a0); b.Finished |= b.Running; b.Running = false; }
        public static void ChilkatBgTask_clearBgEventLog(ClsBgTask* a0) { Net.Bg(a0).Log.Clear(); }
        public static void ChilkatHttp_SleepMs(ClsHttp* a0, int a1) { CkApi.Sleep((uint)a1); }
        public static bool ChilkatHttp_allowGzip_Get(ClsHttp* a0) => Native.Prop<bool>(a0, "AllowGzip");
        public static void ChilkatHttp_allowGzip_Set(ClsHttp* a0, bool a1) => Native.Set(a0, "AllowGzip", a1);
        public static int ChilkatBgTask_getBgPercentDone(ClsBgTask* a0) => Net.Bg(a0).PercentDone;
        public static void ChilkatHttpRequest_UsePost(ClsHttpRequest* a0) { Net.Use(a0, "POST", Net.Form); }
        public static void ChilkatHttpRequest_UseGet(ClsHttpRequest* a0) { Net.Use(a0, "GET", null); }
        public static void ChilkatHttpRequest_UseHead(ClsHttpRequest* a0) { Net.Use(a0, "HEAD", null); }
        public static void ChilkatHttpRequest_UseUpload(ClsHttpRequest* a0) { Net.Use(a0, "POST", Net.Multipart); }
        public static bool ChilkatHttpRequest_sendCharset_Get(ClsHttpRequest* a0) => Native.Prop<bool>(a0, "SendCharset");
        public static void ChilkatHttpRequest_sendCharset_Set(ClsHttpRequest* a0, bool a1) => Native.Set(a0, "SendCharset", a1);
        public static int ChilkatHttpRequest_numHeaderFields_Get(ClsHttpRequest* a0) => Native.Get<HttpRequestObj>(a0).Headers.Count;
        public static int ChilkatHttpRequest_numParams_Get(ClsHttpRequest* a0) => Native.Get<HttpRequestObj>(a0).Params.Count;
        public static void ChilkatHttpRequest_RemoveAllParams(ClsHttpRequest* a0) { Native.Get<HttpRequestObj>(a0).Params.Clear(); }
        public static void ChilkatHttpRequest_UsePut(ClsHttpRequest* a0) { Net.Use(a0, "PUT", Net.Form); }
        public static void ChilkatHttpRequest_UsePostMultipartForm(ClsHttpRequest* a0) { Net.Use(a0, "POST", Net.Multipart); }
        public static void ChilkatHttpRequest_UseUploadPut(ClsHttpRequest* a0) { Net.Use(a0, "PUT", Net.Multipart); }
        public static int ChilkatHttpResponse_statusCode_Get(ClsHttpResponse* a0) => Native.Get<HttpResponseObj>(a0).Status;
        public static uint ChilkatHttpResponse_contentLength_Get(ClsHttpResponse* a0) => (uint)Native.Get<HttpResponseObj>(a0).Body.Length;
        public static int ChilkatHttpResponse_numHeaderFields_Get(ClsHttpResponse* a0) => Native.Get<HttpResponseObj>(a0).Headers.Count;
        public static int ChilkatHttpResponse_numCookies_Get(ClsHttpResponse* a0) => Native.Get<HttpResponseObj>(a0).Headers.FindAll(h => h.Key.Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase)).Count;
        public static int cvc(ClsMht* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void cvd(ClsMht* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static bool cvs(ClsMht* a0) => Native.Prop<bool>(a0, "NoScripts");
        public static void cvt(ClsMht* a0, bool a1) => Native.Set(a0, "NoScripts", a1);
        public static bool cvw(ClsMht* a0) => Native.Prop<bool>(a0, "NtlmAuth");
        public static void cvx(ClsMht* a0, bool a1) => Native.Set(a0, "NtlmAuth", a1);
        public static bool cvu(ClsMht* a0) => Native.Prop<bool>(a0, "EmbedImages");
        public static void cvv(ClsMht* a0, bool a1) => Native.Set(a0, "EmbedImages", a1);
        public static bool cvy(ClsMht* a0) => Native.Prop<bool>(a0, "DebugTagCleaning");
        public static void cvz(ClsMht* a0, bool a1) => Native.Set(a0, "DebugTagCleaning", a1);
        public static int cus(ClsMht* a0) => Native.Prop<int>(a0, "ReadTimeout");
        public static void cut(ClsMht* a0, int a1) => Native.Set(a0, "ReadTimeout", a1);
        public static int cuu(ClsMht* a0) => Native.Prop<int>(a0, "ConnectTimeout");
        public static void cuv(ClsMht* a0, int a1) => Native.Set(a0, "ConnectTimeout", a1);
        public static void cup(ClsMht* a0) { Native.Get<MhtObj>(a0).CustomHeaders.Clear(); }
        public static bool cuq(ClsMht* a0) => Native.Prop<bool>(a0, "UseCids");
        public static void cur(ClsMht* a0, bool a1) => Native.Set(a0, "UseCids", a1);
        public static int cws(ClsMht* a0) => Native.Prop<int>(a0, "NumCacheLevels");
        public static void cwr(ClsMht* a0, int a1) => Native.Set(a0, "NumCacheLevels", a1);
        public static int cwt(ClsMht* a0) => Native.Get<MhtObj>(a0).CacheRoots.Count;
        public static bool cww(ClsMht* a0) => Native.Prop<bool>(a0, "UpdateCache");
        public static void cwx(ClsMht* a0, bool a1) => Native.Set(a0, "UpdateCache", a1);
        public static bool cwy(ClsMht* a0) => Native.Prop<bool>(a0, "FetchFromCache");
        public static void cwz(ClsMht* a0, bool a1) => Native.Set(a0, "FetchFromCache", a1);
        public static bool cxa(ClsMht* a0) => Native.Prop<bool>(a0, "IgnoreNoCache");
        public static void cxb(ClsMht* a0, bool a1) => Native.Set(a0, "IgnoreNoCache", a1);
        public static bool cxc(ClsMht* a0) => Native.Prop<bool>(a0, "IgnoreMustRevalidate");
        public static void cxd(ClsMht* a0, bool a1) => Native.Set(a0, "IgnoreMustRevalidate", a1);
        public static bool cxe(ClsMht* a0) => Native.Prop<bool>(a0, "UseIEProxy");
        public static void cxf(ClsMht* a0, bool a1) => Native.Set(a0, "UseIEProxy", a1);
        public static bool cxg(ClsMht* a0) => Native.Prop<bool>(a0, "UseFilename");
        public static void cxh(ClsMht* a0, bool a1) => Native.Set(a0, "UseFilename", a1);
        public static bool cxi(ClsMht* a0) => Native.Prop<bool>(a0, "UseInline");
        public static void cxj(ClsMht* a0, bool a1) => Native.Set(a0, "UseInline", a1);
        public static bool cxn(ClsMht* a0) => Native.Prop<bool>(a0, "EmbedLocalOnly");
        public static void cxo(ClsMht* a0, bool a1) => Native.Set(a0, "EmbedLocalOnly", a1);
        public static int cxv(ClsMht* a0) => Native.Prop<int>(a0, "SocksPort", Native.SocksPort);
        public static void cxw(ClsMht* a0, int a1) => Native.Set(a0, "SocksPort", a1);
        public static int cxx(ClsMht* a0) => Native.Prop<int>(a0, "SocksVersion");
        public static void cxy(ClsMht* a0, int a1) => Native.Set(a0, "SocksVersion", a1);
        public static bool cxz(ClsMht* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void cya(ClsMht* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static bool cyb(ClsMht* a0) => Native.Prop<bool>(a0, "UnpackUseRelPaths");
        public static void cyc(ClsMht* a0, bool a1) => Native.Set(a0, "UnpackUseRelPaths", a1);
        public static void cum(ClsMht* a0) { Native.Free(a0); }
        public static void cvp(ClsMht* a0) { Native.Get<MhtObj>(a0).Props.Clear(); }
        public static bool cvq(ClsMht* a0) => Native.Prop<bool>(a0, "PreferMHTScripts");
        public static void cvr(ClsMht* a0, bool a1) => Native.Set(a0, "PreferMHTScripts", a1);
        public static void dct(ClsNtlm* a0) { Native.Free(a0); }
        public static int ddj(ClsNtlm* a0) => Native.Prop<int>(a0, "NtlmVersion");
        public static void ddk(ClsNtlm* a0, int a1) => Native.Set(a0, "NtlmVersion", a1);
        public static int ddl(ClsNtlm* a0) => Native.Prop<int>(a0, "OemCodePage");
        public static void ddm(ClsNtlm* a0, int a1) => Native.Set(a0, "OemCodePage", a1);
        public static void Chilkat_SFtp_put_ConnectTimeoutMs(ClsSFtp* a0, int a1) => Native.Set(a0, "ConnectTimeoutMs", a1);
        public static int Chilkat_SFtp_get_DisconnectCode(ClsSFtp* a0) => Net.S(a0).DisconnectCode;
        public static int Chilkat_SFtp_get_InitializeFailCode(ClsSFtp* a0) => Net.S(a0).InitializeFailCode;
        public static int Chilkat_SFtp_get_MaxPacketSize(ClsSFtp* a0) => Native.Prop<int>(a0, "MaxPacketSize");
        public static void Chilkat_SFtp_put_MaxPacketSize(ClsSFtp* a0, int a1) => Native.Set(a0, "MaxPacketSize", a1);
        public static int Chilkat_SFtp_get_IdleTimeoutMs(ClsSFtp* a0) => Native.Prop<int>(a0, "IdleTimeoutMs");
        public static void Chilkat_SFtp_put_IdleTimeoutMs(ClsSFtp* a0, int a1) => Native.Set(a0, "IdleTimeoutMs", a1);
        public static bool Chilkat_SFtp_get_IsConnected(ClsSFtp* a0) => Net.S(a0).Connected;
        public static bool Chilkat_SFtp_get_KeepSessionLog(ClsSFtp* a0) => Native.Prop<bool>(a0, "KeepSessionLog");
        public static void Chilkat_SFtp_put_KeepSessionLog(ClsSFtp* a0, bool a1) => Native.Set(a0, "KeepSessionLog", a1);
        public static void Chilkat_SFtp_Disconnect(ClsSFtp* a0) { Net.S(a0).Close(); }
        /// <summary>
        /// The library reports the SFTP protocol version agreed with the server after the session
        /// is set up. Here it stays 0, because no session is ever initialized; Close also resets it
        /// to 0.
        /// </summary>
        public static int Chilkat_SFtp_get_ProtocolVersion(ClsSFtp* a0) => Net.S(a0).ProtocolVersion;
        public static bool Chilkat_SFtp_get_EnableCache(ClsSFtp* a0) => Native.Prop<bool>(a0, "EnableCache");
        public static void Chilkat_SFtp_put_EnableCache(ClsSFtp* a0, bool a1) => Native.Set(a0, "EnableCache", a1);
        public static void Chilkat_SFtp_ClearCache(ClsSFtp* a0) { Net.S(a0).Dir.Clear(); }
        public static int Chilkat_SFtp_get_HeartbeatMs(ClsSFtp* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void Chilkat_SFtp_put_HeartbeatMs(ClsSFtp* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static bool Chilkat_SFtp_get_VerboseLogging(ClsSFtp* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void Chilkat_SFtp_put_VerboseLogging(ClsSFtp* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static void Chilkat_SFtp_ClearSessionLog(ClsSFtp* a0) { Net.S(a0).Log.Clear(); }
        public static bool Chilkat_SFtp_get_ForceV3(ClsSFtp* a0) => Native.Prop<bool>(a0, "ForceV3");
        public static void Chilkat_SFtp_put_ForceV3(ClsSFtp* a0, bool a1) => Native.Set(a0, "ForceV3", a1);
        public static bool Chilkat_SFtp_get_UtcMode(ClsSFtp* a0) => Native.Prop<bool>(a0, "UtcMode");
        public static void Chilkat_SFtp_put_UtcMode(ClsSFtp* a0, bool a1) => Native.Set(a0, "UtcMode", a1);
        public static bool Chilkat_SFtp_get_PreserveDate(ClsSFtp* a0) => Native.Prop<bool>(a0, "PreserveDate");
        public static void Chilkat_SFtp_put_PreserveDate(ClsSFtp* a0, bool a1) => Native.Set(a0, "PreserveDate", a1);
        public static int Chilkat_SFtp_get_SocksPort(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksPort", Native.SocksPort);
        public static void Chilkat_SFtp_put_SocksPort(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksPort", a1);
        public static int Chilkat_SFtp_get_SocksVersion(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksVersion");
        public static void Chilkat_SFtp_put_SocksVersion(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksVersion", a1);
        public static int Chilkat_SFtp_get_HttpProxyPort(ClsHttpProxyClient* a0) => Native.Prop<int>(a0, "HttpProxyPort");
        public static void Chilkat_SFtp_put_HttpProxyPort(ClsHttpProxyClient* a0, int a1) => Native.Set(a0, "HttpProxyPort", a1);
        public static bool Chilkat_SFtp_get_TcpNoDelay(ClsSFtp* a0) => Native.Prop<bool>(a0, "TcpNoDelay");
        public static void Chilkat_SFtp_put_TcpNoDelay(ClsSFtp* a0, bool a1) => Native.Set(a0, "TcpNoDelay", a1);
        public static void Chilkat_SFtp_ClearAccumulateBuffer(ClsSFtp* a0) { Net.S(a0).Accumulated.Clear(); }
        public static bool Chilkat_SFtp_get_PasswordChangeRequested(ClsSFtp* a0) => Net.S(a0).PasswordChange;
        public static void Chilkat_SFtp_X_cancelCallbacks(ClsSFtp* a0) { Native.Free(a0); }
        public static int Chilkat_SFtp_get_ConnectTimeoutMs(ClsSFtp* a0) => Native.Prop<int>(a0, "ConnectTimeoutMs");
        public static int Chilkat_SFtpDir_get_NumFilesAndDirs(ClsSFtpDir* a0) => Native.Get<SFtpDirObj>(a0).Files.Count;
        public static ClsSFtpFile* Chilkat_SFtpDir_GetFileObject(ClsSFtpDir* a0, int a1) { List<IntPtr> f = Native.Get<SFtpDirObj>(a0).Files; return a1 >= 0 && a1 < f.Count ? (ClsSFtpFile*)f[a1] : null; }
        public static bool Chilkat_SFtpFile_get_IsCompressed(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x40) != 0;
        public static bool Chilkat_SFtpFile_get_IsSparse(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x80) != 0;
        public static bool Chilkat_SFtpFile_get_IsAppendOnly(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x100) != 0;
        public static bool Chilkat_SFtpFile_get_IsImmutable(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x200) != 0;
        public static bool Chilkat_SFtpFile_get_IsSync(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x400) != 0;
        public static uint Chilkat_SFtpFile_get_Permissions(ClsSFtpFile* a0) => Net.F(a0).Permissions;
        public static uint Chilkat_SFtpFile_get_Size32(ClsSFtpFile* a0) => (uint)Net.F(a0).Size;
        public static long Chilkat_SFtpFile_get_Size64(ClsSFtpFile* a0) => Net.F(a0).Size;
        public static uint Chilkat_SFtpFile_get_Uid(ClsSFtpFile* a0) => Net.F(a0).Uid;
        public static uint Chilkat_SFtpFile_get_Gid(ClsSFtpFile* a0) => Net.F(a0).Gid;
        public static bool Chilkat_SFtpFile_get_IsRegular(ClsSFtpFile* a0) => (Net.F(a0).Permissions & 0xF000) == 0x8000;
        public static bool Chilkat_SFtpFile_get_IsDirectory(ClsSFtpFile* a0) => (Net.F(a0).Permissions & 0xF000) == 0x4000;
        public static bool Chilkat_SFtpFile_get_IsSymLink(ClsSFtpFile* a0) => (Net.F(a0).Permissions & 0xF000) == 0xA000;
        public static bool Chilkat_SFtpFile_get_IsReadOnly(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x1) != 0;
        public static bool Chilkat_SFtpFile_get_IsSystem(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x2) != 0;
        public static bool Chilkat_SFtpFile_get_IsHidden(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x4) != 0;
        public static bool Chilkat_SFtpFile_get_IsCaseInsensitive(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x8) != 0;
        public static bool Chilkat_SFtpFile_get_IsArchive(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x10) != 0;
        public static bool Chilkat_SFtpFile_get_IsEncrypted(ClsSFtpFile* a0) => (Net.F(a0).Flags & 0x20) != 0;
        public static int ChilkatSpider_get_WindDownCount(ClsSpider* a0) => Native.Prop<int>(a0, "WindDownCount");
        public static void ChilkatSpider_put_WindDownCount(ClsSpider* a0, int a1) => Native.Set(a0, "WindDownCount", a1);
        public static int ChilkatSpider_get_HeartbeatMs(ClsSpider* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void ChilkatSpider_put_HeartbeatMs(ClsSpider* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static int ChilkatSpider_get_NumAvoidPatterns(ClsSpider* a0) => Net.Sp(a0).Avoid.Count;
        public static int ChilkatSpider_get_NumOutboundLinks(ClsSpider* a0) => Net.Sp(a0).Outbound.Count;
        public static int ChilkatSpider_get_NumFailed(ClsSpider* a0) => Net.Sp(a0).Failed.Count;
        public static int ChilkatSpider_get_NumSpidered(ClsSpider* a0) => Net.Sp(a0).Spidered.Count;
        public static int ChilkatSpider_get_NumUnspidered(ClsSpider* a0) => Net.Sp(a0).Unspidered.Count;
        public static bool ChilkatSpider_get_ChopAtQuery(ClsSpider* a0) => Native.Prop<bool>(a0, "ChopAtQuery");
        public static void ChilkatSpider_put_ChopAtQuery(ClsSpider* a0, bool a1) => Native.Set(a0, "ChopAtQuery", a1);
        public static bool ChilkatSpider_get_AvoidHttps(ClsSpider* a0) => Native.Prop<bool>(a0, "AvoidHttps");
        public static void ChilkatSpider_put_AvoidHttps(ClsSpider* a0, bool a1) => Native.Set(a0, "AvoidHttps", a1);
        public static int ChilkatSpider_get_MaxResponseSize(ClsSpider* a0) => Native.Prop<int>(a0, "MaxResponseSize");
        public static void ChilkatSpider_put_MaxResponseSize(ClsSpider* a0, int a1) => Native.Set(a0, "MaxResponseSize", a1);
        public static int ChilkatSpider_get_MaxUrlLen(ClsSpider* a0) => Native.Prop<int>(a0, "MaxUrlLen");
        public static void ChilkatSpider_put_MaxUrlLen(ClsSpider* a0, int a1) => Native.Set(a0, "MaxUrlLen", a1);
        public static bool ChilkatSpider_get_UpdateCache(ClsSpider* a0) => Native.Prop<bool>(a0, "UpdateCache");
        public static void ChilkatSpider_put_UpdateCache(ClsSpider* a0, bool a1) => Native.Set(a0, "UpdateCache", a1);
        public static bool ChilkatSpider_get_FetchFromCache(ClsSpider* a0) => Native.Prop<bool>(a0, "FetchFromCache");
        public static void ChilkatSpider_put_FetchFromCache(ClsSpider* a0, bool a1) => Native.Set(a0, "FetchFromCache", a1);
        public static int ChilkatSpider_get_ConnectTimeout(ClsSpider* a0) => Native.Prop<int>(a0, "ConnectTimeout");
        public static void ChilkatSpider_put_ConnectTimeout(ClsSpider* a0, int a1) => Native.Set(a0, "ConnectTimeout", a1);
        public static int ChilkatSpider_get_ReadTimeout(ClsSpider* a0) => Native.Prop<int>(a0, "ReadTimeout");
        public static void ChilkatSpider_put_ReadTimeout(ClsSpider* a0, int a1) => Native.Set(a0, "ReadTimeout", a1);
        public static int ChilkatSpider_get_ProxyPort(ClsSpider* a0) => Native.Prop<int>(a0, "ProxyPort");
        public static void ChilkatSpider_put_ProxyPort(ClsSpider* a0, int a1) => Native.Set(a0, "ProxyPort", a1);
        public static bool ChilkatSpider_get_VerboseLogging(ClsSpider* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void ChilkatSpider_put_VerboseLogging(ClsSpider* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static void ChilkatDelete_HCkSpider(ClsSpider* a0) { Native.Free(a0); }
        public static bool ChilkatSpider_get_LastFromCache(ClsSpider* a0) => Net.Sp(a0).LastFromCache;
        public static void ChilkatSpider_SkipUnspidered(ClsSpider* a0, int a1) { List<string> u = Net.Sp(a0).Unspidered; if (a1 >= 0 && a1 < u.Count) u.RemoveAt(a1); }
        public static void ChilkatSpider_SleepMs(ClsSpider* a0, int a1) { CkApi.Sleep((uint)a1); }
        /// <summary>
        /// The library fetches the last crawled URL again. This stub never fetches anything. It
        /// always returns false, and LastError says either that no page has been crawled (the
        /// Spidered list is empty) or that no fetch can be started.
        /// </summary>
        public static bool ChilkatSpider_RecrawlLast(ClsSpider* a0, int a1) => Net.Fail(Net.Sp(a0), Net.Sp(a0).Spidered.Count == 0 ? "RecrawlLast: no page has been crawled" : "RecrawlLast: no fetch can be started here");
        public static void ChilkatSpider_ClearOutboundLinks(ClsSpider* a0) { Net.Sp(a0).Outbound.Clear(); }
        public static void ChilkatSpider_ClearFailedUrls(ClsSpider* a0) { Net.Sp(a0).Failed.Clear(); }
        public static void ChilkatSpider_ClearSpideredUrls(ClsSpider* a0) { Net.Sp(a0).Spidered.Clear(); }
    }
    internal static unsafe partial class CkApi
    {
        public static int uploadGetChunkSize(ClsUpload* a0) => Native.Prop<int>(a0, "ChunkSize");
        public static void uploadSetChunkSize(ClsUpload* a0, int a1) => Native.Set(a0, "ChunkSize", a1);
        public static int uploadGetProxyPort(ClsUpload* a0) => Native.Prop<int>(a0, "ProxyPort");
        public static void uploadSetProxyPort(ClsUpload* a0, int a1) => Native.Set(a0, "ProxyPort", a1);
        /// <summary>
        /// Unlike the library's BeginUpload, which starts sending to the host that was set, this
        /// call never starts a transfer. Net.BeginUpload clears the in-progress and success bytes,
        /// the byte count, the status and the last response, then always returns false.
        /// </summary>
        public static bool uploadBeginUpload(ClsUpload* a0) => Net.BeginUpload((byte*)a0);
        /// <summary>
        /// Only the in-progress byte at offset 652 is cleared. No transfer is ever running here, so
        /// nothing else needs to stop.
        /// </summary>
        public static void uploadAbortUpload(ClsUpload* a0) { ((byte*)a0)[652] = 0; }
        public static void uploadClearFileReferences(ClsUpload* a0) { Native.Get<UploadObj>(a0).Files.Clear(); }
        public static void uploadClearParams(ClsUpload* a0) { Native.Get<UploadObj>(a0).Params.Clear(); }
    }
    internal static unsafe partial class ChilkatNative
    {
        public static IntPtr Cache2_create() { return Native.CreatePtr(new CacheObj()); }
        public static ClsFtp2* ClsFtp2_create() { return (ClsFtp2*)Native.Create(new SessionObj()); }
    }
    internal unsafe partial class Module
    {
        public static ClsFtp* Ftp_Create() { return (ClsFtp*)Native.Create(new SessionObj()); }
        public static ClsHttp* ChilkatHttp_create() { return (ClsHttp*)Native.Create(new HttpObj()); }
        public static ClsHttpRequest* ChilkatHttpRequest_create() { return (ClsHttpRequest*)Native.Create(new HttpRequestObj()); }
        public static ClsMht* Mht_Create() { return (ClsMht*)Native.Create(new MhtObj()); }
        public static ClsNtlm* Ntlm_Create() { return (ClsNtlm*)Native.Create(new NativeObject()); }
        public static ClsSFtp* Chilkat_SFtp_X_create() { return (ClsSFtp*)Native.Create(new SessionObj()); }
        public static ClsSpider* ChilkatCreate_HCkSpider() { return (ClsSpider*)Native.Create(new SpiderObj()); }
    }
    internal static unsafe partial class CkApi
    {
        public static ClsUpload* uploadCreate() { ClsUpload* u = (ClsUpload*)Native.Create(new UploadObj()); *(int*)((byte*)u + 812) = 80; return u; }
    }
}
