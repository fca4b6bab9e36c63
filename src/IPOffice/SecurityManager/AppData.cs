using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using Galdevia.IPOffice.Manager;

namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// The Manager's preferences and working directories, kept in an XML file per user.
    /// </summary>
    public class AppData
    {
        private string _workingDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Manager");
        private string _binaryDirectory;

        public string WorkingDirectory
        {
            get { return _workingDirectory; }
            set { _workingDirectory = value; }
        }

        public string BinaryDirectory
        {
            get { return string.IsNullOrEmpty(_binaryDirectory) ? _workingDirectory : _binaryDirectory; }
            set { _binaryDirectory = value; }
        }

        public string PLDSFileRepository { get; set; }
        public string BranchAllocationsFile { get; set; }
        public string LastLoggedinUser { get; set; }
        public int SECentralAccessPort { get; set; } = 7070;
        public bool SecureCommunications { get; set; }
        public bool PasswordRequiredForSave { get; set; }
        public bool CloseConfigAfterSend { get; set; }
        public bool ConvertDefaultQuickModeToAdvanceView { get; set; }
        public bool ShowSimplifiedViewOnStartup { get; set; }
        public bool ShowToolTip { get; set; } = true;
        public bool ValidateConfigOnLoad { get; set; } = true;
        public bool ValidateConfigOnOK { get; set; } = true;
        public bool EnableAuthorisationCodes { get; set; }
        public bool EnableCCRUsr { get; set; }
        public bool EnableTemplateOptions { get; set; }
        public bool TemplateProvisioning { get; set; }
        public bool FullyConsolidatedSCN { get; set; } = true;
        public bool ShowMappedLicences { get; set; }
        public bool ShowPLDSVirtualLicences { get; set; }
        public bool SetRingDelayPerAppearance { get; set; }
        public bool MultilineTabs { get; set; }
        public bool IconStyle { get; set; }
        public int IconSize { get; set; } = 1;
        public Size NavigationSize { get; set; } = new Size(200, 400);
        public Size DetailsSize { get; set; } = new Size(250, 400);
        public Size ErrorSize { get; set; } = new Size(600, 100);
        public StringCollection RecentlyUsedFiles { get; set; } = new StringCollection();
        public MainViewInfo ViewInfo { get; set; } = new MainViewInfo();

        /// <summary>The Manager's BootP entries (ManagedCfgSystem.BootPEntries), each as its delimited text.</summary>
        public string[] BootP
        {
            get
            {
                string[] lines = new string[ManagedCfgSystem.BootPEntries.Count];
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i] = ((ManagedCfgBootP)ManagedCfgSystem.BootPEntries[i]).WriteDelimitedText("", ",");
                }
                return lines;
            }
            set
            {
                ManagedCfgSystem.BootPEntries.Clear();
                foreach (string line in value)
                {
                    ManagedCfgBootP bootP = new ManagedCfgBootP();
                    bootP.ReadDelimitedText("", line, ",");
                    ManagedCfgSystem.AddBootP(bootP);
                }
            }
        }

        /// <summary>
        /// The file the preferences are kept in; the MANAGER_APPDATA variable may name another.
        /// </summary>
        public static string FileName
        {
            get
            {
                return Environment.GetEnvironmentVariable("MANAGER_APPDATA")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia", "Manager", "Manager.xml");
            }
        }

        /// <summary>
        /// Reads the saved preferences, or the defaults when none can be read.
        /// </summary>
        public static AppData ReadAppData()
        {
            try
            {
                using (Stream stream = File.OpenRead(FileName))
                {
                    return (AppData)new XmlSerializer(typeof(AppData)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return new AppData();
            }
        }

        public void WriteAppData()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            using (Stream stream = File.Create(FileName))
            {
                new XmlSerializer(typeof(AppData)).Serialize(stream, this);
            }
        }
    }
}
