using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MainForm's menu handlers.
    /// </summary>
    public partial class MainForm
    {
        #region File

        /// <summary>
        /// File | Offline | Create New Config: the offline configuration page, in the view, builds
        /// a new system; its OK adds it to the systems being edited.
        /// </summary>
        public void createNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CloseCurrentConfiguration())
            {
                return;
            }
            if (mSystems.Count > 0)
            {
                CloseConfiguration();
            }
            Offline = true;
            OnlineMode = false;
            ShowView(standardView, menuStripAdminTasks);
            standardView.ShowOfflineConfigCreationForAdminTaskView();
        }

        private void offlineToolStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            createNewToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// File | Open Configuration: receives the configuration of the units chosen in the
        /// select-unit dialog and shows it.
        /// </summary>
        public void openToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!CloseCurrentConfiguration())
            {
                return;
            }
            ArrayList units = SelectUnits(HelpContextEnum.UpgradeWizNetProgress);
            if (units == null)
            {
                return;
            }
            _appData.LastLoggedinUser = upgdWizard.LastLogedInUser;
            ReceiveConfigurations(units);
        }

        /// <summary>
        /// Receives the configurations of the units and shows them.
        /// </summary>
        private void ReceiveConfigurations(ArrayList units)
        {
            mSystems.Clear();
            openToolStripMenuItem.Enabled = false;
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += tftpGetConfigBackgroundWorker_DoWork;
            worker.ProgressChanged += tftpGetConfigBackgroundWorker_ProgressChanged;
            worker.RunWorkerCompleted += tftpGetConfigBackgroundWorker_RunWorkerCompleted;
            UseWaitCursor = true;
            worker.RunWorkerAsync(units);
        }

        /// <summary>
        /// File | Offline | Open File.
        /// </summary>
        public void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fileName = "";
            if (CloseCurrentConfiguration() && openConfigFileDialog(ref fileName, openFileToolStripMenuItem.Text.Replace("&", ""), true))
            {
                DoOpenConfigFile(fileName, "", false);
            }
        }

        /// <summary>
        /// File | Offline | Open File Set: opens several files as one network of systems.
        /// </summary>
        private void openFileSetMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = CfgFileFilter;
                dialog.InitialDirectory = _appData.WorkingDirectory;
                if (!CloseCurrentConfiguration() || dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                List<ManagedCfgSystem> systems = new List<ManagedCfgSystem>();
                foreach (string fileName in dialog.FileNames)
                {
                    try
                    {
                        systems.Add(ManagedCfgSystem.OpenConfigFile(fileName));
                    }
                    catch (Exception ex)
                    {
                        UpgradeWiz.ShowMessageBox(this, fileName + "\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                ShowSystems(systems, "", true);
            }
        }

        public void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CloseCurrentConfiguration())
            {
                CloseConfiguration();
            }
        }

        /// <summary>
        /// Asks to save unsaved changes; false when the user cancels.
        /// </summary>
        private bool CloseCurrentConfiguration()
        {
            if (standardView == null || !standardView.IsDirty)
            {
                return true;
            }
            DialogResult result = UpgradeWiz.ShowMessageBox(this, Resources.sConfigurationNotSaved, Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                saveToolStripMenuItem_Click(this, EventArgs.Empty);
            }
            return result != DialogResult.Cancel;
        }

        /// <summary>
        /// File | Save: an offline configuration goes to its file, a received one back to its unit.
        /// </summary>
        public void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem == null)
            {
                return;
            }
            standardView.CheckDirtyRecord();
            if (!Offline)
            {
                SaveConfigurationToIPOffice(CurrentSystem, _appData.SecureCommunications);
            }
            else if (string.IsNullOrEmpty(CurrentFileName))
            {
                saveAsToolStripMenuItem_Click(sender, e);
            }
            else
            {
                SaveConfigFile(CurrentSystem, CurrentFileName);
            }
        }

        public void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem == null)
            {
                return;
            }
            string fileName = string.IsNullOrEmpty(CurrentFileName) ? Path.Combine(_appData.WorkingDirectory, CurrentSystem.Name + ".cfg") : CurrentFileName;
            if (saveConfigFileDialog(ref fileName) && new CfgFileEncyptionUtils().GetFilePasswordForEncryption(ref cfgFilePassword) != ConfigFileStatus.PasswordDialogCanceled)
            {
                standardView.CheckDirtyRecord();
                if (SaveConfigFile(CurrentSystem, fileName))
                {
                    Offline = true;
                }
            }
        }

        private void saveToolStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            standardView.UserPane.SaveConfiguration(true);
        }

        private void saveAsToolStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            standardView.UserPane.SaveConfiguration(false);
        }

        /// <summary>
        /// File | Offline | Send Config: sends the configuration to a unit.
        /// </summary>
        private void sendFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                standardView.CheckDirtyRecord();
                SaveConfigurationToIPOffice(CurrentSystem, _appData.SecureCommunications);
            }
        }

        private void changeWorkingDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SelectDirectoryDlg dialog = new SelectDirectoryDlg())
            {
                dialog.DlgData = _appData;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _appData.WriteAppData();
                }
            }
        }

        /// <summary>
        /// File | Preferences: the preferences in a property grid.
        /// </summary>
        /// <summary>
        /// Shows the network's records that differ from the primary's, when there are any.
        /// </summary>
        public void ReportConsolidation(bool fromPreferences)
        {
            using (ConsolidationReportDlg report = new ConsolidationReportDlg(fromPreferences))
            {
                if (report.DifferencesDetected)
                {
                    report.ShowDialog(this);
                }
            }
        }

        private void preferencesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool consolidated = _appData.FullyConsolidatedSCN;
            using (Form dialog = new Form())
            {
                PropertyGrid grid = new PropertyGrid();
                grid.Dock = DockStyle.Fill;
                grid.SelectedObject = _appData;
                dialog.Text = preferencesToolStripMenuItem.Text.Replace("&", "");
                dialog.Controls.Add(grid);
                dialog.ShowDialog(this);
            }
            if (!consolidated && CanFullyConsolidateSCN)
            {
                // Full consolidation switched on: the records that differ from the primary's are reported.
                ReportConsolidation(true);
            }
            _appData.WriteAppData();
            standardView.UpdateIcons();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fileToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void fileStripMenuAdminTaskClick(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void offlineToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            sendFileToolStripMenuItem.Enabled = CurrentSystem != null;
        }

        private void backupConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                SaveConfigFile(CurrentSystem, Path.Combine(_appData.WorkingDirectory, CurrentSystem.Name + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".cfg"));
            }
        }

        private void restoreConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// File | Import/Export | Import: reads a CSV file of records (short codes, hunt groups,
        /// directory, licences, account or authorization codes, else users, by the file's name)
        /// into the configuration.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Resources.CSV_FILTER;
                dialog.InitialDirectory = _appData.WorkingDirectory;
                if (CurrentSystem == null || dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string kind = Path.GetFileNameWithoutExtension(dialog.FileName).ToLowerInvariant();
                // The reader's records are the configuration's own: disposing it would take them out again.
                TextFileReader reader = new TextFileReader(dialog.FileName, ",");
                if (kind.StartsWith("shortcode")) reader.ReadShortCodes(CurrentSystem);
                else if (kind.StartsWith("huntgroup")) reader.ReadHuntGroups(CurrentSystem);
                else if (kind.StartsWith("directory")) reader.ReadDirectories(CurrentSystem);
                else if (kind.StartsWith("licen")) reader.ReadLicenses(CurrentSystem);
                else if (kind.StartsWith("accountcode")) reader.ReadAccountCodes(CurrentSystem);
                else if (kind.StartsWith("authorizationcode")) reader.ReadAuthorizationCodes(CurrentSystem);
                else reader.ReadUsers(CurrentSystem, 0);
                standardView.UpdateDataView();
                EnableSave();
            }
        }

        /// <summary>
        /// File | Import/Export | Export: writes each kind of record to its CSV file in a folder.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = _appData.WorkingDirectory;
                if (CurrentSystem == null || dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                ExportRecords(CurrentSystem, dialog.SelectedPath);
            }
        }

        private static void ExportRecords(ManagedCfgSystem system, string folder)
        {
            new TextFileWriter(Path.Combine(folder, "ShortCode.csv"), ",").WriteShortCodes(system.ShortCodes());
            new TextFileWriter(Path.Combine(folder, "HuntGroup.csv"), ",").WriteHuntGroups(system.HuntGroups());
            new TextFileWriter(Path.Combine(folder, "Directory.csv"), ",").WriteDirectory(system.Directories(true));
            new TextFileWriter(Path.Combine(folder, "User.csv"), ",").WriteUsers(system.Users());
            new TextFileWriter(Path.Combine(folder, "License.csv"), ",").WriteLicenses(system.Licenses());
            new TextFileWriter(Path.Combine(folder, "AccountCode.csv"), ",").WriteAccountCodes(system.AccountCodes());
            new TextFileWriter(Path.Combine(folder, "AuthorizationCode.csv"), ",").WriteAuthorizationCodes(system.ManagedList(ManagedRecord.ManagedRecordType.AuthorizationCode));
        }

        private void exportTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportToolStripMenuItem_Click(sender, e);
        }

        private void exportExampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region Edit

        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            bool newitem = false, cut = false, copy = false, paste = false, delete = false;
            standardView.CutCopyPasteConditions(ref newitem, ref cut, ref copy, ref paste, ref delete);
            cutToolStripMenuItem.Enabled = cut;
            copyToolStripMenuItem.Enabled = copy;
            pasteToolStripMenuItem.Enabled = paste;
            deleteToolStripMenuItem.Enabled = delete;
        }

        /// <summary>
        /// The Edit menu's shortcuts (Ctrl+X, Ctrl+C, Ctrl+V) follow the selection and the clipboard
        /// as the menu does when it opens.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.Control) != 0 && standardView != null)
            {
                editToolStripMenuItem_DropDownOpening(this, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnAdminTaskEditMenustripClick(object sender, EventArgs e)
        {
            bool active = standardView.ActiveControlSupportsCutCopyPaste();
            cutToolStripAdminTaskMenuItem.Enabled = active;
            copyToolStripAdminTaskMenuItem.Enabled = active;
            pasteToolStripAdminTaskMenuItem.Enabled = active;
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!standardView.ActiveControlSupportsCutCopyPaste() || !standardView.ActiveControlCut())
            {
                standardView.CutSelectedItem();
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!standardView.ActiveControlSupportsCutCopyPaste() || !standardView.ActiveControlCopy())
            {
                standardView.CopySelectedItem();
            }
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!standardView.ActiveControlSupportsCutCopyPaste() || !standardView.ActiveControlPaste())
            {
                standardView.PasteSelectedItem();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            standardView.DeleteSelectedItem();
        }

        private void cutToolStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            standardView.ActiveControlCut();
        }

        private void copyToolStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            standardView.ActiveControlCopy();
        }

        private void pasteToolStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            standardView.ActiveControlPaste();
        }

        #endregion

        #region View

        /// <summary>
        /// View menu: a checked item shows its pane or toolbar (the click has already checked or unchecked it).
        /// </summary>
        private void ViewPaneMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            MainViewInfo vInfo = ViewInfo;
            if (item == navigationPaneToolStripMenuItem || item == mnuNavigationPane)
                vInfo.ShowNavigationPane = item.Checked;
            else if (item == configEntriesPaneToolStripMenuItem || item == mnuGroupPane)
                vInfo.ShowRecordEntryPane = item.Checked;
            else if (item == errorPaneToolStripMenuItem)
                vInfo.ShowErrorPane = item.Checked;
            else if (item == mainToolStripMenuItem || item == securityToolstripMenuItemMain || item == toolStripMenuItem30)
                vInfo.ShowMainToolbar = item.Checked;
            else if (item == navigationToolStripMenuItem || item == navigationToolStripAdminTaskMenuItem)
                vInfo.ShowNavigationToolbar = item.Checked;
            else if (item == shortCutToolStripMenuItem || item == shortCutToolStripAdminTaskMenuItem)
                vInfo.ShowShortcutToolbar = item.Checked;
            else if (item == mainToolStripAdminTaskMenuItem)
                vInfo.ShowAdminTasksToolbar = item.Checked;
            _appData.ViewInfo = vInfo;
            standardView.UpdateView(vInfo);
            UpdateMenuItems(vInfo);
        }

        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewInfo.DetailsPaneAtBottom = false;
            standardView.UpdateView(ViewInfo);
            UpdateMenuItems(ViewInfo);
        }

        private void bottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewInfo.DetailsPaneAtBottom = true;
            standardView.UpdateView(ViewInfo);
            UpdateMenuItems(ViewInfo);
        }

        private void OnViewToolStripMenuItemClick(object sender, EventArgs e)
        {
            UpdateMenuItems(ViewInfo);
            ChangeToEditModetoolStripMenuItem.Visible = _currentManagerMode.ActionType == ActionType.VIEW;
        }

        private void OnViewToolStripAdminTaskMenuItemClick(object sender, EventArgs e)
        {
            toolTipStripAdminTaskMenuItem.Checked = _appData.ShowToolTip;
        }

        private void toolTipStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            _appData.ShowToolTip = !_appData.ShowToolTip;
            if (AdminTasksViewInfo != null)
            {
                AdminTasksViewInfo.ShowToolTip = _appData.ShowToolTip;
            }
        }

        /// <summary>
        /// View | Admin Tasks: the simplified view of the configuration.
        /// </summary>
        private void adminTasksViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (standardView.UserPane.ShowAdminTasksView())
            {
                standardView.CurrentView = ApplicationView.AdminTasks;
                UpdateMenuItems(ViewInfo);
            }
        }

        private void AdvViewtoolStripAdminTaskMenuItem_Click(object sender, EventArgs e)
        {
            if (standardView.UserPane.ShowAdvanceView())
            {
                standardView.CurrentView = ApplicationView.Advance;
                UpdateMenuItems(ViewInfo);
            }
        }

        private void hideAdminTasksMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has turned the item already: checked hides the admin tasks' setups pane.
            standardView.PrevAdminTaskNavigationPaneState = !hideAdminTasksMenuItem.Checked;
            standardView.UpdateView(ViewInfo);
        }

        /// <summary>
        /// View | TFTP Log: the trace of the unit communication.
        /// </summary>
        private void tFTPLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form dialog = new Form())
            {
                TextBox log = new TextBox();
                log.Multiline = true;
                log.ReadOnly = true;
                log.ScrollBars = ScrollBars.Both;
                log.Dock = DockStyle.Fill;
                string traceFile = UpgradeWiz.TraceFile;
                log.Text = File.Exists(traceFile) ? File.ReadAllText(traceFile) : string.Empty;
                dialog.Text = tFTPLogToolStripMenuItem.Text.Replace("&", "");
                dialog.Controls.Add(log);
                dialog.ShowDialog(this);
            }
        }

        private void configurationViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowView(standardView, menuStrip1);
            UpdateControls();
        }

        private void menuEnabledChanged(object sender, EventArgs e)
        {
            MenuStrip strip = (MenuStrip)sender;
            foreach (ToolStripItem item in strip.Items)
            {
                item.Enabled = strip.Enabled;
            }
        }

        private void StatusLabel_TextChanged(object sender, EventArgs e)
        {
            StatusLabel.ToolTipText = StatusLabel.Text;
        }

        private void Watchdog_Tick(object sender, EventArgs e)
        {
            toolStripPadlock.Visible = _appData.SecureCommunications && !Offline;
        }

        #endregion

        #region Tools

        private void toolsToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            bool loaded = CanSaveConfiguration;
            foreach (ToolStripItem item in toolsToolStripMenuItem.DropDownItems)
            {
                item.Enabled = loaded || item == createNewConfigurationToolStripMenuItem || item == sysTemplateToolStripMenuItem;
            }
            testValidationToolStripMenuItem.Visible = testUserRightsToolStripMenuItem.Visible = testDiiToolStripMenuItem.Visible = !IsProductionBuild;
        }

        private void toolsToolStripMenuItemAdminTasks_Click(object sender, EventArgs e)
        {
            extensionRenumberToolStripMenuItem.Enabled = CanSaveConfiguration;
        }

        /// <summary>
        /// Tools | Extension Renumber: a range of extensions to new numbers.
        /// </summary>
        private void toolStripMenuItemRenumber_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                using (RenumberAdvanced dialog = new RenumberAdvanced(CurrentSystem))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        standardView.UpdateDataView();
                        EnableSave();
                    }
                }
            }
        }

        /// <summary>
        /// Admin tasks Tools | Extension Renumber.
        /// </summary>
        private void extensionRenumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                using (ExtensionRenumberDlg dialog = new ExtensionRenumberDlg(CurrentSystem, TaskController.Instance.TaskPane != null ? TaskController.Instance.TaskPane.TaskControl : null))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        EnableSave();
                    }
                }
            }
        }

        private void lineRenumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem == null)
            {
                return;
            }
            string offsetText = Microsoft.VisualBasic.Interaction.InputBox(lineRenumberToolStripMenuItem.Text.Replace("&", ""), Caption, "0");
            int offset;
            if (int.TryParse(offsetText, out offset) && offset != 0)
            {
                foreach (ManagedCfgLine line in CurrentSystem.Lines())
                {
                    line.line_number += offset;
                }
                standardView.UpdateDataView();
                EnableSave();
            }
        }

        /// <summary>
        /// Tools | Connect To: links the configuration to another unit over an SCN line.
        /// </summary>
        private void connectTotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (standardView.TreeView != null && standardView.TreeView.Entries != null)
            {
                standardView.TreeView.Entries.connectToIPOfficetoolStripMenuItem_Click(sender, e);
            }
        }

        private void ToolStripMenuItemUsers_Click(object sender, EventArgs e)
        {
            if (CurrentSystem == null)
            {
                return;
            }
            string fileName = Path.Combine(_appData.WorkingDirectory, CurrentSystem.Name + "_users.csv");
            saveFileDialog1.Filter = Resources.CSV_FILTER;
            saveFileDialog1.FileName = fileName;
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                List<string> lines = new List<string>();
                foreach (ManagedCfgUser user in CurrentSystem.Users())
                {
                    lines.Add(string.Format("\"{0}\",\"{1}\",\"{2}\"", user.Name, user.FullName, user.Extn));
                }
                File.WriteAllLines(saveFileDialog1.FileName, lines);
            }
        }

        private void SCNServiceUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            securityManagerToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Tools | Busy on Held Validation: offers to clear Busy on Held on the users that have it.
        /// </summary>
        private void busyOnHeldValidationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem == null)
            {
                return;
            }
            List<ManagedCfgUser> busy = new List<ManagedCfgUser>();
            foreach (ManagedCfgUser user in CurrentSystem.Users())
            {
                if (user.BusyOnHeld)
                {
                    busy.Add(user);
                }
            }
            if (busy.Count > 0 && UpgradeWiz.ShowMessageBox(this, Resources.CONFIRMCLEARBUSYONHELD, Resources.CLEAR_BUSY_ON_HELD, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (ManagedCfgUser user in busy)
                {
                    user.BusyOnHeld = false;
                    user.Update();
                }
                standardView.UpdateTreeView(CurrentSystem, ManagedRecord.ManagedRecordType.User);
                EnableSave();
            }
        }

        private void mSNConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            standardView.MSNConfiguration();
            EnableSave();
        }

        private void hTTPEncodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = Microsoft.VisualBasic.Interaction.InputBox(hTTPEncodeToolStripMenuItem.Text.Replace("&", ""), Caption, "");
            if (text.Length > 0)
            {
                Clipboard.SetText(Uri.EscapeDataString(text));
            }
        }

        private void ButtonLabelPrint_MenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                using (ButtonLabelPrintForm form = new ButtonLabelPrintForm(CurrentSystem))
                {
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Tools | Import Templates: copies template files into the working directory's templates.
        /// </summary>
        private void importTemplateInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    string templates = Path.Combine(_appData.WorkingDirectory, "Templates");
                    Directory.CreateDirectory(templates);
                    foreach (string file in dialog.FileNames)
                    {
                        File.Copy(file, Path.Combine(templates, Path.GetFileName(file)), true);
                    }
                }
            }
        }

        private void testValidationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            standardView.ValidateSystems();
        }

        private void testUserRightsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            standardView.ValidateSystems();
        }

        private void testDiiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            standardView.ValidateSystems();
        }

        /// <summary>
        /// Tools | Licence Migration: the configuration's licences, to be moved to the PLDS licence
        /// of their host.
        /// </summary>
        private void licenseMigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                standardView.TreeView.DisplayPage(CurrentSystem.GetKey(), ManagedRecord.ManagedRecordType.Licence, null, false);
            }
        }

        private void licenseMigrationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            licenseMigrationToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region Advanced (unit commands)

        /// <summary>
        /// Shows the select-unit dialog; the chosen units, or null.
        /// </summary>
        private ArrayList SelectUnits(HelpContextEnum helpContext)
        {
            if (ConfigureSearchWizard(false, false, false, false, helpContext) && DoShowUpgdWizard() == DialogResult.OK && upgdWizard.SelectedList.Count > 0)
            {
                return upgdWizard.SelectedList;
            }
            return null;
        }

        /// <summary>
        /// Sets up the select-unit dialog for a search; false when it can't be shown.
        /// </summary>
        public bool ConfigureSearchWizard(bool upgradeMode, bool multiSelect, bool securityMode, bool fileMode, HelpContextEnum helpContext)
        {
            if (upgdWizard == null || upgdWizard.IsDisposed)
            {
                upgdWizard = new UpgradeWiz(GetDummySystem());
            }
            upgdWizard.DisplayType = upgradeMode ? UpgradeWiz.WizardDisplayTypes.UPGRADE : UpgradeWiz.WizardDisplayTypes.LOCATE;
            upgdWizard.IsDiscoveryCompleted = false;
            upgdWizard.SendReceiveConfigMode = false;
            return true;
        }

        private DialogResult DoShowUpgdWizard()
        {
            return upgdWizard.ShowDialog(this);
        }

        private void RunUnitWorker(DoWorkEventHandler work, ArrayList units)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += work;
            worker.ProgressChanged += tftpGetConfigBackgroundWorker_ProgressChanged;
            worker.RunWorkerCompleted += delegate { UpdateCursorAndControls(); UpdateStatusArea(Resources.READY); };
            UseWaitCursor = true;
            worker.RunWorkerAsync(units);
        }

        private void eraseConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList units = SelectUnits(HelpContextEnum.UpgradeWizNetProgress);
            if (units != null)
            {
                RunUnitWorker(tftpEraseConfigBackgroundWorker_DoWork, units);
            }
        }

        private void rebootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList units = SelectUnits(HelpContextEnum.UpgradeWizNetProgress);
            if (units != null)
            {
                RunUnitWorker(tftpRebootConfigBackgroundWorker_DoWork, units);
            }
        }

        /// <summary>
        /// Sends a command to each chosen unit.
        /// </summary>
        private void SendUnitCommand(string command, string argument)
        {
            ArrayList units = SelectUnits(HelpContextEnum.UpgradeWizNetProgress);
            if (units == null)
            {
                return;
            }
            RunUnitWorker(delegate(object sender, DoWorkEventArgs e)
            {
                bool ok = true;
                foreach (WISystems unit in (ArrayList)e.Argument)
                {
                    ok &= new TFTPClient((BackgroundWorker)sender, false).SendCommand(unit, command, argument);
                }
                e.Result = ok;
            }, units);
        }

        private void systemShutdownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("shutdown", "");
        }

        private void shutdownCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("memorycard", "stop");
        }

        private void startupCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("memorycard", "start");
        }

        private void backupSystemFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("backup", "");
        }

        private void restoreSystemFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("restore", "");
        }

        /// <summary>
        /// Advanced | Upgrade: sends new system binaries to the chosen units.
        /// </summary>
        private void upgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigureSearchWizard(true, true, false, false, HelpContextEnum.UpgradeWizNetProgress))
            {
                DoShowUpgdWizard();
            }
        }

        private void changeModeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                CurrentSystem.OperatingMode = (uint)(CurrentSystem.OperatingMode == (uint)OperatingMode.ipoffice ? OperatingMode.primaryVM : OperatingMode.ipoffice);
                EnableSave();
            }
        }

        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToStdMode(true, false);
        }

        private void bestMatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToStdMode(false, true);
        }

        private void auditTrailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                using (AuditTrailDlgForm dialog = new AuditTrailDlgForm(CurrentSystem))
                {
                    dialog.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Advanced | System Status: reads each chosen unit's status and shows it.
        /// </summary>
        public void systemStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList units = SelectUnits(HelpContextEnum.UpgradeWizNetProgress);
            if (units == null)
            {
                return;
            }
            foreach (WISystems unit in units)
            {
                MemoryStream status = new MemoryStream();
                if (new TFTPClient(null, false).ReceiveFile(unit, "status", status))
                {
                    UpgradeWiz.ShowMessageBox(this, System.Text.Encoding.UTF8.GetString(status.ToArray()), unit.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void advancedToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            bool loaded = CanSaveConfiguration;
            auditTrailToolStripMenuItem.Enabled = loaded && !Offline;
            launchInitialInstallationUtilityToolStripMenuItem.Enabled = loaded && !Offline;
            changeModeToolStripMenuItem1.Enabled = loaded;
        }

        private void recreateSystemCardToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            DriveID = null;
        }

        private void onToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("development", "on");
        }

        private void offToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("development", "off");
        }

        private void generateWebLMIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentSystem != null)
            {
                Clipboard.SetText(CurrentSystem.GetKey());
            }
        }

        /// <summary>
        /// Advanced | Voicemail Pro Client: starts the voicemail client installed beside Manager.
        /// </summary>
        public void VMProToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartTool("VMPro.exe");
        }

        public void hpProCurveWebMgnttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            WISystems wis = CurrentSystem != null ? CurrentSystem.WISystem as WISystems : null;
            if (wis != null)
            {
                Process.Start("https://" + wis.EndPoint.Address);
            }
        }

        private void lVMGreetingUtilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (LVMGreeting dialog = new LVMGreeting())
            {
                dialog.ShowDialog(this);
            }
        }

        public void StartTool(string fileName)
        {
            string path = Path.Combine(Application.StartupPath, fileName);
            if (File.Exists(path))
            {
                Process.Start(path);
            }
            else
            {
                UpgradeWiz.ShowMessageBox(this, string.Format(Resources.FILE_NOT_FOUND, path), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Memory cards

        private void FormatCard(string cardMode)
        {
            DriveID = null;
            RecreateSDCard(cardMode, false);
        }

        private void fmtIPOALawToolStripMenuItem_Click(object sender, EventArgs e) { FormatCard("IPOALAW"); }
        private void fmtIPOULawToolStripMenuItem_Click(object sender, EventArgs e) { FormatCard("IPOMULAW"); }
        private void fmtIPOPartnerToolStripMenuItem_Click(object sender, EventArgs e) { FormatCard("IPOPARTNER"); }
        private void fmtIPONorstarToolStripMenuItem_Click(object sender, EventArgs e) { FormatCard("IPONORSTAR"); }
        private void iPOfficeBranchEditionToolStripMenuItem_Click(object sender, EventArgs e) { FormatCard("IPOBRANCH"); }
        private void ipoALawToolStripMenuItem_Click(object sender, EventArgs e) { RecreateSystemCard(true, "IPOALaw", true); }
        private void ipoULawToolStripMenuItem_Click(object sender, EventArgs e) { RecreateSystemCard(true, "IPOMULaw", true); }
        private void ipoPartnerEditionToolStripMenuItem_Click(object sender, EventArgs e) { RecreateSystemCard(true, "IPOPartner", true); }
        private void ipoNorstarEditionToolStripMenuItem_Click(object sender, EventArgs e) { RecreateSystemCard(true, "IPONorstar", true); }
        private void ipoBranchEditionToolStripMenuItem_Click(object sender, EventArgs e) { RecreateSystemCard(true, "IPOBranch", true); }

        private void copySystemCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    string source = dialog.SelectedPath;
                    DriveID = null;
                    if (IdentifySDCardType("", out _, out _, out _, out _, out _) != SDCardType.AbortOperation)
                    {
                        CopyFolder(source, DriveID, false);
                    }
                }
            }
        }

        #endregion

        #region Embedded file management

        private void fileManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileView view = new FileView(GetDummySystem(), _appData, false);
            view.Dock = DockStyle.Fill;
            ShowView(view, menuFileManagement);
        }

        private void closeFileSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            configurationViewToolStripMenuItem_Click(sender, e);
        }

        private void refreshFileSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileManagerToolStripMenuItem_Click(sender, e);
        }

        private void fileSettingsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            bool open = _mainView is FileView;
            foreach (ToolStripItem item in fileSettingsToolStripMenuItem.DropDownItems)
            {
                item.Enabled = open || item == openFileSettingsToolStripMenuItem || item == toolStripMenuItem12 || item == toolStripMenuItem13 || item == toolStripMenuItem14;
            }
        }

        private void UploadFiles(string folder)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                ArrayList units;
                if (dialog.ShowDialog(this) != DialogResult.OK || (units = SelectUnits(HelpContextEnum.UpgradeWizNetProgress)) == null)
                {
                    return;
                }
                string[] files = dialog.FileNames;
                RunUnitWorker(delegate(object sender, DoWorkEventArgs e)
                {
                    foreach (WISystems unit in (ArrayList)e.Argument)
                    {
                        foreach (string file in files)
                        {
                            using (Stream stream = File.OpenRead(file))
                            {
                                new TFTPClient((BackgroundWorker)sender, false).SendFile(unit, folder + Path.GetFileName(file), stream);
                            }
                        }
                    }
                }, units);
            }
        }

        private void uploadToolStripMenuItem_Click_1(object sender, EventArgs e) { UploadFiles(""); }
        private void uploadPhoneFilesToolStripMenuItem_Click(object sender, EventArgs e) { UploadFiles("phone/"); }
        private void uploadVoiceMailFilesToolStripMenuItem_Click(object sender, EventArgs e) { UploadFiles("voicemail/"); }
        private void uploadSystemFilesToolStripMenuItem_Click(object sender, EventArgs e) { UploadFiles("system/"); }
        private void upgradeBinariesToolStripMenuItem_Click(object sender, EventArgs e) { UploadFiles("system/"); }

        private void upgradeConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendFileToolStripMenuItem_Click(sender, e);
        }

        private void fileViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView list = FindListView(_mainView);
            if (list == null)
            {
                return;
            }
            if (sender == detailsToolStripMenuItem) list.View = View.Details;
            else if (sender == listToolStripMenuItem) list.View = View.List;
            else if (sender == iconsToolStripMenuItem) list.View = View.SmallIcon;
            else if (sender == tilesToolStripMenuItem) list.View = View.Tile;
            else list.View = View.LargeIcon;
        }

        private static ListView FindListView(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                ListView list = control as ListView ?? FindListView(control);
                if (list != null)
                {
                    return list;
                }
            }
            return null;
        }

        private void toolStripMenuItem16_DropDownOpening(object sender, EventArgs e)
        {
            toolStripMenuItem18.Enabled = toolStripMenuItem19.Enabled = _mainView is FileView;
        }

        private void toolStripMenuItem16_DropDownClosed(object sender, EventArgs e)
        {
            toolStripMenuItem18.Enabled = toolStripMenuItem19.Enabled = true;
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            uploadToolStripMenuItem_Click_1(sender, e);
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            refreshFileSettingsToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            refreshFileSettingsToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMenuItem3_Click_2(object sender, EventArgs e)
        {
            refreshFileSettingsToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region Security settings

        /// <summary>
        /// Advanced | Security Settings: the security settings of a unit in their own view.
        /// </summary>
        private void securityManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (InitSecurityMgr())
            {
                ShowView(secureView, menuSecuritySettings);
            }
        }

        /// <summary>
        /// Opens the security settings of the configuration's unit, or of a chosen one; false
        /// when none were opened.
        /// </summary>
        private bool InitSecurityMgr()
        {
            ArrayList units = CurrentSystem != null && CurrentSystem.WISystem != null ? new ArrayList { CurrentSystem.WISystem } : SelectUnits(HelpContextEnum.UpgradeWizNetProgress);
            ManagedCfgSecurity security = units != null ? LoadSecurityConfiguration(units[0]) : null;
            if (security == null)
            {
                return false;
            }
            if (secureView == null)
            {
                secureView = new SecurityManagerView();
                secureView.Dock = DockStyle.Fill;
            }
            secureView.OpenSecurity(security);
            return true;
        }

        private void openSecuritySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            securityManagerToolStripMenuItem_Click(sender, e);
        }

        private void closeSecuritySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            secureView.CloseSecurity();
        }

        private void saveSecuritySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            secureView.SaveIPOSecurityData();
        }

        private void resetSecuritySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            secureView.CloseSecurity();
            securityManagerToolStripMenuItem_Click(sender, e);
        }

        private void eraseSecurityDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendUnitCommand("erasesecurity", "");
        }

        private void exitSecurityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (secureView != null)
            {
                secureView.CloseSecurity();
            }
            configurationViewToolStripMenuItem_Click(sender, e);
        }

        private void fileToolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
        {
            bool open = secureView != null && secureView.CfgSecurity != null;
            closeSecuritySettingsToolStripMenuItem.Enabled = saveSecuritySettingsToolStripMenuItem.Enabled = resetSecuritySettingsToolStripMenuItem.Enabled = open;
        }

        private void mnuEdit_DropDownOpening(object sender, EventArgs e)
        {
            bool open = secureView != null && secureView.CfgSecurity != null;
            mnuSecurityCut.Enabled = mnuSecurityCopy.Enabled = mnuSecurityPaste.Enabled = mnuSecurityDelete.Enabled = open;
        }

        private void mnuSecurityCut_Click(object sender, EventArgs e) { EditActiveText("cut"); }
        private void mnuSecurityCopy_Click(object sender, EventArgs e) { EditActiveText("copy"); }
        private void mnuSecurityPaste_Click(object sender, EventArgs e) { EditActiveText("paste"); }
        private void mnuSecurityDelete_Click(object sender, EventArgs e) { EditActiveText("delete"); }

        /// <summary>
        /// Cut, copy, paste or delete in the text box that has the focus.
        /// </summary>
        private void EditActiveText(string operation)
        {
            Control control = ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            TextBoxBase box = control as TextBoxBase;
            if (box == null) return;
            if (operation == "cut") box.Cut();
            else if (operation == "copy") box.Copy();
            else if (operation == "paste") box.Paste();
            else box.SelectedText = "";
        }

        #endregion

        #region Help

        private void HelpContents_Click(object sender, EventArgs e)
        {
            HelpViewer.Show(this, HelpNavigator.TableOfContents);
        }

        private void HelpIndex_Click(object sender, EventArgs e)
        {
            HelpViewer.Show(this, HelpNavigator.Index);
        }

        private void HelpSearch_Click(object sender, EventArgs e)
        {
            HelpViewer.Show(this, HelpNavigator.Find);
        }

        private void HelpAbout_Click(object sender, EventArgs e)
        {
            UpgradeWiz.ShowMessageBox(this, Resources.APP_TITLE + "\n" + Application.ProductVersion, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void HelpVideoTutorials_Click(object sender, EventArgs e)
        {
            StartTool("Tutorials.html");
        }

        #endregion
    }
}
