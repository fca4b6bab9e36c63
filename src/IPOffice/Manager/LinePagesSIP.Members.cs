using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class LinePagesSIP
    {
        private System.Windows.Forms.NumericUpDown CallInitTimeout_nud_Adv;
        private System.Windows.Forms.Label ITSPDomain_label;
        private System.Windows.Forms.Label ITSPIPAddr_label;
        private System.Windows.Forms.TextBox ITSPNameText;
        private System.Windows.Forms.Label InService_label;
        private System.Windows.Forms.Label Layer4Protocol_label;
        private System.Windows.Forms.Label LineNumberLabel;
        private System.Windows.Forms.Label ListenPort_label;
        private System.Windows.Forms.NumericUpDown ListenSpin;
        private System.Windows.Forms.NumericUpDown NUDCallQueuingTimeOut_Adv;
        private System.Windows.Forms.NumericUpDown NUDLineNumber;
        private OffNumericUpDown NUD_SIPSessions;
        private System.Windows.Forms.TableLayoutPanel NetworkConfig_TLP;
        private System.Windows.Forms.GroupBox NetworkConfig_groupBox;
        private System.Windows.Forms.Label PrimAuthName_label;
        private System.Windows.Forms.Label PrimAuthPass_label;
        private System.Windows.Forms.Label PrimRegExp_label;
        private System.Windows.Forms.NumericUpDown PrimaryExpiryNum;
        private System.Windows.Forms.TextBox PrimaryNameText;
        private Galdevia.IPOffice.SecurityManager.SecTextBox PrimaryPasswordText;
        private CheckboxLabel RegReq_label;
        private System.Windows.Forms.TabPage SIPCredentialsPage;
        private System.Windows.Forms.TextBox SIPDescriptionText;
        private System.Windows.Forms.TableLayoutPanel SIPLineTab_TLP;
        private System.Windows.Forms.TableLayoutPanel SIPLineTab_TLP_Adv;
        private System.Windows.Forms.TabPage SIPPage;
        private System.Windows.Forms.TabPage SIPPage_Adv;
        private System.Windows.Forms.TabPage SIPPage_Engg;
        private System.Windows.Forms.Label SecAuthName_label;
        private System.Windows.Forms.Label SecAuthPass_Label;
        private System.Windows.Forms.Label SecRegExp_label;
        private System.Windows.Forms.NumericUpDown SecondaryExpiryNum;
        private System.Windows.Forms.TextBox SecondaryNameText;
        private Galdevia.IPOffice.SecurityManager.SecTextBox SecondaryPasswordText;
        private System.Windows.Forms.Label SendPort_label;
        private System.Windows.Forms.NumericUpDown SendSpin;
        private System.Windows.Forms.NumericUpDown SpinTransportListen;
        private System.Windows.Forms.NumericUpDown SpinTransportSend;
        private Galdevia.IPOffice.Manager.UserControls.T38Fax T38FaxControl;
        private System.Windows.Forms.TabPage T38FaxTab;
        private System.Windows.Forms.TabPage TransportPage;
        private System.Windows.Forms.TabPage URIPage;
        private System.Windows.Forms.Label UseNetworkTop_label;
        private CheckboxLabel UseTelURI_label;
        private System.Windows.Forms.TabPage VoIPTab;
        private System.Windows.Forms.CheckBox cbAddUUIheader;
        private System.Windows.Forms.CheckBox cbAddUUIheaderToRedirectedCalls;
        private System.Windows.Forms.CheckBox cbAddUserPhone;
        private System.Windows.Forms.CheckBox cbAllowEmptyInvite;
        private System.Windows.Forms.CheckBox cbAllowToTagChange_Adv;
        private System.Windows.Forms.ComboBox cbCACTargetCongestionAction;
        private System.Windows.Forms.ComboBox cbCACTargetCongestionAction_Adv;
        private System.Windows.Forms.ComboBox cbCIDMethod;
        private System.Windows.Forms.CheckBox cbCacheAuthCredentials;
        private System.Windows.Forms.ComboBox cbCallRoutingMethod;
        private System.Windows.Forms.ComboBox cbCallRoutingMethod_Adv;
        private System.Windows.Forms.CheckBox cbCallerIDfromFromheader;
        private System.Windows.Forms.CheckBox cbCallerIDfromFromheader_Adv;
        private System.Windows.Forms.ComboBox cbConnectionPreservation;
        private System.Windows.Forms.ComboBox cbConnectionPreservation_Adv;
        private System.Windows.Forms.CheckBox cbEmulateNOTIFY_Adv;
        private System.Windows.Forms.CheckBox cbForceEarlyDirectMedia_Adv;
        private System.Windows.Forms.CheckBox cbIncludeQ850Reason_Adv;
        private System.Windows.Forms.ComboBox cbIncoming;
        private System.Windows.Forms.ComboBox cbIncoming_Enh;
        private System.Windows.Forms.CheckBox cbIndicateHold_Adv;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.ComboBox cbNamePriority;
        private System.Windows.Forms.ComboBox cbNetworkType;
        private System.Windows.Forms.CheckBox cbNoREFERIfUsing_Adv;
        private System.Windows.Forms.ComboBox cbOnNoUserResponding_Adv;
        private System.Windows.Forms.ComboBox cbOutgoing;
        private System.Windows.Forms.CheckBox cbOutgoingReferBlindTransfer_Enh;
        private System.Windows.Forms.ComboBox cbOutgoing_Enh;
        private System.Windows.Forms.ComboBox cbPEarlyMediaSupport_Adv;
        private System.Windows.Forms.ComboBox cbProtocol;
        private System.Windows.Forms.ComboBox cbSIPSURI;
        private System.Windows.Forms.CheckBox cbSend302MovedTemporarily_Enh;
        private System.Windows.Forms.ComboBox cbSendCallerID_Enh;
        private System.Windows.Forms.CheckBox cbSendEmptyReInvite_Adv;
        private System.Windows.Forms.CheckBox cbSendFfromInClear_Adv;
        private System.Windows.Forms.CheckBox cbSendSilenceSuppOff_Adv;
        private System.Windows.Forms.ComboBox cbServiceBusy;
        private System.Windows.Forms.ComboBox cbServiceBusy_Adv;
        private System.Windows.Forms.CheckBox cbSuppressDNS_SRV_Adv;
        private System.Windows.Forms.CheckBox cbSwapFromAndPAI_Adv;
        private System.Windows.Forms.ComboBox cbTopology;
        private System.Windows.Forms.ComboBox cbTransportProtocol;
        private System.Windows.Forms.ComboBox cbTransportTopology;
        private System.Windows.Forms.ComboBox cbUpdateSupport;
        private System.Windows.Forms.ComboBox cbUpdateSupport_Enh;
        private System.Windows.Forms.CheckBox cbUseDomainfForPAI;
        private System.Windows.Forms.CheckBox cbUseForInternational_Adv;
        private System.Windows.Forms.CheckBox cbUsePAIforPrivacy;
        private System.Windows.Forms.CheckBox cbUsePhoneContext_Adv;
        private System.Windows.Forms.CheckBox cbUserPrivacy;
        private NoLabelCheckBox chbInService;
        private NoLabelCheckBox chbRegReq;
        private NoLabelCheckBox chbTelURI;
        private System.Windows.Forms.CheckBox chkCallingNumberVerification;
        private NoLabelCheckBox chkCallsRouteRegistrar;
        private NoLabelCheckBox chkCheckOOS;
        private System.Windows.Forms.CheckBox chkMediasecurity;
        private NoLabelCheckBox chkReferSupport;
        private System.Windows.Forms.CheckBox chkSIPLineAppearances;
        private System.Windows.Forms.CheckBox chkUsePCalledParty;
        private System.Windows.Forms.ComboBox cmbAssociationMethod;
        private System.Windows.Forms.ComboBox cmbAssociationMethod_Adv;
        private System.Windows.Forms.ComboBox cmbIncomingCallHanling;
        private System.Windows.Forms.ComboBox cmbSendLocationInfo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox gbAddressing;
        private System.Windows.Forms.GroupBox gbCallControl_Adv;
        private System.Windows.Forms.GroupBox gbForwardingAndTwining_Enh;
        private System.Windows.Forms.GroupBox gbIdentity;
        private System.Windows.Forms.GroupBox gbMedia_Adv;
        private System.Windows.Forms.GroupBox gbNetworkConfig;
        private System.Windows.Forms.GroupBox gbRedirectAndTransfer_Enh;
        private System.Windows.Forms.GroupBox gbReferSupport;
        private System.Windows.Forms.GroupBox gbSessionTimers_Enh;
        private System.Windows.Forms.GroupBox grpCallRoutingMethod;
        private System.Windows.Forms.GroupBox grpCallingNumberVerification;
        private System.Windows.Forms.GroupBox grpSIPLineAppearances;
        private System.Windows.Forms.GroupBox grpSIPURIs;
        private WindowsControlLibrary.IPAddressControl ipAddressControl;
        private WindowsControlLibrary.IPAddressControl ipAddressControl1;
        private WindowsControlLibrary.IPAddressControl ipAddressControl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbCACTargetCongestionAction;
        private System.Windows.Forms.Label lbCACTargetCongestionAction_Adv;
        private System.Windows.Forms.Label lbCIDMethod;
        private System.Windows.Forms.Label lbCallRoutingMethod;
        private System.Windows.Forms.Label lbCallRoutingMethod_Adv;
        private System.Windows.Forms.Label lbCallTimeout_Adv;
        private System.Windows.Forms.Label lbCallsRouteRegistrar;
        private CheckboxLabel lbCheckOOS;
        private System.Windows.Forms.Label lbCountryCode;
        private System.Windows.Forms.Label lbExplicitDNSServers;
        private System.Windows.Forms.Label lbITSPProxyAddr;
        private System.Windows.Forms.Label lbIncoming;
        private System.Windows.Forms.Label lbIncoming_Enh;
        private System.Windows.Forms.Label lbIntPrefix;
        private System.Windows.Forms.Label lbLocation;
        private System.Windows.Forms.Label lbNationalPrefix;
        private System.Windows.Forms.Label lbNetworkType;
        private System.Windows.Forms.Label lbOriginatorNoForFrwdCalls;
        private System.Windows.Forms.Label lbOriginatorNoForFrwdCalls_Enh;
        private System.Windows.Forms.Label lbOutGoing;
        private System.Windows.Forms.Label lbOutGoing_Enh;
        private System.Windows.Forms.Label lbPrefix;
        private System.Windows.Forms.Label lbSendCallerID_Enh;
        private System.Windows.Forms.Label lbSeparateRegistrar;
        private System.Windows.Forms.Label lbServiceBusy;
        private System.Windows.Forms.Label lbServiceBusy_Adv;
        private System.Windows.Forms.Label lbTransportLayer4Protocol;
        private System.Windows.Forms.Label lbTransportListenPort;
        private System.Windows.Forms.Label lbTransportSendPort;
        private System.Windows.Forms.Label lbTransportUseNetworkTop;
        private System.Windows.Forms.Label lblAddUUIheader;
        private System.Windows.Forms.Label lblAddUUIheaderToRedirectedCalls;
        private System.Windows.Forms.Label lblAddUserPhone_Adv;
        private System.Windows.Forms.Label lblAllowEmptyInvite_Adv;
        private System.Windows.Forms.Label lblAllowToTagChange_Adv;
        private System.Windows.Forms.Label lblAssociationMethod;
        private System.Windows.Forms.Label lblAssociationMethod_Adv;
        private System.Windows.Forms.Label lblCacheAuthCredentials;
        private System.Windows.Forms.Label lblCallQueuingTimeout_Adv;
        private System.Windows.Forms.Label lblCallerIDfromFromheader;
        private System.Windows.Forms.Label lblCallerIDfromFromheader_Adv;
        private System.Windows.Forms.Label lblConnectionPreservation;
        private System.Windows.Forms.Label lblConnectionPreservation_Adv;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblEmulateNOTIFY_Adv;
        private System.Windows.Forms.Label lblForceEarlyDirectMedia_Adv;
        private System.Windows.Forms.Label lblIncludeQ850Reason_Adv;
        private System.Windows.Forms.Label lblIncomingCallsHandling;
        private System.Windows.Forms.Label lblIndicateHold_Adv;
        private System.Windows.Forms.Label lblLocalDomainName;
        private System.Windows.Forms.Label lblMediaSecurity;
        private System.Windows.Forms.Label lblNamePriority;
        private System.Windows.Forms.Label lblNoREFERIfUsing_Adv;
        private System.Windows.Forms.Label lblOnNoUserResponding_Adv;
        private System.Windows.Forms.Label lblOutgoingReferBlindTransfer_Enh;
        private System.Windows.Forms.Label lblPEarlyMediaSupport_Adv;
        private System.Windows.Forms.Label lblSIPSURI;
        private System.Windows.Forms.Label lblSIPSessions;
        private System.Windows.Forms.Label lblSend302MovedTemporarily_Enh;
        private System.Windows.Forms.Label lblSendEmptyReinvite_Adv;
        private System.Windows.Forms.Label lblSendFromInClear_Adv;
        private System.Windows.Forms.Label lblSendLocationInfo;
        private System.Windows.Forms.Label lblSendSilenceSuppOff_Adv;
        private System.Windows.Forms.Label lblSessionTimer;
        private System.Windows.Forms.Label lblSessionTimer_Enh;
        private System.Windows.Forms.Label lblSwapFromAndPAI_Adv;
        private System.Windows.Forms.Label lblUpdateSupport;
        private System.Windows.Forms.Label lblUpdateSupport_Enh;
        private System.Windows.Forms.Label lblUseDomainfForPAI;
        private System.Windows.Forms.Label lblUseForInternational_Adv;
        private System.Windows.Forms.Label lblUsePAIforPrivacy;
        private System.Windows.Forms.Label lblUsePCalledParty;
        private System.Windows.Forms.Label lblUsePhoneContext_Adv;
        private System.Windows.Forms.Label lblUserAgentServerHeader;
        private System.Windows.Forms.Label lblUserAgentServerHeader_Adv;
        private System.Windows.Forms.Label lblUserPrivacy;
        private Galdevia.IPOffice.Manager.UserControls.ListViewBasicChannelEdit listViewBasicChannelEdit1;
        private Galdevia.IPOffice.Manager.UserControls.ListViewSIPCredentialEdit listViewSIPCredentialEdit1;
        private Galdevia.IPOffice.Manager.UserControls.ListViewSIPURIEdit listViewSIPURIEdit1;
        private Galdevia.IPOffice.Manager.UserControls.ListViewSIPURIEdit listViewSIPURIEdit2;
        private Galdevia.IPOffice.Manager.UserControls.ListViewSIPURIEdit listViewSIPURIEdit3;
        private ListViewItemEdit lvSlics;
        private System.Windows.Forms.BindingSource managedCfgSIPLineBindingSource;
        private System.Windows.Forms.BindingSource managedCfgT38FaxBindingSource;
        private System.Windows.Forms.BindingSource managedCfgVoIPBindingSource;
        private OffNumericUpDown numUpdSessionTimer;
        private OffNumericUpDown numUpdSessionTimer_Enh;
        private System.Windows.Forms.TabPage tabPageCallDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TextBox tbCountryCode;
        private System.Windows.Forms.TextBox tbITSPProxyAddr;
        private System.Windows.Forms.TextBox tbNationalPrefix;
        private System.Windows.Forms.TextBox tbOriginatorNoForFrwdCalls;
        private System.Windows.Forms.TextBox tbOriginatorNoForFrwdCalls_Enh;
        private System.Windows.Forms.TextBox tbSeparateRegistrar;
        private System.Windows.Forms.TextBox tbUserAgentServerHeader;
        private System.Windows.Forms.TextBox tbUserAgentServerHeader_Adv;
        private System.Windows.Forms.TableLayoutPanel tblCallRoutingMethod;
        private System.Windows.Forms.TableLayoutPanel tlpAddressing;
        private System.Windows.Forms.TableLayoutPanel tlpCallControl_Adv;
        private System.Windows.Forms.TableLayoutPanel tlpIdentity;
        private System.Windows.Forms.TableLayoutPanel tlpIncomingCallsHandling;
        private System.Windows.Forms.TableLayoutPanel tlpMedia_Adv;
        private System.Windows.Forms.TableLayoutPanel tlpRedirectAndTransfer_Enh;
        private System.Windows.Forms.TableLayoutPanel tlpReferSupport;
        private System.Windows.Forms.TableLayoutPanel tlpSessionTimers_Enh;
        private System.Windows.Forms.TextBox txtIntPrefix;
        private System.Windows.Forms.TextBox txtLocalDomainName;
        private System.Windows.Forms.TextBox txtPrefix;
        private Galdevia.IPOffice.Manager.UserControls.VoipControl voipControl;

        private ManagedCfgSIPLine _currentRecord;

        public LinePagesSIP()
        {
            InitializeComponent();
            this.EnablePage(this, false);
        }

        public LinePagesSIP(DetailsPaneBase parent, ManagedCfgSystem mSystem) : base(parent, mSystem)
        {
            InitializeComponent();
            managedCfgSIPLineBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            managedCfgVoIPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            controlLimitsBindingSource.DataSource = new ControlLimits();
            this.EnablePage(this, false);
        }

        /// <summary>
        /// Edits go to a clone of the line; its VoIP fields fill the VoIP tab.
        /// </summary>
        public override object DataRecord
        {
            get { return managedCfgSIPLineBindingSource.DataSource as ManagedCfgSIPLine; }
            set
            {
                if (value != null)
                {
                    _currentRecord = (ManagedCfgSIPLine)value;
                    ManagedCfgSIPLine LocalCfgRec = _currentRecord.Clone();
                    managedCfgSIPLineBindingSource.DataSource = LocalCfgRec;
                    managedCfgVoIPBindingSource.DataSource = LocalCfgRec.VoipFields;
                }
                base.DataRecord = value;
            }
        }

        /// <summary>
        /// OK writes the edited copy back to the line and shows the line again.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            ((ManagedCfgSIPLine)DataRecord).Update();
            EntriesPane.DisplayRecordEntry(_currentRecord);
            DataRecord = _currentRecord;
            base.btnOK_Click(sender, e);
        }

        private void DataChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void LineBaseTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tab = (TabControl)sender;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, tab.TabPages[e.Index].Text, e.Font, e.Bounds, e.ForeColor);
        }

        private void LineBaseTabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
                e.TabPage.Focus();
        }

        private void combobox_DropDown(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            int width = cb.Width;
            foreach (object item in cb.Items)
                width = Math.Max(width, TextRenderer.MeasureText(cb.GetItemText(item), cb.Font).Width + SystemInformation.VerticalScrollBarWidth);
            cb.DropDownWidth = width;
        }

        /// <summary>
        /// Prefix and code boxes hold digits only: anything else is removed as it is typed.
        /// </summary>
        private void ValidateNumericOnlyTextbox(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string digits = "";
            foreach (char c in tb.Text)
            {
                if (char.IsDigit(c))
                    digits += c;
            }
            if (digits != tb.Text)
            {
                tb.Text = digits;
                tb.SelectionStart = digits.Length;
            }
            IsDirty = true;
        }

        private void tbOriginatorNoForFrwdCalls_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void CallInitTimeout_nud_Adv_KeyUp(object sender, KeyEventArgs e)
        {
            IsDirty = true;
        }

        private void ipAddressControl_Validating(object sender, CancelEventArgs e)
        {
            DisplayErrorInformation(ipAddressControl, PerformValidation(ipAddressControl, (ManagedCfgSIPLine)DataRecord, "ITSPIPAddr"), true);
        }

        private void NUDLineNumber_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void PrimaryNameText_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void SecondaryNameText_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void T38FaxTab_Enter(object sender, EventArgs e)
        {
            T38FaxControl.Enabled = T38FaxTab.Enabled;
        }

        private void chbRegReq_CheckedChanged(object sender, EventArgs e)
        {
            PrimaryExpiryNum.Enabled = chbRegReq.Checked;
            SecondaryExpiryNum.Enabled = chbRegReq.Checked;
            IsDirty = true;
        }

        private void chkSIPLineAppearances_CheckedChanged(object sender, EventArgs e)
        {
            listViewSIPURIEdit3.Enabled = chkSIPLineAppearances.Checked;
            IsDirty = true;
        }

        private void cbAddUUIheader_CheckedChanged(object sender, EventArgs e)
        {
            cbAddUUIheaderToRedirectedCalls.Enabled = cbAddUUIheader.Checked;
            IsDirty = true;
        }

        private void cbUsePhoneContext_Adv_CheckStateChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkCallingNumberVerification_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkReferSupport_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbCACTargetCongestionAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbCIDMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbConnectionPreservation_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbPEarlyMediaSupport_Adv_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbServiceBusy_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbTopology_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbTransportProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbTransportTopology_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cmbAssociationMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cmbIncomingCallHanling_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cmbSendLocationInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
    }
}
