using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MainForm's exchanges with the units: configurations read and sent, files fetched from
    /// the web service, and memory cards.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Reads one unit's configuration on a load thread and adds it to the loaded systems.
        /// </summary>
        public void LoadCfgInParallel(object unit)
        {
            WISystems wis = (WISystems)unit;
            try
            {
                MemoryStream stream = new MemoryStream();
                uint length = 0;
                ManagedCfgSystem system = null;
                if (ReadConfigOf3p2(wis, ref stream, ref length))
                {
                    stream.Position = 0;
                    system = new ManagedCfgSystem();
                    try
                    {
                        system.OpenConfigStream(stream);
                        system.WISystem = wis;
                        system.IPAddress = wis.EndPoint.Address;
                    }
                    catch (InvalidDataException)
                    {
                        system = null;
                    }
                }
                lock (lockCheckThread)
                {
                    if (system != null && !hasLoadOperationAborted)
                    {
                        mSystems.Add(system);
                    }
                    nThreadsCompleted++;
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Waits for the load threads; when none of the units could be read, the load is aborted.
        /// </summary>
        private void CheckIfAllSystemsLoaded(int count)
        {
            foreach (Thread thread in configLoadthreads)
            {
                thread.Join();
            }
            lock (lockCheckThread)
            {
                if (mSystems.Count == 0 && count > 0 && !hasLoadOperationAborted)
                {
                    hasLoadOperationAborted = true;
                }
            }
        }

        /// <summary>
        /// Reads a unit's configuration into stream; length is its size.
        /// </summary>
        private bool ReadConfigOf3p2(WISystems unit, ref MemoryStream stream, ref uint length)
        {
            // Not run, the worker reports on this load thread: the window shows the progress
            // and a refusal as its other unit commands do.
            BackgroundWorker progress = new BackgroundWorker { WorkerReportsProgress = true };
            progress.ProgressChanged += (sender, e) => Invoke(new ProgressChangedEventHandler(tftpGetConfigBackgroundWorker_ProgressChanged), sender, e);
            bool ok = new TFTPClient(progress, false).ReceiveConfig(unit, stream);
            length = (uint)stream.Length;
            return ok;
        }

        /// <summary>
        /// Sends the prompts of each voicemail locale group that the command line names, from the
        /// folders beside the program, to the memory card (system/lvmail/group/) of the unit at /ip.
        /// </summary>
        private void SendVMLocales(CommandLine cl)
        {
            TFTPClient client = new TFTPClient(null, false);
            foreach (WISystems unit in UpgradeWiz.Discover(cl.IP))
            {
                unit.UserName = cl.UserName;
                unit.Password = cl.Password;
                foreach (string group in cl.AddVMLocales.ToLower().Split('|'))
                {
                    string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MemoryCards", "Common", "system", "lvmail", group);
                    foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0])
                    {
                        using (FileStream prompt = File.OpenRead(file))
                        {
                            client.SendFile(unit, "system/lvmail/" + group + "/" + Path.GetFileName(file), prompt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads 3.2 and later units one after the other, then finishes the load.
        /// </summary>
        private void Download3p2(ArrayList units)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += tftpGetConfigAsFileBackgroundWorker_DoWork;
            worker.ProgressChanged += tftpGetConfigAsFileBackgroundWorker_ProgressChanged;
            worker.RunWorkerCompleted += bw_RunWorkerCompleted;
            NonThreadedTCP = false;
            worker.RunWorkerAsync(units);
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor = Cursors.Default;
            UpdateCursorAndControls();
            UpdateStatusArea(Resources.READY);
        }

        /// <summary>
        /// Reports a failed configuration file download, then shows the configurations the load
        /// threads read.
        /// </summary>
        private void bwGetHttpWebRequestForConfig_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new RunWorkerCompletedEventHandler(bwGetHttpWebRequestForConfig_RunWorkerCompleted), sender, e);
                return;
            }
            if (e != null && e.Result is Exception)
            {
                UpgradeWiz.ShowMessageBox(this, ((Exception)e.Result).Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ShowSystems(new List<ManagedCfgSystem>(mSystems), "", false);
        }

        private void Timer_ElapsedForGetConfigFiles(object sender, System.Timers.ElapsedEventArgs e)
        {
            ((System.Timers.Timer)sender).Stop();
            // The timer runs on a pool thread: the fetch, which reads the window's current system,
            // runs on the window's thread, and not at all once the window is closed.
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new MethodInvoker(GetTemplateFiles));
            }
        }

        /// <summary>
        /// Fetches a file from a unit's web service into the working directory's manager_files.
        /// </summary>
        private void SendWebRequest(string url, string fileType)
        {
            string folder = Path.Combine(Path.Combine(_appData.WorkingDirectory, "manager_files"), fileType);
            Directory.CreateDirectory(folder);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            WISystems wis = CurrentSystem != null ? CurrentSystem.WISystem as WISystems : null;
            if (wis != null)
            {
                request.Credentials = new NetworkCredential(wis.UserName, wis.Password);
            }
            string name = url.Contains("?") || url.EndsWith("/") ? "filesys" : Path.GetFileName(new Uri(url).AbsolutePath);
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (Stream output = File.Create(Path.Combine(folder, name)))
            {
                input.CopyTo(output);
            }
        }

        /// <summary>
        /// Reads the times of the fetched configuration files.
        /// </summary>
        private void GetFilesTimeStamp()
        {
            string folder = Path.Combine(Path.Combine(_appData.WorkingDirectory, "manager_files"), "config");
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    Trace.WriteLine(Path.GetFileName(file) + " " + File.GetLastWriteTime(file));
                }
            }
        }

        /// <summary>
        /// Sends a configuration to its unit through the send dialog.
        /// </summary>
        public ExtendedResult SaveConfigurationToIPOffice(ManagedCfgSystem system, bool secure)
        {
            using (IPOfficeSendConfigurationForm form = new IPOfficeSendConfigurationForm(system, secure))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return ExtendedResult.ER_Failure;
                }
            }
            DisableSave();
            if (_appData.CloseConfigAfterSend)
            {
                CloseConfiguration();
            }
            return ExtendedResult.ER_Success;
        }

        /// <summary>
        /// Sends a configuration file to the current unit.
        /// </summary>
        public void SendConfigFiles(Stream stream, string fileName)
        {
            WISystems wis = CurrentSystem != null ? CurrentSystem.WISystem as WISystems : null;
            if (wis != null)
            {
                stream.Position = 0;
                new TFTPClient(null, false).SendConfig(wis, stream);
            }
        }

        /// <summary>
        /// Sends a template file to the units chosen in the select-unit dialog.
        /// </summary>
        public void SendTemplateFile(string fileName)
        {
            ArrayList units = SelectUnits(Galdevia.IPOffice.Help.HelpContextEnum.UpgradeWizNetProgress);
            if (units == null)
            {
                return;
            }
            foreach (WISystems unit in units)
            {
                using (Stream stream = File.OpenRead(fileName))
                {
                    new TFTPClient(null, false).SendFile(unit, "template/" + Path.GetFileName(fileName), stream);
                }
            }
        }

        /// <summary>
        /// Reads the configurations of units (3.2 and later) into the loaded systems; true when
        /// every one was read.
        /// </summary>
        public bool Upload3p2Configs(ArrayList units)
        {
            int before = mSystems.Count;
            hasLoadOperationAborted = false;
            foreach (WISystems unit in units)
            {
                LoadCfgInParallel(unit);
            }
            return mSystems.Count - before == units.Count;
        }

        /// <summary>
        /// Writes the security settings back to the unit they were read from.
        /// </summary>
        private void SaveIPOSecurityData(WISystems unit, ManagedCfgSecurity security)
        {
            if (secureView == null)
            {
                secureView = new SecurityManagerView();
                secureView.Dock = DockStyle.Fill;
            }
            secureView.OpenSecurity(security);
            secureView.SaveIPOSecurityData();
        }

        private void lvmProcess_Exited(object sender, EventArgs e)
        {
            Process process = (Process)sender;
            BeginInvoke((MethodInvoker)delegate
            {
                UpdateStatusArea(process.ExitCode == 0 ? Resources.READY : string.Format(Resources.FILE_NOT_FOUND, _currentManagerMode.CommandLine.InputFile));
            });
        }

        #region Memory cards

        /// <summary>
        /// The card in the local card reader: its folder, chosen by the user.
        /// </summary>
        private string DriveNameV3
        {
            get { return DriveID; }
        }

        /// <summary>
        /// Asks for the memory card and reads its type from the layout file at its root.
        /// </summary>
        private SDCardType IdentifySDCardType(string sdCardIPOffice, out bool isLawNorstarCard, out bool isPartnerCard, out bool isSystemCard, out double capacity, out string sdCardType)
        {
            isLawNorstarCard = isPartnerCard = isSystemCard = false;
            capacity = 0;
            sdCardType = sdCardIPOffice;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return SDCardType.AbortOperation;
                }
                DriveID = dialog.SelectedPath;
            }
            string layout = Path.Combine(DriveID, "layout");
            if (File.Exists(layout))
            {
                sdCardType = File.ReadAllText(layout).Trim();
            }
            isSystemCard = sdCardType.StartsWith("V3");
            isLawNorstarCard = sdCardType.StartsWith("IPO");
            isPartnerCard = sdCardType.Contains("PARTNER");
            capacity = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(DriveID))).TotalSize / 1073741824.0;
            return isSystemCard ? SDCardType.SystemCard : SDCardType.IPOffice;
        }

        /// <summary>
        /// Confirms a card operation with the user.
        /// </summary>
        private bool ValidateOperation(string driveName, SDCardType cardType, OperationType operation, string newType, bool isLawNorstarCard, bool isPartnerCard, bool isSystemCard, double capacity)
        {
            if (cardType == SDCardType.AbortOperation || string.IsNullOrEmpty(driveName))
            {
                return false;
            }
            return UpgradeWiz.ShowMessageBox(this, driveName + " : " + newType, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        /// <summary>
        /// Writes bytes into a sector of the card's image.
        /// </summary>
        private void DirectWriteDriveNT(string drive, int sector, int offset, byte[] data)
        {
            using (FileStream image = new FileStream(Path.Combine(drive, "sectors.img"), FileMode.OpenOrCreate, FileAccess.Write))
            {
                image.Position = (long)sector * BytesPerSector + offset;
                image.Write(data, 0, data.Length);
            }
        }

        private void CopyAndMoveSectors(string drive, string driveV3, int sourceSector, int destSector)
        {
            byte[] data = new byte[BytesPerSector];
            string image = Path.Combine(driveV3, "sectors.img");
            if (File.Exists(image))
            {
                using (FileStream source = File.OpenRead(image))
                {
                    source.Position = (long)sourceSector * BytesPerSector;
                    source.Read(data, 0, data.Length);
                }
            }
            DirectWriteDriveNT(drive, destSector, 0, data);
        }

        /// <summary>
        /// Lays out a card for a mode: copies the Memory Cards folder of that mode to it.
        /// </summary>
        private void RecreateSDCard(string cardMode, bool keepFiles)
        {
            if (DriveID == null && IdentifySDCardType(cardMode, out _, out _, out _, out _, out _) == SDCardType.AbortOperation)
            {
                return;
            }
            string source = Path.Combine(Path.Combine(Application.StartupPath, "Memory Cards"), cardMode);
            if (Directory.Exists(source))
            {
                CopyFolder(source, DriveID, keepFiles);
            }
            File.WriteAllText(Path.Combine(DriveID, "layout"), cardMode);
        }

        private void RecreateSystemCard(bool keepFiles, string defaultAudio, bool systemCard)
        {
            RecreateSDCard(defaultAudio, keepFiles);
        }

        private static void CopyFolder(string source, string target, bool keepFiles)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                string copy = Path.Combine(target, Path.GetFileName(file));
                if (!keepFiles || !File.Exists(copy))
                {
                    File.Copy(file, copy, true);
                }
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)), keepFiles);
            }
        }

        /// <summary>
        /// True when the file holds a configuration this Manager reads.
        /// </summary>
        private bool CheckConfigTypeAndVersion(string fileName, OperationType operation, bool quiet, bool template)
        {
            if (new ManagedCfgSystem().FingerPrintFromFile(fileName))
            {
                return true;
            }
            if (!quiet)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("INFILE_VERSION_ERROR"), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Reads a configuration file and writes it again in the current format beside it.
        /// </summary>
        private void ConvertConfig(string fileName, bool quiet)
        {
            ManagedCfgSystem system = ManagedCfgSystem.OpenConfigFile(fileName);
            string converted = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + "_converted.cfg");
            system.SaveConfigFile(converted);
            if (!quiet)
            {
                UpdateStatusArea(converted);
            }
        }

        #endregion
    }
}
