using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The partner mode settings of a user: allowed and disallowed lists, line restrictions and partner features.
    /// </summary>
    public class ManagedPartnerCfgUser
    {
        public bool MachineIntercomDialtone { get; set; }
        public bool OverrideLineRinging { get; set; }
        public string HotLine { get; set; } = "";
        public string TransferReturnExtn { get; set; } = "";
        public bool ContactClosure1 { get; set; }
        public bool ContactClosure2 { get; set; }
        public bool DistinctiveRing { get; set; }
        public bool RemoteCallForward { get; set; }
        public ArrayList AllowedLists { get; set; } = new ArrayList();
        public ArrayList DisallowedLists { get; set; } = new ArrayList();
        public ArrayList LineInBoundRestrictions1 { get; set; } = new ArrayList();
        public ArrayList LineInBoundRestrictions2 { get; set; } = new ArrayList();
        public ArrayList LineOutBoundRestrictions1 { get; set; } = new ArrayList();
        public ArrayList LineOutBoundRestrictions2 { get; set; } = new ArrayList();

        public ArrayList GetAllowedListsForUser()
        {
            return AllowedLists;
        }

        public void SetAllowedListToUser(ArrayList lists)
        {
            AllowedLists = lists;
        }

        public ArrayList GetDisallowedListsForUser()
        {
            return DisallowedLists;
        }

        public void SetDisallowedListToUser(ArrayList lists)
        {
            DisallowedLists = lists;
        }

        public ArrayList GetLineInBoundRestrictions1List()
        {
            return LineInBoundRestrictions1;
        }

        public void SetLineInBoundRestrictions1List(ArrayList lines)
        {
            LineInBoundRestrictions1 = lines;
        }

        public ArrayList GetLineInBoundRestrictions2List()
        {
            return LineInBoundRestrictions2;
        }

        public void SetLineInBoundRestrictions2List(ArrayList lines)
        {
            LineInBoundRestrictions2 = lines;
        }

        public ArrayList GetLineOutBoundRestrictions1List()
        {
            return LineOutBoundRestrictions1;
        }

        public void SetLineOutBoundRestrictions1List(ArrayList lines)
        {
            LineOutBoundRestrictions1 = lines;
        }

        public ArrayList GetLineOutBoundRestrictions2List()
        {
            return LineOutBoundRestrictions2;
        }

        public void SetLineOutBoundRestrictions2List(ArrayList lines)
        {
            LineOutBoundRestrictions2 = lines;
        }

        /// <summary>Turns the user's partner machine/intercom dial tone off.</summary>
        public void SetMANOff()
        {
            MachineIntercomDialtone = false;
        }
    }
}
