using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The SIP trunks task's advanced view of one trunk: its channels' voicemail settings, and its
    /// dial plan and incoming number filter, the short codes of the main alternate route that
    /// target the trunk's line group.
    /// </summary>
    public class SIPTrunkAdvancedParameters : UserControl
    {
        private const int ARS_START_LINE_GROUP_ID = 21504;
        private const uint MAIN_ARS_ID = 50;

        private ManagedCfgSIPLine line;
        private ManagedCfgARS ars;
        private ArrayList trunkShortCodes = new ArrayList();
        private Dictionary<object, ManagedCfgShortCode> originals = new Dictionary<object, ManagedCfgShortCode>();
        private BindingList<BindableSipChannelSetup> channels = new BindingList<BindableSipChannelSetup>();
        private BindingList<BindableDialPlan> dialPlan = new BindingList<BindableDialPlan>();
        private BindingList<BindableIncomingNumberFilter> incomingNumberFilter = new BindingList<BindableIncomingNumberFilter>();
        private SMDataGridView dataGridViewChannels;
        private SMDataGridView dataGridViewDialPlan;
        private SMDataGridView dataGridViewIncomingNumberFilter;

        public SIPTrunkAdvancedParameters()
        {
            TableLayoutPanel layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            dataGridViewChannels = AddGrid(layout, "dataGridViewChannels", channels, null,
                "Appearance", "VMSDelayDay", "VMSDelayNight", "VMSSchedule", "VMSAutoAttendant");
            dataGridViewChannels.Columns[0].ReadOnly = true;
            dataGridViewDialPlan = AddGrid(layout, "dataGridViewDialPlan", dialPlan, DialPlan_Add_Click,
                "Number", "Action", "Result");
            dataGridViewIncomingNumberFilter = AddGrid(layout, "dataGridViewIncomingNumberFilter", incomingNumberFilter, IncomingCallFilter_Add_Click,
                "IncomingNumber", "Result", "IncludeInDialPlan");
            Controls.Add(layout);
            Name = "SIPTrunkAdvancedParameters";
        }

        public TaskPane parent { get; set; }

        public ITaskController taskController { get; set; }

        public ManagedCfgSystem CurrentSystem { get; set; }

        /// <summary>
        /// Adds a grid of the given properties, with an Add button beside it when add is given.
        /// </summary>
        private SMDataGridView AddGrid(TableLayoutPanel layout, string name, IBindingList rows, EventHandler add, params string[] properties)
        {
            SMDataGridView grid = new SMDataGridView();
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = add != null;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string property in properties)
            {
                DataGridViewColumn column = property == "IncludeInDialPlan" ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                column.DataPropertyName = property;
                column.HeaderText = property;
                grid.Columns.Add(column);
            }
            grid.DataSource = rows;
            grid.CellValueChanged += delegate { if (parent != null) parent.IsDirty = true; };
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            layout.Controls.Add(grid, 0, layout.RowCount++);
            if (add != null)
            {
                Button button = new Button();
                button.Text = "Add";
                button.Click += add;
                layout.Controls.Add(button, 1, layout.RowCount - 1);
            }
            return grid;
        }

        public void Initialize()
        {
            line = null;
            ars = null;
            Clear();
        }

        private void Clear()
        {
            channels.Clear();
            dialPlan.Clear();
            incomingNumberFilter.Clear();
            originals.Clear();
            trunkShortCodes = new ArrayList();
        }

        /// <summary>
        /// Shows the trunk's channels, writing into the routes given, and its dial plan and
        /// incoming number filter.
        /// </summary>
        public void LoadSIPTrunkDetails(ManagedCfgSIPLine sipLine, ArrayList incomingCallRoutes)
        {
            Clear();
            line = sipLine;
            foreach (ManagedSIPChannel channel in line.Channels)
            {
                channels.Add(new BindableSipChannelSetup(this, channel, incomingCallRoutes));
            }
            ars = null;
            foreach (ManagedCfgARS route in CurrentSystem.AlternateRoutes())
            {
                if (route.Id == MAIN_ARS_ID)
                    ars = route;
            }
            if (ars == null)
                return;
            foreach (ManagedCfgShortCode shortCode in ars.ShortCodeList)
            {
                if (shortCode.LineGroupId == LineGroupId)
                {
                    trunkShortCodes.Add(shortCode);
                    AddRow(shortCode);
                }
            }
        }

        private int LineGroupId
        {
            get { return ARS_START_LINE_GROUP_ID + line.line_number; }
        }

        private void AddRow(ManagedCfgShortCode shortCode)
        {
            if (shortCode.Feature.featureId == ShortCodeFeature.INCCALLFILTER)
            {
                BindableIncomingNumberFilter row = new BindableIncomingNumberFilter(this, shortCode, ars);
                originals[row] = shortCode;
                incomingNumberFilter.Add(row);
            }
            else
            {
                BindableDialPlan row = new BindableDialPlan(this, shortCode, ars);
                originals[row] = shortCode;
                dialPlan.Add(row);
            }
        }

        /// <summary>
        /// Adds a dial plan entry for the trunk (also called by the grid's Tab key in its last cell).
        /// </summary>
        public void DialPlan_Add_Click(object sender, EventArgs e)
        {
            AddShortCode(ShortCodeFeature.Dial, dataGridViewDialPlan);
        }

        /// <summary>
        /// Adds an incoming number filter entry for the trunk (also called by the grid's Tab key).
        /// </summary>
        public void IncomingCallFilter_Add_Click(object sender, EventArgs e)
        {
            AddShortCode(ShortCodeFeature.INCCALLFILTER, dataGridViewIncomingNumberFilter);
        }

        private void AddShortCode(ShortCodeFeature feature, DataGridView grid)
        {
            if (ars == null)
                return;
            ManagedCfgShortCode shortCode = (ManagedCfgShortCode)CurrentSystem.NewItem(ManagedRecord.ManagedRecordType._ShortCode);
            shortCode.Feature = new ManagedFeatureId(feature);
            shortCode.LineGroupId = LineGroupId;
            AddRow(shortCode);
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
            parent.IsDirty = true;
        }

        /// <summary>
        /// Keeps the channel edits in the trunk copy that the trunk list holds.
        /// </summary>
        public void UpdateClonedObject()
        {
            foreach (BindableSipChannelSetup channel in channels)
            {
                channel.Update();
            }
        }

        /// <summary>
        /// Writes the dial plan and incoming number filter into the main alternate route: the
        /// trunk's short codes become those of the grids' rows.
        /// </summary>
        public void Save()
        {
            if (ars == null || line == null)
                return;
            ArrayList shortCodes = new ArrayList();
            foreach (ManagedCfgShortCode shortCode in ars.ShortCodeList)
            {
                if (!trunkShortCodes.Contains(shortCode))
                    shortCodes.Add(shortCode);
            }
            foreach (BindableDialPlan row in dialPlan)
            {
                shortCodes.Add(Commit(row, row.ShortCode));
            }
            foreach (BindableIncomingNumberFilter row in incomingNumberFilter)
            {
                shortCodes.Add(Commit(row, row.ShortCode));
            }
            ars.ShortCodeList = shortCodes;
            ars.Update();
            trunkShortCodes = new ArrayList(originals.Values);
        }

        private ManagedCfgShortCode Commit(object row, ManagedCfgShortCode edited)
        {
            edited.Update();
            return originals[row];
        }

        /// <summary>
        /// Drops the edits: the next trunk opened is read again from the system.
        /// </summary>
        public void Cancel()
        {
            Initialize();
        }

        public void OnPageleave()
        {
            dataGridViewDialPlan.EndEdit();
            dataGridViewIncomingNumberFilter.EndEdit();
        }

        /// <summary>
        /// While shown in the SIP trunks task, the pane's caption names the trunks setup and this view.
        /// </summary>
        public void UpdateCaption()
        {
            if (Parent != null && parent != null)
            {
                parent.Caption = LocalisedString.GetString("TRUNKS_SETUP_CAPTION") + " - " + LocalisedString.GetString("ADVANCEDPARAMETERS_SETUP_CAPTION");
            }
        }
    }
}
