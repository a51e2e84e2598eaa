// Stands in for the native core of the library, which is not available: the netsocket entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;

namespace Chilkat
{
    internal unsafe partial class Module
    {
        public static void ChilkatDelete_HCkSocket(ClsSocket* a0) { } // TODO Socket.Dispose
        public static bool ChilkatSocket_get_Ssl(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "Ssl");
        public static void ChilkatSocket_put_Ssl(ClsSocket* a0, bool a1) => Native.Set((void*)a0, "Ssl", a1);
        public static ClsCert* ChilkatSocket_GetMyCert(ClsSocket* a0) { return null; } // TODO Socket.GetMyCert
        public static ClsCert* ChilkatSocket_GetSslServerCert(ClsSocket* a0) { return null; } // TODO Socket.GetSslServerCert
        public static bool ChilkatSocket_IsUnlocked(ClsSocket* a0) { return false; } // TODO Socket.IsUnlocked
        public static bool ChilkatSocket_get_KeepSessionLog(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "KeepSessionLog");
        public static void ChilkatSocket_put_KeepSessionLog(ClsSocket* a0, bool a1) => Native.Set((void*)a0, "KeepSessionLog", a1);
        public static void ChilkatSocket_ClearSessionLog(ClsSocket* a0) { } // TODO Socket.ClearSessionLog
        public static bool ChilkatSocket_get_LastMethodFailed(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "LastMethodFailed"); // TODO Socket.LastMethodFailed
        public static int ChilkatSocket_get_SoSndBuf(ClsSocket* a0) => Native.Prop<int>((void*)a0, "SoSndBuf");
        public static void ChilkatSocket_put_SoSndBuf(ClsSocket* a0, int a1) => Native.Set((void*)a0, "SoSndBuf", a1);
        public static int ChilkatSocket_get_SoRcvBuf(ClsSocket* a0) => Native.Prop<int>((void*)a0, "SoRcvBuf");
        public static void ChilkatSocket_put_SoRcvBuf(ClsSocket* a0, int a1) => Native.Set((void*)a0, "SoRcvBuf", a1);
        public static int ChilkatSocket_get_ClientPort(ClsSocket* a0) => Native.Prop<int>((void*)a0, "ClientPort");
        public static void ChilkatSocket_put_ClientPort(ClsSocket* a0, int a1) => Native.Set((void*)a0, "ClientPort", a1);
        public static int ChilkatSocket_get_LocalPort(ClsSocket* a0) => Native.Prop<int>((void*)a0, "LocalPort"); // TODO Socket.LocalPort
        public static int ChilkatSocksClient_get_SocksPort(ClsSocksClient* a0) => Native.Prop<int>((void*)a0, "SocksPort");
        public static void ChilkatSocksClient_put_SocksPort(ClsSocksClient* a0, int a1) => Native.Set((void*)a0, "SocksPort", a1);
        public static int ChilkatSocksClient_get_SocksVersion(ClsSocksClient* a0) => Native.Prop<int>((void*)a0, "SocksVersion");
        public static void ChilkatSocksClient_put_SocksVersion(ClsSocksClient* a0, int a1) => Native.Set((void*)a0, "SocksVersion", a1);
        public static bool ChilkatSocket_get_TcpNoDelay(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "TcpNoDelay");
        public static void ChilkatSocket_put_TcpNoDelay(ClsSocket* a0, bool a1) => Native.Set((void*)a0, "TcpNoDelay", a1);
        public static bool ChilkatSocket_get_BigEndian(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "BigEndian");
        public static void ChilkatSocket_put_BigEndian(ClsSocket* a0, bool a1) => Native.Set((void*)a0, "BigEndian", a1);
        public static bool ChilkatSocket_PollDataAvailable(ClsSocket* a0) { return false; } // TODO Socket.PollDataAvailable
        public static bool ChilkatSocket_get_VerboseLogging(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void ChilkatSocket_put_VerboseLogging(ClsSocket* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static bool ChilkatSocket_TakeSocket(ClsSocket* a0, ClsSocket* a1) { return false; } // TODO Socket.TakeSocket
        public static int ChilkatSocket_get_SelectorIndex(ClsSocket* a0) => Native.Prop<int>((void*)a0, "SelectorIndex");
        public static void ChilkatSocket_put_SelectorIndex(ClsSocket* a0, int a1) => Native.Set((void*)a0, "SelectorIndex", a1);
        public static int ChilkatSocket_get_SelectorReadIndex(ClsSocket* a0) => Native.Prop<int>((void*)a0, "SelectorReadIndex");
        public static void ChilkatSocket_put_SelectorReadIndex(ClsSocket* a0, int a1) => Native.Set((void*)a0, "SelectorReadIndex", a1);
        public static int ChilkatSocket_get_SelectorWriteIndex(ClsSocket* a0) => Native.Prop<int>((void*)a0, "SelectorWriteIndex");
        public static void ChilkatSocket_put_SelectorWriteIndex(ClsSocket* a0, int a1) => Native.Set((void*)a0, "SelectorWriteIndex", a1);
        public static int ChilkatSocket_get_NumSocketsInSet(ClsSocket* a0) => Native.Prop<int>((void*)a0, "NumSocketsInSet"); // TODO Socket.NumSocketsInSet
        public static void ChilkatSocket_StartTiming(ClsSocket* a0) { } // TODO Socket.StartTiming
        public static uint ChilkatSocket_get_ElapsedSeconds(ClsSocket* a0) => Native.Prop<uint>((void*)a0, "ElapsedSeconds"); // TODO Socket.ElapsedSeconds
        public static int ChilkatHttpProxyClient_get_HttpProxyPort(ClsHttpProxyClient* a0) => Native.Prop<int>((void*)a0, "HttpProxyPort");
        public static void ChilkatHttpProxyClient_put_HttpProxyPort(ClsHttpProxyClient* a0, int a1) => Native.Set((void*)a0, "HttpProxyPort", a1);
        public static int ChilkatSocket_get_NumSslAcceptableClientCAs(ClsSocket* a0) => Native.Prop<int>((void*)a0, "NumSslAcceptableClientCAs"); // TODO Socket.NumSslAcceptableClientCAs
        public static int ChilkatSocket_get_ReceivedCount(ClsSocket* a0) => Native.Prop<int>((void*)a0, "ReceivedCount");
        public static void ChilkatSocket_put_ReceivedCount(ClsSocket* a0, int a1) => Native.Set((void*)a0, "ReceivedCount", a1);
        public static bool ChilkatSocket_get_AsyncSendFinished(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncSendFinished"); // TODO Socket.AsyncSendFinished
        public static void ChilkatSocket_AsyncSendAbort(ClsSocket* a0) { } // TODO Socket.AsyncSendAbort
        public static bool ChilkatSocket_get_AsyncSendSuccess(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncSendSuccess"); // TODO Socket.AsyncSendSuccess
        public static bool ChilkatSocket_AsyncReceiveBytes(ClsSocket* a0, ProgressEvent* a1) { return false; } // TODO Socket.AsyncReceiveBytes
        public static bool ChilkatSocket_AsyncReceiveBytesN(ClsSocket* a0, uint a1, void* a2, bool a3) { return false; } // TODO Socket.AsyncReceiveBytesN
        public static bool ChilkatSocket_AsyncReceiveString(ClsSocket* a0, ProgressEvent* a1) { return false; } // TODO Socket.AsyncReceiveString
        public static bool ChilkatSocket_AsyncReceiveToCRLF(ClsSocket* a0, ProgressEvent* a1) { return false; } // TODO Socket.AsyncReceiveToCRLF
        public static void ChilkatSocket_AsyncReceiveAbort(ClsSocket* a0) { } // TODO Socket.AsyncReceiveAbort
        public static bool ChilkatSocket_get_AsyncReceiveSuccess(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncReceiveSuccess"); // TODO Socket.AsyncReceiveSuccess
        public static bool ChilkatSocket_InitSslServer(ClsSocket* a0, ClsCert* a1) { return false; } // TODO Socket.InitSslServer
        public static int ChilkatSocket_get_ObjectId(ClsSocket* a0) => Native.Prop<int>((void*)a0, "ObjectId"); // TODO Socket.ObjectId
        public static bool ChilkatSocket_get_AsyncDnsFinished(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncDnsFinished"); // TODO Socket.AsyncDnsFinished
        public static void ChilkatSocket_AsyncDnsAbort(ClsSocket* a0) { } // TODO Socket.AsyncDnsAbort
        public static bool ChilkatSocket_get_AsyncDnsSuccess(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncDnsSuccess"); // TODO Socket.AsyncDnsSuccess
        public static bool ChilkatSocket_get_AsyncConnectFinished(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncConnectFinished"); // TODO Socket.AsyncConnectFinished
        public static void ChilkatSocket_AsyncConnectAbort(ClsSocket* a0) { } // TODO Socket.AsyncConnectAbort
        public static bool ChilkatSocket_get_AsyncConnectSuccess(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncConnectSuccess"); // TODO Socket.AsyncConnectSuccess
        public static void ChilkatSocket_SleepMs(ClsSocket* a0, int a1) { } // TODO Socket.SleepMs
        public static bool ChilkatSocket_BindAndListen(ClsSocket* a0, int a1, int a2) { return false; } // TODO Socket.BindAndListen
        public static int ChilkatSocket_get_ConnectFailReason(ClsSocket* a0) => Native.Prop<int>((void*)a0, "ConnectFailReason"); // TODO Socket.ConnectFailReason
        public static int ChilkatSocket_get_HeartbeatMs(ClsSocket* a0) => Native.Prop<int>((void*)a0, "HeartbeatMs");
        public static void ChilkatSocket_put_HeartbeatMs(ClsSocket* a0, int a1) => Native.Set((void*)a0, "HeartbeatMs", a1);
        public static int ChilkatSocket_get_MaxSendIdleMs(ClsSocket* a0) => Native.Prop<int>((void*)a0, "MaxSendIdleMs");
        public static void ChilkatSocket_put_MaxSendIdleMs(ClsSocket* a0, int a1) => Native.Set((void*)a0, "MaxSendIdleMs", a1);
        public static int ChilkatSocket_get_MaxReadIdleMs(ClsSocket* a0) => Native.Prop<int>((void*)a0, "MaxReadIdleMs");
        public static void ChilkatSocket_put_MaxReadIdleMs(ClsSocket* a0, int a1) => Native.Set((void*)a0, "MaxReadIdleMs", a1);
        public static bool ChilkatSocket_get_IsConnected(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "IsConnected"); // TODO Socket.IsConnected
        public static int ChilkatSocket_get_RemotePort(ClsSocket* a0) => Native.Prop<int>((void*)a0, "RemotePort"); // TODO Socket.RemotePort
        public static void ChilkatSocket_AsyncAcceptAbort(ClsSocket* a0) { } // TODO Socket.AsyncAcceptAbort
        public static bool ChilkatSocket_get_AsyncAcceptSuccess(ClsSocket* a0) => Native.Prop<bool>((void*)a0, "AsyncAcceptSuccess"); // TODO Socket.AsyncAcceptSuccess
        public static ClsSocket* ChilkatSocket_AsyncAcceptSocket(ClsSocket* a0) { return null; } // TODO Socket.AsyncAcceptSocket
        public static int ChilkatSocket_get_SendPacketSize(ClsSocket* a0) => Native.Prop<int>((void*)a0, "SendPacketSize");
        public static void ChilkatSocket_put_SendPacketSize(ClsSocket* a0, int a1) => Native.Set((void*)a0, "SendPacketSize", a1);
        public static int ChilkatSocket_get_ReceivePacketSize(ClsSocket* a0) => Native.Prop<int>((void*)a0, "ReceivePacketSize");
        public static void ChilkatSocket_put_ReceivePacketSize(ClsSocket* a0, int a1) => Native.Set((void*)a0, "ReceivePacketSize", a1);
        public static bool ChilkatSocksProxy_get_AuthenticatedSocks5(ClsSocksProxy* a0) => Native.Prop<bool>((void*)a0, "AuthenticatedSocks5"); // TODO SocksProxy.AuthenticatedSocks5
        public static bool ChilkatSocksProxy_get_ConnectionPending(ClsSocksProxy* a0) => Native.Prop<bool>((void*)a0, "ConnectionPending"); // TODO SocksProxy.ConnectionPending
        public static int ChilkatSocksProxy_get_ClientPort(ClsSocksProxy* a0) => Native.Prop<int>((void*)a0, "ClientPort"); // TODO SocksProxy.ClientPort
        public static int ChilkatSocksProxy_get_ServerPort(ClsSocksProxy* a0) => Native.Prop<int>((void*)a0, "ServerPort"); // TODO SocksProxy.ServerPort
        public static bool ChilkatSocksProxy_Initialize(ClsSocksProxy* a0, int a1) { return false; } // TODO SocksProxy.Initialize
        public static bool ChilkatSocksProxy_get_AllowUnauthenticatedSocks5(ClsSocksProxy* a0) => Native.Prop<bool>((void*)a0, "AllowUnauthenticatedSocks5");
        public static void ChilkatSocksProxy_put_AllowUnauthenticatedSocks5(ClsSocksProxy* a0, bool a1) => Native.Set((void*)a0, "AllowUnauthenticatedSocks5", a1);
        public static int ChilkatSocksProxy_get_OutboundBindPort(ClsSocksProxy* a0) => Native.Prop<int>((void*)a0, "OutboundBindPort");
        public static void ChilkatSocksProxy_put_OutboundBindPort(ClsSocksProxy* a0, int a1) => Native.Set((void*)a0, "OutboundBindPort", a1);
        public static bool ChilkatSocksProxy_StopAllTunnels(ClsSocksProxy* a0, int a1) { return false; } // TODO SocksProxy.StopAllTunnels
        public static void ChilkatDelete_HCkSocksProxy(ClsSocksProxy* a0) { } // TODO SocksProxy.Dispose
        public static int ChilkatSocksProxy_get_SocksVersion(ClsSocksProxy* a0) => Native.Prop<int>((void*)a0, "SocksVersion"); // TODO SocksProxy.SocksVersion
        public static bool Ssh_get_KeepSessionLog(ClsSsh* a0) => Native.Prop<bool>((void*)a0, "KeepSessionLog");
        public static void Ssh_put_KeepSessionLog(ClsSsh* a0, bool a1) => Native.Set((void*)a0, "KeepSessionLog", a1);
        public static int Ssh_get_IdleTimeoutMs(ClsSsh* a0) => Native.Prop<int>((void*)a0, "IdleTimeoutMs");
        public static void Ssh_put_IdleTimeoutMs(ClsSsh* a0, int a1) => Native.Set((void*)a0, "IdleTimeoutMs", a1);
        public static int Ssh_get_ConnectTimeoutMs(ClsSsh* a0) => Native.Prop<int>((void*)a0, "ConnectTimeoutMs");
        public static void Ssh_put_ConnectTimeoutMs(ClsSsh* a0, int a1) => Native.Set((void*)a0, "ConnectTimeoutMs", a1);
        public static int Ssh_get_ChannelOpenFailCode(ClsSsh* a0) => Native.Prop<int>((void*)a0, "ChannelOpenFailCode"); // TODO Ssh.ChannelOpenFailCode
        public static int Ssh_get_DisconnectCode(ClsSsh* a0) => Native.Prop<int>((void*)a0, "DisconnectCode"); // TODO Ssh.DisconnectCode
        public static int Ssh_get_MaxPacketSize(ClsSsh* a0) => Native.Prop<int>((void*)a0, "MaxPacketSize");
        public static void Ssh_put_MaxPacketSize(ClsSsh* a0, int a1) => Native.Set((void*)a0, "MaxPacketSize", a1);
        public static int Ssh_get_NumOpenChannels(ClsSsh* a0) => Native.Prop<int>((void*)a0, "NumOpenChannels"); // TODO Ssh.NumOpenChannels
        public static int Ssh_GetChannelNumber(ClsSsh* a0, int a1) { return 0; } // TODO Ssh.GetChannelNumber
        public static bool Ssh_ChannelReceivedEof(ClsSsh* a0, int a1) { return false; } // TODO Ssh.ChannelReceivedEof
        public static bool Ssh_ChannelReceivedClose(ClsSsh* a0, int a1) { return false; } // TODO Ssh.ChannelReceivedClose
        public static bool Ssh_ChannelIsOpen(ClsSsh* a0, int a1) { return false; } // TODO Ssh.ChannelIsOpen
        public static void Ssh_ClearTtyModes(ClsSsh* a0) { } // TODO Ssh.ClearTtyModes
        public static bool Ssh_get_IsConnected(ClsSsh* a0) => Native.Prop<bool>((void*)a0, "IsConnected"); // TODO Ssh.IsConnected
        public static int Ssh_GetReceivedNumBytes(ClsSsh* a0, int a1) { return 0; } // TODO Ssh.GetReceivedNumBytes
        public static int Ssh_get_HeartbeatMs(ClsSsh* a0) => Native.Prop<int>((void*)a0, "HeartbeatMs");
        public static void Ssh_put_HeartbeatMs(ClsSsh* a0, int a1) => Native.Set((void*)a0, "HeartbeatMs", a1);
        public static bool Ssh_ChannelReceivedExitStatus(ClsSsh* a0, int a1) { return false; } // TODO Ssh.ChannelReceivedExitStatus
        public static int Ssh_GetChannelExitStatus(ClsSsh* a0, int a1) { return 0; } // TODO Ssh.GetChannelExitStatus
        public static int Ssh_get_ReadTimeoutMs(ClsSsh* a0) => Native.Prop<int>((void*)a0, "ReadTimeoutMs");
        public static void Ssh_put_ReadTimeoutMs(ClsSsh* a0, int a1) => Native.Set((void*)a0, "ReadTimeoutMs", a1);
        public static bool Ssh_get_TcpNoDelay(ClsSsh* a0) => Native.Prop<bool>((void*)a0, "TcpNoDelay");
        public static void Ssh_put_TcpNoDelay(ClsSsh* a0, bool a1) => Native.Set((void*)a0, "TcpNoDelay", a1);
        public static bool Ssh_get_VerboseLogging(ClsSsh* a0) => Native.Prop<bool>((void*)a0, "VerboseLogging");
        public static void Ssh_put_VerboseLogging(ClsSsh* a0, bool a1) => Native.Set((void*)a0, "VerboseLogging", a1);
        public static int SocksClient_get_SocksVersion(ClsSocksClient* a0) => Native.Prop<int>((void*)a0, "SocksVersion");
        public static void SocksClient_put_SocksVersion(ClsSocksClient* a0, int a1) => Native.Set((void*)a0, "SocksVersion", a1);
        public static int SocksClient_get_SocksPort(ClsSocksClient* a0) => Native.Prop<int>((void*)a0, "SocksPort");
        public static void SocksClient_put_SocksPort(ClsSocksClient* a0, int a1) => Native.Set((void*)a0, "SocksPort", a1);
        public static int HttpProxyClient_get_HttpProxyPort(ClsHttpProxyClient* a0) => Native.Prop<int>((void*)a0, "HttpProxyPort");
        public static void HttpProxyClient_put_HttpProxyPort(ClsHttpProxyClient* a0, int a1) => Native.Set((void*)a0, "HttpProxyPort", a1);
        public static bool Ssh_get_PasswordChangeRequested(ClsSsh* a0) => Native.Prop<bool>((void*)a0, "PasswordChangeRequested"); // TODO Ssh.PasswordChangeRequested
        public static void Ssh_C_Dispose(ClsSsh* a0) { } // TODO Ssh.Dispose
        public static void SshTunnel_C_Dispose(ClsSshTunnel* a0) { } // TODO SshTunnel.Dispose
        public static int SshTunnel_get_SshPort(ClsSshTunnel* a0) => Native.Prop<int>((void*)a0, "SshPort");
        public static void SshTunnel_put_SshPort(ClsSshTunnel* a0, int a1) => Native.Set((void*)a0, "SshPort", a1);
        public static int SshTunnel_get_DestPort(ClsSshTunnel* a0) => Native.Prop<int>((void*)a0, "DestPort");
        public static void SshTunnel_put_DestPort(ClsSshTunnel* a0, int a1) => Native.Set((void*)a0, "DestPort", a1);
        public static bool SshTunnel_get_IsAccepting(ClsSshTunnel* a0) => Native.Prop<bool>((void*)a0, "IsAccepting"); // TODO SshTunnel.IsAccepting
        public static bool SshTunnel_StopAllTunnels(ClsSshTunnel* a0, int a1) { return false; } // TODO SshTunnel.StopAllTunnels
        public static bool SshTunnel_StopAccepting(ClsSshTunnel* a0) { return false; } // TODO SshTunnel.StopAccepting
        public static bool SshTunnel_BeginAccepting(ClsSshTunnel* a0, int a1) { return false; } // TODO SshTunnel.BeginAccepting
        public static bool SshTunnel_SetSshAuthenticationKey(ClsSshTunnel* a0, ClsSshKey* a1) { return false; } // TODO SshTunnel.SetSshAuthenticationKey
        public static int SshTunnel_get_OutboundBindPort(ClsSshTunnel* a0) => Native.Prop<int>((void*)a0, "OutboundBindPort");
        public static void SshTunnel_put_OutboundBindPort(ClsSshTunnel* a0, int a1) => Native.Set((void*)a0, "OutboundBindPort", a1);
        public static int SshTunnel_get_MaxPacketSize(ClsSshTunnel* a0) => Native.Prop<int>((void*)a0, "MaxPacketSize");
        public static void SshTunnel_put_MaxPacketSize(ClsSshTunnel* a0, int a1) => Native.Set((void*)a0, "MaxPacketSize", a1);
        public static bool SshTunnel_get_TcpNoDelay(ClsSshTunnel* a0) => Native.Prop<bool>((void*)a0, "TcpNoDelay");
        public static void SshTunnel_put_TcpNoDelay(ClsSshTunnel* a0, bool a1) => Native.Set((void*)a0, "TcpNoDelay", a1);
        public static int SshTunnel_get_ConnectTimeoutMs(ClsSshTunnel* a0) => Native.Prop<int>((void*)a0, "ConnectTimeoutMs");
        public static void SshTunnel_put_ConnectTimeoutMs(ClsSshTunnel* a0, int a1) => Native.Set((void*)a0, "ConnectTimeoutMs", a1);
        public static int SshTunnel_get_ListenPort(ClsSshTunnel* a0) => Native.Prop<int>((void*)a0, "ListenPort"); // TODO SshTunnel.ListenPort
    }
    internal unsafe partial class Module
    {
        public static ClsSocket* ChilkatCreate_HCkSocket() { return (ClsSocket*)Native.Create(new NativeObject()); } // TODO Socket()
        public static ClsSocksProxy* ChilkatCreate_HCkSocksProxy() { return (ClsSocksProxy*)Native.Create(new NativeObject()); } // TODO SocksProxy()
        public static ClsSsh* Ssh_C_Create() { return (ClsSsh*)Native.Create(new NativeObject()); } // TODO Ssh()
        public static ClsSshTunnel* SshTunnel_C_Create() { return (ClsSshTunnel*)Native.Create(new NativeObject()); } // TODO SshTunnel()
    }
}
