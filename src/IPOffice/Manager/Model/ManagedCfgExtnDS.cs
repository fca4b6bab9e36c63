using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A digital station or analogue extension on a port of a control unit or module.
    /// </summary>
    public class ManagedCfgExtnDS : ManagedCfgExtn
    {
        public ulong AdmmIpei { get; set; }
        public ManagedFallbackAsRemoteWorkerType FallbackAsRemoteWorkerType { get; set; } = new ManagedFallbackAsRemoteWorkerType();
        public ManagedADMMExtnType AdmmType { get; set; } = new ManagedADMMExtnType();
        public bool AdmmUseHandsetConfig { get; set; }
        public string AgentPhonePassword { get; set; } = "";
        public ArrayList CentralizedDDINumber { get; set; } = new ArrayList();
        public int DeviceWarningFlags { get; set; }
        public bool InService { get; set; }
        public bool IsIVRPort { get; set; }
        public bool IsNortelPhone { get; set; }
        public bool IsQuietHeadset { get; set; }
        public string LastKnownDeviceLang { get; set; } = "";
        public int PhoneTypeIndex { get; set; }
        public bool DisableSpeaker { get; set; }
        public bool ResetVolumeAfterCalls { get; set; }
        public int DisconnectPulseWidth { get; set; }
        public int HookPersistency { get; set; } = 50;
        public bool IsMOHSource { get; set; }
        public bool RingVoltageBoost { get; set; }

        public bool Version31AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version31AndHigher; }
        }

        public bool Version6AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version6AndHigher; }
        }

        /// <summary>The name of the record's group (its record type), shown before its name.</summary>
        public string GetGroupLabel()
        {
            return Type.ToString();
        }

        public bool IsAnalogPotsExtn
        {
            get { return TypeInfo.Type == ExtnType.Analog || TypeInfo.Type == ExtnType.Analogue; }
        }

        public bool IsDigitalExtn
        {
            get { return TypeInfo.Type == ExtnType.Digital; }
        }
    }
}
