/*
 * Edits the list of E911 zones, where each zone is a name plus the stations and trunks assigned to
 * it. The E911Zones setter fills the grid and picks out the default zone. Add and Edit load a zone
 * into the edit panel, and EditPanelGroupBox.Tag holds that row until OK or Cancel. Stations taken
 * out of a zone, or left behind by a deleted or dropped zone, are appended to the default zone.
 * Zones added or deleted are also applied to the ClonedE911System held in this control's Tag.
 */
using Galdevia.IPOffice.Help;
using UpgdWiz;
using Galdevia.IPOffice.Manager.Properties;
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// This control provides the UI through which items from an Galdevia IP Office may be edited
    /// through a grid with add / edit / delete operations.
    /// </summary>
    public class ListViewE911ZonesEdit : ListViewItemEditBase
    {
        private ManagedCfgSystem _mySystem;                 //Reference to the system

        /// <summary>
        /// The zone whose IsDefaultZone is set, taken from the list given to E911Zones. It stays
        /// null until that setter has seen such a zone, and AddExtnToDefaultZone only traces the
        /// failure if it is still null.
        /// </summary>
        private ManagedCfgE911Zone _defaultZone = null;

        /// <summary>
        /// Stations removed from an existing zone's panel. They go to the default zone on OK.
        /// </summary>
        private ArrayList _removedStations = new ArrayList();

        /// <summary>
        /// The name, stations and trunks of the existing zone being edited, as they were when the
        /// edit began. The station and trunk dialogs write into the zone, so Cancel puts them back.
        /// </summary>
        private string _nameBeforeEdit = "";
        private ArrayList _stationsBeforeEdit = new ArrayList();
        private ArrayList _trunksBeforeEdit = new ArrayList();

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel7;
        private GroupBox groupBox7;
        private Button btnTrunkRemove;
        private Button btnTrunkAdd;
        private ListViewEX lvTrunks;
        private GroupBox groupBox8;
        private Button btnStationRemove;
        private Button btnStationAdd;
        private ListViewEX lvStations;
        private TableLayoutPanel tableLayoutPanel8;
        private Label label7;
        private TextBox tbZoneName;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private BindingSource controlLimitsBindingSource;

        #region Public Properties

        /// <summary>
        /// Gets the associated help context.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.E911Zones;
            }
        }

        /// <summary>
        /// The system reference
        /// </summary>
        public ManagedCfgSystem the_system
        {
            set { _mySystem = value; }
            get { return _mySystem; }
        }

        /// <summary>
        /// Selects the E911 zone with the given name.
        /// </summary>
        public string SelectedZone
        {
            get
            {
                return "";
            }
            set
            {
                // Every row whose text equals the value gets selected, but lvEntries.MultiSelect
                // is false, so only one selection is left.
                foreach (ListViewItem item in lvEntries.Items)
                {
                    if (item.Text == value)
                        item.Selected = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the E911 zone details of the edit control.
        /// </summary>
        public ArrayList E911Zones
        {
            get
            {
                ArrayList zones = new ArrayList();

                // Rows come back in grid order, each as its Tag zone, including any new row added
                // by btnAdd_Click while its edit is still open.
                foreach (ListViewItem item in lvEntries.Items)
                    zones.Add(item.Tag as ManagedCfgE911Zone);

                return zones;
            }
            set
            {
                // A null value keeps the current rows, but UpdateUI still runs.
                if (value != null)
                {
                    lvEntries.Items.Clear();
                    foreach (ManagedCfgE911Zone zone in value)
                    {
                        // When more than one zone has IsDefaultZone set, the last one in the list
                        // becomes _defaultZone.
                        if (zone.IsDefaultZone)
                            _defaultZone = zone;

                        // The row starts with empty text, and DisplayZoneInfo fills in its name
                        // and columns from the Tag.
                        ListViewItem item = lvEntries.Items.Add("");
                        item.Tag = zone;
                        DisplayZoneInfo(item);
                    }
                }
                UpdateUI();
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Rebuilds the columns of every row from its zone, so changes made by OK or Remove show up
        /// in the grid.
        /// </summary>
        private void RefreshZoneInfo()
        {
            foreach (ListViewItem item in lvEntries.Items)
            {
                DisplayZoneInfo(item);
            }
            CheckNumberOfZone();
        }
        private void DisplayZoneInfo(ListViewItem lvItem)
        {
            string strExtns = "";
            // Cleared first so that each refresh adds the three columns again instead of adding to
            // the old ones.
            lvItem.SubItems.Clear();
            ManagedCfgE911Zone zone = lvItem.Tag as ManagedCfgE911Zone;
            //set e911 Zone's name
            lvItem.Text = zone.Name;

            //setup number of Stations
            lvItem.SubItems.Add(zone.NumberStations.ToString());

            //setup number of trunks
            lvItem.SubItems.Add(zone.NumberTrunks.ToString());

            //setup extensions
            ArrayList extns = zone.Extns;
            // Joins the extensions with ", ". For extensions 201 and 202 the column reads "201,
            // 202", and a zone with none gets an empty column.
            foreach (object extn in extns)
            {
                if (!string.IsNullOrEmpty(strExtns))
                    strExtns += ", ";
                strExtns += extn.ToString();
            }
            lvItem.SubItems.Add(strExtns);

            // Called once per row, so the ten-zone limit on Add is checked again each time a row
            // is redrawn.
            CheckNumberOfZone();
        }
        /// <summary>
        /// Loads a zone into the edit panel from its row. A null item clears the name and both
        /// lists and leaves the station Remove button enabled.
        /// </summary>
        private void DisplayZoneDetails(ListViewItem item)
        {
            ManagedCfgE911Zone zone = null;
            tbZoneName.Text = "";
            if (item != null)
            {
                zone = item.Tag as ManagedCfgE911Zone;
                tbZoneName.Text = zone.Name;
                // The default zone's name can't be changed here.
                if (zone.IsDefaultZone)
                    tbZoneName.Enabled = false;
                else
                    tbZoneName.Enabled = true;
            }
            //clear Stations
            lvStations.Items.Clear();
            if (item != null && zone != null)
            {
                ArrayList Stations = zone.Stations;
                foreach (ManagedCfgExtn extn in Stations)
                {
                    // When this _mySystem check returns more than zero, only digital and analogue
                    // stations are listed. Other stations in the zone are not shown, so
                    // GetStations leaves them out when OK writes the list back.
                    if (_mySystem.IsGaldeviaInside() > 0)
                    {
                        if (extn.TypeInfo.Type == ExtnType.Digital || extn.TypeInfo.Type == ExtnType.Analogue)
                        {
                            //display ONLY digital and analog Station in Galdevia inside configuration mode
                            ListViewItem itemExtn = lvStations.Items.Add(extn.Extn);
                            itemExtn.SubItems.Add(extn.Id.ToString());
                            itemExtn.Tag = extn;
                        }
                    }
                    else
                    {
                        ListViewItem itemExtn = lvStations.Items.Add(extn.Extn);
                        itemExtn.SubItems.Add(extn.Id.ToString());
                        itemExtn.Tag = extn;
                    }
                }
            }
            //clear Trunks
            lvTrunks.Items.Clear();
            if (item != null && zone != null)
            {
                ArrayList Trunks = zone.Trunks;
                ListViewItem spareitem;
                foreach (ManagedCfgLine line in Trunks)
                {
                    if (_mySystem.IsGaldeviaInside() > 0)
                    {
                        // The same check limits the trunk list to Analog and T1 lines.
                        if (line.line_type.line_type == LineTypeInfo.Analog ||
                                line.line_type.line_type == LineTypeInfo.T1)
                        {
                            spareitem = lvTrunks.Items.Add(line.LineNumber.ToString());
                            spareitem.SubItems.Add(line.line_type.ToString());
                            spareitem.Tag = line;
                        }
                    }
                    else
                    {
                        spareitem = lvTrunks.Items.Add(line.LineNumber.ToString());
                        spareitem.SubItems.Add(line.line_type.ToString());
                        spareitem.Tag = line;
                    }
                }
            }
            // Stations can't be removed from the default zone, because removed stations are moved
            // into the default zone.
            btnStationRemove.Enabled = true;
            if (item != null && zone != null)
                if (zone.IsDefaultZone)
                    btnStationRemove.Enabled = false;

            // Called by hand so the OK button matches the name just loaded, even when setting Text
            // did not raise TextChanged.
            tbZoneName_TextChanged(null, null);
        }
        #endregion
        #region Construction
        /// <summary>
        /// Initialises a new instance.
        /// </summary>
        public ListViewE911ZonesEdit()
        {
            InitializeComponent();
            // Swaps the designer's type-only data source for an instance, so the MaxLength binding
            // on tbZoneName reads an actual MaxStandardNameLen value.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            Init();
        }

        private void Init()
        {
            lvEntries.MultiSelect = false;
            lvEntries.Columns.Add(LocalisedString.GetString("Zone Name"));
            lvEntries.Columns.Add(LocalisedString.GetString("Stations"));
            lvEntries.Columns.Add(LocalisedString.GetString("Trunks"));
            lvEntries.Columns.Add(LocalisedString.GetString("Extns"));
            lvEntries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvStations.Columns.Add(LocalisedString.GetString("Stations"));
            lvStations.Columns.Add(LocalisedString.GetString("Id"));
            lvStations.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvTrunks.Columns.Add(LocalisedString.GetString("Trunks"));
            lvTrunks.Columns.Add(LocalisedString.GetString("Type"));
            lvTrunks.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        #endregion
        #region Overridden Methods
        #region Button Handlers

        /// <summary>
        /// Invoked in response to the add button being clicked.
        /// Perform an Add operation.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // The new zone gets a row at once, so NewZoneName and tbZoneName_Leave see it. Cancel,
            // or OK with no stations, takes the row away again.
            ManagedCfgE911Zone zone = new ManagedCfgE911Zone(_mySystem);
            _removedStations.Clear();
            ListViewItem item = lvEntries.Items.Add("");
            item.Tag = zone;
            // The new row's text is still empty here, so it never counts as taking one of the
            // generated names.
            zone.Name = NewZoneName();
            DisplayZoneDetails(item);
            // Marks this row as the one being edited. OK, Cancel and the station and trunk add
            // handlers all read it from here.
            EditPanelGroupBox.Tag = item;
            //Call the Base class routine.
            base.btnAdd_Click(sender, e);
        }

        /// <summary>
        /// Invoked in response to the remove button being clicked.
        /// Perform a delete operation.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                //first, check if default zone(last item, always exists)
                ManagedCfgE911Zone zone = lvEntries.SelectedItems[0].Tag as ManagedCfgE911Zone;
                if (!zone.IsDefaultZone) //never delete default zone
                {
                    //Call the Base class routine.
                    base.btnRemove_Click(sender, e);

                    //assign this zone's members(Stations) to default zone
                    foreach (ManagedCfgExtn extn in zone.Stations)
                        AddExtnToDefaultZone(extn);

                    //refresh zone info
                    RefreshZoneInfo();

                    // and finally, remove this zone from E911 structure
                    ClonedE911System sys = this.Tag as ClonedE911System;
                    sys.Zones.Remove(zone);
                }
                else
                    MessageBox.Show(Resources.CANNOTREMOVEDEFAULTZONE, LocalisedString.GetString("E911 Zone"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                CheckNumberOfZone();
            }
        }

        /// <summary>
        /// Invoked in response to the edit button being clicked.
        /// Perform an Edit operation.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                // Clears pending removals from an earlier edit, so OK doesn't move those stations
                // to the default zone again.
                _removedStations.Clear();
                EditPanelGroupBox.Tag = lvEntries.SelectedItems[0];
                ManagedCfgE911Zone zone = lvEntries.SelectedItems[0].Tag as ManagedCfgE911Zone;
                // Saves the zone's name, stations and trunks before the dialogs can change them,
                // so btnCancel_Click can put them back.
                _nameBeforeEdit = zone.Name;
                _stationsBeforeEdit = zone.Stations;
                _trunksBeforeEdit = zone.Trunks;
                DisplayZoneDetails(lvEntries.SelectedItems[0]);
            }
            // Runs even when no row is selected.
            base.btnEdit_Click(sender, e);
        }

        /// <summary>
        /// Invoked in response to the OK button being clicked.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            ListViewItem item = EditPanelGroupBox.Tag as ListViewItem;
            // A zone with no listed stations is either dropped or kept open. Answering No returns
            // without calling the base handler, so the panel stays open for more editing.
            if (lvStations.Items.Count == 0)
            {
                if (UpgradeWiz.ShowMessageBox(this, Resources.E911ZONENOSTATIONS, Resources.E911ZONEDEFINITIONERROR, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (_newEntry)
                        lvEntries.Items.Remove(item);
                    else
                        btnRemove_Click(sender, e);
                }
                else
                    return;
            }
            else
            {
                ManagedCfgE911Zone zone = item.Tag as ManagedCfgE911Zone;
                string szOldName = zone.Name;
                zone.Name = tbZoneName.Text;
                // A station removed in the panel and then added back through the dialog is still
                // listed, so it stays in this zone and does not also go to the default zone.
                ArrayList shownStations = GetStations();
                foreach (ManagedCfgExtn extn in _removedStations)
                    if (!shownStations.Contains(extn))
                        AddExtnToDefaultZone(extn);
                _removedStations.Clear();
                // The zone's stations and trunks become exactly what the panel lists. In filtered
                // mode these are only the stations and trunks that DisplayZoneDetails showed.
                zone.Stations = GetStations();
                zone.Trunks = GetTrunks();

                // When the new name fails validation the old name is put back, while the station
                // and trunk changes are kept.
                ArrayList errorName = zone.Validate("Name");
                if (errorName.Count > 0)
                    zone.Name = szOldName;
                item.Tag = zone;
                // Only a new zone is added to the system's Zones, because an existing one is
                // already there.
                if (_newEntry)
                {
                    ClonedE911System sys = this.Tag as ClonedE911System;
                    sys.Zones.Add(zone);
                }
                RefreshZoneInfo();
            }
            //Call the Base class routine.
            base.btnOK_Click(sender, e);
        }
        /// <summary>
        /// Invoked in response to the Cancel button being clicked.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        public override void btnCancel_Click(object sender, EventArgs e)
        {
            // The stations shown for an unsaved zone go back to the default zone before its row is
            // dropped. An existing zone gets back the name, stations and trunks it had when the
            // edit began.
            if (_newEntry)
            {
                ListViewItem item = EditPanelGroupBox.Tag as ListViewItem;
                //assign back all extn to default zone
                foreach (ManagedCfgExtn extn in GetStations())
                    AddExtnToDefaultZone(extn);
                lvEntries.Items.Remove(item);
            }
            else
            {
                ManagedCfgE911Zone zone = (EditPanelGroupBox.Tag as ListViewItem).Tag as ManagedCfgE911Zone;
                zone.Name = _nameBeforeEdit;
                zone.Stations = _stationsBeforeEdit;
                zone.Trunks = _trunksBeforeEdit;
            }
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Invoked in response to a double mouse click. 
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        protected override void lvEntries_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // While the control is read-only, a double-click doesn't open an entry for editing.
            if (read_only)
                return;
            base.lvEntries_MouseDoubleClick(sender, e);
        }
        /// <summary>
        /// Both Remove buttons use this handler and tell themselves apart by the Name values set in
        /// InitializeComponent. Trunks are only dropped from the list, while removed stations must
        /// go somewhere.
        /// </summary>
        private void btnZoneItemRemove_Click(object sender, EventArgs e)
        {
            ListView lv = null;
            Button btn = sender as Button;
            if (btn.Name == "btnStationRemove")
                lv = lvStations;
            else if (btn.Name == "btnTrunkRemove")
                lv = lvTrunks;
            if (lv != null)
            {
                foreach (ListViewItem item in lv.SelectedItems)
                {
                    if (btn.Name == "btnStationRemove")
                    {
                        ManagedCfgExtn extn = item.Tag as ManagedCfgExtn;
                        if (extn != null)
                        {
                            // A new zone isn't stored anywhere yet, so its removed stations go to
                            // the default zone at once. For an existing zone they wait in
                            // _removedStations until OK, so that Cancel can still restore the zone
                            // as it was.
                            if (_newEntry)
                                AddExtnToDefaultZone(extn);
                            else
                                _removedStations.Add(extn);
                        }
                    }
                    lv.Items.Remove(item);
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// OK can be pressed only while the name box is non-empty. For example, if NewZoneName
        /// returns "", OK stays disabled until a name is typed.
        /// </summary>
        private void tbZoneName_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(tbZoneName.Text))
                btnOK.Enabled = true;
            else
                btnOK.Enabled = false;
        }

        private void btnTrunkAdd_Click(object sender, EventArgs e)
        {
            ManagedCfgE911Zone zone = null;
            ListViewItem item = EditPanelGroupBox.Tag as ListViewItem;
            zone = item.Tag as ManagedCfgE911Zone;
            // Writes the typed name into the zone before the dialog opens. DisplayZoneDetails
            // later reloads the name box from the zone, and this keeps the typed text.
            zone.Name = tbZoneName.Text;
            StationSelectionDlg dlg = new StationSelectionDlg(_mySystem, this.Tag as ClonedE911System, zone, true);
            // The dialog is given the trunks listed now, including any removed in the panel since
            // the last save.
            dlg.TrunkInZone = GetTrunks();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item1 = EditPanelGroupBox.Tag as ListViewItem;
                item1.Tag = zone;
                // The zone is shown again from its own data after OK, since the dialog writes into
                // the zone.
                DisplayZoneDetails(item1);
            }
        }

        private void btnStationAdd_Click(object sender, EventArgs e)
        {
            ManagedCfgE911Zone zone = null;
            ListViewItem item = EditPanelGroupBox.Tag as ListViewItem;
            zone = item.Tag as ManagedCfgE911Zone;
            zone.Name = tbZoneName.Text;
            StationSelectionDlg dlg = new StationSelectionDlg(_mySystem, this.Tag as ClonedE911System, zone, false);
            // The dialog is given the stations listed now rather than the zone's stored list.
            dlg.StationInZone = GetStations();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item1 = EditPanelGroupBox.Tag as ListViewItem;
                item1.Tag = zone;
                DisplayZoneDetails(item1);
            }
        }
        /// <summary>
        /// Appends one station to the default zone by reading the Stations list, adding to it and
        /// assigning it back through the setter. No duplicate check is made.
        /// </summary>
        private void AddExtnToDefaultZone(ManagedCfgExtn extn)
        {
            try
            {
                ArrayList defExts = _defaultZone.Stations;
                defExts.Add(extn);
                _defaultZone.Stations = defExts;
            }
            catch (Exception ex)
            {
                Trace.Write(ex.Message);
            }
        }
        /// <summary>
        /// Reads the stations in display order, which is ascending because lvStations sorts its
        /// items.
        /// </summary>
        private ArrayList GetStations()
        {
            ArrayList Stations = new ArrayList();
            foreach (ListViewItem item in lvStations.Items)
                Stations.Add(item.Tag as ManagedCfgExtn);

            return Stations;
        }
        private ArrayList GetTrunks()
        {
            ArrayList Trunks = new ArrayList();
            foreach (ListViewItem item in lvTrunks.Items)
                Trunks.Add(item.Tag as ManagedCfgLine);

            return Trunks;
        }
        /// <summary>
        /// Disables Add once there are ten or more zones, counting a new row that is still being
        /// edited.
        /// </summary>
        private void CheckNumberOfZone()
        {
            if (lvEntries.Items.Count >= 10)
            {
                btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Tries NewZone0 through NewZone9 and returns the first one with no matching row.
        /// FindItemWithText matches by prefix. With at most nine other rows, at most nine of the
        /// ten names are taken, so a name is found. If all ten are taken it returns "", and OK then
        /// stays disabled.
        /// </summary>
        private string NewZoneName()
        {
            for (int i = 0; i < 10; i++)
            {
                string strNew = string.Format("NewZone{0}", i);
                ListViewItem item = lvEntries.FindItemWithText(strNew);
                if (item == null)
                    return strNew;
            }
            return "";
        }

        /// <summary>
        /// On leaving the name box, the typed name is checked against every other row's zone. The
        /// comparison is exact and case-sensitive, and a clash puts back the name stored in the
        /// zone being edited.
        /// </summary>
        private void tbZoneName_Leave(object sender, EventArgs e)
        {
            ManagedCfgE911Zone zone = null;
            string strOldName = "";
            ListViewItem item = null;
            item = EditPanelGroupBox.Tag as ListViewItem;
            // With no row in EditPanelGroupBox.Tag, zone stays null and every row is checked, and
            // a clash would reset the name to "".
            if (item != null && item.Tag is ManagedCfgE911Zone)
            {
                zone = item.Tag as ManagedCfgE911Zone;
                if (zone != null)
                    strOldName = zone.Name;
            }
            foreach (ListViewItem itemZone in lvEntries.Items)
            {
                ManagedCfgE911Zone zoneCheck = itemZone.Tag as ManagedCfgE911Zone;
                if (zoneCheck != zone)
                {
                    if (zoneCheck != null)
                    {
                        if (zoneCheck.Name == tbZoneName.Text)
                        {
                            //found zone already
                            string strErrMsg = String.Format("Name '{0}' already exist! Resetting Name to '{1}'.", tbZoneName.Text, strOldName);
                            MessageBox.Show(strErrMsg, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tbZoneName.Text = strOldName;
                            // Stops after the first clash, since the name has already been reset.
                            break;
                        }
                    }
                }
            }
        }

        private void ListViewE911ZonesEdit_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Puts the localised captions in place of the fixed English ones set in
                // InitializeComponent.
                EditEntryCaption = LocalisedString.GetString("EDITE911ZONE");
                NewEntryCaption = LocalisedString.GetString("NEWE911ZONE");
            }
            else
            {
                EditEntryCaption = LocalisedString.GetString("EDITE911ZONE");
                NewEntryCaption = LocalisedString.GetString("NEWE911ZONE");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the edit panel: the name row on top, the stations group in the middle and the
        /// trunks group at the bottom. Each list has its Add and Remove buttons beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewE911ZonesEdit));
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.groupBox8 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lvStations = new ListViewEX();
            this.btnStationAdd = new Button();
            this.btnStationRemove = new Button();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.label7 = new Label();
            this.tbZoneName = new TextBox();
            this.controlLimitsBindingSource = new BindingSource(this.components);
            this.groupBox7 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lvTrunks = new ListViewEX();
            this.btnTrunkAdd = new Button();
            this.btnTrunkRemove = new Button();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // EditPanelGroupBox
            // 
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", CultureInfo.InvariantCulture);
            this.tableLayoutPanel7.Controls.Add(this.groupBox8, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.groupBox7, 0, 2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // groupBox8
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.groupBox8, 2);
            this.groupBox8.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lvStations, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStationAdd, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStationRemove, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lvStations
            // 
            resources.ApplyResources(this.lvStations, "lvStations");
            this.lvStations.FullRowSelect = true;
            this.lvStations.Name = "lvStations";
            this.tableLayoutPanel1.SetRowSpan(this.lvStations, 3);
            this.lvStations.Sorting = SortOrder.Ascending;
            this.lvStations.UseCompatibleStateImageBehavior = false;
            this.lvStations.View = View.Details;
            // 
            // btnStationAdd
            // 
            resources.ApplyResources(this.btnStationAdd, "btnStationAdd");
            this.btnStationAdd.Name = "btnStationAdd";
            this.btnStationAdd.UseVisualStyleBackColor = true;
            this.btnStationAdd.Click += new EventHandler(this.btnStationAdd_Click);
            // 
            // btnStationRemove
            // 
            resources.ApplyResources(this.btnStationRemove, "btnStationRemove");
            this.btnStationRemove.Name = "btnStationRemove";
            this.btnStationRemove.UseVisualStyleBackColor = true;
            this.btnStationRemove.Click += new EventHandler(this.btnZoneItemRemove_Click);
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", CultureInfo.InvariantCulture);
            this.tableLayoutPanel7.SetColumnSpan(this.tableLayoutPanel8, 2);
            this.tableLayoutPanel8.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tbZoneName, 1, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbZoneName
            // 
            resources.ApplyResources(this.tbZoneName, "tbZoneName");
            this.tableLayoutPanel8.SetColumnSpan(this.tbZoneName, 3);
            this.tbZoneName.DataBindings.Add(new Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            this.tbZoneName.Name = "tbZoneName";
            this.tbZoneName.Leave += new EventHandler(this.tbZoneName_Leave);
            this.tbZoneName.TextChanged += new EventHandler(this.tbZoneName_TextChanged);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // groupBox7
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.groupBox7, 2);
            this.groupBox7.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.lvTrunks, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnTrunkAdd, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnTrunkRemove, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lvTrunks
            // 
            resources.ApplyResources(this.lvTrunks, "lvTrunks");
            this.lvTrunks.FullRowSelect = true;
            this.lvTrunks.Name = "lvTrunks";
            this.tableLayoutPanel3.SetRowSpan(this.lvTrunks, 3);
            this.lvTrunks.Sorting = SortOrder.Ascending;
            this.lvTrunks.UseCompatibleStateImageBehavior = false;
            this.lvTrunks.View = View.Details;
            // 
            // btnTrunkAdd
            // 
            resources.ApplyResources(this.btnTrunkAdd, "btnTrunkAdd");
            this.btnTrunkAdd.Name = "btnTrunkAdd";
            this.btnTrunkAdd.UseVisualStyleBackColor = true;
            this.btnTrunkAdd.Click += new EventHandler(this.btnTrunkAdd_Click);
            // 
            // btnTrunkRemove
            // 
            resources.ApplyResources(this.btnTrunkRemove, "btnTrunkRemove");
            this.btnTrunkRemove.Name = "btnTrunkRemove";
            this.btnTrunkRemove.UseVisualStyleBackColor = true;
            this.btnTrunkRemove.Click += new EventHandler(this.btnZoneItemRemove_Click);
            // 
            // ListViewE911ZonesEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.EditEntryCaption = "Edit E911 Zone";
            this.Name = "ListViewE911ZonesEdit";
            this.NewEntryCaption = "New E911 Zone";
            this.Load += new EventHandler(this.ListViewE911ZonesEdit_Load);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
