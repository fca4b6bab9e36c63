using Galdevia.IPOffice.Manager;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {

private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (SystemPages));

            //
            // tableLayoutPanel70
            //
            this.tableLayoutPanel70.Name = "tableLayoutPanel70";
            //
            // lblZangDomain
            //
            resources.ApplyResources(this.lblZangDomain, "lblZangDomain");
            this.lblZangDomain.Name = "lblZangDomain";
            //
            // txtZangDomain
            //
            resources.ApplyResources(this.txtZangDomain, "txtZangDomain");
            this.txtZangDomain.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgZangBindingSource, "ZangDomain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtZangDomain.Name = "txtZangDomain";
            //
            // managedCfgZangBindingSource
            //
            this.managedCfgZangBindingSource.AllowNew = false;
            this.managedCfgZangBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgZangSyncSettings);
            // 
            // lblZangURL
            // 
            resources.ApplyResources(this.lblZangURL, "lblZangURL");
            this.lblZangURL.Name = "lblZangURL";
            // 
            // txtZangURL
            // 
            resources.ApplyResources(this.txtZangURL, "txtZangURL");
            this.txtZangURL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgZangBindingSource, "ZangAccountURL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtZangURL.Name = "txtZangURL";
            // 
            // chkEnableUserSync
            // 
            resources.ApplyResources(this.chkEnableUserSync, "chkEnableUserSync");
            this.chkEnableUserSync.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgZangBindingSource, "UserSyncEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEnableUserSync.Name = "chkEnableUserSync";
            this.chkEnableUserSync.UseVisualStyleBackColor = true;
            // 
            // chkZangManualSync
            // 
            resources.ApplyResources(this.chkZangManualSync, "chkZangManualSync");
            this.chkZangManualSync.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgZangBindingSource, "ManualSyncEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkZangManualSync.Name = "chkZangManualSync";
            this.chkZangManualSync.UseVisualStyleBackColor = true;
            // 
            // lblZangAPIKey
            // 
            resources.ApplyResources(this.lblZangAPIKey, "lblZangAPIKey");
            this.lblZangAPIKey.Name = "lblZangAPIKey";
            // 
            // txtZangAPIKey
            // 
            resources.ApplyResources(this.txtZangAPIKey, "txtZangAPIKey");
            this.txtZangAPIKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgZangBindingSource, "ZangAPIKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtZangAPIKey.Name = "txtZangAPIKey";
            // 
            // lblEnableSettingsFileURLSync
            // 
            resources.ApplyResources(this.lblEnableSettingsFileURLSync, "lblEnableSettingsFileURLSync");
            this.lblEnableSettingsFileURLSync.Name = "lblEnableSettingsFileURLSync";
            // 
            // cmbEnableSettingsFileURLSync
            // 
            resources.ApplyResources(this.cmbEnableSettingsFileURLSync, "cmbEnableSettingsFileURLSync");
            this.cmbEnableSettingsFileURLSync.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgZangBindingSource, "EnableSettingsFileURLSync", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbEnableSettingsFileURLSync.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableSettingsFileURLSync.FormattingEnabled = true;
            this.cmbEnableSettingsFileURLSync.Name = "cmbEnableSettingsFileURLSync";
            this.cmbEnableSettingsFileURLSync.SelectedIndexChanged += new System.EventHandler(this.cmbEnableSettingsFileURLSync_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.tableLayoutPanel70.SetColumnSpan(this.groupBox5, 5);
            this.groupBox5.Controls.Add(this.tableLayoutPanel75);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // tableLayoutPanel75
            // 
            resources.ApplyResources(this.tableLayoutPanel75, "tableLayoutPanel75");
            this.tableLayoutPanel75.Controls.Add(this.lblTokenCacheTime, 2, 0);
            this.tableLayoutPanel75.Controls.Add(this.nudTokenCacheTime, 3, 0);
            this.tableLayoutPanel75.Controls.Add(this.chkEnableSSO, 0, 0);
            this.tableLayoutPanel75.Name = "tableLayoutPanel75";
            // 
            // lblTokenCacheTime
            // 
            resources.ApplyResources(this.lblTokenCacheTime, "lblTokenCacheTime");
            this.lblTokenCacheTime.Name = "lblTokenCacheTime";
            // 
            // nudTokenCacheTime
            // 
            this.nudTokenCacheTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSSOBindingSource, "TokenCacheTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nudTokenCacheTime, "nudTokenCacheTime");
            this.nudTokenCacheTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTokenCacheTime.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudTokenCacheTime.Name = "nudTokenCacheTime";
            this.nudTokenCacheTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // managedCfgSSOBindingSource
            // 
            this.managedCfgSSOBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSSOSettings);
            // 
            // chkEnableSSO
            // 
            resources.ApplyResources(this.chkEnableSSO, "chkEnableSSO");
            this.chkEnableSSO.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSSOBindingSource, "EnableSSO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEnableSSO.Name = "chkEnableSSO";
            this.chkEnableSSO.UseVisualStyleBackColor = true;
            // 
            // lblZangKeySecret
            // 
            resources.ApplyResources(this.lblZangKeySecret, "lblZangKeySecret");
            this.lblZangKeySecret.Name = "lblZangKeySecret";
            // 
            // txtZangKeySecret
            // 
            resources.ApplyResources(this.txtZangKeySecret, "txtZangKeySecret");
            this.txtZangKeySecret.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgZangBindingSource, "ZangAPISecret", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtZangKeySecret.Name = "txtZangKeySecret";
            // 
            // chkEnableGaldeviaCloudAccount
            // 
            resources.ApplyResources(this.chkEnableGaldeviaCloudAccount, "chkEnableGaldeviaCloudAccount");
            this.chkEnableGaldeviaCloudAccount.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgZangBindingSource, "ZangEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEnableGaldeviaCloudAccount.Name = "chkEnableGaldeviaCloudAccount";
            this.chkEnableGaldeviaCloudAccount.UseVisualStyleBackColor = true;
            this.chkEnableGaldeviaCloudAccount.CheckedChanged += new System.EventHandler(this.chkEnableGaldeviaCloudAccount_CheckedChanged);
            // 
            // tlpProfileName
            // 
            resources.ApplyResources(this.tlpProfileName, "tlpProfileName");
            this.tableLayoutPanel72.SetColumnSpan(this.tlpProfileName, 2);
            this.tlpProfileName.Controls.Add(this.lblProfileName, 0, 0);
            this.tlpProfileName.Controls.Add(this.txtProfileName, 1, 0);
            this.tlpProfileName.Name = "tlpProfileName";
            // 
            // lblProfileName
            // 
            resources.ApplyResources(this.lblProfileName, "lblProfileName");
            this.lblProfileName.Name = "lblProfileName";
            // 
            // txtProfileName
            // 
            resources.ApplyResources(this.txtProfileName, "txtProfileName");
            this.txtProfileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgZangBindingSource, "ZangProfileName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProfileName.Name = "txtProfileName";
            // 
            // tabAPNServices
            //             
           
            this.tabAPNServices.Controls.Add(this.tlpAPNServices);
            resources.ApplyResources(this.tabAPNServices, "tabAPNServices");
            this.tabAPNServices.Name = "tabAPNServices";
            this.tabAPNServices.UseVisualStyleBackColor = true;
            //
            // tlpAPNServices
            //
            resources.ApplyResources(this.tlpAPNServices, "tlpAPNServices");
            this.tlpAPNServices.Controls.Add(this.chkEnableApplePushNotification, 0, 0);
            this.tlpAPNServices.Controls.Add(this.grpAPNServices, 0, 1);
            this.tlpAPNServices.Name = "tlpAPNServices";
            // 
            // chkEnableApplePushNotification
            // 
            resources.ApplyResources(this.chkEnableApplePushNotification, "chkEnableApplePushNotification");
            this.chkEnableApplePushNotification.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAPNPBindingSource, "EnableAPN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEnableApplePushNotification.Name = "chkEnableApplePushNotification";
            this.chkEnableApplePushNotification.UseVisualStyleBackColor = true;
            // 
            // managedCfgAPNPBindingSource
            // 
            this.managedCfgAPNPBindingSource.DataSource = typeof(ManagedCfgAPNPSettings);
            // 
            // grpAPNServices
            // 
            resources.ApplyResources(this.grpAPNServices, "grpAPNServices");
            this.grpAPNServices.Controls.Add(this.tableLayoutPanel74);
            this.grpAPNServices.Controls.Add(this.tableLayoutPanel73);
            this.grpAPNServices.Name = "grpAPNServices";
            this.grpAPNServices.TabStop = false;
            // 
            // tableLayoutPanel74
            // 
            resources.ApplyResources(this.tableLayoutPanel74, "tableLayoutPanel74");
            this.tableLayoutPanel74.Controls.Add(this.txtPushNotificationAppType, 1, 2);
            this.tableLayoutPanel74.Controls.Add(this.lblAPNAddress, 0, 0);
            this.tableLayoutPanel74.Controls.Add(this.lblPushNotificationAppType, 0, 2);
            this.tableLayoutPanel74.Controls.Add(this.txtAPNAddress, 1, 0);
            this.tableLayoutPanel74.Controls.Add(this.chkPayloadEncryption, 1, 1);
            this.tableLayoutPanel74.Controls.Add(this.lblPayloadEncryption, 0, 1);
            this.tableLayoutPanel74.Name = "tableLayoutPanel74";
            //
            // txtPushNotificationAppType
            //
            resources.ApplyResources(this.txtPushNotificationAppType, "txtPushNotificationAppType");
            this.txtPushNotificationAppType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAPNPBindingSource, "PNApplicationType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPushNotificationAppType.Name = "txtPushNotificationAppType";
            //
            // lblAPNAddress
            //
            resources.ApplyResources(this.lblAPNAddress, "lblAPNAddress");
            this.lblAPNAddress.Name = "lblAPNAddress";
            //
            // lblPushNotificationAppType
            //
            resources.ApplyResources(this.lblPushNotificationAppType, "lblPushNotificationAppType");
            this.lblPushNotificationAppType.Name = "lblPushNotificationAppType";
            //
            // txtAPNAddress
            //
            resources.ApplyResources(this.txtAPNAddress, "txtAPNAddress");
            this.txtAPNAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAPNPBindingSource, "APNPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAPNAddress.Name = "txtAPNAddress";
            //
            // chkPayloadEncryption
            //
            resources.ApplyResources(this.chkPayloadEncryption, "chkPayloadEncryption");
            this.chkPayloadEncryption.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAPNPBindingSource, "PayloadEncryption", true));
            this.chkPayloadEncryption.Name = "chkPayloadEncryption";
            this.chkPayloadEncryption.UseVisualStyleBackColor = true;
            //
            // lblPayloadEncryption
            //
            resources.ApplyResources(this.lblPayloadEncryption, "lblPayloadEncryption");
            this.lblPayloadEncryption.Name = "lblPayloadEncryption";
            // 
            // tableLayoutPanel73
            //
            resources.ApplyResources(this.tableLayoutPanel73, "tableLayoutPanel73");
            this.tableLayoutPanel73.Name = "tableLayoutPanel73";
            // 
            // tabCloudOperations
            // 
            this.tabCloudOperations.Controls.Add(this.tlpCloudOperations);
            resources.ApplyResources(this.tabCloudOperations, "tabCloudOperations");
            this.tabCloudOperations.Name = "tabCloudOperations";
            this.tabCloudOperations.UseVisualStyleBackColor = true;
            // 
            // tlpCloudOperations
            // 
            resources.ApplyResources(this.tlpCloudOperations, "tlpCloudOperations");
            this.tlpCloudOperations.Controls.Add(this.chkDiagnosticLogsTransferToCloud, 1, 5);
            this.tlpCloudOperations.Controls.Add(this.chkRemoteUpgradeBackup, 1, 2);
            this.tlpCloudOperations.Controls.Add(this.chkCentralisedManagement, 1, 4);
            this.tlpCloudOperations.Controls.Add(this.chkRemoteAaccess, 1, 0);
            this.tlpCloudOperations.Controls.Add(this.chkExternalRemoteAccess, 1, 1);
            this.tlpCloudOperations.Name = "tlpCloudOperations";
            //
            // chkDiagnosticLogsTransferToCloud
            //
            resources.ApplyResources(this.chkDiagnosticLogsTransferToCloud, "chkDiagnosticLogsTransferToCloud");
            this.chkDiagnosticLogsTransferToCloud.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "DiagnosticLogsTransferToCloud", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));           
            this.chkDiagnosticLogsTransferToCloud.Name = "chkDiagnosticLogsTransferToCloud";
            this.chkDiagnosticLogsTransferToCloud.UseVisualStyleBackColor = true;
            //
            // chkRemoteUpgradeBackup
            //
            resources.ApplyResources(this.chkRemoteUpgradeBackup, "chkRemoteUpgradeBackup");
            this.chkRemoteUpgradeBackup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "RemoteUpgradeBackup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRemoteUpgradeBackup.Name = "chkRemoteUpgradeBackup";
            this.chkRemoteUpgradeBackup.UseVisualStyleBackColor = true;
            //
            // chkCentralisedManagement
            //
            resources.ApplyResources(this.chkCentralisedManagement, "chkCentralisedManagement");
            this.chkCentralisedManagement.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "CentralisedManagement", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCentralisedManagement.Name = "chkCentralisedManagement";
            this.chkCentralisedManagement.UseVisualStyleBackColor = true;
            //
            // chkRemoteAaccess
            //
            resources.ApplyResources(this.chkRemoteAaccess, "chkRemoteAaccess");
            this.chkRemoteAaccess.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "RemoteAccess", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRemoteAaccess.Name = "chkRemoteAaccess";
            this.chkRemoteAaccess.UseVisualStyleBackColor = true;
            this.chkRemoteAaccess.CheckedChanged += new System.EventHandler(this.chkRemoteAaccess_CheckedChanged);
            // 
            // chkExternalRemoteAccess
            // 
            resources.ApplyResources(this.chkExternalRemoteAccess, "chkExternalRemoteAccess");
            this.chkExternalRemoteAccess.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "ExternalRemoteAccess", true));
            this.chkExternalRemoteAccess.Name = "chkExternalRemoteAccess";
            this.chkExternalRemoteAccess.UseVisualStyleBackColor = true;
            // 
            // ACOPersistGatewayTab
            // 
            this.ACOPersistGatewayTab.Controls.Add(this.popTableLayoutPanel1);
            resources.ApplyResources(this.ACOPersistGatewayTab, "ACOPersistGatewayTab");
            this.ACOPersistGatewayTab.Name = "ACOPersistGatewayTab";
            this.ACOPersistGatewayTab.UseVisualStyleBackColor = true;
            // 
            // popTableLayoutPanel1
            // 
            resources.ApplyResources(this.popTableLayoutPanel1, "popTableLayoutPanel1");
            this.popTableLayoutPanel1.Controls.Add(this.checkBoxPersistGatewayEnable, 0, 0);
            this.popTableLayoutPanel1.Controls.Add(this.groupBoxACO, 0, 1);
            this.popTableLayoutPanel1.Name = "popTableLayoutPanel1";
            // 
            //checkBoxPersistGatewayEnable
            // 
            resources.ApplyResources(this.checkBoxPersistGatewayEnable, "checkBoxPersistGatewayEnable");
            this.checkBoxPersistGatewayEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgACOPersistGWSettingsBindingSource, "EnablePersitantGw", true));
            this.checkBoxPersistGatewayEnable.Name = "checkBoxPersistGatewayEnable";
            this.checkBoxPersistGatewayEnable.UseVisualStyleBackColor = true;
            this.checkBoxPersistGatewayEnable.CheckedChanged += new System.EventHandler(this.dirtyPersistant);
            this.managedCfgACOPersistGWSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgACOPersistGWSettings);
            //                         
            // groupBoxACO
            //            
            resources.ApplyResources(this.groupBoxACO, "groupBoxACO");
            this.groupBoxACO.Controls.Add(this.tableLayoutGroupBoxACO);
            this.groupBoxACO.Name = "groupBoxACO";
            this.groupBoxACO.TabStop = false;
            //
            // tableLayoutGroupBoxACO
            //
            resources.ApplyResources(this.tableLayoutGroupBoxACO, "tableLayoutGroupBoxACO");
            this.tableLayoutGroupBoxACO.Controls.Add(this.labelPersistGatewayUrl, 0, 0);
            this.tableLayoutGroupBoxACO.Controls.Add(this.labelpollingIntervalPersistGateway, 0, 1);
            this.tableLayoutGroupBoxACO.Controls.Add(this.textBoxPersistGatewayUrl, 1, 0);
            this.tableLayoutGroupBoxACO.Controls.Add(this.pollingIntervalPersistGateway, 1, 1);
            this.tableLayoutGroupBoxACO.Name = "tableLayoutGroupBoxACO";
            //
            // labelPersistGatewayUrl
            //
            resources.ApplyResources(this.labelPersistGatewayUrl, "labelPersistGatewayUrl");
            this.labelPersistGatewayUrl.Name = "labelPersistGatewayUrl";
            //
            // labelpollingIntervalPersistGateway
            //
            resources.ApplyResources(this.labelpollingIntervalPersistGateway, "labelpollingIntervalPersistGateway");
            this.labelpollingIntervalPersistGateway.Name = "labelpollingIntervalPersistGateway";
            //
            // textBoxPersistGatewayUrl
            //
            resources.ApplyResources(this.textBoxPersistGatewayUrl, "textBoxPersistGatewayUrl");
            this.textBoxPersistGatewayUrl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgACOPersistGWSettingsBindingSource, "AcoPersistantGwURL", true));
            this.textBoxPersistGatewayUrl.Name = "textBoxPersistGatewayUrl";
            this.textBoxPersistGatewayUrl.TextChanged += new System.EventHandler(this.dirtyPersistant);
            //
            // pollingIntervalPersistGateway
            //
            resources.ApplyResources(this.pollingIntervalPersistGateway, "pollingIntervalPersistGateway");
            this.pollingIntervalPersistGateway.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgACOPersistGWSettingsBindingSource, "AcoPollingTime", true));
            this.pollingIntervalPersistGateway.Name = "pollingIntervalPersistGateway";
            this.pollingIntervalPersistGateway.ValueChanged += new System.EventHandler(this.dirtyPersistant);
            //
            // tableLayoutPanel15
            //
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            //
            // label18
            //
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            //
            // textBox7
            //
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            //
            // groupBox4
            //
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.GatekeeperEnabled_cb);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            //
            // GatekeeperEnabled_cb
            //
            resources.ApplyResources(this.GatekeeperEnabled_cb, "GatekeeperEnabled_cb");
            this.GatekeeperEnabled_cb.BackColor = System.Drawing.SystemColors.Window;
            this.GatekeeperEnabled_cb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperSettingsBindingSource, "GatekeeperEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.GatekeeperEnabled_cb.Name = "GatekeeperEnabled_cb";
            this.GatekeeperEnabled_cb.UseVisualStyleBackColor = false;
            //
            // DirectRoutedSignalingEnabled_cb
            //
            resources.ApplyResources(this.DirectRoutedSignalingEnabled_cb, "DirectRoutedSignalingEnabled_cb");
            this.DirectRoutedSignalingEnabled_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgH323GatekeeperSettingsBindingSource, "DirectRoutedSignalingEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DirectRoutedSignalingEnabled_cb.Name = "DirectRoutedSignalingEnabled_cb";
            this.DirectRoutedSignalingEnabled_cb.UseVisualStyleBackColor = true;
            //
            // RSVPEnabled_cb
            //
            resources.ApplyResources(this.RSVPEnabled_cb, "RSVPEnabled_cb");
            this.RSVPEnabled_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgNetworkServicesBindingSource, "RSVPEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RSVPEnabled_cb.Name = "RSVPEnabled_cb";
            this.RSVPEnabled_cb.UseVisualStyleBackColor = true;
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Error");
            this.imageList1.Images.SetKeyName(1, "Information");
            this.imageList1.Images.SetKeyName(2, "Warning");
            //
            // managedCfgSyslogBindingSource
            //
            this.managedCfgSyslogBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSysLog);
            // 
            // MBoxMappingListView
            // 
            this.MBoxMappingListView.FillLastColumn = false;
            resources.ApplyResources(this.MBoxMappingListView, "MBoxMappingListView");
            ((System.Windows.Forms.Control)(this.MBoxMappingListView)).Name = "MBoxMappingListView";
            ((System.Windows.Forms.ListView)(this.MBoxMappingListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.MBoxMappingListView)).View = System.Windows.Forms.View.Details;
            // 
            // HostListView
            // 
            this.HostListView.FillLastColumn = false;
            resources.ApplyResources(this.HostListView, "HostListView");
            ((System.Windows.Forms.Control)(this.HostListView)).Name = "HostListView";
            ((System.Windows.Forms.ListView)(this.HostListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.HostListView)).View = System.Windows.Forms.View.Details;
            // 
            // SystemLockProvider
            // 
            this.SystemLockProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.SystemLockProvider.ContainerControl = this;
            resources.ApplyResources(this.SystemLockProvider, "SystemLockProvider");
            // 
            // SystemInfoProvider
            // 
            this.SystemInfoProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.SystemInfoProvider.ContainerControl = this;
            resources.ApplyResources(this.SystemInfoProvider, "SystemInfoProvider");
            // 
            // managedCfgApplicationProactiveBindingSource
            // 
            this.managedCfgApplicationProactiveBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgApplicationProactive);
            // 
            // ctxAvlblRingTones
            // 
            this.ctxAvlblRingTones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteAvlblRingToneSource});
            this.ctxAvlblRingTones.Name = "ctxAvlblRingTones";
            resources.ApplyResources(this.ctxAvlblRingTones, "ctxAvlblRingTones");
            // 
            // deleteAvlblRingToneSource
            // 
            this.deleteAvlblRingToneSource.Name = "deleteAvlblRingToneSource";
            resources.ApplyResources(this.deleteAvlblRingToneSource, "deleteAvlblRingToneSource");
            this.deleteAvlblRingToneSource.Click += new System.EventHandler(this.deleteAvlblRingToneSource_Click);
            // 
            // ctxRingTonePlan
            // 
            this.ctxRingTonePlan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteRingTonePlan});
            this.ctxRingTonePlan.Name = "ctxAvlblRingTones";
            resources.ApplyResources(this.ctxRingTonePlan, "ctxRingTonePlan");
            // 
            // deleteRingTonePlan
            // 
            this.deleteRingTonePlan.Name = "deleteRingTonePlan";
            resources.ApplyResources(this.deleteRingTonePlan, "deleteRingTonePlan");
            this.deleteRingTonePlan.Click += new System.EventHandler(this.deleteRingTonePlan_Click);
            // 
            // groupBox7
            //
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            //
            // tableLayoutPanel55
            //
            resources.ApplyResources(this.tableLayoutPanel55, "tableLayoutPanel55");
            this.tableLayoutPanel55.Controls.Add(this.checkBox9, 0, 0);
            this.tableLayoutPanel55.Controls.Add(this.checkBox10, 1, 0);            
            this.tableLayoutPanel55.Name = "tableLayoutPanel55";
            // 
            // checkBox9
            //
            resources.ApplyResources(this.checkBox9, "checkBox9");
            this.checkBox9.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgH323GatekeeperSettingsBindingSource, "AutoCreateExtnEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            //
            resources.ApplyResources(this.checkBox10, "checkBox10");
            this.checkBox10.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgH323GatekeeperSettingsBindingSource, "AutoCreateUserEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.UseVisualStyleBackColor = true;
            //
            // checkBox11
            //
            resources.ApplyResources(this.checkBox11, "checkBox11");
            this.checkBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperSettingsBindingSource, "H323RemoteExtnEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel21
            //
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
            this.tableLayoutPanel21.Controls.Add(this.updExtnPortRangeMinLAN2, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.updExtnPortRangeMaxLAN2, 1, 1);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            //
            // updExtnPortRangeMinLAN2
            //
            resources.ApplyResources(this.updExtnPortRangeMinLAN2, "updExtnPortRangeMinLAN2");
            this.updExtnPortRangeMinLAN2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "FirstRemoteVoipPortLAN2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));           
            this.updExtnPortRangeMinLAN2.Maximum = new decimal(new int[] {
            64510,
            0,
            0,
            0});
            this.updExtnPortRangeMinLAN2.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.updExtnPortRangeMinLAN2.Name = "updExtnPortRangeMinLAN2";
            this.updExtnPortRangeMinLAN2.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});

            //
            // label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";

            //
            // updExtnPortRangeMaxLAN2
            //
            resources.ApplyResources(this.updExtnPortRangeMaxLAN2, "updExtnPortRangeMaxLAN2");
            this.updExtnPortRangeMaxLAN2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "LastRemoteVoipPortLAN2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));            
            this.updExtnPortRangeMaxLAN2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.updExtnPortRangeMaxLAN2.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.updExtnPortRangeMaxLAN2.Name = "updExtnPortRangeMaxLAN2";
            this.updExtnPortRangeMaxLAN2.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});

            // 
            // label7
            //           
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";

            // 
            // infoICROptionRestriction
            // 
            this.infoICROptionRestriction.BlinkRate = 180;
            this.infoICROptionRestriction.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.infoICROptionRestriction.ContainerControl = this;
            resources.ApplyResources(this.infoICROptionRestriction, "infoICROptionRestriction");
            // 
            // errDefaultExtPassword
            // 
            this.errDefaultExtPassword.ContainerControl = this;

            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CfgSysTab);
            this.DoubleBuffered = true;
            this.Name = "SystemPages";
            this.SOGListPopup.ResumeLayout(false);
            this.MappingListPopup.ResumeLayout(false);
            this.CfgSIPSystem.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.CfgSOGSystem.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalRetryTimeNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSOGSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HostLookupTimeNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SOGHostLossTimeoutNUD)).EndInit();
            this.WarningGroupBox.ResumeLayout(false);
            this.WarningGroupBox.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.VCMGroupBox.ResumeLayout(false);
            this.VCMGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SOGRASDiscoveryTimeNUD)).EndInit();
            this.CfgCDRSystem.ResumeLayout(false);
            this.cdr_smdr_TLP.ResumeLayout(false);
            this.cdr_smdr_TLP.PerformLayout();
            this.CDRGroupBox.ResumeLayout(false);
            this.CDRGroupBox.PerformLayout();
            this.CDRTLP.ResumeLayout(false);
            this.CDRTLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgCDRSettingsBindingSource)).EndInit();
            this.CDRFormattingGB.ResumeLayout(false);
            this.CDRFormattingGB.PerformLayout();
            this.CDRFormatingOptionsTLP.ResumeLayout(false);
            this.CDRFormatingOptionsTLP.PerformLayout();
            this.CDRDateFormatGB.ResumeLayout(false);
            this.CDRDateFormatGB.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.CDRCommunicationsGB.ResumeLayout(false);
            this.CDRCommunicationsGB.PerformLayout();
            this.CDRCommTLP.ResumeLayout(false);
            this.CDRCommTLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCDRsNUD)).EndInit();
            this.grpSMDR.ResumeLayout(false);
            this.grpSMDR.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tableLayoutPanel50.ResumeLayout(false);
            this.tableLayoutPanel50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            this.SubtendingSheet.ResumeLayout(false);
            this.SubtendingSheet.PerformLayout();
            this.gpIPOSNet.ResumeLayout(false);
            this.gpIPOSNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSubtendingSettingsBindingSource)).EndInit();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.gpPPPOE.ResumeLayout(false);
            this.gpPPPOE.PerformLayout();
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            this.SNMPTabSheet.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pageConfig.ResumeLayout(false);
            this.pageConfig.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSNMPSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).EndInit();
            this.QOS_groupBox.ResumeLayout(false);
            this.QOS_groupBox.PerformLayout();
            this.QOS_TLP.ResumeLayout(false);
            this.QOS_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QOS_RoundTripDelay_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QOS_Jitter_NUD)).EndInit();
            this.pageAlarms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgTelephonySettingsBindingSource)).EndInit();
            this.CfgLDAPSystem.ResumeLayout(false);
            this.DirService_tabcontrol.ResumeLayout(false);
            this.LDAP_tabPage.ResumeLayout(false);
            this.LDAP_tabPage.PerformLayout();
            this.LDAP_tab_TLP.ResumeLayout(false);
            this.LDAP_tab_TLP.PerformLayout();
            this.LDAPGroupBox.ResumeLayout(false);
            this.LDAPGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ManagedCfgDirectorySettingsBindingSource)).EndInit();
            this.LDAP_tab_TLP1.ResumeLayout(false);
            this.LDAP_tab_TLP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LDAPResyncInterval_NUD)).EndInit();
            this.HTTP_tabPage.ResumeLayout(false);
            this.HTTP_tabPage.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.httpResync_NUD)).EndInit();
            this.CfgTelephonySystem.ResumeLayout(false);
            this.TelephonySubTab.ResumeLayout(false);
            this.TelSubTelPage.ResumeLayout(false);
            this.TelSubTelPage.PerformLayout();
            this.tableLayoutPanel_Telephony.ResumeLayout(false);
            this.tableLayoutPanel_Telephony.PerformLayout();
            this.Telephony_TLP.ResumeLayout(false);
            this.Telephony_TLP.PerformLayout();
            this.grpAlogExtn.ResumeLayout(false);
            this.grpAlogExtn.PerformLayout();
            this.AlogExtn_telepony_TLP.ResumeLayout(false);
            this.AlogExtn_telepony_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RingDelayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParkTimeoutNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldTimeoutNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoAnswerTimeNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DialDelayCountNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DialDelayTimeNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxSIPSessions)).EndInit();
            this.gbLoginCodeComplexity.ResumeLayout(false);
            this.tlpLoginCodeComplexity.ResumeLayout(false);
            this.tlpLoginCodeComplexity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLCMinimumLength)).EndInit();
            this.grpRTCPCollectorConfig.ResumeLayout(false);
            this.grpRTCPCollectorConfig.PerformLayout();
            this.tlpRTCPCollectorConfig.ResumeLayout(false);
            this.tlpRTCPCollectorConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRTCPReportingInterval)).EndInit();
            this.Telephony_TLP_2.ResumeLayout(false);
            this.Telephony_TLP_2.PerformLayout();
            this.Telephony_comp_law_GB.ResumeLayout(false);
            this.Telephony_comp_law_GB.PerformLayout();
            this.Telephony_comp_law_TLP.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.Switch_comp_TLP.ResumeLayout(false);
            this.Switch_comp_TLP.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.Line_comp_TLP.ResumeLayout(false);
            this.Line_comp_TLP.PerformLayout();
            this.TelSubTonePage.ResumeLayout(false);
            this.TelSubTonePage.PerformLayout();
            this.tableLayoutPanel47.ResumeLayout(false);
            this.tableLayoutPanel47.PerformLayout();
            this.grpHoldMusic.ResumeLayout(false);
            this.grpHoldMusic.PerformLayout();
            this.tableLayoutPanel48.ResumeLayout(false);
            this.tableLayoutPanel48.PerformLayout();
            this.grpMOHAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMOHSources)).EndInit();
            this.GroupBoxBTD.ResumeLayout(false);
            this.GroupBoxBTD.PerformLayout();
            this.tlpBusyToneDetection.ResumeLayout(false);
            this.tlpBusyToneDetection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DualFreqNUD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DualFreqNUD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleFreqNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnWidthNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffWidthNUD)).EndInit();
            this.CallLogTab.ResumeLayout(false);
            this.CallLogTab.PerformLayout();
            this.CallLog_TLP.ResumeLayout(false);
            this.CallLog_TLP.PerformLayout();
            this.TUITab.ResumeLayout(false);
            this.tlbPanelTUI.ResumeLayout(false);            
            this.grpBoxDefaultPhoneDisplay.ResumeLayout(false);
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.grpBoxFeaturesMenu.ResumeLayout(false);
            this.grpBoxFeatures.ResumeLayout(false);
            this.grpBoxFeatures.PerformLayout();
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout(); 
            this.grpSipPhoneOptions.ResumeLayout(false);
            this.tableLayoutPanel63.ResumeLayout(false);
            this.tableLayoutPanel63.PerformLayout();
            this.RingTonesTab.ResumeLayout(false);           
            this.tableLayoutPanel33.ResumeLayout(false);
            this.grpboxAvlblRingTones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvlblRingTones)).EndInit();
            this.grpboxRingTonePlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRingTonePlan)).EndInit();
            this.SMTab.ResumeLayout(false);
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            this.grpAdvMedSecOptions.ResumeLayout(false);
            this.tablelaypanelAdvMedSecurity.ResumeLayout(false);
            this.tablelaypanelAdvMedSecurity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMProactiveMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSMMonitoringRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSMReactiveMonitoring)).EndInit();           
            this.MSTeamsTab.ResumeLayout(false);
            this.MSTeamsTab.PerformLayout();
            this.tableLayoutPanel77.ResumeLayout(false);
            this.tableLayoutPanel77.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxExtensionNumberLength)).EndInit();
            this.ParknPageTab.ResumeLayout(false);
            this.tbllayoutParknPage.ResumeLayout(false);
            this.tbllayoutParknPage.PerformLayout();          
            this.grpBoxPageTarget.ResumeLayout(false);          
            this.tblLayoutParkChoices.ResumeLayout(false);
            this.tblLayoutParkChoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoiceServicesBindingSource)).EndInit();
            this.CfgVMailSystem.ResumeLayout(false);
            this.CfgVMailSystem.PerformLayout();
            this.Voicemail_TLP.ResumeLayout(false);
            this.Voicemail_TLP.PerformLayout();
            this.gpVMCodeComplexity.ResumeLayout(false);
            this.tmpVMCodeComplexity.ResumeLayout(false);
            this.tmpVMCodeComplexity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVMCodeMinLength)).EndInit();
            this.gbCallRecording.ResumeLayout(false);
            this.gbCallRecording.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecordingRetention)).EndInit();
            this.gbSIPSettings.ResumeLayout(false);
            this.gbSIPSettings.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.DTMF_Breakout_gb.ResumeLayout(false);
            this.DTMF_Breakout_gb.PerformLayout();
            this.DTMF_Breakout_TLP_Main.ResumeLayout(false);
            this.DTMF_Breakout_TLP_Main.PerformLayout();
            this.DTMF_Breakout_TLP.ResumeLayout(false);
            this.DTMF_Breakout_TLP.PerformLayout();
            this.MailbocMappingGB.ResumeLayout(false);
            this.grpReserveChan.ResumeLayout(false);
            this.grpReserveChan.PerformLayout();
            this.VoicemailChanReserv_TLP.ResumeLayout(false);
            this.VoicemailChanReserv_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOutcalling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMandatoryVoiceRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoAtt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoiceRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMailboxAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRecordTimeNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEmbeddedVoiceMailPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVMProVoiceMailPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEssentialVoiceMailPorts)).EndInit();
            this.tlpVoiceMailSideControls.ResumeLayout(false);
            this.tlpVoiceMailSideControls.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.grpSpeechAI.ResumeLayout(false);
            this.grpSpeechAI.PerformLayout();
            this.tableLayoutPanel76.ResumeLayout(false);
            this.tableLayoutPanel76.PerformLayout();
            this.CfgDNSSystem.ResumeLayout(false);
            this.CfgDNSSystem.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgNetworkServicesBindingSource)).EndInit();
            this.CfgLAN2System.ResumeLayout(false);
            this.Lan2SubTab.ResumeLayout(false);
            this.Lan2SettingsPage.ResumeLayout(false);
            this.Lan2SettingsPage.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLAN2SettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LAN2DHCPIPAddrsNUD)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.Lan2SettingsIPv6.ResumeLayout(false);
            this.Lan2SettingsIPv6.PerformLayout();
            this.tableLayoutPanel80.ResumeLayout(false);
            this.tableLayoutPanel80.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tableLayoutPanel84.ResumeLayout(false);
            this.tableLayoutPanel84.PerformLayout();
            this.tableLayoutPanel81.ResumeLayout(false);
            this.tableLayoutPanel81.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumDHCPaddrIPv6LAN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLAN1SettingsBindingSource)).EndInit();
            this.tableLayoutPanel87.ResumeLayout(false);
            this.tableLayoutPanel87.PerformLayout();
            this.Lan2GatekeeperPage.ResumeLayout(false);
            this.Lan2GatekeeperPage.PerformLayout();
            this.VoIPLAN2_main_TLP.ResumeLayout(false);
            this.VoIPLAN2_main_TLP.PerformLayout();
            this.VoipLan2_Gatekeeper_TLP.ResumeLayout(false);
            this.VoipLan2_Gatekeeper_TLP.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPNUDLan2v)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPHexNUDLan2v)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPHexNUDLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPMaskHexNUDLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPNUDLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPMaskNUDLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SIGDSCPHexNUDLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SIGDSCPNUDLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgH323GatekeeperLan2SettingsBindingSource)).EndInit();
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel39.PerformLayout();
            this.grpDHCPSettingsLAN2.ResumeLayout(false);
            this.grpDHCPSettingsLAN2.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SSONNUDLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSSON2Lan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLan2VLANSSON)).EndInit();
            this.grpBoxH323Lan2.ResumeLayout(false);
            this.grpBoxH323Lan2.PerformLayout();
            this.tableLayoutPanel54.ResumeLayout(false);
            this.tableLayoutPanel54.PerformLayout();
            this.tableLayoutPanel59.ResumeLayout(false);
            this.tableLayoutPanel59.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudH323RemoteSignalPortLAN2)).EndInit();
            this.tableLayoutPanel60.ResumeLayout(false);
            this.tableLayoutPanel60.PerformLayout();
            this.grpBoxSipRegistrarLan2.ResumeLayout(false);
            this.grpBoxSipRegistrarLan2.PerformLayout();
            this.tableLayoutPanel56.ResumeLayout(false);
            this.tableLayoutPanel56.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_PortUDP_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_PortTCP_NUD)).EndInit();
            this.SIPEndpoint2_TLP_A.ResumeLayout(false);
            this.SIPEndpoint2_TLP_A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_PortTCP_NUDBE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_PortUDP_NUDBE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_PortTLS_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_RemotePortUDP_NUDBE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_RemotePortTCP_NUDBE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_RemotePortTLS_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipReg2_Expiry_NUD)).EndInit();     
            this.grpBoxRTPLan2.ResumeLayout(false);
            this.grpBoxRTPLan2.PerformLayout();
            this.tableLayoutPanel57.ResumeLayout(false);
            this.tableLayoutPanel57.PerformLayout();
            this.gbLan2RTPKeepalives.ResumeLayout(false);
            this.gbLan2RTPKeepalives.PerformLayout();
            this.tlpLan2RTPKeepalives.ResumeLayout(false);
            this.tlpLan2RTPKeepalives.PerformLayout();
            this.groupBoxRTPPortNoRange.ResumeLayout(false);
            this.groupBoxRTPPortNoRange.PerformLayout();
            this.tableLayoutPanel38.ResumeLayout(false);
            this.tableLayoutPanel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPortMinLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortMaxLan2)).EndInit();
            this.grpRTPPortRangeRemoteExtnLAN2.ResumeLayout(false);
            this.grpRTPPortRangeRemoteExtnLAN2.PerformLayout();
            this.tableLayoutPanel58.ResumeLayout(false);
            this.tableLayoutPanel58.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            this.Lan2TopologyPage.ResumeLayout(false);
            this.Lan2TopologyPage.PerformLayout();
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            this.Lan2DHCPPage.ResumeLayout(false);
            this.Lan2DHCPPage.PerformLayout();
            this.tableLayoutPanel52.ResumeLayout(false);
            this.tableLayoutPanel52.PerformLayout();
            this.Lan2DHCPPoolIPv6.ResumeLayout(false);
            this.Lan2DHCPPoolIPv6.PerformLayout();
            this.tableLayoutPanel82.ResumeLayout(false);
            this.tableLayoutPanel82.PerformLayout();
            this.tableLayoutPanel89.ResumeLayout(false);
            this.tableLayoutPanel89.PerformLayout();
            this.Lan2DHCPPageIPv6.ResumeLayout(false);
            this.Lan2DHCPPageIPv6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgH323GatekeeperSettingsBindingSource)).EndInit();
            this.CfgLAN1System.ResumeLayout(false);
            this.Lan1SubTab.ResumeLayout(false);
            this.LanSettingsPage.ResumeLayout(false);
            this.LanSettingsPage.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LAN1DHCPIPAddrsNUD)).EndInit();
            this.DHCPModecb.ResumeLayout(false);
            this.DHCPModecb.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.Lan1SettingsIPv6.ResumeLayout(false);
            this.Lan1SettingsIPv6.PerformLayout();
            this.tableLayoutPanel79.ResumeLayout(false);
            this.tableLayoutPanel79.PerformLayout();
            this.DHCPmodeLan1v6.ResumeLayout(false);
            this.DHCPmodeLan1v6.PerformLayout();
            this.tableLayoutPanel85.ResumeLayout(false);
            this.tableLayoutPanel85.PerformLayout();
            this.tableLayoutPanel78.ResumeLayout(false);
            this.tableLayoutPanel78.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumDHCPaddrIPv6LAN1)).EndInit();
            this.tableLayoutPanel86.ResumeLayout(false);
            this.tableLayoutPanel86.PerformLayout();
            this.GatekeeperPage.ResumeLayout(false);
            this.GatekeeperPage.PerformLayout();
            this.VoipLan1_Main_TLP.ResumeLayout(false);
            this.VoipLan1_Main_TLP.PerformLayout();
            this.VoipLan1_Gatekeeper_TLP.ResumeLayout(false);
            this.VoipLan1_Gatekeeper_TLP.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPNUDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPHexNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPHexNUDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPMaskHexNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPNUD)).EndInit();           
            
        }
    }
}
