/*
 * Shows a system's audit trail in a dialog: a top list of audit records and, below it, read-only
 * fields and a changed-items list for the selected record. The constructor stores the
 * ManagedCfgSystem and fills the top list, whose rows carry each record's position in Audits() as
 * their Tag. Selecting a row looks the record up through GetAuditByIndex, stores it in
 * _currentRecord, refills the changed-items list from it and binds a clone to the detail fields.
 * Clicking the first column header toggles a Tag-based sort between ascending and descending, and
 * the firmware-version column and fields appear only for systems reporting Version5AndHigher.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;
    using Galdevia.IPOffice.Help;
    using UpgdWiz;

    public class AuditTrailDlgForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Source of every audit record; it is read again on each selection, both to count failure
        /// records and to fetch the chosen record by index.
        /// </summary>
        private ManagedCfgSystem mSystem;
        /// <summary>
        /// Record whose details are on show; written by the selection handler and read by
        /// InitializeChangedItemsListView, so it must be set before that method runs.
        /// </summary>
        private ManagedCfgAudit _currentRecord;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button HelpBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label AccessTypeLabel;
        private WindowsControlLibrary.IPAddressControl PCIpAddress;
        private System.Windows.Forms.Label ipaddrtxt;
        private System.Windows.Forms.TextBox AccessTypeTB;
        private System.Windows.Forms.Label DateTimeLabel;
        private System.Windows.Forms.TextBox UserNameTB;
        private System.Windows.Forms.TextBox DateAndTimeTB;
        private System.Windows.Forms.Label OutcomeLabel;
        private System.Windows.Forms.TextBox OutcomeTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label WindowsUserLabel;
        private System.Windows.Forms.Label MacAddressLabel;
        private System.Windows.Forms.TextBox PCLoginTB;
        private System.Windows.Forms.GroupBox ItemsChangedGB;
        private System.Windows.Forms.ListView ChangedItemsLV;
        private System.Windows.Forms.ColumnHeader ItemType;
        private System.Windows.Forms.ColumnHeader ItemName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView AuditsLV;
        private System.Windows.Forms.ColumnHeader ManagerUser;
        private System.Windows.Forms.ColumnHeader DateAndTime;
        /// <summary>
        /// Feeds the read-only detail controls; the selection handler replaces its DataSource with
        /// a clone of the chosen record.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgAuditBindingSource;
        private System.Windows.Forms.ColumnHeader AccessType;
        private System.Windows.Forms.ColumnHeader Outcome;
        private WindowsControlLibrary.MacAddressControl macAddressControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label CurrentVersionLabel;
        private System.Windows.Forms.TextBox CurrentVersion_tb;
        /// <summary>
        /// Drives the Visible binding of the current-version label and text box through the
        /// system's Version5AndHigher property.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
        /// <summary>
        /// Added to or removed from AuditsLV at runtime so the column count matches the four or
        /// five sub-items each row gets.
        /// </summary>
        private System.Windows.Forms.ColumnHeader CurrentVersion_column;

        public HelpContextEnum HelpContext
        {
            // The F1 handler and the Help button both pass this same context to MainForm.
            get { return HelpContextEnum.AuditTrailDlgForm; }
        }

        public AuditTrailDlgForm(ManagedCfgSystem sys)
        {
            // Controls must exist before the list is filled, and because the designer wires
            // SelectedIndexChanged here, selecting the first row later also fills the detail pane.
            this.InitializeComponent();
            UpgradeWiz.FixupControls(this);

            // Must be stored before InitializeAuditTrailListView, which reads it to decide the
            // version column and enumerate audits.
            this.mSystem = sys;
            this.InitializeAuditTrailListView();
            if (MainForm.Instance.SCNMode)
            {
                // In SCN mode the title gains the system name, for example "Audit Trail  -
                // Site1".
                this.Text = this.Text + "  -  " + mSystem.Name;
            }
        }

        /// <summary>
        /// Method that Fills the Audit Trail ListView.
        /// </summary>
        private void InitializeAuditTrailListView()
        {
            // The version column is kept only for Version5AndHigher systems, matching the fifth
            // sub-item added per row below.
            if (mSystem != null && mSystem.Version5AndHigher)
            {
                if (!this.AuditsLV.Columns.Contains(this.CurrentVersion_column))
                {
                    this.AuditsLV.Columns.Add(this.CurrentVersion_column);
                }
            }
            else
            {
                if (this.AuditsLV.Columns.Contains(this.CurrentVersion_column))
                {
                    this.AuditsLV.Columns.Remove(this.CurrentVersion_column);
                }
            }
            AuditsLV.Items.Clear();
            int i = 0;
            bool firstFailureUpdated = false;
            // Rows are built in Audits() order; i counts every record, including failure records
            // that are skipped, so shown tags can have gaps.
            foreach (ManagedCfgAudit ae in mSystem.Audits())
            {
                ListViewItem lvi = new ListViewItem(ae.DateTimeStamp);
                lvi.SubItems.Add(ae.Name);
                lvi.SubItems.Add(ae.AccessType);
                lvi.SubItems.Add(ae.Outcome);
                if (mSystem != null && mSystem.Version5AndHigher)
                {
                    lvi.SubItems.Add(ae.CurrentFirmwareVersion);
                }

                // Example: records A, failure B, failure C, D get tags 0, 1, 2, 3, but only A(0),
                // B(1) and D(3) are shown.
                lvi.Tag = i++;
                // Only the first record marked IsLastFailureAccess is shown, in dark red; any
                // later ones are dropped from the list but still use up an index.
                if (ae.IsLastFailureAccess)
                {
                    if (!firstFailureUpdated)
                    {
                        lvi.ForeColor = Color.DarkRed;
                        firstFailureUpdated = true;
                        AuditsLV.Items.Add(lvi);
                    }
                }
                else
                {
                    AuditsLV.Items.Add(lvi);
                }

            }
            // If we have an item but none selected, select first item.
            if (AuditsLV.Items.Count > 0 && AuditsLV.SelectedItems.Count == 0)
            {
                // Selecting the row raises SelectedIndexChanged, which loads that record into the
                // detail fields and changed-items list.
                AuditsLV.Items[0].Selected = true;
            }
            // Resize column widths
            AuditsLV.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Method that Fills the ChangedItems ListView.
        /// </summary>
        private void InitializeChangedItemsListView()
        {
            // Cleared first so an earlier selection's changes never linger; with no current record
            // the list stays empty.
            ChangedItemsLV.Items.Clear();
            if (_currentRecord != null)
            {
                foreach (ManagedCfgAuditCfgChange change in _currentRecord.ChangedItems)
                {
                    // Each change becomes one row: record type in the first column, record name in
                    // the second.
                    ListViewItem lvi = new ListViewItem(change.ChangedRecord);
                    lvi.SubItems.Add(change.ChangedRecordName);
                    ChangedItemsLV.Items.Add(lvi);
                }

            }
            // Resize column widths
            ChangedItemsLV.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Handler for HelpRequested events.
        /// </summary>
        private void AuditTrailDlgForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MainForm.Instance.ProvideHelp(this.HelpContext);
        }
        /// <summary>
        /// Handler for HelpBtn Click events.
        /// </summary>
        private void HelpBtn_Click(object sender, System.EventArgs e)
		{
            MainForm.Instance.ProvideHelp(this.HelpContext);
		}
        /// <summary>
        ///  Cancel button clicked
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the AuditLV Item Selection.  Fills the textboxes with the
        /// Selected Audit Trail Record.
        /// </summary>
        private void AuditsLV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Check that any item is selected
            if (AuditsLV.SelectedItems.Count > 0)
            {
                // Only the first selected index is used; multiple selection would still show just
                // one record.
                ListView.SelectedIndexCollection sic = AuditsLV.SelectedIndices;
                // recordIndex is the selected row's Tag, which is the record's position in Audits().
                int recordIndex = (int)AuditsLV.Items[sic[0]].Tag;
                bool originalSorting = false;
                // None counts as ascending, matching the column-click handler, which treats None
                // and Ascending alike.
                if (AuditsLV.Sorting == SortOrder.Ascending || AuditsLV.Sorting == SortOrder.None)
                {
                    originalSorting = true;
                }

                // Counts failure records across all of Audits(), not just the one row shown for
                // them.
                int countOfFailurAccesses = 0;
                foreach (ManagedCfgAudit ae in mSystem.Audits())
                {
                    if (ae.IsLastFailureAccess)
                    {
                        countOfFailurAccesses++;
                    }
                }

                // When sorted descending with more than one failure entry, recordIndex is
                // shifted by one; the descending branch below reads the Tag instead.
                if (!originalSorting && countOfFailurAccesses > 1)
                {
                    recordIndex++;
                }


                if (originalSorting)
                {
                    _currentRecord = mSystem.GetAuditByIndex(recordIndex);
                }
                else
                {
                    // Uses the selected row's Tag, so the shown row's record is loaded.
                    _currentRecord = mSystem.GetAuditByIndex((int)AuditsLV.Items[sic[0]].Tag);
                }
                // Refilled before binding; if GetAuditByIndex returns null the changed-items list
                // is emptied while the detail fields keep the previous record.
                InitializeChangedItemsListView();
                if (_currentRecord != null)
                {
                    // A clone is bound, so the text boxes display a copy rather than the object
                    // held by mSystem.
                    managedCfgAuditBindingSource.DataSource = _currentRecord.Clone();
                }
            }
        }
        /// <summary>
        /// Orders rows by their integer Tag, i.e. by position in Audits(), rather than by displayed
        /// text.
        /// </summary>
        private class ListViewItemComparer : IComparer
        {
            /// <summary>
            /// Replaced by the constructor argument; the handler always passes an explicit order.
            /// </summary>
            private SortOrder order = SortOrder.Ascending;

            public ListViewItemComparer(SortOrder sortOrder)
            {
                order = sortOrder;
            }

            public int Compare(object x, object y)
            {
                // Starts at -1, so only a strict greater-than (ascending) or less-than
                // (descending) gives 1; equal tags also give -1.
                int returnVal = -1;
                if (order == SortOrder.Ascending)
                {
                    // Tags are boxed ints, read back via ToString and int.Parse; ascending
                    // example: tags 0 and 3 give Compare(0,3) = -1 and Compare(3,0) = 1.
                    if (int.Parse(((ListViewItem)x).Tag.ToString()) >
                        int.Parse(((ListViewItem)y).Tag.ToString()))
                    {
                        returnVal = 1;
                    }
                }
                else
                {
                    // Descending reverses the test: Compare(0,3) = 1, so tag 3 sorts ahead of tag
                    // 0.
                    if (int.Parse(((ListViewItem)x).Tag.ToString()) <
                        int.Parse(((ListViewItem)y).Tag.ToString()))
                    {
                        returnVal = 1;
                    }
                }
                return returnVal;
            }
        }

        /// <summary>
        /// Audit trail grid view column header click event.
        /// </summary>
        private void AuditsLV_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Set the sorting order of the audit trail list view as per the column clicked.
            if (e.Column == 0)
            {
                // Only the first column toggles; since None counts as ascending, the first click
                // sorts descending and each later click flips.
                if (AuditsLV.Sorting == SortOrder.Ascending || AuditsLV.Sorting == SortOrder.None)
                {
                    AuditsLV.ListViewItemSorter = new ListViewItemComparer(SortOrder.Descending);
                    // The selection handler reads this Sorting value to decide how to resolve the
                    // selected row's record.
                    AuditsLV.Sorting = SortOrder.Descending;
                }
                else
                {
                    AuditsLV.ListViewItemSorter = new ListViewItemComparer(SortOrder.Ascending);
                    AuditsLV.Sorting = SortOrder.Ascending;
                }

                // Reorders rows with the comparer just set; selection and tags stay with their
                // rows.
                AuditsLV.Sort();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The container holds the two binding sources created in InitializeComponent, so
                // disposing it releases them.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditTrailDlgForm));
            this.CancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ItemsChangedGB = new System.Windows.Forms.GroupBox();
            this.ChangedItemsLV = new System.Windows.Forms.ListView();
            this.ItemType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ItemName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DateTimeLabel = new System.Windows.Forms.Label();
            this.AccessTypeTB = new System.Windows.Forms.TextBox();
            this.managedCfgAuditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccessTypeLabel = new System.Windows.Forms.Label();
            this.UserNameTB = new System.Windows.Forms.TextBox();
            this.OutcomeLabel = new System.Windows.Forms.Label();
            this.DateAndTimeTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WindowsUserLabel = new System.Windows.Forms.Label();
            this.ipaddrtxt = new System.Windows.Forms.Label();
            this.MacAddressLabel = new System.Windows.Forms.Label();
            this.PCLoginTB = new System.Windows.Forms.TextBox();
            this.OutcomeTB = new System.Windows.Forms.TextBox();
            this.PCIpAddress = new WindowsControlLibrary.IPAddressControl();
            this.macAddressControl1 = new WindowsControlLibrary.MacAddressControl();
            this.CurrentVersion_tb = new System.Windows.Forms.TextBox();
            this.managedCfgSystemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CurrentVersionLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AuditsLV = new System.Windows.Forms.ListView();
            this.DateAndTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ManagerUser = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.AccessType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Outcome = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.CurrentVersion_column = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.ItemsChangedGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgAuditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelBtn
            // 
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // HelpBtn
            // 
            resources.ApplyResources(this.HelpBtn, "HelpBtn");
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ItemsChangedGB, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.DateTimeLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.AccessTypeTB, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.AccessTypeLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.UserNameTB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.OutcomeLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.DateAndTimeTB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.WindowsUserLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ipaddrtxt, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.MacAddressLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.PCLoginTB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.OutcomeTB, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.PCIpAddress, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.macAddressControl1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CurrentVersion_tb, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.CurrentVersionLabel, 0, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ItemsChangedGB
            // 
            this.ItemsChangedGB.Controls.Add(this.ChangedItemsLV);
            resources.ApplyResources(this.ItemsChangedGB, "ItemsChangedGB");
            this.ItemsChangedGB.Name = "ItemsChangedGB";
            this.tableLayoutPanel1.SetRowSpan(this.ItemsChangedGB, 8);
            this.ItemsChangedGB.TabStop = false;
            // 
            // ChangedItemsLV
            // 
            this.ChangedItemsLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ItemType,
            this.ItemName});
            resources.ApplyResources(this.ChangedItemsLV, "ChangedItemsLV");
            this.ChangedItemsLV.GridLines = true;
            this.ChangedItemsLV.Name = "ChangedItemsLV";
            this.ChangedItemsLV.UseCompatibleStateImageBehavior = false;
            this.ChangedItemsLV.View = System.Windows.Forms.View.Details;
            // 
            // ItemType
            // 
            resources.ApplyResources(this.ItemType, "ItemType");
            // 
            // ItemName
            // 
            resources.ApplyResources(this.ItemName, "ItemName");
            // 
            // DateTimeLabel
            // 
            resources.ApplyResources(this.DateTimeLabel, "DateTimeLabel");
            this.DateTimeLabel.Name = "DateTimeLabel";
            // 
            // AccessTypeTB
            // 
            resources.ApplyResources(this.AccessTypeTB, "AccessTypeTB");
            this.AccessTypeTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAuditBindingSource, "AccessType", true));
            this.AccessTypeTB.Name = "AccessTypeTB";
            this.AccessTypeTB.ReadOnly = true;
            // 
            // managedCfgAuditBindingSource
            // 
            this.managedCfgAuditBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgAudit);
            // 
            // AccessTypeLabel
            // 
            resources.ApplyResources(this.AccessTypeLabel, "AccessTypeLabel");
            this.AccessTypeLabel.Name = "AccessTypeLabel";
            // 
            // UserNameTB
            // 
            resources.ApplyResources(this.UserNameTB, "UserNameTB");
            this.UserNameTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAuditBindingSource, "Name", true));
            this.UserNameTB.Name = "UserNameTB";
            this.UserNameTB.ReadOnly = true;
            // 
            // OutcomeLabel
            // 
            resources.ApplyResources(this.OutcomeLabel, "OutcomeLabel");
            this.OutcomeLabel.Name = "OutcomeLabel";
            // 
            // DateAndTimeTB
            // 
            resources.ApplyResources(this.DateAndTimeTB, "DateAndTimeTB");
            this.DateAndTimeTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAuditBindingSource, "DateTimeStamp", true));
            this.DateAndTimeTB.Name = "DateAndTimeTB";
            this.DateAndTimeTB.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // WindowsUserLabel
            // 
            resources.ApplyResources(this.WindowsUserLabel, "WindowsUserLabel");
            this.WindowsUserLabel.Name = "WindowsUserLabel";
            // 
            // ipaddrtxt
            // 
            resources.ApplyResources(this.ipaddrtxt, "ipaddrtxt");
            this.ipaddrtxt.Name = "ipaddrtxt";
            // 
            // MacAddressLabel
            // 
            resources.ApplyResources(this.MacAddressLabel, "MacAddressLabel");
            this.MacAddressLabel.Name = "MacAddressLabel";
            // 
            // PCLoginTB
            // 
            resources.ApplyResources(this.PCLoginTB, "PCLoginTB");
            this.PCLoginTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAuditBindingSource, "PCLogin", true));
            this.PCLoginTB.Name = "PCLoginTB";
            this.PCLoginTB.ReadOnly = true;
            // 
            // OutcomeTB
            // 
            resources.ApplyResources(this.OutcomeTB, "OutcomeTB");
            this.OutcomeTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAuditBindingSource, "Outcome", true));
            this.OutcomeTB.Name = "OutcomeTB";
            this.OutcomeTB.ReadOnly = true;
            // 
            // PCIpAddress
            // 
            this.PCIpAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.PCIpAddress, "PCIpAddress");
            this.PCIpAddress.BackColor = System.Drawing.SystemColors.Control;
            this.PCIpAddress.DataBindings.Add(new System.Windows.Forms.Binding("IPAddress", this.managedCfgAuditBindingSource, "PCIPAddress", true));
            this.PCIpAddress.DrawBorder = true;
            this.PCIpAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.PCIpAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("PCIpAddress.IPAddress")));
            this.PCIpAddress.Name = "PCIpAddress";
            this.PCIpAddress.ReadOnly = true;
            // 
            // macAddressControl1
            // 
            resources.ApplyResources(this.macAddressControl1, "macAddressControl1");
            this.macAddressControl1.BackColor = System.Drawing.SystemColors.Control;
            this.macAddressControl1.DataBindings.Add(new System.Windows.Forms.Binding("MacAddress", this.managedCfgAuditBindingSource, "PCMac", true));
            this.macAddressControl1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.macAddressControl1.MacAddress = "FFFFFFFFFFFF";
            this.macAddressControl1.Name = "macAddressControl1";
            this.macAddressControl1.ReadOnly = true;
            // 
            // CurrentVersion_tb
            // 
            resources.ApplyResources(this.CurrentVersion_tb, "CurrentVersion_tb");
            this.CurrentVersion_tb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAuditBindingSource, "CurrentFirmwareVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CurrentVersion_tb.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.managedCfgSystemBindingSource, "Version5AndHigher", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CurrentVersion_tb.Name = "CurrentVersion_tb";
            this.CurrentVersion_tb.ReadOnly = true;
            // 
            // managedCfgSystemBindingSource
            // 
            this.managedCfgSystemBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSystem);
            // 
            // CurrentVersionLabel
            // 
            resources.ApplyResources(this.CurrentVersionLabel, "CurrentVersionLabel");
            this.CurrentVersionLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.managedCfgSystemBindingSource, "Version5AndHigher", true));
            this.CurrentVersionLabel.Name = "CurrentVersionLabel";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // AuditsLV
            // 
            this.AuditsLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateAndTime,
            this.ManagerUser,
            this.AccessType,
            this.Outcome,
            this.CurrentVersion_column});
            this.tableLayoutPanel2.SetColumnSpan(this.AuditsLV, 3);
            resources.ApplyResources(this.AuditsLV, "AuditsLV");
            this.AuditsLV.FullRowSelect = true;
            this.AuditsLV.Name = "AuditsLV";
            this.AuditsLV.UseCompatibleStateImageBehavior = false;
            this.AuditsLV.View = System.Windows.Forms.View.Details;
            this.AuditsLV.SelectedIndexChanged += new System.EventHandler(this.AuditsLV_SelectedIndexChanged);
            this.AuditsLV.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.AuditsLV_ColumnClick);
            // 
            // DateAndTime
            // 
            resources.ApplyResources(this.DateAndTime, "DateAndTime");
            // 
            // ManagerUser
            // 
            resources.ApplyResources(this.ManagerUser, "ManagerUser");
            // 
            // AccessType
            // 
            resources.ApplyResources(this.AccessType, "AccessType");
            // 
            // Outcome
            // 
            resources.ApplyResources(this.Outcome, "Outcome");
            // 
            // CurrentVersion_column
            // 
            resources.ApplyResources(this.CurrentVersion_column, "CurrentVersion_column");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.AuditsLV, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.CancelBtn, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.HelpBtn, 2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // AuditTrailDlgForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "AuditTrailDlgForm";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.AuditTrailDlgForm_HelpRequested);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ItemsChangedGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgAuditBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion		
	}
}
