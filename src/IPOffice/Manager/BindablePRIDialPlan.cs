/*
 * Wraps a short code record as an editable grid row for a dial plan, showing localized labels
 * while writing each edit straight back to the wrapped record. Number maps to the record's Code,
 * Result to its TelephoneNumber and Action to its Feature. Result and Action each read the other's
 * backing field, so the NWS and NAS markers stored in TelephoneNumber become the ANONYMOUS or
 * NONANONYMOUS action and are hidden from Result. The wrapped record must be set before any of
 * those setters run, as the constructor does.
 */
namespace Galdevia.IPOffice.Manager
{

    using System;

    public class BindablePRIDialPlan
    {
        private string key;
        /// <summary>
        /// The record every setter writes through to; the Number, Result and Action setters
        /// dereference it, so it must be assigned first.
        /// </summary>
        private ManagedCfgShortCode originalShortCode;
        private string number;
        private string result;
        private string action;

        public BindablePRIDialPlan(ManagedCfgShortCode sc)
        {
            key = Guid.NewGuid().ToString();
            // Must come before the property setters below, which write through to this record.
            ARSShortCode = sc;

            Number = sc.Code;
            // The backing fields are seeded directly because the Result setter tests action and
            // the Action setter tests result, so each setter needs the other's raw value already
            // in place.
            result = sc.TelephoneNumber;
            action = sc.Feature.featureId.ToString(); 

            Result = sc.TelephoneNumber;
            // Example: with Feature Anonymous and TelephoneNumber equal to the NWS text, result
            // holds that text, so this call picks the ANONYMOUS label, keeps NWS in the record and
            // clears result.
            Action = sc.Feature.featureId.ToString();
        }

        public string Key
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }

        //shortcode number
        public string Number
        {
            get
            {
                return number;
            }

            set
            {
                number = value;
                // The record receives the raw value, so the placeholder below is only displayed,
                // never saved as Code.
                originalShortCode.Code = number;

                // A fully blank row, with neither code nor number, displays the localized new-item
                // placeholder.
                if (value == "" && originalShortCode.TelephoneNumber == "")
                {
                    number = Galdevia.IPOffice.Localise.LocalisedString.GetString("NEW_ITEM");
                }
            }
        }

        //dial-out plan number
        public string Result
        {
            get
            {
                string tempResult;

                // NAS and NWS are markers the anonymous actions store in the record, not numbers,
                // so they display as blank.
                if ((result == Galdevia.IPOffice.Localise.LocalisedString.GetString("NAS"))
                    || (result == Galdevia.IPOffice.Localise.LocalisedString.GetString("NWS")))
                {
                    tempResult = "";
                }
                else
                {
                    tempResult = result;
                }
                return tempResult;
            }

            set
            {
                result = value;
                // As in Number, a row with no number and no code shows the placeholder locally;
                // the record still gets the raw value further down.
                if ((result == "") && (originalShortCode.Code == ""))
                {
                    result = Galdevia.IPOffice.Localise.LocalisedString.GetString("NEW_ITEM");
                }

                // This check is required as the combox box control clears out the selected value when the
                // datagridview requests the underlying datasource.
                if (value == null)
                {
                    result = "";
                }


                //no number then blank
                if (action == Galdevia.IPOffice.Localise.LocalisedString.GetString("ANONYMOUS"))
                {
                    originalShortCode.TelephoneNumber = Galdevia.IPOffice.Localise.LocalisedString.GetString("NWS");
                    result = "";
                    return;
                }

                if (action == Galdevia.IPOffice.Localise.LocalisedString.GetString("NONANONYMOUS"))
                {
                    originalShortCode.TelephoneNumber = Galdevia.IPOffice.Localise.LocalisedString.GetString("NAS");
                    result = "";
                    return;
                }

                // Otherwise the record gets the value as typed, with null stored as empty.
                originalShortCode.TelephoneNumber = value ?? "";
            }
        }

        //dial-out plan action
        public string Action
        {
            get
            {
                string tempAction;
                // After construction the action field can still hold the raw feature name;
                // combined with the marker in result it is shown as the matching localized label.
                if (((action == ShortCodeFeature.Anonymous.ToString()) && (result == Galdevia.IPOffice.Localise.LocalisedString.GetString("NWS"))))
                {
                    tempAction = Galdevia.IPOffice.Localise.LocalisedString.GetString("ANONYMOUS");
                }
                else if (((action == ShortCodeFeature.Anonymous.ToString()) && (result == Galdevia.IPOffice.Localise.LocalisedString.GetString("NAS"))))
                {
                    tempAction = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONANONYMOUS");
                }
                else
                {
                    tempAction = action;
                }

                return tempAction;
            }

            set
            {
                // Accepts either the raw feature name or its localized label, stores the label,
                // and sets the record's Feature to match.
                action = value;
                if ((action == ShortCodeFeature.Dial.ToString()) || (action == Galdevia.IPOffice.Localise.LocalisedString.GetString("DIAL")))
                {
                    action = Galdevia.IPOffice.Localise.LocalisedString.GetString("DIAL");
                    originalShortCode.Feature = new ManagedFeatureId(ShortCodeFeature.Dial);
                    return;
                }
                if (((action == ShortCodeFeature.Anonymous.ToString()) && (result == Galdevia.IPOffice.Localise.LocalisedString.GetString("NWS")))|| (action == Galdevia.IPOffice.Localise.LocalisedString.GetString("ANONYMOUS")))
                {
                    action = Galdevia.IPOffice.Localise.LocalisedString.GetString("ANONYMOUS");
                    originalShortCode.Feature = new ManagedFeatureId(ShortCodeFeature.Anonymous);
                    originalShortCode.TelephoneNumber = Galdevia.IPOffice.Localise.LocalisedString.GetString("NWS");
                    // Goes through the Result setter, which now sees the ANONYMOUS label, so it
                    // keeps the NWS marker and clears result.
                    Result = "";
                    return;
                }
                if ((action == ShortCodeFeature.Anonymous.ToString() && result == Galdevia.IPOffice.Localise.LocalisedString.GetString("NAS")) || action == Galdevia.IPOffice.Localise.LocalisedString.GetString("NONANONYMOUS"))
                {
                    action = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONANONYMOUS");
                    originalShortCode.Feature = new ManagedFeatureId(ShortCodeFeature.Anonymous);
                    originalShortCode.TelephoneNumber = Galdevia.IPOffice.Localise.LocalisedString.GetString("NAS");
                    Result = "";
                    return;
                }
                // Barred keeps whatever number the record already holds; a value matching none of
                // the branches stays in action as given, with the Feature left unchanged.
                if ((action == ShortCodeFeature.BarredNum.ToString()) || (action == Galdevia.IPOffice.Localise.LocalisedString.GetString("BARRED")))
                {
                    action = Galdevia.IPOffice.Localise.LocalisedString.GetString("BARRED");
                    originalShortCode.Feature = new ManagedFeatureId(ShortCodeFeature.BarredNum);
                    return;
                }
            }
        }

        /// <summary>
        /// Replacing the record redirects later writes but does not refresh the cached number,
        /// result or action.
        /// </summary>
        public ManagedCfgShortCode ARSShortCode
        {
            get
            {
                return originalShortCode;
            }
            set
            {
                originalShortCode = value;
            }
        }
    }
}
