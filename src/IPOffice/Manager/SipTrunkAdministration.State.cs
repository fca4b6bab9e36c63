using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The SIP trunk page's state: copies of the system's lines and incoming call routes that
    /// the grids edit, written back by Save and dropped by Cancel.
    /// </summary>
    public partial class SipTrunkAdministration
    {
        private const string PEAUTOATTENDANT = "AA:PEAA";
        /// <summary>Call-by-call routes and their ARS short codes take this plus the line number.</summary>
        private const int DID_START_LINE_APPEARANCE_ID = 21504;
        private const int ARS_START_LINE_GROUP_ID = 21504;
        private const int MAXLINEAPPEARANCEIDS = 64;
        private const int MAXSIPCHANNELS = 64;
        private const int MAX_CALL_BY_CALL_ENTRIES = 64;

        private readonly string AADisplayNamePrefix = LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX") + " ";
        internal ManagedCfgSystem _system;
        private TaskPane _parent;
        private ShowSIPAdvanceSettingsEventHandler ei;
        public ArrayList extensions;
        public List<string> CoverageExtnsOptions = new List<string>();

        private ArrayList _systemLines = new ArrayList();
        private ArrayList _systemIncomingCallRoutes = new ArrayList();
        private ArrayList _clonedLines = new ArrayList();
        private ArrayList _clonedSipLines = new ArrayList();
        private ArrayList _clonedIncomingCallRoutes = new ArrayList();
        private ArrayList tempAddedSIPLines = new ArrayList();
        private ArrayList tempAddedSIPChannels = new ArrayList();
        private ArrayList tempAddedICR = new ArrayList();
        private ArrayList tempAddedARS = new ArrayList();
        private List<BindableLine> bindableLines = new List<BindableLine>();
        private Dictionary<ManagedCfgSIPLine, List<BindableSipChannel>> lineChannelMappings = new Dictionary<ManagedCfgSIPLine, List<BindableSipChannel>>();
        private Dictionary<ManagedCfgSIPLine, List<BindableCallByCallEntry>> lineCallByCallEntryMappings = new Dictionary<ManagedCfgSIPLine, List<BindableCallByCallEntry>>();
        private ManagedCfgSIPLine selectedSipLine;
        private BindableSipChannel channelToCopy;
        private int startSipLineAppearanceID = 1;
        private int lastSavedSipLineNumber = -1;
        private bool IsPageDirty;
        private bool IsCopying;
        private bool LinesSortingIsOn;
        private bool ChannelsSortingIsOn;
        private bool CallByCallTableSortingIsOn;
        private bool isSIPLineReorderInProgress;
        private bool cellClickInProgress;
        private bool deleteCallByCallEntryInProgress;

        public SipTrunkAdministration()
        {
            InitializeComponent();
        }

        /// <summary>Raised by the advanced setup link for the selected trunk.</summary>
        public event ShowSIPAdvanceSettingsEventHandler ShowSIPAdvanceSettings
        {
            add { ei += value; }
            remove { ei -= value; }
        }

        public ManagedCfgSystem CurrentSystem
        {
            get { return _system; }
            set { _system = value; }
        }

        public TaskPane parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public ITaskController taskController { get; set; }

        public bool IsDirty
        {
            get { return IsPageDirty; }
        }

        /// <summary>The routes the page edits, shared with its channels and the advanced page.</summary>
        public ArrayList IncomingCallRoutes
        {
            get { return _clonedIncomingCallRoutes; }
        }

        public DataGridView SipChannelsGrid
        {
            get { return dgvSIPChannels; }
        }

        private bool IsPartnerSystem
        {
            get { return ManagedCfgSystem.PartnerSystem; }
        }

        private bool Version61AndHigher
        {
            get { return _system.Version61AndHigher; }
        }

        /// <summary>
        /// Copies the system's lines and routes and shows its SIP trunks.
        /// </summary>
        public void Initialize()
        {
            _systemLines = _system.Lines();
            _systemIncomingCallRoutes = _system.InCallRoutes();
            extensions = _system.Extensions();
            _clonedLines = new ArrayList();
            _clonedSipLines = new ArrayList();
            _clonedIncomingCallRoutes = new ArrayList();
            foreach (ManagedCfgLine line in _systemLines)
            {
                ManagedCfgLine clone = line.Clone();
                _clonedLines.Add(clone);
                if (clone is ManagedCfgSIPLine)
                {
                    _clonedSipLines.Add(clone);
                }
            }
            foreach (ManagedCfgInCallRoute icr in _systemIncomingCallRoutes)
            {
                ManagedCfgInCallRoute clone = (ManagedCfgInCallRoute)icr.Clone();
                clone.PartnerConfig = (ManagedPartnerICR)icr.PartnerConfig.Clone();
                _clonedIncomingCallRoutes.Add(clone);
            }
            tempAddedSIPLines = new ArrayList();
            tempAddedSIPChannels = new ArrayList();
            tempAddedICR = new ArrayList();
            tempAddedARS = new ArrayList();
            IsCopying = false;
            colNoOfChannels.Items.Clear();
            for (int count = 0; count <= MAXSIPCHANNELS; count++)
            {
                colNoOfChannels.Items.Add(count.ToString());
            }
            InitializeSipChannelComboBoxes();
            InitializeCallByCallTableComboBoxes();
            SetBindingSources();
            EnableSipTrunkConfigurations();
            DisplayErrors();
            IsPageDirty = false;
        }

        /// <summary>
        /// While shown in the SIP trunks task, the pane's caption names the trunks setup and this page.
        /// </summary>
        public void UpdateCaption()
        {
            if (Parent != null && _parent != null)
            {
                _parent.Caption = LocalisedString.GetString("TRUNKS_SETUP_CAPTION") + " - " + Properties.Resources.SIP_TRUNK_ADMIN_CAPTION;
            }
        }

        public void OnPageLeave()
        {
            IsCopying = false;
            channelToCopy = null;
            // As the trunks page does, the routes made for the page's unsaved entries leave the
            // system with the page, so no other page finds their placeholders.
            foreach (ManagedCfgInCallRoute icr in _system.InCallRoutes())
            {
                foreach (ManagedCfgInCallRoute added in tempAddedICR)
                {
                    if (added.GuidEquals(icr))
                    {
                        _system.DeleteItem(icr);
                        break;
                    }
                }
            }
            tempAddedICR = new ArrayList();
        }

        /// <summary>
        /// Writes the edited trunks to the system, deletes the trunks removed, and rebuilds the
        /// incoming call routes.
        /// </summary>
        public void Save()
        {
            List<string> keys = new List<string>();
            foreach (ManagedCfgSIPLine line in _clonedSipLines)
            {
                line.Update();
                keys.Add(line.GetKey());
            }
            foreach (ManagedCfgLine line in _system.Lines())
            {
                if (line is ManagedCfgSIPLine && !keys.Contains(line.GetKey()))
                {
                    _system.DeleteItem(line);
                }
            }
            SaveICRs();
            lastSavedSipLineNumber = selectedSipLine != null ? selectedSipLine.line_number : -1;
            Initialize();
        }

        /// <summary>
        /// Drops the trunks, routes and alternate routes added since the last save, and shows
        /// the system's trunks again.
        /// </summary>
        public void Cancel()
        {
            foreach (ManagedCfgLine line in tempAddedSIPLines)
            {
                _system.DeleteItem(line);
            }
            foreach (ManagedCfgInCallRoute icr in _system.InCallRoutes())
            {
                foreach (ManagedCfgInCallRoute added in tempAddedICR)
                {
                    if (added.GuidEquals(icr))
                    {
                        _system.DeleteItem(icr);
                        break;
                    }
                }
            }
            UndoARSCreation(new ArrayList(tempAddedARS), false);
            Initialize();
        }

        /// <summary>
        /// Removes alternate routes made for call-by-call entries from the system.
        /// </summary>
        private void UndoARSCreation(ArrayList arsList, bool changed)
        {
            foreach (ManagedCfgARS ars in arsList)
            {
                if (ars != null)
                {
                    tempAddedARS.Remove(ars);
                    _system.DeleteItem(ars);
                }
            }
            if (changed)
            {
                DataChanged(this, EventArgs.Empty);
            }
        }

        public int GetMaxICRLineGroupID()
        {
            return TrunksHelper.GetMaxICRLineGroupID(_clonedIncomingCallRoutes, DID_START_LINE_APPEARANCE_ID);
        }

        public void RequestRenumberSIPICR()
        {
            TrunksHelper.RenumberSIPICR(ref startSipLineAppearanceID, ref _clonedLines, ref _clonedIncomingCallRoutes, DID_START_LINE_APPEARANCE_ID);
        }

        private static bool HasValidSipLineMandatoryFields(string domainName)
        {
            return !string.IsNullOrEmpty(domainName) && domainName != LocalisedString.GetString("NEW_ITEM");
        }

        /// <summary>
        /// Binds the trunk grid to the trunks, keeping the selected one.
        /// </summary>
        private void LoadSipLines()
        {
            ManagedCfgSIPLine keep = selectedSipLine;
            bindableLines = new List<BindableLine>();
            SortableBindingList<BindableLine> list = new SortableBindingList<BindableLine>();
            foreach (ManagedCfgSIPLine line in _clonedSipLines)
            {
                BindableLine bindable = new BindableLine(this, line);
                bindableLines.Add(bindable);
                list.Add(bindable);
            }
            isSIPLineReorderInProgress = true;
            try
            {
                dgvSIPLines.DataSource = list;
                int row = bindableLines.FindIndex(delegate(BindableLine line) { return line.RefSipLine == keep; });
                if (row >= 0 && row < dgvSIPLines.Rows.Count)
                {
                    dgvSIPLines.CurrentCell = dgvSIPLines.Rows[row].Cells["colDescriptiveName"];
                }
            }
            catch (Exception)
            {
            }
            isSIPLineReorderInProgress = false;
            selectedSipLine = keep ?? selectedSipLine;
        }

        /// <summary>
        /// Binds the channel grid to the selected trunk's channels, numbered from 1.
        /// </summary>
        public void LoadSipChannels()
        {
            if (selectedSipLine == null)
            {
                return;
            }
            if (!lineChannelMappings.ContainsKey(selectedSipLine))
            {
                lineChannelMappings.Add(selectedSipLine, new List<BindableSipChannel>());
            }
            SortableBindingList<BindableSipChannel> list = new SortableBindingList<BindableSipChannel>();
            int number = 1;
            foreach (BindableSipChannel channel in lineChannelMappings[selectedSipLine])
            {
                channel.Channel = number++;
                list.Add(channel);
            }
            dgvSIPChannels.Enabled = true;
            try
            {
                dgvSIPChannels.DataSource = null;
                dgvSIPChannels.DataSource = list;
            }
            catch (Exception)
            {
            }
            UpdateCoverageDestinationAsPerDirection();
        }

        private ManagedCfgSIPLine SetSelectedSipLine(object sender, int rowIndex)
        {
            object key = dgvSIPLines.Rows[rowIndex].Cells["colKey"].Value;
            BindableLine found = key == null ? null : bindableLines.Find(delegate(BindableLine line) { return line.Key == key.ToString(); });
            return found != null ? found.RefSipLine : selectedSipLine;
        }

        /// <summary>
        /// Adds a trunk with placeholder names and one credential entry, and selects it.
        /// </summary>
        private void CreateNewSipLine()
        {
            string newItem = LocalisedString.GetString("NEW_ITEM");
            ManagedCfgSIPLine line = (ManagedCfgSIPLine)_system.NewItem(ManagedRecord.ManagedRecordType.CfgLine, ManagedRecord.ManagedRecordSubType.LineSIP);
            ManagedCfgSIPTrunkParams credential = new ManagedCfgSIPTrunkParams();
            credential.Username = newItem;
            credential.Password = newItem;
            line.SIPCredentialList = new ArrayList { credential };
            line.line_number = line.FindNextFreeID(_system.GetBaseLineNumber());
            line.telephone_number = newItem;
            line.ITSPName = newItem;
            _clonedSipLines.Add(line);
            _clonedLines.Add(line);
            tempAddedSIPLines.Add(line);
            lineChannelMappings[line] = new List<BindableSipChannel>();
            lineCallByCallEntryMappings[line] = new List<BindableCallByCallEntry>();
            selectedSipLine = line;
            LoadSipLines();
            LoadSipChannels();
            LoadCallByCallEntries();
            DataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes the selected trunks with their channels' incoming call routes.
        /// </summary>
        private void DeleteSipLine()
        {
            foreach (DataGridViewRow row in dgvSIPLines.SelectedRows)
            {
                object key = row.Cells["colKey"].Value;
                BindableLine found = key == null ? null : bindableLines.Find(delegate(BindableLine line) { return line.Key == key.ToString(); });
                if (found == null)
                {
                    continue;
                }
                ManagedCfgSIPLine sipLine = found.RefSipLine;
                foreach (ManagedSIPChannel channel in new ArrayList(sipLine.Channels))
                {
                    RemoveAssociatedICR(channel);
                }
                for (int index = _clonedIncomingCallRoutes.Count - 1; index >= 0; index--)
                {
                    if (((ManagedCfgInCallRoute)_clonedIncomingCallRoutes[index]).LineGroupId == sipLine.line_number + DID_START_LINE_APPEARANCE_ID)
                    {
                        _clonedIncomingCallRoutes.RemoveAt(index);
                    }
                }
                _clonedSipLines.Remove(sipLine);
                _clonedLines.Remove(sipLine);
                lineChannelMappings.Remove(sipLine);
                lineCallByCallEntryMappings.Remove(sipLine);
                if (tempAddedSIPLines.Contains(sipLine))
                {
                    tempAddedSIPLines.Remove(sipLine);
                    _system.DeleteItem(sipLine);
                }
            }
            selectedSipLine = _clonedSipLines.Count > 0 ? (ManagedCfgSIPLine)_clonedSipLines[0] : null;
        }

        /// <summary>
        /// Removes the channels of the selected rows from the selected trunk, with their routes.
        /// </summary>
        public void DeleteSelectedSipChannels()
        {
            if (selectedSipLine == null || !lineChannelMappings.ContainsKey(selectedSipLine))
            {
                return;
            }
            List<BindableSipChannel> channels = lineChannelMappings[selectedSipLine];
            foreach (DataGridViewRow row in dgvSIPChannels.SelectedRows)
            {
                object key = row.Cells["Key"].Value;
                BindableSipChannel found = key == null ? null : channels.Find(delegate(BindableSipChannel channel) { return channel.Key == key.ToString(); });
                if (found == null)
                {
                    continue;
                }
                channels.Remove(found);
                ManagedSIPChannel removed = found.RefSipChannel;
                for (int index = selectedSipLine.Channels.Count - 1; index >= 0; index--)
                {
                    ManagedSIPChannel channel = (ManagedSIPChannel)selectedSipLine.Channels[index];
                    if (channel.AppearanceId == removed.AppearanceId && channel.Name == removed.Name && channel.DIDIncoming == removed.DIDIncoming)
                    {
                        selectedSipLine.Channels.RemoveAt(index);
                        break;
                    }
                }
                RemoveAssociatedICR(removed);
            }
            RequestRenumberSIPICR();
            LoadSipChannels();
        }

        /// <summary>
        /// Swaps two trunks' places in the list; the channels' appearances follow the new order.
        /// </summary>
        private void ReorderSipLines(ManagedCfgSIPLine line1, ManagedCfgSIPLine line2)
        {
            Swap(_clonedSipLines, line1, line2);
            Swap(_clonedLines, line1, line2);
            RequestRenumberSIPICR();
            selectedSipLine = line2;
            LoadSipLines();
        }

        private static void Swap(ArrayList list, object first, object second)
        {
            int i = list.IndexOf(first), j = list.IndexOf(second);
            if (i >= 0 && j >= 0)
            {
                list[i] = second;
                list[j] = first;
            }
        }

        /// <summary>
        /// Only both-way channels have an incoming call route, so only their coverage can be set.
        /// </summary>
        private void UpdateCoverageDestinationAsPerDirection()
        {
            if (!dgvSIPChannels.Columns.Contains("colSIPCoverageExt") || !dgvSIPChannels.Columns.Contains("colSIPDirection"))
            {
                return;
            }
            foreach (DataGridViewRow row in dgvSIPChannels.Rows)
            {
                object direction = row.Cells["colSIPDirection"].Value;
                row.Cells["colSIPCoverageExt"].ReadOnly = direction != null && direction.ToString() != LocalisedString.GetString("BOTHWAY");
            }
        }
    }
}
