using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Embedded file management: lists the files stored on a unit and uploads, deletes, backs up
    /// and restores them.
    /// </summary>
    public class FileView : Form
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

        private const string FilesFolder = "files/";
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
            Text = "Embedded File Management";
            Width = 800;
            Height = 500;
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add("Refresh", null, delegate { RefreshFiles(); });
            toolStrip.Items.Add("Upload File...", null, delegate { UploadFile(); });
            toolStrip.Items.Add("Delete", null, delegate
            {
                if (fileList.SelectedItems.Count > 0)
                    Command("delete", fileList.SelectedItems[0].Text);
            });
            toolStrip.Items.Add("Backup System Files", null, delegate { Command("backup", ""); });
            toolStrip.Items.Add("Restore System Files", null, delegate { Command("restore", ""); });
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
            Controls.AddRange(new Control[] { fileList, details, toolStrip });
            UpgradeWiz.FixupControls(this);
        }

        /// <summary>
        /// The unit, with its logged-in credentials, whose files are managed.
        /// </summary>
        public void SetLoggedInUserForFileUpload(WISystems system)
        {
            unit = system;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (unit == null)
            {
                UpgradeWiz selectUnit = new UpgradeWiz(null);
                if (selectUnit.ShowDialog(this) != DialogResult.OK || selectUnit.SelectedList.Count == 0)
                {
                    Close();
                    return;
                }
                unit = (WISystems)selectUnit.SelectedList[0];
            }
            RefreshFiles();
        }

        /// <summary>
        /// Reads the unit's listing: a line "free, bytes" then one "name, size" a file (tab separated).
        /// </summary>
        private List<FlashFile> ListFiles()
        {
            MemoryStream listing = new MemoryStream();
            if (!client.ReceiveFile(unit, FilesFolder, listing))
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

        private void UploadFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                bool sent;
                using (FileStream file = File.OpenRead(dialog.FileName))
                    sent = client.SendFile(unit, FilesFolder + Path.GetFileName(dialog.FileName), file);
                if (!sent)
                    UpgradeWiz.ShowMessageBox(this, "The file could not be sent to " + unit.Name + ".");
            }
            RefreshFiles();
        }

        private void Command(string command, string argument)
        {
            if (!client.SendCommand(unit, command, argument))
                UpgradeWiz.ShowMessageBox(this, "The unit " + unit.Name + " refused " + command + ".");
            RefreshFiles();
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
