/*
 * These tests drive the library's Socket, SocksProxy and SshTunnel classes against real loopback
 * TCP connections made with System.Net clients. Wait polls a condition for up to 5 seconds, Read
 * loops until exactly n bytes arrive, Closed detects that the peer has closed, and Refused detects
 * that nothing is listening. EchoServer and Socks4 give the proxy a target to relay to and a
 * ready-made SOCKS4 tunnel. The TLS tests use TestCerts certificates wrapped as Cert objects.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Chilkat;
using Xunit;
using Socket = Chilkat.Socket;

public class SocketTests
{
    static void Wait(Func<bool> done)
    {
        var clock = Stopwatch.StartNew();
        // The condition is checked every 10 ms, and the test fails once 5000 ms have passed
        // instead of hanging.
        while (!done()) { Assert.True(clock.ElapsedMilliseconds < 5000, "timed out"); Thread.Sleep(10); }
    }

    static TcpClient Connect(int port) { return new TcpClient("127.0.0.1", port) { ReceiveTimeout = 5000 }; }

    static void Send(TcpClient c, string s) { byte[] b = Encoding.ASCII.GetBytes(s); c.GetStream().Write(b, 0, b.Length); }

    static byte[] Read(Stream s, int n)
    {
        var b = new byte[n];
        // Stream.Read may return fewer bytes than asked for, so the loop advances i by each count.
        // A return of 0 means the peer closed early, and that fails the test.
        for (int i = 0, r; i < n; i += r) Assert.NotEqual(0, r = s.Read(b, i, n - i));
        return b;
    }

    /// <summary>
    /// Poll waits up to 5,000,000 microseconds (5 s). A socket that is readable but has 0 bytes
    /// available means the remote side has closed.
    /// </summary>
    static bool Closed(TcpClient c) { return c.Client.Poll(5000000, SelectMode.SelectRead) && c.Client.Available == 0; }

    static bool Refused(int port)
    {
        // TcpClient throws SocketException when nothing accepts on the port.
        try { Connect(port).Close(); return false; } catch (SocketException) { return true; }
    }

    // A port the system picks and releases, for SocksProxy.Initialize, which reports no port.
    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    // A loopback server that echoes each connection's bytes; remotePort[0] is its latest client's port.
    static TcpListener EchoServer(int[] remotePort)
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        new Thread(() => {
            try {
                for (;;) {
                    TcpClient c = l.AcceptTcpClient();
                    // The accept thread writes this slot and the test thread reads it later, after
                    // its own traffic has round-tripped.
                    remotePort[0] = ((IPEndPoint)c.Client.RemoteEndPoint).Port;
                    // CopyTo writes each received byte back until the client closes. A reset
                    // surfaces as an IOException, which only ends that connection's thread.
                    new Thread(() => { try { c.GetStream().CopyTo(c.GetStream()); } catch (IOException) { } c.Close(); }) { IsBackground = true }.Start();
                }
            } catch (SocketException) { }
        }) { IsBackground = true }.Start();
        return l;
    }

    // Opens a SOCKS4 tunnel through the proxy to the loopback port and checks it carries bytes.
    static TcpClient Socks4(int proxyPort, int port)
    {
        TcpClient c = Connect(proxyPort);
        c.GetStream().Write(new byte[] { 4, 1, (byte)(port >> 8), (byte)port, 127, 0, 0, 1, (byte)'u', 0 }, 0, 10);
        // The reply is 8 bytes, and its second byte is 0x5A when the request is granted.
        Assert.Equal(0x5A, Read(c.GetStream(), 8)[1]);
        Send(c, "ping");
        // Getting "ping" back from the echo server shows that the tunnel relays in both
        // directions.
        Assert.Equal("ping", Encoding.ASCII.GetString(Read(c.GetStream(), 4)));
        return c;
    }

    static Cert MakeCert(bool withKey) => TestCerts.Wrap(TestCerts.Create("localhost", withKey));

    [Fact]
    public void SocketServerAcceptsAndReadsALoopbackClient()
    {
        using (var server = new Socket()) {
            // Port 0 lets the system choose a port, which LocalPort then reports.
            Assert.True(server.BindAndListen(0, 5));
            int port = server.LocalPort;
            Assert.NotEqual(0, port);
            // Before any client connects, AsyncAcceptSocket returns null and marks the call as
            // failed.
            Assert.Null(server.AsyncAcceptSocket());
            Assert.True(server.LastMethodFailed);
            using (TcpClient client = Connect(port)) {
                Wait(() => server.AsyncAcceptSuccess);
                Socket conn = server.AsyncAcceptSocket();
                // Taking the accepted socket clears AsyncAcceptSuccess, ready for the next accept.
                Assert.False(server.AsyncAcceptSuccess);
                Assert.True(conn.IsConnected);
                Assert.Equal(((IPEndPoint)client.Client.LocalEndPoint).Port, conn.RemotePort);

                // Only "hello\r\n" (7 bytes) satisfies the CRLF receive, so "world" stays buffered
                // and PollDataAvailable is true. ReceivedCount accumulates across receives, so
                // reading those 5 bytes brings it to 12, and the buffer is then empty.
                Assert.True(conn.AsyncReceiveToCRLF());
                Send(client, "hello\r\nworld");
                Wait(() => conn.AsyncReceiveSuccess);
                Assert.Equal(7, conn.ReceivedCount);
                Assert.True(conn.PollDataAvailable());
                Assert.True(conn.AsyncReceiveBytesN(5));
                Wait(() => conn.AsyncReceiveSuccess);
                Assert.Equal(12, conn.ReceivedCount);
                Assert.False(conn.PollDataAvailable());

                // An aborted receive ends without success, and the next one gets the bytes.
                Assert.True(conn.AsyncReceiveBytes());
                conn.AsyncReceiveAbort();
                conn.SleepMs(200);
                Assert.False(conn.AsyncReceiveSuccess);
                var taker = new Socket();
                // TakeSocket moves the live connection into taker, after which conn reports that
                // it is disconnected.
                Assert.True(taker.TakeSocket(conn));
                Assert.False(conn.IsConnected);
                Assert.True(taker.AsyncReceiveString());
                Send(client, "!");
                Wait(() => taker.AsyncReceiveSuccess);
                Assert.Equal(1, taker.ReceivedCount);
                // Once the client shuts down its send side, the pending receive sees end of
                // stream, and taker drops to disconnected.
                client.Client.Shutdown(SocketShutdown.Send);
                Assert.True(taker.AsyncReceiveBytes());
                Wait(() => !taker.IsConnected);
                taker.Dispose();
                // Disposing taker closes the connection, which the client then sees as closed.
                Assert.True(Closed(client));
                conn.Dispose();
            }
            // Listening again on port 0 gives a new port, and the old port then refuses
            // connections, so the first listener was closed.
            Assert.True(server.BindAndListen(0, 5));
            Assert.True(Refused(port));
            // AsyncAcceptAbort also stops the current listener.
            server.AsyncAcceptAbort();
            Assert.True(Refused(server.LocalPort));
        }
    }

    [Fact]
    public void SocketServerAcceptsTls()
    {
        using (var server = new Socket()) {
            // The certificate carries its private key, which the refusal test shows InitSslServer
            // needs.
            Assert.True(server.InitSslServer(MakeCert(true)));
            Assert.True(server.Ssl);
            Assert.NotNull(server.GetMyCert());
            Assert.True(server.BindAndListen(0, 5));
            // This client connects but never starts a handshake; it is used at the end to show
            // that the abort closes it.
            TcpClient silent = Connect(server.LocalPort);
            using (TcpClient client = Connect(server.LocalPort))
            using (var tls = new SslStream(client.GetStream(), false, (s, c, ch, e) => true)) {
                tls.AuthenticateAsClient("localhost");
                Wait(() => server.AsyncAcceptSuccess);
                Socket conn = server.AsyncAcceptSocket();
                Assert.True(conn.Ssl);
                // On the server side of the connection, GetSslServerCert returns null.
                Assert.Null(conn.GetSslServerCert());
                // Two TLS records: the second can wait inside the TLS stream, where no Poll sees it.
                tls.Write(Encoding.ASCII.GetBytes("ab"), 0, 2);
                tls.Write(Encoding.ASCII.GetBytes("c"), 0, 1);
                Wait(() => conn.PollDataAvailable());
                Assert.True(conn.AsyncReceiveBytesN(3));
                Wait(() => conn.AsyncReceiveSuccess);
                // A single receive of 3 bytes gets both records, "ab" and "c".
                Assert.Equal(3, conn.ReceivedCount);
                conn.Dispose();
            }
            // Aborting closes a connection still in its TLS handshake.
            server.AsyncAcceptAbort();
            Assert.True(Closed(silent));
            silent.Close();
        }
    }

    [Fact]
    public void SocksProxyRelaysSocks4AndSocks5()
    {
        var echoClient = new int[1];
        TcpListener echo = EchoServer(echoClient);
        int echoPort = ((IPEndPoint)echo.LocalEndpoint).Port, proxyPort = FreePort();
        using (var proxy = new SocksProxy()) {
            // Initialize reports no port, so the test chooses one and connects to it directly.
            Assert.True(proxy.Initialize(proxyPort));
            using (TcpClient c = Socks4(proxyPort, echoPort)) {
                Assert.Equal(4, proxy.SocksVersion);
                Assert.Equal(echoPort, proxy.ServerPort);
                Assert.Equal(((IPEndPoint)c.Client.LocalEndPoint).Port, proxy.ClientPort);
                // After the tunnel opens, the proxy reports its SOCKS version, the target port,
                // the client's own port, and a pending connection.
                Assert.True(proxy.ConnectionPending);
            }

            // SOCKS5 by host name, connecting out from OutboundBindPort.
            proxy.AllowUnauthenticatedSocks5 = true;
            proxy.OutboundBindPort = FreePort();
            using (TcpClient c = Connect(proxyPort)) {
                NetworkStream s = c.GetStream();
                // The SOCKS5 greeting offers one method, 0 (no authentication). The proxy answers
                // 5, 0 only because AllowUnauthenticatedSocks5 is set; the refusal test shows the
                // 0xFF answer otherwise.
                s.Write(new byte[] { 5, 1, 0 }, 0, 3);
                Assert.Equal(new byte[] { 5, 0 }, Read(s, 2));
                s.Write(new byte[] { 5, 1, 0, 3, 9 }, 0, 5);
                Send(c, "127.0.0.1");
                s.Write(new byte[] { (byte)(echoPort >> 8), (byte)echoPort }, 0, 2);
                Assert.Equal(new byte[] { 5, 0, 0, 1 }, Read(s, 4));
                // The rest of the reply is a 4-byte IPv4 address and a 2-byte port, both of which
                // are discarded here.
                Read(s, 6);
                Send(c, "pong");
                Assert.Equal("pong", Encoding.ASCII.GetString(Read(s, 4)));
                Assert.Equal(5, proxy.SocksVersion);
                Assert.False(proxy.AuthenticatedSocks5);
                // The echo server saw its client arrive from OutboundBindPort, so the proxy bound
                // its outgoing connection to that port.
                Assert.Equal(proxy.OutboundBindPort, echoClient[0]);
            }
        }
        echo.Stop();
    }

    [Fact]
    public void SshTunnelListens()
    {
        using (var tunnel = new SshTunnel()) {
            // Passing 0 lets the system choose the port, which ListenPort then exposes.
            Assert.True(tunnel.BeginAccepting(0));
            Assert.True(tunnel.IsAccepting);
            int port = tunnel.ListenPort;
            Assert.NotEqual(0, port);
            Connect(port).Close();
            // StopAccepting closes the listener, so the port refuses new connections.
            Assert.True(tunnel.StopAccepting());
            Assert.False(tunnel.IsAccepting);
            Assert.True(Refused(port));
            tunnel.Dispose();
        }
    }

    [Fact]
    public unsafe void RefusalsWithoutLoginKeyOrSshHost()
    {
        using (var proxy = new SocksProxy()) {
            int port = FreePort();
            Assert.True(proxy.Initialize(port));
            using (TcpClient c = Connect(port)) {
                // Without AllowUnauthenticatedSocks5, the only offered method is rejected with
                // 0xFF, meaning no acceptable method, and the proxy then closes the connection.
                c.GetStream().Write(new byte[] { 5, 1, 0 }, 0, 3);
                Assert.Equal(new byte[] { 5, 0xFF }, Read(c.GetStream(), 2));
                Assert.True(Closed(c));
            }
        }

        var socket = new Socket();
        // A certificate without a private key makes InitSslServer fail, and Ssl stays off.
        Assert.False(socket.InitSslServer(MakeCert(false)));
        Assert.True(socket.LastMethodFailed);
        Assert.False(socket.Ssl);
        // 65536 is one past the largest TCP port, so the bind fails.
        Assert.False(socket.BindAndListen(65536, 5));
        Assert.Null(socket.GetMyCert());
        socket.Dispose();

        var tunnel = new SshTunnel();
        Assert.True(tunnel.BeginAccepting(0));
        // With no SSH server configured, the tunnel closes each connection it accepts.
        using (TcpClient c = Connect(tunnel.ListenPort)) Assert.True(Closed(c));
        Assert.False(tunnel.SetSshAuthenticationKey(new SshKey(Native.Create(new KeyObj { Key = RSA.Create() }))));
        tunnel.Dispose();
    }

    [Fact]
    public void StopAllTunnelsClosesRelays()
    {
        TcpListener echo = EchoServer(new int[1]);
        int proxyPort = FreePort();
        var proxy = new SocksProxy();
        Assert.True(proxy.Initialize(proxyPort));
        using (TcpClient c = Socks4(proxyPort, ((IPEndPoint)echo.LocalEndpoint).Port)) {
            // StopAllTunnels closes the relayed client connection, clears ConnectionPending, and
            // stops the proxy's listener.
            Assert.True(proxy.StopAllTunnels(5000));
            Assert.True(Closed(c));
        }
        Assert.False(proxy.ConnectionPending);
        Assert.True(Refused(proxyPort));
        proxy.Dispose();
        echo.Stop();
    }
}
