namespace Galdevia.IPOffice.Manager {
    public partial class SIPTrunkTemplate {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SIPTrunkTemplate));
            this.tblPanelParent = new System.Windows.Forms.TableLayoutPanel();
            this.LineBaseTabControl = new System.Windows.Forms.TabControl();
            this.SIPPage = new System.Windows.Forms.TabPage();
            this.SIPLineTab_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.lblSessionTimer = new System.Windows.Forms.Label();
            this.gbRedirectAndTransfer_Enh = new System.Windows.Forms.GroupBox();
            this.tlpRedirectAndTransfer_Enh = new System.Windows.Forms.TableLayoutPanel();
            this.lbIncoming_Enh = new System.Windows.Forms.Label();
            this.lblOutgoingReferBlindTransfer_Enh = new System.Windows.Forms.Label();
            this.cbOutgoingReferBlindTransfer_Enh = new System.Windows.Forms.CheckBox();
            this.managedCfgSIPLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbOutGoing_Enh = new System.Windows.Forms.Label();
            this.cbOutgoing_Enh = new System.Windows.Forms.ComboBox();
            this.cbIncoming_Enh = new System.Windows.Forms.ComboBox();
            this.lblSend302MovedTemporarily_Enh = new System.Windows.Forms.Label();
            this.cbSend302MovedTemporarily_Enh = new System.Windows.Forms.CheckBox();
            this.txtDesName = new System.Windows.Forms.TextBox();
            this.lblDescriptiveName = new System.Windows.Forms.Label();
            this.PrimAuthName_label = new System.Windows.Forms.Label();
            this.PrimAuthPass_label = new System.Windows.Forms.Label();
            this.PrimRegExp_label = new System.Windows.Forms.Label();
            this.SecAuthName_label = new System.Windows.Forms.Label();
            this.PrimaryNameText = new System.Windows.Forms.TextBox();
            this.PrimaryPasswordText = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SecondaryNameText = new System.Windows.Forms.TextBox();
            this.NetworkConfig_groupBox = new System.Windows.Forms.GroupBox();
            this.NetworkConfig_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.Layer4Protocol_label = new System.Windows.Forms.Label();
            this.cbProtocol = new System.Windows.Forms.ComboBox();
            this.ListenSpin = new System.Windows.Forms.NumericUpDown();
            this.ListenPort_label = new System.Windows.Forms.Label();
            this.UseNetworkTop_label = new System.Windows.Forms.Label();
            this.cbTopology = new System.Windows.Forms.ComboBox();
            this.SendPort_label = new System.Windows.Forms.Label();
            this.SendSpin = new System.Windows.Forms.NumericUpDown();
            this.PrimaryExpiryNum = new System.Windows.Forms.NumericUpDown();
            this.SecondaryPasswordText = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.SecAuthPass_Label = new System.Windows.Forms.Label();
            this.SecondaryExpiryNum = new System.Windows.Forms.NumericUpDown();
            this.SecRegExp_label = new System.Windows.Forms.Label();
            this.lbNetworkType = new System.Windows.Forms.Label();
            this.cbNetworkType = new System.Windows.Forms.ComboBox();
            this.cbCIDMethod = new System.Windows.Forms.ComboBox();
            this.lbCIDMethod = new System.Windows.Forms.Label();
            this.gbReferSupport = new System.Windows.Forms.GroupBox();
            this.chkReferSupport = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.tlpReferSupport = new System.Windows.Forms.TableLayoutPanel();
            this.lbIncoming = new System.Windows.Forms.Label();
            this.lbOutGoing = new System.Windows.Forms.Label();
            this.cbOutgoing = new System.Windows.Forms.ComboBox();
            this.cbIncoming = new System.Windows.Forms.ComboBox();
            this.lbCallRoutingMethod = new System.Windows.Forms.Label();
            this.cbCallRoutingMethod = new System.Windows.Forms.ComboBox();
            this.tbOriginatorNoForFrwdCalls = new System.Windows.Forms.TextBox();
            this.RegReq_label = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.chbRegReq = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.InService_label = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.chbInService = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.lbIntPrefix = new System.Windows.Forms.Label();
            this.txtIntPrefix = new System.Windows.Forms.TextBox();
            this.lbCountryCode = new System.Windows.Forms.Label();
            this.tbCountryCode = new System.Windows.Forms.TextBox();
            this.lbNationalPrefix = new System.Windows.Forms.Label();
            this.tbNationalPrefix = new System.Windows.Forms.TextBox();
            this.lbPrefix = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.ITSPIPAddr_label = new System.Windows.Forms.Label();
            this.LineNumberLabel = new System.Windows.Forms.Label();
            this.NUDLineNumber = new System.Windows.Forms.NumericUpDown();
            this.lblAssociationMethod = new System.Windows.Forms.Label();
            this.lbOriginatorNoForFrwdCalls = new System.Windows.Forms.Label();
            this.cmbAssociationMethod = new System.Windows.Forms.ComboBox();
            this.lblUpdateSupport = new System.Windows.Forms.Label();
            this.cbUpdateSupport = new System.Windows.Forms.ComboBox();
            this.lblUserAgentServerHeader = new System.Windows.Forms.Label();
            this.lblCallerIDfromFromheader = new System.Windows.Forms.Label();
            this.cbCallerIDfromFromheader = new System.Windows.Forms.CheckBox();
            this.cbUserPrivacy = new System.Windows.Forms.CheckBox();
            this.tbUserAgentServerHeader = new System.Windows.Forms.TextBox();
            this.cbCACTargetCongestionAction = new System.Windows.Forms.ComboBox();
            this.lbServiceBusy = new System.Windows.Forms.Label();
            this.cbServiceBusy = new System.Windows.Forms.ComboBox();
            this.lblUserPrivacy = new System.Windows.Forms.Label();
            this.lbCACTargetCongestionAction = new System.Windows.Forms.Label();
            this.ITSPDomain_label = new System.Windows.Forms.Label();
            this.ITSPNameText = new System.Windows.Forms.TextBox();
            this.UseTelURI_label = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.chbTelURI = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbCheckOOS = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.chkCheckOOS = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.gbForwardingAndTwining_Enh = new System.Windows.Forms.GroupBox();
            this.tlpSessionTimers_Enh = new System.Windows.Forms.TableLayoutPanel();
            this.lbSendCallerID_Enh = new System.Windows.Forms.Label();
            this.lbOriginatorNoForFrwdCalls_Enh = new System.Windows.Forms.Label();
            this.cbSendCallerID_Enh = new System.Windows.Forms.ComboBox();
            this.tbOriginatorNoForFrwdCalls_Enh = new System.Windows.Forms.TextBox();
            this.gbSessionTimers_Enh = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUpdateSupport_Enh = new System.Windows.Forms.Label();
            this.cbUpdateSupport_Enh = new System.Windows.Forms.ComboBox();
            this.numUpdSessionTimer_Enh = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.lblSessionTimer_Enh = new System.Windows.Forms.Label();
            this.lblSIPSURI = new System.Windows.Forms.Label();
            this.cbSIPSURI = new System.Windows.Forms.ComboBox();
            this.lblNamePriority = new System.Windows.Forms.Label();
            this.cbNamePriority = new System.Windows.Forms.ComboBox();
            this.lblConnectionPreservation = new System.Windows.Forms.Label();
            this.numUpdSessionTimer = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.cbConnectionPreservation = new System.Windows.Forms.ComboBox();
            this.TransportPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbITSPProxyAddr = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbSeparateRegistrar = new System.Windows.Forms.Label();
            this.lbExplicitDNSServers = new System.Windows.Forms.Label();
            this.ipAddressControl1 = new WindowsControlLibrary.IPAddressControl();
            this.ipAddressControl2 = new WindowsControlLibrary.IPAddressControl();
            this.lbCallsRouteRegistrar = new System.Windows.Forms.Label();
            this.chkCallsRouteRegistrar = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.tbSeparateRegistrar = new System.Windows.Forms.TextBox();
            this.tbITSPProxyAddr = new System.Windows.Forms.TextBox();
            this.gbNetworkConfig = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbTransportLayer4Protocol = new System.Windows.Forms.Label();
            this.cbTransportProtocol = new System.Windows.Forms.ComboBox();
            this.SpinTransportListen = new System.Windows.Forms.NumericUpDown();
            this.lbTransportListenPort = new System.Windows.Forms.Label();
            this.lbTransportUseNetworkTop = new System.Windows.Forms.Label();
            this.cbTransportTopology = new System.Windows.Forms.ComboBox();
            this.lbTransportSendPort = new System.Windows.Forms.Label();
            this.SpinTransportSend = new System.Windows.Forms.NumericUpDown();
            this.VoIPTabTemplate = new System.Windows.Forms.TabPage();
            this.voipControl = new Galdevia.IPOffice.Manager.UserControls.VoipControl();
            this.T38FaxTab = new System.Windows.Forms.TabPage();
            this.T38FaxControl = new Galdevia.IPOffice.Manager.UserControls.T38Fax();
            this.SIPCredentialsPage = new System.Windows.Forms.TabPage();
            this.listViewSIPCredentialEdit1 = new Galdevia.IPOffice.Manager.UserControls.ListViewSIPCredentialEdit();
            this.SIPPage_Adv = new System.Windows.Forms.TabPage();
            this.SIPLineTab_TLP_Adv = new System.Windows.Forms.TableLayoutPanel();
            this.gbAddressing = new System.Windows.Forms.GroupBox();
            this.tlpAddressing = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAssociationMethod_Adv = new System.Windows.Forms.Label();
            this.cmbAssociationMethod_Adv = new System.Windows.Forms.ComboBox();
            this.lbCallRoutingMethod_Adv = new System.Windows.Forms.Label();
            this.cbCallRoutingMethod_Adv = new System.Windows.Forms.ComboBox();
            this.cbSuppressDNS_SRV_Adv = new System.Windows.Forms.CheckBox();
            this.gbMedia_Adv = new System.Windows.Forms.GroupBox();
            this.tlpMedia_Adv = new System.Windows.Forms.TableLayoutPanel();
            this.cbForceEarlyDirectMedia_Adv = new System.Windows.Forms.CheckBox();
            this.managedCfgVoIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblForceEarlyDirectMedia_Adv = new System.Windows.Forms.Label();
            this.cbSendSilenceSuppOff_Adv = new System.Windows.Forms.CheckBox();
            this.lblSendSilenceSuppOff_Adv = new System.Windows.Forms.Label();
            this.lblPEarlyMediaSupport_Adv = new System.Windows.Forms.Label();
            this.lblAllowToTagChange_Adv = new System.Windows.Forms.Label();
            this.cbSendEmptyReInvite_Adv = new System.Windows.Forms.CheckBox();
            this.lblSendEmptyReinvite_Adv = new System.Windows.Forms.Label();
            this.cbAllowEmptyInvite = new System.Windows.Forms.CheckBox();
            this.lblAllowEmptyInvite_Adv = new System.Windows.Forms.Label();
            this.cbAllowToTagChange_Adv = new System.Windows.Forms.CheckBox();
            this.cbPEarlyMediaSupport_Adv = new System.Windows.Forms.ComboBox();
            this.cbConnectionPreservation_Adv = new System.Windows.Forms.ComboBox();
            this.lblConnectionPreservation_Adv = new System.Windows.Forms.Label();
            this.gbIdentity = new System.Windows.Forms.GroupBox();
            this.tlpIdentity = new System.Windows.Forms.TableLayoutPanel();
            this.cbUsePAIforPrivacy = new System.Windows.Forms.CheckBox();
            this.cbUseForInternational_Adv = new System.Windows.Forms.CheckBox();
            this.cbAddUserPhone = new System.Windows.Forms.CheckBox();
            this.cbUsePhoneContext_Adv = new System.Windows.Forms.CheckBox();
            this.lblCallerIDfromFromheader_Adv = new System.Windows.Forms.Label();
            this.cbCallerIDfromFromheader_Adv = new System.Windows.Forms.CheckBox();
            this.lblSendFromInClear_Adv = new System.Windows.Forms.Label();
            this.cbSendFfromInClear_Adv = new System.Windows.Forms.CheckBox();
            this.tbUserAgentServerHeader_Adv = new System.Windows.Forms.TextBox();
            this.lblUserAgentServerHeader_Adv = new System.Windows.Forms.Label();
            this.lblUsePhoneContext_Adv = new System.Windows.Forms.Label();
            this.lblUseForInternational_Adv = new System.Windows.Forms.Label();
            this.lblUsePAIforPrivacy = new System.Windows.Forms.Label();
            this.lblAddUserPhone_Adv = new System.Windows.Forms.Label();
            this.cbUseDomainfForPAI = new System.Windows.Forms.CheckBox();
            this.lblUseDomainfForPAI = new System.Windows.Forms.Label();
            this.cbSwapFromAndPAI_Adv = new System.Windows.Forms.CheckBox();
            this.lblSwapFromAndPAI_Adv = new System.Windows.Forms.Label();
            this.cbCacheAuthCredentials = new System.Windows.Forms.CheckBox();
            this.lblCacheAuthCredentials = new System.Windows.Forms.Label();
            this.gbCallControl_Adv = new System.Windows.Forms.GroupBox();
            this.tlpCallControl_Adv = new System.Windows.Forms.TableLayoutPanel();
            this.lbCallTimeout_Adv = new System.Windows.Forms.Label();
            this.CallInitTimeout_nud_Adv = new System.Windows.Forms.NumericUpDown();
            this.cbNoREFERIfUsing_Adv = new System.Windows.Forms.CheckBox();
            this.cbEmulateNOTIFY_Adv = new System.Windows.Forms.CheckBox();
            this.cbOnNoUserResponding_Adv = new System.Windows.Forms.ComboBox();
            this.lblOnNoUserResponding_Adv = new System.Windows.Forms.Label();
            this.lblCallQueuingTimeout_Adv = new System.Windows.Forms.Label();
            this.lbServiceBusy_Adv = new System.Windows.Forms.Label();
            this.cbServiceBusy_Adv = new System.Windows.Forms.ComboBox();
            this.lbCACTargetCongestionAction_Adv = new System.Windows.Forms.Label();
            this.NUDCallQueuingTimeOut_Adv = new System.Windows.Forms.NumericUpDown();
            this.lblIncludeQ850Reason_Adv = new System.Windows.Forms.Label();
            this.lblEmulateNOTIFY_Adv = new System.Windows.Forms.Label();
            this.lblNoREFERIfUsing_Adv = new System.Windows.Forms.Label();
            this.cbCACTargetCongestionAction_Adv = new System.Windows.Forms.ComboBox();
            this.cbIncludeQ850Reason_Adv = new System.Windows.Forms.CheckBox();
            this.SIPPage_Engg = new System.Windows.Forms.TabPage();
            this.lvSlics = new Galdevia.IPOffice.Manager.ListViewItemEdit();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblReview = new System.Windows.Forms.Label();
            this.managedCfgT38FaxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPanelParent.SuspendLayout();
            this.LineBaseTabControl.SuspendLayout();
            this.SIPPage.SuspendLayout();
            this.SIPLineTab_TLP.SuspendLayout();
            this.gbRedirectAndTransfer_Enh.SuspendLayout();
            this.tlpRedirectAndTransfer_Enh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.NetworkConfig_groupBox.SuspendLayout();
            this.NetworkConfig_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListenSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryExpiryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryExpiryNum)).BeginInit();
            this.gbReferSupport.SuspendLayout();
            this.tlpReferSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).BeginInit();
            this.gbForwardingAndTwining_Enh.SuspendLayout();
            this.tlpSessionTimers_Enh.SuspendLayout();
            this.gbSessionTimers_Enh.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.TransportPage.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbNetworkConfig.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinTransportListen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinTransportSend)).BeginInit();
            this.VoIPTabTemplate.SuspendLayout();
            this.T38FaxTab.SuspendLayout();
            this.SIPCredentialsPage.SuspendLayout();
            this.SIPPage_Adv.SuspendLayout();
            this.SIPLineTab_TLP_Adv.SuspendLayout();
            this.gbAddressing.SuspendLayout();
            this.tlpAddressing.SuspendLayout();
            this.gbMedia_Adv.SuspendLayout();
            this.tlpMedia_Adv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).BeginInit();
            this.gbIdentity.SuspendLayout();
            this.tlpIdentity.SuspendLayout();
            this.gbCallControl_Adv.SuspendLayout();
            this.tlpCallControl_Adv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallInitTimeout_nud_Adv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDCallQueuingTimeOut_Adv)).BeginInit();
            this.SIPPage_Engg.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tblPanelParent
            // 
            resources.ApplyResources(this.tblPanelParent, "tblPanelParent", System.Globalization.CultureInfo.InvariantCulture);
            this.tblPanelParent.Controls.Add(this.LineBaseTabControl, 1, 2);
            this.tblPanelParent.Controls.Add(this.tableLayoutPanel4, 1, 3);
            this.tblPanelParent.Controls.Add(this.lblReview, 1, 0);
            this.tblPanelParent.Name = "tblPanelParent";
            // 
            // LineBaseTabControl
            // 
            this.LineBaseTabControl.Controls.Add(this.SIPPage);
            this.LineBaseTabControl.Controls.Add(this.TransportPage);
            this.LineBaseTabControl.Controls.Add(this.VoIPTabTemplate);
            this.LineBaseTabControl.Controls.Add(this.T38FaxTab);
            this.LineBaseTabControl.Controls.Add(this.SIPCredentialsPage);
            this.LineBaseTabControl.Controls.Add(this.SIPPage_Adv);
            this.LineBaseTabControl.Controls.Add(this.SIPPage_Engg);
            resources.ApplyResources(this.LineBaseTabControl, "LineBaseTabControl");
            this.LineBaseTabControl.Name = "LineBaseTabControl";
            this.LineBaseTabControl.SelectedIndex = 0;
            // 
            // SIPPage
            // 
            resources.ApplyResources(this.SIPPage, "SIPPage");
            this.SIPPage.Controls.Add(this.SIPLineTab_TLP);
            this.SIPPage.Name = "SIPPage";
            this.SIPPage.UseVisualStyleBackColor = true;
            // 
            // SIPLineTab_TLP
            // 
            resources.ApplyResources(this.SIPLineTab_TLP, "SIPLineTab_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.SIPLineTab_TLP.Controls.Add(this.lblSessionTimer, 0, 22);
            this.SIPLineTab_TLP.Controls.Add(this.gbRedirectAndTransfer_Enh, 3, 28);
            this.SIPLineTab_TLP.Controls.Add(this.txtDesName, 1, 0);
            this.SIPLineTab_TLP.Controls.Add(this.lblDescriptiveName, 0, 0);
            this.SIPLineTab_TLP.Controls.Add(this.PrimAuthName_label, 0, 12);
            this.SIPLineTab_TLP.Controls.Add(this.PrimAuthPass_label, 0, 13);
            this.SIPLineTab_TLP.Controls.Add(this.PrimRegExp_label, 0, 14);
            this.SIPLineTab_TLP.Controls.Add(this.SecAuthName_label, 0, 15);
            this.SIPLineTab_TLP.Controls.Add(this.PrimaryNameText, 1, 12);
            this.SIPLineTab_TLP.Controls.Add(this.PrimaryPasswordText, 1, 13);
            this.SIPLineTab_TLP.Controls.Add(this.SecondaryNameText, 1, 15);
            this.SIPLineTab_TLP.Controls.Add(this.NetworkConfig_groupBox, 0, 34);
            this.SIPLineTab_TLP.Controls.Add(this.PrimaryExpiryNum, 1, 14);
            this.SIPLineTab_TLP.Controls.Add(this.SecondaryPasswordText, 1, 16);
            this.SIPLineTab_TLP.Controls.Add(this.SecAuthPass_Label, 0, 16);
            this.SIPLineTab_TLP.Controls.Add(this.SecondaryExpiryNum, 1, 17);
            this.SIPLineTab_TLP.Controls.Add(this.SecRegExp_label, 0, 17);
            this.SIPLineTab_TLP.Controls.Add(this.lbNetworkType, 0, 19);
            this.SIPLineTab_TLP.Controls.Add(this.cbNetworkType, 1, 19);
            this.SIPLineTab_TLP.Controls.Add(this.cbCIDMethod, 1, 4);
            this.SIPLineTab_TLP.Controls.Add(this.lbCIDMethod, 0, 4);
            this.SIPLineTab_TLP.Controls.Add(this.gbReferSupport, 0, 6);
            this.SIPLineTab_TLP.Controls.Add(this.lbCallRoutingMethod, 3, 4);
            this.SIPLineTab_TLP.Controls.Add(this.cbCallRoutingMethod, 4, 4);
            this.SIPLineTab_TLP.Controls.Add(this.tbOriginatorNoForFrwdCalls, 4, 5);
            this.SIPLineTab_TLP.Controls.Add(this.RegReq_label, 3, 7);
            this.SIPLineTab_TLP.Controls.Add(this.InService_label, 3, 19);
            this.SIPLineTab_TLP.Controls.Add(this.chbInService, 4, 19);
            this.SIPLineTab_TLP.Controls.Add(this.lbIntPrefix, 3, 17);
            this.SIPLineTab_TLP.Controls.Add(this.txtIntPrefix, 4, 17);
            this.SIPLineTab_TLP.Controls.Add(this.lbCountryCode, 3, 16);
            this.SIPLineTab_TLP.Controls.Add(this.tbCountryCode, 4, 16);
            this.SIPLineTab_TLP.Controls.Add(this.lbNationalPrefix, 3, 15);
            this.SIPLineTab_TLP.Controls.Add(this.tbNationalPrefix, 4, 15);
            this.SIPLineTab_TLP.Controls.Add(this.lbPrefix, 3, 14);
            this.SIPLineTab_TLP.Controls.Add(this.txtPrefix, 4, 14);
            this.SIPLineTab_TLP.Controls.Add(this.ipAddressControl, 4, 13);
            this.SIPLineTab_TLP.Controls.Add(this.ITSPIPAddr_label, 3, 13);
            this.SIPLineTab_TLP.Controls.Add(this.LineNumberLabel, 3, 12);
            this.SIPLineTab_TLP.Controls.Add(this.NUDLineNumber, 4, 12);
            this.SIPLineTab_TLP.Controls.Add(this.lblAssociationMethod, 0, 5);
            this.SIPLineTab_TLP.Controls.Add(this.lbOriginatorNoForFrwdCalls, 3, 5);
            this.SIPLineTab_TLP.Controls.Add(this.cmbAssociationMethod, 1, 5);
            this.SIPLineTab_TLP.Controls.Add(this.lblUpdateSupport, 0, 10);
            this.SIPLineTab_TLP.Controls.Add(this.cbUpdateSupport, 1, 10);
            this.SIPLineTab_TLP.Controls.Add(this.lblUserAgentServerHeader, 0, 11);
            this.SIPLineTab_TLP.Controls.Add(this.lblCallerIDfromFromheader, 3, 10);
            this.SIPLineTab_TLP.Controls.Add(this.cbCallerIDfromFromheader, 4, 10);
            this.SIPLineTab_TLP.Controls.Add(this.cbUserPrivacy, 4, 11);
            this.SIPLineTab_TLP.Controls.Add(this.tbUserAgentServerHeader, 1, 11);
            this.SIPLineTab_TLP.Controls.Add(this.cbCACTargetCongestionAction, 4, 9);
            this.SIPLineTab_TLP.Controls.Add(this.lbServiceBusy, 3, 8);
            this.SIPLineTab_TLP.Controls.Add(this.chbRegReq, 4, 7);
            this.SIPLineTab_TLP.Controls.Add(this.cbServiceBusy, 4, 8);
            this.SIPLineTab_TLP.Controls.Add(this.lblUserPrivacy, 3, 11);
            this.SIPLineTab_TLP.Controls.Add(this.lbCACTargetCongestionAction, 3, 9);
            this.SIPLineTab_TLP.Controls.Add(this.ITSPDomain_label, 0, 1);
            this.SIPLineTab_TLP.Controls.Add(this.ITSPNameText, 1, 1);
            this.SIPLineTab_TLP.Controls.Add(this.UseTelURI_label, 3, 0);
            this.SIPLineTab_TLP.Controls.Add(this.chbTelURI, 4, 0);
            this.SIPLineTab_TLP.Controls.Add(this.tableLayoutPanel5, 3, 3);
            this.SIPLineTab_TLP.Controls.Add(this.lbCheckOOS, 3, 1);
            this.SIPLineTab_TLP.Controls.Add(this.chkCheckOOS, 4, 1);
            this.SIPLineTab_TLP.Controls.Add(this.gbForwardingAndTwining_Enh, 3, 24);
            this.SIPLineTab_TLP.Controls.Add(this.gbSessionTimers_Enh, 3, 20);
            this.SIPLineTab_TLP.Controls.Add(this.lblSIPSURI, 0, 20);
            this.SIPLineTab_TLP.Controls.Add(this.cbSIPSURI, 1, 20);
            this.SIPLineTab_TLP.Controls.Add(this.lblNamePriority, 0, 21);
            this.SIPLineTab_TLP.Controls.Add(this.cbNamePriority, 1, 21);
            this.SIPLineTab_TLP.Controls.Add(this.lblConnectionPreservation, 0, 24);
            this.SIPLineTab_TLP.Controls.Add(this.numUpdSessionTimer, 1, 22);
            this.SIPLineTab_TLP.Controls.Add(this.cbConnectionPreservation, 1, 24);
            this.SIPLineTab_TLP.Name = "SIPLineTab_TLP";
            // 
            // lblSessionTimer
            // 
            resources.ApplyResources(this.lblSessionTimer, "lblSessionTimer");
            this.lblSessionTimer.Name = "lblSessionTimer";
            this.SIPLineTab_TLP.SetRowSpan(this.lblSessionTimer, 2);
            // 
            // gbRedirectAndTransfer_Enh
            // 
            this.SIPLineTab_TLP.SetColumnSpan(this.gbRedirectAndTransfer_Enh, 2);
            this.gbRedirectAndTransfer_Enh.Controls.Add(this.tlpRedirectAndTransfer_Enh);
            resources.ApplyResources(this.gbRedirectAndTransfer_Enh, "gbRedirectAndTransfer_Enh");
            this.gbRedirectAndTransfer_Enh.Name = "gbRedirectAndTransfer_Enh";
            this.SIPLineTab_TLP.SetRowSpan(this.gbRedirectAndTransfer_Enh, 5);
            this.gbRedirectAndTransfer_Enh.TabStop = false;
            // 
            // tlpRedirectAndTransfer_Enh
            // 
            resources.ApplyResources(this.tlpRedirectAndTransfer_Enh, "tlpRedirectAndTransfer_Enh", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lbIncoming_Enh, 0, 0);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lblOutgoingReferBlindTransfer_Enh, 0, 3);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbOutgoingReferBlindTransfer_Enh, 2, 3);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lbOutGoing_Enh, 0, 1);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbOutgoing_Enh, 2, 1);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbIncoming_Enh, 2, 0);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lblSend302MovedTemporarily_Enh, 2, 2);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbSend302MovedTemporarily_Enh, 2, 2);
            this.tlpRedirectAndTransfer_Enh.Name = "tlpRedirectAndTransfer_Enh";
            // 
            // lbIncoming_Enh
            // 
            resources.ApplyResources(this.lbIncoming_Enh, "lbIncoming_Enh");
            this.lbIncoming_Enh.Name = "lbIncoming_Enh";
            // 
            // lblOutgoingReferBlindTransfer_Enh
            // 
            resources.ApplyResources(this.lblOutgoingReferBlindTransfer_Enh, "lblOutgoingReferBlindTransfer_Enh");
            this.tlpRedirectAndTransfer_Enh.SetColumnSpan(this.lblOutgoingReferBlindTransfer_Enh, 2);
            this.lblOutgoingReferBlindTransfer_Enh.Name = "lblOutgoingReferBlindTransfer_Enh";
            // 
            // cbOutgoingReferBlindTransfer_Enh
            // 
            resources.ApplyResources(this.cbOutgoingReferBlindTransfer_Enh, "cbOutgoingReferBlindTransfer_Enh");
            this.cbOutgoingReferBlindTransfer_Enh.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "OutgoingReferBlindTransfer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbOutgoingReferBlindTransfer_Enh.Name = "cbOutgoingReferBlindTransfer_Enh";
            this.cbOutgoingReferBlindTransfer_Enh.TabStop = false;
            this.cbOutgoingReferBlindTransfer_Enh.UseVisualStyleBackColor = true;
            // 
            // managedCfgSIPLineBindingSource
            // 
            this.managedCfgSIPLineBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSIPLine);
            // 
            // lbOutGoing_Enh
            // 
            resources.ApplyResources(this.lbOutGoing_Enh, "lbOutGoing_Enh");
            this.lbOutGoing_Enh.Name = "lbOutGoing_Enh";
            // 
            // cbOutgoing_Enh
            // 
            resources.ApplyResources(this.cbOutgoing_Enh, "cbOutgoing_Enh");
            this.cbOutgoing_Enh.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbOutgoing_Enh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutgoing_Enh.FormattingEnabled = true;
            this.cbOutgoing_Enh.Name = "cbOutgoing_Enh";
            // 
            // cbIncoming_Enh
            // 
            resources.ApplyResources(this.cbIncoming_Enh, "cbIncoming_Enh");
            this.cbIncoming_Enh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncoming_Enh.FormattingEnabled = true;
            this.cbIncoming_Enh.Name = "cbIncoming_Enh";
            // 
            // lblSend302MovedTemporarily_Enh
            // 
            resources.ApplyResources(this.lblSend302MovedTemporarily_Enh, "lblSend302MovedTemporarily_Enh");
            this.tlpRedirectAndTransfer_Enh.SetColumnSpan(this.lblSend302MovedTemporarily_Enh, 2);
            this.lblSend302MovedTemporarily_Enh.Name = "lblSend302MovedTemporarily_Enh";
            // 
            // cbSend302MovedTemporarily_Enh
            // 
            resources.ApplyResources(this.cbSend302MovedTemporarily_Enh, "cbSend302MovedTemporarily_Enh");
            this.cbSend302MovedTemporarily_Enh.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "Sdend302MovedTemporarily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSend302MovedTemporarily_Enh.Name = "cbSend302MovedTemporarily_Enh";
            this.cbSend302MovedTemporarily_Enh.UseVisualStyleBackColor = true;
            // 
            // txtDesName
            // 
            resources.ApplyResources(this.txtDesName, "txtDesName");
            this.txtDesName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "telephone_number", true));
            this.txtDesName.Name = "txtDesName";
            // 
            // lblDescriptiveName
            // 
            resources.ApplyResources(this.lblDescriptiveName, "lblDescriptiveName");
            this.lblDescriptiveName.Name = "lblDescriptiveName";
            // 
            // PrimAuthName_label
            // 
            resources.ApplyResources(this.PrimAuthName_label, "PrimAuthName_label");
            this.PrimAuthName_label.Name = "PrimAuthName_label";
            // 
            // PrimAuthPass_label
            // 
            resources.ApplyResources(this.PrimAuthPass_label, "PrimAuthPass_label");
            this.PrimAuthPass_label.Name = "PrimAuthPass_label";
            // 
            // PrimRegExp_label
            // 
            resources.ApplyResources(this.PrimRegExp_label, "PrimRegExp_label");
            this.PrimRegExp_label.Name = "PrimRegExp_label";
            // 
            // SecAuthName_label
            // 
            resources.ApplyResources(this.SecAuthName_label, "SecAuthName_label");
            this.SecAuthName_label.Name = "SecAuthName_label";
            // 
            // PrimaryNameText
            // 
            resources.ApplyResources(this.PrimaryNameText, "PrimaryNameText");
            this.PrimaryNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "PrimaryName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PrimaryNameText.Name = "PrimaryNameText";
            // 
            // PrimaryPasswordText
            // 
            resources.ApplyResources(this.PrimaryPasswordText, "PrimaryPasswordText");
            this.PrimaryPasswordText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "PrimaryPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PrimaryPasswordText.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.PrimaryPasswordText.Name = "PrimaryPasswordText";
            this.PrimaryPasswordText.UseSystemPasswordChar = true;
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // SecondaryNameText
            // 
            resources.ApplyResources(this.SecondaryNameText, "SecondaryNameText");
            this.SecondaryNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "SecondaryName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SecondaryNameText.Name = "SecondaryNameText";
            // 
            // NetworkConfig_groupBox
            // 
            resources.ApplyResources(this.NetworkConfig_groupBox, "NetworkConfig_groupBox");
            this.SIPLineTab_TLP.SetColumnSpan(this.NetworkConfig_groupBox, 4);
            this.NetworkConfig_groupBox.Controls.Add(this.NetworkConfig_TLP);
            this.NetworkConfig_groupBox.Name = "NetworkConfig_groupBox";
            this.NetworkConfig_groupBox.TabStop = false;
            // 
            // NetworkConfig_TLP
            // 
            resources.ApplyResources(this.NetworkConfig_TLP, "NetworkConfig_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.NetworkConfig_TLP.Controls.Add(this.Layer4Protocol_label, 0, 0);
            this.NetworkConfig_TLP.Controls.Add(this.cbProtocol, 1, 0);
            this.NetworkConfig_TLP.Controls.Add(this.ListenSpin, 4, 1);
            this.NetworkConfig_TLP.Controls.Add(this.ListenPort_label, 3, 1);
            this.NetworkConfig_TLP.Controls.Add(this.UseNetworkTop_label, 0, 1);
            this.NetworkConfig_TLP.Controls.Add(this.cbTopology, 1, 1);
            this.NetworkConfig_TLP.Controls.Add(this.SendPort_label, 3, 0);
            this.NetworkConfig_TLP.Controls.Add(this.SendSpin, 4, 0);
            this.NetworkConfig_TLP.Name = "NetworkConfig_TLP";
            // 
            // Layer4Protocol_label
            // 
            resources.ApplyResources(this.Layer4Protocol_label, "Layer4Protocol_label");
            this.Layer4Protocol_label.Name = "Layer4Protocol_label";
            // 
            // cbProtocol
            // 
            resources.ApplyResources(this.cbProtocol, "cbProtocol");
            this.cbProtocol.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "Protocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtocol.FormattingEnabled = true;
            this.cbProtocol.Name = "cbProtocol";
            // 
            // ListenSpin
            // 
            resources.ApplyResources(this.ListenSpin, "ListenSpin");
            this.ListenSpin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "ListenPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ListenSpin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ListenSpin.Name = "ListenSpin";
            // 
            // ListenPort_label
            // 
            resources.ApplyResources(this.ListenPort_label, "ListenPort_label");
            this.ListenPort_label.Name = "ListenPort_label";
            // 
            // UseNetworkTop_label
            // 
            resources.ApplyResources(this.UseNetworkTop_label, "UseNetworkTop_label");
            this.UseNetworkTop_label.Name = "UseNetworkTop_label";
            // 
            // cbTopology
            // 
            resources.ApplyResources(this.cbTopology, "cbTopology");
            this.cbTopology.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "TopologySource", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTopology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopology.FormattingEnabled = true;
            this.cbTopology.Name = "cbTopology";
            // 
            // SendPort_label
            // 
            resources.ApplyResources(this.SendPort_label, "SendPort_label");
            this.SendPort_label.Name = "SendPort_label";
            // 
            // SendSpin
            // 
            resources.ApplyResources(this.SendSpin, "SendSpin");
            this.SendSpin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "SendPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendSpin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SendSpin.Name = "SendSpin";
            // 
            // PrimaryExpiryNum
            // 
            resources.ApplyResources(this.PrimaryExpiryNum, "PrimaryExpiryNum");
            this.PrimaryExpiryNum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "PrimaryExpiry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PrimaryExpiryNum.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.PrimaryExpiryNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PrimaryExpiryNum.Name = "PrimaryExpiryNum";
            this.PrimaryExpiryNum.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // SecondaryPasswordText
            // 
            resources.ApplyResources(this.SecondaryPasswordText, "SecondaryPasswordText");
            this.SecondaryPasswordText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "SecondaryPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SecondaryPasswordText.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.SecondaryPasswordText.Name = "SecondaryPasswordText";
            this.SecondaryPasswordText.UseSystemPasswordChar = true;
            // 
            // SecAuthPass_Label
            // 
            resources.ApplyResources(this.SecAuthPass_Label, "SecAuthPass_Label");
            this.SecAuthPass_Label.Name = "SecAuthPass_Label";
            // 
            // SecondaryExpiryNum
            // 
            resources.ApplyResources(this.SecondaryExpiryNum, "SecondaryExpiryNum");
            this.SecondaryExpiryNum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "SecondaryExpiry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SecondaryExpiryNum.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.SecondaryExpiryNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SecondaryExpiryNum.Name = "SecondaryExpiryNum";
            this.SecondaryExpiryNum.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // SecRegExp_label
            // 
            resources.ApplyResources(this.SecRegExp_label, "SecRegExp_label");
            this.SecRegExp_label.Name = "SecRegExp_label";
            // 
            // lbNetworkType
            // 
            resources.ApplyResources(this.lbNetworkType, "lbNetworkType");
            this.lbNetworkType.Name = "lbNetworkType";
            // 
            // cbNetworkType
            // 
            resources.ApplyResources(this.cbNetworkType, "cbNetworkType");
            this.cbNetworkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetworkType.FormattingEnabled = true;
            this.cbNetworkType.Items.AddRange(new object[] {
            resources.GetString("cbNetworkType.Items"),
            resources.GetString("cbNetworkType.Items1")});
            this.cbNetworkType.Name = "cbNetworkType";
            // 
            // cbCIDMethod
            // 
            resources.ApplyResources(this.cbCIDMethod, "cbCIDMethod");
            this.cbCIDMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "SendCallerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCIDMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCIDMethod.FormattingEnabled = true;
            this.cbCIDMethod.Name = "cbCIDMethod";
            // 
            // lbCIDMethod
            // 
            resources.ApplyResources(this.lbCIDMethod, "lbCIDMethod");
            this.lbCIDMethod.Name = "lbCIDMethod";
            // 
            // gbReferSupport
            // 
            resources.ApplyResources(this.gbReferSupport, "gbReferSupport");
            this.SIPLineTab_TLP.SetColumnSpan(this.gbReferSupport, 2);
            this.gbReferSupport.Controls.Add(this.chkReferSupport);
            this.gbReferSupport.Controls.Add(this.tlpReferSupport);
            this.gbReferSupport.Name = "gbReferSupport";
            this.SIPLineTab_TLP.SetRowSpan(this.gbReferSupport, 2);
            this.gbReferSupport.TabStop = false;
            // 
            // chkReferSupport
            // 
            resources.ApplyResources(this.chkReferSupport, "chkReferSupport");
            this.chkReferSupport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "ReferSupported", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkReferSupport.Name = "chkReferSupport";
            this.chkReferSupport.UseVisualStyleBackColor = true;
            this.chkReferSupport.CheckedChanged += new System.EventHandler(this.chkReferSupport_CheckedChanged);
            // 
            // tlpReferSupport
            // 
            resources.ApplyResources(this.tlpReferSupport, "tlpReferSupport", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpReferSupport.Controls.Add(this.lbIncoming, 0, 0);
            this.tlpReferSupport.Controls.Add(this.lbOutGoing, 0, 1);
            this.tlpReferSupport.Controls.Add(this.cbOutgoing, 1, 1);
            this.tlpReferSupport.Controls.Add(this.cbIncoming, 1, 0);
            this.tlpReferSupport.Name = "tlpReferSupport";
            // 
            // lbIncoming
            // 
            resources.ApplyResources(this.lbIncoming, "lbIncoming");
            this.lbIncoming.Name = "lbIncoming";
            // 
            // lbOutGoing
            // 
            resources.ApplyResources(this.lbOutGoing, "lbOutGoing");
            this.lbOutGoing.Name = "lbOutGoing";
            // 
            // cbOutgoing
            // 
            resources.ApplyResources(this.cbOutgoing, "cbOutgoing");
            this.cbOutgoing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutgoing.FormattingEnabled = true;
            this.cbOutgoing.Name = "cbOutgoing";
            // 
            // cbIncoming
            // 
            resources.ApplyResources(this.cbIncoming, "cbIncoming");
            this.cbIncoming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncoming.FormattingEnabled = true;
            this.cbIncoming.Name = "cbIncoming";
            // 
            // lbCallRoutingMethod
            // 
            resources.ApplyResources(this.lbCallRoutingMethod, "lbCallRoutingMethod");
            this.lbCallRoutingMethod.Name = "lbCallRoutingMethod";
            // 
            // cbCallRoutingMethod
            // 
            resources.ApplyResources(this.cbCallRoutingMethod, "cbCallRoutingMethod");
            this.cbCallRoutingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallRoutingMethod.FormattingEnabled = true;
            this.cbCallRoutingMethod.Items.AddRange(new object[] {
            resources.GetString("cbCallRoutingMethod.Items"),
            resources.GetString("cbCallRoutingMethod.Items1")});
            this.cbCallRoutingMethod.Name = "cbCallRoutingMethod";
            // 
            // tbOriginatorNoForFrwdCalls
            // 
            resources.ApplyResources(this.tbOriginatorNoForFrwdCalls, "tbOriginatorNoForFrwdCalls");
            this.tbOriginatorNoForFrwdCalls.BackColor = System.Drawing.SystemColors.Window;
            this.tbOriginatorNoForFrwdCalls.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "OriginatorNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOriginatorNoForFrwdCalls.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbOriginatorNoForFrwdCalls.Name = "tbOriginatorNoForFrwdCalls";
            // 
            // RegReq_label
            // 
            resources.ApplyResources(this.RegReq_label, "RegReq_label");
            this.RegReq_label.LinkedCheckBox = this.chbRegReq;
            this.RegReq_label.Name = "RegReq_label";
            this.RegReq_label.TabStop = true;
            // 
            // chbRegReq
            // 
            resources.ApplyResources(this.chbRegReq, "chbRegReq");
            this.chbRegReq.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "RegRequired", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbRegReq.Name = "chbRegReq";
            this.chbRegReq.UseVisualStyleBackColor = true;
            // 
            // InService_label
            // 
            resources.ApplyResources(this.InService_label, "InService_label");
            this.InService_label.LinkedCheckBox = this.chbInService;
            this.InService_label.Name = "InService_label";
            this.InService_label.TabStop = true;
            // 
            // chbInService
            // 
            resources.ApplyResources(this.chbInService, "chbInService");
            this.chbInService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "InService", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbInService.Name = "chbInService";
            this.chbInService.UseVisualStyleBackColor = true;
            // 
            // lbIntPrefix
            // 
            resources.ApplyResources(this.lbIntPrefix, "lbIntPrefix");
            this.lbIntPrefix.Name = "lbIntPrefix";
            // 
            // txtIntPrefix
            // 
            resources.ApplyResources(this.txtIntPrefix, "txtIntPrefix");
            this.txtIntPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "international_prefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIntPrefix.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.txtIntPrefix.Name = "txtIntPrefix";
            // 
            // lbCountryCode
            // 
            resources.ApplyResources(this.lbCountryCode, "lbCountryCode");
            this.lbCountryCode.Name = "lbCountryCode";
            // 
            // tbCountryCode
            // 
            resources.ApplyResources(this.tbCountryCode, "tbCountryCode");
            this.tbCountryCode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.tbCountryCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "CountryCode", true));
            this.tbCountryCode.Name = "tbCountryCode";
            // 
            // lbNationalPrefix
            // 
            resources.ApplyResources(this.lbNationalPrefix, "lbNationalPrefix");
            this.lbNationalPrefix.Name = "lbNationalPrefix";
            // 
            // tbNationalPrefix
            // 
            resources.ApplyResources(this.tbNationalPrefix, "tbNationalPrefix");
            this.tbNationalPrefix.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.tbNationalPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "national_prefix", true));
            this.tbNationalPrefix.Name = "tbNationalPrefix";
            // 
            // lbPrefix
            // 
            resources.ApplyResources(this.lbPrefix, "lbPrefix");
            this.lbPrefix.Name = "lbPrefix";
            // 
            // txtPrefix
            // 
            resources.ApplyResources(this.txtPrefix, "txtPrefix");
            this.txtPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "prefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrefix.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.txtPrefix.Name = "txtPrefix";
            // 
            // ipAddressControl
            // 
            this.ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddressControl, "ipAddressControl");
            this.ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "ITSPIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl.DrawBorder = true;
            this.ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl.IPAddress")));
            this.ipAddressControl.Name = "ipAddressControl";
            this.ipAddressControl.ReadOnly = false;
            // 
            // ITSPIPAddr_label
            // 
            resources.ApplyResources(this.ITSPIPAddr_label, "ITSPIPAddr_label");
            this.ITSPIPAddr_label.Name = "ITSPIPAddr_label";
            // 
            // LineNumberLabel
            // 
            resources.ApplyResources(this.LineNumberLabel, "LineNumberLabel");
            this.LineNumberLabel.Name = "LineNumberLabel";
            // 
            // NUDLineNumber
            // 
            resources.ApplyResources(this.NUDLineNumber, "NUDLineNumber");
            this.NUDLineNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "LineNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUDLineNumber.Maximum = new decimal(new int[] {
            249,
            0,
            0,
            0});
            this.NUDLineNumber.Name = "NUDLineNumber";
            // 
            // lblAssociationMethod
            // 
            resources.ApplyResources(this.lblAssociationMethod, "lblAssociationMethod");
            this.lblAssociationMethod.Name = "lblAssociationMethod";
            // 
            // lbOriginatorNoForFrwdCalls
            // 
            resources.ApplyResources(this.lbOriginatorNoForFrwdCalls, "lbOriginatorNoForFrwdCalls");
            this.lbOriginatorNoForFrwdCalls.Name = "lbOriginatorNoForFrwdCalls";
            // 
            // cmbAssociationMethod
            // 
            resources.ApplyResources(this.cmbAssociationMethod, "cmbAssociationMethod");
            this.cmbAssociationMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "AssociationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAssociationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssociationMethod.DropDownWidth = 175;
            this.cmbAssociationMethod.FormattingEnabled = true;
            this.cmbAssociationMethod.Name = "cmbAssociationMethod";
            this.cmbAssociationMethod.DropDown += new System.EventHandler(this.combobox_DropDown);
            // 
            // lblUpdateSupport
            // 
            resources.ApplyResources(this.lblUpdateSupport, "lblUpdateSupport");
            this.lblUpdateSupport.Name = "lblUpdateSupport";
            // 
            // cbUpdateSupport
            // 
            resources.ApplyResources(this.cbUpdateSupport, "cbUpdateSupport");
            this.cbUpdateSupport.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "UpdateSupport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUpdateSupport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUpdateSupport.FormattingEnabled = true;
            this.cbUpdateSupport.Name = "cbUpdateSupport";
            // 
            // lblUserAgentServerHeader
            // 
            resources.ApplyResources(this.lblUserAgentServerHeader, "lblUserAgentServerHeader");
            this.lblUserAgentServerHeader.Name = "lblUserAgentServerHeader";
            // 
            // lblCallerIDfromFromheader
            // 
            resources.ApplyResources(this.lblCallerIDfromFromheader, "lblCallerIDfromFromheader");
            this.lblCallerIDfromFromheader.Name = "lblCallerIDfromFromheader";
            // 
            // cbCallerIDfromFromheader
            // 
            resources.ApplyResources(this.cbCallerIDfromFromheader, "cbCallerIDfromFromheader");
            this.cbCallerIDfromFromheader.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "CallerIDfromFromheader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCallerIDfromFromheader.Name = "cbCallerIDfromFromheader";
            this.cbCallerIDfromFromheader.UseVisualStyleBackColor = true;
            // 
            // cbUserPrivacy
            // 
            resources.ApplyResources(this.cbUserPrivacy, "cbUserPrivacy");
            this.cbUserPrivacy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "PerformUserLevelPrivacy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUserPrivacy.Name = "cbUserPrivacy";
            this.cbUserPrivacy.UseVisualStyleBackColor = true;
            // 
            // tbUserAgentServerHeader
            // 
            resources.ApplyResources(this.tbUserAgentServerHeader, "tbUserAgentServerHeader");
            this.tbUserAgentServerHeader.BackColor = System.Drawing.SystemColors.Window;
            this.tbUserAgentServerHeader.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "UserAgentServerHeader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbUserAgentServerHeader.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserAgentHeaderLen", true));
            this.tbUserAgentServerHeader.Name = "tbUserAgentServerHeader";
            // 
            // cbCACTargetCongestionAction
            // 
            resources.ApplyResources(this.cbCACTargetCongestionAction, "cbCACTargetCongestionAction");
            this.cbCACTargetCongestionAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCACTargetCongestionAction.FormattingEnabled = true;
            this.cbCACTargetCongestionAction.Name = "cbCACTargetCongestionAction";
            // 
            // lbServiceBusy
            // 
            resources.ApplyResources(this.lbServiceBusy, "lbServiceBusy");
            this.lbServiceBusy.Name = "lbServiceBusy";
            // 
            // cbServiceBusy
            // 
            resources.ApplyResources(this.cbServiceBusy, "cbServiceBusy");
            this.cbServiceBusy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServiceBusy.FormattingEnabled = true;
            this.cbServiceBusy.Items.AddRange(new object[] {
            resources.GetString("cbServiceBusy.Items"),
            resources.GetString("cbServiceBusy.Items1")});
            this.cbServiceBusy.Name = "cbServiceBusy";
            // 
            // lblUserPrivacy
            // 
            resources.ApplyResources(this.lblUserPrivacy, "lblUserPrivacy");
            this.lblUserPrivacy.Name = "lblUserPrivacy";
            // 
            // lbCACTargetCongestionAction
            // 
            resources.ApplyResources(this.lbCACTargetCongestionAction, "lbCACTargetCongestionAction");
            this.lbCACTargetCongestionAction.Name = "lbCACTargetCongestionAction";
            // 
            // ITSPDomain_label
            // 
            resources.ApplyResources(this.ITSPDomain_label, "ITSPDomain_label");
            this.ITSPDomain_label.Name = "ITSPDomain_label";
            // 
            // ITSPNameText
            // 
            resources.ApplyResources(this.ITSPNameText, "ITSPNameText");
            this.ITSPNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "ITSPName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ITSPNameText.Name = "ITSPNameText";
            // 
            // UseTelURI_label
            // 
            resources.ApplyResources(this.UseTelURI_label, "UseTelURI_label");
            this.UseTelURI_label.LinkedCheckBox = this.chbTelURI;
            this.UseTelURI_label.Name = "UseTelURI_label";
            this.UseTelURI_label.TabStop = true;
            // 
            // chbTelURI
            // 
            resources.ApplyResources(this.chbTelURI, "chbTelURI");
            this.chbTelURI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "UseTelURI", true));
            this.chbTelURI.Name = "chbTelURI";
            this.chbTelURI.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.SIPLineTab_TLP.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // lbCheckOOS
            // 
            resources.ApplyResources(this.lbCheckOOS, "lbCheckOOS");
            this.lbCheckOOS.LinkedCheckBox = this.chkCheckOOS;
            this.lbCheckOOS.Name = "lbCheckOOS";
            this.lbCheckOOS.TabStop = true;
            // 
            // chkCheckOOS
            // 
            resources.ApplyResources(this.chkCheckOOS, "chkCheckOOS");
            this.chkCheckOOS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "CheckOutOfService", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCheckOOS.Name = "chkCheckOOS";
            this.chkCheckOOS.UseVisualStyleBackColor = true;
            // 
            // gbForwardingAndTwining_Enh
            // 
            this.SIPLineTab_TLP.SetColumnSpan(this.gbForwardingAndTwining_Enh, 2);
            this.gbForwardingAndTwining_Enh.Controls.Add(this.tlpSessionTimers_Enh);
            resources.ApplyResources(this.gbForwardingAndTwining_Enh, "gbForwardingAndTwining_Enh");
            this.gbForwardingAndTwining_Enh.Name = "gbForwardingAndTwining_Enh";
            this.SIPLineTab_TLP.SetRowSpan(this.gbForwardingAndTwining_Enh, 4);
            this.gbForwardingAndTwining_Enh.TabStop = false;
            // 
            // tlpSessionTimers_Enh
            // 
            resources.ApplyResources(this.tlpSessionTimers_Enh, "tlpSessionTimers_Enh", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpSessionTimers_Enh.Controls.Add(this.lbSendCallerID_Enh, 0, 1);
            this.tlpSessionTimers_Enh.Controls.Add(this.lbOriginatorNoForFrwdCalls_Enh, 0, 0);
            this.tlpSessionTimers_Enh.Controls.Add(this.cbSendCallerID_Enh, 1, 1);
            this.tlpSessionTimers_Enh.Controls.Add(this.tbOriginatorNoForFrwdCalls_Enh, 1, 0);
            this.tlpSessionTimers_Enh.Name = "tlpSessionTimers_Enh";
            // 
            // lbSendCallerID_Enh
            // 
            resources.ApplyResources(this.lbSendCallerID_Enh, "lbSendCallerID_Enh");
            this.lbSendCallerID_Enh.Name = "lbSendCallerID_Enh";
            // 
            // lbOriginatorNoForFrwdCalls_Enh
            // 
            resources.ApplyResources(this.lbOriginatorNoForFrwdCalls_Enh, "lbOriginatorNoForFrwdCalls_Enh");
            this.lbOriginatorNoForFrwdCalls_Enh.Name = "lbOriginatorNoForFrwdCalls_Enh";
            // 
            // cbSendCallerID_Enh
            // 
            resources.ApplyResources(this.cbSendCallerID_Enh, "cbSendCallerID_Enh");
            this.cbSendCallerID_Enh.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "SendCallerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSendCallerID_Enh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSendCallerID_Enh.FormattingEnabled = true;
            this.cbSendCallerID_Enh.Name = "cbSendCallerID_Enh";
            // 
            // tbOriginatorNoForFrwdCalls_Enh
            // 
            resources.ApplyResources(this.tbOriginatorNoForFrwdCalls_Enh, "tbOriginatorNoForFrwdCalls_Enh");
            this.tbOriginatorNoForFrwdCalls_Enh.BackColor = System.Drawing.SystemColors.Window;
            this.tbOriginatorNoForFrwdCalls_Enh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "OriginatorNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOriginatorNoForFrwdCalls_Enh.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbOriginatorNoForFrwdCalls_Enh.Name = "tbOriginatorNoForFrwdCalls_Enh";
            // 
            // gbSessionTimers_Enh
            // 
            this.SIPLineTab_TLP.SetColumnSpan(this.gbSessionTimers_Enh, 2);
            this.gbSessionTimers_Enh.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.gbSessionTimers_Enh, "gbSessionTimers_Enh");
            this.gbSessionTimers_Enh.Name = "gbSessionTimers_Enh";
            this.SIPLineTab_TLP.SetRowSpan(this.gbSessionTimers_Enh, 4);
            this.gbSessionTimers_Enh.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel6.Controls.Add(this.lblUpdateSupport_Enh, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.cbUpdateSupport_Enh, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.numUpdSessionTimer_Enh, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblSessionTimer_Enh, 0, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // lblUpdateSupport_Enh
            // 
            resources.ApplyResources(this.lblUpdateSupport_Enh, "lblUpdateSupport_Enh");
            this.lblUpdateSupport_Enh.Name = "lblUpdateSupport_Enh";
            // 
            // cbUpdateSupport_Enh
            // 
            resources.ApplyResources(this.cbUpdateSupport_Enh, "cbUpdateSupport_Enh");
            this.cbUpdateSupport_Enh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUpdateSupport_Enh.FormattingEnabled = true;
            this.cbUpdateSupport_Enh.Name = "cbUpdateSupport_Enh";
            this.cbUpdateSupport_Enh.SelectedIndexChanged += new System.EventHandler(this.cbUpdateSupport_Enh_SelectedIndexChanged);
            // 
            // numUpdSessionTimer_Enh
            // 
            resources.ApplyResources(this.numUpdSessionTimer_Enh, "numUpdSessionTimer_Enh");
            this.numUpdSessionTimer_Enh.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "SessionExpiryTimer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numUpdSessionTimer_Enh.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpdSessionTimer_Enh.IncrementToOff = false;
            this.numUpdSessionTimer_Enh.Maximum = new decimal(new int[] {
            64800,
            0,
            0,
            0});
            this.numUpdSessionTimer_Enh.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numUpdSessionTimer_Enh.Name = "numUpdSessionTimer_Enh";
            this.numUpdSessionTimer_Enh.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSessionTimer_Enh
            // 
            resources.ApplyResources(this.lblSessionTimer_Enh, "lblSessionTimer_Enh");
            this.lblSessionTimer_Enh.Name = "lblSessionTimer_Enh";
            // 
            // lblSIPSURI
            // 
            resources.ApplyResources(this.lblSIPSURI, "lblSIPSURI");
            this.lblSIPSURI.Name = "lblSIPSURI";
            // 
            // cbSIPSURI
            // 
            resources.ApplyResources(this.cbSIPSURI, "cbSIPSURI");
            this.cbSIPSURI.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "URIType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSIPSURI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSIPSURI.FormattingEnabled = true;
            this.cbSIPSURI.Name = "cbSIPSURI";
            // 
            // lblNamePriority
            // 
            resources.ApplyResources(this.lblNamePriority, "lblNamePriority");
            this.lblNamePriority.Name = "lblNamePriority";
            // 
            // cbNamePriority
            // 
            resources.ApplyResources(this.cbNamePriority, "cbNamePriority");
            this.cbNamePriority.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "LineNamePriority", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbNamePriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNamePriority.FormattingEnabled = true;
            this.cbNamePriority.Name = "cbNamePriority";
            this.cbNamePriority.DropDown += new System.EventHandler(this.combobox_DropDown);
            // 
            // lblConnectionPreservation
            // 
            resources.ApplyResources(this.lblConnectionPreservation, "lblConnectionPreservation");
            this.lblConnectionPreservation.Name = "lblConnectionPreservation";
            // 
            // numUpdSessionTimer
            // 
            resources.ApplyResources(this.numUpdSessionTimer, "numUpdSessionTimer");
            this.numUpdSessionTimer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "SessionExpiryTimer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numUpdSessionTimer.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpdSessionTimer.IncrementToOff = false;
            this.numUpdSessionTimer.Maximum = new decimal(new int[] {
            64800,
            0,
            0,
            0});
            this.numUpdSessionTimer.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numUpdSessionTimer.Name = "numUpdSessionTimer";
            this.SIPLineTab_TLP.SetRowSpan(this.numUpdSessionTimer, 2);
            this.numUpdSessionTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbConnectionPreservation
            // 
            resources.ApplyResources(this.cbConnectionPreservation, "cbConnectionPreservation");
            this.cbConnectionPreservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectionPreservation.FormattingEnabled = true;
            this.cbConnectionPreservation.Name = "cbConnectionPreservation";
            // 
            // TransportPage
            // 
            resources.ApplyResources(this.TransportPage, "TransportPage");
            this.TransportPage.Controls.Add(this.tableLayoutPanel3);
            this.TransportPage.Name = "TransportPage";
            this.TransportPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.lbITSPProxyAddr, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbITSPProxyAddr, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbNetworkConfig, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lbITSPProxyAddr
            // 
            resources.ApplyResources(this.lbITSPProxyAddr, "lbITSPProxyAddr");
            this.lbITSPProxyAddr.Name = "lbITSPProxyAddr";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbSeparateRegistrar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbExplicitDNSServers, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ipAddressControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ipAddressControl2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbCallsRouteRegistrar, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkCallsRouteRegistrar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbSeparateRegistrar, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbSeparateRegistrar
            // 
            resources.ApplyResources(this.lbSeparateRegistrar, "lbSeparateRegistrar");
            this.lbSeparateRegistrar.Name = "lbSeparateRegistrar";
            // 
            // lbExplicitDNSServers
            // 
            resources.ApplyResources(this.lbExplicitDNSServers, "lbExplicitDNSServers");
            this.lbExplicitDNSServers.Name = "lbExplicitDNSServers";
            // 
            // ipAddressControl1
            // 
            this.ipAddressControl1.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddressControl1, "ipAddressControl1");
            this.ipAddressControl1.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "DNSServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl1.DrawBorder = true;
            this.ipAddressControl1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl1.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl1.IPAddress")));
            this.ipAddressControl1.Name = "ipAddressControl1";
            this.ipAddressControl1.ReadOnly = false;
            // 
            // ipAddressControl2
            // 
            this.ipAddressControl2.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddressControl2, "ipAddressControl2");
            this.ipAddressControl2.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "DNSServer2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl2.DrawBorder = true;
            this.ipAddressControl2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl2.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl2.IPAddress")));
            this.ipAddressControl2.Name = "ipAddressControl2";
            this.ipAddressControl2.ReadOnly = false;
            // 
            // lbCallsRouteRegistrar
            // 
            resources.ApplyResources(this.lbCallsRouteRegistrar, "lbCallsRouteRegistrar");
            this.lbCallsRouteRegistrar.Name = "lbCallsRouteRegistrar";
            // 
            // chkCallsRouteRegistrar
            // 
            resources.ApplyResources(this.chkCallsRouteRegistrar, "chkCallsRouteRegistrar");
            this.chkCallsRouteRegistrar.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSIPLineBindingSource, "TieCallsToRegistrar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCallsRouteRegistrar.Name = "chkCallsRouteRegistrar";
            this.chkCallsRouteRegistrar.UseVisualStyleBackColor = true;
            // 
            // tbSeparateRegistrar
            // 
            this.tbSeparateRegistrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "SeparateRegistrar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tbSeparateRegistrar, "tbSeparateRegistrar");
            this.tbSeparateRegistrar.Name = "tbSeparateRegistrar";
            // 
            // tbITSPProxyAddr
            // 
            resources.ApplyResources(this.tbITSPProxyAddr, "tbITSPProxyAddr");
            this.tbITSPProxyAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "Proxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbITSPProxyAddr.Name = "tbITSPProxyAddr";
            // 
            // gbNetworkConfig
            // 
            resources.ApplyResources(this.gbNetworkConfig, "gbNetworkConfig");
            this.tableLayoutPanel3.SetColumnSpan(this.gbNetworkConfig, 2);
            this.gbNetworkConfig.Controls.Add(this.tableLayoutPanel2);
            this.gbNetworkConfig.Name = "gbNetworkConfig";
            this.gbNetworkConfig.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.lbTransportLayer4Protocol, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbTransportProtocol, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.SpinTransportListen, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbTransportListenPort, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbTransportUseNetworkTop, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbTransportTopology, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbTransportSendPort, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.SpinTransportSend, 4, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lbTransportLayer4Protocol
            // 
            resources.ApplyResources(this.lbTransportLayer4Protocol, "lbTransportLayer4Protocol");
            this.lbTransportLayer4Protocol.Name = "lbTransportLayer4Protocol";
            // 
            // cbTransportProtocol
            // 
            resources.ApplyResources(this.cbTransportProtocol, "cbTransportProtocol");
            this.cbTransportProtocol.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "Protocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTransportProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransportProtocol.FormattingEnabled = true;
            this.cbTransportProtocol.Name = "cbTransportProtocol";
            // 
            // SpinTransportListen
            // 
            resources.ApplyResources(this.SpinTransportListen, "SpinTransportListen");
            this.SpinTransportListen.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "ListenPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SpinTransportListen.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinTransportListen.Name = "SpinTransportListen";
            // 
            // lbTransportListenPort
            // 
            resources.ApplyResources(this.lbTransportListenPort, "lbTransportListenPort");
            this.lbTransportListenPort.Name = "lbTransportListenPort";
            // 
            // lbTransportUseNetworkTop
            // 
            resources.ApplyResources(this.lbTransportUseNetworkTop, "lbTransportUseNetworkTop");
            this.lbTransportUseNetworkTop.Name = "lbTransportUseNetworkTop";
            // 
            // cbTransportTopology
            // 
            resources.ApplyResources(this.cbTransportTopology, "cbTransportTopology");
            this.cbTransportTopology.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "TopologySource", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTransportTopology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransportTopology.FormattingEnabled = true;
            this.cbTransportTopology.Name = "cbTransportTopology";
            // 
            // lbTransportSendPort
            // 
            resources.ApplyResources(this.lbTransportSendPort, "lbTransportSendPort");
            this.lbTransportSendPort.Name = "lbTransportSendPort";
            // 
            // SpinTransportSend
            // 
            resources.ApplyResources(this.SpinTransportSend, "SpinTransportSend");
            this.SpinTransportSend.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "SendPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SpinTransportSend.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinTransportSend.Name = "SpinTransportSend";
            // 
            // VoIPTabTemplate
            // 
            resources.ApplyResources(this.VoIPTabTemplate, "VoIPTabTemplate");
            this.VoIPTabTemplate.Controls.Add(this.voipControl);
            this.VoIPTabTemplate.Name = "VoIPTabTemplate";
            this.VoIPTabTemplate.UseVisualStyleBackColor = true;
            // 
            // voipControl
            // 
            resources.ApplyResources(this.voipControl, "voipControl");
            this.voipControl.DataRecord = null;
            this.voipControl.IsNewRecord = false;
            this.voipControl.Name = "voipControl";
            this.voipControl.VoIP = null;
            // 
            // T38FaxTab
            // 
            resources.ApplyResources(this.T38FaxTab, "T38FaxTab");
            this.T38FaxTab.Controls.Add(this.T38FaxControl);
            this.T38FaxTab.Name = "T38FaxTab";
            this.T38FaxTab.UseVisualStyleBackColor = true;
            this.T38FaxTab.Enter += new System.EventHandler(this.T38FaxTab_Enter);
            // 
            // T38FaxControl
            // 
            resources.ApplyResources(this.T38FaxControl, "T38FaxControl");
            this.T38FaxControl.DataRecord = null;
            this.T38FaxControl.MyT38Fax = null;
            this.T38FaxControl.Name = "T38FaxControl";
            // 
            // SIPCredentialsPage
            // 
            resources.ApplyResources(this.SIPCredentialsPage, "SIPCredentialsPage");
            this.SIPCredentialsPage.Controls.Add(this.listViewSIPCredentialEdit1);
            this.SIPCredentialsPage.Name = "SIPCredentialsPage";
            this.SIPCredentialsPage.UseVisualStyleBackColor = true;
            // 
            // listViewSIPCredentialEdit1
            // 
            this.listViewSIPCredentialEdit1.EditEntryCaption = "Edit SIP Credentials";
            this.listViewSIPCredentialEdit1.Editing = false;
            this.listViewSIPCredentialEdit1.ItemArray = null;
            this.listViewSIPCredentialEdit1.ListSortOrder = System.Windows.Forms.SortOrder.None;
            resources.ApplyResources(this.listViewSIPCredentialEdit1, "listViewSIPCredentialEdit1");
            this.listViewSIPCredentialEdit1.Name = "listViewSIPCredentialEdit1";
            this.listViewSIPCredentialEdit1.NewEntryCaption = "New SIP Credentials";
            this.listViewSIPCredentialEdit1.ParentControl = null;
            this.listViewSIPCredentialEdit1.SIPCredentialsList = ((System.Collections.ArrayList)(resources.GetObject("listViewSIPCredentialEdit1.SIPCredentialsList")));
            // 
            // SIPPage_Adv
            // 
            this.SIPPage_Adv.Controls.Add(this.SIPLineTab_TLP_Adv);
            resources.ApplyResources(this.SIPPage_Adv, "SIPPage_Adv");
            this.SIPPage_Adv.Name = "SIPPage_Adv";
            this.SIPPage_Adv.UseVisualStyleBackColor = true;
            // 
            // SIPLineTab_TLP_Adv
            // 
            resources.ApplyResources(this.SIPLineTab_TLP_Adv, "SIPLineTab_TLP_Adv", System.Globalization.CultureInfo.InvariantCulture);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbAddressing, 0, 0);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbMedia_Adv, 2, 0);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbIdentity, 0, 1);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbCallControl_Adv, 2, 3);
            this.SIPLineTab_TLP_Adv.Name = "SIPLineTab_TLP_Adv";
            // 
            // gbAddressing
            // 
            resources.ApplyResources(this.gbAddressing, "gbAddressing");
            this.SIPLineTab_TLP_Adv.SetColumnSpan(this.gbAddressing, 2);
            this.gbAddressing.Controls.Add(this.tlpAddressing);
            this.gbAddressing.Name = "gbAddressing";
            this.gbAddressing.TabStop = false;
            // 
            // tlpAddressing
            // 
            resources.ApplyResources(this.tlpAddressing, "tlpAddressing", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpAddressing.Controls.Add(this.label1, 0, 2);
            this.tlpAddressing.Controls.Add(this.lblAssociationMethod_Adv, 0, 0);
            this.tlpAddressing.Controls.Add(this.cmbAssociationMethod_Adv, 1, 0);
            this.tlpAddressing.Controls.Add(this.lbCallRoutingMethod_Adv, 0, 1);
            this.tlpAddressing.Controls.Add(this.cbCallRoutingMethod_Adv, 1, 1);
            this.tlpAddressing.Controls.Add(this.cbSuppressDNS_SRV_Adv, 1, 2);
            this.tlpAddressing.Name = "tlpAddressing";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblAssociationMethod_Adv
            // 
            resources.ApplyResources(this.lblAssociationMethod_Adv, "lblAssociationMethod_Adv");
            this.lblAssociationMethod_Adv.Name = "lblAssociationMethod_Adv";
            // 
            // cmbAssociationMethod_Adv
            // 
            resources.ApplyResources(this.cmbAssociationMethod_Adv, "cmbAssociationMethod_Adv");
            this.cmbAssociationMethod_Adv.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "AssociationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAssociationMethod_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssociationMethod_Adv.DropDownWidth = 100;
            this.cmbAssociationMethod_Adv.FormattingEnabled = true;
            this.cmbAssociationMethod_Adv.Name = "cmbAssociationMethod_Adv";
            // 
            // lbCallRoutingMethod_Adv
            // 
            resources.ApplyResources(this.lbCallRoutingMethod_Adv, "lbCallRoutingMethod_Adv");
            this.lbCallRoutingMethod_Adv.Name = "lbCallRoutingMethod_Adv";
            // 
            // cbCallRoutingMethod_Adv
            // 
            resources.ApplyResources(this.cbCallRoutingMethod_Adv, "cbCallRoutingMethod_Adv");
            this.cbCallRoutingMethod_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallRoutingMethod_Adv.FormattingEnabled = true;
            this.cbCallRoutingMethod_Adv.Items.AddRange(new object[] {
            resources.GetString("cbCallRoutingMethod_Adv.Items"),
            resources.GetString("cbCallRoutingMethod_Adv.Items1")});
            this.cbCallRoutingMethod_Adv.Name = "cbCallRoutingMethod_Adv";
            // 
            // cbSuppressDNS_SRV_Adv
            // 
            resources.ApplyResources(this.cbSuppressDNS_SRV_Adv, "cbSuppressDNS_SRV_Adv");
            this.cbSuppressDNS_SRV_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "SupressDnsSrvLookups", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSuppressDNS_SRV_Adv.Name = "cbSuppressDNS_SRV_Adv";
            this.cbSuppressDNS_SRV_Adv.UseVisualStyleBackColor = true;
            // 
            // gbMedia_Adv
            // 
            resources.ApplyResources(this.gbMedia_Adv, "gbMedia_Adv");
            this.gbMedia_Adv.Controls.Add(this.tlpMedia_Adv);
            this.gbMedia_Adv.Name = "gbMedia_Adv";
            this.SIPLineTab_TLP_Adv.SetRowSpan(this.gbMedia_Adv, 3);
            this.gbMedia_Adv.TabStop = false;
            // 
            // tlpMedia_Adv
            // 
            resources.ApplyResources(this.tlpMedia_Adv, "tlpMedia_Adv", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpMedia_Adv.Controls.Add(this.cbForceEarlyDirectMedia_Adv, 1, 5);
            this.tlpMedia_Adv.Controls.Add(this.lblForceEarlyDirectMedia_Adv, 0, 5);
            this.tlpMedia_Adv.Controls.Add(this.cbSendSilenceSuppOff_Adv, 1, 4);
            this.tlpMedia_Adv.Controls.Add(this.lblSendSilenceSuppOff_Adv, 0, 4);
            this.tlpMedia_Adv.Controls.Add(this.lblPEarlyMediaSupport_Adv, 0, 3);
            this.tlpMedia_Adv.Controls.Add(this.lblAllowToTagChange_Adv, 0, 2);
            this.tlpMedia_Adv.Controls.Add(this.cbSendEmptyReInvite_Adv, 1, 1);
            this.tlpMedia_Adv.Controls.Add(this.lblSendEmptyReinvite_Adv, 0, 1);
            this.tlpMedia_Adv.Controls.Add(this.cbAllowEmptyInvite, 1, 0);
            this.tlpMedia_Adv.Controls.Add(this.lblAllowEmptyInvite_Adv, 0, 0);
            this.tlpMedia_Adv.Controls.Add(this.cbAllowToTagChange_Adv, 1, 2);
            this.tlpMedia_Adv.Controls.Add(this.cbPEarlyMediaSupport_Adv, 1, 3);
            this.tlpMedia_Adv.Controls.Add(this.cbConnectionPreservation_Adv, 1, 6);
            this.tlpMedia_Adv.Controls.Add(this.lblConnectionPreservation_Adv, 0, 6);
            this.tlpMedia_Adv.Name = "tlpMedia_Adv";
            // 
            // cbForceEarlyDirectMedia_Adv
            // 
            resources.ApplyResources(this.cbForceEarlyDirectMedia_Adv, "cbForceEarlyDirectMedia_Adv");
            this.cbForceEarlyDirectMedia_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoIPBindingSource, "ForceEarlyDirectMedia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbForceEarlyDirectMedia_Adv.Name = "cbForceEarlyDirectMedia_Adv";
            this.cbForceEarlyDirectMedia_Adv.UseVisualStyleBackColor = true;
            // 
            // managedCfgVoIPBindingSource
            // 
            this.managedCfgVoIPBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgVoIP);
            // 
            // lblForceEarlyDirectMedia_Adv
            // 
            resources.ApplyResources(this.lblForceEarlyDirectMedia_Adv, "lblForceEarlyDirectMedia_Adv");
            this.lblForceEarlyDirectMedia_Adv.Name = "lblForceEarlyDirectMedia_Adv";
            // 
            // cbSendSilenceSuppOff_Adv
            // 
            resources.ApplyResources(this.cbSendSilenceSuppOff_Adv, "cbSendSilenceSuppOff_Adv");
            this.cbSendSilenceSuppOff_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoIPBindingSource, "SendSilenceSuppOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSendSilenceSuppOff_Adv.Name = "cbSendSilenceSuppOff_Adv";
            this.cbSendSilenceSuppOff_Adv.UseVisualStyleBackColor = true;
            // 
            // lblSendSilenceSuppOff_Adv
            // 
            resources.ApplyResources(this.lblSendSilenceSuppOff_Adv, "lblSendSilenceSuppOff_Adv");
            this.lblSendSilenceSuppOff_Adv.Name = "lblSendSilenceSuppOff_Adv";
            // 
            // lblPEarlyMediaSupport_Adv
            // 
            resources.ApplyResources(this.lblPEarlyMediaSupport_Adv, "lblPEarlyMediaSupport_Adv");
            this.lblPEarlyMediaSupport_Adv.Name = "lblPEarlyMediaSupport_Adv";
            // 
            // lblAllowToTagChange_Adv
            // 
            resources.ApplyResources(this.lblAllowToTagChange_Adv, "lblAllowToTagChange_Adv");
            this.lblAllowToTagChange_Adv.Name = "lblAllowToTagChange_Adv";
            // 
            // cbSendEmptyReInvite_Adv
            // 
            resources.ApplyResources(this.cbSendEmptyReInvite_Adv, "cbSendEmptyReInvite_Adv");
            this.cbSendEmptyReInvite_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoIPBindingSource, "UseEmptyReinvite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSendEmptyReInvite_Adv.Name = "cbSendEmptyReInvite_Adv";
            this.cbSendEmptyReInvite_Adv.UseVisualStyleBackColor = true;
            // 
            // lblSendEmptyReinvite_Adv
            // 
            resources.ApplyResources(this.lblSendEmptyReinvite_Adv, "lblSendEmptyReinvite_Adv");
            this.lblSendEmptyReinvite_Adv.Name = "lblSendEmptyReinvite_Adv";
            // 
            // cbAllowEmptyInvite
            // 
            resources.ApplyResources(this.cbAllowEmptyInvite, "cbAllowEmptyInvite");
            this.cbAllowEmptyInvite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoIPBindingSource, "AllowEmptyInvite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAllowEmptyInvite.Name = "cbAllowEmptyInvite";
            this.cbAllowEmptyInvite.UseVisualStyleBackColor = true;
            // 
            // lblAllowEmptyInvite_Adv
            // 
            resources.ApplyResources(this.lblAllowEmptyInvite_Adv, "lblAllowEmptyInvite_Adv");
            this.lblAllowEmptyInvite_Adv.Name = "lblAllowEmptyInvite_Adv";
            // 
            // cbAllowToTagChange_Adv
            // 
            resources.ApplyResources(this.cbAllowToTagChange_Adv, "cbAllowToTagChange_Adv");
            this.cbAllowToTagChange_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "AllowToTagChange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAllowToTagChange_Adv.Name = "cbAllowToTagChange_Adv";
            this.cbAllowToTagChange_Adv.UseVisualStyleBackColor = true;
            // 
            // cbPEarlyMediaSupport_Adv
            // 
            resources.ApplyResources(this.cbPEarlyMediaSupport_Adv, "cbPEarlyMediaSupport_Adv");
            this.cbPEarlyMediaSupport_Adv.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "PEarlyMediaSupport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPEarlyMediaSupport_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPEarlyMediaSupport_Adv.FormattingEnabled = true;
            this.cbPEarlyMediaSupport_Adv.Name = "cbPEarlyMediaSupport_Adv";
            // 
            // cbConnectionPreservation_Adv
            // 
            resources.ApplyResources(this.cbConnectionPreservation_Adv, "cbConnectionPreservation_Adv");
            this.cbConnectionPreservation_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectionPreservation_Adv.FormattingEnabled = true;
            this.cbConnectionPreservation_Adv.Name = "cbConnectionPreservation_Adv";
            // 
            // lblConnectionPreservation_Adv
            // 
            resources.ApplyResources(this.lblConnectionPreservation_Adv, "lblConnectionPreservation_Adv");
            this.lblConnectionPreservation_Adv.Name = "lblConnectionPreservation_Adv";
            // 
            // gbIdentity
            // 
            this.gbIdentity.Controls.Add(this.tlpIdentity);
            resources.ApplyResources(this.gbIdentity, "gbIdentity");
            this.gbIdentity.Name = "gbIdentity";
            this.SIPLineTab_TLP_Adv.SetRowSpan(this.gbIdentity, 3);
            this.gbIdentity.TabStop = false;
            // 
            // tlpIdentity
            // 
            resources.ApplyResources(this.tlpIdentity, "tlpIdentity", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpIdentity.Controls.Add(this.cbUsePAIforPrivacy, 1, 3);
            this.tlpIdentity.Controls.Add(this.cbUseForInternational_Adv, 1, 2);
            this.tlpIdentity.Controls.Add(this.cbAddUserPhone, 1, 1);
            this.tlpIdentity.Controls.Add(this.cbUsePhoneContext_Adv, 1, 0);
            this.tlpIdentity.Controls.Add(this.lblCallerIDfromFromheader_Adv, 0, 6);
            this.tlpIdentity.Controls.Add(this.cbCallerIDfromFromheader_Adv, 1, 6);
            this.tlpIdentity.Controls.Add(this.lblSendFromInClear_Adv, 0, 7);
            this.tlpIdentity.Controls.Add(this.cbSendFfromInClear_Adv, 1, 7);
            this.tlpIdentity.Controls.Add(this.tbUserAgentServerHeader_Adv, 1, 9);
            this.tlpIdentity.Controls.Add(this.lblUserAgentServerHeader_Adv, 0, 9);
            this.tlpIdentity.Controls.Add(this.lblUsePhoneContext_Adv, 0, 0);
            this.tlpIdentity.Controls.Add(this.lblUseForInternational_Adv, 0, 2);
            this.tlpIdentity.Controls.Add(this.lblUsePAIforPrivacy, 0, 3);
            this.tlpIdentity.Controls.Add(this.lblAddUserPhone_Adv, 0, 1);
            this.tlpIdentity.Controls.Add(this.cbUseDomainfForPAI, 1, 4);
            this.tlpIdentity.Controls.Add(this.lblUseDomainfForPAI, 0, 4);
            this.tlpIdentity.Controls.Add(this.cbSwapFromAndPAI_Adv, 1, 5);
            this.tlpIdentity.Controls.Add(this.lblSwapFromAndPAI_Adv, 0, 5);
            this.tlpIdentity.Controls.Add(this.cbCacheAuthCredentials, 1, 8);
            this.tlpIdentity.Controls.Add(this.lblCacheAuthCredentials, 0, 8);
            this.tlpIdentity.Name = "tlpIdentity";
            // 
            // cbUsePAIforPrivacy
            // 
            resources.ApplyResources(this.cbUsePAIforPrivacy, "cbUsePAIforPrivacy");
            this.cbUsePAIforPrivacy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "UsePaiForPrivacy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUsePAIforPrivacy.Name = "cbUsePAIforPrivacy";
            this.cbUsePAIforPrivacy.UseVisualStyleBackColor = true;
            // 
            // cbUseForInternational_Adv
            // 
            resources.ApplyResources(this.cbUseForInternational_Adv, "cbUseForInternational_Adv");
            this.cbUseForInternational_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "UsePlusForInternational", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUseForInternational_Adv.Name = "cbUseForInternational_Adv";
            this.cbUseForInternational_Adv.UseVisualStyleBackColor = true;
            // 
            // cbAddUserPhone
            // 
            resources.ApplyResources(this.cbAddUserPhone, "cbAddUserPhone");
            this.cbAddUserPhone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "AddUserEqualsPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAddUserPhone.Name = "cbAddUserPhone";
            this.cbAddUserPhone.UseVisualStyleBackColor = true;
            // 
            // cbUsePhoneContext_Adv
            // 
            resources.ApplyResources(this.cbUsePhoneContext_Adv, "cbUsePhoneContext_Adv");
            this.cbUsePhoneContext_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "UsePhoneContext", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUsePhoneContext_Adv.Name = "cbUsePhoneContext_Adv";
            this.cbUsePhoneContext_Adv.UseVisualStyleBackColor = true;
            // 
            // lblCallerIDfromFromheader_Adv
            // 
            resources.ApplyResources(this.lblCallerIDfromFromheader_Adv, "lblCallerIDfromFromheader_Adv");
            this.lblCallerIDfromFromheader_Adv.Name = "lblCallerIDfromFromheader_Adv";
            // 
            // cbCallerIDfromFromheader_Adv
            // 
            resources.ApplyResources(this.cbCallerIDfromFromheader_Adv, "cbCallerIDfromFromheader_Adv");
            this.cbCallerIDfromFromheader_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "CallerIDfromFromheader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCallerIDfromFromheader_Adv.Name = "cbCallerIDfromFromheader_Adv";
            this.cbCallerIDfromFromheader_Adv.UseVisualStyleBackColor = true;
            // 
            // lblSendFromInClear_Adv
            // 
            resources.ApplyResources(this.lblSendFromInClear_Adv, "lblSendFromInClear_Adv");
            this.lblSendFromInClear_Adv.Name = "lblSendFromInClear_Adv";
            // 
            // cbSendFfromInClear_Adv
            // 
            resources.ApplyResources(this.cbSendFfromInClear_Adv, "cbSendFfromInClear_Adv");
            this.cbSendFfromInClear_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "PerformUserLevelPrivacy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSendFfromInClear_Adv.Name = "cbSendFfromInClear_Adv";
            this.cbSendFfromInClear_Adv.UseVisualStyleBackColor = true;
            // 
            // tbUserAgentServerHeader_Adv
            // 
            resources.ApplyResources(this.tbUserAgentServerHeader_Adv, "tbUserAgentServerHeader_Adv");
            this.tbUserAgentServerHeader_Adv.BackColor = System.Drawing.SystemColors.Window;
            this.tbUserAgentServerHeader_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "UserAgentServerHeader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbUserAgentServerHeader_Adv.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserAgentHeaderLen", true));
            this.tbUserAgentServerHeader_Adv.Name = "tbUserAgentServerHeader_Adv";
            // 
            // lblUserAgentServerHeader_Adv
            // 
            resources.ApplyResources(this.lblUserAgentServerHeader_Adv, "lblUserAgentServerHeader_Adv");
            this.lblUserAgentServerHeader_Adv.Name = "lblUserAgentServerHeader_Adv";
            // 
            // lblUsePhoneContext_Adv
            // 
            resources.ApplyResources(this.lblUsePhoneContext_Adv, "lblUsePhoneContext_Adv");
            this.lblUsePhoneContext_Adv.Name = "lblUsePhoneContext_Adv";
            // 
            // lblUseForInternational_Adv
            // 
            resources.ApplyResources(this.lblUseForInternational_Adv, "lblUseForInternational_Adv");
            this.lblUseForInternational_Adv.Name = "lblUseForInternational_Adv";
            // 
            // lblUsePAIforPrivacy
            // 
            resources.ApplyResources(this.lblUsePAIforPrivacy, "lblUsePAIforPrivacy");
            this.lblUsePAIforPrivacy.Name = "lblUsePAIforPrivacy";
            // 
            // lblAddUserPhone_Adv
            // 
            resources.ApplyResources(this.lblAddUserPhone_Adv, "lblAddUserPhone_Adv");
            this.lblAddUserPhone_Adv.Name = "lblAddUserPhone_Adv";
            // 
            // cbUseDomainfForPAI
            // 
            resources.ApplyResources(this.cbUseDomainfForPAI, "cbUseDomainfForPAI");
            this.cbUseDomainfForPAI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "UseDomainForPai", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUseDomainfForPAI.Name = "cbUseDomainfForPAI";
            this.cbUseDomainfForPAI.UseVisualStyleBackColor = true;
            // 
            // lblUseDomainfForPAI
            // 
            resources.ApplyResources(this.lblUseDomainfForPAI, "lblUseDomainfForPAI");
            this.lblUseDomainfForPAI.Name = "lblUseDomainfForPAI";
            // 
            // cbSwapFromAndPAI_Adv
            // 
            resources.ApplyResources(this.cbSwapFromAndPAI_Adv, "cbSwapFromAndPAI_Adv");
            this.cbSwapFromAndPAI_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "SwapFromAndPai", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSwapFromAndPAI_Adv.Name = "cbSwapFromAndPAI_Adv";
            this.cbSwapFromAndPAI_Adv.UseVisualStyleBackColor = true;
            // 
            // lblSwapFromAndPAI_Adv
            // 
            resources.ApplyResources(this.lblSwapFromAndPAI_Adv, "lblSwapFromAndPAI_Adv");
            this.lblSwapFromAndPAI_Adv.Name = "lblSwapFromAndPAI_Adv";
            // 
            // cbCacheAuthCredentials
            // 
            resources.ApplyResources(this.cbCacheAuthCredentials, "cbCacheAuthCredentials");
            this.cbCacheAuthCredentials.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "CacheAuthCredentials", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCacheAuthCredentials.Name = "cbCacheAuthCredentials";
            this.cbCacheAuthCredentials.UseVisualStyleBackColor = true;
            // 
            // lblCacheAuthCredentials
            // 
            resources.ApplyResources(this.lblCacheAuthCredentials, "lblCacheAuthCredentials");
            this.lblCacheAuthCredentials.Name = "lblCacheAuthCredentials";
            // 
            // gbCallControl_Adv
            // 
            resources.ApplyResources(this.gbCallControl_Adv, "gbCallControl_Adv");
            this.gbCallControl_Adv.Controls.Add(this.tlpCallControl_Adv);
            this.gbCallControl_Adv.Name = "gbCallControl_Adv";
            this.gbCallControl_Adv.TabStop = false;
            // 
            // tlpCallControl_Adv
            // 
            resources.ApplyResources(this.tlpCallControl_Adv, "tlpCallControl_Adv", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpCallControl_Adv.Controls.Add(this.lbCallTimeout_Adv, 0, 0);
            this.tlpCallControl_Adv.Controls.Add(this.CallInitTimeout_nud_Adv, 1, 0);
            this.tlpCallControl_Adv.Controls.Add(this.cbNoREFERIfUsing_Adv, 1, 7);
            this.tlpCallControl_Adv.Controls.Add(this.cbEmulateNOTIFY_Adv, 1, 6);
            this.tlpCallControl_Adv.Controls.Add(this.cbOnNoUserResponding_Adv, 1, 3);
            this.tlpCallControl_Adv.Controls.Add(this.lblOnNoUserResponding_Adv, 0, 3);
            this.tlpCallControl_Adv.Controls.Add(this.lblCallQueuingTimeout_Adv, 0, 1);
            this.tlpCallControl_Adv.Controls.Add(this.lbServiceBusy_Adv, 0, 2);
            this.tlpCallControl_Adv.Controls.Add(this.cbServiceBusy_Adv, 1, 2);
            this.tlpCallControl_Adv.Controls.Add(this.lbCACTargetCongestionAction_Adv, 0, 4);
            this.tlpCallControl_Adv.Controls.Add(this.NUDCallQueuingTimeOut_Adv, 1, 1);
            this.tlpCallControl_Adv.Controls.Add(this.lblIncludeQ850Reason_Adv, 0, 5);
            this.tlpCallControl_Adv.Controls.Add(this.lblEmulateNOTIFY_Adv, 0, 6);
            this.tlpCallControl_Adv.Controls.Add(this.lblNoREFERIfUsing_Adv, 0, 7);
            this.tlpCallControl_Adv.Controls.Add(this.cbCACTargetCongestionAction_Adv, 1, 4);
            this.tlpCallControl_Adv.Controls.Add(this.cbIncludeQ850Reason_Adv, 1, 5);
            this.tlpCallControl_Adv.Name = "tlpCallControl_Adv";
            // 
            // lbCallTimeout_Adv
            // 
            resources.ApplyResources(this.lbCallTimeout_Adv, "lbCallTimeout_Adv");
            this.lbCallTimeout_Adv.Name = "lbCallTimeout_Adv";
            // 
            // CallInitTimeout_nud_Adv
            // 
            resources.ApplyResources(this.CallInitTimeout_nud_Adv, "CallInitTimeout_nud_Adv");
            this.CallInitTimeout_nud_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoIPBindingSource, "CallTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CallInitTimeout_nud_Adv.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.CallInitTimeout_nud_Adv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CallInitTimeout_nud_Adv.Name = "CallInitTimeout_nud_Adv";
            this.CallInitTimeout_nud_Adv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbNoREFERIfUsing_Adv
            // 
            resources.ApplyResources(this.cbNoREFERIfUsing_Adv, "cbNoREFERIfUsing_Adv");
            this.cbNoREFERIfUsing_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "NoReferIfUsingDiversion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbNoREFERIfUsing_Adv.Name = "cbNoREFERIfUsing_Adv";
            this.cbNoREFERIfUsing_Adv.UseVisualStyleBackColor = true;
            // 
            // cbEmulateNOTIFY_Adv
            // 
            resources.ApplyResources(this.cbEmulateNOTIFY_Adv, "cbEmulateNOTIFY_Adv");
            this.cbEmulateNOTIFY_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "EmulateNotifyForRefer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbEmulateNOTIFY_Adv.Name = "cbEmulateNOTIFY_Adv";
            this.cbEmulateNOTIFY_Adv.UseVisualStyleBackColor = true;
            // 
            // cbOnNoUserResponding_Adv
            // 
            resources.ApplyResources(this.cbOnNoUserResponding_Adv, "cbOnNoUserResponding_Adv");
            this.cbOnNoUserResponding_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOnNoUserResponding_Adv.FormattingEnabled = true;
            this.cbOnNoUserResponding_Adv.Items.AddRange(new object[] {
            resources.GetString("cbOnNoUserResponding_Adv.Items"),
            resources.GetString("cbOnNoUserResponding_Adv.Items1")});
            this.cbOnNoUserResponding_Adv.Name = "cbOnNoUserResponding_Adv";
            // 
            // lblOnNoUserResponding_Adv
            // 
            resources.ApplyResources(this.lblOnNoUserResponding_Adv, "lblOnNoUserResponding_Adv");
            this.lblOnNoUserResponding_Adv.Name = "lblOnNoUserResponding_Adv";
            // 
            // lblCallQueuingTimeout_Adv
            // 
            resources.ApplyResources(this.lblCallQueuingTimeout_Adv, "lblCallQueuingTimeout_Adv");
            this.lblCallQueuingTimeout_Adv.Name = "lblCallQueuingTimeout_Adv";
            // 
            // lbServiceBusy_Adv
            // 
            resources.ApplyResources(this.lbServiceBusy_Adv, "lbServiceBusy_Adv");
            this.lbServiceBusy_Adv.Name = "lbServiceBusy_Adv";
            // 
            // cbServiceBusy_Adv
            // 
            resources.ApplyResources(this.cbServiceBusy_Adv, "cbServiceBusy_Adv");
            this.cbServiceBusy_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServiceBusy_Adv.DropDownWidth = 100;
            this.cbServiceBusy_Adv.FormattingEnabled = true;
            this.cbServiceBusy_Adv.Items.AddRange(new object[] {
            resources.GetString("cbServiceBusy_Adv.Items"),
            resources.GetString("cbServiceBusy_Adv.Items1")});
            this.cbServiceBusy_Adv.Name = "cbServiceBusy_Adv";
            // 
            // lbCACTargetCongestionAction_Adv
            // 
            resources.ApplyResources(this.lbCACTargetCongestionAction_Adv, "lbCACTargetCongestionAction_Adv");
            this.lbCACTargetCongestionAction_Adv.Name = "lbCACTargetCongestionAction_Adv";
            // 
            // NUDCallQueuingTimeOut_Adv
            // 
            this.NUDCallQueuingTimeOut_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "CallQueingTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.NUDCallQueuingTimeOut_Adv, "NUDCallQueuingTimeOut_Adv");
            this.NUDCallQueuingTimeOut_Adv.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NUDCallQueuingTimeOut_Adv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUDCallQueuingTimeOut_Adv.Name = "NUDCallQueuingTimeOut_Adv";
            this.NUDCallQueuingTimeOut_Adv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblIncludeQ850Reason_Adv
            // 
            resources.ApplyResources(this.lblIncludeQ850Reason_Adv, "lblIncludeQ850Reason_Adv");
            this.lblIncludeQ850Reason_Adv.Name = "lblIncludeQ850Reason_Adv";
            // 
            // lblEmulateNOTIFY_Adv
            // 
            resources.ApplyResources(this.lblEmulateNOTIFY_Adv, "lblEmulateNOTIFY_Adv");
            this.lblEmulateNOTIFY_Adv.Name = "lblEmulateNOTIFY_Adv";
            // 
            // lblNoREFERIfUsing_Adv
            // 
            resources.ApplyResources(this.lblNoREFERIfUsing_Adv, "lblNoREFERIfUsing_Adv");
            this.lblNoREFERIfUsing_Adv.Name = "lblNoREFERIfUsing_Adv";
            // 
            // cbCACTargetCongestionAction_Adv
            // 
            resources.ApplyResources(this.cbCACTargetCongestionAction_Adv, "cbCACTargetCongestionAction_Adv");
            this.cbCACTargetCongestionAction_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCACTargetCongestionAction_Adv.FormattingEnabled = true;
            this.cbCACTargetCongestionAction_Adv.Name = "cbCACTargetCongestionAction_Adv";
            // 
            // cbIncludeQ850Reason_Adv
            // 
            resources.ApplyResources(this.cbIncludeQ850Reason_Adv, "cbIncludeQ850Reason_Adv");
            this.cbIncludeQ850Reason_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "IncludeQ850ReasonHeader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbIncludeQ850Reason_Adv.Name = "cbIncludeQ850Reason_Adv";
            this.cbIncludeQ850Reason_Adv.UseVisualStyleBackColor = true;
            // 
            // SIPPage_Engg
            // 
            this.SIPPage_Engg.Controls.Add(this.lvSlics);
            resources.ApplyResources(this.SIPPage_Engg, "SIPPage_Engg");
            this.SIPPage_Engg.Name = "SIPPage_Engg";
            this.SIPPage_Engg.UseVisualStyleBackColor = true;
            // 
            // lvSlics
            // 
            resources.ApplyResources(this.lvSlics, "lvSlics");
            this.lvSlics.EditEntryCaption = "";
            this.lvSlics.Editing = false;
            this.lvSlics.EditTabItemLabel = "";
            this.lvSlics.EditTabItemText = "";
            this.lvSlics.ItemArray = null;
            this.lvSlics.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvSlics.Name = "lvSlics";
            this.lvSlics.NewEntryCaption = "";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblReview
            // 
            resources.ApplyResources(this.lblReview, "lblReview");
            this.lblReview.Name = "lblReview";
            // 
            // managedCfgT38FaxBindingSource
            // 
            this.managedCfgT38FaxBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgT38Fax);
            // 
            // SIPTrunkTemplate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblPanelParent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SIPTrunkTemplate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.tblPanelParent.ResumeLayout(false);
            this.tblPanelParent.PerformLayout();
            this.LineBaseTabControl.ResumeLayout(false);
            this.SIPPage.ResumeLayout(false);
            this.SIPPage.PerformLayout();
            this.SIPLineTab_TLP.ResumeLayout(false);
            this.SIPLineTab_TLP.PerformLayout();
            this.gbRedirectAndTransfer_Enh.ResumeLayout(false);
            this.gbRedirectAndTransfer_Enh.PerformLayout();
            this.tlpRedirectAndTransfer_Enh.ResumeLayout(false);
            this.tlpRedirectAndTransfer_Enh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.NetworkConfig_groupBox.ResumeLayout(false);
            this.NetworkConfig_groupBox.PerformLayout();
            this.NetworkConfig_TLP.ResumeLayout(false);
            this.NetworkConfig_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListenSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryExpiryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryExpiryNum)).EndInit();
            this.gbReferSupport.ResumeLayout(false);
            this.gbReferSupport.PerformLayout();
            this.tlpReferSupport.ResumeLayout(false);
            this.tlpReferSupport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).EndInit();
            this.gbForwardingAndTwining_Enh.ResumeLayout(false);
            this.tlpSessionTimers_Enh.ResumeLayout(false);
            this.tlpSessionTimers_Enh.PerformLayout();
            this.gbSessionTimers_Enh.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.TransportPage.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbNetworkConfig.ResumeLayout(false);
            this.gbNetworkConfig.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinTransportListen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinTransportSend)).EndInit();
            this.VoIPTabTemplate.ResumeLayout(false);
            this.VoIPTabTemplate.PerformLayout();
            this.T38FaxTab.ResumeLayout(false);
            this.T38FaxTab.PerformLayout();
            this.SIPCredentialsPage.ResumeLayout(false);
            this.SIPPage_Adv.ResumeLayout(false);
            this.SIPLineTab_TLP_Adv.ResumeLayout(false);
            this.SIPLineTab_TLP_Adv.PerformLayout();
            this.gbAddressing.ResumeLayout(false);
            this.tlpAddressing.ResumeLayout(false);
            this.tlpAddressing.PerformLayout();
            this.gbMedia_Adv.ResumeLayout(false);
            this.gbMedia_Adv.PerformLayout();
            this.tlpMedia_Adv.ResumeLayout(false);
            this.tlpMedia_Adv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).EndInit();
            this.gbIdentity.ResumeLayout(false);
            this.tlpIdentity.ResumeLayout(false);
            this.tlpIdentity.PerformLayout();
            this.gbCallControl_Adv.ResumeLayout(false);
            this.tlpCallControl_Adv.ResumeLayout(false);
            this.tlpCallControl_Adv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallInitTimeout_nud_Adv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDCallQueuingTimeOut_Adv)).EndInit();
            this.SIPPage_Engg.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tblPanelParent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource managedCfgVoIPBindingSource;
        private System.Windows.Forms.BindingSource managedCfgT38FaxBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSIPLineBindingSource;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.Label lblReview;
        private System.Windows.Forms.TabControl LineBaseTabControl;
        private System.Windows.Forms.TabPage SIPPage;
        private System.Windows.Forms.TableLayoutPanel SIPLineTab_TLP;
        private System.Windows.Forms.TextBox txtDesName;
        private System.Windows.Forms.Label lblDescriptiveName;
        private System.Windows.Forms.Label ITSPDomain_label;
        private System.Windows.Forms.Label PrimAuthName_label;
        private System.Windows.Forms.Label PrimAuthPass_label;
        private System.Windows.Forms.Label PrimRegExp_label;
        private System.Windows.Forms.Label SecAuthName_label;
        private System.Windows.Forms.TextBox ITSPNameText;
        private System.Windows.Forms.TextBox PrimaryNameText;
        private SecurityManager.SecTextBox PrimaryPasswordText;
        private System.Windows.Forms.TextBox SecondaryNameText;
        private System.Windows.Forms.GroupBox NetworkConfig_groupBox;
        private System.Windows.Forms.TableLayoutPanel NetworkConfig_TLP;
        private System.Windows.Forms.Label Layer4Protocol_label;
        private System.Windows.Forms.ComboBox cbProtocol;
        private System.Windows.Forms.NumericUpDown ListenSpin;
        private System.Windows.Forms.Label ListenPort_label;
        private System.Windows.Forms.Label UseNetworkTop_label;
        private System.Windows.Forms.ComboBox cbTopology;
        private System.Windows.Forms.Label SendPort_label;
        private System.Windows.Forms.NumericUpDown SendSpin;
        private System.Windows.Forms.NumericUpDown PrimaryExpiryNum;
        private SecurityManager.SecTextBox SecondaryPasswordText;
        private System.Windows.Forms.Label SecAuthPass_Label;
        private System.Windows.Forms.NumericUpDown SecondaryExpiryNum;
        private System.Windows.Forms.Label SecRegExp_label;
        private System.Windows.Forms.Label lbNetworkType;
        private System.Windows.Forms.ComboBox cbNetworkType;
        private System.Windows.Forms.ComboBox cbCIDMethod;
        private System.Windows.Forms.Label lbCIDMethod;
        private System.Windows.Forms.GroupBox gbReferSupport;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkReferSupport;
        private System.Windows.Forms.TableLayoutPanel tlpReferSupport;
		private System.Windows.Forms.Label lbIncoming;
        private System.Windows.Forms.Label lbOutGoing;
        private System.Windows.Forms.ComboBox cbIncoming;
        private System.Windows.Forms.ComboBox cbOutgoing;
        private Galdevia.IPOffice.Manager.CheckboxLabel lbCheckOOS;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chbTelURI;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkCheckOOS;
        private System.Windows.Forms.Label lbCallRoutingMethod;
        private System.Windows.Forms.ComboBox cbCallRoutingMethod;
        private System.Windows.Forms.TextBox tbOriginatorNoForFrwdCalls;
        private Galdevia.IPOffice.Manager.CheckboxLabel RegReq_label;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chbRegReq;
        private Galdevia.IPOffice.Manager.CheckboxLabel InService_label;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chbInService;
        private System.Windows.Forms.Label lbIntPrefix;
        private System.Windows.Forms.TextBox txtIntPrefix;
        private System.Windows.Forms.Label lbCountryCode;
        private System.Windows.Forms.TextBox tbCountryCode;
        private System.Windows.Forms.Label lbNationalPrefix;
        private System.Windows.Forms.TextBox tbNationalPrefix;
        private System.Windows.Forms.Label lbPrefix;
        private System.Windows.Forms.TextBox txtPrefix;
        private WindowsControlLibrary.IPAddressControl ipAddressControl;
        private System.Windows.Forms.Label ITSPIPAddr_label;
        private System.Windows.Forms.Label LineNumberLabel;
        private System.Windows.Forms.NumericUpDown NUDLineNumber;
        private System.Windows.Forms.Label lblAssociationMethod;
        private System.Windows.Forms.Label lbOriginatorNoForFrwdCalls;
        private System.Windows.Forms.ComboBox cmbAssociationMethod;
        private System.Windows.Forms.Label lblNamePriority;
        private System.Windows.Forms.ComboBox cbNamePriority;
        private System.Windows.Forms.Label lblUpdateSupport;
        private System.Windows.Forms.ComboBox cbUpdateSupport;
        private System.Windows.Forms.Label lblUserAgentServerHeader;
        private System.Windows.Forms.TextBox tbUserAgentServerHeader;
        private System.Windows.Forms.Label lblCallerIDfromFromheader;
        private System.Windows.Forms.CheckBox cbCallerIDfromFromheader;
        private System.Windows.Forms.Label lblUserPrivacy;
        private System.Windows.Forms.CheckBox cbUserPrivacy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ComboBox cbSIPSURI;
        private System.Windows.Forms.Label lblSIPSURI;
        private Galdevia.IPOffice.Manager.CheckboxLabel UseTelURI_label;
        private System.Windows.Forms.TabPage TransportPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lbITSPProxyAddr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbSeparateRegistrar;
        private System.Windows.Forms.Label lbExplicitDNSServers;
        private WindowsControlLibrary.IPAddressControl ipAddressControl1;
        private WindowsControlLibrary.IPAddressControl ipAddressControl2;
        private System.Windows.Forms.Label lbCallsRouteRegistrar;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkCallsRouteRegistrar;
        private System.Windows.Forms.TextBox tbSeparateRegistrar;
        private System.Windows.Forms.TextBox tbITSPProxyAddr;
        private System.Windows.Forms.GroupBox gbNetworkConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbTransportLayer4Protocol;
        private System.Windows.Forms.ComboBox cbTransportProtocol;
        private System.Windows.Forms.NumericUpDown SpinTransportListen;
        private System.Windows.Forms.Label lbTransportListenPort;
        private System.Windows.Forms.Label lbTransportUseNetworkTop;
        private System.Windows.Forms.ComboBox cbTransportTopology;
        private System.Windows.Forms.Label lbTransportSendPort;
        private System.Windows.Forms.NumericUpDown SpinTransportSend;
        private System.Windows.Forms.TabPage VoIPTabTemplate;
        private UserControls.VoipControl voipControl;
        private System.Windows.Forms.TabPage T38FaxTab;
        private UserControls.T38Fax T38FaxControl;
        private System.Windows.Forms.TabPage SIPCredentialsPage;
        private UserControls.ListViewSIPCredentialEdit listViewSIPCredentialEdit1;
        private System.Windows.Forms.TabPage SIPPage_Adv;
        private System.Windows.Forms.TableLayoutPanel SIPLineTab_TLP_Adv;
        private System.Windows.Forms.GroupBox gbAddressing;
        private System.Windows.Forms.TableLayoutPanel tlpAddressing;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAssociationMethod_Adv;
        private System.Windows.Forms.ComboBox cmbAssociationMethod_Adv;
        private System.Windows.Forms.Label lbCallRoutingMethod_Adv;
        private System.Windows.Forms.ComboBox cbCallRoutingMethod_Adv;
        private System.Windows.Forms.CheckBox cbSuppressDNS_SRV_Adv;
        private System.Windows.Forms.GroupBox gbMedia_Adv;
        private System.Windows.Forms.TableLayoutPanel tlpMedia_Adv;
        private System.Windows.Forms.CheckBox cbForceEarlyDirectMedia_Adv;
        private System.Windows.Forms.Label lblForceEarlyDirectMedia_Adv;
        private System.Windows.Forms.CheckBox cbSendSilenceSuppOff_Adv;
        private System.Windows.Forms.Label lblSendSilenceSuppOff_Adv;
        private System.Windows.Forms.Label lblPEarlyMediaSupport_Adv;
        private System.Windows.Forms.Label lblAllowToTagChange_Adv;
        private System.Windows.Forms.CheckBox cbSendEmptyReInvite_Adv;
        private System.Windows.Forms.Label lblSendEmptyReinvite_Adv;
        private System.Windows.Forms.CheckBox cbAllowEmptyInvite;
        private System.Windows.Forms.Label lblAllowEmptyInvite_Adv;
        private System.Windows.Forms.CheckBox cbAllowToTagChange_Adv;
        internal System.Windows.Forms.ComboBox cbPEarlyMediaSupport_Adv;
        private System.Windows.Forms.ComboBox cbConnectionPreservation_Adv;
        private System.Windows.Forms.Label lblConnectionPreservation_Adv;
        private System.Windows.Forms.GroupBox gbIdentity;
        private System.Windows.Forms.TableLayoutPanel tlpIdentity;
        private System.Windows.Forms.CheckBox cbUsePAIforPrivacy;
        private System.Windows.Forms.CheckBox cbUseForInternational_Adv;
        private System.Windows.Forms.CheckBox cbAddUserPhone;
        private System.Windows.Forms.CheckBox cbUsePhoneContext_Adv;
        private System.Windows.Forms.Label lblCallerIDfromFromheader_Adv;
        private System.Windows.Forms.CheckBox cbCallerIDfromFromheader_Adv;
        private System.Windows.Forms.Label lblSendFromInClear_Adv;
        private System.Windows.Forms.CheckBox cbSendFfromInClear_Adv;
        private System.Windows.Forms.TextBox tbUserAgentServerHeader_Adv;
        private System.Windows.Forms.Label lblUserAgentServerHeader_Adv;
        private System.Windows.Forms.Label lblUsePhoneContext_Adv;
        private System.Windows.Forms.Label lblUseForInternational_Adv;
        private System.Windows.Forms.Label lblUsePAIforPrivacy;
        private System.Windows.Forms.Label lblAddUserPhone_Adv;
        private System.Windows.Forms.CheckBox cbUseDomainfForPAI;
        private System.Windows.Forms.Label lblUseDomainfForPAI;
        private System.Windows.Forms.CheckBox cbSwapFromAndPAI_Adv;
        private System.Windows.Forms.Label lblSwapFromAndPAI_Adv;
        private System.Windows.Forms.CheckBox cbCacheAuthCredentials;
        private System.Windows.Forms.Label lblCacheAuthCredentials;
        private System.Windows.Forms.GroupBox gbCallControl_Adv;
        private System.Windows.Forms.TableLayoutPanel tlpCallControl_Adv;
        private System.Windows.Forms.Label lbCallTimeout_Adv;
        private System.Windows.Forms.NumericUpDown CallInitTimeout_nud_Adv;
        private System.Windows.Forms.CheckBox cbNoREFERIfUsing_Adv;
        private System.Windows.Forms.CheckBox cbEmulateNOTIFY_Adv;
        private System.Windows.Forms.ComboBox cbOnNoUserResponding_Adv;
        private System.Windows.Forms.Label lblOnNoUserResponding_Adv;
        private System.Windows.Forms.Label lblCallQueuingTimeout_Adv;
        private System.Windows.Forms.Label lbServiceBusy_Adv;
        private System.Windows.Forms.ComboBox cbServiceBusy_Adv;
        private System.Windows.Forms.Label lbCACTargetCongestionAction_Adv;
        private System.Windows.Forms.NumericUpDown NUDCallQueuingTimeOut_Adv;
        private System.Windows.Forms.Label lblIncludeQ850Reason_Adv;
        private System.Windows.Forms.Label lblEmulateNOTIFY_Adv;
        private System.Windows.Forms.Label lblNoREFERIfUsing_Adv;
        private System.Windows.Forms.ComboBox cbCACTargetCongestionAction_Adv;
        private System.Windows.Forms.CheckBox cbIncludeQ850Reason_Adv;
        private System.Windows.Forms.ComboBox cbServiceBusy;
        private System.Windows.Forms.Label lbServiceBusy;
        private System.Windows.Forms.ComboBox cbCACTargetCongestionAction;
        private System.Windows.Forms.Label lbCACTargetCongestionAction;
        private System.Windows.Forms.GroupBox gbForwardingAndTwining_Enh;
        private System.Windows.Forms.TableLayoutPanel tlpSessionTimers_Enh;
        private System.Windows.Forms.TextBox tbOriginatorNoForFrwdCalls_Enh;
        private System.Windows.Forms.Label lbSendCallerID_Enh;
        private System.Windows.Forms.Label lbOriginatorNoForFrwdCalls_Enh;
        private System.Windows.Forms.ComboBox cbSendCallerID_Enh;
        private System.Windows.Forms.GroupBox gbSessionTimers_Enh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lblUpdateSupport_Enh;
        private System.Windows.Forms.ComboBox cbUpdateSupport_Enh;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numUpdSessionTimer_Enh;
        private System.Windows.Forms.Label lblSessionTimer_Enh;
        private System.Windows.Forms.GroupBox gbRedirectAndTransfer_Enh;
        private System.Windows.Forms.TableLayoutPanel tlpRedirectAndTransfer_Enh;
        private System.Windows.Forms.Label lbIncoming_Enh;
        private System.Windows.Forms.Label lblOutgoingReferBlindTransfer_Enh;
        private System.Windows.Forms.CheckBox cbOutgoingReferBlindTransfer_Enh;
        private System.Windows.Forms.Label lbOutGoing_Enh;
        private System.Windows.Forms.ComboBox cbOutgoing_Enh;
        private System.Windows.Forms.ComboBox cbIncoming_Enh;
        private System.Windows.Forms.Label lblSend302MovedTemporarily_Enh;
        private System.Windows.Forms.CheckBox cbSend302MovedTemporarily_Enh;
        private System.Windows.Forms.TabPage SIPPage_Engg;
        private ListViewItemEdit lvSlics;
        private System.Windows.Forms.Label lblSessionTimer;
        private OffNumericUpDown numUpdSessionTimer;
        private System.Windows.Forms.Label lblConnectionPreservation;
        private System.Windows.Forms.ComboBox cbConnectionPreservation;
    }
}
