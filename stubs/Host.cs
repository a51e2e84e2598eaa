// Stands in for the native core of the library, which is not available: the host entry points
// that src/ calls, with the caller's types, over the object state of Native.cs. Service stands in
// for the Windows service control manager, which this machine does not have: each Service object
// keeps one service's state in memory.
using System;

namespace Chilkat
{
    // One service: installed or not, running or not, and its start type (the manager's codes).
    internal unsafe class ServiceObj : NativeObject
    {
        public const int Auto = 2, Demand = 3, Disabled = 4;
        public bool Installed, Running;
        public int StartType = Demand;

        public static ServiceObj Of(ClsService* p) => Native.Get<ServiceObj>(p);

        // Sets the start type of the installed service; false when it is not installed.
        public bool Config(int type)
        {
            if (!Installed) return false;
            StartType = type;
            return true;
        }

        public int Is(int type) => Installed && StartType == type ? 1 : 0;
    }

    internal unsafe partial class Module
    {
        public static int del(ClsOmaDrm* a0) => Native.Prop<int>(a0, "DrmContentVersion");
        public static int Chilkat_Service_IsAutoStart(ClsService* a0) => ServiceObj.Of(a0).Is(ServiceObj.Auto);
        public static int Chilkat_Service_IsDemandStart(ClsService* a0) => ServiceObj.Of(a0).Is(ServiceObj.Demand);
        public static int Chilkat_Service_IsDisabled(ClsService* a0) => ServiceObj.Of(a0).Is(ServiceObj.Disabled);
        public static int Chilkat_Service_IsInstalled(ClsService* a0) => ServiceObj.Of(a0).Installed ? 1 : 0;
        public static int Chilkat_Service_IsRunning(ClsService* a0) => ServiceObj.Of(a0).Running ? 1 : 0;
        public static bool Chilkat_Service_Install(ClsService* a0) { ServiceObj s = ServiceObj.Of(a0); if (s.Installed) return false; return s.Installed = true; }
        public static bool Chilkat_Service_Uninstall(ClsService* a0) { ServiceObj s = ServiceObj.Of(a0); if (!s.Installed) return false; s.Installed = s.Running = false; s.StartType = ServiceObj.Demand; return true; }
        public static bool Chilkat_Service_Start(ClsService* a0) { ServiceObj s = ServiceObj.Of(a0); if (!s.Installed || s.Running || s.StartType == ServiceObj.Disabled) return false; return s.Running = true; }
        public static bool Chilkat_Service_Stop(ClsService* a0) { ServiceObj s = ServiceObj.Of(a0); if (!s.Running) return false; s.Running = false; return true; }
        public static bool Chilkat_Service_get_AutoStart(ClsService* a0) => ServiceObj.Of(a0).Is(ServiceObj.Auto) == 1;
        // Turning auto-start off makes an auto-start service demand-start and leaves a disabled one disabled.
        public static void Chilkat_Service_put_AutoStart(ClsService* a0, bool a1) { ServiceObj s = ServiceObj.Of(a0); if (a1 || s.StartType == ServiceObj.Auto) s.Config(a1 ? ServiceObj.Auto : ServiceObj.Demand); }
        public static bool Chilkat_Service_SetAutoStart(ClsService* a0) => ServiceObj.Of(a0).Config(ServiceObj.Auto);
        public static bool Chilkat_Service_SetDemandStart(ClsService* a0) => ServiceObj.Of(a0).Config(ServiceObj.Demand);
        public static bool Chilkat_Service_Disable(ClsService* a0) => ServiceObj.Of(a0).Config(ServiceObj.Disabled);
    }
    internal unsafe partial class Module
    {
        public static ClsOmaDrm* OmaDrm_Create() { return (ClsOmaDrm*)Native.Create(new NativeObject()); }
        public static ClsService* Service_Create() { return (ClsService*)Native.Create(new ServiceObj()); }
    }
}
