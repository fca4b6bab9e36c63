/*
 * Event handlers and validation for the system settings pages. They keep LAN1 and LAN2 controls
 * enabled or visible in step with checkboxes and combo selections, and copy selections into the
 * bound configuration objects and the shared data record. They raise IsDirty and re-run field
 * checks through PerformValidation followed by DisplayErrorInformation. The two ring-tone grids
 * are renumbered after every add or delete, the first 14 rows of the available-tones grid are
 * read-only, and both grids cap their row count. Media security choices are written to
 * data.Telephony, and SRTPWindowSize holds the last accepted window size for both window-size text
 * boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Derived class for System pages.
    /// </summary>
    public partial class SystemPages : DetailsPaneControl
    {
        /// <summary>
        /// Recomputes the LAN1 remote-extension controls when the H.323 remote checkbox changes. On
        /// version 9 and higher the RTP port group shows if any of these holds: this box, the SIP
        /// proxy flag, the SIP remote-extension flag or IsValidNetworkTopology. On version 8 only
        /// the box counts. When neither version flag is set, visibility is left unchanged.
        /// </summary>
        void cbH323RemoteExtnLAN1_CheckedChanged(object sender, EventArgs e)
        {
            if (_mySystem != null)
            {
                if (_mySystem.Version9AndHigher)
                {
                    grpRTPPortRangeRemoteExtnLAN1.Visible = cbH323RemoteExtnLAN1.Checked || data.H323GateKeeper.SIPProxyEnabled ||
                          data.H323GateKeeper.SIPRemoteExtnEnabled || (IsValidNetworkTopology());
                }
                else if (_mySystem.Version8AndHigher)
                {
                    grpRTPPortRangeRemoteExtnLAN1.Visible = cbH323RemoteExtnLAN1.Checked;
                }

                
                // The signal-port label and spinner follow the checkbox only on 9.1 and higher.
                // Below that, their enabled state is not touched here.
                if (_mySystem.Version91AndHigher)
                {
                    lbH323RemoteSignalPort.Enabled = cbH323RemoteExtnLAN1.Checked;
                    nudH323RemoteSignalPort.Enabled = cbH323RemoteExtnLAN1.Checked;
                }


                // This runs after the step above so that TLS signalling overrides it and disables
                // the port fields even when the box is checked. Items in the TLS combo must be
                // ManagedH323ClientsTlsConnection, or the cast throws InvalidCastException.
                if (_mySystem.Version10AndHigher && cmbSignalingOverTLS1.SelectedItem != null &&
                    ((ManagedH323ClientsTlsConnection)cmbSignalingOverTLS1.SelectedItem).Native == H323ClientsTlsConnection_Enum.ENABLE)
                {                    
                    lbH323RemoteSignalPort.Enabled = false;
                    nudH323RemoteSignalPort.Enabled = false;                    
                }
            }
        }

        /// <summary>
        /// LAN2 copy of the LAN1 handler, reading H323GateKeeperLan2 and the LAN2 controls. A
        /// change to the rules in one handler must be made in the other too.
        /// </summary>
        void cbH323RemoteExtnLAN2_CheckedChanged(object sender, EventArgs e)
        {
            if (_mySystem != null)
            {
                if (_mySystem.Version9AndHigher)
                {
                    grpRTPPortRangeRemoteExtnLAN2.Visible = cbH323RemoteExtnLAN2.Checked || data.H323GateKeeperLan2.SIPProxyEnabled ||
                        data.H323GateKeeperLan2.SIPRemoteExtnEnabled || (IsValidNetworkTopology());
                }
                else if (_mySystem.Version8AndHigher)
                {
                    grpRTPPortRangeRemoteExtnLAN2.Visible = cbH323RemoteExtnLAN2.Checked;
                }

                if (_mySystem.Version91AndHigher)
                {
                    lbH323RemoteSignalPortLAN2.Enabled = cbH323RemoteExtnLAN2.Checked;
                    nudH323RemoteSignalPortLAN2.Enabled = cbH323RemoteExtnLAN2.Checked;
                }

                if (_mySystem.Version10AndHigher && cmbSignalingOverTLS2.SelectedItem != null &&
                    ((ManagedH323ClientsTlsConnection)cmbSignalingOverTLS2.SelectedItem).Native == H323ClientsTlsConnection_Enum.ENABLE)
                {
                    lbH323RemoteSignalPortLAN2.Enabled = false;
                    nudH323RemoteSignalPortLAN2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Widens the drop-down list so that its longest item fits, but never makes it narrower
        /// than the combo itself. For example, a 120-pixel combo whose longest item measures 150
        /// pixels, with more items than MaxDropDownItems and a 17-pixel scrollbar, gets a drop-down
        /// width of 167.
        /// </summary>
        void LocaleCB_DropDown(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;

            int width = combo.Width;
            Graphics g = combo.CreateGraphics();
            Font font = combo.Font;

            // The scrollbar width is only added when the list will scroll, which is when the item
            // count exceeds MaxDropDownItems.
            int vertScrollBarWidth =	
                (combo.Items.Count > combo.MaxDropDownItems)	
                ? SystemInformation.VerticalScrollBarWidth : 0;

            int newWidth;
            // Every item must be a string, because the foreach casts each one and a non-string
            // item throws InvalidCastException.
            foreach (string s in ((ComboBox)sender).Items)	
            {	
                newWidth = (int)g.MeasureString(s, font).Width	
                    + vertScrollBarWidth;

                if (width < newWidth)	
                {	
                    width = newWidth;	
                }	
            }	

            combo.DropDownWidth = width;
            // Releases the Graphics object that CreateGraphics returned, which holds a device
            // context for the combo.
            g.Dispose();
        }

        /// <summary>
        /// Switches the breakout-number labels between two text forms. Centralized voicemail in the
        /// IP Office prompt mode gets the star forms; any other combination gets the plain forms.
        /// Each Replace does nothing once the label is already in the target form, so repeated
        /// calls are harmless. For example, a label ending " 2" becomes " *2", and a second call
        /// finds no " 2" to change.
        /// </summary>
        private void cbVoicemailMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VoicemailTypeCB.SelectedItem != null)
            {
                // The mode is matched on the displayed key text, not on the enum value, so it
                // relies on the item key equalling the localised VM_MODE_IPOFFICE string in the
                // current language.
                if ((mVoicemailType)((GenericEnumClass<mVoicemailType>)(VoicemailTypeCB.SelectedItem as VoicemailTypeInfo)).Value == mVoicemailType.CentralizedVoicemail && cbVoicemailMode.SelectedItem != null &&
                    (cbVoicemailMode.SelectedItem as KeyValuePair<string, LVMPromptInterfaceMode>?).Value.Key == Galdevia.IPOffice.Localise.LocalisedString.GetString("VM_MODE_IPOFFICE"))
                {
                    BreakoutNumber1Label.Text = BreakoutNumber1Label.Text.Replace(" *0/0)", " *0)");
                    BreakoutNumber2Label.Text = BreakoutNumber2Label.Text.Replace(" 2", " *2");
                    BreakoutNumber3Label.Text = BreakoutNumber3Label.Text.Replace(" 3", " *3");
                }
                else
                {
                    BreakoutNumber1Label.Text = BreakoutNumber1Label.Text.Replace(" *0)", " *0/0)");
                    BreakoutNumber2Label.Text = BreakoutNumber2Label.Text.Replace(" *2", " 2");
                    BreakoutNumber3Label.Text = BreakoutNumber3Label.Text.Replace(" *3", " 3");
                }
            }
        }           

        #region Validation
        /// <summary>
        /// Method to perform Custom Validations.
        /// </summary>
        internal void PerformCustomValidation()
        {
            // Removes any earlier errors for all eight VoIP port fields on both LANs before
            // checking again, so that errors from a previous run do not stay in the error list.
            // The field names match the names passed to PerformValidation below.
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "FirstVoipPort");
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "FirstVoipPortLAN2");
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "LastVoipPort");
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "LastVoipPortLAN2");
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "FirstRemoteVoipPort");
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "FirstRemoteVoipPortLAN2");
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "LastRemoteVoipPort");
            MainForm.Instance.StandardView.ErrorListView.RemoveError(_mySystem.GetKey(), ManagedRecord.ManagedRecordType.NodeSystem, ValidationErrorType.ControlSpecific, _mySystem.GetKey(), "LastRemoteVoipPortLAN2");
            // LAN1 gatekeeper settings come from their binding source. The four LAN1 range fields
            // are checked in this order: local minimum, local maximum, remote minimum, remote
            // maximum. Each result is shown on its own control under the gatekeeper key.
            ManagedCfgH323GatekeeperSettings h323Gatekeeper = managedCfgH323GatekeeperSettingsBindingSource.DataSource as ManagedCfgH323GatekeeperSettings;

            ArrayList validationerrors = PerformValidation(numPortMinLan1, h323Gatekeeper, "FirstVoipPort");
            DisplayErrorInformation(numPortMinLan1, validationerrors, true, h323Gatekeeper.GetKey());

            validationerrors = PerformValidation(numPortMaxLan1, h323Gatekeeper, "LastVoipPort");
            DisplayErrorInformation(numPortMaxLan1, validationerrors, true, h323Gatekeeper.GetKey());

            validationerrors = PerformValidation(updExtnPortRangeMinLAN1, h323Gatekeeper, "FirstRemoteVoipPort");
            DisplayErrorInformation(updExtnPortRangeMinLAN1, validationerrors, true, h323Gatekeeper.GetKey());

            validationerrors = PerformValidation(updExtnPortRangeMaxLAN1, h323Gatekeeper, "LastRemoteVoipPort");
            DisplayErrorInformation(updExtnPortRangeMaxLAN1, validationerrors, true, h323Gatekeeper.GetKey());

            // The same variable is pointed at the LAN2 settings, and the four LAN2 fields are
            // checked the same way under the LAN2 field names.
            h323Gatekeeper = managedCfgH323GatekeeperLan2SettingsBindingSource.DataSource as ManagedCfgH323GatekeeperSettings;
            validationerrors = PerformValidation(numPortMinLan2, h323Gatekeeper, "FirstVoipPortLAN2");
            DisplayErrorInformation(numPortMinLan2, validationerrors, true, h323Gatekeeper.GetKey());

            validationerrors = PerformValidation(numPortMaxLan2, h323Gatekeeper, "LastVoipPortLAN2");
            DisplayErrorInformation(numPortMaxLan2, validationerrors, true, h323Gatekeeper.GetKey());

            validationerrors = PerformValidation(updExtnPortRangeMinLAN2, h323Gatekeeper, "FirstRemoteVoipPortLAN2");
            DisplayErrorInformation(updExtnPortRangeMinLAN2, validationerrors, true, h323Gatekeeper.GetKey());

            validationerrors = PerformValidation(updExtnPortRangeMaxLAN2, h323Gatekeeper, "LastRemoteVoipPortLAN2");
            DisplayErrorInformation(updExtnPortRangeMaxLAN2, validationerrors, true, h323Gatekeeper.GetKey());
        }
        #endregion

        /// <summary>
        /// Marks the page dirty, stores the chosen redirection type in the network services record
        /// and then validates it. With no selection, the stored value stays as it was, but
        /// validation still runs against it.
        /// </summary>
        void cbHTTPRedirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;

            ManagedCfgNetworkServices data = managedCfgNetworkServicesBindingSource.DataSource as ManagedCfgNetworkServices;

            if (cbHTTPRedirection.SelectedItem != null)
            {
                data.HTTP_RedirectionType = cbHTTPRedirection.SelectedItem as ManagedHTTPRedirectionType;
            }

            ArrayList validationerrors = PerformValidation(cbHTTPRedirection, data, "HTTP_RedirectionType");
            DisplayErrorInformation(cbHTTPRedirection, validationerrors, true, data.GetKey());

        }
        private void chkFeaturesMenu_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the features menu box disables the whole panel of its options at once.
            tableLayoutPanel32.Enabled = chkFeaturesMenu.Checked;
        }

        /// <summary>
        /// Shared selection handler for combos. While IsIgnoreDirty is set, selection changes are
        /// not counted as edits.
        /// </summary>
        private void Combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsIgnoreDirty)
            {
                return;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Maps the combo choice to a location id. Index 0 stores 0. Any other entry is matched by
        /// its display text against the system's locations, and the first match wins. If no
        /// location's text matches, PBXLocation keeps its previous value. After validation,
        /// ItemChanged is called.
        /// </summary>
        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagedCfgTelephonySettings data = managedCfgTelephonySettingsBindingSource.DataSource as ManagedCfgTelephonySettings;
            
            if(cbLocation.SelectedIndex == 0)
            {
                data.PBXLocation = 0;
            }
            else
            {
                foreach(ManagedCfgLocation loc in this._mySystem.Locations())
                {
                    if(loc.ToString() == cbLocation.SelectedItem.ToString())
                    {
                        data.PBXLocation = loc.Id;
                        break;
                    }
                }
            }

            ArrayList validationerrors = PerformValidation(cbLocation, data, "PBXLocation");
            DisplayErrorInformation(cbLocation, validationerrors, true, data.GetKey());

            this.ItemChanged(sender, e);
        }

        private void dgvAvlblRingTones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index -1 means the row header was clicked, which starts no edit.
            if (e.ColumnIndex == -1)
                return;

            // Only rows from index 14 on are edited here, matching CellBeginEdit, which cancels
            // edits on rows 0 to 13.
            if (e.RowIndex > 13)
            {
                dgvAvlblRingTones.BeginEdit(true);
                // The editing control must be a text box editing control, or the cast throws
                // InvalidCastException. It is null when BeginEdit started no edit.
                DataGridViewTextBoxEditingControl tbEdit = (DataGridViewTextBoxEditingControl)dgvAvlblRingTones.EditingControl;
                if (tbEdit != null)
                {
                    // Column 1 text is capped at 25 characters, but only when the current limit is
                    // higher.
                    if (e.ColumnIndex == 1 && tbEdit.MaxLength > 25)
                    {
                        tbEdit.MaxLength = 25;
                    }
                    else if (e.ColumnIndex == 2 && tbEdit.MaxLength > 32)
                    {
                        // For column 2, the caret is placed after the last character instead of
                        // selecting the whole text. MaxLength is left as it is in this branch.
                        tbEdit.Select(tbEdit.Text.Length, 1);
                    }

                    // The edit box reports each keystroke through ItemChanged and calls
                    // tbEdit_Leave when it loses focus.
                    tbEdit.TextChanged += new EventHandler(ItemChanged);
                    tbEdit.Leave += new EventHandler(tbEdit_Leave);
                }
            }
        }

        private void dgvAvlblRingTones_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a row header opens the delete menu only for rows from index 14 on
            // that hold data, not for the new-row placeholder.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 14 && !dgvAvlblRingTones.Rows[e.RowIndex].IsNewRow)
            {
                //only the last row may be deleted, so only show ctxMenu for it
                if (e.RowIndex == dgvAvlblRingTones.Rows.Count - 2)
                {
                    Point mousePoint = dgvAvlblRingTones.PointToClient(Control.MousePosition);
                    ctxAvlblRingTones.Show(dgvAvlblRingTones, mousePoint.X, mousePoint.Y);
                }
            }
        }

        private void deleteAvlblRingToneSource_Click(object sender, EventArgs e)
        {
            // Finds the target row by hit-testing the menu's top-left corner in grid coordinates,
            // which is where the menu was opened over the row header.
            Point mousePoint = dgvAvlblRingTones.PointToClient(ctxAvlblRingTones.Bounds.Location);
            DataGridView.HitTestInfo hit = dgvAvlblRingTones.HitTest(mousePoint.X, mousePoint.Y);

            // The hit type is compared by its enum name, so only a row-header hit on a real data
            // row is deleted.
            if (hit.Type.ToString() == "RowHeader" && hit.RowIndex >= 0 && !dgvAvlblRingTones.Rows[hit.RowIndex].IsNewRow)
            {
                dgvAvlblRingTones.Rows.Remove(dgvAvlblRingTones.Rows[hit.RowIndex]);
                // Adding is allowed again because deleting a row takes the grid back under its row
                // cap.
                dgvAvlblRingTones.AllowUserToAddRows = true;
                
                // Renumbers column 0 from 1 so the numbers stay contiguous. For example, after
                // deleting the last of 19 data rows, the remaining rows read 1 to 18.
                foreach (DataGridViewRow dgvRow in dgvAvlblRingTones.Rows)
                {
                    if (!dgvRow.IsNewRow)
                    {
                        dgvRow.Cells[0].Value = (dgvRow.Index + 1);
                    }
                }

                // The ring-tone plan grid is renumbered as well, so both grids are refreshed after
                // any delete.
                foreach(DataGridViewRow dgvRow in dgvRingTonePlan.Rows)
                {
                    if (!dgvRow.IsNewRow)
                    {
                        dgvRow.Cells[0].Value = (dgvRow.Index + 1);
                    }
                }

                IsDirty = true;
            }
        }

        private void dgvAvlblRingTones_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // After any add, every data row's column 0 is reset to its 1-based position.
            foreach (DataGridViewRow dgvRow in dgvAvlblRingTones.Rows)
            {
                if (!dgvRow.IsNewRow)
                {
                    dgvRow.Cells[0].Value = (dgvRow.Index + 1);
                }
                else
                {
                    //default new row to file
                    dgvRow.Cells[3].Value = -1;
                    // Rows.Count includes the placeholder, so the count exceeds 54 only once 54
                    // data rows exist. At that point the tick handler is started instead of
                    // allowing more rows.
                    if (dgvAvlblRingTones.Rows.Count > 54)
                    {
                        // + delete button to show up in the place of add row button
                        System.Windows.Forms.Timer delayTimer = new System.Windows.Forms.Timer();
                        // The Windows Forms timer raises avlblRingTones_Tick on the UI thread
                        // about 10 ms later, after this event has finished, instead of inside it.
                        delayTimer.Interval = 10;
                        delayTimer.Tick += new EventHandler(avlblRingTones_Tick);
                        delayTimer.Enabled = true;
                    }
                    else
                        dgvAvlblRingTones.AllowUserToAddRows = true;
                }
            }

            // Any row addition, including the grid's own placeholder, marks the page dirty.
            IsDirty = true;
        }

        private void dgvAvlblRingTones_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {            
            // Adding is allowed again only when fewer than 54 rows remain. At or above that count,
            // the current setting is left alone.
            if (dgvAvlblRingTones.Rows.Count < 54)
                dgvAvlblRingTones.AllowUserToAddRows = true;            
        }

        private void dgvRingTonePlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits only column 1, and only when a text box editing control already exists for the
            // grid.
            if (e.ColumnIndex == 1 && dgvRingTonePlan.EditingControl != null && dgvRingTonePlan.EditingControl.GetType().Name == "DataGridViewTextBoxEditingControl")
            {
                dgvRingTonePlan.BeginEdit(true);
                DataGridViewTextBoxEditingControl tbEdit = (DataGridViewTextBoxEditingControl)dgvRingTonePlan.EditingControl;
                if (tbEdit != null)
                {
                    // Plan names are capped at 25 characters when the editor's current limit is
                    // higher. Every edit box also reports changes through ItemChanged and calls
                    // tbEdit_Leave when it loses focus.
                    if (e.ColumnIndex == 1 && tbEdit.MaxLength > 25)
                    {
                        tbEdit.MaxLength = 25;
                    }

                    tbEdit.TextChanged += new EventHandler(ItemChanged);
                    tbEdit.Leave += new EventHandler(tbEdit_Leave);
                }
            }
        }
        
        private void deleteRingTonePlan_Click(object sender, EventArgs e)
        {
            // Works like the available-tones delete, but any data row of the plan grid can be
            // removed. Both grids are then renumbered from 1.
            Point mousePoint = dgvRingTonePlan.PointToClient(ctxRingTonePlan.Bounds.Location);
            DataGridView.HitTestInfo hit = dgvRingTonePlan.HitTest(mousePoint.X, mousePoint.Y);

            if (hit.Type.ToString() == "RowHeader" && hit.RowIndex >= 0 && !dgvRingTonePlan.Rows[hit.RowIndex].IsNewRow)
            {
                dgvRingTonePlan.Rows.Remove(dgvRingTonePlan.Rows[hit.RowIndex]);
                dgvRingTonePlan.AllowUserToAddRows = true;

                
                foreach (DataGridViewRow dgvRow in dgvRingTonePlan.Rows)
                {
                    if (!dgvRow.IsNewRow)
                    {
                        dgvRow.Cells[0].Value = (dgvRow.Index + 1);
                    }
                }

                foreach (DataGridViewRow dgvRow in dgvAvlblRingTones.Rows)
                {
                    if (!dgvRow.IsNewRow)
                    {
                        dgvRow.Cells[0].Value = (dgvRow.Index + 1);
                    }
                }

                IsDirty = true;
            }
        }

        private void dgvRingTonePlan_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Unlike the available-tones grid, every data row of the plan grid offers the delete
            // menu.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && !dgvRingTonePlan.Rows[e.RowIndex].IsNewRow)
            {
                Point mousePoint = dgvRingTonePlan.PointToClient(Control.MousePosition);
                ctxRingTonePlan.Show(dgvRingTonePlan, mousePoint.X, mousePoint.Y);
            }
        }

        private void dgvRingTonePlan_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            foreach (DataGridViewRow dgvRow in dgvRingTonePlan.Rows)
            {
                if (!dgvRow.IsNewRow)
                {
                    // Each data row gets its 1-based number in column 0.
                    dgvRow.Cells[0].Value = (dgvRow.Index + 1);
                    
                    // The enhanced ring-tone column's list source is reassigned from
                    // EnhancedRingToneList, with Value as the stored value and Text as the
                    // displayed text.
                    RingTonePlanEnhanced.DataSource = EnhancedRingToneList.Clone();
                    RingTonePlanEnhanced.ValueMember = "Value";
                    RingTonePlanEnhanced.DisplayMember = "Text";
                }
                else
                {
                    // The same cap as the available-tones grid applies: more than 54 rows
                    // including the placeholder starts ringTonesPlan_Tick through a 10 ms timer
                    // instead of allowing more rows.
                    if (dgvRingTonePlan.Rows.Count > 54)
                    {
                        // + delete button to show up in the place of add row button
                        System.Windows.Forms.Timer delayTimer = new System.Windows.Forms.Timer();
                        delayTimer.Interval = 10;
                        delayTimer.Tick += new EventHandler(ringTonesPlan_Tick);
                        delayTimer.Enabled = true;
                    }
                    else
                        dgvRingTonePlan.AllowUserToAddRows = true;
                }
            }

            IsDirty = true;
        }        

        private void dgvRingTonePlan_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Below 54 rows, adding rows is allowed again.
            if (dgvRingTonePlan.Rows.Count < 54)
                dgvRingTonePlan.AllowUserToAddRows = true;
        }

        private void dgvRingTonePlan_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from raising a cell data error as an exception, so such errors are
            // passed over without interrupting the user.
            e.ThrowException = false;
        }

        private void cbShortFormDialing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A short-form dialing choice only marks the page dirty here.
            IsDirty = true;
        }

        private void cmbManualFailBack_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reactive monitoring can be edited unless manual failback is DISABLED. The selected
            // item must be a ManagedSMManualFailbackId.
            if(((ManagedSMManualFailbackId)cmbManualFailBack.SelectedItem).Native == SMManualFailbackType.DISABLED)
            {
                numSMReactiveMonitoring.Enabled = false;
            }
            else
            {
                numSMReactiveMonitoring.Enabled = true;
            }

            IsDirty = true;
        }

        private void cmbMediaSecurity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen media security type. The advanced options group is shown for every
            // choice except NONE.
            data.Telephony.Media_Security = cmbMediaSecurity.SelectedItem as MEDIASecurityTypeId;
            grpAdvMedSecOptions.Visible = data.Telephony.Media_Security.Native == MEDIASecurityVal.NONE ? false : true;
            IsDirty = true;
        }
        /// <summary>
        /// Stores the media security selected on the Security tab.
        /// Change the visibility of the extra options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMediaSecurity_VS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Disabled entry is a plain string, not a MEDIASecurityTypeId. It is matched
            // against the DISABLED resource text and stored as a new id set to NONE. Any other
            // entry is stored as the typed item, and a non-typed item is ignored. The previous
            // type is kept so that Cancel can restore it.
            MEDIASecurityTypeId defaultOption = new MEDIASecurityTypeId();

            MEDIASecurityTypeId oldType = new MEDIASecurityTypeId();
            oldType = data.Telephony.Media_Security;

            //retrieve the selection
            if (cmbMediaSecurity_VS.SelectedItem.ToString().CompareTo(Resources.DISABLED.ToString()) == 0)
            {
                defaultOption.SetValue(MEDIASecurityVal.NONE);
                data.Telephony.Media_Security = defaultOption;
            }
            else
            {
                MEDIASecurityTypeId tempType = cmbMediaSecurity_VS.SelectedItem as MEDIASecurityTypeId;

                if (tempType != null)
                {
                    data.Telephony.Media_Security = tempType;
                }
            }

            //Media: Prefer Direct. Show message
            if (data.Telephony.Media_Security.Native == MEDIASecurityVal.PREFER_DIRECT)
            {
                // Prefer Direct needs confirmation. OK shows the advanced options and marks the
                // page dirty.
                if (MessageBox.Show(Resources.PREFER_DIRECT_MEDIA_MESSAGE, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    grpAdvMedSecOptions_VS.Visible = true;
                    IsDirty = true;
                }
                else //otherwise set it back to its last selection
                {
                    // Setting SelectedItem back raises this handler again with the old choice, and
                    // that call sets IsDirty to true. Saving the flag first is what lets it be
                    // restored afterwards.
                    bool wasDirty = IsDirty;
                    if (oldType.Native == MEDIASecurityVal.NONE)
                    {
                        cmbMediaSecurity_VS.SelectedItem = Resources.DISABLED.ToString();
                        grpAdvMedSecOptions_VS.Visible = false;
                    }
                    else
                    {
                        cmbMediaSecurity_VS.SelectedItem = oldType;
                    }

                    // Cancelling leaves the dirty state as it was before this choice.
                    IsDirty = wasDirty;
                }
            }
            else
            {
                // For choices other than Prefer Direct, the advanced options are shown unless the
                // type is NONE.
                grpAdvMedSecOptions_VS.Visible = (data.Telephony.Media_Security.Native == MEDIASecurityVal.NONE) ? false : true;
                IsDirty = true;
            }

        }

        /// <summary>
        /// Sets the configuration for Crypto Suites.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCryptoSuites_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so the new state is read from
            // e.NewValue. It is written as 1 or 0 into the suite list at the item's index, and the
            // list is then assigned back through the property. The index must be within the list's
            // bounds, or ArgumentOutOfRangeException is thrown.
            ArrayList allSuites = data.Telephony.MediaSecurity_Crypto_Suite;
            allSuites[e.Index] = (e.NewValue == CheckState.Checked) ? 1 : 0;

            data.Telephony.MediaSecurity_Crypto_Suite = allSuites;
            IsDirty = true;
        }

        /// <summary>
        /// Sets the configuration for Crypto Suites.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCryptoSuites_VS_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The list on the VS tab writes the same MediaSecurity_Crypto_Suite setting as the
            // main list.
            ArrayList allSuites = data.Telephony.MediaSecurity_Crypto_Suite;
            allSuites[e.Index] = (e.NewValue == CheckState.Checked) ? 1 : 0;

            data.Telephony.MediaSecurity_Crypto_Suite = allSuites;
            IsDirty = true;
        }

        /// <summary>
        /// SRTP Window Size validating event.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void txtSRTPWindowSize_Validating(object sender, CancelEventArgs e)
        {
            // Accepts window sizes from 64 to 256 inclusive. Empty text, values out of range and
            // non-numeric text all restore the last accepted SRTPWindowSize. Text that Int16
            // cannot parse or hold, such as "40000", throws and is caught. For example, "300"
            // reverts while "128" stays. e.Cancel is never set, so focus can always leave the box.
            try
            {
                if (txtSRTPWindowSize.Text != String.Empty)
                {
                    if (Convert.ToInt16(txtSRTPWindowSize.Text) < 64 || Convert.ToInt16(txtSRTPWindowSize.Text) > 256)
                        txtSRTPWindowSize.Text = SRTPWindowSize;
                }
                else
                {
                    txtSRTPWindowSize.Text = SRTPWindowSize;
                }
            }
            catch
            {
                txtSRTPWindowSize.Text = SRTPWindowSize;
            }
        }

        /// <summary>
        /// Event handler to store the validated SRTP Window Size.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void txtSRTPWindowSize_Validated(object sender, EventArgs e)
        {
            // Validated runs only after Validating has finished, so only an in-range value or a
            // restored value is stored. Both window-size boxes share SRTPWindowSize, so the last
            // value accepted in either one is the fallback for both.
            SRTPWindowSize = txtSRTPWindowSize.Text;
        }


        /// <summary>
        /// SRTP Window Size validating event.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void txtSRTPWindowSize_VS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The same 64 to 256 check as the main window-size box, on the VS tab's text box.
                if (txtSRTPWindowSize_VS.Text != String.Empty)
                {
                    if (Convert.ToInt16(txtSRTPWindowSize_VS.Text) < 64 || Convert.ToInt16(txtSRTPWindowSize_VS.Text) > 256)
                        txtSRTPWindowSize_VS.Text = SRTPWindowSize;
                }
                else
                {
                    txtSRTPWindowSize_VS.Text = SRTPWindowSize;
                }
            }
            catch
            {
                txtSRTPWindowSize_VS.Text = SRTPWindowSize;
            }
        }

        /// <summary>
        /// Event handler to store the validated SRTP Window Size.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void txtSRTPWindowSize_VS_Validated(object sender, EventArgs e)
        {
            // Stores the accepted VS value in the same shared SRTPWindowSize.
            SRTPWindowSize = txtSRTPWindowSize_VS.Text;
        }

        private void dgvAvlblRingTones_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancels editing of the first 14 rows, which makes them read-only.
            if (e.RowIndex < 14)
                e.Cancel = true;
        }

        private void chkSIPRemoteExtnEnableLAN1_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the SIP remote-extension flag and enables the three LAN1 remote SIP port
            // fields to match it.
            data.H323GateKeeper.SIPRemoteExtnEnabled = chkSIPRemoteExtnEnableLAN1.Checked;
            SipReg1_RemotePortUDP_NUDBE.Enabled = chkSIPRemoteExtnEnableLAN1.Checked;
            SipReg1_RemotePortTCP_NUDBE.Enabled = chkSIPRemoteExtnEnableLAN1.Checked;
            SipReg1_RemotePortTLS_NUD.Enabled = chkSIPRemoteExtnEnableLAN1.Checked;

            // Uses the same visibility rule as the version 9 branch of the H.323 handler, but
            // without any version check.
            grpRTPPortRangeRemoteExtnLAN1.Visible = cbH323RemoteExtnLAN1.Checked || data.H323GateKeeper.SIPProxyEnabled ||
                          data.H323GateKeeper.SIPRemoteExtnEnabled || (IsValidNetworkTopology());

            // Removes the public address error both from the error list and from the control, so
            // the check below starts fresh. No error remains when the flag is off or an address is
            // already set.
            RemoveError(_currentRecord.GetKey(), ValidationErrorType.ControlSpecific, "PublicIPAddr", _currentRecord.Lan1.GetKey());

            ClearErrorsForControl(topologyLan1.ipPublic);

            // A public address is only required while SIP remote extensions are on and the address
            // still reads 0.0.0.0.
            if (data.H323GateKeeper.SIPRemoteExtnEnabled && data.Lan1.PublicIPAddr.ToString() == "0.0.0.0")
            {
                ArrayList validationerrors = PerformValidation(topologyLan1.ipPublic, data.Lan1, "PublicIPAddr");
                DisplayErrorInformation(topologyLan1.ipPublic, validationerrors, true);
            }

            if (data.Version91AndHigher)
            {
                // On 9.1 and higher, the LAN1 one-to-one NAT settings are updated, passing whether
                // the LAN's connectivity is NAT2WAY.
                UpdateOneToOneNATSettings(1, data.Lan1.Connectivity.Native == FirewallType.NAT2WAY);
            }
        }

        private void chkSIPRemoteExtnEnableLAN2_CheckedChanged(object sender, EventArgs e)
        {
            // LAN2 copy of the LAN1 handler, using the LAN2 gatekeeper, controls and the
            // PublicIPAddrLAN2 field name.
            data.H323GateKeeperLan2.SIPRemoteExtnEnabled = chkSIPRemoteExtnEnableLAN2.Checked;
            SipReg2_RemotePortUDP_NUDBE.Enabled = chkSIPRemoteExtnEnableLAN2.Checked;
            SipReg2_RemotePortTCP_NUDBE.Enabled = chkSIPRemoteExtnEnableLAN2.Checked;
            SipReg2_RemotePortTLS_NUD.Enabled = chkSIPRemoteExtnEnableLAN2.Checked;

            grpRTPPortRangeRemoteExtnLAN2.Visible = cbH323RemoteExtnLAN2.Checked || data.H323GateKeeperLan2.SIPProxyEnabled ||
                data.H323GateKeeperLan2.SIPRemoteExtnEnabled || (IsValidNetworkTopology());

            RemoveError(_currentRecord.GetKey(), ValidationErrorType.ControlSpecific, "PublicIPAddrLAN2", _currentRecord.Lan2.GetKey());
            ClearErrorsForControl(topologyLan2.ipPublic);
            if (data.H323GateKeeperLan2.SIPRemoteExtnEnabled && data.Lan2.PublicIPAddr.ToString() == "0.0.0.0")
            {
                ArrayList validationerrors = PerformValidation(topologyLan2.ipPublic, data.Lan2, "PublicIPAddrLAN2");
                DisplayErrorInformation(topologyLan2.ipPublic, validationerrors, true);
            }

            if (data.Version91AndHigher)
            {
                UpdateOneToOneNATSettings(2, data.Lan2.Connectivity.Native == FirewallType.NAT2WAY);
            }
        }

        /// <summary>
        /// Checks the TLS remote registrar port on both LANs and shows the first error for each in
        /// a message box. LAN2 is checked even when LAN1 fails, so both problems are reported. The
        /// result is false if either check failed. The local data variable hides the class-level
        /// data record inside this method.
        /// </summary>
        private bool ValidateStunForRemotePort()
        {
            bool ret = true;
            //Port Validation
            
            ManagedCfgH323GatekeeperSettings data = managedCfgH323GatekeeperSettingsBindingSource.DataSource as ManagedCfgH323GatekeeperSettings;
            ManagedCfgH323GatekeeperSettings dataLan2 = this.managedCfgH323GatekeeperLan2SettingsBindingSource.DataSource as ManagedCfgH323GatekeeperSettings;

            ArrayList validationerrorsLan1 = PerformValidation(SipReg1_RemotePortTLS_NUD, data, "SIPRegistrarRemotePortTLS");
            if (validationerrorsLan1.Count > 0)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, validationerrorsLan1[0].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ret = false;
            }

            ArrayList validationerrorsLan2 = PerformValidation(SipReg2_RemotePortTLS_NUD, dataLan2, "SIPRegistrarRemotePortTLS");
            if (validationerrorsLan2.Count > 0)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, validationerrorsLan2[0].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Key filter for the central park range box: digits except a leading 0, backspace only
        /// when there is text to delete, and X after the first character. For example, typing 1
        /// then x gives "1X". The emptiness checks look at the whole text, not at the caret
        /// position.
        /// </summary>
        protected void CentralParkRange_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only allow integers 0..9, 'X' or 'x' and backspace
            if ((char.IsDigit(e.KeyChar) == true) || (char.IsControl(e.KeyChar)) == true)
            {
                if (char.IsDigit(e.KeyChar) == true)
                {
                    // 0 cannot be first..
                    if (e.KeyChar == '0' && string.IsNullOrEmpty(txtCntrlParkRange.Text))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        IsDirty = true;
                    }
                }
                // Character deletion
                else if (e.KeyChar == (char)8)
                {
                    // A backspace in an empty box is swallowed, so it does not mark the page
                    // dirty.
                    if (string.IsNullOrEmpty(txtCntrlParkRange.Text))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        IsDirty = true;
                    }
                }
                else
                {
                    // Control characters other than backspace, such as Enter or Ctrl+V, are
                    // rejected.
                    e.Handled = true;
                }
            }
            // Manage the x key
            else if (e.KeyChar == 'x' || e.KeyChar == 'X')
            {
                // X may not be first..
                if (string.IsNullOrEmpty(txtCntrlParkRange.Text))
                {
                    e.Handled = true;
                }
                else
                {
                    // Rewriting KeyChar makes the box insert an uppercase X whichever case was
                    // typed.
                    e.KeyChar = 'X';
                    IsDirty = true;
                }
            }
            else
            {
                // All other printable characters are rejected.
                e.Handled = true;
            }
        }
        


        private void cbConnectionPreservation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen connection preservation setting only when something is selected.
            // The page is marked dirty either way.
            if(cbConnectionPreservation.SelectedItem != null)
            {
                ManagedCfgTelephonySettings data = managedCfgTelephonySettingsBindingSource.DataSource as ManagedCfgTelephonySettings;

                data.ConnectPreservation = cbConnectionPreservation.SelectedItem as ManagedConnPreservation;
            }

            IsDirty = true;
        }
    }
}
