/*
 * Shows a dialog that lists voicemail locales from the system's locale grouping, marks the ones
 * that cannot be chosen, and passes the chosen group values to MainForm.AddLVMailLocalesToSDCard.
 * The constructor copies the grouping and adds a select-all box. Load fills the list, then
 * DisableUnSupportedLocales colours and locks items by files on disk, system mode and languages
 * already downloaded, and finally the pre-selected codes are checked. A Tag of "L" locks an item,
 * and the ItemCheck handler keeps locked items unchecked however the check is made. Download joins
 * the distinct group values of the checked rows with "|" and then revalidates the systems.
 */
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Galdevia.IPOffice.Manager
{
    public partial class LVMailLocaleFilesUpload : Form
    {
        private ManagedCfgSystem _mySystem = null;
                
        /// <summary>
        /// Select-all box created in code and laid over the list near its top-left corner; it is
        /// not part of the designer layout.
        /// </summary>
        CheckBox chkSelectAll;        
        /// <summary>
        /// Locale codes to check after loading, matched against the code in the first column.
        /// </summary>
        ArrayList arPreSelect = null;
        ListViewColSorter lvwColumnSorter;
        /// <summary>
        /// Maps a locale code to its group string; the group fills the second column, names the
        /// folder looked for on disk and is the value that gets downloaded.
        /// </summary>
        private Dictionary<string, string> dicVMLocaleGroups = null;
        /// <summary>
        /// Codes in this dictionary are listed greyed and locked, and are never marked red for
        /// missing files.
        /// </summary>
        private Dictionary<string, string> dicUnSupportedVMLocales = null;
        
        /// <summary>
        /// Comma-separated codes allowed per system mode; they are tested with string.Contains, so
        /// a code matches if it appears anywhere in the string, for example ARU matches through
        /// ARU_E.
        /// </summary>
        private string IPOfficeSupportedLocales = "ARA,ARE,ARH,ARK,ARM,ARO,ARQ,ARU_E,CHS,CHT,DAN,DES,DEU,ENA,ENG,ENS,ENU,ENZ,ESL,ESM,ESO,ESP,ESR,ESS,ESV,FIN,FRA,FRB,FRC,FRO,FRS,IND,ITA,ITS,JPN,KOR,NLB,NLD,NOR,PLK,PTB,PTG,RUS,SVE,TRK,URD,ZHH,ZHI,MSL";
        private string BranchSupportedLocales = "ARA,ARE,ARH,ARK,ARM,ARO,ARQ,ARU_E,CHS,CHT,DAN,DES,DEU,ENA,ENG,ENS,ENU,ENZ,ESL,ESM,ESO,ESP,ESR,ESS,ESV,FIN,FRA,FRB,FRC,FRO,FRS,IND,ITA,ITS,JPN,KOR,NLB,NLD,NOR,PLK,PTB,PTG,RUS,SVE,TRK,URD,ZHH,ZHI,MSL";
        private string PartnerSupportedLocales = "ENU,ESL,ESM,ESO,ESR,ESS,ESV,FRC";
        private string NorstarSupportedLocales = "ARA,ARE,ARH,ARK,ARO,ARQ,ARU_E,CHS,CHT,ENA,ENG,ENS,FRA,FRB,FRS,IND,ZHI";
        private string QuickModeSupportedLocales = "ARA,ARE,ARH,ARK,ARM,ARO,ARQ,ARU_E,CHS,CHT,DAN,DES,DEU,ENA,ENG,ENS,ENU,ENZ,ESL,ESM,ESO,ESP,ESR,ESS,ESV,FIN,FRA,FRB,FRC,FRO,FRS,IND,ITA,ITS,JPN,KOR,NLB,NLD,NOR,PTB,PTG,RUS,SVE,URD,ZHH,ZHI,MSL";
        
        public LVMailLocaleFilesUpload(ManagedCfgSystem mSystem, ArrayList alPreSelect)
        {
            InitializeComponent();
            _mySystem = mSystem;
            arPreSelect = alPreSelect;
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.chkSelectAll.Text = "";
            this.chkSelectAll.AutoSize = true;
            this.Controls.Add(this.chkSelectAll);
            this.chkSelectAll.Location = new Point(LocaleList.Location.X + 7, LocaleList.Location.Y + 4);
            this.chkSelectAll.BringToFront();
            this.chkSelectAll.CheckedChanged += new EventHandler(cbSelectAll_CheckedChanged);
            label1.Text = "  ";
            // The red legend row stays hidden until some locale is found to lack its files.
            this.tableLayoutPanel2.Visible = false;
             dicVMLocaleGroups = new Dictionary<string, string>();
            
            foreach (KeyValuePair<string, string> kvp in _mySystem.Voice.VMLocaleGrouping)
            {
                // Only the first value for a repeated key is kept.
                if (!dicVMLocaleGroups.ContainsKey(kvp.Key))
                {
                    dicVMLocaleGroups.Add(kvp.Key, kvp.Value);
                }
            }
            dicUnSupportedVMLocales = new Dictionary<string, string>();
            
            lvwColumnSorter = new ListViewColSorter();
            LocaleList.ListViewItemSorter = lvwColumnSorter;
        }

        private void LVMailLocaleFilesUpload_Load(object sender, EventArgs e)
        {
            // The list must be filled before the mode checks, which walk its items.
            LoadLocalesInListView();
           
            WISystems wiSystem = _mySystem.WISystem as WISystems;
            // If the system is not WISystems, the list stays as loaded: nothing is locked or
            // coloured and nothing is pre-selected.
            if (wiSystem is WISystems)
            {
                if (wiSystem.SystemMode == WISystems.IPOMode.IPO)
                {
                    DisableUnSupportedLocales(IPOfficeSupportedLocales);
                }
                else if (wiSystem.SystemMode == WISystems.IPOMode.IPOBranch)
                {
                    DisableUnSupportedLocales(BranchSupportedLocales);
                }
                else if (wiSystem.SystemMode == WISystems.IPOMode.SCN)
                {
                    DisableUnSupportedLocales(NorstarSupportedLocales);
                }
                else if (wiSystem.SystemMode == WISystems.IPOMode.Partner)
                {
                    DisableUnSupportedLocales(PartnerSupportedLocales);
                }
                else if (wiSystem.SystemMode == WISystems.IPOMode.QuickMode)
                {
                    DisableUnSupportedLocales(QuickModeSupportedLocales);
                }
                else
                {
                    // A mode without a supported list closes the dialog.
                    this.Close();
                }

                if (arPreSelect != null && arPreSelect.Count > 0)
                {
                    foreach (string s in arPreSelect)
                    {

                        foreach (ListViewItem item in LocaleList.Items)
                        {
                            if (item.Text == s)
                            {
                                // Setting Checked raises ItemCheck, so a locked item named here
                                // ends up unchecked; only the first item with the code is checked.
                                item.Checked = true;
                                break;
                            }

                        }
                    }
                }
            }
        }
        private void LoadLocalesInListView()
        {
            foreach (KeyValuePair<string, string> vmLocale in dicVMLocaleGroups)
            {
                // FRO is left out of the list for the SCN, Partner, QuickMode and IPOBranch modes.
                if (vmLocale.Key.ToUpper() == "FRO")
                {
                    WISystems wiSystem = _mySystem.WISystem as WISystems;
                    if (wiSystem != null && (wiSystem.SystemMode == WISystems.IPOMode.SCN || wiSystem.SystemMode == WISystems.IPOMode.Partner || wiSystem.SystemMode == WISystems.IPOMode.QuickMode || wiSystem.SystemMode == WISystems.IPOMode.IPOBranch))
                        continue;
                }

                ListViewItem item = new ListViewItem(vmLocale.Key);
                item.SubItems.Add(vmLocale.Value);
                item.SubItems.Add(LocalisedString.GetString(vmLocale.Key));
                // An empty Tag marks a selectable item.
                item.Tag = "";
                item.ForeColor = Color.Black;
                LocaleList.Items.Add(item);
            }

            foreach (KeyValuePair<string, string> vmLocale in dicUnSupportedVMLocales)
            {
                ListViewItem item = new ListViewItem(vmLocale.Key);
                item.SubItems.Add(vmLocale.Value);
                item.SubItems.Add(LocalisedString.GetString(vmLocale.Key));
                item.Tag = "L";
                item.ForeColor = Color.Gray;
                item.Checked = false;
                item.ToolTipText = "Not Supported By EVM";
                LocaleList.Items.Add(item);
            }
            LocaleList.Refresh();
        }
        private void DisableUnSupportedLocales(string locales)
        {
            ArrayList alLangsOnIPO = _mySystem.Voice.LVMDownloadedLangs;
            foreach (ListViewItem item in LocaleList.Items)
            {
                // The tests run in order, so each item gets one outcome: missing files (red,
                // locked, legend shown) beats not supported for the mode (grey, locked), which
                // beats already downloaded (dark grey and unchecked, but still selectable because
                // its Tag is unchanged).
                if (!CheckLocaleExistance(item.SubItems[1].Text.ToLower()) && !dicUnSupportedVMLocales.ContainsKey(item.Text))
                {
                    item.Tag = "L";
                    item.ForeColor = Color.Red;
                    item.Checked = false;
                    this.tableLayoutPanel2.Visible = true;
                }
                else if (!locales.Contains(item.Text))
                {
                    item.Tag = "L";
                    item.ForeColor = Color.Gray;
                    item.ToolTipText = "Not Supported For Current IPO Mode";
                    item.Checked = false;
                }
                else if (alLangsOnIPO != null && alLangsOnIPO.Contains(item.Text))
                {
                    if(!dicUnSupportedVMLocales.ContainsKey(item.Text))
                    {
                        item.ForeColor = Color.DarkGray;
                        item.ToolTipText = "LVM Locale Present On IPO";
                        item.Checked = false;
                    }
                }
            }
        }

        private bool CheckLocaleExistance(string locale)
        {
            // The group string, lower-cased by the caller, names a folder under the application's
            // MemoryCards\Common\system\lvmail path; only the folder's existence is tested, not
            // its contents.
            string sPath = Application.StartupPath + "\\MemoryCards\\Common\\system\\lvmail\\" + locale;
            if (System.IO.Directory.Exists(sPath))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private void btnDownload_Click(object sender, EventArgs e)
        {
            ArrayList alLocales = new ArrayList();
            // With nothing checked the dialog shows a prompt and stays open.
            if (LocaleList.CheckedItems.Count > 0)
            {
                foreach (ListViewItem item in LocaleList.Items)
                {
                    // Each group value is collected once, so several checked locales in one group
                    // produce one entry.
                    if (item.Checked && !alLocales.Contains(item.SubItems[1].Text))
                    {
                        alLocales.Add(item.SubItems[1].Text);
                    }
                }
                
                string sLocales = StringArrayToString(alLocales);
                MainForm.Instance.AddLVMailLocalesToSDCard(sLocales);
            
                // Errors are cleared and systems revalidated only when the standard view and its
                // tree view exist.
                if (MainForm.Instance.StandardView != null && MainForm.Instance.StandardView.TreeView != null)
                {
                    MainForm.Instance.StandardView.ErrorListView.ClearErrors();
                    MainForm.Instance.StandardView.ValidateSystems();
                }
                this.Close();
            }
            else
            {
                UpgradeWiz.ShowMessageBox(this,LocalisedString.GetString("SELECT_LOCALES"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
            }
        }
        /// <summary>
        /// Joins the values with "|": [a, b] becomes "a|b|" and then "a|b" once the trailing bar is
        /// removed. The list must not be empty, since Remove would then get index -1; btnDownload
        /// calls it only with at least one value.
        /// </summary>
        private string StringArrayToString(ArrayList locales)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string sLocale in locales)
            {
                sb.Append(sLocale);
                sb.Append("|");
            }
            sb.Remove(sb.Length - 1 , 1);
            return sb.ToString();
        }

        private void LocaleList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ListViewItem lvItem = LocaleList.Items[e.Index];
            // Locked items are forced back to unchecked whether the check comes from the user,
            // select-all or pre-selection.
            if (lvItem.Tag != null && lvItem.Tag.ToString() == "L")
            {
                e.NewValue = CheckState.Unchecked;
            }
        }

        private void LocaleList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Resizing the first two columns is cancelled (widths 25 and 0 are set), so the group
            // column cannot be dragged open; the third column resizes freely.
            if (e.ColumnIndex == 0)
            {
                e.Cancel = true;
                e.NewWidth = 25;
            }
            else if (e.ColumnIndex == 1)
            {
                e.Cancel = true;
                e.NewWidth = 0;
            }
        }

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).CheckState == CheckState.Checked)
            {
                // Locked items are reverted by LocaleList_ItemCheck, so select-all ends up
                // checking only selectable ones.
                foreach (ListViewItem lvItem in LocaleList.Items)
                {
                    lvItem.Checked = true;
                }
            }
            else
            {
                
                foreach (ListViewItem lvItem in LocaleList.Items)
                {
                    lvItem.Checked = false;
                }
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void LocaleList_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == System.Windows.Forms.SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.LocaleList.Sort();
        }

        private void LVMailLocaleFilesUpload_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+L shows the language list the system reports; KeyPreview lets the form see
            // the key even when the list has focus.
            if (e.Alt && e.Control && e.KeyCode == Keys.L)
            {
                string sLanguages = string.Empty;
                foreach (string lang in _mySystem.Voice.LVMLangsOnIPO)
                {
                    sLanguages = sLanguages + lang + ",";
                }
                if (!string.IsNullOrEmpty(sLanguages))
                {
                    // Drops the trailing comma, so "A,B," becomes "A,B"; an empty list shows an
                    // empty string.
                    sLanguages = sLanguages.Substring(0, sLanguages.Length - 1);
                }
                MessageBox.Show("Voicemail language list returned by IPO : " + sLanguages, "Voicemail Locale List");
            }
        }
    }
}
