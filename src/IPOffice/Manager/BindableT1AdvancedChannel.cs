/*
 * Wraps one T1 channel and the incoming call routes passed with it, so a UI can bind to their
 * advanced settings as plain strings and numbers. The constructor reads the channel's settings. It
 * also reads the voicemail and auto-attendant settings of the first route whose LineGroupId equals
 * the channel's appearance ID. Each property setter writes straight through, either to the wrapped
 * ManagedT1Channel or to that matching route. The handshake and schedule getters swap enum text
 * for localised labels, and their setters map localised labels back to enum values. The channel
 * must be assigned before AppearanceID or any other writing setter runs.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using Galdevia.IPOffice.Localise;

    /// <summary>
    /// Bindable wrapper for the advanced settings of a T1 channel
    /// </summary>
    public class BindableT1AdvancedChannel
    {
        /// <summary>
        /// Marker kept in the route's AADestination: on read it is replaced by the localised
        /// display prefix, and on write it is put back in front of the extracted number.
        /// </summary>
        private const string PEAUTOATTENDANT = "AA:PEAA";
        private string key;
        private ManagedT1Channel originalT1Channel;
        private int channelNo;
        private string appearanceId;
        private string t1Type ;
        private string incomingTrunkType;
        private string outgoingTrunkType;
        private string rxGain;
        private string txGain;
        private uint vmsDelayDay;
        private uint vmsDelayNight;
        private string vmsSchedule;
        private string vmsAutoAttendant;
        /// <summary>
        /// The constructor replaces this empty list with the caller's list, so the setters below
        /// change the caller's route objects, not copies.
        /// </summary>
        private ArrayList clonedIncomingCallRoutes = new ArrayList();
        /// <summary>
        /// Localised auto-attendant label followed by one space; it is built once in the
        /// constructor and used both to display and to default the auto-attendant text.
        /// </summary>
        private string AADisplayNamePrefix;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ch"></param>
        public BindableT1AdvancedChannel(ManagedT1Channel ch, ArrayList icrs)
        {
            // The route list must be in place before any VMS property is assigned, because those
            // setters search it.
            this.clonedIncomingCallRoutes = icrs;
            this.Key = System.Guid.NewGuid().ToString();
            // The channel must be set before AppearanceID, because the AppearanceID setter writes
            // into it and would throw a NullReferenceException on a null channel.
            this.T1Channel = ch;
            // Assigning through the property writes the same ID back to the channel and also sets
            // its IncomingGroupID.
            this.AppearanceID = ch.LineAppearanceID;

			this.AADisplayNamePrefix = LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX") + " ";

            // A non-empty ID is parsed with Convert.ToInt32 here and in every setter, so a
            // non-numeric ID throws FormatException.
            if (this.AppearanceID != "")
            {
                // Only the first route with a matching LineGroupId is read; any later duplicates
                // are ignored.
                foreach (ManagedCfgInCallRoute icr in this.clonedIncomingCallRoutes)
                {
                    if (icr.LineGroupId == System.Convert.ToInt32(this.AppearanceID))
                    {
                        // These assignments go through the setters, which find the same route
                        // again and write the values straight back to it.
                        this.VMSDelayDay = icr.PartnerConfig.VmsDelayDay;
                        this.VMSDelayNight = icr.PartnerConfig.VmsDelayNight;
                        this.VMSSchedule = icr.PartnerConfig.VMSSchedule.ToString();
                          // For example, a destination of the marker followed by "3" becomes the
                          // display prefix, a space and "3"; the setter then rebuilds the
                          // destination from the marker and the number taken from that text.
                          this.VMSAutoAttendant = icr.PartnerConfig.AADestination.Replace(PEAUTOATTENDANT, this.AADisplayNamePrefix);
                        break;
                    }
              }
                // If no route matched, schedule and auto-attendant fall back to Never and number
                // 1, while both delays keep their default of 0. The setters find no route, so
                // these defaults stay in the wrapper only.
                if (string.IsNullOrEmpty(this.VMSSchedule))
                    this.VMSSchedule = LocalisedString.GetString("NEVER");
                if (string.IsNullOrEmpty(this.VMSAutoAttendant))
                    this.VMSAutoAttendant = this.AADisplayNamePrefix + 1.ToString();
            }
            else
            {
                // With no appearance ID the setters skip the route search, so these defaults (2
                // seconds, Never, auto attendant 1) exist only in the wrapper.
                this.VMSDelayDay = 2;
                this.VMSDelayNight = 2;
                this.VMSSchedule = LocalisedString.GetString("NEVER");
                this.VMSAutoAttendant = this.AADisplayNamePrefix + 1.ToString();
            }

            // Enum values are passed in as their ToString text; each setter looks that text up and
            // writes the matching enum value back to the channel.
            this.T1Type = ch.T1Type.ToString();
            // The handshakes are stored as enum text here and only turn into localised labels when
            // the getter is first read.
            this.IncomingTrunkType = ch.IncomingHandshake.ToString();
            this.OutgoingTrunkType = ch.OutgoingHandshake.ToString();
            this.RxGain = ch.RxGain.ToString();
            this.TxGain = ch.TxGain.ToString();

        }

        /// <summary>
        /// Unique Key to identify each member of the collection
        /// </summary>
        public string Key
        {
            get
            {
                return this.key;
            }

            // The constructor fills this with a new GUID string, so each wrapper gets a distinct
            // key.
            set { this.key = value; }
        }

        /// <summary>
        /// Number of the channel
        /// </summary>
        public int Channel
        {
            get { return this.channelNo; }
            // The constructor does not set this, so it stays 0 until a caller assigns it; nothing
            // else in the class reads it.
            set { this.channelNo = value; }
        }
        /// <summary>
        /// The Line ID for the channel
        /// </summary>
        public string AppearanceID
        {
            get
            {
                return this.appearanceId;
            }
            set
            {
                this.appearanceId = value;
                // Writes through to the wrapped channel at once, so originalT1Channel must already
                // be set.
                this.originalT1Channel.LineAppearanceID = this.appearanceId;
                // An empty ID clears IncomingGroupID to 0; any other value must parse as an
                // integer or Convert.ToInt32 throws.
                if( this.originalT1Channel.LineAppearanceID!="")
                    this.originalT1Channel.IncomingGroupID= System.Convert.ToInt32(this.appearanceId);
                else
                    this.originalT1Channel.IncomingGroupID=0;
            }
        }
        /// <summary>
        /// The T1 type of this channel
        /// </summary>
        public string T1Type {
            get
            {
                return this.t1Type;
            }
            set
            {
                this.t1Type = value;
                // This instance is only used to get the list of all trunk type values.
                ManagedTrunkTypeId type = new ManagedTrunkTypeId();
                Object[] types = type.Values(false);
                // The text is compared with each value's ToString; if nothing matches, the field
                // keeps the new text but the channel's T1Type is left unchanged.
                for (int i = 0; i < types.Length; ++i)
                {
                    if (t1Type == types[i].ToString())
                    {
                        this.originalT1Channel.T1Type = (ManagedTrunkTypeId)types[i];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The Incoming trunk type for this channel
        /// </summary>
        public string IncomingTrunkType
        {
            get
            {
                ManagedAddressHandshakeId incoming = new ManagedAddressHandshakeId();
                // The getter rewrites the stored field: enum text is replaced by its localised
                // label, so later reads return the label. Text that matches none of the four
                // values is returned unchanged.
                if (incomingTrunkType == ((ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.WINK_START)).ToString())
                    incomingTrunkType = LocalisedString.GetString("WINK_START");
                else if (incomingTrunkType == ((ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.AUTOMATIC)).ToString())
                    incomingTrunkType = LocalisedString.GetString("AUTOMATIC");
                else if (incomingTrunkType == ((ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.IMMEDIATE_START)).ToString())
                    incomingTrunkType = LocalisedString.GetString("IMMEDIATESTART");
                else if (incomingTrunkType == ((ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.DIAL_DELAY)).ToString())
                    incomingTrunkType = LocalisedString.GetString("DIAL_DELAY");
                return this.incomingTrunkType;
            }
            set
            {
                this.incomingTrunkType = value;
                ManagedAddressHandshakeId incoming = new ManagedAddressHandshakeId();
                // Only the four localised labels are recognised. Any other text, including the raw
                // enum text the constructor passes in unless it equals a label, leaves the
                // channel's IncomingHandshake as it was.
                if (this.incomingTrunkType == LocalisedString.GetString("WINK_START"))
                    this.originalT1Channel.IncomingHandshake = (ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.WINK_START);
                else if(this.incomingTrunkType == LocalisedString.GetString("AUTOMATIC"))
                    this.originalT1Channel.IncomingHandshake = (ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.AUTOMATIC);
                else if(this.incomingTrunkType == LocalisedString.GetString("IMMEDIATESTART"))
                    this.originalT1Channel.IncomingHandshake = (ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.IMMEDIATE_START);
                else if(this.incomingTrunkType == LocalisedString.GetString("DIAL_DELAY"))
                    this.originalT1Channel.IncomingHandshake = (ManagedAddressHandshakeId)incoming.Translate2((int)AddressHandshake.DIAL_DELAY);
            }
        }
        /// <summary>
        /// The Outgoing Trunk type for this channel
        /// </summary>
        public string OutgoingTrunkType
        {
            get
            {
                ManagedAddressHandshakeId outgoing = new ManagedAddressHandshakeId();
                // Same conversion as the incoming getter: enum text in the field becomes the
                // localised label, and anything else is returned as stored.
                if (outgoingTrunkType == ((ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.WINK_START)).ToString())
                    outgoingTrunkType = LocalisedString.GetString("WINK_START");
                else if (outgoingTrunkType == ((ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.AUTOMATIC)).ToString())
                    outgoingTrunkType = LocalisedString.GetString("AUTOMATIC");
                else if (outgoingTrunkType == ((ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.IMMEDIATE_START)).ToString())
                    outgoingTrunkType = LocalisedString.GetString("IMMEDIATESTART");
                else if (outgoingTrunkType == ((ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.DIAL_DELAY)).ToString())
                    outgoingTrunkType = LocalisedString.GetString("DIAL_DELAY");
                return this.outgoingTrunkType;
            }
            set
            {
                this.outgoingTrunkType = value;
                ManagedAddressHandshakeId outgoing = new ManagedAddressHandshakeId();
                // Localised label back to the enum value; text that matches no label leaves
                // OutgoingHandshake unchanged.
                if (this.outgoingTrunkType == LocalisedString.GetString("WINK_START"))
                    this.originalT1Channel.OutgoingHandshake = ((ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.WINK_START));
                else if (this.outgoingTrunkType == LocalisedString.GetString("AUTOMATIC"))
                    this.originalT1Channel.OutgoingHandshake = (ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.AUTOMATIC);
                else if (this.outgoingTrunkType == LocalisedString.GetString("IMMEDIATESTART"))
                    this.originalT1Channel.OutgoingHandshake = (ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.IMMEDIATE_START);
                else if (this.outgoingTrunkType == LocalisedString.GetString("DIAL_DELAY"))
                    this.originalT1Channel.OutgoingHandshake = (ManagedAddressHandshakeId)outgoing.Translate2((int)AddressHandshake.DIAL_DELAY);
            }
        }
        /// <summary>
        /// The Receive gain level for this channel
        /// </summary>
        public string RxGain {
            get
            {
                return this.rxGain;
            }
            set
            {
                this.rxGain = value;
                // Same lookup as T1Type: match by ToString over all gain values; with no match the
                // channel keeps its old RxGain.
                ManagedT1GainTypeId gain = new ManagedT1GainTypeId();
                Object[] gains = gain.Values(false);
                for (int i = 0; i < gains.Length; ++i)
                {
                    if (rxGain == gains[i].ToString())
                    {
                        this.originalT1Channel.RxGain = (ManagedT1GainTypeId)gains[i];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The transmit gain level for this channel
        /// </summary>
        public string TxGain {
            get
            {
                return this.txGain;
            }
            set
            {
                this.txGain = value;
                // Same lookup as RxGain, but the result is applied to the channel's TxGain.
                ManagedT1GainTypeId gain = new ManagedT1GainTypeId();
                Object[] gains = gain.Values(false);
                for (int i = 0; i < gains.Length; ++i)
                {
                    if (txGain == gains[i].ToString())
                    {
                        this.originalT1Channel.TxGain = (ManagedT1GainTypeId)gains[i];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The number of seconds to wait before diverting incoming calls
        /// to voicemail or to Auto Attendant during the day
        /// </summary>
        public uint VMSDelayDay {
            get
            {
                return this.vmsDelayDay;
            }
            set
            {
                this.vmsDelayDay = value;
                // The route is only updated when there is an appearance ID, and only the first
                // route with that line group is changed; with no match, only the wrapper holds the
                // value.
                if (this.appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute icr in this.clonedIncomingCallRoutes)
                    {
                        if (icr.LineGroupId == System.Convert.ToInt32(this.appearanceId))
                        {
                            icr.PartnerConfig.VmsDelayDay = this.vmsDelayDay;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The number of seconds to wait before diverting incoming calls
        /// to voicemail or to Auto Attendant during the night
        /// </summary>
        public uint VMSDelayNight {
            get
            {
                return this.vmsDelayNight;
            }
            set
            {
                this.vmsDelayNight = value;
                // Same route lookup as VMSDelayDay; the night delay is written to the first
                // matching route only.
                if (this.appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute icr in this.clonedIncomingCallRoutes)
                    {
                        if (icr.LineGroupId == System.Convert.ToInt32(this.appearanceId))
                        {
                            icr.PartnerConfig.VmsDelayNight = this.vmsDelayNight;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When to use VOicemail or Auto Attendant answering of incoming
        /// calls
        /// </summary>
        public string VMSSchedule {
            get
            {
                ManagedVMSSchedule schedule = new ManagedVMSSchedule();
                
                // Like the handshake getters, this replaces enum schedule text with its localised
                // label in the field itself; the constructor relies on this to show route
                // schedules as labels.
                if (this.vmsSchedule == ((ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.NEVER)).ToString())
                    this.vmsSchedule = LocalisedString.GetString("NEVER");
                else if (this.vmsSchedule == ((ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.ALWAYS)).ToString())
                    this.vmsSchedule = LocalisedString.GetString("ALWAYS");
                else if (this.vmsSchedule == ((ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.DAY_ONLY)).ToString())
                    this.vmsSchedule = LocalisedString.GetString("DAY_ONLY");
                else if (this.vmsSchedule == ((ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.NIGHT_ONLY)).ToString())
                    this.vmsSchedule = LocalisedString.GetString("NIGHT_ONLY");
                return this.vmsSchedule;
            }
            set
            {
                // The field takes any text, but the route's schedule changes only when the text
                // equals one of the four localised labels.
                this.vmsSchedule = value;
                if (this.appearanceId != "")
                {
                    ManagedVMSSchedule schedule = new ManagedVMSSchedule();

                    foreach (ManagedCfgInCallRoute icr in this.clonedIncomingCallRoutes)
                    {
                        if (icr.LineGroupId == System.Convert.ToInt32(this.appearanceId))
                        {
                            // With an unmatched label the loop still stops at the first matching
                            // route, leaving that route's schedule unchanged.
                            if (this.vmsSchedule == LocalisedString.GetString("NEVER"))
                                icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.NEVER);
                            else if (this.vmsSchedule == LocalisedString.GetString("ALWAYS"))
                                icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.ALWAYS);
                            else if (this.vmsSchedule == LocalisedString.GetString("DAY_ONLY"))
                                icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.DAY_ONLY);
                            else if (this.vmsSchedule == LocalisedString.GetString("NIGHT_ONLY"))
                                icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule)schedule.Translate2((int)MVMSSchedule.NIGHT_ONLY);

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The Auto Attendant to use when answering calls via this
        /// channel.
        /// </summary>
        public string VMSAutoAttendant {
            get
            {
                return this.vmsAutoAttendant;
            }
            set
            {
                this.vmsAutoAttendant = value;
                if (this.appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute icr in this.clonedIncomingCallRoutes)
                    {
                        if (icr.LineGroupId == System.Convert.ToInt32(this.appearanceId))
                        {
                          // Rebuilds the stored destination as the marker plus the number
                          // TrunksHelper.ExtractNumber takes from the display text; this is the
                          // reverse of the Replace in the constructor.
                          icr.PartnerConfig.AADestination = PEAUTOATTENDANT + TrunksHelper.ExtractNumber(vmsAutoAttendant );
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The ManagedT1Channel object that this object represents
        /// </summary>
        public ManagedT1Channel T1Channel
        {
            // The constructor sets this before AppearanceID, and every writing setter except VMS
            // ones dereferences it.
            get { return this.originalT1Channel; }
            set { this.originalT1Channel = value; }
        }
    }
}
