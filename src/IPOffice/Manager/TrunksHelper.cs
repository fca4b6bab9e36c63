/*
 * Converts between stored trunk destination codes and the localised labels shown for them, answers
 * small lookups about lines, extensions, units, phone types and locales, and renumbers line
 * appearance IDs while keeping incoming call routes attached to the lines they served.
 * GetDestination reads display text back into codes, and GetDisplayHuntGroup and
 * GetDisplayDestination render the same codes as labels: "7x" calling groups, "77x" hunt groups,
 * "P0x", "D0x", "N01", "75", and "extn::FullName" for users. The renumbering is one chain.
 * RenumberAnalogueICR hands its next free ID to RenumberBRIICR, which passes on through the T1,
 * PRI30, PRI and SIP stages in that fixed order, and the SIP stage ends by deleting routes
 * numbered above the last ID it issued. Every stage changes the shared line and route ArrayLists
 * in place. Each stage also overwrites the start values of the later stages through their ref
 * parameters, so only the analogue start value matters when the chain is entered at the top.
 */
namespace Galdevia.IPOffice.Manager
{
    using Galdevia.IPOffice.Localise;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;


    /// <summary>
    /// Every member is static and the only fields are two string constants, so the class holds no
    /// state between calls; the renumbering methods depend only on the lists passed to them.
    /// </summary>
    public static class TrunksHelper
    {
        /// <summary>
        /// Stored destination code for voicemail: GetDestination writes it when given the exact
        /// localised VOICEMAIL label, and GetDisplayDestination turns it back into that label.
        /// </summary>
        private const string VOICEMAIL = "VoiceMail";
        /// <summary>
        /// Prefix of stored auto-attendant destinations; the digits taken from the display name
        /// follow it directly, so digits 3 give "AA:PEAA3".
        /// </summary>
        private const string PEAUTOATTENDANT = "AA:PEAA";

        #region Public Methods

