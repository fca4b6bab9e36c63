using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A licence record: a key entered for the system, and what the key grants. No key can be
    /// verified here, so Update reports every key as not recognised and invalid, granting nothing.
    /// </summary>
    public class ManagedCfgLicence : ManagedRecord
    {
        public string LicenceKey { get; set; } = "";
        public string LicenceName { get; set; } = "";
        public string LicenceType { get; set; } = "";
        public int LicenceEnumType { get; set; } = (int)LicenceTypes.NotRecognised;
        public string Status { get; set; } = "";
        public int Instances { get; set; }
        public string Expires { get; set; } = "";
        public bool IsFromPLDS { get; set; }
        public bool IsFromWebLM { get; set; }
        public bool IsGraceLicence { get; set; }
        public bool IsMappedLicence { get; set; }
        public bool IsMappedVirtualLicence { get; set; }
        public bool IsNodalLicence { get; set; }

        public bool IsVirtual()
        {
            return IsMappedVirtualLicence || IsGraceLicence;
        }

        /// <summary>A licence held on the system itself (nodal), not served from a licence file or server.</summary>
        public bool IsADI()
        {
            return IsNodalLicence && !IsFromPLDS && !IsFromWebLM;
        }

        /// <summary>Reads what the key grants: an unverified key grants no feature and no instances.</summary>
        public override void Update()
        {
            LicenceEnumType = (int)LicenceTypes.NotRecognised;
            LicenceType = LocalisedString.GetString("LIC_MGM_INVALID");
            Status = LocalisedString.GetString("LIC_MGM_INVALID");
            Instances = 0;
            base.Update();
        }
    }
}
