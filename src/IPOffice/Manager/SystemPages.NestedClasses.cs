/*
 * Reads time-zone definitions from an XML file in the application's startup folder and appends one
 * TimeZoneInformation per TimeZone element to a list the caller supplies. Each zone holds a
 * display name translated through resource strings, its Locale strings, an integer UTC offset and
 * at most 20 DSTEntry records. Each DSTEntry keeps a shortened offset and a start/end pair that is
 * parsed from month/day/year text and rewritten in the current culture's date format. Two static
 * flags report whether the most recent load found no file or hit a parse error, and each call
 * resets both flags. RingToneSource separately pairs a display string with a byte value.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Xml;


namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {
        #region Properties
        /// <summary>
        /// Auto-property that only stores an EventHandler delegate; it has no logic of its own that
        /// invokes the delegate.
        /// </summary>
        public System.EventHandler SVlessDHCPipv6LAN1Clicked { get; set; }

        #endregion

        #region Public Nested Classes

        /// <summary>
        /// One parsed time zone. Its fields are filled only by LoadZoneInfoXML, which writes the
        /// private fields directly, so outside code can only read them.
        /// </summary>
        public class TimeZoneInformation
        {
            /// <summary>
            /// Static and shared by all callers, so it describes only the latest LoadZoneInfoXML
            /// call: true when the XML file did not exist.
            /// </summary>
            public static bool MissingTimeZoneInfo = false;
            /// <summary>
            /// Set when any exception escaped parsing. Zones added before the failure stay in the
            /// caller's list.
            /// </summary>
            public static bool CorruptTimeZoneInfo = false;
            private string name;
            public string ZoneName
            {
                get { return name; }
            }

            /// <summary>
            /// A zone may list any number of Locale elements, including none. They are kept in file
            /// order.
            /// </summary>
            private List<string> locales = new List<string>();
            private List<DSTEntry> dstEntries = new List<DSTEntry>();
            public List<DSTEntry> DSTEntries
            {
                get { return dstEntries; }
            }

            /// <summary>
            /// Stays 0 when the zone has no UTCOffset element. If the element occurs more than
            /// once, the last value wins.
            /// </summary>
            private int utcoffset;
            public int UTCOffset
            {
                get { return utcoffset; }
            }

            public List<string> Locales
            {
                get { return locales; }
            }

            /// <summary>
            /// Appends to the given list and never clears it, so calling twice without clearing
            /// gives duplicate zones. Each zone is added before its children are read. A failure
            /// partway through therefore leaves that zone in the list partly filled, and parsing
            /// stops for all later zones.
            /// </summary>
            public static void LoadZoneInfoXML(ref List<TimeZoneInformation> zones)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                string readtext = "";
                // Per-zone cap. Entry elements after the twentieth are skipped without error.
                int numOfDSTentries = 20;
                MissingTimeZoneInfo = false;
                CorruptTimeZoneInfo = false;
                // Built with a literal backslash, so the file must sit next to the executable
                // under exactly this name.
                String path = System.Windows.Forms.Application.StartupPath + @"\TimeZoneInfo.xml";
                if (System.IO.File.Exists(path))
                {
                    try
                    {
                        // Reads the whole file into memory before parsing. Any read or XML syntax
                        // error lands in the catch below.
                        System.IO.StreamReader reader = System.IO.File.OpenText(path);
                        readtext = reader.ReadToEnd();
                        // With no resolver, external references such as DTDs are not fetched while
                        // the XML loads.
                        xDoc.XmlResolver = null;
                        xDoc.LoadXml(readtext);

                        // Only element nodes at document level are walked, which in well-formed
                        // XML means the single root element; declarations and comments are
                        // skipped.
                        foreach (System.Xml.XmlNode rootnode in xDoc.ChildNodes)
                        {
                            if (rootnode.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                // The loop variable is typed XmlElement, so every child of the
                                // root must be an element. A comment node here fails the cast, and
                                // the catch turns that into CorruptTimeZoneInfo. Children not
                                // named TimeZone are ignored.
                                foreach (System.Xml.XmlElement node in rootnode.ChildNodes)
                                {
                                    if (node.Name == "TimeZone")
                                    {
                                        TimeZoneInformation TZ = new TimeZoneInformation();
                                        zones.Add(TZ);
                                        // The same element-only rule applies to each TimeZone's
                                        // children.
                                        foreach (System.Xml.XmlElement childnode in node.ChildNodes)
                                        {
                                            if (childnode.Name == "Name")
                                            {
                                                // An unknown name translates to an empty string, not
                                                // to the raw text.
                                                TZ.name = GetLocalisedTimeZoneString(childnode.InnerText);
                                            }
                                           

                                            // Name is matched in its own if, not in the else-if
                                            // chain. Because the names differ, each child still
                                            // takes at most one branch.
                                            if (childnode.Name == "Locale")
                                            {
                                                TZ.locales.Add(childnode.InnerText);
                                            }
                                            else if (childnode.Name == "UTCOffset")
                                            {
                                                // A non-integer value throws FormatException and
                                                // marks the file corrupt.
                                                TZ.utcoffset = int.Parse(childnode.InnerText);
                                            }
                                            else if (childnode.Name == "DSTEntries")
                                            {
                                                foreach (System.Xml.XmlElement dstentry in childnode.ChildNodes)
                                                {
                                                    if (dstentry.Name == "Entry")
                                                    {
                                                        // The check runs before each new entry, so the list
                                                        // reaches exactly 20 at most. The break ends the
                                                        // scan of this DSTEntries element only.
                                                        if (TZ.DSTEntries.Count >= numOfDSTentries)
                                                            break; 
                                                        DSTEntry dstEntry = new DSTEntry();
                                                        TZ.dstEntries.Add(dstEntry);
                                                        foreach (XmlElement childDSTNode in dstentry.ChildNodes)
                                                        {
                                                            if (childDSTNode.Name == "DSTOffset")
                                                            {
                                                                dstEntry.DSTOffset = childDSTNode.InnerText;
                                                                // The parsed TimeSpan is not kept. The call only
                                                                // rejects bad offset text by throwing. The seconds
                                                                // are then cut off: "01:00:00" has two colons, so it
                                                                // becomes "01:00", while "01:00" is left unchanged.
                                                                TimeSpan ts = TimeSpan.Parse(dstEntry.DSTOffset);
                                                                if (dstEntry.DSTOffset.IndexOf(":") != dstEntry.DSTOffset.LastIndexOf(":"))
                                                                {
                                                                    dstEntry.DSTOffset = dstEntry.DSTOffset.Substring(0, dstEntry.DSTOffset.LastIndexOf(':'));
                                                                }
                                                            }
                                                            else if (childDSTNode.Name == "DSTPair")
                                                            {
                                                                dstEntry.DSTPair = childDSTNode.InnerText;
                                                                // Start and end must be separated by space, dash,
                                                                // space. Without that separator the entry throws,
                                                                // and the whole load is flagged corrupt.
                                                                if (!dstEntry.DSTPair.Contains(" - "))
                                                                {
                                                                    throw new Exception();
                                                                }

                                                                // The separator guarantees at least two parts. Only
                                                                // the first two are used, and any text after a
                                                                // second separator is ignored.
                                                                String[] DSTs = dstEntry.DSTPair.Split(new String[] { " - " }, StringSplitOptions.None);

                                                                DateTime DST1 = ConvertStringToDateTimeFormat(DSTs[0].TrimEnd(' '));

                                                                // Entries whose start year is the current year or
                                                                // later get the short time format, which in many
                                                                // cultures drops the seconds. Older entries take the
                                                                // else branch and keep the long time with seconds.
                                                                if (DST1.Year >= DateTime.Now.Year)
                                                                {
                                                                    DateTime DST2 = ConvertStringToDateTimeFormat(DSTs[1].TrimEnd(' '));

                                                                    // This compares the full culture name, so only the
                                                                    // Italian (Italy) formatting culture gets the
                                                                    // dot-to-colon replacement.
                                                                    // GetLocalisedTimeZoneString instead tests the UI
                                                                    // culture's language.
                                                                    if (System.Globalization.CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                                                                    {
                                                                        dstEntry.DSTPair = DST1.ToShortDateString() + " " + DST1.ToShortTimeString().Replace('.', ':') + " - " + DST2.ToShortDateString() + " " + DST2.ToShortTimeString().Replace('.', ':');
                                                                    }
                                                                    else
                                                                    {
                                                                        dstEntry.DSTPair = DST1.ToShortDateString() + " " + DST1.ToShortTimeString() + " - " + DST2.ToShortDateString() + " " + DST2.ToShortTimeString();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The end time is converted the same way. Only the
                                                                    // time format differs from the branch above.
                                                                    DateTime DST2 = ConvertStringToDateTimeFormat(DSTs[1].TrimEnd(' '));
                                                                    dstEntry.DSTPair = DST1.ToShortDateString() + " " + DST1.ToLongTimeString() + " - " + DST2.ToShortDateString() + " " + DST2.ToLongTimeString();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Catches every exception type. The only trace the caller gets is this
                        // flag and a list that may be partly filled.
                        CorruptTimeZoneInfo = true;
                    }
                }
                else
                {
                    // The caller's list is left unchanged when the file is missing.
                    MissingTimeZoneInfo = true;
                    
                }
            }
       

            /// <summary>
            /// Expects month/day/year, a space, hour:min:sec, then an optional AM or PM suffix,
            /// with invariant numbers and no culture parsing. The hour becomes 24-hour time: 3 with
            /// PM becomes 15, 12 with AM becomes 0, and 12 with PM stays 12. Missing parts throw
            /// IndexOutOfRangeException. Out-of-range values throw from the DateTime constructor.
            /// The loader catches both.
            /// </summary>
            private static DateTime ConvertStringToDateTimeFormat(String str)
            {
                String[] DSTs_1 = str.Split(new Char[] { '/' });
                // Splitting the year part on single spaces gives the year, the clock text and, if
                // present, the AM/PM marker. A second space before the time would shift these
                // positions.
                String[] DSTs_year = DSTs_1[2].Split(new String[] { " " }, StringSplitOptions.None);

                int month = Int32.Parse(DSTs_1[0]);
                int day = Int32.Parse(DSTs_1[1]);
                int year = Int32.Parse(DSTs_year[0]);

                String[] time_raw = DSTs_year[1].Split(new Char[] { ':' });

                int hour = Int32.Parse(time_raw[0]);
                int min = Int32.Parse(time_raw[1]);
                // Trim lets the seconds field parse even if whitespace is left after the splits.
                int sec = Int32.Parse(time_raw[2].Trim());

                // The marker is searched in the whole string, not only its last token.
                if (str.Contains("PM") && hour < 12)
                    hour += 12;
                else if (str.Contains("AM") && hour == 12)
                    hour = 0;

                //returns a DateTimeStamp with a 24 Hour format
                DateTime tempDate = new DateTime(year, month, day, hour, min, sec);
                // The result has DateTimeKind.Unspecified. No time-zone conversion is applied.
                return tempDate;
            }




            /// <summary>
            /// Translates a zone label. When the text contains "GMT", the part up to ')' and the
            /// single character after it is kept as a prefix, and the rest is translated on its
            /// own. For "(GMT+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna",
            /// IndexOf(')') is 10, so the rest starts at index 12. The prefix "(GMT+01:00) " gets
            /// the localised GMT word, and the city list goes through the switch. Null or unmatched
            /// text returns "".
            /// </summary>
            public static string GetLocalisedTimeZoneString(string TZone)
            {
                if (TZone != null && TZone.Contains("GMT"))
                {
                    // The +2 skips the ')' and the space after it. If there is no ')', IndexOf
                    // returns -1 and the cut starts at index 1.
                    string TZ = TZone.Substring(TZone.IndexOf(')') + 2);

                    // Replace removes every occurrence of the remainder, not just the trailing
                    // one. What is left is normally the bracketed offset prefix.
                    string TZSmall = TZone.Replace(TZ, "");                
                    TZSmall = TZSmall.Replace("GMT", Properties.Resources.TIMEZONE_GMT);

                    //The Italian Language mandates :: should be changed to .
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "it")
                    {
                        // This test uses the UI culture's two-letter language, so any Italian UI
                        // culture changes the colons in the offset, such as "+01:00" to "+01.00".
                        TZSmall = TZSmall.Replace(":", ".");
                    }

                    // The recursion repeats if the remainder also contains "GMT". Otherwise it
                    // falls through to the exact-match switch. An unmatched remainder adds
                    // nothing, so only the prefix is returned.
                    return (TZSmall + GetLocalisedTimeZoneString(TZ));
                }

                string t = TZone;
                // Matching is exact and case-sensitive. Any difference in spacing or punctuation
                // from the file text falls to the default case.
                switch (t)
                {
                    case "Casablanca":
                        return Properties.Resources.TIMEZONE_CASABLANCA;
                    case "Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London":
                        return Properties.Resources.TIMEZONE_DUBLIN_EDINBURG_LISBON_LONDON;
                    case "Monrovia, Reykjavik":
                        return Properties.Resources.TIMEZONE_MONROVIAREYKJAVIK;
                    case "Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna":
                        return Properties.Resources.TIMEZONE_AMSTERDAM_BERLIN_BERN_ROME_STOLKHOLM_VIENNA;
                    case "Belgrade, Bratislava, Budapest, Ljubljana, Prague":
                        return Properties.Resources.TIMEZONE_BELGRADE_BRATISLAVA_BUDAPEST_LJUBLJANA_PRAGUE;
                    case "Brussels, Copenhagen, Madrid, Paris":
                        return Properties.Resources.TIMEZONE_BRUSSELS_COPENHAGEN_MADRID_PARIS;
                    case "Sarajevo, Skopje, Warsaw, Zagreb":
                        return Properties.Resources.TIMEZONE_SARAJEVO_SKOPJE_WARSAW_ZAGREB;
                    case "West Central Africa":
                        return Properties.Resources.TIMEZONE_WEST_CENTRAL_AFRICA;
                    case "Amman":
                        return Properties.Resources.TIMEZONE_AMMAN;
                    case "Athens, Bucharest":
                        return Properties.Resources.TIMEZONE_ATHENS_BUCHAREST;
                    case "Istanbul":
                        return Properties.Resources.TIMEZONE_ISTANBUL;
                    case "Beirut":
                        return Properties.Resources.TIMEZONE_BEIRUT;
                    case "Cairo":
                        return Properties.Resources.TIMEZONE_CAIRO;
                    case "Harare, Pretoria":
                        return Properties.Resources.TIMEZONE_HARARE_PRETORIA;
                    case "Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius":
                        return Properties.Resources.TIMEZONE_HELSINKI_KYIV_RIGA_SOFIA_TALLINN_VILNIUS;
                    case "Jerusalem":
                        return Properties.Resources.TIMEZONE_JERUSALEM;
                    case "Minsk":
                        return Properties.Resources.TIMEZONE_MINSK;
                    case "Windhoek":
                        return Properties.Resources.TIMEZONE_WINDHOEK;
                    case "Baghdad":
                        return Properties.Resources.TIMEZONE_BAGHDAD;
                    case "Kuwait, Riyadh":
                        return Properties.Resources.TIMEZONE_KUWAIT_RIYADH;
                    case "Moscow, St. Petersburg, Volgograd":
                        return Properties.Resources.TIMEZONE_MOSCOW_ST_PETERSBURG_VOLGOGRAD;
                    case "Nairobi":
                        return Properties.Resources.TIMEZONE_NAIROBI;
                    case "Tbilisi":
                        return Properties.Resources.TIMEZONE_TBILISI;
                    case "Tehran":
                        return Properties.Resources.TIMEZONE_TEHRAN;
                    case "Abu Dhabi, Muscat":
                        return Properties.Resources.TIMEZONE_ABU_DHABI_MUSCAT;
                    case "Baku":
                        return Properties.Resources.TIMEZONE_BAKU;
                    case "Yerevan":
                        return Properties.Resources.TIMEZONE_YEREVAN;
                    case "Kabul":
                        return Properties.Resources.TIMEZONE_KABUL;
                    case "Ekaterinburg":
                        return Properties.Resources.TIMEZONE_EKATERINBURG;
                    case "Islamabad, Karachi":
                        return Properties.Resources.TIMEZONE_ISLAMABAD_KARACHI;
                    case "Tashkent":
                        return Properties.Resources.TIMEZONE_TASHKENT;
                    case "Chennai, Kolkata, Mumbai, New Delhi":
                        return Properties.Resources.TIMEZONE_CHENNAI_KOLKATA_MUMBAI_NEW_DELHI;
                    case "Sri Jayawardenepura":
                        return Properties.Resources.TIMEZONE_SRI_JAYAWARDENEPURA;
                    case "Kathmandu":
                        return Properties.Resources.TIMEZONE_KATHMANDU;
                    case "Almaty, Novosibirsk":
                        return Properties.Resources.TIMEZONE_ALMATY_NOVOSIBIRSK;
                    case "Astana, Dhaka":
                        return Properties.Resources.TIMEZONE_ASTANA_DHAKA;
                    case "Yangon (Rangoon)":
                        return Properties.Resources.TIMEZONE_YANGON_RANGOON;
                    case "Bangkok, Hanoi, Jakarta":
                        return Properties.Resources.TIMEZONE_BANGKOK_HANOI_JAKARTA;
                    case "Krasnoyarsk":
                        return Properties.Resources.TIMEZONE_KRASNOYARSK;
                    case "Beijing, Chongqing, Hong Kong, Urumqi":
                        return Properties.Resources.TIMEZONE_BEIJING_CHONGQING_HONG_KONG_URUMQI;
                    case "Irkutsk, Ulaan Bataar":
                        return Properties.Resources.TIMEZONE_IRKUTSK_ULAAN_BATAAR;
                    case "Kuala Lumpur, Singapore":
                        return Properties.Resources.TIMEZONE_KUALA_LUMPUR_SINGAPORE;
                    case "Perth":
                        return Properties.Resources.TIMEZONE_PERTH;
                    case "Taipei":
                        return Properties.Resources.TIMEZONE_TAIPEI;
                    case "Osaka, Sapporo, Tokyo":
                        return Properties.Resources.TIMEZONE_OSAKA_SAPPORO_TOKYO;
                    case "Seoul":
                        return Properties.Resources.TIMEZONE_SEOUL;
                    case "Yakutsk":
                        return Properties.Resources.TIMEZONE_YAKUTSK;
                    case "Adelaide":
                        return Properties.Resources.TIMEZONE_ADELAIDE;
                    case "Darwin":
                        return Properties.Resources.TIMEZONE_DARWIN;
                    case "Brisbane":
                        return Properties.Resources.TIMEZONE_BRISBANE;
                    case "Canberra, Melbourne, Sydney":
                        return Properties.Resources.TIMEZONE_CANBERRA_MELBOURNE_SYDNEY;
                    case "Guam, Port Moresby":
                        return Properties.Resources.TIMEZONE_GUAM_PORT_MORESBY;
                    case "Hobart":
                        return Properties.Resources.TIMEZONE_HOBART;
                    case "Vladivostok":
                        return Properties.Resources.TIMEZONE_VLADIVOSTOK;
                    case "Magadan, Solomon Is., New Caledonia":
                        return Properties.Resources.TIMEZONE_MAGADAN_SOLOMON_IS_NEW_CALEDONIA;
                    case "Auckland, Wellington":
                        return Properties.Resources.TIMEZONE_AUCKLAND_WELLINGTON;
                    case "Fiji, Kamchatka, Marshall Is.":
                        return Properties.Resources.TIMEZONE_FIJI_KAMCHATKA_MARSHALL_IS;
                    case "Nuku'alofa":
                        return Properties.Resources.TIMEZONE_NUKUALOFA;
                    case "Azores":
                        return Properties.Resources.TIMEZONE_AZORES;
                    case "Cape Verde Is.":
                        return Properties.Resources.TIMEZONE_CAPE_VERDE_IS;
                    case "Mid-Atlantic":
                        return Properties.Resources.TIMEZONE_MIDATLANTIC;
                    case "Brasilia":
                        return Properties.Resources.TIMEZONE_BRASILIA;
                    case "Buenos Aires":
                        return Properties.Resources.TIMEZONE_BUENOS_AIRES;
                    case "Georgetown":
                        return Properties.Resources.TIMEZONE_GEORGETOWN;
                    case "Greenland":
                        return Properties.Resources.TIMEZONE_GREENLAND;
                    case "Montevideo":
                        return Properties.Resources.TIMEZONE_MONTEVIDEO;
                    case "Newfoundland":
                        return Properties.Resources.TIMEZONE_NEWFOUNDLAND;
                    case "Atlantic Time (Canada)":
                        return Properties.Resources.TIMEZONE_ATLANTIC_TIME_CANADA;
                    case "La Paz":
                        return Properties.Resources.TIMEZONE_LAPAZ;
                    case "Manaus":
                        return Properties.Resources.TIMEZONE_MANAUS;
                    case "Santiago":
                        return Properties.Resources.TIMEZONE_SANTIAGO;
                    case "Caracas":
                        return Properties.Resources.TIMEZONE_CARACAS;
                    case "Bogota, Lima, Quito, Rio Branco":
                        return Properties.Resources.TIMEZONE_BOGOTA_LIMA_QUITO_RIO_BRANCO;
                    case "Eastern Time (US & Canada)":
                        return Properties.Resources.TIMEZONE_EASTERN_TIME_US_CANADA;
                    case "Indiana (East)":
                        return Properties.Resources.TIMEZONE_INDIANA_EAST;
                    case "Central America":
                        return Properties.Resources.TIMEZONE_CENTRAL_AMERICA;
                    case "Central Time (US & Canada)":
                        return Properties.Resources.TIMEZONE_CENTRAL_TIME_US_CANADA;
                    case "Guadalajara, Mexico City, Monterrey":
                        return Properties.Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY;
                    case "Saskatchewan":
                        return Properties.Resources.TIMEZONE_SASKATCHEWAN;
                    case "Arizona":
                        return Properties.Resources.TIMEZONE_ARIZONA;
                    case "Chihuahua, La Paz, Mazatlan":
                        return Properties.Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN;
                    case "La Paz, Mazatlan":
                        return Properties.Resources.TIMEZONE_LA_PAZ_MAZATLAN;
                    case "Mountain Time (US & Canada)":
                        return Properties.Resources.TIMEZONE_MOUNTAIN_TIME_US_CANADA;
                    case "Pacific Time (US & Canada)":
                        return Properties.Resources.TIMEZONE_PACIFIC_TIME_US_CANADA;
                    case "Tijuana, Baja California":
                        return Properties.Resources.TIMEZONE_TIJUANA_BAJA_CALIFORNIA;
                    case "Alaska":
                        return Properties.Resources.TIMEZONE_ALASKA;
                    case "Hawaii":
                        return Properties.Resources.TIMEZONE_HAWAII;
                    case "Midway Island, Samoa":
                        return Properties.Resources.TIMEZONE_MIDWAY_ISLAND_SAMOA;
                    case "International Date Line West":
                        return Properties.Resources.TIMEZONE_INTERNATIONAL_DATE_LINE_WEST;
                    case "Guadalajara, Mexico City, Monterrey - New":
                        return Properties.Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_NEW;
                    case "Guadalajara, Mexico City, Monterrey - Old":
                        return Properties.Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_OLD;
                    case "Chihuahua, La Paz, Mazatlan - New":
                        return Properties.Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_NEW;
                    case "Chihuahua, La Paz, Mazatlan - Old":
                        return Properties.Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_OLD;
                    case "Caucasus Standard Time":
                        return Properties.Resources.TIMEZONE_CAUCASUS_STANDARD_TIME;
                    case "Port Louis":
                        return Properties.Resources.TIMEZONE_PORT_LOUIS;
                    default:
                        // Unknown names give an empty string, so a zone can load with a blank name
                        // and no error.
                        return "";
                }

            }
        }


        /// <summary>
        /// Plain holder for one daylight-saving row. Its setters do no validation; the loader
        /// stores the trimmed offset and the reformatted start/end text.
        /// </summary>
        public class DSTEntry
        {
            private string dstPair;
            public string DSTPair
            {
                get { return dstPair; }
                set {   dstPair = value;  }
            }

            private string dstOffset;
            public string DSTOffset
            {
                get { return dstOffset; }
                set { dstOffset = value; }
            }
        }
        /// <summary>
        /// Delegate type with the standard sender and EventArgs pair plus a string and an edit
        /// flag. Its handlers and callers are defined outside this file.
        /// </summary>
        public delegate void DayLightTimeSettingsEventHandler(object sender, EventArgs e, string s, bool edit);
        #endregion

        

        
    }
    /// <summary>
    /// Pairs a display string with a byte value. The text is fixed at construction, while the value
    /// can be reassigned later.
    /// </summary>
    internal class RingToneSource
    {
        private string display;
        private byte value;
        public RingToneSource(string disp, byte val)
        {
            display = disp;
            value = val;
        }

        public string Text
        {
            get { return display; }
        }

        public byte Value
        {
            get { return value; }
            // The setter's implicit parameter is named value, like the field, so this.value is
            // required to write the field instead of the parameter.
            set { this.value = value; }
        }
    }
}
