using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The entries pane's context menu and list handlers, and the licence assignments of its
    /// licence dialogs.
    /// </summary>
    public partial class EntriesPaneBase
    {
        private const int ROUTING_TABLE_MAX_ENTRIES = 100;
        /// <summary>The licence web service's "file not found" answer to a delete.</summary>
        private const int WsErrorCode_License_PLDSDeleteFailed = 25101;

        private MainView StandardView
        {
            get { return MainForm.Instance.StandardView; }
        }

        #region Licence assignments
        // Each sets one licence flag of a record through a clone and Update; true when it changed.

        private bool UpdateRecordUMS(ManagedRecord record, bool on)
        {
            ManagedCfgUser user = record as ManagedCfgUser;
            ManagedCfgHuntGroup hunt = record as ManagedCfgHuntGroup;
            if (user != null && user.UMSWebServices != on)
            {
                return Commit(user, delegate(ManagedRecord r) { ((ManagedCfgUser)r).UMSWebServices = on; });
            }
            if (hunt != null && hunt.UMSWebServices != on)
            {
                return Commit(hunt, delegate(ManagedRecord r) { ((ManagedCfgHuntGroup)r).UMSWebServices = on; });
            }
            return false;
        }

        private bool UpdateTeleWorkerRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.Teleworker, on);
        }

        private bool UpdateMobileUserRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.MobileWorker, on);
        }

        private bool UpdatePowerUserRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.PowerUser, on);
        }

        private bool UpdateOfficeWorkerUserRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.OfficeWorker, on);
        }

        private bool UpdateReceptionistRecord(ManagedCfgUser user, bool on)
        {
            return user.Receptionist != on && Commit(user, delegate(ManagedRecord r) { ((ManagedCfgUser)r).Receptionist = on; });
        }

        private bool UpdateMobilityFeaturesRecord(ManagedCfgUser user, bool on)
        {
            return user.MobilityFeatures != on && Commit(user, delegate(ManagedRecord r) { ((ManagedCfgUser)r).MobilityFeatures = on; });
        }

        private bool UpdatePAServicesRecord(ManagedCfgUser user, bool on)
        {
            return user.PAServicesEnabled != on && Commit(user, delegate(ManagedRecord r) { ((ManagedCfgUser)r).PAServicesEnabled = on; });
        }

        /// <summary>
        /// Gives a user the package, or takes it away (back to the basic package).
        /// </summary>
        private bool UpdatePackage(ManagedCfgUser user, UserPackage package, bool on)
        {
            bool has = user.AssignedPackage.Type == package;
            if (has == on)
            {
                return false;
            }
            return Commit(user, delegate(ManagedRecord r) { ((ManagedCfgUser)r).AssignedPackage = on ? new ManagedUserPackage(package) : new ManagedUserPackage(); });
        }

        /// <summary>
        /// Changes a record through a clone and Update.
        /// </summary>
        private static bool Commit(ManagedRecord record, Action<ManagedRecord> change)
        {
            ManagedRecord clone = record.Clone();
            change(clone);
            clone.Update();
            return true;
        }
        #endregion

        #region Context menu
        /// <summary>
        /// Offers only the items that fit the listed record type and the selection.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (_mySystem == null || StandardView == null)
            {
                e.Cancel = true;
                return;
            }
            bool newItem = false, cut = false, copy = false, paste = false, delete = false;
            StandardView.CutCopyPasteConditions(ref newItem, ref cut, ref copy, ref paste, ref delete);
            int selected = lvEntries.SelectedItems.Count;
            ManagedRecord record = selected == 1 ? GetSelectedItem() : null;
            bool user = _recordtype == ManagedRecord.ManagedRecordType.User;
            bool line = _recordtype == ManagedRecord.ManagedRecordType.Line;
            bool sipLine = line && record is ManagedCfgSIPLine;
            bool analogLine = line && record != null && !sipLine && ((ManagedCfgLine)record).line_type.line_type == LineTypeInfo.Trunk;
            bool rights = _recordtype == ManagedRecord.ManagedRecordType.UserRights;
            bool licence = _recordtype == ManagedRecord.ManagedRecordType.Licence;
            newToolStripMenuItem.Visible = newItem;
            newFromUserToolStripMenuItem.Visible = user && record != null;
            cutStripMenuItem.Enabled = cut;
            copyStripMenuItem.Enabled = copy;
            pasteStripMenuItem.Enabled = paste;
            deleteToolStripMenuItem.Enabled = delete && selected > 0;
            swapToolStripMenuItem.Visible = _recordtype == ManagedRecord.ManagedRecordType.Extension && selected == 2;
            generateAnalougeTrunkTemplateToolStripMenuItem.Visible = copySettingsToolStripMenuItem.Visible = analogLine;
            generateSIPTrunkTemplateToolStripMenuItem.Visible = sipLine;
            newFromTemplateXML.Visible = line;
            sendLicenseToIPOfficetoolStripMenuItem.Visible = deleteLicenseFromIPOfficetoolStripMenuItem.Visible = licence;
            connectToIPOfficetoolStripMenuItem.Visible = fetchConfigMenuItem.Visible = _mgrTreeView != null && _mgrTreeView.IsIPOfficeNodeSelected(true);
            NewFromTemplatetoolStripMenuItem_Click(sender, e);
            NewFromTemplatetoolStripMenuItem.Visible = NewFromTemplatetoolStripMenuItem.DropDownItems.Count > 0;
            ExportAsTemplatetoolStripMenuItem.Visible = !string.IsNullOrEmpty(GetTemplateExtFromRecord(_recordtype)) && record != null;
            applyTemplateToUserToolStripMenuItem.Visible = copyUserRightValuesToolStripMenuItem.Visible = rights && record != null;
            addAutoAnswerToolStripMenuItem.Visible = removeAutoAnswerToolStripMenuItem.Visible = false;
            changeLineTypeToolStripMenuItem.Visible = false;
            showInGroupsToolStripMenuItem.Checked = lvEntries.ShowGroups;
        }

        private void newFromUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (StandardView.CopySelectedItem())
            {
                StandardView.PasteSelectedItem();
            }
        }

        private void cutStripMenuItem_Click(object sender, EventArgs e)
        {
            StandardView.CutSelectedItem();
        }

        private void copyStripMenuItem_Click(object sender, EventArgs e)
        {
            StandardView.CopySelectedItem();
        }

        private void pasteStripMenuItem_Click(object sender, EventArgs e)
        {
            StandardView.PasteSelectedItem();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StandardView.DeleteSelectedItem();
        }

        private void validateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValidateSystem();
        }

        /// <summary>
        /// Swaps the extension numbers of the two selected extensions.
        /// </summary>
        private void swapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList records = GetSelectedItems();
            if (records.Count != 2 || CheckDirtyRecord())
            {
                return;
            }
            ManagedCfgExtn first = (ManagedCfgExtn)((ManagedCfgExtn)records[0]).Clone();
            ManagedCfgExtn second = (ManagedCfgExtn)((ManagedCfgExtn)records[1]).Clone();
            string number = first.Extn;
            first.Extn = second.Extn;
            second.Extn = number;
            first.Update();
            second.Update();
            PopulateRecordEntries();
            MainForm.Instance.EnableSave();
        }

        /// <summary>
        /// Lists the template files of this record type as items of the menu.
        /// </summary>
        private void NewFromTemplatetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewFromTemplatetoolStripMenuItem.DropDownItems.Clear();
            string extension = GetTemplateExtFromRecord(_recordtype);
            DirectoryInfo folder = string.IsNullOrEmpty(extension) ? null : new DirectoryInfo(TemplateFolder);
            if (folder == null || !folder.Exists)
            {
                return;
            }
            foreach (FileInfo file in folder.GetFiles("*" + extension))
            {
                ToolStripItem item = NewFromTemplatetoolStripMenuItem.DropDownItems.Add(Path.GetFileNameWithoutExtension(file.Name));
                item.Tag = file.FullName;
                item.Click += delegate(object s, EventArgs a) { NewFromTemplate((string)((ToolStripItem)s).Tag); };
            }
        }

        private void NewFromTemplatetoolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            lvEntries.Focus();
        }

        private static string TemplateFolder
        {
            get { return Path.Combine(Path.Combine(MainForm._appData.WorkingDirectory, "manager_files"), "template"); }
        }

        /// <summary>
        /// Adds a record made from a template file written by Export as template.
        /// </summary>
        private void NewFromTemplate(string fileName)
        {
            CheckDirtyRecord();
            ManagedRecord record;
            using (Stream stream = File.OpenRead(fileName))
            {
                record = StandardView.ManagedRecordFromStreamTemplate(_mySystem, stream);
            }
            if (record != null)
            {
                DisplayRecordEntry(record);
                UpdateTreeView(_mySystem, _recordtype);
                SelectRecordEntry(record.Type, record.GetKey(), true);
                MainForm.Instance.EnableSave();
            }
        }

        /// <summary>
        /// The file extension of templates of a record type; empty when it has none.
        /// </summary>
        private static string GetTemplateExtFromRecord(ManagedRecord.ManagedRecordType type)
        {
            switch (type)
            {
                case ManagedRecord.ManagedRecordType.User:
                case ManagedRecord.ManagedRecordType.Extension:
                case ManagedRecord.ManagedRecordType.Line:
                case ManagedRecord.ManagedRecordType.HuntGroup:
                case ManagedRecord.ManagedRecordType.ShortCode:
                case ManagedRecord.ManagedRecordType.Service:
                case ManagedRecord.ManagedRecordType.IncomingCallRoute:
                case ManagedRecord.ManagedRecordType.ARSRecord:
                case ManagedRecord.ManagedRecordType.TimeProfile:
                case ManagedRecord.ManagedRecordType.UserRights:
                    return "." + type.ToString().ToLowerInvariant();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Adds SIP trunks to the system from a template file.
        /// </summary>
        private void newSIPTrunkFromTemplate_Click(object sender, EventArgs e)
        {
            ImportExportSETemplateDlg dialog = new ImportExportSETemplateDlg(SETemplateMode.SIP, SETemplateOperation.Import, GetClonnedSIPLines(), _mySystem.Lines(), null, null);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                PopulateRecordEntries();
                UpdateTreeView(_mySystem, ManagedRecord.ManagedRecordType.Line);
                MainForm.Instance.EnableSave();
            }
        }

        private void showInGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lvEntries.ShowGroups = showInGroupsToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Lets the user hide or show the list's columns.
        /// </summary>
        private void customiseColumnsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form dialog = new Form())
            {
                CheckedListBox columns = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (ColumnHeader column in lvEntries.Columns)
                {
                    columns.Items.Add(column.Text, column.Width > 0);
                }
                Button ok = new Button { Text = Properties.Resources.OK, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Text = customiseColumnsToolStripMenuItem.Text;
                dialog.Controls.Add(columns);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    for (int i = 0; i < columns.Items.Count; i++)
                    {
                        ColumnHeader column = lvEntries.Columns[i];
                        column.Width = columns.GetItemChecked(i) ? (column.Width > 0 ? column.Width : 100) : 0;
                    }
                }
            }
        }

        /// <summary>
        /// Links users to the selected user rights (the rights page's user list).
        /// </summary>
        private void applyTemplateFromUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManagedCfgUserRights rights = GetSelectedItem() as ManagedCfgUserRights;
            SelectionDlg dialog = UserSelection(_mySystem.Users(), rights, delegate(object r) { return ((ManagedCfgUser)r).UserRights == rights.Name; });
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (ManagedCfgUser user in dialog.SelectedList)
                {
                    Commit(user, delegate(ManagedRecord r) { ((ManagedCfgUser)r).UserRights = rights.Name; });
                }
                MainForm.Instance.EnableSave();
            }
        }

        /// <summary>
        /// Copies the selected user rights' values to the other user rights chosen.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManagedCfgUserRights rights = GetSelectedItem() as ManagedCfgUserRights;
            ArrayList others = _mySystem.UserRights();
            others.Remove(rights);
            SelectionDlg dialog = UserSelection(others, rights, delegate(object r) { return false; });
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (ManagedCfgUserRights target in dialog.SelectedList)
                {
                    string name = target.Name;
                    Commit(target, delegate(ManagedRecord r)
                    {
                        Utilities.CopyUserRight((ManagedCfgUserRights)r, rights);
                        ((ManagedCfgUserRights)r).Name = name;
                    });
                }
                MainForm.Instance.EnableSave();
            }
        }

        private SelectionDlg UserSelection(ArrayList records, ManagedCfgUserRights rights, Predicate<object> selected)
        {
            SelectionDlg dialog = new SelectionDlg();
            dialog.Caption = dialog.CaptionTabPage = rights.Name;
            dialog.AllowDuplicate = false;
            ArrayList chosen = new ArrayList();
            ArrayList available = new ArrayList();
            foreach (object record in records)
            {
                (selected(record) ? chosen : available).Add(record);
            }
            dialog.AvaliableList = available;
            dialog.SelectedList = chosen;
            return dialog;
        }

        // Auto answer and line type change are offered by no record type (the Opening handler
        // keeps them hidden).
        private void addAutoAnswerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void removeAutoAnswerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void pri24ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void pri30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void e1r2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region List
        /// <summary>
        /// Sorts the list by the clicked column, reversing the order on a second click.
        /// </summary>
        private void ColumnClick(object sender, ColumnClickEventArgs e)
        {
            EntrySorter sorter = lvEntries.ListViewItemSorter as EntrySorter;
            bool ascending = sorter == null || sorter.Column != e.Column || !sorter.Ascending;
            lvEntries.ListViewItemSorter = new EntrySorter(e.Column, ascending);
        }

        private void lvEntries_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
        }

        private void lvEntries_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
        }

        private void lvEntries_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (_mgrTreeView != null && e.IsSelected)
            {
                _mgrTreeView.UpdateToolbarSelectedItem();
            }
        }

        /// <summary>
        /// A right click on an entry makes it the only selected one before the menu opens.
        /// </summary>
        private void lvEntries_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = lvEntries.GetItemAt(e.X, e.Y);
            if (e.Button == MouseButtons.Right && item != null && !item.Selected)
            {
                lvEntries.SelectedItems.Clear();
                item.Selected = true;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void EntriesPaneBase_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && lvEntries.SelectedItems.Count > 0)
            {
                lvEntries.SelectedItems[0].EnsureVisible();
            }
        }

        /// <summary>
        /// Orders entries by the text of one column, numbers by value.
        /// </summary>
        internal class EntrySorter : IComparer
        {
            public readonly int Column;
            public readonly bool Ascending;

            public EntrySorter(int column, bool ascending)
            {
                Column = column;
                Ascending = ascending;
            }

            public int Compare(object x, object y)
            {
                string a = Text((ListViewItem)x), b = Text((ListViewItem)y);
                long m, n;
                int result = long.TryParse(a, out m) && long.TryParse(b, out n) ? m.CompareTo(n) : string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                return Ascending ? result : -result;
            }

            private string Text(ListViewItem item)
            {
                return Column < item.SubItems.Count ? item.SubItems[Column].Text : string.Empty;
            }
        }
        #endregion
    }
}
