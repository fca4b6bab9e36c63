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

        private readonly ArrayList _groupTemplateFlags = new ArrayList();

        /// <summary>Whether the record is flagged as changed by the given partial template group.</summary>
        public bool CheckGroupTemplateFlags(PartialSysTemplate group)
        {
            return _groupTemplateFlags.Contains(group);
        }

        /// <summary>Drops the flag of the given partial template group.</summary>
        public void ClearGroupTemplateFlags(PartialSysTemplate group)
        {
            _groupTemplateFlags.Remove(group);
        }

        /// <summary>True when the other record (the same record of another system) holds other field values.</summary>
        public bool CommonObjectDiffers(ManagedRecord other)
        {
            return WriteDelimitedText(string.Empty, "\t") != other.WriteDelimitedText(string.Empty, "\t");
        }

        /// <summary>The name of the record's group (its record type), shown before its name.</summary>
        public string GetGroupLabel()
        {
            return Type.ToString();
        }

        /// <summary>The record's import/export fields, delimited.</summary>
        public string ToPartialDelimitedText(string delimiter)
        {
            return string.Join(delimiter, new string[] { Code, TelephoneNumber, ((int)Feature.featureId).ToString(), LineGroupId.ToString(), Locale, ForceAccountCode.ToString() });
        }

        /// <summary>Sets the record's import/export fields from a delimited line.</summary>
        public void FromPartialDelimitedText(string line, string delimiter)
        {
            string[] fields = ManagedAssistant.DelimitedFields(line, delimiter, 6);
            Code = fields[0];
            TelephoneNumber = fields[1];
            Feature = new ManagedFeatureId((ShortCodeFeature)ManagedAssistant.ToInt(fields[2]));
            LineGroupId = ManagedAssistant.ToInt(fields[3]);
            Locale = fields[4];
            ForceAccountCode = fields[5] == bool.TrueString;
        }
    }
}
