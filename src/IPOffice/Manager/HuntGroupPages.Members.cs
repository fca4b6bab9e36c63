using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class HuntGroupPages
    {
        private System.Windows.Forms.ToolStripMenuItem AddEXTN;
        private System.Windows.Forms.ToolStripMenuItem AddOGRP;
        private System.Windows.Forms.CheckBox AdvertiseChb;
        private System.Windows.Forms.TabPage AnnounceTab;
        private Galdevia.IPOffice.Manager.NoneCombo AutoRecordingComboBox;
        private System.Windows.Forms.Label AutoRecordingMailbox;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox BroadcastCheckBox;
        private Galdevia.IPOffice.Manager.NoneCombo CallsInQueuePotsExtn_comboBox;
        private System.Windows.Forms.Label CallsInQueuePotsExtn_label;
        private System.Windows.Forms.Label CallsInQueueThresholdlabel;
        private System.Windows.Forms.GroupBox CallsInQueue_groupBox;
        private System.Windows.Forms.TableLayoutPanel CallsInQueue_tableLayoutPanel10;
        private System.Windows.Forms.TextBox CentralPBXEdit;
        private System.Windows.Forms.TabPage CfgFbackHuntGroup;
        private System.Windows.Forms.TabPage CfgHuntGroupForm;
        private System.Windows.Forms.TabControl CfgHuntGroupTab;
        private System.Windows.Forms.TabPage CfgQingHuntGroup;
        private System.Windows.Forms.TabPage CfgVMailHuntGroup;
        private System.Windows.Forms.TabPage CfgVoiceRecordingHuntGroup;
        private Galdevia.IPOffice.SecurityManager.SecTextBox ConfVMailCodeEdit;
        private System.Windows.Forms.Label ConfVMailCodeTxt;
        private System.Windows.Forms.ToolStripMenuItem DeleteEXTN;
        private System.Windows.Forms.ToolStripMenuItem DeleteOGRP;
        private System.Windows.Forms.ToolStripMenuItem DisableEXTN;
        private UpgdWiz.ListViewEX EXTNListView;
        private System.Windows.Forms.TextBox EditRecordingsLibrary;
        private System.Windows.Forms.RadioButton EmailModeAlertrb;
        private System.Windows.Forms.RadioButton EmailModeCopyrb;
        private System.Windows.Forms.RadioButton EmailModeForwardrb;
        private System.Windows.Forms.RadioButton EmailModeOffrb;
        private System.Windows.Forms.ToolStripMenuItem EnableEXTN;
        private WindowsControlLibrary.TextBoxNumericEx ExtnEdit;
        private System.Windows.Forms.CheckBox HGExDirectory;
        private System.Windows.Forms.RadioButton InServrb;
        private System.Windows.Forms.TextBox KNameEdit;
        private System.Windows.Forms.Label KNameLabel;
        private System.Windows.Forms.Label LabelRecordingsLibrary;
        private System.Windows.Forms.Label NSFallbackGrptxt;
        private System.Windows.Forms.RadioButton NightServrb;
        private System.Windows.Forms.Label OFlowTimetxt;
        private UpgdWiz.ListViewEX OGRPListView;
        private System.Windows.Forms.Label OOSFallbackGrptxt;
        private System.Windows.Forms.RadioButton OOServrb;
        private System.Windows.Forms.TabPage OverflowTab;
        private Galdevia.IPOffice.Manager.PanelEX Panel1;
        private System.Windows.Forms.ContextMenuStrip PopupMenu1;
        private System.Windows.Forms.ContextMenuStrip PopupMenu2;
        private System.Windows.Forms.ComboBox PostAnnToneCombo;
        private System.Windows.Forms.Label RecordInboundTxt;
        private System.Windows.Forms.Label RecordTProfTxt;
        private System.Windows.Forms.TabPage SIPPage;
        private Galdevia.IPOffice.Manager.CheckboxLabel VMBroadcast_label;
        private System.Windows.Forms.TableLayoutPanel VMEmail_TLP;
        private Galdevia.IPOffice.Manager.CheckboxLabel VMHelp_label;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox VMUMSWebServ_chb;
        private Galdevia.IPOffice.Manager.CheckboxLabel VMUMSWebServ_label;
        private System.Windows.Forms.TableLayoutPanel VM_TLP;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox VmHelpchb;
        private Galdevia.IPOffice.SecurityManager.SecTextBox VmailCodeEdit;
        private System.Windows.Forms.TextBox VmailEmailEdit;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox VoicemailOnchb;
        private System.Windows.Forms.CheckBox autovrl_CB;
        private System.Windows.Forms.Button btnAddFallbackGroup;
        private System.Windows.Forms.Button btnAddGroupMember;
        private System.Windows.Forms.Button btnRemoveGroupMember;
        private System.Windows.Forms.Button btnRemoveOverflowGroup;
        private System.Windows.Forms.CheckBox cbAnonymous;
        private System.Windows.Forms.ComboBox cbAutoRecordCalls;
        private Galdevia.IPOffice.Manager.NoneCombo cbAutoRecording;
        private System.Windows.Forms.ComboBox cbCancelOn;
        private System.Windows.Forms.ComboBox cbCentralizedHuntGrp;
        private System.Windows.Forms.ComboBox cbCentralizedHuntGrpBE;
        private Galdevia.IPOffice.Manager.NoneCombo cbGroupNoAnsDestination;
        private System.Windows.Forms.ComboBox cbMOHSource;
        private System.Windows.Forms.ComboBox cbMailBoxVoiceRecording;
        private Galdevia.IPOffice.Manager.NoneCombo cbNSFallbackGroup;
        private Galdevia.IPOffice.Manager.NoneCombo cbOOSFallbackGroup;
        private System.Windows.Forms.ComboBox cbOverflowMode;
        private System.Windows.Forms.ComboBox cbProfile;
        private System.Windows.Forms.ComboBox cbQueueType;
        private System.Windows.Forms.ComboBox cbRecordInbound;
        private Galdevia.IPOffice.Manager.NoneCombo cbRecordTimeProfile;
        private System.Windows.Forms.ComboBox cbRingMode;
        private Galdevia.IPOffice.Manager.NoneCombo cbTimeProfile;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkAnnCountAsAns;
        private System.Windows.Forms.CheckBox chkAnnOn;
        private System.Windows.Forms.CheckBox chkCSRGroup;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkFollowAnnOn;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkLoopAnnOn;
        private System.Windows.Forms.CheckBox chkNormQueuingOn;
        private System.Windows.Forms.CheckBox chkQueuingOn;
        private System.Windows.Forms.CheckBox chkSyncAnnOn;
        private System.Windows.Forms.ComboBox cmbImmediateOverflow;
        private System.Windows.Forms.ComboBox cmbRingToneOverride;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDDINumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSNo;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView dgvDDINumbers;
        private System.Windows.Forms.DataGridView dgvDDINumbersBE;
        private System.Windows.Forms.GroupBox emailmodecb;
        private System.Windows.Forms.ErrorProvider errorProviderPwdConfirm;
        private System.Windows.Forms.Label extntxt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox grpBoxOverflow;
        private System.Windows.Forms.GroupBox grpboxVoicemailOn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbAutoRecordCalls;
        private System.Windows.Forms.Label lbCentralPBX;
        private System.Windows.Forms.Label lbCentralizedHuntGrp;
        private System.Windows.Forms.Label lbCentralizedHuntGrpBE;
        private System.Windows.Forms.Label lbDDINumber;
        private System.Windows.Forms.Label lbDDINumberBE;
        private System.Windows.Forms.Label lbFirstAnnTime;
        private System.Windows.Forms.Label lbFlagAsAnswered;
        private System.Windows.Forms.Label lbMOHSource;
        private System.Windows.Forms.Label lbOverflowMode;
        private System.Windows.Forms.Label lbPlayFirst;
        private System.Windows.Forms.Label lbPlaySecond;
        private System.Windows.Forms.Label lbPostAnnTone;
        private System.Windows.Forms.Label lbQLimit;
        private System.Windows.Forms.Label lbQRingTime;
        private System.Windows.Forms.Label lbQueueType;
        private System.Windows.Forms.Label lbRecordingAuto;
        private System.Windows.Forms.Label lbRingMode;
        private System.Windows.Forms.Label lbSecondAnn;
        private System.Windows.Forms.Label lbSecondAnnTime;
        private System.Windows.Forms.Label lbVoicemailTimer;
        private System.Windows.Forms.Label lbWaitBeforeRepeat;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblGroupNoAnsDestination;
        private System.Windows.Forms.Label lblGroupNoAnsTime;
        private System.Windows.Forms.Label lblImmediateOverflow;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.Label lblRingToneOverride;
        private System.Windows.Forms.Label lblSipDisplayName;
        private System.Windows.Forms.Label lblSipName;
        private UpgdWiz.ListViewEX lvExtensionList;
        private UpgdWiz.ListViewEX lvOverflowGroupList;
        private System.Windows.Forms.BindingSource managedCfgHuntGroupBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
        private System.Windows.Forms.Label nametxt;
        private System.Windows.Forms.Label noanstimetxt;
        private System.Windows.Forms.NumericUpDown numBetweenAnnTime;
        private System.Windows.Forms.NumericUpDown numFirstAnnTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numGroupNoAnsTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numNoAnswerTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numOverflowTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numQLimit;
        private System.Windows.Forms.NumericUpDown numQueueThreshold;
        private System.Windows.Forms.NumericUpDown numSecondAnnTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numVoicemailTimer;
        private System.Windows.Forms.PictureBox picRepCorner1;
        private System.Windows.Forms.PictureBox picRepCorner2;
        private System.Windows.Forms.PictureBox picRepCorner3;
        private System.Windows.Forms.PictureBox picRepRight1;
        private System.Windows.Forms.PictureBox picRepRight2;
        private System.Windows.Forms.PictureBox picRepToFirst;
        private System.Windows.Forms.PictureBox picRepToSecond;
        private System.Windows.Forms.PictureBox picRepToWait;
        private System.Windows.Forms.PictureBox picRepUp1;
        private System.Windows.Forms.PictureBox picRepUp10;
        private System.Windows.Forms.PictureBox picRepUp2;
        private System.Windows.Forms.PictureBox picRepUp3;
        private System.Windows.Forms.PictureBox picRepUp7;
        private System.Windows.Forms.PictureBox picRepUp8;
        private System.Windows.Forms.PictureBox picRepUp9;
        private System.Windows.Forms.PictureBox picSecAnnPlayToRep;
        private System.Windows.Forms.PictureBox picSecAnnToWait;
        private System.Windows.Forms.PictureBox picSecAnnWaitToPlay;
        private System.Windows.Forms.PictureBox picToSecond;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.RadioButton rbControlledByTimeProfile;
        private System.Windows.Forms.GroupBox servicemodecb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TextBox tbContact;
        private System.Windows.Forms.TextBox tbHgName;
        private System.Windows.Forms.TextBox tbQRingTime;
        private System.Windows.Forms.TextBox tbSIPDisplay;
        private System.Windows.Forms.TextBox tbSIPName;
        private System.Windows.Forms.Label timeproftxt;
        private System.Windows.Forms.TableLayoutPanel tlpGroupNoAnswer;
        private System.Windows.Forms.TableLayoutPanel tlpOverflow;
        private System.Windows.Forms.Label vmailcodetxt;
        private System.Windows.Forms.Label vmailemailtxt;

        private ManagedCfgHuntGroup _currentRecord;

        public HuntGroupPages()
        {
            InitializeComponent();
        }

        public HuntGroupPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.HuntGroup, mSystem)
        {
            InitializeComponent();
            controlLimitsBindingSource.DataSource = new ControlLimits();
            cmbImmediateOverflow.Items.Add(Properties.Resources.IMMEDIATEOVERFLOWOFF);
            managedCfgHuntGroupBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            EnablePage(this, false);
        }

        /// <summary>
        /// Edits go to a clone of the group; the member list shows the clone's members.
        /// </summary>
        public override object DataRecord
        {
            get { return managedCfgHuntGroupBindingSource.DataSource; }
            set
            {
                if (value != null)
                {
                    IsIgnoreDirty = true;
                    _currentRecord = value as ManagedCfgHuntGroup;
                    managedCfgHuntGroupBindingSource.DataSource = _currentRecord.Clone();
                    managedCfgSystemBindingSource.DataSource = _mySystem;
                    FillMembers();
                    IsIgnoreDirty = false;
                }
                base.DataRecord = value;
            }
        }

        private ManagedCfgHuntGroup Group
        {
            get { return managedCfgHuntGroupBindingSource.DataSource as ManagedCfgHuntGroup; }
        }

        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
                Caption = _currentRecord.Name;
        }

        /// <summary>
        /// OK writes the edited copy back to the group, whose entry then shows its name.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            Group.Update();
            EntriesPane.DisplayRecordEntry(_currentRecord);
            DataRecord = _currentRecord;
            base.btnOK_Click(sender, e);
        }

        private void FillMembers()
        {
            lvExtensionList.Items.Clear();
            ArrayList members = new ArrayList(Group.GroupMembers);
            members.Sort(new MemberComparer());
            foreach (ManagedGroupMember member in members)
            {
                ListViewItem item = new ListViewItem(new string[] { member.Name, member.Extn, member.PBXAddress });
                item.Checked = member.Enabled;
                item.Tag = member;
                lvExtensionList.Items.Add(item);
            }
        }

        private void btnAddGroupMember_Click(object sender, EventArgs e)
        {
            SelectionDlg dlg = new SelectionDlg();
            dlg.AllowDuplicate = false;
            ArrayList available = new ArrayList();
            ArrayList selected = new ArrayList();
            foreach (ManagedCfgUser user in _mySystem.Users())
            {
                if (Group.IsMember(user))
                    selected.Add(user);
                else
                    available.Add(user);
            }
            dlg.AvaliableList = available;
            dlg.SelectedList = selected;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                foreach (ManagedCfgUser user in dlg.SelectedList)
                {
                    if (!Group.IsMember(user))
                        Group.AddGroupMember(user, true);
                }
                FillMembers();
                IsDirty = true;
            }
        }

        private void btnRemoveGroupMember_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvExtensionList.SelectedItems)
                Group.RemoveGroupMember(((ManagedGroupMember)item.Tag).User);
            FillMembers();
            IsDirty = true;
        }

        private void btnAddFallbackGroup_Click(object sender, EventArgs e)
        {
            SelectionDlg dlg = new SelectionDlg();
            dlg.AllowDuplicate = false;
            ArrayList groups = new ArrayList();
            foreach (ManagedCfgHuntGroup group in _mySystem.HuntGroups())
            {
                if (group.Name != Group.Name)
                    groups.Add(group);
            }
            dlg.AvaliableList = groups;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                foreach (ManagedCfgHuntGroup group in dlg.SelectedList)
                    lvOverflowGroupList.Items.Add(new ListViewItem(new string[] { group.Name, group.Extn }));
                IsDirty = true;
            }
        }

        private void btnRemoveOverflowGroup_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvOverflowGroupList.SelectedItems)
                lvOverflowGroupList.Items.Remove(item);
            IsDirty = true;
        }

        private void DataChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void RadioClicked(object sender, EventArgs e)
        {
            cbTimeProfile.Enabled = rbControlledByTimeProfile.Checked;
            IsDirty = true;
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void ExtnEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberOnlyTextBox_KeyPress(sender, e);
        }

        private void CfgHuntGroupTab_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tab = (TabControl)sender;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, tab.TabPages[e.Index].Text, e.Font, e.Bounds, e.ForeColor);
        }

        private void CfgHuntGroupTab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Tab_Selecting_Callback(sender, e);
        }

        private void tbHgName_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void tbHgName_Validating(object sender, CancelEventArgs e)
        {
            DisplayErrorInformation(tbHgName, PerformValidation(tbHgName, Group, "Name"), true);
        }

        private void VoicemailOnchb_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel5.Enabled = VoicemailOnchb.Checked;
            IsDirty = true;
        }

        private void VmailEmailEdit_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void ConfVMailCodeEdit_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void confirmPassword_Enter(object sender, EventArgs e)
        {
            ConfVMailCodeEdit.SelectAll();
        }

        private void confirmPassword_Validating(object sender, CancelEventArgs e)
        {
            if (ConfVMailCodeEdit.Text != VmailCodeEdit.Text)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Localise.LocalisedString.GetString("PASSWORD_MISMATCH"));
                e.Cancel = true;
            }
        }

        private void chkAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel12.Enabled = chkAnnOn.Checked;
            IsDirty = true;
        }

        private void chkFollowAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            numSecondAnnTime.Enabled = chkFollowAnnOn.Checked;
            PostAnnToneCombo.Enabled = chkFollowAnnOn.Checked;
            IsDirty = true;
        }

        private void chkLoopAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            numBetweenAnnTime.Enabled = chkLoopAnnOn.Checked;
            IsDirty = true;
        }

        private void chkSyncAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkQueuingOn_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel13.Enabled = chkQueuingOn.Checked;
            IsDirty = true;
        }

        private void chkCSRGroup_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void autovrl_CB_CheckedChanged(object sender, EventArgs e)
        {
            cbMailBoxVoiceRecording.Enabled = !autovrl_CB.Checked;
            IsDirty = true;
        }

        private void cbMailBoxVoiceRecording_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbRecordInbound_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbRingMode_SelectionChangedCommitted(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbQueueType_DropDown(object sender, EventArgs e)
        {
        }

        private void cbCentralizedHuntGrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbCentralizedHuntGrpBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void CallsInQueuePotsExtn_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void numSecondAnnTime_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void numSecondAnnTime_VisibleChanged(object sender, EventArgs e)
        {
            lbSecondAnnTime.Visible = numSecondAnnTime.Visible;
        }

        private void offNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
    
        /// <summary>The page needs no setup beyond its designer once it is made.</summary>
        public override void CreateInit()
        {
        }
    }
}
