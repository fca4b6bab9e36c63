/*
 * Menu handlers and helpers on the main form that start external conversion and upload processes
 * and rerun the initial installation and security password steps for the loaded system. Most
 * handlers first reject a null CurrentSystem or a DummyManagedCfgSystem, then check edition,
 * version or platform flags before doing anything. InitialInstallationRequired is raised around
 * each security-manager session and lowered afterwards. Child processes report back only through
 * Exited handlers: lvmProcess_Exited for greeting conversion, and procVMFileUpload_Exited, which
 * clears bolVMFileUploadInProgress so AddLVMailLocalesToSDCard can start another upload.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Timers;
using System.Windows.Forms;

using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager;
using Galdevia.IPOffice.SecurityManager.DataServices;

using UpgdWiz;

namespace Galdevia.IPOffice.Manager
	{
    public partial class MainForm : System.Windows.Forms.Form, Galdevia.IPOffice.Help.IMainFormHelp
    {
    #region UCI methods

    /// <summary>
    /// Invoke LVM greeting file convertion utility 
    /// </summary>
    /// <param name="lvmPath">LVM path</param>
    private void InvokeLVMGreetingsUtility(string lvmPath)
        {
        // Input and output file names come from the manager's command line, not from parameters,
        // so this only works in a launch where both were supplied.
        Process LVMGreetingConvertionProc = new Process();
        string strLVMGreetingsConvertionParams = String.Empty;

        // The extension test ignores case, so ".c23" and ".C23" both pick the G723 codec; every
        // other extension gets G711. For example, InputFile "greet.wav" and OutputFile "greet.C23"
        // give /convert:"greet.wav" "Auto Attendant" "greet" G723 "greet.C23"
        // "<lvmPath>output.log".
        if (string.Equals(Path.GetExtension(Instance.CurrentManagerMode.CommandLine.OutputFile), ".C23", StringComparison.OrdinalIgnoreCase))
            {
            //Convert .wav to .c23
            strLVMGreetingsConvertionParams = "/convert:\"" + Instance.CurrentManagerMode.CommandLine.InputFile + "\" \"Auto Attendant\" \"" + Path.GetFileNameWithoutExtension(Instance.CurrentManagerMode.CommandLine.InputFile) + "\" G723 \"" + Instance.CurrentManagerMode.CommandLine.OutputFile + "\" \"" + lvmPath + "output.log\"";
            }
        else
            {
            //Convert .wav to .c11 or .ulw
            strLVMGreetingsConvertionParams = "/convert:\"" + Instance.CurrentManagerMode.CommandLine.InputFile + "\" \"Auto Attendant\" \"" + Path.GetFileNameWithoutExtension(Instance.CurrentManagerMode.CommandLine.InputFile) + "\" G711 \"" + Instance.CurrentManagerMode.CommandLine.OutputFile + "\" \"" + lvmPath + "output.log\"";
            }

        // lvmPath is joined by plain concatenation here and in the log path, so it must already
        // end with a directory separator.
        LVMGreetingConvertionProc.StartInfo = new System.Diagnostics.ProcessStartInfo(lvmPath + "LVMGreeting.exe", strLVMGreetingsConvertionParams);
        // Without EnableRaisingEvents the Exited event is not raised, and lvmProcess_Exited would
        // never run.
        LVMGreetingConvertionProc.EnableRaisingEvents = true;
        LVMGreetingConvertionProc.Exited += new EventHandler(lvmProcess_Exited);
        // Start does not wait, so this method returns while the conversion is still running;
        // completion is seen only in the Exited handler.
        LVMGreetingConvertionProc.Start();
        }

    #endregion UCI methods


    #region Menu item Event methods

    /// <summary>
    /// Changes current Manager mode to Edit mode.
    /// Menu: Tools->Change To Edit Mode
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event args</param>
    private void ChangeToEditModetoolStripMenuItem_Click(object sender, EventArgs e)
        {
        // With no loaded system the menu item does nothing.
        if (this.CurrentSystem != null)
            {
            // A dummy system has no real configuration to switch into edit mode.
            if (this.CurrentSystem is DummyManagedCfgSystem)
                {
                return;
                }

            // The operator is replaced with an Administrator-group operator before the action is
            // set to "edit", so the tree rebuilt below is populated with those rights.
            CurrentSystem.Operator = new ManagedCfgOperator(CurrentSystem, "Administrator", OperatorGroup.Administrator);
            _currentManagerMode.CommandLine.Action = "edit";
            // Repopulation and the caption update only happen when a tree item is selected. Launch
            // types other than TEMPLATE and ABG_ONLINE skip repopulation but still get the new
            // caption.
            if (this.StandardView != null && this.StandardView.GetSelectedItem() != null)
                {
                if (_currentManagerMode.LaunchType == LaunchType.TEMPLATE)
                    {
                    this.StandardView.TreeView.PopulateTemplate();
                    }
                else if (_currentManagerMode.LaunchType == LaunchType.ABG_ONLINE)
                    {
                    this.StandardView.TreeView.Populate();
                    }

                //Update mainform caption
                if (CurrentSystem != null && CurrentSystem.Operator != null)
                    this.Caption = CurrentSystem.Operator.Name + "(" + CurrentSystem.Operator.Group + ") " + this.CurrentFileName;
                }
            }
        }

    /// <summary>
    /// Launches Initial Installation utility
    /// File->Tools->Initial Installation
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event args</param>
    private void launchInitialInstallationUtilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
        //launch utility only for branch edition
        if (this.CurrentSystem != null && !(this.CurrentSystem is DummyManagedCfgSystem)
            && this.CurrentSystem.IsBranchEdition())
            {
            //save should not be pending before initial installation
            MainView standardView = this._mainView as MainView;

            // Unsaved edits block the utility, because the installation dialog works on the system
            // and may close the configuration.
            if (standardView != null && standardView.IsDirty == true)
                {
                UpgradeWiz.ShowMessageBox(this, Properties.Resources.sConfigurationNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
                }

            // The flag stays raised for the whole security session and is lowered afterwards
            // whether or not InitSecurityMgr succeeded.
            InitialInstallationRequired = true;

            if (InitSecurityMgr())
                {
                ABGInitOnInstallation initOnInstallationForm = new ABGInitOnInstallation(Instance.CurrentSystem, SecureView);
                initOnInstallationForm.ShowDialog();

                // The security session is closed after the dialog however it was dismissed.
                this.SecureView.CloseSecurity();

                if (initOnInstallationForm.SentToSwitch)
                    {
                    // Once the dialog has sent data to the switch, the open configuration is
                    // closed.
                    closeToolStripMenuItem_Click(closeToolStripMenuItem, new EventArgs());
                    }
                }

            InitialInstallationRequired = false;
            }
        }

    /// <summary>
    /// Invokes ICU in Custom Mode for all eligible systems
    /// i.e. won't invoke for 
    ///      1. Pre 8.x ssytems
    ///      2. Branch Edition systems
    ///      3. IP500 systems
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ICUToolStripMenuItemBasic_Click(object sender, EventArgs e)
        {
        // Basic mode is same as Advanced mode
        this.ICUToolStripMenuItemAdv_Click(null, null);
        }

    /// <summary>
    /// Invokes ICU in Adv Mode for all eligible systems
    /// i.e. won't invoke for 
    ///      1. Pre 8.1 ssytems
    ///      2. Branch Edition systems
    ///      3. IP500 systems
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ICUToolStripMenuItemAdv_Click(object sender, EventArgs e)
        {
        // Branch Edition, versions below 8.1 and a PlatformType exactly equal to "IP 500" are
        // excluded; the comparison is an ordinal string match, so other spellings pass.
        if (this.CurrentSystem != null && !(this.CurrentSystem is DummyManagedCfgSystem)
            && !this.CurrentSystem.IsBranchEdition()
            && this.CurrentSystem.Version81AndHigher
            && this.CurrentSystem.PlatformType != "IP 500")
            {
            // Nothing is rerun unless the user confirms the warning with OK.
            if (UpgradeWiz.ShowMessageBox(this, Properties.Resources.ICU_RERUN_WARNING, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                if (this.CurrentSystem.IsIP1000Server ||
                    this.CurrentSystem.IsIP1000Expansion)
                    {
                    // Server and expansion units use a representative mode, secure when
                    // _appData.SecureCommunications is set; all other systems use
                    // Secure_NonRepresentative.
                    InitialInstallationRerun(_appData.SecureCommunications ?
                        SslTcpClient.InitialInstallationType.Secure_Representative :
                        SslTcpClient.InitialInstallationType.NonSecure_Representative);
                    // After the rerun returns, the static mode is put back to
                    // NonSecure_Representative, so the mode chosen for the rerun does not carry
                    // into later connections.
                    SslTcpClient.InitialInstallationMode = SslTcpClient.InitialInstallationType.NonSecure_Representative;
                    }
                else
                    {
                    // InitialInstallationRerun sets the shared mode from this argument before it
                    // reloads the configuration.
                    InitialInstallationRerun(SslTcpClient.InitialInstallationType.Secure_NonRepresentative);
                    SslTcpClient.InitialInstallationMode = SslTcpClient.InitialInstallationType.NonSecure_Representative;
                    }
                }
            }
        }

    /// <summary>
    /// Invokes ICU (also known as Initial Installation) in different modes:
    /// 1. NonSecure Representative
    /// 2. Secure Representative
    /// 3. Secure NonRepresentative
    /// </summary>
    /// <param name="initType"></param>
    private void InitialInstallationRerun(SslTcpClient.InitialInstallationType initType)
        {
        // These checks repeat the caller's, minus the platform test, so the method can also be
        // reached directly.
        if (this.CurrentSystem != null && !(this.CurrentSystem is DummyManagedCfgSystem)
            && !this.CurrentSystem.IsBranchEdition()
            && this.CurrentSystem.Version81AndHigher)
            {
            UseWaitCursor = true;

            // set ICU flag, so security ManageView ignores Cert renewal process
            InitialInstallationRequired = true;

            // The connection details are copied before the configuration is closed below, because
            // the reload needs them afterwards.
            WISystems pbx = new WISystems(this.CurrentSystem.WISystem as WISystems);

            CommandLine cmdLineParams = this._currentManagerMode.CommandLine;

            closeToolStripMenuItem_Click(closeToolStripMenuItem, new EventArgs());
            if (UseCentralAccess == true) //Restore if cnetral mode as command line params get lost with close()
                this._currentManagerMode.CommandLine = cmdLineParams;

            //Set handling of selecting cloud configuration
            SslTcpClient.InitialInstallationMode = initType;

            // The copied details are used to load the configuration again; mSystems gains an entry
            // only when that load succeeded.
            this.LoadCfgInParallel(pbx);

            if (mSystems.Count > 0)
                {
                // A second copy is taken from the reloaded system, so the credential changes below
                // do not alter the loaded system's own WISystem.
                WISystems pbxInfo = new WISystems(this.CurrentSystem.WISystem as WISystems);

                pbxInfo.Parent = pbxInfo; // this is required when proxing connection to non Gen2 boxes (.i.e V11 switches)
                // Systems below 9.1 are accessed with fixed security credentials instead of the
                // ones copied from the system.
                if (!pbxInfo.Version9p1AndHigher)
                    {
                    pbxInfo.UserName = "security";
                    pbxInfo.Password = "securitypwd";
                    }

                // A null result means the security configuration could not be loaded; the code
                // then lowers the flag and restores the cursor.
                ManagedCfgSecurity secdata_temp = LoadSecurityConfiguration(pbxInfo);
                if (secdata_temp != null)
                    {
                    InitialInstallationIP1000 ip1000_installation = new InitialInstallationIP1000(mSystems[0], secdata_temp, PreferredSystemType.AnySystem);
                    // ShowDialog blocks until the installation dialog is closed, so its outcome is
                    // known before the next step.
                    ip1000_installation.ShowDialog();
                    // For a non-BEM system the reloaded configuration is kept. The switch list is
                    // cleared, the system is marked for reboot, and the tftp completion handler is
                    // called as though the fetch had finished (result true, no error, not
                    // cancelled). Save is then enabled and the method returns early.
                    if (ip1000_installation.IsNonBEMSystem)
                        {
                        SslTcpClient.ClearConnectedSwitchesList();
                        InitialInstallationRequired = false;
                        mSystems[0].RequiresReboot = true;
                        tftpGetConfigBackgroundWorker_RunWorkerCompleted(null, new RunWorkerCompletedEventArgs(true, null, false));
                        this.EnableSave();
                        return;
                        }
                    else
                        {
                        // Otherwise the reloaded configuration is closed once the dialog finishes.
                        closeToolStripMenuItem_Click(closeToolStripMenuItem, new EventArgs());
                        }
                    }
                }
            InitialInstallationRequired = false;
            UseWaitCursor = false;
            }
        }

    /// <summary>
    /// Change system Administrator password as entered in Quick mode UI
    /// Menu IPO SecMger->Edit->Users->Administrator
    /// </summary>
    /// <param name="strPassword">New system's password</param>
    public void ChangeSystemPasswordFromQuickMode(string strPassword)
        {
        // The password is applied through mSystems[0], the first loaded system.
        if (this.CurrentSystem != null && !(this.CurrentSystem is DummyManagedCfgSystem))
            {
            WISystems pbx = mSystems[0].WISystem as WISystems;

            string userName = string.Empty;
            string password = string.Empty;
            bool bUpdated = false;

            // The current credentials are kept so they can be restored if saving fails or an
            // exception occurs.
            if (pbx != null)
                {
                userName = pbx.UserName;
                password = pbx.Password;
                }

            try
                {
                // The flag is lowered on both the normal path and the exception path.
                InitialInstallationRequired = true;

                if (InitSecurityMgr())
                    {
                    ManagedCfgSecurity secData = SecureView.CfgSecurity;

                    //Change Admin password
                    if (pbx.UserName == "Administrator")
                        {
                        // Only when the session user is named "Administrator" are all three legacy
                        // passwords set to the new one.
                        secData.DomainSecurity.LegacyConfigPassword = strPassword;
                        secData.DomainSecurity.LegacyMonitorPassword = strPassword;
                        secData.DomainSecurity.LegacyVMProPassword = strPassword;
                        }

                    //Find current user in manged cfg security items
                    foreach (ManagedCfgSecServiceUser secUser in secData.ManagedCfgSecServiceUsers)
                        {
                        // Every service user whose name matches the session user gets the new
                        // password; bUpdated records whether any matched.
                        if (secUser.UserName == userName)
                            {
                            secUser.Password = strPassword;
                            bUpdated = true;
                            }
                        }

                    //Save to security file
                    {
                    // The pbx password changes only if the save succeeded and a user matched. For
                    // example, a failed save or no matching user name puts the previous password
                    // back, so the session keeps credentials the switch still accepts.
                    bool bSave = SecureView.SaveIPOSecurityData();
                    SecureView.CloseSecurity();

                    //Restore user password - We could use Administrator role as well
                    //but just to for consistency updating previous user with changed password
                    pbx.UserName = userName;
                    if (bSave && bUpdated != false)
                        {
                        pbx.Password = strPassword;
                        }
                    else
                        {
                        pbx.Password = password;
                        }
                    }
                    }

                InitialInstallationRequired = false;
                }
            catch (Exception)
                {
                // Any exception lowers the flag and restores the original user name and password.
                InitialInstallationRequired = false;
                if (pbx != null)
                    {
                    pbx.UserName = userName;
                    pbx.Password = password;
                    }
                }
            }
        }

    /// <summary>
    /// Reset security password on erase config
    /// </summary>
    /// <param name="pbx"></param>
    public void ResetSecurityPasswordOnEraseConfigQuickMode(WISystems pbx)
        {
        // The security configuration is loaded through a copy using fixed security credentials.
        // The legacy passwords are reset to fixed values and the Administrator service user is
        // reset, and the caller's pbx is switched to Administrator credentials only when that user
        // was found.
        bool bUpdated = false;

        try
            {
            // The credentials are changed on a copy, so the caller's pbx keeps its login unless
            // the reset succeeds.
            WISystems pbxInfo = new WISystems(pbx);

            pbxInfo.UserName = "security";
            pbxInfo.Password = "securitypwd";

            ManagedCfgSecurity secdata_temp = LoadSecurityConfiguration(pbxInfo);
            if (secdata_temp != null)
                {
                secdata_temp.DomainSecurity.LegacyConfigPassword = "password";
                secdata_temp.DomainSecurity.LegacyMonitorPassword = "password";
                secdata_temp.DomainSecurity.LegacyVMProPassword = "password";

                //Find current user in manged cfg security items
                foreach (ManagedCfgSecServiceUser secUser in secdata_temp.ManagedCfgSecServiceUsers)
                    {
                    // Only the first service user named "Administrator" is reset; the break stops
                    // the search there.
                    if (secUser.UserName == "Administrator")
                        {
                        secUser.Password = "Administrator";
                        bUpdated = true;
                        break;
                        }
                    }

                //Save to security file
                SaveIPOSecurityData(pbxInfo, secdata_temp);
                // The save happens whether or not the Administrator user was found, but pbx is
                // changed only when one was. Any exception is swallowed and leaves pbx as it was,
                // unless the exception occurs after its fields are set.
                if( bUpdated )
                    {
                    pbx.UserName = "Administrator";
                    pbx.Password = "Administrator";
                    }
                }
            }
        catch (Exception)
            {
            }
        }

    /// <summary>
    /// Starts a hidden second instance of this executable in FileUpload mode, passing the system
    /// address, the current password and the locale list. It records the locales as downloaded
    /// without waiting for the upload to finish, and refuses to start while an earlier upload is
    /// still running.
    /// </summary>
    public void AddLVMailLocalesToSDCard(string locales)
        {
        if (!bolVMFileUploadInProgress)
            {
            WISystems pbx = (this.StandardView.CurrentSystem().WISystem as WISystems);

            Process procAddVMLocales = new Process();
            procAddVMLocales.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.ExecutablePath,
                "/launch:FileUpload /ip:" + pbx.EndPoint.Address.ToString() +
                " /user:Administrator" +
                " /password:" + pbx.Password +
                " /addvmlocales:" + locales);
            procAddVMLocales.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            procAddVMLocales.StartInfo.CreateNoWindow = true;
            procAddVMLocales.EnableRaisingEvents = true;
            procAddVMLocales.Exited += new EventHandler(procVMFileUpload_Exited);
            // The flag is raised before Start, so a second call made while the child is running
            // shows the in-progress message instead of starting another upload.
            this.bolVMFileUploadInProgress = true;
            procAddVMLocales.Start();

            try
                {
                // The locale list is split on '|' and upper-cased before the duplicate check; for
                // example "eng|fra" adds "ENG" and "FRA" unless they are already present.
                string[] asVMLocales = locales.Split('|');
                ArrayList arAddedVMLocales = CurrentSystem.Voice.LVMDownloadedLangs;
                foreach (string strAddedLocale in asVMLocales)
                    {
                    if (!arAddedVMLocales.Contains(strAddedLocale.ToUpper()))
                        arAddedVMLocales.Add(strAddedLocale.ToUpper());
                    }
                // The list is assigned back to the property after the additions. Any error while
                // updating it is ignored, and the upload process keeps running.
                CurrentSystem.Voice.LVMDownloadedLangs = arAddedVMLocales;
                }
            catch (Exception)
                {
                //ignore exception
                }
            }
        else
            {
            UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("VM_LOCALE_UPD_INPROGRESS"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    private void procVMFileUpload_Exited(object sender, EventArgs e)
        {
        // This handler runs when the child process exits, whether or not the upload succeeded.
        this.bolVMFileUploadInProgress = false;
        }

    private void ToolStripAddVMLocalesB_Click(object sender, EventArgs e)
        {
        // The handler works with the system shown in the standard view, not with CurrentSystem.
        if (this.StandardView != null && this.StandardView.CurrentSystem() != null )
            {
            if (this.StandardView.CurrentSystem() is DummyManagedCfgSystem)
                {
                return;
                }

            // The dialog opens only when the manager is online, the system is version 8 or higher,
            // and it is not Branch Edition.
            if ((Offline != true) &&
                 (this.StandardView.CurrentSystem().Version8AndHigher != false) &&
                 !this.StandardView.CurrentSystem().IsBranchEdition())
                {
                Form locales = new LVMailLocaleFilesUpload(this.StandardView.CurrentSystem(), null);
                locales.ShowDialog();
                }
            }
        }

    private void ToolStripAddVMLocalesA_Click(object sender, EventArgs e)
        {
        //Same as option B
        ToolStripAddVMLocalesB_Click(sender, e);
        }

    #endregion Menu item Event methods
    }
}
