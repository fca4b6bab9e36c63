/*
 * Loads the security configuration of one system for the main form and downloads configuration and
 * template files from the primary unit for backup. LoadSecurityConfiguration takes one of two
 * login routes. With central access on a 9.1 or later system, it logs in through the SMA service
 * and fetches the configuration stream. Otherwise it runs a login loop over
 * IPOSecurityServiceAccess that handles expiry warnings, password changes and re-login prompts
 * until it gets a stream or the user gives up. Either route opens the stream into a
 * ManagedCfgSecurity or returns null. The backup methods request a directory listing, parse the
 * saved listing with DeserializeFromXML, fill the shared fileList with file URLs and hand that
 * list to a BackgroundWorker that downloads each file.
 */
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager;
using Galdevia.IPOffice.SecurityManager.DataServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Galdevia.IPOffice.Manager
{
    public partial class MainForm : Form, IMainFormHelp
    {
        #region Security Configuration Loader

        /// <summary>
        /// Load the security configuration.
        /// </summary>
        /// <param name="wiSystem">The system to load the security configuration for.</param>
        /// <returns>On success, returns the security configuration, otherwise returns null.</returns>
        public ManagedCfgSecurity
        LoadSecurityConfiguration(object wiSystem)
        {
            // Stays null on every failure path and is only assigned once a configuration stream
            // has been opened, so callers must treat null as nothing loaded.
            ManagedCfgSecurity managedSecurity = null;

            // Cast parameter to correct type.
            UpgdWiz.WISystems wiSys = (UpgdWiz.WISystems)wiSystem;

            // Builds the caption suffix for message boxes; for example, a secondary unit named S
            // of type T gives " - S (<SYSTEM_SECONDARY text> - T)".
            string strUnitId = " - " + wiSys.Name;
            string strIPOModeMsg = string.Empty;

            // Modes other than these three leave strIPOModeMsg empty, so the suffix becomes just "
            // - S (T)".
            switch (wiSys.SystemMode)
            {
                case UpgdWiz.WISystems.IPOMode.PRIMARY:
                    strIPOModeMsg = Properties.Resources.SYSTEM_PRIMARY + " - ";
                    break;
                case UpgdWiz.WISystems.IPOMode.SECONDARY:
                    strIPOModeMsg = Properties.Resources.SYSTEM_SECONDARY + " - ";
                    break;
                case UpgdWiz.WISystems.IPOMode.EXPANSION:
                    strIPOModeMsg = Properties.Resources.SYSTEM_EXPANSION + " - ";
                    break;
            }

            strUnitId += " (" + strIPOModeMsg + wiSys.Type + ")";

            try
            {
                // Two routes follow: the SMA route for central access on 9.1+ systems, which
                // returns from inside its block, and the legacy login loop below for every other
                // case.
                bool bUseCA = UseCentralAccess;
                bool bEentralAccessDuringInitialInstallation = false;
                // If the 'Use Central Access' option is selected and its an initial installation, we need to provide a way to switch to CA mode before login.
                if (bUseCA && InitialInstallationRequired && wiSys.SystemMode != UpgdWiz.WISystems.IPOMode.PRIMARY)
                    bEentralAccessDuringInitialInstallation = true;
                //For firmware version 9_1 and above, we'll read the configuration through the Service Manager
                if (bUseCA && wiSys.Version9p1AndHigher)
                {
                    // Units in any other mode only take the SMA route when the
                    // initial-installation flag is set; otherwise they fall through to the legacy
                    // loop even with central access on.
                    if ((wiSys.SystemMode == UpgdWiz.WISystems.IPOMode.PRIMARY) || (wiSys.SystemMode == UpgdWiz.WISystems.IPOMode.SECONDARY) || (wiSys.SystemMode == UpgdWiz.WISystems.IPOMode.EXPANSION) || bEentralAccessDuringInitialInstallation)
                    {
                        // A primary is reached at its own address; every other mode is redirected
                        // to the primary IP given on the command line.
                        string Ip = wiSys.EndPoint.Address.ToString();

                        if (wiSys.SystemMode != UpgdWiz.WISystems.IPOMode.PRIMARY)
                            // Use the primary IP from the command line to perform the operation on
                            Ip = _currentManagerMode.CommandLine.IP;

                        long lTimeStamp = 0;
                        // True only when mSystems is non-null and holds at least one entry; passed
                        // to Login as isPrimaryAvailable.
                        bool isPrimaryAvailable = (mSystems == null || mSystems.Count <= 0) ? false : true;

                        // ServicePointManager's validation callback is process-wide, so it is
                        // attached just around the SMA exchange and detached again after the
                        // result has been handled.
                        ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
                        SMAServiceAccessHost sma_servicehost = IPOSMAServiceAccess.Login(Ip, _appData.SECentralAccessPort, wiSys.UserName, wiSys.Password, out lTimeStamp, SMALoginType.ConfigService, isPrimaryAvailable);

                        // iRet selects the outcome: 1 is a successful login, 0, -1 and -3 each get
                        // their own error message, and any other value shows nothing and returns
                        // null.
                        if (sma_servicehost.iRet == 1)
                        {
                            switch (sma_servicehost.iAccountStatus)
                            {
                                // The login succeeded but the password must be changed first, and
                                // the user gets up to three change attempts. Trace: attempt 1
                                // fails and Retry raises iLoopCount to 1; attempt 2 fails and
                                // Retry raises it to 2; attempt 3 fails and only an OK message is
                                // shown before the loop ends. Cancel on any Retry prompt also ends
                                // it.
                                case eManagedUserAccountStatus.eManagedUserAccountPasswordRestrictExpired:
                                    {
                                        int iLoopCount = 0;
                                        bool bResult = false;

                                        while (iLoopCount < 3)
                                        {
                                            string info = "";
                                            bResult = SecurityManagerView.ChangeServiceUserPasswordViaSMA(wiSys, ePasswordType.ManagedUser, ref info, sma_servicehost.iMinPwdLen, sma_servicehost.iMinPwdComplexity);
                                            if (bResult == false)
                                            {
                                                string msg = null;
                                                if (string.IsNullOrEmpty(info))
                                                {
                                                    msg = Properties.Resources.CHANGE_PASSWORD_FAILED;
                                                }
                                                else
                                                {
                                                    msg = string.Format("{0} ({1})", Properties.Resources.CHANGE_PASSWORD_FAILED, info);
                                                }

                                                if (iLoopCount == 2)
                                                {
                                                    MessageBox.Show(msg, Properties.Resources.ERROR_TITLE + wiSys.Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                                    if (bResult == false)
                                                    {
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.DialogResult retryResult = MessageBox.Show(msg, Properties.Resources.ERROR_TITLE + wiSys.Name, MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
                                                    if (retryResult != DialogResult.Retry)
                                                    {
                                                        break;
                                                    }

                                                    iLoopCount++;
                                                }
                                            }
                                            else
                                            {
                                                // Recorded only after a successful forced change;
                                                // control then continues to the configuration fetch
                                                // below.
                                                _appData.LastLoggedinUser = wiSys.UserName;
                                                break;
                                            }
                                        }

                                        // A failed or cancelled change returns null without
                                        // fetching the configuration.
                                        if (bResult == false)
                                        {
                                            this.Cursor = Cursors.Default;
                                            return managedSecurity;
                                        }

                                        break;
                                    }
                                // Each of these statuses aborts the load: the server's ErrString
                                // is shown inside the localised cause text and null is returned.
                                // Statuses not listed here continue straight to the fetch.
                                case eManagedUserAccountStatus.eManagedUserAccountExpired:
                                case eManagedUserAccountStatus.eManagedUserAccountInactive:
                                case eManagedUserAccountStatus.eManagedUserAccountLocked:
                                case eManagedUserAccountStatus.eManagedUserAccountNonExist:
                                case eManagedUserAccountStatus.eManagedUserAccountPasswordExpired:
                                case eManagedUserAccountStatus.eManagedUserAccountSecurityViolation:
                                    {
                                        string msgFormat = LocalisedString.GetString("LOGIN_ERROR_CAUSE");
                                        string msg = string.Format(msgFormat, sma_servicehost.ErrString);
                                        MessageBox.Show(msg, Properties.Resources.LOGIN_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        return managedSecurity;
                                    }
                            }

                            // sma_servicehost is passed by ref, so GetSecurityConfig may update
                            // iErrCode, which the 401 branch reads when no stream comes back.
                            Stream streamSec = IPOSMAServiceAccess.GetSecurityConfig(wiSys, Ip, _appData.SECentralAccessPort, ref sma_servicehost);
                            if (streamSec != null)
                            {
                                // The stream is read into a new ManagedCfgSecurity and closed
                                // straight away; WISystem links the loaded configuration to the
                                // unit it came from.
                                managedSecurity = new ManagedCfgSecurity();
                                managedSecurity.OpenConfigStream(streamSec);
                                streamSec.Close();
                                streamSec = null;
                                managedSecurity.WISystem = wiSys;
                            }
                            else if (sma_servicehost.iErrCode == 401)
                            {
                                // A 401 from the configuration fetch gets its own message; any
                                // other missing stream gets the generic load failure message.
                                System.Windows.Forms.MessageBox.Show(Properties.Resources.SMA_SEC_FETCH_ERR, Properties.Resources.ERRORSTR + strUnitId, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(Properties.Resources.LOGIN_SUCCEEDED_BUT_FAILED_TO_LOAD_THE_SECURITY_DATA, Properties.Resources.ERRORSTR + strUnitId, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                Trace.Write("Failed to successfully login");
                            }
                        }
                        else if (sma_servicehost.iRet == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.SMA_LOGIN_FAILURE_MSG, sma_servicehost.iErrCode, sma_servicehost.ErrString), Properties.Resources.LOGIN_ERROR, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        }
                        else if (sma_servicehost.iRet == -1)
                        {
                            System.Windows.Forms.MessageBox.Show(Properties.Resources.FAILED_TO_LOGIN_TO_IP_OFFICE, Properties.Resources.LOGIN_ERROR, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        }
                        else if (sma_servicehost.iRet == -3)
                        {
                            System.Windows.Forms.MessageBox.Show(Properties.Resources.SMA_ERR_MAX_USR_SESSION, Properties.Resources.SMA_CONFIG_ACCESS_CAPTION, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        }

                        ServicePointManager.ServerCertificateValidationCallback -= ValidateServerCertificate;

                        return managedSecurity;
                    }
                }

                // Legacy route: each pass of the do-while logs in, reacts to the result's status
                // and cause, and then either loads the security data or sets dialogResult to Retry
                // to go round again. A continue in a do-while jumps to the Retry test, so each
                // continue below first ensures dialogResult is Retry.
                IPOSecurityServiceAccess ipoService = null;
                // Built from wiSys before the loop; its Parent supplies the unit description for
                // the re-login dialog even after the credentials in wiSys are replaced.
                UpgdWiz.WISystems clone = new UpgdWiz.WISystems(wiSys);
                // Counts failed logins across all passes, including the re-login after a password
                // change; the third failure ends the load.
                int NumOfRetries = 0;

                Stream os = null;
                System.Windows.Forms.DialogResult dialogResult;
                do
                {
                    byte requestMsgType = 0x1;
                    SecurityManager.DataServices.ServiceAccessHost unitService = IPOSecurityServiceAccess.Login(wiSys, _appData.SecureCommunications, requestMsgType);

                    ipoService = unitService.ServiceAccess as IPOSecurityServiceAccess;

                    // ipoService is null when Login's ServiceAccess is not an
                    // IPOSecurityServiceAccess; both that case and an eDontUnderstand status count
                    // as a failed attempt.
                    if (ipoService == null || (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eDontUnderstand))
                    {
                        NumOfRetries++;

                        if (NumOfRetries >= 3)
                        {
                            // The cause text exists only when a result is present; otherwise the
                            // message is formatted with an empty string.
                            string causeDescription = (ipoService != null && ipoService.Result != null) ? ipoService.Result.CauseDescription : string.Empty;
                            System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.FAILED_TO_LOGIN_THREE_TIMES, causeDescription), Properties.Resources.ERRORSTR + strUnitId, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return managedSecurity;
                        }
                    }

                    // Reset on each pass so that a Retry from the previous pass does not repeat
                    // the loop by itself; it stays None when the login is usable and no prompt is
                    // needed.
                    dialogResult = System.Windows.Forms.DialogResult.None;

                    // A certificate problem reported with iRet -1 offers Retry, which leads to the
                    // security login dialog further down.
                    if (unitService.iRet == -1 && unitService.CertificateError != null && unitService.CertificateError.Length > 0)
                    {
                        string msg = string.Format(Properties.Resources.CERTIFICATE_ERROR, unitService.CertificateError);
                        dialogResult = System.Windows.Forms.MessageBox.Show(msg, Properties.Resources.ERRORSTR + strUnitId, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Stop);
                    }

                    // A socket failure (iRet -2) is handled before the status and cause checks in
                    // the else branch.
                    if (unitService.iRet == -2)
                    {
                        dialogResult = System.Windows.Forms.MessageBox.Show(LocalisedString.GetString("SOCKET_EXCEPTION_ERROR"), Properties.Resources.ERRORSTR + strUnitId, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                    else if (ipoService == null)
                    {
                        dialogResult = System.Windows.Forms.MessageBox.Show(LocalisedString.GetString("FAILED_TO_LOGIN_TO_IP_OFFICE"), Properties.Resources.LOGIN_ERROR + strUnitId, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                    else
                    {
                        // Warns that the password is about to expire, with Result.Data holding the
                        // time left in seconds. Answering No leaves dialogResult at No, so the
                        // pass falls through and loads data with the current session.
                        if (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eOK && ipoService.LastErrorCode == -1 && ipoService.Result.Cause == eCause.ePasswordExpired)
                        {
                            int days = 0;
                            string maxTimeUnit = string.Empty;

                            //Convert the Time from Seconds to days/hours/Minutes
                            int inDays = (int)ipoService.Result.Data / (24 * 3600);
                            // Example: Data = 200000 gives 2 days, 7 hours and 33 minutes; Data =
                            // 7500 gives 0 days and 2 hours; Data = 300 gives 5 minutes.
                            int inHours = (int)(ipoService.Result.Data % (24 * 3600)) / 3600;
                            int inMinutes = (int)(ipoService.Result.Data % 3600) / 60;

                            // Only the largest non-zero unit is reported, so 200000 seconds is
                            // shown as 2 days and 7500 seconds as 2 hours.
                            if (inDays != 0)
                            {
                                days = inDays;
                                maxTimeUnit = Properties.Resources.DAYS;
                            }
                            else if (inHours != 0)
                            {
                                days = inHours;
                                maxTimeUnit = Properties.Resources.HOURS;
                            }
                            else
                            {
                                days = inMinutes;
                                maxTimeUnit = Properties.Resources.MINUTES;
                            }


                            dialogResult = MessageBox.Show(string.Format(Properties.Resources.PASSWORD_EXPIRY_WARNING, days, maxTimeUnit), Properties.Resources.SECURITY + strUnitId, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);

                            // After a successful change the service user logs in again and the
                            // data is loaded inside this branch. dialogResult stays Yes, so the
                            // loop then ends, and the later using block re-checks
                            // IsIPOServiceAccessDisposed before loading.
                            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                string msg = "";
                                // If the change fails, nothing is reported here and the pass falls
                                // through to load data with the session from the first login.
                                if (SecurityManagerView.ChangeServiceUserPassword(wiSys, ePasswordType.ServiceUser, _appData.SecureCommunications, ref msg, 1) == true)
                                {
                                    byte msgVal = 1;
                                    SecurityManager.DataServices.ServiceAccessHost unitService2 = IPOSecurityServiceAccess.Login(wiSys, _appData.SecureCommunications, msgVal);

                                    ipoService = unitService2.ServiceAccess as IPOSecurityServiceAccess;

                                    // A failed re-login counts toward the same three-attempt
                                    // limit; at the limit null is returned with no message.
                                    if (ipoService == null || (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eDontUnderstand))
                                    {
                                        NumOfRetries++;

                                        if (NumOfRetries >= 3)
                                        {
                                            return managedSecurity;
                                        }
                                    }

                                    using (ipoService)
                                    {
                                        if (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eOK && !ipoService.IsIPOServiceAccessDisposed)
                                        {
                                            os = ipoService.LoadIPOSecurityData();
                                        }
                                    }
                                }
                            }
                        }
                        else if (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eOK && ipoService.LastErrorCode == -1 && ipoService.Result.Cause == eCause.eAccountExpired)
                        {
                            // Account expiry is only a warning. The Data seconds are shown as
                            // whole days (259200 gives 3), dialogResult stays None and the data is
                            // loaded below.
                            System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ACCOUNT_EXPIRY_WARNING, (int)ipoService.Result.Data / (24 * 3600)), Properties.Resources.SECURITY + strUnitId, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        else if (_appData.SecureCommunications && ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eOK && ipoService.LastErrorCode == -1 && ipoService.Result.Cause == eCause.eCertificateExpired)
                        {
                            // Certificate expiry is reported only when secure communications are
                            // in use, and also only as a warning that lets the load continue.
                            System.Windows.Forms.MessageBox.Show(this, string.Format(Properties.Resources.CERTIFICATE_EXPIRY_WARNING, (int)ipoService.Result.Data / (24 * 3600)), Properties.Resources.SECURITY + strUnitId, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        else if (ipoService != null && ipoService.Result != null && ipoService.Result.Cause == eCause.ePasswordChangeInProgress)
                        {
                            string msg = "";
                            if (SecurityManagerView.ChangeServiceUserPassword(wiSys, ePasswordType.ServiceUser, _appData.SecureCommunications, ref msg, ipoService.Result.Data) == false)
                            {
                                string message = null;
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    message = string.Format("{0} ({1})", Properties.Resources.CHANGE_PASSWORD_FAILED, msg);
                                }
                                else
                                {
                                    message = Properties.Resources.CHANGE_PASSWORD_FAILED;
                                }

                                dialogResult = MessageBox.Show(message, Properties.Resources.ERRORSTR + strUnitId, MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
                                if (dialogResult == System.Windows.Forms.DialogResult.Retry)
                                {
                                    dialogResult = System.Windows.Forms.DialogResult.Retry;
                                    continue;
                                }
                                else
                                {
                                    return managedSecurity;
                                }
                            }
                            else
                            {
                                dialogResult = System.Windows.Forms.DialogResult.Retry;
                                continue;
                            }
                        }
                        else if (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eOK && ipoService.LastErrorCode != -1)
                        {
                            dialogResult = System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.SERVICE_COMMAND_FAILED, ipoService.GetLastError()), Properties.Resources.LOGIN_ERROR + strUnitId, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Stop);
                        }
                        else if (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eDontUnderstand)
                        {
                            dialogResult = System.Windows.Forms.MessageBox.Show(string.Format(LocalisedString.GetString("FAILED_TO_LOGIN_TO_IP_OFFICE"), ipoService.Result.CauseDescription), Properties.Resources.LOGIN_ERROR + strUnitId, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Stop);
                        }
                    }

                    // Retry opens the security login dialog prefilled with the current user name.
                    // OK stores the new credentials in wiSys and repeats the login; closing the
                    // dialog any other way returns null.
                    if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return managedSecurity;
                    }
                    else if (dialogResult == System.Windows.Forms.DialogResult.Retry)
                    {
                        UpgdWiz.Login3p2 login = new UpgdWiz.Login3p2();
                        login.IsSecurityLogin = true;
                        login.UserName = wiSys.UserName;
                        login.Text = Properties.Resources.SECURITY_LOGIN_CAPTION;
                        UpgdWiz.WISystems wiParent = clone.Parent;
                        login.ChangeUnitDescription(wiParent.Name + " - " + wiParent.Type);
                        if (login.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            wiSys.UserName = login.UserName;
                            wiSys.Password = login.Password;
                            continue;
                        }
                        else
                        {
                            return managedSecurity;
                        }
                    }

                    // Reached when no retry was requested; it loads the security data and disposes
                    // the session. Both the status and the disposal flag are checked, because the
                    // password-expiry branch may already have disposed this session.
                    using (ipoService)
                    {
                        if (ipoService != null && ipoService.Result != null && ipoService.Result.Status == eStatus.eOK && !ipoService.IsIPOServiceAccessDisposed)
                        {
                            os = ipoService.LoadIPOSecurityData();
                        }
                    }

                } while (dialogResult == System.Windows.Forms.DialogResult.Retry);

                // A configuration object is built only when the last login produced a result and
                // a data stream. Otherwise a load failure message is shown.
                if (ipoService != null && ipoService.Result != null && os != null)
                {
                    // os is read into the configuration object and closed before the object is
                    // returned.
                    managedSecurity = new ManagedCfgSecurity();
                    managedSecurity.OpenConfigStream(os);
                    os.Close();
                    os = null;
                    managedSecurity.WISystem = wiSys;
                    return managedSecurity;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.LOGIN_SUCCEEDED_BUT_FAILED_TO_LOAD_THE_SECURITY_DATA, Properties.Resources.ERRORSTR + strUnitId, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    Trace.Write("Failed to successfully login");
                }
            }
            catch (Exception e)
            {
                Trace.Write("Failed to load the security settings");
                Trace.Write(e.Message);
            }

            return managedSecurity;
        }

        #endregion
        #region Backup

        /// <summary>
        /// Retrieves the configuration files.
        /// </summary>
        public void GetConfigFiles()
        {
            //For systems before 9.1 url = https://primaryIP:8443/memorycard/config/configFileName
            //For 9.1 and above url = https://primaryIP:8443/ws/memorycard/config/configFileName
            string filesysUrl = "https://" + _currentManagerMode.CommandLine.IP + ":8443/ws/filesys?file=" + _currentManagerMode.CommandLine.CentralDirectory + "/config&type=dir";
            // Central access replaces the per-directory listing with the archived server
            // configuration endpoint on port 7070; that response is not parsed into a file list.
            if (UseCentralAccess)
            {
                filesysUrl = "https://" + _currentManagerMode.CommandLine.IP + ":7070/WebManagement/ws/filesys/archivedServerConfig";
            }
            // The listing is requested on the calling thread; DeserializeFromXML later reads it
            // from manager_files\config\filesys under the working directory.
            SendWebRequest(filesysUrl, "config");

            List<ConfigFileDetails> fileDetails = null;
            // With central access there are no individual downloads. Timestamps are read and the
            // completion handler is called directly on this thread with null arguments, so that
            // handler must accept a null sender and null event args.
            if (UseCentralAccess)
            {
                GetFilesTimeStamp();
                bwGetHttpWebRequestForConfig_RunWorkerCompleted(null, null);
                return;
            }
            else
            {
                fileDetails = DeserializeFromXML("config");
                // fileList is shared with GetTemplateFiles and both workers. It is rebuilt here,
                // so it must not be refilled while a download worker is still enumerating it.
                fileList.Clear();

                // The first system's version picks the memory card path: 9.1 and later use the
                // /ws/ prefix.
                string memoryCardUrl = ":8443/memorycard/";
                if (mSystems.Count > 0 && mSystems[0].Version9p1AndHigher)
                {
                    memoryCardUrl = ":8443/ws/memorycard/";
                }

                foreach (ConfigFileDetails fileDetail in fileDetails)
                {
                    if (fileDetail.FileType != "dir")
                    {
                        fileList.Add("https://" + _currentManagerMode.CommandLine.IP + memoryCardUrl + _currentManagerMode.CommandLine.CentralDirectory + "/config/" + fileDetail.FileName);
                    }
                }
            }

            // A new worker is created on each call; it downloads the listed files off the UI
            // thread and reports through the completion handler.
            bwGetHttpWebRequestForConfig = new BackgroundWorker();
            bwGetHttpWebRequestForConfig.WorkerReportsProgress = false;
            bwGetHttpWebRequestForConfig.WorkerSupportsCancellation = true;

            bwGetHttpWebRequestForConfig.DoWork += new DoWorkEventHandler(bwGetHttpWebRequestForConfig_DoWork);
            bwGetHttpWebRequestForConfig.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwGetHttpWebRequestForConfig_RunWorkerCompleted);
            bwGetHttpWebRequestForConfig.RunWorkerAsync();
        }

        /// <summary>
        /// Retrieves the template files.
        /// </summary>
        public void GetTemplateFiles()
        {
            //For systems before 9.1 url = https://primaryIP:8443/memorycard/template/templateFileName
            //For 9.1 and above url = https://primaryIP:8443/ws/memorycard/template/templateFileName
            string filesysUrl = "https://" + _currentManagerMode.CommandLine.IP + ":8443/ws/filesys?file=" + _currentManagerMode.CommandLine.CentralDirectory + "/template";
            // Unlike the configuration route, central access is used here only when the current
            // system also supports it; otherwise the memory card listing is used.
            if (UseCentralAccess && this.CurrentSystemSupportsCentralAccess)
            {
                filesysUrl = "https://" + _currentManagerMode.CommandLine.IP + ":7070/WebManagement/ws/filesys/templatezip";
            }
            SendWebRequest(filesysUrl, "template");

            // In central access mode only the template archive is requested; no listing is parsed
            // and no worker is started.
            if (UseCentralAccess && this.CurrentSystemSupportsCentralAccess)
            {
                return;
            }

            List<ConfigFileDetails> fileDetails = DeserializeFromXML("template");
            fileList.Clear();

            string memoryCardUrl = ":8443/memorycard/";
            if (mSystems.Count > 0 && mSystems[0].Version9p1AndHigher)
            {
                memoryCardUrl = ":8443/ws/memorycard/";
            }

            foreach (ConfigFileDetails fileDetail in fileDetails)
            {
                if (fileDetail.FileType != "dir")
                {
                    fileList.Add("https://" + _currentManagerMode.CommandLine.IP + memoryCardUrl + _currentManagerMode.CommandLine.CentralDirectory + "/template/" + fileDetail.FileName);
                }
            }

            // No completion handler is attached to this worker, so nothing is notified when the
            // template downloads finish or fail.
            bwGetHttpWebRequestForTemplate = new BackgroundWorker();
            bwGetHttpWebRequestForTemplate.WorkerReportsProgress = false;
            bwGetHttpWebRequestForTemplate.WorkerSupportsCancellation = true;

            bwGetHttpWebRequestForTemplate.DoWork += new DoWorkEventHandler(bwGetHttpWebRequestForTemplate_DoWork);
            bwGetHttpWebRequestForTemplate.RunWorkerAsync();
        }

        /// <summary>
        /// Parses the saved directory listing for fileType into ConfigFileDetails entries. Any
        /// failure, such as a missing listing file or a record lacking a child node, is traced, and
        /// the entries parsed so far are returned, possibly none.
        /// </summary>
        private List<ConfigFileDetails> DeserializeFromXML(string fileType)
        {
            List<ConfigFileDetails> fileDetails = new List<ConfigFileDetails>();
            try
            {
                XmlDocument docFile = new XmlDocument();

                string savingPath = _appData.WorkingDirectory;
                // Appends a single separator when needed so the path becomes
                // <WorkingDirectory>\manager_files\<fileType>\filesys.
                if (!savingPath.EndsWith(@"\"))
                {
                    savingPath += @"\";
                }

                savingPath = savingPath + @"manager_files\" + fileType + @"\";

                XmlTextReader tempXmlReader = new XmlTextReader(savingPath + "filesys");
                // With no XmlResolver, external resources referenced by the listing are not
                // fetched while reading.
                tempXmlReader.XmlResolver = null;
                tempXmlReader.WhitespaceHandling = WhitespaceHandling.None;
                // MoveToContent lands on the root element and Read moves one node further, so the
                // document is loaded from that point; the XPath queries below expect a data
                // element at its root.
                tempXmlReader.MoveToContent();
                tempXmlReader.Read();
                docFile.Load(tempXmlReader);

                XmlNodeList itemNodes;
                // The first system's version selects the listing schema. 9.1+ nests Record
                // elements with Name, LastModifiedTime and Type; older units use flat record
                // elements with fileName, fileTime and fileType.
                if (mSystems.Count > 0 && mSystems[0].Version9p1AndHigher)
                {
                    itemNodes = docFile.SelectNodes("/data/ws_object/Filesys/Listing/Record");
                    foreach (XmlNode itemNode in itemNodes)
                    {
                        ConfigFileDetails fileDetail = new ConfigFileDetails();
                        // SelectSingleNode returns null for a missing child, so a record without
                        // one throws here and parsing stops at the catch.
                        fileDetail.FileName = itemNode.SelectSingleNode("Name").InnerText;
                        fileDetail.FileModifiedDate = itemNode.SelectSingleNode("LastModifiedTime").InnerText;
                        fileDetail.FileType = itemNode.SelectSingleNode("Type").InnerText;
                        fileDetails.Add(fileDetail);
                    }
                }
                else
                {
                    itemNodes = docFile.SelectNodes("/data/record");
                    foreach (XmlNode itemNode in itemNodes)
                    {
                        ConfigFileDetails fileDetail = new ConfigFileDetails();
                        fileDetail.FileName = itemNode.SelectSingleNode("fileName").InnerText;
                        fileDetail.FileModifiedDate = itemNode.SelectSingleNode("fileTime").InnerText;
                        fileDetail.FileType = itemNode.SelectSingleNode("fileType").InnerText;
                        fileDetails.Add(fileDetail);
                    }
                }

                tempXmlReader.Close();
            }
            catch (Exception e)
            {
                Trace.Write(e.Message);
            }

            return fileDetails;
        }

        /// <summary>
        /// Runs on the worker thread. Every file in fileList is downloaded in order, then
        /// timestamps are read. Any exception stops the remaining downloads and is the result,
        /// which the completion handler reports.
        /// </summary>
        private void bwGetHttpWebRequestForConfig_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                foreach (string fileUrl in fileList)
                {
                    SendWebRequest(fileUrl, "config");
                }

                // Timestamps are read only after every download has succeeded; an exception in any
                // download skips this step.
                GetFilesTimeStamp();
            }
            catch (Exception exception)
            {
                // Because the exception is caught and stored in Result,
                // RunWorkerCompletedEventArgs.Error stays null, and the completion handler has to
                // inspect Result instead.
                e.Result = exception;
            }
        }

        private void bwGetHttpWebRequestForTemplate_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs the same download loop over the shared fileList as the configuration
                // worker. An exception ends the remaining downloads and is not passed on.
                foreach (string fileUrl in fileList)
                {
                    SendWebRequest(fileUrl, "template");
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        #endregion

    }
}
