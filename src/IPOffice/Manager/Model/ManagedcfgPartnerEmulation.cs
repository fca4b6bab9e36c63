using System;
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
        public uint RecallTimerDuration { get; set; } = 500;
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

        /// <summary>How many numbers each list holds (blank slots are empty).</summary>
        public const int ListLength = 10;

        /// <summary>The numbers of the emergency list.</summary>
        public ArrayList EmergencyList { get; set; } = ArrayList.Repeat(string.Empty, ListLength);

        /// <summary>The numbers of each allowed and disallowed list, by list number, comma separated (ten a list).</summary>
        public ArrayList AllowedLists { get; set; } = new ArrayList();
        public ArrayList DisAllowedLists { get; set; } = new ArrayList();

        /// <summary>A copy whose lists are copies too.</summary>
        public object Clone()
        {
            ManagedcfgPartnerEmulation clone = (ManagedcfgPartnerEmulation)MemberwiseClone();
            clone.EmergencyList = new ArrayList(EmergencyList);
            clone.AllowedLists = new ArrayList(AllowedLists);
            clone.DisAllowedLists = new ArrayList(DisAllowedLists);
            return clone;
        }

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
            return GetList(AllowedLists, list);
        }

        public void SetAllowedListByNumber(int list, ArrayList numbers)
        {
            SetList(AllowedLists, list, numbers);
        }

        public ArrayList GetDisAllowedListByNumber(int list)
        {
            return GetList(DisAllowedLists, list);
        }

        public void SetDisAllowedListByNumber(int list, ArrayList numbers)
        {
            SetList(DisAllowedLists, list, numbers);
        }

        private static ArrayList GetList(ArrayList lists, int list)
        {
            string numbers = list < lists.Count ? (string)lists[list] : string.Empty;
            ArrayList result = new ArrayList(numbers.Split(','));
            while (result.Count < ListLength)
            {
                result.Add(string.Empty);
            }
            return result;
        }

        private static void SetList(ArrayList lists, int list, ArrayList numbers)
        {
            while (lists.Count <= list)
            {
                lists.Add(string.Empty);
            }
            lists[list] = string.Join(",", (string[])numbers.ToArray(typeof(string)));
        }
    }
}
