namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An account code that calls are marked with.
    /// </summary>
    public class ManagedCfgAccountCode : ManagedRecord
    {
        public string AccountCode { get; set; } = "";
        public string AutoRecMailBox { get; set; } = "";
        public bool AutoVRL { get; set; }
        public string CLI { get; set; } = "";
        public string ManualRecMailBox { get; set; } = "";
        public bool ManualVRL { get; set; }
        public uint PartnerIndex { get; set; }
        public ManagedAutoRecInfoId RecordInbound { get; set; } = new ManagedAutoRecInfoId();
        public ManagedAutoRecInfoId RecordOutbound { get; set; } = new ManagedAutoRecInfoId();
        public string TimeProfile { get; set; } = "";

        /// <summary>True when the other record (the same record of another system) holds other field values.</summary>
        public bool CommonObjectDiffers(ManagedRecord other)
        {
            return WriteDelimitedText(string.Empty, "\t") != other.WriteDelimitedText(string.Empty, "\t");
        }

        /// <summary>The record's import/export fields, delimited.</summary>
        public string ToPartialDelimitedText(string delimiter)
        {
            return string.Join(delimiter, new string[] { AccountCode, CLI });
        }

        /// <summary>Sets the record's import/export fields from a delimited line.</summary>
        public void FromPartialDelimitedText(string line, string delimiter)
        {
            string[] fields = ManagedAssistant.DelimitedFields(line, delimiter, 2);
            AccountCode = fields[0];
            CLI = fields[1];
        }
    }
}
