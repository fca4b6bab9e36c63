/*
 * Adapts one US PRI channel and its matching incoming call routes into flat, display-ready
 * properties. Each setter stores the shown value and also writes it back to the wrapped channel or
 * to the route whose LineGroupId equals the appearance ID. The constructor fills these properties
 * from the channel and the first matching route. It turns stored codes and destinations into
 * localised display text. When no route matches, it falls back to defaults and clears the
 * appearance ID.
 */
using System;
using System.Collections;
using System.Text;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public class BindablePRIChannel
    {
        private String key;
        private ManagedUSPRIChannel originalPRIChannel;
        private int channelNo;
        private String appearanceId;
        private String adminState;
        private String localNumber;
        private bool anonymous;
        private String destination;
        private String ringPattern;
        /// <summary>
        /// Replaced in the constructor by the caller's list, which is kept by reference, so route
        /// edits land on the caller's route objects.
        /// </summary>
        private ArrayList clonedIncomingCallRoutes = new ArrayList();
        private ArrayList users;
        private ArrayList extensions;

        public BindablePRIChannel(ManagedUSPRIChannel ch, ArrayList icrs, ArrayList userList, ArrayList extnList)
        {
            clonedIncomingCallRoutes = icrs;
            users = userList;
            extensions = extnList;
            key = Guid.NewGuid().ToString();
            // Must come before any other setter call, because the AppearanceID, AdminState,
            // LocalNumber and Anonymous setters dereference the wrapped channel.
            PRIChannel = ch;
            AppearanceID = ch.LineAppearanceID;
            if (AppearanceID != "")
            {
                // Only the first route whose LineGroupId equals the appearance ID is read, because
                // the loop breaks after it. The appearance ID must parse as an integer or
                // Convert.ToInt32 throws.
                foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                {
                    if (icr.LineGroupId == Convert.ToInt32(AppearanceID))
                    {
                        // Only the first target of the route is used, so a matching route needs at
                        // least one target.
                        if (icr.ManagedICRTargets[0].Destination == "")
                        {
                            Destination = LocalisedString.GetString("NONE");
                        }
                        else
                        {
                            String dest = TrunksHelper.GetDisplayDestination(icr.ManagedICRTargets[0].Destination, users);
                            // A "#" prefix marks a "::" destination that is not a real extension.
                            // It applies only when an extension list was supplied, and the
                            // Destination setter strips it again.
                            if (extnList != null && !TrunksHelper.IsRealExtn(icr.ManagedICRTargets[0].Destination, extensions) && dest.Contains("::"))
                            {
                                Destination = "#" + dest;
                            }
                            else
                            {
                                // Assigning Destination here runs its setter, which writes the
                                // converted value straight back into the matching route.
                                Destination = dest;
                            }
                        }
                        RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + Convert.ToString(icr.PartnerConfig.RingPattern);
                        break;
                    }
                }
                // Both values stay empty only when no route matched. The defaults are then set
                // while the old ID is still present, which is harmless because the loops find
                // nothing. Clearing AppearanceID afterwards also resets the channel's
                // IncomingGroupID to 0.
                if (String.IsNullOrEmpty(Destination) || String.IsNullOrEmpty(RingPattern))
                {
                    Destination = LocalisedString.GetString("NONE");
                    RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + Convert.ToString(1);
                    AppearanceID = "";
                }
            }
            else
            {
                Destination = LocalisedString.GetString("NONE");
                RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + Convert.ToString(1);
            }
            // AdminState's setter takes the stored numeric code here; display names are mapped back
            // to that code.
            AdminState = ch.AdminState.ToString();
            LocalNumber = ch.Name;
            Anonymous = ch.Privacy;
        }

        public String Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// Not filled in by the constructor, so it reads 0 until a caller sets it. It is not
        /// written to the wrapped channel.
        /// </summary>
        public int Channel
        {
            get { return channelNo; }
            set { channelNo = value; }
        }

        public String AppearanceID
        {
            get { return appearanceId; }
            set 
            {
                appearanceId = value;
                originalPRIChannel.LineAppearanceID = appearanceId;
                // An empty ID maps to IncomingGroupID 0. Any other value must be numeric or the
                // conversion throws.
                if (originalPRIChannel.LineAppearanceID != "")
                {
                    originalPRIChannel.IncomingGroupID = Convert.ToInt32(appearanceId);
                }
                else
                {
                    originalPRIChannel.IncomingGroupID = 0;   
                }
            }
        }

        public String AdminState
        {
            get
            {
                String s = "";
                // Accepts either the numeric code or the English name. For example, "3" and
                // "Maintenance" both return the localised MAINTENANCE text. Any other value gives
                // an empty string.
                switch (adminState)
                {
                    case "1":
                    case "In Service":
                        s = LocalisedString.GetString("INSERVICE");
                        break;
                    case "2":
                    case "Out Of Service":
                        s = LocalisedString.GetString("OUTOFSERVICE");
                        break;
                    case "3":
                    case "Maintenance":
                        s = LocalisedString.GetString("MAINTENANCE");
                        break;
                    case "4":
                    case "DID Only":
                        s = LocalisedString.GetString("DIDONLY");
                        break;
                }
                return s;
            }
            set 
            {
                adminState = ToAdminStateCode(value);
                // Values that ToAdminStateCode does not recognise pass through unchanged, so they
                // must already be a numeric string that fits in a byte.
                originalPRIChannel.AdminState = Convert.ToByte(adminState);
            }
        }

        private static String ToAdminStateCode(String value)
        {
            // Each state is compared against both its localised and its English name, so text
            // shown in any language maps back to the same code.
            if (value == LocalisedString.GetString("INSERVICE") || value == "In Service") return "1";
            if (value == LocalisedString.GetString("OUTOFSERVICE") || value == "Out Of Service") return "2";
            if (value == LocalisedString.GetString("MAINTENANCE") || value == "Maintenance") return "3";
            if (value == LocalisedString.GetString("DIDONLY") || value == "DID Only") return "4";
            return value;
        }

        public String LocalNumber
        {
            get { return localNumber; }
            set 
            { 
                localNumber = value;
                originalPRIChannel.Name = localNumber;
            }
        }

        public bool Anonymous
        {
            get { return anonymous; }
            set 
            { 
                anonymous = value;
                originalPRIChannel.Privacy = anonymous;
            }
        }

        public String Destination
        {
            get { return destination; }
            set 
            {
                destination = value;
                // An empty appearance ID means no route is linked, so only the displayed value
                // changes.
                if (appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                    {
                        if (icr.LineGroupId == Convert.ToInt32(appearanceId))
                        {
                            // Choosing NONE stores an empty destination. Otherwise the "#" marker
                            // is removed before conversion. Both the first target and the route
                            // itself get the same value.
                            icr.ManagedICRTargets[0].Destination = destination == LocalisedString.GetString("NONE") ? "" : TrunksHelper.GetDestination(destination.Replace("#", ""));
                            icr.Destination = destination == LocalisedString.GetString("NONE") ? "" : TrunksHelper.GetDestination(destination.Replace("#", ""));
                            break;
                        }
                    }
                }
            }
        }

        public String RingPattern
        {
            get { return ringPattern; }
            set 
            { 
                ringPattern = value;
                if (appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
                    {
                        if (icr.LineGroupId == Convert.ToInt32(appearanceId))
                        {
                            // Recovers the number from display text like the constructor's
                            // "RINGPATTERN 1" form via ExtractNumber. The number must fit in a
                            // byte.
                            icr.PartnerConfig.RingPattern = Convert.ToByte(TrunksHelper.ExtractNumber(ringPattern));
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plain accessor with no write-through. Replacing the channel after construction does not
        /// refresh the cached values.
        /// </summary>
        public ManagedUSPRIChannel PRIChannel
        {
            get { return originalPRIChannel; }
            set { originalPRIChannel = value; }
        }
    }
}
