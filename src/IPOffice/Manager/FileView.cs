using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Embedded file management: the main window's view of the files stored on a unit, with the
    /// details of the one selected. The file menu's commands act on the unit.
    /// </summary>
    public class FileView : UserControl
    {
        /// <summary>
        /// A file stored on the unit.
        /// </summary>
        public class FlashFile
        {
            public string Name = "";
            public long Size;
            public string DateModified = "";
            public string AnnouncementLabel = "";
            public string AnnouncementFormat = "";
            public string VoicemailFormat = "";
            public FileAttributes Attributes;
        }

        /// <summary>
        /// Space used and left on the unit's store.
        /// </summary>
        public class FlashFileTotal
        {
            public long SpaceUsed;
            public long SpaceRemaining;
        }

        private const string Listing = "files/";
        private const string LicenceFolder = "license/";

        private readonly TFTPClient client = new TFTPClient(null, false);
        private readonly ListView fileList = new ListView();
        private readonly FileDetails details = new FileDetails();
        private FlashFileTotal total = new FlashFileTotal();
        private WISystems unit;

        public static FileView Instance { get; private set; }

        public bool UseTFTP { get; private set; }

        public FileView(object system, object appData, bool useTFTP)
        {
            Instance = this;
            UseTFTP = useTFTP;
            fileList.Dock = DockStyle.Fill;
            fileList.View = View.Details;
            fileList.FullRowSelect = true;
            fileList.Columns.Add("Name", 300);
            fileList.Columns.Add("Size", 100);
            fileList.SelectedIndexChanged += delegate
            {
                details.FileTotal = total;
                details.File = fileList.SelectedItems.Count > 0 ? (FlashFile)fileList.SelectedItems[0].Tag : new FlashFile();
            };
            details.Dock = DockStyle.Right;
            Controls.AddRange(new Control[] { fileList, details });
            UpgradeWiz.FixupControls(this);
        }

        /// <summary>
        /// The unit, with its logged-in credentials, whose files are managed.
        /// </summary>
        public void SetLoggedInUserForFileUpload(WISystems system)
        {
            unit = system;
        }

        /// <summary>
        /// Asks which unit to show, unless one is set, and lists its files.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (unit == null)
            {
                using (UpgradeWiz selectUnit = new UpgradeWiz(null))
                {
                    if (selectUnit.ShowDialog(this) != DialogResult.OK || selectUnit.SelectedList.Count == 0)
                        return;
                    unit = (WISystems)selectUnit.SelectedList[0];
                }
            }
            RefreshFiles();
        }

        /// <summary>
        /// Reads the unit's listing: "free", tab, bytes free; then a line "name", tab, size a file.
        /// </summary>
        private List<FlashFile> ListFiles()
        {
            MemoryStream listing = new MemoryStream();
            if (!client.ReceiveFile(unit, Listing, listing))
                return null;
            List<FlashFile> files = new List<FlashFile>();
            total = new FlashFileTotal();
            foreach (string line in Encoding.UTF8.GetString(listing.ToArray()).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.Split('\t');
                if (fields[0] == "free")
                {
                    total.SpaceRemaining = long.Parse(fields[1]);
                    continue;
                }
                FlashFile file = new FlashFile { Name = fields[0], Size = long.Parse(fields[1]) };
                total.SpaceUsed += file.Size;
                files.Add(file);
            }
            return files;
        }

        private void RefreshFiles()
        {
            List<FlashFile> files = ListFiles();
            fileList.Items.Clear();
            if (files == null)
            {
                UpgradeWiz.ShowMessageBox(this, "The file list could not be read from " + unit.Name + ".");
                return;
            }
            foreach (FlashFile file in files)
                fileList.Items.Add(new ListViewItem(new[] { file.Name, file.Size.ToString("N0") }) { Tag = file });
        }

        /// <summary>
        /// Deletes the licence files (folder license/) from the unit; false if it can't.
        /// </summary>
        public bool DeletePLDSLicenses()
        {
            List<FlashFile> files = ListFiles();
            if (files == null)
                return false;
            foreach (FlashFile file in files)
            {
                if (file.Name.StartsWith(LicenceFolder) && !client.SendCommand(unit, "delete", file.Name))
                    return false;
            }
            return true;
        }
    }
}
