/*
 * Presents one SIP channel's appearance and its voicemail settings as a bindable row. The
 * constructor reads the appearance id from the channel. When that id names a line group, it copies
 * the delays, schedule and auto-attendant from the first incoming call route in the supplied list
 * with that LineGroupId. Each VMS setter writes its value back into that route's PartnerConfig
 * and, when the owning control is a SIPTrunkAdvancedParameters, marks that control's parent dirty.
 * The list is the caller's own, and the constructor assigns through the same setters, so building
 * a row already writes to the routes and sets the dirty flag.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using Galdevia.IPOffice.Localise;

    public class BindableSipChannelSetup
    {
        private string key = string.Empty;
        private int channel;
        private string appearance = string.Empty;
        /// <summary>
        /// Delays, schedule and attendant keep these initial values (0, 0, null, null) when the
        /// appearance is "DID" or no route has a matching LineGroupId.
        /// </summary>
        private UInt32 vmsDelayDay = 0;
        private UInt32 vmsDelayNight = 0;
        private string vmsSchedule = null;
        private string vmsAutoAttendant = null;
        private string AADisplayNamePrefix;
        private ArrayList clonedIncomingCallRoutes = new ArrayList();
        private UserControl parentTaskControl;
        /// <summary>
        /// Route destinations store the attendant as this prefix followed by a number. The row
        /// shows the localised display prefix in its place.
        /// </summary>
        private const string PEAUTOATTENDANT = "AA:PEAA";
        public ManagedSIPChannel RefSipChannel;

        public BindableSipChannelSetup(UserControl parentCtrl, ManagedSIPChannel managedSipChannel, ArrayList icrs)
        {
            key = Guid.NewGuid().ToString();
            this.parentTaskControl = parentCtrl;
            RefSipChannel = managedSipChannel;
            appearance = RefSipChannel.AppearanceId;

            clonedIncomingCallRoutes = icrs;
            ManagedVMSSchedule vmsSchedule = new ManagedVMSSchedule();
            // The display prefix is the localised name plus a space, so a destination of
            // "AA:PEAA3" is shown as that name, a space and 3.
            AADisplayNamePrefix = LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX") + " ";

            if (appearance != string.Empty)
            {
                foreach (ManagedCfgInCallRoute Route in clonedIncomingCallRoutes)
                {
                    // Appearance "DID" is not a line group number. Any other non-empty text must
                    // be an integer string, or Convert.ToInt32 throws FormatException.
                    if (appearance != string.Empty && appearance != "DID")
                    {
                        if (Route.LineGroupId == Convert.ToInt32(appearance))
                        {
                            VMSDelayDay = Route.PartnerConfig.VmsDelayDay;
                            VMSDelayNight = Route.PartnerConfig.VmsDelayNight;
                            // The raw schedule text is stored here; the VMSSchedule getter later
                            // turns it into localised text.
                            VMSSchedule = Route.PartnerConfig.VMSSchedule.ToString();
                            VMSAutoAttendant = Route.PartnerConfig.AADestination.Replace(PEAUTOATTENDANT, AADisplayNamePrefix); ;
                            break;
                        }
                    }
                }
                // A null schedule means no route matched, so this default block is skipped. An
                // empty schedule text gets the defaults: 2 for both delays, never, and attendant
                // 1.
                if (VMSSchedule != null)
                {
                    if (VMSSchedule.ToString() == string.Empty)
                    {
                        VMSDelayDay = 2;
                        VMSDelayNight = 2;
                        VMSSchedule = LocalisedString.GetString("NEVER");
                        VMSAutoAttendant = AADisplayNamePrefix + "1";
                    }
                }
                // Only an empty destination text is defaulted. A null one, left when no route
                // matched, is kept.
                if (VMSAutoAttendant == string.Empty)
                {
                    VMSAutoAttendant = AADisplayNamePrefix + "1";
                }
            }
            else
            {
                // Without an appearance there is no route to read, so every field gets the
                // defaults. The setters then skip the route lookup but still mark the parent
                // dirty.
                VMSDelayDay = 2;
                VMSDelayNight = 2;
                VMSSchedule = LocalisedString.GetString("NEVER");
                VMSAutoAttendant = AADisplayNamePrefix + "1";
            }
        }

        public void Update()
        {
            // Re-reads the appearance id, so a change made on the channel itself is used by later
            // setters. The VMS fields are not reloaded.
            appearance = RefSipChannel.AppearanceId;
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public int Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public string Appearance
        {
            get { return appearance; }
            set
            {
                // The new appearance also decides which route the later VMS setters write to.
                appearance = value;
                RefSipChannel.AppearanceId = appearance;
            }
        }

        public UInt32 VMSDelayDay
        {
            get { return vmsDelayDay; }
            set
            {
                vmsDelayDay = value;
                // Only the route whose LineGroupId equals the appearance number gets the new
                // value. For an empty or "DID" appearance, only the field changes.
                if (appearance != string.Empty)
                {
                    foreach (ManagedCfgInCallRoute route in clonedIncomingCallRoutes)
                    {
                        if (appearance != string.Empty && appearance != "DID")
                        {
                            if (route.LineGroupId == Convert.ToInt32(appearance))
                            {
                                route.PartnerConfig.VmsDelayDay = vmsDelayDay;
                                break;
                            }
                        }
                    }
                }
                // The dirty flag is set even when no route was changed.
                if (parentTaskControl is SIPTrunkAdvancedParameters)
                {
                    ((SIPTrunkAdvancedParameters)parentTaskControl).parent.IsDirty = true;
                }
            }
        }

        public UInt32 VMSDelayNight
        {
            get { return vmsDelayNight; }
            set
            {
                vmsDelayNight = value;
                if (appearance != string.Empty)
                {
                    foreach (ManagedCfgInCallRoute route in clonedIncomingCallRoutes)
                    {
                        if (appearance != string.Empty && appearance != "DID")
                        {
                            if (route.LineGroupId == Convert.ToInt32(appearance))
                            {
                                route.PartnerConfig.VmsDelayNight = vmsDelayNight;
                                break;
                            }
                        }
                    }
                }
                if (parentTaskControl is SIPTrunkAdvancedParameters)
                {
                    ((SIPTrunkAdvancedParameters)parentTaskControl).parent.IsDirty = true;
                }
            }
        }

        public string VMSSchedule
        {
            get
            {
                ManagedVMSSchedule managedVMSSchedule = new ManagedVMSSchedule();
                // The stored raw schedule is mapped to localised text, and that text is kept in
                // the field, so later reads and the setter see the localised form. Text matching
                // none of the four is returned unchanged.
                if (vmsSchedule == managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleNever).ToString())
                {
                    vmsSchedule = LocalisedString.GetString("NEVER");
                }
                else if (vmsSchedule == managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleAlways).ToString())
                {
                    vmsSchedule = LocalisedString.GetString("ALWAYS");
                }
                else if (vmsSchedule == managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleDay).ToString())
                {
                    vmsSchedule = LocalisedString.GetString("DAY_ONLY");
                }
                else if (vmsSchedule == managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleNight).ToString())
                {
                    vmsSchedule = LocalisedString.GetString("NIGHT_ONLY");
                }
                return vmsSchedule;
            }
            set
            {
                vmsSchedule = value;
                if (appearance != string.Empty)
                {
                    ManagedVMSSchedule managedVMSSchedule = new ManagedVMSSchedule();
                    foreach (ManagedCfgInCallRoute route in clonedIncomingCallRoutes)
                    {
                        if (appearance != string.Empty && appearance != "DID")
                        {
                            if (route.LineGroupId == Convert.ToInt32(appearance))
                            {
                                // Either the localised text or the enum name is accepted. Text
                                // matching neither leaves the route's schedule unchanged, and the
                                // loop still stops at the first matching route.
                                if (vmsSchedule == LocalisedString.GetString("NEVER") || vmsSchedule == "VMSScheduleNever")
                                {
                                    route.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleNever);
                                }
                                else if (vmsSchedule == LocalisedString.GetString("ALWAYS") || vmsSchedule == "VMSScheduleAlways")
                                {
                                    route.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleAlways);
                                }
                                else if (vmsSchedule == LocalisedString.GetString("DAY_ONLY") || vmsSchedule == "VMSScheduleDay")
                                {
                                    route.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleDay);
                                }
                                else if (vmsSchedule == LocalisedString.GetString("NIGHT_ONLY") || vmsSchedule == "VMSScheduleNight")
                                {
                                    route.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)managedVMSSchedule.Translate2(MVMSSchedule.VMSScheduleNight);
                                }
                                break;
                            }
                        }
                    }
                }
                if (parentTaskControl is SIPTrunkAdvancedParameters)
                {
                    ((SIPTrunkAdvancedParameters)parentTaskControl).parent.IsDirty = true;
                }
            }
        }

        public string VMSAutoAttendant
        {
            get
            {
                return vmsAutoAttendant;
            }
            // Like the other setters, this one sets the parent's dirty flag.
            set
            {
                vmsAutoAttendant = value;
                if (appearance != string.Empty && appearance != "DID")
                {
                    foreach (ManagedCfgInCallRoute route in clonedIncomingCallRoutes)
                    {
                        if (route.LineGroupId == Convert.ToInt32(appearance))
                        {
                            // TrunksHelper.ExtractNumber reduces the display text, and the stored
                            // prefix is put back, reversing the replacement done in the
                            // constructor.
                            route.PartnerConfig.AADestination = PEAUTOATTENDANT + TrunksHelper.ExtractNumber(vmsAutoAttendant);
                            break;
                        }
                    }
                }
                if (parentTaskControl is SIPTrunkAdvancedParameters)
                {
                    ((SIPTrunkAdvancedParameters)parentTaskControl).parent.IsDirty = true;
                }
            }
        }
    }
}
