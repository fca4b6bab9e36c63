/*
 * Wraps one T1 channel for data binding and presents its line appearance ID, destination, ring
 * pattern and type as text. The constructor finds the incoming call route whose LineGroupId equals
 * the appearance ID, and fills Destination and RingPattern from that route's first target and
 * partner config. When there is no ID or no match, it falls back to the localised NONE and ring
 * pattern 1. The property setters write each edit straight back into the wrapped channel and into
 * the matching route object in the list given to the constructor, so the caller's route objects
 * change as the user edits.
 */
using System;
using System.Text;
using Galdevia.IPOffice.Localise;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    public class BindableT1Channel
    {

        public BindableT1Channel(ManagedT1Channel ch, ArrayList icrs, ArrayList userList, ArrayList extnList, ManagedCfgSystem sys)
        {
            // The route, user and extension lists are held by reference, so later setter edits
            // land on the route objects the caller passed in.
            clonedIncomingCallRoutes = icrs;
            users = userList;
            extensions = extnList;
            system = sys;
            key = Guid.NewGuid().ToString();
            // T1Channel must be assigned before AppearanceID, because the AppearanceID setter
            // writes through to the channel and would fail on a null channel.
            T1Channel = ch;
            this.AppearanceID = ch.LineAppearanceID;
            string display;
            if (this.AppearanceID != "")
            {
                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                {
                    // Convert.ToInt32 throws on an appearance ID that is not numeric. Only the
                    // first route with a matching LineGroupId is used, and only its first target,
                    // so a matching route needs at least one target.
                    if (icr.LineGroupId == Convert.ToInt32(this.AppearanceID))
                    {
                        if (icr.ManagedICRTargets[0].Destination == "")
                        {
                            // These assignments run the Destination setter, so the matched route
                            // is rewritten from the display text: NONE maps back to an empty
                            // destination or to "75", as that setter decides.
                            this.Destination = LocalisedString.GetString("NONE");
                        }
                        else
                        {
                            display = TrunksHelper.GetDisplayDestination(icr.ManagedICRTargets[0].Destination, users);
                            // A destination gets a # prefix only when an extension list was given,
                            // the target is not a real extension in it, and the display text
                            // contains ::. The Destination setter strips every # from the
                            // converted value again.
                            if (extnList != null && !TrunksHelper.IsRealExtn(icr.ManagedICRTargets[0].Destination, extensions) && display.Contains("::"))
                            {
                                this.Destination = "#" + display;
                            }
                            else
                            {
                                this.Destination = display;
                            }
                        }
                        this.RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + icr.PartnerConfig.RingPattern.ToString();
                        break;
                    }
                }
                // Destination and RingPattern stay null when no route matched, so the defaults are
                // applied. The appearance ID is then cleared, which also sets the channel's
                // IncomingGroupID to 0.
                if (string.IsNullOrEmpty(this.Destination) || string.IsNullOrEmpty(this.RingPattern))
                {
                    this.Destination = LocalisedString.GetString("NONE");
                    this.RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + ((byte)1).ToString();
                    this.AppearanceID = ""; 
                }
            }
            else
            {
                this.Destination = LocalisedString.GetString("NONE");
                this.RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + ((byte)1).ToString();
            }
            // Stores the channel's type as text; the setter decides which values flow back to the
            // channel.
            this.T1Type = ch.T1Type.ToString();
            
        }

        /// <summary>
        /// Key
        /// </summary>
        string key;
        /// <summary>
        /// Holds a new GUID for each instance, giving every wrapper a distinct key.
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// Channel number
        /// </summary>
        int channelNo;
        /// <summary>
        /// Not set by the constructor, so it is 0 until assigned.
        /// </summary>
        public int Channel
        {
            get { return channelNo; }
            set { channelNo = value; }
        }

        /// <summary>
        /// Line appearance ID
        /// </summary>
        string appearanceId; 
        public string AppearanceID
        {
            get { return appearanceId; }
            set
            {
                appearanceId = value; 
                // The channel's IncomingGroupID follows the ID: "5" gives 5, and an empty ID gives
                // 0. Non-numeric text makes Convert.ToInt32 throw after LineAppearanceID has
                // already been stored.
                originalT1Channel.LineAppearanceID = appearanceId;
                if (originalT1Channel.LineAppearanceID != "")
                    originalT1Channel.IncomingGroupID = Convert.ToInt32(appearanceId);
                else
                    originalT1Channel.IncomingGroupID = 0;
            }
        }

        /// <summary>
        /// T1 Type
        /// </summary>
        string t1Type;
        public string T1Type
        {
            // The in-service value is shown as the localised "INSERVICE" text; any other type as
            // stored.
            get
            {
                ManagedTrunkTypeId ttId = new ManagedTrunkTypeId();
                if (t1Type == ttId.Translate2(TrunkType.Inservice).ToString())
                    return LocalisedString.GetString("INSERVICE");
                else
                    return t1Type;
               
            }
            set
            {
                t1Type = value;
                ManagedTrunkTypeId ttId = new ManagedTrunkTypeId();
                // Only the in-service and disabled types are mapped back onto the channel; any
                // other text leaves the channel's type unchanged.
                if (t1Type == ttId.Translate2(TrunkType.Inservice).ToString())
                    originalT1Channel.T1Type = (ManagedTrunkTypeId)ttId.Translate2(TrunkType.Inservice);
                if (t1Type == ttId.Translate2(TrunkType.Disabled).ToString())
                    originalT1Channel.T1Type = (ManagedTrunkTypeId)ttId.Translate2(TrunkType.Disabled);
            }
        }

        /// <summary>
        /// Destination
        /// </summary>
        string destination;
        public string Destination
        {
            get { return destination; }
            set
            {
                destination = value;
                // Edits reach a route only while an appearance ID is set. The first route whose
                // LineGroupId matches gets the new value in both its first target and its own
                // Destination.
                if (appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                    {
                        if (icr.LineGroupId == Convert.ToInt32(appearanceId))
                        {
                            // The localised NONE text becomes "75" on a version 7 or later system
                            // whose partner emulation native mode is Standard, and an empty string
                            // otherwise. Any other text is converted by
                            // TrunksHelper.GetDestination and stripped of every #.
                            icr.ManagedICRTargets[0].Destination = (destination == LocalisedString.GetString("NONE")) ? ((system.Version7AndHigher && system.PartnerEmulation != null && system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ? "75" : "") : TrunksHelper.GetDestination(destination).Replace("#","");
                            icr.Destination = (destination == LocalisedString.GetString("NONE")) ? ((system.Version7AndHigher && system.PartnerEmulation != null && system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ? "75" : "") : TrunksHelper.GetDestination(destination).Replace("#", "");
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ringpattern
        /// </summary>
        string ringPattern;
        public string RingPattern
        {
            get { return ringPattern; }
            set
            {
                ringPattern = value;
                if (appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute global in clonedIncomingCallRoutes)
                    {
                        if (global.LineGroupId == Convert.ToInt32(appearanceId))
                        {
                            // The number that TrunksHelper.ExtractNumber takes from the text goes
                            // through Convert.ToByte, so it must fit 0 to 255. Only the first
                            // matching route's partner config is changed.
                            global.PartnerConfig.RingPattern = Convert.ToByte(TrunksHelper.ExtractNumber(ringPattern));
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaced by the list passed to the constructor; the Destination and RingPattern setters
        /// search it for the route that matches the appearance ID.
        /// </summary>
        ArrayList clonedIncomingCallRoutes = new ArrayList();
        ManagedT1Channel originalT1Channel;
        public ManagedT1Channel T1Channel
        {
            get { return originalT1Channel; }
            set { originalT1Channel = value; }
        }
        /// <summary>
        /// Users and extensions are read only by the constructor to build the display destination;
        /// system is read by the Destination setter when mapping NONE.
        /// </summary>
        ArrayList users;
        ArrayList extensions;
        ManagedCfgSystem system;

    }

}
