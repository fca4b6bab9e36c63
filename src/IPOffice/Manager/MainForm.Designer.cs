namespace Galdevia.IPOffice.Manager
{
    public partial class MainForm : System.Windows.Forms.Form, Galdevia.IPOffice.Help.IMainFormHelp
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Galdevia.IPOffice.Manager.MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripPadlock = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeWorkingDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.offlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemShutdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.auditTrailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.securitySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseSecurityDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.fileManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmtIPOBranchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmtIPOALawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmtIPOULawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmtIPOPartnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmtIPONorstarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOfficeBranchEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recreateSystemCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ipoALawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ipoULawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ipoPartnerEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ipoNorstarEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ipoBranchEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shutdownCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startupCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.convertSDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertCfgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.VMProToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hpProCurveWebMgnttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lVMGreetingUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.developmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.launchInitialInstallationUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripAddVMLocalesB = new System.Windows.Forms.ToolStripMenuItem();
            this.ICUToolStripMenuItemAdv = new System.Windows.Forms.ToolStripMenuItem();
            this.generateWebLMIDToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backupRestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripFileExitSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportExampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.navigationPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configEntriesPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recorcEntryPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeToEditModetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdminTaskViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripViewTFTPSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tFTPLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRenumber = new System.Windows.Forms.ToolStripMenuItem();
            this.lineRenumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectTotoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.SCNServiceUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.busyOnHeldValidationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.createNewConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mSNConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sCNConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wirelessConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voipConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTTPEncodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonLabelPrint_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importTemplateInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.testValidationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testUserRightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testDiiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licMigrationToolStripMenuItemAdvMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.sysTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSystemTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSystemTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpVideoTutorials = new System.Windows.Forms.ToolStripMenuItem();
            this.ManagerHelpProvider = new System.Windows.Forms.HelpProvider();
            this.menuFileManagement = new System.Windows.Forms.MenuStrip();
            this.fileSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeFileSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshFileSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadPhoneFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadVoiceMailFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadSystemFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupSystemFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreSystemFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeBinariesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySystemCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.fvViewToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.thumbnailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSecuritySettings = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openSecuritySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeSecuritySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSecuritySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSecuritySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.configurationViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSecurityCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSecurityCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSecurityPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSecurityDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.securityToolstripMenuItemMain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNavigationPane = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroupPane = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetailsRight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetailsBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.menuStripAdminTasks = new System.Windows.Forms.MenuStrip();
            this.fileStripMenuAdminTask = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.offlineToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createNewAdminTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendFileToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseConfigToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemShutdownAdmintoolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeModetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchToStdModeToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchToStdModeDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchToStdModeBestMatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorSecBT = new System.Windows.Forms.ToolStripSeparator();
            this.basicSecSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicEraseSecDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.fileManagerToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormatSDCardAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOfficeALawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOfficeULawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOfficePartnerEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOfficeNorstarEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormatiPOfficeBranchEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecreateSystemCardAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IPOfficeAlawAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IPOfficeULawMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IPOfficePartnerMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.IPOfficeNorstarMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.IPOfficeBranchMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.MemoryCardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MemoryCardShutdownAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryCardStartupAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.convertSDSimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertCfgSimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.sysStatusToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DevelopmentAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DevelopmentONAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DevelopmentOFFAdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripAddVMLocalesA = new System.Windows.Forms.ToolStripMenuItem();
            this.ICUToolStripMenuItemBasic = new System.Windows.Forms.ToolStripMenuItem();
            this.generateWebLMIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem64 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarsToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortCutToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.AdvViewtoolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.hideAdminTasksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.tFTPLogToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItemAdminTasks = new System.Windows.Forms.ToolStripMenuItem();
            this.extensionRenumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importTemplateForSM = new System.Windows.Forms.ToolStripMenuItem();
            this.licMigrationToolStripMenuItemSimMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripAdminTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpContentsAdminTask = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpIndexAdminTask = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpSearchAdminTask = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpAboutAdminTask = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpVideoTutorialsAdminTask = new System.Windows.Forms.ToolStripMenuItem();
            this.Watchdog = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.menuFileManagement.SuspendLayout();
            this.menuSecuritySettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.menuStripAdminTasks.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.toolStripProgressBar2,
            this.toolStripPadlock});
            this.statusStrip1.Name = "statusStrip1";
            this.ManagerHelpProvider.SetShowHelp(this.statusStrip1, ((bool)(resources.GetObject("statusStrip1.ShowHelp"))));
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            resources.ApplyResources(this.StatusLabel, "StatusLabel");
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextChanged += new System.EventHandler(this.StatusLabel_TextChanged);
            // 
            // toolStripProgressBar2
            // 
            resources.ApplyResources(this.toolStripProgressBar2, "toolStripProgressBar2");
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            // 
            // toolStripPadlock
            // 
            resources.ApplyResources(this.toolStripPadlock, "toolStripPadlock");
            this.toolStripPadlock.AutoToolTip = true;
            this.toolStripPadlock.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripPadlock.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripPadlock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPadlock.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.photo_security_general;
            this.toolStripPadlock.Name = "toolStripPadlock";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "pllb367.jpg");
            this.imageList1.Images.SetKeyName(1, "shortcode2.bmp");
            this.imageList1.Images.SetKeyName(2, "plipc311_lo.jpg");
            this.imageList1.Images.SetKeyName(3, "pllb355.jpg");
            this.imageList1.Images.SetKeyName(4, "pllb357.jpg");
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(232)))));
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.ManagerHelpProvider.SetShowHelp(this.menuStrip1, ((bool)(resources.GetObject("menuStrip1.ShowHelp"))));
            this.menuStrip1.EnabledChanged += new System.EventHandler(this.menuEnabledChanged);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.changeWorkingDirectoryToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.toolStripSeparator9,
            this.offlineToolStripMenuItem,
            this.advancedToolStripMenuItem,
            this.backupRestoreToolStripMenuItem,
            this.importExportToolStripMenuItem,
            this.toolStripFileExitSeparator,
            this.exitToolStripMenuItem,
            this.exportTestToolStripMenuItem,
            this.exportExampleToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.DropDownOpened += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpened);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click_1);
            // 
            // closeToolStripMenuItem
            // 
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // changeWorkingDirectoryToolStripMenuItem
            // 
            this.changeWorkingDirectoryToolStripMenuItem.Name = "changeWorkingDirectoryToolStripMenuItem";
            resources.ApplyResources(this.changeWorkingDirectoryToolStripMenuItem, "changeWorkingDirectoryToolStripMenuItem");
            this.changeWorkingDirectoryToolStripMenuItem.Click += new System.EventHandler(this.changeWorkingDirectoryToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            resources.ApplyResources(this.preferencesToolStripMenuItem, "preferencesToolStripMenuItem");
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // offlineToolStripMenuItem
            // 
            this.offlineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createNewToolStripMenuItem,
            this.openFileToolStripMenuItem,
            this.openFileSetMenuItem,
            this.sendFileToolStripMenuItem,
            this.receiveConfigToolStripMenuItem});
            this.offlineToolStripMenuItem.Name = "offlineToolStripMenuItem";
            resources.ApplyResources(this.offlineToolStripMenuItem, "offlineToolStripMenuItem");
            this.offlineToolStripMenuItem.DropDownOpening += new System.EventHandler(this.offlineToolStripMenuItem_DropDownOpening);
            // 
            // createNewToolStripMenuItem
            // 
            resources.ApplyResources(this.createNewToolStripMenuItem, "createNewToolStripMenuItem");
            this.createNewToolStripMenuItem.Name = "createNewToolStripMenuItem";
            this.createNewToolStripMenuItem.Click += new System.EventHandler(this.createNewToolStripMenuItem_Click);
            // 
            // openFileToolStripMenuItem
            // 
            resources.ApplyResources(this.openFileToolStripMenuItem, "openFileToolStripMenuItem");
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openFileSetMenuItem
            // 
            resources.ApplyResources(this.openFileSetMenuItem, "openFileSetMenuItem");
            this.openFileSetMenuItem.Name = "openFileSetMenuItem";
            this.openFileSetMenuItem.Click += new System.EventHandler(this.openFileSetMenuItem_Click);
            // 
            // sendFileToolStripMenuItem
            // 
            this.sendFileToolStripMenuItem.Name = "sendFileToolStripMenuItem";
            resources.ApplyResources(this.sendFileToolStripMenuItem, "sendFileToolStripMenuItem");
            this.sendFileToolStripMenuItem.Click += new System.EventHandler(this.sendFileToolStripMenuItem_Click);
            // 
            // receiveConfigToolStripMenuItem
            // 
            this.receiveConfigToolStripMenuItem.Name = "receiveConfigToolStripMenuItem";
            resources.ApplyResources(this.receiveConfigToolStripMenuItem, "receiveConfigToolStripMenuItem");
            this.receiveConfigToolStripMenuItem.Click += new System.EventHandler(this.receiveConfigToolStripMenuItem_Click);
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eraseConfigToolStripMenuItem,
            this.rebootToolStripMenuItem,
            this.systemShutdownToolStripMenuItem,
            this.upgradeToolStripMenuItem,
            this.changeModeToolStripMenuItem1,
            this.auditTrailToolStripMenuItem,
            this.toolStripSeparator28,
            this.securitySettingsToolStripMenuItem,
            this.eraseSecurityDefaultToolStripMenuItem,
            this.toolStripSeparator29,
            this.fileManagerToolStripMenuItem,
            this.fmtIPOBranchToolStripMenuItem,
            this.recreateSystemCardToolStripMenuItem,
            this.memoryCardToolStripMenuItem,
            this.toolStripSeparator13,
            this.convertSDToolStripMenuItem,
            this.convertCfgToolStripMenuItem,
            this.toolStripSeparator30,
            this.VMProToolStripMenuItem,
            this.systemStatusToolStripMenuItem,
            this.hpProCurveWebMgnttoolStripMenuItem,
            this.lVMGreetingUtilityToolStripMenuItem,
            this.developmentToolStripMenuItem,
            this.launchInitialInstallationUtilityToolStripMenuItem,
            this.ToolStripAddVMLocalesB,
            this.ICUToolStripMenuItemAdv,
            this.generateWebLMIDToolStripMenuItem1});
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            resources.ApplyResources(this.advancedToolStripMenuItem, "advancedToolStripMenuItem");
            this.advancedToolStripMenuItem.DropDownOpening += new System.EventHandler(this.advancedToolStripMenuItem_DropDownOpening);
            // 
            // eraseConfigToolStripMenuItem
            // 
            this.eraseConfigToolStripMenuItem.Name = "eraseConfigToolStripMenuItem";
            resources.ApplyResources(this.eraseConfigToolStripMenuItem, "eraseConfigToolStripMenuItem");
            this.eraseConfigToolStripMenuItem.Click += new System.EventHandler(this.eraseConfigToolStripMenuItem_Click);
            // 
            // rebootToolStripMenuItem
            // 
            this.rebootToolStripMenuItem.Name = "rebootToolStripMenuItem";
            resources.ApplyResources(this.rebootToolStripMenuItem, "rebootToolStripMenuItem");
            this.rebootToolStripMenuItem.Click += new System.EventHandler(this.rebootToolStripMenuItem_Click);
            // 
            // systemShutdownToolStripMenuItem
            // 
            this.systemShutdownToolStripMenuItem.Name = "systemShutdownToolStripMenuItem";
            resources.ApplyResources(this.systemShutdownToolStripMenuItem, "systemShutdownToolStripMenuItem");
            this.systemShutdownToolStripMenuItem.Click += new System.EventHandler(this.systemShutdownToolStripMenuItem_Click);
            // 
            // upgradeToolStripMenuItem
            // 
            this.upgradeToolStripMenuItem.Name = "upgradeToolStripMenuItem";
            resources.ApplyResources(this.upgradeToolStripMenuItem, "upgradeToolStripMenuItem");
            this.upgradeToolStripMenuItem.Click += new System.EventHandler(this.upgradeToolStripMenuItem_Click);
            // 
            // changeModeToolStripMenuItem1
            // 
            this.changeModeToolStripMenuItem1.Name = "changeModeToolStripMenuItem1";
            resources.ApplyResources(this.changeModeToolStripMenuItem1, "changeModeToolStripMenuItem1");
            this.changeModeToolStripMenuItem1.Click += new System.EventHandler(this.changeModeToolStripMenuItem1_Click);
            // 
            // auditTrailToolStripMenuItem
            // 
            resources.ApplyResources(this.auditTrailToolStripMenuItem, "auditTrailToolStripMenuItem");
            this.auditTrailToolStripMenuItem.Name = "auditTrailToolStripMenuItem";
            this.auditTrailToolStripMenuItem.Click += new System.EventHandler(this.auditTrailToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            // 
            // securitySettingsToolStripMenuItem
            // 
            this.securitySettingsToolStripMenuItem.Name = "securitySettingsToolStripMenuItem";
            resources.ApplyResources(this.securitySettingsToolStripMenuItem, "securitySettingsToolStripMenuItem");
            this.securitySettingsToolStripMenuItem.Click += new System.EventHandler(this.securityManagerToolStripMenuItem_Click);
            // 
            // eraseSecurityDefaultToolStripMenuItem
            // 
            this.eraseSecurityDefaultToolStripMenuItem.Name = "eraseSecurityDefaultToolStripMenuItem";
            resources.ApplyResources(this.eraseSecurityDefaultToolStripMenuItem, "eraseSecurityDefaultToolStripMenuItem");
            this.eraseSecurityDefaultToolStripMenuItem.Click += new System.EventHandler(this.eraseSecurityDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // fileManagerToolStripMenuItem
            // 
            this.fileManagerToolStripMenuItem.Name = "fileManagerToolStripMenuItem";
            resources.ApplyResources(this.fileManagerToolStripMenuItem, "fileManagerToolStripMenuItem");
            this.fileManagerToolStripMenuItem.Click += new System.EventHandler(this.fileManagerToolStripMenuItem_Click);
            // 
            // fmtIPOBranchToolStripMenuItem
            // 
            this.fmtIPOBranchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fmtIPOALawToolStripMenuItem,
            this.fmtIPOULawToolStripMenuItem,
            this.fmtIPOPartnerToolStripMenuItem,
            this.fmtIPONorstarToolStripMenuItem,
            this.iPOfficeBranchEditionToolStripMenuItem});
            this.fmtIPOBranchToolStripMenuItem.Name = "fmtIPOBranchToolStripMenuItem";
            resources.ApplyResources(this.fmtIPOBranchToolStripMenuItem, "fmtIPOBranchToolStripMenuItem");
            // 
            // fmtIPOALawToolStripMenuItem
            // 
            this.fmtIPOALawToolStripMenuItem.Name = "fmtIPOALawToolStripMenuItem";
            resources.ApplyResources(this.fmtIPOALawToolStripMenuItem, "fmtIPOALawToolStripMenuItem");
            this.fmtIPOALawToolStripMenuItem.Click += new System.EventHandler(this.fmtIPOALawToolStripMenuItem_Click);
            // 
            // fmtIPOULawToolStripMenuItem
            // 
            this.fmtIPOULawToolStripMenuItem.Name = "fmtIPOULawToolStripMenuItem";
            resources.ApplyResources(this.fmtIPOULawToolStripMenuItem, "fmtIPOULawToolStripMenuItem");
            this.fmtIPOULawToolStripMenuItem.Click += new System.EventHandler(this.fmtIPOULawToolStripMenuItem_Click);
            // 
            // fmtIPOPartnerToolStripMenuItem
            // 
            this.fmtIPOPartnerToolStripMenuItem.Name = "fmtIPOPartnerToolStripMenuItem";
            resources.ApplyResources(this.fmtIPOPartnerToolStripMenuItem, "fmtIPOPartnerToolStripMenuItem");
            this.fmtIPOPartnerToolStripMenuItem.Click += new System.EventHandler(this.fmtIPOPartnerToolStripMenuItem_Click);
            // 
            // fmtIPONorstarToolStripMenuItem
            // 
            this.fmtIPONorstarToolStripMenuItem.Name = "fmtIPONorstarToolStripMenuItem";
            resources.ApplyResources(this.fmtIPONorstarToolStripMenuItem, "fmtIPONorstarToolStripMenuItem");
            this.fmtIPONorstarToolStripMenuItem.Click += new System.EventHandler(this.fmtIPONorstarToolStripMenuItem_Click);
            // 
            // iPOfficeBranchEditionToolStripMenuItem
            // 
            this.iPOfficeBranchEditionToolStripMenuItem.Name = "iPOfficeBranchEditionToolStripMenuItem";
            resources.ApplyResources(this.iPOfficeBranchEditionToolStripMenuItem, "iPOfficeBranchEditionToolStripMenuItem");
            this.iPOfficeBranchEditionToolStripMenuItem.Click += new System.EventHandler(this.iPOfficeBranchEditionToolStripMenuItem_Click);
            // 
            // recreateSystemCardToolStripMenuItem
            // 
            this.recreateSystemCardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ipoALawToolStripMenuItem,
            this.ipoULawToolStripMenuItem,
            this.ipoPartnerEditionToolStripMenuItem,
            this.ipoNorstarEditionToolStripMenuItem,
            this.ipoBranchEditionToolStripMenuItem});
            this.recreateSystemCardToolStripMenuItem.Name = "recreateSystemCardToolStripMenuItem";
            resources.ApplyResources(this.recreateSystemCardToolStripMenuItem, "recreateSystemCardToolStripMenuItem");
            this.recreateSystemCardToolStripMenuItem.DropDownOpening += new System.EventHandler(this.recreateSystemCardToolStripMenuItem_DropDownOpening);
            // 
            // ipoALawToolStripMenuItem
            // 
            this.ipoALawToolStripMenuItem.Name = "ipoALawToolStripMenuItem";
            resources.ApplyResources(this.ipoALawToolStripMenuItem, "ipoALawToolStripMenuItem");
            this.ipoALawToolStripMenuItem.Click += new System.EventHandler(this.ipoALawToolStripMenuItem_Click);
            // 
            // ipoULawToolStripMenuItem
            // 
            this.ipoULawToolStripMenuItem.Name = "ipoULawToolStripMenuItem";
            resources.ApplyResources(this.ipoULawToolStripMenuItem, "ipoULawToolStripMenuItem");
            this.ipoULawToolStripMenuItem.Click += new System.EventHandler(this.ipoULawToolStripMenuItem_Click);
            // 
            // ipoPartnerEditionToolStripMenuItem
            // 
            this.ipoPartnerEditionToolStripMenuItem.Name = "ipoPartnerEditionToolStripMenuItem";
            resources.ApplyResources(this.ipoPartnerEditionToolStripMenuItem, "ipoPartnerEditionToolStripMenuItem");
            this.ipoPartnerEditionToolStripMenuItem.Click += new System.EventHandler(this.ipoPartnerEditionToolStripMenuItem_Click);
            // 
            // ipoNorstarEditionToolStripMenuItem
            // 
            this.ipoNorstarEditionToolStripMenuItem.Name = "ipoNorstarEditionToolStripMenuItem";
            resources.ApplyResources(this.ipoNorstarEditionToolStripMenuItem, "ipoNorstarEditionToolStripMenuItem");
            this.ipoNorstarEditionToolStripMenuItem.Click += new System.EventHandler(this.ipoNorstarEditionToolStripMenuItem_Click);
            // 
            // ipoBranchEditionToolStripMenuItem
            // 
            this.ipoBranchEditionToolStripMenuItem.Name = "ipoBranchEditionToolStripMenuItem";
            resources.ApplyResources(this.ipoBranchEditionToolStripMenuItem, "ipoBranchEditionToolStripMenuItem");
            this.ipoBranchEditionToolStripMenuItem.Click += new System.EventHandler(this.ipoBranchEditionToolStripMenuItem_Click);
            // 
            // memoryCardToolStripMenuItem
            // 
            this.memoryCardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shutdownCardToolStripMenuItem,
            this.startupCardToolStripMenuItem});
            this.memoryCardToolStripMenuItem.Name = "memoryCardToolStripMenuItem";
            resources.ApplyResources(this.memoryCardToolStripMenuItem, "memoryCardToolStripMenuItem");
            // 
            // shutdownCardToolStripMenuItem
            // 
            this.shutdownCardToolStripMenuItem.Name = "shutdownCardToolStripMenuItem";
            resources.ApplyResources(this.shutdownCardToolStripMenuItem, "shutdownCardToolStripMenuItem");
            this.shutdownCardToolStripMenuItem.Click += new System.EventHandler(this.shutdownCardToolStripMenuItem_Click);
            // 
            // startupCardToolStripMenuItem
            // 
            this.startupCardToolStripMenuItem.Name = "startupCardToolStripMenuItem";
            resources.ApplyResources(this.startupCardToolStripMenuItem, "startupCardToolStripMenuItem");
            this.startupCardToolStripMenuItem.Click += new System.EventHandler(this.startupCardToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // convertSDToolStripMenuItem
            // 
            this.convertSDToolStripMenuItem.Name = "convertSDToolStripMenuItem";
            resources.ApplyResources(this.convertSDToolStripMenuItem, "convertSDToolStripMenuItem");
            this.convertSDToolStripMenuItem.Click += new System.EventHandler(this.convertSDToolStripMenuItem_Click);
            // 
            // convertCfgToolStripMenuItem
            // 
            this.convertCfgToolStripMenuItem.Name = "convertCfgToolStripMenuItem";
            resources.ApplyResources(this.convertCfgToolStripMenuItem, "convertCfgToolStripMenuItem");
            this.convertCfgToolStripMenuItem.Click += new System.EventHandler(this.convertCfgToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            // 
            // VMProToolStripMenuItem
            // 
            this.VMProToolStripMenuItem.Name = "VMProToolStripMenuItem";
            resources.ApplyResources(this.VMProToolStripMenuItem, "VMProToolStripMenuItem");
            this.VMProToolStripMenuItem.Click += new System.EventHandler(this.VMProToolStripMenuItem_Click);
            // 
            // systemStatusToolStripMenuItem
            // 
            this.systemStatusToolStripMenuItem.Name = "systemStatusToolStripMenuItem";
            resources.ApplyResources(this.systemStatusToolStripMenuItem, "systemStatusToolStripMenuItem");
            this.systemStatusToolStripMenuItem.Click += new System.EventHandler(this.systemStatusToolStripMenuItem_Click);
            // 
            // hpProCurveWebMgnttoolStripMenuItem
            // 
            this.hpProCurveWebMgnttoolStripMenuItem.Name = "hpProCurveWebMgnttoolStripMenuItem";
            resources.ApplyResources(this.hpProCurveWebMgnttoolStripMenuItem, "hpProCurveWebMgnttoolStripMenuItem");
            this.hpProCurveWebMgnttoolStripMenuItem.Click += new System.EventHandler(this.hpProCurveWebMgnttoolStripMenuItem_Click);
            // 
            // lVMGreetingUtilityToolStripMenuItem
            // 
            this.lVMGreetingUtilityToolStripMenuItem.Name = "lVMGreetingUtilityToolStripMenuItem";
            resources.ApplyResources(this.lVMGreetingUtilityToolStripMenuItem, "lVMGreetingUtilityToolStripMenuItem");
            this.lVMGreetingUtilityToolStripMenuItem.Click += new System.EventHandler(this.lVMGreetingUtilityToolStripMenuItem_Click);
            // 
            // developmentToolStripMenuItem
            // 
            this.developmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onToolStripMenuItem,
            this.offToolStripMenuItem});
            this.developmentToolStripMenuItem.Name = "developmentToolStripMenuItem";
            resources.ApplyResources(this.developmentToolStripMenuItem, "developmentToolStripMenuItem");
            // 
            // onToolStripMenuItem
            // 
            this.onToolStripMenuItem.Name = "onToolStripMenuItem";
            resources.ApplyResources(this.onToolStripMenuItem, "onToolStripMenuItem");
            this.onToolStripMenuItem.Click += new System.EventHandler(this.onToolStripMenuItem_Click);
            // 
            // offToolStripMenuItem
            // 
            this.offToolStripMenuItem.Name = "offToolStripMenuItem";
            resources.ApplyResources(this.offToolStripMenuItem, "offToolStripMenuItem");
            this.offToolStripMenuItem.Click += new System.EventHandler(this.offToolStripMenuItem_Click);
            // 
            // launchInitialInstallationUtilityToolStripMenuItem
            // 
            this.launchInitialInstallationUtilityToolStripMenuItem.Name = "launchInitialInstallationUtilityToolStripMenuItem";
            resources.ApplyResources(this.launchInitialInstallationUtilityToolStripMenuItem, "launchInitialInstallationUtilityToolStripMenuItem");
            this.launchInitialInstallationUtilityToolStripMenuItem.Click += new System.EventHandler(this.launchInitialInstallationUtilityToolStripMenuItem_Click);
            // 
            // ToolStripAddVMLocalesB
            // 
            this.ToolStripAddVMLocalesB.Name = "ToolStripAddVMLocalesB";
            resources.ApplyResources(this.ToolStripAddVMLocalesB, "ToolStripAddVMLocalesB");
            this.ToolStripAddVMLocalesB.Click += new System.EventHandler(this.ToolStripAddVMLocalesB_Click);
            // 
            // ICUToolStripMenuItemAdv
            // 
            this.ICUToolStripMenuItemAdv.Name = "ICUToolStripMenuItemAdv";
            resources.ApplyResources(this.ICUToolStripMenuItemAdv, "ICUToolStripMenuItemAdv");
            this.ICUToolStripMenuItemAdv.Click += new System.EventHandler(this.ICUToolStripMenuItemAdv_Click);
            // 
            // generateWebLMIDToolStripMenuItem1
            // 
            this.generateWebLMIDToolStripMenuItem1.Name = "generateWebLMIDToolStripMenuItem1";
            resources.ApplyResources(this.generateWebLMIDToolStripMenuItem1, "generateWebLMIDToolStripMenuItem1");
            this.generateWebLMIDToolStripMenuItem1.Click += new System.EventHandler(this.generateWebLMIDToolStripMenuItem_Click);
            // 
            // backupRestoreToolStripMenuItem
            // 
            this.backupRestoreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupConfigurationToolStripMenuItem,
            this.restoreConfigurationToolStripMenuItem});
            this.backupRestoreToolStripMenuItem.Name = "backupRestoreToolStripMenuItem";
            resources.ApplyResources(this.backupRestoreToolStripMenuItem, "backupRestoreToolStripMenuItem");
            // 
            // backupConfigurationToolStripMenuItem
            // 
            this.backupConfigurationToolStripMenuItem.Name = "backupConfigurationToolStripMenuItem";
            resources.ApplyResources(this.backupConfigurationToolStripMenuItem, "backupConfigurationToolStripMenuItem");
            this.backupConfigurationToolStripMenuItem.Click += new System.EventHandler(this.backupConfigurationToolStripMenuItem_Click);
            // 
            // restoreConfigurationToolStripMenuItem
            // 
            this.restoreConfigurationToolStripMenuItem.Name = "restoreConfigurationToolStripMenuItem";
            resources.ApplyResources(this.restoreConfigurationToolStripMenuItem, "restoreConfigurationToolStripMenuItem");
            this.restoreConfigurationToolStripMenuItem.Click += new System.EventHandler(this.restoreConfigurationToolStripMenuItem_Click);
            // 
            // importExportToolStripMenuItem
            // 
            this.importExportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.importExportToolStripMenuItem.Name = "importExportToolStripMenuItem";
            resources.ApplyResources(this.importExportToolStripMenuItem, "importExportToolStripMenuItem");
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            resources.ApplyResources(this.importToolStripMenuItem, "importToolStripMenuItem");
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripFileExitSeparator
            // 
            this.toolStripFileExitSeparator.Name = "toolStripFileExitSeparator";
            resources.ApplyResources(this.toolStripFileExitSeparator, "toolStripFileExitSeparator");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // exportTestToolStripMenuItem
            // 
            this.exportTestToolStripMenuItem.Name = "exportTestToolStripMenuItem";
            resources.ApplyResources(this.exportTestToolStripMenuItem, "exportTestToolStripMenuItem");
            this.exportTestToolStripMenuItem.Click += new System.EventHandler(this.exportTestToolStripMenuItem_Click);
            // 
            // exportExampleToolStripMenuItem
            // 
            this.exportExampleToolStripMenuItem.Name = "exportExampleToolStripMenuItem";
            resources.ApplyResources(this.exportExampleToolStripMenuItem, "exportExampleToolStripMenuItem");
            this.exportExampleToolStripMenuItem.Click += new System.EventHandler(this.exportExampleToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
            // 
            // cutToolStripMenuItem
            // 
            resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.delete_Icon;
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarsToolStripMenuItem,
            this.toolStripMenuItem5,
            this.navigationPaneToolStripMenuItem,
            this.configEntriesPaneToolStripMenuItem,
            this.recorcEntryPaneToolStripMenuItem,
            this.errorPaneToolStripMenuItem,
            this.ChangeToEditModetoolStripMenuItem,
            this.AdminTaskViewToolStripMenuItem,
            this.toolStripViewTFTPSeparator,
            this.tFTPLogToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.DropDownOpened += new System.EventHandler(this.OnViewToolStripMenuItemClick);
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.OnViewToolStripMenuItemClick);
            // 
            // toolbarsToolStripMenuItem
            // 
            this.toolbarsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.navigationToolStripMenuItem,
            this.shortCutToolStripMenuItem});
            this.toolbarsToolStripMenuItem.Name = "toolbarsToolStripMenuItem";
            resources.ApplyResources(this.toolbarsToolStripMenuItem, "toolbarsToolStripMenuItem");
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.CheckOnClick = true;
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            resources.ApplyResources(this.mainToolStripMenuItem, "mainToolStripMenuItem");
            this.mainToolStripMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // navigationToolStripMenuItem
            // 
            this.navigationToolStripMenuItem.CheckOnClick = true;
            this.navigationToolStripMenuItem.Name = "navigationToolStripMenuItem";
            resources.ApplyResources(this.navigationToolStripMenuItem, "navigationToolStripMenuItem");
            this.navigationToolStripMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // shortCutToolStripMenuItem
            // 
            this.shortCutToolStripMenuItem.CheckOnClick = true;
            this.shortCutToolStripMenuItem.Name = "shortCutToolStripMenuItem";
            resources.ApplyResources(this.shortCutToolStripMenuItem, "shortCutToolStripMenuItem");
            this.shortCutToolStripMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // navigationPaneToolStripMenuItem
            // 
            this.navigationPaneToolStripMenuItem.CheckOnClick = true;
            this.navigationPaneToolStripMenuItem.Name = "navigationPaneToolStripMenuItem";
            resources.ApplyResources(this.navigationPaneToolStripMenuItem, "navigationPaneToolStripMenuItem");
            this.navigationPaneToolStripMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // configEntriesPaneToolStripMenuItem
            // 
            this.configEntriesPaneToolStripMenuItem.CheckOnClick = true;
            this.configEntriesPaneToolStripMenuItem.Name = "configEntriesPaneToolStripMenuItem";
            resources.ApplyResources(this.configEntriesPaneToolStripMenuItem, "configEntriesPaneToolStripMenuItem");
            this.configEntriesPaneToolStripMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // recorcEntryPaneToolStripMenuItem
            // 
            this.recorcEntryPaneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rightToolStripMenuItem,
            this.bottomToolStripMenuItem});
            this.recorcEntryPaneToolStripMenuItem.Name = "recorcEntryPaneToolStripMenuItem";
            resources.ApplyResources(this.recorcEntryPaneToolStripMenuItem, "recorcEntryPaneToolStripMenuItem");
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.CheckOnClick = true;
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            resources.ApplyResources(this.rightToolStripMenuItem, "rightToolStripMenuItem");
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // bottomToolStripMenuItem
            // 
            this.bottomToolStripMenuItem.CheckOnClick = true;
            this.bottomToolStripMenuItem.Name = "bottomToolStripMenuItem";
            resources.ApplyResources(this.bottomToolStripMenuItem, "bottomToolStripMenuItem");
            this.bottomToolStripMenuItem.Click += new System.EventHandler(this.bottomToolStripMenuItem_Click);
            // 
            // errorPaneToolStripMenuItem
            // 
            this.errorPaneToolStripMenuItem.CheckOnClick = true;
            this.errorPaneToolStripMenuItem.Name = "errorPaneToolStripMenuItem";
            resources.ApplyResources(this.errorPaneToolStripMenuItem, "errorPaneToolStripMenuItem");
            this.errorPaneToolStripMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // ChangeToEditModetoolStripMenuItem
            // 
            this.ChangeToEditModetoolStripMenuItem.Name = "ChangeToEditModetoolStripMenuItem";
            resources.ApplyResources(this.ChangeToEditModetoolStripMenuItem, "ChangeToEditModetoolStripMenuItem");
            this.ChangeToEditModetoolStripMenuItem.Click += new System.EventHandler(this.ChangeToEditModetoolStripMenuItem_Click);
            // 
            // AdminTaskViewToolStripMenuItem
            // 
            this.AdminTaskViewToolStripMenuItem.Name = "AdminTaskViewToolStripMenuItem";
            resources.ApplyResources(this.AdminTaskViewToolStripMenuItem, "AdminTaskViewToolStripMenuItem");
            this.AdminTaskViewToolStripMenuItem.Click += new System.EventHandler(this.adminTasksViewToolStripMenuItem_Click);
            // 
            // toolStripViewTFTPSeparator
            // 
            this.toolStripViewTFTPSeparator.Name = "toolStripViewTFTPSeparator";
            resources.ApplyResources(this.toolStripViewTFTPSeparator, "toolStripViewTFTPSeparator");
            // 
            // tFTPLogToolStripMenuItem
            // 
            this.tFTPLogToolStripMenuItem.Name = "tFTPLogToolStripMenuItem";
            resources.ApplyResources(this.tFTPLogToolStripMenuItem, "tFTPLogToolStripMenuItem");
            this.tFTPLogToolStripMenuItem.Click += new System.EventHandler(this.tFTPLogToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRenumber,
            this.lineRenumberToolStripMenuItem,
            this.connectTotoolStripMenuItem,
            this.toolStripMenuItemExport,
            this.SCNServiceUserToolStripMenuItem,
            this.toolStripSeparator7,
            this.busyOnHeldValidationToolStripMenuItem,
            this.toolStripSeparator6,
            this.createNewConfigurationToolStripMenuItem,
            this.toolStripSeparator8,
            this.mSNConfigurationToolStripMenuItem,
            this.sCNConfigurationToolStripMenuItem,
            this.wirelessConfigurationToolStripMenuItem,
            this.voipConfigurationToolStripMenuItem,
            this.hTTPEncodeToolStripMenuItem,
            this.ButtonLabelPrint_MenuItem,
            this.importTemplateInToolStripMenuItem,
            this.toolStripSeparator10,
            this.testValidationToolStripMenuItem,
            this.testUserRightsToolStripMenuItem,
            this.testDiiToolStripMenuItem,
            this.licMigrationToolStripMenuItemAdvMgr,
            this.sysTemplateToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            this.toolsToolStripMenuItem.DropDownOpened += new System.EventHandler(this.toolsToolStripMenuItem_DropDownOpened);
            // 
            // toolStripMenuItemRenumber
            // 
            this.toolStripMenuItemRenumber.Name = "toolStripMenuItemRenumber";
            resources.ApplyResources(this.toolStripMenuItemRenumber, "toolStripMenuItemRenumber");
            this.toolStripMenuItemRenumber.Click += new System.EventHandler(this.toolStripMenuItemRenumber_Click);
            // 
            // lineRenumberToolStripMenuItem
            // 
            this.lineRenumberToolStripMenuItem.Name = "lineRenumberToolStripMenuItem";
            resources.ApplyResources(this.lineRenumberToolStripMenuItem, "lineRenumberToolStripMenuItem");
            this.lineRenumberToolStripMenuItem.Click += new System.EventHandler(this.lineRenumberToolStripMenuItem_Click);
            // 
            // connectTotoolStripMenuItem
            // 
            resources.ApplyResources(this.connectTotoolStripMenuItem, "connectTotoolStripMenuItem");
            this.connectTotoolStripMenuItem.Name = "connectTotoolStripMenuItem";
            this.connectTotoolStripMenuItem.Click += new System.EventHandler(this.connectTotoolStripMenuItem_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemUsers});
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            resources.ApplyResources(this.toolStripMenuItemExport, "toolStripMenuItemExport");
            // 
            // ToolStripMenuItemUsers
            // 
            this.ToolStripMenuItemUsers.Name = "ToolStripMenuItemUsers";
            resources.ApplyResources(this.ToolStripMenuItemUsers, "ToolStripMenuItemUsers");
            this.ToolStripMenuItemUsers.Click += new System.EventHandler(this.ToolStripMenuItemUsers_Click);
            // 
            // SCNServiceUserToolStripMenuItem
            // 
            this.SCNServiceUserToolStripMenuItem.Name = "SCNServiceUserToolStripMenuItem";
            resources.ApplyResources(this.SCNServiceUserToolStripMenuItem, "SCNServiceUserToolStripMenuItem");
            this.SCNServiceUserToolStripMenuItem.Click += new System.EventHandler(this.SCNServiceUserToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // busyOnHeldValidationToolStripMenuItem
            // 
            this.busyOnHeldValidationToolStripMenuItem.Name = "busyOnHeldValidationToolStripMenuItem";
            resources.ApplyResources(this.busyOnHeldValidationToolStripMenuItem, "busyOnHeldValidationToolStripMenuItem");
            this.busyOnHeldValidationToolStripMenuItem.Click += new System.EventHandler(this.busyOnHeldValidationToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // createNewConfigurationToolStripMenuItem
            // 
            this.createNewConfigurationToolStripMenuItem.Name = "createNewConfigurationToolStripMenuItem";
            resources.ApplyResources(this.createNewConfigurationToolStripMenuItem, "createNewConfigurationToolStripMenuItem");
            this.createNewConfigurationToolStripMenuItem.Click += new System.EventHandler(this.createNewToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // mSNConfigurationToolStripMenuItem
            // 
            this.mSNConfigurationToolStripMenuItem.Name = "mSNConfigurationToolStripMenuItem";
            resources.ApplyResources(this.mSNConfigurationToolStripMenuItem, "mSNConfigurationToolStripMenuItem");
            this.mSNConfigurationToolStripMenuItem.Click += new System.EventHandler(this.mSNConfigurationToolStripMenuItem_Click);
            // 
            // sCNConfigurationToolStripMenuItem
            // 
            this.sCNConfigurationToolStripMenuItem.Name = "sCNConfigurationToolStripMenuItem";
            resources.ApplyResources(this.sCNConfigurationToolStripMenuItem, "sCNConfigurationToolStripMenuItem");
            // 
            // wirelessConfigurationToolStripMenuItem
            // 
            this.wirelessConfigurationToolStripMenuItem.Name = "wirelessConfigurationToolStripMenuItem";
            resources.ApplyResources(this.wirelessConfigurationToolStripMenuItem, "wirelessConfigurationToolStripMenuItem");
            // 
            // voipConfigurationToolStripMenuItem
            // 
            this.voipConfigurationToolStripMenuItem.Name = "voipConfigurationToolStripMenuItem";
            resources.ApplyResources(this.voipConfigurationToolStripMenuItem, "voipConfigurationToolStripMenuItem");
            // 
            // hTTPEncodeToolStripMenuItem
            // 
            this.hTTPEncodeToolStripMenuItem.Name = "hTTPEncodeToolStripMenuItem";
            resources.ApplyResources(this.hTTPEncodeToolStripMenuItem, "hTTPEncodeToolStripMenuItem");
            this.hTTPEncodeToolStripMenuItem.Click += new System.EventHandler(this.hTTPEncodeToolStripMenuItem_Click);
            // 
            // ButtonLabelPrint_MenuItem
            // 
            this.ButtonLabelPrint_MenuItem.Name = "ButtonLabelPrint_MenuItem";
            resources.ApplyResources(this.ButtonLabelPrint_MenuItem, "ButtonLabelPrint_MenuItem");
            this.ButtonLabelPrint_MenuItem.Click += new System.EventHandler(this.ButtonLabelPrint_MenuItem_Click);
            // 
            // importTemplateInToolStripMenuItem
            // 
            this.importTemplateInToolStripMenuItem.Name = "importTemplateInToolStripMenuItem";
            resources.ApplyResources(this.importTemplateInToolStripMenuItem, "importTemplateInToolStripMenuItem");
            this.importTemplateInToolStripMenuItem.Click += new System.EventHandler(this.importTemplateInToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // testValidationToolStripMenuItem
            // 
            this.testValidationToolStripMenuItem.Name = "testValidationToolStripMenuItem";
            resources.ApplyResources(this.testValidationToolStripMenuItem, "testValidationToolStripMenuItem");
            this.testValidationToolStripMenuItem.Click += new System.EventHandler(this.testValidationToolStripMenuItem_Click);
            // 
            // testUserRightsToolStripMenuItem
            // 
            this.testUserRightsToolStripMenuItem.Name = "testUserRightsToolStripMenuItem";
            resources.ApplyResources(this.testUserRightsToolStripMenuItem, "testUserRightsToolStripMenuItem");
            this.testUserRightsToolStripMenuItem.Click += new System.EventHandler(this.testUserRightsToolStripMenuItem_Click);
            // 
            // testDiiToolStripMenuItem
            // 
            this.testDiiToolStripMenuItem.Name = "testDiiToolStripMenuItem";
            resources.ApplyResources(this.testDiiToolStripMenuItem, "testDiiToolStripMenuItem");
            this.testDiiToolStripMenuItem.Click += new System.EventHandler(this.testDiiToolStripMenuItem_Click);
            // 
            // licMigrationToolStripMenuItemAdvMgr
            // 
            this.licMigrationToolStripMenuItemAdvMgr.Name = "licMigrationToolStripMenuItemAdvMgr";
            resources.ApplyResources(this.licMigrationToolStripMenuItemAdvMgr, "licMigrationToolStripMenuItemAdvMgr");
            this.licMigrationToolStripMenuItemAdvMgr.Click += new System.EventHandler(this.licenseMigrationToolStripMenuItem_Click);
            // 
            // sysTemplateToolStripMenuItem
            // 
            this.sysTemplateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSystemTemplateToolStripMenuItem,
            this.editSystemTemplateToolStripMenuItem});
            this.sysTemplateToolStripMenuItem.Name = "sysTemplateToolStripMenuItem";
            resources.ApplyResources(this.sysTemplateToolStripMenuItem, "sysTemplateToolStripMenuItem");
            // 
            // newSystemTemplateToolStripMenuItem
            // 
            this.newSystemTemplateToolStripMenuItem.Name = "newSystemTemplateToolStripMenuItem";
            resources.ApplyResources(this.newSystemTemplateToolStripMenuItem, "newSystemTemplateToolStripMenuItem");
            this.newSystemTemplateToolStripMenuItem.Click += new System.EventHandler(this.newSystemTemplateToolStripMenuItem_Click);
            // 
            // editSystemTemplateToolStripMenuItem
            // 
            this.editSystemTemplateToolStripMenuItem.Name = "editSystemTemplateToolStripMenuItem";
            resources.ApplyResources(this.editSystemTemplateToolStripMenuItem, "editSystemTemplateToolStripMenuItem");
            this.editSystemTemplateToolStripMenuItem.Click += new System.EventHandler(this.editSystemTemplateToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpContents,
            this.HelpIndex,
            this.HelpSearch,
            this.toolStripSeparator4,
            this.HelpAbout,
            this.toolStripSeparator5,
            this.HelpVideoTutorials});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // HelpContents
            // 
            this.HelpContents.Name = "HelpContents";
            resources.ApplyResources(this.HelpContents, "HelpContents");
            this.HelpContents.Click += new System.EventHandler(this.HelpContents_Click);
            // 
            // HelpIndex
            // 
            this.HelpIndex.Name = "HelpIndex";
            resources.ApplyResources(this.HelpIndex, "HelpIndex");
            this.HelpIndex.Click += new System.EventHandler(this.HelpIndex_Click);
            // 
            // HelpSearch
            // 
            this.HelpSearch.Name = "HelpSearch";
            resources.ApplyResources(this.HelpSearch, "HelpSearch");
            this.HelpSearch.Click += new System.EventHandler(this.HelpSearch_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // HelpAbout
            // 
            this.HelpAbout.Name = "HelpAbout";
            resources.ApplyResources(this.HelpAbout, "HelpAbout");
            this.HelpAbout.Click += new System.EventHandler(this.HelpAbout_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // HelpVideoTutorials
            // 
            this.HelpVideoTutorials.Name = "HelpVideoTutorials";
            resources.ApplyResources(this.HelpVideoTutorials, "HelpVideoTutorials");
            this.HelpVideoTutorials.Click += new System.EventHandler(this.HelpVideoTutorials_Click);
            // 
            // menuFileManagement
            // 
            this.menuFileManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(232)))));
            resources.ApplyResources(this.menuFileManagement, "menuFileManagement");
            this.menuFileManagement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileSettingsToolStripMenuItem,
            this.toolStripMenuItem16,
            this.fvViewToolStripMenu,
            this.toolStripMenuItem39});
            this.menuFileManagement.Name = "menuFileManagement";
            this.ManagerHelpProvider.SetShowHelp(this.menuFileManagement, ((bool)(resources.GetObject("menuFileManagement.ShowHelp"))));
            this.menuFileManagement.EnabledChanged += new System.EventHandler(this.menuEnabledChanged);
            // 
            // fileSettingsToolStripMenuItem
            // 
            this.fileSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileSettingsToolStripMenuItem,
            this.closeFileSettingsToolStripMenuItem,
            this.refreshFileSettingsToolStripMenuItem,
            this.uploadToolStripMenuItem,
            this.uploadPhoneFilesToolStripMenuItem,
            this.uploadVoiceMailFilesToolStripMenuItem,
            this.uploadSystemFilesToolStripMenuItem,
            this.backupSystemFilesToolStripMenuItem,
            this.restoreSystemFilesToolStripMenuItem,
            this.upgradeBinariesToolStripMenuItem,
            this.upgradeConfigurationToolStripMenuItem,
            this.copySystemCardToolStripMenuItem,
            this.toolStripMenuItem12,
            this.toolStripSeparator2,
            this.toolStripMenuItem13,
            this.toolStripSeparator16,
            this.toolStripMenuItem14});
            this.fileSettingsToolStripMenuItem.Name = "fileSettingsToolStripMenuItem";
            resources.ApplyResources(this.fileSettingsToolStripMenuItem, "fileSettingsToolStripMenuItem");
            this.fileSettingsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileSettingsToolStripMenuItem_DropDownOpening);
            // 
            // openFileSettingsToolStripMenuItem
            // 
            this.openFileSettingsToolStripMenuItem.Name = "openFileSettingsToolStripMenuItem";
            resources.ApplyResources(this.openFileSettingsToolStripMenuItem, "openFileSettingsToolStripMenuItem");
            this.openFileSettingsToolStripMenuItem.Click += new System.EventHandler(this.fileManagerToolStripMenuItem_Click);
            // 
            // closeFileSettingsToolStripMenuItem
            // 
            this.closeFileSettingsToolStripMenuItem.Name = "closeFileSettingsToolStripMenuItem";
            resources.ApplyResources(this.closeFileSettingsToolStripMenuItem, "closeFileSettingsToolStripMenuItem");
            this.closeFileSettingsToolStripMenuItem.Click += new System.EventHandler(this.closeFileSettingsToolStripMenuItem_Click);
            // 
            // refreshFileSettingsToolStripMenuItem
            // 
            this.refreshFileSettingsToolStripMenuItem.Name = "refreshFileSettingsToolStripMenuItem";
            resources.ApplyResources(this.refreshFileSettingsToolStripMenuItem, "refreshFileSettingsToolStripMenuItem");
            this.refreshFileSettingsToolStripMenuItem.Click += new System.EventHandler(this.refreshFileSettingsToolStripMenuItem_Click);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            resources.ApplyResources(this.uploadToolStripMenuItem, "uploadToolStripMenuItem");
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click_1);
            // 
            // uploadPhoneFilesToolStripMenuItem
            // 
            this.uploadPhoneFilesToolStripMenuItem.Name = "uploadPhoneFilesToolStripMenuItem";
            resources.ApplyResources(this.uploadPhoneFilesToolStripMenuItem, "uploadPhoneFilesToolStripMenuItem");
            this.uploadPhoneFilesToolStripMenuItem.Click += new System.EventHandler(this.uploadPhoneFilesToolStripMenuItem_Click);
            // 
            // uploadVoiceMailFilesToolStripMenuItem
            // 
            this.uploadVoiceMailFilesToolStripMenuItem.Name = "uploadVoiceMailFilesToolStripMenuItem";
            resources.ApplyResources(this.uploadVoiceMailFilesToolStripMenuItem, "uploadVoiceMailFilesToolStripMenuItem");
            this.uploadVoiceMailFilesToolStripMenuItem.Click += new System.EventHandler(this.uploadVoiceMailFilesToolStripMenuItem_Click);
            // 
            // uploadSystemFilesToolStripMenuItem
            // 
            this.uploadSystemFilesToolStripMenuItem.Name = "uploadSystemFilesToolStripMenuItem";
            resources.ApplyResources(this.uploadSystemFilesToolStripMenuItem, "uploadSystemFilesToolStripMenuItem");
            this.uploadSystemFilesToolStripMenuItem.Click += new System.EventHandler(this.uploadSystemFilesToolStripMenuItem_Click);
            // 
            // backupSystemFilesToolStripMenuItem
            // 
            this.backupSystemFilesToolStripMenuItem.Name = "backupSystemFilesToolStripMenuItem";
            resources.ApplyResources(this.backupSystemFilesToolStripMenuItem, "backupSystemFilesToolStripMenuItem");
            this.backupSystemFilesToolStripMenuItem.Click += new System.EventHandler(this.backupSystemFilesToolStripMenuItem_Click);
            // 
            // restoreSystemFilesToolStripMenuItem
            // 
            this.restoreSystemFilesToolStripMenuItem.Name = "restoreSystemFilesToolStripMenuItem";
            resources.ApplyResources(this.restoreSystemFilesToolStripMenuItem, "restoreSystemFilesToolStripMenuItem");
            this.restoreSystemFilesToolStripMenuItem.Click += new System.EventHandler(this.restoreSystemFilesToolStripMenuItem_Click);
            // 
            // upgradeBinariesToolStripMenuItem
            // 
            this.upgradeBinariesToolStripMenuItem.Name = "upgradeBinariesToolStripMenuItem";
            resources.ApplyResources(this.upgradeBinariesToolStripMenuItem, "upgradeBinariesToolStripMenuItem");
            this.upgradeBinariesToolStripMenuItem.Click += new System.EventHandler(this.upgradeBinariesToolStripMenuItem_Click);
            // 
            // upgradeConfigurationToolStripMenuItem
            // 
            this.upgradeConfigurationToolStripMenuItem.Name = "upgradeConfigurationToolStripMenuItem";
            resources.ApplyResources(this.upgradeConfigurationToolStripMenuItem, "upgradeConfigurationToolStripMenuItem");
            this.upgradeConfigurationToolStripMenuItem.Click += new System.EventHandler(this.upgradeConfigurationToolStripMenuItem_Click);
            // 
            // copySystemCardToolStripMenuItem
            // 
            this.copySystemCardToolStripMenuItem.Name = "copySystemCardToolStripMenuItem";
            resources.ApplyResources(this.copySystemCardToolStripMenuItem, "copySystemCardToolStripMenuItem");
            this.copySystemCardToolStripMenuItem.Click += new System.EventHandler(this.copySystemCardToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            this.toolStripMenuItem12.Click += new System.EventHandler(this.preferencesToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            this.toolStripMenuItem13.Click += new System.EventHandler(this.configurationViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            this.toolStripMenuItem14.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem27});
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            this.toolStripMenuItem16.DropDownClosed += new System.EventHandler(this.toolStripMenuItem16_DropDownClosed);
            this.toolStripMenuItem16.DropDownOpening += new System.EventHandler(this.toolStripMenuItem16_DropDownOpening);
            // 
            // toolStripMenuItem17
            // 
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            resources.ApplyResources(this.toolStripMenuItem18, "toolStripMenuItem18");
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            resources.ApplyResources(this.toolStripMenuItem19, "toolStripMenuItem19");
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.delete_Icon;
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            resources.ApplyResources(this.toolStripMenuItem27, "toolStripMenuItem27");
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // fvViewToolStripMenu
            // 
            this.fvViewToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem29,
            this.toolStripSeparator18,
            this.thumbnailsToolStripMenuItem,
            this.tilesToolStripMenuItem,
            this.iconsToolStripMenuItem,
            this.listToolStripMenuItem,
            this.detailsToolStripMenuItem,
            this.toolStripSeparator17,
            this.toolStripMenuItem3});
            this.fvViewToolStripMenu.Name = "fvViewToolStripMenu";
            resources.ApplyResources(this.fvViewToolStripMenu, "fvViewToolStripMenu");
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem30});
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            resources.ApplyResources(this.toolStripMenuItem29, "toolStripMenuItem29");
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Checked = true;
            this.toolStripMenuItem30.CheckOnClick = true;
            this.toolStripMenuItem30.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            resources.ApplyResources(this.toolStripMenuItem30, "toolStripMenuItem30");
            this.toolStripMenuItem30.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // thumbnailsToolStripMenuItem
            // 
            this.thumbnailsToolStripMenuItem.CheckOnClick = true;
            this.thumbnailsToolStripMenuItem.Name = "thumbnailsToolStripMenuItem";
            resources.ApplyResources(this.thumbnailsToolStripMenuItem, "thumbnailsToolStripMenuItem");
            this.thumbnailsToolStripMenuItem.Click += new System.EventHandler(this.fileViewToolStripMenuItem_Click);
            // 
            // tilesToolStripMenuItem
            // 
            this.tilesToolStripMenuItem.CheckOnClick = true;
            this.tilesToolStripMenuItem.Name = "tilesToolStripMenuItem";
            resources.ApplyResources(this.tilesToolStripMenuItem, "tilesToolStripMenuItem");
            this.tilesToolStripMenuItem.Click += new System.EventHandler(this.fileViewToolStripMenuItem_Click);
            // 
            // iconsToolStripMenuItem
            // 
            this.iconsToolStripMenuItem.CheckOnClick = true;
            this.iconsToolStripMenuItem.Name = "iconsToolStripMenuItem";
            resources.ApplyResources(this.iconsToolStripMenuItem, "iconsToolStripMenuItem");
            this.iconsToolStripMenuItem.Click += new System.EventHandler(this.fileViewToolStripMenuItem_Click);
            // 
            // listToolStripMenuItem
            // 
            this.listToolStripMenuItem.CheckOnClick = true;
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            resources.ApplyResources(this.listToolStripMenuItem, "listToolStripMenuItem");
            this.listToolStripMenuItem.Click += new System.EventHandler(this.fileViewToolStripMenuItem_Click);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Checked = true;
            this.detailsToolStripMenuItem.CheckOnClick = true;
            this.detailsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            resources.ApplyResources(this.detailsToolStripMenuItem, "detailsToolStripMenuItem");
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.fileViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click_2);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem40,
            this.toolStripMenuItem41,
            this.toolStripMenuItem42,
            this.toolStripSeparator20,
            this.toolStripMenuItem43,
            this.toolStripSeparator21,
            this.toolStripMenuItem45});
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            resources.ApplyResources(this.toolStripMenuItem39, "toolStripMenuItem39");
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            resources.ApplyResources(this.toolStripMenuItem40, "toolStripMenuItem40");
            this.toolStripMenuItem40.Click += new System.EventHandler(this.HelpContents_Click);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            resources.ApplyResources(this.toolStripMenuItem41, "toolStripMenuItem41");
            this.toolStripMenuItem41.Click += new System.EventHandler(this.HelpIndex_Click);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            resources.ApplyResources(this.toolStripMenuItem42, "toolStripMenuItem42");
            this.toolStripMenuItem42.Click += new System.EventHandler(this.HelpSearch_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            resources.ApplyResources(this.toolStripMenuItem43, "toolStripMenuItem43");
            this.toolStripMenuItem43.Click += new System.EventHandler(this.HelpAbout_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            resources.ApplyResources(this.toolStripMenuItem45, "toolStripMenuItem45");
            this.toolStripMenuItem45.Click += new System.EventHandler(this.HelpVideoTutorials_Click);
            // 
            // menuSecuritySettings
            // 
            this.menuSecuritySettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(232)))));
            resources.ApplyResources(this.menuSecuritySettings, "menuSecuritySettings");
            this.menuSecuritySettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.mnuEdit,
            this.toolStripMenuItem8,
            this.toolStripMenuItem1,
            this.toolStripMenuItem20});
            this.menuSecuritySettings.Name = "menuSecuritySettings";
            this.menuSecuritySettings.EnabledChanged += new System.EventHandler(this.menuEnabledChanged);
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSecuritySettingsToolStripMenuItem,
            this.closeSecuritySettingsToolStripMenuItem,
            this.saveSecuritySettingsToolStripMenuItem,
            this.resetSecuritySettingsToolStripMenuItem,
            this.preferencesToolStripMenuItem1,
            this.toolStripSeparator1,
            this.configurationViewToolStripMenuItem,
            this.toolStripSeparator11,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            resources.ApplyResources(this.fileToolStripMenuItem1, "fileToolStripMenuItem1");
            this.fileToolStripMenuItem1.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem1_DropDownOpening);
            // 
            // openSecuritySettingsToolStripMenuItem
            // 
            this.openSecuritySettingsToolStripMenuItem.Name = "openSecuritySettingsToolStripMenuItem";
            resources.ApplyResources(this.openSecuritySettingsToolStripMenuItem, "openSecuritySettingsToolStripMenuItem");
            this.openSecuritySettingsToolStripMenuItem.Click += new System.EventHandler(this.openSecuritySettingsToolStripMenuItem_Click);
            // 
            // closeSecuritySettingsToolStripMenuItem
            // 
            this.closeSecuritySettingsToolStripMenuItem.Name = "closeSecuritySettingsToolStripMenuItem";
            resources.ApplyResources(this.closeSecuritySettingsToolStripMenuItem, "closeSecuritySettingsToolStripMenuItem");
            this.closeSecuritySettingsToolStripMenuItem.Click += new System.EventHandler(this.closeSecuritySettingsToolStripMenuItem_Click);
            // 
            // saveSecuritySettingsToolStripMenuItem
            // 
            this.saveSecuritySettingsToolStripMenuItem.Name = "saveSecuritySettingsToolStripMenuItem";
            resources.ApplyResources(this.saveSecuritySettingsToolStripMenuItem, "saveSecuritySettingsToolStripMenuItem");
            this.saveSecuritySettingsToolStripMenuItem.Click += new System.EventHandler(this.saveSecuritySettingsToolStripMenuItem_Click);
            // 
            // resetSecuritySettingsToolStripMenuItem
            // 
            this.resetSecuritySettingsToolStripMenuItem.Name = "resetSecuritySettingsToolStripMenuItem";
            resources.ApplyResources(this.resetSecuritySettingsToolStripMenuItem, "resetSecuritySettingsToolStripMenuItem");
            this.resetSecuritySettingsToolStripMenuItem.Click += new System.EventHandler(this.resetSecuritySettingsToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem1
            // 
            this.preferencesToolStripMenuItem1.Name = "preferencesToolStripMenuItem1";
            resources.ApplyResources(this.preferencesToolStripMenuItem1, "preferencesToolStripMenuItem1");
            this.preferencesToolStripMenuItem1.Click += new System.EventHandler(this.preferencesToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // configurationViewToolStripMenuItem
            // 
            this.configurationViewToolStripMenuItem.Name = "configurationViewToolStripMenuItem";
            resources.ApplyResources(this.configurationViewToolStripMenuItem, "configurationViewToolStripMenuItem");
            this.configurationViewToolStripMenuItem.Click += new System.EventHandler(this.configurationViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitSecurityToolStripMenuItem_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSecurityCut,
            this.mnuSecurityCopy,
            this.mnuSecurityPaste,
            this.mnuSecurityDelete});
            this.mnuEdit.Name = "mnuEdit";
            resources.ApplyResources(this.mnuEdit, "mnuEdit");
            this.mnuEdit.DropDownOpening += new System.EventHandler(this.mnuEdit_DropDownOpening);
            // 
            // mnuSecurityCut
            // 
            resources.ApplyResources(this.mnuSecurityCut, "mnuSecurityCut");
            this.mnuSecurityCut.Name = "mnuSecurityCut";
            this.mnuSecurityCut.Click += new System.EventHandler(this.mnuSecurityCut_Click);
            // 
            // mnuSecurityCopy
            // 
            resources.ApplyResources(this.mnuSecurityCopy, "mnuSecurityCopy");
            this.mnuSecurityCopy.Name = "mnuSecurityCopy";
            this.mnuSecurityCopy.Click += new System.EventHandler(this.mnuSecurityCopy_Click);
            // 
            // mnuSecurityPaste
            // 
            resources.ApplyResources(this.mnuSecurityPaste, "mnuSecurityPaste");
            this.mnuSecurityPaste.Name = "mnuSecurityPaste";
            this.mnuSecurityPaste.Click += new System.EventHandler(this.mnuSecurityPaste_Click);
            // 
            // mnuSecurityDelete
            // 
            this.mnuSecurityDelete.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.delete_Icon;
            this.mnuSecurityDelete.Name = "mnuSecurityDelete";
            resources.ApplyResources(this.mnuSecurityDelete, "mnuSecurityDelete");
            this.mnuSecurityDelete.Click += new System.EventHandler(this.mnuSecurityDelete_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripSeparator12,
            this.mnuNavigationPane,
            this.mnuGroupPane,
            this.toolStripMenuItem15});
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.securityToolstripMenuItemMain});
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // securityToolstripMenuItemMain
            // 
            this.securityToolstripMenuItemMain.CheckOnClick = true;
            this.securityToolstripMenuItemMain.Name = "securityToolstripMenuItemMain";
            resources.ApplyResources(this.securityToolstripMenuItemMain, "securityToolstripMenuItemMain");
            this.securityToolstripMenuItemMain.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // mnuNavigationPane
            // 
            this.mnuNavigationPane.CheckOnClick = true;
            this.mnuNavigationPane.Name = "mnuNavigationPane";
            resources.ApplyResources(this.mnuNavigationPane, "mnuNavigationPane");
            this.mnuNavigationPane.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // mnuGroupPane
            // 
            this.mnuGroupPane.CheckOnClick = true;
            this.mnuGroupPane.Name = "mnuGroupPane";
            resources.ApplyResources(this.mnuGroupPane, "mnuGroupPane");
            this.mnuGroupPane.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDetailsRight,
            this.mnuDetailsBottom});
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            // 
            // mnuDetailsRight
            // 
            this.mnuDetailsRight.CheckOnClick = true;
            this.mnuDetailsRight.Name = "mnuDetailsRight";
            resources.ApplyResources(this.mnuDetailsRight, "mnuDetailsRight");
            this.mnuDetailsRight.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // mnuDetailsBottom
            // 
            this.mnuDetailsBottom.CheckOnClick = true;
            this.mnuDetailsBottom.Name = "mnuDetailsBottom";
            resources.ApplyResources(this.mnuDetailsBottom, "mnuDetailsBottom");
            this.mnuDetailsBottom.Click += new System.EventHandler(this.bottomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator3,
            this.toolStripMenuItem6});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripMenuItem6
            // 
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem21,
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.toolStripSeparator14,
            this.toolStripMenuItem24,
            this.toolStripSeparator15,
            this.toolStripMenuItem26});
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            resources.ApplyResources(this.toolStripMenuItem20, "toolStripMenuItem20");
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            resources.ApplyResources(this.toolStripMenuItem21, "toolStripMenuItem21");
            this.toolStripMenuItem21.Click += new System.EventHandler(this.HelpContents_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            resources.ApplyResources(this.toolStripMenuItem22, "toolStripMenuItem22");
            this.toolStripMenuItem22.Click += new System.EventHandler(this.HelpIndex_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            resources.ApplyResources(this.toolStripMenuItem23, "toolStripMenuItem23");
            this.toolStripMenuItem23.Click += new System.EventHandler(this.HelpSearch_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            resources.ApplyResources(this.toolStripMenuItem24, "toolStripMenuItem24");
            this.toolStripMenuItem24.Click += new System.EventHandler(this.HelpAbout_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            resources.ApplyResources(this.toolStripMenuItem26, "toolStripMenuItem26");
            this.toolStripMenuItem26.Click += new System.EventHandler(this.HelpVideoTutorials_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.menuFileManagement, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.menuSecuritySettings, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.menuStripAdminTasks, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.menuStrip1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // menuStripAdminTasks
            // 
            this.menuStripAdminTasks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(232)))));
            resources.ApplyResources(this.menuStripAdminTasks, "menuStripAdminTasks");
            this.menuStripAdminTasks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileStripMenuAdminTask,
            this.editToolStripAdminTaskMenuItem,
            this.viewToolStripAdminTaskMenuItem,
            this.toolsToolStripMenuItemAdminTasks,
            this.helpToolStripAdminTaskMenuItem});
            this.menuStripAdminTasks.Name = "menuStripAdminTasks";
            // 
            // fileStripMenuAdminTask
            // 
            this.fileStripMenuAdminTask.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripAdminTaskMenuItem,
            this.closeToolStripAdminTaskMenuItem,
            this.saveToolStripAdminTaskMenuItem,
            this.saveAsToolStripAdminTaskMenuItem,
            this.preferencesToolStripAdminTaskMenuItem,
            this.toolStripSeparator19,
            this.offlineToolStripAdminTaskMenuItem,
            this.advToolStripAdminTaskMenuItem,
            this.toolStripSeparator22,
            this.toolStripMenuItem64});
            this.fileStripMenuAdminTask.Name = "fileStripMenuAdminTask";
            resources.ApplyResources(this.fileStripMenuAdminTask, "fileStripMenuAdminTask");
            this.fileStripMenuAdminTask.DropDownOpened += new System.EventHandler(this.fileStripMenuAdminTaskClick);
            this.fileStripMenuAdminTask.Click += new System.EventHandler(this.fileStripMenuAdminTaskClick);
            // 
            // openToolStripAdminTaskMenuItem
            // 
            this.openToolStripAdminTaskMenuItem.Name = "openToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.openToolStripAdminTaskMenuItem, "openToolStripAdminTaskMenuItem");
            this.openToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click_1);
            // 
            // closeToolStripAdminTaskMenuItem
            // 
            resources.ApplyResources(this.closeToolStripAdminTaskMenuItem, "closeToolStripAdminTaskMenuItem");
            this.closeToolStripAdminTaskMenuItem.Name = "closeToolStripAdminTaskMenuItem";
            this.closeToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // saveToolStripAdminTaskMenuItem
            // 
            resources.ApplyResources(this.saveToolStripAdminTaskMenuItem, "saveToolStripAdminTaskMenuItem");
            this.saveToolStripAdminTaskMenuItem.Name = "saveToolStripAdminTaskMenuItem";
            this.saveToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.saveToolStripAdminTaskMenuItem_Click);
            // 
            // saveAsToolStripAdminTaskMenuItem
            // 
            resources.ApplyResources(this.saveAsToolStripAdminTaskMenuItem, "saveAsToolStripAdminTaskMenuItem");
            this.saveAsToolStripAdminTaskMenuItem.Name = "saveAsToolStripAdminTaskMenuItem";
            this.saveAsToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.saveAsToolStripAdminTaskMenuItem_Click);
            // 
            // preferencesToolStripAdminTaskMenuItem
            // 
            this.preferencesToolStripAdminTaskMenuItem.Name = "preferencesToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.preferencesToolStripAdminTaskMenuItem, "preferencesToolStripAdminTaskMenuItem");
            this.preferencesToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem1_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // offlineToolStripAdminTaskMenuItem
            // 
            this.offlineToolStripAdminTaskMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createNewAdminTasksToolStripMenuItem,
            this.openFileAdminMenuItem,
            this.sendFileToolStripAdminTaskMenuItem,
            this.receiveConfigMenuItem});
            this.offlineToolStripAdminTaskMenuItem.Name = "offlineToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.offlineToolStripAdminTaskMenuItem, "offlineToolStripAdminTaskMenuItem");
            // 
            // createNewAdminTasksToolStripMenuItem
            // 
            resources.ApplyResources(this.createNewAdminTasksToolStripMenuItem, "createNewAdminTasksToolStripMenuItem");
            this.createNewAdminTasksToolStripMenuItem.Name = "createNewAdminTasksToolStripMenuItem";
            this.createNewAdminTasksToolStripMenuItem.Click += new System.EventHandler(this.offlineToolStripAdminTaskMenuItem_Click);
            // 
            // openFileAdminMenuItem
            // 
            resources.ApplyResources(this.openFileAdminMenuItem, "openFileAdminMenuItem");
            this.openFileAdminMenuItem.Name = "openFileAdminMenuItem";
            this.openFileAdminMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // sendFileToolStripAdminTaskMenuItem
            // 
            this.sendFileToolStripAdminTaskMenuItem.Name = "sendFileToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.sendFileToolStripAdminTaskMenuItem, "sendFileToolStripAdminTaskMenuItem");
            this.sendFileToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.sendFileToolStripMenuItem_Click);
            // 
            // receiveConfigMenuItem
            // 
            this.receiveConfigMenuItem.Name = "receiveConfigMenuItem";
            resources.ApplyResources(this.receiveConfigMenuItem, "receiveConfigMenuItem");
            this.receiveConfigMenuItem.Click += new System.EventHandler(this.receiveConfigToolStripMenuItem_Click);
            // 
            // advToolStripAdminTaskMenuItem
            // 
            this.advToolStripAdminTaskMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eraseConfigToolStripAdminTaskMenuItem,
            this.rebootToolStripAdminTaskMenuItem,
            this.SystemShutdownAdmintoolStripMenu,
            this.upgradeToolStripAdminTaskMenuItem,
            this.ChangeModetoolStripMenuItem,
            this.SwitchToStdModeToolStripAdminTaskMenuItem,
            this.toolStripSeparatorSecBT,
            this.basicSecSettingsToolStripMenuItem,
            this.basicEraseSecDefaultToolStripMenuItem,
            this.toolStripSeparator31,
            this.fileManagerToolStripAdminTaskMenuItem,
            this.FormatSDCardAdminMenuItem,
            this.RecreateSystemCardAdminMenuItem,
            this.MemoryCardMenuItem,
            this.toolStripSeparator33,
            this.convertSDSimToolStripMenuItem,
            this.convertCfgSimToolStripMenuItem,
            this.toolStripSeparator32,
            this.sysStatusToolStripAdminTaskMenuItem,
            this.DevelopmentAdminMenuItem,
            this.ToolStripAddVMLocalesA,
            this.ICUToolStripMenuItemBasic,
            this.generateWebLMIDToolStripMenuItem});
            this.advToolStripAdminTaskMenuItem.Name = "advToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.advToolStripAdminTaskMenuItem, "advToolStripAdminTaskMenuItem");
            this.advToolStripAdminTaskMenuItem.DropDownOpening += new System.EventHandler(this.advancedToolStripMenuItem_DropDownOpening);
            // 
            // eraseConfigToolStripAdminTaskMenuItem
            // 
            this.eraseConfigToolStripAdminTaskMenuItem.Name = "eraseConfigToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.eraseConfigToolStripAdminTaskMenuItem, "eraseConfigToolStripAdminTaskMenuItem");
            this.eraseConfigToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.eraseConfigToolStripMenuItem_Click);
            // 
            // rebootToolStripAdminTaskMenuItem
            // 
            this.rebootToolStripAdminTaskMenuItem.Name = "rebootToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.rebootToolStripAdminTaskMenuItem, "rebootToolStripAdminTaskMenuItem");
            this.rebootToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.rebootToolStripMenuItem_Click);
            // 
            // SystemShutdownAdmintoolStripMenu
            // 
            this.SystemShutdownAdmintoolStripMenu.Name = "SystemShutdownAdmintoolStripMenu";
            resources.ApplyResources(this.SystemShutdownAdmintoolStripMenu, "SystemShutdownAdmintoolStripMenu");
            this.SystemShutdownAdmintoolStripMenu.Click += new System.EventHandler(this.systemShutdownToolStripMenuItem_Click);
            // 
            // upgradeToolStripAdminTaskMenuItem
            // 
            this.upgradeToolStripAdminTaskMenuItem.Name = "upgradeToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.upgradeToolStripAdminTaskMenuItem, "upgradeToolStripAdminTaskMenuItem");
            this.upgradeToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.upgradeToolStripMenuItem_Click);
            // 
            // ChangeModetoolStripMenuItem
            // 
            this.ChangeModetoolStripMenuItem.Name = "ChangeModetoolStripMenuItem";
            resources.ApplyResources(this.ChangeModetoolStripMenuItem, "ChangeModetoolStripMenuItem");
            this.ChangeModetoolStripMenuItem.Click += new System.EventHandler(this.changeModeToolStripMenuItem1_Click);
            // 
            // SwitchToStdModeToolStripAdminTaskMenuItem
            // 
            this.SwitchToStdModeToolStripAdminTaskMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SwitchToStdModeDefaultToolStripMenuItem,
            this.SwitchToStdModeBestMatchToolStripMenuItem});
            this.SwitchToStdModeToolStripAdminTaskMenuItem.Name = "SwitchToStdModeToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.SwitchToStdModeToolStripAdminTaskMenuItem, "SwitchToStdModeToolStripAdminTaskMenuItem");
            // 
            // SwitchToStdModeDefaultToolStripMenuItem
            // 
            this.SwitchToStdModeDefaultToolStripMenuItem.Name = "SwitchToStdModeDefaultToolStripMenuItem";
            resources.ApplyResources(this.SwitchToStdModeDefaultToolStripMenuItem, "SwitchToStdModeDefaultToolStripMenuItem");
            this.SwitchToStdModeDefaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // SwitchToStdModeBestMatchToolStripMenuItem
            // 
            this.SwitchToStdModeBestMatchToolStripMenuItem.Name = "SwitchToStdModeBestMatchToolStripMenuItem";
            resources.ApplyResources(this.SwitchToStdModeBestMatchToolStripMenuItem, "SwitchToStdModeBestMatchToolStripMenuItem");
            this.SwitchToStdModeBestMatchToolStripMenuItem.Click += new System.EventHandler(this.bestMatchToolStripMenuItem_Click);
            // 
            // toolStripSeparatorSecBT
            // 
            this.toolStripSeparatorSecBT.Name = "toolStripSeparatorSecBT";
            resources.ApplyResources(this.toolStripSeparatorSecBT, "toolStripSeparatorSecBT");
            // 
            // basicSecSettingsToolStripMenuItem
            // 
            this.basicSecSettingsToolStripMenuItem.Name = "basicSecSettingsToolStripMenuItem";
            resources.ApplyResources(this.basicSecSettingsToolStripMenuItem, "basicSecSettingsToolStripMenuItem");
            this.basicSecSettingsToolStripMenuItem.Click += new System.EventHandler(this.securityManagerToolStripMenuItem_Click);
            // 
            // basicEraseSecDefaultToolStripMenuItem
            // 
            this.basicEraseSecDefaultToolStripMenuItem.Name = "basicEraseSecDefaultToolStripMenuItem";
            resources.ApplyResources(this.basicEraseSecDefaultToolStripMenuItem, "basicEraseSecDefaultToolStripMenuItem");
            this.basicEraseSecDefaultToolStripMenuItem.Click += new System.EventHandler(this.eraseSecurityDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // fileManagerToolStripAdminTaskMenuItem
            // 
            this.fileManagerToolStripAdminTaskMenuItem.Name = "fileManagerToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.fileManagerToolStripAdminTaskMenuItem, "fileManagerToolStripAdminTaskMenuItem");
            this.fileManagerToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.fileManagerToolStripMenuItem_Click);
            // 
            // FormatSDCardAdminMenuItem
            // 
            this.FormatSDCardAdminMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iPOfficeALawToolStripMenuItem,
            this.iPOfficeULawToolStripMenuItem,
            this.iPOfficePartnerEditionToolStripMenuItem,
            this.iPOfficeNorstarEditionToolStripMenuItem,
            this.FormatiPOfficeBranchEditionToolStripMenuItem});
            this.FormatSDCardAdminMenuItem.Name = "FormatSDCardAdminMenuItem";
            resources.ApplyResources(this.FormatSDCardAdminMenuItem, "FormatSDCardAdminMenuItem");
            // 
            // iPOfficeALawToolStripMenuItem
            // 
            this.iPOfficeALawToolStripMenuItem.Name = "iPOfficeALawToolStripMenuItem";
            resources.ApplyResources(this.iPOfficeALawToolStripMenuItem, "iPOfficeALawToolStripMenuItem");
            this.iPOfficeALawToolStripMenuItem.Click += new System.EventHandler(this.fmtIPOALawToolStripMenuItem_Click);
            // 
            // iPOfficeULawToolStripMenuItem
            // 
            this.iPOfficeULawToolStripMenuItem.Name = "iPOfficeULawToolStripMenuItem";
            resources.ApplyResources(this.iPOfficeULawToolStripMenuItem, "iPOfficeULawToolStripMenuItem");
            this.iPOfficeULawToolStripMenuItem.Click += new System.EventHandler(this.fmtIPOULawToolStripMenuItem_Click);
            // 
            // iPOfficePartnerEditionToolStripMenuItem
            // 
            this.iPOfficePartnerEditionToolStripMenuItem.Name = "iPOfficePartnerEditionToolStripMenuItem";
            resources.ApplyResources(this.iPOfficePartnerEditionToolStripMenuItem, "iPOfficePartnerEditionToolStripMenuItem");
            this.iPOfficePartnerEditionToolStripMenuItem.Click += new System.EventHandler(this.fmtIPOPartnerToolStripMenuItem_Click);
            // 
            // iPOfficeNorstarEditionToolStripMenuItem
            // 
            this.iPOfficeNorstarEditionToolStripMenuItem.Name = "iPOfficeNorstarEditionToolStripMenuItem";
            resources.ApplyResources(this.iPOfficeNorstarEditionToolStripMenuItem, "iPOfficeNorstarEditionToolStripMenuItem");
            this.iPOfficeNorstarEditionToolStripMenuItem.Click += new System.EventHandler(this.fmtIPONorstarToolStripMenuItem_Click);
            // 
            // FormatiPOfficeBranchEditionToolStripMenuItem
            // 
            this.FormatiPOfficeBranchEditionToolStripMenuItem.Name = "FormatiPOfficeBranchEditionToolStripMenuItem";
            resources.ApplyResources(this.FormatiPOfficeBranchEditionToolStripMenuItem, "FormatiPOfficeBranchEditionToolStripMenuItem");
            this.FormatiPOfficeBranchEditionToolStripMenuItem.Click += new System.EventHandler(this.iPOfficeBranchEditionToolStripMenuItem_Click);
            // 
            // RecreateSystemCardAdminMenuItem
            // 
            this.RecreateSystemCardAdminMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IPOfficeAlawAdminMenuItem,
            this.IPOfficeULawMenuItem,
            this.IPOfficePartnerMenuItem11,
            this.IPOfficeNorstarMenuItem11,
            this.IPOfficeBranchMenuItem11});
            this.RecreateSystemCardAdminMenuItem.Name = "RecreateSystemCardAdminMenuItem";
            resources.ApplyResources(this.RecreateSystemCardAdminMenuItem, "RecreateSystemCardAdminMenuItem");
            this.RecreateSystemCardAdminMenuItem.DropDownOpening += new System.EventHandler(this.recreateSystemCardToolStripMenuItem_DropDownOpening);
            // 
            // IPOfficeAlawAdminMenuItem
            // 
            this.IPOfficeAlawAdminMenuItem.Name = "IPOfficeAlawAdminMenuItem";
            resources.ApplyResources(this.IPOfficeAlawAdminMenuItem, "IPOfficeAlawAdminMenuItem");
            this.IPOfficeAlawAdminMenuItem.Click += new System.EventHandler(this.ipoALawToolStripMenuItem_Click);
            // 
            // IPOfficeULawMenuItem
            // 
            this.IPOfficeULawMenuItem.Name = "IPOfficeULawMenuItem";
            resources.ApplyResources(this.IPOfficeULawMenuItem, "IPOfficeULawMenuItem");
            this.IPOfficeULawMenuItem.Click += new System.EventHandler(this.ipoULawToolStripMenuItem_Click);
            // 
            // IPOfficePartnerMenuItem11
            // 
            this.IPOfficePartnerMenuItem11.Name = "IPOfficePartnerMenuItem11";
            resources.ApplyResources(this.IPOfficePartnerMenuItem11, "IPOfficePartnerMenuItem11");
            this.IPOfficePartnerMenuItem11.Click += new System.EventHandler(this.ipoPartnerEditionToolStripMenuItem_Click);
            // 
            // IPOfficeNorstarMenuItem11
            // 
            this.IPOfficeNorstarMenuItem11.Name = "IPOfficeNorstarMenuItem11";
            resources.ApplyResources(this.IPOfficeNorstarMenuItem11, "IPOfficeNorstarMenuItem11");
            this.IPOfficeNorstarMenuItem11.Click += new System.EventHandler(this.ipoNorstarEditionToolStripMenuItem_Click);
            // 
            // IPOfficeBranchMenuItem11
            // 
            this.IPOfficeBranchMenuItem11.Name = "IPOfficeBranchMenuItem11";
            resources.ApplyResources(this.IPOfficeBranchMenuItem11, "IPOfficeBranchMenuItem11");
            this.IPOfficeBranchMenuItem11.Click += new System.EventHandler(this.ipoBranchEditionToolStripMenuItem_Click);
            // 
            // MemoryCardMenuItem
            // 
            this.MemoryCardMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MemoryCardShutdownAdminMenuItem,
            this.memoryCardStartupAdminMenuItem});
            this.MemoryCardMenuItem.Name = "MemoryCardMenuItem";
            resources.ApplyResources(this.MemoryCardMenuItem, "MemoryCardMenuItem");
            // 
            // MemoryCardShutdownAdminMenuItem
            // 
            this.MemoryCardShutdownAdminMenuItem.Name = "MemoryCardShutdownAdminMenuItem";
            resources.ApplyResources(this.MemoryCardShutdownAdminMenuItem, "MemoryCardShutdownAdminMenuItem");
            this.MemoryCardShutdownAdminMenuItem.Click += new System.EventHandler(this.shutdownCardToolStripMenuItem_Click);
            // 
            // memoryCardStartupAdminMenuItem
            // 
            this.memoryCardStartupAdminMenuItem.Name = "memoryCardStartupAdminMenuItem";
            resources.ApplyResources(this.memoryCardStartupAdminMenuItem, "memoryCardStartupAdminMenuItem");
            this.memoryCardStartupAdminMenuItem.Click += new System.EventHandler(this.startupCardToolStripMenuItem_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // convertSDSimToolStripMenuItem
            // 
            this.convertSDSimToolStripMenuItem.Name = "convertSDSimToolStripMenuItem";
            resources.ApplyResources(this.convertSDSimToolStripMenuItem, "convertSDSimToolStripMenuItem");
            this.convertSDSimToolStripMenuItem.Click += new System.EventHandler(this.convertSDToolStripMenuItem_Click);
            // 
            // convertCfgSimToolStripMenuItem
            // 
            this.convertCfgSimToolStripMenuItem.Name = "convertCfgSimToolStripMenuItem";
            resources.ApplyResources(this.convertCfgSimToolStripMenuItem, "convertCfgSimToolStripMenuItem");
            this.convertCfgSimToolStripMenuItem.Click += new System.EventHandler(this.convertCfgToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // sysStatusToolStripAdminTaskMenuItem
            // 
            this.sysStatusToolStripAdminTaskMenuItem.Name = "sysStatusToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.sysStatusToolStripAdminTaskMenuItem, "sysStatusToolStripAdminTaskMenuItem");
            this.sysStatusToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.systemStatusToolStripMenuItem_Click);
            // 
            // DevelopmentAdminMenuItem
            // 
            this.DevelopmentAdminMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DevelopmentONAdminMenuItem,
            this.DevelopmentOFFAdminMenuItem});
            this.DevelopmentAdminMenuItem.Name = "DevelopmentAdminMenuItem";
            resources.ApplyResources(this.DevelopmentAdminMenuItem, "DevelopmentAdminMenuItem");
            // 
            // DevelopmentONAdminMenuItem
            // 
            this.DevelopmentONAdminMenuItem.Name = "DevelopmentONAdminMenuItem";
            resources.ApplyResources(this.DevelopmentONAdminMenuItem, "DevelopmentONAdminMenuItem");
            this.DevelopmentONAdminMenuItem.Click += new System.EventHandler(this.onToolStripMenuItem_Click);
            // 
            // DevelopmentOFFAdminMenuItem
            // 
            this.DevelopmentOFFAdminMenuItem.Name = "DevelopmentOFFAdminMenuItem";
            resources.ApplyResources(this.DevelopmentOFFAdminMenuItem, "DevelopmentOFFAdminMenuItem");
            this.DevelopmentOFFAdminMenuItem.Click += new System.EventHandler(this.offToolStripMenuItem_Click);
            // 
            // ToolStripAddVMLocalesA
            // 
            this.ToolStripAddVMLocalesA.Name = "ToolStripAddVMLocalesA";
            resources.ApplyResources(this.ToolStripAddVMLocalesA, "ToolStripAddVMLocalesA");
            this.ToolStripAddVMLocalesA.Click += new System.EventHandler(this.ToolStripAddVMLocalesA_Click);
            // 
            // ICUToolStripMenuItemBasic
            // 
            this.ICUToolStripMenuItemBasic.Name = "ICUToolStripMenuItemBasic";
            resources.ApplyResources(this.ICUToolStripMenuItemBasic, "ICUToolStripMenuItemBasic");
            this.ICUToolStripMenuItemBasic.Click += new System.EventHandler(this.ICUToolStripMenuItemBasic_Click);
            // 
            // generateWebLMIDToolStripMenuItem
            // 
            this.generateWebLMIDToolStripMenuItem.Name = "generateWebLMIDToolStripMenuItem";
            resources.ApplyResources(this.generateWebLMIDToolStripMenuItem, "generateWebLMIDToolStripMenuItem");
            this.generateWebLMIDToolStripMenuItem.Click += new System.EventHandler(this.generateWebLMIDToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // toolStripMenuItem64
            // 
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            resources.ApplyResources(this.toolStripMenuItem64, "toolStripMenuItem64");
            this.toolStripMenuItem64.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripAdminTaskMenuItem
            // 
            this.editToolStripAdminTaskMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripAdminTaskMenuItem,
            this.copyToolStripAdminTaskMenuItem,
            this.pasteToolStripAdminTaskMenuItem});
            this.editToolStripAdminTaskMenuItem.Name = "editToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.editToolStripAdminTaskMenuItem, "editToolStripAdminTaskMenuItem");
            this.editToolStripAdminTaskMenuItem.DropDownOpened += new System.EventHandler(this.OnAdminTaskEditMenustripClick);
            this.editToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.OnAdminTaskEditMenustripClick);
            // 
            // cutToolStripAdminTaskMenuItem
            // 
            resources.ApplyResources(this.cutToolStripAdminTaskMenuItem, "cutToolStripAdminTaskMenuItem");
            this.cutToolStripAdminTaskMenuItem.Name = "cutToolStripAdminTaskMenuItem";
            this.cutToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.cutToolStripAdminTaskMenuItem_Click);
            // 
            // copyToolStripAdminTaskMenuItem
            // 
            resources.ApplyResources(this.copyToolStripAdminTaskMenuItem, "copyToolStripAdminTaskMenuItem");
            this.copyToolStripAdminTaskMenuItem.Name = "copyToolStripAdminTaskMenuItem";
            this.copyToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.copyToolStripAdminTaskMenuItem_Click);
            // 
            // pasteToolStripAdminTaskMenuItem
            // 
            resources.ApplyResources(this.pasteToolStripAdminTaskMenuItem, "pasteToolStripAdminTaskMenuItem");
            this.pasteToolStripAdminTaskMenuItem.Name = "pasteToolStripAdminTaskMenuItem";
            this.pasteToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.pasteToolStripAdminTaskMenuItem_Click);
            // 
            // viewToolStripAdminTaskMenuItem
            // 
            this.viewToolStripAdminTaskMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarsToolStripAdminTaskMenuItem,
            this.toolTipStripAdminTaskMenuItem,
            this.toolStripSeparator23,
            this.AdvViewtoolStripAdminTaskMenuItem,
            this.toolStripSeparator27,
            this.hideAdminTasksMenuItem,
            this.toolStripSeparator24,
            this.tFTPLogToolStripAdminTaskMenuItem});
            this.viewToolStripAdminTaskMenuItem.Name = "viewToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.viewToolStripAdminTaskMenuItem, "viewToolStripAdminTaskMenuItem");
            this.viewToolStripAdminTaskMenuItem.DropDownOpened += new System.EventHandler(this.OnViewToolStripAdminTaskMenuItemClick);
            this.viewToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.OnViewToolStripAdminTaskMenuItemClick);
            // 
            // toolbarsToolStripAdminTaskMenuItem
            // 
            this.toolbarsToolStripAdminTaskMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripAdminTaskMenuItem,
            this.navigationToolStripAdminTaskMenuItem,
            this.shortCutToolStripAdminTaskMenuItem});
            this.toolbarsToolStripAdminTaskMenuItem.Name = "toolbarsToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.toolbarsToolStripAdminTaskMenuItem, "toolbarsToolStripAdminTaskMenuItem");
            // 
            // mainToolStripAdminTaskMenuItem
            // 
            this.mainToolStripAdminTaskMenuItem.CheckOnClick = true;
            this.mainToolStripAdminTaskMenuItem.Name = "mainToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.mainToolStripAdminTaskMenuItem, "mainToolStripAdminTaskMenuItem");
            this.mainToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // navigationToolStripAdminTaskMenuItem
            // 
            this.navigationToolStripAdminTaskMenuItem.CheckOnClick = true;
            this.navigationToolStripAdminTaskMenuItem.Name = "navigationToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.navigationToolStripAdminTaskMenuItem, "navigationToolStripAdminTaskMenuItem");
            this.navigationToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // shortCutToolStripAdminTaskMenuItem
            // 
            this.shortCutToolStripAdminTaskMenuItem.CheckOnClick = true;
            this.shortCutToolStripAdminTaskMenuItem.Name = "shortCutToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.shortCutToolStripAdminTaskMenuItem, "shortCutToolStripAdminTaskMenuItem");
            this.shortCutToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.ViewPaneMenuItem_CheckStateChanged);
            // 
            // toolTipStripAdminTaskMenuItem
            // 
            this.toolTipStripAdminTaskMenuItem.Checked = true;
            this.toolTipStripAdminTaskMenuItem.CheckOnClick = true;
            this.toolTipStripAdminTaskMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolTipStripAdminTaskMenuItem.Name = "toolTipStripAdminTaskMenuItem";
            resources.ApplyResources(this.toolTipStripAdminTaskMenuItem, "toolTipStripAdminTaskMenuItem");
            this.toolTipStripAdminTaskMenuItem.Click += new System.EventHandler(this.toolTipStripAdminTaskMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // AdvViewtoolStripAdminTaskMenuItem
            // 
            this.AdvViewtoolStripAdminTaskMenuItem.Name = "AdvViewtoolStripAdminTaskMenuItem";
            resources.ApplyResources(this.AdvViewtoolStripAdminTaskMenuItem, "AdvViewtoolStripAdminTaskMenuItem");
            this.AdvViewtoolStripAdminTaskMenuItem.Click += new System.EventHandler(this.AdvViewtoolStripAdminTaskMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
            // 
            // hideAdminTasksMenuItem
            // 
            this.hideAdminTasksMenuItem.Checked = true;
            this.hideAdminTasksMenuItem.CheckOnClick = true;
            this.hideAdminTasksMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hideAdminTasksMenuItem.Name = "hideAdminTasksMenuItem";
            resources.ApplyResources(this.hideAdminTasksMenuItem, "hideAdminTasksMenuItem");
            this.hideAdminTasksMenuItem.Click += new System.EventHandler(this.hideAdminTasksMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // tFTPLogToolStripAdminTaskMenuItem
            // 
            this.tFTPLogToolStripAdminTaskMenuItem.Name = "tFTPLogToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.tFTPLogToolStripAdminTaskMenuItem, "tFTPLogToolStripAdminTaskMenuItem");
            this.tFTPLogToolStripAdminTaskMenuItem.Click += new System.EventHandler(this.tFTPLogToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItemAdminTasks
            // 
            this.toolsToolStripMenuItemAdminTasks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extensionRenumberToolStripMenuItem,
            this.importTemplateForSM,
            this.licMigrationToolStripMenuItemSimMgr});
            this.toolsToolStripMenuItemAdminTasks.Name = "toolsToolStripMenuItemAdminTasks";
            resources.ApplyResources(this.toolsToolStripMenuItemAdminTasks, "toolsToolStripMenuItemAdminTasks");
            this.toolsToolStripMenuItemAdminTasks.DropDownOpened += new System.EventHandler(this.toolsToolStripMenuItemAdminTasks_Click);
            this.toolsToolStripMenuItemAdminTasks.Click += new System.EventHandler(this.toolsToolStripMenuItemAdminTasks_Click);
            // 
            // extensionRenumberToolStripMenuItem
            // 
            resources.ApplyResources(this.extensionRenumberToolStripMenuItem, "extensionRenumberToolStripMenuItem");
            this.extensionRenumberToolStripMenuItem.Name = "extensionRenumberToolStripMenuItem";
            this.extensionRenumberToolStripMenuItem.Click += new System.EventHandler(this.extensionRenumberToolStripMenuItem_Click);
            // 
            // importTemplateForSM
            // 
            this.importTemplateForSM.Name = "importTemplateForSM";
            resources.ApplyResources(this.importTemplateForSM, "importTemplateForSM");
            this.importTemplateForSM.Click += new System.EventHandler(this.importTemplateInToolStripMenuItem_Click);
            // 
            // licMigrationToolStripMenuItemSimMgr
            // 
            this.licMigrationToolStripMenuItemSimMgr.Name = "licMigrationToolStripMenuItemSimMgr";
            resources.ApplyResources(this.licMigrationToolStripMenuItemSimMgr, "licMigrationToolStripMenuItemSimMgr");
            this.licMigrationToolStripMenuItemSimMgr.Click += new System.EventHandler(this.licenseMigrationToolStripMenuItem1_Click);
            // 
            // helpToolStripAdminTaskMenuItem
            // 
            this.helpToolStripAdminTaskMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpContentsAdminTask,
            this.HelpIndexAdminTask,
            this.HelpSearchAdminTask,
            this.toolStripSeparator25,
            this.HelpAboutAdminTask,
            this.toolStripSeparator26,
            this.HelpVideoTutorialsAdminTask});
            this.helpToolStripAdminTaskMenuItem.Name = "helpToolStripAdminTaskMenuItem";
            resources.ApplyResources(this.helpToolStripAdminTaskMenuItem, "helpToolStripAdminTaskMenuItem");
            // 
            // HelpContentsAdminTask
            // 
            this.HelpContentsAdminTask.Name = "HelpContentsAdminTask";
            resources.ApplyResources(this.HelpContentsAdminTask, "HelpContentsAdminTask");
            this.HelpContentsAdminTask.Click += new System.EventHandler(this.HelpContents_Click);
            // 
            // HelpIndexAdminTask
            // 
            this.HelpIndexAdminTask.Name = "HelpIndexAdminTask";
            resources.ApplyResources(this.HelpIndexAdminTask, "HelpIndexAdminTask");
            this.HelpIndexAdminTask.Click += new System.EventHandler(this.HelpIndex_Click);
            // 
            // HelpSearchAdminTask
            // 
            this.HelpSearchAdminTask.Name = "HelpSearchAdminTask";
            resources.ApplyResources(this.HelpSearchAdminTask, "HelpSearchAdminTask");
            this.HelpSearchAdminTask.Click += new System.EventHandler(this.HelpSearch_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // HelpAboutAdminTask
            // 
            this.HelpAboutAdminTask.Name = "HelpAboutAdminTask";
            resources.ApplyResources(this.HelpAboutAdminTask, "HelpAboutAdminTask");
            this.HelpAboutAdminTask.Click += new System.EventHandler(this.HelpAbout_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            // 
            // HelpVideoTutorialsAdminTask
            // 
            this.HelpVideoTutorialsAdminTask.Name = "HelpVideoTutorialsAdminTask";
            resources.ApplyResources(this.HelpVideoTutorialsAdminTask, "HelpVideoTutorialsAdminTask");
            this.HelpVideoTutorialsAdminTask.Click += new System.EventHandler(this.HelpVideoTutorials_Click);
            // 
            // Watchdog
            // 
            this.Watchdog.Interval = 1000;
            this.Watchdog.Tick += new System.EventHandler(this.Watchdog_Tick);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MainMenuStrip = this.menuSecuritySettings;
            this.Name = "MainForm";
            this.ManagerHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainForm_HelpRequested);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.menuFileManagement.ResumeLayout(false);
            this.menuFileManagement.PerformLayout();
            this.menuSecuritySettings.ResumeLayout(false);
            this.menuSecuritySettings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.menuStripAdminTasks.ResumeLayout(false);
            this.menuStripAdminTasks.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
