/*
 * A Windows Forms control that lists special shortcode entries, one row each, and edits one entry
 * at a time through data-bound fields. Entries arrive through SpecialEntries, which stores the
 * object returned by each entry's Clone in the row's Tag; the getter hands back those tagged
 * objects in row order. Edit and Add point DataRecord at an entry so the text boxes and combo
 * boxes read and write it, and OK on a new entry appends a row built from it. Add does nothing
 * until CfgSystem has been set. Entry objects held in rows are disposed when their rows are
 * removed or the control is disposed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// This class inherits from the ListViewEditBase class and adds specific functionality 
    /// for the Special Shortcode for Dial Plans control.
    /// </summary>
    public class ListViewSpecialEdit : ListViewItemEditBase
    {
        /// <summary>
        /// Set through CfgSystem and used only as the constructor argument for entries created in
        /// btnAdd_Click.
        /// </summary>
        private ManagedCfgSystem _mySystem;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox tbShortcode;
        private TextBox tbNumber;
        private ComboBox cbSpecial;
        private ComboBox cbPlan;
        private BindingSource controlLimitsBindingSource;
        private BindingSource managedCfgSSSEntryBindingSource;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ListViewSpecialEdit()
        {
            InitializeComponent();            
            // Replaces the type-only data source set in InitializeComponent with an instance, so
            // the MaxLength bindings on the two text boxes get real values from MaxShortcodeLen
            // and MaxTelephoneNumberLen.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            // The combo boxes must hold their items before a record is bound, because their
            // SelectedItem bindings can only select a value that is already in the list.
            PopulateComboBoxes();
        }


        /// <summary>
        /// Dispose of the object.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Each row's Tag holds an entry object owned by this control, so each one is
                // disposed here along with the components.
                foreach (ListViewItem item in lvEntries.Items)
                {
                    ManagedCfgSSSEntry entry = item.Tag as ManagedCfgSSSEntry;
                    if (entry != null)
                    {
                        entry.Dispose();
                    }
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Private Methods
        /// <summary>
        /// This method populate those combo boxes which require it.
        /// </summary>
        private void PopulateComboBoxes()
        {
            ManagedSpecialId specialIds = new ManagedSpecialId();
            // Values(false) supplies the items; the SelectedItem binding then selects whichever
            // item matches the bound entry's Special value.
            cbSpecial.Items.AddRange(specialIds.Values(false));
            specialIds = null;
            ManagedSpecialPlanId planIds = new ManagedSpecialPlanId();
            cbPlan.Items.AddRange(planIds.Values(false));
            planIds = null;
        }
        #endregion Private Methods

        #region Properties
        /// <summary>
        /// This property is set by the control which is using this control and binds the selected item to the individual edit fields.
        /// </summary>
        [Browsable(false)]
        public object DataRecord
        {
            get { return managedCfgSSSEntryBindingSource.DataSource; }
            set
            {
                // A null value or an object that is not a ManagedCfgSSSEntry leaves the previous
                // data source bound, but UpdateUI still runs.
                if (value != null)
                {
                    ManagedCfgSSSEntry entry = value as ManagedCfgSSSEntry;
                    if (entry != null)
                    {
                        managedCfgSSSEntryBindingSource.DataSource = entry;
                    }
                }
                UpdateUI();
            }
        }
        /// <summary>
        /// This property is used to pass the configuration system to this control,
        /// so that new entries can be created for it.
        /// </summary>
        [Browsable(false)]
        public ManagedCfgSystem CfgSystem
        {
            set { _mySystem = value; }
        }
        /// <summary>
        /// This property allows updating the Special Short Code entries in the list view control.
        /// </summary>
        [Browsable(false)]
        public ArrayList SpecialEntries
        {
            get
            {
                // Builds a new list on each read, holding the same objects that sit in the row
                // tags, in row order.
                ArrayList entries = new ArrayList();
                foreach (ListViewItem item in lvEntries.Items)
                {
                    entries.Add(item.Tag);
                }
                return entries;
            }
            set
            {
                // Existing rows are always cleared, so a null value leaves the list empty.
                lvEntries.Items.Clear();
                if (value != null)
                {
                    // The foreach casts each element to ManagedCfgSSSEntry, so an element of any
                    // other type throws InvalidCastException.
                    foreach (ManagedCfgSSSEntry entry in value)
                    {
                        // The row and its Tag use the object returned by Clone, not the caller's
                        // entry.
                        ManagedCfgSSSEntry localEntry = (ManagedCfgSSSEntry)entry.Clone();
                        // Sub-item order (shortcode, number, special, plan) must match the column
                        // order added in the Load handler.
                        ListViewItem item = lvEntries.Items.Add(localEntry.ShortCode);
                        item.SubItems.Add(localEntry.Number);
                        item.SubItems.Add(localEntry.Special.ToString());
                        item.SubItems.Add(localEntry.Plan.ToString());
                        item.Tag = localEntry;
                    }
                }
                UpdateUI();
            }
        }

        /// <summary>
        /// This property is used to determine the appropriate online help for the concrete control that inherits 
        /// from it.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.CompactFlash;
            }
        }
        #endregion Properties
        #region Private Event Handlers
        private void ListViewSpecialEdit_Load(object sender, EventArgs e)
        {
            // Localised captions are fetched only at run time; the designer gets the literal
            // English names.
            if (!DesignMode)
            {
                lvEntries.Columns.Add(LocalisedString.GetString("Shortcode"));
                lvEntries.Columns.Add(LocalisedString.GetString("Number"));
                lvEntries.Columns.Add(LocalisedString.GetString("Special"));
                lvEntries.Columns.Add(LocalisedString.GetString("Plan"));
                EditEntryCaption = LocalisedString.GetString("Special");
                NewEntryCaption = LocalisedString.GetString("Special");
            }
            else
            {
                lvEntries.Columns.Add("Shortcode");
                lvEntries.Columns.Add("Number");
                lvEntries.Columns.Add("Special");
                lvEntries.Columns.Add("Plan");
                EditEntryCaption = "Special";
                NewEntryCaption = "Special";
            }
            // Widths are sized to sample text: ten digits for the shortcode and number columns,
            // and fifteen wide letters for Special; the Plan column fits its header.
            lvEntries.Columns[0].Width = TextRenderer.MeasureText("9999999999", lvEntries.Font).Width;
            lvEntries.Columns[1].Width = TextRenderer.MeasureText("9999999999", lvEntries.Font).Width;
            lvEntries.Columns[2].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", lvEntries.Font).Width;
            lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // Needs at least one selected row and edits only the first selected one.
            ManagedCfgSSSEntry item = lvEntries.SelectedItems[0].Tag as ManagedCfgSSSEntry;
            // Binds the fields to the row's own entry object, so field edits write into it; the
            // row's display text is not rebuilt here.
            DataRecord = item;
            base.btnEdit_Click(sender, e);
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (_mySystem != null)
            {
                // Read by btnOK_Click to decide whether a row must be appended when the edit is
                // confirmed.
                _newEntry = true;
                DataRecord = new ManagedCfgSSSEntry(_mySystem);
                Editing = true;
            }
        }
        /// <summary>
        /// Commits the edit and, for a new entry, adds it to the list view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            if (_newEntry)
            {
                // EndEdit pushes any pending field values into the entry before its properties are
                // read for the new row's text.
                managedCfgSSSEntryBindingSource.EndEdit();
                ManagedCfgSSSEntry entry = DataRecord as ManagedCfgSSSEntry;
                // Same column order as the SpecialEntries setter, with the entry kept in the Tag
                // so the getter returns it.
                ListViewItem item = lvEntries.Items.Add(entry.ShortCode);
                item.SubItems.Add(entry.Number);
                item.SubItems.Add(entry.Special.ToString());
                item.SubItems.Add(entry.Plan.ToString());
                item.Tag = entry;
            }            
            // Runs for both new and existing entries after any row has been added.
            base.btnOK_Click(sender, e);
        }
        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            // This disposes only the selected entries before the base
            // handler removes the row.
            foreach (ListViewItem item in lvEntries.SelectedItems)
            {
                // Rows whose Tag is not an entry are skipped rather than disposed.
                ManagedCfgSSSEntry entry = item.Tag as ManagedCfgSSSEntry;
                if (entry != null)
                {
                    entry.Dispose();
                }
            }
            base.btnRemove_Click(sender, e);
        }
        #endregion Private Event Handlers

        #region Component Designer generated code
        /// <summary>
        /// Lays out four labels and four inputs in a two-column table. Each input is bound with
        /// formatting enabled to the entry binding source, and the text boxes' MaxLength is bound
        /// to the limits source. DropDownList style means the combo boxes accept only listed
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ListViewSpecialEdit));
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            tbShortcode = new TextBox();
            managedCfgSSSEntryBindingSource = new BindingSource(components);
            controlLimitsBindingSource = new BindingSource(components);
            tbNumber = new TextBox();
            cbSpecial = new ComboBox();
            cbPlan = new ComboBox();
            EditPanel.SuspendLayout();
            EditPanelGroupBox.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)managedCfgSSSEntryBindingSource).BeginInit();
            ((ISupportInitialize)controlLimitsBindingSource).BeginInit();
            SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(EditPanel, "EditPanel");
            // 
            // EditPanelGroupBox
            // 
            EditPanelGroupBox.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(EditPanelGroupBox, "EditPanelGroupBox");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1", CultureInfo.InvariantCulture);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 3);
            tableLayoutPanel1.Controls.Add(tbShortcode, 1, 0);
            tableLayoutPanel1.Controls.Add(tbNumber, 1, 1);
            tableLayoutPanel1.Controls.Add(cbSpecial, 1, 2);
            tableLayoutPanel1.Controls.Add(cbPlan, 1, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // tbShortcode
            // 
            resources.ApplyResources(tbShortcode, "tbShortcode");
            tbShortcode.DataBindings.Add(new Binding("Text", managedCfgSSSEntryBindingSource, "ShortCode", true));
            tbShortcode.DataBindings.Add(new Binding("MaxLength", controlLimitsBindingSource, "MaxShortcodeLen", true));
            tbShortcode.Name = "tbShortcode";
            // 
            // managedCfgSSSEntryBindingSource
            // 
            managedCfgSSSEntryBindingSource.DataSource = typeof(ManagedCfgSSSEntry);
            // 
            // controlLimitsBindingSource
            // 
            controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // tbNumber
            // 
            resources.ApplyResources(tbNumber, "tbNumber");
            tbNumber.DataBindings.Add(new Binding("Text", managedCfgSSSEntryBindingSource, "Number", true));
            tbNumber.DataBindings.Add(new Binding("MaxLength", controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            tbNumber.Name = "tbNumber";
            // 
            // cbSpecial
            // 
            resources.ApplyResources(cbSpecial, "cbSpecial");
            cbSpecial.DataBindings.Add(new Binding("SelectedItem", managedCfgSSSEntryBindingSource, "Special", true));
            cbSpecial.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSpecial.FormattingEnabled = true;
            cbSpecial.Name = "cbSpecial";
            // 
            // cbPlan
            // 
            resources.ApplyResources(cbPlan, "cbPlan");
            cbPlan.DataBindings.Add(new Binding("SelectedItem", managedCfgSSSEntryBindingSource, "Plan", true));
            cbPlan.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPlan.FormattingEnabled = true;
            cbPlan.Name = "cbPlan";
            // 
            // ListViewSpecialEdit
            // 
            resources.ApplyResources(this, "$this");
            Name = "ListViewSpecialEdit";
            Load += new EventHandler(ListViewSpecialEdit_Load);
            EditPanel.ResumeLayout(false);
            EditPanelGroupBox.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)managedCfgSSSEntryBindingSource).EndInit();
            ((ISupportInitialize)controlLimitsBindingSource).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
