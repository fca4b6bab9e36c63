using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An extension: a port or device of the system that users are placed on.
    /// </summary>
    public class ManagedCfgExtn : ManagedRecord
    {
        public CallerDisplayTypeInfo CallerDisplayType { get; set; } = new CallerDisplayTypeInfo();
        public string Extn { get; set; } = "";
        public ExtnClassificationTypeInfo ExtnClassification { get; set; } = new ExtnClassificationTypeInfo();
        public bool IPEndpointsLicenseReserved { get; set; }
        public bool IPGaldeviaLicenseReserved { get; set; }
        public uint Id { get; set; }
        public bool IsDoorPhone1 { get; set; }
        public bool IsDoorPhone2 { get; set; }
        public bool IsExtnCentralized { get; set; }
        public bool IsExtnPersistent { get; set; }
        public bool IsFaxMachine { get; set; }
        public bool IsGaldeviaSIPPhone { get; set; }
        public bool IsPagingSpeaker { get; set; }
        public bool IsStandardTelephone { get; set; }
        public int Location { get; set; }
        public int MaxFlashPulseWidth { get; set; }
        public MessageLampTypeInfo MessageLampType { get; set; } = new MessageLampTypeInfo();
        public int MinFlashPulseWidth { get; set; }
        public string Module { get; set; } = "";
        public ManagedPhoneTypeId PhoneType { get; set; } = new ManagedPhoneTypeId();
        public string Port { get; set; } = "";
        public ManagedPhoneTypeId SpecificBstType { get; set; } = new ManagedPhoneTypeId();
        public ExtnTypeInfo TypeInfo { get; set; } = new ExtnTypeInfo();
        public bool UseSystemFlashHook { get; set; }
        public bool VPNExtn { get; set; }
        public bool PropagateChangeToUsers { get; set; }
        public bool RequireDTMF { get; set; }
    }
}
