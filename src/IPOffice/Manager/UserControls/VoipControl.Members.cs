using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public partial class VoipControl
    {
        /// <summary>
        /// Raised when the user changes anything in the control.
        /// </summary>
        public event EventHandler ItemChanged
        {
            add { onItemChanged += value; }
            remove { onItemChanged -= value; }
        }

        protected void OnItemChanged()
        {
            if (onItemChanged != null && !blnLoading)
                onItemChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The line or extension whose VoIP settings the control shows.
        /// </summary>
        public object DataRecord
        {
            get { return parentsManagedRecord; }
            set
            {
                parentsManagedRecord = value as ManagedRecord;
                if (value is ManagedCfgLine)
                    _currentRecord = ((ManagedCfgLine)value).VoipFields;
                else if (value is ManagedCfgExtnVPN)
                    _currentRecord = ((ManagedCfgExtnVPN)value).Voip;
                else if (value is ManagedCfgExtnSIP)
                    _currentRecord = ((ManagedCfgExtnSIP)value).Voip;
                else
                    _currentRecord = null;
                if (value == null)
                    return;
                parentsManagedBindingSource.DataSource = value;
                // The VoIP fields belong to the line or extension, whose system the control reads.
                if (_mySystem == null)
                    _mySystem = parentsManagedRecord.ObjectsManagedSystem();
                blnLoading = true;
                Init(_currentRecord);
                blnLoading = false;
            }
        }

        public ManagedCfgVoIP VoIP
        {
            get { return _currentRecord; }
            set { _currentRecord = value; }
        }

        /// <summary>
        /// The gain lists offer -31 dB to +31 dB in steps of 1 dB.
        /// </summary>
        private void PopulateGainComboBoxes()
        {
            VoIPGainCombo.Items.Clear();
            cbTxGain.Items.Clear();
            for (int gain = -31; gain <= 31; gain++)
            {
                string item = gain.ToString() + " " + LocalisedString.GetString("dB");
                VoIPGainCombo.Items.Add(item);
                cbTxGain.Items.Add(item);
            }
        }

        /// <summary>
        /// Offers each media security setting the control knows.
        /// </summary>
        private void PopulateMediaSecurityComboBox()
        {
            cbMediaSecurity.Items.Clear();
            foreach (string key in dMediaSecurity.Keys)
                cbMediaSecurity.Items.Add(key);
        }

        private void PopulateComboBoxes()
        {
            PopulateGainComboBoxes();
            PopulateMediaSecurityComboBox();
            PopulateValueComboBoxes();
        }

        /// <summary>
        /// The record's own value types fill the combos that Init selects by item; the DTMF
        /// combo's indexes 0 to 2 stand for natives 0 to 2, as Init reads them.
        /// </summary>
        private void PopulateValueComboBoxes()
        {
            ManagedDtmfSuport dtmf = new ManagedDtmfSuport();
            DTMFSupport_combo.Items.Clear();
            for (int native = 0; native <= 2; native++)
                DTMFSupport_combo.Items.Add(dtmf.Translate2(native));
            SupplementaryServices_combo.Items.Clear();
            SupplementaryServices_combo.Items.AddRange(new ManagedSupServicesTypeInfo().Values(false));
            CompressionMode_cb.Items.Clear();
            CompressionMode_cb.Items.AddRange(new VoiceCompInfo().Values(false));
            FaxTransportMethod_cb.Items.Clear();
            FaxTransportMethod_cb.Items.AddRange(new FAXMethodTypeId().Values(false));
            FaxTransportSupport_Combo.Items.Clear();
            FaxTransportSupport_Combo.Items.AddRange(new FAXMethodTypeId().Values(false));
        }

        /// <summary>
        /// Shows the controls that apply to the signalling protocol and to lines or extensions.
        /// </summary>
        public void Visibility()
        {
            isExecutingVisibilityRoutine = true;
            bool sip = siporh323 == SIPorH323.SIP;
            bool line = extnorline == ExtnoLine.LINE;
            H450Support_cb.Visible = !sip;
            H450Support_label.Visible = !sip;
            SipAdvancedCodecSel_DGV.Visible = sip;
            reinviteCheckBox.Visible = sip;
            chkCodecLockdown.Visible = sip;
            GKPrimary_ipAddressControl.Visible = !line;
            gkSecondary_ipAddressControl.Visible = !line;
            lbGKPrimaryIPAddr.Visible = !line;
            lbGKSecondaryIPAddr.Visible = !line;
            SCNBackupOptions_Label.Visible = line;
            BackupPhones_cb.Visible = line;
            BackupHuntgroups_cb.Visible = line;
            BackupVoicemail_cb.Visible = line;
            isExecutingVisibilityRoutine = false;
        }

        public void EnableVPNExtnChkBox()
        {
            chbVPNExtn.Enabled = _mySystem != null && _mySystem.Version8AndHigher;
        }

        /// <summary>
        /// Direct media can be forced only where direct media is allowed.
        /// </summary>
        private void EnableForceDirectMedia()
        {
            chkForceDirectMedia.Enabled = AllowDirectMediachb.Checked;
            if (!AllowDirectMediachb.Checked)
                chkForceDirectMedia.Checked = false;
        }

        /// <summary>
        /// Fills the SIP codec preference list from the record, or empties it when there is none.
        /// </summary>
        private void InitialiseAdvCodecs(bool clear)
        {
            sipCodecPrefBindingList.Clear();
            AdvancedCodecSelectionCtrl.Enabled = !clear;
        }

        /// <summary>
        /// The fax method can be chosen only while fax transport is supported.
        /// </summary>
        private void SetFaxMethod()
        {
            FaxTransportMethod_cb.Enabled = FaxTransportSupportchb.Checked;
            FaxTransportMethod_label.Enabled = FaxTransportSupportchb.Checked;
        }

        /// <summary>
        /// The voice packet size applies to a fixed compression mode, not to automatic selection.
        /// </summary>
        private void cbCompressionModeChangeCommit()
        {
            VoicePacketSize_txtbox.Enabled = !hide_voicepacketsize && CompressionMode_cb.SelectedIndex > 0;
            AdvancedCodecSelectionCtrl.Visible = CompressionMode_cb.SelectedIndex == 0;
        }

        private void ValidateLineLocation(ManagedCfgLine line)
        {
            cbLocation.Enabled = _mySystem != null && _mySystem.Version9p1AndHigher;
        }

        private void ValidateLineMediaSecurity(ManagedCfgLine line)
        {
            bool enabled = line.Type == ManagedRecord.ManagedRecordType.Line && cbMediaSecurity.Items.Count > 0;
            cbMediaSecurity.Enabled = enabled;
            lblMediaSecurityFeaturesDisabled.Visible = !enabled;
        }

        private void CompressionMode_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void DTMFSupport_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void FaxTransportMethod_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFaxMethod();
            this.OnItemChanged();
        }

        private void FaxTransportSupportchb_CheckedChanged(object sender, EventArgs e)
        {
            SetFaxMethod();
            if (FaxTransportSupportChanged != null)
                FaxTransportSupportChanged(sender, e);
            this.OnItemChanged();
        }

        private void Gateway_ipAddressControl_TextChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void Gateway_ipAddressControl_Validating(object sender, CancelEventArgs e)
        {
            if (efireGWIpValidating != null)
                efireGWIpValidating(sender, e);
        }

        private void LRQSupport_chb_CheckedChanged(object sender, EventArgs e)
        {
            LrqSubnet_ipAddressControl.Enabled = LRQSupport_chb.Checked;
            this.OnItemChanged();
        }

        private void SupplementaryServices_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void SupplementaryServices_combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void VoIPGainCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void VoIPGainCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void VoiceNetworking_cb_CheckedChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void cbCompressionMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cbCompressionModeChangeCommit();
            this.OnItemChanged();
        }

        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CACLocationChanged != null)
                CACLocationChanged(sender, e);
            this.OnItemChanged();
        }

        private void cbTxGain_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void cbTxGain_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void reinviteCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            chkCodecLockdown.Enabled = reinviteCheckBox.Checked;
            if (reinviteSupportedCheckChanged != null)
                reinviteSupportedCheckChanged(sender, e);
            this.OnItemChanged();
        }

        private void AdvancedCodecSelection_button_CheckedChanged(object sender, EventArgs e)
        {
            AdvancedCodecSelectionCtrl.Visible = AdvancedCodecSelection_button.Checked;
            this.OnItemChanged();
        }

        private void AllowDirectMediachb_CheckedChanged(object sender, EventArgs e)
        {
            EnableForceDirectMedia();
            this.OnItemChanged();
        }

        private void CallInitTimeout_nud_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnItemChanged();
        }

        private void FaxTransportSupport_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFaxMethod();
            this.OnItemChanged();
        }

        private void H450Support_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void SipAdvancedCodecSel_DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.OnItemChanged();
        }

        private void SipAdvancedCodecSel_DGV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && !SipAdvancedCodecSel_DGV.Enabled)
                e.CellStyle.ForeColor = SystemColors.GrayText;
        }

        private void SipAdvancedCodecSel_DGV_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (SipAdvancedCodecSel_DGV.IsCurrentCellDirty)
                SipAdvancedCodecSel_DGV.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void SipAdvancedCodecSel_DGV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void SipAdvancedCodecSel_DGV_DragDrop(object sender, DragEventArgs e)
        {
            DataGridViewRow row = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
            if (row != null && indexOfItemUnderMouseToDrop >= 0 && indexOfItemUnderMouseToDrop < sipCodecPrefBindingList.Count && row.Index != indexOfItemUnderMouseToDrop)
            {
                BoundCodecPref pref = sipCodecPrefBindingList[row.Index];
                sipCodecPrefBindingList.RemoveAt(row.Index);
                sipCodecPrefBindingList.Insert(indexOfItemUnderMouseToDrop, pref);
                this.OnItemChanged();
            }
            indexOfItemUnderMouseToDrop = -1;
        }

        private void SipAdvancedCodecSel_DGV_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            Point client = SipAdvancedCodecSel_DGV.PointToClient(new Point(e.X, e.Y));
            indexOfItemUnderMouseToDrop = SipAdvancedCodecSel_DGV.HitTest(client.X, client.Y).RowIndex;
        }

        private void SipAdvancedCodecSel_DGV_MouseDown(object sender, MouseEventArgs e)
        {
            int index = SipAdvancedCodecSel_DGV.HitTest(e.X, e.Y).RowIndex;
            if (index >= 0)
            {
                Size dragSize = SystemInformation.DragSize;
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        private void SipAdvancedCodecSel_DGV_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                int index = SipAdvancedCodecSel_DGV.HitTest(dragBoxFromMouseDown.X, dragBoxFromMouseDown.Y).RowIndex;
                if (index >= 0)
                    SipAdvancedCodecSel_DGV.DoDragDrop(SipAdvancedCodecSel_DGV.Rows[index], DragDropEffects.Move);
            }
        }

        private void SipAdvancedCodecSel_DGV_MouseUp(object sender, MouseEventArgs e)
        {
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void SipAdvancedCodecSel_DGV_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (e.EscapePressed)
                e.Action = DragAction.Cancel;
        }

        private void VoipControl_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && !isExecutingVisibilityRoutine && _mySystem != null)
                Visibility();
        }

        private void btnMediaSecurity_Click(object sender, EventArgs e)
        {
            grpAdvMedSecOptions.Visible = !grpAdvMedSecOptions.Visible;
        }

        private void cbAllowRemoteExtn_CheckedChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void cbMediaSecurity_DropDown(object sender, EventArgs e)
        {
            if (cbMediaSecurity.Items.Count == 0)
                PopulateMediaSecurityComboBox();
        }

        private void cbMediaSecurity_SelectedIndexChanged(object sender, EventArgs e)
        {
            grpAdvMedSecOptions.Enabled = cbMediaSecurity.SelectedIndex > 0 && chkMediaSecurityOptions.Checked;
            if (MediaSecurityChanged != null)
                MediaSecurityChanged(sender, e);
            this.OnItemChanged();
        }

        private void cbReserveLicense_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void chkCodecLockdown_CheckedChanged(object sender, EventArgs e)
        {
            codeckLockdowncheckBoxState = chkCodecLockdown.Checked;
            this.OnItemChanged();
        }

        private void chkCryptoSuites_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.OnItemChanged();
        }

        private void chkGaldeviaIPEndpointReserve_CheckedChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void chkMediaSecurityOptions_CheckedChanged(object sender, EventArgs e)
        {
            grpAdvMedSecOptions.Enabled = cbMediaSecurity.SelectedIndex > 0 && chkMediaSecurityOptions.Checked;
            this.OnItemChanged();
        }

        private void nupdPort_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnItemChanged();
        }

        private void nupdPort_ValueChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }

        private void txtSRTPWindowSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtSRTPWindowSize_Validated(object sender, EventArgs e)
        {
            SRTPWindowSize = txtSRTPWindowSize.Text;
            this.OnItemChanged();
        }

        private void txtSRTPWindowSize_Validating(object sender, CancelEventArgs e)
        {
            int size;
            if (!int.TryParse(txtSRTPWindowSize.Text, out size) || size < 64 || size > 256)
                txtSRTPWindowSize.Text = SRTPWindowSize;
        }
    }
}
