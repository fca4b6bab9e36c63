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
        public ManagedCfgPartnerAutoAttendant PartnerAttendant { get; set; } = new ManagedCfgPartnerAutoAttendant();
        public bool DialByLastNameFirst { get; set; }
        public string DialByNameMatchOrder { get; set; } = "";
        public bool DirectDial { get; set; }
        public ArrayList KeyActions { get; set; } = new ArrayList();
        public int MaxInactivity { get; set; }

        /// <summary>The lowest auto attendant number ("01", "02", ...) that no auto attendant of the system has.</summary>
        public static string NextAANumber(ManagedCfgSystem system)
        {
            ArrayList used = new ArrayList();
            foreach (ManagedCfgAutoAttendant aa in system.AutoAttendants())
            {
                used.Add(aa.AANumber);
            }
            int number = 1;
            while (used.Contains(number.ToString("00")))
            {
                number++;
            }
            return number.ToString("00");
        }

        /// <summary>Sets the short codes of the auto attendant from its number: 780n access, 781n to 785n greetings.</summary>
        public void PrepareShortcodesForNewAA()
        {
            string n = AANumber.StartsWith("0") ? AANumber.Substring(1) : AANumber;
            AccessCode = "780" + n;
            AMShortCode = "781" + n;
            PMShortCode = "782" + n;
            EVShortCode = "783" + n;
            GreetingShortCode = "784" + n;
            NightShortCode = "785" + n;
        }
    }
}
