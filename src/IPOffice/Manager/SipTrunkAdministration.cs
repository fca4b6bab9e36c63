/*
 * Manages the SIP channels and call-by-call entries of the selected SIP line on a WinForms
 * control, working on cloned channel and ICR lists until SaveICRs writes ICRs back to the system.
 * New channels and entries are appended by rebuilding selectedSipLine.Channels from clones, and
 * are recorded in tempAddedSIPChannels and tempAddedICR; UndoSIPChannelCreation walks
 * tempAddedSIPChannels to take channels back out. Grid-facing methods check the current cell,
 * sorting state and mandatory fields, call the add or delete helpers, then reload the bound lists
 * and raise DataChanged. Call-by-call entries are tied to channels whose AppearanceId is "DID" and
 * to ICRs whose LineGroupId is the line number plus DID_START_LINE_APPEARANCE_ID. System version
 * and native system mode decide column layout, combo contents and whether ICR or ARS records are
 * created or removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SIP Trunk Pack Administration
    /// </summary>
    public partial class SipTrunkAdministration : UserControl
    {
        /// <summary>
        /// Creates a new SIP Channel
        /// </summary>
        private void CreateNewSipChannel()
        {
            // Acts only when the channel grid has a current cell holding a value and channel
            // sorting is off; otherwise nothing happens, not even the focus move at the end.
            BindableLine bLine = null;
            if (dgvSIPChannels.CurrentCell != null && dgvSIPChannels.CurrentCell.Value != null && !ChannelsSortingIsOn)
            {
                // The bindable row of the selected line is found by key so its channel count can
                // be refreshed; if no row matches, the count and reload steps are skipped but the
                // focus move still runs.
                bLine = bindableLines.Find((line) => { return line.Key == selectedSipLine.GetKey(); });
                if (bLine != null)
                {
                    // Counts the line's channels whose AppearanceId is not "DID", so call-by-call
                    // channels are left out. Example: appearance IDs "1", "2" and "DID" give 2, so
                    // num becomes 3.
                    Int32 noOfSipChannels = 0;
                    for (int i = 0; i < selectedSipLine.Channels.Count; i++)
                    {
                        if (((ManagedSIPChannel)selectedSipLine.Channels[i]).AppearanceId != "DID")
                            noOfSipChannels++;
                    }

                    Int32 num = noOfSipChannels + 1;
                    // NoOfChannels is written as text before the limit check, so it shows the
                    // incremented count even when the reload below is skipped.
                    bLine.NoOfChannels = num.ToString();

                    // F-2-10-261032 White-List
                    // Added check for maximim SIP channel allowed.
                    if (!BindableLine.IsMaxLineAppIdReached && num <= MAXSIPCHANNELS)
                    {
                        // Lines are reloaded and DataChanged raised only while the line appearance
                        // limit flag is clear and num is at most MAXSIPCHANNELS.
                        LoadSipLines();
                        DataChanged(dgvSIPChannels, null);
                    }
                }

                try
                {
                    // Moves focus to the Direction cell of the last grid row; any exception, such
                    // as from an empty grid where the index is -1, is swallowed so the focus move
                    // never aborts the method.
                    dgvSIPChannels.Focus();
                    dgvSIPChannels.CurrentCell = dgvSIPChannels.Rows[dgvSIPChannels.Rows.Count - 1].Cells["colSIPDirection"];
                }
                catch (Exception) { }

            }
        }
        /// <summary>
        /// Whether the given SIP channel has valid Mandatory fileds
        /// </summary>
        /// <param name="localUri"></param>
        /// <returns></returns>
        private Boolean HasValidSipChannelMandatoryFields(String localUri)
        {
            // Returns false for a null or empty local URI and for the localised NEW_ITEM text that
            // AddNewSIPChannel puts into a new row, so an unedited new row counts as incomplete.
            if (String.IsNullOrEmpty(localUri) || localUri == LocalisedString.GetString("NEW_ITEM"))
                return false;
            return true;
        }
        /// <summary>
        /// When undo clicked, this method cancells new sip channels,ICR & ARS.
        /// </summary>
        private void UndoSIPChannelCreation()
        {
            // Does nothing without a selected line. Each channel in tempAddedSIPChannels is
            // removed from _clonedSipChannels and from the line's channel list, cleaned up in the
            // task pane, and has its ICR dropped through RemoveAssociatedICR, which ignores
            // channels whose AppearanceId is empty or "DID".
            if (selectedSipLine != null)
            {
                for (Int32 Count = 0; Count < tempAddedSIPChannels.Count; Count++)
                {
                    _clonedSipChannels.Remove((ManagedSIPChannel)tempAddedSIPChannels[Count]);
                    selectedSipLine.Channels.Remove((ManagedSIPChannel)tempAddedSIPChannels[Count]);
                    taskController.TaskPane.CleanUpCanceledNewRecord((ManagedSIPChannel)tempAddedSIPChannels[Count]);
                    // Cancel associated ICR as well.
                    RemoveAssociatedICR((ManagedSIPChannel)tempAddedSIPChannels[Count]);
                }
            }
        }
        /// <summary>
        /// Initializes the sip channel comboboxes.
        /// </summary>
        private void InitializeSipChannelComboBoxes()
        {
            // Only partner systems get filled combo lists and version-dependent layout; other
            // systems hide the ring pattern, coverage, direction, password and anonymous columns
            // instead.
            if (IsPartnerSystem)
            {
                colSIPRingPattern.Items.Clear();

                // Adds eight ring pattern choices, the localised RINGPATTERN text followed by a
                // space and a number from 1 to 8.
                for (int temp = 1; temp <= 8; temp++)
                {
                    colSIPRingPattern.Items.Add(LocalisedString.GetString("RINGPATTERN") + " " + temp.ToString());
                }
                // Fixed column widths apply only to version 6.1 or later systems below version 7;
                // the next check makes the ring pattern column visible for every 6.1-or-later
                // system either way.
                if (Version61AndHigher && !_system.Version7AndHigher)
                {
                    colSIPChannel.Width = 49;
                    colSIPAppearanceID.Width = 90;
                    colSIPDirection.Width = 125;
                    colSIPDisplayName.Width = 65;
                    colSIPLocalURI.Width = 110;
                    colSIPPassword.Width = 57;
                    colSIPAnonymous.Width = 64;
                    colSIPCoverageExt.Width = 92;
                    colSIPRingPattern.Width = 73;
                    colSIPRingPattern.Visible = true;

                }
                if (Version61AndHigher)
                    colSIPRingPattern.Visible = true;

                // Below version 7 the password column is taken out and reinserted right after the
                // local URI column; DisplayIndex is set as well because the grid draws columns in
                // DisplayIndex order, not collection order.
                if (!_system.Version7AndHigher && dgvSIPChannels.Columns.Contains("colSIPPassword"))
                {
                    // Move Password column after Ext ID Column
                    DataGridViewColumn col = dgvSIPChannels.Columns["colSIPPassword"];
                    dgvSIPChannels.Columns.Remove(col);
                    dgvSIPChannels.Columns.Insert(dgvSIPChannels.Columns["colSIPLocalURI"].Index + 1, col);
                    col.DisplayIndex = dgvSIPChannels.Columns["colSIPLocalURI"].Index + 1;
                }
                // These three columns are shown only on version 7 or later systems.
                colChannelAuthenticationName.Visible = _system.Version7AndHigher;
                colRegistrationRequired.Visible = _system.Version7AndHigher;
                colPAssertID.Visible = _system.Version7AndHigher;
                // CoverageExtnsOptions is rebuilt on every call, in this order: NONE, sorted user
                // entries, qualifying hunt groups, then VOICEMAIL last.
                CoverageExtnsOptions.Clear();
                CoverageExtnsOptions.Add(LocalisedString.GetString("NONE"));
                ArrayList options = new ArrayList();
                if (_system.Users() != null)
                {
                    foreach (ManagedCfgUser user in _system.Users())
                    {
                        if (user.IsRealUser)
                        {
                            // Each real user becomes "Extn::FullName"; the "::" separator is used
                            // below to cut out the extension.
                            options.Add(user.Extn + "::" + user.FullName);
                        }
                    }

                    // ArrayList.Sort compares these entries as strings, so extensions sort by text
                    // rather than number: "10::..." comes before "9::...".
                    options.Sort();
                    {
                        for (int index = 0; index < options.Count; index++)
                        {
                            // The extension is the text before "::"; IndexOf always finds the
                            // separator because every entry was built with it. On 6.1 or later,
                            // entries whose extension TrunksHelper.IsRealExtn rejects against
                            // extensions get a leading "#".
                            String option = options[index].ToString();
                            // For non Partner Calls, Coverage Extn pointing to Voice Mail will be Ext.
                            if (Version61AndHigher && !TrunksHelper.IsRealExtn(option.Substring(0, option.IndexOf("::")), extensions))
                            {
                                //If there are no users that has right to record the call, '#' extension is displayed and #U is sent to trigger Auto Voicemail.
                                CoverageExtnsOptions.Add("#" + option);
                            }
                            else
                            {
                                CoverageExtnsOptions.Add(option);
                            }
                        }
                    }
                }
                if (_system.HuntGroups() != null)
                {
                    foreach (ManagedCfgHuntGroup hg in _system.HuntGroups())
                    {
                        // Hunt groups are matched on exact extension text: "771" to "776" are
                        // always listed, "71" to "75" only on version 7 or later systems whose
                        // native mode is Business, and any other extension is skipped.
                        switch (hg.Extn)
                        {
                            case "771":
                            case "772":
                            case "773":
                            case "774":
                            case "775":
                            case "776":
                                CoverageExtnsOptions.Add(TrunksHelper.GetDisplayHuntGroup(hg));
                                break;
                            case "71":
                            case "72":
                            case "73":
                            case "74":
                                if (_system.Version7AndHigher && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Business)
                                    CoverageExtnsOptions.Add(TrunksHelper.GetDisplayHuntGroup(hg));
                                break;
                            case "75":
                                if (_system.Version7AndHigher && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Business)
                                {
                                    CoverageExtnsOptions.Add(TrunksHelper.GetDisplayHuntGroup(hg));
                                }
                                break;
                        }
                    }
                }

                CoverageExtnsOptions.Add(LocalisedString.GetString("VOICEMAIL"));
                // The combo column's Items are cleared and refilled from the rebuilt list, so
                // repeated calls do not duplicate entries.
                colSIPCoverageExt.Items.Clear();
                foreach (string coverageExtn in CoverageExtnsOptions)
                {
                    colSIPCoverageExt.Items.Add(coverageExtn);
                }

                // Direction always offers BOTHWAY first; the second choice is CALLBYCALL on
                // version 8 or later Business-mode systems and INCOMING_CALL_BY_CALL otherwise.
                colSIPDirection.Items.Clear();
                colSIPDirection.Items.Add(LocalisedString.GetString("BOTHWAY"));

                if (CurrentSystem.Version8AndHigher && CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Business)
                    colSIPDirection.Items.Add(LocalisedString.GetString("CALLBYCALL"));
                else
                    colSIPDirection.Items.Add(LocalisedString.GetString("INCOMING_CALL_BY_CALL"));
            }
            else
            {
                colSIPRingPattern.Visible = false;
                colSIPCoverageExt.Visible = false;
                colSIPDirection.Visible = false;
                colSIPPassword.Visible = false;
                colSIPAnonymous.Visible = false;
            }
        }
        /// <summary>
        /// Saves the ICRs.
        /// </summary>
        private void SaveICRs()
        {
            // Removes every system ICR and deletes its stored record, then rebuilds system records
            // from _clonedIncomingCallRoutes, so the cloned list must hold the full wanted set of
            // ICRs when this runs.
            ArrayList tempICRs = new ArrayList();
            ArrayList tempICRsToDelete = new ArrayList();
            ArrayList systemICRs = _system.InCallRoutes();
            // The system list is copied first because removing from an ArrayList while a foreach
            // enumerates it throws InvalidOperationException.
            foreach (ManagedCfgInCallRoute item in systemICRs)
            {
                tempICRs.Add(item);
            }

            for (int i = 0; i < tempICRs.Count; i++)
            {
                systemICRs.Remove((ManagedCfgInCallRoute)tempICRs[i]);
                // The stored record is looked up by its LineGroupId text and deleted only when
                // found; a missing record is skipped.
                ManagedCfgInCallRoute tempRoute = _system.GetInCallRouteRecord(((ManagedCfgInCallRoute)tempICRs[i]).LineGroupId.ToString());
                if (tempRoute != null)
                    _system.DeleteItem(tempRoute);
            }

            foreach (ManagedCfgInCallRoute item in _clonedIncomingCallRoutes)
            {
                // Only cloned ICRs with LineGroupId above DID_START_LINE_APPEARANCE_ID are
                // filtered. Such an ICR is dropped when it has a destination but neither incoming
                // number nor CLI, or has a number or CLI but no destination. Example: number
                // "123", empty CLI and empty destination is dropped; all three empty is kept, as
                // is a destination of OSDIALIN or "75" with no number or CLI, because the outer
                // test fails.
                if (item.LineGroupId > DID_START_LINE_APPEARANCE_ID)
                {
                    if ((item.IncomingNumber != "") || (item.CLI != "") || ((item.Destination != "") && (item.Destination != LocalisedString.GetString("OSDIALIN")) && (item.Destination != "75")))
                    {
                        if ((item.IncomingNumber == "") && (item.CLI == ""))
                        {
                            tempICRsToDelete.Add(item);
                        }
                        else if (item.Destination == "")
                        {
                            tempICRsToDelete.Add(item);
                        }
                    }
                }
            }

            // Deletions are applied after the loop for the same enumeration reason as the copy
            // above.
            for (int count = 0; count < tempICRsToDelete.Count; count++)
            {
                _clonedIncomingCallRoutes.Remove(tempICRsToDelete[count]);
            }

            // ref# R8SP1LHG71
            bool isArabicLocale = (_system.NorstarSystem && TrunksHelper.IsArabicLocale(_system) ? true : false);
            //Now Check the Class variable array, add remaining all ICRs.
            foreach (ManagedCfgInCallRoute item in _clonedIncomingCallRoutes)
            {
                // Every remaining cloned ICR becomes a fresh record from _system.NewItem with its
                // fields copied over; only the first entry of ManagedICRTargets is copied.
                ManagedCfgInCallRoute Icr = (ManagedCfgInCallRoute)_system.NewItem(ManagedRecord.ManagedRecordType.ICR);
                Icr.LineGroupId = item.LineGroupId;
                Icr.IncomingNumber = item.IncomingNumber;
                Icr.CLI = item.CLI;
                Icr.Destination = item.Destination;
                Icr.PartnerConfig = item.PartnerConfig;
                Icr.ManagedICRTargets[0] = item.ManagedICRTargets[0];
                Icr.AutoRecMailBox = item.AutoRecMailBox;
                Icr.AutoRecTimeProfile = item.AutoRecTimeProfile;
                Icr.AutoVRL = item.AutoVRL;
                Icr.BearerCapability = item.BearerCapability;
                Icr.DisplayLocale = item.DisplayLocale;
                Icr.EnforceTranslation = item.EnforceTranslation;
                Icr.ExemptionMode = item.ExemptionMode;
                Icr.FallbackExtn = item.FallbackExtn;
                Icr.FromTemplate = item.FromTemplate;
                Icr.InboundAutoRecord = item.InboundAutoRecord;
                Icr.Locale = item.Locale;
                Icr.Modified = item.Modified;
                Icr.MOHSource = item.MOHSource;
                Icr.MultipleEditMode = item.MultipleEditMode;
                Icr.Priority = item.Priority;
                Icr.PriorityAsString = item.PriorityAsString;
                Icr.RouteTag = item.RouteTag;
                Icr.SubAddress = item.SubAddress;
                // ref# R8SP1LHG71
                if (isArabicLocale && Icr.Locale != "enu")
                {
                    // When isArabicLocale holds, any locale other than "enu" is replaced on the
                    // new record only; the cloned item keeps its own value.
                    Icr.Locale = "enu";
                }
                // The record joins the system list before it is marked valid and committed with
                // Update.
                systemICRs.Add(Icr);
                Icr.PartnerConfig.Valid = true;
                Icr.Update();
            }
        }
        /// <summary>
        /// Method to set the SipLineAppearanceID dynamically
        /// Added for F-2-10-261032 White-List
        /// </summary>
        private void SetStartSipLineAppearanceId()
        {
            // Counts channels on the lines in _clonedLines and sets startSipLineAppearanceID to
            // that count plus one, so SIP appearance IDs follow them. DTI lines add one each, T1
            // and E1 lines add their LineChannels count, and QSIG, IP, WANPORT or any unlisted
            // type add nothing. Example: one DTI line and a T1 line with 24 channels give 25, so
            // SIP IDs start at 26.
            Int32 count = 0;
            ManagedLineSubTypeId mtrunkId = new ManagedLineSubTypeId();

            foreach (ManagedCfgLine line in _clonedLines)
            {
                switch (line.line_type.line_type)
                {
                    case LineTypeInfo.DTI:
                        count++;
                        break;
                    case LineTypeInfo.T1:
                        count = count + line.LineChannels.Count;
                        break;
                    case LineTypeInfo.PRIMARY:
                    case LineTypeInfo.NON_ISDN_USP_PRI:
                        // PRIMARY and NON_ISDN_USP_PRI lines are split by comparing the subtype
                        // text with the translated subtype: T1_E1 counts T1 channels whose type is
                        // not ANALOG_DIAL_IN, ISDN counts PRI channels whose admin state is
                        // neither PRI_DISABLED nor BACKUP, and other subtypes add nothing.
                        if (line.line_subtype.ToString() == mtrunkId.Translate2((Int32)LineSubType.T1_E1).ToString())
                        {
                            ManagedTrunkTypeId ttrunkId = new ManagedTrunkTypeId();
                            foreach (ManagedT1Channel t1Channel in ((ManagedCfgUSPRILine)line).T1Channels)
                            {
                                if (t1Channel.T1Type.ToString() != ttrunkId.Translate2((int)TrunkType.ANALOG_DIAL_IN).ToString())
                                    count++;
                            }
                        }
                        if (line.line_subtype.ToString() == mtrunkId.Translate2((Int32)LineSubType.ISDN).ToString())
                        {
                            foreach (ManagedUSPRIChannel USP_PRI_Channel in ((ManagedCfgUSPRILine)line).PRIChannels)
                            {
                                if ((USP_PRI_Channel.AdminState != Convert.ToByte(ChannelState.PRI_DISABLED)) && (USP_PRI_Channel.AdminState != Convert.ToByte(ChannelState.BACKUP)))
                                    count++;
                            }
                        }
                        break;
                    case LineTypeInfo.E1:
                        count = count + ((ManagedCfgPRILine)line).LineChannels.Count;
                        break;
                    case LineTypeInfo.QSIG:
                        break;
                    case LineTypeInfo.IP:
                        break;
                    case LineTypeInfo.WANPORT:
                        break;
                }
            }
            startSipLineAppearanceID = count + 1;
        }
        /// <summary>
        /// Removes the associated ICR of SIP Channel
        /// </summary>
        /// <param name="channel"></param>
        private void RemoveAssociatedICR(ManagedSIPChannel channel)
        {
            // Only the first cloned ICR whose LineGroupId equals the channel's numeric
            // AppearanceId is taken; an empty or "DID" AppearanceId never matches, and other
            // non-numeric text makes Convert.ToInt32 throw FormatException.
            ManagedCfgInCallRoute itemTobeRemoved = null;
            foreach (ManagedCfgInCallRoute item in _clonedIncomingCallRoutes)
            {
                if (channel.AppearanceId != string.Empty && channel.AppearanceId != "DID" && item.LineGroupId == Convert.ToInt32(channel.AppearanceId))
                {
                    itemTobeRemoved = item;
                    break;
                }
            }
            if (itemTobeRemoved != null)
            {
                // The stored record is deleted by LineGroupId when present, and the item is
                // removed from both _systemIncomingCallRoutes and _clonedIncomingCallRoutes so
                // neither list keeps it.
                ManagedCfgInCallRoute icrRecord = _system.GetInCallRouteRecord(itemTobeRemoved.LineGroupId.ToString());
                if (icrRecord != null)
                    _system.DeleteItem(icrRecord);
                // Remove the ICR associated with the SIP Trunk.
                _systemIncomingCallRoutes.Remove(itemTobeRemoved);
                _clonedIncomingCallRoutes.Remove(itemTobeRemoved);
            }
        }
        /// <summary>
        /// Adds new new sip channel.
        /// </summary>
        public void AddNewSIPChannel()
        {
            // When the selected line has a mapping, its list becomes the target; otherwise
            // whatever list was last assigned to bindableSipChannels is used.
            if (lineChannelMappings.ContainsKey(selectedSipLine))
                bindableSipChannels = lineChannelMappings[selectedSipLine];
            // Text fields of the new channel start empty, unlike call-by-call channels, which get
            // NEW_ITEM text.
            ManagedSIPChannel NewSIPChannel = new ManagedSIPChannel(_system);
            NewSIPChannel.PAIName = string.Empty;
            NewSIPChannel.DisplayName = string.Empty;
            NewSIPChannel.Name = string.Empty;
            NewSIPChannel.Password = string.Empty;
            // Version 8 or later Business-mode systems only mark the channel DIDIncoming and
            // create no ICR. Other systems create a blank ICR with the next line group ID and use
            // that value as appearance, incoming and outgoing group ID. Example:
            // GetMaxICRLineGroupID returns 5, so the ICR gets 6 and AppearanceId becomes "6".
            if (CurrentSystem.Version8AndHigher && CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Business)
            {
                NewSIPChannel.DIDIncoming = true;
            }
            else
            {
                ManagedCfgInCallRoute ICR = (ManagedCfgInCallRoute)_system.NewItem(ManagedRecord.ManagedRecordType.ICR, ManagedRecord.ManagedRecordSubType.BLANK);
                ICR.LineGroupId = GetMaxICRLineGroupID() + 1;
                NewSIPChannel.AppearanceId = ICR.LineGroupId.ToString();
                NewSIPChannel.IncomingGroupID = ICR.LineGroupId;
                NewSIPChannel.OutGoingGroupID = NewSIPChannel.IncomingGroupID;
                ManagedCfgInCallRoute clonedICR = (ManagedCfgInCallRoute)ICR.Clone();
                // The clone of the ICR, not the original, goes into both _clonedIncomingCallRoutes
                // and tempAddedICR; SaveICRs later builds the stored record from it.
                _clonedIncomingCallRoutes.Add(clonedICR);
                tempAddedICR.Add(clonedICR);
            }
            // The clone list, the added list and the line share one Clone of the new channel.
            ManagedSIPChannel addedSIPChannel = (ManagedSIPChannel)NewSIPChannel.Clone();
            _clonedSipChannels.Add(addedSIPChannel);
            tempAddedSIPChannels.Add(addedSIPChannel);
            // The line's channel list is rebuilt from clones of its existing channels plus the new
            // one and assigned as a new ArrayList; Clear empties the old list object first.
            ArrayList CLONSEDSIPCHANNELS = new ArrayList();
            foreach (ManagedSIPChannel item in selectedSipLine.Channels)
            {
                CLONSEDSIPCHANNELS.Add(item.Clone());
            }
            CLONSEDSIPCHANNELS.Add(addedSIPChannel);
            selectedSipLine.Channels.Clear();
            selectedSipLine.Channels = CLONSEDSIPCHANNELS;

            // The grid row wraps a further clone of the new channel, is numbered one past the
            // current row count, and shows NEW_ITEM in display name, local URI and authentication
            // name until edited.
            BindableSipChannel bindableSipChannel = new BindableSipChannel(this, (ManagedSIPChannel)NewSIPChannel.Clone());
            bindableSipChannel.Channel = bindableSipChannels.Count + 1;
            bindableSipChannel.DisplayName = LocalisedString.GetString("NEW_ITEM");
            bindableSipChannel.LocalUri = LocalisedString.GetString("NEW_ITEM");
            bindableSipChannel.Password = string.Empty;
            bindableSipChannel.AuthenticationName = LocalisedString.GetString("NEW_ITEM");
            bindableSipChannels.Add(bindableSipChannel);
        }
        /// <summary>
        /// It Creates a new Call By Call Table Entry with DID Incoming only
        /// </summary>
        private void CreateNewCallByCallTableEntry()
        {
            // Acts only when the call-by-call grid has a current cell and sorting is off. Below
            // MAX_CALL_BY_CALL_ENTRIES rows an entry is added only if the last row passes
            // HasValidCallByCallEntryMandatoryFields, else a warning is shown; at the limit a
            // different warning is shown.
            if (dgvCallByCallTable.CurrentCell != null && !CallByCallTableSortingIsOn)
            {
                if (dgvCallByCallTable.Rows.Count < MAX_CALL_BY_CALL_ENTRIES)
                {
                    // If either edited value of the last row is null, nothing is added and no
                    // warning appears, but the focus move below still runs.
                    if (dgvCallByCallTable.Rows[dgvCallByCallTable.Rows.Count - 1].Cells["LocalUri"].EditedFormattedValue != null
                        && dgvCallByCallTable.Rows[dgvCallByCallTable.Rows.Count - 1].Cells["colDestination"].EditedFormattedValue != null)
                    {
                        // Column indexes are read through the current row but used on the last
                        // row; a cell's ColumnIndex depends only on its column, so both rows give
                        // the same value.
                        Int32 localUriIndex = dgvCallByCallTable.Rows[dgvCallByCallTable.CurrentCell.RowIndex].Cells["LocalUri"].ColumnIndex;
                        Int32 destinationIndex = dgvCallByCallTable.Rows[dgvCallByCallTable.CurrentCell.RowIndex].Cells["colDestination"].ColumnIndex;
                        if (HasValidCallByCallEntryMandatoryFields
                        (
                            dgvCallByCallTable.Rows[dgvCallByCallTable.Rows.Count - 1].Cells[localUriIndex].EditedFormattedValue.ToString(),
                            dgvCallByCallTable.Rows[dgvCallByCallTable.Rows.Count - 1].Cells[destinationIndex].EditedFormattedValue.ToString()
                        ))
                        {
                            // After adding, entries and SIP channels are reloaded so the new row
                            // and channel show, then DataChanged reports the edit.
                            AddNewCallByCallEntry();
                            LoadCallByCallEntries();
                            LoadSipChannels();
                            DataChanged(dgvCallByCallTable, null);
                        }
                        else
                        {
                            UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.SIP_TRUNK_ADMIN_CALLBYCALLENTRY_MANDATORYFIELDCHECK, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.SIPTRUNK_ADMIN_MAX_CALLBYCALLENTRY_CHECK, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Focus goes to the last row's ARS cell when that column exists and is visible,
                // else to its local URI cell; any exception from this is swallowed.
                try
                {
                    dgvCallByCallTable.Focus();
                    if (dgvCallByCallTable.Columns.Contains("colARSId") && dgvCallByCallTable.Columns["colARSId"].Visible)
                    {
                        dgvCallByCallTable.CurrentCell = dgvCallByCallTable.Rows[dgvCallByCallTable.Rows.Count - 1].Cells["colARSId"];
                    }
                    else
                    {
                        dgvCallByCallTable.CurrentCell = dgvCallByCallTable.Rows[dgvCallByCallTable.Rows.Count - 1].Cells["LocalUri"];
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Whether the given Call By Call Entry has valid Localuri and destination values
        /// </summary>
        /// <param name="localUri"></param>
        /// <param name="destination"></param>
        /// <returns></returns>
        private Boolean HasValidCallByCallEntryMandatoryFields(String localUri, String destination)
        {
            // An entry is incomplete when its local URI is empty or still NEW_ITEM, or its
            // destination is empty; the destination is not compared with NEW_ITEM.
            if (String.IsNullOrEmpty(localUri) || localUri == LocalisedString.GetString("NEW_ITEM") || String.IsNullOrEmpty(destination))
                return false;
            return true;
        }
        /// <summary>
        /// Adds new new call by call entry.
        /// </summary>
        private void AddNewCallByCallEntry()
        {
            // When the selected line has a mapping, its list becomes the target; otherwise the
            // list last assigned to bindableCallByCallEntries is used.
            if (lineCallByCallEntryMappings.ContainsKey(selectedSipLine))
                bindableCallByCallEntries = lineCallByCallEntryMappings[selectedSipLine];

            // A call-by-call channel is marked DIDIncoming with AppearanceId "DID"; that value
            // keeps it out of the count in CreateNewSipChannel and lets LoadCallByCallEntries pair
            // it with a table row.
            ManagedSIPChannel NewSIPChannel = new ManagedSIPChannel(_system);
            NewSIPChannel.DisplayName = LocalisedString.GetString("NEW_ITEM");
            NewSIPChannel.Name = LocalisedString.GetString("NEW_ITEM");
            NewSIPChannel.Password = string.Empty;
            NewSIPChannel.AuthName = LocalisedString.GetString("NEW_ITEM");
            NewSIPChannel.PAIName = string.Empty;
            NewSIPChannel.DIDIncoming = true;
            NewSIPChannel.AppearanceId = "DID";


            //while creating a Call-By-Call entry, an ICR is created in background
            //with LineGroup ID set to 21504+line number
            ManagedCfgInCallRoute ICR = (ManagedCfgInCallRoute)_system.NewItem(ManagedRecord.ManagedRecordType.ICR, ManagedRecord.ManagedRecordSubType.BLANK);
            // Example: line number 3 gives LineGroupId 3 + DID_START_LINE_APPEARANCE_ID, above
            // that constant, so SaveICRs applies its number and destination filter to this ICR.
            ICR.LineGroupId = ((ManagedCfgLine)selectedSipLine).line_number + DID_START_LINE_APPEARANCE_ID;
            // The incoming number starts as NEW_ITEM text, so it is non-empty until edited.
            ICR.IncomingNumber = LocalisedString.GetString("NEW_ITEM");

            ManagedCfgInCallRoute clonedICR = (ManagedCfgInCallRoute)ICR.Clone();
            _clonedIncomingCallRoutes.Add(clonedICR);
            tempAddedICR.Add(clonedICR);

            // Unlike AddNewSIPChannel, the channel object itself, not a clone, is recorded in
            // tempAddedSIPChannels, appended to the line and held by the bindable entry, and it is
            // not added to _clonedSipChannels.
            tempAddedSIPChannels.Add(NewSIPChannel);
            ArrayList CLONSEDSIPCHANNELS = new ArrayList();
            foreach (ManagedSIPChannel item in selectedSipLine.Channels)
            {
                CLONSEDSIPCHANNELS.Add(item.Clone());
            }
            CLONSEDSIPCHANNELS.Add(NewSIPChannel);
            selectedSipLine.Channels.Clear();
            selectedSipLine.Channels = CLONSEDSIPCHANNELS;

            // Channels are reloaded before the new bindable entry is appended to
            // bindableCallByCallEntries.
            LoadSipChannels();

            BindableCallByCallEntry bindableCallByCallEntry = new BindableCallByCallEntry(this, NewSIPChannel, clonedICR);
            bindableCallByCallEntries.Add(bindableCallByCallEntry);
        }

        /// <summary>
        /// Deletes the call by call entries.
        /// </summary>
        /// <param name="bindableCallByCallEntriesToDelete">The bindable call by call entries to delete.</param>
        private void DeleteCallByCallEntries(ArrayList bindableCallByCallEntriesToDelete)
        {
            // Collects each entry's SIP channel and ICR; ARS references are collected only on
            // version 7 or later Business-mode systems, the same condition under which
            // UndoARSCreation runs at the end.
            ArrayList RefSipChannels = new ArrayList();
            ArrayList RefICRs = new ArrayList();
            ArrayList RefARSs = new ArrayList();

            foreach (BindableCallByCallEntry bindableCallByCallEntry in bindableCallByCallEntriesToDelete)
            {
                RefSipChannels.Add(bindableCallByCallEntry.RefSipChannel);
                RefICRs.Add(bindableCallByCallEntry.RefICR);
                if (CurrentSystem.Version7AndHigher && CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Business)
                {
                    RefARSs.Add(bindableCallByCallEntry.RefARS);
                }
            }

            if (lineCallByCallEntryMappings.ContainsKey(selectedSipLine))
                bindableCallByCallEntries = lineCallByCallEntryMappings[selectedSipLine];

            ArrayList bindableCallByCallEntriesToRemove = new ArrayList();

            // Entries are matched by Key rather than by reference and collected first, so the list
            // is not changed while it is being enumerated.
            foreach (BindableCallByCallEntry bindableCallByCallEntry in bindableCallByCallEntries)
            {
                foreach (BindableCallByCallEntry bindableCallByCallEntryToBeDeleted in bindableCallByCallEntriesToDelete)
                {
                    if (bindableCallByCallEntry.Key == bindableCallByCallEntryToBeDeleted.Key)
                    {
                        bindableCallByCallEntriesToRemove.Add(bindableCallByCallEntry);
                        break;
                    }
                }
            }

            foreach (BindableCallByCallEntry bindableCallByCallEntry in bindableCallByCallEntriesToRemove)
                bindableCallByCallEntries.Remove(bindableCallByCallEntry);

            ArrayList TempICR = new ArrayList();

            // ICRs matching a reference by GuidEquals are removed while walking indexes backward,
            // so RemoveAt does not shift positions still to be checked.
            for (int i = 0; i < _clonedIncomingCallRoutes.Count; i++)
            {
                TempICR.Add((ManagedCfgInCallRoute)_clonedIncomingCallRoutes[i]);
            }
            for (Int32 count = TempICR.Count - 1; count >= 0; count--)
            {
                foreach (ManagedCfgInCallRoute ICR in RefICRs)
                {
                    if (ICR.GuidEquals((ManagedCfgInCallRoute)_clonedIncomingCallRoutes[count]))
                    {
                        _clonedIncomingCallRoutes.RemoveAt(count);
                        break;
                    }
                }
            }

            // This copy has the same indexes as selectedSipLine.Channels; walking backward keeps
            // RemoveAt on the copy aligned with those indexes.
            ArrayList allSelectedLineSipChannels = new ArrayList();
            foreach (ManagedSIPChannel selectedLineSipChannel in selectedSipLine.Channels)
            {
                allSelectedLineSipChannels.Add(selectedLineSipChannel);
            }

            for (Int32 count = selectedSipLine.Channels.Count - 1; count >= 0; count--)
            {
                foreach (ManagedSIPChannel SipChannel in RefSipChannels)
                {

                    // A channel matches a reference when Name, AppearanceId, DIDIncoming,
                    // DisplayName and Password are all equal, so matching is by field values;
                    // every channel equal to any reference is removed, including duplicates with
                    // identical fields.
                    if (((ManagedSIPChannel)selectedSipLine.Channels[count]).Name == SipChannel.Name
                        && ((ManagedSIPChannel)selectedSipLine.Channels[count]).AppearanceId == SipChannel.AppearanceId
                        && ((ManagedSIPChannel)selectedSipLine.Channels[count]).DIDIncoming == SipChannel.DIDIncoming
                        && ((ManagedSIPChannel)selectedSipLine.Channels[count]).DisplayName == SipChannel.DisplayName
                        && ((ManagedSIPChannel)selectedSipLine.Channels[count]).Password == SipChannel.Password)
                    {
                        allSelectedLineSipChannels.RemoveAt(count);
                        break;
                    }
                }
            }

            // Surviving channels are cloned into a new list that replaces the line's channel list.
            ArrayList TempSipChannels = new ArrayList();
            foreach (ManagedSIPChannel SipChannel in allSelectedLineSipChannels)
            {
                TempSipChannels.Add(SipChannel.Clone());
            }
            selectedSipLine.Channels.Clear();
            selectedSipLine.Channels = TempSipChannels;
            if (CurrentSystem.Version7AndHigher && CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Business)
            {
                UndoARSCreation(RefARSs, false);
            }
        }
        /// <summary>
        /// Deletes call by call entries which are selected.
        /// </summary>
        private void DeleteSelectedCallByCallEntries()
        {
            if (lineCallByCallEntryMappings[selectedSipLine] != null)
                bindableCallByCallEntries = lineCallByCallEntryMappings[selectedSipLine];

            ArrayList bindableCallByCallEntriesToDelete = new ArrayList();
            BindableCallByCallEntry bindableCallByCallEntry;

            // Keys come from the CallByCallEntryKey cell of each selected row; rows whose key cell
            // is null are skipped.
            for (Int32 selRowIndex = 0; selRowIndex < dgvCallByCallTable.SelectedRows.Count; selRowIndex++)
            {
                if (dgvCallByCallTable.SelectedRows[selRowIndex].Cells["CallByCallEntryKey"].Value != null)
                {
                    String key = dgvCallByCallTable.SelectedRows[selRowIndex].Cells["CallByCallEntryKey"].Value.ToString();
                    bindableCallByCallEntry = bindableCallByCallEntries.Find((callByCallEntry) => { return callByCallEntry.Key == key; });
                    bindableCallByCallEntriesToDelete.Add(bindableCallByCallEntry);
                }
            }
            // Deletion and reload run only when at least one key was found; the dgvSIPLines
            // selection handler is called in every case.
            if (bindableCallByCallEntriesToDelete.Count > 0)
            {
                DeleteCallByCallEntries(bindableCallByCallEntriesToDelete);
                LoadCallByCallEntries();
            }
            dgvSIPLines_SelectionChanged(dgvSIPLines, new EventArgs());
        }
        /// <summary>
        /// Loads the call by call entries.
        /// </summary>
        private void LoadCallByCallEntries()
        {
            // Without a selected line or a mapping for it, the grid is disabled and unbound
            // instead.
            if (selectedSipLine != null && lineCallByCallEntryMappings.ContainsKey(selectedSipLine))
            {
                dgvCallByCallTable.Enabled = true;
                // An empty mapping gets one new entry through AddNewCallByCallEntry, so an enabled
                // table always starts with at least one row.
                if (lineCallByCallEntryMappings[selectedSipLine].Count == 0)
                {
                    try
                    {
                        dgvCallByCallTable.DataSource = null;
                        dgvCallByCallTable.Refresh();
                    }
                    catch (Exception) { }

                    AddNewCallByCallEntry();
                }

                try
                {
                    // The grid is unbound before the entry list is edited and bound to a new list
                    // afterwards; exceptions from unbinding are ignored.
                    dgvCallByCallTable.DataSource = null;
                }
                catch (Exception) { }

                ArrayList bindableCallByCallEntriesToRemove = new ArrayList();
                ArrayList unMappedSIPChannels = new ArrayList();

                // Channels with AppearanceId "DID" are collected in line order and paired by
                // position with the mapped entries; each paired entry gets that channel as
                // RefSipChannel and is updated, and entries past the number of such channels are
                // marked for removal. Example: three entries and two "DID" channels keep the first
                // two and remove the third.
                for (int i = 0; i < selectedSipLine.Channels.Count; i++)
                {
                    if (((ManagedSIPChannel)selectedSipLine.Channels[i]).AppearanceId == "DID")
                    {
                        unMappedSIPChannels.Add(selectedSipLine.Channels[i]);
                    }
                }

                int count = 0;
                foreach (BindableCallByCallEntry bindableCallByCallEntry in lineCallByCallEntryMappings[selectedSipLine])
                {
                    if ((count < unMappedSIPChannels.Count))
                    {
                        bindableCallByCallEntry.RefSipChannel = (ManagedSIPChannel)unMappedSIPChannels[count];
                        bindableCallByCallEntry.Update();
                        count++;
                        continue;
                    }
                    bindableCallByCallEntriesToRemove.Add(bindableCallByCallEntry);
                }
                // Removal runs after the loop, so the list the foreach walks is not changed during
                // enumeration.
                foreach (BindableCallByCallEntry bindableCallByCallEntry in bindableCallByCallEntriesToRemove)
                    bindableCallByCallEntries.Remove(bindableCallByCallEntry);

                // The remaining entries are copied into a new SortableBindingList, which becomes
                // the grid's data source.
                SortableBindingList<BindableCallByCallEntry> tempBindableCallByCallEntries = new SortableBindingList<BindableCallByCallEntry>();
                foreach (BindableCallByCallEntry bindableCallByCallEntry in lineCallByCallEntryMappings[selectedSipLine])
                {
                    tempBindableCallByCallEntries.Add(bindableCallByCallEntry);
                }

                try
                {
                    dgvCallByCallTable.DataSource = tempBindableCallByCallEntries;
                    dgvCallByCallTable.Refresh();
                }
                catch (Exception) { }
            }
            else
            {
                dgvCallByCallTable.Enabled = false;
                try
                {
                    dgvCallByCallTable.DataSource = null;
                    dgvCallByCallTable.Refresh();
                }
                catch (Exception) { }
            }
        }
    }
}
