/*
 * Receives, erases and reboots system configurations on background workers, and polls SCN systems
 * for reachability. For a load, the DoWork handler may log in once through SMA, then starts one
 * LoadCfgInParallel thread per selected system; its completion handler picks an
 * initial-installation dialog or the normal load path. The receive menu instead reads each
 * configuration on a worker and hands every stream to the UI thread through ReportProgress to be
 * saved as a file. hasLoadOperationAborted, configLoadthreads and mSystems are shared across these
 * steps: AbortLoadingConfigurations sets the flag and aborts the threads, and the completion
 * handler checks the flag before going on. A separate worker reports unreachable addresses every
 * 30 seconds, and the UI thread keeps the outcome in scnIPODown under LockIPOStatusFlags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager;
using Galdevia.IPOffice.SecurityManager.DataServices;
using Microsoft.Win32;
using UpgdWiz;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
    #region General Manager Application Code Part

    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form, IMainFormHelp
    {
        #region Helper Worker Threads

        /// <summary>
        /// Runs on a BackgroundWorker with an ArrayList of WISystems as its argument. It does not
        /// load anything itself: it starts one LoadCfgInParallel thread per system, either directly
        /// or after one SMA login that uses the first system's credentials. It then hands the count
        /// to CheckIfAllSystemsLoaded. e.Result is set to true on the paths that reach the end or
        /// only report offline systems, and to false when login or the account status stops the
        /// load. Any exception is only traced, and e.Result keeps whatever value it had at that
        /// point.
        /// </summary>
        private void tftpGetConfigBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A worker thread does not take the culture chosen for the application, so this
                // sets it before any Resources or LocalisedString lookup on this thread, and the
                // message boxes below show in the selected language.
                Thread.CurrentThread.CurrentUICulture = UpgradeWiz.CultureToUse;
                BackgroundWorker worker = (BackgroundWorker)sender;

                ArrayList listItems = (ArrayList)e.Argument;
                if (NonThreadedTCP && listItems.Count == 0) //This means that this is a 3.2 conf load request and its complete.
                {
                    // An empty list with NonThreadedTCP set counts as success, so the completion
                    // handler takes the normal path without any thread being started.
                    e.Result = true;
                    return;
                }
                else
                    e.Result = false;

                // Per-load state is reset before threads start, so the completed count and the
                // thread list that AbortLoadingConfigurations walks cover only this run.
                nThreadsCompleted = 0;
                configLoadthreads = new List<Thread>();

                hasLoadOperationAborted = false;
                string offlineSystems = "";
                OnlineMode = true;
                // In SCN mode outside mid-market mode, each selected system whose SystemMode is
                // not IPOffice is collected by name. For systems A (IP500V2), B (IPOffice) and C
                // (IP400), the text builds as "A, C, ", and TrimEnd removes the trailing comma and
                // space to give "A, C".
                if (SCNMode && !MidMarketMode)
                {
                    foreach (WISystems system in listItems)
                    {
                        if (system.SystemMode != WISystems.IPOMode.IPOffice)
                        {
                            offlineSystems += system.Name + ", ";
                        }
                    }
                    offlineSystems = offlineSystems.TrimEnd(',', ' ');
                }
                if (offlineSystems != "")
                {
                    MessageBox.Show(LocalisedString.GetString("SCN_NONIPO_LOAD_FAILED") + "\n\n  - " + offlineSystems,
                           Resources.SCN_ERROR,
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
                    // The load stops before any thread starts, but e.Result is true, so the
                    // completion handler still runs its success path.
                    e.Result = true;
                    return;
                }
                // ServicePointManager's validation callback is process-wide, so the handler covers
                // the HTTPS connections made by the threads started below and any other request in
                // the process.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;

                bool useCentralAccess = UseCentralAccess;
                WISystems firstSystem = listItems[0] as WISystems;

                // Only the first system decides whether SMA login is used: it must be online,
                // version 9.1 or later, and its mode must be IP500V2, IP400 or IP400_10_X_X.
                // Otherwise the else branches start the threads with no login here.
                if (useCentralAccess && !firstSystem.IsOffline && firstSystem.Version9p1AndHigher)
                {
                    if ((firstSystem.SystemMode == WISystems.IPOMode.IP500V2) ||
                        (firstSystem.SystemMode == WISystems.IPOMode.IP400 || firstSystem.SystemMode == WISystems.IPOMode.IP400_10_X_X))
                    {
                        WISystems wis = listItems[0] as WISystems;

                        Int64 lastLoggedInTime = 0;

                        // One login with the first system's endpoint, user and password covers the
                        // whole list. lastLoggedInTime is an out value that is not read
                        // afterwards.
                        SMAServiceAccessHost host = IPOSMAServiceAccess.Login(
                            wis.EndPoint.Address.ToString(),
                            _appData.SECentralAccessPort,
                            wis.UserName,
                            wis.Password,
                            out lastLoggedInTime,
                        SMALoginType.ELT,
                        false) /*false: Non Failed Connection Attemp*/;

                        if (host.iRet == (int)SMALoginResult.LOGIN_SUCCESS)
                        {
                            // The switch only acts on the account statuses listed. Any other
                            // status falls through to the login-history dialog and the thread
                            // start below.
                            switch (host.iAccountStatus)
                            {
                                case eManagedUserAccountStatus.ERR_ACCOUNT_PWD_EXPIRED:
                                    {
                                        // Change Password Dialog
                                        int iCount = 0;
                                        bool bRet = false;
                                        // Allows up to three change attempts. Trace: a failure
                                        // with iCount 0 shows Retry/Cancel, and Retry makes it 1.
                                        // A failure at 1 and Retry makes it 2. A failure at 2
                                        // shows an OK-only box and leaves the loop. Cancel leaves
                                        // at once with bRet still false.
                                        while (iCount < 3)
                                        {
                                            string error = "";
                                            bRet = SecurityManagerView.ChangeServiceUserPasswordViaSMA(
                                                wis, ePasswordType.PWDTYPE_ELT, ref error, host.iMinPwdLen, host.iMinPwdComplexity);

                                            if (bRet == false)
                                            {
                                                // Password fails decoration
                                                string strError = null;

                                                // The change call may return an empty error text, in
                                                // which case only the generic failure text is shown.
                                                // Otherwise the detail is added in brackets.
                                                if (string.IsNullOrEmpty(error))
                                                {
                                                    strError = Resources.CHANGE_PASSWORD_FAILED;
                                                }
                                                else
                                                {
                                                    strError = string.Format("{0} ({1})", Resources.CHANGE_PASSWORD_FAILED, error);
                                                }

                                                if (iCount == 2)
                                                {
                                                    MessageBox.Show(
                                                        strError,
                                                        Resources.ERROR_TITLE + wis.Name,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                                    break;
                                                }
                                                else
                                                {
                                                    DialogResult dresult = MessageBox.Show(
                                                    strError,
                                                    Resources.ERROR_TITLE + wis.Name,
                                                    MessageBoxButtons.RetryCancel,
                                                    MessageBoxIcon.Error);

                                                    if (dresult == DialogResult.Retry)
                                                        iCount++;
                                                    else
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // A successful change records the user as the last
                                                // logged-in user, then leaves the loop, so the code
                                                // falls out of the switch and the load goes on.
                                                _appData.LastLoggedinUser = wis.UserName;
                                                break;
                                            }
                                        }
                                        // A change that was cancelled or failed three times ends
                                        // the load. The status, cursor and launch command line are
                                        // reset the same way as for the blocked-account cases
                                        // below.
                                        if (bRet == false)
                                        {
                                            Instance.UpdateStatusArea(Resources.READY);
                                            this.Cursor = Cursors.Default;
                                            _currentManagerMode.CommandLine = CommandLine.Parse(new string[] { "", "/launch:BusinessEdition" });
                                            e.Result = false;
                                            return;
                                        }
                                    }
                                    break;

                                // These statuses always end the load. The localised cause template
                                // is filled with the host's error text, and the command line is
                                // switched to the BusinessEdition launch.
                                case eManagedUserAccountStatus.ERR_ACCOUNT_FIRST_LOGIN:
                                case eManagedUserAccountStatus.ERR_ACCOUNT_DISABLED:
                                case eManagedUserAccountStatus.ERR_ACCOUNT_LOCKED:
                                case eManagedUserAccountStatus.ERR_ACCOUNT_LOCKED_OUT:
                                case eManagedUserAccountStatus.ERR_ACCOUNT_PWD_EXPIRED_OUT:
                                case eManagedUserAccountStatus.ERR_ACCOUNT_UNKNOWN:
                                    {
                                        string strErrCause = LocalisedString.GetString("LOGIN_ERROR_CAUSE");
                                        string strError = String.Format(strErrCause, host.ErrString);

                                        MessageBox.Show(strError,
                                            Resources.SMA_LOGIN_FAILURE_CAPTION,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        _currentManagerMode.CommandLine = CommandLine.Parse(new string[] { "", "/launch:BusinessEdition" });
                                        Instance.UpdateStatusArea(Resources.READY);
                                        this.Cursor = Cursors.Default;
                                        e.Result = false;
                                        return;
                                    }
                            };

                            // Reached only after a successful login whose account status did not
                            // stop the load. Then a thread is started for each system in the list,
                            // not only the first.
                            IPOSMAServiceAccess.ShowLoginHistoryDialog(host);
                            foreach (WISystems wisys in listItems)
                            {
                                Thread thLoadConfig = new Thread(LoadCfgInParallel);
                                configLoadthreads.Add(thLoadConfig);
                                thLoadConfig.Start(wisys);
                            }
                        }
                        else
                        {
                            // Each failure code from the login gets its own message. A code not
                            // listed shows no message but still aborts the load below.
                            if (host.iRet == (int)SMALoginResult.LOGIN_FAIL)
                            {
                                MessageBox.Show(
                                    String.Format(Resources.SMA_LOGIN_FAILURE_MSG, host.iErrCode, host.ErrString),
                                    Resources.SMA_LOGIN_FAILURE_CAPTION,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            else if (host.iRet == (int)SMALoginResult.NO_ACCESS)
                            {
                                MessageBox.Show(Resources.SMA_CONFIG_NO_ACCESS,
                                    Resources.SMA_CONFIG_ACCESS_CAPTION,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            else if (host.iRet == (int)SMALoginResult.CERT_INVALID)
                            {
                                MessageBox.Show(Resources.SMA_CONFIG_CERT_ERR,
                                    Resources.SMA_CONFIG_CERT_CAPTION,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            else if (host.iRet == (int)SMALoginResult.EXCEEDMAX_USER_SESSION)
                            {
                                MessageBox.Show(Resources.SMA_ERR_MAX_USR_SESSION,
                                    Resources.SMA_CONFIG_ACCESS_CAPTION,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            // The flag stops a second abort, and a second failure message, when
                            // the load has already been aborted elsewhere.
                            if (hasLoadOperationAborted == false)
                            {
                                AbortLoadingConfigurations();
                                Instance.UpdateStatusArea(Resources.READY);
                            }
                        }
                    } //if not SMA access, do rest authentication
                    else
                    {
                        // Central access applies here, but the first system's mode is not one of
                        // the three handled above, so no login is done here and the threads start
                        // directly.
                        foreach (WISystems wis in listItems)
                        {
                            Thread th = new Thread(LoadCfgInParallel);
                            configLoadthreads.Add(th);
                            th.Start(wis);
                        }
                    }
                }
                else
                {
                    foreach (WISystems wis in listItems)
                    {
                        Thread th = new Thread(LoadCfgInParallel);
                        configLoadthreads.Add(th);
                        th.Start(wis);
                    }
                }
                // Receives the full list count, including on the failed-login path, where no
                // threads were started.
                CheckIfAllSystemsLoaded(listItems.Count);

                e.Result = true;
            }
            catch (Exception ex)
            {
                Trace.Write(ex.Message);
            }
        }

        /// <summary>
        /// Reads each system's configuration into its own MemoryStream. Systems of version 3.2 or
        /// later go through ReadConfigOf3p2, and older ones through a TFTPClient. Each stream that
        /// was read is passed to the UI thread through ReportProgress, together with its system, to
        /// be saved. A failed read sets e.Result to false and closes that stream. The two branches
        /// differ only in the starting e.Result: false under NonThreadedTCP, true otherwise.
        /// </summary>
        private void tftpGetConfigAsFileBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = UpgradeWiz.CultureToUse;
            BackgroundWorker worker = (BackgroundWorker)sender;

            if (NonThreadedTCP)
            {
                ArrayList items = (ArrayList)e.Argument;
                // Under NonThreadedTCP an empty list marks the end of the run, so the worker
                // finishes with true and reads nothing.
                if (items.Count == 0) //means all 3.2 config has been loaded. So safe to complete this load config thread
                {
                    e.Result = true;
                    return;
                }
                e.Result = false;
                foreach (WISystems item in items)
                {
                    MemoryStream memStream = new MemoryStream();
                    uint iconfigFileLength = 0;
                    bool bReadStatus = false;

                    if (item.Version32AndHigher == true)
                        bReadStatus = ReadConfigOf3p2(item, ref memStream, ref iconfigFileLength);
                    else
                    {
                        TFTPClient tftpClient = new TFTPClient(worker, false);
                        bReadStatus = tftpClient.ReceiveConfig(item, memStream);
                    }
                    if (bReadStatus)
                    {
                        // The stream is not closed here, because its ownership passes with the
                        // pair to the ProgressChanged handler on the UI thread.
                        KeyValuePair<MemoryStream, WISystems> sendBackItem =
                        new KeyValuePair<MemoryStream, WISystems>(memStream, item);

                        if (worker != null)
                        {
                            //	Let the receive try to complete, maybe indicate which once did!
                            worker.ReportProgress(100, sendBackItem);
                        }
                    }
                    else
                    {
                        e.Result = false;
                        memStream.Close();
                    }
                }
            }
            else
            {
                // Starts at true, so the result stays true unless at least one system fails to
                // read.
                ArrayList items = (ArrayList)e.Argument;
                e.Result = true;
                foreach (WISystems item in items)
                {
                    MemoryStream memStream = new MemoryStream();
                    uint iconfigFileLength = 0;

                    bool bReadStatus = false;

                    if (item.Version32AndHigher == true)
                        bReadStatus = ReadConfigOf3p2(item, ref memStream, ref iconfigFileLength);
                    else
                    {
                        TFTPClient tftpClient = new TFTPClient(worker, false);
                        bReadStatus = tftpClient.ReceiveConfig(item, memStream);
                    }
                    if (bReadStatus)
                    {
                        KeyValuePair<MemoryStream, WISystems> sendBackItem =
                        new KeyValuePair<MemoryStream, WISystems>(memStream, item);

                        if (worker != null)
                        {
                            //	Let the receive try to complete, maybe indicate which once did!
                            worker.ReportProgress(100, sendBackItem);
                        }
                    }
                    else
                    {
                        e.Result = false;
                        memStream.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Runs on the UI thread and branches on the exact runtime type of UserState. A string goes
        /// to the status label. A string[] holds two parts of a receive error, shown in a warning
        /// box. A stream-and-system pair is offered for saving as a file.
        /// </summary>
        private void tftpGetConfigAsFileBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState.GetType() == typeof(string))
            {
                this.StatusLabel.Text = (string)e.UserState;
            }
            else if (e.UserState.GetType() == typeof(string[]))
            {
                string[] info = (string[])e.UserState;
                UpgradeWiz.ShowMessageBox(
                    this,
                    String.Format(Galdevia.IPOffice.Manager.Properties.Resources.sReceiveError, info[0], "\n\n\t", info[1], "\n\n\n"),
                    String.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (e.UserState.GetType() == typeof(KeyValuePair<MemoryStream, WISystems>))
            {
                KeyValuePair<MemoryStream, WISystems> receiveInfo =
                (KeyValuePair<MemoryStream, WISystems>)e.UserState;
                // Builds the default file name from the working directory. Example: a directory of
                // C:\Work and a system named Site1 give C:\Work\Site1.cfg. The backslash is added
                // only when the directory does not already end with one.
                string filename = _appData.WorkingDirectory;
                if (!filename.EndsWith("\\"))
                    filename += "\\";
                filename += receiveInfo.Value.Name + ".cfg";

                // The save dialog gets the name by ref and may replace it with the user's choice.
                // Only a confirmed dialog writes the file and closes the stream.
                if (saveConfigFileDialog(ref filename))
                {
                    FileStream fs;
                    // An existing file is truncated and overwritten. Otherwise CreateNew makes the
                    // file, which fails if it appeared in the meantime.
                    if (File.Exists(filename))
                    {
                        fs = new FileStream(filename, FileMode.Truncate);
                    }
                    else
                    {
                        fs = new FileStream(filename, FileMode.CreateNew);
                    }
                    receiveInfo.Key.Position = 0;
                    // ToArray copies the whole buffer whatever the position, so the full
                    // configuration is written.
                    fs.Write(receiveInfo.Key.ToArray(), 0, (int)receiveInfo.Key.Length);
                    fs.Close();
                    fs = null;

                    receiveInfo.Key.Close();
                }
            }
        }
        /// <summary>
        /// Sends an erase to each listed system over TFTP. When a system with the same name is
        /// loaded in mSystems, the user is asked first. Yes leaves found false, so the erase is
        /// still sent. No sets found, so that system is skipped. e.Result becomes true once any
        /// system is confirmed or any erase send succeeds.
        /// </summary>
        private void tftpEraseConfigBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = UpgradeWiz.CultureToUse;
            BackgroundWorker worker = (BackgroundWorker)sender;

            ArrayList items = (ArrayList)e.Argument;
            e.Result = false;
            foreach (WISystems item in items)
            {
                bool found = false;
                if (mSystems != null)
                {
                    foreach (ManagedCfgSystem system in mSystems)
                    {
                        if (system.Name == item.Name)
                        {
                            if (UpgradeWiz.ShowMessageBox(
                                    this,
                                    String.Format(Galdevia.IPOffice.Manager.Properties.Resources.sEraseLoadedQuery, item.Name),
                                    String.Empty,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                e.Result = true;
                            else
                                found = true;
                            // Names are compared exactly, and only the first loaded system with a
                            // matching name is asked about.
                            break;
                        }
                    }
                }
                if (!found)
                {
                    TFTPClient tftpClient = new TFTPClient(worker, false);
                    if (tftpClient.SendErase(item))
                        e.Result = true;
                }
            }
        }

        /// <summary>
        /// Follows the same confirm-then-send pattern as the erase worker, but sends a reboot with
        /// an empty second argument. Answering No for a loaded system skips it. e.Result becomes
        /// true after any confirmation or any successful send.
        /// </summary>
        private void tftpRebootConfigBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = UpgradeWiz.CultureToUse;
            BackgroundWorker worker = (BackgroundWorker)sender;

            ArrayList items = (ArrayList)e.Argument;
            e.Result = false;
            foreach (WISystems item in items)
            {
                bool found = false;
                if (mSystems != null)
                {
                    foreach (ManagedCfgSystem system in mSystems)
                    {
                        if (system.Name == item.Name)
                        {
                            if (UpgradeWiz.ShowMessageBox(
                                    this,
                                    String.Format(Galdevia.IPOffice.Manager.Properties.Resources.sRebootLoadedQuery, item.Name),
                                    String.Empty,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                e.Result = true;
                            else
                                found = true;
                            break;
                        }
                    }
                }
                if (!found)
                {
                    TFTPClient tftpClient = new TFTPClient(worker, false);
                    if (tftpClient.SendReboot(item, string.Empty))
                        e.Result = true;
                }
            }
        }

        /// <summary>
        /// Progress handler of the load worker. It branches on the exact runtime type of UserState:
        /// status text, a two-part receive error, or a ValidationErrorInfo passed to StandardView.
        /// Exceptions, including one from a null UserState, are only traced, so one bad report does
        /// not stop later ones.
        /// </summary>
        private void tftpGetConfigBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState.GetType() == typeof(string))
                {
                    this.StatusLabel.Text = (string)e.UserState;
                }
                else if (e.UserState.GetType() == typeof(string[]))
                {
                    string[] info = (string[])e.UserState;
                    UpgradeWiz.ShowMessageBox(
                        this,
                        String.Format(Galdevia.IPOffice.Manager.Properties.Resources.sReceiveError, info[0], "\n\n\t", info[1], "\n\n\n"),
                        String.Empty,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                else if (e.UserState.GetType() == typeof(ValidationErrorInfo))
                {
                    StandardView.AddError((ValidationErrorInfo)e.UserState);
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ex.Message);
            }
        }

        #endregion Helper Worker Threads

        #region Helper Completion Routines

        /// <summary>
        /// Runs on the UI thread after the load worker. It always disables Save first. On a true
        /// result with no abort, it chooses one of three paths: the 8.1-and-later initial
        /// installation (not Branch Edition), the Branch Edition security setup, or the normal
        /// load. After that, it checks for E911 systems. A true result after an abort closes the
        /// configuration. A false result in SCN mode aborts any remaining threads. An exception
        /// disables the main view.
        /// </summary>
        private void tftpGetConfigBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.DisableSave();
                if ((bool)e.Result == true)
                {
                    if (hasLoadOperationAborted == false)
                    {
                        #region 8.1
                        // Only the first loaded system decides which path runs, and only while
                        // InitialInstallationRequired is true.
                        if ((mSystems.Count > 0) && mSystems[0].Version81AndHigher && (!(mSystems[0].IsBranchEdition())) && InitialInstallationRequired == true)
                        {
                            InitialInstallationIP1000 iip1000 = null;

                            // Works on a copy of the first system's WISystems, which is its own
                            // Parent, so the security load below does not change the loaded
                            // system's object.
                            WISystems sys1 = new WISystems(mSystems[0].WISystem as WISystems);
                            sys1.Parent = sys1;

                            //	The manager login thread has not been done
                            if (sys1.Version9p1AndHigher == false)
                            {
                                sys1.UserName = "security";
                                sys1.Password = "securitypwd";
                            }
                            // The installation dialog is shown only if the security configuration
                            // loads. If it does not load, the code still goes on to close the
                            // configuration.
                            ManagedCfgSecurity mscUnit = LoadSecurityConfiguration(sys1);
                            if (mscUnit != null)
                            {
                                iip1000 = new InitialInstallationIP1000(mSystems[0], mscUnit, PreferredSystemType.AnySystem);
                                iip1000.ShowDialog();
                            }

                            SslTcpClient.InitialInstallationMode = SslTcpClient.InitialInstallationType.NotUsed;

                            // For a system that the dialog marks as non-BEM, the flag is cleared
                            // and this handler runs again with the same arguments. That second
                            // pass goes into the normal-load branch instead of closing the
                            // configuration.
                            if (iip1000 != null && iip1000.IsNonBEMSystem)
                            {
                                SslTcpClient.ClearConnectedSwitchesList();

                                InitialInstallationRequired = false;
                                tftpGetConfigBackgroundWorker_RunWorkerCompleted(sender, e);

                                // when we enter ext install wiz from security view, we need to reenable save menu as its disabled in begining of this method
                                EnableSave();
                                return;
                            }
                            CloseConfiguration();
                            UpdateCursorAndControls();
                            InitialInstallationRequired = false;
                        }
                        #endregion

                        #region BranchEdition

                        else if ((mSystems.Count > 0) && mSystems[0].Version8AndHigher == true && mSystems[0].IsBranchEdition() && InitialInstallationRequired == true)
                        {
                            if (InitSecurityMgr())
                            {
                                // InitSecurityMgr must succeed before the dialog can use
                                // SecureView. The security view and the configuration are closed
                                // either way.
                                Form abgInitSecurity = new ABGInitOnInstallation(this.mSystems[0], SecureView);
                                abgInitSecurity.ShowDialog();
                            }
                            SecureView.CloseSecurity();
                            CloseConfiguration();
                            InitialInstallationRequired = false;
                            UpdateCursorAndControls();
                        }
                        #endregion
                        else
                        {
                            SslTcpClient.InitialInstallationMode = SslTcpClient.InitialInstallationType.NotUsed;
                            InitialInstallationRequired = false;
                            MainView mainView = this._mainView as MainView;

                            if (mainView != null && mSystems.Count > 0)
                            {
                                // The file-based fetch is used only for an IP1000_ONLINE launch
                                // with an IP on the command line. Every other launch goes through
                                // the HTTP request completion handler, called directly with null
                                // arguments.
                                if ((_currentManagerMode.LaunchType == LaunchType.IP1000_ONLINE) && !string.IsNullOrEmpty(_currentManagerMode.CommandLine.IP))
                                {
                                    string fileName;
                                    try
                                    {
                                        // Clears the manager_files folder under the working
                                        // directory, with everything in it, before fetching again,
                                        // so files from an earlier fetch do not stay. A failed
                                        // delete is ignored and the fetch goes ahead.
                                        fileName = _appData.WorkingDirectory;
                                        if (!fileName.EndsWith("\\"))
                                            fileName += "\\";
                                        fileName += "manager_files\\";
                                        if (Directory.Exists(fileName))
                                            Directory.Delete(fileName, true); // Delete all the previous files and folders
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
                                    GetConfigFiles();
                                    // A 30-second timer calls Timer_ElapsedForGetConfigFiles on a
                                    // thread-pool thread, not on the UI thread, after the first
                                    // GetConfigFiles call.
                                    System.Timers.Timer aTimer = new System.Timers.Timer(30000);
                                    aTimer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_ElapsedForGetConfigFiles);
                                    aTimer.Start();
                                }
                                else
                                {
                                    bwGetHttpWebRequestForConfig_RunWorkerCompleted(null, null);
                                }
                            }
                        }

                        // Recomputed on each completion: true if any loaded system is version 9 or
                        // later and marked E911. The warning is shown only outside mid-market
                        // mode, and the flag is cleared after the warning.
                        _E911WarningRequired = false;
                        foreach (ManagedCfgSystem cfgUnit in mSystems)
                        {
                            if ((cfgUnit.Version9AndHigher == true) && (cfgUnit.IsE911System == true))
                            {
                                _E911WarningRequired = true;
                                break;
                            }
                        }

                        if (MidMarketMode == false)
                        {
                            if (_E911WarningRequired == true)
                            {
                                UpgradeWiz.ShowMessageBox(
                                    this,
                                    Galdevia.IPOffice.Manager.Properties.Resources.E911_MIGRATION_WARNING,
                                    Galdevia.IPOffice.Manager.Properties.Resources.WARNING_TEXT,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                _E911WarningRequired = false;
                            }
                        }
                    }
                    else
                    {
                        // The worker succeeded but the load was aborted meanwhile, so the partial
                        // configuration is closed and the controls are reset.
                        CloseConfiguration();
                        UpdateCursorAndControls();
                    }
                }
                else
                {
                    if ((((bool)e.Result) == false) && SCNMode)
                    {
                        AbortLoadingConfigurations();
                        UpdateCursorAndControls();
                    }
                }

                // Runs on every path that reaches here without an exception, so the menus, the
                // cursor and the main view are restored even after the abort branches.
                UpdateCursorAndControls();
            }
            catch (Exception exc)
            {
                Trace.Write(exc.Message);
                if (this._mainView != null)
                    this._mainView.Enabled = false;
            }
        }

        #endregion
        #region Helper Common Routines

        /// <summary>
        /// Puts the form back in its idle state after a load ends. It enables the open and
        /// new-admin menu items, refreshes the other controls through UpdateControls, drops the
        /// wait cursor, re-enables the main view and restores the toolbar positions.
        /// </summary>
        public void UpdateCursorAndControls()
        {
            this.openToolStripMenuItem.Enabled = true;
            this.openFileToolStripMenuItem.Enabled = true;
            this.openFileSetMenuItem.Enabled = true;
            this.openFileAdminMenuItem.Enabled = true;
            createNewAdminTasksToolStripMenuItem.Enabled = true;
            this.UpdateControls();
            this.UseWaitCursor = false;
            if (_mainView != null)
                _mainView.Enabled = true;
            RestoreToolBarLocations();
        }

        /// <summary>
        /// Shows or hides both VM locale menu items together, so they stay in the same state.
        /// </summary>
        public void EnableAddVMLocalesMenu(bool enable)
        {
            ToolStripAddVMLocalesA.Visible = enable;
            ToolStripAddVMLocalesB.Visible = enable;
        }

        /// <summary>
        /// Polls while the form is online and in SCN mode, and ends by itself once either is false.
        /// Each pass reports the list of unreachable addresses and then sleeps 30 seconds.
        /// Cancellation is checked only at the top of the loop, so a cancel can take up to 30
        /// seconds to take effect. Errors in a pass are ignored and polling goes on.
        /// </summary>
        private void checkIPOLiveStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            while (this.OnlineMode && this.SCNMode)
            {
                if (this.checkIPOLiveStatus.CancellationPending)
                {
                    e.Cancel = true;

                    return;
                }

                try
                {
                    this.checkIPOLiveStatus.ReportProgress(100, Utilities.GetUnReachableIPO(GetIPListToCheckStatus()));

                    GC.Collect();
                }
                catch (Exception e1)
                {
                }

                Thread.Sleep(30000);
            }
        }


        /// <summary>
        /// Drops the report when cancellation is pending or SCN online mode has ended. Otherwise it
        /// posts the tree and flag update to the UI thread with BeginInvoke, without waiting for it
        /// to run.
        /// </summary>
        private void checkIPOLiveStatus_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.checkIPOLiveStatus.CancellationPending)
            {
                return;
            }
            if (this.OnlineMode && this.SCNMode)
            {
                MethodInvoker invoker = null;
                MainView View = _mainView as MainView;
                if (View != null)
                {
                    if (invoker == null)
                    {
                        invoker = delegate
                        {
                            // The same lock guards the reader in IsAnyOfTheSCNNodeOffline, so
                            // callers see either the old flag or the new one, never a partial
                            // update.
                            lock (LockIPOStatusFlags)
                            {
                                // Setting flag here instead of handling it while getting IP List,[ WAN port is down ]

                                if (((List<String>)e.UserState).Count > 0)
                                {
                                    scnIPODown = true;
                                }
                                else
                                {
                                    scnIPODown = false;
                                }
                                // to Reset the SCN Shared Objects Count in case of management change
                                View.TreeView.UpdateSCNSharedObjectNodes(false);

                                View.TreeView.UpdateLiveStatusOfNode(e.UserState as List<String>);

                                if(gk!=null)
                                    gk(this, e.UserState as List<String>);
                            }
                        };
                    }
                    this.BeginInvoke(invoker);
                }
            }
        }

        /// <summary>
        /// Returns the result of the most recent poll: true if it found at least one unreachable
        /// address. It stays false until a poll has been handled.
        /// </summary>
        public bool IsAnyOfTheSCNNodeOffline()
        {
            lock (LockIPOStatusFlags)
            {
                return scnIPODown;
            }
        }

        /// <summary>
        /// Builds the list of addresses to poll without duplicates. It holds each loaded system's
        /// endpoint, and each SCN node that has no loaded system attached. Example: loaded systems
        /// at A and B plus an unattached node at C give A, B, C. A node attached to the system at B
        /// adds nothing.
        /// </summary>
        private List<string> GetIPListToCheckStatus()
        {
            List<string> ipList = new List<string>(); // to add all the loaded config systems in scn and the scn nodes which are not loaded

            if (mSystems != null)
            {
                foreach (ManagedCfgSystem system in mSystems)
                {
                    if (system.WISystem != null)
                    {
                        string ipAddress = ((WISystems)(system.WISystem)).EndPoint.Address.ToString();

                        if (!ipList.Contains(ipAddress))
                        {
                            ipList.Add(ipAddress);
                        }
                    }
                }
            }

            // To add the scn nodes even if that is not loaded because there should be scn node status with dot
            foreach (SCN scn in Instance.SCNList.SCNs)
            {
                foreach (SCNNode scnNode in scn.SCNElements)
                {
                    if (scnNode.AttachedSystem == null || scnNode.AttachedSystem.WISystem == null)
                    {
                        if (!ipList.Contains(scnNode.IPAddress))
                        {
                            ipList.Add(scnNode.IPAddress);
                        }
                    }
                }
            }

            return ipList;
        }

        /// <summary>
        /// The flag is set under lockCheckThread before any thread is aborted, so code that reads
        /// it under the same lock sees the abort first. In SCN mode, open dialog boxes are closed
        /// before the failure message appears, so the new message itself is not closed. Each thread
        /// in configLoadthreads is aborted, and a failed abort is only written to the console.
        /// </summary>
        private void AbortLoadingConfigurations()
        {
            lock (this.lockCheckThread)
            {
                hasLoadOperationAborted = true;
            }

            if (SCNMode)
            {
                CloseMessageBoxes();

                if (!MidMarketMode)
                {
                    MessageBox.Show(Galdevia.IPOffice.Manager.Properties.Resources.SCN_LOAD_FAILED,
                        Galdevia.IPOffice.Manager.Properties.Resources.SCN_ERROR,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }


            if (configLoadthreads != null)
            {
                foreach (Thread thread in configLoadthreads)
                {
                    try
                    {
                        thread.Abort();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Goes through every thread of the current process and offers each of its top-level
        /// windows to closeDialog, so dialogs opened by the load threads are closed as well as
        /// those of the UI thread.
        /// </summary>
        private void CloseMessageBoxes()
        {
            foreach (ProcessThread thread in Process.GetCurrentProcess().Threads)
            {
                EnumThreadWindows(thread.Id, new EnumThreadDelegate(closeDialog), IntPtr.Zero);
            }
        }

        /// <summary>
        /// Sends a close message to a window only when its class name matches the fixed dialog
        /// class string. Returning false ends EnumThreadWindows for that thread, so windows that
        /// come after the first non-matching one are not visited.
        /// </summary>
        private static bool closeDialog(IntPtr hWnd, IntPtr lp)
        {
            StringBuilder sb = new StringBuilder(256);
            GetClassName(hWnd, sb, sb.Capacity);

            if (sb.ToString() != "#32770")
                return false;

            SendMessage(hWnd, 0x0010 /*close window message code*/, IntPtr.Zero, IntPtr.Zero);

            return true;
        }
        #endregion Helper Common Routines

        #region Protected Menu events

        /// <summary>
        /// Runs the search wizard in send/receive mode. When the user confirms, it splits the
        /// selected systems into version 3.2-and-later and older lists. Under NonThreadedTCP, the
        /// 3.2-and-later systems go to Download3p2, and a worker starts only if older systems
        /// exist. Otherwise a worker always starts. Either way the worker gets the whole selected
        /// list and routes each system by version itself. The two cases use different completion
        /// handlers.
        /// </summary>
        private void receiveConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigureSearchWizard(
                false, false,
                false,
                false,
                Galdevia.IPOffice.Help.HelpContextEnum.UpgradeWizNetProgress
                ) == true)
            {
                upgdWizard.SendReceiveConfigMode = true;

                if (DialogResult.OK == this.DoShowUpgdWizard())
                {
                    _appData.LastLoggedinUser = upgdWizard.LastLogedInUser;

                    // Stays true only while this handler runs. RunWorkerAsync returns at once, so
                    // the flag is cleared before the worker finishes.
                    receiveConfigOperation = true;
                    ArrayList List3p2Systems = new ArrayList();
                    ArrayList ListBelow3p2Systems = new ArrayList();
                    foreach (WISystems sys in upgdWizard.SelectedList)
                    {
                        if (sys.Version32AndHigher == true)
                        {
                            List3p2Systems.Add(sys);
                        }
                        else
                        {
                            ListBelow3p2Systems.Add(sys);
                        }
                    }

                    if (NonThreadedTCP && List3p2Systems.Count > 0)
                    {
                        Download3p2(List3p2Systems);
                    }

                    if (NonThreadedTCP)
                    {
                        if (ListBelow3p2Systems.Count > 0)
                        {
                            BackgroundWorker tftpGetConfigAsFileBackgroundWorker = new BackgroundWorker();

                            tftpGetConfigAsFileBackgroundWorker.WorkerReportsProgress = true;
                            tftpGetConfigAsFileBackgroundWorker.WorkerSupportsCancellation = true;
                            tftpGetConfigAsFileBackgroundWorker.DoWork += new DoWorkEventHandler(tftpGetConfigAsFileBackgroundWorker_DoWork);
                            tftpGetConfigAsFileBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.tftpGetConfigAsFileBackgroundWorker_ProgressChanged);
                            tftpGetConfigAsFileBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
                            tftpGetConfigAsFileBackgroundWorker.RunWorkerAsync(upgdWizard.SelectedList);
                            this.Cursor = Cursors.AppStarting;
                        }
                    }
                    else
                    {
                        BackgroundWorker tftpGetConfigAsFileBackgroundWorker = new BackgroundWorker();

                        tftpGetConfigAsFileBackgroundWorker.WorkerReportsProgress = true;
                        tftpGetConfigAsFileBackgroundWorker.WorkerSupportsCancellation = true;
                        tftpGetConfigAsFileBackgroundWorker.DoWork += new DoWorkEventHandler(tftpGetConfigAsFileBackgroundWorker_DoWork);
                        tftpGetConfigAsFileBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.tftpGetConfigAsFileBackgroundWorker_ProgressChanged);
                        tftpGetConfigAsFileBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.tftpGetConfigBackgroundWorker_RunWorkerCompleted);
                        tftpGetConfigAsFileBackgroundWorker.RunWorkerAsync(upgdWizard.SelectedList);
                        this.Cursor = Cursors.AppStarting;
                    }
                    receiveConfigOperation = false;
                }
                // Reset whether or not the wizard was confirmed, so a later wizard opens in its
                // normal mode.
                upgdWizard.SendReceiveConfigMode = false;
            }
        }
        #endregion
    }
    #endregion General Manager Application Code Part
}