        /// <summary>
        /// Turns display text back into a stored destination code. The localised labels are tested
        /// in a fixed order and the first match decides; text that matches nothing is returned
        /// unchanged. The group tests use Contains, a substring test, so the order of the branches
        /// decides which one wins when more than one label occurs in the text. A null destination
        /// throws at the first Contains.
        /// </summary>
        public static string GetDestination(string destination)
        {

            if (destination.Contains(LocalisedString.GetString("CALLING_GROUP")))
            {
                // The label and the space after it are replaced by "7", so "<CALLING_GROUP label>
                // 2" becomes "72", the code GetDisplayDestination maps back to that label. If the
                // label occurs without a following space, Replace changes nothing and the text
                // comes back unchanged.
                destination = destination.Replace(LocalisedString.GetString("CALLING_GROUP") + " ", "7".ToString());
            }
            else if (destination.Contains(LocalisedString.GetString("HUNT_GROUP")))
            {
                // Hunt groups use the two-character prefix "77", so "<HUNT_GROUP label> 4" becomes
                // "774".
                destination = destination.Replace(LocalisedString.GetString("HUNT_GROUP") + " ", "77");
            }
            else if (destination.Contains(LocalisedString.GetString("PICKUP_GROUP")))
            {
                // Pickup groups become "P0" followed by the number, so the label followed by 3
                // gives "P03".
                destination = destination.Replace(LocalisedString.GetString("PICKUP_GROUP") + " ", "P0");
            }
            else if (destination.Contains(LocalisedString.GetString("NIGHTSERVICE_GROUP")))
            {
              // Night service has a single code, so any text containing the label maps to "N01",
              // whatever follows the label.
              destination = "N01";
            }
            else if (destination.Contains(LocalisedString.GetString("DOORPHONE_GROUP")))
            {
                // Door phones become "D0" followed by the number, so the label followed by 2 gives
                // "D02".
                destination = destination.Replace(LocalisedString.GetString("DOORPHONE_GROUP") + " ", "D0");
            }
            else if (destination.Contains("::"))
            {
                // Undoes the "extn::FullName" form that GetDisplayDestination builds for users by
                // keeping only the text before the first "::". For example, "201::Reception" gives
                // "201".
                destination = destination.Substring(0, destination.IndexOf("::"));
            }
            else if (destination == LocalisedString.GetString("VOICEMAIL"))
            {
                // This branch needs an exact match, unlike the group branches above, which match
                // the label anywhere in the text.
                destination = VOICEMAIL;
            }
            else if (destination.StartsWith(LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX")))
            {
                // ExtractNumber keeps every digit in the whole text, the prefix included.
                // "<prefix> 3" therefore gives "AA:PEAA3" only when the localised prefix itself
                // contains no digits.
                destination = PEAUTOATTENDANT + ExtractNumber(destination);
            }
            else if (destination.Contains(LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP")))
            {
                // The operator group has one fixed code, "75", and both display methods map it
                // back to the same label.
                destination = "75";
            }

            // Returns the rewritten code, or the input unchanged when no branch matched.
            return destination;
        }

        /// <summary>
        /// Maps a hunt group's Extn to its localised label plus number, the reverse of
        /// GetDestination for group codes. "773" gives "&lt;HUNT_GROUP label&gt; 3", while "N01"
        /// and "75" give their labels without a number. Codes outside the listed set, "76"
        /// included, give an empty string. hg must be non-null because Extn is read directly.
        /// </summary>
        public static string GetDisplayHuntGroup(ManagedCfgHuntGroup hg)
        {
            // The case labels match exact text only, so values such as "0771" or " 771" fall
            // through to the default.
            switch (hg.Extn)
            {
                case "71":
                    // The int cast and ToString append a single digit, so every numbered result
                    // reads "<label> n" with one space, the form GetDestination's Replace expects.
                    return LocalisedString.GetString("CALLING_GROUP") + " " + ((int)1).ToString();

                case "72":
                    return LocalisedString.GetString("CALLING_GROUP") + " " + ((int)2).ToString();

                case "73":
                    return LocalisedString.GetString("CALLING_GROUP") + " " + ((int)3).ToString();

                case "74":
                    return LocalisedString.GetString("CALLING_GROUP") + " " + ((int)4).ToString();

                case "771":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + ((int)1).ToString();

                case "772":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + ((int)2).ToString();

                case "773":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + ((int)3).ToString();

                case "774":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + ((int)4).ToString();

                case "775":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + ((int)5).ToString();

                case "776":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + ((int)6).ToString();

                case "P01":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + ((int)1).ToString();

                case "P02":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + ((int)2).ToString();

                case "P03":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + ((int)3).ToString();

                case "P04":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + ((int)4).ToString();
                
                // Night service carries no number suffix, matching GetDestination, which maps the
                // label to the single code "N01".
                case "N01":
                    return LocalisedString.GetString("NIGHTSERVICE_GROUP");

                case "D01":
                    return LocalisedString.GetString("DOORPHONE_GROUP") + " " + ((int)1).ToString();

                case "D02":
                    return LocalisedString.GetString("DOORPHONE_GROUP") + " " + ((int)2).ToString();
                
               // The operator group is shown by its label alone, without a number.
               case "75":
                    return LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP");

                // Unknown codes give an empty string rather than null.
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Renders a stored destination code for display. Group codes get the same labels as
        /// GetDisplayHuntGroup, and "76" also maps to the modem label. After that the
        /// auto-attendant prefix, voicemail and user extensions are tried in that order, and
        /// anything not recognised gives an empty string. GetDestination parses back both the
        /// labels and the "extn::FullName" text produced for users.
        /// </summary>
        public static string GetDisplayDestination(string destination, ArrayList users)
        {
            switch (destination)
            {
                case "71":
                    // Concatenating the int gives "<label> 1", the same text GetDisplayHuntGroup
                    // builds with its explicit ToString.
                    return LocalisedString.GetString("CALLING_GROUP") + " " + 1;

                case "72":
                    return LocalisedString.GetString("CALLING_GROUP") + " " + 2;

                case "73":
                    return LocalisedString.GetString("CALLING_GROUP") + " " + 3;

                case "74":
                    return LocalisedString.GetString("CALLING_GROUP") + " " + 4;

                case "771":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + 1;

                case "772":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + 2;

                case "773":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + 3;

                case "774":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + 4;

                case "775":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + 5;

                case "776":
                    return LocalisedString.GetString("HUNT_GROUP") + " " + 6;

                case "P01":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + 1;

                case "P02":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + 2;

                case "P03":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + 3;

                case "P04":
                    return LocalisedString.GetString("PICKUP_GROUP") + " " + 4;
                
                case "N01":
                    return LocalisedString.GetString("NIGHTSERVICE_GROUP");

                case "D01":
                    return LocalisedString.GetString("DOORPHONE_GROUP") + " " + 1;

                case "D02":
                    return LocalisedString.GetString("DOORPHONE_GROUP") + " " + 2;
                    
                // Only this method maps "76". GetDisplayHuntGroup returns empty for it, and
                // GetDestination has no branch for the modem label, so that label comes back from
                // GetDestination unchanged.
                case "76":
                    return LocalisedString.GetString("MODEM");
                                    
                case "75":
                    return LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP");

                default:
                    // A destination that already equals the localised auto-attendant label is
                    // passed through unchanged. The break sends every other unmatched value on to
                    // the checks after the switch.
                    if (destination == LocalisedString.GetString("AUTOATTENDANT"))
                    {
                        return destination;
                    }
                    break;
            }

            // Reverses GetDestination's auto-attendant branch: "AA:PEAA3" gives "<prefix> 3". Any
            // digits in the stored text, including those after the prefix, are joined into the
            // number.
            if (destination.StartsWith(PEAUTOATTENDANT))
            {
                return LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX") + " " + ExtractNumber(destination);
            }

            // An exact, case-sensitive match against the stored "VoiceMail" code.
            if (destination == VOICEMAIL)
            {
                return LocalisedString.GetString("VOICEMAIL");
            }

            // A null users list skips the search, and the method returns an empty string. Each
            // element of the list must be a ManagedCfgUser, or the foreach cast throws
            // InvalidCastException.
            if (users != null)
            {
                foreach (ManagedCfgUser user in users)
                {
                    // Only users flagged IsRealUser are considered, and the first match wins, so a
                    // later user with the same Extn is never shown.
                    if (user.IsRealUser && user.Extn == destination)
                    {
                        // For example, Extn "201" with FullName "Sales" gives "201::Sales", and
                        // GetDestination cuts at "::" to get back "201".
                        return user.Extn + "::" + user.FullName;
                    }
                }
            }

            // An empty result means no mapping applied.
            return String.Empty;
        }

        public static string ExtractNumber(this string expr)
        {
            return String.Join(null, System.Text.RegularExpressions.Regex.Split(expr, "[^\\d]"));
        }

        /// <summary>
        /// Returns true only when every character passes Char.IsNumber, which accepts more than '0'
        /// to '9', such as other Unicode digit and number characters. "-5" and "1.5" give false. An
        /// empty string gives true because the loop never runs, and a null value throws.
        /// </summary>
        public static bool IsNumeric(string value)
        {
            bool isNumeric = true;

            foreach (char c in value)
            {
                if (!Char.IsNumber(c))
                {
                    isNumeric = false;
                    break;
                }
            }

            return isNumeric;
        }

        /// <summary>
        /// Returns the appearance ID of one channel, or of the whole line for analogue lines, as
        /// text, and an empty string when there is none. The line kind is tested in this order:
        /// Analog line_type, BRI or PRI, the USP subtype, the T1 subtype, then SIP line_type, so a
        /// BRI or PRI line never reaches the subtype tests. Except for analogue lines, an ID is
        /// returned only if it parses to a positive int, and it is returned exactly as stored. So
        /// "07" stays "07", while "0", "-2" or "ab" give empty.
        /// </summary>
        public static string GetLineAppearanceID(ManagedCfgLine line, int channel_index)
        {
            // A null line gives an empty string instead of an exception.
            if (line == null)
            {
                return String.Empty;    
            }

            // Used only to get the text of the USP and T1 subtypes, which is compared with the
            // text of line_subtype below.
            ManagedLineSubTypeId subtype1 = new ManagedLineSubTypeId();
            if (line.line_type.line_type == LineTypeInfo.Analog)
            {
                // An analogue line has one ID for the whole line, so channel_index is ignored and
                // the stored value is returned without the positive-number check. The line must be
                // a ManagedCfgAnalogueLine, because for any other class the as-cast gives null and
                // reading LineAppearanceId throws.
                return (line as ManagedCfgAnalogueLine).LineAppearanceId;
            }
            else if ((line.line_type.line_type == LineTypeInfo.BRI) || (line.line_type.line_type == LineTypeInfo.PRI))
            {
                int id = 0;

                // An index at or beyond Count skips this block and reaches the final empty return.
                // The USP, T1 and SIP branches below work the same way.
                if ((line.LineChannels != null) && (line.LineChannels.Count > channel_index))
                {
                    if (line.LineChannels.GetChannel(channel_index).LineAppearanceID != String.Empty)
                    {
                        // TryParse leaves id at 0 when it fails, so non-numeric text is treated
                        // like zero and rejected by the id > 0 test.
                        Int32.TryParse(line.LineChannels.GetChannel(channel_index).LineAppearanceID, out id);
                        if (id > 0)
                        {
                            return line.LineChannels.GetChannel(channel_index).LineAppearanceID;
                        }
                        else
                        {
                            return String.Empty;
                        }
                    }
                    else
                    {
                        return String.Empty;
                    }
                }
            }
            else if ((line.line_subtype != null) && (line.line_subtype.ToString() == subtype1.Translate2(Convert.ToInt32(LineSubType.USP)).ToString()))
            {
                // USP lines keep their channels in USPRIChannels, an untyped list, so each element
                // is cast to ManagedUSPRIChannel before its ID is read.
                int id = 0;

                if ((line.USPRIChannels != null) && (line.USPRIChannels.Count > channel_index))
                {
                    if (((ManagedUSPRIChannel)line.USPRIChannels[channel_index]).LineAppearanceID != String.Empty)
                    {
                        Int32.TryParse(((ManagedUSPRIChannel)line.USPRIChannels[channel_index]).LineAppearanceID, out id);
                        if (id > 0)
                        {
                            return ((ManagedUSPRIChannel)line.USPRIChannels[channel_index]).LineAppearanceID;
                        }
                        else
                        {
                            return String.Empty;
                        }
                    }
                    else
                    {
                        return String.Empty;
                    }
                }
            }
            else if ((line.line_subtype != null) && (line.line_subtype.ToString() == subtype1.Translate2(Convert.ToInt32(LineSubType.T1)).ToString()))
            {
                // A line with the T1 subtype must be a ManagedCfgUSPRILine, because the cast used
                // to reach T1Channels throws InvalidCastException for any other class.
                int id = 0;

                if ((((ManagedCfgUSPRILine)line).T1Channels != null) && (((ManagedCfgUSPRILine)line).T1Channels.Count > channel_index))
                {
                    if (((ManagedT1Channel)((ManagedCfgUSPRILine)line).T1Channels[channel_index]).LineAppearanceID != String.Empty)
                    {
                        Int32.TryParse(((ManagedT1Channel)((ManagedCfgUSPRILine)line).T1Channels[channel_index]).LineAppearanceID, out id);
                        if (id > 0)
                        {
                            return ((ManagedT1Channel)((ManagedCfgUSPRILine)line).T1Channels[channel_index]).LineAppearanceID;
                        }
                        else
                        {
                            return String.Empty;
                        }
                    }
                    else
                    {
                        return String.Empty;
                    }
                }
            }
            else if (line.line_type.line_type == LineTypeInfo.SIP)
            {
                // SIP channels hold the value in AppearanceId instead of LineAppearanceID, and the
                // same positive-number rule applies; a text value such as "DID" gives empty.
                int id = 0;

                if (((ManagedCfgSIPLine)line).Channels != null && ((ManagedCfgSIPLine)line).Channels.Count > channel_index)
                {
                    if (((ManagedSIPChannel)((ManagedCfgSIPLine)line).Channels[channel_index]).AppearanceId != String.Empty)
                    {
                        Int32.TryParse(((ManagedSIPChannel)((ManagedCfgSIPLine)line).Channels[channel_index]).AppearanceId, out id);
                        if (id > 0)
                        {
                            return ((ManagedSIPChannel)((ManagedCfgSIPLine)line).Channels[channel_index]).AppearanceId;
                        }
                        else
                        {
                            return String.Empty;
                        }
                    }
                    else
                    {
                        return String.Empty;
                    }
                }
                
            }
            // Reached for other line types, and for BRI, PRI, USP, T1 or SIP lines whose channel
            // list is null or has no element at channel_index.
            return String.Empty;
        }

        /// <summary>
        /// Counts the appearances a set of lines provides, testing line kinds in the same order as
        /// GetLineAppearanceID. An analogue line counts 1 and a BRI or PRI line counts all of its
        /// channels whatever their IDs; USP, T1 and SIP lines count only channels whose ID parses
        /// to a positive int. For example, one analogue line, a BRI line with 2 channels, and a SIP
        /// line with IDs "05", "" and "DID" give 1 + 2 + 1 = 4. Each element must be a
        /// ManagedCfgLine.
        /// </summary>
        public static int GetValidLinesCount(ArrayList Lines)
        {
            int count = 0;
            ManagedLineSubTypeId subtype1 = new ManagedLineSubTypeId();

            int apperanceID = 0;
            foreach (ManagedCfgLine line in Lines)
            {
                if (line.line_type.line_type == LineTypeInfo.Analog)
                {
                    count++;
                }
                else if ((line.line_type.line_type == LineTypeInfo.BRI) || (line.line_type.line_type == LineTypeInfo.PRI))
                {
                    // LineChannels must be non-null for BRI and PRI lines, because Count is read
                    // directly.
                    count = count + line.LineChannels.Count;
                }

                else if ((line.line_subtype != null) && (line.line_subtype.ToString() == subtype1.Translate2(Convert.ToInt32(LineSubType.USP)).ToString()))
                {
                    if (line.USPRIChannels != null && line.USPRIChannels.Count > 0)
                    {
                        for (int i = 0; i < line.USPRIChannels.Count; i++)
                        {
                            apperanceID = 0;
                            // A channel whose ID does not parse counts as 0 and is left out.
                            Int32.TryParse(((ManagedUSPRIChannel)line.USPRIChannels[i]).LineAppearanceID, out apperanceID);  
                            if (apperanceID>0)
                            {
                                count++;
                            }
                        }
                    }
                }
                else if ((line.line_subtype != null) && (line.line_subtype.ToString() == subtype1.Translate2(Convert.ToInt32(LineSubType.T1)).ToString()))
                {
                    // The line must be exactly of class ManagedCfgUSPRILine. A subclass, or
                    // another class with the T1 subtype, adds nothing to the count instead of
                    // failing the cast.
                    if (line.GetType() == typeof(ManagedCfgUSPRILine) && ((ManagedCfgUSPRILine)line).T1Channels != null && ((ManagedCfgUSPRILine)line).T1Channels.Count > 0)
                    {
                        for (int i = 0; i < ((ManagedCfgUSPRILine)line).T1Channels.Count; i++)
                        {
                            apperanceID = 0;
                            Int32.TryParse(((ManagedT1Channel)((ManagedCfgUSPRILine)line).T1Channels[i]).LineAppearanceID, out apperanceID);
                            if (apperanceID > 0)
                            {
                                count++;
                            }
                            
                        }
                    }
                }
                else if (line.line_type.line_type == LineTypeInfo.SIP)
                {
                    // Each SIP-typed line is cast to ManagedCfgSIPLine, and any other class throws
                    // InvalidCastException.
                    if (((ManagedCfgSIPLine)line).Channels != null && ((ManagedCfgSIPLine)line).Channels.Count > 0)
                    {
                        for (int i = 0; i < ((ManagedCfgSIPLine)line).Channels.Count; i++)
                        {
                            apperanceID = 0;
                            Int32.TryParse(((ManagedSIPChannel)((ManagedCfgSIPLine)line).Channels[i]).AppearanceId, out apperanceID);
                            if (apperanceID > 0)
                            {
                                count++;
                            }
                        }
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// First stage of the renumbering chain. It walks the analogue lines in list order and
        /// gives each the next ID, counting up from startLineAppearanceIDForALOG. The incoming call
        /// route that pointed at a line's old number (matched on LineGroupId) moves to the new
        /// number with it. When the new number is already held by another route, the two numbers
        /// are swapped, and groupIds records the swap so that the line owning the displaced route
        /// can follow it later. The method then stores its next free ID as the BRI start and calls
        /// RenumberBRIICR, so one call here runs every stage.
        /// </summary>
        public static void RenumberAnalogueICR(ref int startLineAppearanceIDForALOG, ref int startLineAppearanceIDForBRI,
            ref int startLineAppearanceIDForT1, ref int startLineAppearanceIDForPRI30, ref int startLineAppearanceIDForPRI, ref int startLineAppearanceIDForSIP, ref ArrayList clonedLines, ref ArrayList clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            // str[0] is the '0' padding character, so IDs are written with at least two digits: 5
            // becomes "05" and 123 stays "123".
            string str = "0";
            // The next ID to hand out. It advances only when a line keeps its number or takes a
            // new one, and only while the route list is non-empty.
            int LineAppearanceID = startLineAppearanceIDForALOG;
            // Holds the line's previous ID during a swap; -2 is only the starting value.
            int temp = -2;
            // Maps each number handed out in a swap to the old number that the displaced route was
            // moved to. Only later lines in this stage read it, because each stage builds its own.
            Hashtable groupIds = new Hashtable();
            // flag becomes false when the line already holds the target number; tempflag becomes
            // true when a swap has started.
            bool flag = true;
            bool tempflag = false;
            ManagedTrunkTypeId trunkType = new ManagedTrunkTypeId();
            ManagedLineSubTypeId lineSubtype = new ManagedLineSubTypeId();
            foreach (ManagedCfgLine line in clonedLines)
            {
                LineTypeInfo temp1 = line.line_type.line_type;
                if (temp1 == LineTypeInfo.Analog)
                {
                    flag = true;
                    tempflag = false;
                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                    {
                        // The comparison is on padded text, so a line storing "5" does not count
                        // as already holding 5 ("05"). The line's ID does not change inside this
                        // loop, so either the first pass takes the else branch, or all routes are
                        // scanned for one that holds the target number.
                        if (((ManagedCfgAnalogueLine)line).LineAppearanceId != LineAppearanceID.ToString().PadLeft(2, str[0]))
                        {
                            // A route already holds the target number. That route is parked at -1,
                            // the line takes the number, and the line's old number is kept in temp
                            // so that the parked route can receive it below.
                            if (icr.LineGroupId == LineAppearanceID && ((ManagedCfgAnalogueLine)line).LineAppearanceId != "")
                            {
                                tempflag = true;
                                // Convert.ToInt32 needs the stored ID to be numeric text; anything
                                // else throws FormatException.
                                temp = Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId);
                                // -1 is the marker that the second loop of the swap branch looks
                                // for.
                                icr.LineGroupId = -1;
                                ((ManagedCfgAnalogueLine)line).LineAppearanceId = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                ((ManagedCfgLine)(ManagedCfgAnalogueLine)line).incoming_group_id = LineAppearanceID;
                                break;
                            }
                        }
                        else
                        {
                            // The line already holds the target number, so the number is used up
                            // and no route changes.
                            LineAppearanceID++;
                            flag = false;

                            break;
                        }

                    }
                    // With an empty route list, neither loop above runs, flag stays true, and the
                    // loops below do nothing. The counter then never advances, even for lines that
                    // already held the target number.
                    if (flag == true)
                    {
                        if (!tempflag)
                        {
                            // No route holds the target number, so the route pointing at the
                            // line's current number is found, and both move to the target. If no
                            // route points at that number, the line keeps it and the counter does
                            // not move, so the next line is offered the same target.
                            foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                            {
                                if (((ManagedCfgAnalogueLine)line).LineAppearanceId != "")
                                {
                                    // If the line's number was handed out earlier in a swap, its
                                    // route now sits on the mapped old number, so the line's ID is
                                    // rewritten to follow it. Example: a line at 7 takes 3 from
                                    // route R3, R3 moves to 7, and {3: 7} is recorded; a later
                                    // line still showing "03", which owned R3, is then read as 7
                                    // and matched with R3. Because this test sits inside the route
                                    // loop, it repeats on each pass.
                                    if (groupIds.ContainsKey(Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId)))
                                    {
                                        ((ManagedCfgAnalogueLine)line).LineAppearanceId = groupIds[Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId)].ToString();
                                    }
                                    // Matches the route that points at the line's current number,
                                    // after any remapping by groupIds.
                                    if (icr.LineGroupId == Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId))
                                    {
                                        icr.LineGroupId = LineAppearanceID;
                                        ((ManagedCfgAnalogueLine)line).LineAppearanceId = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                        ((ManagedCfgLine)(ManagedCfgAnalogueLine)line).incoming_group_id = LineAppearanceID;
                                        // The counter advances only when a route has actually
                                        // moved.
                                        LineAppearanceID++;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // First half of the swap: the route that pointed at the line's old
                            // number, temp, now follows the line to the target number. If temp was
                            // itself handed out earlier, groupIds first maps it to the old number
                            // it stands for.
                            foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                            {
                                if (groupIds.ContainsKey(temp))
                                {
                                    temp = Convert.ToInt32(groupIds[temp]);
                                }
                                if (icr.LineGroupId == temp)
                                {
                                    icr.LineGroupId = LineAppearanceID;
                                    break;
                                }
                            }
                            // Second half of the swap: the route parked at -1, which held the
                            // target number, receives the line's old number. groupIds records
                            // target -> old so that the line owning that route can find it later.
                            // Keys never repeat within a stage, because the counter advances right
                            // after each Add, and Hashtable.Add throws on a duplicate key.
                            foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                            {
                                if (icr.LineGroupId == -1)
                                {
                                    icr.LineGroupId = temp;
                                    groupIds.Add(LineAppearanceID, temp);
                                    LineAppearanceID++;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // The BRI stage starts where this stage stopped; any value the caller passed for it is
            // overwritten.
            startLineAppearanceIDForBRI = LineAppearanceID;
            RenumberBRIICR(ref startLineAppearanceIDForBRI, ref startLineAppearanceIDForT1,
                        ref startLineAppearanceIDForPRI30, ref startLineAppearanceIDForPRI, ref startLineAppearanceIDForSIP, ref clonedLines, ref clonedIncomingCallRoutes, lineGroupIDFactor);
        }
        /// <summary>
        /// Second stage of the chain. It applies the rules of RenumberAnalogueICR to each channel
        /// of every BRI line in turn and updates channel.IncomingGroupID along with the channel's
        /// ID. Numbering continues from the analogue stage, but groupIds starts empty, so swaps
        /// recorded by the analogue stage are not read here. At the end it hands its next free ID
        /// to RenumberT1ICR.
        /// </summary>
        public static void RenumberBRIICR(ref int startLineAppearanceIDForBRI,
            ref int startLineAppearanceIDForT1, ref int startLineAppearanceIDForPRI30, ref int startLineAppearanceIDForPRI, ref int startLineAppearanceIDForSIP, ref ArrayList clonedLines, ref ArrayList clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            string str = "0";
            int LineAppearanceID = startLineAppearanceIDForBRI;
            int temp = -2;
            Hashtable groupIds = new Hashtable();
            bool flag = true;
            bool tempflag = false;
            foreach (ManagedCfgLine line in clonedLines)
            {
                LineTypeInfo temp1 = line.line_type.line_type;
                if (temp1 == LineTypeInfo.BRI)
                {
                    // channelcount is read once before the loop. Each BRI-typed line is cast to
                    // ManagedCfgBRILine, so it must be of that class.
                    for (int channelcount = ((ManagedCfgBRILine)line).LineChannels.Count, i = 0; i < channelcount; i++)
                    {
                        ManagedChannel channel = ((ManagedCfgBRILine)line).LineChannels.GetChannel(i);
                        flag = true;
                        tempflag = false;
                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                        {
                            // The same padded-text comparison as in the analogue stage, made on
                            // the channel's ID; a channel that already holds the number only uses
                            // it up.
                            if (channel.LineAppearanceID != LineAppearanceID.ToString().PadLeft(2, str[0]))
                            {
                                // A channel with an empty ID never starts a swap; it falls through
                                // to the search below, which also skips empty IDs, and so keeps
                                // its empty ID.
                                if (icr.LineGroupId == LineAppearanceID && channel.LineAppearanceID != "")
                                {
                                    tempflag = true;
                                    temp = Convert.ToInt32(channel.LineAppearanceID);
                                    icr.LineGroupId = -1;
                                    channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                    channel.IncomingGroupID = LineAppearanceID;
                                    break;
                                }
                            }
                            else
                            {
                                LineAppearanceID++;
                                flag = false;

                                break;
                            }

                        }
                        // With no routes, nothing changes and the counter does not advance, as in
                        // the analogue stage.
                        if (flag == true)
                        {
                            if (!tempflag)
                            {
                                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                {
                                    if (channel.LineAppearanceID != "")
                                    {
                                        // Follows an earlier swap in this stage so the channel is
                                        // matched with the route it owned. For example, with {5:
                                        // 9} recorded, a channel still showing "05" is read as 9.
                                        // The rewritten ID is unpadded until it is matched and
                                        // replaced below.
                                        if (groupIds.ContainsKey(Convert.ToInt32(channel.LineAppearanceID)))
                                        {
                                            channel.LineAppearanceID = groupIds[Convert.ToInt32(channel.LineAppearanceID)].ToString();
                                        }
                                        if (icr.LineGroupId == Convert.ToInt32(channel.LineAppearanceID))
                                        {
                                            icr.LineGroupId = LineAppearanceID;
                                            channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                            channel.IncomingGroupID = LineAppearanceID;
                                            LineAppearanceID++;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Swap: the route on the channel's old number follows the channel
                                // to the target number.
                                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                {
                                    if (groupIds.ContainsKey(temp))
                                    {
                                        temp = Convert.ToInt32(groupIds[temp]);
                                    }
                                    if (icr.LineGroupId == temp)
                                    {
                                        icr.LineGroupId = LineAppearanceID;
                                        break;
                                    }
                                }
                                // The route parked at -1 gets the channel's old number, and the
                                // pair is recorded for channels later in this stage.
                                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                {
                                    if (icr.LineGroupId == -1)
                                    {
                                        icr.LineGroupId = temp;
                                        groupIds.Add(LineAppearanceID, temp);
                                        LineAppearanceID++;
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            // The T1 stage starts here, overwriting the caller's value.
            startLineAppearanceIDForT1 = LineAppearanceID;
            RenumberT1ICR(ref startLineAppearanceIDForT1,
                ref startLineAppearanceIDForPRI30, ref startLineAppearanceIDForPRI, ref startLineAppearanceIDForSIP, ref clonedLines, ref clonedIncomingCallRoutes, lineGroupIDFactor);
        }

        /// <summary>
        /// Third stage of the chain. It walks T1 and ISDN_T1 lines whose subtype text matches the
        /// T1 subtype and renumbers their T1Channels with the same take, keep and swap rules.
        /// Channels whose T1Type text equals the text of trunkType.Translate2(7) are skipped, so
        /// they neither take nor use up a number. At the end it passes its next free ID to
        /// RenumberPRI30ICR.
        /// </summary>
        public static void RenumberT1ICR(ref int startLineAppearanceIDForT1, ref int startLineAppearanceIDForPRI30, ref int startLineAppearanceIDForPRI, ref int startLineAppearanceIDForSIP, ref ArrayList clonedLines, ref ArrayList clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            string str = "0";
            int LineAppearanceID = startLineAppearanceIDForT1;
            int temp = -2;
            Hashtable groupIds = new Hashtable();
            bool flag = true;
            bool tempflag = false;
            // trunkType provides the text of the skipped channel type, and lineSubtype provides
            // the text of the T1 subtype.
            ManagedTrunkTypeId trunkType = new ManagedTrunkTypeId();
            ManagedLineSubTypeId lineSubtype = new ManagedLineSubTypeId();
            foreach (ManagedCfgLine line in clonedLines)
            {
                LineTypeInfo temp1 = line.line_type.line_type;
                if (temp1 == LineTypeInfo.T1 || temp1 == LineTypeInfo.ISDN_T1)
                {
                    // line_subtype is read without a null check, so each T1 or ISDN_T1 line needs
                    // one. Matching lines are cast to ManagedCfgUSPRILine to reach T1Channels.
                    if (line.line_subtype.ToString() == lineSubtype.Translate2(Convert.ToInt32(LineSubType.T1)).ToString())
                    {
                        foreach (ManagedT1Channel channel in ((ManagedCfgUSPRILine)line).T1Channels)
                        {
                            // Channels of the skipped type keep their IDs, and their routes are
                            // left as they are.
                            if (channel.T1Type.ToString() != trunkType.Translate2(7).ToString())
                            {
                                flag = true;
                                tempflag = false;
                                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                {
                                    // The same padded-text check as in the earlier stages decides
                                    // whether this channel already holds the target.
                                    if (channel.LineAppearanceID != LineAppearanceID.ToString().PadLeft(2, str[0]))
                                    {
                                        if (icr.LineGroupId == LineAppearanceID && channel.LineAppearanceID != "")
                                        {
                                            tempflag = true;
                                            temp = Convert.ToInt32(channel.LineAppearanceID);
                                            icr.LineGroupId = -1;
                                            channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                            channel.IncomingGroupID = LineAppearanceID;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        LineAppearanceID++;
                                        flag = false;

                                        break;
                                    }

                                }
                                // As in the earlier stages, an empty route list leaves both the
                                // channel and the counter unchanged.
                                if (flag == true)
                                {
                                    if (!tempflag)
                                    {
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (channel.LineAppearanceID != "")
                                            {
                                                // Maps a channel that still shows a number handed
                                                // out in an earlier swap of this stage to the old
                                                // number its route moved to.
                                                if (groupIds.ContainsKey(Convert.ToInt32(channel.LineAppearanceID)))
                                                {
                                                    channel.LineAppearanceID = groupIds[Convert.ToInt32(channel.LineAppearanceID)].ToString();
                                                }
                                                if (icr.LineGroupId == Convert.ToInt32(channel.LineAppearanceID))
                                                {
                                                    icr.LineGroupId = LineAppearanceID;
                                                    channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                                    channel.IncomingGroupID = LineAppearanceID;
                                                    LineAppearanceID++;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Swap: the route on the channel's old number moves to the
                                        // target, and the parked route receives the old number
                                        // below.
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (groupIds.ContainsKey(temp))
                                            {
                                                temp = Convert.ToInt32(groupIds[temp]);
                                            }
                                            if (icr.LineGroupId == temp)
                                            {
                                                icr.LineGroupId = LineAppearanceID;
                                                break;
                                            }
                                        }
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (icr.LineGroupId == -1)
                                            {
                                                icr.LineGroupId = temp;
                                                groupIds.Add(LineAppearanceID, temp);
                                                LineAppearanceID++;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Starts the PRI30 stage at this stage's next free ID.
            startLineAppearanceIDForPRI30 = LineAppearanceID;
            RenumberPRI30ICR(ref startLineAppearanceIDForPRI30, ref startLineAppearanceIDForPRI, ref startLineAppearanceIDForSIP, ref clonedLines, ref clonedIncomingCallRoutes, lineGroupIDFactor);
        }
        /// <summary>
        /// Fourth stage, for PRI-typed lines, which it splits by subtype. PRI-subtype lines
        /// renumber every channel in LineChannels. ISDN_T1-subtype lines renumber only those
        /// USPRIChannels whose AdminState is neither Normal nor DataOnly. Numbers are taken, kept
        /// and swapped as in RenumberAnalogueICR, and the method then calls RenumberPRIICR with its
        /// next free ID.
        /// </summary>
        public static void RenumberPRI30ICR(ref int startLineAppearanceIDForPRI30, ref int startLineAppearanceIDForPRI, ref int startLineAppearanceIDForSIP, ref ArrayList clonedLines, ref ArrayList clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            string str = "0";
            int LineAppearanceID = startLineAppearanceIDForPRI30;
            int temp = -2;
            Hashtable groupIds = new Hashtable();
            bool flag = true;
            bool tempflag = false;
            foreach (ManagedCfgLine line in clonedLines)
            {
                LineTypeInfo temp1 = line.line_type.line_type;
                if (temp1 == LineTypeInfo.PRI)
                {
                    ManagedLineSubTypeId subtype1 = new ManagedLineSubTypeId();
                    // The subtype text is compared with the text Translate2 returns for the
                    // LineSubType value; PRI lines with any other subtype are skipped.
                    if (line.line_subtype.ToString() == subtype1.Translate2(Convert.ToInt32(LineSubType.PRI)).ToString())
                    {
                        // channelcount is fixed before the loop, and each PRI-subtype line is cast
                        // to ManagedCfgPRILine.
                        for (int channelcount = ((ManagedCfgPRILine)line).LineChannels.Count, i = 0; i < channelcount; i++)
                        {
                            ManagedChannel channel = ((ManagedCfgPRILine)line).LineChannels.GetChannel(i);

                            flag = true;
                            tempflag = false;
                            foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                            {
                                // The padded-text check: a channel already holding the target only
                                // uses up the number.
                                if (channel.LineAppearanceID != LineAppearanceID.ToString().PadLeft(2, str[0]))
                                {
                                    if (icr.LineGroupId == LineAppearanceID && channel.LineAppearanceID != "")
                                    {
                                        tempflag = true;
                                        temp = Convert.ToInt32(channel.LineAppearanceID);
                                        icr.LineGroupId = -1;
                                        channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                        channel.IncomingGroupID = LineAppearanceID;
                                        break;
                                    }
                                }
                                else
                                {
                                    LineAppearanceID++;
                                    flag = false;

                                    break;
                                }

                            }
                            if (flag == true)
                            {
                                if (!tempflag)
                                {
                                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                    {
                                        if (channel.LineAppearanceID != "")
                                        {
                                            // Remaps a channel still showing a number handed out
                                            // in an earlier swap of this stage.
                                            if (groupIds.ContainsKey(Convert.ToInt32(channel.LineAppearanceID)))
                                            {
                                                channel.LineAppearanceID = groupIds[Convert.ToInt32(channel.LineAppearanceID)].ToString();
                                            }
                                            if (icr.LineGroupId == Convert.ToInt32(channel.LineAppearanceID))
                                            {
                                                icr.LineGroupId = LineAppearanceID;
                                                channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                                channel.IncomingGroupID = LineAppearanceID;
                                                LineAppearanceID++;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Swap: the route on the channel's old number follows the
                                    // channel to the target number.
                                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                    {
                                        if (groupIds.ContainsKey(temp))
                                        {
                                            temp = Convert.ToInt32(groupIds[temp]);
                                        }
                                        if (icr.LineGroupId == temp)
                                        {
                                            icr.LineGroupId = LineAppearanceID;
                                            break;
                                        }
                                    }
                                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                    {
                                        if (icr.LineGroupId == -1)
                                        {
                                            icr.LineGroupId = temp;
                                            groupIds.Add(LineAppearanceID, temp);
                                            LineAppearanceID++;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (line.line_subtype.ToString() == subtype1.Translate2(Convert.ToInt32(LineSubType.ISDN_T1)).ToString())
                    {
                        // line.USPRIChannels is iterated directly, so it must be non-null for
                        // ISDN_T1-subtype lines.
                        foreach (ManagedUSPRIChannel channel in line.USPRIChannels)
                        {
                            // Channels in the Normal or DataOnly state are skipped and keep their
                            // IDs; only channels in other states take numbers here.
                            if (channel.AdminState != Convert.ToByte(TrunkChannelAdminState.Normal) && channel.AdminState != Convert.ToByte(TrunkChannelAdminState.DataOnly))
                            {
                                flag = true;
                                tempflag = false;
                                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                {
                                    if (channel.LineAppearanceID != LineAppearanceID.ToString().PadLeft(2, str[0]))
                                    {
                                        if (icr.LineGroupId == LineAppearanceID && channel.LineAppearanceID != "")
                                        {
                                            tempflag = true;
                                            temp = Convert.ToInt32(channel.LineAppearanceID);
                                            icr.LineGroupId = -1;
                                            channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                            channel.IncomingGroupID = LineAppearanceID;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        LineAppearanceID++;
                                        flag = false;

                                        break;
                                    }

                                }

                                // The same take, keep and swap steps as for PRI-subtype channels,
                                // run on this USPRI channel.
                                if (flag == true)
                                {
                                    if (!tempflag)
                                    {
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (channel.LineAppearanceID != "")
                                            {
                                                if (groupIds.ContainsKey(Convert.ToInt32(channel.LineAppearanceID)))
                                                {
                                                    channel.LineAppearanceID = groupIds[Convert.ToInt32(channel.LineAppearanceID)].ToString();
                                                }
                                                if (icr.LineGroupId == Convert.ToInt32(channel.LineAppearanceID))
                                                {
                                                    icr.LineGroupId = LineAppearanceID;
                                                    channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                                    channel.IncomingGroupID = LineAppearanceID;
                                                    LineAppearanceID++;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (groupIds.ContainsKey(temp))
                                            {
                                                temp = Convert.ToInt32(groupIds[temp]);
                                            }
                                            if (icr.LineGroupId == temp)
                                            {
                                                icr.LineGroupId = LineAppearanceID;
                                                break;
                                            }
                                        }
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (icr.LineGroupId == -1)
                                            {
                                                icr.LineGroupId = temp;
                                                groupIds.Add(LineAppearanceID, temp);
                                                LineAppearanceID++;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Overwrites the caller's PRI start with this stage's next free ID.
            startLineAppearanceIDForPRI = LineAppearanceID;
            RenumberPRIICR(ref startLineAppearanceIDForPRI, ref startLineAppearanceIDForSIP, ref clonedLines, ref clonedIncomingCallRoutes, lineGroupIDFactor);
        }

        /// <summary>
        /// Fifth stage of the chain. It covers T1 and ISDN_T1 lines with the USP subtype and
        /// renumbers their USPRIChannels under the same AdminState filter as the ISDN_T1 branch of
        /// RenumberPRI30ICR, using the same swap rules. Its next free ID becomes the SIP start.
        /// </summary>
        public static void RenumberPRIICR(ref int startLineAppearanceIDForPRI, ref int startLineAppearanceIDForSIP, ref ArrayList clonedLines, ref ArrayList clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            string str = "0";
            int LineAppearanceID = startLineAppearanceIDForPRI;
            int temp = -2;
            Hashtable groupIds = new Hashtable();
            bool flag = true;
            bool tempflag = false;
            ManagedLineSubTypeId subtype1 = new ManagedLineSubTypeId();
            foreach (ManagedCfgLine line in clonedLines)
            {
                LineTypeInfo temp1 = line.line_type.line_type;
                if (temp1 == LineTypeInfo.T1 || temp1 == LineTypeInfo.ISDN_T1)
                {
                    // line_subtype is read without a null check, so each T1 or ISDN_T1 line
                    // reaching this point needs one; only the USP subtype is handled here.
                    if (line.line_subtype.ToString() == subtype1.Translate2(Convert.ToInt32(LineSubType.USP)).ToString())
                    {
                        foreach (ManagedUSPRIChannel channel in line.USPRIChannels)
                        {
                            // Only channels in a state other than Normal or DataOnly take numbers;
                            // the others keep their IDs.
                            if (channel.AdminState != Convert.ToByte(TrunkChannelAdminState.Normal) && channel.AdminState != Convert.ToByte(TrunkChannelAdminState.DataOnly))
                            {
                                flag = true;
                                tempflag = false;
                                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                {
                                    if (channel.LineAppearanceID != LineAppearanceID.ToString().PadLeft(2, str[0]))
                                    {
                                        if (icr.LineGroupId == LineAppearanceID && channel.LineAppearanceID != "")
                                        {
                                            tempflag = true;
                                            temp = Convert.ToInt32(channel.LineAppearanceID);
                                            icr.LineGroupId = -1;
                                            channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                            channel.IncomingGroupID = LineAppearanceID;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        LineAppearanceID++;
                                        flag = false;

                                        break;
                                    }

                                }
                                if (flag == true)
                                {
                                    if (!tempflag)
                                    {
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (channel.LineAppearanceID != "")
                                            {
                                                // Follows a swap recorded earlier in this stage so
                                                // the channel is matched with the route it owned.
                                                if (groupIds.ContainsKey(Convert.ToInt32(channel.LineAppearanceID)))
                                                {
                                                    channel.LineAppearanceID = groupIds[Convert.ToInt32(channel.LineAppearanceID)].ToString();
                                                }
                                                if (icr.LineGroupId == Convert.ToInt32(channel.LineAppearanceID))
                                                {
                                                    icr.LineGroupId = LineAppearanceID;
                                                    channel.LineAppearanceID = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                                    channel.IncomingGroupID = LineAppearanceID;
                                                    LineAppearanceID++;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Swap: the route on the old number moves to the target,
                                        // and the route parked at -1 receives the old number in
                                        // the next loop.
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (groupIds.ContainsKey(temp))
                                            {
                                                temp = Convert.ToInt32(groupIds[temp]);
                                            }
                                            if (icr.LineGroupId == temp)
                                            {
                                                icr.LineGroupId = LineAppearanceID;
                                                break;
                                            }
                                        }
                                        foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                        {
                                            if (icr.LineGroupId == -1)
                                            {
                                                icr.LineGroupId = temp;
                                                groupIds.Add(LineAppearanceID, temp);
                                                LineAppearanceID++;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Overwrites the SIP start the caller passed. RenumberSIPICR does not write it back,
            // so after the chain this holds the first SIP number, not the last.
            startLineAppearanceIDForSIP = LineAppearanceID;
            RenumberSIPICR(ref startLineAppearanceIDForSIP, ref clonedLines, ref clonedIncomingCallRoutes, lineGroupIDFactor);
        }

        /// <summary>
        /// Final stage of the chain. It sorts clonedLines by line number, renumbers the qualifying
        /// SIP channels with the same take, keep and swap rules, and copies each new
        /// IncomingGroupID into OutGoingGroupID. The last number issued, which is the counter minus
        /// one, then goes to DeleteUnusedICR, which removes routes numbered above it.
        /// </summary>
        public static void RenumberSIPICR(ref int startLineAppearanceIDForSIP, ref ArrayList clonedLines, ref ArrayList  clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            int LineAppearanceID = startLineAppearanceIDForSIP;
            string str = "0";
            int temp = -2;
            Hashtable groupIds = new Hashtable();
            bool flag = true;
            bool tempflag = false;
            // Sorting happens only at this point, so only SIP numbering follows line_number order;
            // the earlier stages used the order the caller gave. Through the ref parameter, the
            // contents of the caller's list are replaced, and lines of types that SortLines does
            // not list are dropped.
            SortLines(ref clonedLines);
            foreach (ManagedCfgLine line in clonedLines)
            {
                LineTypeInfo temp1 = line.line_type.line_type;
                if (temp1 == LineTypeInfo.SIP)
                {

                    // Each SIP-typed line must be a ManagedCfgSIPLine, since it is cast to reach
                    // Channels.
                    foreach (ManagedSIPChannel channel in ((ManagedCfgSIPLine)line).Channels)
                    {
                        // DID channels and channels without an ID are left alone and take no
                        // number. Because of this filter, the empty-ID test that the other stages
                        // make before a swap is left out below.
                        if (!channel.DIDIncoming && channel.AppearanceId != "DID" && channel.AppearanceId != String.Empty)
                        {
                            flag = true;
                            tempflag = false;
                            foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                            {


                                if (channel.AppearanceId != LineAppearanceID.ToString().PadLeft(2, str[0]))
                                {
                                    if (icr.LineGroupId == LineAppearanceID)
                                    {
                                        tempflag = true;
                                        // AppearanceId must be numeric text here, or
                                        // Convert.ToInt32 throws FormatException.
                                        temp = Convert.ToInt32(channel.AppearanceId);
                                        icr.LineGroupId = -1;
                                        channel.AppearanceId = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                        channel.IncomingGroupID = LineAppearanceID;
                                        // The outgoing group follows the incoming group, so both
                                        // point at the new number. The earlier stages do not set
                                        // an outgoing group.
                                        channel.OutGoingGroupID = channel.IncomingGroupID;
                                        break;
                                    }
                                }
                                else
                                {
                                    LineAppearanceID++;
                                    flag = false;

                                    break;
                                }

                            }
                            if (flag == true)
                            {
                                if (!tempflag)
                                {
                                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                    {
                                        // Repeats the DID and empty filter before each
                                        // Convert.ToInt32 in the route search.
                                        if (channel.AppearanceId != "" && channel.AppearanceId != "DID")
                                        {
                                            if (groupIds.ContainsKey(Convert.ToInt32(channel.AppearanceId)))
                                            {
                                                channel.AppearanceId = groupIds[Convert.ToInt32(channel.AppearanceId)].ToString();
                                            }
                                            if (icr.LineGroupId == Convert.ToInt32(channel.AppearanceId))
                                            {
                                                icr.LineGroupId = LineAppearanceID;
                                                channel.AppearanceId = LineAppearanceID.ToString().PadLeft(2, str[0]);
                                                channel.IncomingGroupID = LineAppearanceID;
                                                // As in the swap branch, the outgoing group is kept
                                                // equal to the new incoming group.
                                                channel.OutGoingGroupID = channel.IncomingGroupID;
                                                LineAppearanceID++;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Swap: the route on the channel's old number moves to the
                                    // target, and the parked route receives the old number next.
                                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                    {
                                        if (groupIds.ContainsKey(temp))
                                        {
                                            temp = Convert.ToInt32(groupIds[temp]);
                                        }
                                        if (icr.LineGroupId == temp)
                                        {
                                            icr.LineGroupId = LineAppearanceID;
                                            break;
                                        }
                                    }
                                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                                    {
                                        if (icr.LineGroupId == -1)
                                        {
                                            icr.LineGroupId = temp;
                                            groupIds.Add(LineAppearanceID, temp);
                                            LineAppearanceID++;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }


                }
            }
            // LineAppearanceID - 1 is the last number issued, or the number just below the SIP
            // start when no SIP channel took one. For example, a start of 20 with three SIP
            // channels renumbered leaves the counter at 23, and 22 is passed.
            DeleteUnusedICR(LineAppearanceID - 1, ref clonedIncomingCallRoutes, lineGroupIDFactor);
        }


        /// <summary>
        /// Removes every route whose LineGroupId lies strictly between lastSIPAppearanceID and
        /// lineGroupIDFactor, that is, routes numbered above the last number handed out. Routes at
        /// or below that number, at or above the factor, or with values such as 0 or -1 are kept.
        /// For example, with last 22 and factor 100, routes at 23 and 99 are removed and routes at
        /// 22 and 100 stay.
        /// </summary>
        public static void DeleteUnusedICR(int lastSIPAppearanceID, ref ArrayList clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            // Matches are collected first and removed afterwards, because removing items from an
            // ArrayList inside its own foreach makes the enumerator throw
            // InvalidOperationException.
            ArrayList tempForDeletion = new ArrayList();
            foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
            {
                if (icr.LineGroupId > lastSIPAppearanceID && icr.LineGroupId < lineGroupIDFactor)
                {
                    tempForDeletion.Add(icr);

                }
            }
            for (int i = 0; i < tempForDeletion.Count; i++)
            {
                clonedIncomingCallRoutes.Remove(tempForDeletion[i]);

            }
        }

        /// <summary>
        /// Returns the highest LineGroupId strictly between 0 and lineGroupIDFactor, or 0 when the
        /// list is empty or no route falls in that range. For example, ids 3, 12 and 150 with
        /// factor 100 give 12. Each element must be a ManagedCfgInCallRoute.
        /// </summary>
        public static int GetMaxICRLineGroupID(ArrayList clonedIncomingCallRoutes, int lineGroupIDFactor)
        {
            int maxGroup = 0;
            for (int i = 0; i < clonedIncomingCallRoutes.Count; i++)
            {
                if (((ManagedCfgInCallRoute)clonedIncomingCallRoutes[i]).LineGroupId > maxGroup && ((ManagedCfgInCallRoute)clonedIncomingCallRoutes[i]).LineGroupId < lineGroupIDFactor)
                {
                    maxGroup = ((ManagedCfgInCallRoute)clonedIncomingCallRoutes[i]).LineGroupId;
                }
            }
            return maxGroup;
        }

        /// <summary>
        /// A linear, case-sensitive search for an extension record whose Extn equals extn exactly;
        /// an empty list gives false.
        /// </summary>
        public static bool IsRealExtn(string extn, ArrayList extensions)
        {

            bool IsRealExtn = false;
            foreach (ManagedCfgExtn oExt in extensions)
            {
                if (extn == oExt.Extn)
                {
                    IsRealExtn = true;
                    break;
                }
            }
            return IsRealExtn;
        }

        /// <summary>
        /// Returns true when at least one user has this extension number but no extension record
        /// does. IsRealExtn does not depend on the user, so it gives the same answer for every
        /// matching user, and the first matching user decides the result.
        /// </summary>
        public static bool IsPhantomExtn(string extn, ArrayList users, ArrayList extensions)
        {
            bool IsPhantomUser = false;


            foreach (ManagedCfgUser user in users)
            {
                if (extn == user.Extn && IsRealExtn(extn, extensions) == false)
                {
                    IsPhantomUser = true;
                    break;
                }
            }
            return IsPhantomUser;
        }

        /// <summary>
        /// Returns true only when system.Telephony.Locale exactly matches one of the seven listed
        /// codes; any other value, null included, gives false. GetDefaultLanguageOfLocale splits
        /// the same seven codes differently: five map to "ara", while "ara" and "aru" map to "eng".
        /// </summary>
        public static bool IsArabicLocale(ManagedCfgSystem system)
        {
            bool isArabic = false;
            switch (system.Telephony.Locale)
            {
                case "ara":
                case "are":
                case "arh":
                case "ark":
                case "aro":
                case "arq":
                case "aru":
                    isArabic = true;
                    break;
            }
            return isArabic;
        }

        public static void SortLines(ref ArrayList listToSort)
        {
            // A copy is needed because listToSort is cleared before it is refilled.
            ArrayList oldList = new ArrayList();
            foreach (ManagedCfgLine line in listToSort)
            {
                oldList.Add(line);
            }
            listToSort.Clear();
            Hashtable hashTable = new Hashtable();
            ArrayList numbers = new ArrayList();
            foreach (ManagedCfgLine line in oldList)
            {
                switch (line.line_type.line_type)
                {
                    case LineTypeInfo.Analog:
                    case LineTypeInfo.BRI:
                    case LineTypeInfo.T1:
                    case LineTypeInfo.PRI:
                    case LineTypeInfo.ISDN_T1:
                    case LineTypeInfo.SIP:
                        // Each number is added even when it repeats, so the output has one entry
                        // per line of a listed type.
                        numbers.Add(line.line_number);
                        if (!hashTable.ContainsKey(line.line_number))
                        {
                            hashTable.Add(line.line_number, line);
                        }
                        break;
                }
            }
            if (numbers.Count > 0)
            {
                // ArrayList.Sort uses the default comparison of its values, so all line_number
                // values must be of one mutually comparable type, or Sort throws.
                numbers.Sort();
                for (int i = 0; i < numbers.Count; i++)
                {
                    // Each sorted number is looked up in the hashtable to get the line stored
                    // under it.
                    listToSort.Add(hashTable[numbers[i]]);
                }
            }
        }

        /// <summary>
        /// Maps a locale code to the language code it defaults to. Some codes map to a different
        /// code, a listed group maps to itself, and anything unlisted, null included, gives an
        /// empty string. Examples: "des" gives "deu", "frb" gives "fra", "deu" gives "deu", and
        /// "xyz" gives "". Matching is exact and case-sensitive.
        /// </summary>
        public static string GetDefaultLanguageOfLocale(string locale)
        {
            string defaultLanguage = string.Empty;

            switch (locale)
            {
                case "are":
                case "arh":
                case "ark":
                case "aro":
                case "arq":
                    defaultLanguage = "ara";
                    break;
                case "des":
                    defaultLanguage = "deu";
                    break;
                case "ara":
                case "aru":
                case "cht":
                case "ell":
                case "ena":
                case "ens":
                case "enz":
                case "hun":
                case "ind":
                case "isl":
                case "mea":
                case "urd":
                case "zhi":
                case "msl":
                case "eni":
                case "csy":
                case "enp":
                    defaultLanguage = "eng";
                    break;
                case "cus":
                case "jpe":
                    defaultLanguage = "enu";
                    break;
                case "jpn":
                    defaultLanguage = "jpn";
                    break;
                case "eso":
                case "esr":
                case "esv":
                    defaultLanguage = "esl";
                    break;
                case "arm":
                case "frb":
                case "frs":
                    defaultLanguage = "fra";
                    break;
                case "its":
                    defaultLanguage = "ita";
                    break;
                case "nlb":
                    defaultLanguage = "nld";
                    break;
                case "chs":
                case "dan":
                case "deu":
                case "eng":
                case "enu":
                case "esl":
                case "esm":
                case "esp":
                case "ess":
                case "fin":
                case "fra":
                case "fro":
                case "frc":
                case "ita":
                case "kor":
                case "nld":
                case "nor":
                case "plk":
                case "ptb":
                case "ptg":
                case "rus":
                case "sve":
                case "trk":
                case "zhh":
                    // These locales are already language codes in the sense of this table, so they
                    // are returned unchanged.
                    defaultLanguage = locale;
                    break;
                default:
                    break;
            }

            return defaultLanguage;
        }

        /// <summary>
        /// Returns 3 unless the locale is one of the listed codes: "enu", "frc", "eso" and "ark"
        /// give 5, and "arm" gives 4. Unknown or null locales give 3.
        /// </summary>
        public static int GetLocaleRingCadence(string locale)
        {
            int ringCadence = 3;

            switch (locale)
            {
                case "enu":
                case "frc":
                case "eso":
                case "ark":
                    ringCadence = 5;
                    break;
                case "arm":
                    ringCadence = 4;
                    break;
                default:
                    break;
            }

            return ringCadence;
        }

        /// <summary>
        /// Finds the extension record for extn, takes the digits of its Module, adds one, and
        /// reports whether a unit with that DevNo has a DevType containing "TCM8". For example,
        /// Module "M2" gives 2, then 3, so a unit with DevNo 3 and a matching DevType makes the
        /// result true. An unknown extn, a Module with no digits, or no such unit gives false.
        /// </summary>
        public static bool isTCM8PortExtension(string extn, ArrayList extensions, ArrayList units)
        {
            bool isTCM8PortExtension = false;
            string module = string.Empty;

            foreach (ManagedCfgExtn oExt in extensions)
            {
                if (extn == oExt.Extn)
                {
                    // The first extension with this Extn decides which module is used.
                    module = oExt.Module;
                    break;
                }
            }

            if (module != string.Empty)
            {
                int modNo = 0;
                // ExtractNumber returns "" for a Module without digits, so TryParse fails and the
                // result stays false; a digit string too long for an int also fails to parse.
                if (int.TryParse(ExtractNumber(module), out modNo))
                {
                    // The +1 pairs module number n with the unit whose DevNo is n + 1.
                    modNo++;
                    foreach (ManagedCfgUnit oUnit in units)
                    {
                        // string.Contains is an ordinal, case-sensitive substring test, so "TCM8"
                        // must appear in DevType in exactly that form.
                        if (oUnit.DevNo == modNo && oUnit.DevType.Contains("TCM8"))
                        {
                            isTCM8PortExtension = true;
                            break;
                        }
                    }
                }
            }

            return isTCM8PortExtension;
        }

        /// <summary>
        /// Returns true only for the exact, case-sensitive phone-type strings listed; anything
        /// else, null included, gives false.
        /// </summary>
        public static bool isNortelPhone(string phonetype)
        {
            bool isNortel = false;

            switch (phonetype)
            {
                case "M7100":
                case "M7100N":
                case "M7208":
                case "M7208N":
                case "M7310":
                case "M7310N":
                case "M7310BLF":
                case "M7324":
                case "M7324N":
                case "T7000":
                case "T7100":
                case "T7208":
                case "T7316":
                case "T7316E":
                case "T7406":
                case "T7406E":
                case "ACU":
                case "Dect":
                case "Doorphone":
                    isNortel = true;
                    break;
            }
            
            return isNortel;
        }

        /// <summary>
        /// Returns true at the first line that is ISDN_T1 or PRI by type, T1 with the USP subtype,
        /// or BRI. It returns false when no line qualifies or system.Lines() is empty. Each element
        /// of system.Lines() must be a ManagedCfgLine.
        /// </summary>
        public static bool ContainsISDNLines(ManagedCfgSystem system)
        {
            // Used only to get the USP subtype text for the T1 test below.
            ManagedLineSubTypeId lineSubTypeId = new ManagedLineSubTypeId();
            foreach (ManagedCfgLine line in system.Lines())
            {
                if (line.line_type.line_type == LineTypeInfo.ISDN_T1 || line.line_type.line_type == LineTypeInfo.PRI)
                {
                    return true;
                }

                // line_subtype is read only for T1 lines, because && stops at the type test for
                // other lines.
                if (line.line_type.line_type == LineTypeInfo.T1 && line.line_subtype.ToString() == lineSubTypeId.Translate2(Convert.ToInt32(LineSubType.USP)).ToString())
                {
                    return true;
                }

                if (line.line_type.line_type == LineTypeInfo.BRI)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion Public Methods
    }
}
