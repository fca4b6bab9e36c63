/*
 * Wraps one short code as a bindable grid row. The constructor clones the given short code and
 * fills Number, Result and Action from it. Each setter writes the new value into the clone and
 * into the matching entry of the alternate route's ShortCodeList. The matching entry is the first
 * one that Equals the clone and has the same Code. Action is assigned after Result in the
 * constructor, and its anonymous cases read the stored result and may rewrite it.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Windows.Forms;
    using Galdevia.IPOffice.Localise;

    public class BindableDialPlan
    {
        private string key = string.Empty;
        private string action;
        private string number;
        private string result;
        private UserControl parentTaskControl;
        private ManagedCfgShortCode refShortCode = null;
        private ManagedCfgARS refAlternateRoute = null;

        public BindableDialPlan(UserControl parentCtrl, ManagedCfgShortCode managedShortCode, ManagedCfgARS AlternateRoute)
        {
            // A fresh GUID per instance gives each bound row its own Key, even when two short
            // codes have the same code.
            Key = Guid.NewGuid().ToString();
            // The argument is read below only for initial values. Edits are written to this clone
            // and to the list entry found by the setters.
            refShortCode = (ManagedCfgShortCode)managedShortCode.Clone();
            refAlternateRoute = AlternateRoute;
            this.parentTaskControl = parentCtrl;
            Number = managedShortCode.Code;
            Result = managedShortCode.TelephoneNumber;
            // The feature id's text goes through the same mapping in the Action setter as text
            // typed into the grid.
            Action = managedShortCode.Feature.featureId.ToString();
        }

        public ManagedCfgShortCode ShortCode
        {
            get { return refShortCode; }
        }

        public void Update()
        {
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string Action
        {
            get { return action; }
            set
            {
                ManagedFeatureId managedFeatureId = null;
                action = value;
                // Only the dial comparison ignores case on both sides. The localised anonymous,
                // barred and local-dial texts must match exactly, while the fixed alternatives
                // "DIALEXTN", "BARRED" and "DIALSPEECH" are compared upper-cased.
                if (action.ToUpper() == LocalisedString.GetString("DIAL").ToUpper())
                {
                    managedFeatureId = new ManagedFeatureId(ShortCodeFeature.Dial);
                }
                else if (action == LocalisedString.GetString("ANONYMOUS") || action == (LocalisedString.GetString("NONANONYMOUS")) || action.ToUpper() == "DIALEXTN")
                {
                    managedFeatureId = new ManagedFeatureId(ShortCodeFeature.ExtnCLIR);
                    // DIALEXTN is turned into display text from the stored result: "NAS" gives
                    // NONANONYMOUS and "NWS" gives ANONYMOUS. Any other result keeps the raw text.
                    if (action.ToUpper() == "DIALEXTN" && result == "NAS")
                        action = LocalisedString.GetString("NONANONYMOUS");
                    else if (action.ToUpper() == "DIALEXTN" && result == "NWS")
                        action = LocalisedString.GetString("ANONYMOUS");
                }
                else if (action == (LocalisedString.GetString("BARRED")) || action.ToUpper() == "BARRED")
                {
                    managedFeatureId = new ManagedFeatureId(ShortCodeFeature.Barred);
                    // Both spellings are normalised to the localised text, so later comparisons
                    // against it succeed.
                    action = LocalisedString.GetString("BARRED");
                }
                else if (action == (LocalisedString.GetString("LOCALDIAL")) || action.ToUpper() == "DIALSPEECH")
                {
                    managedFeatureId = new ManagedFeatureId(ShortCodeFeature.LocalDial);
                    action = LocalisedString.GetString("LOCALDIAL");
                }
                // An action that matches no branch leaves managedFeatureId null, and that null is
                // written to both the list entry and the clone.
                foreach (ManagedCfgShortCode shortCode in refAlternateRoute.ShortCodeList)
                {
                    if (shortCode.Equals(refShortCode) && shortCode.Code == refShortCode.Code)
                    {
                        shortCode.Feature = managedFeatureId;
                        break;
                    }
                }
                // Result is derived again from the display text, reversing the mapping above. For
                // example, "dialextn" with result "NAS" ends with action NONANONYMOUS and Result
                // set to "NAS" again, which also writes "NAS" as the telephone number.
                if (action == (LocalisedString.GetString("ANONYMOUS")))
                {
                    Result = "NWS";
                }
                else if(action == (LocalisedString.GetString("NONANONYMOUS")))
                {
                    Result = "NAS";
                }
                refShortCode.Feature = managedFeatureId;
            }
        }

        public string Number
        {
            get { return number; }
            set
            {
                // Null is stored as an empty string, so both the getter and the written Code avoid
                // null.
                if (value == null)
                    number = "";
                else
                    number = value;
                // The list entry must be updated before the clone, because the match compares the
                // entry's Code with the clone's Code, which still holds the old value here.
                foreach (ManagedCfgShortCode shortCode in refAlternateRoute.ShortCodeList)
                {
                    if (shortCode.Equals(refShortCode) && shortCode.Code == refShortCode.Code)
                    {
                        shortCode.Code = number;
                        break;
                    }
                }
                refShortCode.Code = number;
            }
        }

        public string Result
        {
            get { return result; }
            set
            {
                // As with Number, null becomes an empty string.
                if (value == null)
                    result = "";
                else
                    result = value;
                foreach (ManagedCfgShortCode shortCode in refAlternateRoute.ShortCodeList)
                {
                    if (shortCode.Equals(refShortCode) && shortCode.Code == refShortCode.Code)
                    {
                        // For anonymous and non-anonymous actions, an empty result leaves the
                        // existing telephone number in place. For every other action it is
                        // overwritten, even when empty.
                        if (action != LocalisedString.GetString("ANONYMOUS") && action != LocalisedString.GetString("NONANONYMOUS"))
                            shortCode.TelephoneNumber = result;
                        else
                        {
                            if (result != "")
                                shortCode.TelephoneNumber = result;
                        }
                        break;
                    }
                }
                // The clone follows the same empty-result rule as the list entry.
                if (action != LocalisedString.GetString("ANONYMOUS") && action != LocalisedString.GetString("NONANONYMOUS"))
                    refShortCode.TelephoneNumber = result;
                else
                {
                    if (result != "")
                        refShortCode.TelephoneNumber = result;
                }
            }
        }
    }
}
