using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager;
using Microsoft.Win32;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MainForm's start, state and views: the configuration view (MainView) and the security
    /// settings view share the window's fifth row, under the menu strip of the mode shown.
    /// </summary>
    public partial class MainForm
    {
        public enum ExtendedResult
        {
            ER_Success,
            ER_Failure
        }

        public enum SDCardType
        {
            AbortOperation,
            IPOffice,
            SystemCard
        }

        public delegate bool EnumThreadDelegate(IntPtr hWnd, IntPtr lParam);

        public static MainForm Instance;
        public static AppData _appData;
        public static bool DisableMerge;
        public static readonly string Mgr32ObjectFormat = "Mgr32Object";
        public static readonly string Mgr32ObjectBootPFormat = "Mgr32ObjectBootP";
        public static readonly string Mgr32ObjectTextFormat = "Mgr32ObjectText";

        private const string CfgFileFilter = "Configuration Files (*.cfg)|*.cfg|All Files|*.*";
        private ManagerMode _currentManagerMode;
        private List<ManagedCfgSystem> mSystems = new List<ManagedCfgSystem>();
        private Control _mainView;
        private MainView standardView;
        private SecurityManagerView secureView;
        private UpgradeWiz upgdWizard;
        private List<Thread> configLoadthreads;
        private BackgroundWorker checkIPOLiveStatus;
        private BackgroundWorker bwGetHttpWebRequestForConfig;
        private BackgroundWorker bwGetHttpWebRequestForTemplate;
        private List<string> fileList = new List<string>();
        private readonly List<string> associatedLANUnits = new List<string>();
        private readonly object lockCheckThread = new object();
        private readonly object LockIPOStatusFlags = new object();
        private int nThreadsCompleted;
        private bool hasLoadOperationAborted;
        private bool receiveConfigOperation;
        private bool scnIPODown;
        private bool _E911WarningRequired;
        private bool bolVMFileUploadInProgress;
        private bool InitialInstallationRequired;
        private EventHandler<List<string>> gk;
        private string DriveID;
        private int BytesPerSector = 512;
        private Dictionary<string, TTSLocale> ttsLocaleInfo;
        private string cfgFilePassword = "";

        public string CurrentFileName = "";
        public bool OnlineMode;
        public bool Offline = true;
        public bool MidMarketMode;
        public bool ISSSLVPNMidMarketMode;
        public bool NonThreadedTCP;
        public bool UseCentralAccess;
        public bool CurrentSystemSupportsCentralAccess;
        public bool ClosingConfig;
        public bool ValidatingConfiguration;
        public bool RequiresValidation;
        public bool UpdateSCNConsolidatedNodeView;
        public bool ShowSecure;
        public bool IsProductionBuild = true;
        public SCNList SCNList;
        public MainViewInfo ViewInfo;
        public AdminTasksViewInfo AdminTasksViewInfo;

        /// <summary>
        /// The main window for a launch mode; Program.Main makes it from the command line.
        /// </summary>
        public MainForm(ManagerMode mode)
        {
            Instance = this;
            if (_appData == null)
            {
                _appData = AppData.ReadAppData();
            }
            _currentManagerMode = mode;
            // A Server Edition (or Business Edition) launch manages its network in mid-market mode.
            MidMarketMode = mode.LaunchType == LaunchType.IP1000_ONLINE;
            // The same user setting as the send dialog's: 0 (the default) loads on parallel threads.
            RegistryKey settings = Registry.CurrentUser.OpenSubKey(ManagedCfgSystem.RegKey);
            if (settings != null)
            {
                NonThreadedTCP = Convert.ToBoolean(settings.GetValue("NonThreadedTCP", 0));
            }
            InitializeComponent();
            // Menus and status bar take their own height; the view's row (4) takes the rest.
            tableLayoutPanel1.RowStyles.Clear();
            for (int row = 0; row < tableLayoutPanel1.RowCount; row++)
            {
                tableLayoutPanel1.RowStyles.Add(row == 4 ? new RowStyle(SizeType.Percent, 100) : new RowStyle(SizeType.AutoSize));
            }
            ViewInfo = (MainViewInfo)_appData.ViewInfo.Clone();
            AdminTasksViewInfo = new AdminTasksViewInfo();
            standardView = new MainView(mSystems, mode);
            standardView.Dock = DockStyle.Fill;
            ShowView(standardView, menuStrip1);
            UpdateControls();
        }

        public ManagerMode CurrentManagerMode { get { return _currentManagerMode; } }
        public MainView StandardView { get { return standardView; } }
        public SecurityManagerView SecureView { get { return secureView; } }
        public List<ManagedCfgSystem> Systems { get { return mSystems; } }
        public List<ManagedCfgSystem> SCNSystems { get { return mSystems; } }
        public bool SCNMode { get { return mSystems.Count > 1; } }
        public bool CanFullyConsolidateSCN { get { return SCNMode && _appData.FullyConsolidatedSCN; } }
        public bool CanSaveConfiguration { get { return CurrentSystem != null && !(CurrentSystem is DummyManagedCfgSystem); } }
        public UpgradeWiz UpgradeWizard { get { return upgdWizard; } set { upgdWizard = value; } }
        public string Caption { get { return Text; } set { Text = value; } }

        public ManagedCfgSystem CurrentSystem
        {
            get { return standardView != null ? standardView.CurrentSystem() : null; }
        }

        public Dictionary<string, TTSLocale> TtsLocaleInfo
        {
            get
            {
                if (ttsLocaleInfo == null)
                {
                    ttsLocaleInfo = GetTTSLocaleInfoWithAddtionalData();
                }
                return ttsLocaleInfo;
            }
        }

        public int MaxUsersAllowedperNode = int.MaxValue;
        public int MaxUsersAllowedperSolution = int.MaxValue;
        public int MaxHuntGroupsAllowedperSolution = int.MaxValue;
        public bool IsApplicationServer;

        public bool IsSolutionSubscription()
        {
            return CurrentSystem != null && CurrentSystem.IsSubscriptionMode;
        }

        public bool IsSolutionGold()
        {
            return CurrentSystem != null && CurrentSystem.IsGold;
        }

        public static ManagedCfgSystem GetDummySystem()
        {
            return new DummyManagedCfgSystem();
        }

        /// <summary>
        /// Makes a dialog a child of the main window, so that it stays above it.
        /// </summary>
        public static void SetOwner(Form dialog, Form owner)
        {
            if (owner != null && !owner.IsDisposed)
            {
                dialog.Owner = owner;
                dialog.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Puts a view in the window's view row and shows the menu strip that goes with it.
        /// </summary>
        private void ShowView(Control view, MenuStrip menu)
        {
            if (_mainView != null && _mainView != view)
            {
                tableLayoutPanel1.Controls.Remove(_mainView);
            }
            _mainView = view;
            if (!tableLayoutPanel1.Controls.Contains(view))
            {
                tableLayoutPanel1.Controls.Add(view, 0, 4);
            }
            foreach (MenuStrip strip in new MenuStrip[] { menuStrip1, menuSecuritySettings, menuFileManagement, menuStripAdminTasks })
            {
                strip.Visible = strip == menu;
            }
            MainMenuStrip = menu;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Caption = Resources.APP_TITLE;
            if (!Directory.Exists(_appData.WorkingDirectory))
            {
                Directory.CreateDirectory(_appData.WorkingDirectory);
            }
            // The unit communication's trace goes to the TFTP log that View | TFTP Log shows.
            UpgradeWiz.TraceFile = Path.Combine(_appData.WorkingDirectory, "tftp.log");
            // Until a configuration is open, the view shows the admin tasks start page.
            standardView.ShowNonConfigAdminTaskView();
            UpdateMenuItems(ViewInfo);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            CommandLine cl = _currentManagerMode.CommandLine;
            switch (_currentManagerMode.LaunchType)
            {
                case LaunchType.CONFIG_OFFLINE:
                    createNewToolStripMenuItem_Click(this, EventArgs.Empty);
                    break;
                case LaunchType.CONFIG_EXPORT:
                    // Writes the input configuration's records to the output folder, then ends.
                    if (DoOpenConfigFile(cl.InputFile, cl.Password, false) && !string.IsNullOrEmpty(cl.OutputFile))
                    {
                        ExportRecords(CurrentSystem, Directory.CreateDirectory(cl.OutputFile).FullName);
                        Close();
                    }
                    break;
                case LaunchType.TEMPLATE:
                    // A template opens its input, or a new configuration, and is saved to /output.
                    if (string.IsNullOrEmpty(cl.InputFile))
                    {
                        createNewToolStripMenuItem_Click(this, EventArgs.Empty);
                    }
                    else
                    {
                        DoOpenConfigFile(cl.InputFile, "", false);
                    }
                    if (!string.IsNullOrEmpty(cl.OutputFile))
                    {
                        CurrentFileName = cl.OutputFile;
                    }
                    break;
                case LaunchType.CONFIG_IMPORT:
                case LaunchType.CONFIG_DIFF:
                    if (!string.IsNullOrEmpty(cl.InputFile))
                    {
                        DoOpenConfigFile(cl.InputFile, "", false);
                    }
                    break;
                case LaunchType.CONFIG_ONLINE:
                case LaunchType.ABG_ONLINE:
                case LaunchType.IP1000_ONLINE:
                    // Receives the configuration of the unit at /ip, logging in with /user and /password.
                    ArrayList units = string.IsNullOrEmpty(cl.IP) ? new ArrayList() : UpgradeWiz.Discover(cl.IP);
                    foreach (WISystems unit in units)
                    {
                        unit.UserName = cl.UserName;
                        unit.Password = cl.Password;
                    }
                    if (units.Count > 0)
                    {
                        ReceiveConfigurations(units);
                    }
                    break;
                case LaunchType.FILE_UPLOAD:
                    if (!string.IsNullOrEmpty(cl.AddVMLocales))
                    {
                        // Started by the voicemail locale upload: sends the locales, then ends.
                        SendVMLocales(cl);
                        Close();
                        break;
                    }
                    fileManagerToolStripMenuItem_Click(this, EventArgs.Empty);
                    break;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (standardView != null && standardView.IsDirty && e.CloseReason == CloseReason.UserClosing)
            {
                DialogResult result = UpgradeWiz.ShowMessageBox(this, Resources.sConfigurationNotSaved, Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    saveToolStripMenuItem_Click(this, EventArgs.Empty);
                }
            }
            if (checkIPOLiveStatus != null)
            {
                checkIPOLiveStatus.CancelAsync();
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (ViewInfo != null)
            {
                _appData.ViewInfo = ViewInfo;
            }
            try
            {
                _appData.WriteAppData();
            }
            catch (Exception)
            {
            }
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            RestoreToolBarLocations();
        }

        private void MainForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ProvideHelp(HelpContextEnum.NONE);
            hlpevent.Handled = true;
        }

        public void ProvideHelp(HelpContextEnum context)
        {
            HelpViewer.Show(this, context);
        }

        /// <summary>
        /// Points F1 help at the help file of the view shown.
        /// </summary>
        public void SetHelpNameSpace()
        {
            ManagerHelpProvider.HelpNamespace = Path.Combine(Application.StartupPath, "Manager.chm");
        }

        public void UpdateStatusArea(string text)
        {
            StatusLabel.Text = text;
        }

        public void UpdateProgressBar(int value)
        {
            toolStripProgressBar2.Value = Math.Max(toolStripProgressBar2.Minimum, Math.Min(toolStripProgressBar2.Maximum, value));
        }

        public void EnableSave()
        {
            saveToolStripMenuItem.Enabled = true;
            saveToolStripAdminTaskMenuItem.Enabled = true;
            if (standardView != null)
            {
                standardView.EnableSave();
            }
        }

        public void DisableSave()
        {
            saveToolStripMenuItem.Enabled = false;
            saveToolStripAdminTaskMenuItem.Enabled = false;
            if (standardView != null)
            {
                standardView.DisableSave();
            }
        }

        /// <summary>
        /// Enables the menu items that need a loaded configuration.
        /// </summary>
        private void UpdateControls()
        {
            bool loaded = CurrentSystem != null && !(CurrentSystem is DummyManagedCfgSystem);
            foreach (ToolStripItem item in new ToolStripItem[] {
                closeToolStripMenuItem, closeToolStripAdminTaskMenuItem, saveAsToolStripMenuItem, saveAsToolStripAdminTaskMenuItem,
                sendFileToolStripMenuItem, sendFileToolStripAdminTaskMenuItem, editToolStripMenuItem,
                importExportToolStripMenuItem, ChangeToEditModetoolStripMenuItem, AdminTaskViewToolStripMenuItem })
            {
                item.Enabled = loaded;
            }
            if (!loaded)
            {
                DisableSave();
            }
            if (standardView != null)
            {
                standardView.UpdateToolbarButtons(loaded);
            }
        }

        public void UpdateMenuItems(MainViewInfo vInfo)
        {
            navigationPaneToolStripMenuItem.Checked = vInfo.ShowNavigationPane;
            configEntriesPaneToolStripMenuItem.Checked = vInfo.ShowRecordEntryPane;
            errorPaneToolStripMenuItem.Checked = vInfo.ShowErrorPane;
            mainToolStripMenuItem.Checked = vInfo.ShowMainToolbar;
            navigationToolStripMenuItem.Checked = vInfo.ShowNavigationToolbar;
            shortCutToolStripMenuItem.Checked = vInfo.ShowShortcutToolbar;
            mainToolStripAdminTaskMenuItem.Checked = vInfo.ShowAdminTasksToolbar;
            hideAdminTasksMenuItem.Checked = !standardView.PrevAdminTaskNavigationPaneState;
            rightToolStripMenuItem.Checked = !vInfo.DetailsPaneAtBottom;
            bottomToolStripMenuItem.Checked = vInfo.DetailsPaneAtBottom;
            if (_mainView == standardView)
            {
                ShowView(standardView, standardView.CurrentView == ApplicationView.AdminTasks ? menuStripAdminTasks : menuStrip1);
            }
        }

        public void EnableAdvanceViewToolStripMenuItem(bool enable)
        {
            AdvViewtoolStripAdminTaskMenuItem.Enabled = enable;
        }

        public void EnableNavigationToolBar(bool enable)
        {
            navigationToolStripMenuItem.Enabled = enable;
        }

        public void EnableNavigationPaneToolStripMenuItem(bool enable)
        {
            navigationPaneToolStripMenuItem.Enabled = enable;
        }

        public void EnableEntriesPaneToolStripMenuItem(bool enable)
        {
            configEntriesPaneToolStripMenuItem.Enabled = enable;
        }

        public void ShowHPProCurveWebMgntStripMenuItem()
        {
            hpProCurveWebMgnttoolStripMenuItem.Visible = CurrentSystem != null && !Offline;
        }

        /// <summary>
        /// Makes a check box enable or disable the other controls of its group box.
        /// </summary>
        public void SetCheckBoxOnGroupBox(GroupBox groupBox, CheckBox checkBox)
        {
            EventHandler update = delegate
            {
                foreach (Control control in groupBox.Controls)
                {
                    if (control != checkBox)
                    {
                        control.Enabled = checkBox.Checked;
                    }
                }
            };
            checkBox.CheckedChanged += update;
            update(checkBox, EventArgs.Empty);
        }

        private void RestoreToolBarLocations()
        {
            if (standardView != null && _appData.ViewInfo.ShowMainToolbar)
            {
                standardView.mainToolbarVisible = true;
            }
        }

        /// <summary>
        /// Shows a set of systems in the configuration view: a new, opened or received
        /// configuration.
        /// </summary>
        private void ShowSystems(List<ManagedCfgSystem> systems, string fileName, bool offline)
        {
            mSystems.Clear();
            mSystems.AddRange(systems);
            mSystems.Sort(new SystemComparer());
            Offline = offline;
            OnlineMode = !offline;
            CurrentFileName = fileName;
            ShowView(standardView, menuStrip1);
            standardView.SetSystems(mSystems);
            Caption = Resources.APP_TITLE + " - " + (string.IsNullOrEmpty(fileName) ? (mSystems.Count > 0 ? mSystems[0].Name : "") : fileName);
            UpdateCursorAndControls();
        }

        public void CloseConfiguration()
        {
            ClosingConfig = true;
            try
            {
                mSystems.Clear();
                SCNList = null;
                CurrentFileName = "";
                cfgFilePassword = "";
                standardView.SetSystems(mSystems);
                Caption = Resources.APP_TITLE;
            }
            finally
            {
                ClosingConfig = false;
            }
            UpdateControls();
        }

        /// <summary>
        /// Opens a configuration file; the password, if not empty, opens an encrypted one.
        /// </summary>
        public bool DoOpenConfigFile(string fileName, string password, bool readOnly)
        {
            if (!File.Exists(fileName))
            {
                UpgradeWiz.ShowMessageBox(this, string.Format(Resources.FILE_NOT_FOUND, fileName), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ManagedCfgSystem system;
            // An encrypted file is decrypted in its place while it is read; the encrypted one goes back after.
            string encrypted = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                ConfigFileStatus status = new CfgFileEncyptionUtils().DecryptConfigFile(fileName, encrypted, ref password);
                if (status == ConfigFileStatus.PasswordDialogCanceled)
                {
                    return false;
                }
                system = ManagedCfgSystem.OpenConfigFile(fileName);
                cfgFilePassword = status == ConfigFileStatus.NoError ? password : "";
            }
            catch (Exception ex)
            {
                UpgradeWiz.ShowMessageBox(this, ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (File.Exists(encrypted))
                {
                    File.Copy(encrypted, fileName, true);
                    File.Delete(encrypted);
                }
            }
            AddRecentFile(fileName);
            ShowSystems(new List<ManagedCfgSystem> { system }, fileName, true);
            return true;
        }

        private void AddRecentFile(string fileName)
        {
            _appData.RecentlyUsedFiles.Remove(fileName);
            _appData.RecentlyUsedFiles.Insert(0, fileName);
            while (_appData.RecentlyUsedFiles.Count > 4)
            {
                _appData.RecentlyUsedFiles.RemoveAt(4);
            }
        }

        /// <summary>
        /// Writes the current configuration to a file.
        /// </summary>
        private bool SaveConfigFile(ManagedCfgSystem system, string fileName)
        {
            try
            {
                system.SaveConfigFile(fileName);
                new CfgFileEncyptionUtils().EncryptConfigFile(fileName, ref cfgFilePassword);
            }
            catch (Exception ex)
            {
                UpgradeWiz.ShowMessageBox(this, ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            CurrentFileName = fileName;
            Caption = Resources.APP_TITLE + " - " + fileName;
            AddRecentFile(fileName);
            standardView.CheckDirtyRecord();
            DisableSave();
            if (_currentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                // A template launch saves the template and exits (the Save button says so).
                Close();
            }
            return true;
        }

        private bool saveConfigFileDialog(ref string fileName)
        {
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(fileName);
            saveFileDialog1.FileName = Path.GetFileName(fileName);
            saveFileDialog1.Filter = CfgFileFilter;
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return false;
            }
            fileName = saveFileDialog1.FileName;
            return true;
        }

        private bool openConfigFileDialog(ref string fileName, string title, bool config)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = title;
                dialog.InitialDirectory = _appData.WorkingDirectory;
                dialog.Filter = CfgFileFilter;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                fileName = dialog.FileName;
                return true;
            }
        }

        public bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // A unit presents its own self-signed certificate; a name mismatch or no certificate fails.
            return (sslPolicyErrors & ~SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.None;
        }

        public bool IsPureSCNListChanged()
        {
            return SCNList != null && SCNList.GetFirstSCN() != null && SCNList.GetFirstSCN().SCNElements.Count != mSystems.Count;
        }

        /// <summary>
        /// Makes the network of the loaded systems: one SCN with a node per system.
        /// </summary>
        public void GetConsolidatedSCN(List<ManagedCfgSystem> systems)
        {
            SCN scn = new SCN();
            foreach (ManagedCfgSystem system in systems)
            {
                SCNNode node = new SCNNode(system.IPAddress != null ? system.IPAddress.ToString() : string.Empty);
                node.AttachedSystem = system;
                scn.AddSCNElements(node);
            }
            SCNList = new SCNList();
            SCNList.Add(scn);
        }

        public string GetPrimaryUserPassword()
        {
            WISystems wis = CurrentSystem != null ? CurrentSystem.WISystem as WISystems : null;
            return wis != null ? wis.Password : string.Empty;
        }

        /// <summary>
        /// A WAN3 unit that discovery finds and that no configuration has taken yet, else null.
        /// </summary>
        public WISystems GetUnassociatedWAN3()
        {
            foreach (WISystems unit in UpgradeWiz.Discover(UpgradeWiz.UnitAddress))
            {
                if (unit.Type.StartsWith("WAN3", StringComparison.OrdinalIgnoreCase) && !associatedLANUnits.Contains(unit.MAC))
                {
                    return unit;
                }
            }
            return null;
        }

        /// <summary>
        /// A discovered unit that a configuration has taken is offered no more.
        /// </summary>
        public void RemoveLANUnit(WISystems unit)
        {
            associatedLANUnits.Add(unit.MAC);
        }

        public void ValdateUserTemplate()
        {
            standardView.ValidateSystems();
        }

        public void ProcessImportedVPNLine(ManagedCfgVoIPLine line, ManagedCfgSystem system)
        {
        }

        /// <summary>
        /// Leaves the simplified (quick mode) configuration for the standard one.
        /// </summary>
        public void SwitchToStdMode(bool useDefault, bool bestMatch)
        {
            if (CurrentSystem == null)
            {
                return;
            }
            CurrentSystem.OperatingMode = 0;
            standardView.CurrentView = ApplicationView.Advance;
            standardView.UserPane.ShowAdvanceView();
            EnableSave();
        }

        [DllImport("user32.dll")]
        private static extern bool EnumThreadWindows(int threadId, EnumThreadDelegate callback, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
