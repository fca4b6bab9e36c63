/*
 * Wraps one channel of a configured line for list display, pairing an "appearance id::localised
 * channel kind" label with a localised restriction text. The constructor chooses the channel kind
 * from the line's subtype or type, casts the channel (or, for analogue trunks, the line) to read
 * its appearance id, then calls UpdateRestrictions. UpdateRestrictions checks that id against the
 * partner user's inbound and outbound restriction lists. The properties expose the results, and
 * setting them later recomputes nothing.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Text;

        /// <summary>
        /// Class for channel instance ListView
        /// </summary>
    internal class BindableChannel
    {
        #region Field Declarations

        private ManagedRecord managedChannel = null;
        private ManagedCfgUser refUser = null;
        private string channelInfo = null;
        private string restriction = null;
        private int lineAppearanceId;
        private ArrayList inboundLinesRestrictionList = new ArrayList();
        private ArrayList outboundLinesRestrictionList = new ArrayList();
        #endregion

        #region Constructor

        public BindableChannel(ManagedCfgUser user, ManagedCfgLine line, ManagedRecord channel)
        {
            refUser = user;
            managedChannel = channel;

            ManagedLineSubTypeId lineSubTypeId = new ManagedLineSubTypeId();
            // Subtype checks run before line-type checks, so a PRI or T1 subtype wins. If no
            // branch matches, channelInfo stays null and lineAppearanceId stays 0.
            if (line.line_subtype != null && line.line_subtype.ToString() == (lineSubTypeId.Translate2(LineSubType.PRI_T1_US)).ToString())
            {
                channelInfo = ((ManagedUSPRIChannel)channel).LineAppearanceID + @"::" + Localise.LocalisedString.GetString("PRICHANNEL");
                // TryParse leaves lineAppearanceId at 0 when the id is not numeric, so a
                // non-numeric id is looked up as 0 in the restriction lists.
                int.TryParse(((ManagedUSPRIChannel)channel).LineAppearanceID, out lineAppearanceId);
            }
            else if (line.line_subtype != null && line.line_subtype.ToString() == (lineSubTypeId.Translate2(LineSubType.T1)).ToString())
            {
                channelInfo = ((ManagedT1Channel)channel).LineAppearanceID + @"::" + Localise.LocalisedString.GetString("T1CHANNEL");
                int.TryParse(((ManagedT1Channel)channel).LineAppearanceID, out lineAppearanceId);
            }
            else if (line.line_type.line_type == LineTypeInfo.SIP3)
            {
                channelInfo = ((ManagedSIPChannel)channel).AppearanceId + @"::" + Localise.LocalisedString.GetString("SIPCHANNEL");
                int.TryParse(((ManagedSIPChannel)channel).AppearanceId, out lineAppearanceId);
            }
            else if (line.line_type.line_type == LineTypeInfo.TRUNK)
            {
                // Analogue trunks take the id from the line, not the channel, so every channel of
                // one trunk gets the same id and restriction.
                channelInfo = ((ManagedCfgAnalogueLine)line).LineAppearanceId + @"::" + Localise.LocalisedString.GetString("ANALOGUETRUNK");
                int.TryParse(((ManagedCfgAnalogueLine)line).LineAppearanceId, out lineAppearanceId);
            }

            // Must run after lineAppearanceId is set, because the restriction lookup uses it.
            UpdateRestrictions();
        }
        #endregion 

        #region Private Methods
        /// <summary>
        /// Set restriction for line channel to indicate
        /// if line appearances are allowed to pass through
        /// </summary>
        private void UpdateRestrictions()
        {
            // The lists are filled only when a partner exists and all four of its lists are
            // non-null. Otherwise both stay empty and the result is no restriction.
            if (refUser.PartnerUser != null && refUser.PartnerUser.GetLineInBoundRestrictions1List() != null
                && refUser.PartnerUser.GetLineInBoundRestrictions2List() != null && refUser.PartnerUser.GetLineOutBoundRestrictions1List() != null
                && refUser.PartnerUser.GetLineOutBoundRestrictions2List() != null)
            {
                inboundLinesRestrictionList.AddRange(refUser.PartnerUser.GetLineInBoundRestrictions1List());
                inboundLinesRestrictionList.AddRange(refUser.PartnerUser.GetLineInBoundRestrictions2List());

                outboundLinesRestrictionList.AddRange(refUser.PartnerUser.GetLineOutBoundRestrictions1List());
                outboundLinesRestrictionList.AddRange(refUser.PartnerUser.GetLineOutBoundRestrictions2List());
            }

            // Contains uses Equals on a boxed int, so an entry matches only if it is an int of the
            // same value. Being on the inbound list blocks incoming calls: id 5 on only the
            // inbound list gives OUTONLY, and on both lists it gives NOACCESS.
            if (inboundLinesRestrictionList.Contains(lineAppearanceId))
            {
                if (outboundLinesRestrictionList.Contains(lineAppearanceId))
                    restriction = Localise.LocalisedString.GetString("NOACCESS");
                else
                    restriction = Localise.LocalisedString.GetString("OUTONLY");
            }
            else
            {
                // Not inbound-restricted: outbound-only listing gives INONLY, and no listing gives
                // NORESTRICTION.
                if (outboundLinesRestrictionList.Contains(lineAppearanceId))
                    restriction = Localise.LocalisedString.GetString("INONLY");
                else

                    restriction = Localise.LocalisedString.GetString("NORESTRICTION");
            }
        }
        #endregion

        #region Public Properties
        public string ChannelInfo
        {
            get { return channelInfo; }
            set { channelInfo = value; }
        }

        public string Restriction
        {
            get { return restriction; }
            set { restriction = value; }
        }

        /// <summary>
        /// Setting this does not recompute Restriction, which keeps the value computed in the
        /// constructor.
        /// </summary>
        public int LineAppearanceId
        {
            get { return lineAppearanceId; }
            set { lineAppearanceId = value; }
        }
        #endregion
    }
}
