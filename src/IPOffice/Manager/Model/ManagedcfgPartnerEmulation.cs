using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The partner mode emulation settings of the system.
    /// </summary>
    public class ManagedcfgPartnerEmulation
    {
        public bool NetworkTimeSynchronize { get; set; }
        public ManagedTollCallPrefix TollCallPrefixProp { get; set; } = new ManagedTollCallPrefix();
        public bool OutsideConferencing { get; set; }
        public uint RecallTimerDuration { get; set; }
        public bool RingOnTransfer { get; set; }
        public uint StarCodeDialDelay { get; set; }
        public uint TransferReturnRings { get; set; }
        public GenericEnumClass<MSystemMode> SystemModeProp { get; set; } = new GenericEnumClass<MSystemMode>();
        public uint DialPlan { get; set; }
        public int NumberOfLines { get; set; }
        public bool NorstarMode { get; set; }
        public bool AutomaticDayLightSaving { get; set; }
        public ManagedRelayMode RelayModeContactClosure1 { get; set; } = new ManagedRelayMode();
        public ManagedRelayMode RelayModeContactClosure2 { get; set; } = new ManagedRelayMode();

        /// <summary>The numbers of the emergency list.</summary>
        public ArrayList EmergencyList { get; set; } = new ArrayList();

        /// <summary>The numbers of each allowed and disallowed list, by list number.</summary>
        public ArrayList AllowedLists { get; set; } = new ArrayList();
        public ArrayList DisAllowedLists { get; set; } = new ArrayList();

        public ArrayList GetEmergencyList()
        {
            return EmergencyList;
        }

        public void SetEmergencyList(ArrayList numbers)
        {
            EmergencyList = numbers;
        }

        public ArrayList GetAllowedListByNumber(int list)
        {
            return ListByNumber(AllowedLists, list);
        }

        public void SetAllowedListByNumber(int list, ArrayList numbers)
        {
            ListByNumber(AllowedLists, list);
            AllowedLists[list] = numbers;
        }

        public ArrayList GetDisAllowedListByNumber(int list)
        {
            return ListByNumber(DisAllowedLists, list);
        }

        public void SetDisAllowedListByNumber(int list, ArrayList numbers)
        {
            ListByNumber(DisAllowedLists, list);
            DisAllowedLists[list] = numbers;
        }

        /// <summary>The list of the given number, the lists being grown to hold it.</summary>
        private static ArrayList ListByNumber(ArrayList lists, int list)
        {
            while (lists.Count <= list)
            {
                lists.Add(new ArrayList());
            }
            return (ArrayList)lists[list];
        }

        /// <summary>A copy whose lists are copies too.</summary>
        public object Clone()
        {
            ManagedcfgPartnerEmulation clone = (ManagedcfgPartnerEmulation)MemberwiseClone();
            clone.EmergencyList = new ArrayList(EmergencyList);
            clone.AllowedLists = new ArrayList();
            clone.DisAllowedLists = new ArrayList();
            foreach (ArrayList list in AllowedLists)
            {
                clone.AllowedLists.Add(new ArrayList(list));
            }
            foreach (ArrayList list in DisAllowedLists)
            {
                clone.DisAllowedLists.Add(new ArrayList(list));
            }
            return clone;
        }
    }
}
