/*
 * Wraps one ManagedButtonLabelPrintingUser as a row for button-label printing, holding its name,
 * extension, phone type and button-module type plus the user's print choices. Setting PhoneType or
 * BMDeviceType writes the new value through the user object, then asks
 * ButtonLabelPrintForm.PrintEnableStateFromPhoneType for the extension flag, the support level of
 * each module family and the count of printable modules. It then clears any print choice the new
 * type no longer allows. A phone type change also rebuilds bmstrings and raises phonetype_changed,
 * which the combo-box cell reads while painting to refill its drop-down.
 */
using System.Collections.Generic;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public class BoundBLPU
    {
        /// <summary>
        /// Backing user; when it is null both type setters ignore assignments, so PhoneType and
        /// BMDeviceType stay empty and every support level stays zero.
        /// </summary>
        public ManagedButtonLabelPrintingUser user;

        private bool allowPrintExtn = false;
        /// <summary>
        /// Number of button modules whose labels may print; the AllowPrintBM1 to AllowPrintBM4
        /// getters compare against it, and the type setters clear PrintBMn choices beyond it.
        /// </summary>
        private int allowprintbms = 0;
        /// <summary>
        /// Support levels filled by PrintEnableStateFromPhoneType; in UpdateBMComboItems each level
        /// adds entries for its family to bmstrings, so a higher number offers more module options.
        /// </summary>
        private int EU24Supported = 0; // 0, 1, 2
        private int BM32Supported = 0; // 0, 1, 2
        private int DSS4450Supported = 0;   // 0, 1
        private int XM24Supported = 0; //0, 1, 2
        private int KIMSupported = 0; // 0, 1, 2
        private int KLMSupported = 0; //0, 1, 2

        private string name = "";
        private string extn = "";
        private string phonetype = "";
        private string bmtype = "";

        /// <summary>
        /// The user's choices of what to print; the type setters force them false when the allow
        /// flags drop, and otherwise they are plain stored values.
        /// </summary>
        private bool printExtn = false;
        private bool printBM1 = false;
        private bool printBM2 = false;
        private bool printBM3 = false;
        private bool printBM4 = false;

        /// <summary>
        /// Starts true so the combo cell fills its item list on its first paint; the cell sets it
        /// back to false after copying bmstrings into its Items.
        /// </summary>
        public bool phonetype_changed = true;
        /// <summary>
        /// Localised drop-down entries for the module-type column; once UpdateBMComboItems has run,
        /// the first entry is always NONE.
        /// </summary>
        public List<string> bmstrings = new List<string>();

        /// <summary>
        /// PhoneType is set before BMDeviceType, so the first enable-state lookup sees an empty
        /// module type and the second sees both values. A setter acts only when the new string
        /// differs from the current empty one, so an empty type string leaves all flags at their
        /// defaults.
        /// </summary>
        public BoundBLPU(ManagedButtonLabelPrintingUser auser)
        {
            user = auser;
            
            name = user != null ? user.Name : "";
            extn = user != null ? user.Extn : "";
            PhoneType = user != null ? user.PhoneType.ToString() : "";
            BMDeviceType = user != null ? user.BMDeviceType.ToString() : "";
        }

        /// <summary>
        /// Rebuilds bmstrings from the support levels in a fixed family order: EU24, BM32, DSS4450,
        /// XM24, KLM, KIM. For example EU24Supported = 2 and BM32Supported = 1, with all others 0,
        /// gives NONE, EXP_I, EXP_J, BM_I.
        /// </summary>
        private void UpdateBMComboItems()
        {
            // With no module family supported, the module type is reset to NONE through the
            // BMDeviceType setter, which writes it to the user and recomputes the flags before the
            // list is rebuilt.
            if (EU24Supported == 0 && BM32Supported == 0 && DSS4450Supported == 0 && XM24Supported == 0 && KLMSupported == 0 && KIMSupported == 0)
            {
                BMDeviceType = PhoneTypeConnection.NONE.ToString();
            }

            bmstrings.Clear();
            bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.NONE.ToString()));
            
            if (EU24Supported > 0)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.EXP_I.ToString()));
            }
            if (EU24Supported > 1)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.EXP_J.ToString()));
            }

            if (BM32Supported > 0)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.BM_I.ToString()));
            }
            if (BM32Supported > 1)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.BM_J.ToString()));
            }
            if (BM32Supported > 2)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.BM_K.ToString()));
            }

            if (DSS4450Supported > 0)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.DSS_I.ToString()));
            }
            if (DSS4450Supported > 1)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.DSS_J.ToString()));
            }

            if (XM24Supported > 0)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.XM_I.ToString()));
            }
            if (XM24Supported > 1)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.XM_J.ToString()));
            }

            if (KLMSupported > 0)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.KEYLAMP_I.ToString()));
            }
            if (KLMSupported > 1)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.KEYLAMP_J.ToString()));
            }
            
            if (KIMSupported > 0)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.KIM_I.ToString()));
            }
            if (KIMSupported > 1)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.KIM_J.ToString()));
            }
            // KIM is checked up to level 4 here, so it can add up to four entries, one more than
            // BM32.
            if (KIMSupported > 2)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.KIM_K.ToString()));
            }
            if (KIMSupported > 3)
            {
                bmstrings.Add(LocalisedString.GetString(PhoneTypeConnection.KIM_L.ToString()));
            }
        }

        /// <summary>
        /// Gates the module-type combo cell. In effect it equals BM32Supported &gt; 0: that case
        /// already makes the OR true, and every other case is forced false below.
        /// </summary>
        public bool AllowBMS
        {
            get 
            {
                bool enable = (EU24Supported > 0 || BM32Supported > 0 || DSS4450Supported > 0 || XM24Supported > 0 || KLMSupported > 0 || KIMSupported > 0);

                if (BM32Supported == 0)
                {
                    //Until further notice disable all if BM mod not found.
                    enable = false;
                }

                return enable;
            }
        }

        public int EU24s
        {
            get
            {
                return EU24Supported;
            }
        }

        public int BM32s
        {
            get
            {
                return BM32Supported;
            }
        }

        public int DSS4450s
        {
            get
            {
                return DSS4450Supported;
            }
        }

        public int XM24s
        {
            get
            {
                return XM24Supported;
            }
        }

        public int KLMs
        {
            get
            {
                return KLMSupported;
            }
        }

        public int KIMs
        {
            get
            {
                return KIMSupported;
            }
        }

        public bool AllowPrintExtn
        {
            get { return allowPrintExtn; }
        }

        /// <summary>
        /// Thresholds on allowprintbms; for example allowprintbms = 2 makes BM1 and BM2 printable
        /// and BM3 and BM4 not.
        /// </summary>
        public bool AllowPrintBM1
        {
            get { return allowprintbms > 0; }
        }

        public bool AllowPrintBM2
        {
            get { return allowprintbms > 1; }
        }

        public bool AllowPrintBM3
        {
            get { return allowprintbms > 2; }
        }

        public bool AllowPrintBM4
        {
            get { return allowprintbms > 3; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Extn
        {
            get { return extn; }
        }

        public string PhoneType
        {
            get
            {
                return phonetype;
            }
            set
            {
                if (user != null)
                {
                    if (!phonetype.Equals(value))
                    {
                        // Stores the string returned by the user object rather than the assigned
                        // value itself.
                        phonetype = user.SetPhoneTypeFromString(value);

                        // Recomputes every enable flag and support level from the new phone type
                        // and the current module type.
                        ButtonLabelPrintForm.PrintEnableStateFromPhoneType(phonetype, bmtype, 
                            out allowPrintExtn,
                            out EU24Supported, out BM32Supported, out DSS4450Supported, out XM24Supported, out KLMSupported, out KIMSupported
                            , out allowprintbms
                        );
                        // Clears choices the new type no longer allows, from BM4 down to BM1; for
                        // example allowprintbms = 1 clears BM4, BM3 and BM2 but keeps BM1.
                        if (allowprintbms < 4)
                        {
                            printBM4 = false;
                        }
                        if (allowprintbms < 3)
                        {
                            PrintBM3 = false;
                        }
                        if (allowprintbms < 2)
                        {
                            PrintBM2 = false;
                        }
                        if (allowprintbms < 1)
                        {
                            PrintBM1 = false;
                        }
                        if (!allowPrintExtn)
                        {
                            PrintExtn = false;
                        }

                        // Refreshes the drop-down entries and flags the combo cell to reload them
                        // on its next paint.
                        UpdateBMComboItems();
                        phonetype_changed = true;
                    }
                }
            }
        }

        public string BMDeviceType
        {
            get
            {
                return bmtype;
            }
            set
            {
                if (user != null)
                {
                    if (!bmtype.Equals(value))
                    {
                        // Same write-through and recompute as in PhoneType, but this setter leaves
                        // PrintExtn, bmstrings and phonetype_changed untouched.
                        bmtype = user.SetBMDeviceTypeFromString(value);

                        ButtonLabelPrintForm.PrintEnableStateFromPhoneType(phonetype, bmtype,
                            out allowPrintExtn,
                            out EU24Supported, out BM32Supported, out DSS4450Supported, out XM24Supported, out KLMSupported, out KIMSupported
                            , out allowprintbms
                        );
                        if (allowprintbms < 4)
                        {
                            PrintBM4 = false;
                        }
                        if (allowprintbms < 3)
                        {
                            PrintBM3 = false;
                        }
                        if (allowprintbms < 2)
                        {
                            PrintBM2 = false;
                        }
                        if (allowprintbms < 1)
                        {
                            PrintBM1 = false;
                        }
                    }
                }
            }
        }

        public bool PrintExtn
        {
            get { return printExtn; }
            set { printExtn = value; }
        }

        public bool PrintBM1
        {
            get { return printBM1; }
            set { printBM1 = value; }
        }

        public bool PrintBM2
        {
            get { return printBM2; }
            set { printBM2 = value; }
        }

        public bool PrintBM3
        {
            get { return printBM3; }
            set { printBM3 = value; }
        }

        public bool PrintBM4
        {
            get { return printBM4; }
            set { printBM4 = value; }
        }
    }
}
