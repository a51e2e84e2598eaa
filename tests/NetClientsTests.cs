/*
 * These tests check the network client wrappers on freshly built objects that have no host set, so
 * every connect or upload they try is expected to fail. They cover how request verbs switch a body
 * header on and off, how RestoreDefaults resets Mht, and how failed or refused calls leave earlier
 * settings in place. The last test checks that disposing a wrapper releases its native object, and
 * that five other wrappers get through DisposeTwice.
 */
using Chilkat;
using Xunit;

public class NetClientsTests
{
    [Fact]
    public void HttpRequestVerbsChooseTheBodyHeader()
    {
        // The header count follows the verb: POST and the upload variants carry one body header,
        // while GET and HEAD carry none, so the count goes 0 → 1 → 0.
        var r = new HttpRequest();
        Assert.Equal(0, r.NumHeaderFields);
        r.UsePost();
        Assert.Equal(1, r.NumHeaderFields);
        r.UseGet();
        Assert.Equal(0, r.NumHeaderFields);
        // Two body verbs in a row still leave one header field, so switching verbs replaces the
        // header instead of adding a second one.
        r.UsePostMultipartForm();
        r.UseUpload();
        Assert.Equal(1, r.NumHeaderFields);
        r.UseHead();
        Assert.Equal(0, r.NumHeaderFields);
        r.UsePut();
        r.UseUploadPut();
        Assert.Equal(1, r.NumHeaderFields);
        // Switching verbs adds header fields only and never adds request parameters.
        Assert.Equal(0, r.NumParams);
    }

    [Fact]
    public void MhtRestoreDefaultsResetsEverySetting()
    {
        var m = new Mht();
        m.NoScripts = true;
        m.ReadTimeout = 30;
        m.HeartbeatMs = 500;
        m.SocksPort = 1081;
        // The defaults are not all zero: SocksPort returns to 1080, while NoScripts, ReadTimeout
        // and HeartbeatMs return to false and 0.
        m.RestoreDefaults();
        Assert.False(m.NoScripts);
        Assert.Equal(0, m.ReadTimeout);
        Assert.Equal(0, m.HeartbeatMs);
        Assert.Equal(1080, m.SocksPort);
    }

    [Fact]
    public void UploadWithoutHostFailsAndKeepsItsFields()
    {
        var u = new Upload();
        Assert.Equal(80, u.Port);
        u.Port = 8080;
        u.Ssl = true;
        u.Path = "/cgi-bin/up";
        // With no host, BeginUpload returns false and starts nothing. The Port, Ssl and Path set
        // before the call survive it, and the response status and body stay empty.
        Assert.False(u.BeginUpload());
        Assert.False(u.UploadInProgress);
        Assert.False(u.UploadSuccess);
        Assert.Equal(8080, u.Port);
        Assert.Equal("/cgi-bin/up", u.Path);
        Assert.Equal(0, u.ResponseStatus);
        Assert.Empty(u.ResponseBody);
    }

    [Fact]
    public void FtpConnectFailsWithoutAHost()
    {
        var f = new Ftp();
        Assert.Equal(21, f.Port);
        // After the failed Connect the listing is empty, so index 0 is out of range: GetSize
        // reports -1 and GetIsDirectory reports false.
        Assert.False(f.Connect());
        Assert.False(f.IsConnected);
        Assert.Equal(0, f.get_NumFilesAndDirs());
        Assert.Equal(-1, f.GetSize(0));
        Assert.False(f.GetIsDirectory(0));
    }

    [Fact]
    public void UnconnectedSessionsRefuseWorkAndKeepSubObjectSettings()
    {
        var f2 = new Ftp2();
        Assert.Equal(0, f2.ConnectFailReason);
        // ConnectFailReason starts at 0 and reads 1 after these calls without a connection, which
        // both refuse: SetModeZ returns false and DetermineProxyMethod returns -1.
        Assert.False(f2.SetModeZ());
        Assert.Equal(-1, f2.DetermineProxyMethod());
        Assert.Equal(1, f2.ConnectFailReason);
        f2.SocksPort = 1080;
        f2.SocksVersion = 5;
        Assert.Equal(1080, f2.SocksPort);
        Assert.Equal(5, f2.SocksVersion);
        f2.Dispose();

        var s = new SFtp();
        s.SocksPort = 1081;
        s.HttpProxyPort = 3128;
        Assert.Equal(1081, s.SocksPort);
        Assert.Equal(3128, s.HttpProxyPort);

        var h = new Http();
        h.KeepEventLog = true;
        Assert.True(h.KeepEventLog);
    }

    [Fact]
    public unsafe void DisposeReleasesTheNativeObjectOnce()
    {
        // Native.Create hands a raw pointer to the wrapper, and after Dispose, Native.Live reports
        // that pointer as no longer alive.
        void* p = Native.Create(new SshClientObj());
        new Ssh(p).Dispose();
        Assert.False(Native.Live(p));
        // Each call passes a factory, a property setter and a check of that property.
        MailTests.DisposeTwice(() => new Ssh(), s => s.IdleTimeoutMs = 7, s => s.IdleTimeoutMs == 7);
        MailTests.DisposeTwice(() => new Ftp2(), f => f.SendBufferSize = 7, f => f.SendBufferSize == 7);
        MailTests.DisposeTwice(() => new Http(), h => h.FollowRedirects = true, h => h.FollowRedirects);
        MailTests.DisposeTwice(() => new Mht(), m => m.NoScripts = true, m => m.NoScripts);
        MailTests.DisposeTwice(() => new Ntlm(), n => n.NtlmVersion = 2, n => n.NtlmVersion == 2);
    }
}
