/*
 * Builds the display text for an inventory view of one managed system. Each public method reads
 * one part of the ManagedCfgSystem passed to the constructor, such as units, lines, users,
 * extensions, licences or routes. It formats the matches as a list separated by semicolons, or
 * returns a localised "none" string when nothing matches. The plain getters cap their lists and
 * end with a "more records" resource entry. The ...ForToolTip variants list every match, insert a
 * newline after a fixed number of entries, and report the count through a ref parameter. Server
 * and expansion lookups also read the shared MainForm.Instance SCN data, so their results depend
 * on that data as well as on the wrapped system.
 */
using Galdevia.IPOffice.Localise;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Used to obtain info used on inventory page of details page for a selected system in SCN
    /// </summary>
    class InventoryUtilities
    {
        // used to see all the inventory info on systems listed in SCN
        private ManagedCfgSystem _mySystem;
        /// <summary>
        /// The constructor only stores the system; no method in the class assigns the field again,
        /// so it is the class's only state and every call works on the same system.
        /// </summary>
        public InventoryUtilities(ManagedCfgSystem system) 
        {
            _mySystem = system;
        }

        /// <summary>
        /// Collects the DevType of each unit whose IClass text is exactly "CPUUnit", in unit order.
        /// Each entry is written as a space, the name and a semicolon. For example, units "A" and
        /// "B" give " A; B;", and trimming the last character leaves " A; B" with its leading
        /// space. Duplicates are kept.
        /// </summary>
        public string GetControlUnits()
        {
            string unitList = "";
            foreach (ManagedCfgUnit manUnitDetail in _mySystem.Units())
            {
                if (manUnitDetail.IClass.Value.ToString() == "CPUUnit")
                {
                    unitList = unitList + " " + (manUnitDetail.DevType) + ";";
                }
            }
            // Empty text means no unit matched, so the localised none string is returned instead
            // of an empty value. Most list methods below end with this same check-then-trim
            // pattern.
            if (unitList != "")
            {
                return unitList.Substring(0, unitList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Returns the network dongle serial number unchanged. Null and empty both map to the
        /// localised none text.
        /// </summary>
        public string GetFeatureKey()
        {
            if ((_mySystem.Network.DongleSerialNumber != null) && (_mySystem.Network.DongleSerialNumber != ""))
            {
                return _mySystem.Network.DongleSerialNumber;
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Lists the serial numbers of all units, whatever their class. The Contains test runs
        /// against the text built so far, so a serial shared by several units is listed once, in
        /// order of first appearance.
        /// </summary>
        public string GetSerialNumbers()
        {
            string serNoList = "";
            foreach (ManagedCfgUnit manUnitDetail in _mySystem.Units())
            {
                if (serNoList.Contains(manUnitDetail.SerialNumber) != true)
                {
                    serNoList = serNoList + " " + (manUnitDetail.SerialNumber) + ";";
                }
            }
            if (serNoList != "")
            {
                return serNoList.Substring(0, serNoList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Picks units whose IClass text contains "Interconnect" and whose ModuleNumber is exactly
        /// "Control Unit". GetExpansionModules uses the same class test with the opposite
        /// ModuleNumber test, so each interconnect unit lands in exactly one of the two lists.
        /// </summary>
        public string GetInternalModules()
        {
            string intModList = "";
            foreach (ManagedCfgUnit manUnitDetail in _mySystem.Units())
            {
                if (((manUnitDetail.IClass.Value.ToString().Contains("Interconnect")) && (manUnitDetail.ModuleNumber == "Control Unit")) == true)
                {
                    intModList = intModList + " " + (manUnitDetail.DevType) + ";";
                }
            }
            if (intModList != "")
            {
                return intModList.Substring(0, intModList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Counterpart of GetInternalModules. Interconnect units with any ModuleNumber other than
        /// "Control Unit", including null or empty, are reported here.
        /// </summary>
        public string GetExpansionModules()
        {
            string intModList = "";
            foreach (ManagedCfgUnit manUnitDetail in _mySystem.Units())
            {
                if (((manUnitDetail.IClass.Value.ToString().Contains("Interconnect")) && (manUnitDetail.ModuleNumber != "Control Unit")) == true)
                {
                    intModList = intModList + " " + (manUnitDetail.DevType) + ";";
                }
            }
            if (intModList != "")
            {
                return intModList.Substring(0, intModList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Builds the list of peer addresses from this system's own line records rather than from
        /// the SCN list.
        /// </summary>
        public string GetExpansionSystemsString()
        {
            // this will only return ipoffices in the line group of this system
            string ipOfficeList = "";

            // Which records count depends on the configuration version. Version 9.1 and higher
            // uses IP Office lines with native voice networking. Older versions use VoIP lines
            // whose supplementary services are Standard or Advanced.
            if (_mySystem.Version9p1AndHigher)
            {
                foreach (ManagedCfgIPOLine ipoLine in _mySystem.IPOfficeLines())
                {

                    // IPOVoiceNetworking and its Value are both checked for null before Native is
                    // read, so a line without that setting is skipped instead of throwing.
                    if ((null != ipoLine.IPOVoiceNetworking) && (null != ipoLine.IPOVoiceNetworking.Value)
                        && (ipoLine.IPOVoiceNetworking.Native == LineIPONtwkingLevel.NativeNetworking))
                    {
                        // A primary server leaves out lines in group 99998, the group
                        // GetPrimaryServer matches in its fallback. A secondary server leaves out
                        // group 99999, the group GetSecondaryServer matches. For a system flagged
                        // as neither, both sides are false and nothing is added, so the none text
                        // comes back. Example: a primary with lines in groups 1 and 99998 lists
                        // only the group 1 gateway.
                        if ((_mySystem.IsPrimaryServer && (ipoLine.line_group_id != 99998)) || (_mySystem.IsSecondaryServer && (ipoLine.line_group_id != 99999)))
                            ipOfficeList = ipOfficeList + " " + ipoLine.GatewayAddress + ";";
                    }
                }
            }
            else
            {
                // Older path: the same group filtering as above, but the address is taken from
                // IPAddr on each VoIP line with Standard or Advanced services.
                foreach (ManagedCfgVoIPLine voipLine in _mySystem.VoipLines())
                {
                    if ((voipLine.SupServices.Native == ManagedSupServicesType.Standard) || (voipLine.SupServices.Native == ManagedSupServicesType.Advanced))
                    {
                        if ((_mySystem.IsPrimaryServer && (voipLine.line_group_id != 99998)) || (_mySystem.IsSecondaryServer && (voipLine.line_group_id != 99999)))
                            ipOfficeList = ipOfficeList + " " + voipLine.IPAddr.ToString() + ";";
                    }
                }
            }

            if (ipOfficeList != "")
            {
                return ipOfficeList.Substring(0, ipOfficeList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Get the list of expansion systems that are seen in this systems SCN.
        /// Not things on this SCN that this system might be a secondary in
        /// </summary>
        /// <returns></returns>
        public List<SCNNode> GetExpansionSystems()
        {
            // Reads from the first SCN in MainForm.Instance.SCNList, not from _mySystem. Every
            // instance therefore gets the same answer while that shared list is unchanged.
            List<SCNNode> expSys = new List<SCNNode>();

            // only look for things that appear in this systems SCN
            foreach (SCNNode node in MainForm.Instance.SCNList.GetFirstSCN().SCNElements)
            {
                // Nodes with no attached system are skipped before IsIP1000Expansion is read. An
                // SCN with no matching nodes yields an empty list, not null.
                if ((node.AttachedSystem != null) && (node.AttachedSystem.IsIP1000Expansion ==  true))
                    expSys.Add(node);
            }

            return expSys;
        }

        /// <summary>
        /// First searches MainForm.Instance.SCNSystems and takes the first system flagged as
        /// primary server. Only when none is flagged does it fall back to this system's own lines,
        /// where group 99998 is the one matched.
        /// </summary>
        public string GetPrimaryServer()
        {
            string PSIP = "";
            foreach (ManagedCfgSystem sys in MainForm.Instance.SCNSystems)
            {
                if (sys.IsPrimaryServer == true)
                {
                    // Example: a system with address A and device id D gives "A <label> : D",
                    // where <label> is the INVENTORY_DEVID string. A null or empty device id puts
                    // the none text in place of D.
                    PSIP = sys.IPAddress.ToString() + " " + LocalisedString.GetString("INVENTORY_DEVID") + " : " + (!string.IsNullOrEmpty(sys.DeviceID)? sys.DeviceID : LocalisedString.GetString("INVENTORY_NONE"));
                    break;
                }
            }

            // PSIP is still empty here only when no SCN system is flagged primary. Addresses found
            // by the fallback carry no device-id suffix.
            if (PSIP == "")
            {
                if (_mySystem.Version9p1AndHigher)
                {
                    foreach (ManagedCfgIPOLine ipoLine in _mySystem.IPOfficeLines())
                    {
                        // Takes the first natively networked IP Office line in group 99998. The
                        // break ignores any later matches.
                        if (ipoLine.IPOVoiceNetworking.Native == LineIPONtwkingLevel.NativeNetworking && (ipoLine.line_group_id == 99998))
                        {
                            PSIP = ipoLine.GatewayAddress.ToString();
                            break;
                        }
                    }
                }
                else
                {
                    foreach (ManagedCfgVoIPLine voipLine in _mySystem.VoipLines())
                    {
                        // Older configurations use the first VoIP line with Standard or Advanced
                        // services whose group is 99998.
                        if ((voipLine.SupServices.Native == ManagedSupServicesType.Standard) || (voipLine.SupServices.Native == ManagedSupServicesType.Advanced))
                        {

                            if (voipLine.line_group_id == 99998)
                            {
                                PSIP = voipLine.IPAddr.ToString();
                                break;
                            }
                        }
                    }
                }
            }

            // Neither the SCN search nor the fallback found anything, so the localised none text
            // is returned.
            if (PSIP != "")
            {
                return PSIP;
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Mirror of GetPrimaryServer for the secondary server, using group 99999 in the fallback.
        /// The device-id suffix is added only when addDeviceId is true, and only for a system found
        /// in SCNSystems. Fallback matches always return a bare address.
        /// </summary>
        public string GetSecondaryServer(bool addDeviceId)
        {
            string SSIP = "";
            foreach (ManagedCfgSystem sys in MainForm.Instance.SCNSystems)
            {
                if (sys.IsSecondaryServer == true)
                {
                    // The first system flagged as secondary wins; the break stops at it.
                    SSIP = sys.IPAddress.ToString();
                    if (addDeviceId)
                    {
                        SSIP = SSIP + " " + LocalisedString.GetString("INVENTORY_DEVID") + " : " + (!string.IsNullOrEmpty(sys.DeviceID) ? sys.DeviceID : LocalisedString.GetString("INVENTORY_NONE"));
                    }
                    break;
                }
            }

            if (SSIP == "")
            {
                if (_mySystem.Version9p1AndHigher)
                {
                    foreach (ManagedCfgIPOLine ipoLine in _mySystem.IPOfficeLines())
                    {
                        // Fallback for newer configurations: the first natively networked IP
                        // Office line in group 99999.
                        if (ipoLine.IPOVoiceNetworking.Native == LineIPONtwkingLevel.NativeNetworking && (ipoLine.line_group_id == 99999))
                        {
                            SSIP = ipoLine.GatewayAddress.ToString();
                            break;
                        }
                    }
                }
                else
                {
                    foreach (ManagedCfgVoIPLine voipLine in _mySystem.VoipLines())
                    {
                        if ((voipLine.SupServices.Native == ManagedSupServicesType.Standard) || (voipLine.SupServices.Native == ManagedSupServicesType.Advanced))
                        {

                            // Older configurations: the first qualifying VoIP line in group 99999
                            // supplies the address.
                            if (voipLine.line_group_id == 99999)
                            {
                                SSIP = voipLine.IPAddr.ToString();
                                break;
                            }
                        }
                    }
                }
            }

            if (SSIP != "")
            {
                return SSIP;
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Wraps GetCountOfExtensions for display. A count of zero becomes the localised none text;
        /// any other count becomes its decimal string.
        /// </summary>
        public string GetNumberOfExtensions()
        {
            int count = GetCountOfExtensions();
            if (count != 0)
            {
                return count.ToString();
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// How extensions are counted depends on the system's role. Expansion and server systems
        /// return the raw Extension record count. Other systems count only extensions for which
        /// GetUserRecordByExtn finds a user, so an extension with no user record is left out.
        /// </summary>
        public int GetCountOfExtensions()
        {
            int extNum = 0;
            if (_mySystem.IsIP1000Expansion || _mySystem.IsIP1000Server)
            {
                // IP500 Expansion systems only store the corresponding extension number with stub extension records
                // so basic count of extensions and no valid user check
                extNum = _mySystem.GetRecordCount(ManagedRecord.ManagedRecordType.Extension);
            }
            else
            {
                System.Collections.ArrayList extensions = _mySystem.Extensions();
                // A null or empty extension list leaves the count at 0.
                if ((extensions != null) && (extensions.Count > 0))
                {
                    foreach (ManagedCfgExtn extn in extensions)
                    {
                        // only count extensions
                        ManagedCfgUser user = _mySystem.GetUserRecordByExtn(extn.Extn);
                        if (user != null)
                        {
                            extNum++;
                        }
                    }
                }
            }
            return extNum;
        }

        public int GetCountOfRealUsers()
        {
            // Passes the count straight through from the system; which users count as real is
            // decided there.
            return _mySystem.GetRealUserCount();
        }

        public string GetMusicOnHoldStatus()
        {
            // Maps the external music-on-hold source to display text. Any value other than
            // External or Tone falls to the WAV file text.
            switch (_mySystem.Telephony.ExternalMOH.Native)
            {
                case SysMOHSource.External:
                    return LocalisedString.GetString("EXTERNAL");
                case SysMOHSource.Tone:
                    return LocalisedString.GetString("TONE");
                default:
                    return LocalisedString.GetString("WAV_FILE");
            }
        }

        /// <summary>
        /// Lists the names of users marked ExDir. A user is shown only when IsNoUser is false,
        /// IsRemoteManager is false and ExDir is true, which is what the negated OR expresses.
        /// </summary>
        public string GetDirExcludedUsers()
        {
            string ExcludedUserList = "";
            System.Collections.ArrayList users = _mySystem.Users(); 
            if ((users != null) && (users.Count > 0))
            {
                int userIdx= 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if (!(((ManagedCfgUser)users[i]).IsNoUser || ((ManagedCfgUser)users[i]).IsRemoteManager || !((ManagedCfgUser)users[i]).ExDir))
                    {
                        // userIdx counts the names already added. The ninth match appends the
                        // INVENTORY_MORE_RECS resource text instead of a name and stops, so at
                        // most eight names appear. This text comes from Properties.Resources, not
                        // LocalisedString.
                        if (userIdx > 7)
                        {
                            ExcludedUserList = ExcludedUserList + " " + Manager.Properties.Resources.INVENTORY_MORE_RECS + ";";
                            break;
                        }

                        ExcludedUserList = ExcludedUserList + " " + ((ManagedCfgUser)users[i]).Name + ";";
                        userIdx++;
                    }
                }
            }

            if (ExcludedUserList != "")
            {
                return ExcludedUserList.Substring(0, ExcludedUserList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }
        
        /// <summary>
        /// Tooltip list of users not excluded from the directory (ExDir false), with the same
        /// no-user and remote-manager exclusions. Every match is listed, and addedUsers returns how
        /// many.
        /// </summary>
        public string GetDirIncludedUsersForToolTip(ref int addedUsers)
        {
            string IncludedUserList = "";
            string mySeparator = "";
            System.Collections.ArrayList users = _mySystem.Users();
            if ((users != null) && (users.Count > 0))
            {
                // addedUsers is reset only when the user list is non-empty. With a null or empty
                // list it keeps the value the caller passed in.
                addedUsers = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if (!(((ManagedCfgUser)users[i]).IsNoUser || ((ManagedCfgUser)users[i]).IsRemoteManager || ((ManagedCfgUser)users[i]).ExDir))
                    {
                        mySeparator = "";
                        int remainder;
                        // A newline goes before every eighth name after the first eight. With
                        // addedUsers at 8 the remainder is 0, so the ninth name starts line two,
                        // the seventeenth starts line three, and so on.
                        remainder = addedUsers % 8;
                        if ((addedUsers >= 8) && (remainder == 0))
                        {
                            mySeparator = "\n";
                        }

                        IncludedUserList = IncludedUserList + mySeparator + ((ManagedCfgUser)users[i]).Name + "; ";
                        addedUsers += 1;
                    }
                }
            }

            if (IncludedUserList != "")
            {
                // Each name is followed by "; ", so two characters are removed to drop the final
                // separator.
                return IncludedUserList.Substring(0, IncludedUserList.Length - 2);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Lists users that are real users and have MobileTwinning set. It uses the same eight-name
        /// cap and more-records entry as GetDirExcludedUsers.
        /// </summary>
        public string GetTwinnedUsers()
        {
            string TwinnedUserList = "";
            System.Collections.ArrayList users = _mySystem.Users();
            if ((users != null) && (users.Count > 0))
            {
                int userIdx = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if ((((ManagedCfgUser)users[i]).IsRealUser && ((ManagedCfgUser)users[i]).MobileTwinning))
                    {
                        if (userIdx > 7)
                        {
                            TwinnedUserList = TwinnedUserList + " " + Manager.Properties.Resources.INVENTORY_MORE_RECS + ";";
                            break;
                        }

                        TwinnedUserList = TwinnedUserList + " " + ((ManagedCfgUser)users[i]).Name + ";";
                        userIdx++;
                    }
                }
            }

            if (TwinnedUserList != "")
            {
                return TwinnedUserList.Substring(0, TwinnedUserList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Tooltip form of GetTwinnedUsers: the same filter, no cap, eight names per line, and the
        /// count reported through addedUsers.
        /// </summary>
        public string GetTwinnedUsersForToolTip(ref int addedUsers)
        {
            string TwinnedUserList = "";
            string mySeparator = "";
            System.Collections.ArrayList users = _mySystem.Users();
            if ((users != null) && (users.Count > 0))
            {
                addedUsers = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if ((((ManagedCfgUser)users[i]).IsRealUser && ((ManagedCfgUser)users[i]).MobileTwinning))
                    {
                        mySeparator = "";
                        int remainder;
                        remainder = addedUsers % 8;
                        if ((addedUsers >= 8) && (remainder == 0))
                        {
                            mySeparator = "\n";
                        }

                        TwinnedUserList = TwinnedUserList + mySeparator + ((ManagedCfgUser)users[i]).Name + "; ";
                        addedUsers += 1;
                    }
                }
            }

            if (TwinnedUserList != "")
            {
                return TwinnedUserList.Substring(0, TwinnedUserList.Length - 2);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Lists extension numbers that have an actual phone type. NoPhone, a native value of -1,
        /// and any type text containing "unknown" are all skipped.
        /// </summary>
        public string GetConnectedExts()
        {
            string extensions = "";
            System.Collections.ArrayList exts = _mySystem.Extensions();
            int extIdx = 0;
            if ((exts != null) && (exts.Count > 0))
            {
                for (int i = 0; i < exts.Count; i++)
                {
                    string deviceType = ((ManagedCfgExtn)exts[i]).PhoneType.Value.ToString();
                    if ((((ManagedCfgExtn)exts[i]).PhoneType.Native != PhoneTypes.NoPhone) 
                        && ((int)((ManagedCfgExtn)exts[i]).PhoneType.Native != -1)
                        && !(deviceType.Contains("unknown")) == true)
                    {
                        // extIdx > 20 allows up to 21 extensions. The next qualifying one is
                        // replaced by the more-records text and the loop ends.
                        if (extIdx > 20)
                        {
                            extensions = extensions + " " + Manager.Properties.Resources.INVENTORY_MORE_RECS + ";";
                            break;
                        }
                        // Extensions with a blank number are skipped without advancing extIdx, so
                        // they use none of the 21 places.
                        if (((ManagedCfgExtn)exts[i]).Extn.Trim() != string.Empty)
                        {
                            extensions = extensions + " " + ((ManagedCfgExtn)exts[i]).Extn + ";";
                            extIdx++;
                        }
                    }
                }
            }

            if (extensions != "")
            {
                return extensions.Substring(0, extensions.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Only the "unknown" text test filters here. Extensions typed NoPhone or -1, and those
        /// with blank numbers, can appear in this tooltip even though GetConnectedExts leaves them
        /// out. addedExts is reset only for a non-empty list.
        /// </summary>
        public string GetConnectedExtsForToolTip(ref int addedExts)
        {
            string extensions = "";
            string mySeparator = "";
            System.Collections.ArrayList exts = _mySystem.Extensions();
            if ((exts != null) && (exts.Count > 0))
            {
                addedExts = 0;
                for (int i = 0; i < exts.Count; i++)
                {
                    string deviceType = ((ManagedCfgExtn)exts[i]).PhoneType.Value.ToString();
                    if (!((deviceType.Contains("unknown")) == true))
                    {

                        mySeparator = "";
                        int remainder;
                        // Lines break every 21 entries. Example: the 22nd entry sees addedExts 21,
                        // remainder 0, and starts a new line.
                        remainder = addedExts % 21;
                        if ((addedExts >= 21) && (remainder == 0))
                        {
                            mySeparator = "\n";
                        }

                        extensions = extensions + mySeparator + ((ManagedCfgExtn)exts[i]).Extn + "; ";
                        addedExts += 1;
                    }
                }
            }

            if (extensions != "")
            {
                return extensions.Substring(0, extensions.Length - 2);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Lists the names of users with VoicemailOn false, excluding no-user and remote-manager
        /// entries. It is capped at eight names plus the more-records entry.
        /// </summary>
        public string GetVoicemailDisabledUsers()
        {
            string VoicemailDisallowedUserList = "";
            System.Collections.ArrayList users = _mySystem.Users();
            if ((users != null) && (users.Count > 0))
            {
                int userIdx = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if (!(((ManagedCfgUser)users[i]).IsNoUser || ((ManagedCfgUser)users[i]).IsRemoteManager || ((ManagedCfgUser)users[i]).VoicemailOn))
                    {
                        if (userIdx > 7)
                        {
                            VoicemailDisallowedUserList = VoicemailDisallowedUserList + " " + Manager.Properties.Resources.INVENTORY_MORE_RECS + ";";
                            break;
                        }

                        VoicemailDisallowedUserList = VoicemailDisallowedUserList + " " + ((ManagedCfgUser)users[i]).Name + ";";
                        userIdx++;
                    }
                }
            }

            if (VoicemailDisallowedUserList != "")
            {
                return VoicemailDisallowedUserList.Substring(0, VoicemailDisallowedUserList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Tooltip form of GetVoicemailDisabledUsers: the same filter, uncapped, eight names per
        /// line, and the count returned in addedUsers.
        /// </summary>
        public string GetVoicemailDisabledUsersForToolTip(ref int addedUsers)
        {
            string VoicemailDisallowedUserList = "";
            string mySeparator = "";
            System.Collections.ArrayList users = _mySystem.Users();
            if ((users != null) && (users.Count > 0))
            {
                addedUsers = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if (!(((ManagedCfgUser)users[i]).IsNoUser || ((ManagedCfgUser)users[i]).IsRemoteManager || ((ManagedCfgUser)users[i]).VoicemailOn))
                    {
                        mySeparator = "";
                        int remainder;
                        remainder = addedUsers % 8;
                        if ((addedUsers >= 8) && (remainder == 0))
                        {
                            mySeparator = "\n";
                        }

                        VoicemailDisallowedUserList = VoicemailDisallowedUserList + mySeparator + ((ManagedCfgUser)users[i]).Name + "; ";
                        addedUsers += 1;
                    }
                }
            }

            if (VoicemailDisallowedUserList != "")
            {
                return VoicemailDisallowedUserList.Substring(0, VoicemailDisallowedUserList.Length - 2);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Lists users with OutgoingCallBar set, with the same no-user and remote-manager
        /// exclusions and the same eight-name cap.
        /// </summary>
        public string GetCallBarredUsers()
        {
            string CallBarredUserList = "";
            System.Collections.ArrayList users = _mySystem.Users();
            if ((users != null) && (users.Count > 0))
            {
                int userIdx = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if (!(((ManagedCfgUser)users[i]).IsNoUser || ((ManagedCfgUser)users[i]).IsRemoteManager || !((ManagedCfgUser)users[i]).OutgoingCallBar))
                    {
                        if (userIdx > 7)
                        {
                            CallBarredUserList = CallBarredUserList + " " + Manager.Properties.Resources.INVENTORY_MORE_RECS + ";";
                            break;
                        }

                        CallBarredUserList = CallBarredUserList + " " + ((ManagedCfgUser)users[i]).Name + ";";
                        userIdx++;
                    }
                }
            }

            if (CallBarredUserList != "")
            {
                return CallBarredUserList.Substring(0, CallBarredUserList.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Tooltip form of GetCallBarredUsers. It lists every barred user, eight per line, and
        /// returns the count through addedUsers.
        /// </summary>
        public string GetCallBarredUsersForToolTip(ref int addedUsers)
        {
            string CallBarredUserList = "";
            string mySeparator = "";
            System.Collections.ArrayList users = _mySystem.Users();
            if ((users != null) && (users.Count > 0))
            {
                addedUsers = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    if (!(((ManagedCfgUser)users[i]).IsNoUser || ((ManagedCfgUser)users[i]).IsRemoteManager || !((ManagedCfgUser)users[i]).OutgoingCallBar))
                    {
                        mySeparator = "";
                        int remainder;
                        remainder = addedUsers % 8;
                        if ((addedUsers >= 8) && (remainder == 0))
                        {
                            mySeparator = "\n";
                        }

                        CallBarredUserList = CallBarredUserList + mySeparator + ((ManagedCfgUser)users[i]).Name + "; ";
                        addedUsers += 1;
                    }
                }
            }

            if (CallBarredUserList != "")
            {
                return CallBarredUserList.Substring(0, CallBarredUserList.Length - 2);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Each licence is shown as its type followed by its instance count in brackets; type T
        /// with 3 instances gives "T(3); ". Only indices 0 to 4 are listed, and a sixth licence
        /// triggers the more-records text, written in the same "; " format.
        /// </summary>
        public string GetLicenses()
        {
            string licenses = "";
            System.Collections.ArrayList lics = _mySystem.Licenses();
            if ((lics != null) && (lics.Count > 0))
            {
                for (int i = 0; i < lics.Count; i++)
                {
                    if (i > 4)
                    {
                        licenses = licenses + Manager.Properties.Resources.INVENTORY_MORE_RECS + "; ";
                        break;
                    }

                    licenses = licenses + ((ManagedCfgLicence)lics[i]).LicenceType + "(" + ((ManagedCfgLicence)lics[i]).Instances + "); ";
                }
            }

            if (licenses != "")
            {
                // Every entry, including the more-records one, ends in "; ", so two characters are
                // trimmed.
                return licenses.Substring(0, licenses.Length - 2);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Lists every licence in the same format, three per line. Because every licence is added,
        /// the loop index itself drives the breaks: indices 3, 6, 9 and so on start a new line.
        /// </summary>
        public string GetLicensesForToolTip()
        {
            string licenses = "";
            System.Collections.ArrayList lics = _mySystem.Licenses();
            if ((lics != null) && (lics.Count > 0))
            {
                string mySeparator = "";
                for (int i = 0; i < lics.Count; i++)
                {
                    mySeparator = "";
                    int remainder;
                    remainder = i % 3;
                    if ((i >= 3) && (remainder == 0))
                    {
                        mySeparator = "\n";
                    }

                    licenses = licenses + mySeparator + ((ManagedCfgLicence)lics[i]).LicenceType + "(" + ((ManagedCfgLicence)lics[i]).Instances + "); ";
                }
            }

            if (licenses != "")
            {
                return licenses.Substring(0, licenses.Length - 2);
            }
            else
            {
                return LocalisedString.GetString("INVENTORY_NONE");
            }
        }

        /// <summary>
        /// Get a list of extension numbers for system numbers list records
        /// </summary>
        /// <param name="lType">a type of system numbers list</param>
        /// <returns></returns>
        public string GetListExt(ListType lType, int listNumber)
        {
            string extensions = "";
            // The NumberList is built from the list type and number only; _mySystem is not passed
            // to it.
            NumberList list = new NumberList(lType, listNumber);
            if (list.Subscribers.Count > 0)
            {
                foreach (ManagedCfgUser user in list.Subscribers)
                {
                    // Entries are joined by ";" with no space, unlike the inventory lists above.
                    // An empty list gives the none-assigned text rather than INVENTORY_NONE. A
                    // subscriber with an empty Extn still adds a ";".
                    extensions = extensions + user.Extn + ";";
                }
                return extensions.Substring(0, extensions.Length - 1);
            }
            else
            {
                return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
            }
        }

        /// <summary>
        /// Get a string containing the numbers for Emergency 1 list, to be passed as a string list to detail page no further manipulation support
        /// </summary>
        /// <returns></returns>
        public string GetEmergencyListNumbers()
        {
            string numberList = "";

            // Always reads emergency list number 1.
            NumberList list = new NumberList(ListType.Emergency, 1);
            if (list.Numbers.Count > 0)
            {
                foreach (string number in list.Numbers)
                {
                    // Blank numbers are skipped, so a list holding only blanks still ends with the
                    // none-assigned text.
                    if (number != "")
                        numberList = numberList + number + ";";
                }
                if (numberList != "")
                {
                    return numberList.Substring(0, numberList.Length - 1);
                }
                else
                {
                    return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
                }
            }
            else
            {
                return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
            }
        }

        /// <summary>
        /// Returns the extension numbers of voicemail-enabled users whose number also exists as an
        /// extension on this system. Unlike the other lists, the result keeps its trailing "; ".
        /// When nothing matches it is an empty string, not a none text.
        /// </summary>
        public string GetVoiceMailEnabledExtensions()
        {
            string extensionList = "";

            foreach (ManagedCfgUser user in _mySystem.Users())
            {
                if (user.VoicemailOn == true)
                {
                    // ExtensionExists scans every extension for each user, so the work grows with
                    // users times extensions.
                    if ((user.Extn != "") && (ExtensionExists(user.Extn) == true))
                    {
                        extensionList = extensionList + user.Extn + "; ";
                    }
                }

            }

            return extensionList;
        }

        /// <summary>
        /// Uses an exact, case-sensitive string comparison against each extension's Extn. It
        /// returns false when the system has no extensions.
        /// </summary>
        public bool ExtensionExists(string extension)
        {
            foreach (ManagedCfgExtn ext in _mySystem.Extensions())
            {
                if (extension == ext.Extn)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Get a string containing the extensions of users whose extension exists on this system, to be passed as a string list to detail page no further manipulation support
        /// </summary>
        /// <returns></returns>
        public string GetAuxEquipmentList()
        {
            // Works like GetVoiceMailEnabledExtensions without the voicemail filter: each user
            // with a non-empty extension that exists here is listed, the trailing "; " is kept,
            // and the result is empty when there are none.
            string auxList = "";
            foreach (ManagedCfgUser user in _mySystem.Users())
            {
                if (user.Extn != "" && ExtensionExists(user.Extn) == true)
                {
                    auxList = auxList + user.Extn + "; ";
                }
            }
            return auxList;
        }

        /// <summary>
        /// Extract the extensions of members of a hunt group to enable comparison between systems for hunt group templates
        /// </summary>
        /// <param name="huntGroupNumber">Hunt group number to match to</param>
        /// <returns></returns>
        public string GetHuntGroupExt(string huntGroupNumber)
        {
            // Finds the first hunt group whose Extn text equals huntGroupNumber exactly and lists
            // its member strings. A missing group and a group with no members both give the
            // none-assigned text.
            foreach (ManagedCfgHuntGroup huntGroup in _mySystem.HuntGroups())
            {
                if (huntGroup.Extn.ToString() == huntGroupNumber)
                {
                    string extList = "";
                    System.Collections.ArrayList groupMembers = huntGroup.GroupMemberStrings;
                    if (groupMembers.Count > 0)
                    {
                        int usedUpDetails = 0;
                        for (int j = 0; j < groupMembers.Count; j++)
                        {
                            // Up to 21 members are listed, and a 22nd is replaced by the
                            // more-records text. Member entries are joined by ";" with no space,
                            // while the more-records entry gets a leading space, e.g. "201;202;
                            // <more>". The final ";" is then trimmed.
                            if (usedUpDetails > 20)
                            {
                                extList = extList + " " + Manager.Properties.Resources.INVENTORY_MORE_RECS + ";";
                                break;
                            }
                            extList = extList + groupMembers[j] + ";";
                            usedUpDetails += 1;
                        }
                        return extList.Substring(0, extList.Length - 1);
                    }
                    else
                    {
                        return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
                    }
                }
            }
            return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
        }

        /// <summary>
        /// Tooltip form of GetHuntGroupExt. It lists all members of the first matching group, 21
        /// per line, and returns their count in addedExts. addedExts is left unchanged when no
        /// group matches or the group has no members.
        /// </summary>
        public string GetHuntGroupExtForToolTip(string huntGroupNumber, ref int addedExts)
        {
            foreach (ManagedCfgHuntGroup huntGroup in _mySystem.HuntGroups())
            {
                if (huntGroup.Extn.ToString() == huntGroupNumber)
                {
                    string extList = "";
                    string mySeparator = "";
                    System.Collections.ArrayList groupMembers = huntGroup.GroupMemberStrings;
                    if (groupMembers.Count > 0)
                    {
                        addedExts = 0;
                        for (int j = 0; j < groupMembers.Count; j++)
                        {
                            mySeparator = "";
                            int remainder;
                            remainder = addedExts % 21;
                            // Example: the 22nd member sees addedExts 21, remainder 0, and starts
                            // a new line.
                            if ((addedExts >= 21) && (remainder == 0))
                            {
                                mySeparator = "\n";
                            }
                            extList = extList + mySeparator + groupMembers[j] + "; ";
                            addedExts += 1;
                        }
                        return extList.Substring(0, extList.Length - 2);
                    }
                    else
                    {
                        return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
                    }
                }
            }
            return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
        }

        /// <summary>
        /// Extract the system default gateway from the system config
        /// </summary>
        /// <returns></returns>
        public string GetDefaultGateway()
        {
            foreach (ManagedCfgIPRoute route in _mySystem.IPRoutes())
            {
                if ((route.IPAddr.ToString () == "0.0.0.0") && (route.IPMask.ToString () == "0.0.0.0"))
                {
                    if ((route.Destination == "LAN1") || (route.Destination == "LAN2"))
                    {
                        if (route.Metric == 1)
                        {
                            return route.Gateway.ToString ();
                        }
                    }
                }
            }
            // With no matching route the result is empty text, not a localised none string.
            return "";
        }

        // return the systems stored deviceid for match evaluation in template compare
        public string GetDeviceID()
        {
            // A null or empty device id gives the none-assigned text; otherwise the stored id is
            // returned unchanged.
            if (!string.IsNullOrEmpty(_mySystem.DeviceID))
            {
                return _mySystem.DeviceID;
            }
            else
            {
                return LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED");
            }

        }
    }
}
