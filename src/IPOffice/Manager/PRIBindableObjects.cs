using System;
using System.Text;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    // Wrapper class to allow TNSCodes to bind and transmit empty items. Underlyting code did not like BindingSources with empty strings.
    // Items are added with blank strings. We'll watch for changes and overwrite blank strings for you.
    public class BindablePRITNSCodes
    {
        // Two important members - the original string that is hidden, and the string that is displayed
        private string key;
        private string originalTNSCode;
        private string tnsCode;

        // Constructor makes sure hidden item is tied to displayed item.
        public BindablePRITNSCodes(string code)
        {
            //assiciate originalTNSCode and tnsCode
            Key = Guid.NewGuid().ToString();
            Code = code;
            // This repeats what the Code setter already did, so the hidden value is the code as
            // given, even when code is empty.
            originalTNSCode = code;
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        // Access is to the shown item. Overwrite with string NEW_ITEM if empty.
        public string Code
        {
            get
            {
                return tnsCode;
            }
            set
            {
                tnsCode = value;
                // An empty string shows the localised NEW_ITEM text. Null shows an empty string
                // instead, because the null check comes second and overrides tnsCode.
                if (value == "")
                {
                    tnsCode = LocalisedString.GetString("NEW_ITEM");
                }
                if (value == null)
                {
                    tnsCode = "";
                }
                // The hidden code follows the value given, so after this TNSCode holds ""
                // rather than the placeholder text for an empty input.
                originalTNSCode = value ?? "";
            }
        }

        // Access is to the hidden item. Used when returning items to their correct values after sorting etc.
        public string TNSCode
        {
            get
            {
                return originalTNSCode;
            }
            set
            {
                originalTNSCode = value;
            }
        }

    }

    // Wrapper class to allow Special Code and Number to bind and transmit empty items. Underlyting code did not like BindingSources with empty strings.
    // Items are added with blank strings. We'll watch for changes and overwrite blank strings for you.
    public class BindablePRISpecialCodes
    {
        private string key;

        // Hidden items
        private ManagedCfgSSSEntry originalSpecialCode;

        // Shown items
        private string shortcode;
        private string number;
        private string special;
        private string plan;


        public BindablePRISpecialCodes(ManagedCfgSSSEntry ss)
        {
            Key = Guid.NewGuid().ToString();
            // The entry must be set before the property setters run, because each one writes
            // through to it.
            SpecialServiceEntry = ss;
            ShortCode = ss.ShortCode;
            Number = ss.Number;
            SpecialService = ss.Special.ToString();
            Plan = ss.Plan.ToString();
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string ShortCode
        {
            get
            {
                return shortcode;
            }
            set
            {
                shortcode = value;
                // The raw value is written to the entry before any placeholder is put in. The
                // entry keeps the empty string while the grid shows NEW_ITEM.
                originalSpecialCode.ShortCode = shortcode;
                // The placeholder is shown only when both short code and number are empty. The
                // check reads Number from the entry, so in the constructor it sees the entry's own
                // number, which has not been copied into this wrapper yet.
                if (value == "" && originalSpecialCode.Number == "")
                {
                    shortcode = LocalisedString.GetString("NEW_ITEM");
                }
                
            }
        }

        public string Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
                // As in ShortCode, the entry gets the raw value first. The placeholder appears
                // only when the entry's short code is also empty.
                originalSpecialCode.Number = number;
                if (value == "" && originalSpecialCode.ShortCode == "")
                {
                    number = LocalisedString.GetString("NEW_ITEM");
                }
            }
        }

        public string SpecialService
        {
            get
            {
                return special;
            }
            set
            {
                special = value;
                ManagedSpecialId temp = new ManagedSpecialId();
                // Values are compared by their string form against the shown text. If nothing
                // matches, Special keeps its previous value and only the shown text changes.
                foreach (object val in ((GenericEnumClass<Special>)temp).Values(false))
                {
                    // Had to convert this to string because it keeps getting returned as an object when doing the comparisson.
                    if (special == val.ToString())
                    {
                        originalSpecialCode.Special = (ManagedSpecialId)val;
                        break;
                    }
                }
                
            }
        }

        public string Plan
        {
            get
            {
                return plan;
            }
            set
            {
                plan = value;
                ManagedSpecialPlanId temp = new ManagedSpecialPlanId();
                // As in SpecialService, a string that matches no plan leaves Plan unchanged on the
                // entry.
                foreach (object val in ((GenericEnumClass<SpecialPlan>)temp).Values(false))
                {
                    // Had to convert this to string because it keeps getting returned as an object when doing the comparisson.
                    if (plan == val.ToString())
                    {
                        originalSpecialCode.Plan = (ManagedSpecialPlanId)val;
                        break;
                    }
                }
            }
        }

        public ManagedCfgSSSEntry SpecialServiceEntry
        {
            get { return originalSpecialCode; }
            set { originalSpecialCode = value; }
        }
    }

    // Wrapper class to allow Special Code and Number to bind and transmit empty items. Underlyting code did not like BindingSources with empty strings.
    // Items are added with blank strings. We'll watch for changes and overwrite blank strings for you.
    public class BindablePRICallByCall
    {
        private string key;

        // Hidden items
        private ManagedCfgCBCEntry originalCallByCallEntry;

        // Fields displayed
        private string shortcode;
        private string number;
        private string service;


        public BindablePRICallByCall(ManagedCfgCBCEntry cc)
        {
            Key = Guid.NewGuid().ToString();
            // CallByCallEntry has to be assigned first, because the setters below write into it.
            CallByCallEntry = cc;
            ShortCode = cc.ShortCode;
            Number = cc.Number;
            // The Service setter runs here and writes a code back into the entry, so building the
            // wrapper can change cc.Service (for example 4 becomes 0x63).
            Service = ServiceToString(cc.Service);
        }

        /// <summary>
        /// Maps the stored service byte to its display label. Codes 4, 9, 10 and 13 to 15 have no
        /// label and show NONE.
        /// </summary>
        private string ServiceToString(byte service)
        {
            switch (service)
            {
                case 1:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_SDN;
                case 2:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM_800;
                case 3:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM;
                case 5:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_WATS;
                case 6:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ACCUNET;
                case 7:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ILDS;
                case 8:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_I800;
                case 11:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ETN;
                case 12:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_PRIVATE_LINE;
                case 16:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MULTIQUEST;
                default:
                    return Galdevia.IPOffice.Manager.Properties.Resources.NONE;
            }
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string ShortCode
        {
            get
            {
                return shortcode;
            }
            set
            {
                shortcode = value;
                // The entry receives the raw value before the NEW_ITEM placeholder can replace the
                // shown text, so the placeholder is never stored.
                originalCallByCallEntry.ShortCode = shortcode;
                if (value == "" && originalCallByCallEntry.Number == "")
                {
                    shortcode = LocalisedString.GetString("NEW_ITEM");
                } 
            }
        }

        public string Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
                // This is the Number counterpart of the ShortCode rule. The placeholder is shown
                // only when both values in the entry are empty.
                originalCallByCallEntry.Number = number;
                if (value == "" && originalCallByCallEntry.ShortCode == "")
                {
                    number = LocalisedString.GetString("NEW_ITEM");
                }
            }
        }

        public string Service
        {
            get
            {
                return service;
            }
            set
            {
                service = value;
                // Service stores the label shown in the grid and maps it back to a code by
                // comparing it with localised strings. Those labels must match what
                // ServiceToString produced, or every edit falls through to 0x63.
                if (service == LocalisedString.GetString("ATT_SDN"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x01);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_MEGACOM_800"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x02);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_MEGACOM"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x03);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_WATS"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x05);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_ACCUNET"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x06);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_ILDS"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x07);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_I800"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x08);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_ETN"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x0b);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_PRIVATE_LINE"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x0c);
                    return;
                }
                else if (service == LocalisedString.GetString("ATT_MULTIQUEST"))
                {
                    originalCallByCallEntry.Service = Convert.ToByte(0x10);
                    return;
                }
                else
                    originalCallByCallEntry.Service = Convert.ToByte(0x63);
               
            }
        }

        public ManagedCfgCBCEntry CallByCallEntry
        {
            get { return originalCallByCallEntry; }
            set { originalCallByCallEntry = value; }
        }
    }

}
