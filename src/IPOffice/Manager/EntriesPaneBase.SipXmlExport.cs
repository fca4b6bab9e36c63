/*
 * Writes one SIP trunk line's settings to an XML template file, and builds new SIP line records
 * with default values. SIPToXML casts the given line to a SIP line and opens an indented UTF-8
 * writer on the path. It then writes, under a Template root, a flat run of setting elements, one
 * block per credential entry, a CallDetails section and a VOIPFields section. SipCallDescToXml and
 * SipFieldDescToXml write the CallDetails descriptors, and the VOIPFields content depends on the
 * connected system's version flag. Any exception in the export shows an error box and returns
 * false, and the writer is closed in finally. AddNewSIPLine creates a SIP line on the current
 * system with one credential entry and placeholder text, and takes its line number either from
 * GetMaxLineNumber or from the record's own free-ID search, depending on a static partner-system
 * flag.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using System.Xml;
using System.Xml.Schema;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class EntriesPaneBase : UserControl
    {
         #region - SIP Export to XML Feature -

        #region - Export SIP to XML -

        /// <summary>
        /// Returns true only after the whole document has been written and closed. It returns false
        /// after any exception inside the try block, and the user has already seen the error
        /// message by then. That includes a line that is not a ManagedCfgSIPLine, because the cast
        /// below runs inside the try.
        /// </summary>
        public bool SIPToXML(string filePath, ManagedCfgLine line)
        {
            // Starts as null so the finally block can tell whether the writer was ever created; if
            // the constructor itself throws, there is nothing to close.
            XmlTextWriter myXmlTextWriter = null;
            ManagedCfgSIPLine myManagedSipLine;
            string AdvCodecPref;
            bool result;
            try
            {
                // An explicit cast, so a line of any other type raises InvalidCastException, which
                // the catch turns into the error box and a false result.
                myManagedSipLine = (ManagedCfgSIPLine)line;

                // Creating the writer on a path creates the file or overwrites an existing one,
                // before any element is written.
                myXmlTextWriter = new XmlTextWriter(filePath, System.Text.Encoding.UTF8);
                myXmlTextWriter.WriteStartDocument();
                // Setting Formatting after WriteStartDocument still takes effect, because it only
                // governs the elements written afterwards.
                myXmlTextWriter.Formatting = Formatting.Indented;

                // The root element declares urn:SIPTrunk-schema as its default namespace, and
                // every later element is written without its own namespace argument.
                myXmlTextWriter.WriteStartElement("Template", "urn:SIPTrunk-schema");

                myXmlTextWriter.WriteElementString("TemplateType", "SIPTrunk");

                // Version is not read from the line; it is the local date at export time, as eight
                // digits: four for the year, then two for the month and two for the day.
                myXmlTextWriter.WriteElementString("Version", DateTime.Now.ToString("yyyyMMdd"));
                myXmlTextWriter.WriteElementString("SystemLocale", MainForm.Instance.CurrentSystem.Telephony.Locale);

                // The line's telephone_number goes out under the name DescriptiveName, so element
                // names do not always follow property names.
                myXmlTextWriter.WriteElementString("DescriptiveName", myManagedSipLine.telephone_number.ToString());
                myXmlTextWriter.WriteElementString("ITSPDomainName", myManagedSipLine.ITSPName.ToString());
                // Fields like this one are written from their Native member's text; the
                // plain-property fields nearby use ToString on the property itself.
                myXmlTextWriter.WriteElementString("SendCallerID", myManagedSipLine.SendCallerID.Native.ToString());
                // The repeated Convert.ToBoolean pattern reduces the property to a bool and writes
                // the literal lowercase "true" or "false". Plain bool ToString would give "True"
                // or "False".
                myXmlTextWriter.WriteElementString("ReferSupport", Convert.ToBoolean(myManagedSipLine.ReferSupported) ? "true" : "false");
                // Unlike ReferSupport above, the incoming and outgoing refer values use the
                // property's own ToString, so their text form depends on that property's type.
                myXmlTextWriter.WriteElementString("ReferSupportIncoming", myManagedSipLine.ReferIncoming.ToString());
                myXmlTextWriter.WriteElementString("ReferSupportOutgoing", myManagedSipLine.ReferOutgoing.ToString());
                myXmlTextWriter.WriteElementString("RegistrationRequired", Convert.ToBoolean(myManagedSipLine.RegRequired) ? "true" : "false");
                myXmlTextWriter.WriteElementString("UseTelURI", Convert.ToBoolean(myManagedSipLine.UseTelURI) ? "true" : "false");
                myXmlTextWriter.WriteElementString("CheckOOS", Convert.ToBoolean(myManagedSipLine.CheckOutOfService) ? "true" : "false");
                myXmlTextWriter.WriteElementString("CallRoutingMethod", myManagedSipLine.CallRoutingMethod.ToString());
                myXmlTextWriter.WriteElementString("OriginatorNumber", myManagedSipLine.OriginatorNumber.ToString());
     
                myXmlTextWriter.WriteElementString("AssociationMethod", myManagedSipLine.AssociationMethod.Native.ToString());
                myXmlTextWriter.WriteElementString("LineNamePriority", myManagedSipLine.LineNamePriority.Native.ToString());
                myXmlTextWriter.WriteElementString("UpdateSupport", myManagedSipLine.UpdateSupport.Native.ToString());
                myXmlTextWriter.WriteElementString("URIType", myManagedSipLine.URIType.Native.ToString());

                // This is written without ToString; a null or empty string still produces the
                // element, just with no content.
                myXmlTextWriter.WriteElementString("UserAgentServerHeader", myManagedSipLine.UserAgentServerHeader);

                myXmlTextWriter.WriteElementString("CallerIDfromFromheader", Convert.ToBoolean(myManagedSipLine.CallerIDfromFromheader) ? "true" : "false");
                myXmlTextWriter.WriteElementString("PerformUserLevelPrivacy", Convert.ToBoolean(myManagedSipLine.PerformUserLevelPrivacy) ? "true" : "false");
                myXmlTextWriter.WriteElementString("ITSPProxy", myManagedSipLine.Proxy.ToString());
                myXmlTextWriter.WriteElementString("LayerFourProtocol", myManagedSipLine.Protocol.Native.ToString());
                myXmlTextWriter.WriteElementString("SendPort", myManagedSipLine.SendPort.ToString());
                myXmlTextWriter.WriteElementString("ListenPort", myManagedSipLine.ListenPort.ToString());
                myXmlTextWriter.WriteElementString("DNSServerOne", myManagedSipLine.DNSServer.ToString());
                myXmlTextWriter.WriteElementString("DNSServerTwo", myManagedSipLine.DNSServer2.ToString());
                myXmlTextWriter.WriteElementString("CallsRouteViaRegistrar", Convert.ToBoolean(myManagedSipLine.TieCallsToRegistrar) ? "true" : "false");
                myXmlTextWriter.WriteElementString("SeparateRegistrar", myManagedSipLine.SeparateRegistrar.ToString());
                //VOIPFields
                myXmlTextWriter.WriteElementString("CompressionMode", myManagedSipLine.VoipFields.Compression.Native.ToString());
                // This flag is written whether or not any codecs follow, so a reader can see true
                // with no AdvCodecPref element after it.
                myXmlTextWriter.WriteElementString("UseAdvVoiceCodecPrefs", Convert.ToBoolean(myManagedSipLine.VoipFields.UseAdvVoiceCodecPrefs) ? "true" : "false");

                // Builds a comma-separated list. A comma goes in before each entry except the
                // first, so three codecs A, B, C give "A,B,C" with no trailing comma.
                AdvCodecPref = String.Empty;
                foreach (ManagedVoiceCompId codecId in myManagedSipLine.VoipFields.AdvCodecPref)
                {
                    //Do not add the delim if it is the 1st Elem
                    if (AdvCodecPref != String.Empty)
                        AdvCodecPref += ",";

                    AdvCodecPref += codecId.ToString();
                }

                // When the codec list is empty the AdvCodecPref element is left out entirely, so
                // readers must treat it as optional.
                if (AdvCodecPref != String.Empty)
                    myXmlTextWriter.WriteElementString("AdvCodecPref", AdvCodecPref);

                myXmlTextWriter.WriteElementString("CallInitiationTimeout", myManagedSipLine.VoipFields.CallTimeout.ToString());
                myXmlTextWriter.WriteElementString("DTMFSupport", myManagedSipLine.VoipFields.DTMFSupport.Native.ToString());
                myXmlTextWriter.WriteElementString("VoipSilenceSupression", Convert.ToBoolean(myManagedSipLine.VoipFields.SilenceSuppression) ? "true" : "false");
                myXmlTextWriter.WriteElementString("ReinviteSupported", Convert.ToBoolean(myManagedSipLine.VoipFields.RenegotiationSupported) ? "true" : "false");
                myXmlTextWriter.WriteElementString("FaxTransportSupport", myManagedSipLine.VoipFields.FaxTransportMethod.Native.ToString());
                myXmlTextWriter.WriteElementString("UseOffererPrefferedCodec", Convert.ToBoolean(myManagedSipLine.VoipFields.UseOfferersCodec) ? "true" : "false");
                myXmlTextWriter.WriteElementString("CodecLockdown", Convert.ToBoolean(myManagedSipLine.VoipFields.CodecLockdown) ? "true" : "false");
                myXmlTextWriter.WriteElementString("Rel100Supported", Convert.ToBoolean(myManagedSipLine.VoipFields.Rel100Supported) ? "true" : "false");
                //T38FaxFields
                myXmlTextWriter.WriteElementString("T38FaxVersion", myManagedSipLine.T38FaxFields.T38FaxVersion.ToString());
                myXmlTextWriter.WriteElementString("Transport", myManagedSipLine.T38FaxFields.FaxTransport.Native.ToString());
                myXmlTextWriter.WriteElementString("LowSpeed", myManagedSipLine.T38FaxFields.RedundancyLowSpeed.ToString());
                myXmlTextWriter.WriteElementString("HighSpeed", myManagedSipLine.T38FaxFields.RedundancyHighSpeed.ToString());
                myXmlTextWriter.WriteElementString("TCFMethod", myManagedSipLine.T38FaxFields.TCFMethod.Native.ToString());
                myXmlTextWriter.WriteElementString("MaxBitRate", myManagedSipLine.T38FaxFields.MaxFaxRate.Native.ToString());
                myXmlTextWriter.WriteElementString("EflagStartTimer", myManagedSipLine.T38FaxFields.EflagStartTimer.ToString());
                myXmlTextWriter.WriteElementString("EflagStopTimer", myManagedSipLine.T38FaxFields.EflagStopTimer.ToString());
                myXmlTextWriter.WriteElementString("UseDefaultValues", Convert.ToBoolean(myManagedSipLine.T38FaxFields.Defaulted) ? "true" : "false");
                myXmlTextWriter.WriteElementString("ScanLineFixup", Convert.ToBoolean(myManagedSipLine.T38FaxFields.ScanLineFixup) ? "true" : "false");
                myXmlTextWriter.WriteElementString("TFOPEnhancement", Convert.ToBoolean(myManagedSipLine.T38FaxFields.TopEnhancement) ? "true" : "false");
                myXmlTextWriter.WriteElementString("DisableT30ECM", Convert.ToBoolean(myManagedSipLine.T38FaxFields.DisableT30ECM) ? "true" : "false");
                myXmlTextWriter.WriteElementString("DisableEflagsForFirstDIS", Convert.ToBoolean(myManagedSipLine.T38FaxFields.DisableEFlagsForFirstDis) ? "true" : "false");
                myXmlTextWriter.WriteElementString("DisableT30MRCompression", Convert.ToBoolean(myManagedSipLine.T38FaxFields.DisableT30MR) ? "true" : "false");
                myXmlTextWriter.WriteElementString("NSFOverride", Convert.ToBoolean(myManagedSipLine.T38FaxFields.NSFOveride) ? "true" : "false");

                // Element names are part of the file format and are matched as written, so
                // renaming any of them changes what an importer of this template finds.
                myXmlTextWriter.WriteElementString("Sdend302MovedTemporarily", Convert.ToBoolean(myManagedSipLine.Sdend302MovedTemporarily) ? "true" : "false");
                myXmlTextWriter.WriteElementString("OutgoingReferBlindTransfer", Convert.ToBoolean(myManagedSipLine.OutgoingReferBlindTransfer) ? "true" : "false");
                myXmlTextWriter.WriteElementString("SessionExpiryTimer", myManagedSipLine.SessionExpiryTimer.ToString());
                myXmlTextWriter.WriteElementString("SupressDnsSrvLookups", Convert.ToBoolean(myManagedSipLine.SupressDnsSrvLookups) ? "true" : "false");
                myXmlTextWriter.WriteElementString("UsePhoneContext", Convert.ToBoolean(myManagedSipLine.UsePhoneContext) ? "true" : "false");
                myXmlTextWriter.WriteElementString("AddUserEqualsPhone", Convert.ToBoolean(myManagedSipLine.AddUserEqualsPhone) ? "true" : "false");
                myXmlTextWriter.WriteElementString("UsePlusForInternational", Convert.ToBoolean(myManagedSipLine.UsePlusForInternational) ? "true" : "false");
                myXmlTextWriter.WriteElementString("UsePaiForPrivacy", Convert.ToBoolean(myManagedSipLine.UsePaiForPrivacy) ? "true" : "false");
                myXmlTextWriter.WriteElementString("UseDomainForPai", Convert.ToBoolean(myManagedSipLine.UseDomainForPai) ? "true" : "false");
                myXmlTextWriter.WriteElementString("SwapFromAndPai", Convert.ToBoolean(myManagedSipLine.SwapFromAndPai) ? "true" : "false");
                myXmlTextWriter.WriteElementString("CacheAuthCredentials", Convert.ToBoolean(myManagedSipLine.CacheAuthCredentials) ? "true" : "false");


                //VoipFields
                myXmlTextWriter.WriteElementString("AllowEmptyInvite", Convert.ToBoolean(myManagedSipLine.VoipFields.AllowEmptyInvite) ? "true" : "false");
                myXmlTextWriter.WriteElementString("UseEmptyReinvite", Convert.ToBoolean(myManagedSipLine.VoipFields.UseEmptyReinvite) ? "true" : "false");
                myXmlTextWriter.WriteElementString("AllowToTagChange", Convert.ToBoolean(myManagedSipLine.AllowToTagChange) ? "true" : "false");
                myXmlTextWriter.WriteElementString("SendSilenceSuppOff", Convert.ToBoolean(myManagedSipLine.VoipFields.SendSilenceSuppOff) ? "true" : "false");
                myXmlTextWriter.WriteElementString("ForceEarlyDirectMedia", Convert.ToBoolean(myManagedSipLine.VoipFields.ForceEarlyDirectMedia) ? "true" : "false");

                myXmlTextWriter.WriteElementString("IncludeQ850ReasonHeader", Convert.ToBoolean(myManagedSipLine.IncludeQ850ReasonHeader) ? "true" : "false");
                myXmlTextWriter.WriteElementString("EmulateNotifyForRefer", Convert.ToBoolean(myManagedSipLine.EmulateNotifyForRefer) ? "true" : "false");
                myXmlTextWriter.WriteElementString("NoReferIfUsingDiversion", Convert.ToBoolean(myManagedSipLine.NoReferIfUsingDiversion) ? "true" : "false");
                myXmlTextWriter.WriteElementString("ConnectPreservation", myManagedSipLine.ConnectPreservation.Native.ToString());
                myXmlTextWriter.WriteElementString("PEarlyMediaSupport", myManagedSipLine.PEarlyMediaSupport.Native.ToString());

                myXmlTextWriter.WriteElementString("AllowDirectMediaPath", Convert.ToBoolean(myManagedSipLine.VoipFields.AllowDirectMediaPath) ? "true" : "false");

                myXmlTextWriter.WriteElementString("CallQue-u-ingTimeout", myManagedSipLine.CallQueingTimeout.ToString());
                myXmlTextWriter.WriteElementString("ServiceBusyResponse", myManagedSipLine.ServiceBusyResponse.ToString());
                myXmlTextWriter.WriteElementString("OnNoUserResponseSend", myManagedSipLine.OnNoUserResponseSend.ToString());

                // The slice list is always written, comma-joined. An empty list gives an empty
                // element, unlike AdvCodecPref, which is omitted.
                myXmlTextWriter.WriteElementString("SipSlicList", String.Join(",", myManagedSipLine.SipSlicList.ToArray()));

                // Writes one SIPCredentials element per entry, as siblings in list order. Each
                // entry carries only its expiry and its registration flag. Its
                // RegistrationRequired child shares a name with the line-level element written
                // earlier and is told apart only by its nesting.
                foreach (ManagedCfgSIPTrunkParams cred in myManagedSipLine.SIPCredentialList)
                {
                    myXmlTextWriter.WriteStartElement("SIPCredentials");
                    myXmlTextWriter.WriteElementString("Expiry", cred.Expires.ToString());
                    myXmlTextWriter.WriteElementString("RegistrationRequired", Convert.ToBoolean(cred.DoRegister) ? "true" : "false");
                    myXmlTextWriter.WriteEndElement();
                }

                // Lowercasing the ToString text keeps these values in the same "true"/"false" form
                // as the Convert.ToBoolean elements.
                myXmlTextWriter.WriteElementString("IndicateHold", myManagedSipLine.VoipFields.IndicateHold.ToString().ToLower());
                myXmlTextWriter.WriteElementString("LocalHoldMusic", myManagedSipLine.VoipFields.LocalHoldMusic.ToString().ToLower());
                // LocalDomainName is lowercased directly, with no ToString. A null value would
                // throw here, and the catch would report the export as failed.
                myXmlTextWriter.WriteElementString("LocalDomainName", myManagedSipLine.LocalDomainName.ToLower());

                myXmlTextWriter.WriteElementString("Prefix", myManagedSipLine.prefix.ToString());
                myXmlTextWriter.WriteElementString("NationalPrefix", myManagedSipLine.national_prefix.ToString());
                myXmlTextWriter.WriteElementString("InternationalPrefix", myManagedSipLine.international_prefix.ToString());

                myXmlTextWriter.WriteElementString("CountryCode", myManagedSipLine.CountryCode.ToString());
                myXmlTextWriter.WriteElementString("Description", myManagedSipLine.Description.ToString());
                myXmlTextWriter.WriteElementString("InService", myManagedSipLine.InService.ToString().ToLower());
                // CallDetails holds the optional SipUris and LineAppearances lists followed by
                // ShowSipLineAppearances, and is closed after that flag.
                myXmlTextWriter.WriteStartElement("CallDetails");

                // A wrapper element is written only when its list has entries, so an empty
                // descriptor list leaves no SipUris element at all.
                if (myManagedSipLine.SipCallDescriptorList.Count > 0)
                {
                    myXmlTextWriter.WriteStartElement("SipUris");

                    foreach (ManagedCfgSIPCallDescriptor descObj in myManagedSipLine.SipCallDescriptorList)
                    {
                        // The mode string decides both the element name and the IsLineAppearance
                        // value inside it, so these two calls must pass exactly "SipUri" and
                        // "LineAppearance".
                        SipCallDescToXml(myXmlTextWriter, descObj, "SipUri");
                    }

                    myXmlTextWriter.WriteEndElement();
                }

                if (myManagedSipLine.SipLineAppearanceList.Count > 0)
                {
                    myXmlTextWriter.WriteStartElement("LineAppearances");

                    foreach (ManagedCfgSIPCallDescriptor descObj in myManagedSipLine.SipLineAppearanceList)
                    {
                        SipCallDescToXml(myXmlTextWriter, descObj, "LineAppearance");
                    }
                    myXmlTextWriter.WriteEndElement();
                }
                myXmlTextWriter.WriteElementString("ShowSipLineAppearances", myManagedSipLine.ShowSipLineAppearances.ToString().ToLower());
                myXmlTextWriter.WriteEndElement();
                // The VOIPFields element is always opened and closed. On systems where the version
                // flag is false it is written empty.
                myXmlTextWriter.WriteStartElement("VOIPFields");

                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    myXmlTextWriter.WriteElementString("Media_Security", myManagedSipLine.VoipFields.Media_Security.Native.ToString());
                    // Media_Security_Option comes from a single bit of VoipFlags. With flags
                    // 0x20000001 the masked value is nonzero and "True" is written; with
                    // 0x00000001 it is zero and "False" is written. These use a capital first
                    // letter, unlike the other booleans.
                    if ((myManagedSipLine.VoipFields.VoipFlags & 0x20000000u) == 0)
                    {
                        myXmlTextWriter.WriteElementString("Media_Security_Option", "False");
                    }
                    else
                    {
                        myXmlTextWriter.WriteElementString("Media_Security_Option", "True");
                    }
                    myXmlTextWriter.WriteElementString("MediaSecurity_RTP_Encryption", myManagedSipLine.VoipFields.MediaSecurity_RTP_Encryption.ToString());
                    myXmlTextWriter.WriteElementString("MediaSecurity_RTCP_Encryption", myManagedSipLine.VoipFields.MediaSecurity_RTCP_Encryption.ToString());
                    myXmlTextWriter.WriteElementString("MediaSecurity_RTP_Authentication", myManagedSipLine.VoipFields.MediaSecurity_RTP_Authentication.ToString());
                    myXmlTextWriter.WriteElementString("MediaSecurity_RTCP_Authentication", myManagedSipLine.VoipFields.MediaSecurity_RTCP_Authentication.ToString());
                    myXmlTextWriter.WriteElementString("MediaSecurity_SRTP_WindowSize", myManagedSipLine.VoipFields.MediaSecurity_SRTP_WindowSize.ToString());
                    // Index 0 of the crypto suite array is written as the SHA1_80 suite and index
                    // 1 as SHA1_32. The order in the array therefore fixes which element receives
                    // which value.
                    myXmlTextWriter.WriteElementString("SRTP_AES_CM_128_SHA1_80", Convert.ToString(myManagedSipLine.VoipFields.MediaSecurity_Crypto_Suite[0]));
                    myXmlTextWriter.WriteElementString("SRTP_AES_CM_128_SHA1_32", Convert.ToString(myManagedSipLine.VoipFields.MediaSecurity_Crypto_Suite[1]));
                }

                // Closes VOIPFields; the elements after it are children of Template again.
                myXmlTextWriter.WriteEndElement();
                myXmlTextWriter.WriteElementString("SendLocInfo", myManagedSipLine.SendLocInfo.Native.ToString());
                myXmlTextWriter.WriteElementString("AddUUIheader", myManagedSipLine.AddUUIheader.ToString().ToLower());
                myXmlTextWriter.WriteElementString("AddUUIheaderToRedirectedCalls", myManagedSipLine.AddUUIheaderToRedirectedCalls.ToString().ToLower());
                myXmlTextWriter.WriteElementString("CACTargetCongestionAction", myManagedSipLine.CACTargetCongestionAction.Native.ToString());
                myXmlTextWriter.WriteElementString("TopologySource", myManagedSipLine.TopologySource.Native.ToString());
                myXmlTextWriter.WriteElementString("UsePCalledParty", Convert.ToBoolean(myManagedSipLine.UsePCalledParty) ? "true" : "false");
                myXmlTextWriter.WriteElementString("MediaSecurity", Convert.ToBoolean(myManagedSipLine.MediaSecurity) ? "true" : "false");
                // WriteEndDocument closes any element still open, which here is the Template root.
                myXmlTextWriter.WriteEndDocument();

                // Close flushes the file before result is set. The finally block also closes on
                // every path, so a failure partway through leaves a partly written file on disk.
                myXmlTextWriter.Close();
                result = true;
            }
            catch
            {
                // The catch takes every exception type, so the cast, the file write and any null
                // property all end here. The message box is shown with this control as its owner.
                UpgradeWiz.ShowMessageBox(this, Properties.Resources.TEMPLATE_CREATION_FAILED, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            finally
            {
                if (myXmlTextWriter != null)
                    myXmlTextWriter.Close();
            }
            return result;
        }

        /// <summary>
        /// Writes one call descriptor as an element named by mode, and expects the caller to have
        /// opened the enclosing list element. All six header wrappers are always written. Each one
        /// is empty when its field descriptor is null, because SipFieldDescToXml then writes
        /// nothing.
        /// </summary>
        private void SipCallDescToXml(XmlTextWriter writer, ManagedCfgSIPCallDescriptor descObj, string mode)
        {
            writer.WriteStartElement(mode);
            writer.WriteElementString("LineNumber", Convert.ToString(descObj.LineNumber));
            // Derived from the mode text rather than from the descriptor: "LineAppearance" gives
            // true, and any other mode, such as "SipUri", gives false.
            writer.WriteElementString("IsLineAppearance", (mode == "LineAppearance") ? "true" : "false");
            // Each wrapper is opened here and closed by the caller after SipFieldDescToXml
            // returns, so that helper only ever writes child elements.
            writer.WriteStartElement("LocalUri");
            SipFieldDescToXml(writer, descObj.LocalUri);
            writer.WriteEndElement();
            writer.WriteStartElement("Contact");
            SipFieldDescToXml(writer, descObj.Contact);
            writer.WriteEndElement();
            writer.WriteStartElement("Pai");
            SipFieldDescToXml(writer, descObj.Pai);
            writer.WriteEndElement();
            writer.WriteStartElement("Ppi");
            SipFieldDescToXml(writer, descObj.Ppi);
            writer.WriteEndElement();
            writer.WriteStartElement("Diversion");
            SipFieldDescToXml(writer, descObj.Diversion);
            writer.WriteEndElement();
            writer.WriteStartElement("Rpid");
            SipFieldDescToXml(writer, descObj.Rpid);
            writer.WriteEndElement();
            writer.WriteElementString("IncomingGroupId", Convert.ToString(descObj.IncomingGroupId));
            writer.WriteElementString("OutgoingGroupId", Convert.ToString(descObj.OutgoingGroupId));
            writer.WriteElementString("NumberOfChannels", Convert.ToString(descObj.NumberOfChannels));
            writer.WriteElementString("NumberOfIncoming", Convert.ToString(descObj.NumberOfIncoming));
            writer.WriteElementString("NumberOfOutgoing", Convert.ToString(descObj.NumberOfOutgoing));
            writer.WriteElementString("OutgoingFromLowerToHigherId", descObj.OutgoingFromLowerToHigherId.ToString().ToLower());
            // AppearanceId is always written with empty text, whatever the descriptor holds.
            writer.WriteElementString("AppearanceId", "");
            writer.WriteElementString("CredentialIndex", Convert.ToString(descObj.CredentialIndex));
            writer.WriteElementString("ActiveCallCounter", Convert.ToString(descObj.ActiveCallCounter));
            writer.WriteElementString("Valid", descObj.Valid.ToString().ToLower());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes six child elements into the wrapper the caller has already opened. A null
        /// descriptor returns at once and leaves that wrapper empty, for example an empty Pai
        /// element.
        /// </summary>
        private void SipFieldDescToXml(XmlTextWriter writer, ManagedSIPFieldDescriptor descObj)
        {
            if (descObj == null)
                return;

            // Convert.ToString of a null value yields empty text rather than throwing, so a
            // missing Content or Display gives an empty element.
            writer.WriteElementString("Content", Convert.ToString(descObj.Content));
            writer.WriteElementString("Display", Convert.ToString(descObj.Display));
            // ContentMeaning uses the property's own ToString, while the three call-meaning fields
            // below write their Native member.
            writer.WriteElementString("ContentMeaning", descObj.ContentMeaning.ToString());
            writer.WriteElementString("OutGoingCallMeaning", Convert.ToString(descObj.OutGoingCallMeaning.Native));
            writer.WriteElementString("ForwardTwinningMeaning", Convert.ToString(descObj.ForwardTwinningMeaning.Native));
            writer.WriteElementString("IncomingCallMeaning", Convert.ToString(descObj.IncomingCallMeaning.Native));
        }
        #endregion

        /// <summary>
        /// Creates a SIP line through the current system's NewItem and gives it one default
        /// credential entry and placeholder values. It returns the line to the caller.
        /// </summary>
        ManagedCfgSIPLine AddNewSIPLine()
        {

            ManagedCfgSystem record = (ManagedCfgSystem)MainForm.Instance.CurrentSystem;

            ManagedCfgSIPLine ml = (ManagedCfgSIPLine)record.NewItem(
                ManagedRecord.ManagedRecordType.Line,
                ManagedRecord.ManagedRecordSubType.SipLine
                );

            // The credential object is put in the list before its username and password are set
            // further down; those later assignments go through the same data reference.
            ManagedCfgSIPTrunkParams data = new ManagedCfgSIPTrunkParams();
            ArrayList dataList = new ArrayList();
            dataList.Add(data);
            ml.SIPCredentialList = dataList; 

            if (ManagedCfgSystem.PartnerSystem)
            {
                // With no lines the else branch gives 1. GetMaxLineNumber would also return 0 in
                // that case, so both branches agree on 1.
                if (record.GetRecordCount(ManagedRecord.ManagedRecordType.Line) > 0)
                {
                    ml.line_number = GetMaxLineNumber() + 1;
                }
                else
                {
                    ml.line_number = 1;
                }
            }
            else
            {
                ml.line_number = ml.FindNextFreeID(record.GetBaseLineNumber());
            }

            // The localised "NEW_ITEM" text fills the name, the ITSP, the username and the
            // password, so a new line starts with non-empty values for the user to replace.
            ml.telephone_number = LocalisedString.GetString("NEW_ITEM");
            ml.ITSPName = LocalisedString.GetString("NEW_ITEM");
            data.Username = LocalisedString.GetString("NEW_ITEM");
            data.Password = LocalisedString.GetString("NEW_ITEM");
            ml.VoipFields.IPAddr = ManagedAssistant.StringToIPAddress("0.0.0.0");

            return(ml);


           
        }

        /// <summary>
        /// Returns the largest line_number among the current system's lines, or 0 when Lines()
        /// returns null or there are no lines. Because maxVal starts at 0, numbers of zero or below
        /// never become the result. For example, lines numbered 3, 9 and 2 give 9.
        /// </summary>
        public int GetMaxLineNumber()
        {
            int maxVal = 0;

            if (MainForm.Instance.CurrentSystem.Lines() != null)
            {
                // The loop bound comes from GetRecordCount for the Line type, while the entries
                // are read through Lines(). Lines() is called again on each pass.
                for (int i = 0; i < MainForm.Instance.CurrentSystem.GetRecordCount(ManagedRecord.ManagedRecordType.Line); i++)
                {
                    // Find max line number
                   
                    if (((ManagedCfgLine)MainForm.Instance.CurrentSystem.Lines()[i]).line_number > maxVal)
                    {
                        // Each entry is cast to ManagedCfgLine, so every element returned by
                        // Lines() must be a line record for the scan to succeed.
                        maxVal = ((ManagedCfgLine)MainForm.Instance.CurrentSystem.Lines()[i]).line_number;
                    }
                }       
            }
            return maxVal;
        }

        #endregion SIP Export to XML Feature
    }
}
