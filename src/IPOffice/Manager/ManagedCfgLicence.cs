using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A licence record: a key entered for the system. What a licence grants is read from its key
    /// and never stored; no key can be verified here, so every key is not recognised, invalid, and
    /// grants no feature and no instances.
    /// </summary>
    public class ManagedCfgLicence : ManagedRecord
    {
        public string LicenceKey { get; set; } = "";

        public int LicenceEnumType
        {
            get { return (int)LicenceTypes.NotRecognised; }
        }

        public string LicenceType
        {
            get { return LocalisedString.GetString("LIC_MGM_INVALID"); }
        }

        public string LicenceName
        {
            get { return LicenceType; }
        }

        public string Status
        {
            get { return LocalisedString.GetString("LIC_MGM_INVALID"); }
        }

        public int Instances
        {
            get { return 0; }
        }

        public string Expires
        {
            get { return string.Empty; }
        }

        public bool IsFromPLDS
        {
            get { return false; }
        }

        public bool IsFromWebLM
        {
            get { return false; }
        }

        public bool IsGraceLicence
        {
            get { return false; }
        }

        public bool IsMappedLicence
        {
            get { return false; }
        }

        public bool IsMappedVirtualLicence
        {
            get { return false; }
        }

        public bool IsNodalLicence
        {
            get { return false; }
        }

        /// <summary>The licence as an export line: its option (what it grants), then its key.</summary>
        public string ToPartialDelimitedText(string delimiter)
        {
            return string.Join(delimiter, new string[] { LicenceType, LicenceKey });
        }

        /// <summary>Takes the key of an import line (option, key); the option is read from the key again.</summary>
        public void FromPartialDelimitedText(string line, string delimiter)
        {
            LicenceKey = ManagedAssistant.DelimitedFields(line, delimiter, 2)[1];
        }

        public bool IsVirtual()
        {
            return IsMappedVirtualLicence || IsGraceLicence;
        }

        /// <summary>A licence held on the system itself (nodal), not served from a licence file or server.</summary>
        public bool IsADI()
        {
            return IsNodalLicence && !IsFromPLDS && !IsFromWebLM;
        }
    }
}
