/*
 * Shows a list of E1R2 line timers, one row per timer with its name and value, and lets the user
 * change them through the inherited edit panel or a right-click menu. The Timers setter fills the
 * rows from an ArrayList and the getter reads them back, so the row text is the only store of the
 * values between the two calls. Each row's Tag holds its position, which the handlers cast to
 * ManagedE1R2TimerType to look up the limits and defaults in ManagedCfgE1R2Line. Editing goes
 * through btnEdit_Click, which loads the numeric box, and then btnOK_Click, which writes the box
 * back to the row, each before calling the base handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Derived control that holds the list of E1R2 timers.
    /// </summary>
    public class ListViewE1R2TimersEdit : ListViewItemEditBase
    {
        #region Private Fields

        // Designer components container
        private System.ComponentModel.IContainer components;

        // Layout of the timer edit controls
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        // Name of the timer being edited
        private System.Windows.Forms.Label lbTimerName;

        // Time value for each timers which should be configurable
        private System.Windows.Forms.NumericUpDown upTimerValue;

        // Right mouse menu to give commands
        private System.Windows.Forms.ContextMenuStrip E1R2TimersContextMenu;
        /// <summary>
        /// The first three items act on the selected row and are enabled only while a row is
        /// selected; the last three act on every row and stay enabled.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyMaximumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyMinimumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreAllDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyAllMaximumsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyAllMinimumToolStripMenuItem;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ListViewE1R2TimersEdit()
        {
            // Must run first, because the context menu and the edit controls used below are
            // created here.
            this.InitializeComponent();

            // Attach the right mouse menu to the list view control
            this.lvEntries.ContextMenuStrip = this.E1R2TimersContextMenu;

            // This UI purpose server to modify a speical control.  It is NOT for normal MIU function,
            // So it will get rid of the Add,Remove and Edit button.
            this.btnAdd.Visible = false;
            this.btnRemove.Visible = false;
            // Taking the hidden buttons out of the base panel frees their cells, and re-adding
            // Edit places it at column 1, row 0 of that panel.
            this.tableLayoutPanel2.Controls.Remove(this.btnAdd);
            this.tableLayoutPanel2.Controls.Remove(this.btnRemove);
            this.tableLayoutPanel2.Controls.Remove(this.btnEdit);
            this.tableLayoutPanel2.Controls.Add(this.btnEdit, 1, 0);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// This is the context help of the dialog
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return Galdevia.IPOffice.Help.HelpContextEnum.TrkE1R2TimersEditUI;
            }
        }

        /// <summary>
        /// Position in the list is the timer type, so element i is shown as the timer whose enum
        /// value is i; setting the property rebuilds the rows and then calls UpdateUI.
        /// </summary>
        public ArrayList Timers
        {
            get { return this.GetTimers(); }
            set
            {
                this.SetupTimers(value);
                this.UpdateUI();
            }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        ///  get the timers value from list view
        /// </summary>
        private ArrayList GetTimers()
        {
            // Returns boxed uint values in row order, parsed from each row's second column, so a
            // row set to "150" yields 150u whatever type was passed to the setter;
            // Convert.ToUInt32 throws if that text is not a whole number in uint range.
            ArrayList List = new ArrayList();
            uint value;
            foreach (ListViewItem lvi in lvEntries.Items)
            {
                value = Convert.ToUInt32(lvi.SubItems[1].Text);
                List.Add(value);
            }
            return List;
        }

        /// <summary>
        /// Setup all the value to list view
        /// </summary>
        /// <param name="timers"> a list of value be setup</param>
        private void SetupTimers(ArrayList timers)
        {
            // Clearing first makes each set replace the rows instead of appending; a null or empty
            // list leaves the view empty.
            lvEntries.Items.Clear();
            if (timers != null && timers.Count > 0)
            {
                for (int iIndex = 0; iIndex < timers.Count; iIndex++)
                {
                    // The row label is the name of the enum member whose value equals the index,
                    // passed through LocalisedString.
                    string displayString = LocalisedString.GetString(
                        Enum.GetName(typeof(ManagedE1R2TimerType), iIndex));
                    ListViewItem lvi = lvEntries.Items.Add(displayString);

                    lvi.SubItems.Add(timers[iIndex].ToString());
                    // The handlers cast this index back to ManagedE1R2TimerType, so list order
                    // must match the enum values.
                    lvi.Tag = iIndex;
                }
            }
        }

        #endregion Private Methods

        #region Overridden Events Routines

        /// <summary>
        /// Overridden Edit event from parent control to put specific timer range
        /// </summary>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // Only the first selected row is loaded; with no selection the box keeps its last
            // state and the base handler still runs.
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = this.lvEntries.SelectedItems[0];
                this.lbTimerName.Text = selectedItem.Text;

                ManagedE1R2TimerType timerType = (ManagedE1R2TimerType)selectedItem.Tag;
                // Only types from E1R2T1 to E1R2T11 get limits from ManagedCfgE1R2Line; any other
                // type keeps whatever range the box already has, which is the designer's or the
                // one from the last edit.
                if ((timerType >= ManagedE1R2TimerType.E1R2T1
                                        && timerType <= ManagedE1R2TimerType.E1R2T11))
                {
                    this.upTimerValue.Maximum = ManagedCfgE1R2Line.get_LineTimerMax(timerType);
                    this.upTimerValue.Minimum = ManagedCfgE1R2Line.get_LineTimerMin(timerType);
                }
                // The value is set after the range, because NumericUpDown throws
                // ArgumentOutOfRangeException for a value outside Minimum..Maximum, so a stored
                // value outside the timer's limits fails here.
                this.upTimerValue.Value = Convert.ToUInt32(selectedItem.SubItems[1].Text);
            }

            // call base
            base.btnEdit_Click(sender, e);
        }

        /// <summary>
        /// Overridden OK event from parent control to store the edited timer value
        /// </summary>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = this.lvEntries.SelectedItems[0];
                // The decimal is written back as text, which GetTimers later parses; with
                // whole-number limits a value of 150 becomes "150".
                selectedItem.SubItems[1].Text = this.upTimerValue.Value.ToString();
            }

            // call base
            base.btnOK_Click(sender, e);
        }

        #endregion Overridden Events Routines

        #region Event Handling

        /// <summary>
        /// Dialog Loading
        /// </summary>
        private void ListViewE1R2TimersEdit_Load(object sender, EventArgs e)
        {
            // Clear up all the columns in the listview
            lvEntries.Columns.Clear();

            // The designer gets fixed English headings and caption, while at run time they come
            // from LocalisedString; columns are cleared first so a repeated load does not add
            // duplicates.
            if (!DesignMode)
            {
                // Item dialog setup.
                lvEntries.Columns.Add(LocalisedString.GetString("Timer Parameter"));
                lvEntries.Columns.Add(LocalisedString.GetString("Value_ms"));

                EditEntryCaption = LocalisedString.GetString("Edit Timer");
            }
            else
            {
                // Item dialog setup.
                lvEntries.Columns.Add("Timer Parameter");
                lvEntries.Columns.Add("Value (ms)");


                EditEntryCaption = "Edit Timer";
            }

            // Widths are measured from sample strings in the list's own font, so the columns scale
            // with the font rather than using fixed pixels.
            lvEntries.Columns[1].Width = TextRenderer.MeasureText("99999   99999  ", this.lvEntries.Font).Width;
            lvEntries.Columns[0].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", this.lvEntries.Font).Width;
        }

        /// <summary>
        /// Open the right mouse menu
        /// </summary>
        private void E1R2TimersContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Run each time the menu opens, so the single-row items follow the current selection.
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                this.restoreDefaultToolStripMenuItem.Enabled = true;
                this.applyMaximumToolStripMenuItem.Enabled = true;
                this.applyMinimumToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.restoreDefaultToolStripMenuItem.Enabled = false;
                this.applyMaximumToolStripMenuItem.Enabled = false;
                this.applyMinimumToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// set the selected timer to default value
        /// </summary>
        private void restoreDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = this.lvEntries.SelectedItems[0];
                ManagedE1R2TimerType timerType = (ManagedE1R2TimerType)selectedItem.Tag;
                // Same range test as the edit; a row outside E1R2T1..E1R2T11 is left untouched and
                // the menu does nothing for it.
                if ((timerType >= ManagedE1R2TimerType.E1R2T1
                                        && timerType <= ManagedE1R2TimerType.E1R2T11))
                {
                    // The new value goes straight into the row text and is only picked up when
                    // Timers is read.
                    selectedItem.SubItems[1].Text = ManagedCfgE1R2Line.get_LineTimerDefault(timerType).ToString();
                }
            }
        }

        /// <summary>
        /// set the selected timer to maximum value
        /// </summary>
        private void applyMaximumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = this.lvEntries.SelectedItems[0];
                ManagedE1R2TimerType timerType = (ManagedE1R2TimerType)selectedItem.Tag;
                if ((timerType >= ManagedE1R2TimerType.E1R2T1
                                        && timerType <= ManagedE1R2TimerType.E1R2T11))
                {
                    // The maximum comes from the same lookup that bounds the numeric box, so a
                    // later edit of this row accepts it.
                    selectedItem.SubItems[1].Text = ManagedCfgE1R2Line.get_LineTimerMax(timerType).ToString();
                }
            }
        }

        /// <summary>
        /// set the selected timer to minimum value
        /// </summary>
        private void applyMinimumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = this.lvEntries.SelectedItems[0];
                ManagedE1R2TimerType timerType = (ManagedE1R2TimerType)selectedItem.Tag;
                if ((timerType >= ManagedE1R2TimerType.E1R2T1
                                        && timerType <= ManagedE1R2TimerType.E1R2T11))
                {
                    // Likewise the minimum matches the box's lower bound for this timer type.
                    selectedItem.SubItems[1].Text = ManagedCfgE1R2Line.get_LineTimerMin(timerType).ToString();
                }
            }
        }

        /// <summary>
        /// set all timers to default value
        /// </summary>
        private void restoreAllDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the per-timer default to every row in turn; rows whose type falls outside
            // the range keep their current value.
            foreach (ListViewItem lvi in this.lvEntries.Items)
            {
                ManagedE1R2TimerType timerType = (ManagedE1R2TimerType)lvi.Tag;
                if ((timerType >= ManagedE1R2TimerType.E1R2T1
                                        && timerType <= ManagedE1R2TimerType.E1R2T11))
                {
                    lvi.SubItems[1].Text = ManagedCfgE1R2Line.get_LineTimerDefault(timerType).ToString();
                }
            }
        }

        /// <summary>
        /// set all timers to maximum value
        /// </summary>
        private void applyAllMaximumsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets every in-range row to its own maximum, so different timers can end up with
            // different values.
            foreach (ListViewItem lvi in this.lvEntries.Items)
            {
                ManagedE1R2TimerType timerType = (ManagedE1R2TimerType)lvi.Tag;
                if ((timerType >= ManagedE1R2TimerType.E1R2T1
                                        && timerType <= ManagedE1R2TimerType.E1R2T11))
                {
                    lvi.SubItems[1].Text = ManagedCfgE1R2Line.get_LineTimerMax(timerType).ToString();
                }
            }
        }

        /// <summary>
        /// set all timers to minimum value
        /// </summary>
        private void applyAllMinimumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets every in-range row to its own minimum, leaving other rows unchanged.
            foreach (ListViewItem lvi in this.lvEntries.Items)
            {
                ManagedE1R2TimerType timerType = (ManagedE1R2TimerType)lvi.Tag;
                if ((timerType >= ManagedE1R2TimerType.E1R2T1
                                        && timerType <= ManagedE1R2TimerType.E1R2T11))
                {
                    lvi.SubItems[1].Text = ManagedCfgE1R2Line.get_LineTimerMin(timerType).ToString();
                }
            }
        }

        #endregion Event Handling

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu was created with this container, so disposing the container also
            // disposes the menu.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewE1R2TimersEdit));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbTimerName = new System.Windows.Forms.Label();
            this.upTimerValue = new System.Windows.Forms.NumericUpDown();
            this.E1R2TimersContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyMaximumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyMinimumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreAllDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyAllMaximumsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyAllMinimumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upTimerValue)).BeginInit();
            this.E1R2TimersContextMenu.SuspendLayout();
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
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lbTimerName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.upTimerValue, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbTimerName
            // 
            resources.ApplyResources(this.lbTimerName, "lbTimerName");
            this.lbTimerName.Name = "lbTimerName";
            // 
            // upTimerValue
            // 
            resources.ApplyResources(this.upTimerValue, "upTimerValue");
            this.upTimerValue.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.upTimerValue.Maximum = new decimal(new int[] {
            12750,
            0,
            0,
            0});
            this.upTimerValue.Name = "upTimerValue";
            // 
            // E1R2TimersContextMenu
            // 
            this.E1R2TimersContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreDefaultToolStripMenuItem,
            this.applyMaximumToolStripMenuItem,
            this.applyMinimumToolStripMenuItem,
            this.restoreAllDefaultsToolStripMenuItem,
            this.applyAllMaximumsToolStripMenuItem,
            this.applyAllMinimumToolStripMenuItem});
            this.E1R2TimersContextMenu.Name = "contextMenuStrip2";
            resources.ApplyResources(this.E1R2TimersContextMenu, "E1R2TimersContextMenu");
            this.E1R2TimersContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.E1R2TimersContextMenu_Opening);
            // 
            // restoreDefaultToolStripMenuItem
            // 
            this.restoreDefaultToolStripMenuItem.Name = "restoreDefaultToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultToolStripMenuItem, "restoreDefaultToolStripMenuItem");
            this.restoreDefaultToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultToolStripMenuItem_Click);
            // 
            // applyMaximumToolStripMenuItem
            // 
            this.applyMaximumToolStripMenuItem.Name = "applyMaximumToolStripMenuItem";
            resources.ApplyResources(this.applyMaximumToolStripMenuItem, "applyMaximumToolStripMenuItem");
            this.applyMaximumToolStripMenuItem.Click += new System.EventHandler(this.applyMaximumToolStripMenuItem_Click);
            // 
            // applyMinimumToolStripMenuItem
            // 
            this.applyMinimumToolStripMenuItem.Name = "applyMinimumToolStripMenuItem";
            resources.ApplyResources(this.applyMinimumToolStripMenuItem, "applyMinimumToolStripMenuItem");
            this.applyMinimumToolStripMenuItem.Click += new System.EventHandler(this.applyMinimumToolStripMenuItem_Click);
            // 
            // restoreAllDefaultsToolStripMenuItem
            // 
            this.restoreAllDefaultsToolStripMenuItem.Name = "restoreAllDefaultsToolStripMenuItem";
            resources.ApplyResources(this.restoreAllDefaultsToolStripMenuItem, "restoreAllDefaultsToolStripMenuItem");
            this.restoreAllDefaultsToolStripMenuItem.Click += new System.EventHandler(this.restoreAllDefaultsToolStripMenuItem_Click);
            // 
            // applyAllMaximumsToolStripMenuItem
            // 
            this.applyAllMaximumsToolStripMenuItem.Name = "applyAllMaximumsToolStripMenuItem";
            resources.ApplyResources(this.applyAllMaximumsToolStripMenuItem, "applyAllMaximumsToolStripMenuItem");
            this.applyAllMaximumsToolStripMenuItem.Click += new System.EventHandler(this.applyAllMaximumsToolStripMenuItem_Click);
            // 
            // applyAllMinimumToolStripMenuItem
            // 
            this.applyAllMinimumToolStripMenuItem.Name = "applyAllMinimumToolStripMenuItem";
            resources.ApplyResources(this.applyAllMinimumToolStripMenuItem, "applyAllMinimumToolStripMenuItem");
            this.applyAllMinimumToolStripMenuItem.Click += new System.EventHandler(this.applyAllMinimumToolStripMenuItem_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListViewE1R2TimersEdit";
            this.Load += new System.EventHandler(this.ListViewE1R2TimersEdit_Load);
            this.Controls.SetChildIndex(this.EditPanel, 0);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upTimerValue)).EndInit();
            this.E1R2TimersContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
