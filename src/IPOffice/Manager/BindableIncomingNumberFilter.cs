/*
 * Binds one incoming-number filter short code to a grid row. The constructor clones the given
 * short code and sets IncomingNumber, Result and IncludeInDialPlan from it. Each setter copies its
 * value into the clone and into the first entry of the alternate route's ShortCodeList that Equals
 * the clone and has the same Code. IncludeInDialPlan is kept in the short code's ForceAccountCode
 * flag, and Result in its TelephoneNumber.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Windows.Forms;

    public class BindableIncomingNumberFilter
    {
        private string key = string.Empty;
        private bool includeInDialPlan;
        private string incomingnumber;
        private string result;
        private UserControl parentTaskControl;
        private ManagedCfgShortCode refINFShortCode = null;
        private ManagedCfgARS refAlternateRoute = null;

        public BindableIncomingNumberFilter(UserControl parentCtrl, ManagedCfgShortCode managedShortCode, ManagedCfgARS AlternateRoute)
        {
            // A fresh GUID per instance gives each row its own Key.
            Key = Guid.NewGuid().ToString();
            refINFShortCode = (ManagedCfgShortCode)managedShortCode.Clone();
            refAlternateRoute = AlternateRoute;
            this.parentTaskControl = parentCtrl;
            IncomingNumber = managedShortCode.Code;
            Result = managedShortCode.TelephoneNumber;
            IncludeInDialPlan = managedShortCode.ForceAccountCode;
        }

        public ManagedCfgShortCode ShortCode
        {
            get { return refINFShortCode; }
        }

        public void Update()
        {
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public bool IncludeInDialPlan
        {
            get { return includeInDialPlan; }
            set
            {
                includeInDialPlan = value;
                foreach (ManagedCfgShortCode shortCode in refAlternateRoute.ShortCodeList)
                {
                    // Matching uses the clone's current Code. A row whose IncomingNumber was
                    // changed still finds its entry, because IncomingNumber also updates the
                    // entry's Code.
                    if (shortCode.Equals(refINFShortCode) && shortCode.Code == refINFShortCode.Code)
                    {
                        shortCode.ForceAccountCode = includeInDialPlan;
                        break;
                    }
                }
                refINFShortCode.ForceAccountCode = includeInDialPlan;
            }
        }

        public string IncomingNumber
        {
            get { return incomingnumber; }
            set
            {
                // Null is stored as an empty string.
                if (value == null)
                    incomingnumber = "";
                else
                    incomingnumber = value;
                // The entry is updated before the clone, because the match compares against the
                // clone's Code, which must still hold the old value.
                foreach (ManagedCfgShortCode shortCode in refAlternateRoute.ShortCodeList)
                {
                    if (shortCode.Equals(refINFShortCode) && shortCode.Code == refINFShortCode.Code)
                    {
                        shortCode.Code = incomingnumber;
                        break;
                    }
                }
                refINFShortCode.Code = incomingnumber;
            }
        }

        public string Result
        {
            get { return result; }
            set
            {
                if (value == null)
                    result = "";
                else
                    result = value;
                foreach (ManagedCfgShortCode shortCode in refAlternateRoute.ShortCodeList)
                {
                    if (shortCode.Equals(refINFShortCode) && shortCode.Code == refINFShortCode.Code)
                    {
                        // Here an empty result always overwrites the telephone number; no action
                        // decides otherwise.
                        shortCode.TelephoneNumber = result;
                        break;
                    }
                }
                refINFShortCode.TelephoneNumber = result;
            }
        }
    }
}
