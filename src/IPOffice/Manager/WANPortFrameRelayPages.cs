/*
 * A WinForms page edits one WAN port in Sync PPP or Frame Relay mode, extending the PPP page with
 * three extra tabs: Frame Relay management, a DLCI list and status timers and counters. Setting
 * DataRecord fills the controls from the record and binds a clone of it to
 * managedCfgWANPortBindingSource, so edits land on the copy. OK writes the clone back through
 * Update and the entries pane, while Cancel rebinds the original or discards a new record. The
 * tabs shown and the help topic returned depend on the WAN mode and on the selected tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using System.Collections;
using System.Resources;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// UserControl representing the selected WAN port
    /// </summary>
    public class WanPortFrameRelayPages : WanPortPPPPages
    {
        #region Private Fields

        /// <summary>
        /// This WANPort instance.
        /// </summary>
        private ManagedCfgWANPort _currentRecord;

        /// <summary>
        /// Frame Relay tabs; CustomiseForm removes and re-adds these three together, so they are
        /// always either all present or all absent.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ComboBox cbFrameMgmtType;
        private System.Windows.Forms.Label MaxFrLentxt;
        private System.Windows.Forms.Label FrLearnModetxt;
        private System.Windows.Forms.Label FragmentationMethodLabel;
        private System.Windows.Forms.ComboBox cbFramFragmentationType;
        private System.Windows.Forms.Label FrMgmtTypetxt;
        private System.Windows.Forms.ComboBox cbFrameLearnMode;
        private System.Windows.Forms.TextBox tbMaxFrameLength;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label N391txt;
        private System.Windows.Forms.Label N392txt;
        private System.Windows.Forms.Label T392txt;
        private System.Windows.Forms.Label T391txt;
        private System.Windows.Forms.Label N393txt;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// DLCI editor; its rows carry ManagedCfgDLCI objects in their Tag, which GetDLCIs collects
        /// on OK.
        /// </summary>
        private ListViewDLCIEdit listViewDLCIEdit1;
        /// <summary>
        /// The six spinners bind in order to AddressLength, N391, N392, N393, T391 and T392 on the
        /// binding source.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;

        /// <summary>
        /// ListChanged event handler.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event params.</param>
        private delegate void lcHandler(object sender, System.ComponentModel.ListChangedEventArgs e);

        // Same again for the ListViewItemChanged event
        private delegate void icHandler(object sender, EventArgs e);

        #endregion

        #region public properties

        /// <summary>
        /// HelpContext for this user control.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                // Falls back to the basic topic when the selected tab matches none of the four,
                // for example when no tab is selected.
                HelpContextEnum helpEnum = HelpContextEnum.WanPortBasic;

                if (tabControl1.SelectedTab == tabPage1)
                    helpEnum = HelpContextEnum.WanPortBasic;
                else if (tabControl1.SelectedTab == tabPage2)
                    helpEnum = HelpContextEnum.WanPortFrameRelayMgmt;
                else if (tabControl1.SelectedTab == tabPage3)
                    helpEnum = HelpContextEnum.WanPortFrameRelayDLCI;
                else if (tabControl1.SelectedTab == tabPage4)
                    helpEnum = HelpContextEnum.WanPortFrameRelayStatus;

                return helpEnum;
            }
        }
        #endregion

        #region constructor for this user control

        public WanPortFrameRelayPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, mSystem)
        {
            // Controls must exist before Init fills combo boxes and attaches handlers.
            InitializeComponent();

            // Ignore dirty states during the population
            IsIgnoreDirty = true;

            // Populate list controls
            Init();
            // Controls base enabling on the Edit mode property which suits our purposes
            EnablePage(this, false);

            // Dirty tracking resumes only after population, so filling the lists and disabling the
            // page does not mark the record changed.
            IsIgnoreDirty = false;
        }

        /// <summary>
        /// Initialies the page
        /// </summary>
        private void Init()
        {
            // Initialise mode combo box
            FrameMgmtTypeInfo frameInfo = new FrameMgmtTypeInfo();
            // Frame management and fragmentation lists pass true to Values while the learn mode
            // list passes false; the combo boxes must be filled before a record's values can be
            // selected in them.
            cbFrameMgmtType.Items.AddRange(frameInfo.Values(true));
            frameInfo = null;

            FrameRelayFragmentationTypeInfo fragInfo = new FrameRelayFragmentationTypeInfo();
            cbFramFragmentationType.Items.AddRange(fragInfo.Values(true));
            fragInfo = null;

            FrameLearnModeInfo modeInfo = new FrameLearnModeInfo();
            cbFrameLearnMode.Items.AddRange(modeInfo.Values(false));
            modeInfo = null;

            // Column order here must match the order in which the DLCI editor fills its item
            // columns.
            listViewDLCIEdit1.Columns.Add(LocalisedString.GetString("DLCI"));
            listViewDLCIEdit1.Columns.Add(LocalisedString.GetString("Link Type"));
            listViewDLCIEdit1.Columns.Add(LocalisedString.GetString("Cir"));
            listViewDLCIEdit1.Columns.Add(LocalisedString.GetString("Ras Name"));

            // Attach event procedure to the managedCfgWANPortBindingSource ListChanged event
            managedCfgWANPortBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);

            // Similarly for the listViewDLCIEdit1
            listViewDLCIEdit1.EditingChanged += new EventHandler( icCallback);
            // Both editing-state and item changes of the DLCI list go to the same handler.
            listViewDLCIEdit1.ItemChanged += new EventHandler(icCallback);

            tabControl1.Selecting += new TabControlCancelEventHandler(Tab_Selecting_Callback);

            // Choosing a RAS name marks the page dirty.
            cbRASName.SelectedValueChanged += new EventHandler(ItemChanged);
            // Passes the system to the DLCI editor and fills the shared combo boxes.
            CreateInit();
        }

        /// <summary>
        /// Loads controls that are not driven by data binding from the record; a null record leaves
        /// the page unchanged.
        /// </summary>
        private void Init(ManagedCfgWANPort rec)
        {
            if (rec != null)
            {
                // Tabs are fixed for the record's mode before mode and list values are set.
                CustomiseForm(rec);
                cbWANMode.SelectedItem = rec.Mode;

                listViewDLCIEdit1.WanPort = rec;
                listViewDLCIEdit1.DLCIs = rec.DLCIs;
                listViewDLCIEdit1.PortSpeed = rec.Speed;
                // The editor gets the port speed before any DLCI is shown, so its CIR values are
                // checked against that speed.
                listViewDLCIEdit1.CheckPortSpeed();

                listViewDLCIEdit1.Editing = false;

                // Visibility of the Fragmentation Type is dependent upon release
                FragmentationMethodLabel.Enabled = _mySystem.Version31AndHigher;
                // Fragmentation label and combo are shown and enabled only when the system reports
                // Version31AndHigher.
                FragmentationMethodLabel.Visible = _mySystem.Version31AndHigher;
                cbFramFragmentationType.Enabled = _mySystem.Version31AndHigher;
                cbFramFragmentationType.Visible = _mySystem.Version31AndHigher;


                // Selections are made after the combo boxes were filled in Init; a value that is
                // not in a list leaves that combo box unselected.
                cbFrameMgmtType.SelectedItem = rec.FrameManagementType;
                cbFrameLearnMode.SelectedItem = rec.FrameLearnMode;
                cbFramFragmentationType.SelectedItem = rec.FragmentationType;
            }
        }

        /// <summary>
        /// Refresh the list of RAS names
        /// </summary>
        public override void CreateInit()
        {
            // The null check matters when this is called before InitializeComponent has created
            // the editor.
            if (listViewDLCIEdit1 != null)
            {
                listViewDLCIEdit1.Tag = _mySystem;
            }

            PopulateComboBoxes();
        }

        /// <summary>
        /// Customises the page visibility for the specific mode
        /// </summary>
        /// <param name="port">The associated WAN port</param>
        protected override void CustomiseForm(ManagedCfgWANPort port)
        {
            // Frame Relay subpages are only visible if the Frame Relay mode is selected
            if ((WANMode)port.Mode.Value == WANMode.SyncPPP)
            {
                // Sync PPP uses a RAS name and no Frame Relay tabs.
                RASNametxt.Visible = true;
                cbRASName.Visible = true;
                tabControl1.TabPages.Remove(tabPage2);
                tabControl1.TabPages.Remove(tabPage3);
                tabControl1.TabPages.Remove(tabPage4);
            }
            else
            {
                RASNametxt.Visible = false;
                cbRASName.Visible = false;

                // Contains checks stop a tab from being added twice when the form is customised
                // again; a re-added tab takes its enabled state from the WAN mode combo, so it
                // follows the page's edit state.
                if (!tabControl1.TabPages.Contains(tabPage2))
                {
                    tabControl1.TabPages.Add(tabPage2);
                    tabPage2.Enabled = cbWANMode.Enabled;
                }
                if (!tabControl1.TabPages.Contains(tabPage3))
                {
                    tabControl1.TabPages.Add(tabPage3);
                    tabPage3.Enabled = cbWANMode.Enabled;
                }
                if (!tabControl1.TabPages.Contains(tabPage4))
                {
                    tabControl1.TabPages.Add(tabPage4);
                    tabPage4.Enabled = cbWANMode.Enabled;
                }
            }
        }
        /// <summary>
        /// Clamps the typed speed to 56000..2048000 and pushes it to the record and the DLCI
        /// editor.
        /// </summary>
        protected override void CheckPortSpeed()
        {
            // Get values
            int speed = 0;
            // Unparsable text leaves speed at 0, which is then raised to 56000; for example
            // "3000000" becomes 2048000 and "64000" stays unchanged.
            int.TryParse(SpeedEdit.Text, out speed);

            // Validate inputs
            if (speed < 56000)
            {
                speed = 56000;
            }
            if (speed > 2048000)
            {
                speed = 2048000;
            }
            // Speed is written only when a record has been loaded.
            if (_currentRecord != null)
                _currentRecord.Speed = speed;
            SpeedEdit.Text = speed.ToString();
            listViewDLCIEdit1.PortSpeed = speed;
            // The editor rechecks its DLCIs against the clamped speed.
            listViewDLCIEdit1.CheckPortSpeed();
        }

        #endregion
        #region helper functions for this class

        /// <summary>
        /// Assemble a list of DLCIs from listViewDLCIEdit1.
        /// </summary>
        /// <returns></returns>
        private ArrayList GetDLCIs()
        {
            ArrayList DLCIs = new ArrayList();
            foreach (ListViewItem item in listViewDLCIEdit1.Items)
            {
                // A row whose Tag is not a ManagedCfgDLCI adds a null entry.
                DLCIs.Add(item.Tag as ManagedCfgDLCI);
            }
            return DLCIs;
        }

        #endregion
        #region overriden DataRecord property

        /// <summary>
        /// Get data record (WAN port).
        /// Set data record (WAN port).
        /// </summary>
        public override object DataRecord
        {
            // Returns the bound clone, not the record that was passed in.
            get { return managedCfgWANPortBindingSource.DataSource; }
            set
            {
                this.SuspendLayout();

                // Setting null skips loading but still applies the tab style and passes null to
                // the base class.
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgWANPort;
                    // Controls are filled from the record before the clone is bound.
                    Init(_currentRecord);

                    // Binding a clone keeps edits off the live record until OK copies them back.
                    managedCfgWANPortBindingSource.DataSource = _currentRecord.Clone();

                    // Edit not allowed on the name
                    tbName.ReadOnly = true;

                    // ... except for new ones
                    if (RecStatus == RecordStatus.New)
                        tbName.ReadOnly = false;
                }

                // Reset the tab look in case user has reverted to Flat for the main form
                tabControl1.Multiline = MainForm._appData.MultilineTabs;
                // Layout was suspended so the control changes above are laid out once.
                this.ResumeLayout();

                base.DataRecord = value;
            }
        }

        #endregion

        #region overriden protected functions for this class

        /// <summary>
        /// Update the caption.
        /// </summary>
        protected override void UpdateCaption()
        {
            // Caption keeps its previous value while no record is loaded.
            if (_currentRecord != null)
                Caption = _currentRecord.Name;
        }

        /// <summary>
        /// Called when the OK button is pressed. This pushes all changes
        /// to the actual WAN port record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // From here on _currentRecord is the edited clone, which carries the changes.
            _currentRecord = managedCfgWANPortBindingSource.DataSource as ManagedCfgWANPort;
            // Update value only when OK button is pressed.
            listViewDLCIEdit1.PortSpeed = _currentRecord.Speed;
            // The DLCI editor rechecks its entries against the final port speed before they are
            // collected.
            listViewDLCIEdit1.CheckPortSpeed();

            // DLCIs are read from the list view rows, not from the binding, so editor changes are
            // saved only here.
            _currentRecord.DLCIs = GetDLCIs();
            _currentRecord.Update();
            EntriesPane.UpdateEntry(_currentRecord);

            // Deal with new records
            if (RecStatus == RecordStatus.New)
            {
                // A new record is also added to the entries pane and tree view, then switched to
                // editable so a second OK updates it rather than adding it again.
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);

                // Ready for next entry
                RecStatus = RecordStatus.Editable;
            }

            // Reset the values
            managedCfgWANPortBindingSource.Clear();
            // Rebinding through the DataRecord setter reloads the page from _origDataRecord.
            DataRecord = _origDataRecord;
        }

        /// <summary>
        /// Cancel at page level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The binding is cleared first so the edited clone is dropped.
            managedCfgWANPortBindingSource.Clear();

            // Reset the values
            if (RecStatus == RecordStatus.New)
                CleanUpCanceledNewRecord(_currentRecord);
            else
                DataRecord = _currentRecord;

            // The base class runs its own cancel handling after this page has reset.
            base.btnCancel_Click(sender, e);
        }


        /// <summary>
        /// Carry out actions prior to record being bound.
        /// </summary>
        /// <param name="rec"></param>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            // Records of other types are left untouched.
            if (rec is ManagedCfgWANPort)
            {
                ManagedCfgWANPort wanPort = rec as ManagedCfgWANPort;
                // Set a default name

                System.Collections.ArrayList list = _mySystem.WANPorts();
                // Picks a name from the "WANPort" prefix that no existing WAN port uses.
                string uName = GetUniqueName(list, "Name", "WANPort");
                wanPort.Name = uName;
                
                // Default port speed
                wanPort.Speed = 64000;

                // A new record opens on the first tab.
                tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Carry out actions post to record being bound
        /// </summary>
        /// <param name="rec"></param>
        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            tbName.Focus();
            // A new record counts as changed even before any edit.
            IsDirty = true;
        }

        /// <summary>
        /// ItemChanged event handler.
        /// use "IsDirty = true;" in the body of this function
        /// when a particular child control changes the record
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event params.</param>
        private void ItemChanged(object sender, System.EventArgs e)
        {
            // Marks the page as changed for the control that raised the event.
            IsDirty = true;
        }

        #endregion

        /// <summary>
        /// Builds the three extra tabs and their controls; bindings use OnPropertyChanged, so each
        /// change is written to the bound clone at once, and the three combo boxes also mark the
        /// page dirty through ItemChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WanPortFrameRelayPages));
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cbFrameMgmtType = new System.Windows.Forms.ComboBox();
            this.tbMaxFrameLength = new System.Windows.Forms.TextBox();
            this.MaxFrLentxt = new System.Windows.Forms.Label();
            this.FrMgmtTypetxt = new System.Windows.Forms.Label();
            this.FragmentationMethodLabel = new System.Windows.Forms.Label();
            this.cbFramFragmentationType = new System.Windows.Forms.ComboBox();
            this.FrLearnModetxt = new System.Windows.Forms.Label();
            this.cbFrameLearnMode = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.listViewDLCIEdit1 = new ListViewDLCIEdit();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.N391txt = new System.Windows.Forms.Label();
            this.N392txt = new System.Windows.Forms.Label();
            this.T392txt = new System.Windows.Forms.Label();
            this.T391txt = new System.Windows.Forms.Label();
            this.N393txt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgWANPortBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.SetChildIndex(this.tabPage4, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage3, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Tag = "134217728";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.cbFrameMgmtType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbMaxFrameLength, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.MaxFrLentxt, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.FrMgmtTypetxt, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.FragmentationMethodLabel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbFramFragmentationType, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.FrLearnModetxt, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbFrameLearnMode, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // cbFrameMgmtType
            // 
            resources.ApplyResources(this.cbFrameMgmtType, "cbFrameMgmtType");
            this.cbFrameMgmtType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgWANPortBindingSource, "FrameManagementType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbFrameMgmtType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrameMgmtType.Name = "cbFrameMgmtType";
            this.cbFrameMgmtType.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // tbMaxFrameLength
            // 
            resources.ApplyResources(this.tbMaxFrameLength, "tbMaxFrameLength");
            this.tbMaxFrameLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgWANPortBindingSource, "MaxFrameLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbMaxFrameLength.Name = "tbMaxFrameLength";
            // 
            // MaxFrLentxt
            // 
            resources.ApplyResources(this.MaxFrLentxt, "MaxFrLentxt");
            this.MaxFrLentxt.Name = "MaxFrLentxt";
            // 
            // FrMgmtTypetxt
            // 
            resources.ApplyResources(this.FrMgmtTypetxt, "FrMgmtTypetxt");
            this.FrMgmtTypetxt.Name = "FrMgmtTypetxt";
            // 
            // FragmentationMethodLabel
            // 
            resources.ApplyResources(this.FragmentationMethodLabel, "FragmentationMethodLabel");
            this.FragmentationMethodLabel.Name = "FragmentationMethodLabel";
            // 
            // cbFramFragmentationType
            // 
            resources.ApplyResources(this.cbFramFragmentationType, "cbFramFragmentationType");
            this.cbFramFragmentationType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgWANPortBindingSource, "FragmentationType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbFramFragmentationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFramFragmentationType.Name = "cbFramFragmentationType";
            this.cbFramFragmentationType.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // FrLearnModetxt
            // 
            resources.ApplyResources(this.FrLearnModetxt, "FrLearnModetxt");
            this.FrLearnModetxt.Name = "FrLearnModetxt";
            // 
            // cbFrameLearnMode
            // 
            resources.ApplyResources(this.cbFrameLearnMode, "cbFrameLearnMode");
            this.cbFrameLearnMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgWANPortBindingSource, "FrameLearnMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbFrameLearnMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrameLearnMode.Name = "cbFrameLearnMode";
            this.cbFrameLearnMode.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.listViewDLCIEdit1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Tag = "268435456";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // listViewDLCIEdit1
            // 
            this.listViewDLCIEdit1.DataRecord = typeof(ManagedCfgDLCI);
            this.listViewDLCIEdit1.DLCIs = ((System.Collections.ArrayList)(resources.GetObject("listViewDLCIEdit1.DLCIs")));
            resources.ApplyResources(this.listViewDLCIEdit1, "listViewDLCIEdit1");
            this.listViewDLCIEdit1.EditEntryCaption = "";
            this.listViewDLCIEdit1.Editing = false;
            this.listViewDLCIEdit1.ItemArray = null;
            this.listViewDLCIEdit1.Name = "listViewDLCIEdit1";
            this.listViewDLCIEdit1.NewEntryCaption = "";
            this.listViewDLCIEdit1.PortSpeed = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Tag = "536870912";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.N391txt, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.N392txt, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.T392txt, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.T391txt, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.N393txt, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown3, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown4, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown5, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown6, 1, 5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // N391txt
            // 
            resources.ApplyResources(this.N391txt, "N391txt");
            this.N391txt.Name = "N391txt";
            // 
            // N392txt
            // 
            resources.ApplyResources(this.N392txt, "N392txt");
            this.N392txt.Name = "N392txt";
            // 
            // T392txt
            // 
            resources.ApplyResources(this.T392txt, "T392txt");
            this.T392txt.Name = "T392txt";
            // 
            // T391txt
            // 
            resources.ApplyResources(this.T391txt, "T391txt");
            this.T391txt.Name = "T391txt";
            // 
            // N393txt
            // 
            resources.ApplyResources(this.N393txt, "N393txt");
            this.N393txt.Name = "N393txt";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericUpDown1
            // 
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgWANPortBindingSource, "AddressLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown1.Name = "numericUpDown1";
            // 
            // numericUpDown2
            // 
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgWANPortBindingSource, "N391", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown2.Name = "numericUpDown2";
            // 
            // numericUpDown3
            // 
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgWANPortBindingSource, "N392", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown3.Name = "numericUpDown3";
            // 
            // numericUpDown4
            // 
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            this.numericUpDown4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgWANPortBindingSource, "N393", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown4.Name = "numericUpDown4";
            // 
            // numericUpDown5
            // 
            resources.ApplyResources(this.numericUpDown5, "numericUpDown5");
            this.numericUpDown5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgWANPortBindingSource, "T391", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown5.Name = "numericUpDown5";
            // 
            // numericUpDown6
            // 
            resources.ApplyResources(this.numericUpDown6, "numericUpDown6");
            this.numericUpDown6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgWANPortBindingSource, "T392", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown6.Name = "numericUpDown6";
            // 
            // WanPortFrameRelayPages
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WanPortFrameRelayPages";
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgWANPortBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
