using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An extension: a port or device of the system that users are placed on.
    /// </summary>
    public class ManagedCfgExtn : ManagedRecord
    {
        private const int MaxIPDect = 1000;

        public CallerDisplayTypeInfo CallerDisplayType { get; set; } = new CallerDisplayTypeInfo();
        public ManagedIPEndPointLicence ReserveIPEndPointLicence { get; set; } = new ManagedIPEndPointLicence();
        public string Extn { get; set; } = "";
        public ExtnClassificationTypeInfo ExtnClassification { get; set; } = new ExtnClassificationTypeInfo();
        public bool IPEndpointsLicenseReserved { get; set; }
        public bool IPGaldeviaLicenseReserved { get; set; }
        public uint Id { get; set; }
        public int InputGain { get; set; }
        public int OutputGain { get; set; }
        public bool IsDoorPhone1 { get; set; }
        public bool IsDoorPhone2 { get; set; }
        public bool IsExtnCentralized { get; set; }
        public bool IsExtnPersistent { get; set; }
        public bool IsFaxMachine { get; set; }
        public bool IsGaldeviaSIPPhone { get; set; }
        public bool IsPagingSpeaker { get; set; }
        public bool IsStandardTelephone { get; set; }
        public uint Location { get; set; }
        public int MaxFlashPulseWidth { get; set; } = 30;
        public MessageLampTypeInfo MessageLampType { get; set; } = new MessageLampTypeInfo();
        public int MinFlashPulseWidth { get; set; } = 20;
        public string Module { get; set; } = "";
        public ManagedPhoneTypeId PhoneType { get; set; } = new ManagedPhoneTypeId();
        public string Port { get; set; } = "";
        public ManagedPhoneTypeId SpecificBstType { get; set; } = new ManagedPhoneTypeId();
        public ExtnTypeInfo TypeInfo { get; set; } = new ExtnTypeInfo();
        public bool UseSystemFlashHook { get; set; }
        public bool VPNExtn { get; set; }
        public bool PropagateChangeToUsers { get; set; }
        public bool RequireDTMF { get; set; }

        /// <summary>Commits the extension; with PropagateChangeToUsers, the users on its old number take the new one.</summary>
        public override void Update()
        {
            ManagedCfgSystem system = ObjectsManagedSystem();
            if (PropagateChangeToUsers && system != null)
            {
                foreach (ManagedCfgExtn held in system.Extensions())
                {
                    if (held != this && GuidEquals(held) && held.Extn != Extn)
                    {
                        foreach (ManagedCfgUser user in system.Users())
                        {
                            if (user.Extn == held.Extn)
                            {
                                user.PropagateUserExtnChange(held.Extn, Extn);
                                user.Update();
                            }
                        }
                    }
                }
            }
            base.Update();
        }

        /// <summary>The lowest Id from start that no extension of the system has.</summary>
        public static uint FindNextFreeId(ManagedCfgSystem system, int start)
        {
            uint id = (uint)start;
            ArrayList extensions = system.Extensions();
            bool used = true;
            while (used)
            {
                used = false;
                foreach (ManagedCfgExtn extn in extensions)
                {
                    if (extn.Id == id)
                    {
                        used = true;
                        id++;
                        break;
                    }
                }
            }
            return id;
        }

        /// <summary>The most IP DECT extensions a system takes.</summary>
        public static int MaxIPDectExtns(ManagedCfgSystem system)
        {
            return MaxIPDect;
        }

        /// <summary>The analogue extensions of the system.</summary>
        public static ArrayList AlogExtensions(ManagedCfgSystem system)
        {
            ArrayList analogue = new ArrayList();
            foreach (ManagedCfgExtn extn in system.Extensions())
            {
                if (extn.TypeInfo.Type == ExtnType.Analog || extn.TypeInfo.Type == ExtnType.Analogue)
                {
                    analogue.Add(extn);
                }
            }
            return analogue;
        }

        /// <summary>Puts the extension back in the default location: automatic for IP extensions, else the home location.</summary>
        public void SetDefaultLocation()
        {
            ExtnType type = TypeInfo.Type;
            Location = type == ExtnType.SIP || type == ExtnType.SM || type == ExtnType.SIP_ADMM || type == ExtnType.ADMM ? 0u : 1u;
        }

        /// <summary>Sets the kind of the extension from the class of record its data made.</summary>
        public void UpdateCfgExtnFromObjectData()
        {
            switch (GetType().Name)
            {
                case "ManagedCfgExtnSIP":
                    TypeInfo.Native = ExtnType.SIP;
                    break;
                case "ManagedCfgExtnADMM":
                    TypeInfo.Native = ExtnType.ADMM;
                    break;
                case "ManagedCfgExtnD100":
                    TypeInfo.Native = ExtnType.Dect;
                    break;
                case "ManagedCfgExtnVPN":
                    TypeInfo.Native = ExtnType.TypeIP;
                    break;
                case "ManagedCfgExtnDS":
                    TypeInfo.Native = ((ManagedCfgExtnDS)this).IsAnalogPotsExtn ? ExtnType.Analog : ExtnType.Digital;
                    break;
            }
        }

        /// <summary>Checks a phone password that is not all digits: letters and digits only, and not the extension number.</summary>
        public ArrayList validateAlphaNumericPassword(string password, string extn)
        {
            ArrayList errors = new ArrayList();
            foreach (char c in password)
            {
                if (!char.IsLetterOrDigit(c))
                {
                    errors.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "Password", ValidationException.ErrorMessage("PASSWORD_COMPLEXITY_ERROR")));
                    break;
                }
            }
            if (!string.IsNullOrEmpty(extn) && password == extn)
            {
                errors.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "Password", ValidationException.ErrorMessage("PASSWORDERR")));
            }
            return errors;
        }

        /// <summary>True when the other record is this record or a copy of it (same Guid).</summary>
        public bool GuidEquals(ManagedRecord other)
        {
            return other != null && BitConverter.ToString(other.GetGuidValueAsByteArray()) == BitConverter.ToString(GetGuidValueAsByteArray());
        }
    }
}
