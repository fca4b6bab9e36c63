/*
 * Loads time zone definitions from an XML file beside the executable into TimeZoneInformation
 * objects. Each zone name is localised through the resource strings, and each daylight-saving
 * entry's offset and date range text is normalised. LoadZoneInfoXML drives the work: for each
 * TimeZone element it calls GetLocalisedTimeZoneString on the name and
 * ConvertStringToDateTimeFormat on the DST dates, and stores the results in DSTEntry objects.
 * Failures during the parse are caught and reported through two static flags, which are reset at
 * the start of each load, so callers read them after the call. The file also declares two enums of
 * offline configuration and system modes.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Management;


using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    #region TimeZones class

    public partial class InitialInstallationIP1000 : Form
    {
        /// <summary>
        /// One zone read from the XML: a localised display name, a whole-number UTC offset, locale
        /// strings and a list of DST entries. Instances are filled only by LoadZoneInfoXML, which
        /// writes the private fields directly because the public properties are read-only.
        /// </summary>
        public class TimeZoneInformation
        {
            private string name;
            private int utcoffset;
            /// <summary>
            /// Static and shared by every load. It is cleared at the start of LoadZoneInfoXML and
            /// set only when the XML file does not exist.
            /// </summary>
            public static bool MissingTimeZoneInfo = false;
            /// <summary>
            /// Static and shared by every load. It is cleared at the start of LoadZoneInfoXML and
            /// set when anything inside the parse throws, including bad numbers, bad dates or a
            /// missing " - " in a DST pair.
            /// </summary>
            public static bool CorruptTimeZoneInfo = false;
            public string ZoneName
            {
                get { return name; }
            }
            /// <summary>
            /// Returns the live list rather than a copy, so the loader's Count check against the
            /// cap sees each entry as soon as it is added.
            /// </summary>
            public List<DSTEntry> DSTEntries
            {
                get { return dstEntries; }
            }
            public int UTCOffset
            {
                get { return utcoffset; }
            }
            public List<string> Locales
            {
                get { return locales; }
            }
            /// <summary>
            /// Both lists start empty, so a zone whose XML has no Locale or DSTEntries elements
            /// still exposes empty lists rather than null.
            /// </summary>
            private List<string> locales = new List<string>();
            private List<DSTEntry> dstEntries = new List<DSTEntry>();

            /// <summary>
            /// Appends zones to the caller's list without clearing it, so calling this twice on the
            /// same list duplicates every zone. On failure, zones added before the exception stay
            /// in the list, and the last one may be only partly filled.
            /// </summary>
            public static void LoadZoneInfoXML(ref List<TimeZoneInformation> zones)
            {
                XmlDocument xmlDocument = new XmlDocument();
                string tmpXml = "";
                // Despite its name, this caps the number of DST Entry elements kept per zone.
                // Entries after the twentieth in one zone are ignored.
                const int maxTimezones = 20;
                MissingTimeZoneInfo = false;
                CorruptTimeZoneInfo = false;
                //Uses the timezoneinfo.xml

                string timezoneInfoXMLPath = Application.StartupPath + "\\" + "TimeZoneInfo.xml";
                // A missing file is not treated as an error. The method just sets
                // MissingTimeZoneInfo and leaves the list unchanged.
                if (File.Exists(timezoneInfoXMLPath))
                {
                    try
                    {
                        // The whole file is read into a string and then parsed with LoadXml. Any
                        // read or XML syntax error falls into the catch below.
                        StreamReader sr = File.OpenText(timezoneInfoXMLPath);
                        tmpXml = sr.ReadToEnd();

                        xmlDocument.LoadXml(tmpXml);

                        //loop through all res
                        foreach (XmlNode node in xmlDocument.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // Every child of the root element is cast to XmlElement by the
                                // foreach, so any child of another node type, such as an XML
                                // comment, throws and marks the data corrupt. Only elements named
                                // TimeZone are used.
                                foreach (XmlElement tzelm in node.ChildNodes)
                                {
                                    if (tzelm.Name == "TimeZone")
                                    {
                                        // The zone is added to the list before its properties are
                                        // read, so an exception partway through leaves a zone with
                                        // only some of its values set.
                                        TimeZoneInformation tz = new TimeZoneInformation();
                                        zones.Add(tz);
                                        foreach (XmlElement propElem in tzelm.ChildNodes)
                                        {
                                            if (propElem.Name == "Name")
                                            {
                                                // Uses a plain if rather than joining the else-if
                                                // chain below. A Name element still falls through
                                                // that chain without matching any branch. The name
                                                // may become "" when no localisation is found.
                                                tz.name = GetLocalisedTimeZoneString(propElem.InnerText);
                                            }
                                            // Locale elements may repeat, and each one is appended
                                            // in document order.
                                            if (propElem.Name == "Locale")
                                            {
                                                tz.locales.Add(propElem.InnerText);
                                            }
                                            else if (propElem.Name == "UTCOffset")
                                            {
                                                //set UTC
                                                tz.utcoffset = int.Parse(propElem.InnerText);
                                            }
                                            else if (propElem.Name == "DSTEntries")
                                            {
                                                // The same cast-to-XmlElement rule applies to the
                                                // children of DSTEntries and of each Entry.
                                                foreach (XmlElement dstEntry in propElem.ChildNodes)
                                                {
                                                    if (dstEntry.Name == "Entry")
                                                    {
                                                        // only add if we've not hit the max number of entries.
                                                        if (tz.DSTEntries.Count >= maxTimezones)
                                                            break;

                                                        // The entry is added before its children are read,
                                                        // so an Entry element with no DSTOffset or DSTPair
                                                        // child leaves both of those properties null.
                                                        DSTEntry d = new DSTEntry();
                                                        tz.dstEntries.Add(d);
                                                        foreach (XmlElement dstEntryProp in dstEntry.ChildNodes)
                                                        {
                                                            if (dstEntryProp.Name == "DSTOffset")
                                                            {
                                                                // TimeSpan.Parse is called only to validate the
                                                                // text, and its result is discarded. An unparseable
                                                                // offset throws into the catch.
                                                                d.DSTOffset = dstEntryProp.InnerText;
                                                                TimeSpan.Parse(d.DSTOffset);
                                                                // Two or more colons means a seconds part is
                                                                // present. Everything from the last colon onward is
                                                                // cut off, so "01:00:00" becomes "01:00", while
                                                                // "01:00" is kept as read.
                                                                if (d.DSTOffset.IndexOf(":") != d.DSTOffset.LastIndexOf(":"))
                                                                    d.DSTOffset = d.DSTOffset.Substring(0, d.DSTOffset.LastIndexOf(':'));
                                                            }
                                                            else if (dstEntryProp.Name == "DSTPair")
                                                            {
                                                                // The pair must be two timestamps separated by " -
                                                                // ". Without that separator, an exception is thrown
                                                                // on purpose so the file is flagged as corrupt.
                                                                d.DSTPair = dstEntryProp.InnerText;
                                                                if (!d.DSTPair.Contains(" - ")) throw new Exception();
                                                                string[] pairSplit = d.DSTPair.Split(new string[] { " - " }, StringSplitOptions.None);
                                                                // Only the first timestamp is parsed here. For a
                                                                // pair whose start year is before the current year,
                                                                // the second timestamp is never parsed, and the text
                                                                // is stored exactly as it appeared in the file.
                                                                DateTime pair0 = ConvertStringToDateTimeFormat(pairSplit[0].TrimEnd(' '));

                                                                // only reformat DST definitions in or after the current year.
                                                                if (pair0.Year >= DateTime.Now.Year)
                                                                {
                                                                    // For pairs starting in the current year or later,
                                                                    // both ends are parsed and rewritten below in the
                                                                    // current culture's short date and short time
                                                                    // formats, so the stored text depends on the UI
                                                                    // thread's culture.
                                                                    DateTime pair1 = ConvertStringToDateTimeFormat(pairSplit[1].TrimEnd(' '));

                                                                    d.DSTPair = pair0.ToShortDateString() + " " + pair0.ToShortTimeString() + " - " + pair1.ToShortDateString() + " " + pair1.ToShortTimeString();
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
                        // A single bad value anywhere stops the whole load at that point. No zones
                        // after it are read.
                        CorruptTimeZoneInfo = true;
                    }
                }
                else
                {
                    MissingTimeZoneInfo = true;
                }
            }
            /// <summary>
            /// Requires string to be formatted as this
            /// MM/dd/yyyy HH:mm:ss
            /// </summary>
            private static DateTime ConvertStringToDateTimeFormat(string str)
            {
                // The input is split on '/', so first[0] is the month, first[1] is the day, and
                // first[2] holds the year, a space, the time and an optional AM/PM token. Too few
                // parts or non-numeric parts throw IndexOutOfRangeException or FormatException.
                string[] first = str.Split('/');
                // With a trailing AM or PM this gives three tokens: year, "hh:mm:ss" and the
                // marker. Only the first two are read by index.
                string[] timeSplit = first[2].Split(new string[] { " " }, StringSplitOptions.None);
                int Month = int.Parse(first[0]);
                int Day = int.Parse(first[1]);
                int Year = int.Parse(timeSplit[0]);
                // The time must have all three fields. "hh:mm" alone leaves time[2] missing and
                // throws.
                string[] time = timeSplit[1].Split(':');
                int Hour = int.Parse(time[0]);
                int Minute = int.Parse(time[1]);
                int Second = int.Parse(time[2].Trim());

                // The AM/PM marker is detected anywhere in the whole string. For example,
                // "02:30:00 PM" gives hour 2 + 12 = 14, and "12:15:00 AM" gives hour 0. A 24-hour
                // time with no marker is kept as read.
                if (str.Contains("PM") && Hour < 12)
                    Hour += 12;
                else if (str.Contains("AM") && Hour == 12)
                    Hour = 0;

                // Out-of-range values, such as month 13, make the DateTime constructor throw.
                // Inside the loader, that marks the file as corrupt.
                return new DateTime(Year, Month, Day, Hour, Minute, Second);
            }
            /// <summary>
            /// Take name from XML and return localisation (if exits). If the returned string is empty, it implies no localisation is available.
            /// </summary>
            public static string GetLocalisedTimeZoneString(string TZone)
            {
                // Handles names with a "(GMT…) " prefix by splitting them into the prefix and the
                // place text. The prefix is localised here, and the place text is localised
                // recursively. A null name skips this branch and reaches the switch default,
                // returning "".
                if (TZone != null && TZone.Contains("GMT"))
                {
                    // The place text starts two characters after the first ')' to skip the ") "
                    // separator. For example, "(GMT+01:00) Amsterdam, Berlin, Bern, Rome,
                    // Stockholm, Vienna" gives the place text "Amsterdam, Berlin, Bern, Rome,
                    // Stockholm, Vienna".
                    string GenericString = TZone.Substring(TZone.IndexOf(')') + 2);
                    // Removing the place text leaves the prefix with its trailing space,
                    // "(GMT+01:00) " in the example above. Replace removes every occurrence of
                    // that text, not just the trailing one.
                    string TimeString = TZone.Replace(GenericString, "");
                    TimeString = TimeString.Replace("GMT", Resources.TIMEZONE_GMT);
                    // For an Italian UI culture, colons in the prefix become dots, so "+01:00" is
                    // shown as "+01.00".
                    if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "it")
                        TimeString = TimeString.Replace(":", ".");

                    // When the place text has no translation, the recursive call returns "". The
                    // result is then only the localised prefix, so it is not empty even though the
                    // place was not localised.
                    return TimeString + GetLocalisedTimeZoneString(GenericString);
                }

                // Matching is exact and case-sensitive against the English place text, or against
                // the full name for the one Greenwich entry. Any variation in spacing or
                // punctuation falls to the default.
                switch (TZone)
                {
                    case "Casablanca":
                        return Resources.TIMEZONE_CASABLANCA;
                    case "Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London":
                        return Resources.TIMEZONE_DUBLIN_EDINBURG_LISBON_LONDON;
                    case "Monrovia, Reykjavik":
                        return Resources.TIMEZONE_MONROVIAREYKJAVIK;
                    case "Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna":
                        return Resources.TIMEZONE_AMSTERDAM_BERLIN_BERN_ROME_STOLKHOLM_VIENNA;
                    case "Belgrade, Bratislava, Budapest, Ljubljana, Prague":
                        return Resources.TIMEZONE_BELGRADE_BRATISLAVA_BUDAPEST_LJUBLJANA_PRAGUE;
                    case "Brussels, Copenhagen, Madrid, Paris":
                        return Resources.TIMEZONE_BRUSSELS_COPENHAGEN_MADRID_PARIS;
                    case "Sarajevo, Skopje, Warsaw, Zagreb":
                        return Resources.TIMEZONE_SARAJEVO_SKOPJE_WARSAW_ZAGREB;
                    case "West Central Africa":
                        return Resources.TIMEZONE_WEST_CENTRAL_AFRICA;
                    case "Amman":
                        return Resources.TIMEZONE_AMMAN;
                    case "Athens, Bucharest":
                        return Resources.TIMEZONE_ATHENS_BUCHAREST;
                    case "Istanbul":
                        return Resources.TIMEZONE_ISTANBUL;
                    case "Beirut":
                        return Resources.TIMEZONE_BEIRUT;
                    case "Cairo":
                        return Resources.TIMEZONE_CAIRO;
                    case "Harare, Pretoria":
                        return Resources.TIMEZONE_HARARE_PRETORIA;
                    case "Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius":
                        return Resources.TIMEZONE_HELSINKI_KYIV_RIGA_SOFIA_TALLINN_VILNIUS;
                    case "Jerusalem":
                        return Resources.TIMEZONE_JERUSALEM;
                    case "Minsk":
                        return Resources.TIMEZONE_MINSK;
                    case "Windhoek":
                        return Resources.TIMEZONE_WINDHOEK;
                    case "Baghdad":
                        return Resources.TIMEZONE_BAGHDAD;
                    case "Kuwait, Riyadh":
                        return Resources.TIMEZONE_KUWAIT_RIYADH;
                    case "Moscow, St. Petersburg, Volgograd":
                        return Resources.TIMEZONE_MOSCOW_ST_PETERSBURG_VOLGOGRAD;
                    case "Nairobi":
                        return Resources.TIMEZONE_NAIROBI;
                    case "Tbilisi":
                        return Resources.TIMEZONE_TBILISI;
                    case "Tehran":
                        return Resources.TIMEZONE_TEHRAN;
                    case "Abu Dhabi, Muscat":
                        return Resources.TIMEZONE_ABU_DHABI_MUSCAT;
                    case "Baku":
                        return Resources.TIMEZONE_BAKU;
                    case "Yerevan":
                        return Resources.TIMEZONE_YEREVAN;
                    case "Kabul":
                        return Resources.TIMEZONE_KABUL;
                    case "Ekaterinburg":
                        return Resources.TIMEZONE_EKATERINBURG;
                    case "Islamabad, Karachi":
                        return Resources.TIMEZONE_ISLAMABAD_KARACHI;
                    case "Tashkent":
                        return Resources.TIMEZONE_TASHKENT;
                    case "Chennai, Kolkata, Mumbai, New Delhi":
                        return Resources.TIMEZONE_CHENNAI_KOLKATA_MUMBAI_NEW_DELHI;
                    case "Sri Jayawardenepura":
                        return Resources.TIMEZONE_SRI_JAYAWARDENEPURA;
                    case "Kathmandu":
                        return Resources.TIMEZONE_KATHMANDU;
                    case "Almaty, Novosibirsk":
                        return Resources.TIMEZONE_ALMATY_NOVOSIBIRSK;
                    case "Astana, Dhaka":
                        return Resources.TIMEZONE_ASTANA_DHAKA;
                    case "Yangon (Rangoon)":
                        return Resources.TIMEZONE_YANGON_RANGOON;
                    case "Bangkok, Hanoi, Jakarta":
                        return Resources.TIMEZONE_BANGKOK_HANOI_JAKARTA;
                    case "Krasnoyarsk":
                        return Resources.TIMEZONE_KRASNOYARSK;
                    case "Beijing, Chongqing, Hong Kong, Urumqi":
                        return Resources.TIMEZONE_BEIJING_CHONGQING_HONG_KONG_URUMQI;
                    case "Irkutsk, Ulaan Bataar":
                        return Resources.TIMEZONE_IRKUTSK_ULAAN_BATAAR;
                    case "Kuala Lumpur, Singapore":
                        return Resources.TIMEZONE_KUALA_LUMPUR_SINGAPORE;
                    case "Perth":
                        return Resources.TIMEZONE_PERTH;
                    case "Taipei":
                        return Resources.TIMEZONE_TAIPEI;
                    case "Osaka, Sapporo, Tokyo":
                        return Resources.TIMEZONE_OSAKA_SAPPORO_TOKYO;
                    case "Seoul":
                        return Resources.TIMEZONE_SEOUL;
                    case "Yakutsk":
                        return Resources.TIMEZONE_YAKUTSK;
                    case "Adelaide":
                        return Resources.TIMEZONE_ADELAIDE;
                    case "Darwin":
                        return Resources.TIMEZONE_DARWIN;
                    case "Brisbane":
                        return Resources.TIMEZONE_BRISBANE;
                    case "Canberra, Melbourne, Sydney":
                        return Resources.TIMEZONE_CANBERRA_MELBOURNE_SYDNEY;
                    case "Guam, Port Moresby":
                        return Resources.TIMEZONE_GUAM_PORT_MORESBY;
                    case "Hobart":
                        return Resources.TIMEZONE_HOBART;
                    case "Vladivostok":
                        return Resources.TIMEZONE_VLADIVOSTOK;
                    case "Magadan, Solomon Is., New Caledonia":
                        return Resources.TIMEZONE_MAGADAN_SOLOMON_IS_NEW_CALEDONIA;
                    case "Auckland, Wellington":
                        return Resources.TIMEZONE_AUCKLAND_WELLINGTON;
                    case "Fiji, Kamchatka, Marshall Is.":
                        return Resources.TIMEZONE_FIJI_KAMCHATKA_MARSHALL_IS;
                    case "Nuku'alofa":
                        return Resources.TIMEZONE_NUKUALOFA;
                    case "Azores":
                        return Resources.TIMEZONE_AZORES;
                    case "Cape Verde Is.":
                        return Resources.TIMEZONE_CAPE_VERDE_IS;
                    case "Mid-Atlantic":
                        return Resources.TIMEZONE_MIDATLANTIC;
                    case "Brasilia":
                        return Resources.TIMEZONE_BRASILIA;
                    case "Buenos Aires":
                        return Resources.TIMEZONE_BUENOS_AIRES;
                    case "Georgetown":
                        return Resources.TIMEZONE_GEORGETOWN;
                    case "Greenland":
                        return Resources.TIMEZONE_GREENLAND;
                    case "Montevideo":
                        return Resources.TIMEZONE_MONTEVIDEO;
                    case "Newfoundland":
                        return Resources.TIMEZONE_NEWFOUNDLAND;
                    case "Atlantic Time (Canada)":
                        return Resources.TIMEZONE_ATLANTIC_TIME_CANADA;
                    case "La Paz":
                        return Resources.TIMEZONE_LAPAZ;
                    case "Manaus":
                        return Resources.TIMEZONE_MANAUS;
                    case "Santiago":
                        return Resources.TIMEZONE_SANTIAGO;
                    case "Caracas":
                        return Resources.TIMEZONE_CARACAS;
                    case "Bogota, Lima, Quito, Rio Branco":
                        return Resources.TIMEZONE_BOGOTA_LIMA_QUITO_RIO_BRANCO;
                    case "Eastern Time (US & Canada)":
                        return Resources.TIMEZONE_EASTERN_TIME_US_CANADA;
                    case "Indiana (East)":
                        return Resources.TIMEZONE_INDIANA_EAST;
                    case "Central America":
                        return Resources.TIMEZONE_CENTRAL_AMERICA;
                    case "Central Time (US & Canada)":
                        return Resources.TIMEZONE_CENTRAL_TIME_US_CANADA;
                    case "Guadalajara, Mexico City, Monterrey":
                        return Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY;
                    case "Saskatchewan":
                        return Resources.TIMEZONE_SASKATCHEWAN;
                    case "Arizona":
                        return Resources.TIMEZONE_ARIZONA;
                    case "Chihuahua, La Paz, Mazatlan":
                        return Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN;
                    case "Mountain Time (US & Canada)":
                        return Resources.TIMEZONE_MOUNTAIN_TIME_US_CANADA;
                    case "Pacific Time (US & Canada)":
                        return Resources.TIMEZONE_PACIFIC_TIME_US_CANADA;
                    case "Tijuana, Baja California":
                        return Resources.TIMEZONE_TIJUANA_BAJA_CALIFORNIA;
                    case "Alaska":
                        return Resources.TIMEZONE_ALASKA;
                    case "Hawaii":
                        return Resources.TIMEZONE_HAWAII;
                    case "Midway Island, Samoa":
                        return Resources.TIMEZONE_MIDWAY_ISLAND_SAMOA;
                    case "International Date Line West":
                        return Resources.TIMEZONE_INTERNATIONAL_DATE_LINE_WEST;
                    case "Guadalajara, Mexico City, Monterrey - New":
                        return Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_NEW;
                    case "Guadalajara, Mexico City, Monterrey - Old":
                        return Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_OLD;
                    case "Chihuahua, La Paz, Mazatlan - New":
                        return Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_NEW;
                    case "Chihuahua, La Paz, Mazatlan - Old":
                        return Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_OLD;
                    case "Caucasus Standard Time":
                        return Resources.TIMEZONE_CAUCASUS_STANDARD_TIME;
                    case "Port Louis":
                        return Resources.TIMEZONE_PORT_LOUIS;

                    // An empty result tells callers no localisation exists. LoadZoneInfoXML stores
                    // it unchanged as the zone name.
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Plain holder for one DST rule. DSTPair keeps the "start - end" text, which is
        /// reformatted only for current or later years, and DSTOffset keeps the offset text with
        /// any seconds part removed.
        /// </summary>
        public class DSTEntry
        {
            private string dstPair;
            private string dstOffset;

            public string DSTPair
            {
                get { return dstPair; }
                set { dstPair = value; }
            }
            public string DSTOffset
            {
                get { return dstOffset; }
                set { dstOffset = value; }
            }
        }
        #endregion

        #region OFFLINEMODE
        /// <summary>
        /// The numeric values follow declaration order from zero. NONE shares value 0 with
        /// __ONLINE__, so IP1000_SERVER is 1 and IP500V2BE is 7. Inserting a member before the end
        /// shifts every later value.
        /// </summary>
        public enum OfflineConfigMode
        {
            __ONLINE__,
            /// <summary>
            /// An alias of __ONLINE__, not a separate value. Comparing or switching on either one
            /// matches both.
            /// </summary>
            NONE = __ONLINE__,
            IP1000_SERVER,
            IP1000E,
            IP500V2E,
            APPSERVER,
            IP500V3E,
            IP500V2AE,
            IP500V2BE,
        }
        #endregion

        #region SYSMODE
        /// <summary>
        /// Values run from 0 through 8 in declaration order, with a gap before the last member.
        /// Adding a member in the middle renumbers everything after it up to that member.
        /// </summary>
        public enum sysModeEnum
        {
            SYS_MODE_SER_EDI = 0,
            SYS_MODE_SER_EDI_SELECT,
            SYS_MODE_SER_EDI_SUBSCRIPTION,
            SYS_MODE_IPO_BASIC_EDITION,
            SYS_MODE_IPO_STD_EDITION,
            SYS_MODE_IPO_SUBSCRIPTION,
            SYS_MODE_SER_EXPANSION,
            SYS_MODE_SER_EXPANSION_SELECT,
            SYS_MODE_SER_EXPANSION_SUBSCRIPTION,
            /// <summary>
            /// Pinned explicitly at 99, so it keeps its value no matter how many members are added
            /// before it.
            /// </summary>
            SYS_MODE_IP_OFFICE_ACO_ATA_GATEWAY = 99,// special for ACO-ATA Gateway
        }
        #endregion
    }
}
