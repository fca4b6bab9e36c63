using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A directory entry: a name and number for dialling by name and speed dials.
    /// </summary>
    public class ManagedCfgDirectory : ManagedRecord
    {
        public ManagedCfgDirectory()
        {
        }

        public ManagedCfgDirectory(ManagedCfgSystem system) : base(system)
        {
        }

        public string Name { get; set; } = "";
        public string Number { get; set; } = "";
        public uint SpeedDial { get; set; }
        public string KName { get; set; } = "";

        /// <summary>Makes the entry one of the user's own (T3) directory entries.</summary>
        public void AssignToT3User(ManagedCfgUser user)
        {
            if (!user.T3DirectoryEntries.Contains(this))
            {
                user.T3DirectoryEntries.Add(this);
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

        /// <summary>The record's import/export fields, delimited.</summary>
        public string ToPartialDelimitedText(string delimiter)
        {
            return string.Join(delimiter, new string[] { Name, Number });
        }

        /// <summary>Sets the record's import/export fields from a delimited line.</summary>
        public void FromPartialDelimitedText(string line, string delimiter)
        {
            string[] fields = ManagedAssistant.DelimitedFields(line, delimiter, 2);
            Name = fields[0];
            Number = fields[1];
        }

        /// <summary>The Guid of the entry as hex digits.</summary>
        public string GetGuidValueAsHexStr()
        {
            return BitConverter.ToString(GetGuidValueAsByteArray()).Replace("-", string.Empty);
        }
    }
}
