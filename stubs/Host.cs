// Stands in for the native core of the library, which is not available: the host entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;

namespace Chilkat
{
    internal unsafe partial class Module
    {
        public static int del(ClsOmaDrm* a0) => Native.Prop<int>((void*)a0, "DrmContentVersion"); // TODO OmaDrm.DrmContentVersion
        public static int Chilkat_Service_IsAutoStart(ClsService* a0) { return 0; } // TODO Service.IsAutoStart
        public static int Chilkat_Service_IsDemandStart(ClsService* a0) { return 0; } // TODO Service.IsDemandStart
        public static int Chilkat_Service_IsDisabled(ClsService* a0) { return 0; } // TODO Service.IsDisabled
        public static int Chilkat_Service_IsInstalled(ClsService* a0) { return 0; } // TODO Service.IsInstalled
        public static int Chilkat_Service_IsRunning(ClsService* a0) { return 0; } // TODO Service.IsRunning
        public static bool Chilkat_Service_Install(ClsService* a0) { return false; } // TODO Service.Install
        public static bool Chilkat_Service_Uninstall(ClsService* a0) { return false; } // TODO Service.Uninstall
        public static bool Chilkat_Service_Start(ClsService* a0) { return false; } // TODO Service.Start
        public static bool Chilkat_Service_Stop(ClsService* a0) { return false; } // TODO Service.Stop
        public static bool Chilkat_Service_get_AutoStart(ClsService* a0) => Native.Prop<bool>((void*)a0, "AutoStart");
        public static void Chilkat_Service_put_AutoStart(ClsService* a0, bool a1) => Native.Set((void*)a0, "AutoStart", a1);
        public static bool Chilkat_Service_SetAutoStart(ClsService* a0) { return false; } // TODO Service.SetAutoStart
        public static bool Chilkat_Service_SetDemandStart(ClsService* a0) { return false; } // TODO Service.SetDemandStart
        public static bool Chilkat_Service_Disable(ClsService* a0) { return false; } // TODO Service.Disable
    }
    internal unsafe partial class Module
    {
        public static ClsOmaDrm* OmaDrm_Create() { return (ClsOmaDrm*)Native.Create(new NativeObject()); } // TODO OmaDrm()
        public static ClsService* Service_Create() { return (ClsService*)Native.Create(new NativeObject()); } // TODO Service()
    }
}
