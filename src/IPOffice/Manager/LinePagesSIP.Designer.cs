namespace Galdevia.IPOffice.Manager
{
    public partial class LinePagesSIP : LinePagesBase
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinePagesSIP));
            this.SIPPage = new System.Windows.Forms.TabPage();
            this.SIPLineTab_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.ITSPDomain_label = new System.Windows.Forms.Label();
            this.PrimAuthName_label = new System.Windows.Forms.Label();
            this.PrimAuthPass_label = new System.Windows.Forms.Label();
            this.PrimRegExp_label = new System.Windows.Forms.Label();
            this.SecAuthName_label = new System.Windows.Forms.Label();
            this.ITSPNameText = new System.Windows.Forms.TextBox();
            this.managedCfgSIPLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.LineNumberLabel = new System.Windows.Forms.Label();
            this.NUDLineNumber = new System.Windows.Forms.NumericUpDown();
            this.PrimaryExpiryNum = new System.Windows.Forms.NumericUpDown();
            this.SecondaryPasswordText = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.SecAuthPass_Label = new System.Windows.Forms.Label();
            this.SecondaryExpiryNum = new System.Windows.Forms.NumericUpDown();
            this.SecRegExp_label = new System.Windows.Forms.Label();
            this.lbPrefix = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.lbNationalPrefix = new System.Windows.Forms.Label();
            this.tbNationalPrefix = new System.Windows.Forms.TextBox();
            this.gbReferSupport = new System.Windows.Forms.GroupBox();
            this.tlpReferSupport = new System.Windows.Forms.TableLayoutPanel();
            this.lbIncoming = new System.Windows.Forms.Label();
            this.lbOutGoing = new System.Windows.Forms.Label();
            this.cbIncoming = new System.Windows.Forms.ComboBox();
            this.cbOutgoing = new System.Windows.Forms.ComboBox();
            this.chkReferSupport = new NoLabelCheckBox();
            this.cbUpdateSupport = new System.Windows.Forms.ComboBox();
            this.lblUpdateSupport = new System.Windows.Forms.Label();
            this.lblSessionTimer = new System.Windows.Forms.Label();
            this.numUpdSessionTimer = new OffNumericUpDown(components);
            this.lblCallerIDfromFromheader = new System.Windows.Forms.Label();
            this.cbCallerIDfromFromheader = new System.Windows.Forms.CheckBox();
            this.cbUserPrivacy = new System.Windows.Forms.CheckBox();
            this.lblUserPrivacy = new System.Windows.Forms.Label();
            this.lblUserAgentServerHeader = new System.Windows.Forms.Label();
            this.lbCIDMethod = new System.Windows.Forms.Label();
            this.cbCIDMethod = new System.Windows.Forms.ComboBox();
            this.lblAssociationMethod = new System.Windows.Forms.Label();
            this.lbNetworkType = new System.Windows.Forms.Label();
            this.cmbAssociationMethod = new System.Windows.Forms.ComboBox();
            this.cbNetworkType = new System.Windows.Forms.ComboBox();
            this.lblConnectionPreservation = new System.Windows.Forms.Label();
            this.cbConnectionPreservation = new System.Windows.Forms.ComboBox();
            this.chbInService = new NoLabelCheckBox();
            this.lbCheckOOS = new CheckboxLabel();
            this.chbTelURI = new NoLabelCheckBox();
            this.chkCheckOOS = new NoLabelCheckBox();
            this.ITSPIPAddr_label = new System.Windows.Forms.Label();
            this.ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.UseTelURI_label = new CheckboxLabel();
            this.cbSIPSURI = new System.Windows.Forms.ComboBox();
            this.lblSIPSURI = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.managedCfgVoIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbLocation = new System.Windows.Forms.Label();
            this.RegReq_label = new CheckboxLabel();
            this.chbRegReq = new NoLabelCheckBox();
            this.lbCallRoutingMethod = new System.Windows.Forms.Label();
            this.tbOriginatorNoForFrwdCalls = new System.Windows.Forms.TextBox();
            this.lbOriginatorNoForFrwdCalls = new System.Windows.Forms.Label();
            this.tbCountryCode = new System.Windows.Forms.TextBox();
            this.txtIntPrefix = new System.Windows.Forms.TextBox();
            this.lbCountryCode = new System.Windows.Forms.Label();
            this.lbIntPrefix = new System.Windows.Forms.Label();
            this.gbSessionTimers_Enh = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUpdateSupport_Enh = new System.Windows.Forms.Label();
            this.cbUpdateSupport_Enh = new System.Windows.Forms.ComboBox();
            this.numUpdSessionTimer_Enh = new OffNumericUpDown(components);
            this.lblSessionTimer_Enh = new System.Windows.Forms.Label();
            this.gbRedirectAndTransfer_Enh = new System.Windows.Forms.GroupBox();
            this.tlpRedirectAndTransfer_Enh = new System.Windows.Forms.TableLayoutPanel();
            this.lbIncoming_Enh = new System.Windows.Forms.Label();
            this.lblOutgoingReferBlindTransfer_Enh = new System.Windows.Forms.Label();
            this.cbOutgoingReferBlindTransfer_Enh = new System.Windows.Forms.CheckBox();
            this.lbOutGoing_Enh = new System.Windows.Forms.Label();
            this.cbOutgoing_Enh = new System.Windows.Forms.ComboBox();
            this.cbIncoming_Enh = new System.Windows.Forms.ComboBox();
            this.lblSend302MovedTemporarily_Enh = new System.Windows.Forms.Label();
            this.cbSend302MovedTemporarily_Enh = new System.Windows.Forms.CheckBox();
            this.gbForwardingAndTwining_Enh = new System.Windows.Forms.GroupBox();
            this.tlpSessionTimers_Enh = new System.Windows.Forms.TableLayoutPanel();
            this.lbSendCallerID_Enh = new System.Windows.Forms.Label();
            this.lbOriginatorNoForFrwdCalls_Enh = new System.Windows.Forms.Label();
            this.cbSendCallerID_Enh = new System.Windows.Forms.ComboBox();
            this.tbOriginatorNoForFrwdCalls_Enh = new System.Windows.Forms.TextBox();
            this.tbUserAgentServerHeader = new System.Windows.Forms.TextBox();
            this.cbCallRoutingMethod = new System.Windows.Forms.ComboBox();
            this.cbNamePriority = new System.Windows.Forms.ComboBox();
            this.lblNamePriority = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.SIPDescriptionText = new System.Windows.Forms.TextBox();
            this.lbCACTargetCongestionAction = new System.Windows.Forms.Label();
            this.cbCACTargetCongestionAction = new System.Windows.Forms.ComboBox();
            this.cbServiceBusy = new System.Windows.Forms.ComboBox();
            this.lbServiceBusy = new System.Windows.Forms.Label();
            this.lblSIPSessions = new System.Windows.Forms.Label();
            this.NUD_SIPSessions = new OffNumericUpDown(components);
            this.lblLocalDomainName = new System.Windows.Forms.Label();
            this.txtLocalDomainName = new System.Windows.Forms.TextBox();
            this.InService_label = new System.Windows.Forms.Label();
            this.URIPage = new System.Windows.Forms.TabPage();
            this.listViewSIPURIEdit1 = new Galdevia.IPOffice.Manager.UserControls.ListViewSIPURIEdit();
            this.listViewBasicChannelEdit1 = new Galdevia.IPOffice.Manager.UserControls.ListViewBasicChannelEdit();
            this.VoIPTab = new System.Windows.Forms.TabPage();
            this.voipControl = new Galdevia.IPOffice.Manager.UserControls.VoipControl();
            this.T38FaxTab = new System.Windows.Forms.TabPage();
            this.T38FaxControl = new Galdevia.IPOffice.Manager.UserControls.T38Fax();
            this.SIPCredentialsPage = new System.Windows.Forms.TabPage();
            this.listViewSIPCredentialEdit1 = new Galdevia.IPOffice.Manager.UserControls.ListViewSIPCredentialEdit();
            this.TransportPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbITSPProxyAddr = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbSeparateRegistrar = new System.Windows.Forms.Label();
            this.lbExplicitDNSServers = new System.Windows.Forms.Label();
            this.ipAddressControl1 = new WindowsControlLibrary.IPAddressControl();
            this.ipAddressControl2 = new WindowsControlLibrary.IPAddressControl();
            this.lbCallsRouteRegistrar = new System.Windows.Forms.Label();
            this.chkCallsRouteRegistrar = new NoLabelCheckBox();
            this.tbSeparateRegistrar = new System.Windows.Forms.TextBox();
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
            this.tbITSPProxyAddr = new System.Windows.Forms.TextBox();
            this.managedCfgT38FaxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SIPPage_Adv = new System.Windows.Forms.TabPage();
            this.SIPLineTab_TLP_Adv = new System.Windows.Forms.TableLayoutPanel();
            this.gbAddressing = new System.Windows.Forms.GroupBox();
            this.tlpAddressing = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAssociationMethod_Adv = new System.Windows.Forms.Label();
            this.cmbAssociationMethod_Adv = new System.Windows.Forms.ComboBox();
            this.cbSuppressDNS_SRV_Adv = new System.Windows.Forms.CheckBox();
            this.grpCallRoutingMethod = new System.Windows.Forms.GroupBox();
            this.tblCallRoutingMethod = new System.Windows.Forms.TableLayoutPanel();
            this.lbCallRoutingMethod_Adv = new System.Windows.Forms.Label();
            this.cbCallRoutingMethod_Adv = new System.Windows.Forms.ComboBox();
            this.lblUsePCalledParty = new System.Windows.Forms.Label();
            this.chkUsePCalledParty = new System.Windows.Forms.CheckBox();
            this.gbMedia_Adv = new System.Windows.Forms.GroupBox();
            this.tlpMedia_Adv = new System.Windows.Forms.TableLayoutPanel();
            this.cbForceEarlyDirectMedia_Adv = new System.Windows.Forms.CheckBox();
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
            this.lblIndicateHold_Adv = new System.Windows.Forms.Label();
            this.cbIndicateHold_Adv = new System.Windows.Forms.CheckBox();
            this.lblMediaSecurity = new System.Windows.Forms.Label();
            this.chkMediasecurity = new System.Windows.Forms.CheckBox();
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
            this.lblSendLocationInfo = new System.Windows.Forms.Label();
            this.cmbSendLocationInfo = new System.Windows.Forms.ComboBox();
            this.lblAddUUIheader = new System.Windows.Forms.Label();
            this.lblAddUUIheaderToRedirectedCalls = new System.Windows.Forms.Label();
            this.cbAddUUIheader = new System.Windows.Forms.CheckBox();
            this.cbAddUUIheaderToRedirectedCalls = new System.Windows.Forms.CheckBox();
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
            this.grpCallingNumberVerification = new System.Windows.Forms.GroupBox();
            this.tlpIncomingCallsHandling = new System.Windows.Forms.TableLayoutPanel();
            this.cmbIncomingCallHanling = new System.Windows.Forms.ComboBox();
            this.lblIncomingCallsHandling = new System.Windows.Forms.Label();
            this.chkCallingNumberVerification = new System.Windows.Forms.CheckBox();
            this.SIPPage_Engg = new System.Windows.Forms.TabPage();
            this.lvSlics = new ListViewItemEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabPageCallDetails = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.grpSIPURIs = new System.Windows.Forms.GroupBox();
            this.listViewSIPURIEdit2 = new Galdevia.IPOffice.Manager.UserControls.ListViewSIPURIEdit();
            this.grpSIPLineAppearances = new System.Windows.Forms.GroupBox();
            this.listViewSIPURIEdit3 = new Galdevia.IPOffice.Manager.UserControls.ListViewSIPURIEdit();
            this.chkSIPLineAppearances = new System.Windows.Forms.CheckBox();
            this.LineBaseTabControl.SuspendLayout();
            this.SIPPage.SuspendLayout();
            this.SIPLineTab_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.NetworkConfig_groupBox.SuspendLayout();
            this.NetworkConfig_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListenSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryExpiryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryExpiryNum)).BeginInit();
            this.gbReferSupport.SuspendLayout();
            this.tlpReferSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).BeginInit();
            this.gbSessionTimers_Enh.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.gbRedirectAndTransfer_Enh.SuspendLayout();
            this.tlpRedirectAndTransfer_Enh.SuspendLayout();
            this.gbForwardingAndTwining_Enh.SuspendLayout();
            this.tlpSessionTimers_Enh.SuspendLayout();
            this.URIPage.SuspendLayout();
            this.VoIPTab.SuspendLayout();
            this.T38FaxTab.SuspendLayout();
            this.SIPCredentialsPage.SuspendLayout();
            this.TransportPage.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbNetworkConfig.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinTransportListen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinTransportSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).BeginInit();
            this.SIPPage_Adv.SuspendLayout();
            this.SIPLineTab_TLP_Adv.SuspendLayout();
            this.gbAddressing.SuspendLayout();
            this.tlpAddressing.SuspendLayout();
            this.grpCallRoutingMethod.SuspendLayout();
            this.tblCallRoutingMethod.SuspendLayout();
            this.gbMedia_Adv.SuspendLayout();
            this.tlpMedia_Adv.SuspendLayout();
            this.gbIdentity.SuspendLayout();
            this.tlpIdentity.SuspendLayout();
            this.gbCallControl_Adv.SuspendLayout();
            this.tlpCallControl_Adv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallInitTimeout_nud_Adv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDCallQueuingTimeOut_Adv)).BeginInit();
            this.grpCallingNumberVerification.SuspendLayout();
            this.tlpIncomingCallsHandling.SuspendLayout();
            this.SIPPage_Engg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabPageCallDetails.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpSIPURIs.SuspendLayout();
            this.grpSIPLineAppearances.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineBaseTabControl
            // 
            this.LineBaseTabControl.Controls.Add(this.SIPPage);
            this.LineBaseTabControl.Controls.Add(this.TransportPage);
            this.LineBaseTabControl.Controls.Add(this.URIPage);
            this.LineBaseTabControl.Controls.Add(this.tabPageCallDetails);
            this.LineBaseTabControl.Controls.Add(this.VoIPTab);
            this.LineBaseTabControl.Controls.Add(this.T38FaxTab);
            this.LineBaseTabControl.Controls.Add(this.SIPCredentialsPage);
            this.LineBaseTabControl.Controls.Add(this.SIPPage_Adv);
            this.LineBaseTabControl.Controls.Add(this.SIPPage_Engg);
            resources.ApplyResources(this.LineBaseTabControl, "LineBaseTabControl");
            this.LineBaseTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LineBaseTabControl_DrawItem);
            this.LineBaseTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.LineBaseTabControl_Selected);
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
            this.SIPLineTab_TLP.Controls.Add(this.ITSPDomain_label, 0, 1);
            this.SIPLineTab_TLP.Controls.Add(this.PrimAuthName_label, 0, 23);
            this.SIPLineTab_TLP.Controls.Add(this.PrimAuthPass_label, 0, 24);
            this.SIPLineTab_TLP.Controls.Add(this.PrimRegExp_label, 0, 25);
            this.SIPLineTab_TLP.Controls.Add(this.SecAuthName_label, 0, 26);
            this.SIPLineTab_TLP.Controls.Add(this.ITSPNameText, 1, 1);
            this.SIPLineTab_TLP.Controls.Add(this.PrimaryNameText, 1, 23);
            this.SIPLineTab_TLP.Controls.Add(this.PrimaryPasswordText, 1, 24);
            this.SIPLineTab_TLP.Controls.Add(this.SecondaryNameText, 1, 26);
            this.SIPLineTab_TLP.Controls.Add(this.NetworkConfig_groupBox, 0, 42);
            this.SIPLineTab_TLP.Controls.Add(this.LineNumberLabel, 0, 0);
            this.SIPLineTab_TLP.Controls.Add(this.NUDLineNumber, 1, 0);
            this.SIPLineTab_TLP.Controls.Add(this.PrimaryExpiryNum, 1, 25);
            this.SIPLineTab_TLP.Controls.Add(this.SecondaryPasswordText, 1, 27);
            this.SIPLineTab_TLP.Controls.Add(this.SecAuthPass_Label, 0, 27);
            this.SIPLineTab_TLP.Controls.Add(this.SecondaryExpiryNum, 1, 28);
            this.SIPLineTab_TLP.Controls.Add(this.SecRegExp_label, 0, 28);
            this.SIPLineTab_TLP.Controls.Add(this.lbPrefix, 0, 10);
            this.SIPLineTab_TLP.Controls.Add(this.txtPrefix, 1, 10);
            this.SIPLineTab_TLP.Controls.Add(this.lbNationalPrefix, 0, 11);
            this.SIPLineTab_TLP.Controls.Add(this.tbNationalPrefix, 1, 11);
            this.SIPLineTab_TLP.Controls.Add(this.gbReferSupport, 0, 37);
            this.SIPLineTab_TLP.Controls.Add(this.cbUpdateSupport, 1, 38);
            this.SIPLineTab_TLP.Controls.Add(this.lblUpdateSupport, 0, 38);
            this.SIPLineTab_TLP.Controls.Add(this.lblSessionTimer, 0, 39);
            this.SIPLineTab_TLP.Controls.Add(this.numUpdSessionTimer, 1, 39);
            this.SIPLineTab_TLP.Controls.Add(this.lblCallerIDfromFromheader, 3, 19);
            this.SIPLineTab_TLP.Controls.Add(this.cbCallerIDfromFromheader, 4, 19);
            this.SIPLineTab_TLP.Controls.Add(this.cbUserPrivacy, 4, 20);
            this.SIPLineTab_TLP.Controls.Add(this.lblUserPrivacy, 3, 20);
            this.SIPLineTab_TLP.Controls.Add(this.lblUserAgentServerHeader, 3, 21);
            this.SIPLineTab_TLP.Controls.Add(this.lbCIDMethod, 0, 19);
            this.SIPLineTab_TLP.Controls.Add(this.cbCIDMethod, 1, 19);
            this.SIPLineTab_TLP.Controls.Add(this.lblAssociationMethod, 0, 20);
            this.SIPLineTab_TLP.Controls.Add(this.lbNetworkType, 0, 21);
            this.SIPLineTab_TLP.Controls.Add(this.cmbAssociationMethod, 1, 20);
            this.SIPLineTab_TLP.Controls.Add(this.cbNetworkType, 1, 21);
            this.SIPLineTab_TLP.Controls.Add(this.lblConnectionPreservation, 0, 40);
            this.SIPLineTab_TLP.Controls.Add(this.cbConnectionPreservation, 1, 40);
            this.SIPLineTab_TLP.Controls.Add(this.chbInService, 4, 0);
            this.SIPLineTab_TLP.Controls.Add(this.lbCheckOOS, 3, 1);
            this.SIPLineTab_TLP.Controls.Add(this.chkCheckOOS, 4, 1);
            this.SIPLineTab_TLP.Controls.Add(this.ITSPIPAddr_label, 0, 2);
            this.SIPLineTab_TLP.Controls.Add(this.ipAddressControl, 1, 2);
            this.SIPLineTab_TLP.Controls.Add(this.UseTelURI_label, 3, 2);
            this.SIPLineTab_TLP.Controls.Add(this.chbTelURI, 4, 2);
            this.SIPLineTab_TLP.Controls.Add(this.cbSIPSURI, 1, 7);
            this.SIPLineTab_TLP.Controls.Add(this.lblSIPSURI, 0, 7);
            this.SIPLineTab_TLP.Controls.Add(this.cbLocation, 1, 8);
            this.SIPLineTab_TLP.Controls.Add(this.lbLocation, 0, 8);
            this.SIPLineTab_TLP.Controls.Add(this.RegReq_label, 3, 3);
            this.SIPLineTab_TLP.Controls.Add(this.chbRegReq, 4, 3);
            this.SIPLineTab_TLP.Controls.Add(this.lbCallRoutingMethod, 3, 5);
            this.SIPLineTab_TLP.Controls.Add(this.tbOriginatorNoForFrwdCalls, 4, 6);
            this.SIPLineTab_TLP.Controls.Add(this.lbOriginatorNoForFrwdCalls, 3, 6);
            this.SIPLineTab_TLP.Controls.Add(this.tbCountryCode, 1, 13);
            this.SIPLineTab_TLP.Controls.Add(this.txtIntPrefix, 1, 12);
            this.SIPLineTab_TLP.Controls.Add(this.lbCountryCode, 0, 13);
            this.SIPLineTab_TLP.Controls.Add(this.lbIntPrefix, 0, 12);
            this.SIPLineTab_TLP.Controls.Add(this.gbSessionTimers_Enh, 3, 7);
            this.SIPLineTab_TLP.Controls.Add(this.gbRedirectAndTransfer_Enh, 3, 13);
            this.SIPLineTab_TLP.Controls.Add(this.gbForwardingAndTwining_Enh, 3, 10);
            this.SIPLineTab_TLP.Controls.Add(this.tbUserAgentServerHeader, 4, 21);
            this.SIPLineTab_TLP.Controls.Add(this.cbCallRoutingMethod, 4, 5);
            this.SIPLineTab_TLP.Controls.Add(this.cbNamePriority, 1, 14);
            this.SIPLineTab_TLP.Controls.Add(this.lblNamePriority, 0, 14);
            this.SIPLineTab_TLP.Controls.Add(this.lblDescription, 0, 15);
            this.SIPLineTab_TLP.Controls.Add(this.SIPDescriptionText, 1, 15);
            this.SIPLineTab_TLP.Controls.Add(this.lbCACTargetCongestionAction, 3, 24);
            this.SIPLineTab_TLP.Controls.Add(this.cbCACTargetCongestionAction, 4, 24);
            this.SIPLineTab_TLP.Controls.Add(this.cbServiceBusy, 4, 23);
            this.SIPLineTab_TLP.Controls.Add(this.lbServiceBusy, 3, 23);
            this.SIPLineTab_TLP.Controls.Add(this.lblSIPSessions, 3, 4);
            this.SIPLineTab_TLP.Controls.Add(this.NUD_SIPSessions, 4, 4);
            this.SIPLineTab_TLP.Controls.Add(this.lblLocalDomainName, 0, 3);
            this.SIPLineTab_TLP.Controls.Add(this.txtLocalDomainName, 1, 3);
            this.SIPLineTab_TLP.Controls.Add(this.InService_label, 3, 0);
            this.SIPLineTab_TLP.Name = "SIPLineTab_TLP";
            // 
            // ITSPDomain_label
            // 
            resources.ApplyResources(this.ITSPDomain_label, "ITSPDomain_label");
            this.ITSPDomain_label.Name = "ITSPDomain_label";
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
            // ITSPNameText
            // 
            resources.ApplyResources(this.ITSPNameText, "ITSPNameText");
            this.ITSPNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "ITSPName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ITSPNameText.Name = "ITSPNameText";
            // 
            // managedCfgSIPLineBindingSource
            // 
            this.managedCfgSIPLineBindingSource.DataSource = typeof(ManagedCfgSIPLine);
            // 
            // PrimaryNameText
            // 
            resources.ApplyResources(this.PrimaryNameText, "PrimaryNameText");
            this.PrimaryNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "PrimaryName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PrimaryNameText.Name = "PrimaryNameText";
            this.PrimaryNameText.TextChanged += new System.EventHandler(this.PrimaryNameText_TextChanged);
            // 
            // PrimaryPasswordText
            // 
            resources.ApplyResources(this.PrimaryPasswordText, "PrimaryPasswordText");
            ((System.Windows.Forms.Control)(this.PrimaryPasswordText)).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "PrimaryPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ((System.Windows.Forms.Control)(this.PrimaryPasswordText)).DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            ((System.Windows.Forms.Control)(this.PrimaryPasswordText)).Name = "PrimaryPasswordText";
            ((System.Windows.Forms.TextBox)(this.PrimaryPasswordText)).UseSystemPasswordChar = true;
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // SecondaryNameText
            // 
            resources.ApplyResources(this.SecondaryNameText, "SecondaryNameText");
            this.SecondaryNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "SecondaryName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SecondaryNameText.Name = "SecondaryNameText";
            this.SecondaryNameText.TextChanged += new System.EventHandler(this.SecondaryNameText_TextChanged);
            // 
            // NetworkConfig_groupBox
            // 
            resources.ApplyResources(this.NetworkConfig_groupBox, "NetworkConfig_groupBox");
            this.SIPLineTab_TLP.SetColumnSpan(this.NetworkConfig_groupBox, 5);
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
            this.cbProtocol.SelectedIndexChanged += new System.EventHandler(this.cbTransportProtocol_SelectedIndexChanged);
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
            this.cbTopology.SelectedIndexChanged += new System.EventHandler(this.cbTopology_SelectedIndexChanged);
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
            this.SendSpin.Value = new decimal(new int[] {
            53,
            0,
            0,
            0});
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
            this.NUDLineNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUDLineNumber.Name = "NUDLineNumber";
            this.NUDLineNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUDLineNumber.ValueChanged += new System.EventHandler(this.NUDLineNumber_ValueChanged);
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
            ((System.Windows.Forms.Control)(this.SecondaryPasswordText)).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "SecondaryPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ((System.Windows.Forms.Control)(this.SecondaryPasswordText)).DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            ((System.Windows.Forms.Control)(this.SecondaryPasswordText)).Name = "SecondaryPasswordText";
            ((System.Windows.Forms.TextBox)(this.SecondaryPasswordText)).UseSystemPasswordChar = true;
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
            this.txtPrefix.TextChanged += new System.EventHandler(this.ValidateNumericOnlyTextbox);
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
            this.tbNationalPrefix.TextChanged += new System.EventHandler(this.ValidateNumericOnlyTextbox);
            // 
            // gbReferSupport
            // 
            resources.ApplyResources(this.gbReferSupport, "gbReferSupport");
            this.SIPLineTab_TLP.SetColumnSpan(this.gbReferSupport, 2);
            this.gbReferSupport.Controls.Add(this.tlpReferSupport);
            this.gbReferSupport.Controls.Add(this.chkReferSupport);
            this.gbReferSupport.Name = "gbReferSupport";
            this.gbReferSupport.TabStop = false;
            // 
            // tlpReferSupport
            // 
            resources.ApplyResources(this.tlpReferSupport, "tlpReferSupport", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpReferSupport.Controls.Add(this.lbIncoming, 0, 0);
            this.tlpReferSupport.Controls.Add(this.lbOutGoing, 0, 1);
            this.tlpReferSupport.Controls.Add(this.cbIncoming, 1, 0);
            this.tlpReferSupport.Controls.Add(this.cbOutgoing, 1, 1);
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
            // cbIncoming
            // 
            resources.ApplyResources(this.cbIncoming, "cbIncoming");
            this.cbIncoming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncoming.FormattingEnabled = true;
            this.cbIncoming.Name = "cbIncoming";
            this.cbIncoming.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // cbOutgoing
            // 
            resources.ApplyResources(this.cbOutgoing, "cbOutgoing");
            this.cbOutgoing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutgoing.FormattingEnabled = true;
            this.cbOutgoing.Name = "cbOutgoing";
            this.cbOutgoing.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // chkReferSupport
            // 
            this.chkReferSupport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "ReferSupported", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkReferSupport, "chkReferSupport");
            this.chkReferSupport.Name = "chkReferSupport";
            this.chkReferSupport.UseVisualStyleBackColor = true;
            this.chkReferSupport.CheckedChanged += new System.EventHandler(this.chkReferSupport_CheckedChanged);
            // 
            // cbUpdateSupport
            // 
            resources.ApplyResources(this.cbUpdateSupport, "cbUpdateSupport");
            this.cbUpdateSupport.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "LineNamePriority", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUpdateSupport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUpdateSupport.FormattingEnabled = true;
            this.cbUpdateSupport.Name = "cbUpdateSupport";
            this.cbUpdateSupport.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbUpdateSupport.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblUpdateSupport
            // 
            resources.ApplyResources(this.lblUpdateSupport, "lblUpdateSupport");
            this.lblUpdateSupport.Name = "lblUpdateSupport";
            // 
            // lblSessionTimer
            // 
            resources.ApplyResources(this.lblSessionTimer, "lblSessionTimer");
            this.lblSessionTimer.Name = "lblSessionTimer";
            // 
            // numUpdSessionTimer
            // 
            this.numUpdSessionTimer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "SessionExpiryTimer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numUpdSessionTimer.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpdSessionTimer.IncrementToOff = false;
            resources.ApplyResources(this.numUpdSessionTimer, "numUpdSessionTimer");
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
            this.numUpdSessionTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            // lblUserPrivacy
            // 
            resources.ApplyResources(this.lblUserPrivacy, "lblUserPrivacy");
            this.lblUserPrivacy.Name = "lblUserPrivacy";
            // 
            // lblUserAgentServerHeader
            // 
            resources.ApplyResources(this.lblUserAgentServerHeader, "lblUserAgentServerHeader");
            this.lblUserAgentServerHeader.Name = "lblUserAgentServerHeader";
            // 
            // lbCIDMethod
            // 
            resources.ApplyResources(this.lbCIDMethod, "lbCIDMethod");
            this.lbCIDMethod.Name = "lbCIDMethod";
            // 
            // cbCIDMethod
            // 
            resources.ApplyResources(this.cbCIDMethod, "cbCIDMethod");
            this.cbCIDMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "SendCallerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCIDMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCIDMethod.FormattingEnabled = true;
            this.cbCIDMethod.Name = "cbCIDMethod";
            this.cbCIDMethod.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbCIDMethod.SelectedIndexChanged += new System.EventHandler(this.cbCIDMethod_SelectedIndexChanged);
            // 
            // lblAssociationMethod
            // 
            resources.ApplyResources(this.lblAssociationMethod, "lblAssociationMethod");
            this.lblAssociationMethod.Name = "lblAssociationMethod";
            // 
            // lbNetworkType
            // 
            resources.ApplyResources(this.lbNetworkType, "lbNetworkType");
            this.lbNetworkType.Name = "lbNetworkType";
            // 
            // cmbAssociationMethod
            // 
            resources.ApplyResources(this.cmbAssociationMethod, "cmbAssociationMethod");
            this.cmbAssociationMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "AssociationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAssociationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssociationMethod.DropDownWidth = 178;
            this.cmbAssociationMethod.FormattingEnabled = true;
            this.cmbAssociationMethod.Name = "cmbAssociationMethod";
            this.cmbAssociationMethod.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cmbAssociationMethod.SelectedIndexChanged += new System.EventHandler(this.cmbAssociationMethod_SelectedIndexChanged);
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
            this.cbNetworkType.DropDown += new System.EventHandler(this.combobox_DropDown);
            // 
            // lblConnectionPreservation
            // 
            resources.ApplyResources(this.lblConnectionPreservation, "lblConnectionPreservation");
            this.lblConnectionPreservation.Name = "lblConnectionPreservation";
            // 
            // cbConnectionPreservation
            // 
            resources.ApplyResources(this.cbConnectionPreservation, "cbConnectionPreservation");
            this.cbConnectionPreservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectionPreservation.FormattingEnabled = true;
            this.cbConnectionPreservation.Name = "cbConnectionPreservation";
            this.cbConnectionPreservation.SelectedIndexChanged += new System.EventHandler(this.cbConnectionPreservation_SelectedIndexChanged);
            // 
            // chbInService
            // 
            this.chbInService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "InService", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chbInService, "chbInService");
            this.chbInService.Name = "chbInService";
            this.chbInService.UseVisualStyleBackColor = true;
            // 
            // lbCheckOOS
            // 
            resources.ApplyResources(this.lbCheckOOS, "lbCheckOOS");
            this.lbCheckOOS.LinkedCheckBox = this.chkCheckOOS;
            this.lbCheckOOS.Name = "lbCheckOOS";
            this.lbCheckOOS.TabStop = true;
            // 
            // chbTelURI
            // 
            this.chbTelURI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "UseTelURI", true));
            resources.ApplyResources(this.chbTelURI, "chbTelURI");
            this.chbTelURI.Name = "chbTelURI";
            this.chbTelURI.UseVisualStyleBackColor = true;
            this.chbTelURI.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // chkCheckOOS
            // 
            this.chkCheckOOS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "CheckOutOfService", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkCheckOOS, "chkCheckOOS");
            this.chkCheckOOS.Name = "chkCheckOOS";
            this.chkCheckOOS.UseVisualStyleBackColor = true;
            // 
            // ITSPIPAddr_label
            // 
            resources.ApplyResources(this.ITSPIPAddr_label, "ITSPIPAddr_label");
            this.ITSPIPAddr_label.Name = "ITSPIPAddr_label";
            // 
            // ipAddressControl
            // 
            this.ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddressControl, "ipAddressControl");
            ((System.Windows.Forms.Control)(this.ipAddressControl)).BackColor = System.Drawing.SystemColors.Window;
            ((System.Windows.Forms.Control)(this.ipAddressControl)).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "ITSPIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl.DrawBorder = true;
            ((System.Windows.Forms.Control)(this.ipAddressControl)).ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl.IPAddress")));
            ((System.Windows.Forms.Control)(this.ipAddressControl)).Name = "ipAddressControl";
            this.ipAddressControl.ReadOnly = false;
            ((System.Windows.Forms.Control)(this.ipAddressControl)).Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressControl_Validating);
            // 
            // UseTelURI_label
            // 
            resources.ApplyResources(this.UseTelURI_label, "UseTelURI_label");
            this.UseTelURI_label.LinkedCheckBox = this.chbTelURI;
            this.UseTelURI_label.Name = "UseTelURI_label";
            this.UseTelURI_label.TabStop = true;
            // 
            // cbSIPSURI
            // 
            resources.ApplyResources(this.cbSIPSURI, "cbSIPSURI");
            this.cbSIPSURI.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "URIType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSIPSURI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSIPSURI.FormattingEnabled = true;
            this.cbSIPSURI.Name = "cbSIPSURI";
            this.cbSIPSURI.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblSIPSURI
            // 
            resources.ApplyResources(this.lblSIPSURI, "lblSIPSURI");
            this.lblSIPSURI.Name = "lblSIPSURI";
            // 
            // cbLocation
            // 
            resources.ApplyResources(this.cbLocation, "cbLocation");
            this.cbLocation.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.managedCfgVoIPBindingSource, "Location", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            // 
            // managedCfgVoIPBindingSource
            // 
            this.managedCfgVoIPBindingSource.DataSource = typeof(ManagedCfgVoIP);
            // 
            // lbLocation
            // 
            resources.ApplyResources(this.lbLocation, "lbLocation");
            this.lbLocation.Name = "lbLocation";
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
            this.chbRegReq.AutoEllipsis = true;
            this.chbRegReq.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "RegRequired", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chbRegReq, "chbRegReq");
            this.chbRegReq.Name = "chbRegReq";
            this.chbRegReq.UseVisualStyleBackColor = true;
            this.chbRegReq.CheckedChanged += new System.EventHandler(this.chbRegReq_CheckedChanged);
            // 
            // lbCallRoutingMethod
            // 
            resources.ApplyResources(this.lbCallRoutingMethod, "lbCallRoutingMethod");
            this.lbCallRoutingMethod.Name = "lbCallRoutingMethod";
            // 
            // tbOriginatorNoForFrwdCalls
            // 
            resources.ApplyResources(this.tbOriginatorNoForFrwdCalls, "tbOriginatorNoForFrwdCalls");
            this.tbOriginatorNoForFrwdCalls.BackColor = System.Drawing.SystemColors.Window;
            this.tbOriginatorNoForFrwdCalls.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "OriginatorNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOriginatorNoForFrwdCalls.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbOriginatorNoForFrwdCalls.Name = "tbOriginatorNoForFrwdCalls";
            this.tbOriginatorNoForFrwdCalls.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOriginatorNoForFrwdCalls_KeyPress);
            // 
            // lbOriginatorNoForFrwdCalls
            // 
            resources.ApplyResources(this.lbOriginatorNoForFrwdCalls, "lbOriginatorNoForFrwdCalls");
            this.lbOriginatorNoForFrwdCalls.Name = "lbOriginatorNoForFrwdCalls";
            // 
            // tbCountryCode
            // 
            resources.ApplyResources(this.tbCountryCode, "tbCountryCode");
            this.tbCountryCode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.tbCountryCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "CountryCode", true));
            this.tbCountryCode.Name = "tbCountryCode";
            this.tbCountryCode.TextChanged += new System.EventHandler(this.ValidateNumericOnlyTextbox);
            // 
            // txtIntPrefix
            // 
            resources.ApplyResources(this.txtIntPrefix, "txtIntPrefix");
            this.txtIntPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "international_prefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIntPrefix.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.txtIntPrefix.Name = "txtIntPrefix";
            this.txtIntPrefix.TextChanged += new System.EventHandler(this.ValidateNumericOnlyTextbox);
            // 
            // lbCountryCode
            // 
            resources.ApplyResources(this.lbCountryCode, "lbCountryCode");
            this.lbCountryCode.Name = "lbCountryCode";
            // 
            // lbIntPrefix
            // 
            resources.ApplyResources(this.lbIntPrefix, "lbIntPrefix");
            this.lbIntPrefix.Name = "lbIntPrefix";
            // 
            // gbSessionTimers_Enh
            // 
            resources.ApplyResources(this.gbSessionTimers_Enh, "gbSessionTimers_Enh");
            this.SIPLineTab_TLP.SetColumnSpan(this.gbSessionTimers_Enh, 2);
            this.gbSessionTimers_Enh.Controls.Add(this.tableLayoutPanel6);
            this.gbSessionTimers_Enh.Name = "gbSessionTimers_Enh";
            this.SIPLineTab_TLP.SetRowSpan(this.gbSessionTimers_Enh, 3);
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
            this.cbUpdateSupport_Enh.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "LineNamePriority", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUpdateSupport_Enh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUpdateSupport_Enh.FormattingEnabled = true;
            this.cbUpdateSupport_Enh.Name = "cbUpdateSupport_Enh";
            this.cbUpdateSupport_Enh.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbUpdateSupport_Enh.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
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
            // gbRedirectAndTransfer_Enh
            // 
            resources.ApplyResources(this.gbRedirectAndTransfer_Enh, "gbRedirectAndTransfer_Enh");
            this.SIPLineTab_TLP.SetColumnSpan(this.gbRedirectAndTransfer_Enh, 2);
            this.gbRedirectAndTransfer_Enh.Controls.Add(this.tlpRedirectAndTransfer_Enh);
            this.gbRedirectAndTransfer_Enh.Name = "gbRedirectAndTransfer_Enh";
            this.SIPLineTab_TLP.SetRowSpan(this.gbRedirectAndTransfer_Enh, 5);
            this.gbRedirectAndTransfer_Enh.TabStop = false;
            // 
            // tlpRedirectAndTransfer_Enh
            // 
            resources.ApplyResources(this.tlpRedirectAndTransfer_Enh, "tlpRedirectAndTransfer_Enh", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lbIncoming_Enh, 0, 0);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lblOutgoingReferBlindTransfer_Enh, 0, 3);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbOutgoingReferBlindTransfer_Enh, 1, 3);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lbOutGoing_Enh, 0, 1);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbOutgoing_Enh, 1, 1);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbIncoming_Enh, 1, 0);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.lblSend302MovedTemporarily_Enh, 0, 2);
            this.tlpRedirectAndTransfer_Enh.Controls.Add(this.cbSend302MovedTemporarily_Enh, 1, 2);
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
            this.cbOutgoing_Enh.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // cbIncoming_Enh
            // 
            resources.ApplyResources(this.cbIncoming_Enh, "cbIncoming_Enh");
            this.cbIncoming_Enh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncoming_Enh.FormattingEnabled = true;
            this.cbIncoming_Enh.Name = "cbIncoming_Enh";
            this.cbIncoming_Enh.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblSend302MovedTemporarily_Enh
            // 
            resources.ApplyResources(this.lblSend302MovedTemporarily_Enh, "lblSend302MovedTemporarily_Enh");
            this.lblSend302MovedTemporarily_Enh.Name = "lblSend302MovedTemporarily_Enh";
            // 
            // cbSend302MovedTemporarily_Enh
            // 
            resources.ApplyResources(this.cbSend302MovedTemporarily_Enh, "cbSend302MovedTemporarily_Enh");
            this.cbSend302MovedTemporarily_Enh.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "Sdend302MovedTemporarily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSend302MovedTemporarily_Enh.Name = "cbSend302MovedTemporarily_Enh";
            this.cbSend302MovedTemporarily_Enh.UseVisualStyleBackColor = true;
            // 
            // gbForwardingAndTwining_Enh
            // 
            resources.ApplyResources(this.gbForwardingAndTwining_Enh, "gbForwardingAndTwining_Enh");
            this.SIPLineTab_TLP.SetColumnSpan(this.gbForwardingAndTwining_Enh, 2);
            this.gbForwardingAndTwining_Enh.Controls.Add(this.tlpSessionTimers_Enh);
            this.gbForwardingAndTwining_Enh.Name = "gbForwardingAndTwining_Enh";
            this.SIPLineTab_TLP.SetRowSpan(this.gbForwardingAndTwining_Enh, 3);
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
            this.cbSendCallerID_Enh.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbSendCallerID_Enh.SelectedIndexChanged += new System.EventHandler(this.cbCIDMethod_SelectedIndexChanged);
            // 
            // tbOriginatorNoForFrwdCalls_Enh
            // 
            resources.ApplyResources(this.tbOriginatorNoForFrwdCalls_Enh, "tbOriginatorNoForFrwdCalls_Enh");
            this.tbOriginatorNoForFrwdCalls_Enh.BackColor = System.Drawing.SystemColors.Window;
            this.tbOriginatorNoForFrwdCalls_Enh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "OriginatorNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOriginatorNoForFrwdCalls_Enh.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbOriginatorNoForFrwdCalls_Enh.Name = "tbOriginatorNoForFrwdCalls_Enh";
            // 
            // tbUserAgentServerHeader
            // 
            resources.ApplyResources(this.tbUserAgentServerHeader, "tbUserAgentServerHeader");
            this.tbUserAgentServerHeader.BackColor = System.Drawing.SystemColors.Window;
            this.tbUserAgentServerHeader.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "UserAgentServerHeader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbUserAgentServerHeader.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserAgentHeaderLen", true));
            this.tbUserAgentServerHeader.Name = "tbUserAgentServerHeader";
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
            this.cbCallRoutingMethod.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbCallRoutingMethod.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // cbNamePriority
            // 
            resources.ApplyResources(this.cbNamePriority, "cbNamePriority");
            this.cbNamePriority.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "LineNamePriority", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbNamePriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNamePriority.FormattingEnabled = true;
            this.cbNamePriority.Name = "cbNamePriority";
            this.cbNamePriority.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbNamePriority.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblNamePriority
            // 
            resources.ApplyResources(this.lblNamePriority, "lblNamePriority");
            this.lblNamePriority.Name = "lblNamePriority";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // SIPDescriptionText
            // 
            resources.ApplyResources(this.SIPDescriptionText, "SIPDescriptionText");
            this.SIPDescriptionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SIPDescriptionText.Name = "SIPDescriptionText";
            // 
            // lbCACTargetCongestionAction
            // 
            resources.ApplyResources(this.lbCACTargetCongestionAction, "lbCACTargetCongestionAction");
            this.lbCACTargetCongestionAction.Name = "lbCACTargetCongestionAction";
            // 
            // cbCACTargetCongestionAction
            // 
            resources.ApplyResources(this.cbCACTargetCongestionAction, "cbCACTargetCongestionAction");
            this.cbCACTargetCongestionAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCACTargetCongestionAction.FormattingEnabled = true;
            this.cbCACTargetCongestionAction.Name = "cbCACTargetCongestionAction";
            this.cbCACTargetCongestionAction.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbCACTargetCongestionAction.SelectedIndexChanged += new System.EventHandler(this.cbCACTargetCongestionAction_SelectedIndexChanged);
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
            this.cbServiceBusy.DropDown += new System.EventHandler(this.combobox_DropDown);
            this.cbServiceBusy.SelectedIndexChanged += new System.EventHandler(this.cbServiceBusy_SelectedIndexChanged);
            // 
            // lbServiceBusy
            // 
            resources.ApplyResources(this.lbServiceBusy, "lbServiceBusy");
            this.lbServiceBusy.Name = "lbServiceBusy";
            // 
            // lblSIPSessions
            // 
            resources.ApplyResources(this.lblSIPSessions, "lblSIPSessions");
            this.lblSIPSessions.Name = "lblSIPSessions";
            // 
            // NUD_SIPSessions
            // 
            resources.ApplyResources(this.NUD_SIPSessions, "NUD_SIPSessions");
            this.NUD_SIPSessions.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "number_of_channels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUD_SIPSessions.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SIPSessions.IncrementToOff = false;
            this.NUD_SIPSessions.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_SIPSessions.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NUD_SIPSessions.Name = "NUD_SIPSessions";
            this.NUD_SIPSessions.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblLocalDomainName
            // 
            resources.ApplyResources(this.lblLocalDomainName, "lblLocalDomainName");
            this.lblLocalDomainName.Name = "lblLocalDomainName";
            // 
            // txtLocalDomainName
            // 
            resources.ApplyResources(this.txtLocalDomainName, "txtLocalDomainName");
            this.txtLocalDomainName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "LocalDomainName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLocalDomainName.Name = "txtLocalDomainName";
            // 
            // InService_label
            // 
            resources.ApplyResources(this.InService_label, "InService_label");
            this.InService_label.Name = "InService_label";
            // 
            // URIPage
            // 
            resources.ApplyResources(this.URIPage, "URIPage");
            this.URIPage.Controls.Add(this.listViewSIPURIEdit1);
            this.URIPage.Name = "URIPage";
            this.URIPage.UseVisualStyleBackColor = true;
            // 
            // listViewSIPURIEdit1
            // 
            resources.ApplyResources(this.listViewSIPURIEdit1, "listViewSIPURIEdit1");
            this.listViewSIPURIEdit1.ColumnMode = "";
            this.listViewSIPURIEdit1.DataRecord = typeof(ManagedSIPChannel);
            this.listViewSIPURIEdit1.EditEntryCaption = "____EDITURI____";
            this.listViewSIPURIEdit1.Editing = false;
            this.listViewSIPURIEdit1.ItemArray = null;
            this.listViewSIPURIEdit1.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewSIPURIEdit1.Name = "listViewSIPURIEdit1";
            this.listViewSIPURIEdit1.NewEntryCaption = "____NEWURI____";
            this.listViewSIPURIEdit1.ParentControl = null;
            this.listViewSIPURIEdit1.SIPChannels = ((System.Collections.ArrayList)(resources.GetObject("listViewSIPURIEdit1.SIPChannels")));
            // 
            // listViewBasicChannelEdit1
            // 
            this.listViewBasicChannelEdit1.EditEntryCaption = "Edit Channe";
            this.listViewBasicChannelEdit1.Editing = false;
            this.listViewBasicChannelEdit1.ItemArray = null;
            this.listViewBasicChannelEdit1.Line = null;
            this.listViewBasicChannelEdit1.LineChannels = null;
            this.listViewBasicChannelEdit1.ListSortOrder = System.Windows.Forms.SortOrder.None;
            resources.ApplyResources(this.listViewBasicChannelEdit1, "listViewBasicChannelEdit1");
            this.listViewBasicChannelEdit1.Name = "listViewBasicChannelEdit1";
            this.listViewBasicChannelEdit1.NewEntryCaption = "New Channel";
            // 
            // VoIPTab
            // 
            resources.ApplyResources(this.VoIPTab, "VoIPTab");
            this.VoIPTab.Controls.Add(this.voipControl);
            this.VoIPTab.Name = "VoIPTab";
            this.VoIPTab.UseVisualStyleBackColor = true;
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
            this.T38FaxControl.Enter += new System.EventHandler(this.T38FaxTab_Enter);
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
            this.tableLayoutPanel3.Controls.Add(this.gbNetworkConfig, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbITSPProxyAddr, 1, 0);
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
            ((System.Windows.Forms.Control)(this.ipAddressControl1)).BackColor = System.Drawing.SystemColors.Window;
            ((System.Windows.Forms.Control)(this.ipAddressControl1)).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "DNSServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl1.DrawBorder = true;
            ((System.Windows.Forms.Control)(this.ipAddressControl1)).ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl1.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl1.IPAddress")));
            ((System.Windows.Forms.Control)(this.ipAddressControl1)).Name = "ipAddressControl1";
            this.ipAddressControl1.ReadOnly = false;
            // 
            // ipAddressControl2
            // 
            this.ipAddressControl2.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddressControl2, "ipAddressControl2");
            ((System.Windows.Forms.Control)(this.ipAddressControl2)).BackColor = System.Drawing.SystemColors.Window;
            ((System.Windows.Forms.Control)(this.ipAddressControl2)).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "DNSServer2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl2.DrawBorder = true;
            ((System.Windows.Forms.Control)(this.ipAddressControl2)).ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl2.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl2.IPAddress")));
            ((System.Windows.Forms.Control)(this.ipAddressControl2)).Name = "ipAddressControl2";
            this.ipAddressControl2.ReadOnly = false;
            // 
            // lbCallsRouteRegistrar
            // 
            resources.ApplyResources(this.lbCallsRouteRegistrar, "lbCallsRouteRegistrar");
            this.lbCallsRouteRegistrar.Name = "lbCallsRouteRegistrar";
            // 
            // chkCallsRouteRegistrar
            // 
            this.chkCallsRouteRegistrar.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSIPLineBindingSource, "TieCallsToRegistrar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkCallsRouteRegistrar, "chkCallsRouteRegistrar");
            this.chkCallsRouteRegistrar.Name = "chkCallsRouteRegistrar";
            this.chkCallsRouteRegistrar.UseVisualStyleBackColor = true;
            // 
            // tbSeparateRegistrar
            // 
            resources.ApplyResources(this.tbSeparateRegistrar, "tbSeparateRegistrar");
            this.tableLayoutPanel1.SetColumnSpan(this.tbSeparateRegistrar, 2);
            this.tbSeparateRegistrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "SeparateRegistrar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSeparateRegistrar.Name = "tbSeparateRegistrar";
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
            this.cbTransportProtocol.SelectedIndexChanged += new System.EventHandler(this.cbTransportProtocol_SelectedIndexChanged);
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
            this.cbTransportTopology.SelectedIndexChanged += new System.EventHandler(this.cbTransportTopology_SelectedIndexChanged);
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
            // tbITSPProxyAddr
            // 
            resources.ApplyResources(this.tbITSPProxyAddr, "tbITSPProxyAddr");
            this.tbITSPProxyAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "Proxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbITSPProxyAddr.Name = "tbITSPProxyAddr";
            // 
            // managedCfgT38FaxBindingSource
            // 
            this.managedCfgT38FaxBindingSource.DataSource = typeof(ManagedCfgT38Fax);
            // 
            // SIPPage_Adv
            // 
            resources.ApplyResources(this.SIPPage_Adv, "SIPPage_Adv");
            this.SIPPage_Adv.Controls.Add(this.SIPLineTab_TLP_Adv);
            this.SIPPage_Adv.Name = "SIPPage_Adv";
            this.SIPPage_Adv.UseVisualStyleBackColor = true;
            // 
            // SIPLineTab_TLP_Adv
            // 
            resources.ApplyResources(this.SIPLineTab_TLP_Adv, "SIPLineTab_TLP_Adv", System.Globalization.CultureInfo.InvariantCulture);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbAddressing, 0, 0);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbMedia_Adv, 3, 0);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbIdentity, 0, 1);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.gbCallControl_Adv, 3, 3);
            this.SIPLineTab_TLP_Adv.Controls.Add(this.grpCallingNumberVerification, 0, 5);
            this.SIPLineTab_TLP_Adv.Name = "SIPLineTab_TLP_Adv";
            // 
            // gbAddressing
            // 
            resources.ApplyResources(this.gbAddressing, "gbAddressing");
            this.SIPLineTab_TLP_Adv.SetColumnSpan(this.gbAddressing, 3);
            this.gbAddressing.Controls.Add(this.tlpAddressing);
            this.gbAddressing.Name = "gbAddressing";
            this.gbAddressing.TabStop = false;
            // 
            // tlpAddressing
            // 
            resources.ApplyResources(this.tlpAddressing, "tlpAddressing", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpAddressing.Controls.Add(this.label1, 0, 2);
            this.tlpAddressing.Controls.Add(this.lblAssociationMethod_Adv, 0, 0);
            this.tlpAddressing.Controls.Add(this.cmbAssociationMethod_Adv, 2, 0);
            this.tlpAddressing.Controls.Add(this.cbSuppressDNS_SRV_Adv, 2, 2);
            this.tlpAddressing.Controls.Add(this.grpCallRoutingMethod, 0, 1);
            this.tlpAddressing.Name = "tlpAddressing";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tlpAddressing.SetColumnSpan(this.label1, 2);
            this.label1.Name = "label1";
            // 
            // lblAssociationMethod_Adv
            // 
            resources.ApplyResources(this.lblAssociationMethod_Adv, "lblAssociationMethod_Adv");
            this.tlpAddressing.SetColumnSpan(this.lblAssociationMethod_Adv, 2);
            this.lblAssociationMethod_Adv.Name = "lblAssociationMethod_Adv";
            // 
            // cmbAssociationMethod_Adv
            // 
            resources.ApplyResources(this.cmbAssociationMethod_Adv, "cmbAssociationMethod_Adv");
            this.cmbAssociationMethod_Adv.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "AssociationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAssociationMethod_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssociationMethod_Adv.DropDownWidth = 527;
            this.cmbAssociationMethod_Adv.FormattingEnabled = true;
            this.cmbAssociationMethod_Adv.Name = "cmbAssociationMethod_Adv";
            this.cmbAssociationMethod_Adv.SelectedIndexChanged += new System.EventHandler(this.cmbAssociationMethod_SelectedIndexChanged);
            // 
            // cbSuppressDNS_SRV_Adv
            // 
            resources.ApplyResources(this.cbSuppressDNS_SRV_Adv, "cbSuppressDNS_SRV_Adv");
            this.cbSuppressDNS_SRV_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "SupressDnsSrvLookups", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSuppressDNS_SRV_Adv.Name = "cbSuppressDNS_SRV_Adv";
            this.cbSuppressDNS_SRV_Adv.UseVisualStyleBackColor = true;
            // 
            // grpCallRoutingMethod
            // 
            this.tlpAddressing.SetColumnSpan(this.grpCallRoutingMethod, 3);
            this.grpCallRoutingMethod.Controls.Add(this.tblCallRoutingMethod);
            resources.ApplyResources(this.grpCallRoutingMethod, "grpCallRoutingMethod");
            this.grpCallRoutingMethod.Name = "grpCallRoutingMethod";
            this.grpCallRoutingMethod.TabStop = false;
            // 
            // tblCallRoutingMethod
            // 
            resources.ApplyResources(this.tblCallRoutingMethod, "tblCallRoutingMethod", System.Globalization.CultureInfo.InvariantCulture);
            this.tblCallRoutingMethod.Controls.Add(this.lbCallRoutingMethod_Adv, 0, 0);
            this.tblCallRoutingMethod.Controls.Add(this.cbCallRoutingMethod_Adv, 2, 0);
            this.tblCallRoutingMethod.Controls.Add(this.lblUsePCalledParty, 0, 1);
            this.tblCallRoutingMethod.Controls.Add(this.chkUsePCalledParty, 2, 1);
            this.tblCallRoutingMethod.Name = "tblCallRoutingMethod";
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
            this.cbCallRoutingMethod_Adv.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblUsePCalledParty
            // 
            resources.ApplyResources(this.lblUsePCalledParty, "lblUsePCalledParty");
            this.lblUsePCalledParty.Name = "lblUsePCalledParty";
            // 
            // chkUsePCalledParty
            // 
            resources.ApplyResources(this.chkUsePCalledParty, "chkUsePCalledParty");
            this.chkUsePCalledParty.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSIPLineBindingSource, "UsePCalledParty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUsePCalledParty.Name = "chkUsePCalledParty";
            this.chkUsePCalledParty.UseVisualStyleBackColor = true;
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
            this.tlpMedia_Adv.Controls.Add(this.lblIndicateHold_Adv, 0, 7);
            this.tlpMedia_Adv.Controls.Add(this.cbIndicateHold_Adv, 1, 7);
            this.tlpMedia_Adv.Controls.Add(this.lblMediaSecurity, 0, 8);
            this.tlpMedia_Adv.Controls.Add(this.chkMediasecurity, 1, 8);
            this.tlpMedia_Adv.Name = "tlpMedia_Adv";
            // 
            // cbForceEarlyDirectMedia_Adv
            // 
            resources.ApplyResources(this.cbForceEarlyDirectMedia_Adv, "cbForceEarlyDirectMedia_Adv");
            this.cbForceEarlyDirectMedia_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoIPBindingSource, "ForceEarlyDirectMedia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbForceEarlyDirectMedia_Adv.Name = "cbForceEarlyDirectMedia_Adv";
            this.cbForceEarlyDirectMedia_Adv.UseVisualStyleBackColor = true;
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
            this.cbPEarlyMediaSupport_Adv.SelectedIndexChanged += new System.EventHandler(this.cbPEarlyMediaSupport_Adv_SelectedIndexChanged);
            // 
            // cbConnectionPreservation_Adv
            // 
            resources.ApplyResources(this.cbConnectionPreservation_Adv, "cbConnectionPreservation_Adv");
            this.cbConnectionPreservation_Adv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectionPreservation_Adv.FormattingEnabled = true;
            this.cbConnectionPreservation_Adv.Name = "cbConnectionPreservation_Adv";
            this.cbConnectionPreservation_Adv.SelectedIndexChanged += new System.EventHandler(this.cbConnectionPreservation_SelectedIndexChanged);
            // 
            // lblConnectionPreservation_Adv
            // 
            resources.ApplyResources(this.lblConnectionPreservation_Adv, "lblConnectionPreservation_Adv");
            this.lblConnectionPreservation_Adv.Name = "lblConnectionPreservation_Adv";
            // 
            // lblIndicateHold_Adv
            // 
            resources.ApplyResources(this.lblIndicateHold_Adv, "lblIndicateHold_Adv");
            this.lblIndicateHold_Adv.Name = "lblIndicateHold_Adv";
            // 
            // cbIndicateHold_Adv
            // 
            resources.ApplyResources(this.cbIndicateHold_Adv, "cbIndicateHold_Adv");
            this.cbIndicateHold_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoIPBindingSource, "IndicateHold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbIndicateHold_Adv.Name = "cbIndicateHold_Adv";
            this.cbIndicateHold_Adv.UseVisualStyleBackColor = true;
            // 
            // lblMediaSecurity
            // 
            resources.ApplyResources(this.lblMediaSecurity, "lblMediaSecurity");
            this.lblMediaSecurity.Name = "lblMediaSecurity";
            // 
            // chkMediasecurity
            // 
            resources.ApplyResources(this.chkMediasecurity, "chkMediasecurity");
            this.chkMediasecurity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "MediaSecurity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMediasecurity.Name = "chkMediasecurity";
            this.chkMediasecurity.UseVisualStyleBackColor = true;
            // 
            // gbIdentity
            // 
            resources.ApplyResources(this.gbIdentity, "gbIdentity");
            this.gbIdentity.Controls.Add(this.tlpIdentity);
            this.gbIdentity.Name = "gbIdentity";
            this.SIPLineTab_TLP_Adv.SetRowSpan(this.gbIdentity, 4);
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
            this.tlpIdentity.Controls.Add(this.lblSendLocationInfo, 0, 11);
            this.tlpIdentity.Controls.Add(this.cmbSendLocationInfo, 1, 11);
            this.tlpIdentity.Controls.Add(this.lblAddUUIheader, 0, 12);
            this.tlpIdentity.Controls.Add(this.lblAddUUIheaderToRedirectedCalls, 0, 13);
            this.tlpIdentity.Controls.Add(this.cbAddUUIheader, 1, 12);
            this.tlpIdentity.Controls.Add(this.cbAddUUIheaderToRedirectedCalls, 1, 13);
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
            this.cbUsePhoneContext_Adv.CheckStateChanged += new System.EventHandler(this.cbUsePhoneContext_Adv_CheckStateChanged);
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
            // lblSendLocationInfo
            // 
            resources.ApplyResources(this.lblSendLocationInfo, "lblSendLocationInfo");
            this.lblSendLocationInfo.Name = "lblSendLocationInfo";
            // 
            // cmbSendLocationInfo
            // 
            resources.ApplyResources(this.cmbSendLocationInfo, "cmbSendLocationInfo");
            this.cmbSendLocationInfo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "SendLocInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSendLocationInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendLocationInfo.FormattingEnabled = true;
            this.cmbSendLocationInfo.Name = "cmbSendLocationInfo";
            this.cmbSendLocationInfo.SelectedIndexChanged += new System.EventHandler(this.cmbSendLocationInfo_SelectedIndexChanged);
            // 
            // lblAddUUIheader
            // 
            resources.ApplyResources(this.lblAddUUIheader, "lblAddUUIheader");
            this.lblAddUUIheader.Name = "lblAddUUIheader";
            // 
            // lblAddUUIheaderToRedirectedCalls
            // 
            resources.ApplyResources(this.lblAddUUIheaderToRedirectedCalls, "lblAddUUIheaderToRedirectedCalls");
            this.lblAddUUIheaderToRedirectedCalls.Name = "lblAddUUIheaderToRedirectedCalls";
            // 
            // cbAddUUIheader
            // 
            resources.ApplyResources(this.cbAddUUIheader, "cbAddUUIheader");
            this.cbAddUUIheader.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "AddUUIheader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAddUUIheader.Name = "cbAddUUIheader";
            this.cbAddUUIheader.UseVisualStyleBackColor = true;
            this.cbAddUUIheader.CheckedChanged += new System.EventHandler(this.cbAddUUIheader_CheckedChanged);
            // 
            // cbAddUUIheaderToRedirectedCalls
            // 
            resources.ApplyResources(this.cbAddUUIheaderToRedirectedCalls, "cbAddUUIheaderToRedirectedCalls");
            this.cbAddUUIheaderToRedirectedCalls.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "AddUUIheaderToRedirectedCalls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAddUUIheaderToRedirectedCalls.Name = "cbAddUUIheaderToRedirectedCalls";
            this.cbAddUUIheaderToRedirectedCalls.UseVisualStyleBackColor = true;
            // 
            // gbCallControl_Adv
            // 
            resources.ApplyResources(this.gbCallControl_Adv, "gbCallControl_Adv");
            this.gbCallControl_Adv.Controls.Add(this.tlpCallControl_Adv);
            this.gbCallControl_Adv.Name = "gbCallControl_Adv";
            this.SIPLineTab_TLP_Adv.SetRowSpan(this.gbCallControl_Adv, 4);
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
            this.CallInitTimeout_nud_Adv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CallInitTimeout_nud_Adv_KeyUp);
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
            this.cbOnNoUserResponding_Adv.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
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
            this.cbServiceBusy_Adv.SelectedIndexChanged += new System.EventHandler(this.cbServiceBusy_SelectedIndexChanged);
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
            this.cbCACTargetCongestionAction_Adv.SelectedIndexChanged += new System.EventHandler(this.cbCACTargetCongestionAction_SelectedIndexChanged);
            // 
            // cbIncludeQ850Reason_Adv
            // 
            resources.ApplyResources(this.cbIncludeQ850Reason_Adv, "cbIncludeQ850Reason_Adv");
            this.cbIncludeQ850Reason_Adv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "IncludeQ850ReasonHeader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbIncludeQ850Reason_Adv.Name = "cbIncludeQ850Reason_Adv";
            this.cbIncludeQ850Reason_Adv.UseVisualStyleBackColor = true;
            // 
            // grpCallingNumberVerification
            // 
            this.SIPLineTab_TLP_Adv.SetColumnSpan(this.grpCallingNumberVerification, 3);
            this.grpCallingNumberVerification.Controls.Add(this.tlpIncomingCallsHandling);
            this.grpCallingNumberVerification.Controls.Add(this.chkCallingNumberVerification);
            resources.ApplyResources(this.grpCallingNumberVerification, "grpCallingNumberVerification");
            this.grpCallingNumberVerification.Name = "grpCallingNumberVerification";
            this.grpCallingNumberVerification.TabStop = false;
            // 
            // tlpIncomingCallsHandling
            // 
            resources.ApplyResources(this.tlpIncomingCallsHandling, "tlpIncomingCallsHandling", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpIncomingCallsHandling.Controls.Add(this.cmbIncomingCallHanling, 1, 0);
            this.tlpIncomingCallsHandling.Controls.Add(this.lblIncomingCallsHandling, 0, 0);
            this.tlpIncomingCallsHandling.Name = "tlpIncomingCallsHandling";
            // 
            // cmbIncomingCallHanling
            // 
            this.cmbIncomingCallHanling.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "IncomingCallHanling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIncomingCallHanling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIncomingCallHanling.FormattingEnabled = true;
            resources.ApplyResources(this.cmbIncomingCallHanling, "cmbIncomingCallHanling");
            this.cmbIncomingCallHanling.Name = "cmbIncomingCallHanling";
            this.cmbIncomingCallHanling.SelectedIndexChanged += new System.EventHandler(this.cmbIncomingCallHanling_SelectedIndexChanged);
            // 
            // lblIncomingCallsHandling
            // 
            resources.ApplyResources(this.lblIncomingCallsHandling, "lblIncomingCallsHandling");
            this.lblIncomingCallsHandling.Name = "lblIncomingCallsHandling";
            // 
            // chkCallingNumberVerification
            // 
            resources.ApplyResources(this.chkCallingNumberVerification, "chkCallingNumberVerification");
            this.chkCallingNumberVerification.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.chkCallingNumberVerification.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "CallingNumberVerification", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCallingNumberVerification.Name = "chkCallingNumberVerification";
            this.chkCallingNumberVerification.UseVisualStyleBackColor = false;
            this.chkCallingNumberVerification.CheckedChanged += new System.EventHandler(this.chkCallingNumberVerification_CheckedChanged);
            // 
            // SIPPage_Engg
            // 
            resources.ApplyResources(this.SIPPage_Engg, "SIPPage_Engg");
            this.SIPPage_Engg.Controls.Add(this.lvSlics);
            this.SIPPage_Engg.Name = "SIPPage_Engg";
            this.SIPPage_Engg.UseVisualStyleBackColor = true;
            // 
            // lvSlics
            // 
            this.lvSlics.EditEntryCaption = "";
            this.lvSlics.Editing = false;
            this.lvSlics.EditTabItemLabel = "";
            this.lvSlics.EditTabItemText = "";
            this.lvSlics.ItemArray = null;
            this.lvSlics.ListSortOrder = System.Windows.Forms.SortOrder.None;
            resources.ApplyResources(this.lvSlics, "lvSlics");
            this.lvSlics.Name = "lvSlics";
            this.lvSlics.NewEntryCaption = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tabPageCallDetails
            // 
            this.tabPageCallDetails.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.tabPageCallDetails, "tabPageCallDetails");
            this.tabPageCallDetails.Name = "tabPageCallDetails";
            this.tabPageCallDetails.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.grpSIPURIs, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.grpSIPLineAppearances, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // grpSIPURIs
            // 
            resources.ApplyResources(this.grpSIPURIs, "grpSIPURIs");
            this.grpSIPURIs.Controls.Add(this.listViewSIPURIEdit2);
            this.grpSIPURIs.Name = "grpSIPURIs";
            this.grpSIPURIs.TabStop = false;
            // 
            // listViewSIPURIEdit2
            // 
            resources.ApplyResources(this.listViewSIPURIEdit2, "listViewSIPURIEdit2");
            this.listViewSIPURIEdit2.ColumnMode = "";
            this.listViewSIPURIEdit2.DataRecord = typeof(ManagedSIPChannel);
            this.listViewSIPURIEdit2.EditEntryCaption = "____EDITURI____";
            this.listViewSIPURIEdit2.Editing = false;
            this.listViewSIPURIEdit2.ItemArray = null;
            this.listViewSIPURIEdit2.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewSIPURIEdit2.Name = "listViewSIPURIEdit2";
            this.listViewSIPURIEdit2.NewEntryCaption = "____NEWURI____";
            this.listViewSIPURIEdit2.ParentControl = null;
            this.listViewSIPURIEdit2.SIPChannels = ((System.Collections.ArrayList)(resources.GetObject("listViewSIPURIEdit2.SIPChannels")));
            // 
            // grpSIPLineAppearances
            // 
            resources.ApplyResources(this.grpSIPLineAppearances, "grpSIPLineAppearances");
            this.grpSIPLineAppearances.Controls.Add(this.listViewSIPURIEdit3);
            this.grpSIPLineAppearances.Controls.Add(this.chkSIPLineAppearances);
            this.grpSIPLineAppearances.Name = "grpSIPLineAppearances";
            this.grpSIPLineAppearances.TabStop = false;
            // 
            // listViewSIPURIEdit3
            // 
            resources.ApplyResources(this.listViewSIPURIEdit3, "listViewSIPURIEdit3");
            this.listViewSIPURIEdit3.ColumnMode = "";
            this.listViewSIPURIEdit3.DataRecord = typeof(ManagedSIPChannel);
            this.listViewSIPURIEdit3.EditEntryCaption = "____EDITURI____";
            this.listViewSIPURIEdit3.Editing = false;
            this.listViewSIPURIEdit3.ItemArray = null;
            this.listViewSIPURIEdit3.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewSIPURIEdit3.Name = "listViewSIPURIEdit3";
            this.listViewSIPURIEdit3.NewEntryCaption = "____NEWURI____";
            this.listViewSIPURIEdit3.ParentControl = null;
            this.listViewSIPURIEdit3.SIPChannels = ((System.Collections.ArrayList)(resources.GetObject("listViewSIPURIEdit3.SIPChannels")));
            // 
            // chkSIPLineAppearances
            // 
            resources.ApplyResources(this.chkSIPLineAppearances, "chkSIPLineAppearances");
            this.chkSIPLineAppearances.BackColor = System.Drawing.Color.White;
            this.chkSIPLineAppearances.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "ShowSipLineAppearances", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSIPLineAppearances.Name = "chkSIPLineAppearances";
            this.chkSIPLineAppearances.UseVisualStyleBackColor = false;
            this.chkSIPLineAppearances.CheckedChanged += new System.EventHandler(this.chkSIPLineAppearances_CheckedChanged);
            // 
            // LinePagesSIP
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "LinePagesSIP";
            this.LineBaseTabControl.ResumeLayout(false);
            this.SIPPage.ResumeLayout(false);
            this.SIPPage.PerformLayout();
            this.SIPLineTab_TLP.ResumeLayout(false);
            this.SIPLineTab_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.NetworkConfig_groupBox.ResumeLayout(false);
            this.NetworkConfig_groupBox.PerformLayout();
            this.NetworkConfig_TLP.ResumeLayout(false);
            this.NetworkConfig_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListenSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryExpiryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryExpiryNum)).EndInit();
            this.gbReferSupport.ResumeLayout(false);
            this.gbReferSupport.PerformLayout();
            this.tlpReferSupport.ResumeLayout(false);
            this.tlpReferSupport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).EndInit();
            this.gbSessionTimers_Enh.ResumeLayout(false);
            this.gbSessionTimers_Enh.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.gbRedirectAndTransfer_Enh.ResumeLayout(false);
            this.gbRedirectAndTransfer_Enh.PerformLayout();
            this.tlpRedirectAndTransfer_Enh.ResumeLayout(false);
            this.tlpRedirectAndTransfer_Enh.PerformLayout();
            this.gbForwardingAndTwining_Enh.ResumeLayout(false);
            this.gbForwardingAndTwining_Enh.PerformLayout();
            this.tlpSessionTimers_Enh.ResumeLayout(false);
            this.tlpSessionTimers_Enh.PerformLayout();
            this.URIPage.ResumeLayout(false);
            this.URIPage.PerformLayout();
            this.VoIPTab.ResumeLayout(false);
            this.VoIPTab.PerformLayout();
            this.T38FaxTab.ResumeLayout(false);
            this.T38FaxTab.PerformLayout();
            this.SIPCredentialsPage.ResumeLayout(false);
            this.TransportPage.ResumeLayout(false);
            this.TransportPage.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).EndInit();
            this.SIPPage_Adv.ResumeLayout(false);
            this.SIPPage_Adv.PerformLayout();
            this.SIPLineTab_TLP_Adv.ResumeLayout(false);
            this.SIPLineTab_TLP_Adv.PerformLayout();
            this.gbAddressing.ResumeLayout(false);
            this.tlpAddressing.ResumeLayout(false);
            this.tlpAddressing.PerformLayout();
            this.grpCallRoutingMethod.ResumeLayout(false);
            this.tblCallRoutingMethod.ResumeLayout(false);
            this.tblCallRoutingMethod.PerformLayout();
            this.gbMedia_Adv.ResumeLayout(false);
            this.gbMedia_Adv.PerformLayout();
            this.tlpMedia_Adv.ResumeLayout(false);
            this.tlpMedia_Adv.PerformLayout();
            this.gbIdentity.ResumeLayout(false);
            this.gbIdentity.PerformLayout();
            this.tlpIdentity.ResumeLayout(false);
            this.tlpIdentity.PerformLayout();
            this.gbCallControl_Adv.ResumeLayout(false);
            this.gbCallControl_Adv.PerformLayout();
            this.tlpCallControl_Adv.ResumeLayout(false);
            this.tlpCallControl_Adv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallInitTimeout_nud_Adv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDCallQueuingTimeOut_Adv)).EndInit();
            this.grpCallingNumberVerification.ResumeLayout(false);
            this.grpCallingNumberVerification.PerformLayout();
            this.tlpIncomingCallsHandling.ResumeLayout(false);
            this.tlpIncomingCallsHandling.PerformLayout();
            this.SIPPage_Engg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabPageCallDetails.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.grpSIPURIs.ResumeLayout(false);
            this.grpSIPURIs.PerformLayout();
            this.grpSIPLineAppearances.ResumeLayout(false);
            this.grpSIPLineAppearances.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
