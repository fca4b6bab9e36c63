using System;
using System.Reflection;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A BootP entry: the file a device of a MAC address loads.
    /// </summary>
    public class ManagedCfgBootP : ManagedRecord
    {
        public ManagedCfgBootP()
        {
        }

        public ManagedCfgBootP(ManagedCfgSystem system) : base(system)
        {
        }

        /// <summary>A copy of this record.</summary>
        public new ManagedCfgBootP Clone()
        {
            return (ManagedCfgBootP)base.Clone();
        }
        /// <summary>
        /// Reads the fields from one line that WriteDelimitedText made: each value follows the prefix, in
        /// the order of the fields.
        /// </summary>
        public void ReadDelimitedText(string prefix, string text, string delimiter)
        {
            string[] values = text.Split(new[] { delimiter }, StringSplitOptions.None);
            int i = 0;
            foreach (PropertyInfo field in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (i < values.Length && field.CanWrite && field.DeclaringType != typeof(ManagedRecord)
                    && (field.PropertyType == typeof(string) || field.PropertyType == typeof(bool)))
                {
                    string value = values[i++];
                    SetFieldValue(field.Name, value.StartsWith(prefix) ? value.Substring(prefix.Length) : value);
                }
            }
        }

        /// <summary>Takes the values of the edited copy; true when one of them differs from this entry's.</summary>
        public bool Update(ManagedCfgBootP edited)
        {
            bool changed = WriteDelimitedText("", ",") != edited.WriteDelimitedText("", ",");
            if (changed)
            {
                CopyRecord(edited);
            }
            return changed;
        }

        /// <summary>The entry as its list and page show it: its MAC address and file name.</summary>
        public override string ToString()
        {
            return Mac + " " + Filename;
        }

        public bool Enabled { get; set; }
        public string Filename { get; set; } = "";
        public string IpAddr { get; set; } = "";
        public string Mac { get; set; } = "";
        public string SystemName { get; set; } = "";
        public string TimeOffset { get; set; } = "";
    }
}
