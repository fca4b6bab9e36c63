namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A user whose button labels are printed, with the phone and button module it prints them for.
    /// </summary>
    public class ManagedButtonLabelPrintingUser
    {
        public ManagedButtonLabelPrintingUser(ManagedCfgUser user)
        {
            _user = user;
            Name = user.Name;
            Extn = user.Extn;
            PhoneType = user.PhoneType.ToString();
        }

        public ManagedCfgUser _user { get; set; }
        public string Name { get; set; }
        public string Extn { get; set; }
        public string PhoneType { get; set; }
        public string BMDeviceType { get; set; } = "";

        /// <summary>The label of the button at the 0-based key index: its own label, else the text of its function.</summary>
        public string ButtonLabelForKey(string phoneType, int keyIndex)
        {
            foreach (ManagedDSSKey key in _user.DSSKeys)
            {
                if (key.KeyNumber == keyIndex + 1)
                {
                    return string.IsNullOrEmpty(key.Label) ? key.Action : key.Label;
                }
            }
            return string.Empty;
        }

        public string SetPhoneTypeFromString(string phoneType)
        {
            PhoneType = phoneType;
            return PhoneType;
        }

        public string SetBMDeviceTypeFromString(string deviceType)
        {
            BMDeviceType = deviceType;
            return BMDeviceType;
        }
    }
}
