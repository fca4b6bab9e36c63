namespace Galdevia.IPOffice.Manager.UserControls {
    using System;
    using System.ComponentModel;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Text;

    public partial class VoipControl : UserControl {
        /// <summary>
        /// Designer-generated layout and data bindings; the VoIP, extension and D100 line binding
        /// sources keep their DataSource as types until a record is assigned.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VoipControl));
            VoIP_TLP = new TableLayoutPanel();
            AdditionalVoip_Grp = new GroupBox();
            lbFlagVal = new Label();
            managedCfgVoIPBindingSource = new BindingSource(components);
            ADDVoip_TLP = new TableLayoutPanel();
            UseVocoderChk = new CheckBox();
            H245Chk = new CheckBox();
            EarlyH245Chk = new CheckBox();
            ParallelChk = new CheckBox();
            OverlapMediaChk = new CheckBox();
            PauseChk = new CheckBox();
            PauseOnEndChk = new CheckBox();
            RenegSupChk = new CheckBox();
            RenegPreConnectChk = new CheckBox();
            RFC2833Chk = new CheckBox();
            AnnexFsup_cb = new CheckBox();
            MediaWaitChk = new CheckBox();
            VOIP_TLP2 = new TableLayoutPanel();
            chk100RelSupported = new CheckBox();
            LocalHoldMusic_cb = new NoLabelCheckBox();
            SilenceSuppressionchb = new NoLabelCheckBox();
            Faststartchb = new NoLabelCheckBox();
            FaxTransportSupportchb = new NoLabelCheckBox();
            OOBDTMFchb = new NoLabelCheckBox();
            LocalToneschb = new NoLabelCheckBox();
            chk3rdPartyEndpointReserve = new CheckBox();
            managedCfgExtnBindingSource = new BindingSource(components);
            chkGaldeviaIPEndpointReserve = new CheckBox();
            LRQSupport_chb = new CheckBox();
            cbAllowRemoteExtn = new CheckBox();
            chkG711FaxECAN = new CheckBox();
            reinviteCheckBox = new CheckBox();
            chkCodecLockdown = new CheckBox();
            AllowDirectMediachb = new NoLabelCheckBox();
            chkForceDirectMedia = new CheckBox();
            VoiceNetworking_cb = new CheckBox();
            ProgressEndsOverlapSend_cb = new CheckBox();
            GetNameFromDisplay_chb = new CheckBox();
            UserOfferersCodec = new CheckBox();
            CheckBoxH323Video = new CheckBox();
            chbVPNExtn = new CheckBox();
            chkRequiresDTMF = new NoLabelCheckBox();
            VOIP_TLP1 = new TableLayoutPanel();
            ipStandByIPAddress = new WindowsControlLibrary.IPAddressControl();
            DTMFSupport_combo = new ComboBox();
            SupplementaryServices_combo = new ComboBox();
            LrqSubnet_ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            lbIPAddress = new Label();
            FaxTransportMethod_cb = new ComboBox();
            H450Support_cb = new ComboBox();
            H450Support_label = new Label();
            FaxTransportMethod_label = new Label();
            lbGKPrimaryIPAddr = new Label();
            lbGKSecondaryIPAddr = new Label();
            lbGain = new Label();
            lbTxGain = new Label();
            GKPrimary_ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            gkSecondary_ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            lbMACAddress = new Label();
            VoicePayload_label = new Label();
            VoicePacketSize_txtbox = new TextBox();
            macAddressControl1 = new WindowsControlLibrary.MacAddressControl();
            lbCallTimeout = new Label();
            CallInitTimeout_nud = new NumericUpDown();
            CompressionMode_cb = new ComboBox();
            cbTxGain = new ComboBox();
            VoIPGainCombo = new ComboBox();
            LRQSubnet_Label = new Label();
            DTMFSupport_label = new Label();
            SupplementaryServices_label = new Label();
            SCNBackupOptions_Label = new Label();
            BackupPhones_cb = new CheckBox();
            BackupHuntgroups_cb = new CheckBox();
            BackupVoicemail_cb = new CheckBox();
            CompressionMode_TLP = new TableLayoutPanel();
            CompressionMode_label = new Label();
            AdvancedCodecSelection_button = new CheckBox();
            SipAdvancedCodecSel_DGV = new DataGridView();
            includedDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            codecDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            boundCodecPrefBindingSource = new BindingSource(components);
            lbFaxTransportSupport = new Label();
            FaxTransportSupport_Combo = new ComboBox();
            label1 = new Label();
            grpAdvMedSecOptions = new GroupBox();
            chkMediaSecurityOptions = new CheckBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            chkRTP_E = new CheckBox();
            chkRTCP_E = new CheckBox();
            chkRTP_A = new CheckBox();
            chkRTCP_A = new CheckBox();
            lblEncryption = new Label();
            lblAuthentication = new Label();
            label4 = new Label();
            lblSRTPWinSize = new Label();
            txtSRTPWindowSize = new TextBox();
            lblCryptoSuites = new Label();
            chkCryptoSuites = new CheckedListBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            cbMediaSecurity = new ComboBox();
            btnMediaSecurity = new Button();
            lblMediaSecurityFeaturesDisabled = new Label();
            AdvancedCodecSelectionCtrl = new AdvancedCodecSelection();
            lblCodecSelection = new Label();
            lbLocation = new Label();
            cbLocation = new ComboBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            Gateway_ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            lblPort = new Label();
            nupdPort = new NumericUpDown();
            lblReserveLicense = new Label();
            cbReserveLicense = new ComboBox();
            lblReserveLicenseD100 = new Label();
            cbReserveLicenseD100 = new ComboBox();
            managedCfgD100LineBindingSource = new BindingSource(components);
            lblThirdPartyAutoAns = new Label();
            cbThirdPartyAutoAns = new ComboBox();
            lbStandByIPAddress = new Label();
            tbFQDN = new TextBox();
            lbFQDN = new Label();
            IPAddressv6VoipLabel = new Label();
            IPAddressv6Voip = new TextBox();
            parentsManagedBindingSource = new BindingSource(components);
            _errorProvider = new ErrorProvider(components);
            _warningProvider = new ErrorProvider(components);
            _informationProvider = new ErrorProvider(components);
            VoIP_TLP.SuspendLayout();
            AdditionalVoip_Grp.SuspendLayout();
            ((ISupportInitialize)managedCfgVoIPBindingSource).BeginInit();
            ADDVoip_TLP.SuspendLayout();
            VOIP_TLP2.SuspendLayout();
            ((ISupportInitialize)managedCfgExtnBindingSource).BeginInit();
            VOIP_TLP1.SuspendLayout();
            ((ISupportInitialize)CallInitTimeout_nud).BeginInit();
            CompressionMode_TLP.SuspendLayout();
            ((ISupportInitialize)SipAdvancedCodecSel_DGV).BeginInit();
            ((ISupportInitialize)boundCodecPrefBindingSource).BeginInit();
            grpAdvMedSecOptions.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)nupdPort).BeginInit();
            ((ISupportInitialize)managedCfgD100LineBindingSource).BeginInit();
            ((ISupportInitialize)parentsManagedBindingSource).BeginInit();
            ((ISupportInitialize)_errorProvider).BeginInit();
            ((ISupportInitialize)_warningProvider).BeginInit();
            ((ISupportInitialize)_informationProvider).BeginInit();
            SuspendLayout();
            // 
            // VoIP_TLP
            // 
            resources.ApplyResources(VoIP_TLP, "VoIP_TLP");
            VoIP_TLP.Controls.Add(AdditionalVoip_Grp, 0, 2);
            VoIP_TLP.Controls.Add(VOIP_TLP2, 1, 0);
            VoIP_TLP.Controls.Add(VOIP_TLP1, 0, 0);
            VoIP_TLP.Name = "VoIP_TLP";
            // 
            // AdditionalVoip_Grp
            // 
            resources.ApplyResources(AdditionalVoip_Grp, "AdditionalVoip_Grp");
            VoIP_TLP.SetColumnSpan(AdditionalVoip_Grp, 2);
            AdditionalVoip_Grp.Controls.Add(lbFlagVal);
            AdditionalVoip_Grp.Controls.Add(ADDVoip_TLP);
            AdditionalVoip_Grp.Name = "AdditionalVoip_Grp";
            AdditionalVoip_Grp.TabStop = false;
            // 
            // lbFlagVal
            // 
            lbFlagVal.BackColor = SystemColors.Window;
            lbFlagVal.BorderStyle = BorderStyle.Fixed3D;
            lbFlagVal.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "VoipFlagsText", true, DataSourceUpdateMode.OnPropertyChanged));
            lbFlagVal.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(lbFlagVal, "lbFlagVal");
            lbFlagVal.Name = "lbFlagVal";
            // 
            // managedCfgVoIPBindingSource
            // 
            managedCfgVoIPBindingSource.DataSource = typeof(ManagedCfgVoIP);
            // 
            // ADDVoip_TLP
            // 
            resources.ApplyResources(ADDVoip_TLP, "ADDVoip_TLP");
            ADDVoip_TLP.Controls.Add(UseVocoderChk, 0, 0);
            ADDVoip_TLP.Controls.Add(H245Chk, 0, 1);
            ADDVoip_TLP.Controls.Add(EarlyH245Chk, 0, 2);
            ADDVoip_TLP.Controls.Add(ParallelChk, 0, 3);
            ADDVoip_TLP.Controls.Add(OverlapMediaChk, 1, 1);
            ADDVoip_TLP.Controls.Add(PauseChk, 1, 2);
            ADDVoip_TLP.Controls.Add(PauseOnEndChk, 1, 3);
            ADDVoip_TLP.Controls.Add(RenegSupChk, 2, 0);
            ADDVoip_TLP.Controls.Add(RenegPreConnectChk, 2, 1);
            ADDVoip_TLP.Controls.Add(RFC2833Chk, 2, 2);
            ADDVoip_TLP.Controls.Add(AnnexFsup_cb, 2, 3);
            ADDVoip_TLP.Controls.Add(MediaWaitChk, 1, 0);
            ADDVoip_TLP.Name = "ADDVoip_TLP";
            // 
            // UseVocoderChk
            // 
            resources.ApplyResources(UseVocoderChk, "UseVocoderChk");
            UseVocoderChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "UseVocoder", true, DataSourceUpdateMode.OnPropertyChanged));
            UseVocoderChk.Name = "UseVocoderChk";
            UseVocoderChk.UseVisualStyleBackColor = true;
            // 
            // H245Chk
            // 
            resources.ApplyResources(H245Chk, "H245Chk");
            H245Chk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "H245Supported", true, DataSourceUpdateMode.OnPropertyChanged));
            H245Chk.Name = "H245Chk";
            H245Chk.UseVisualStyleBackColor = true;
            // 
            // EarlyH245Chk
            // 
            resources.ApplyResources(EarlyH245Chk, "EarlyH245Chk");
            EarlyH245Chk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "EarlyH245Supported", true, DataSourceUpdateMode.OnPropertyChanged));
            EarlyH245Chk.Name = "EarlyH245Chk";
            EarlyH245Chk.UseVisualStyleBackColor = false;
            // 
            // ParallelChk
            // 
            resources.ApplyResources(ParallelChk, "ParallelChk");
            ParallelChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "ParallelH245", true, DataSourceUpdateMode.OnPropertyChanged));
            ParallelChk.Name = "ParallelChk";
            ParallelChk.UseVisualStyleBackColor = false;
            // 
            // OverlapMediaChk
            // 
            resources.ApplyResources(OverlapMediaChk, "OverlapMediaChk");
            OverlapMediaChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "OverlapMedia", true, DataSourceUpdateMode.OnPropertyChanged));
            OverlapMediaChk.Name = "OverlapMediaChk";
            OverlapMediaChk.UseVisualStyleBackColor = true;
            // 
            // PauseChk
            // 
            resources.ApplyResources(PauseChk, "PauseChk");
            PauseChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "PauseRequired", true, DataSourceUpdateMode.OnPropertyChanged));
            PauseChk.Name = "PauseChk";
            PauseChk.UseVisualStyleBackColor = true;
            // 
            // PauseOnEndChk
            // 
            resources.ApplyResources(PauseOnEndChk, "PauseOnEndChk");
            PauseOnEndChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "PauseOnEndRequired", true, DataSourceUpdateMode.OnPropertyChanged));
            PauseOnEndChk.Name = "PauseOnEndChk";
            PauseOnEndChk.UseVisualStyleBackColor = true;
            // 
            // RenegSupChk
            // 
            resources.ApplyResources(RenegSupChk, "RenegSupChk");
            RenegSupChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "RenegotiationSupported", true, DataSourceUpdateMode.OnPropertyChanged));
            RenegSupChk.Name = "RenegSupChk";
            RenegSupChk.UseVisualStyleBackColor = false;
            // 
            // RenegPreConnectChk
            // 
            resources.ApplyResources(RenegPreConnectChk, "RenegPreConnectChk");
            RenegPreConnectChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "Renegotiate", true, DataSourceUpdateMode.OnPropertyChanged));
            RenegPreConnectChk.Name = "RenegPreConnectChk";
            RenegPreConnectChk.UseVisualStyleBackColor = true;
            // 
            // RFC2833Chk
            // 
            resources.ApplyResources(RFC2833Chk, "RFC2833Chk");
            RFC2833Chk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "RFC2833", true, DataSourceUpdateMode.OnPropertyChanged));
            RFC2833Chk.Name = "RFC2833Chk";
            RFC2833Chk.UseVisualStyleBackColor = false;
            // 
            // AnnexFsup_cb
            // 
            resources.ApplyResources(AnnexFsup_cb, "AnnexFsup_cb");
            AnnexFsup_cb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "AnnexFSupported", true, DataSourceUpdateMode.OnPropertyChanged));
            AnnexFsup_cb.Name = "AnnexFsup_cb";
            AnnexFsup_cb.UseVisualStyleBackColor = true;
            // 
            // MediaWaitChk
            // 
            resources.ApplyResources(MediaWaitChk, "MediaWaitChk");
            MediaWaitChk.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "MediaWait", true, DataSourceUpdateMode.OnPropertyChanged));
            MediaWaitChk.Name = "MediaWaitChk";
            MediaWaitChk.UseVisualStyleBackColor = false;
            // 
            // VOIP_TLP2
            // 
            resources.ApplyResources(VOIP_TLP2, "VOIP_TLP2");
            VOIP_TLP2.Controls.Add(chk100RelSupported, 0, 23);
            VOIP_TLP2.Controls.Add(LocalHoldMusic_cb, 0, 6);
            VOIP_TLP2.Controls.Add(SilenceSuppressionchb, 0, 0);
            VOIP_TLP2.Controls.Add(Faststartchb, 0, 1);
            VOIP_TLP2.Controls.Add(FaxTransportSupportchb, 0, 2);
            VOIP_TLP2.Controls.Add(OOBDTMFchb, 0, 3);
            VOIP_TLP2.Controls.Add(LocalToneschb, 0, 5);
            VOIP_TLP2.Controls.Add(chk3rdPartyEndpointReserve, 0, 22);
            VOIP_TLP2.Controls.Add(chkGaldeviaIPEndpointReserve, 0, 21);
            VOIP_TLP2.Controls.Add(LRQSupport_chb, 0, 27);
            VOIP_TLP2.Controls.Add(cbAllowRemoteExtn, 0, 24);
            VOIP_TLP2.Controls.Add(chkG711FaxECAN, 0, 26);
            VOIP_TLP2.Controls.Add(reinviteCheckBox, 0, 13);
            VOIP_TLP2.Controls.Add(chkCodecLockdown, 0, 14);
            VOIP_TLP2.Controls.Add(AllowDirectMediachb, 0, 15);
            VOIP_TLP2.Controls.Add(chkForceDirectMedia, 0, 16);
            VOIP_TLP2.Controls.Add(VoiceNetworking_cb, 0, 9);
            VOIP_TLP2.Controls.Add(ProgressEndsOverlapSend_cb, 0, 10);
            VOIP_TLP2.Controls.Add(GetNameFromDisplay_chb, 0, 11);
            VOIP_TLP2.Controls.Add(UserOfferersCodec, 0, 20);
            VOIP_TLP2.Controls.Add(CheckBoxH323Video, 0, 19);
            VOIP_TLP2.Controls.Add(chbVPNExtn, 0, 18);
            VOIP_TLP2.Controls.Add(chkRequiresDTMF, 0, 4);
            VOIP_TLP2.Name = "VOIP_TLP2";
            // 
            // chk100RelSupported
            // 
            resources.ApplyResources(chk100RelSupported, "chk100RelSupported");
            chk100RelSupported.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "Rel100Supported", true, DataSourceUpdateMode.OnPropertyChanged));
            chk100RelSupported.Name = "chk100RelSupported";
            chk100RelSupported.UseVisualStyleBackColor = true;
            // 
            // LocalHoldMusic_cb
            // 
            resources.ApplyResources(LocalHoldMusic_cb, "LocalHoldMusic_cb");
            LocalHoldMusic_cb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "LocalHoldMusic", true, DataSourceUpdateMode.OnPropertyChanged));
            LocalHoldMusic_cb.Name = "LocalHoldMusic_cb";
            // 
            // SilenceSuppressionchb
            // 
            resources.ApplyResources(SilenceSuppressionchb, "SilenceSuppressionchb");
            SilenceSuppressionchb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "SilenceSuppression", true, DataSourceUpdateMode.OnPropertyChanged));
            SilenceSuppressionchb.Name = "SilenceSuppressionchb";
            // 
            // Faststartchb
            // 
            resources.ApplyResources(Faststartchb, "Faststartchb");
            Faststartchb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "EnableFastStart", true, DataSourceUpdateMode.OnPropertyChanged));
            Faststartchb.Name = "Faststartchb";
            // 
            // FaxTransportSupportchb
            // 
            resources.ApplyResources(FaxTransportSupportchb, "FaxTransportSupportchb");
            FaxTransportSupportchb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "FaxTransportSupport", true, DataSourceUpdateMode.OnPropertyChanged));
            FaxTransportSupportchb.Name = "FaxTransportSupportchb";
            FaxTransportSupportchb.CheckedChanged += new EventHandler(FaxTransportSupportchb_CheckedChanged);
            // 
            // OOBDTMFchb
            // 
            resources.ApplyResources(OOBDTMFchb, "OOBDTMFchb");
            OOBDTMFchb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "OutOfBandDTMF", true, DataSourceUpdateMode.OnPropertyChanged));
            OOBDTMFchb.Name = "OOBDTMFchb";
            // 
            // LocalToneschb
            // 
            resources.ApplyResources(LocalToneschb, "LocalToneschb");
            LocalToneschb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "LocalTones", true, DataSourceUpdateMode.OnPropertyChanged));
            LocalToneschb.Name = "LocalToneschb";
            // 
            // chk3rdPartyEndpointReserve
            // 
            resources.ApplyResources(chk3rdPartyEndpointReserve, "chk3rdPartyEndpointReserve");
            chk3rdPartyEndpointReserve.DataBindings.Add(new Binding("Checked", managedCfgExtnBindingSource, "IPEndpointsLicenseReserved", true, DataSourceUpdateMode.OnPropertyChanged));
            chk3rdPartyEndpointReserve.Name = "chk3rdPartyEndpointReserve";
            chk3rdPartyEndpointReserve.UseVisualStyleBackColor = true;
            // 
            // managedCfgExtnBindingSource
            // 
            managedCfgExtnBindingSource.DataSource = typeof(ManagedCfgExtn);
            // 
            // chkGaldeviaIPEndpointReserve
            // 
            resources.ApplyResources(chkGaldeviaIPEndpointReserve, "chkGaldeviaIPEndpointReserve");
            chkGaldeviaIPEndpointReserve.DataBindings.Add(new Binding("Checked", managedCfgExtnBindingSource, "IPGaldeviaLicenseReserved", true, DataSourceUpdateMode.OnPropertyChanged));
            chkGaldeviaIPEndpointReserve.Name = "chkGaldeviaIPEndpointReserve";
            chkGaldeviaIPEndpointReserve.UseVisualStyleBackColor = true;
            chkGaldeviaIPEndpointReserve.CheckedChanged += new EventHandler(chkGaldeviaIPEndpointReserve_CheckedChanged);
            // 
            // LRQSupport_chb
            // 
            resources.ApplyResources(LRQSupport_chb, "LRQSupport_chb");
            LRQSupport_chb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "LRQSupport", true, DataSourceUpdateMode.OnPropertyChanged));
            LRQSupport_chb.Name = "LRQSupport_chb";
            LRQSupport_chb.UseVisualStyleBackColor = true;
            LRQSupport_chb.CheckedChanged += new EventHandler(LRQSupport_chb_CheckedChanged);
            // 
            // cbAllowRemoteExtn
            // 
            resources.ApplyResources(cbAllowRemoteExtn, "cbAllowRemoteExtn");
            cbAllowRemoteExtn.Name = "cbAllowRemoteExtn";
            cbAllowRemoteExtn.UseVisualStyleBackColor = true;
            cbAllowRemoteExtn.CheckedChanged += new EventHandler(cbAllowRemoteExtn_CheckedChanged);
            // 
            // chkG711FaxECAN
            // 
            resources.ApplyResources(chkG711FaxECAN, "chkG711FaxECAN");
            chkG711FaxECAN.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "FaxECANEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            chkG711FaxECAN.Name = "chkG711FaxECAN";
            chkG711FaxECAN.UseVisualStyleBackColor = true;
            // 
            // reinviteCheckBox
            // 
            resources.ApplyResources(reinviteCheckBox, "reinviteCheckBox");
            reinviteCheckBox.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "RenegotiationSupported", true, DataSourceUpdateMode.OnPropertyChanged));
            reinviteCheckBox.Name = "reinviteCheckBox";
            reinviteCheckBox.UseVisualStyleBackColor = true;
            reinviteCheckBox.CheckedChanged += new EventHandler(reinviteCheckBox_CheckedChanged);
            // 
            // chkCodecLockdown
            // 
            resources.ApplyResources(chkCodecLockdown, "chkCodecLockdown");
            chkCodecLockdown.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "CodecLockdown", true, DataSourceUpdateMode.OnPropertyChanged));
            chkCodecLockdown.Name = "chkCodecLockdown";
            chkCodecLockdown.UseVisualStyleBackColor = true;
            chkCodecLockdown.CheckedChanged += new EventHandler(chkCodecLockdown_CheckedChanged);
            // 
            // AllowDirectMediachb
            // 
            resources.ApplyResources(AllowDirectMediachb, "AllowDirectMediachb");
            AllowDirectMediachb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "AllowDirectMediaPath", true, DataSourceUpdateMode.OnPropertyChanged));
            AllowDirectMediachb.Name = "AllowDirectMediachb";
            AllowDirectMediachb.UseVisualStyleBackColor = true;
            AllowDirectMediachb.CheckedChanged += new EventHandler(AllowDirectMediachb_CheckedChanged);
            // 
            // chkForceDirectMedia
            // 
            resources.ApplyResources(chkForceDirectMedia, "chkForceDirectMedia");
            chkForceDirectMedia.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "ForceDirectMedia", true, DataSourceUpdateMode.OnPropertyChanged));
            chkForceDirectMedia.Name = "chkForceDirectMedia";
            chkForceDirectMedia.UseVisualStyleBackColor = true;
            // 
            // VoiceNetworking_cb
            // 
            resources.ApplyResources(VoiceNetworking_cb, "VoiceNetworking_cb");
            VoiceNetworking_cb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "VoiceNetworkingBool", true, DataSourceUpdateMode.OnPropertyChanged));
            VoiceNetworking_cb.Name = "VoiceNetworking_cb";
            VoiceNetworking_cb.CheckedChanged += new EventHandler(VoiceNetworking_cb_CheckedChanged);
            // 
            // ProgressEndsOverlapSend_cb
            // 
            resources.ApplyResources(ProgressEndsOverlapSend_cb, "ProgressEndsOverlapSend_cb");
            ProgressEndsOverlapSend_cb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "ProgressEndsOverlapSend", true, DataSourceUpdateMode.OnPropertyChanged));
            ProgressEndsOverlapSend_cb.Name = "ProgressEndsOverlapSend_cb";
            ProgressEndsOverlapSend_cb.UseVisualStyleBackColor = true;
            // 
            // GetNameFromDisplay_chb
            // 
            resources.ApplyResources(GetNameFromDisplay_chb, "GetNameFromDisplay_chb");
            GetNameFromDisplay_chb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "GetNameFromDisplay", true, DataSourceUpdateMode.OnPropertyChanged));
            GetNameFromDisplay_chb.Name = "GetNameFromDisplay_chb";
            GetNameFromDisplay_chb.UseVisualStyleBackColor = true;
            // 
            // UserOfferersCodec
            // 
            resources.ApplyResources(UserOfferersCodec, "UserOfferersCodec");
            UserOfferersCodec.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "UseOfferersCodec", true, DataSourceUpdateMode.OnPropertyChanged));
            UserOfferersCodec.Name = "UserOfferersCodec";
            UserOfferersCodec.UseVisualStyleBackColor = true;
            // 
            // CheckBoxH323Video
            // 
            resources.ApplyResources(CheckBoxH323Video, "CheckBoxH323Video");
            CheckBoxH323Video.Name = "CheckBoxH323Video";
            CheckBoxH323Video.UseVisualStyleBackColor = true;
            // 
            // chbVPNExtn
            // 
            resources.ApplyResources(chbVPNExtn, "chbVPNExtn");
            chbVPNExtn.Name = "chbVPNExtn";
            chbVPNExtn.UseVisualStyleBackColor = true;
            // 
            // chkRequiresDTMF
            // 
            resources.ApplyResources(chkRequiresDTMF, "chkRequiresDTMF");
            chkRequiresDTMF.DataBindings.Add(new Binding("Checked", managedCfgExtnBindingSource, "RequireDTMF", true, DataSourceUpdateMode.OnPropertyChanged));
            chkRequiresDTMF.Name = "chkRequiresDTMF";
            chkRequiresDTMF.UseVisualStyleBackColor = true;
            // 
            // VOIP_TLP1
            // 
            resources.ApplyResources(VOIP_TLP1, "VOIP_TLP1");
            VOIP_TLP1.Controls.Add(ipStandByIPAddress, 1, 3);
            VOIP_TLP1.Controls.Add(DTMFSupport_combo, 1, 24);
            VOIP_TLP1.Controls.Add(SupplementaryServices_combo, 1, 18);
            VOIP_TLP1.Controls.Add(LrqSubnet_ipAddressControl, 1, 28);
            VOIP_TLP1.Controls.Add(lbIPAddress, 0, 1);
            VOIP_TLP1.Controls.Add(FaxTransportMethod_cb, 1, 11);
            VOIP_TLP1.Controls.Add(H450Support_cb, 1, 17);
            VOIP_TLP1.Controls.Add(H450Support_label, 0, 17);
            VOIP_TLP1.Controls.Add(FaxTransportMethod_label, 0, 11);
            VOIP_TLP1.Controls.Add(lbGKPrimaryIPAddr, 0, 13);
            VOIP_TLP1.Controls.Add(lbGKSecondaryIPAddr, 0, 14);
            VOIP_TLP1.Controls.Add(lbGain, 0, 15);
            VOIP_TLP1.Controls.Add(lbTxGain, 0, 16);
            VOIP_TLP1.Controls.Add(GKPrimary_ipAddressControl, 1, 13);
            VOIP_TLP1.Controls.Add(gkSecondary_ipAddressControl, 1, 14);
            VOIP_TLP1.Controls.Add(lbMACAddress, 0, 4);
            VOIP_TLP1.Controls.Add(VoicePayload_label, 0, 5);
            VOIP_TLP1.Controls.Add(VoicePacketSize_txtbox, 1, 5);
            VOIP_TLP1.Controls.Add(macAddressControl1, 1, 4);
            VOIP_TLP1.Controls.Add(lbCallTimeout, 0, 23);
            VOIP_TLP1.Controls.Add(CallInitTimeout_nud, 1, 23);
            VOIP_TLP1.Controls.Add(CompressionMode_cb, 1, 6);
            VOIP_TLP1.Controls.Add(cbTxGain, 1, 16);
            VOIP_TLP1.Controls.Add(VoIPGainCombo, 1, 15);
            VOIP_TLP1.Controls.Add(LRQSubnet_Label, 0, 28);
            VOIP_TLP1.Controls.Add(DTMFSupport_label, 0, 24);
            VOIP_TLP1.Controls.Add(SupplementaryServices_label, 0, 18);
            VOIP_TLP1.Controls.Add(SCNBackupOptions_Label, 0, 20);
            VOIP_TLP1.Controls.Add(BackupPhones_cb, 1, 19);
            VOIP_TLP1.Controls.Add(BackupHuntgroups_cb, 1, 20);
            VOIP_TLP1.Controls.Add(BackupVoicemail_cb, 1, 21);
            VOIP_TLP1.Controls.Add(CompressionMode_TLP, 0, 6);
            VOIP_TLP1.Controls.Add(SipAdvancedCodecSel_DGV, 1, 7);
            VOIP_TLP1.Controls.Add(lbFaxTransportSupport, 0, 12);
            VOIP_TLP1.Controls.Add(FaxTransportSupport_Combo, 1, 12);
            VOIP_TLP1.Controls.Add(label1, 0, 30);
            VOIP_TLP1.Controls.Add(grpAdvMedSecOptions, 1, 31);
            VOIP_TLP1.Controls.Add(tableLayoutPanel2, 1, 30);
            VOIP_TLP1.Controls.Add(AdvancedCodecSelectionCtrl, 1, 8);
            VOIP_TLP1.Controls.Add(lblCodecSelection, 0, 8);
            VOIP_TLP1.Controls.Add(lbLocation, 0, 22);
            VOIP_TLP1.Controls.Add(cbLocation, 1, 22);
            VOIP_TLP1.Controls.Add(tableLayoutPanel3, 1, 1);
            VOIP_TLP1.Controls.Add(lblReserveLicense, 0, 9);
            VOIP_TLP1.Controls.Add(cbReserveLicense, 1, 9);
            VOIP_TLP1.Controls.Add(lblReserveLicenseD100, 0, 10);
            VOIP_TLP1.Controls.Add(cbReserveLicenseD100, 1, 10);
            VOIP_TLP1.Controls.Add(lblThirdPartyAutoAns, 0, 29);
            VOIP_TLP1.Controls.Add(cbThirdPartyAutoAns, 1, 29);
            VOIP_TLP1.Controls.Add(lbStandByIPAddress, 0, 3);
            VOIP_TLP1.Controls.Add(tbFQDN, 1, 0);
            VOIP_TLP1.Controls.Add(lbFQDN, 0, 0);
            VOIP_TLP1.Controls.Add(IPAddressv6VoipLabel, 0, 2);
            VOIP_TLP1.Controls.Add(IPAddressv6Voip, 1, 2);
            VOIP_TLP1.Name = "VOIP_TLP1";
            // 
            // ipStandByIPAddress
            // 
            ipStandByIPAddress.AllowNetmaskInput = false;
            resources.ApplyResources(ipStandByIPAddress, "ipStandByIPAddress");
            ipStandByIPAddress.BackColor = SystemColors.Window;
            ipStandByIPAddress.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "StandbyIPAddr", true, DataSourceUpdateMode.OnPropertyChanged));
            ipStandByIPAddress.DrawBorder = true;
            ipStandByIPAddress.ForeColor = SystemColors.Highlight;
            ipStandByIPAddress.IPAddress = (System.Net.IPAddress)resources.GetObject("ipStandByIPAddress.IPAddress");
            ipStandByIPAddress.Name = "ipStandByIPAddress";
            ipStandByIPAddress.ReadOnly = false;
            ipStandByIPAddress.TextChanged += new EventHandler(Gateway_ipAddressControl_TextChanged);
            ipStandByIPAddress.Validating += new CancelEventHandler(Gateway_ipAddressControl_Validating);
            // 
            // DTMFSupport_combo
            // 
            resources.ApplyResources(DTMFSupport_combo, "DTMFSupport_combo");
            DTMFSupport_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            DTMFSupport_combo.Name = "DTMFSupport_combo";
            DTMFSupport_combo.SelectedIndexChanged += new EventHandler(DTMFSupport_combo_SelectedIndexChanged);
            // 
            // SupplementaryServices_combo
            // 
            SupplementaryServices_combo.CausesValidation = false;
            SupplementaryServices_combo.DataBindings.Add(new Binding("SelectedItem", managedCfgVoIPBindingSource, "SupServices", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(SupplementaryServices_combo, "SupplementaryServices_combo");
            SupplementaryServices_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            SupplementaryServices_combo.Name = "SupplementaryServices_combo";
            SupplementaryServices_combo.SelectedIndexChanged += new EventHandler(SupplementaryServices_combo_SelectedIndexChanged);
            SupplementaryServices_combo.SelectionChangeCommitted += new EventHandler(SupplementaryServices_combo_SelectionChangeCommitted);
            // 
            // LrqSubnet_ipAddressControl
            // 
            LrqSubnet_ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(LrqSubnet_ipAddressControl, "LrqSubnet_ipAddressControl");
            LrqSubnet_ipAddressControl.BackColor = SystemColors.Window;
            LrqSubnet_ipAddressControl.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "LRQSubnetMask", true, DataSourceUpdateMode.OnPropertyChanged));
            LrqSubnet_ipAddressControl.DrawBorder = true;
            LrqSubnet_ipAddressControl.ForeColor = SystemColors.Highlight;
            LrqSubnet_ipAddressControl.IPAddress = (System.Net.IPAddress)resources.GetObject("LrqSubnet_ipAddressControl.IPAddress");
            LrqSubnet_ipAddressControl.Name = "LrqSubnet_ipAddressControl";
            LrqSubnet_ipAddressControl.ReadOnly = false;
            // 
            // lbIPAddress
            // 
            resources.ApplyResources(lbIPAddress, "lbIPAddress");
            lbIPAddress.Name = "lbIPAddress";
            // 
            // FaxTransportMethod_cb
            // 
            resources.ApplyResources(FaxTransportMethod_cb, "FaxTransportMethod_cb");
            FaxTransportMethod_cb.DataBindings.Add(new Binding("SelectedItem", managedCfgVoIPBindingSource, "FaxTransportMethod", true, DataSourceUpdateMode.OnPropertyChanged));
            FaxTransportMethod_cb.DropDownStyle = ComboBoxStyle.DropDownList;
            FaxTransportMethod_cb.DropDownWidth = 144;
            FaxTransportMethod_cb.Name = "FaxTransportMethod_cb";
            FaxTransportMethod_cb.SelectedIndexChanged += new EventHandler(FaxTransportMethod_cb_SelectedIndexChanged);
            // 
            // H450Support_cb
            // 
            H450Support_cb.DataBindings.Add(new Binding("SelectedItem", managedCfgVoIPBindingSource, "H450Support", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(H450Support_cb, "H450Support_cb");
            H450Support_cb.DropDownStyle = ComboBoxStyle.DropDownList;
            H450Support_cb.Name = "H450Support_cb";
            H450Support_cb.SelectedIndexChanged += new EventHandler(H450Support_cb_SelectedIndexChanged);
            // 
            // H450Support_label
            // 
            resources.ApplyResources(H450Support_label, "H450Support_label");
            H450Support_label.Name = "H450Support_label";
            // 
            // FaxTransportMethod_label
            // 
            resources.ApplyResources(FaxTransportMethod_label, "FaxTransportMethod_label");
            FaxTransportMethod_label.Name = "FaxTransportMethod_label";
            // 
            // lbGKPrimaryIPAddr
            // 
            resources.ApplyResources(lbGKPrimaryIPAddr, "lbGKPrimaryIPAddr");
            lbGKPrimaryIPAddr.Name = "lbGKPrimaryIPAddr";
            // 
            // lbGKSecondaryIPAddr
            // 
            resources.ApplyResources(lbGKSecondaryIPAddr, "lbGKSecondaryIPAddr");
            lbGKSecondaryIPAddr.Name = "lbGKSecondaryIPAddr";
            // 
            // lbGain
            // 
            resources.ApplyResources(lbGain, "lbGain");
            lbGain.Name = "lbGain";
            // 
            // lbTxGain
            // 
            resources.ApplyResources(lbTxGain, "lbTxGain");
            lbTxGain.Name = "lbTxGain";
            // 
            // GKPrimary_ipAddressControl
            // 
            GKPrimary_ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(GKPrimary_ipAddressControl, "GKPrimary_ipAddressControl");
            GKPrimary_ipAddressControl.BackColor = SystemColors.Window;
            GKPrimary_ipAddressControl.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "GateKeeperPrimaryIPAddr", true, DataSourceUpdateMode.OnPropertyChanged));
            GKPrimary_ipAddressControl.DrawBorder = true;
            GKPrimary_ipAddressControl.ForeColor = SystemColors.Highlight;
            GKPrimary_ipAddressControl.IPAddress = (System.Net.IPAddress)resources.GetObject("GKPrimary_ipAddressControl.IPAddress");
            GKPrimary_ipAddressControl.Name = "GKPrimary_ipAddressControl";
            GKPrimary_ipAddressControl.ReadOnly = false;
            // 
            // gkSecondary_ipAddressControl
            // 
            gkSecondary_ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(gkSecondary_ipAddressControl, "gkSecondary_ipAddressControl");
            gkSecondary_ipAddressControl.BackColor = SystemColors.Window;
            gkSecondary_ipAddressControl.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "GateKeeperSecondaryIPAddr", true, DataSourceUpdateMode.OnPropertyChanged));
            gkSecondary_ipAddressControl.DrawBorder = true;
            gkSecondary_ipAddressControl.ForeColor = SystemColors.Highlight;
            gkSecondary_ipAddressControl.IPAddress = (System.Net.IPAddress)resources.GetObject("gkSecondary_ipAddressControl.IPAddress");
            gkSecondary_ipAddressControl.Name = "gkSecondary_ipAddressControl";
            gkSecondary_ipAddressControl.ReadOnly = false;
            // 
            // lbMACAddress
            // 
            resources.ApplyResources(lbMACAddress, "lbMACAddress");
            lbMACAddress.Name = "lbMACAddress";
            // 
            // VoicePayload_label
            // 
            resources.ApplyResources(VoicePayload_label, "VoicePayload_label");
            VoicePayload_label.Name = "VoicePayload_label";
            // 
            // VoicePacketSize_txtbox
            // 
            resources.ApplyResources(VoicePacketSize_txtbox, "VoicePacketSize_txtbox");
            VoicePacketSize_txtbox.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "VoicePacketSize", true, DataSourceUpdateMode.OnPropertyChanged));
            VoicePacketSize_txtbox.Name = "VoicePacketSize_txtbox";
            VoicePacketSize_txtbox.ReadOnly = true;
            // 
            // macAddressControl1
            // 
            resources.ApplyResources(macAddressControl1, "macAddressControl1");
            macAddressControl1.BackColor = SystemColors.Window;
            macAddressControl1.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "Mac", true, DataSourceUpdateMode.OnPropertyChanged));
            macAddressControl1.ForeColor = SystemColors.Highlight;
            macAddressControl1.MacAddress = "FFFFFFFFFFFF";
            macAddressControl1.Name = "macAddressControl1";
            macAddressControl1.ReadOnly = false;
            // 
            // lbCallTimeout
            // 
            resources.ApplyResources(lbCallTimeout, "lbCallTimeout");
            lbCallTimeout.Name = "lbCallTimeout";
            // 
            // CallInitTimeout_nud
            // 
            resources.ApplyResources(CallInitTimeout_nud, "CallInitTimeout_nud");
            CallInitTimeout_nud.DataBindings.Add(new Binding("Value", managedCfgVoIPBindingSource, "CallTimeout", true, DataSourceUpdateMode.OnPropertyChanged));
            CallInitTimeout_nud.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            CallInitTimeout_nud.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            CallInitTimeout_nud.Name = "CallInitTimeout_nud";
            CallInitTimeout_nud.Value = new decimal(new int[] { 1, 0, 0, 0 });
            CallInitTimeout_nud.KeyUp += new KeyEventHandler(CallInitTimeout_nud_KeyUp);
            // 
            // CompressionMode_cb
            // 
            resources.ApplyResources(CompressionMode_cb, "CompressionMode_cb");
            CompressionMode_cb.DataBindings.Add(new Binding("SelectedItem", managedCfgVoIPBindingSource, "Compression", true, DataSourceUpdateMode.OnPropertyChanged));
            CompressionMode_cb.DropDownStyle = ComboBoxStyle.DropDownList;
            CompressionMode_cb.Name = "CompressionMode_cb";
            CompressionMode_cb.SelectedIndexChanged += new EventHandler(CompressionMode_cb_SelectedIndexChanged);
            CompressionMode_cb.SelectionChangeCommitted += new EventHandler(cbCompressionMode_SelectionChangeCommitted);
            // 
            // cbTxGain
            // 
            resources.ApplyResources(cbTxGain, "cbTxGain");
            cbTxGain.DataBindings.Add(new Binding("SelectedItem", managedCfgVoIPBindingSource, "OutputGain", true, DataSourceUpdateMode.OnPropertyChanged));
            cbTxGain.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTxGain.Name = "cbTxGain";
            cbTxGain.SelectedIndexChanged += new EventHandler(cbTxGain_SelectedIndexChanged);
            cbTxGain.SelectionChangeCommitted += new EventHandler(cbTxGain_SelectionChangeCommitted);
            // 
            // VoIPGainCombo
            // 
            resources.ApplyResources(VoIPGainCombo, "VoIPGainCombo");
            VoIPGainCombo.DataBindings.Add(new Binding("SelectedItem", managedCfgVoIPBindingSource, "InputGain", true, DataSourceUpdateMode.OnPropertyChanged));
            VoIPGainCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            VoIPGainCombo.Name = "VoIPGainCombo";
            VoIPGainCombo.SelectedIndexChanged += new EventHandler(VoIPGainCombo_SelectedIndexChanged);
            VoIPGainCombo.SelectionChangeCommitted += new EventHandler(VoIPGainCombo_SelectionChangeCommitted);
            // 
            // LRQSubnet_Label
            // 
            resources.ApplyResources(LRQSubnet_Label, "LRQSubnet_Label");
            LRQSubnet_Label.Name = "LRQSubnet_Label";
            // 
            // DTMFSupport_label
            // 
            resources.ApplyResources(DTMFSupport_label, "DTMFSupport_label");
            DTMFSupport_label.Name = "DTMFSupport_label";
            // 
            // SupplementaryServices_label
            // 
            resources.ApplyResources(SupplementaryServices_label, "SupplementaryServices_label");
            SupplementaryServices_label.Name = "SupplementaryServices_label";
            // 
            // SCNBackupOptions_Label
            // 
            resources.ApplyResources(SCNBackupOptions_Label, "SCNBackupOptions_Label");
            SCNBackupOptions_Label.Name = "SCNBackupOptions_Label";
            // 
            // BackupPhones_cb
            // 
            resources.ApplyResources(BackupPhones_cb, "BackupPhones_cb");
            BackupPhones_cb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "BackupPhones", true, DataSourceUpdateMode.OnPropertyChanged));
            BackupPhones_cb.Name = "BackupPhones_cb";
            BackupPhones_cb.UseVisualStyleBackColor = true;
            // 
            // BackupHuntgroups_cb
            // 
            resources.ApplyResources(BackupHuntgroups_cb, "BackupHuntgroups_cb");
            BackupHuntgroups_cb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "BackupHuntgroups", true, DataSourceUpdateMode.OnPropertyChanged));
            BackupHuntgroups_cb.Name = "BackupHuntgroups_cb";
            BackupHuntgroups_cb.UseVisualStyleBackColor = true;
            // 
            // BackupVoicemail_cb
            // 
            resources.ApplyResources(BackupVoicemail_cb, "BackupVoicemail_cb");
            BackupVoicemail_cb.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "BackupVoicemail", true, DataSourceUpdateMode.OnPropertyChanged));
            BackupVoicemail_cb.Name = "BackupVoicemail_cb";
            BackupVoicemail_cb.UseVisualStyleBackColor = true;
            // 
            // CompressionMode_TLP
            // 
            resources.ApplyResources(CompressionMode_TLP, "CompressionMode_TLP");
            CompressionMode_TLP.Controls.Add(CompressionMode_label, 0, 0);
            CompressionMode_TLP.Controls.Add(AdvancedCodecSelection_button, 1, 0);
            CompressionMode_TLP.Name = "CompressionMode_TLP";
            // 
            // CompressionMode_label
            // 
            resources.ApplyResources(CompressionMode_label, "CompressionMode_label");
            CompressionMode_label.Name = "CompressionMode_label";
            // 
            // AdvancedCodecSelection_button
            // 
            resources.ApplyResources(AdvancedCodecSelection_button, "AdvancedCodecSelection_button");
            AdvancedCodecSelection_button.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "UseAdvVoiceCodecPrefs", true, DataSourceUpdateMode.OnPropertyChanged));
            AdvancedCodecSelection_button.Name = "AdvancedCodecSelection_button";
            AdvancedCodecSelection_button.UseVisualStyleBackColor = true;
            AdvancedCodecSelection_button.CheckedChanged += new EventHandler(AdvancedCodecSelection_button_CheckedChanged);
            // 
            // SipAdvancedCodecSel_DGV
            // 
            SipAdvancedCodecSel_DGV.AllowDrop = true;
            SipAdvancedCodecSel_DGV.AllowUserToAddRows = false;
            SipAdvancedCodecSel_DGV.AllowUserToDeleteRows = false;
            SipAdvancedCodecSel_DGV.AllowUserToResizeColumns = false;
            SipAdvancedCodecSel_DGV.AllowUserToResizeRows = false;
            SipAdvancedCodecSel_DGV.AutoGenerateColumns = false;
            SipAdvancedCodecSel_DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            SipAdvancedCodecSel_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            SipAdvancedCodecSel_DGV.BackgroundColor = SystemColors.Window;
            SipAdvancedCodecSel_DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SipAdvancedCodecSel_DGV.ColumnHeadersVisible = false;
            SipAdvancedCodecSel_DGV.Columns.AddRange(new DataGridViewColumn[] { includedDataGridViewCheckBoxColumn, codecDataGridViewTextBoxColumn });
            SipAdvancedCodecSel_DGV.DataSource = boundCodecPrefBindingSource;
            resources.ApplyResources(SipAdvancedCodecSel_DGV, "SipAdvancedCodecSel_DGV");
            SipAdvancedCodecSel_DGV.MultiSelect = false;
            SipAdvancedCodecSel_DGV.Name = "SipAdvancedCodecSel_DGV";
            SipAdvancedCodecSel_DGV.RowHeadersVisible = false;
            SipAdvancedCodecSel_DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SipAdvancedCodecSel_DGV.CellContentClick += new DataGridViewCellEventHandler(SipAdvancedCodecSel_DGV_CellContentClick);
            SipAdvancedCodecSel_DGV.CellPainting += new DataGridViewCellPaintingEventHandler(SipAdvancedCodecSel_DGV_CellPainting);
            SipAdvancedCodecSel_DGV.CurrentCellDirtyStateChanged += new EventHandler(SipAdvancedCodecSel_DGV_CurrentCellDirtyStateChanged);
            SipAdvancedCodecSel_DGV.DataError += new DataGridViewDataErrorEventHandler(SipAdvancedCodecSel_DGV_DataError);
            SipAdvancedCodecSel_DGV.DragDrop += new DragEventHandler(SipAdvancedCodecSel_DGV_DragDrop);
            SipAdvancedCodecSel_DGV.DragOver += new DragEventHandler(SipAdvancedCodecSel_DGV_DragOver);
            SipAdvancedCodecSel_DGV.QueryContinueDrag += new QueryContinueDragEventHandler(SipAdvancedCodecSel_DGV_QueryContinueDrag);
            SipAdvancedCodecSel_DGV.MouseDown += new MouseEventHandler(SipAdvancedCodecSel_DGV_MouseDown);
            SipAdvancedCodecSel_DGV.MouseMove += new MouseEventHandler(SipAdvancedCodecSel_DGV_MouseMove);
            SipAdvancedCodecSel_DGV.MouseUp += new MouseEventHandler(SipAdvancedCodecSel_DGV_MouseUp);
            // 
            // includedDataGridViewCheckBoxColumn
            // 
            includedDataGridViewCheckBoxColumn.DataPropertyName = "Included";
            resources.ApplyResources(includedDataGridViewCheckBoxColumn, "includedDataGridViewCheckBoxColumn");
            includedDataGridViewCheckBoxColumn.Name = "includedDataGridViewCheckBoxColumn";
            // 
            // codecDataGridViewTextBoxColumn
            // 
            codecDataGridViewTextBoxColumn.DataPropertyName = "Codec";
            resources.ApplyResources(codecDataGridViewTextBoxColumn, "codecDataGridViewTextBoxColumn");
            codecDataGridViewTextBoxColumn.Name = "codecDataGridViewTextBoxColumn";
            codecDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // boundCodecPrefBindingSource
            // 
            boundCodecPrefBindingSource.DataSource = typeof(BoundCodecPref);
            // 
            // lbFaxTransportSupport
            // 
            resources.ApplyResources(lbFaxTransportSupport, "lbFaxTransportSupport");
            lbFaxTransportSupport.Name = "lbFaxTransportSupport";
            // 
            // FaxTransportSupport_Combo
            // 
            resources.ApplyResources(FaxTransportSupport_Combo, "FaxTransportSupport_Combo");
            FaxTransportSupport_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            FaxTransportSupport_Combo.FormattingEnabled = true;
            FaxTransportSupport_Combo.Name = "FaxTransportSupport_Combo";
            FaxTransportSupport_Combo.SelectedIndexChanged += new EventHandler(FaxTransportSupport_Combo_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // grpAdvMedSecOptions
            // 
            resources.ApplyResources(grpAdvMedSecOptions, "grpAdvMedSecOptions");
            grpAdvMedSecOptions.Controls.Add(chkMediaSecurityOptions);
            grpAdvMedSecOptions.Controls.Add(tableLayoutPanel1);
            grpAdvMedSecOptions.Name = "grpAdvMedSecOptions";
            grpAdvMedSecOptions.TabStop = false;
            // 
            // chkMediaSecurityOptions
            // 
            resources.ApplyResources(chkMediaSecurityOptions, "chkMediaSecurityOptions");
            chkMediaSecurityOptions.BackColor = Color.White;
            chkMediaSecurityOptions.Name = "chkMediaSecurityOptions";
            chkMediaSecurityOptions.UseVisualStyleBackColor = false;
            chkMediaSecurityOptions.CheckedChanged += new EventHandler(chkMediaSecurityOptions_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(chkRTP_E, 1, 0);
            tableLayoutPanel1.Controls.Add(chkRTCP_E, 1, 1);
            tableLayoutPanel1.Controls.Add(chkRTP_A, 1, 2);
            tableLayoutPanel1.Controls.Add(chkRTCP_A, 1, 3);
            tableLayoutPanel1.Controls.Add(lblEncryption, 0, 0);
            tableLayoutPanel1.Controls.Add(lblAuthentication, 0, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 4);
            tableLayoutPanel1.Controls.Add(lblSRTPWinSize, 0, 5);
            tableLayoutPanel1.Controls.Add(txtSRTPWindowSize, 1, 5);
            tableLayoutPanel1.Controls.Add(lblCryptoSuites, 0, 6);
            tableLayoutPanel1.Controls.Add(chkCryptoSuites, 0, 7);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // chkRTP_E
            // 
            resources.ApplyResources(chkRTP_E, "chkRTP_E");
            chkRTP_E.Checked = true;
            chkRTP_E.CheckState = CheckState.Checked;
            chkRTP_E.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "MediaSecurity_RTP_Encryption", true, DataSourceUpdateMode.OnPropertyChanged));
            chkRTP_E.Name = "chkRTP_E";
            chkRTP_E.UseVisualStyleBackColor = true;
            // 
            // chkRTCP_E
            // 
            resources.ApplyResources(chkRTCP_E, "chkRTCP_E");
            chkRTCP_E.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "MediaSecurity_RTCP_Encryption", true, DataSourceUpdateMode.OnPropertyChanged));
            chkRTCP_E.Name = "chkRTCP_E";
            chkRTCP_E.UseVisualStyleBackColor = true;
            // 
            // chkRTP_A
            // 
            resources.ApplyResources(chkRTP_A, "chkRTP_A");
            chkRTP_A.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "MediaSecurity_RTP_Authentication", true, DataSourceUpdateMode.OnPropertyChanged));
            chkRTP_A.Name = "chkRTP_A";
            chkRTP_A.UseVisualStyleBackColor = true;
            // 
            // chkRTCP_A
            // 
            resources.ApplyResources(chkRTCP_A, "chkRTCP_A");
            chkRTCP_A.Checked = true;
            chkRTCP_A.CheckState = CheckState.Checked;
            chkRTCP_A.DataBindings.Add(new Binding("Checked", managedCfgVoIPBindingSource, "MediaSecurity_RTCP_Authentication", true, DataSourceUpdateMode.OnPropertyChanged));
            chkRTCP_A.Name = "chkRTCP_A";
            chkRTCP_A.UseVisualStyleBackColor = true;
            // 
            // lblEncryption
            // 
            resources.ApplyResources(lblEncryption, "lblEncryption");
            lblEncryption.Name = "lblEncryption";
            // 
            // lblAuthentication
            // 
            resources.ApplyResources(lblAuthentication, "lblAuthentication");
            lblAuthentication.Name = "lblAuthentication";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // lblSRTPWinSize
            // 
            resources.ApplyResources(lblSRTPWinSize, "lblSRTPWinSize");
            lblSRTPWinSize.Name = "lblSRTPWinSize";
            // 
            // txtSRTPWindowSize
            // 
            resources.ApplyResources(txtSRTPWindowSize, "txtSRTPWindowSize");
            txtSRTPWindowSize.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "MediaSecurity_SRTP_WindowSize", true, DataSourceUpdateMode.OnPropertyChanged));
            txtSRTPWindowSize.Name = "txtSRTPWindowSize";
            txtSRTPWindowSize.KeyPress += new KeyPressEventHandler(txtSRTPWindowSize_KeyPress);
            txtSRTPWindowSize.Validating += new CancelEventHandler(txtSRTPWindowSize_Validating);
            txtSRTPWindowSize.Validated += new EventHandler(txtSRTPWindowSize_Validated);
            // 
            // lblCryptoSuites
            // 
            resources.ApplyResources(lblCryptoSuites, "lblCryptoSuites");
            lblCryptoSuites.Name = "lblCryptoSuites";
            // 
            // chkCryptoSuites
            // 
            tableLayoutPanel1.SetColumnSpan(chkCryptoSuites, 2);
            resources.ApplyResources(chkCryptoSuites, "chkCryptoSuites");
            chkCryptoSuites.FormattingEnabled = true;
            chkCryptoSuites.Items.AddRange(new object[] {
                resources.GetString("chkCryptoSuites.Items"),
                resources.GetString("chkCryptoSuites.Items1")});
            chkCryptoSuites.Name = "chkCryptoSuites";
            tableLayoutPanel1.SetRowSpan(chkCryptoSuites, 2);
            chkCryptoSuites.ThreeDCheckBoxes = true;
            chkCryptoSuites.ItemCheck += new ItemCheckEventHandler(chkCryptoSuites_ItemCheck);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(cbMediaSecurity, 0, 0);
            tableLayoutPanel2.Controls.Add(btnMediaSecurity, 1, 0);
            tableLayoutPanel2.Controls.Add(lblMediaSecurityFeaturesDisabled, 0, 1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // cbMediaSecurity
            // 
            resources.ApplyResources(cbMediaSecurity, "cbMediaSecurity");
            cbMediaSecurity.DataBindings.Add(new Binding("Tag", managedCfgVoIPBindingSource, "Media_Security", true, DataSourceUpdateMode.Never));
            cbMediaSecurity.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMediaSecurity.FormattingEnabled = true;
            cbMediaSecurity.Name = "cbMediaSecurity";
            cbMediaSecurity.DropDown += new EventHandler(cbMediaSecurity_DropDown);
            cbMediaSecurity.SelectedIndexChanged += new EventHandler(cbMediaSecurity_SelectedIndexChanged);
            // 
            // btnMediaSecurity
            // 
            resources.ApplyResources(btnMediaSecurity, "btnMediaSecurity");
            btnMediaSecurity.Name = "btnMediaSecurity";
            btnMediaSecurity.UseVisualStyleBackColor = true;
            btnMediaSecurity.Click += new EventHandler(btnMediaSecurity_Click);
            // 
            // lblMediaSecurityFeaturesDisabled
            // 
            resources.ApplyResources(lblMediaSecurityFeaturesDisabled, "lblMediaSecurityFeaturesDisabled");
            tableLayoutPanel2.SetColumnSpan(lblMediaSecurityFeaturesDisabled, 2);
            lblMediaSecurityFeaturesDisabled.Name = "lblMediaSecurityFeaturesDisabled";
            // 
            // AdvancedCodecSelectionCtrl
            // 
            AdvancedCodecSelectionCtrl.CodecSelectionVoIP = true;
            AdvancedCodecSelectionCtrl.DataRecord = null;
            resources.ApplyResources(AdvancedCodecSelectionCtrl, "AdvancedCodecSelectionCtrl");
            AdvancedCodecSelectionCtrl.Name = "AdvancedCodecSelectionCtrl";
            AdvancedCodecSelectionCtrl.OnlyG711Allowed = false;
            // 
            // lblCodecSelection
            // 
            resources.ApplyResources(lblCodecSelection, "lblCodecSelection");
            lblCodecSelection.Name = "lblCodecSelection";
            // 
            // lbLocation
            // 
            resources.ApplyResources(lbLocation, "lbLocation");
            lbLocation.Name = "lbLocation";
            // 
            // cbLocation
            // 
            cbLocation.DataBindings.Add(new Binding("Tag", managedCfgVoIPBindingSource, "Location", true, DataSourceUpdateMode.Never));
            resources.ApplyResources(cbLocation, "cbLocation");
            cbLocation.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLocation.FormattingEnabled = true;
            cbLocation.Name = "cbLocation";
            cbLocation.SelectedIndexChanged += new EventHandler(cbLocation_SelectedIndexChanged);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(Gateway_ipAddressControl, 0, 0);
            tableLayoutPanel3.Controls.Add(lblPort, 2, 0);
            tableLayoutPanel3.Controls.Add(nupdPort, 3, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // Gateway_ipAddressControl
            // 
            Gateway_ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(Gateway_ipAddressControl, "Gateway_ipAddressControl");
            Gateway_ipAddressControl.BackColor = SystemColors.Window;
            Gateway_ipAddressControl.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "IPAddr", true, DataSourceUpdateMode.OnPropertyChanged));
            Gateway_ipAddressControl.DrawBorder = true;
            Gateway_ipAddressControl.ForeColor = SystemColors.Highlight;
            Gateway_ipAddressControl.IPAddress = (System.Net.IPAddress)resources.GetObject("Gateway_ipAddressControl.IPAddress");
            Gateway_ipAddressControl.Name = "Gateway_ipAddressControl";
            Gateway_ipAddressControl.ReadOnly = false;
            Gateway_ipAddressControl.TextChanged += new EventHandler(Gateway_ipAddressControl_TextChanged);
            Gateway_ipAddressControl.Validating += new CancelEventHandler(Gateway_ipAddressControl_Validating);
            // 
            // lblPort
            // 
            resources.ApplyResources(lblPort, "lblPort");
            lblPort.Name = "lblPort";
            // 
            // nupdPort
            // 
            resources.ApplyResources(nupdPort, "nupdPort");
            nupdPort.DataBindings.Add(new Binding("Value", managedCfgVoIPBindingSource, "Port", true, DataSourceUpdateMode.OnPropertyChanged));
            nupdPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nupdPort.Name = "nupdPort";
            nupdPort.ValueChanged += new EventHandler(nupdPort_ValueChanged);
            nupdPort.KeyUp += new KeyEventHandler(nupdPort_KeyUp);
            // 
            // lblReserveLicense
            // 
            resources.ApplyResources(lblReserveLicense, "lblReserveLicense");
            lblReserveLicense.Name = "lblReserveLicense";
            // 
            // cbReserveLicense
            // 
            resources.ApplyResources(cbReserveLicense, "cbReserveLicense");
            cbReserveLicense.DataBindings.Add(new Binding("SelectedItem", managedCfgExtnBindingSource, "ReserveIPEndPointLicence", true, DataSourceUpdateMode.OnPropertyChanged));
            cbReserveLicense.DropDownStyle = ComboBoxStyle.DropDownList;
            cbReserveLicense.FormattingEnabled = true;
            cbReserveLicense.Name = "cbReserveLicense";
            cbReserveLicense.SelectedIndexChanged += new EventHandler(cbReserveLicense_SelectedIndexChanged);
            // 
            // lblReserveLicenseD100
            // 
            resources.ApplyResources(lblReserveLicenseD100, "lblReserveLicenseD100");
            lblReserveLicenseD100.Name = "lblReserveLicenseD100";
            // 
            // cbReserveLicenseD100
            // 
            resources.ApplyResources(cbReserveLicenseD100, "cbReserveLicenseD100");
            cbReserveLicenseD100.DataBindings.Add(new Binding("SelectedItem", managedCfgD100LineBindingSource, "ReserveIPEndPointLicence", true, DataSourceUpdateMode.OnPropertyChanged));
            cbReserveLicenseD100.DropDownStyle = ComboBoxStyle.DropDownList;
            cbReserveLicenseD100.FormattingEnabled = true;
            cbReserveLicenseD100.Name = "cbReserveLicenseD100";
            cbReserveLicenseD100.SelectedIndexChanged += new EventHandler(cbReserveLicense_SelectedIndexChanged);
            // 
            // managedCfgD100LineBindingSource
            // 
            managedCfgD100LineBindingSource.DataSource = typeof(ManagedCfgD100Line);
            // 
            // lblThirdPartyAutoAns
            // 
            resources.ApplyResources(lblThirdPartyAutoAns, "lblThirdPartyAutoAns");
            lblThirdPartyAutoAns.Name = "lblThirdPartyAutoAns";
            // 
            // cbThirdPartyAutoAns
            // 
            cbThirdPartyAutoAns.DataBindings.Add(new Binding("SelectedItem", managedCfgVoIPBindingSource, "ThirdPartyAutoAns", true));
            cbThirdPartyAutoAns.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "ThirdPartyAutoAns", true, DataSourceUpdateMode.OnPropertyChanged));
            cbThirdPartyAutoAns.DropDownStyle = ComboBoxStyle.DropDownList;
            cbThirdPartyAutoAns.FormattingEnabled = true;
            cbThirdPartyAutoAns.Items.AddRange(new object[] {
                resources.GetString("cbThirdPartyAutoAns.Items"),
                resources.GetString("cbThirdPartyAutoAns.Items1"),
                resources.GetString("cbThirdPartyAutoAns.Items2"),
                resources.GetString("cbThirdPartyAutoAns.Items3")});
            resources.ApplyResources(cbThirdPartyAutoAns, "cbThirdPartyAutoAns");
            cbThirdPartyAutoAns.Name = "cbThirdPartyAutoAns";
            // 
            // lbStandByIPAddress
            // 
            resources.ApplyResources(lbStandByIPAddress, "lbStandByIPAddress");
            lbStandByIPAddress.Name = "lbStandByIPAddress";
            // 
            // tbFQDN
            // 
            tbFQDN.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "GatewayAddress", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(tbFQDN, "tbFQDN");
            tbFQDN.Name = "tbFQDN";
            // 
            // lbFQDN
            // 
            resources.ApplyResources(lbFQDN, "lbFQDN");
            lbFQDN.Name = "lbFQDN";
            // 
            // IPAddressv6VoipLabel
            // 
            resources.ApplyResources(IPAddressv6VoipLabel, "IPAddressv6VoipLabel");
            IPAddressv6VoipLabel.Name = "IPAddressv6VoipLabel";
            // 
            // IPAddressv6Voip
            // 
            IPAddressv6Voip.DataBindings.Add(new Binding("Text", managedCfgVoIPBindingSource, "IPAddrv6", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(IPAddressv6Voip, "IPAddressv6Voip");
            IPAddressv6Voip.Name = "IPAddressv6Voip";
            IPAddressv6Voip.TextChanged += new EventHandler(IPAddressv6Voip_TextChanged);
            // 
            // _errorProvider
            // 
            _errorProvider.BlinkRate = 500;
            _errorProvider.ContainerControl = this;
            resources.ApplyResources(_errorProvider, "_errorProvider");
            // 
            // _warningProvider
            // 
            _warningProvider.BlinkRate = 500;
            _warningProvider.ContainerControl = this;
            resources.ApplyResources(_warningProvider, "_warningProvider");
            // 
            // _informationProvider
            // 
            _informationProvider.BlinkRate = 500;
            _informationProvider.ContainerControl = this;
            resources.ApplyResources(_informationProvider, "_informationProvider");
            // 
            // VoipControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(VoIP_TLP);
            Name = "VoipControl";
            VisibleChanged += new EventHandler(VoipControl_VisibleChanged);
            VoIP_TLP.ResumeLayout(false);
            VoIP_TLP.PerformLayout();
            AdditionalVoip_Grp.ResumeLayout(false);
            AdditionalVoip_Grp.PerformLayout();
            ((ISupportInitialize)managedCfgVoIPBindingSource).EndInit();
            ADDVoip_TLP.ResumeLayout(false);
            ADDVoip_TLP.PerformLayout();
            VOIP_TLP2.ResumeLayout(false);
            VOIP_TLP2.PerformLayout();
            ((ISupportInitialize)managedCfgExtnBindingSource).EndInit();
            VOIP_TLP1.ResumeLayout(false);
            VOIP_TLP1.PerformLayout();
            ((ISupportInitialize)CallInitTimeout_nud).EndInit();
            CompressionMode_TLP.ResumeLayout(false);
            CompressionMode_TLP.PerformLayout();
            ((ISupportInitialize)SipAdvancedCodecSel_DGV).EndInit();
            ((ISupportInitialize)boundCodecPrefBindingSource).EndInit();
            grpAdvMedSecOptions.ResumeLayout(false);
            grpAdvMedSecOptions.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)nupdPort).EndInit();
            ((ISupportInitialize)managedCfgD100LineBindingSource).EndInit();
            ((ISupportInitialize)parentsManagedBindingSource).EndInit();
            ((ISupportInitialize)_errorProvider).EndInit();
            ((ISupportInitialize)_warningProvider).EndInit();
            ((ISupportInitialize)_informationProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
