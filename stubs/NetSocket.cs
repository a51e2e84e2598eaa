// Stands in for the native core of the library, which is not available: the netsocket entry points
// that src/ calls, with the caller's types, over the object state of Native.cs. Sockets, the SOCKS
// proxy and the SSH tunnel listener run over System.Net.Sockets, each on background threads.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Sock = System.Net.Sockets.Socket;

namespace Chilkat
{
    // A listening TCP socket whose accept loop serves each connection on its own background
    // thread, and the open connections, so that they can be closed together (while StopAll runs
    // and until listening starts again, a connection is closed as soon as it is tracked).
    internal class TcpServerObj : NativeObject
    {
        public volatile Sock Listener;
        readonly List<Sock> open = new List<Sock>();
        bool stopping;
        readonly List<Thread> threads = new List<Thread>();

        public int ListenPort => Port(Listener?.LocalEndPoint);

        public static int Port(EndPoint e) { return e is IPEndPoint ip ? ip.Port : 0; }

        public bool Listen(int port, int backlog, Action<Sock> serve)
        {
            StopListening();
            var l = new Sock(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try { l.Bind(new IPEndPoint(IPAddress.Any, port)); l.Listen(backlog); }
            catch (Exception e) { l.Close(); LastError = e.Message; return false; }
            lock (open) stopping = false;
            Listener = l;
            Start(() => { for (;;) { Sock c; try { c = l.Accept(); } catch (Exception) { return; } Spawn(() => serve(c)); } });
            return true;
        }

        public bool StopListening()
        {
            Sock l = Listener;
            Listener = null;
            l?.Close();
            return l != null;
        }

        static Thread Start(ThreadStart a)
        {
            var t = new Thread(a) { IsBackground = true };
            t.Start();
            return t;
        }

        public void Spawn(ThreadStart a)
        {
            lock (threads) { threads.RemoveAll(t => !t.IsAlive); threads.Add(Start(a)); }
        }

        public void Track(Sock c) { lock (open) if (stopping) Close(c); else open.Add(c); }

        public void Untrack(Sock c) { lock (open) open.Remove(c); }

        public void Close(Sock c)
        {
            Untrack(c);
            try { c.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            c.Close();
        }

        // Carries bytes both ways between a and b until either side closes, then closes both.
        public void Relay(Sock a, Sock b)
        {
            Track(b);
            Spawn(() => Pump(b, a));
            Pump(a, b);
        }

        void Pump(Sock from, Sock to)
        {
            var buf = new byte[16384];
            int n;
            try { while ((n = from.Receive(buf)) > 0) to.Send(buf, n, SocketFlags.None); } catch (Exception) { }
            Close(from);
            Close(to);
        }

        // Closes every open connection and waits at most maxWaitMs for their threads to end.
        public bool StopAll(int maxWaitMs)
        {
            Sock[] socks;
            lock (open) { stopping = true; socks = open.ToArray(); }
            foreach (Sock c in socks) Close(c);
            Thread[] ts;
            lock (threads) ts = threads.ToArray();
            var clock = Stopwatch.StartNew();
            bool all = true;
            foreach (Thread t in ts) all &= t.Join(Math.Max(0, maxWaitMs - (int)clock.ElapsedMilliseconds));
            return all;
        }
    }

    // A socket: a listener that accepts in the background (with TLS once InitSslServer set a
    // certificate), or a connection that receives in the background into Pending.
    internal class TcpSockObj : TcpServerObj
    {
        static int lastId;
        public readonly int Id = Interlocked.Increment(ref lastId);
        public Sock Conn;
        public Stream Stream;
        public List<byte> Pending = new List<byte>();
        public Task<byte[]> Reading;
        public volatile X509Certificate2 ServerCert;
        public readonly Queue<TcpSockObj> Accepted = new Queue<TcpSockObj>();
        public volatile bool PeerClosed, Receiving, ReceiveSuccess, ReceiveAbort;
        public bool Failed;
        public int Received;
        public Stopwatch Timer;

        public bool Done(bool ok) { Failed = !ok; return ok; }

        // Tracked until it is queued, so that Dispose or an abort closes it during the TLS handshake.
        public void Accept(Sock c)
        {
            Track(c);
            try {
                var a = new TcpSockObj { Conn = c, Stream = new NetworkStream(c, true), ServerCert = ServerCert };
                if (a.ServerCert != null) {
                    var ssl = new SslStream(a.Stream);
                    ssl.AuthenticateAsServer(a.ServerCert);
                    a.Stream = ssl;
                }
                lock (Accepted) Accepted.Enqueue(a);
                Untrack(c);
            } catch (Exception e) { LastError = e.Message; Close(c); }
        }

        // Adds to Pending what a read gives within ms. An unfinished read is kept for the next call,
        // so an aborted receive loses no byte; no Poll, which cannot see what TLS holds decrypted.
        public void Read(int ms)
        {
            if (Reading == null) {
                var b = new byte[32768];
                Reading = Stream.ReadAsync(b, 0, b.Length).ContinueWith(t => { Array.Resize(ref b, t.GetAwaiter().GetResult()); return b; });
            }
            if (Task.WaitAny(new Task[] { Reading }, ms) < 0) return;
            Task<byte[]> r = Reading;
            Reading = null;
            byte[] got = r.GetAwaiter().GetResult();
            if (got.Length == 0) { PeerClosed = true; throw new IOException("The peer closed the connection."); }
            Pending.AddRange(got);
        }

        // Reads until need(Pending) gives how many bytes to take, then takes them.
        public void Receive(Func<List<byte>, int> need)
        {
            int n;
            try {
                while ((n = need(Pending)) < 0) {
                    if (ReceiveAbort) throw new OperationCanceledException();
                    Read(50);
                }
                // The n bytes taken are dropped here and kept nowhere. Chilkat instead keeps what
                // an asynchronous receive got, for its AsyncReceivedBytes or AsyncReceivedString
                // property to return.
                Pending.RemoveRange(0, n);
                Interlocked.Add(ref Received, n);
                ReceiveSuccess = true;
            } catch (Exception e) { LastError = e.Message; }
            Receiving = false;
        }

        public void CloseConn()
        {
            ReceiveAbort = true;
            Stream?.Dispose();
            Conn?.Close();
            Conn = null;
            Stream = null;
        }
    }

    // The SOCKS4, SOCKS4a and SOCKS5 proxy, and what it knows of its latest client.
    internal class SocksProxyObj : TcpServerObj
    {
        public volatile bool ClientPending;
        public volatile int ClientPort, ServerPort, Version;
        public bool Auth; // no login can be set, so no client authenticates
        public volatile bool AllowUnauth;
        public volatile int BindPort;

        static byte[] Read(Sock c, int n)
        {
            var b = new byte[n];
            for (int i = 0, r; i < n; i += r)
                if ((r = c.Receive(b, i, n - i, SocketFlags.None)) == 0) throw new IOException("The client closed the connection.");
            return b;
        }

        static string ReadZ(Sock c)
        {
            var s = new StringBuilder();
            for (byte b; (b = Read(c, 1)[0]) != 0; ) s.Append((char)b);
            return s.ToString();
        }

        Sock Connect(string host, int port)
        {
            try {
                IPAddress a = Dns.GetHostAddresses(host)[0];
                var d = new Sock(a.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                if (BindPort != 0) {
                    d.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    d.Bind(new IPEndPoint(a.AddressFamily == AddressFamily.InterNetwork ? IPAddress.Any : IPAddress.IPv6Any, BindPort));
                }
                d.Connect(a, port);
                return d;
            } catch (Exception e) { LastError = e.Message; return null; }
        }

        public void Serve(Sock c)
        {
            Track(c);
            ClientPending = true;
            Sock d = null;
            try {
                ClientPort = Port(c.RemoteEndPoint);
                int ver = Version = Read(c, 1)[0];
                if (ver == 4) {
                    byte[] h = Read(c, 7);
                    ServerPort = h[1] << 8 | h[2];
                    ReadZ(c);
                    string host = h[3] == 0 && h[4] == 0 && h[5] == 0 && h[6] != 0 ? ReadZ(c) : new IPAddress(new[] { h[3], h[4], h[5], h[6] }).ToString();
                    if (h[0] == 1) d = Connect(host, ServerPort);
                    c.Send(new byte[] { 0, (byte)(d != null ? 0x5A : 0x5B), h[1], h[2], h[3], h[4], h[5], h[6] });
                } else if (ver == 5) {
                    // No login can be set, so only the no-authentication method can be served.
                    bool ok = Array.IndexOf(Read(c, Read(c, 1)[0]), (byte)0) >= 0 && AllowUnauth;
                    c.Send(new byte[] { 5, (byte)(ok ? 0 : 0xFF) });
                    if (!ok) throw new IOException("No acceptable SOCKS5 authentication method.");
                    byte[] h = Read(c, 4);
                    string host = h[3] == 1 ? new IPAddress(Read(c, 4)).ToString() : h[3] == 4 ? new IPAddress(Read(c, 16)).ToString()
                        : h[3] == 3 ? Encoding.ASCII.GetString(Read(c, Read(c, 1)[0])) : null;
                    int rep = 8;
                    if (host != null) {
                        byte[] p = Read(c, 2);
                        ServerPort = p[0] << 8 | p[1];
                        if (h[1] == 1) d = Connect(host, ServerPort);
                        rep = h[1] != 1 ? 7 : d == null ? 5 : 0;
                    }
                    var ep = d?.LocalEndPoint as IPEndPoint ?? new IPEndPoint(IPAddress.Any, 0);
                    var r = new List<byte> { 5, (byte)rep, 0, (byte)(ep.AddressFamily == AddressFamily.InterNetwork ? 1 : 4) };
                    r.AddRange(ep.Address.GetAddressBytes());
                    r.Add((byte)(ep.Port >> 8));
                    r.Add((byte)ep.Port);
                    c.Send(r.ToArray());
                } else throw new IOException("Not a SOCKS request.");
                if (d != null) Relay(c, d);
            } catch (Exception e) { LastError = e.Message; if (d != null) Close(d); }
            Close(c);
            ClientPending = false;
        }
    }

    // An SSH tunnel: its listener, and the key it authenticates with.
    internal class SshTunnelObj : TcpServerObj
    {
        public System.Security.Cryptography.AsymmetricAlgorithm Key;

        // No member of this surface names the SSH server, so a connection cannot be forwarded.
        public void Serve(Sock c)
        {
            Track(c);
            LastError = "No SSH server host name is set, so the connection cannot be forwarded.";
            Close(c);
        }
    }

    // An SSH channel: its number and what the server sent on it.
    internal class SshChannel
    {
        public int Num, Received, Exit;
        public bool Eof, Closed, GotExit;
    }

    // An SSH client: its open channels and terminal modes. Nothing in this surface connects, so
    // no channel is ever opened and no mode set.
    internal class SshClientObj : NativeObject
    {
        public readonly List<SshChannel> Channels = new List<SshChannel>();
        public readonly Dictionary<string, int> TtyModes = new Dictionary<string, int>();
    }

    internal unsafe partial class Module
    {
        static TcpSockObj S(ClsSocket* p) { return Native.Get<TcpSockObj>(p); }

        static SocksProxyObj P(ClsSocksProxy* p) { return Native.Get<SocksProxyObj>(p); }

        static SshTunnelObj T(ClsSshTunnel* p) { return Native.Get<SshTunnelObj>(p); }

        static SshClientObj H(ClsSsh* p) { return Native.Get<SshClientObj>(p); }

        static SshChannel Ch(ClsSsh* p, int n) { return H(p).Channels.Find(c => c.Num == n); }

        static ClsCert* NewCert(X509Certificate c) { return Pki.NewCert(c == null ? null : new X509Certificate2(c)); }

        // Applies TcpNoDelay, SoSndBuf and SoRcvBuf to the socket, when there is one.
        static void Apply(ClsSocket* p)
        {
            TcpSockObj s = S(p);
            Sock c = s.Conn ?? s.Listener;
            if (c == null) return;
            try {
                c.NoDelay = Native.Prop<bool>((void*)p, "TcpNoDelay");
                int snd = Native.Prop<int>((void*)p, "SoSndBuf"), rcv = Native.Prop<int>((void*)p, "SoRcvBuf");
                if (snd > 0) c.SendBufferSize = snd;
                if (rcv > 0) c.ReceiveBufferSize = rcv;
            } catch (Exception e) { s.LastError = e.Message; }
        }

        // Starts a background receive that takes what need(pending) says, once it is not negative.
        static bool Receive(ClsSocket* p, Func<List<byte>, int> need)
        {
            TcpSockObj s = S(p);
            if (s.Stream == null || s.Receiving) return s.Done(false);
            s.Receiving = true;
            s.ReceiveSuccess = s.ReceiveAbort = false;
            s.Spawn(() => s.Receive(need));
            return s.Done(true);
        }

        static int All(List<byte> b) { return b.Count > 0 ? b.Count : -1; }

        public static void ChilkatDelete_HCkSocket(ClsSocket* a0)
        {
            if (!Native.Live(a0)) return;
            TcpSockObj s = S(a0);
            s.StopListening();
            s.StopAll(0);
            s.CloseConn();
            lock (s.Accepted) foreach (TcpSockObj a in s.Accepted) a.CloseConn();
            Native.Free(a0);
        }
        public static bool ChilkatSocket_get_Ssl(ClsSocket* a0) => Native.Prop<bool>(a0, "Ssl");
        public static void ChilkatSocket_put_Ssl(ClsSocket* a0, bool a1) => Native.Set(a0, "Ssl", a1);
        public static ClsCert* ChilkatSocket_GetMyCert(ClsSocket* a0) { ClsCert* c = NewCert(S(a0).ServerCert); S(a0).Done(c != null); return c; }
        public static ClsCert* ChilkatSocket_GetSslServerCert(ClsSocket* a0) { ClsCert* c = NewCert((S(a0).Stream as SslStream)?.RemoteCertificate); S(a0).Done(c != null); return c; }
        public static bool ChilkatSocket_IsUnlocked(ClsSocket* a0) { return false; } // the licence check stays in force
        public static bool ChilkatSocket_get_KeepSessionLog(ClsSocket* a0) => Native.Prop<bool>(a0, "KeepSessionLog");
        public static void ChilkatSocket_put_KeepSessionLog(ClsSocket* a0, bool a1) => Native.Set(a0, "KeepSessionLog", a1);
        public static void ChilkatSocket_ClearSessionLog(ClsSocket* a0) { } // no member of this surface reads a session log, so none is kept
        /// <summary>
        /// Only the methods that call Done change this flag: GetMyCert, GetSslServerCert, the
        /// AsyncReceive starters, TakeSocket, InitSslServer, BindAndListen and AsyncAcceptSocket.
        /// After any other call, such as PollDataAvailable or AsyncReceiveAbort, it still reports
        /// the last of those. In Chilkat it reflects the most recent method call.
        /// </summary>
        public static bool ChilkatSocket_get_LastMethodFailed(ClsSocket* a0) => S(a0).Failed;
        public static int ChilkatSocket_get_SoSndBuf(ClsSocket* a0) => Native.Prop<int>(a0, "SoSndBuf");
        public static void ChilkatSocket_put_SoSndBuf(ClsSocket* a0, int a1) { Native.Set(a0, "SoSndBuf", a1); Apply(a0); }
        public static int ChilkatSocket_get_SoRcvBuf(ClsSocket* a0) => Native.Prop<int>(a0, "SoRcvBuf");
        public static void ChilkatSocket_put_SoRcvBuf(ClsSocket* a0, int a1) { Native.Set(a0, "SoRcvBuf", a1); Apply(a0); }
        public static int ChilkatSocket_get_ClientPort(ClsSocket* a0) => Native.Prop<int>(a0, "ClientPort");
        public static void ChilkatSocket_put_ClientPort(ClsSocket* a0, int a1) => Native.Set(a0, "ClientPort", a1);
        public static int ChilkatSocket_get_LocalPort(ClsSocket* a0) => TcpServerObj.Port((S(a0).Conn ?? S(a0).Listener)?.LocalEndPoint);
        public static int ChilkatSocksClient_get_SocksPort(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksPort", Native.SocksPort);
        public static void ChilkatSocksClient_put_SocksPort(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksPort", a1);
        public static int ChilkatSocksClient_get_SocksVersion(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksVersion");
        public static void ChilkatSocksClient_put_SocksVersion(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksVersion", a1);
        public static bool ChilkatSocket_get_TcpNoDelay(ClsSocket* a0) => Native.Prop<bool>(a0, "TcpNoDelay");
        public static void ChilkatSocket_put_TcpNoDelay(ClsSocket* a0, bool a1) { Native.Set(a0, "TcpNoDelay", a1); Apply(a0); }
        public static bool ChilkatSocket_get_BigEndian(ClsSocket* a0) => Native.Prop<bool>(a0, "BigEndian");
        public static void ChilkatSocket_put_BigEndian(ClsSocket* a0, bool a1) => Native.Set(a0, "BigEndian", a1);
        public static bool ChilkatSocket_PollDataAvailable(ClsSocket* a0)
        {
            TcpSockObj s = S(a0);
            if (s.Stream != null && !s.Receiving) try { s.Read(10); } catch (Exception e) { s.LastError = e.Message; }
            return s.Pending.Count > 0;
        }
        public static bool ChilkatSocket_get_VerboseLogging(ClsSocket* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void ChilkatSocket_put_VerboseLogging(ClsSocket* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static bool ChilkatSocket_TakeSocket(ClsSocket* a0, ClsSocket* a1)
        {
            TcpSockObj s = S(a0), t = S(a1);
            if (t.Conn == null) return s.Done(false);
            s.CloseConn();
            s.Conn = t.Conn;
            s.Stream = t.Stream;
            s.Pending = t.Pending;
            s.Reading = t.Reading;
            s.PeerClosed = t.PeerClosed;
            s.ServerCert = t.ServerCert;
            t.ReceiveAbort = true;
            t.Conn = null;
            t.Stream = null;
            t.Reading = null;
            t.Pending = new List<byte>();
            Native.Set(a0, "Ssl", s.Stream is SslStream);
            Apply(a0);
            return s.Done(true);
        }
        public static int ChilkatSocket_get_SelectorIndex(ClsSocket* a0) => Native.Prop<int>(a0, "SelectorIndex");
        public static void ChilkatSocket_put_SelectorIndex(ClsSocket* a0, int a1) => Native.Set(a0, "SelectorIndex", a1);
        public static int ChilkatSocket_get_SelectorReadIndex(ClsSocket* a0) => Native.Prop<int>(a0, "SelectorReadIndex");
        public static void ChilkatSocket_put_SelectorReadIndex(ClsSocket* a0, int a1) => Native.Set(a0, "SelectorReadIndex", a1);
        public static int ChilkatSocket_get_SelectorWriteIndex(ClsSocket* a0) => Native.Prop<int>(a0, "SelectorWriteIndex");
        public static void ChilkatSocket_put_SelectorWriteIndex(ClsSocket* a0, int a1) => Native.Set(a0, "SelectorWriteIndex", a1);
        // No member of this surface adds a socket to a set.
        public static int ChilkatSocket_get_NumSocketsInSet(ClsSocket* a0) => 0;
        public static void ChilkatSocket_StartTiming(ClsSocket* a0) { S(a0).Timer = Stopwatch.StartNew(); }
        public static uint ChilkatSocket_get_ElapsedSeconds(ClsSocket* a0) => (uint)(S(a0).Timer?.Elapsed.TotalSeconds ?? 0);
        public static int ChilkatHttpProxyClient_get_HttpProxyPort(ClsHttpProxyClient* a0) => Native.Prop<int>(a0, "HttpProxyPort");
        public static void ChilkatHttpProxyClient_put_HttpProxyPort(ClsHttpProxyClient* a0, int a1) => Native.Set(a0, "HttpProxyPort", a1);
        // No member of this surface adds an acceptable client CA.
        public static int ChilkatSocket_get_NumSslAcceptableClientCAs(ClsSocket* a0) => 0;
        public static int ChilkatSocket_get_ReceivedCount(ClsSocket* a0) => S(a0).Received;
        public static void ChilkatSocket_put_ReceivedCount(ClsSocket* a0, int a1) => S(a0).Received = a1;
        // No member of this surface starts a send, a DNS lookup or a connect: none is running,
        // finished or successful, and there is nothing to abort.
        public static bool ChilkatSocket_get_AsyncSendFinished(ClsSocket* a0) => false;
        public static void ChilkatSocket_AsyncSendAbort(ClsSocket* a0) { }
        public static bool ChilkatSocket_get_AsyncSendSuccess(ClsSocket* a0) => false;
        public static bool ChilkatSocket_AsyncReceiveBytes(ClsSocket* a0, ProgressEvent* a1) { return Receive(a0, All); }
        public static bool ChilkatSocket_AsyncReceiveBytesN(ClsSocket* a0, uint a1, void* a2, bool a3) { return Receive(a0, b => b.Count >= a1 ? (int)a1 : -1); }
        /// <summary>
        /// Takes every pending byte exactly as AsyncReceiveBytes does, with no character decoding.
        /// Chilkat interprets the received bytes according to the socket's StringCharset property.
        /// </summary>
        public static bool ChilkatSocket_AsyncReceiveString(ClsSocket* a0, ProgressEvent* a1) { return Receive(a0, All); }
        public static bool ChilkatSocket_AsyncReceiveToCRLF(ClsSocket* a0, ProgressEvent* a1)
        {
            return Receive(a0, b => { for (int i = 1; i < b.Count; i++) if (b[i - 1] == 13 && b[i] == 10) return i + 1; return -1; });
        }
        public static void ChilkatSocket_AsyncReceiveAbort(ClsSocket* a0) { S(a0).ReceiveAbort = true; }
        public static bool ChilkatSocket_get_AsyncReceiveSuccess(ClsSocket* a0) => S(a0).ReceiveSuccess;
        public static bool ChilkatSocket_InitSslServer(ClsSocket* a0, ClsCert* a1)
        {
            TcpSockObj s = S(a0);
            X509Certificate2 c = Native.Get<CertObj>(a1)?.Cert;
            if (c == null || !c.HasPrivateKey) { s.LastError = "The certificate has no private key."; return s.Done(false); }
            s.ServerCert = c;
            Native.Set(a0, "Ssl", true);
            return s.Done(true);
        }
        public static int ChilkatSocket_get_ObjectId(ClsSocket* a0) => S(a0).Id;
        public static bool ChilkatSocket_get_AsyncDnsFinished(ClsSocket* a0) => false;
        public static void ChilkatSocket_AsyncDnsAbort(ClsSocket* a0) { }
        public static bool ChilkatSocket_get_AsyncDnsSuccess(ClsSocket* a0) => false;
        public static bool ChilkatSocket_get_AsyncConnectFinished(ClsSocket* a0) => false;
        public static void ChilkatSocket_AsyncConnectAbort(ClsSocket* a0) { }
        public static bool ChilkatSocket_get_AsyncConnectSuccess(ClsSocket* a0) => false;
        public static void ChilkatSocket_SleepMs(ClsSocket* a0, int a1) { Thread.Sleep(a1); }
        public static bool ChilkatSocket_BindAndListen(ClsSocket* a0, int a1, int a2)
        {
            TcpSockObj s = S(a0);
            if (!s.Done(s.Listen(a1, a2, s.Accept))) return false;
            Apply(a0);
            return true;
        }
        public static int ChilkatSocket_get_ConnectFailReason(ClsSocket* a0) => 0; // no member of this surface connects
        /// <summary>
        /// HeartbeatMs, MaxSendIdleMs and MaxReadIdleMs are only stored. A receive here polls in 50
        /// ms steps with no idle limit until it is satisfied, aborted or the connection fails.
        /// Chilkat fails a read that stays idle longer than a nonzero MaxReadIdleMs.
        /// </summary>
        public static int ChilkatSocket_get_HeartbeatMs(ClsSocket* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void ChilkatSocket_put_HeartbeatMs(ClsSocket* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static int ChilkatSocket_get_MaxSendIdleMs(ClsSocket* a0) => Native.Prop<int>(a0, "MaxSendIdleMs");
        public static void ChilkatSocket_put_MaxSendIdleMs(ClsSocket* a0, int a1) => Native.Set(a0, "MaxSendIdleMs", a1);
        public static int ChilkatSocket_get_MaxReadIdleMs(ClsSocket* a0) => Native.Prop<int>(a0, "MaxReadIdleMs");
        public static void ChilkatSocket_put_MaxReadIdleMs(ClsSocket* a0, int a1) => Native.Set(a0, "MaxReadIdleMs", a1);
        public static bool ChilkatSocket_get_IsConnected(ClsSocket* a0) => S(a0).Conn?.Connected == true && !S(a0).PeerClosed;
        public static int ChilkatSocket_get_RemotePort(ClsSocket* a0) => TcpServerObj.Port(S(a0).Conn?.RemoteEndPoint);
        public static void ChilkatSocket_AsyncAcceptAbort(ClsSocket* a0) { S(a0).StopListening(); S(a0).StopAll(0); }
        // True while a connection that came in waits for AsyncAcceptSocket.
        public static bool ChilkatSocket_get_AsyncAcceptSuccess(ClsSocket* a0) => S(a0).Accepted.Count > 0;
        // The connection accepted first, as a new socket with this one's settings.
        public static ClsSocket* ChilkatSocket_AsyncAcceptSocket(ClsSocket* a0)
        {
            TcpSockObj s = S(a0), a;
            lock (s.Accepted) a = s.Accepted.Count > 0 ? s.Accepted.Dequeue() : null;
            if (!s.Done(a != null)) return null;
            foreach (var kv in s.Props) a.Props[kv.Key] = kv.Value;
            var p = (ClsSocket*)Native.Create(a);
            Native.Set((void*)p, "Ssl", a.Stream is SslStream);
            Apply(p);
            return p;
        }
        public static int ChilkatSocket_get_SendPacketSize(ClsSocket* a0) => Native.Prop<int>(a0, "SendPacketSize");
        public static void ChilkatSocket_put_SendPacketSize(ClsSocket* a0, int a1) => Native.Set(a0, "SendPacketSize", a1);
        public static int ChilkatSocket_get_ReceivePacketSize(ClsSocket* a0) => Native.Prop<int>(a0, "ReceivePacketSize");
        public static void ChilkatSocket_put_ReceivePacketSize(ClsSocket* a0, int a1) => Native.Set(a0, "ReceivePacketSize", a1);
        public static bool ChilkatSocksProxy_get_AuthenticatedSocks5(ClsSocksProxy* a0) => P(a0).Auth;
        public static bool ChilkatSocksProxy_get_ConnectionPending(ClsSocksProxy* a0) => P(a0).ClientPending;
        public static int ChilkatSocksProxy_get_ClientPort(ClsSocksProxy* a0) => P(a0).ClientPort;
        public static int ChilkatSocksProxy_get_ServerPort(ClsSocksProxy* a0) => P(a0).ServerPort;
        public static bool ChilkatSocksProxy_Initialize(ClsSocksProxy* a0, int a1) { SocksProxyObj s = P(a0); return s.Listen(a1, (int)SocketOptionName.MaxConnections, s.Serve); }
        public static bool ChilkatSocksProxy_get_AllowUnauthenticatedSocks5(ClsSocksProxy* a0) => P(a0).AllowUnauth;
        public static void ChilkatSocksProxy_put_AllowUnauthenticatedSocks5(ClsSocksProxy* a0, bool a1) => P(a0).AllowUnauth = a1;
        public static int ChilkatSocksProxy_get_OutboundBindPort(ClsSocksProxy* a0) => P(a0).BindPort;
        public static void ChilkatSocksProxy_put_OutboundBindPort(ClsSocksProxy* a0, int a1) => P(a0).BindPort = a1;
        public static bool ChilkatSocksProxy_StopAllTunnels(ClsSocksProxy* a0, int a1) { P(a0).StopListening(); return P(a0).StopAll(a1); }
        public static void ChilkatDelete_HCkSocksProxy(ClsSocksProxy* a0) { if (!Native.Live(a0)) return; ChilkatSocksProxy_StopAllTunnels(a0, 0); Native.Free(a0); }
        public static int ChilkatSocksProxy_get_SocksVersion(ClsSocksProxy* a0) => P(a0).Version;
        public static bool Ssh_get_KeepSessionLog(ClsSsh* a0) => Native.Prop<bool>(a0, "KeepSessionLog");
        public static void Ssh_put_KeepSessionLog(ClsSsh* a0, bool a1) => Native.Set(a0, "KeepSessionLog", a1);
        public static int Ssh_get_IdleTimeoutMs(ClsSsh* a0) => Native.Prop<int>(a0, "IdleTimeoutMs");
        public static void Ssh_put_IdleTimeoutMs(ClsSsh* a0, int a1) => Native.Set(a0, "IdleTimeoutMs", a1);
        public static int Ssh_get_ConnectTimeoutMs(ClsSsh* a0) => Native.Prop<int>(a0, "ConnectTimeoutMs");
        public static void Ssh_put_ConnectTimeoutMs(ClsSsh* a0, int a1) => Native.Set(a0, "ConnectTimeoutMs", a1);
        // The session state below is what a connection would set; nothing in this surface connects.
        public static int Ssh_get_ChannelOpenFailCode(ClsSsh* a0) => Native.Prop<int>(a0, "ChannelOpenFailCode");
        public static int Ssh_get_DisconnectCode(ClsSsh* a0) => Native.Prop<int>(a0, "DisconnectCode");
        public static int Ssh_get_MaxPacketSize(ClsSsh* a0) => Native.Prop<int>(a0, "MaxPacketSize");
        public static void Ssh_put_MaxPacketSize(ClsSsh* a0, int a1) => Native.Set(a0, "MaxPacketSize", a1);
        public static int Ssh_get_NumOpenChannels(ClsSsh* a0) => H(a0).Channels.Count;
        public static int Ssh_GetChannelNumber(ClsSsh* a0, int a1) { List<SshChannel> c = H(a0).Channels; return a1 >= 0 && a1 < c.Count ? c[a1].Num : -1; }
        public static bool Ssh_ChannelReceivedEof(ClsSsh* a0, int a1) { return Ch(a0, a1)?.Eof ?? false; }
        public static bool Ssh_ChannelReceivedClose(ClsSsh* a0, int a1) { return Ch(a0, a1)?.Closed ?? false; }
        public static bool Ssh_ChannelIsOpen(ClsSsh* a0, int a1) { return Ch(a0, a1) != null; }
        public static void Ssh_ClearTtyModes(ClsSsh* a0) { H(a0).TtyModes.Clear(); }
        public static bool Ssh_get_IsConnected(ClsSsh* a0) => Native.Prop<bool>(a0, "IsConnected");
        public static int Ssh_GetReceivedNumBytes(ClsSsh* a0, int a1) { return Ch(a0, a1)?.Received ?? -1; }
        public static int Ssh_get_HeartbeatMs(ClsSsh* a0) => Native.Prop<int>(a0, "HeartbeatMs");
        public static void Ssh_put_HeartbeatMs(ClsSsh* a0, int a1) => Native.Set(a0, "HeartbeatMs", a1);
        public static bool Ssh_ChannelReceivedExitStatus(ClsSsh* a0, int a1) { return Ch(a0, a1)?.GotExit ?? false; }
        public static int Ssh_GetChannelExitStatus(ClsSsh* a0, int a1) { return Ch(a0, a1)?.Exit ?? -1; }
        public static int Ssh_get_ReadTimeoutMs(ClsSsh* a0) => Native.Prop<int>(a0, "ReadTimeoutMs");
        public static void Ssh_put_ReadTimeoutMs(ClsSsh* a0, int a1) => Native.Set(a0, "ReadTimeoutMs", a1);
        public static bool Ssh_get_TcpNoDelay(ClsSsh* a0) => Native.Prop<bool>(a0, "TcpNoDelay");
        public static void Ssh_put_TcpNoDelay(ClsSsh* a0, bool a1) => Native.Set(a0, "TcpNoDelay", a1);
        public static bool Ssh_get_VerboseLogging(ClsSsh* a0) => Native.Prop<bool>(a0, "VerboseLogging");
        public static void Ssh_put_VerboseLogging(ClsSsh* a0, bool a1) => Native.Set(a0, "VerboseLogging", a1);
        public static int SocksClient_get_SocksVersion(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksVersion");
        public static void SocksClient_put_SocksVersion(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksVersion", a1);
        public static int SocksClient_get_SocksPort(ClsSocksClient* a0) => Native.Prop<int>(a0, "SocksPort", Native.SocksPort);
        public static void SocksClient_put_SocksPort(ClsSocksClient* a0, int a1) => Native.Set(a0, "SocksPort", a1);
        public static int HttpProxyClient_get_HttpProxyPort(ClsHttpProxyClient* a0) => Native.Prop<int>(a0, "HttpProxyPort");
        public static void HttpProxyClient_put_HttpProxyPort(ClsHttpProxyClient* a0, int a1) => Native.Set(a0, "HttpProxyPort", a1);
        public static bool Ssh_get_PasswordChangeRequested(ClsSsh* a0) => Native.Prop<bool>(a0, "PasswordChangeRequested");
        public static void Ssh_C_Dispose(ClsSsh* a0) { Native.Free(a0); }
        public static void SshTunnel_C_Dispose(ClsSshTunnel* a0) { if (!Native.Live(a0)) return; T(a0).StopListening(); T(a0).StopAll(0); Native.Free(a0); }
        // SSH is served on port 22.
        public static int SshTunnel_get_SshPort(ClsSshTunnel* a0) => Native.Prop<int>(a0, "SshPort", 22);
        public static void SshTunnel_put_SshPort(ClsSshTunnel* a0, int a1) => Native.Set(a0, "SshPort", a1);
        /// <summary>
        /// DestPort, OutboundBindPort, MaxPacketSize, TcpNoDelay and ConnectTimeoutMs are only
        /// stored here. Serve forwards no connection, so none of them takes effect, whereas Chilkat
        /// applies them to each tunnelled connection.
        /// </summary>
        public static int SshTunnel_get_DestPort(ClsSshTunnel* a0) => Native.Prop<int>(a0, "DestPort");
        public static void SshTunnel_put_DestPort(ClsSshTunnel* a0, int a1) => Native.Set(a0, "DestPort", a1);
        public static bool SshTunnel_get_IsAccepting(ClsSshTunnel* a0) => T(a0).Listener != null;
        public static bool SshTunnel_StopAllTunnels(ClsSshTunnel* a0, int a1) { return T(a0).StopAll(a1); }
        public static bool SshTunnel_StopAccepting(ClsSshTunnel* a0) { return T(a0).StopListening(); }
        public static bool SshTunnel_BeginAccepting(ClsSshTunnel* a0, int a1) { SshTunnelObj t = T(a0); return t.Listener == null && t.Listen(a1, (int)SocketOptionName.MaxConnections, t.Serve); }
        public static bool SshTunnel_SetSshAuthenticationKey(ClsSshTunnel* a0, ClsSshKey* a1)
        {
            KeyObj k = Native.Get<KeyObj>(a1);
            if (k == null || !k.IsPrivate) return false;
            T(a0).Key = k.Key;
            return true;
        }
        public static int SshTunnel_get_OutboundBindPort(ClsSshTunnel* a0) => Native.Prop<int>(a0, "OutboundBindPort");
        public static void SshTunnel_put_OutboundBindPort(ClsSshTunnel* a0, int a1) => Native.Set(a0, "OutboundBindPort", a1);
        public static int SshTunnel_get_MaxPacketSize(ClsSshTunnel* a0) => Native.Prop<int>(a0, "MaxPacketSize");
        public static void SshTunnel_put_MaxPacketSize(ClsSshTunnel* a0, int a1) => Native.Set(a0, "MaxPacketSize", a1);
        public static bool SshTunnel_get_TcpNoDelay(ClsSshTunnel* a0) => Native.Prop<bool>(a0, "TcpNoDelay");
        public static void SshTunnel_put_TcpNoDelay(ClsSshTunnel* a0, bool a1) => Native.Set(a0, "TcpNoDelay", a1);
        public static int SshTunnel_get_ConnectTimeoutMs(ClsSshTunnel* a0) => Native.Prop<int>(a0, "ConnectTimeoutMs");
        public static void SshTunnel_put_ConnectTimeoutMs(ClsSshTunnel* a0, int a1) => Native.Set(a0, "ConnectTimeoutMs", a1);
        public static int SshTunnel_get_ListenPort(ClsSshTunnel* a0) => T(a0).ListenPort;
    }
    internal unsafe partial class Module
    {
        public static ClsSocket* ChilkatCreate_HCkSocket() { return (ClsSocket*)Native.Create(new TcpSockObj()); }
        public static ClsSocksProxy* ChilkatCreate_HCkSocksProxy() { return (ClsSocksProxy*)Native.Create(new SocksProxyObj()); }
        public static ClsSsh* Ssh_C_Create() { return (ClsSsh*)Native.Create(new SshClientObj()); }
        public static ClsSshTunnel* SshTunnel_C_Create() { return (ClsSshTunnel*)Native.Create(new SshTunnelObj()); }
    }
}
