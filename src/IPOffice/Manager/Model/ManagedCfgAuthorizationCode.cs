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
    }
}
