using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An authorization code that lets a user or user rights group dial restricted numbers.
    /// </summary>
    public class ManagedCfgAuthorizationCode : ManagedRecord
    {
        public string AuthorizationCode { get; set; } = "";
        public string AutoRecMailBox { get; set; } = "";
        public string ManualRecMailBox { get; set; } = "";
        public ManagedAutoRecInfoId RecordInbound { get; set; } = new ManagedAutoRecInfoId();
        public ManagedAutoRecInfoId RecordOutbound { get; set; } = new ManagedAutoRecInfoId();
        public string user_name { get; set; } = "";
        public string user_restrictions_group { get; set; } = "";
        public bool AutoVRL { get; set; }
        public bool ManualVRL { get; set; }
        public string TimeProfile { get; set; } = "";

        /// <summary>The lowest code above start (from 1 when start is negative) that no authorization code of the system uses.</summary>
        public string GetNextValue(int start)
        {
            ArrayList used = new ArrayList();
            ManagedCfgSystem system = ObjectsManagedSystem();
            if (system != null)
            {
                foreach (ManagedCfgAuthorizationCode code in system.AuthorizationCodes())
                {
                    used.Add(code.AuthorizationCode);
                }
            }
            int next = Math.Max(start + 1, 1);
            while (used.Contains(next.ToString()))
            {
                next++;
            }
            return next.ToString();
        }

        /// <summary>The record's import/export fields, delimited.</summary>
        public string ToPartialDelimitedText(string delimiter)
        {
            return string.Join(delimiter, new string[] { AuthorizationCode, user_name, user_restrictions_group });
        }

        /// <summary>Sets the record's import/export fields from a delimited line.</summary>
        public void FromPartialDelimitedText(string line, string delimiter)
        {
            string[] fields = ManagedAssistant.DelimitedFields(line, delimiter, 3);
            AuthorizationCode = fields[0];
            user_name = fields[1];
            user_restrictions_group = fields[2];
        }
    }
}
