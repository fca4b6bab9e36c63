/*
 * Shows a line's channels in a list and edits their incoming and outgoing group IDs and their line
 * appearance ID, on top of ListViewItemEditBase. Line must be set before LineChannels. Redraw and
 * row building call OnlyShowAppearanceID, which reads the line's version and subtype, to decide
 * whether the Groups column and the group fields exist. LineChannels works on a clone stored in
 * Tag, and each row's Tag points to that clone's channel, so OK edits change only the clone, which
 * callers read back through the getter. Add and Remove are hidden. Only Edit remains; it can
 * change group IDs on several rows at once but the appearance ID on one row only.
 */
namespace Galdevia.IPOffice.Manager.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Galdevia.IPOffice.Help;
    using Galdevia.IPOffice.Localise;
    using Galdevia.IPOffice.Manager.Properties;
    using UpgdWiz;

    public partial class ListViewBasicChannelEdit : ListViewItemEditBase
    {

        #region Private Fields

        /// <summary>
        /// Null at design time, where OnlyShowAppearanceID returns false. btnOK_Click dereferences
        /// it when validating a single row.
        /// </summary>
        private ManagedCfgLine _line;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblChannels;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbChannels;
        private System.Windows.Forms.TextBox tbIncomingGroupId;
        private System.Windows.Forms.TextBox tbOutGoingGroupId;
        private System.Windows.Forms.TextBox tbLineAppearanceId;
        /// <summary>
        /// Supplies MaxLineGroupIDLen to the MaxLength of both group ID boxes through data binding.
        /// </summary>
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;

        #endregion Private Fields

        #region Public Constructors

        public ListViewBasicChannelEdit()
        {
            InitializeComponent();
            // The designer binds to the ControlLimits type; assigning an instance here gives the
            // MaxLength bindings a real object to read.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            // correct the button display
            this.btnAdd.Visible = false;
            // Add and Remove are hidden and taken out of the button table. Edit is re-added at
            // column 1, row 0, so it is the only button left in that row.
            this.btnRemove.Visible = false;
            tableLayoutPanel2.Controls.Remove(this.btnAdd);
            tableLayoutPanel2.Controls.Remove(this.btnRemove);
            tableLayoutPanel2.Controls.Remove(this.btnEdit);
            tableLayoutPanel2.Controls.Add(this.btnEdit,1,0);
            
        }

        #endregion Public Constructors
        #region Private Method
        /// <summary>
        /// Whether to suppress showing Group IDs and only display Appearance ID as they are not relevant. ie Centrex BRI
        /// </summary>
        /// <returns>true if show Group Ids false, otherwise.</returns>
        private bool OnlyShowAppearanceID()
        {
            bool result = false;
            // can be null because this object could be simply being used for layout in design time view
            if (_line == null)
            {
                return result;
            }
            // True only when the line is at 4.0 or above and its subtype is
            // LS_CENTREX_BRI_PT_MP. It is false while no line is set. Every caller hides the group
            // column and group fields when this is true.
            result = this._line.Version40AndHigher
                && ((LineSubType)(this._line.line_subtype.Value)).Equals(LineSubType.LS_CENTREX_BRI_PT_MP);
            return result;
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// The getter returns whatever Tag holds: the cloned collection after a set, or null. The
        /// setter clears Tag first, so a null value leaves it null. Outside design mode Redraw runs
        /// before rows are added, so the columns match the current line.
        /// </summary>
        [Browsable(false)]
        public ManagedLineChannels LineChannels
        {
            get { return this.Tag as ManagedLineChannels; }
            set
            {
                this.Tag = null;
                this.lvEntries.Items.Clear();
                if (!this.DesignMode)
                {
                    Redraw();
                }
                if (value != null)
                {
                    // Clone as this object needs to have its indexes changed on 'Edit'
                    ManagedLineChannels channels = value.Clone() as ManagedLineChannels;
                    this.Tag = channels;
                    // Each row shows the 1-based channel number, so i = 2 shows "3". Then comes an
                    // "incoming   outgoing" group cell unless in appearance-only mode, then the
                    // appearance ID, which puts the appearance cell at subitem 2 or 1.
                    for (int i = 0; i < channels.Count; i++)
                    {
                        ManagedChannel channel = ((ManagedLineChannels)channels).GetChannel(i);
                        ListViewItem item = this.lvEntries.Items.Add(Convert.ToString(i + 1));
                        if (!OnlyShowAppearanceID())
                        {
                            item.SubItems.Add(string.Format("{0}   {1}", Convert.ToString(channel.IncomingGroupID), Convert.ToString(channel.OutGoingGroupID)));
                        }
                        item.SubItems.Add(channel.LineAppearanceID);
                        // Separate object from underlying collection
                        item.Tag = channel;
                    }
                }
                this.UpdateUI();
            }
        }

        #endregion Public Properties

        #region  Public Properties
        public override HelpContextEnum HelpContext
        {
            get
            {
                // The first matching line type wins. A null _line matches none of the is tests and
                // falls through to ProtocolTabHelp.
                if (this._line is ManagedCfgBRILine)
                {
                    return HelpContextEnum.E1BRIBasicChannelsTab;
                }
                else if (this._line is ManagedCfgE1R2Line)
                {
                    return HelpContextEnum.E1R2ConfigurationForm1;
                }
                else if (this._line is ManagedCfgPRILine)
                {
                    return HelpContextEnum.E1PRIChannels;
                }
                else if (this._line is ManagedCfgUSPRILine)
                {
                    return HelpContextEnum.T1PRIChannels;
                }
                else if (this._line is ManagedCfgS0Line)
                {
                    return HelpContextEnum.BRIChannels;
                }
                else
                {
                    return HelpContextEnum.ProtocolTabHelp;
                }
            }
        }
        #endregion
        #region Public Properties

        [Browsable(false)]
        public ManagedCfgLine Line
        {
            // Setting Line does not redraw; Redraw runs on Load or when LineChannels is set.
            get { return _line; }
            set { _line = value; ; }
        }

        #endregion Public Properties

       
        /// <summary>
        /// Builds the columns when the control first loads; setting LineChannels rebuilds them.
        /// </summary>
        private void ListViewBasicChannelEdit_Load(object sender, EventArgs e)
        {
            
            // Add a new columns
            Redraw();
           
        }
        /// <summary>
        /// Add new and apppearance IDs to list and configure edit controls
        /// </summary>
        private void Redraw()
        {
            // Columns are cleared first because Redraw runs more than once, and Add would
            // otherwise append duplicate columns.
            this.lvEntries.Columns.Clear () ;
            if (!this.DesignMode)
            {
                this.lvEntries.Columns.Add(LocalisedString.GetString("Channel"));
                if (!OnlyShowAppearanceID())
                {
                    this.lvEntries.Columns.Add(LocalisedString.GetString("Groups"));
                }
                this.lvEntries.Columns.Add(LocalisedString.GetString("DISPLAYAPPEARANCE"));
                this.EditEntryCaption = LocalisedString.GetString("EDITCHANNEL");
                this.NewEntryCaption = LocalisedString.GetString("NEWCHANNEL");
                this.lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                if (!OnlyShowAppearanceID())
                {
                    // The Groups cell holds two IDs separated by three spaces, so its width comes
                    // from measuring two five-digit numbers in that format in the list's font.
                    this.lvEntries.Columns[1].Width = TextRenderer.MeasureText("99999   99999  ", this.lvEntries.Font).Width;
                    this.lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
                else
                {
                    // Without the Groups column, the appearance column is at index 1.
                    this.lvEntries.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
                // label2, label3 and both group boxes are hidden and disabled together in
                // appearance-only mode, and btnOK_Click skips the group values then as well.
                Boolean onlyAppAppID = this.OnlyShowAppearanceID();
                this.label2.Enabled = !onlyAppAppID;
                label2.Visible = !onlyAppAppID;
                this.label3.Enabled = !onlyAppAppID;
                label3.Visible = !onlyAppAppID;
                this.tbIncomingGroupId.Enabled = !onlyAppAppID;
                tbIncomingGroupId.Visible = !onlyAppAppID;
                this.tbOutGoingGroupId.Enabled = !onlyAppAppID;
                tbOutGoingGroupId.Visible = !onlyAppAppID;
            }
            else
            {
                // Design mode always shows all three columns with fixed English headers.
                this.lvEntries.Columns.Add("Channel");
                this.lvEntries.Columns.Add("Groups");
                this.lvEntries.Columns.Add("Line Appearance");
                this.lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                this.lvEntries.Columns[1].Width = TextRenderer.MeasureText("99999   99999  ", this.lvEntries.Font).Width;
                this.lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            // The captions are set again after either branch, so design mode also gets localised
            // captions.
            this.EditEntryCaption =  LocalisedString.GetString("EDITCHANNEL");
            this.NewEntryCaption =  LocalisedString.GetString("NEWCHANNEL");
          

        }
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // The first selected row supplies the channel whose values prefill the panel.
            ManagedChannel sysChannel = this.lvEntries.SelectedItems[0].Tag as ManagedChannel;
            // Check for multiple edit
            if (this.lvEntries.SelectedItems.Count > 1)
            {
                // With several rows, tbChannels shows the first and last selected channel numbers,
                // so rows at index 0 and 3 give "1...4". The appearance ID field is hidden, so
                // only group IDs can be changed together.
                this.EditEntryCaption = LocalisedString.GetString("Multiple Channel Edit");
                
                if (!OnlyShowAppearanceID())
                {
                    this.tbChannels.Text = string.Format("{0}...{1}",
                        this.lvEntries.SelectedItems[0].Index + 1,
                        this.lvEntries.SelectedItems[this.lvEntries.SelectedItems.Count - 1].Index + 1);
                }
                this.label4.Enabled = false;
                label4.Visible = false;
                this.tbLineAppearanceId.Enabled = false;
               
                tbLineAppearanceId.Visible = false;
            }
            else
            {
                this.EditEntryCaption =  LocalisedString.GetString("EDITCHANNEL");
                // For a single row the channel number is padded to two digits, so index 4 shows
                // "05", and its appearance ID is shown for editing.
                this.tbChannels.Text = string.Format("{0:d2}", this.lvEntries.SelectedItems[0].Index + 1);
                this.label4.Enabled = true;
                label4.Visible = true;
                this.tbLineAppearanceId.Enabled = true;
                tbLineAppearanceId.Visible = true;
                this.tbLineAppearanceId.Text = sysChannel.LineAppearanceID;
            }
            // The group boxes are filled from the first selected channel in both the single and
            // the multiple case.
            if (!OnlyShowAppearanceID())
            {
                this.tbIncomingGroupId.Text = sysChannel.IncomingGroupID.ToString();
                this.tbOutGoingGroupId.Text = sysChannel.OutGoingGroupID.ToString();
            }
            base.btnEdit_Click(sender, e);
        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            // The appearance ID is validated and stored only when one row is selected; with
            // several rows the hidden field is ignored.
            if (this.lvEntries.SelectedItems.Count == 1)
            {
                // A non-empty ID is rejected if HasAppearanceIdBeenUsed reports it, given this
                // line and the 1-based channel number, or if it matches an extension. Each failure
                // shows an error, refocuses the field and returns, so the panel stays open.
                ManagedChannel sysChannel = this.lvEntries.SelectedItems[0].Tag as ManagedChannel;
                // Validate line appearance ID.
                if (!string.IsNullOrEmpty(tbLineAppearanceId.Text) &&
                    ManagedCfgLine.HasAppearanceIdBeenUsed(this._line.ObjectsManagedSystem(),
                    tbLineAppearanceId.Text,
                    this._line,
                    this.lvEntries.SelectedItems[0].Index + 1))
                {
                        UpgradeWiz.ShowMessageBox(
                        this,
                        Resources.LINEAPPDUPLICATE, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tbLineAppearanceId.Focus();
                        return;
                }
                if (!string.IsNullOrEmpty(tbLineAppearanceId.Text) && ManagedCfgLine.DoesAppearanceIdMatchAnExtn(tbLineAppearanceId.Text))
                {

                    UpgradeWiz.ShowMessageBox(
                        this,
                        Resources.LINEAPPCLASH,  "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tbLineAppearanceId.Focus();
                    return;
                }

           
                // Clearing an ID that the system still HasLineAppearances for asks Yes or No. No
                // aborts the OK, and Yes goes on and stores the empty ID.
                if (!string.IsNullOrEmpty(sysChannel.LineAppearanceID) && string.IsNullOrEmpty(tbLineAppearanceId.Text) &&
                    sysChannel.ObjectsManagedSystem().HasLineAppearances(sysChannel.LineAppearanceID) &&
                    UpgradeWiz.ShowMessageBox(
                        this,
                        Resources.LINEAPPREMOVED, 
                        "",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.tbLineAppearanceId.Focus();
                    return;
                }

                sysChannel.LineAppearanceID = tbLineAppearanceId.Text;
                // The appearance cell index mirrors Redraw's layout: 1 when the Groups column is
                // absent, otherwise 2.
                int colOffset = OnlyShowAppearanceID()?1:2;
                this.lvEntries.SelectedItems[0].SubItems[colOffset].Text = tbLineAppearanceId.Text;
            }
            // Group IDs are written for every selected row unless in appearance-only mode. An
            // empty box is not stored; it is refilled with that channel's current value, so the
            // Groups cell still shows a number.
            foreach (ListViewItem item in this.lvEntries.SelectedItems)
            {
                ManagedChannel sysChannel = item.Tag as ManagedChannel;
                if (!OnlyShowAppearanceID())
                {
                    if (string.IsNullOrEmpty(tbIncomingGroupId.Text))
                    {
                        tbIncomingGroupId.Text = sysChannel.IncomingGroupID.ToString();
                    }
                    else
                    {
                        // Typed input is limited to digits and control keys by
                        // NumberOnlyTextBox_KeyPress, and the text is parsed as a decimal integer.
                        sysChannel.IncomingGroupID = Convert.ToInt32(tbIncomingGroupId.Text);
                    }
                    if (string.IsNullOrEmpty(tbOutGoingGroupId.Text))
                    {
                        tbOutGoingGroupId.Text = sysChannel.OutGoingGroupID.ToString();
                    }
                    else
                    {
                        sysChannel.OutGoingGroupID = Convert.ToInt32(tbOutGoingGroupId.Text);
                    }
                    // Uses the same "incoming   outgoing" format as the rows built in
                    // LineChannels.
                    item.SubItems[1].Text = string.Format("{0}   {1}", tbIncomingGroupId.Text, tbOutGoingGroupId.Text);
                }
            }
            base.btnOK_Click(sender, e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Overrides the base handler: Edit is enabled only while at least one row is selected.
        /// </summary>
        protected override void lvEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                btnEdit.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = false;
            }
        }


        protected void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key. Control characters such as Backspace still pass, so
            // the box stays editable. InitializeComponent attaches this handler to all three ID
            // boxes.
            if (!char.IsDigit(e.KeyChar) && !(char.IsControl(e.KeyChar)) )
            {
                    e.Handled = true;
            }
        }

        
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns controlLimitsBindingSource, then defers
            // to the base class.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Windows Form Designer generated code

    }
}
