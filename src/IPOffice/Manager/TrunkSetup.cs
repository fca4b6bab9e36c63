/*
 * Edits the trunk lines of the current system in a task pane. PRI and T1 channels are shown in
 * grids, SIP channels in an editable grid, and analogue lines in a small form. Initialize clones
 * the PRI, E_T1, analogue, BRI and SIP lines and all incoming call routes into working lists. The
 * type combo then fills the line-number combo, and picking a line loads its channels or fields. A
 * channel is tied to one route when its appearance ID, as text, equals the route's integer
 * LineGroupId, and the renumbering helpers keep that pairing while packing the IDs. Save validates
 * the visible grid, writes the working lines over the system's lines and updates the routes, while
 * Cancel throws the working copies away and clones them again.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Galdevia.IPOffice.Localise;
using UpgdWiz;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Manager.UserControls;
namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Initialize must run before the other members, because _system, _lines and both route lists
    /// are filled only there. Every handler below reads those working lists and the current text of
    /// the line combo.
    /// </summary>
    public class TrunkSetup : TaskControl
    {
        const int MAXURIENTRIES = 150;
        /// <summary>
        /// Until the first Save these are clones, so grid and combo edits do not reach the system's
        /// own line objects. Save then adds these same objects to _systemLines, and after that the
        /// two lists share them.
        /// </summary>
        private ArrayList _lines = new ArrayList();
        /// <summary>
        /// _priChannels, _t1Channels and _sipChannels hold the list bound to the matching grid.
        /// LoadChannels points each one at the selected line's own channel list, so the CellEndEdit
        /// handlers write into that line. The validators later replace the line's list with clones
        /// of these entries.
        /// </summary>
        private ArrayList _priChannels = new ArrayList();
        private ArrayList _t1Channels = new ArrayList();
        private ArrayList _sipChannels = new ArrayList();
        /// <summary>
        /// Routes as read from the system, or as of the last Save. Cancel clones from this list, so
        /// it is the state Cancel returns to.
        /// </summary>
        private ArrayList _systemIncomingCallRoutes = new ArrayList();
        /// <summary>
        /// Working route clones, plus routes made for new channels. Every appearance-ID lookup and
        /// every renumbering works on this list.
        /// </summary>
        private ArrayList _incomingCallRoutes = new ArrayList();
        /// <summary>
        /// Routes of removed SIP channels, kept until Save deletes the matching system records.
        /// Cancel clears the list, so nothing in it is deleted.
        /// </summary>
        private ArrayList _deletedIncomingCallRoutes = new ArrayList();
        /// <summary>
        /// _taskController supplies the current system in Initialize, and _parent owns the caption,
        /// the dirty flag and the error display.
        /// </summary>
        private ITaskController _taskController;
        private TaskPane _parent;
        private ManagedCfgSystem _system;
        /// <summary>
        /// The list returned by the system's Lines(). Save removes and adds entries in this list
        /// directly.
        /// </summary>
        private ArrayList _systemLines;
        /// <summary>
        /// Copied from a static flag in Initialize. When true, the ring pattern, coverage and SIP
        /// password columns are filled and shown. When false they are hidden, and each binding pass
        /// stops after the first columns.
        /// </summary>
        private bool _partnermode = true;
        /// <summary>
        /// Index into cbType's items, in the order LoadTrunkSetupSettings adds them: 0 T1ISDN, 1
        /// T1, 2 SIP, 3 ANALOGUE. Save sets it from the current type, so the rebuilt combo comes
        /// back on the same type.
        /// </summary>
        private int typeSelectedIndex;
        /// <summary>
        /// Position in cbLineNumber that cbType_SelectedIndexChanged restores. An index past the
        /// end of the list falls back to 0.
        /// </summary>
        private int lineNumberSelectedIndex;
        /// <summary>
        /// First ID that RenumberSIPICR gives to SIP channels. GetSIPStartAppearanceId sets it when
        /// the SIP type is picked, RenumberICR sets it to its next free number, and the SIP binding
        /// pass may overwrite it.
        /// </summary>
        private int sipStartAppearanceId = 5;
        private System.ComponentModel.IContainer components;
        private Galdevia.IPOffice.Manager.UserControls.ControlUnitAndExpansionDisplay controlUnitAndExpansionDisplay1;
        private TableLayoutPanel tlpTrunkSetup;
        private TableLayoutPanel tlpTrunkSetupSelection;
        private Label lblType;
        private ComboBox cbType;
        private ComboBox cbLineNumber;
        private Label lblLineNumber;
        private BindingSource managedCfgLinesBindingSource;
        private BindingSource controlLimitsBindingSource;
        private MyDataGridView dgvPRIChannels;
        private BindingSource managedCfgPRIChannelBindingSource;
        private Panel plPRIChannels;
        private MyDataGridView dgvT1Channels;
        private BindingSource managedCfgT1ChannelsBindingSource;
        private DataGridViewTextBoxColumn colT1Channel;
        private DataGridViewTextBoxColumn colT1AppearanceID;
        private DataGridViewComboBoxColumn colT1Type;
        private DataGridViewComboBoxColumn colT1RingPattern;
        private DataGridViewComboBoxColumn colT1CoverageExt;
        private DataGridViewComboBoxColumn colT1IncomingGrpID;
        private DataGridViewComboBoxColumn colT1OutgoingGrpID;
        private DataGridViewTextBoxColumn colChannel;
        private DataGridViewTextBoxColumn colAppearance;
        private DataGridViewComboBoxColumn colType;
        private DataGridViewComboBoxColumn colRingPattern;
        private DataGridViewComboBoxColumn colCoverageExt;
        private DataGridViewComboBoxColumn colIncomingGrpID;
        private DataGridViewComboBoxColumn colOutgoingGrpID;
        private Panel plAnalogue;
        private TableLayoutPanel tlpAlogLineFields;
        private Label lblTrunkType;
        private ComboBox cbTrunktype;
        private Label lblSignallingType;
        private ComboBox cbSignallingtype;
        private Label lblRingPattern;
        private ComboBox cbRingPattern;
        private Label lblLineCovExt;
        private ComboBox cbLineCovExt;
        private NumericUpDown DClearUpDown;
        private Label lblUnit;
        private Panel panel1;
        private Label lblms;
        private MyDataGridView dgvSIPChannels;
        private BindingSource managedCfgSIPChannelBindingSource;
        private DataGridViewTextBoxColumn colSIPChannel;
        private DataGridViewTextBoxColumn colSIPAppearanceID;
        private DataGridViewComboBoxColumn colSIPDirection;
        private DataGridViewTextBoxColumn colSIPDisplayName;
        private DataGridViewTextBoxColumn colSIPLocalURI;
        private DataGridViewTextBoxColumn colSIPPassword;
        private DataGridViewCheckBoxColumn colSIPAnonymous;
        private DataGridViewComboBoxColumn colSIPRingPattern;
        private DataGridViewComboBoxColumn colSIPCoverageExt;

        /// <summary>
        /// Builds the controls and wires the designer's event handlers. No configuration is read
        /// until Initialize, so _system is still null and the working lists are empty.
        /// </summary>
        public TrunkSetup(TaskPane parent, ITaskController taskController) : base(parent, taskController)
        {
            InitializeComponent();
            _parent = parent;
            _taskController = taskController;
        }

        /// <summary>
        /// Asks the parent pane to mark the controls in error, once for each line in the system and
        /// keyed by that line's key. It walks every system line, not only the five types edited
        /// here. _system must already be set.
        /// </summary>
        public void DisplayErrors()
        {
            foreach (ManagedCfgLine line in _system.Lines())
            {
                _parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.LINE, this, line.GetKey());
            }
        }

        /// <summary>
        /// Loads the page. It clears the dirty flag, sets the caption, reads lines and routes from
        /// the current system and clones them, then binds the controls and shows errors. Because
        /// the edits go to clones, Cancel can drop them by cloning again from the system.
        /// </summary>
        public override void Initialize()
        {
            _parent.IsDirty = false;
            UpdateCaption();
            _system = _taskController.CurrentSystem;
            _systemLines = _system.Lines();
            _systemIncomingCallRoutes = _system.InCallRoutes();
            _lines = new ArrayList();
            _incomingCallRoutes = new ArrayList();
            _deletedIncomingCallRoutes = new ArrayList();
            // Partner mode is read again on each Initialize, and the populate methods lay out
            // their columns from it.
            _partnermode = ManagedCfgSystem._partnerSystem;

            // Only PRI, E_T1, analogue, BRI and SIP lines are cloned. Lines of any other type stay
            // out of _lines, and Save leaves them untouched in the system list.
            foreach (ManagedCfgLine line in _systemLines)
            {
                switch (line.line_type.line_type)
                {
                    case LineTypeInfo.PRI:
                    case LineTypeInfo.E_T1:
                    case LineTypeInfo.ANALOG:
                    case LineTypeInfo.BRI:
                    case LineTypeInfo.SIP:
                        // A clone, so edits made before Save stay off the system's line object.
                        _lines.Add(line.Clone());
                        break;
                }
            }

            //save off systems ICR so we know all assigned ICR.
            foreach (ManagedCfgInCallRoute icr in _systemIncomingCallRoutes)
            {
                _incomingCallRoutes.Add(icr.Clone());
            }

            // SetBindingSources ends by selecting the first type. That cascades through the two
            // combo handlers and loads the first matching line before the errors are shown.
            SetBindingSources();
            DisplayErrors();
        }

        /// <summary>
        /// Sets the pane caption from a localised resource. Initialize calls it on every load.
        /// </summary>
        public override void UpdateCaption()
        {
            _parent.Caption = LocalisedString.GetString("BASIC_TRUNK_SETUP");
        }

        /// <summary>
        /// Replaces only the system reference. The cloned lines and routes are not read again, so
        /// the new system is used only where code later reads _system: the combo contents, new
        /// routes, route deletes and Save.
        /// </summary>
        public override void UpdateSystem(ManagedCfgSystem system)
        {
            _system = system;
        }

        /// <summary>
        /// Validates the grid of the selected type, and only when that passes writes the working
        /// lines and routes into the system. Analogue lines need no check, because their handlers
        /// write each field into _lines and the routes as it changes. The type and line positions
        /// are stored first, so LoadTrunkSetupSettings at the end reselects the same view.
        /// </summary>
        public override void Save()
        {
            bool validConfig = false;

            // The branches compare the selected text with localised strings. T1ISDN and T1 both
            // use the PRI validator, which branches again on the same text.
            if (cbType.SelectedItem.ToString() == LocalisedString.GetString("T1ISDN"))
            {
                validConfig = ValidateAndUpdatePRIChannelFields();
                typeSelectedIndex = 0;
            }
            else if (cbType.SelectedItem.ToString() == LocalisedString.GetString("T1"))
            {
                validConfig = ValidateAndUpdatePRIChannelFields();
                typeSelectedIndex = 1;
            }
            else if (cbType.SelectedItem.ToString() == LocalisedString.GetString("ANALOGUE"))
            {
                validConfig = true;
                typeSelectedIndex = 3;
            }
            else if (cbType.SelectedItem.ToString() == LocalisedString.GetString("SIP"))
            {
                validConfig = ValidateAndUpdateSIPChannelFields();
                typeSelectedIndex = 2;
            }

            // Stored even when validation fails, but it is only used when the save goes through
            // and the combos are rebuilt.
            lineNumberSelectedIndex = cbLineNumber.SelectedIndex;

            if (validConfig == true)
            {
                // Rebinds the lines source to _lines. The loop further down reads the edited lines
                // back out of this source.
                managedCfgLinesBindingSource.DataSource = _lines;

                // The removals are collected first and done in a second loop, because removing
                // from an ArrayList while a foreach walks it makes the enumerator throw.
                ArrayList temp = new ArrayList();

                //update lines delete Analogue, PRI, T1 and BRI only
                foreach (ManagedCfgLine line in _systemLines)
                {
                    switch (line.line_type.line_type)
                    {
                        case LineTypeInfo.PRI:
                        case LineTypeInfo.E_T1:
                        case LineTypeInfo.ANALOG:
                        case LineTypeInfo.BRI:
                        case LineTypeInfo.SIP:
                            temp.Add(line);
                            break;
                    }
                }

                for (int i = 0; i < temp.Count; i++)
                {
                    _systemLines.Remove((ManagedCfgLine)temp[i]);
                }

                //bind to current edited lines.
                foreach (ManagedCfgLine line in (ArrayList)managedCfgLinesBindingSource.DataSource)
                {
                    // The edited objects themselves are added, not copies, so _lines and
                    // _systemLines now share these line objects.
                    _systemLines.Add(line);
                }

                //update full collection to latest data
                foreach (ManagedCfgLine line in _systemLines)
                {
                    switch (line.line_type.line_type)
                    {
                        case LineTypeInfo.PRI:
                        case LineTypeInfo.E_T1:
                        case LineTypeInfo.ANALOG:
                        case LineTypeInfo.BRI:
                        case LineTypeInfo.SIP:
                            // Update runs only on the five handled types. Other lines in the list
                            // were not edited on this page.
                            line.Update();
                            break;
                    }
                }

                // Routes of deleted SIP channels are removed from the system only on Save.
                foreach (ManagedCfgInCallRoute icr in _deletedIncomingCallRoutes)
                {
                    // The system's own record is looked up by type and GUID, because the entries
                    // in this list come from the working route list and are not the system's
                    // records.
                    _system.DeleteItem(_system.GetRecordByGuid(icr.Type, icr.RecordGuid));
                }
                // Cleared so that a later Save does not try to delete the same records again.
                _deletedIncomingCallRoutes.Clear();

                //update Incoming Call routes
                _systemIncomingCallRoutes = _incomingCallRoutes;
                foreach (ManagedCfgInCallRoute icr in _systemIncomingCallRoutes)
                {
                    // Update runs on every working route, including routes made by NewItem during
                    // validation or the SIP binding pass.
                    icr.Update();
                }

                // Further edits go to fresh copies, so Cancel returns to what was saved.
                _incomingCallRoutes = new ArrayList();
                foreach (ManagedCfgInCallRoute icr in _systemIncomingCallRoutes)
                {
                    _incomingCallRoutes.Add(icr.Clone());
                }

                // Rebuilding the type combo runs the type and line handlers again, so the grids
                // are rebound from _lines at the stored positions.
                LoadTrunkSetupSettings();
            }
        }

        /// <summary>
        /// Drops all unsaved work. Lines are cloned again from the system, routes are cloned again
        /// from _systemIncomingCallRoutes, and pending SIP route deletes are forgotten. The view
        /// then returns to the first type and the first line.
        /// </summary>
        public override void Cancel()
        {
            _systemLines = _system.Lines();
            _lines = new ArrayList();
            _deletedIncomingCallRoutes.Clear();
            _incomingCallRoutes = new ArrayList();
            foreach (ManagedCfgLine line in _systemLines)
            {
                switch (line.line_type.line_type)
                {
                    case LineTypeInfo.PRI:
                    case LineTypeInfo.E_T1:
                    case LineTypeInfo.ANALOG:
                    case LineTypeInfo.BRI:
                    case LineTypeInfo.SIP:
                        _lines.Add(line.Clone());
                        break;
                }
            }
            foreach (ManagedCfgInCallRoute icr in _systemIncomingCallRoutes)
            {
                _incomingCallRoutes.Add(icr.Clone());
            }
            // Clearing first makes the binding source drop its old list before it takes the new
            // one.
            managedCfgLinesBindingSource.DataSource = null;
            managedCfgLinesBindingSource.DataSource = _lines;

            typeSelectedIndex = 0;
            lineNumberSelectedIndex = 0;

            LoadTrunkSetupSettings();
        }

        #region Private Methods

        /// <summary>
        /// Binds the lines source and the control-limits source, resets both remembered positions
        /// to 0, and builds the type combo. That selects T1ISDN and loads its first line.
        /// </summary>
        private void SetBindingSources()
        {
            if (_lines != null)
            {
                managedCfgLinesBindingSource.DataSource = _lines;
            }
            controlLimitsBindingSource.DataSource = new ControlLimits();

            typeSelectedIndex = 0;
            lineNumberSelectedIndex = 0;

            LoadTrunkSetupSettings();
        }

        /// <summary>
        /// This function loads the type of Line that has been selected
        /// </summary>
        private void LoadTrunkSetupSettings()
        {
            // Clearing the items also clears the selection, so the assignment at the end is a
            // change and raises cbType_SelectedIndexChanged, even when the same type is chosen
            // again.
            cbType.Items.Clear();
            cbType.Items.Add(LocalisedString.GetString("T1ISDN"));
            cbType.Items.Add(LocalisedString.GetString("T1"));
            cbType.Items.Add(LocalisedString.GetString("SIP"));
            cbType.Items.Add(LocalisedString.GetString("ANALOGUE"));

            // typeSelectedIndex must lie between 0 and 3 here, or the item lookup throws.
            cbType.SelectedItem = cbType.Items[typeSelectedIndex];
        }

        /// <summary>
        /// Prepares the PRI and T1 grid columns before any line is listed. In partner mode both
        /// grids get ring patterns 1 to 8 and a coverage list made of NONE, each extension number,
        /// each hunt group number and two fixed localised entries, and their group ID columns are
        /// hidden. Outside partner mode the ring and coverage columns are hidden, and the T1 group
        /// columns are bound by property name instead.
        /// </summary>
        private void PopulateChannelCombo()
        {
            if (_partnermode)
            {
                colRingPattern.Items.Clear();
                // ValueType int matters here. The binding passes write Convert.ToInt32 of the
                // route's ring pattern into the cell, and a combo cell shows only a value equal to
                // one of its items.
                colRingPattern.ValueType = typeof(int);
                // i runs from 1 to 8, because the loop stops before 9.
                for (int i = 1; i < 9; i++)
                {
                    colRingPattern.Items.Add(i);
                }

                colCoverageExt.Items.Clear();
                colCoverageExt.Items.Add(LocalisedString.GetString("NONE"));
                // The coverage list is rebuilt from the system on each call, so extensions and
                // hunt groups are current whenever a PRI or T1 type is picked.
                foreach (ManagedCfgExtn extn in _system.Extensions())
                {
                    colCoverageExt.Items.Add(extn.Extn);
                }
                foreach (ManagedCfgHuntGroup hunt in _system.HuntGroups())
                {
                    colCoverageExt.Items.Add(hunt.Extn);
                }

                this.colCoverageExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSDIALIN"));
                this.colCoverageExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSVOICEMAIL"));

                this.colIncomingGrpID.Visible = false;
                this.colOutgoingGrpID.Visible = false;

                this.colT1RingPattern.Items.Clear();
                this.colT1RingPattern.ValueType = typeof(int);
                for (int i = 1; i < 9; i++)
                {
                    colT1RingPattern.Items.Add(i);
                }

                colT1CoverageExt.Items.Clear();
                colT1CoverageExt.Items.Add(LocalisedString.GetString("NONE"));
                foreach (ManagedCfgExtn extn in _system.Extensions())
                {
                    colT1CoverageExt.Items.Add(extn.Extn);
                }
                foreach (ManagedCfgHuntGroup hunt in _system.HuntGroups())
                {
                    colT1CoverageExt.Items.Add(hunt.Extn);
                }

                this.colT1CoverageExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSDIALIN"));
                this.colT1CoverageExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSVOICEMAIL"));

                this.colT1IncomingGrpID.Visible = false;
                this.colT1OutgoingGrpID.Visible = false;
            }
            else
            {                
                this.colRingPattern.Visible = false;
                this.colCoverageExt.Visible = false;
                this.colT1RingPattern.Visible=false;
                this.colT1CoverageExt.Visible = false;
                this.colT1IncomingGrpID.DataPropertyName = "IncomingGroupID";
                this.colT1OutgoingGrpID.DataPropertyName = "OutGoingGroupID";
            }
        }

        /// <summary>
        /// Fills the channel grid for one line. The branch is chosen by comparing the line's
        /// subtype text with the translated PRI or T1 subtype, or by line type for SIP. The fields
        /// are pointed at the line's own channel lists, not copies. A PRI or T1 line with no
        /// channels, a T1-subtype line of another class, or a SIP line with no channels leaves the
        /// grids as they were. Any other kind of line resets to an empty PRI grid.
        /// </summary>
        private void LoadChannels(ManagedCfgLine line)
        {
            ManagedLineSubTypeId managedLineSubTypeIdPRI = new ManagedLineSubTypeId();

            if (line.line_subtype != null && line.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.PRI).ToString())
            {
                // The order of these items is what AdminState indexes. The binding pass shows
                // Items[AdminState - 1] and the edit handler stores index + 1, so in service is 1,
                // out of service is 2 and maintenance is 3.
                colType.Items.Clear();
                colType.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("INSERVICE"));
                colType.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTOFSERVICE"));
                colType.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("MAINTENANCE"));

                if (line.USPRIChannels != null && line.USPRIChannels.Count > 0)
                {
                    _priChannels = line.USPRIChannels;
                    this.dgvPRIChannels.Visible = true;
                    this.dgvPRIChannels.DataSource = _priChannels;
                    this.dgvPRIChannels.Refresh();

                    //No T1 Channels were found, show the PRI list
                    this.dgvT1Channels.Visible = false;
                    _t1Channels = new ArrayList();

                    // Called directly with a Reset argument, so the computed cells (channel
                    // number, type, appearance, ring and coverage) are filled straight after
                    // binding.
                    dgvPRIChannels_DataBindingComplete(this.dgvPRIChannels, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
                }
            }
            else if (line.line_subtype != null && line.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.T1).ToString())
            {
                if (line.GetType() == typeof(ManagedCfgUSPRILine))
                {
                    // T1 channels use a two-entry type list. The binding pass matches each
                    // channel's T1Type against these by text, so the texts must equal what the
                    // trunk type values print.
                    colT1Type.Items.Clear();
                    colT1Type.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTOFSERVICE"));
                    colT1Type.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("LOOPSTART"));

                    if (((ManagedCfgUSPRILine)line).T1Channels != null && ((ManagedCfgUSPRILine)line).T1Channels.Count > 0)
                    {
                        this.dgvT1Channels.Visible = true;
                        _t1Channels = ((ManagedCfgUSPRILine)line).T1Channels;
                        // Setting null before the list makes the grid rebind even when the same
                        // list object is assigned again.
                        this.dgvT1Channels.DataSource = null;
                        this.dgvT1Channels.DataSource = _t1Channels;
                        this.dgvT1Channels.Refresh();

                        //No PRI Channels were found, show the T1 list
                        this.dgvPRIChannels.Visible = false;
                        _priChannels = new ArrayList();
                        dgvT1Channels_DataBindingComplete(this.dgvT1Channels, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
                    }
                }
            }
            else if (line.line_type.line_type == LineTypeInfo.SIP)
            {
                // The SIP columns are filled before binding, so the coverage and direction cells
                // have items to match.
                PopulateSIPCombo();
                {
                    if (((ManagedCfgSIPLine)line).Channels != null && ((ManagedCfgSIPLine)line).Channels.Count > 0)
                    {
                        this.dgvSIPChannels.Visible = true;
                        _sipChannels = ((ManagedCfgSIPLine)line).Channels;

                        this.dgvSIPChannels.DataSource = null;
                        this.dgvSIPChannels.DataSource = _sipChannels;
                        this.dgvSIPChannels.Refresh();

                        dgvSIPChannels_DataBindingComplete(this.dgvSIPChannels, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));                    
                    }
                }
            }
            else
            {
                //No PRI/T1 were found, no channel to populate
                this.dgvPRIChannels.Visible = true;
                this.dgvT1Channels.Visible = false;
                this.dgvSIPChannels.Visible = false;
                // Restores the layout that the SIP type changes: the SIP grid goes back to one
                // column and the unit display to two rows.
                this.tlpTrunkSetup.SetColumnSpan(dgvSIPChannels, 1);
                this.tlpTrunkSetup.SetRowSpan(this.controlUnitAndExpansionDisplay1, 2);
                _priChannels = new ArrayList();
                _t1Channels = new ArrayList();
                _sipChannels = new ArrayList();
                this.dgvPRIChannels.DataSource = null;
                this.dgvPRIChannels.DataSource = _priChannels;
                this.dgvPRIChannels.Refresh();
            }
        }

        /// <summary>
        /// Returns the largest LineGroupId among the working routes, or 0 when the list is empty or
        /// no ID is above 0. Callers add 1 to get a fresh ID. With routes 5, 7 and 6 the new route
        /// gets 8, and with no routes it gets 1.
        /// </summary>
        private int GetMaxICRLineGroupID()
        {
            int tmpLineGroup = 0;
            for (int j = 0; j < _incomingCallRoutes.Count; j++)
            {
                if (((ManagedCfgInCallRoute)_incomingCallRoutes[j]).LineGroupId > tmpLineGroup)
                {
                    tmpLineGroup = ((ManagedCfgInCallRoute)_incomingCallRoutes[j]).LineGroupId;
                }
            }
            return tmpLineGroup;
        }

        /// <summary>
        /// Returns the ID after the highest ID held by a PRI or T1 channel, or 5 when none holds one.
        /// </summary>
        private int GetSIPStartAppearanceId()
        {
            // Example: PRI channels holding "5", "9" and "" and no T1 channels give 10. Empty IDs
            // are skipped before conversion, but any other text that is not a number makes
            // Convert.ToInt32 throw.
            int iStart = 5;
            ManagedLineSubTypeId managedLineSubTypeIdPRI = new ManagedLineSubTypeId();
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                // Only PRI, E_T1 and BRI lines are scanned, and the PRI or T1 subtype then picks
                // which channel list is read. A T1-subtype line is cast to the US PRI line class,
                // so it must be one.
                if (tmpLine.line_type.line_type == LineTypeInfo.PRI ||
                    tmpLine.line_type.line_type == LineTypeInfo.E_T1 ||
                    tmpLine.line_type.line_type == LineTypeInfo.BRI)
                {
                    if (tmpLine.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.PRI).ToString())
                    {
                        foreach (ManagedUSPRIChannel tmpPRIChannel in tmpLine.USPRIChannels)
                        {
                            if (tmpPRIChannel.LineAppearanceID != "" && Convert.ToInt32(tmpPRIChannel.LineAppearanceID) + 1 > iStart)
                                iStart = Convert.ToInt32(tmpPRIChannel.LineAppearanceID) + 1;
                        }
                    }
                    else if (tmpLine.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.T1).ToString())
                    {
                        foreach (ManagedT1Channel tmpT1Channel in ((ManagedCfgUSPRILine)tmpLine).T1Channels)
                        {
                            if (tmpT1Channel.LineAppearanceID != "" && Convert.ToInt32(tmpT1Channel.LineAppearanceID) + 1 > iStart)
                                iStart = Convert.ToInt32(tmpT1Channel.LineAppearanceID) + 1;
                        }
                    }
                }
            }
            return iStart;
        }

        /// <summary>
        /// Checks and commits the visible PRI or T1 grid, and returns false only when a row fails
        /// the check. In-service and maintenance rows (PRI) or loop-start rows (T1) need a ring
        /// pattern and a coverage value. Such a row without an appearance ID gets a new route at
        /// the highest ID plus 1, and an out-of-service row that has an ID loses its route. The
        /// line's channel list is then replaced with clones, and the IDs are packed: RenumberICR
        /// after any removal, otherwise ReorderICR after any addition.
        /// </summary>
        private bool ValidateAndUpdatePRIChannelFields()
        {
            int incomingGrpId = 4;
            bool bDeleted = false;
            bool bAdded = false;

            if (cbType.SelectedItem.ToString() == LocalisedString.GetString("T1ISDN"))
            {
                // This first pass only checks. A bad row rejects the save before any route is
                // created or deleted.
                for (int i = 0; i < this.dgvPRIChannels.Rows.Count; i++)
                {
                    // Column 1 is the appearance ID, so cellChannel here holds the route link, not
                    // the channel number shown in column 0.
                    DataGridViewTextBoxCell cellChannel = this.dgvPRIChannels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                    DataGridViewComboBoxCell cellType = this.dgvPRIChannels.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellRingPattern = this.dgvPRIChannels.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellCoverageExt = this.dgvPRIChannels.Rows[i].Cells[4] as DataGridViewComboBoxCell;

                    // Only in-service and maintenance rows are checked, so out-of-service rows may
                    // leave ring and coverage empty.
                    if (cellType.Value.ToString() == LocalisedString.GetString("INSERVICE") || cellType.Value.ToString() == LocalisedString.GetString("MAINTENANCE"))
                    {
                        if (cellRingPattern.Value == null || cellCoverageExt.Value == null)
                        {
                            UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.INVALID_VALUES, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }

                for (int i = 0; i < this.dgvPRIChannels.Rows.Count; i++)
                {
                    DataGridViewTextBoxCell cellChannel = this.dgvPRIChannels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                    DataGridViewComboBoxCell cellType = this.dgvPRIChannels.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellRingPattern = this.dgvPRIChannels.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellCoverageExt = this.dgvPRIChannels.Rows[i].Cells[4] as DataGridViewComboBoxCell;

                    if (cellType.Value.ToString() == LocalisedString.GetString("INSERVICE") || cellType.Value.ToString() == LocalisedString.GetString("MAINTENANCE"))
                    {
                        // An empty appearance ID means the channel has no route yet. Example: with
                        // routes 5, 6 and 7, the new route gets 8 and the channel shows "8".
                        // bAdded then makes ReorderICR move it into sequence.
                        if (cellChannel.Value == null)
                        {
                            ManagedCfgInCallRoute tmpICR = (ManagedCfgInCallRoute)_system.NewItem(ManagedRecord.ManagedRecordType.INCOMING_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.DEFAULT_ITEM);
                            // find max value in _incomingCallRoutes and assigned to current ICR.LineGroupId
                            tmpICR.LineGroupId = GetMaxICRLineGroupID() + 1;
                            tmpICR.PartnerConfig.RingPattern = Convert.ToByte(cellRingPattern.Value);
                            // The destination is written both on the route and on its first
                            // target, because the binding passes read the target's copy back into
                            // the grid.
                            tmpICR.Destination = cellCoverageExt.Value.ToString();
                            tmpICR.ManagedICRTargets[0].Destination = cellCoverageExt.Value.ToString();

                            ((ManagedUSPRIChannel)_priChannels[i]).LineAppearanceID = tmpICR.LineGroupId.ToString();
                            _incomingCallRoutes.Add(tmpICR);

                            bAdded = true;
                        }
                        else
                        {
                            // A row that already has an ID updates the route with the same
                            // LineGroupId. If no route matches, only the channel's ID is written
                            // again.
                            incomingGrpId = Convert.ToInt32(cellChannel.Value);

                            foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                            {
                                if (tmpICR.LineGroupId == incomingGrpId)
                                {
                                    tmpICR.PartnerConfig.RingPattern = Convert.ToByte(cellRingPattern.Value);
                                    tmpICR.Destination = cellCoverageExt.Value.ToString();
                                    tmpICR.ManagedICRTargets[0].Destination = cellCoverageExt.Value.ToString();
                                    break;
                                }
                            }

                            ((ManagedUSPRIChannel)_priChannels[i]).LineAppearanceID = incomingGrpId.ToString(); 
                        }
                    }
                    else if (cellType.Value.ToString() == LocalisedString.GetString("OUTOFSERVICE"))
                    {
                        // An out-of-service row that has an ID has its route deleted from the
                        // system right away, not at a later Save as SIP deletions are, and the
                        // channel's ID is cleared.
                        if (cellChannel.Value != null)
                        {
                            ArrayList icrToRemove = new ArrayList();
                            incomingGrpId = Convert.ToInt32(cellChannel.Value);

                            foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                            {
                                if (tmpICR.LineGroupId == incomingGrpId)
                                {
                                    icrToRemove.Add(tmpICR);
                                    break;
                                }
                            }
                            // A working route with this ID must exist, or the lookup at index 0
                            // throws.
                            _system.DeleteItem(((ManagedCfgInCallRoute)icrToRemove[0]));
                            // The route leaves both the saved list and the working list, so
                            // neither Cancel nor Save brings it back.
                            _systemIncomingCallRoutes.Remove(icrToRemove[0]);
                            _incomingCallRoutes.Remove(icrToRemove[0]);
                            ((ManagedUSPRIChannel)_priChannels[i]).LineAppearanceID = ""; 
                            
                            bDeleted = true;
                        }
                    }
                }

                //Update Line ICR-PRI Channel and LineAppearanceID
                ArrayList priChannels = new ArrayList();
                // The line is found by comparing its number as text with the line combo. One
                // channel is copied per grid row, so the grid's row count must not exceed the
                // entries in _priChannels.
                foreach (ManagedCfgLine tmpLine in _lines)
                {
                    int lineNr = tmpLine.line_number;
                    if (lineNr.ToString() == cbLineNumber.Text)
                    {
                        //add priChannels to list
                        for (int i = 0; i < this.dgvPRIChannels.RowCount; i++)
                        {
                            priChannels.Add(((ManagedUSPRIChannel)(_priChannels[i] as ManagedUSPRIChannel)).Clone());
                        }
                        tmpLine.USPRIChannels = priChannels;
                        break;
                    }
                }
            
            }
            else if (cbType.SelectedItem.ToString() == LocalisedString.GetString("T1"))
            {
                // The T1 branch runs the same two passes. Loop start takes the place of in
                // service, and only out-of-service rows release their route.
                for (int i = 0; i < this.dgvT1Channels.Rows.Count; i++)
                {
                    DataGridViewTextBoxCell cellChannel = this.dgvT1Channels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                    DataGridViewComboBoxCell cellType = this.dgvT1Channels.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellRingPattern = this.dgvT1Channels.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellCoverageExt = this.dgvT1Channels.Rows[i].Cells[4] as DataGridViewComboBoxCell;

                    if (cellType.Value.ToString() == LocalisedString.GetString("LOOPSTART"))
                    {
                        if (cellRingPattern.Value == null || cellCoverageExt.Value == null)
                        {
                            UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.INVALID_VALUES, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }

                for (int i = 0; i < this.dgvT1Channels.Rows.Count; i++)
                {
                    DataGridViewTextBoxCell cellChannel = this.dgvT1Channels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                    DataGridViewComboBoxCell cellType = this.dgvT1Channels.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellRingPattern = this.dgvT1Channels.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                    DataGridViewComboBoxCell cellCoverageExt = this.dgvT1Channels.Rows[i].Cells[4] as DataGridViewComboBoxCell;

                    if (cellType.Value.ToString() == LocalisedString.GetString("LOOPSTART"))
                    {
                        if (cellChannel.Value == null)
                        {
                            ManagedCfgInCallRoute tmpICR = (ManagedCfgInCallRoute)_system.NewItem(ManagedRecord.ManagedRecordType.INCOMING_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.DEFAULT_ITEM);
                            // find max value in _incomingCallRoutes and assigned to current ICR.LineGroupId
                            tmpICR.LineGroupId = GetMaxICRLineGroupID() + 1;
                            tmpICR.PartnerConfig.RingPattern = Convert.ToByte(cellRingPattern.Value);
                            tmpICR.Destination = cellCoverageExt.Value.ToString();
                            tmpICR.ManagedICRTargets[0].Destination = cellCoverageExt.Value.ToString();

                            ((ManagedT1Channel)_t1Channels[i]).LineAppearanceID = tmpICR.LineGroupId.ToString();
                            _incomingCallRoutes.Add(tmpICR);

                            bAdded = true;
                        }
                        else
                        {
                            incomingGrpId = Convert.ToInt32(cellChannel.Value);

                            foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                            {
                                if (tmpICR.LineGroupId == incomingGrpId)
                                {
                                    tmpICR.PartnerConfig.RingPattern = Convert.ToByte(cellRingPattern.Value);
                                    tmpICR.Destination = cellCoverageExt.Value.ToString();
                                    tmpICR.ManagedICRTargets[0].Destination = cellCoverageExt.Value.ToString();
                                    break;
                                }
                            }

                            ((ManagedT1Channel)_t1Channels[i]).LineAppearanceID = incomingGrpId.ToString();
                        }
                    }
                    else if (cellType.Value.ToString() == LocalisedString.GetString("OUTOFSERVICE"))
                    {
                        if (cellChannel.Value != null)
                        {
                            ArrayList icrToRemove = new ArrayList();
                            incomingGrpId = Convert.ToInt32(cellChannel.Value);

                            foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                            {
                                if (tmpICR.LineGroupId == incomingGrpId)
                                {
                                    icrToRemove.Add(tmpICR);
                                    break;
                                }
                            }
                            _system.DeleteItem(((ManagedCfgInCallRoute)icrToRemove[0]));
                            _incomingCallRoutes.Remove(icrToRemove[0]);
                            ((ManagedT1Channel)_t1Channels[i]).LineAppearanceID = "";

                            bDeleted = true;
                        }
                    }
                }

                //Update Line ICR-PRI Channel and LineAppearanceID
                ArrayList T1Channels = new ArrayList();
                foreach (ManagedCfgLine line in _lines)
                {
                    if (line.line_number.ToString() == cbLineNumber.Text)
                    {
                        //add t1Channels to list
                        for (int i = 0; i < this.dgvT1Channels.RowCount; i++)
                        {
                            T1Channels.Add(((ManagedT1Channel)(_t1Channels[i] as ManagedT1Channel)).Clone());
                        }
                        ((ManagedCfgUSPRILine)line).T1Channels = T1Channels;
                        break;
                    }
                }
            }


            //Reorder ICR
            if (cbType.SelectedItem.ToString() == LocalisedString.GetString("T1ISDN") || cbType.SelectedItem.ToString() == LocalisedString.GetString("T1"))
            {
                // A removal takes precedence. RenumberICR renumbers every linked channel from 5,
                // which places new IDs as well, so ReorderICR runs only when routes were added and
                // none were removed.
                if (bDeleted)
                {
                    RenumberICR();
                }
                else if (bAdded)
                {
                    ReorderICR();
                }
            }

            return true;
        }

        /// <summary>
        /// Packs the IDs of all PRI channels, then all T1 channels, into 5, 6, 7 and so on in list
        /// order, and moves each matched route to the same number. RenumberSIPICR then carries on
        /// the count for SIP channels and makes every parked ID positive again. Example: PRI IDs
        /// "5" and "8" with T1 ID "9" end as 5, 6 and 7, and SIP numbering starts at 8.
        /// </summary>
        private void RenumberICR()
        {
            // PRI and T1 numbering starts at 5, the same lowest value GetSIPStartAppearanceId
            // returns.
            int iCount = 5;
            ManagedLineSubTypeId managedLineSubTypeIdPRI = new ManagedLineSubTypeId();

            //first run PRI then T1.
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_type.line_type == LineTypeInfo.PRI ||
                    tmpLine.line_type.line_type == LineTypeInfo.E_T1 ||
                    tmpLine.line_type.line_type == LineTypeInfo.BRI)
                {
                    if (tmpLine.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.PRI).ToString())
                    {
                        foreach (ManagedUSPRIChannel tmpPRIChannel in tmpLine.USPRIChannels)
                        {
                            foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                            {
                                // A channel with an empty ID, or with no route holding its ID, is
                                // skipped and uses up no number. The break ties each channel to a
                                // single route.
                                // A renumbered route holds the negative of its new ID until
                                // RenumberSIPICR ends, so it is not matched again.
                                if (tmpPRIChannel.LineAppearanceID != "" && tmpICR.LineGroupId == Convert.ToInt32(tmpPRIChannel.LineAppearanceID))
                                {
                                    tmpICR.LineGroupId = -iCount;
                                    tmpPRIChannel.LineAppearanceID = iCount.ToString();
                                    iCount++;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            
            // Second pass: T1 channels continue from wherever the PRI pass stopped.
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_type.line_type == LineTypeInfo.PRI ||
                    tmpLine.line_type.line_type == LineTypeInfo.E_T1 ||
                    tmpLine.line_type.line_type == LineTypeInfo.BRI)
                {
                    if (tmpLine.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.T1).ToString())
                    {
                        foreach (ManagedT1Channel tmpT1Channel in ((ManagedCfgUSPRILine)tmpLine).T1Channels)
                        {
                            foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                            {
                                if (tmpT1Channel.LineAppearanceID != "" && tmpICR.LineGroupId == Convert.ToInt32(tmpT1Channel.LineAppearanceID))
                                {
                                    tmpICR.LineGroupId = -iCount;
                                    tmpT1Channel.LineAppearanceID = iCount.ToString();
                                    iCount++;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // SIP numbering picks up right after the last PRI or T1 number given out here.
            sipStartAppearanceId = iCount;
            RenumberSIPICR();
        }

        /// <summary>
        /// Moves newly added IDs into sequence by swapping, without renumbering the other channels.
        /// Channels are walked PRI first, then T1, and those out of service or without an ID are
        /// skipped. The counter starts at 5, and a channel already holding the counter's value only
        /// advances it. Otherwise the route at the counter value and the channel's route trade IDs,
        /// and the channel takes the counter value. The hashtable records each slot with the ID its
        /// former route moved to, so a later channel whose old ID was that slot still finds its
        /// route.
        /// </summary>
        private void ReorderICR()
        {
            int iCount = 5;
            int iDeletedIncomingGrpId = -2;            
            Hashtable htIncomingGrpId = new Hashtable();
            ManagedLineSubTypeId managedLineSubTypeIdPRI = new ManagedLineSubTypeId();

            //first run PRI then T1.
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_type.line_type == LineTypeInfo.PRI ||
                    tmpLine.line_type.line_type == LineTypeInfo.E_T1 ||
                    tmpLine.line_type.line_type == LineTypeInfo.BRI)
                {
                    if (tmpLine.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.PRI).ToString())
                    {
                        foreach (ManagedUSPRIChannel tmpPRIChannel in tmpLine.USPRIChannels)
                        {
                            // AdminState 2 is the second type item, out of service, as
                            // dgvPRIChannels_CellEndEdit maps it. Those channels and channels with
                            // no ID are skipped and use up no number.
                            if (tmpPRIChannel.AdminState != Convert.ToByte(2) && tmpPRIChannel.LineAppearanceID != "")
                            {
                                // A channel already holding its slot keeps it and uses it up.
                                if (tmpPRIChannel.LineAppearanceID == iCount.ToString())
                                {
                                    iCount++;
                                    continue;
                                }

                                // Step one: the route now holding the counter value is parked at
                                // -1, and the channel's old ID is kept in iDeletedIncomingGrpId.
                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    if (tmpPRIChannel.LineAppearanceID != iCount.ToString() && tmpICR.LineGroupId == iCount)
                                    {
                                        iDeletedIncomingGrpId = Convert.ToInt32(tmpPRIChannel.LineAppearanceID);
                                        tmpICR.LineGroupId = -1;
                                        tmpPRIChannel.LineAppearanceID = iCount.ToString();
                                        break;
                                    }
                                }

                                // Step two: the channel's route, still at its old ID, takes the
                                // counter value. If that old ID was a slot handed out earlier, the
                                // table redirects the search to the ID that slot's former route
                                // moved to, where this channel's route now is.
                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    if (htIncomingGrpId.ContainsKey(iDeletedIncomingGrpId))
                                        iDeletedIncomingGrpId = Convert.ToInt32(htIncomingGrpId[iDeletedIncomingGrpId]);

                                    if (tmpICR.LineGroupId == iDeletedIncomingGrpId)
                                    {
                                        tmpICR.LineGroupId = iCount;
                                        break;
                                    }                                    
                                }

                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    // The parked route takes the freed ID, which completes the
                                    // swap, and the slot counter advances.
                                    if (tmpICR.LineGroupId == -1)
                                    {
                                        tmpICR.LineGroupId = iDeletedIncomingGrpId;
                                        htIncomingGrpId.Add(iCount, iDeletedIncomingGrpId);
                                        iCount++;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // T1 pass, which continues the count. Example: PRI A "5", PRI B "7" (just added), T1 C
            // "6". A keeps 5. For B, C's route at 6 is parked, B's route moves to 6, the parked
            // route takes 7, and 6 → 7 is recorded. Here C still shows "6". Its route at 7 is
            // parked, the table turns 6 into 7, no route holds 7 now, and the parked route returns
            // to 7, so C shows "7" and every pair matches again.
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_type.line_type == LineTypeInfo.PRI ||
                    tmpLine.line_type.line_type == LineTypeInfo.E_T1 ||
                    tmpLine.line_type.line_type == LineTypeInfo.BRI)
                {
                    if (tmpLine.line_subtype.ToString() == managedLineSubTypeIdPRI.Translate2((int)LineSubType.T1).ToString())
                    {
                        foreach (ManagedT1Channel tmpT1Channel in ((ManagedCfgUSPRILine)tmpLine).T1Channels)
                        {
                            if (tmpT1Channel.T1Type.ToString() != LocalisedString.GetString("OUTOFSERVICE") && tmpT1Channel.LineAppearanceID != "")
                            {
                                if (tmpT1Channel.LineAppearanceID == iCount.ToString())
                                {
                                    iCount++;
                                    continue;
                                }

                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    if (tmpT1Channel.LineAppearanceID != iCount.ToString() && tmpICR.LineGroupId == iCount)
                                    {
                                        iDeletedIncomingGrpId = Convert.ToInt32(tmpT1Channel.LineAppearanceID);
                                        tmpICR.LineGroupId = -1;
                                        tmpT1Channel.LineAppearanceID = iCount.ToString();
                                        break;
                                    }
                                }

                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    if (htIncomingGrpId.ContainsKey(iDeletedIncomingGrpId))
                                        iDeletedIncomingGrpId = Convert.ToInt32(htIncomingGrpId[iDeletedIncomingGrpId]);

                                    if (tmpICR.LineGroupId == iDeletedIncomingGrpId)
                                    {
                                        tmpICR.LineGroupId = iCount;
                                        break;
                                    }
                                }
                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    if (tmpICR.LineGroupId == -1)
                                    {
                                        tmpICR.LineGroupId = iDeletedIncomingGrpId;
                                        htIncomingGrpId.Add(iCount, iDeletedIncomingGrpId);
                                        iCount++;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the analogue form: one standard trunk type, which is selected and disabled in the
        /// designer, and the signalling types from the translator's value list. In partner mode it
        /// also adds ring patterns 1 to 8 and the same coverage list as the channel grids. Outside
        /// partner mode the ring and coverage combos are hidden, so their lists stay empty.
        /// </summary>
        private void PopulateAnalogueCombo()
        {
            cbTrunktype.Items.Clear();
            ManagedAnalogueTrunkTypeId mtAnalogue = new ManagedAnalogueTrunkTypeId();
            cbTrunktype.Items.Add(mtAnalogue.Translate2((int)AnalogueTrunkType.Standard));
            cbTrunktype.SelectedItem = cbTrunktype.Items[0];
            mtAnalogue = null;

            cbSignallingtype.Items.Clear();
            ManagedSignallingTypeId mtSignalType = new ManagedSignallingTypeId();
            cbSignallingtype.Items.AddRange(mtSignalType.Values(false));
            mtSignalType = null;

            if (_partnermode)
            {
                cbRingPattern.Items.Clear();
                for (int i = 1; i < 9; i++)
                {
                    cbRingPattern.Items.Add(i);
                }

                cbLineCovExt.Items.Clear();
                cbLineCovExt.Items.Add(LocalisedString.GetString("NONE"));
                foreach (ManagedCfgExtn extn in _system.Extensions())
                {
                    cbLineCovExt.Items.Add(extn.Extn);
                }
                foreach (ManagedCfgHuntGroup hunt in _system.HuntGroups())
                {
                    cbLineCovExt.Items.Add(hunt.Extn);
                }

                cbLineCovExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSDIALIN"));
                cbLineCovExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSVOICEMAIL"));
            }
            else
            {                
                this.cbRingPattern.Visible = false;
                this.cbLineCovExt.Visible = false;
            }
        }

        /// <summary>
        /// Prepares the SIP grid columns. Partner mode gets ring patterns 1 to 8, the shared
        /// coverage list and two direction entries, and the binding pass sets each row to the first
        /// direction. Otherwise the ring, coverage, direction, password and anonymous columns are
        /// hidden, and the SIP check likewise asks for a password only in partner mode.
        /// </summary>
        private void PopulateSIPCombo()
        {
            if (_partnermode)
            {

                this.colSIPRingPattern.Items.Clear();
                colSIPRingPattern.ValueType = typeof(int);
                for (int i = 1; i < 9; i++)
                {
                    colSIPRingPattern.Items.Add(i);
                }

                colSIPCoverageExt.Items.Clear();
                colSIPCoverageExt.Items.Add(LocalisedString.GetString("NONE"));
                foreach (ManagedCfgExtn extn in _system.Extensions())
                {
                    colSIPCoverageExt.Items.Add(extn.Extn);
                }
                foreach (ManagedCfgHuntGroup hunt in _system.HuntGroups())
                {
                    colSIPCoverageExt.Items.Add(hunt.Extn);
                }

                this.colSIPCoverageExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSDIALIN"));
                this.colSIPCoverageExt.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("OSVOICEMAIL"));
            
                colSIPDirection.Items.Clear();
                colSIPDirection.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("BOTHWAY"));
                colSIPDirection.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("INCOMING_CALL_BY_CALL"));
            }
            else
            {
                this.colSIPRingPattern.Visible = false;
                this.colSIPCoverageExt.Visible = false;
                colSIPDirection.Visible = false;
                this.colSIPPassword.Visible = false;
                this.colSIPAnonymous.Visible = false;
            }
        }

        /// <summary>
        /// Appends a channel built from the current system and rebinds the grid, which runs the SIP
        /// binding pass. There, a channel whose AppearanceId is empty gets a new route at the
        /// highest ID plus 1. The selection is then cleared and moved to the first cell of the last
        /// row.
        /// </summary>
        private void AddNewSIPChannel()
        {
            ManagedSIPChannel tmpChannel = new ManagedSIPChannel(_system);
            _sipChannels.Add(tmpChannel);
            this.dgvSIPChannels.DataSource = null;
            this.dgvSIPChannels.DataSource = _sipChannels;
            this.dgvSIPChannels.Refresh();

            foreach (DataGridViewRow row in dgvSIPChannels.Rows)
            {
                row.Selected = false;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Selected = false;
                }
            }

            this.dgvSIPChannels.Rows[this.dgvSIPChannels.RowCount - 1].Cells[0].Selected = true;
            this.dgvSIPChannels.Rows[this.dgvSIPChannels.RowCount - 1].Selected = true;
        }

        /// <summary>
        /// Every row needs a display name, a local URI and, in partner mode, a password. One empty
        /// field rejects the whole save.
        /// </summary>
        private bool ValidateAndUpdateSIPChannelFields()
        {
            //Validate Data
            for (int i = 0; i < this.dgvSIPChannels.Rows.Count; i++)
            {
                DataGridViewTextBoxCell cellChannel = this.dgvSIPChannels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellDisplayName = this.dgvSIPChannels.Rows[i].Cells[3] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellLocalURI = this.dgvSIPChannels.Rows[i].Cells[4] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellPassword = this.dgvSIPChannels.Rows[i].Cells[5] as DataGridViewTextBoxCell;

                // Convert.ToString turns a null cell into an empty string, so an untouched cell
                // fails the check just as a cleared one does.
                if (Convert.ToString(cellDisplayName.Value) == "" || Convert.ToString(cellLocalURI.Value) == "" || (_partnermode && Convert.ToString(cellPassword.Value) == ""))
                {
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.INVALID_VALUES, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            //Update to _lines
            ArrayList sipChannels = new ArrayList();
            // As in the PRI path, the line is found by its number text and given clones of the
            // entries, one per grid row. _sipChannels itself still refers to the earlier objects.
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_number.ToString() == cbLineNumber.Text)
                {
                    for (int i = 0; i < this.dgvSIPChannels.RowCount; i++)
                    {
                        sipChannels.Add(((ManagedSIPChannel)(_sipChannels[i] as ManagedSIPChannel)).Clone());
                    }
                    ((ManagedCfgSIPLine)tmpLine).Channels = sipChannels;
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Removes the selected SIP channels from the grid list and moves their routes from the
        /// working list to the pending-delete list. If channels remain, it writes clones back to
        /// the line and renumbers the SIP IDs. System records are touched only on Save, so Cancel
        /// brings back both the channels and their routes.
        /// </summary>
        private void DeleteSelectedRecords()
        {
            string appearanceId = "";

            //check in call route record to delete            
            ArrayList icrToRemove = new ArrayList();
            // For each selected row, the first route whose LineGroupId equals the channel's
            // AppearanceId is removed, and deleted from the system on Save. A channel without such
            // a route removes none.
            for (int i = 0; i < dgvSIPChannels.SelectedRows.Count; i++)
            {
                // Selected row indexes map straight onto _sipChannels, because the grid is bound
                // to that list in order.
                ManagedSIPChannel tmpChannel = (ManagedSIPChannel)_sipChannels[dgvSIPChannels.SelectedRows[i].Index];
                appearanceId = tmpChannel.AppearanceId;

                //get records in _sipChannel
                //user may deleting multiple records, so add the selected row to the tmpary
                icrToRemove.Add(dgvSIPChannels.SelectedRows[i].Index);

                //check in the _incomingCallRoutes.
                ArrayList icrToDelete = new ArrayList();
                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                {
                    if (appearanceId != "" && tmpICR.LineGroupId ==  Convert.ToInt32(appearanceId))
                    {
                        icrToDelete.Add(tmpICR);
                        break;
                    }
                }

                if (icrToDelete.Count > 0)
                {
                    _deletedIncomingCallRoutes.Add(icrToDelete[0]);
                    _incomingCallRoutes.Remove((ManagedCfgInCallRoute)icrToDelete[0]);
                }
            }
            // SelectedRows can come in any order, and sorting lets the backward loop remove
            // safely. Example: rows 3 and 1 become [1, 3]. Index 3 is removed first, then index 1,
            // and neither removal shifts the other.
            icrToRemove.Sort();

            //go backwards when removing entries from the sipChannel array list.
            for (int i = icrToRemove.Count - 1; i >= 0; i--)
            {
                _sipChannels.RemoveAt(Convert.ToInt32(icrToRemove[i]));
            }
            // When every channel is gone, the grid is emptied, but the line in _lines keeps its
            // earlier channel list and no renumbering is done.
            if (_sipChannels.Count == 0)
            {
                //Do not delete the record from the database until OK or SAVE has been clicked
                _sipChannels = new ArrayList();
                managedCfgSIPChannelBindingSource.DataSource = _sipChannels;
                this.dgvSIPChannels.DataSource = null;
                this.dgvSIPChannels.Refresh();
            }
            else
            {
                
                managedCfgSIPChannelBindingSource.DataSource = _sipChannels;
                this.dgvSIPChannels.DataSource = null;
                this.dgvSIPChannels.DataSource = _sipChannels;
                this.dgvSIPChannels.Refresh();

                //  Get the line number and update the new list of sip channels
                ArrayList sipChannels = new ArrayList();
                foreach (ManagedCfgLine tmpLine in _lines)
                {
                    if (tmpLine.line_number.ToString() == this.cbLineNumber.Text)
                    {
                        for (int i = 0; i < this.dgvSIPChannels.RowCount; i++)
                        {
                            // The copies come from the binding source's list, which at this point
                            // is _sipChannels.
                            sipChannels.Add(((ManagedSIPChannel)((ArrayList)managedCfgSIPChannelBindingSource.DataSource)[i]).Clone());                            
                        }

                        ((ManagedCfgSIPLine)tmpLine).Channels = sipChannels;
                        break;
                    }        
                }

                // Renumbers the SIP IDs from sipStartAppearanceId so they close the gaps left by
                // removed channels. It works on the clones just stored in the line.
                RenumberSIPICR();

                foreach (ManagedCfgLine tmpLine in _lines)
                {
                    if (tmpLine.line_number.ToString() == cbLineNumber.Text)
                    {
                        // The grid list is pointed at those renumbered clones, so the grid shows
                        // the new IDs and later edits go to the line's own list.
                        _sipChannels = ((ManagedCfgSIPLine)tmpLine).Channels;
                        break;
                    }
                }
                // Set the data grid view list here
                this.dgvSIPChannels.DataSource = null;
                this.dgvSIPChannels.DataSource = _sipChannels;
                this.dgvSIPChannels.Refresh();
            }
        }

        /// <summary>
        /// Gives SIP channels that have a matching route consecutive IDs from sipStartAppearanceId,
        /// across all SIP lines in _lines order, and moves each route along. Example: with a start
        /// of 7, channels "12" and "13" on routes 12 and 13 end as "7" and "8" on routes 7 and 8. A
        /// channel with an empty ID or no matching route keeps its ID and uses no number. The final
        /// loop also makes positive the negatives left by RenumberICR.
        /// </summary>
        private void RenumberSIPICR()
        {
            int iCount = sipStartAppearanceId;
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_type.line_type == LineTypeInfo.SIP)
                {
                    foreach (ManagedSIPChannel tmpSIPChannel in ((ManagedCfgSIPLine)tmpLine).Channels)
                    {
                        foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                        {
                            if (tmpSIPChannel.AppearanceId != "" && tmpICR.LineGroupId == Convert.ToInt32(tmpSIPChannel.AppearanceId))
                            {
                                tmpICR.LineGroupId = -iCount;
                                tmpSIPChannel.AppearanceId = iCount.ToString();
                                iCount++;
                                break;
                            }
                        }
                    }
                }
            }

            // Renumbered routes hold negative IDs until every channel is matched, so a new ID is
            // never mistaken for an old one.
            foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
            {
                if (tmpICR.LineGroupId < 0)
                {
                    tmpICR.LineGroupId = -tmpICR.LineGroupId;
                }
            }
        }

#endregion // Private Methods

#region Private Event handlers

        /// <summary>
        /// Every edit handler ends here. It only sets the parent pane's dirty flag, which
        /// Initialize clears again.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
        }

        /// <summary>
        /// Lays out the controls for the chosen type and lists the matching line numbers. For
        /// T1ISDN and T1 these are the PRI-subtype or T1-subtype lines among PRI, E_T1 and BRI
        /// lines; for SIP, every SIP line; for analogue, every analogue line. The layout steps sit
        /// inside the per-line loop, so they repeat for each line. With no working lines, the
        /// layout is unchanged and the line combo stays empty. Selecting a line at the end raises
        /// cbLineNumber_SelectedIndexChanged, which loads the channels.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbLineNumber.Items.Clear();

            foreach (ManagedCfgLine tmpLine in _lines)
            {
                ManagedLineSubTypeId mtLineSubTypeId = new ManagedLineSubTypeId();

                if (cbType.SelectedItem.ToString() == LocalisedString.GetString("T1ISDN"))
                {
                    this.tlpTrunkSetup.SetRowSpan(this.controlUnitAndExpansionDisplay1, 2);
                    this.controlUnitAndExpansionDisplay1.Visible = true;
                    this.controlUnitAndExpansionDisplay1.LoadImageAndHighlightPorts(_system.Units(), _lines, "0", LocalisedString.GetString("TRUNKS"));
                    // The channel panel stays disabled until a line is picked, and
                    // cbLineNumber_SelectedIndexChanged enables it.
                    this.plPRIChannels.Enabled = false;
                    // Only the field is reset. The grid keeps its data source until LoadChannels
                    // rebinds it.
                    this._priChannels = new ArrayList();
                    this.dgvPRIChannels.Refresh();
                    this.dgvPRIChannels.Visible = true;
                    this.dgvT1Channels.Visible = false;
                    this.plAnalogue.Visible = false;
                    this.dgvSIPChannels.Visible = false;
                    this.tlpTrunkSetup.SetColumnSpan(dgvSIPChannels, 1);
                    PopulateChannelCombo();

                    switch (tmpLine.line_type.line_type)
                    {
                        case LineTypeInfo.PRI:
                        case LineTypeInfo.E_T1:
                        case LineTypeInfo.BRI:
                            if (tmpLine.line_subtype.ToString() == mtLineSubTypeId.Translate2((int)LineSubType.PRI).ToString())
                            {
                                cbLineNumber.Items.Add(tmpLine.line_number);
                            }
                            break;
                    }
                }
                else if (cbType.SelectedItem.ToString() == LocalisedString.GetString("T1"))
                {
                    this.dgvSIPChannels.Visible = false;
                    this.tlpTrunkSetup.SetColumnSpan(dgvSIPChannels, 1);
                    this.tlpTrunkSetup.SetRowSpan(this.controlUnitAndExpansionDisplay1, 2);
                    this.controlUnitAndExpansionDisplay1.Visible = true;
                    this.controlUnitAndExpansionDisplay1.LoadImageAndHighlightPorts(_system.Units(), _lines, "0", LocalisedString.GetString("TRUNKS"));
                    this.plPRIChannels.Enabled = false;
                    this.dgvPRIChannels.Visible = false;
                    this.plAnalogue.Visible = false;
                    this._t1Channels = new ArrayList();
                    this.dgvT1Channels.Refresh();
                    // The T1 grid is moved to the PRI grid's position in the shared panel.
                    this.dgvT1Channels.Location = this.dgvPRIChannels.Location;
                    this.dgvT1Channels.Visible = true;
                    PopulateChannelCombo();

                    switch (tmpLine.line_type.line_type)
                    {
                        case LineTypeInfo.PRI:
                        case LineTypeInfo.E_T1:
                        case LineTypeInfo.BRI:
                            if (tmpLine.line_subtype.ToString() == mtLineSubTypeId.Translate2((int)LineSubType.T1).ToString())
                            {
                                cbLineNumber.Items.Add(tmpLine.line_number);
                            }
                            break;
                    }
                }
                else if (cbType.SelectedItem.ToString() == LocalisedString.GetString("SIP"))
                {
                    // SIP hides the unit display, shrinks its row span to one, and lets the SIP
                    // grid span all three layout columns at a fixed width of 800. The grid stays
                    // disabled until a line is picked.
                    this.tlpTrunkSetup.SetRowSpan(this.controlUnitAndExpansionDisplay1, 1);
                    this.controlUnitAndExpansionDisplay1.Visible = false;
                    this.plPRIChannels.Enabled = false;
                    this.dgvPRIChannels.Visible = false;
                    this.dgvT1Channels.Visible = false;
                    this.plAnalogue.Visible = false;
                    this.tlpTrunkSetup.SetColumnSpan(dgvSIPChannels, 3);
                    this._sipChannels = new ArrayList();
                    this.dgvSIPChannels.Refresh();
                    this.dgvSIPChannels.Visible = true;
                    this.dgvSIPChannels.Enabled = false;
                    this.dgvSIPChannels.Width = 800;
                    PopulateSIPCombo();                   

                    switch (tmpLine.line_type.line_type)
                    {
                        case LineTypeInfo.SIP:
                            cbLineNumber.Items.Add(tmpLine.line_number);
                            break;
                    }

                    // Run once a SIP line is listed and again for each further SIP line. The
                    // result depends only on the PRI and T1 channels, so the repeats give the same
                    // value.
                    if (cbLineNumber.Items.Count > 0)
                    {
                        // SIP IDs start after the IDs held by the PRI and T1 channels.
                        sipStartAppearanceId = GetSIPStartAppearanceId();
                    }
                }
                else if (cbType.SelectedItem.ToString() == LocalisedString.GetString("ANALOGUE"))
                {
                    this.plPRIChannels.Enabled = false;
                    this.dgvPRIChannels.Visible = false;
                    this.dgvT1Channels.Visible = false;
                    this.tlpTrunkSetup.SetColumnSpan(dgvSIPChannels, 1);
                    this.dgvSIPChannels.Visible = false;
                    // The analogue panel takes the PRI grid's position in the shared panel.
                    this.plAnalogue.Location = this.dgvPRIChannels.Location;
                    this.plAnalogue.Visible = true;
                    PopulateAnalogueCombo();
                    this.controlUnitAndExpansionDisplay1.Visible = true;
                    this.controlUnitAndExpansionDisplay1.LoadImageAndHighlightPorts(_system.Units(), _lines, "0", LocalisedString.GetString("TRUNKS"));

                    switch (tmpLine.line_type.line_type)
                    {
                        case LineTypeInfo.ANALOG:
                            cbLineNumber.Items.Add(tmpLine.line_number);
                            break;
                    }
                }
            }

            // The remembered position is clamped. With 2 lines and a stored index of 3, the first
            // line is chosen instead.
            if (cbLineNumber.Items.Count > 0)
            {
                int selectedIndex = lineNumberSelectedIndex;
                if (selectedIndex < 0 || selectedIndex >= cbLineNumber.Items.Count)
                {
                    selectedIndex = 0;
                }
                this.cbLineNumber.SelectedItem = cbLineNumber.Items[selectedIndex];
            }
        }

        /// <summary>
        /// Finds the working line whose number text equals the selected item and loads it by type.
        /// PRI, E_T1 and BRI lines enable the panel, highlight the port and load the grid. Analogue
        /// lines fill the form from the line and from the route whose LineGroupId equals the line's
        /// incoming_group_id. SIP lines enable the grid and load it.
        /// </summary>
        private void cbLineNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLineNumber.Items.Count > 0)
            {
                foreach (ManagedCfgLine tmpLine in _lines)
                {
                    if (tmpLine.line_number.ToString() == cbLineNumber.SelectedItem.ToString())
                    {
                        switch (tmpLine.line_type.line_type)
                        {
                            case LineTypeInfo.PRI:
                            case LineTypeInfo.E_T1:
                            case LineTypeInfo.BRI:
                                this.plPRIChannels.Enabled = true;
                                this.controlUnitAndExpansionDisplay1.LoadImageAndHighlightPorts(_system.Units(), _lines, cbLineNumber.Text, LocalisedString.GetString("TRUNKS"));
                                LoadChannels(tmpLine);
                                break;

                            case LineTypeInfo.ANALOG:
                                // Filling the analogue controls raises their change handlers,
                                // which write the same values back and mark the pane dirty. The
                                // flag is saved here and restored afterwards, so only viewing a
                                // line does not count as an edit.
                                bool isDirty = _parent.IsDirty;
                                this.plPRIChannels.Enabled = true;
                                this.controlUnitAndExpansionDisplay1.LoadImageAndHighlightPorts(_system.Units(), _lines, cbLineNumber.Text, LocalisedString.GetString("TRUNKS"));
                                this.tlpAlogLineFields.Enabled = true;
                                // DisconnectClear must lie within the up-down range, 0 to 2550 as
                                // set in the designer, or setting Value throws.
                                this.DClearUpDown.Value = (decimal)((ManagedCfgAnalogueLine)tmpLine).DisconnectClear;
                                this.cbSignallingtype.SelectedItem = ((ManagedCfgAnalogueLine)tmpLine).SignallingType;

                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    if (tmpICR.LineGroupId == tmpLine.incoming_group_id)
                                    {
                                        // The ring items are the ints 1 to 8 only in partner mode.
                                        // Otherwise the list is empty and this loop does nothing.
                                        foreach (int i in this.cbRingPattern.Items)
                                        {
                                            if (i == tmpICR.PartnerConfig.RingPattern)
                                            {
                                                this.cbRingPattern.SelectedItem = i;
                                                break;
                                            }
                                        }
                                        // An empty destination shows NONE. Otherwise the equal
                                        // item is selected, and a destination not in the list
                                        // leaves the earlier selection in place.
                                        if (tmpICR.ManagedICRTargets[0].Destination == "")
                                        {
                                            this.cbLineCovExt.SelectedItem = LocalisedString.GetString("NONE");
                                        }
                                        else
                                        {
                                            foreach (String cbExt in this.cbLineCovExt.Items)
                                            {
                                                if (cbExt == tmpICR.ManagedICRTargets[0].Destination)
                                                {
                                                    this.cbLineCovExt.SelectedItem = cbExt;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                _parent.IsDirty = isDirty;
                                break;

                            case LineTypeInfo.SIP:
                                this.dgvSIPChannels.Enabled = true;
                                LoadChannels(tmpLine);
                                break;
                            default: break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the PRI grid's computed cells after each binding. Column 0 gets the channel number
        /// i + 1, and column 2 gets the type from AdminState, so AdminState 3 shows the third item.
        /// In partner mode the appearance, ring and coverage cells are also filled from the
        /// channel's route. The loop over y only picks the channel at index i, so rows beyond
        /// _priChannels get just their number.
        /// </summary>
        private void dgvPRIChannels_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < this.dgvPRIChannels.Rows.Count; i++)
            {
                DataGridViewTextBoxCell cellChannel = this.dgvPRIChannels.Rows[i].Cells[0] as DataGridViewTextBoxCell;
                DataGridViewComboBoxCell cellType = this.dgvPRIChannels.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                cellChannel.Value = i + 1;

                for (int y = 0; y < _priChannels.Count; y++)
                {
                    if (y == i)
                    {
                        Byte adminState = ((ManagedUSPRIChannel)_priChannels[y]).AdminState;
                        // AdminState must be between 1 and the item count, 3, or this index falls
                        // outside the list.
                        cellType.Value = cellType.Items[Convert.ToInt32(adminState) - 1];

                        if (!_partnermode)
                            break;


                        DataGridViewTextBoxCell cellAppearance = this.dgvPRIChannels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                        DataGridViewComboBoxCell cellRingPattern = this.dgvPRIChannels.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                        DataGridViewComboBoxCell cellCoverageExt = this.dgvPRIChannels.Rows[i].Cells[4] as DataGridViewComboBoxCell;
                        // The appearance cell is filled while the lines are scanned. The route
                        // values are filled only when the line matching the line combo is reached,
                        // and the scan then stops.
                        foreach (ManagedCfgLine tmpLine in _lines)
                        {
                            if (cellType.Value.ToString() == LocalisedString.GetString("INSERVICE") || cellType.Value.ToString() == LocalisedString.GetString("MAINTENANCE"))
                            {
                                cellAppearance.Value = ((ManagedUSPRIChannel)_priChannels[y]).LineAppearanceID;

                                if (tmpLine.LineNumber.ToString() == this.cbLineNumber.Text)
                                {
                                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                    {
                                        // A route matches when its LineGroupId equals the
                                        // appearance ID. A channel without an ID, or with no
                                        // matching route, keeps empty ring and coverage cells.
                                        if ((string)cellAppearance.Value != "" && Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                                        {
                                            cellRingPattern.Value = Convert.ToInt32(tmpICR.PartnerConfig.RingPattern);

                                            foreach (String cbExt in cellCoverageExt.Items)
                                            {
                                                if (tmpICR.ManagedICRTargets[0].Destination == cbExt)
                                                {
                                                    cellCoverageExt.Value = cbExt;
                                                    break;
                                                }
                                            }

                                            // If no coverage item equals the route's destination,
                                            // the cell falls back to NONE.
                                            if (cellCoverageExt.Value != null && cellCoverageExt.Value.ToString() != "")
                                                break;
                                            
                                            cellCoverageExt.Value = LocalisedString.GetString("NONE");
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the PRI pass, except that the type cell is chosen by matching the channel's
        /// T1Type text against the items, and route values are filled only for loop-start rows. A
        /// T1Type whose text matches no item leaves the type cell empty.
        /// </summary>
        private void dgvT1Channels_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < this.dgvT1Channels.Rows.Count; i++)
            {
                DataGridViewTextBoxCell cellChannel = this.dgvT1Channels.Rows[i].Cells[0] as DataGridViewTextBoxCell;
                DataGridViewComboBoxCell cellType = this.dgvT1Channels.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                cellChannel.Value = i + 1;

                for (int y = 0; y < _t1Channels.Count; y++)
                {
                    if (y == i)
                    {
                        ManagedTrunkTypeId t1Type = ((ManagedT1Channel)_t1Channels[y]).T1Type;

                        for (int comboi = 0; comboi < cellType.Items.Count; comboi++)
                        {
                            if (cellType.Items[comboi].ToString() == t1Type.ToString())
                            {
                                cellType.Value = cellType.Items[comboi];
                                break;
                            }
                        }

                        if (!_partnermode)
                            break;

                        DataGridViewTextBoxCell cellAppearance = this.dgvT1Channels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                        DataGridViewComboBoxCell cellRingPattern = this.dgvT1Channels.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                        DataGridViewComboBoxCell cellCoverageExt = this.dgvT1Channels.Rows[i].Cells[4] as DataGridViewComboBoxCell;
                        foreach (ManagedCfgLine tmpLine in _lines)
                        {
                            if (cellType.Value.ToString() == LocalisedString.GetString("LOOPSTART"))
                            {
                                cellAppearance.Value = ((ManagedT1Channel)_t1Channels[y]).LineAppearanceID;

                                if (tmpLine.LineNumber.ToString() == this.cbLineNumber.Text)
                                {
                                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                    {
                                        if ((string)cellAppearance.Value != "" && Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                                        {
                                            cellRingPattern.Value = Convert.ToInt32(tmpICR.PartnerConfig.RingPattern);

                                            foreach (String cbExt in cellCoverageExt.Items)
                                            {
                                                if (tmpICR.ManagedICRTargets[0].Destination == cbExt)
                                                {
                                                    cellCoverageExt.Value = cbExt;
                                                    break;
                                                }
                                            }

                                            if (cellCoverageExt.Value != null && cellCoverageExt.Value.ToString() != "")
                                                break;

                                            cellCoverageExt.Value = LocalisedString.GetString("NONE");
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one edited PRI cell back straight away. Column 2 stores the type as AdminState =
        /// item index + 1 and replaces the line's channel list with clones. Columns 3 and 4 update
        /// the ring pattern or destination of the route whose LineGroupId equals the row's
        /// appearance ID. Any edit marks the pane dirty.
        /// </summary>
        private void dgvPRIChannels_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ManagedLineSubTypeId managedLineSubTypeIdPRI = new ManagedLineSubTypeId();
            DataGridViewTextBoxCell cellAppearance = this.dgvPRIChannels.Rows[e.RowIndex].Cells[1] as DataGridViewTextBoxCell;
            DataGridViewComboBoxCell cellType = this.dgvPRIChannels.Rows[e.RowIndex].Cells[2] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell cellRingPattern = this.dgvPRIChannels.Rows[e.RowIndex].Cells[3] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell cellCoverageExt = this.dgvPRIChannels.Rows[e.RowIndex].Cells[4] as DataGridViewComboBoxCell;

            if (e.ColumnIndex == 2)
            {
                for (int i = 0; i < cellType.Items.Count; i++)
                {
                    if (cellType.Items[i].ToString() == cellType.Value.ToString())
                    {
                        ((ManagedUSPRIChannel)_priChannels[e.RowIndex]).AdminState = Convert.ToByte(i + 1);
                        break;
                    }
                }

                ArrayList priChannels = new ArrayList();
                foreach (ManagedCfgLine tmpLine in _lines)
                {
                    if (tmpLine.line_number.ToString() == cbLineNumber.Text)
                    {
                        for (int i = 0; i < this.dgvPRIChannels.RowCount; i++)
                        {
                            priChannels.Add(((ManagedUSPRIChannel)(_priChannels[i] as ManagedUSPRIChannel)).Clone());
                        }
                        tmpLine.USPRIChannels = priChannels;
                        break;
                    }
                }
            }
            else if (e.ColumnIndex == 3)
            {
                // A ring edit on a row without an appearance ID is held only in the grid cell.
                // Save later creates the route from the cell's value.
                if (cellAppearance.Value != null && cellAppearance.Value.ToString() != "")
                {
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                        {
                            tmpICR.PartnerConfig.RingPattern = Convert.ToByte(cellRingPattern.Value);
                            break;
                        }
                    }
                }
            }
            else if (e.ColumnIndex == 4)
            {
                if (cellAppearance.Value != null && cellAppearance.Value.ToString() != "")
                {
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                        {
                            // A cleared coverage cell is stored as NONE on both the route and its
                            // first target.
                            if (cellCoverageExt.Value == null || cellCoverageExt.Value.ToString() == "")
                            {
                                tmpICR.ManagedICRTargets[0].Destination = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONE");
                                tmpICR.Destination = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONE");
                            }
                            else
                            {
                                tmpICR.ManagedICRTargets[0].Destination = cellCoverageExt.Value.ToString();
                                tmpICR.Destination = cellCoverageExt.Value.ToString();
                            }
                            break;
                        }
                    }
                }
            }
            DataChanged(sender, e);
        }

        /// <summary>
        /// Works like the PRI handler, except that column 2 matches the text against the
        /// translator's trunk type values and stores the match as the channel's T1Type. Text that
        /// matches no value leaves T1Type unchanged.
        /// </summary>
        private void dgvT1Channels_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ManagedLineSubTypeId managedLineSubTypeIdPRI = new ManagedLineSubTypeId();
            DataGridViewTextBoxCell cellAppearance = this.dgvT1Channels.Rows[e.RowIndex].Cells[1] as DataGridViewTextBoxCell;
            DataGridViewComboBoxCell cellType = this.dgvT1Channels.Rows[e.RowIndex].Cells[2] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell cellRingPattern = this.dgvT1Channels.Rows[e.RowIndex].Cells[3] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell cellCoverageExt = this.dgvT1Channels.Rows[e.RowIndex].Cells[4] as DataGridViewComboBoxCell;

            if (e.ColumnIndex == 2)
            {
                ManagedTrunkTypeId managedTrunkTypeId = new ManagedTrunkTypeId();
                object[] arrMT = managedTrunkTypeId.Values(false);
                for (int i = 0; i < arrMT.Length; i++)
                {
                    if (cellType.Value.ToString() == arrMT[i].ToString())
                    {
                        ((ManagedT1Channel)_t1Channels[e.RowIndex]).T1Type = (ManagedTrunkTypeId)arrMT[i];
                        break;
                    }
                }

                ArrayList t1Channels = new ArrayList();
                foreach (ManagedCfgLine tmpLine in _lines)
                {
                    if (tmpLine.line_number.ToString() == cbLineNumber.Text)
                    {
                        for (int i = 0; i < this.dgvT1Channels.RowCount; i++)
                        {
                            t1Channels.Add(((ManagedT1Channel)(_t1Channels[i] as ManagedT1Channel)).Clone());
                        }
                        ((ManagedCfgUSPRILine)tmpLine).T1Channels = t1Channels;
                        break;
                    }
                }
            }
            else if (e.ColumnIndex == 3)
            {
                if (cellAppearance.Value != null && cellAppearance.Value.ToString() != "")
                {
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                        {
                            tmpICR.PartnerConfig.RingPattern = Convert.ToByte(cellRingPattern.Value);
                            break;
                        }
                    }
                }
            }
            else if (e.ColumnIndex == 4)
            {
                if (cellAppearance.Value != null && cellAppearance.Value.ToString() != "")
                {
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                        {
                            if (cellCoverageExt.Value == null || cellCoverageExt.Value.ToString() == "")
                            {
                                tmpICR.ManagedICRTargets[0].Destination = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONE");
                                tmpICR.Destination = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONE");
                            }
                            else
                            {
                                tmpICR.ManagedICRTargets[0].Destination = cellCoverageExt.Value.ToString();
                                tmpICR.Destination = cellCoverageExt.Value.ToString();
                            }
                            break;
                        }
                    }
                }
            }
            DataChanged(sender, e);
        }

        /// <summary>
        /// Stores the up-down value on the analogue line whose number is selected. The control has
        /// no decimal places set, so its value is whole and Convert.ToInt32 loses nothing.
        /// </summary>
        private void DClearUpDown_ValueChanged(object sender, EventArgs e)
        {
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_number.ToString() == this.cbLineNumber.Text)
                {
                    ManagedCfgAnalogueLine tmpALine = (ManagedCfgAnalogueLine)tmpLine;
                    tmpALine.DisconnectClear = Convert.ToInt32(this.DClearUpDown.Value);
                    break;
                }
            }
            DataChanged(sender, e);
        }

        /// <summary>
        /// Matches the combo text against the translator's signalling values and stores the
        /// matching value object on the line. Text with no match leaves the line unchanged.
        /// </summary>
        private void cbSignallingtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_number.ToString() == this.cbLineNumber.Text)
                {
                    ManagedCfgAnalogueLine tmpALine = (ManagedCfgAnalogueLine)tmpLine;
                    ManagedSignallingTypeId mtStype = new ManagedSignallingTypeId();
                    object[] arrMStype = mtStype.Values(false);
                    for (int i = 0; i < arrMStype.Length; i++)
                    {
                        if (this.cbSignallingtype.Text == arrMStype[i].ToString())
                        {
                            tmpALine.SignallingType = (ManagedSignallingTypeId)arrMStype[i];
                            break;
                        }
                    }
                    break;
                }
            }
            DataChanged(sender, e);
        }
        /// <summary>
        /// An analogue line's ring pattern is kept on its route, the one whose LineGroupId equals
        /// the line's incoming_group_id, not on the line itself. Empty combo text leaves it as it
        /// is.
        /// </summary>
        private void cbRingPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_number.ToString() == this.cbLineNumber.Text)
                {
                    ManagedCfgAnalogueLine tmpALine = (ManagedCfgAnalogueLine)tmpLine;
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (tmpICR.LineGroupId == tmpLine.incoming_group_id)
                        {
                            if (this.cbRingPattern.Text != "")
                            {
                                tmpICR.PartnerConfig.RingPattern = Convert.ToByte(this.cbRingPattern.Text);
                            }
                            break;
                        }
                    }
                    break;
                }
            }
            DataChanged(sender, e);
        }

        /// <summary>
        /// Coverage also goes to that route, on both the route and its first target. The text is
        /// stored as shown, NONE included.
        /// </summary>
        private void cbLineCovExt_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ManagedCfgLine tmpLine in _lines)
            {
                if (tmpLine.line_number.ToString() == this.cbLineNumber.Text)
                {
                    ManagedCfgAnalogueLine tmpALine = (ManagedCfgAnalogueLine)tmpLine;
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (tmpICR.LineGroupId == tmpLine.incoming_group_id)
                        {
                            tmpICR.Destination = this.cbLineCovExt.Text;
                            tmpICR.ManagedICRTargets[0].Destination = this.cbLineCovExt.Text;
                            break;
                        }
                    }
                    break;
                }
            }
            DataChanged(sender, e);
        }
        
        /// <summary>
        /// Fills the SIP grid after binding. Channel number, display name and local URI come from
        /// the channel; in partner mode the appearance, direction, password, ring and coverage
        /// cells are filled as well. A channel without an AppearanceId gets a new working route
        /// here, so showing a new channel is enough to add a route.
        /// </summary>
        private void dgvSIPChannels_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < this.dgvSIPChannels.Rows.Count; i++)
            {
                DataGridViewTextBoxCell cellChannel = this.dgvSIPChannels.Rows[i].Cells[0] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellDisplayName = this.dgvSIPChannels.Rows[i].Cells[3] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellLocalURI = this.dgvSIPChannels.Rows[i].Cells[4] as DataGridViewTextBoxCell;
                cellChannel.Value = i + 1;

                for (int y = 0; y < _sipChannels.Count; y++)
                {
                    if (y == i)
                    {
                        ManagedSIPChannel managedSipChannel;
                        managedSipChannel = (ManagedSIPChannel)_sipChannels[y];

                        cellDisplayName.Value = managedSipChannel.DisplayName;
                        cellLocalURI.Value = managedSipChannel.Name;

                        if (!_partnermode)
                        {
                            break;
                        }

                        DataGridViewTextBoxCell cellAppearance = this.dgvSIPChannels.Rows[i].Cells[1] as DataGridViewTextBoxCell;
                        DataGridViewComboBoxCell cellDirection = this.dgvSIPChannels.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                        DataGridViewTextBoxCell cellPassword = this.dgvSIPChannels.Rows[i].Cells[5] as DataGridViewTextBoxCell;
                        DataGridViewCheckBoxCell cellAnonymous = this.dgvSIPChannels.Rows[i].Cells[6] as DataGridViewCheckBoxCell;
                        DataGridViewComboBoxCell cellRingPattern = this.dgvSIPChannels.Rows[i].Cells[7] as DataGridViewComboBoxCell;
                        DataGridViewComboBoxCell cellCoverageExt = this.dgvSIPChannels.Rows[i].Cells[8] as DataGridViewComboBoxCell;

                        foreach (ManagedCfgLine tmpLine in _lines)
                        {
                            Int32 tmpPortNumber = tmpLine.LineNumber;

                            if (tmpPortNumber.ToString() == this.cbLineNumber.Text)
                            {
                                // Example: with routes up to 12, a new channel gets route 13 and
                                // AppearanceId "13". A later RenumberSIPICR may move it.
                                if (managedSipChannel.AppearanceId == "")
                                {
                                    ManagedCfgInCallRoute tmpICR = (ManagedCfgInCallRoute)_system.NewItem(ManagedRecord.ManagedRecordType.INCOMING_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.DEFAULT_ITEM);
                                    // find max value in _incomingCallRoutes and assigned to current ICR.LineGroupId
                                    tmpICR.LineGroupId = GetMaxICRLineGroupID() + 1;
                                    managedSipChannel.AppearanceId = tmpICR.LineGroupId.ToString();
                                    _incomingCallRoutes.Add(tmpICR);                           
                                }

                                cellAppearance.Value = managedSipChannel.AppearanceId;
                                
                                // For the first channel of a line whose number equals
                                // sipStartAppearanceId, the start becomes that channel's ID.
                                if (y == 0 && sipStartAppearanceId.ToString() == this.cbLineNumber.Text)
                                {
                                    sipStartAppearanceId = Convert.ToInt32(managedSipChannel.AppearanceId);
                                }
                                
                                // Direction is not read from the channel, so every row shows the
                                // first direction entry.
                                cellDirection.Value = cellDirection.Items[0];
                                cellPassword.Value = managedSipChannel.Password;


                                // Convert.ToInt32 needs a numeric AppearanceId, which the block
                                // above supplies for channels that had none.
                                foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                                {
                                    if (Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                                    {
                                        cellRingPattern.Value = Convert.ToInt32(tmpICR.PartnerConfig.RingPattern);

                                        foreach (String cbExt in cellCoverageExt.Items)
                                        {
                                            if (tmpICR.ManagedICRTargets[0].Destination == cbExt)
                                            {
                                                cellCoverageExt.Value = cbExt;
                                                break;
                                            }
                                        }

                                        if (cellCoverageExt.Value != null && cellCoverageExt.Value.ToString() != "")
                                            break;

                                        cellCoverageExt.Value = LocalisedString.GetString("NONE");
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Grows the SIP grid on demand when no rows are selected. A click in the last row adds a
        /// blank channel if that row's display name is still null, or if its display name, local
        /// URI and password are all filled. A click in the last row marks the pane dirty even when
        /// nothing is added. The current cell is then set back to where the click landed.
        /// </summary>
        private void dgvSIPChannels_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int clickedRow = this.dgvSIPChannels.CurrentCell.RowIndex;
            int clickedCell = this.dgvSIPChannels.CurrentCell.ColumnIndex;

            if (this.dgvSIPChannels.SelectedRows.Count == 0)
            {
                if (this.dgvSIPChannels.CurrentCell.RowIndex == this.dgvSIPChannels.Rows.Count - 1)
                {
                    // Clicking in last row, new
                    // Check if we actually entered anything
                    if (this.dgvSIPChannels.Rows[clickedRow].Cells[3].Value == null)
                    {
                        // New Line added, but no details entered
                        AddNewSIPChannel();

                    }
                    else
                    {
                        // New Line number added, add new blank channel line
                        if (this.dgvSIPChannels.Rows[clickedRow].Cells[3].Value.ToString() != "" &&
                            this.dgvSIPChannels.Rows[clickedRow].Cells[4].Value.ToString() != "" &&
                            this.dgvSIPChannels.Rows[clickedRow].Cells[5].Value.ToString() != "")
                        {
                            AddNewSIPChannel();
                        }
                    }
                    DataChanged(sender, e);
                }
            
                this.dgvSIPChannels.CurrentCell = this.dgvSIPChannels.Rows[clickedRow].Cells[clickedCell];
            }
        }

        /// <summary>
        /// Copies the edited cell into the channel at that row. Column 1 is the ID, 3 the display
        /// name, 4 the local URI (stored as the channel's Name) and 5 the password. Columns 7 and 8
        /// update the route whose LineGroupId equals the row's appearance ID. The entry is then
        /// written back at the same index and the pane is marked dirty.
        /// </summary>
        private void dgvSIPChannels_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Entries whose runtime type is a plain object are skipped, so only channel entries
            // are cast and edited.
            if (_sipChannels[e.RowIndex].GetType().Name != "Object")
            {
                ManagedSIPChannel managedSIPChanneld = (ManagedSIPChannel)_sipChannels[e.RowIndex];
                DataGridViewTextBoxCell cellChannel = this.dgvSIPChannels.Rows[e.RowIndex].Cells[0] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellAppearance = this.dgvSIPChannels.Rows[e.RowIndex].Cells[1] as DataGridViewTextBoxCell;
                DataGridViewComboBoxCell cellDirection = this.dgvSIPChannels.Rows[e.RowIndex].Cells[2] as DataGridViewComboBoxCell;
                DataGridViewTextBoxCell cellDisplayName = this.dgvSIPChannels.Rows[e.RowIndex].Cells[3] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellLocalURI = this.dgvSIPChannels.Rows[e.RowIndex].Cells[4] as DataGridViewTextBoxCell;
                DataGridViewTextBoxCell cellPassword = this.dgvSIPChannels.Rows[e.RowIndex].Cells[5] as DataGridViewTextBoxCell;
                DataGridViewCheckBoxCell cellAnonymous = this.dgvSIPChannels.Rows[e.RowIndex].Cells[6] as DataGridViewCheckBoxCell;
                DataGridViewComboBoxCell cellRingPattern = this.dgvSIPChannels.Rows[e.RowIndex].Cells[7] as DataGridViewComboBoxCell;
                DataGridViewComboBoxCell cellCoverageExt = this.dgvSIPChannels.Rows[e.RowIndex].Cells[8] as DataGridViewComboBoxCell;

                if (e.ColumnIndex == 1)
                {
                    managedSIPChanneld.AppearanceId = cellAppearance.Value.ToString();
                }
                else if (e.ColumnIndex == 3)
                {
                    managedSIPChanneld.DisplayName = cellDisplayName.Value.ToString();
                }
                else if (e.ColumnIndex == 4)
                {
                    managedSIPChanneld.Name  = cellLocalURI.Value.ToString();
                }
                else if (e.ColumnIndex == 5)
                {
                    managedSIPChanneld.Password = cellPassword.Value.ToString();
                }
                else if (e.ColumnIndex == 7)
                {
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                        {
                            tmpICR.PartnerConfig.RingPattern = Convert.ToByte(cellRingPattern.Value);
                            break;
                        }
                    }
                }
                else if (e.ColumnIndex == 8)
                {
                    foreach (ManagedCfgInCallRoute tmpICR in _incomingCallRoutes)
                    {
                        if (Convert.ToInt32(cellAppearance.Value) == tmpICR.LineGroupId)
                        {
                            if (cellCoverageExt.Value == null || cellCoverageExt.Value.ToString() == "")
                            {
                                tmpICR.ManagedICRTargets[0].Destination = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONE");
                                tmpICR.Destination = Galdevia.IPOffice.Localise.LocalisedString.GetString("NONE");
                            }
                            else
                            {
                                tmpICR.ManagedICRTargets[0].Destination = cellCoverageExt.Value.ToString();
                                tmpICR.Destination = cellCoverageExt.Value.ToString();                            
                            }
                            break;
                        }
                    }
                }
                _sipChannels[e.RowIndex] = managedSIPChanneld;

                DataChanged(sender, e);
            }            
        }

        //This wont show exceptional error.
        private void dgvSIPChannels_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //  Eat the errors
        }

        /// <summary>
        /// Builds a new context menu with a single Delete entry on each row-header click. It is
        /// attached to both the header and the body of the current cell's row, which may not be the
        /// row whose header was clicked.
        /// </summary>
        private void dgvSIPChannels_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int clickedRow = this.dgvSIPChannels.CurrentCell.RowIndex;

            // The ContentStrip holds the "Delete" record function, as the DataGrid itself has no easy "delete" option built in
            ContextMenuStrip contentStrip = new ContextMenuStrip();

            // Show Delete record option
            contentStrip.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("DELETE"), null, SIPChannel_Delete_Click);

            // Link locally built ContextMenu to active Section
            this.dgvSIPChannels.Rows[clickedRow].HeaderCell.ContextMenuStrip = contentStrip;
            this.dgvSIPChannels.Rows[clickedRow].ContextMenuStrip = contentStrip;   
        }

        /// <summary>
        /// Deletes only after a yes to the confirmation box. With no whole row selected it shows a
        /// warning instead, because the delete works on SelectedRows.
        /// </summary>
        private void SIPChannel_Delete_Click(object sender, EventArgs e)
        {
            if (this.dgvSIPChannels.SelectedRows.Count > 0)
            {
                DialogResult res = UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.DELETEFLASHFILES, String.Empty,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    DeleteSelectedRecords();
                    DataChanged(sender, e);
                }                
            }
            else
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.DELETE_ERROR, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


#endregion // Private Event handlers

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the binding sources created with it. The
            // grids and panels are disposed with the control tree in base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.tlpTrunkSetup = new System.Windows.Forms.TableLayoutPanel();
            this.controlUnitAndExpansionDisplay1 = new Galdevia.IPOffice.Manager.UserControls.ControlUnitAndExpansionDisplay();
            this.tlpTrunkSetupSelection = new System.Windows.Forms.TableLayoutPanel();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.cbLineNumber = new System.Windows.Forms.ComboBox();
            this.lblLineNumber = new System.Windows.Forms.Label();
            this.plPRIChannels = new System.Windows.Forms.Panel();
            this.plAnalogue = new System.Windows.Forms.Panel();
            this.tlpAlogLineFields = new System.Windows.Forms.TableLayoutPanel();
            this.lblTrunkType = new System.Windows.Forms.Label();
            this.cbTrunktype = new System.Windows.Forms.ComboBox();
            this.lblSignallingType = new System.Windows.Forms.Label();
            this.cbSignallingtype = new System.Windows.Forms.ComboBox();
            this.lblRingPattern = new System.Windows.Forms.Label();
            this.lblLineCovExt = new System.Windows.Forms.Label();
            this.cbRingPattern = new System.Windows.Forms.ComboBox();
            this.cbLineCovExt = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblms = new System.Windows.Forms.Label();
            this.DClearUpDown = new System.Windows.Forms.NumericUpDown();
            this.dgvT1Channels = new Galdevia.IPOffice.Manager.MyDataGridView();
            this.colT1Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colT1AppearanceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colT1Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colT1RingPattern = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colT1CoverageExt = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colT1IncomingGrpID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colT1OutgoingGrpID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.managedCfgT1ChannelsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPRIChannels = new Galdevia.IPOffice.Manager.MyDataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAppearance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRingPattern = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCoverageExt = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colIncomingGrpID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colOutgoingGrpID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.managedCfgPRIChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvSIPChannels = new Galdevia.IPOffice.Manager.MyDataGridView();
            this.colSIPChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIPAppearanceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIPDirection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSIPDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIPLocalURI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIPPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIPAnonymous = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSIPRingPattern = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSIPCoverageExt = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.managedCfgSIPChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.managedCfgLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tlpTrunkSetup.SuspendLayout();
            this.tlpTrunkSetupSelection.SuspendLayout();
            this.plPRIChannels.SuspendLayout();
            this.plAnalogue.SuspendLayout();
            this.tlpAlogLineFields.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DClearUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT1Channels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT1ChannelsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPRIChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPRIChannelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSIPChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPChannelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpTrunkSetup
            // 
            this.tlpTrunkSetup.ColumnCount = 3;
            this.tlpTrunkSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpTrunkSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpTrunkSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpTrunkSetup.Controls.Add(this.controlUnitAndExpansionDisplay1, 0, 0);
            this.tlpTrunkSetup.Controls.Add(this.tlpTrunkSetupSelection, 1, 0);
            this.tlpTrunkSetup.Controls.Add(this.plPRIChannels, 1, 1);
            this.tlpTrunkSetup.Controls.Add(this.dgvSIPChannels, 0, 1);
            this.tlpTrunkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTrunkSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpTrunkSetup.Name = "tlpTrunkSetup";
            this.tlpTrunkSetup.RowCount = 3;
            this.tlpTrunkSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTrunkSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpTrunkSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tlpTrunkSetup.Size = new System.Drawing.Size(800, 523);
            this.tlpTrunkSetup.TabIndex = 0;
            // 
            // controlUnitAndExpansionDisplay1
            // 
            this.controlUnitAndExpansionDisplay1.AutoSize = true;
            this.controlUnitAndExpansionDisplay1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlUnitAndExpansionDisplay1.Location = new System.Drawing.Point(0, 0);
            this.controlUnitAndExpansionDisplay1.Margin = new System.Windows.Forms.Padding(0);
            this.controlUnitAndExpansionDisplay1.Name = "controlUnitAndExpansionDisplay1";
            this.controlUnitAndExpansionDisplay1.Size = new System.Drawing.Size(210, 60);
            this.controlUnitAndExpansionDisplay1.TabIndex = 5;
            // 
            // tlpTrunkSetupSelection
            // 
            this.tlpTrunkSetupSelection.ColumnCount = 5;
            this.tlpTrunkSetup.SetColumnSpan(this.tlpTrunkSetupSelection, 2);
            this.tlpTrunkSetupSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.Controls.Add(this.lblType, 0, 1);
            this.tlpTrunkSetupSelection.Controls.Add(this.cbType, 1, 1);
            this.tlpTrunkSetupSelection.Controls.Add(this.cbLineNumber, 3, 1);
            this.tlpTrunkSetupSelection.Controls.Add(this.lblLineNumber, 2, 1);
            this.tlpTrunkSetupSelection.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpTrunkSetupSelection.Location = new System.Drawing.Point(243, 3);
            this.tlpTrunkSetupSelection.Name = "tlpTrunkSetupSelection";
            this.tlpTrunkSetupSelection.RowCount = 5;
            this.tlpTrunkSetupSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTrunkSetupSelection.Size = new System.Drawing.Size(437, 124);
            this.tlpTrunkSetupSelection.TabIndex = 6;
            // 
            // lblType
            // 
            this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(3, 29);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(81, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type";
            // 
            // cbType
            // 
            this.cbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(90, 27);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(81, 21);
            this.cbType.TabIndex = 1;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // cbLineNumber
            // 
            this.cbLineNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLineNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLineNumber.FormattingEnabled = true;
            this.cbLineNumber.Location = new System.Drawing.Point(264, 27);
            this.cbLineNumber.Name = "cbLineNumber";
            this.cbLineNumber.Size = new System.Drawing.Size(81, 21);
            this.cbLineNumber.TabIndex = 3;
            this.cbLineNumber.SelectedIndexChanged += new System.EventHandler(this.cbLineNumber_SelectedIndexChanged);
            // 
            // lblLineNumber
            // 
            this.lblLineNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineNumber.AutoSize = true;
            this.lblLineNumber.Location = new System.Drawing.Point(177, 29);
            this.lblLineNumber.Name = "lblLineNumber";
            this.lblLineNumber.Size = new System.Drawing.Size(81, 13);
            this.lblLineNumber.TabIndex = 2;
            this.lblLineNumber.Text = "Line Number";
            // 
            // plPRIChannels
            // 
            this.tlpTrunkSetup.SetColumnSpan(this.plPRIChannels, 2);
            this.plPRIChannels.Controls.Add(this.plAnalogue);
            this.plPRIChannels.Controls.Add(this.dgvT1Channels);
            this.plPRIChannels.Controls.Add(this.dgvPRIChannels);
            this.plPRIChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plPRIChannels.Enabled = false;
            this.plPRIChannels.Location = new System.Drawing.Point(240, 130);
            this.plPRIChannels.Margin = new System.Windows.Forms.Padding(0);
            this.plPRIChannels.Name = "plPRIChannels";
            this.plPRIChannels.Size = new System.Drawing.Size(560, 251);
            this.plPRIChannels.TabIndex = 9;
            // 
            // plAnalogue
            // 
            this.plAnalogue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plAnalogue.Controls.Add(this.tlpAlogLineFields);
            this.plAnalogue.Location = new System.Drawing.Point(9, 64);
            this.plAnalogue.Name = "plAnalogue";
            this.plAnalogue.Size = new System.Drawing.Size(431, 169);
            this.plAnalogue.TabIndex = 9;
            this.plAnalogue.Visible = false;
            // 
            // tlpAlogLineFields
            // 
            this.tlpAlogLineFields.ColumnCount = 3;
            this.tlpAlogLineFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.05882F));
            this.tlpAlogLineFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.29412F));
            this.tlpAlogLineFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.64706F));
            this.tlpAlogLineFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAlogLineFields.Controls.Add(this.lblTrunkType, 0, 1);
            this.tlpAlogLineFields.Controls.Add(this.cbTrunktype, 1, 1);
            this.tlpAlogLineFields.Controls.Add(this.lblSignallingType, 0, 2);
            this.tlpAlogLineFields.Controls.Add(this.cbSignallingtype, 1, 2);
            this.tlpAlogLineFields.Controls.Add(this.lblRingPattern, 0, 3);
            this.tlpAlogLineFields.Controls.Add(this.lblLineCovExt, 0, 4);
            this.tlpAlogLineFields.Controls.Add(this.cbRingPattern, 1, 3);
            this.tlpAlogLineFields.Controls.Add(this.cbLineCovExt, 1, 4);
            this.tlpAlogLineFields.Controls.Add(this.lblUnit, 0, 0);
            this.tlpAlogLineFields.Controls.Add(this.panel1, 1, 0);
            this.tlpAlogLineFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAlogLineFields.Location = new System.Drawing.Point(0, 0);
            this.tlpAlogLineFields.Name = "tlpAlogLineFields";
            this.tlpAlogLineFields.RowCount = 5;
            this.tlpAlogLineFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAlogLineFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAlogLineFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAlogLineFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAlogLineFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAlogLineFields.Size = new System.Drawing.Size(429, 167);
            this.tlpAlogLineFields.TabIndex = 4;
            // 
            // lblTrunkType
            // 
            this.lblTrunkType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrunkType.AutoSize = true;
            this.lblTrunkType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTrunkType.Location = new System.Drawing.Point(3, 43);
            this.lblTrunkType.Name = "lblTrunkType";
            this.lblTrunkType.Size = new System.Drawing.Size(195, 13);
            this.lblTrunkType.TabIndex = 20;
            this.lblTrunkType.Text = "Trunk Type";
            // 
            // cbTrunktype
            // 
            this.cbTrunktype.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpAlogLineFields.SetColumnSpan(this.cbTrunktype, 2);
            this.cbTrunktype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrunktype.Enabled = false;
            this.cbTrunktype.Location = new System.Drawing.Point(204, 39);
            this.cbTrunktype.Name = "cbTrunktype";
            this.cbTrunktype.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbTrunktype.Size = new System.Drawing.Size(110, 21);
            this.cbTrunktype.Sorted = true;
            this.cbTrunktype.TabIndex = 21;
            // 
            // lblSignallingType
            // 
            this.lblSignallingType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSignallingType.AutoSize = true;
            this.lblSignallingType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignallingType.Location = new System.Drawing.Point(3, 76);
            this.lblSignallingType.Name = "lblSignallingType";
            this.lblSignallingType.Size = new System.Drawing.Size(195, 13);
            this.lblSignallingType.TabIndex = 17;
            this.lblSignallingType.Text = "Signalling Type";
            // 
            // cbSignallingtype
            // 
            this.cbSignallingtype.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpAlogLineFields.SetColumnSpan(this.cbSignallingtype, 2);
            this.cbSignallingtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSignallingtype.Location = new System.Drawing.Point(204, 72);
            this.cbSignallingtype.Name = "cbSignallingtype";
            this.cbSignallingtype.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbSignallingtype.Size = new System.Drawing.Size(110, 21);
            this.cbSignallingtype.Sorted = true;
            this.cbSignallingtype.TabIndex = 22;
            this.cbSignallingtype.SelectedIndexChanged += new System.EventHandler(this.cbSignallingtype_SelectedIndexChanged);
            // 
            // lblRingPattern
            // 
            this.lblRingPattern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRingPattern.AutoSize = true;
            this.lblRingPattern.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRingPattern.Location = new System.Drawing.Point(3, 109);
            this.lblRingPattern.Name = "lblRingPattern";
            this.lblRingPattern.Size = new System.Drawing.Size(195, 13);
            this.lblRingPattern.TabIndex = 23;
            this.lblRingPattern.Text = "Ring Pattern";
            // 
            // lblLineCovExt
            // 
            this.lblLineCovExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineCovExt.AutoSize = true;
            this.lblLineCovExt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLineCovExt.Location = new System.Drawing.Point(3, 143);
            this.lblLineCovExt.Name = "lblLineCovExt";
            this.lblLineCovExt.Size = new System.Drawing.Size(195, 13);
            this.lblLineCovExt.TabIndex = 26;
            this.lblLineCovExt.Text = "Line Coverage Destination";
            // 
            // cbRingPattern
            // 
            this.cbRingPattern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbRingPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRingPattern.Location = new System.Drawing.Point(204, 105);
            this.cbRingPattern.Name = "cbRingPattern";
            this.cbRingPattern.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbRingPattern.Size = new System.Drawing.Size(80, 21);
            this.cbRingPattern.Sorted = true;
            this.cbRingPattern.TabIndex = 25;
            this.cbRingPattern.SelectedIndexChanged += new System.EventHandler(this.cbRingPattern_SelectedIndexChanged);
            // 
            // cbLineCovExt
            // 
            this.cbLineCovExt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbLineCovExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLineCovExt.Location = new System.Drawing.Point(204, 139);
            this.cbLineCovExt.Name = "cbLineCovExt";
            this.cbLineCovExt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbLineCovExt.Size = new System.Drawing.Size(80, 21);
            this.cbLineCovExt.TabIndex = 24;
            this.cbLineCovExt.SelectedIndexChanged += new System.EventHandler(this.cbLineCovExt_SelectedIndexChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnit.AutoSize = true;
            this.lblUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnit.Location = new System.Drawing.Point(3, 10);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(195, 13);
            this.lblUnit.TabIndex = 24;
            this.lblUnit.Text = "Disconnect Clear";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblms);
            this.panel1.Controls.Add(this.DClearUpDown);
            this.panel1.Location = new System.Drawing.Point(204, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 27);
            this.panel1.TabIndex = 27;
            // 
            // lblms
            // 
            this.lblms.AutoSize = true;
            this.lblms.Location = new System.Drawing.Point(86, 8);
            this.lblms.Name = "lblms";
            this.lblms.Size = new System.Drawing.Size(26, 13);
            this.lblms.TabIndex = 26;
            this.lblms.Text = "(ms)";
            // 
            // DClearUpDown
            // 
            this.DClearUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DClearUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DClearUpDown.Location = new System.Drawing.Point(0, 4);
            this.DClearUpDown.Margin = new System.Windows.Forms.Padding(0);
            this.DClearUpDown.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.DClearUpDown.Name = "DClearUpDown";
            this.DClearUpDown.Size = new System.Drawing.Size(80, 20);
            this.DClearUpDown.TabIndex = 25;
            this.DClearUpDown.ValueChanged += new System.EventHandler(this.DClearUpDown_ValueChanged);
            // 
            // dgvT1Channels
            // 
            this.dgvT1Channels.AutoGenerateColumns = false;
            this.dgvT1Channels.BackgroundColor = System.Drawing.Color.White;
            this.dgvT1Channels.ColumnHeadersHeight = 34;
            this.dgvT1Channels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvT1Channels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colT1Channel,
            this.colT1AppearanceID,
            this.colT1Type,
            this.colT1RingPattern,
            this.colT1CoverageExt,
            this.colT1IncomingGrpID,
            this.colT1OutgoingGrpID});
            this.dgvT1Channels.DataSource = this.managedCfgT1ChannelsBindingSource;
            this.dgvT1Channels.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvT1Channels.Location = new System.Drawing.Point(519, 0);
            this.dgvT1Channels.Name = "dgvT1Channels";
            this.dgvT1Channels.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvT1Channels.Size = new System.Drawing.Size(519, 251);
            this.dgvT1Channels.TabIndex = 8;
            this.dgvT1Channels.Visible = false;
            this.dgvT1Channels.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvT1Channels_CellEndEdit);
            this.dgvT1Channels.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvT1Channels_DataBindingComplete);
            // 
            // colT1Channel
            // 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            this.colT1Channel.DefaultCellStyle = dataGridViewCellStyle1;
            this.colT1Channel.HeaderText = "Channel";
            this.colT1Channel.Name = "colT1Channel";
            this.colT1Channel.ReadOnly = true;
            this.colT1Channel.Width = 48;
            // 
            // colT1AppearanceID
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            this.colT1AppearanceID.DefaultCellStyle = dataGridViewCellStyle2;
            this.colT1AppearanceID.HeaderText = "Appearance ID";
            this.colT1AppearanceID.Name = "colT1AppearanceID";
            this.colT1AppearanceID.ReadOnly = true;
            this.colT1AppearanceID.Width = 104;
            // 
            // colT1Type
            // 
            this.colT1Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colT1Type.DisplayStyleForCurrentCellOnly = true;
            this.colT1Type.HeaderText = "Type";
            this.colT1Type.Name = "colT1Type";
            this.colT1Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colT1Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colT1Type.Width = 90;
            // 
            // colT1RingPattern
            // 
            this.colT1RingPattern.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colT1RingPattern.DisplayStyleForCurrentCellOnly = true;
            this.colT1RingPattern.HeaderText = "Ring Pattern";
            this.colT1RingPattern.Name = "colT1RingPattern";
            this.colT1RingPattern.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colT1RingPattern.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colT1RingPattern.Width = 91;
            // 
            // colT1CoverageExt
            // 
            this.colT1CoverageExt.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colT1CoverageExt.DisplayStyleForCurrentCellOnly = true;
            this.colT1CoverageExt.HeaderText = "Coverage Destination";
            this.colT1CoverageExt.Name = "colT1CoverageExt";
            this.colT1CoverageExt.Width = 115;
            // 
            // colT1IncomingGrpID
            // 
            this.colT1IncomingGrpID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colT1IncomingGrpID.DisplayStyleForCurrentCellOnly = true;
            this.colT1IncomingGrpID.HeaderText = "Incoming Group ID";
            this.colT1IncomingGrpID.Name = "colT1IncomingGrpID";
            this.colT1IncomingGrpID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colT1IncomingGrpID.Width = 103;
            // 
            // colT1OutgoingGrpID
            // 
            this.colT1OutgoingGrpID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colT1OutgoingGrpID.DisplayStyleForCurrentCellOnly = true;
            this.colT1OutgoingGrpID.HeaderText = "Outgoing Group ID";
            this.colT1OutgoingGrpID.Name = "colT1OutgoingGrpID";
            this.colT1OutgoingGrpID.Width = 103;
            // 
            // dgvPRIChannels
            // 
            this.dgvPRIChannels.AutoGenerateColumns = false;
            this.dgvPRIChannels.BackgroundColor = System.Drawing.Color.White;
            this.dgvPRIChannels.ColumnHeadersHeight = 34;
            this.dgvPRIChannels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPRIChannels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colAppearance,
            this.colType,
            this.colRingPattern,
            this.colCoverageExt,
            this.colIncomingGrpID,
            this.colOutgoingGrpID});
            this.dgvPRIChannels.DataSource = this.managedCfgPRIChannelBindingSource;
            this.dgvPRIChannels.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvPRIChannels.Location = new System.Drawing.Point(0, 0);
            this.dgvPRIChannels.Name = "dgvPRIChannels";
            this.dgvPRIChannels.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPRIChannels.Size = new System.Drawing.Size(519, 251);
            this.dgvPRIChannels.TabIndex = 7;
            this.dgvPRIChannels.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPRIChannels_CellEndEdit);
            this.dgvPRIChannels.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPRIChannels_DataBindingComplete);
            // 
            // colChannel
            // 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            this.colChannel.DefaultCellStyle = dataGridViewCellStyle3;
            this.colChannel.HeaderText = "Channel";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Width = 48;
            // 
            // colAppearance
            // 
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            this.colAppearance.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAppearance.HeaderText = "Appearance ID";
            this.colAppearance.Name = "colAppearance";
            this.colAppearance.ReadOnly = true;
            this.colAppearance.Width = 104;
            // 
            // colType
            // 
            this.colType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colType.DisplayStyleForCurrentCellOnly = true;
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colType.Width = 90;
            // 
            // colRingPattern
            // 
            this.colRingPattern.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colRingPattern.DisplayStyleForCurrentCellOnly = true;
            this.colRingPattern.HeaderText = "Ring Pattern";
            this.colRingPattern.Name = "colRingPattern";
            this.colRingPattern.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRingPattern.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRingPattern.Width = 91;
            // 
            // colCoverageExt
            // 
            this.colCoverageExt.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colCoverageExt.DisplayStyleForCurrentCellOnly = true;
            this.colCoverageExt.HeaderText = "Coverage Destination";
            this.colCoverageExt.Name = "colCoverageExt";
            this.colCoverageExt.Width = 115;
            // 
            // colIncomingGrpID
            // 
            this.colIncomingGrpID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colIncomingGrpID.DisplayStyleForCurrentCellOnly = true;
            this.colIncomingGrpID.HeaderText = "Incoming Group ID";
            this.colIncomingGrpID.Name = "colIncomingGrpID";
            this.colIncomingGrpID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIncomingGrpID.Width = 103;
            // 
            // colOutgoingGrpID
            // 
            this.colOutgoingGrpID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colOutgoingGrpID.DisplayStyleForCurrentCellOnly = true;
            this.colOutgoingGrpID.HeaderText = "Outgoing Group ID";
            this.colOutgoingGrpID.Name = "colOutgoingGrpID";
            this.colOutgoingGrpID.Width = 103;
            // 
            // dgvSIPChannels
            // 
            this.dgvSIPChannels.AutoGenerateColumns = false;
            this.dgvSIPChannels.BackgroundColor = System.Drawing.Color.White;
            this.dgvSIPChannels.ColumnHeadersHeight = 34;
            this.dgvSIPChannels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSIPChannels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSIPChannel,
            this.colSIPAppearanceID,
            this.colSIPDirection,
            this.colSIPDisplayName,
            this.colSIPLocalURI,
            this.colSIPPassword,
            this.colSIPAnonymous,
            this.colSIPRingPattern,
            this.colSIPCoverageExt});
            this.dgvSIPChannels.DataSource = this.managedCfgSIPChannelBindingSource;
            this.dgvSIPChannels.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvSIPChannels.Location = new System.Drawing.Point(0, 130);
            this.dgvSIPChannels.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSIPChannels.Name = "dgvSIPChannels";
            this.dgvSIPChannels.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSIPChannels.Size = new System.Drawing.Size(240, 251);
            this.dgvSIPChannels.TabIndex = 10;
            this.dgvSIPChannels.Visible = false;
            this.dgvSIPChannels.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSIPChannels_CellEndEdit);
            this.dgvSIPChannels.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSIPChannels_CellClick);
            this.dgvSIPChannels.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSIPChannels_DataError);
            this.dgvSIPChannels.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSIPChannels_DataBindingComplete);
            this.dgvSIPChannels.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSIPChannels_RowHeaderMouseClick);
            // 
            // colSIPChannel
            // 
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Gray;
            this.colSIPChannel.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSIPChannel.HeaderText = "Channel";
            this.colSIPChannel.Name = "colSIPChannel";
            this.colSIPChannel.ReadOnly = true;
            this.colSIPChannel.Width = 48;
            // 
            // colSIPAppearanceID
            // 
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            this.colSIPAppearanceID.DefaultCellStyle = dataGridViewCellStyle6;
            this.colSIPAppearanceID.HeaderText = "Appearance ID";
            this.colSIPAppearanceID.Name = "colSIPAppearanceID";
            this.colSIPAppearanceID.ReadOnly = true;
            this.colSIPAppearanceID.Width = 104;
            // 
            // colSIPDirection
            // 
            this.colSIPDirection.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colSIPDirection.DisplayStyleForCurrentCellOnly = true;
            this.colSIPDirection.HeaderText = "Direction";
            this.colSIPDirection.Name = "colSIPDirection";
            this.colSIPDirection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSIPDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSIPDirection.Width = 80;
            // 
            // colSIPDisplayName
            // 
            this.colSIPDisplayName.HeaderText = "DisplayName";
            this.colSIPDisplayName.Name = "colSIPDisplayName";
            this.colSIPDisplayName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSIPDisplayName.Width = 80;
            // 
            // colSIPLocalURI
            // 
            this.colSIPLocalURI.HeaderText = "Local URI";
            this.colSIPLocalURI.Name = "colSIPLocalURI";
            this.colSIPLocalURI.Width = 80;
            // 
            // colSIPPassword
            // 
            this.colSIPPassword.HeaderText = "Password";
            this.colSIPPassword.Name = "colSIPPassword";
            this.colSIPPassword.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSIPPassword.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSIPPassword.Width = 80;
            // 
            // colSIPAnonymous
            // 
            this.colSIPAnonymous.HeaderText = "Anonymous by default";
            this.colSIPAnonymous.Name = "colSIPAnonymous";
            this.colSIPAnonymous.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSIPAnonymous.Width = 70;
            // 
            // colSIPRingPattern
            // 
            this.colSIPRingPattern.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colSIPRingPattern.DisplayStyleForCurrentCellOnly = true;
            this.colSIPRingPattern.HeaderText = "RingPattern";
            this.colSIPRingPattern.Name = "colSIPRingPattern";
            this.colSIPRingPattern.Sorted = true;
            this.colSIPRingPattern.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSIPRingPattern.Width = 91;
            // 
            // colSIPCoverageExt
            // 
            this.colSIPCoverageExt.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colSIPCoverageExt.DisplayStyleForCurrentCellOnly = true;
            this.colSIPCoverageExt.HeaderText = "Coverage Ext.";
            this.colSIPCoverageExt.Name = "colSIPCoverageExt";
            this.colSIPCoverageExt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSIPCoverageExt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TrunkSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpTrunkSetup);
            this.Name = "TrunkSetup";
            this.tlpTrunkSetup.ResumeLayout(false);
            this.tlpTrunkSetup.PerformLayout();
            this.tlpTrunkSetupSelection.ResumeLayout(false);
            this.tlpTrunkSetupSelection.PerformLayout();
            this.plPRIChannels.ResumeLayout(false);
            this.plAnalogue.ResumeLayout(false);
            this.tlpAlogLineFields.ResumeLayout(false);
            this.tlpAlogLineFields.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DClearUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT1Channels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT1ChannelsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPRIChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPRIChannelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSIPChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPChannelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLinesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

#endregion
    }
}
