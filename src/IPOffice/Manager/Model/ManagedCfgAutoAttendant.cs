using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An auto attendant: its greetings, menu key actions and short codes.
    /// </summary>
    public class ManagedCfgAutoAttendant : ManagedRecord
    {
        public string AANumber { get; set; } = "";
        public string AMShortCode { get; set; } = "";
        public string AMTimeProfile { get; set; } = "";
        public string AccessCode { get; set; } = "";
        public string EVShortCode { get; set; } = "";
        public string EVTimeProfile { get; set; } = "";
        public string GreetingShortCode { get; set; } = "";
        public string Name { get; set; } = "";
        public string NightShortCode { get; set; } = "";
        public string PMShortCode { get; set; } = "";
        public string PMTimeProfile { get; set; } = "";
        public ManagedCfgPartnerAutoAttendant PartnerAttendant { get; set; }
        public bool DialByLastNameFirst { get; set; }
        public string DialByNameMatchOrder { get; set; } = "";
        public bool DirectDial { get; set; }
        public ArrayList KeyActions { get; set; } = new ArrayList();
        public int MaxInactivity { get; set; }
    }
}
