/*
 * Shows one group of E1 R2 multi-frequency signalling settings in a list view and lets the user
 * change one row at a time through a drop-down list. Setting Data calls SetupMFCData, which picks
 * the group from the runtime type of the first element. It builds the columns, rows and drop-down
 * choices, then stores the group's enum Type in lvEntries.Tag, and every later handler branches on
 * that tag. Meanings rows keep their Info object in the row Tag, while responses rows keep a plain
 * int, and GetMFCData turns both back into Info objects. The two context-menu commands reload
 * defaults from static ManagedCfgE1R2Line lookups keyed by Line.Country, so Line must be assigned
 * before either is used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Summary for ListViewMFCEdit.
    /// </summary>
	public class ListViewMFCEdit : ListViewItemEditBase
	{
		/// <summary>
		/// Hosts the edit panel's two label/value rows: the row label in column 0 and its value in
		/// column 1.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lbMFCText1;
		private System.Windows.Forms.Label lbMFCText2;
		/// <summary>
		/// Read-only; btnEdit_Click copies the selected row's label into it so the user sees which
		/// row is being edited.
		/// </summary>
		private System.Windows.Forms.TextBox tbMFCText1;
        /// <summary>
        /// Holds the choices for the selected row. For responses groups its Tag also holds the
        /// signal prefix ("I.", "II.", "A." or "B.") that btnOK_Click puts in front of the chosen
        /// number.
        /// </summary>
        private System.Windows.Forms.ComboBox cbMFCText1;
        /// <summary>
        /// Attached to lvEntries in the constructor; its opening handler decides whether the
        /// single-row restore command is available.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mfcGroupContextMenu;
        private System.Windows.Forms.ToolStripMenuItem restoreParameterDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreGroupToolStripMenuItem;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ListViewMFCEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // The menu is attached here rather than in InitializeComponent because lvEntries
            // belongs to the base class.
            lvEntries.ContextMenuStrip = mfcGroupContextMenu;
            // Remove Add and Remove Buttons
            btnAdd.Visible = false;
            // The rows come from a fixed set of signals, so only editing is offered.
            btnRemove.Visible = false;
            // Removing the three buttons and adding Edit back at column 1, row 0 moves it into the
            // cell that Add used to fill.
            this.tableLayoutPanel2.Controls.Remove(this.btnAdd);
            this.tableLayoutPanel2.Controls.Remove(this.btnRemove);
            this.tableLayoutPanel2.Controls.Remove(this.btnEdit);
            this.tableLayoutPanel2.Controls.Add(this.btnEdit, 1, 0);

		}

        /// <summary>
        /// Each read builds a new list from the current rows, so edits made through btnOK_Click or
        /// the restore commands are included. A write rebuilds every row and choice before UpdateUI
        /// runs.
        /// </summary>
        public ArrayList Data
        {
            get { return GetMFCData(); }
            set { SetupMFCData( value ); UpdateUI(); }
        }

        /// <summary>
        /// Source of the Country used by both restore commands; it is not read anywhere else in
        /// this class.
        /// </summary>
        private ManagedCfgE1R2Line _line;

        public ManagedCfgE1R2Line Line
        {
            get { return _line; }
            set { _line = value; }
        }

        /// <summary>
        /// Returns the same help context for all eight groups.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.hcScnMFC;
            }
        }

        /// <summary>
        /// Converts the rows back into Info objects by using the Type stored in lvEntries.Tag by
        /// SetupMFCData. If no data has been loaded, the tag matches no branch and an empty list is
        /// returned.
        /// </summary>
        private System.Collections.ArrayList GetMFCData()
        {
            System.Collections.ArrayList result = new System.Collections.ArrayList();

            if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1MeaningsType)
                || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2MeaningsType)
                || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAMeaningsType)
                || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBMeaningsType))
            {
                // Meanings rows already hold their Info object in Tag, whether it came from the
                // loaded data, from the combo in btnOK_Click, or from a default lookup, so it is
                // returned as is.
                foreach (ListViewItem i in lvEntries.Items)
                {
                    result.Add(i.Tag);
                }
            }
            else if(lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1ResponsesType))
            {
                foreach (ListViewItem i in lvEntries.Items)
                {
                    // Responses rows hold an int. It is cast to the group's enum and wrapped in a
                    // new Info. For example, a row tagged 13 becomes an Info whose value is 13.
                    ManagedE1R2MFCGroup1ResponsesTypeInfo param = new ManagedE1R2MFCGroup1ResponsesTypeInfo();
                    param.SetValue((ManagedE1R2MFCGroup1ResponsesType)i.Tag);
                    result.Add(param);
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2ResponsesType))
            {
                foreach (ListViewItem i in lvEntries.Items)
                {
                    ManagedE1R2MFCGroup2ResponsesTypeInfo param = new ManagedE1R2MFCGroup2ResponsesTypeInfo();
                    param.SetValue((ManagedE1R2MFCGroup2ResponsesType)i.Tag);
                    result.Add(param);
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAResponsesType))
            {
                foreach (ListViewItem i in lvEntries.Items)
                {
                    ManagedE1R2MFCGroupAResponsesTypeInfo param = new ManagedE1R2MFCGroupAResponsesTypeInfo();
                    param.SetValue((ManagedE1R2MFCGroupAResponsesType)i.Tag);
                    result.Add(param);
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBResponsesType))
            {
                foreach (ListViewItem i in lvEntries.Items)
                {
                    ManagedE1R2MFCGroupBResponsesTypeInfo param = new ManagedE1R2MFCGroupBResponsesTypeInfo();
                    param.SetValue((ManagedE1R2MFCGroupBResponsesType)i.Tag);
                    result.Add(param);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the list and the drop-down for one group. The group is chosen from the type of
        /// Data[0], and every element must be of that same type, because the loops cast each
        /// element to it.
        /// </summary>
        public void SetupMFCData(System.Collections.ArrayList Data)
        {
            // Columns and rows are cleared before the empty check, so null or empty input leaves
            // an empty list. In that case the combo items and lvEntries.Tag are left as they were.
            lvEntries.Columns.Clear();
            lvEntries.Items.Clear();

            if (Data == null || Data.Count <= 0)
            {
                return;
            }

            cbMFCText1.Items.Clear();
            string prefix;
            Type t = null;

            // Meanings groups list signals in column 0 with their meaning in column 1. Responses
            // groups reverse the two columns.
            if (Data[0] is ManagedE1R2MFCGroup1MeaningsTypeInfo
                || Data[0] is ManagedE1R2MFCGroup2MeaningsTypeInfo
                || Data[0] is ManagedE1R2MFCGroupAMeaningsTypeInfo
                || Data[0] is ManagedE1R2MFCGroupBMeaningsTypeInfo)
            {
                //
                // Meanings data
                //
                lvEntries.Columns.Add(LocalisedString.GetString("Signal"));
                lvEntries.Columns.Add(LocalisedString.GetString("Parameter"));

                lbMFCText1.Text = LocalisedString.GetString("Signal");
                lbMFCText2.Text = LocalisedString.GetString("Parameter");

                // Numbering of the signal labels. It starts at 1 unless a branch overrides it.
                uint x = 1;

                if (Data[0] is ManagedE1R2MFCGroup1MeaningsTypeInfo)
                {
                    t = typeof(ManagedE1R2MFCGroup1MeaningsType);
                    prefix = "I.";
                    // Group 1 labels start at 11, so five entries are shown as I.11 through I.15.
                    // The other meanings groups start at 1, for example A.1, A.2 and so on.
                    x = 11;
                    foreach (ManagedE1R2MFCGroup1MeaningsTypeInfo param in Data)
                    {
                        ListViewItem i = lvEntries.Items.Add(prefix + x.ToString());
                        i.SubItems.Add(param.ToString());
                        // The row keeps the original Info object, and GetMFCData returns it
                        // unchanged.
                        i.Tag = param;
                        x++;
                    }
                    // The combo offers one Info per member of the meanings enum. btnEdit_Click
                    // later selects a row's Info in this list, and btnOK_Click stores the chosen
                    // one back.
                    foreach (ManagedE1R2MFCGroup1MeaningsType param in System.Enum.GetValues(typeof(ManagedE1R2MFCGroup1MeaningsType)))
                    {
                        ManagedE1R2MFCGroup1MeaningsTypeInfo val = new ManagedE1R2MFCGroup1MeaningsTypeInfo();
                        val.SetValue(param);
                        cbMFCText1.Items.Add(val);
                    }
                }
                else if (Data[0] is ManagedE1R2MFCGroup2MeaningsTypeInfo)
                {
                    t = typeof(ManagedE1R2MFCGroup2MeaningsType);
                    prefix = "II.";
                    foreach (ManagedE1R2MFCGroup2MeaningsTypeInfo param in Data)
                    {
                        ListViewItem i = lvEntries.Items.Add(prefix + x.ToString());
                        i.SubItems.Add(param.ToString());
                        i.Tag = param;
                        x++;
                    }
                    foreach (ManagedE1R2MFCGroup2MeaningsType param in System.Enum.GetValues(typeof(ManagedE1R2MFCGroup2MeaningsType)))
                    {
                        ManagedE1R2MFCGroup2MeaningsTypeInfo val = new ManagedE1R2MFCGroup2MeaningsTypeInfo();
                        val.SetValue(param);
                        cbMFCText1.Items.Add(val);
                    }
                }
                else if (Data[0] is ManagedE1R2MFCGroupAMeaningsTypeInfo)
                {
                    t = typeof(ManagedE1R2MFCGroupAMeaningsType);
                    prefix = "A.";
                    foreach (ManagedE1R2MFCGroupAMeaningsTypeInfo param in Data)
                    {
                        ListViewItem i = lvEntries.Items.Add(prefix + x.ToString());
                        i.SubItems.Add(param.ToString());
                        i.Tag = param;
                        x++;
                    }
                    foreach (ManagedE1R2MFCGroupAMeaningsType param in System.Enum.GetValues(typeof(ManagedE1R2MFCGroupAMeaningsType)))
                    {
                        ManagedE1R2MFCGroupAMeaningsTypeInfo val = new ManagedE1R2MFCGroupAMeaningsTypeInfo();
                        val.SetValue(param);
                        cbMFCText1.Items.Add(val);
                    }
                }
                else 
                {
                    t = typeof(ManagedE1R2MFCGroupBMeaningsType);
                    prefix = "B.";
                    foreach (ManagedE1R2MFCGroupBMeaningsTypeInfo param in Data)
                    {
                        ListViewItem i = lvEntries.Items.Add(prefix + x.ToString());
                        i.SubItems.Add(param.ToString());
                        i.Tag = param;
                        x++;
                    }
                    foreach (ManagedE1R2MFCGroupBMeaningsType param in System.Enum.GetValues(typeof(ManagedE1R2MFCGroupBMeaningsType)))
                    {
                        ManagedE1R2MFCGroupBMeaningsTypeInfo val = new ManagedE1R2MFCGroupBMeaningsTypeInfo();
                        val.SetValue(param);
                        cbMFCText1.Items.Add(val);
                    }
                }
            }
            else 
            {
                //
                // Encoding data
                //
                lvEntries.Columns.Add(LocalisedString.GetString("Parameter"));
                lvEntries.Columns.Add(LocalisedString.GetString("Signal"));

                lbMFCText1.Text = LocalisedString.GetString("Parameter");
                lbMFCText2.Text = LocalisedString.GetString("Signal");

                // For responses, x holds each row's signal number, and 0 means the parameter is
                // not used.
                int x = 0;
                if (Data[0] is ManagedE1R2MFCGroup1ResponsesTypeInfo)
                {
                    t = typeof(ManagedE1R2MFCGroup1ResponsesType);
                    prefix = "I.";
                    for (int c = 0; c < Data.Count; c++)
                    {
                        // Row c is named after the enum member whose numeric value is c, so the
                        // enum's values must run from 0 to at least Data.Count - 1.
                        string name = Enum.GetName(t, c);
                        x = Convert.ToInt32((Data[c] as ManagedE1R2MFCGroup1ResponsesTypeInfo).Value);

                        ListViewItem i = lvEntries.Items.Add(LocalisedString.GetString(name));
                        if (x == 0)
                        {
                            i.SubItems.Add(LocalisedString.GetString("G1RX_NotUsed "));
                        }
                        else
                        {
                            // A non-zero value n is shown as prefix plus n. For example, 13 in
                            // group 1 is shown as "I.13".
                            i.SubItems.Add(prefix + x.ToString());
                        }
                        // The row keeps the bare int, and GetMFCData wraps it back into an Info.
                        i.Tag = x;
                    }

                    // Stored so that btnOK_Click can format a chosen number without testing the
                    // group again.
                    cbMFCText1.Tag = prefix;
                    // Group 1 builds six choices: index 0 is "not used" and indices 1 to 5 are
                    // I.11 to I.15. A value therefore equals its index plus 10, which
                    // btnEdit_Click and btnOK_Click apply.
                    for (int c = 10; c < 16; c++)
                    {
                        if (c == 10)
                        {
                            cbMFCText1.Items.Add(LocalisedString.GetString("G1RX_NotUsed"));
                        }
                        else
                        {
                            cbMFCText1.Items.Add("I." + c.ToString());
                        }
                    }
                }
                // Each responses type is checked with its own if. Only the one that matches the
                // type of Data[0] runs, so using separate ifs instead of else-if has no effect on
                // the result.
                if (Data[0] is ManagedE1R2MFCGroup2ResponsesTypeInfo)
                {
                    t = typeof(ManagedE1R2MFCGroup2ResponsesType);
                    prefix = "II.";
                    for (int c = 0; c < Data.Count; c++)
                    {
                        string name = Enum.GetName(t, c);
                        x = Convert.ToInt32((Data[c] as ManagedE1R2MFCGroup2ResponsesTypeInfo).Value);

                        ListViewItem i = lvEntries.Items.Add(LocalisedString.GetString(name));
                        if (x == 0)
                        {
                            i.SubItems.Add(LocalisedString.GetString("G1RX_NotUsed "));
                        }
                        else
                        {
                            i.SubItems.Add(prefix + x.ToString());
                        }
                        i.Tag = x;
                    }

                    cbMFCText1.Tag = prefix;
                    // Sixteen choices, where index 0 is "not used" and index n is II.n, so for
                    // this group the index equals the value.
                    for (int c = 0; c < 16; c++)
                    {
                        if (c == 0)
                        {
                            cbMFCText1.Items.Add(LocalisedString.GetString("G1RX_NotUsed"));
                        }
                        else
                        {
                            cbMFCText1.Items.Add("II." + c.ToString());
                        }
                    }
                }
                if (Data[0] is ManagedE1R2MFCGroupAResponsesTypeInfo)
                {
                    t = typeof(ManagedE1R2MFCGroupAResponsesType);
                    prefix = "A.";
                    for (int c = 0; c < Data.Count; c++)
                    {
                        string name = Enum.GetName(t, c);
                        x = Convert.ToInt32((Data[c] as ManagedE1R2MFCGroupAResponsesTypeInfo).Value);

                        ListViewItem i = lvEntries.Items.Add(LocalisedString.GetString(name));
                        if (x == 0)
                        {
                            i.SubItems.Add(LocalisedString.GetString("G1RX_NotUsed "));
                        }
                        else
                        {
                            i.SubItems.Add(prefix + x.ToString());
                        }
                        i.Tag = x;
                    }

                    cbMFCText1.Tag = prefix;
                    // Same layout as group 2: index n is A.n, and index 0 means not used.
                    for (int c = 0; c < 16; c++)
                    {
                        if (c == 0)
                        {
                            cbMFCText1.Items.Add(LocalisedString.GetString("G1RX_NotUsed"));
                        }
                        else
                        {
                            cbMFCText1.Items.Add("A." + c.ToString());
                        }
                    }
                }
                if (Data[0] is ManagedE1R2MFCGroupBResponsesTypeInfo)
                {
                    t = typeof(ManagedE1R2MFCGroupBResponsesType);
                    prefix = "B.";
                    for (int c = 0; c < Data.Count; c++)
                    {
                        string name = Enum.GetName(t, c);
                        x = Convert.ToInt32((Data[c] as ManagedE1R2MFCGroupBResponsesTypeInfo).Value);

                        ListViewItem i = lvEntries.Items.Add(LocalisedString.GetString(name));
                        if (x == 0)
                        {
                            i.SubItems.Add(LocalisedString.GetString("G1RX_NotUsed "));
                        }
                        else
                        {
                            i.SubItems.Add(prefix + x.ToString());
                        }
                        i.Tag = x;
                    }

                    cbMFCText1.Tag = prefix;
                    // Same layout as group 2: index n is B.n, and index 0 means not used.
                    for (int c = 0; c < 16; c++)
                    {
                        if (c == 0)
                        {
                            cbMFCText1.Items.Add(LocalisedString.GetString("G1RX_NotUsed"));
                        }
                        else
                        {
                            cbMFCText1.Items.Add("B." + c.ToString());
                        }
                    }
                }
            }

            // Sizes the columns to their header text.
            lvEntries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // This enum Type is the discriminator that GetMFCData, the edit handlers and the
            // restore commands all test. It stays null if Data[0] was of none of the eight Info
            // types.
            lvEntries.Tag = t;
        }

        /// <summary>
        /// Edit a value.
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        protected override void btnEdit_Click(object sender, System.EventArgs e)
        {
            // Loads the first selected row into the edit panel and then defers to the base
            // handler. The base handler still runs when nothing is selected.
            if (lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem item = lvEntries.SelectedItems[0];

                if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1MeaningsType)
                    || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2MeaningsType)
                    || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAMeaningsType)
                    || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBMeaningsType))
                {
                    this.tbMFCText1.Text = item.Text;
                    // For meanings, the combo selection is set to the row's Info object.
                    this.cbMFCText1.SelectedItem = item.Tag;
                }
                else
                {
                    this.tbMFCText1.Text = item.Text;
                    // For responses, the row's int is turned into a combo index. Group 1 subtracts
                    // 10, so 13 becomes index 3 ("I.13"), and 0 stays at index 0 ("not used"). The
                    // other groups use the value as the index unchanged.
                    int val = (int)item.Tag;
                    if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1ResponsesType))
                    {
                        if (val != 0)
                        {
                            //Index starts at 0, and the values starts at 10.
                            val -= 10;
                        }
                    }
                    this.cbMFCText1.SelectedIndex = val;
                }
            }

            base.btnEdit_Click(sender, e);
        }

        /// <summary>
        /// Writes the combo choice back into the first selected row, reversing the mapping used in
        /// btnEdit_Click, and then calls the base handler.
        /// </summary>
        public override void btnOK_Click(object sender, System.EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem item = lvEntries.SelectedItems[0];
            
                if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1MeaningsType)
                    || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2MeaningsType)
                    || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAMeaningsType)
                    || lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBMeaningsType))
                {
                    item.SubItems[1].Text = this.cbMFCText1.SelectedItem.ToString();
                    item.Tag = this.cbMFCText1.SelectedItem;
                }
                else
                {
                    // Group 1 adds 10 to any index except 0, so index 3 becomes 13 and is shown as
                    // "I.13". In group A, index 5 stays 5 and is shown as "A.5".
                    int val = this.cbMFCText1.SelectedIndex;
                    if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1ResponsesType))
                    {
                        if (val != 0)
                        {
                            //Index starts at 0, and the values starts at 10.
                            val += 10;
                        }
                    }

                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        // The prefix comes from cbMFCText1.Tag, which SetupMFCData set for the
                        // current responses group.
                        item.SubItems[1].Text = (cbMFCText1.Tag as string) + val.ToString();
                    }
                    // The row keeps the int, as in SetupMFCData, so GetMFCData and a later edit
                    // read it the same way.
                    item.Tag = val;
                }
            }

            base.btnOK_Click(sender, e);
        }

        private void mfcGroupContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Restoring a single parameter needs a selected row. Restoring the whole group is left
            // enabled, because it does not depend on the selection.
            if (lvEntries.SelectedItems.Count > 0)
            {
                restoreParameterDefaultToolStripMenuItem.Enabled = true;
            }
            else
            {
                restoreParameterDefaultToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces the first selected row with the default for its position, looked up by
        /// Line.Country and the row index. The index comes from SelectedIndices[0], which is the
        /// same row as SelectedItems[0].
        /// </summary>
        private void restoreParameterDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem item = lvEntries.SelectedItems[0];

                if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1MeaningsType))
                {
                    // Meanings defaults come back as Info objects and are stored just as
                    // btnOK_Click stores a combo choice.
                    ManagedE1R2MFCGroup1MeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroup1MeaningDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
                else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2MeaningsType))
                {
                    ManagedE1R2MFCGroup2MeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroup2MeaningDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
                else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAMeaningsType))
                {
                    ManagedE1R2MFCGroupAMeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroupAMeaningDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
                else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBMeaningsType))
                {
                    ManagedE1R2MFCGroupBMeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroupBMeaningDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
                else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1ResponsesType))
                {
                    // Responses defaults are ints. A default of 0 is shown as "not used", and any
                    // other value n is shown with the group's prefix. For example, 12 in group 1
                    // is shown as "I.12".
                    int val = ManagedCfgE1R2Line.GetGroup1ResponsesDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "I." + val.ToString();
                    }
                    item.Tag = val;
                }
                else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2ResponsesType))
                {
                    int val = ManagedCfgE1R2Line.GetGroup2ResponsesDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "II." + val.ToString();
                    }
                    item.Tag = val;
                }
                else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAResponsesType))
                {
                    int val = ManagedCfgE1R2Line.GetGroupAResponsesDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "A." + val.ToString();
                    }
                    item.Tag = val;
                }
                else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBResponsesType))
                {
                    int val = ManagedCfgE1R2Line.GetGroupBResponsesDefault(Line.Country, lvEntries.SelectedIndices[0]);
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "B." + val.ToString();
                    }
                    item.Tag = val;
                }
            }
        }

        /// <summary>
        /// Reloads defaults for a fixed number of leading rows of the current group, whether or not
        /// a row is selected. Rows past that count keep their current values.
        /// </summary>
        private void restoreGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem item = null;

            if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1MeaningsType))
            {
                // Five rows for group 1 meanings and fifteen for each of the other meanings
                // groups. The list must hold at least that many rows, or the Items indexer throws.
                for (int x = 0; x < 5; x++)
                {
                    item = lvEntries.Items[x];
                    ManagedE1R2MFCGroup1MeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroup1MeaningDefault(Line.Country, x);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2MeaningsType))
            {
                for (int x = 0; x < 15; x++)
                {
                    item = lvEntries.Items[x];
                    ManagedE1R2MFCGroup2MeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroup2MeaningDefault(Line.Country, x);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAMeaningsType))
            {
                for (int x = 0; x < 15; x++)
                {
                    item = lvEntries.Items[x];
                    ManagedE1R2MFCGroupAMeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroupAMeaningDefault(Line.Country, x);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBMeaningsType))
            {
                for (int x = 0; x < 15; x++)
                {
                    item = lvEntries.Items[x];
                    ManagedE1R2MFCGroupBMeaningsTypeInfo val = ManagedCfgE1R2Line.GetGroupBMeaningDefault(Line.Country, x);
                    item.SubItems[1].Text = val.ToString();
                    item.Tag = val;
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup1ResponsesType))
            {
                // Responses groups reset four rows for group 1, two for group 2, six for group A
                // and four for group B, with the same requirement on the row count.
                int max = 4;
                for (int x = 0; x < max; x++)
                {
                    item = lvEntries.Items[x];
                    int val = ManagedCfgE1R2Line.GetGroup1ResponsesDefault(Line.Country, x);
                    // Formatting follows restoreParameterDefaultToolStripMenuItem_Click: 0 is
                    // shown as "not used", and any other value gets the group's prefix.
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "I." + val.ToString();
                    }
                    item.Tag = val;
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroup2ResponsesType))
            {
                int max = 2;
                for (int x = 0; x < max; x++)
                {
                    item = lvEntries.Items[x];
                    int val = ManagedCfgE1R2Line.GetGroup2ResponsesDefault(Line.Country, x);
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "II." + val.ToString();
                    }
                    item.Tag = val;
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupAResponsesType))
            {
                int max = 6;
                for (int x = 0; x < max; x++)
                {
                    item = lvEntries.Items[x];
                    int val = ManagedCfgE1R2Line.GetGroupAResponsesDefault(Line.Country, x);
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "A." + val.ToString();
                    }
                    item.Tag = val;
                }
            }
            else if (lvEntries.Tag as Type == typeof(ManagedE1R2MFCGroupBResponsesType))
            {
                int max = 4;
                for (int x = 0; x < max; x++)
                {
                    item = lvEntries.Items[x];
                    int val = ManagedCfgE1R2Line.GetGroupBResponsesDefault(Line.Country, x);
                    if (val == 0)
                    {
                        item.SubItems[1].Text = LocalisedString.GetString("G1RX_NotUsed");
                    }
                    else
                    {
                        item.SubItems[1].Text = "B." + val.ToString();
                    }
                    item.Tag = val;
                }
            }
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components such as the context menu are disposed only on an explicit
			// Dispose, not during finalisation. The base class always runs its own cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewMFCEdit));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbMFCText1 = new System.Windows.Forms.Label();
            this.lbMFCText2 = new System.Windows.Forms.Label();
            this.tbMFCText1 = new System.Windows.Forms.TextBox();
            this.cbMFCText1 = new System.Windows.Forms.ComboBox();
            this.mfcGroupContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreParameterDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.mfcGroupContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // EditPanelGroupBox
            // 
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lbMFCText1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbMFCText2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbMFCText1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbMFCText1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbMFCText1
            // 
            resources.ApplyResources(this.lbMFCText1, "lbMFCText1");
            this.lbMFCText1.Name = "lbMFCText1";
            // 
            // lbMFCText2
            // 
            resources.ApplyResources(this.lbMFCText2, "lbMFCText2");
            this.lbMFCText2.Name = "lbMFCText2";
            // 
            // tbMFCText1
            // 
            resources.ApplyResources(this.tbMFCText1, "tbMFCText1");
            this.tbMFCText1.Name = "tbMFCText1";
            this.tbMFCText1.ReadOnly = true;
            // 
            // cbMFCText1
            // 
            resources.ApplyResources(this.cbMFCText1, "cbMFCText1");
            this.cbMFCText1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMFCText1.FormattingEnabled = true;
            this.cbMFCText1.Name = "cbMFCText1";
            // 
            // mfcGroupContextMenu
            // 
            this.mfcGroupContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreParameterDefaultToolStripMenuItem,
            this.restoreGroupToolStripMenuItem});
            this.mfcGroupContextMenu.Name = "mfcGroupContextMenu";
            resources.ApplyResources(this.mfcGroupContextMenu, "mfcGroupContextMenu");
            this.mfcGroupContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.mfcGroupContextMenu_Opening);
            // 
            // restoreParameterDefaultToolStripMenuItem
            // 
            this.restoreParameterDefaultToolStripMenuItem.Name = "restoreParameterDefaultToolStripMenuItem";
            resources.ApplyResources(this.restoreParameterDefaultToolStripMenuItem, "restoreParameterDefaultToolStripMenuItem");
            this.restoreParameterDefaultToolStripMenuItem.Click += new System.EventHandler(this.restoreParameterDefaultToolStripMenuItem_Click);
            // 
            // restoreGroupToolStripMenuItem
            // 
            this.restoreGroupToolStripMenuItem.Name = "restoreGroupToolStripMenuItem";
            resources.ApplyResources(this.restoreGroupToolStripMenuItem, "restoreGroupToolStripMenuItem");
            this.restoreGroupToolStripMenuItem.Click += new System.EventHandler(this.restoreGroupToolStripMenuItem_Click);
            // 
            // ListViewMFCEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListViewMFCEdit";
            this.Controls.SetChildIndex(this.EditPanel, 0);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.mfcGroupContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


	}
}
