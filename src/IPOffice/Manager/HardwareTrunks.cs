using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Main page of the trunks task: a grid of the analogue and digital trunks, a
    /// BindableHardwareTrunk a row, with the selected trunk's channel setup below it (in uscList).
    /// </summary>
    public class HardwareTrunks : UserControl
    {
        private readonly DataGridView dgvHardwareTrunks = new DataGridView { Dock = DockStyle.Top, Height = 160, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Panel setupPanel = new Panel { Dock = DockStyle.Fill };
        private readonly AnalogueTrunkSetup analogueSetup = new AnalogueTrunkSetup { Dock = DockStyle.Fill };
        private readonly BRIChannelSetup briSetup = new BRIChannelSetup { Dock = DockStyle.Fill };
        private readonly T1ChannelSetup t1Setup = new T1ChannelSetup { Dock = DockStyle.Fill };
        private readonly PRIChannelSetup priSetup = new PRIChannelSetup { Dock = DockStyle.Fill };
        private readonly PRI30ChannelSetup pri30Setup = new PRI30ChannelSetup { Dock = DockStyle.Fill };
        private List<BindableHardwareTrunk> trunks = new List<BindableHardwareTrunk>();
        private ArrayList lines;
        private ArrayList incomingCallRoutes;
        private ManagedCfgSystem system;
        private int selectedT1Channel;
        private int selectedPRIChannel;
        private ArrayList newICRList;
        private string selectedDID;
        private bool loading;

        /// <summary>The setup control shown for the selected trunk (none or one).</summary>
        public List<UserControl> uscList = new List<UserControl>();

        /// <summary>Channel count given to the BRI row being made.</summary>
        public int briChannelCount;

        public HardwareTrunks()
        {
            Controls.Add(setupPanel);
            Controls.Add(dgvHardwareTrunks);
            dgvHardwareTrunks.SelectionChanged += new EventHandler(dgvHardwareTrunks_SelectionChanged);
            dgvHardwareTrunks.CurrentCellDirtyStateChanged += delegate { dgvHardwareTrunks.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvHardwareTrunks.CellValueChanged += delegate { if (!loading) { RaiseDataChanged(lines, incomingCallRoutes, null, 0, 0, ""); } };
            analogueSetup.AnalogueTrunkDataChangedEvent += delegate (object sender, EventArgs e, ArrayList l, ArrayList icr) { RaiseDataChanged(l, icr, null, 0, 0, ""); };
            briSetup.BRIChannelsDataChangedEvent += delegate (object sender, EventArgs e, ArrayList l, int row) { RaiseDataChanged(l, incomingCallRoutes, null, 0, 0, ""); };
            t1Setup.T1ChannelsDataChangedEvent += delegate (object sender, EventArgs e, ArrayList l, ArrayList icr, ArrayList newICR, int row, string did) { RaiseDataChanged(l, icr, newICR, row, 0, did); };
            priSetup.PRIChannelsDataChangedEvent += delegate (object sender, EventArgs e, ArrayList l, ArrayList icr, ArrayList newICR, int row, string did) { RaiseDataChanged(l, icr, newICR, 0, row, did); };
            pri30Setup.PRI30ChannelsDataChangedEvent += delegate (object sender, EventArgs e, ArrayList l, ArrayList icr, ArrayList newICR, int row, string did) { RaiseDataChanged(l, icr, newICR, 0, row, did); };
            analogueSetup.ShowAnalogueAdvancedSetupEvent += delegate (object sender, EventArgs e, ManagedCfgLine line) { ShowAnalogueAdvancedSetupEvent?.Invoke(this, e, line); };
            briSetup.ShowBRIAdvancedSetupEvent += delegate (object sender, EventArgs e, ManagedCfgLine line, ArrayList l, int row) { ShowBRIAdvancedSetupEvent?.Invoke(this, e, line, l, row); };
            t1Setup.ShowT1AdvancedSetupEvent += delegate (object sender, EventArgs e, ManagedCfgLine line) { ShowT1AdvancedSetupEvent?.Invoke(this, e, line); };
            analogueSetup.TemplateSettingsImportedEvent += delegate (object sender, EventArgs e)
            {
                ShowSetup(dgvHardwareTrunks.CurrentRow == null ? 0 : dgvHardwareTrunks.CurrentRow.Index);
                TemplateSettingsImportedEvent?.Invoke(this, e);
            };
            priSetup.ShowPRIAdvancedSetupEvent += delegate (object sender, EventArgs e, ManagedCfgLine line) { ShowPRIAdvancedSetupEvent?.Invoke(this, e, line); };
        }

        public event HardwareTrunksDataChangedEventHandler HardwareTrunkDataChangedEvent;

        public event HardwareTrunksSelectionChangedEventHandler HardwareTrunkSelectionChangedEvent;

        public event ShowT1AdvancedSetupEventHandler ShowT1AdvancedSetupEvent;

        public event ShowPRIAdvancedSetupEventHandler ShowPRIAdvancedSetupEvent;

        public event ShowAnalogueAdvancedSetupEventHandler ShowAnalogueAdvancedSetupEvent;

        public event ShowBRIAdvancedSetupEventHandler ShowBRIAdvancedSetupEvent;

        public event TemplateSettingsImportedEventHandler TemplateSettingsImportedEvent;

        public DataGridView HardwareTrunksDataGridView
        {
            get { return dgvHardwareTrunks; }
        }

        /// <summary>
        /// Fills the grid with the analogue, BRI and PRI/T1 lines of lines (SIP lines are left to
        /// the SIP trunks page), selects row selectedTrunk and shows its channel setup.
        /// </summary>
        public void LoadTrunks(ArrayList lines, ArrayList icr, ManagedCfgSystem system, ArrayList newICRList, int selectedTrunk, int selectedT1Channel, int selectedPRIChannel, string selectedDID)
        {
            loading = true;
            this.lines = lines;
            this.incomingCallRoutes = icr;
            this.system = system;
            this.selectedT1Channel = selectedT1Channel;
            this.selectedPRIChannel = selectedPRIChannel;
            this.newICRList = newICRList;
            this.selectedDID = selectedDID;
            trunks = new List<BindableHardwareTrunk>();
            foreach (ManagedCfgLine line in lines)
            {
                if (line is ManagedCfgBRILine)
                {
                    briChannelCount = ((ManagedCfgBRILine)line).LineChannels.Count;
                }
                if (line is ManagedCfgAnalogueLine || line is ManagedCfgBRILine || line is ManagedCfgUSPRILine || line is ManagedCfgPRILine)
                {
                    trunks.Add(new BindableHardwareTrunk(this, line));
                }
            }
            dgvHardwareTrunks.DataSource = null;
            dgvHardwareTrunks.DataSource = trunks;
            foreach (DataGridViewColumn column in dgvHardwareTrunks.Columns)
            {
                column.Visible = column.DataPropertyName != "Key" && column.DataPropertyName != "Line";
                column.ReadOnly = column.DataPropertyName != "CRC" && column.DataPropertyName != "OriginalFwd" && column.DataPropertyName != "FwdNumber";
            }
            int row = selectedTrunk >= 0 && selectedTrunk < dgvHardwareTrunks.Rows.Count ? selectedTrunk : 0;
            if (row < dgvHardwareTrunks.Rows.Count && dgvHardwareTrunks.Columns.Count > 0)
            {
                dgvHardwareTrunks.CurrentCell = dgvHardwareTrunks.Rows[row].Cells[0];
            }
            loading = false;
            ShowSetup(row);
        }

        /// <summary>
        /// Tells the trunks page which row is selected and shows that trunk's channel setup.
        /// </summary>
        public void dgvHardwareTrunks_SelectionChanged(object sender, EventArgs e)
        {
            if (loading || dgvHardwareTrunks.CurrentRow == null)
            {
                return;
            }
            HardwareTrunkSelectionChangedEvent?.Invoke(this, e, dgvHardwareTrunks.CurrentRow.Index);
            ShowSetup(dgvHardwareTrunks.CurrentRow.Index);
        }

        private void ShowSetup(int row)
        {
            setupPanel.Controls.Clear();
            uscList.Clear();
            if (row < 0 || row >= trunks.Count)
            {
                return;
            }
            ManagedCfgLine line = trunks[row].Line;
            TrunkAdvancedSetupBase setup;
            if (line is ManagedCfgAnalogueLine)
            {
                analogueSetup.LoadAnalogueTrunk(lines, (ManagedCfgAnalogueLine)line, incomingCallRoutes, system);
                setup = analogueSetup;
            }
            else if (line is ManagedCfgBRILine)
            {
                briSetup.LoadBRIChannels(lines, (ManagedCfgBRILine)line, incomingCallRoutes, system, selectedT1Channel);
                setup = briSetup;
            }
            else if (line is ManagedCfgPRILine)
            {
                pri30Setup.LoadPRI30Channels(lines, (ManagedCfgPRILine)line, incomingCallRoutes, system, selectedPRIChannel);
                setup = pri30Setup;
            }
            else if (line.line_subtype != null && line.line_subtype.Native == LineSubType.T1)
            {
                t1Setup.LoadT1Channels(lines, (ManagedCfgUSPRILine)line, incomingCallRoutes, system, selectedT1Channel);
                setup = t1Setup;
            }
            else
            {
                priSetup.LoadPRIChannels(lines, (ManagedCfgUSPRILine)line, incomingCallRoutes, system, newICRList, selectedPRIChannel, selectedDID);
                setup = priSetup;
            }
            // As for the analogue advanced page, editors that set their values when shown raise no
            // data changed event.
            setup.CallDataChange = false;
            setupPanel.Controls.Add(setup);
            setup.CallDataChange = true;
            uscList.Add(setup);
        }

        private void RaiseDataChanged(ArrayList lines, ArrayList icr, ArrayList newICRList, int selectedT1Row, int selectedPRIRow, string selectedDIDRow)
        {
            HardwareTrunkDataChangedEvent?.Invoke(this, EventArgs.Empty, lines, icr, newICRList, selectedT1Row, selectedPRIRow, selectedDIDRow);
        }
    }
}
