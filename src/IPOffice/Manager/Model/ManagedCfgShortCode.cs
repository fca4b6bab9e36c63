using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A short code: dialled digits that run a feature with a telephone number.
    /// </summary>
    public class ManagedCfgShortCode : ManagedRecord
    {
        public ManagedCfgShortCode()
        {
        }

        /// <summary>A short code of the system, or of the user, user rights or ARS entry given as owner.</summary>
        public ManagedCfgShortCode(ManagedCfgSystem system, ValidatedRecord owner) : base(system)
        {
            Owner = owner;
        }

        internal ValidatedRecord Owner { get; set; }

        public string Code { get; set; } = "";
        public string DisplayLocale { get; set; } = "";
        public ManagedFeatureId Feature { get; set; } = new ManagedFeatureId(ShortCodeFeature.None);
        public bool ForceAccountCode { get; set; }
        public bool ForceAuthorizationCode { get; set; }
        public int LineGroupId { get; set; }
        public string Locale { get; set; } = "";
        public string TelephoneNumber { get; set; } = "";
        public bool UserRightProvidedShortCode { get; set; }

        /// <summary>A ManagedFeatureId for each short code feature.</summary>
        public ArrayList ManagedFeatures()
        {
            ArrayList features = new ArrayList();
            foreach (ShortCodeFeature feature in Enum.GetValues(typeof(ShortCodeFeature)))
            {
                features.Add(new ManagedFeatureId(feature));
            }
            return features;
        }

        /// <summary>The features offered in mid-market mode.</summary>
        public ArrayList MidMarketFeatures()
        {
            return ManagedFeatures();
        }

        /// <summary>The features offered by a system without its own hardware.</summary>
        public ArrayList NonHardwareFeatures()
        {
            return ManagedFeatures();
        }

        /// <summary>Takes the short code out of its owner's list.</summary>
        public void RemoveFromList()
        {
            if (Owner is ManagedCfgUser)
            {
                ((ManagedCfgUser)Owner).ShortCodes.Remove(this);
            }
            else if (Owner is ManagedCfgUserRestrictions)
            {
                ((ManagedCfgUserRestrictions)Owner).ShortCodes.Remove(this);
            }
            else if (Owner is ManagedCfgARS)
            {
                ((ManagedCfgARS)Owner).ShortCodeList.Remove(this);
            }
        }
    }
}
