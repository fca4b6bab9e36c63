using System;
using System.Collections;

using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The control units, expansion modules and cards a configuration can be built from: their
    /// device type names, their display names and the lines they bring.
    /// </summary>
    public static class Hardware
    {
        public enum ControlUnitEnum { None, IP403, IP403_DS, IP406, IP406_DS, IP412, IP500, IP500V2, IP500V2A, IP500_V3, ABG_B5800, ABG_B5800L, IP1000, IP1000E, Linux_PC, UCM, SmallOffice, GaldeviaInside }

        public enum ExpModuleEnum { None, ATM2, ATM16, DS8, DS16, DS30, DS16V2, DS30V2, DS16A_RJ21, DS16A_RJ45, DS30A_RJ21, DS30A_RJ45, DT8, DT16, DT30, Phone8, Phone16, Phone30, S08, WAN3 }

        public enum ExtnCardEnum { None, Phone2, Phone8, DS8, LegacyCarrier, TrunkCarrier }

        public enum DaughterCardEnum { None, ATM4, BRI8, PRI1, PRI2 }

        public enum MezzCardEnum { None, ATM4, BRI4, BRI8, PRI1, PRI2, PRI1V2UNI, PRI2V2UNI, PRI2J }

        public enum SlotEnum { SlotA, SlotB }

        private static readonly string[] controlUnitStrings = { "", "IP 403", "IP 403 DS", "IP 406", "IP 406 DS", "IP 412", "IP 500", "IP 500 V2", "IP 500 V2A", "IP 500 V3", "ABG B5800", "ABG B5800L", "IP 1000", "IP 1000E", "Linux PC", "IPO-UCM", "Small Office", "Inside" };

        private static readonly string[] expModuleStrings = { "", "ATM 2", "ATM 16", "DS 8", "DS 16", "DS 30", "DS 16 V2", "DS 30 V2", "DS 16A RJ21", "DS 16A RJ45", "DS 30A RJ21", "DS 30A RJ45", "DT 8", "DT 16", "DT 30", "Phone 8", "Phone 16", "Phone 30", "SO 8", "WAN 3" };

        private static readonly string[] extnCardStrings = { "", "IP500 Phone 2", "IP500 Phone 8", "IP500 Digital Station 8", "IP500 Legacy Card Carrier", "IP500 Trunk Card Carrier" };

        private static readonly string[] daughterCardStrings = { "", "Analogue 4", "BRI 8", "PRI 1", "PRI 2" };

        private static readonly string[] mezzCardStrings = { "", "Analogue Trunk 4", "BRI 4", "BRI 8", "PRI 1", "PRI 2", "PRI Universal 1", "PRI Universal 2", "PRI 2 Japan" };

        private static string NoneText
        {
            get { return LocalisedString.GetString("None"); }
        }

        private static string Display(string[] strings, int index)
        {
            return index == 0 ? NoneText : strings[index];
        }

        private static int Find(string[] strings, string value)
        {
            int index = Array.IndexOf(strings, value);
            return index < 0 ? 0 : index;
        }

        public static string ControlUnitToString(ControlUnitEnum controlUnit)
        {
            return controlUnitStrings[(int)controlUnit];
        }

        public static string ControlUnitEnumToDisplayString(ControlUnitEnum controlUnit)
        {
            return Display(controlUnitStrings, (int)controlUnit);
        }

        public static bool IsControlUnit403(ControlUnitEnum controlUnit)
        {
            return controlUnit == ControlUnitEnum.IP403 || controlUnit == ControlUnitEnum.IP403_DS;
        }

        /// <summary>The 406 units, which take their ATM and BST modules on board like the 403.</summary>
        public static bool IsControlUnitOCRModule(ControlUnitEnum controlUnit)
        {
            return controlUnit == ControlUnitEnum.IP406 || controlUnit == ControlUnitEnum.IP406_DS;
        }

        public static bool IsControlUnit500V2(ControlUnitEnum controlUnit)
        {
            return controlUnit == ControlUnitEnum.IP500V2 || controlUnit == ControlUnitEnum.IP500V2A;
        }

        public static bool IsControlUnitSmallOffice(ControlUnitEnum controlUnit)
        {
            return controlUnit == ControlUnitEnum.SmallOffice;
        }

        public static bool IsGaldeviaInsideVariant(ControlUnitEnum controlUnit)
        {
            return controlUnit == ControlUnitEnum.GaldeviaInside;
        }

        /// <summary>Partner mode is offered for the United States locale only.</summary>
        public static bool IsPartnerLocale(string locale)
        {
            return locale == "enu" || locale == LocalisedString.GetString("enu");
        }

        public static string ExpModuleEnumToString(ExpModuleEnum expModule)
        {
            return expModuleStrings[(int)expModule];
        }

        public static string ExpModuleEnumToDisplayString(ExpModuleEnum expModule)
        {
            return Display(expModuleStrings, (int)expModule);
        }

        public static ExpModuleEnum StringToExpModuleEnum(string expModule)
        {
            return (ExpModuleEnum)Find(expModuleStrings, expModule);
        }

        /// <summary>How many expansion modules the control unit takes.</summary>
        public static int NumExpModulesForControlUnit(ControlUnitEnum controlUnit, bool fourPortExpansion)
        {
            if (controlUnit == ControlUnitEnum.IP500 || IsControlUnit500V2(controlUnit) || controlUnit == ControlUnitEnum.IP500_V3 ||
                controlUnit == ControlUnitEnum.ABG_B5800 || controlUnit == ControlUnitEnum.ABG_B5800L)
            {
                return fourPortExpansion ? 12 : 8;
            }
            if (controlUnit == ControlUnitEnum.IP412)
            {
                return 12;
            }
            if (IsControlUnitOCRModule(controlUnit))
            {
                return 6;
            }
            return IsControlUnit403(controlUnit) ? 3 : 0;
        }

        /// <summary>The modules a slot of the control unit can hold, "None" first.</summary>
        public static ArrayList ExpansionModules(ControlUnitEnum controlUnit, string locale)
        {
            ArrayList modules = new ArrayList();
            if (NumExpModulesForControlUnit(controlUnit, false) > 0)
            {
                foreach (ExpModuleEnum module in Enum.GetValues(typeof(ExpModuleEnum)))
                {
                    if (module != ExpModuleEnum.ATM2 && module != ExpModuleEnum.WAN3)
                    {
                        modules.Add(new ExpansionModule(module));
                    }
                }
            }
            else
            {
                modules.Add(new ExpansionModule(ExpModuleEnum.None));
            }
            return modules;
        }

        public static string ExtnCardEnumToString(ExtnCardEnum extnCard)
        {
            return extnCardStrings[(int)extnCard];
        }

        /// <summary>The device type name of a card from its display text ("Phone 2" gives "IP500 Phone 2").</summary>
        public static string ExtnCardDisplayStringToString(string displayString)
        {
            if (displayString == NoneText)
            {
                return displayString;
            }
            foreach (string cardString in extnCardStrings)
            {
                if (cardString.Length > 0 && (cardString == displayString || cardString.EndsWith(" " + displayString, StringComparison.Ordinal)))
                {
                    return cardString;
                }
            }
            return displayString;
        }

        public static ExtnCardEnum StringToExtnCardEnum(string extnCard)
        {
            return (ExtnCardEnum)Find(extnCardStrings, ExtnCardDisplayStringToString(extnCard));
        }

        /// <summary>The daughter cards a slot can hold: the small office has none in slot A.</summary>
        public static ArrayList DaughterCards(ControlUnitEnum controlUnit, string locale, SlotEnum slot)
        {
            ArrayList cards = new ArrayList();
            cards.Add(DaughterCardEnum.None);
            if (!(IsControlUnitSmallOffice(controlUnit) && slot == SlotEnum.SlotA))
            {
                cards.Add(DaughterCardEnum.ATM4);
                cards.Add(DaughterCardEnum.BRI8);
                cards.Add(DaughterCardEnum.PRI1);
                cards.Add(DaughterCardEnum.PRI2);
            }
            return cards;
        }

        public static string DaughterCardEnumToString(DaughterCardEnum daughterCard)
        {
            return Display(daughterCardStrings, (int)daughterCard);
        }

        public static DaughterCardEnum StringToDaughterCardEnum(string daughterCard)
        {
            return (DaughterCardEnum)Find(daughterCardStrings, daughterCard);
        }

        /// <summary>The name a daughter card takes on a legacy card carrier ("PRI 2" gives "PRI2").</summary>
        public static string DaughterCardStringToCarrierString(string daughterCard)
        {
            return daughterCardStrings[(int)StringToDaughterCardEnum(daughterCard)].Replace(" ", "");
        }

        public static MezzCardEnum StringToMezzCardEnum(string mezzCard)
        {
            return (MezzCardEnum)Find(mezzCardStrings, mezzCard);
        }

        public static string MezzCardStringToCarrierString(string mezzCard)
        {
            return mezzCardStrings[(int)StringToMezzCardEnum(mezzCard)].Replace(" ", "");
        }

        /// <summary>Lines a card brings: analogue and BRI cards one per port (a BRI line has two channels), PRI cards one per span.</summary>
        public static int NumLinesForDaughterCard(DaughterCardEnum daughterCard)
        {
            switch (daughterCard)
            {
                case DaughterCardEnum.ATM4: return 4;
                case DaughterCardEnum.BRI8: return 4;
                case DaughterCardEnum.PRI1: return 1;
                case DaughterCardEnum.PRI2: return 2;
                default: return 0;
            }
        }

        public static int NumLinesForMezzCard(MezzCardEnum mezzCard)
        {
            switch (mezzCard)
            {
                case MezzCardEnum.ATM4: return 4;
                case MezzCardEnum.BRI4: return 2;
                case MezzCardEnum.BRI8: return 4;
                case MezzCardEnum.PRI1:
                case MezzCardEnum.PRI1V2UNI: return 1;
                case MezzCardEnum.PRI2:
                case MezzCardEnum.PRI2V2UNI:
                case MezzCardEnum.PRI2J: return 2;
                default: return 0;
            }
        }

        /// <summary>
        /// The extension ports of a unit from its device type ("DS 16", "IP500 Phone 8/Analogue Trunk 4"):
        /// Phone modules and cards have analogue ports, DS, DT and Digital Station ones digital ports;
        /// trunk modules, carriers and control units have none.
        /// </summary>
        public static int NumExtnsForUnit(string devType, out bool analogue)
        {
            string type = devType.Split('/')[0];
            ExpModuleEnum module = StringToExpModuleEnum(type);
            ExtnCardEnum card = (ExtnCardEnum)Find(extnCardStrings, type);
            analogue = module == ExpModuleEnum.Phone8 || module == ExpModuleEnum.Phone16 || module == ExpModuleEnum.Phone30 ||
                card == ExtnCardEnum.Phone2 || card == ExtnCardEnum.Phone8;
            if (module >= ExpModuleEnum.DS8 && module <= ExpModuleEnum.Phone30)
            {
                string size = type.Split(' ')[1];
                return Convert.ToInt32(size.TrimEnd('A'));
            }
            return card == ExtnCardEnum.Phone2 ? 2 : card == ExtnCardEnum.Phone8 || card == ExtnCardEnum.DS8 ? 8 : 0;
        }

        /// <summary>Each card slot numbers its lines from a block of eight: slot 0 from line 1, slot 1 from line 9.</summary>
        public static int StartingLineNumForSlot(int slot)
        {
            return slot * 8 + 1;
        }

        public static LineTypeInfo GetLineType(DaughterCardEnum daughterCard, string locale)
        {
            switch (daughterCard)
            {
                case DaughterCardEnum.ATM4: return LineTypeInfo.AnalogTrunk;
                case DaughterCardEnum.BRI8: return LineTypeInfo.BRI;
                case DaughterCardEnum.None: return LineTypeInfo.None;
                default: return PriLineType(locale);
            }
        }

        public static LineTypeInfo GetLineType(MezzCardEnum mezzCard, string locale)
        {
            switch (mezzCard)
            {
                case MezzCardEnum.ATM4: return LineTypeInfo.AnalogTrunk;
                case MezzCardEnum.BRI4:
                case MezzCardEnum.BRI8: return LineTypeInfo.BRI;
                case MezzCardEnum.PRI1V2UNI:
                case MezzCardEnum.PRI2V2UNI: return LineTypeInfo.PRIU;
                case MezzCardEnum.None: return LineTypeInfo.None;
                default: return PriLineType(locale);
            }
        }

        /// <summary>PRI spans are T1 in North America and Japan, E1 elsewhere.</summary>
        private static LineTypeInfo PriLineType(string locale)
        {
            return locale == "enu" || locale == "frc" || locale == "jpn" ? LineTypeInfo.T1 : LineTypeInfo.PRI;
        }

        /// <summary>The ids of the extensions on physical (analogue and digital) ports, not IP extensions.</summary>
        public static ArrayList GetPhysicalExtIds(ManagedCfgSystem system)
        {
            ArrayList ids = new ArrayList();
            foreach (ManagedCfgExtn extn in system.Extensions())
            {
                ExtnType type = extn.TypeInfo.Type;
                if (type == ExtnType.Analog || type == ExtnType.Analogue || type == ExtnType.Digital)
                {
                    ids.Add(extn.Id);
                }
            }
            return ids;
        }
    }
}
