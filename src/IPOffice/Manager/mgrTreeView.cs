using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The navigation tree of the configuration view: a node per system, under it a node per
    /// record type (and, when the entries pane is hidden, per record). Selecting a type lists its
    /// records in the entries pane; selecting a record opens its page in the details pane.
    /// </summary>
    public class mgrTreeView : UserControl
    {
        /// <summary>
        /// The record types the tree lists, in its order.
        /// </summary>
        private static readonly ManagedRecord.ManagedRecordType[] TreeTypes =
        {
            ManagedRecord.ManagedRecordType.System, ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordType.Unit,
            ManagedRecord.ManagedRecordType.Extension, ManagedRecord.ManagedRecordType.User, ManagedRecord.ManagedRecordType.HuntGroup,
            ManagedRecord.ManagedRecordType.ShortCode, ManagedRecord.ManagedRecordType.Service, ManagedRecord.ManagedRecordType.RAS,
            ManagedRecord.ManagedRecordType.ICR, ManagedRecord.ManagedRecordType.WanPort, ManagedRecord.ManagedRecordType.Directory,
            ManagedRecord.ManagedRecordType.TimeProfile, ManagedRecord.ManagedRecordType.IP_Route, ManagedRecord.ManagedRecordType.Licence,
            ManagedRecord.ManagedRecordType.Tunnel, ManagedRecord.ManagedRecordType.UserRights, ManagedRecord.ManagedRecordType.AuthorizationCode,
            ManagedRecord.ManagedRecordType.ARSRecord, ManagedRecord.ManagedRecordType.E911ZoneTable, ManagedRecord.ManagedRecordType.Location,
            ManagedRecord.ManagedRecordType.Conference, ManagedRecord.ManagedRecordType.BootP
        };

        /// <summary>
        /// The record types the systems of a network share (those EntriesPaneBase.AddSCNRecord
        /// adds to every system), listed under the network's node.
        /// </summary>
        private static readonly ManagedRecord.ManagedRecordType[] SharedTypes =
        {
            ManagedRecord.ManagedRecordType.UserRights, ManagedRecord.ManagedRecordType.TimeProfile, ManagedRecord.ManagedRecordType.ShortCode,
            ManagedRecord.ManagedRecordType.ICR, ManagedRecord.ManagedRecordType.AccountCode, ManagedRecord.ManagedRecordType.Location
        };

        /// <summary>
        /// The tag of the network's node, shown after the systems when several are loaded.
        /// </summary>
        private static readonly object NetworkTag = typeof(SCN);

        private TreeView tree;
        private MainView _mainView;
        private Panel _entriesPanel;
        private Panel _detailsPanel;
        private ToolbarInfo _toolbarInfo;
        private EntriesPaneBase _entries;
        private DetailsPaneBase _details;
        private List<ManagedCfgSystem> _systems = new List<ManagedCfgSystem>();
        private bool _recordsInTree;
        private bool _populatingToolbar;

        /// <summary>
        /// The network viewer page, shared by the SCN nodes.
        /// </summary>
        public DetailsPaneControl ntool;

        public mgrTreeView(MainView mainView, Panel entriesPanel, Panel detailsPanel, ToolbarInfo toolbarInfo)
        {
            _mainView = mainView;
            _entriesPanel = entriesPanel;
            _detailsPanel = detailsPanel;
            _toolbarInfo = toolbarInfo;
            tree = new TreeView();
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.BeforeSelect += tree_BeforeSelect;
            tree.AfterSelect += tree_AfterSelect;
            Controls.Add(tree);
            _entries = new EntriesPaneBase();
            _entries.Dock = DockStyle.Fill;
            _details = new DetailsPaneBase(_entries);
            _entries.SetView(this, _details, toolbarInfo);
        }

        public TreeView CurrentTree { get { return tree; } }
        public ListView CurrentList { get { return _entries.EntriesList; } }
        public EntriesPaneBase Entries { get { return _entries; } }
        public Panel DetailsPane { get { return _detailsPanel; } }
        public bool IsDirty { get { return _details.IsDirty; } }

        /// <summary>
        /// Set while the tree is first filled for a configuration.
        /// </summary>
        public bool InitialTreeLoad { get; set; }

        public bool HasSystem(ManagedCfgSystem system)
        {
            return _systems.Contains(system);
        }

        public void RemoveSystem(ManagedCfgSystem system)
        {
            _systems.Remove(system);
            Populate();
        }

        public void CollapseAll()
        {
            tree.CollapseAll();
        }

        public bool SetSystems(List<ManagedCfgSystem> systems)
        {
            // An opened, received or created configuration is edited as the Administrator
            // operator, as Change To Edit Mode sets.
            foreach (ManagedCfgSystem system in systems)
            {
                if (system.Operator == null && !(system is DummyManagedCfgSystem))
                    system.Operator = new ManagedCfgOperator(system, "Administrator", OperatorGroup.Administrator);
            }
            _systems = systems;
            Populate();
            return true;
        }

        /// <summary>
        /// Adds a new system to the systems being edited and shows them.
        /// </summary>
        public void AddSystem(ManagedCfgSystem system)
        {
            List<ManagedCfgSystem> systems = MainForm.Instance.Systems;
            if (!systems.Contains(system))
            {
                systems.Add(system);
            }
            _mainView.SetSystems(systems);
            MainForm.Instance.UpdateCursorAndControls();
            MainForm.Instance.EnableSave();
        }

        public ManagedCfgSystem SystemByKey(string key)
        {
            return _systems.Find(s => s.GetKey() == key);
        }

        public ManagedCfgSystem SystemByName(string name)
        {
            return _systems.Find(s => s.Name == name);
        }

        /// <summary>
        /// The system of the selected node, else the first one.
        /// </summary>
        public ManagedCfgSystem CurrentSystem()
        {
            for (TreeNode node = tree.SelectedNode; node != null; node = node.Parent)
            {
                if (node.Tag is ManagedCfgSystem)
                {
                    return (ManagedCfgSystem)node.Tag;
                }
            }
            return _systems.Count > 0 ? _systems[0] : null;
        }

        /// <summary>
        /// Builds the tree of the systems.
        /// </summary>
        public void Populate()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (ManagedCfgSystem system in _systems)
            {
                TreeNode systemNode = new TreeNode(system.Name);
                systemNode.Tag = system;
                foreach (ManagedRecord.ManagedRecordType type in TreeTypes)
                {
                    TreeNode typeNode = new TreeNode();
                    typeNode.Tag = type;
                    systemNode.Nodes.Add(typeNode);
                    UpdateTypeNode(system, typeNode);
                }
                tree.Nodes.Add(systemNode);
                systemNode.Expand();
            }
            if (_systems.Count > 1)
            {
                TreeNode networkNode = new TreeNode(Galdevia.IPOffice.Localise.LocalisedString.GetString("SCN"));
                networkNode.Tag = NetworkTag;
                foreach (ManagedRecord.ManagedRecordType type in SharedTypes)
                {
                    networkNode.Nodes.Add(new TreeNode { Tag = type });
                }
                tree.Nodes.Add(networkNode);
                UpdateSCNSharedObjectNodes(true);
            }
            tree.EndUpdate();
            bool loaded = _systems.Count > 0;
            Visible = loaded;
            if (!loaded)
            {
                _entriesPanel.Controls.Clear();
                _detailsPanel.Controls.Clear();
            }
        }

        public void PopulateTemplate()
        {
            Populate();
            DisplayDefaultPage();
        }

        private void UpdateTypeNode(ManagedCfgSystem system, TreeNode typeNode)
        {
            ManagedRecord.ManagedRecordType type = (ManagedRecord.ManagedRecordType)typeNode.Tag;
            int count = system.GetRecordCount(type);
            typeNode.Text = system.GetListName(type, true) + (type == ManagedRecord.ManagedRecordType.System ? "" : " (" + count + ")");
            typeNode.Nodes.Clear();
            if (_recordsInTree && type != ManagedRecord.ManagedRecordType.System)
            {
                foreach (ManagedRecord record in system.ManagedList(type))
                {
                    TreeNode recordNode = new TreeNode(record.ToString());
                    recordNode.Tag = record;
                    typeNode.Nodes.Add(recordNode);
                }
            }
        }

        /// <summary>
        /// Refreshes a type's node after its records changed.
        /// </summary>
        public void UpdateTreeView(ManagedCfgSystem system, ManagedRecord.ManagedRecordType type)
        {
            foreach (TreeNode systemNode in tree.Nodes)
            {
                if (systemNode.Tag == system || (systemNode.Tag == NetworkTag && _systems.IndexOf(system) == 0))
                {
                    foreach (TreeNode typeNode in systemNode.Nodes)
                    {
                        if ((ManagedRecord.ManagedRecordType)typeNode.Tag == type)
                        {
                            UpdateTypeNode(system, typeNode);
                        }
                    }
                }
            }
        }

        public void ShowRecordsInTreeView(bool show)
        {
            _recordsInTree = show;
            Populate();
        }

        private void tree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = _entries.CheckDirtyRecord();
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowNode(e.Node);
        }

        /// <summary>
        /// Shows what a node stands for: the system page, a type's records, or a record.
        /// </summary>
        private void ShowNode(TreeNode node)
        {
            ManagedCfgSystem system = CurrentSystem();
            if (system == null)
            {
                return;
            }
            if (node.Tag == NetworkTag && MainForm.Instance.SCNList != null)
            {
                SelectSCNNode(MainForm.Instance.SCNList.GetFirstSCN().Id);
                return;
            }
            ShowPanes();
            if (node.Tag is ManagedRecord.ManagedRecordType)
            {
                ManagedRecord.ManagedRecordType type = (ManagedRecord.ManagedRecordType)node.Tag;
                _entries.SetEntries(system, type);
                if (type == ManagedRecord.ManagedRecordType.System)
                {
                    _entries.PopulateDetailsPane(_toolbarInfo, system, true);
                }
            }
            else if (node.Tag is ManagedRecord && !(node.Tag is ManagedCfgSystem))
            {
                ManagedRecord record = (ManagedRecord)node.Tag;
                _entries.SetEntries(system, record.Type);
                _entries.SelectRecordEntry(record.Type, record.GetKey(), true);
            }
            else
            {
                _entries.SetEntries(system, ManagedRecord.ManagedRecordType.System);
                _entries.PopulateDetailsPane(_toolbarInfo, system, true);
            }
            PopulateToolbar(GetSelectedItem(), false);
        }

        private void ShowPanes()
        {
            if (!_entriesPanel.Controls.Contains(_entries))
            {
                _entriesPanel.Controls.Clear();
                _entriesPanel.Controls.Add(_entries);
            }
            // The admin tasks' pane, left in the details pane by that view, goes once the advanced view shows a page;
            // in admin tasks the page stays hidden behind the task pane, which stays.
            bool adminTasks = MainForm.Instance.StandardView != null && MainForm.Instance.StandardView.CurrentView == ApplicationView.AdminTasks;
            if (!_detailsPanel.Controls.Contains(_details) || (_detailsPanel.Controls.Count > 1 && !adminTasks))
            {
                bool keepTasks = adminTasks && _detailsPanel.Controls.Contains(TaskController.Instance.TaskPane);
                _detailsPanel.Controls.Clear();
                _detailsPanel.Controls.Add(_details);
                if (keepTasks)
                    _detailsPanel.Controls.Add(TaskController.Instance.TaskPane);
            }
            // The advanced view hides the details pane's controls until a page is shown (UserPane.UpdateUI).
            _details.Visible = !adminTasks;
        }

        /// <summary>
        /// Selects the first system's system node.
        /// </summary>
        public void DisplayDefaultPage()
        {
            if (tree.Nodes.Count > 0)
            {
                tree.SelectedNode = tree.Nodes[0];
                ShowNode(tree.Nodes[0]);
            }
        }

        /// <summary>
        /// Opens a record of a system (by key) in its page.
        /// </summary>
        public void DisplayPage(string systemKey, ManagedRecord.ManagedRecordType type, string key, bool show)
        {
            ManagedCfgSystem system = SystemByKey(systemKey) ?? CurrentSystem();
            if (system == null)
            {
                return;
            }
            SelectTypeNode(system, type);
            _entries.SetEntries(system, type);
            _entries.SelectRecordEntry(type, key, show);
        }

        public void DisplayPageForProperty(ValidationErrorInfo error)
        {
            DisplayPageForProperty(error.System, error.RecordType, error.Key, error.Field, true);
        }

        public void DisplayPageForProperty(string systemKey, ManagedRecord.ManagedRecordType type, string key, string field, bool show)
        {
            DisplayPage(systemKey, type, key, show);
            if (_details.DetailsControl != null && !string.IsNullOrEmpty(field))
            {
                _details.DisplayControlForProperty(_details.DetailsControl, field);
            }
        }

        private void SelectTypeNode(ManagedCfgSystem system, ManagedRecord.ManagedRecordType type)
        {
            foreach (TreeNode systemNode in tree.Nodes)
            {
                if (systemNode.Tag == system)
                {
                    foreach (TreeNode typeNode in systemNode.Nodes)
                    {
                        if ((ManagedRecord.ManagedRecordType)typeNode.Tag == type)
                        {
                            tree.AfterSelect -= tree_AfterSelect;
                            tree.SelectedNode = typeNode;
                            tree.AfterSelect += tree_AfterSelect;
                            ShowPanes();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects a system (by key or name), record type (by list name) and record (by Guid, key
        /// or name), as the navigation toolbar asks.
        /// </summary>
        public void SelectTreeviewItem(string system, string recordType, string recordEntry, bool show)
        {
            ManagedCfgSystem found = SystemByKey(system) ?? SystemByName(system);
            if (found == null || _populatingToolbar)
            {
                return;
            }
            foreach (ManagedRecord.ManagedRecordType type in TreeTypes)
            {
                if (found.GetListName(type, true) == recordType)
                {
                    SelectTypeNode(found, type);
                    _entries.SetEntries(found, type);
                    foreach (ManagedRecord record in found.ManagedList(type))
                    {
                        if (recordEntry == new Guid(record.GetGuidValueAsByteArray()).ToString() || recordEntry == record.GetKeyFieldValue() || recordEntry == record.ToString())
                        {
                            _entries.SelectRecordEntry(type, record.GetKey(), show);
                        }
                    }
                    return;
                }
            }
        }

        public void UpdateEntriesPane(ManagedRecord.ManagedRecordType type)
        {
            ManagedCfgSystem system = CurrentSystem();
            if (system != null && type != ManagedRecord.ManagedRecordType.Unknown)
            {
                _entries.SetEntries(system, type);
            }
        }

        public void UpdateEntry(ManagedRecord record)
        {
            _entries.UpdateEntry(record);
        }

        public ManagedRecord GetSelectedItem()
        {
            ManagedRecord record = _entries.GetSelectedItem();
            if (record == null && tree.SelectedNode != null)
            {
                record = tree.SelectedNode.Tag as ManagedRecord;
            }
            return record;
        }

        public ArrayList GetSelectedItems()
        {
            return _entries.GetSelectedItems();
        }

        public bool DeleteSelectedItem()
        {
            return _entries.DeleteSelectedItem();
        }

        public bool CheckDirtyRecord()
        {
            return _entries.CheckDirtyRecord();
        }

        public string GetUniqueNameWithoutTranslation(ArrayList records, string field, string value)
        {
            return _entries.GetUniqueName(records, field, value);
        }

        public void ValidateSystems()
        {
            _mainView.ClearErrors();
            foreach (ManagedCfgSystem system in _systems)
            {
                _mainView.AddErrors(system.ValidateConfig(), system);
            }
            // The checks across the systems of a network, as when they are loaded (MainView.SetSystems).
            if (MainForm.Instance.SCNMode && MainForm.Instance.SCNList != null)
            {
                _mainView.AddErrors(MainForm.Instance.SCNList.GetFirstSCN().Validate());
            }
        }

        /// <summary>
        /// What the Edit menu may do with the selection.
        /// </summary>
        public void CutCopyPasteConditions(ref bool newitem, ref bool cut, ref bool copy, ref bool paste, ref bool delete)
        {
            bool selected = _entries.GetSelectedItem() != null && _entries.RecordType != ManagedRecord.ManagedRecordType.System;
            newitem = CurrentSystem() != null && _entries.RecordType != ManagedRecord.ManagedRecordType.System;
            cut = copy = delete = selected;
            paste = newitem && _mainView.TypeOnClipboard() == _entries.RecordType;
        }

        private TextBoxBase ActiveText()
        {
            Control control = _details.DetailsControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            // The page keeps its active box while the focus is in the lists: only a focused box takes the edit.
            return control is TextBoxBase && control.Focused ? (TextBoxBase)control : null;
        }

        public bool ActiveControlSupportsCutCopyPaste()
        {
            return ActiveText() != null;
        }

        public bool ActiveControlCut()
        {
            TextBoxBase box = ActiveText();
            if (box != null) box.Cut();
            return box != null;
        }

        public bool ActiveControlCopy()
        {
            TextBoxBase box = ActiveText();
            if (box != null) box.Copy();
            return box != null;
        }

        public bool ActiveControlPaste()
        {
            TextBoxBase box = ActiveText();
            if (box != null) box.Paste();
            return box != null;
        }

        /// <summary>
        /// Shows the selected system, type and record in the navigation toolbar. The toolbar's
        /// own navigation is held off meanwhile, since changing its lists raises it.
        /// </summary>
        public void PopulateToolbar(ManagedRecord record, bool refresh)
        {
            ManagedCfgSystem system = CurrentSystem();
            if (_toolbarInfo == null || _toolbarInfo.IPOfficeCombo == null || system == null || _populatingToolbar)
            {
                return;
            }
            _populatingToolbar = true;
            try
            {
                _toolbarInfo.IPOfficeCombo.Items.Clear();
                foreach (ManagedCfgSystem each in _systems)
                {
                    _toolbarInfo.IPOfficeCombo.Items.Add(each.Name);
                }
                UpdateRecordTypeCombo(system);
                RecordInfo selected = null;
                _toolbarInfo.RecordEntryCombo.Items.Clear();
                foreach (ManagedRecord each in system.ManagedList(_entries.RecordType))
                {
                    RecordInfo info = new RecordInfo(each.Type, each.GetGuidValueAsByteArray(), each.ToString(), each.GetKeyFieldValue(), system.GetKey());
                    _toolbarInfo.RecordEntryCombo.Items.Add(info);
                    if (each == record)
                    {
                        selected = info;
                    }
                }
                _mainView.UpdateNavigationToolbar(system.GetKey() + "/" + system.GetListName(_entries.RecordType, true), selected);
            }
            finally
            {
                _populatingToolbar = false;
            }
        }

        public void UpdateToolbarSelectedItem()
        {
            PopulateToolbar(GetSelectedItem(), false);
        }

        public void UpdateRecordTypeCombo()
        {
            UpdateRecordTypeCombo(CurrentSystem());
        }

        public void UpdateRecordTypeCombo(ManagedCfgSystem system)
        {
            if (_toolbarInfo == null || _toolbarInfo.RecordTypeCombo == null || system == null)
            {
                return;
            }
            bool populating = _populatingToolbar;
            _populatingToolbar = true;
            _toolbarInfo.RecordTypeCombo.Items.Clear();
            foreach (ManagedRecord.ManagedRecordType type in TreeTypes)
            {
                _toolbarInfo.RecordTypeCombo.Items.Add(system.GetListName(type, true));
            }
            _populatingToolbar = populating;
        }

        /// <summary>
        /// The level of the network's node that is selected: its root (or the network page), a
        /// shared record type, or a record under one; null when none is.
        /// </summary>
        private SCNRecordLevel? SelectedSCNLevel()
        {
            TreeNode node = tree.SelectedNode;
            for (int depth = 0; node != null; depth++, node = node.Parent)
            {
                if (node.Tag == NetworkTag)
                {
                    return (SCNRecordLevel)Math.Min(depth, (int)SCNRecordLevel.SCNRecordEntryLevel);
                }
            }
            return IsNetworkViewerOrIPOfficeNode(true) ? SCNRecordLevel.SCNRootNode : (SCNRecordLevel?)null;
        }

        public bool IsSCNNodeSelected(SCNRecordLevel level)
        {
            SCNRecordLevel? selected = SelectedSCNLevel();
            return selected != null && (level == SCNRecordLevel.All || level == selected);
        }

        public bool IsSharedSCNRecordTypeSelected()
        {
            SCNRecordLevel? selected = SelectedSCNLevel();
            return selected != null && selected != SCNRecordLevel.SCNRootNode;
        }

        public bool IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType type)
        {
            return IsSharedSCNRecordTypeSelected() && _entries.RecordType == type;
        }

        public bool IsIPOfficeNodeSelected(bool anyLevel)
        {
            return tree.SelectedNode != null && (tree.SelectedNode.Tag is ManagedCfgSystem || (anyLevel && CurrentSystem() != null));
        }

        /// <summary>
        /// The network node of the selected system, made for it when the system is in no network:
        /// the address it was read from, else (opened from a file) its LAN1 address.
        /// </summary>
        public Node GetSelectedSCNNode()
        {
            ManagedCfgSystem system = CurrentSystem();
            if (system == null)
            {
                return null;
            }
            SCNNode node = MainForm.Instance.SCNList != null ? MainForm.Instance.SCNList.GetFirstSCN().GetSCNNodeBySystem(system) : null;
            if (node == null)
            {
                System.Net.IPAddress address = system.WISystem != null || system.Lan1 == null ? system.IPAddress : system.Lan1.IPAddress;
                node = new SCNNode(address != null ? address.ToString() : string.Empty) { AttachedSystem = system };
            }
            return node.GraphicalNode ?? (node.GraphicalNode = new Node(node.IPAddress, node));
        }

        public void FetchConfiguration(Node node)
        {
            if (node != null)
            {
                Utilities.FetchConfig(node, true);
            }
        }

        /// <summary>
        /// Connects a configuration to a unit: the unit chosen in the select-unit dialog is read,
        /// joins the network and is linked to the configuration by a pair of IP Office lines of
        /// the kind chosen in the SCN line type dialog; the network view then shows them.
        /// </summary>
        public void ConnectToIPOffice(ManagedCfgSystem system)
        {
            MainForm form = MainForm.Instance;
            if (form.SCNList == null || form.SCNList.GetFirstSCN().GetSCNNodeBySystem(system) == null)
            {
                form.GetConsolidatedSCN(form.Systems);
            }
            SCN scn = form.SCNList.GetFirstSCN();
            List<ManagedCfgSystem> before = new List<ManagedCfgSystem>(form.Systems);
            if (scn.AddToSCN(new SCNNode(string.Empty)))
            {
                using (DlgSCNLineType lineType = new DlgSCNLineType())
                {
                    lineType.ShowDialog(form);
                    foreach (ManagedCfgSystem read in form.Systems)
                    {
                        if (!lineType.OperationCanceled && !before.Contains(read))
                        {
                            SCNNode added = new SCNNode(read.IPAddress.ToString()) { AttachedSystem = read };
                            scn.AddSCNElements(added);
                            SCNNode primary = scn.GetSCNNodeBySystem(system);
                            primary.LinkExpansionTo(added, LineSubType.PartnerClient, LineIPOSecurityLevel.Preferred, scn.NextSCNGroupId(), string.Empty, lineType.LineType == 1);
                            using (LinkToIpDlg linkToIp = new LinkToIpDlg(primary, added))
                            {
                                // With a public address beside the local one, the user picks the one the new node's line calls.
                                if (!System.Net.IPAddress.Any.Equals(system.Lan1.PublicIPAddr) || !System.Net.IPAddress.Any.Equals(system.Lan2.PublicIPAddr))
                                {
                                    linkToIp.ShowDialog(form);
                                }
                                foreach (ManagedCfgLine line in read.Lines())
                                {
                                    if (linkToIp.PrimIpSelected != null && line is ManagedCfgIPOLine && line.line_number == added.Neighbours[primary])
                                    {
                                        ((ManagedCfgIPOLine)line).GatewayAddress = linkToIp.PrimIpSelected;
                                        line.Update();
                                    }
                                }
                            }
                        }
                    }
                }
                _mainView.SetSystems(form.Systems);
                SelectSCNNode(form.SCNList.GetFirstSCN().Id);
            }
        }

        public bool IsNetworkViewerOrIPOfficeNode(bool networkViewer)
        {
            return networkViewer ? ntool != null && _details.DetailsControl == ntool : tree.SelectedNode != null && tree.SelectedNode.Tag is ManagedCfgSystem;
        }

        /// <summary>
        /// Shows the network page (the mid-market viewer in mid-market mode) with the nodes of the network.
        /// </summary>
        public void SelectSCNNode(string id)
        {
            SCN scn = MainForm.Instance.SCNList != null ? MainForm.Instance.SCNList.GetSCNById(id) : null;
            if (scn == null)
            {
                DisplayDefaultPage();
                return;
            }
            if (ntool == null)
            {
                ntool = _entries.CreateCustomPage(MainForm.Instance.MidMarketMode ? typeof(MidMarketViewer) : typeof(NetworkViewer)) as DetailsPaneControl;
            }
            if (ntool is NetworkViewer)
            {
                ((NetworkViewer)ntool).ShowSCN(scn);
            }
            else
            {
                ((MidMarketViewer)ntool).PopulateNodes();
            }
            ShowPanes();
            _details.DetailsControl = ntool;
            ntool.Visible = true;
        }

        /// <summary>
        /// Counts the network's shared records again.
        /// </summary>
        public void UpdateSCNSharedObjectNodes(bool update)
        {
            foreach (TreeNode networkNode in tree.Nodes)
            {
                if (networkNode.Tag == NetworkTag)
                {
                    foreach (TreeNode typeNode in networkNode.Nodes)
                    {
                        UpdateTypeNode(_systems[0], typeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the systems whose unit did not answer.
        /// </summary>
        public void UpdateLiveStatusOfNode(List<string> downAddresses)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                ManagedCfgSystem system = node.Tag as ManagedCfgSystem;
                bool down = system != null && system.IPAddress != null && downAddresses != null && downAddresses.Contains(system.IPAddress.ToString());
                node.ForeColor = down ? System.Drawing.SystemColors.GrayText : tree.ForeColor;
            }
        }
    }
}
