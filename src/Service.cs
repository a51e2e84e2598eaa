/*
 * Wraps a native service-control object. Install, Uninstall, Start, Stop and the start-mode
 * setters each run one native action and pass back its bool, while the Is queries pass back a
 * native int unchanged. AutoStart is the only read-write property and forwards both directions to
 * native code.
 */
namespace Chilkat {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography.X509Certificates;

	public class Service : IDisposable
	{
		private unsafe ClsService *m_impl;

		public unsafe Service(void *impl)
		{
			m_impl = (ClsService *)impl;
		}

		public unsafe Service() {
			m_impl = Module.Service_Create();
		}

		public virtual void Dispose()
		{
		}

		// bool Install();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Install()
		{
			// The native bool is returned unchanged.
			bool retval = Module.Chilkat_Service_Install(m_impl);
			return retval;
		}

		// bool Uninstall();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Uninstall()
		{
			bool retval = Module.Chilkat_Service_Uninstall(m_impl);
			return retval;
		}

		// bool Start();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Start()
		{
			bool retval = Module.Chilkat_Service_Start(m_impl);
			return retval;
		}

		// bool Stop();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Stop()
		{
			bool retval = Module.Chilkat_Service_Stop(m_impl);
			return retval;
		}

		// bool get_AutoStart();
		public unsafe bool AutoStart {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool retval = Module.Chilkat_Service_get_AutoStart(m_impl);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				// The AutoStart property and the SetAutoStart method are separate native calls;
				// setting one does not invoke the other here.
				Module.Chilkat_Service_put_AutoStart(m_impl, value);
			}
		}

		// bool SetAutoStart();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetAutoStart()
		{
			// SetAutoStart, SetDemandStart and Disable each forward one native call and return its
			// bool, with no retry and no state kept in this wrapper.
			bool retval = Module.Chilkat_Service_SetAutoStart(m_impl);
			return retval;
		}

		// bool SetDemandStart();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetDemandStart()
		{
			bool retval = Module.Chilkat_Service_SetDemandStart(m_impl);
			return retval;
		}

		// bool Disable();
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Disable()
		{
			bool retval = Module.Chilkat_Service_Disable(m_impl);
			return retval;
		}

		// int IsAutoStart();
		public unsafe int IsAutoStart() {
			// Returns int rather than bool, so callers get the native value as is and should not
			// assume it is limited to 0 and 1.
			int retval = Module.Chilkat_Service_IsAutoStart(m_impl);
			return retval;
		}

		// int IsDemandStart();
		public unsafe int IsDemandStart() {
			int retval = Module.Chilkat_Service_IsDemandStart(m_impl);
			return retval;
		}

		// int IsDisabled();
		public unsafe int IsDisabled() {
			int retval = Module.Chilkat_Service_IsDisabled(m_impl);
			return retval;
		}

		// int IsInstalled();
		public unsafe int IsInstalled() {
			int retval = Module.Chilkat_Service_IsInstalled(m_impl);
			return retval;
		}

		// int IsRunning();
		public unsafe int IsRunning() {
			int retval = Module.Chilkat_Service_IsRunning(m_impl);
			return retval;
		}
	}
}
