/*
 * Builds a read-only inventory view of the system in MainForm.Instance.CurrentSystem: a
 * three-group tree of hardware, system settings and configured features, plus a unit and expansion
 * display. InventoryUtilities supplies the text for most entries, so it is created before the tree
 * is filled. Long lists are stored in node Tags, and MouseMove shows them as tooltips.
 * Left-clicking a node whose text carries the localised "configure" marker opens the matching
 * setup or task page, which is picked by keywords in the node text. The constructor must call
 * InitializeComponent first, because Initialize uses the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
    public partial class IPOInventory : DetailsPaneControl
    {
        Font tagFont = new Font("Helvetica", 8f, FontStyle.Bold);
        /// <summary>
        /// Bounds of the last hovered node whose text contains the "none assigned" string;
        /// MouseMove compares the pointer against it, and it stays empty until such a node is
        /// hovered.
        /// </summary>
        Rectangle bounds;
        /// <summary>
        /// Source of the summary strings and tooltip lists for the tree; it is assigned in
        /// Initialize and must be set before PopulateTree runs.
        /// </summary>
        InventoryUtilities helper;
        List<PictureBox> ControlUnits = new List<PictureBox>();


        /// <summary>
        /// InitializeComponent runs before Initialize because Initialize reads treeViewInventory
        /// and controlUnitAndExpansionDisplay1, which exist only after the designer code has
        /// created them.
        /// </summary>
        public IPOInventory(ManagedCfgSystem mSystem)
        {
            InitializeComponent();
            Initialize();
            this.BringToFront();
            this.Visible = true;
        }

        /// <summary>
        /// Creates the helper for the current system, fills the tree, then has the display draw the
        /// system's units and lines with their ports highlighted; reordering so the tree loads
        /// before helper is set would fail on the first helper call.
        /// </summary>
        public void Initialize()
        {
            this.DoubleBuffered = true;
            helper = new InventoryUtilities(MainForm.Instance.CurrentSystem);
            LoadInvetory();
            controlUnitAndExpansionDisplay1.Visible = true;
            controlUnitAndExpansionDisplay1.LoadImageAndHighlightPorts(MainForm.Instance.CurrentSystem.Units(), MainForm.Instance.CurrentSystem.Lines(), "0", string.Empty);
        }

        /// <summary>
        /// Sets the pane caption from the resources, so the caption follows the resource text
        /// rather than a fixed string.
        /// </summary>
        protected override void UpdateCaption()
        {
            this.Caption = Resources.IPO_INVENTORY;
        }
 
        /// <summary>
        /// Rebuilds the whole tree from the current system: three top-level groups at level 0 with
        /// summary entries at level 1, and hunt group, incoming call route and time profile entries
        /// at level 2. The click handler relies on these levels, so moving an entry to another
        /// depth changes whether clicking it does anything.
        /// </summary>
        void PopulateTree()
        {
            Font normalFont = new Font(this.treeViewInventory.Font.Name, 9f, FontStyle.Regular);
            Font boldFont = new Font(this.treeViewInventory.Font, FontStyle.Bold);
            Font leftheaderFont = new Font(this.treeViewInventory.Font.Name, 9f, FontStyle.Regular);
            Font underlinedFont = new Font(leftheaderFont, FontStyle.Underline);
            Font leftheadercongifuredFont = new Font(this.treeViewInventory.Font, FontStyle.Bold | FontStyle.Underline);

            // Clearing first lets the tree be rebuilt without duplicating the groups.
            this.treeViewInventory.Nodes.Clear();
            TreeNode _hareware = new TreeNode(LocalisedString.GetString("INVENTORY_HARDWARE"));
            _hareware.NodeFont = leftheadercongifuredFont;

            TreeNode _nodeControlUnit = new TreeNode(LocalisedString.GetString("INVENTORY_CONTROL_UNIT") + " : " + this.helper.GetControlUnits());
            _nodeControlUnit.NodeFont = normalFont;
            _hareware.Nodes.Add(_nodeControlUnit);

            TreeNode _nodeInternalModule = new TreeNode(LocalisedString.GetString("INVENTORY_INT_MODULE") + " : " + this.helper.GetInternalModules());
            _nodeInternalModule.NodeFont = normalFont;
            _hareware.Nodes.Add(_nodeInternalModule);

            TreeNode _nodeExp = new TreeNode(LocalisedString.GetString("INVENTORY_EXP_MODULE") + " : " + this.helper.GetExpansionModules());
            _nodeExp.NodeFont = normalFont;
            _hareware.Nodes.Add(_nodeExp);

            TreeNode _nodeFeatureKey = new TreeNode(LocalisedString.GetString("INVENTORY_FEATURE_KEY") + " : " + helper.GetFeatureKey());
            _nodeFeatureKey.NodeFont = normalFont;
            _hareware.Nodes.Add(_nodeFeatureKey);

            TreeNode _nodeSrNo = new TreeNode(LocalisedString.GetString("INVENTORY_SERIAL_NUMBER") + " : " + this.helper.GetSerialNumbers());
            _nodeSrNo.NodeFont = normalFont;
            _hareware.Nodes.Add(_nodeSrNo);
            this.treeViewInventory.Nodes.Add(_hareware);
            // Expanding after the node is added to the tree leaves the group open when the view
            // first shows.
            _hareware.Expand();


            TreeNode _systemSettings = new TreeNode(LocalisedString.GetString("INVENTORY_SYSTEMSETTINGS"));
            _systemSettings.NodeFont = leftheadercongifuredFont;

            TreeNode _nodeSystemIPAddress = new TreeNode(LocalisedString.GetString("INVENTORY_IP") + " : " + MainForm.Instance.CurrentSystem.IPAddress.ToString());
            _nodeSystemIPAddress.NodeFont = normalFont;
            _systemSettings.Nodes.Add(_nodeSystemIPAddress);

            TreeNode _nodeSubMask = new TreeNode(LocalisedString.GetString("INVENTORY_SUB_MASK") + " : " + MainForm.Instance.CurrentSystem.Lan1.IPMask.ToString());
            _nodeSubMask.NodeFont = normalFont;
            _systemSettings.Nodes.Add(_nodeSubMask);

            // The gateway line is added only when the helper returns a non-empty string; the
            // helper is called a second time to build the text.
            if (this.helper.GetDefaultGateway() != "")
            {
                TreeNode _nodeGateway = new TreeNode(LocalisedString.GetString("INVENTORY_GATEWAY") + " : " + this.helper.GetDefaultGateway());
                _nodeGateway.NodeFont = normalFont;
                _systemSettings.Nodes.Add(_nodeGateway);
            }

            TreeNode _nodeLocale = new TreeNode(LocalisedString.GetString("INVENTORY_LOCALE") + " : " + MainForm.Instance.CurrentSystem.Telephony.DisplayLocale);
            _nodeLocale.NodeFont = normalFont;
            _systemSettings.Nodes.Add(_nodeLocale);

            string _firstExtn;
            // The first extension is the record at index 0 of Extensions() when at least one
            // extension record exists; with none, the localised "none" text is shown instead of
            // indexing an empty list.
            if (MainForm.Instance.CurrentSystem.GetRecordCount(ManagedRecord.ManagedRecordType.Extension) > 0)
            {
                _firstExtn = ((ManagedCfgExtn)MainForm.Instance.CurrentSystem.Extensions()[0]).Extn;
            }
            else
            {
                _firstExtn = LocalisedString.GetString("INVENTORY_NONE");
            }
            TreeNode _nodeFirstExtension = new TreeNode(LocalisedString.GetString("INVENTORY_FIRST_EXT") + " : " + _firstExtn);
            _nodeFirstExtension.NodeFont = normalFont;
            _systemSettings.Nodes.Add(_nodeFirstExtension);

            TreeNode _nodeTotalExtensions = new TreeNode(LocalisedString.GetString("INVENTORY_TOTAL_EXT") + " : " + this.helper.GetNumberOfExtensions());
            _nodeTotalExtensions.NodeFont = normalFont;
            _systemSettings.Nodes.Add(_nodeTotalExtensions);

            this.treeViewInventory.Nodes.Add(_systemSettings);
            _systemSettings.Expand();

            TreeNode _nodeConfiguredFeatures = new TreeNode(LocalisedString.GetString("INVENTORY_FEATURES"));
            _nodeConfiguredFeatures.NodeFont = leftheadercongifuredFont;

            TreeNode _nodelicense = new TreeNode(LocalisedString.GetString("INVENTORY_LICENSE") + " : " + this.helper.GetLicenses());
            // A tooltip list is attached only when there are more than 5 feature records, e.g. 6
            // features store the full list in Tag, while 5 leave Tag null and MouseMove clears the
            // tooltip.
            if (MainForm.Instance.CurrentSystem.GetRecordCount(ManagedRecord.ManagedRecordType.Feature) > 5)
                _nodelicense.Tag = this.helper.GetLicensesForToolTip();
            _nodelicense.NodeFont = normalFont;
            _nodeConfiguredFeatures.Nodes.Add(_nodelicense);

            int _count = 0;
            string _tooltip = "";
            TreeNode _nodeConnectedExtensions = new TreeNode(LocalisedString.GetString("INVENTORY_CONNECTED_IPO_EXT") + " : " + this.helper.GetConnectedExts());
            _count = 0;
            // The helper returns the tooltip text and reports the number of items through _count,
            // which is reset to 0 before each call; the list goes into Tag only above 21 items,
            // e.g. 22 connected extensions give a tooltip and 21 do not.
            _tooltip = this.helper.GetConnectedExtsForToolTip(ref _count);
            if (_count > 21)
                _nodeConnectedExtensions.Tag = _tooltip;
            _nodeConnectedExtensions.NodeFont = normalFont;
            _nodeConfiguredFeatures.Nodes.Add(_nodeConnectedExtensions);

            TreeNode _nodeHuntGroupExtensions = new TreeNode(LocalisedString.GetString("INVENTORY_HG_EXT"));
            _nodeHuntGroupExtensions.NodeFont = boldFont;
            // Each hunt group entry's text starts with the hunt-group resource, then the group
            // name; the click handler later takes the third space-separated word, so with a
            // two-word prefix and the name "Sales" it reads "Sales", and extra spaces in either
            // part shift what it picks.
            foreach (ManagedCfgHuntGroup _group in MainForm.Instance.CurrentSystem.HuntGroups())
            {
                _nodelicense = new TreeNode(Resources.HUNT_GROUP + " " + _group.Name + " " + Resources.EXTNS + " : " + this.helper.GetHuntGroupExt(_group.Extn));
                _count = 0;
                _tooltip = this.helper.GetHuntGroupExtForToolTip(_group.Extn, ref _count);
                if (_count > 21)
                    _nodelicense.Tag = _tooltip;
                _nodelicense.NodeFont = leftheaderFont;
                // Entries whose helper text contains the "(configure)" marker are drawn in blue,
                // and these are the level-2 nodes the click handler acts on; black marks the rest.
                if (this.helper.GetHuntGroupExt(_group.Extn).Contains("(" + LocalisedString.GetString("INVENTORY_CONFIGURE") + ")"))
                    _nodelicense.ForeColor = Color.Blue;
                else
                    _nodelicense.ForeColor = Color.Black;
                _nodeHuntGroupExtensions.Nodes.Add(_nodelicense);
            }
            _nodeConfiguredFeatures.Nodes.Add(_nodeHuntGroupExtensions);

            TreeNode _icrNode = new TreeNode(Resources.INVENTORY_ICR);
            _icrNode.NodeFont = boldFont;
            foreach (ManagedCfgInCallRoute _icrRoute in MainForm.Instance.CurrentSystem.InCallRoutes())
            {
                string incomingNumber = string.Empty;

                // The incoming number segment is appended only when the route has one, so routes
                // without it show just the line group and destination.
                if (_icrRoute.IncomingNumber != string.Empty)
                {
                    incomingNumber = " ; " + Resources.INCOMINGNUMBER + ": " + _icrRoute.IncomingNumber;
                }

                _nodelicense = new TreeNode(Resources.LINEGROUPID + ": " + _icrRoute.LineGroupId.ToString() + " ; " + Resources.DESTINATION + ": " +
                    _icrRoute.Destination + incomingNumber);
                _nodelicense.NodeFont = leftheaderFont;
                _nodelicense.ForeColor = Color.Black;
                _icrNode.Nodes.Add(_nodelicense);
            }
            _nodeConfiguredFeatures.Nodes.Add(_icrNode);

            TreeNode _nodeTPNode = new TreeNode(Resources.INVENTORY_TP);
            _nodeTPNode.NodeFont = boldFont;
            foreach (ManagedCfgTimeProfile _timeProfile in MainForm.Instance.CurrentSystem.TimeProfiles())
            {
                _nodelicense = new TreeNode(_timeProfile.Name);
                _nodelicense.NodeFont = leftheaderFont;
                _nodelicense.ForeColor = Color.Black;
                _nodeTPNode.Nodes.Add(_nodelicense);
            }
            _nodeConfiguredFeatures.Nodes.Add(_nodeTPNode);

            _count = 0;
            _nodelicense = new TreeNode(LocalisedString.GetString("INVENTORY_USERS_NOT_CONFIGURED_VM") + " : " + this.helper.GetVoicemailDisabledUsers());
            _count = 0;
            // Voicemail-disabled users use a lower threshold: the full list goes into the tooltip
            // only when more than 8 users are counted.
            _tooltip = this.helper.GetVoicemailDisabledUsersForToolTip(ref _count);
            if (_count > 8)
                _nodelicense.Tag = _tooltip;
            _nodelicense.ForeColor = Color.Black;
            _nodelicense.NodeFont = normalFont;
            _nodeConfiguredFeatures.Nodes.Add(_nodelicense);

            // No tooltip is built for directory-excluded users, so this node's Tag stays null.
            _nodelicense = new TreeNode(LocalisedString.GetString("INVENTORY_EXDIR_USERS") + " : " + this.helper.GetDirExcludedUsers());
            _nodelicense.ForeColor = Color.Black;
            _nodelicense.NodeFont = normalFont;
            _nodeConfiguredFeatures.Nodes.Add(_nodelicense);

            _nodelicense = new TreeNode(LocalisedString.GetString("INVENTORY_TWINNING_USERS") + " : " + this.helper.GetTwinnedUsers());
            _count = 0;
            // The twinned user list is attached as a tooltip only when more than 8 users are
            // counted.
            _tooltip = this.helper.GetTwinnedUsersForToolTip(ref _count);
            if (_count > 8)
                _nodelicense.Tag = _tooltip;
            _nodelicense.ForeColor = Color.Black;
            _nodelicense.NodeFont = normalFont;
            _nodeConfiguredFeatures.Nodes.Add(_nodelicense);

            _nodelicense = new TreeNode(LocalisedString.GetString("INVENTORY_BARRED_USERS") + " : " + this.helper.GetCallBarredUsers());
            _count = 0;
            // The call-barred list follows the same above-8 rule for the tooltip.
            _tooltip = this.helper.GetCallBarredUsersForToolTip(ref _count);
            if (_count > 8)
                _nodelicense.Tag = _tooltip;
            _nodelicense.ForeColor = Color.Black;
            _nodelicense.NodeFont = normalFont;
            _nodeConfiguredFeatures.Nodes.Add(_nodelicense);

            // Music on hold shows only a status string, with no tooltip.
            _nodelicense = new TreeNode(LocalisedString.GetString("INVENTORY_MUSIC_ON_HOLD") + " : " + this.helper.GetMusicOnHoldStatus());
            _nodelicense.ForeColor = Color.Black;
            _nodelicense.NodeFont = normalFont;
            _nodeConfiguredFeatures.Nodes.Add(_nodelicense);

            this.treeViewInventory.Nodes.Add(_nodeConfiguredFeatures);
            _nodeConfiguredFeatures.Expand();
        }

        /// <summary>
        /// Filling the inventory amounts to rebuilding the tree; Initialize calls this after the
        /// helper exists.
        /// </summary>
        void LoadInvetory()
        {
            this.PopulateTree();
        }

        /// <summary>
        /// Only left clicks on level-1 or level-2 nodes whose text contains the "(configure)"
        /// marker do anything. The target page is chosen by the first localised keyword found in
        /// the text, tested in the order written, so text matching two keywords takes the earlier
        /// branch.
        /// </summary>
        private void treeViewInventory_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Node.Level == 1)
                {
                    if (e.Node.Text.Contains("(" + LocalisedString.GetString("INVENTORY_CONFIGURE") + ")"))
                    {
                        if (e.Node.Text.Contains(LocalisedString.GetString("LIST_MGM_EMERGENCY")))
                        {
                            // Switches to the list management task first so that
                            // TaskPane.TaskControl is that control when CurrentRecord is assigned;
                            // the record is tagged as the emergency list before edit mode changes
                            // to Workflow.
                            TaskController.Instance.TaskContainer.SelectTask(LocalisedString.GetString("LIST_MGM_CAPTION"));
                            CurrentRecordInfo _recordInfo = new CurrentRecordInfo();
                            _recordInfo.PropertyInfo = new Dictionary<string, string> { { "1", "1" } };
                            _recordInfo.CustomType = CustomType.EmergencyList;
                            (TaskController.Instance.TaskPane.TaskControl as ListManagement).CurrentRecord = _recordInfo;
                            SetupController.Instance.EditMode = EditMode.Workflow;
                        }
                        else if (e.Node.Text.Contains(LocalisedString.GetString("NIGHTSERVICE_GROUP")))
                        {
                            // Opens group handling setup, then builds the record with key "3" and
                            // the hunt group type; any exception while building or assigning it is
                            // discarded by the empty catch, so edit mode still switches to
                            // Workflow.
                            SetupController.Instance.SetupContainer.SelectSetup(LocalisedString.GetString("GROUPHANDLING_SETUP_CAPTION"));
                            try
                            {
                                CurrentRecordInfo _recordInfo = new CurrentRecordInfo();
                                _recordInfo.PropertyInfo = new Dictionary<string, string> { { "3", "1" } };
                                _recordInfo.Type = ManagedRecord.ManagedRecordType.HuntGroup;
                                (TaskController.Instance.TaskPane.TaskControl as GroupSetup).CurrentRecord = _recordInfo;
                            }
                            catch { }
                            SetupController.Instance.EditMode = EditMode.Workflow;
                        }
                    }
                }
                else if (e.Node.Level == 2)
                {
                    if (e.Node.Text.Contains("(" + LocalisedString.GetString("INVENTORY_CONFIGURE") + ")"))
                    {
                        if (e.Node.Text.Contains(LocalisedString.GetString("HUNT_GROUP")))
                        {
                            SetupController.Instance.SetupContainer.SelectSetup(LocalisedString.GetString("GROUPHANDLING_SETUP_CAPTION"));
                            try
                            {
                                char[] _separator = { ' ' };
                                CurrentRecordInfo _recordInfo = new CurrentRecordInfo();
                                // The record value is the third space-separated word of the node
                                // text (index 2); a text with fewer than three words throws, which
                                // the empty catch swallows, leaving the page open without a
                                // selected record.
                                _recordInfo.PropertyInfo = new Dictionary<string, string> { { "0", e.Node.Text.Split(_separator)[2] } };
                                _recordInfo.Type = ManagedRecord.ManagedRecordType.HuntGroup;
                                (TaskController.Instance.TaskPane.TaskControl as GroupSetup).CurrentRecord = _recordInfo;
                            }
                            catch { }
                            SetupController.Instance.EditMode = EditMode.Workflow;
                        }
                        else if (e.Node.Text.Contains(LocalisedString.GetString("PICKUP_GROUP")))
                        {
                            SetupController.Instance.SetupContainer.SelectSetup(LocalisedString.GetString("GROUPHANDLING_SETUP_CAPTION"));
                            try
                            {
                                char[] _separator = { ' ' };
                                CurrentRecordInfo _recordInfo = new CurrentRecordInfo();
                                // Same steps as the hunt group branch, but the word is stored
                                // under key "1".
                                _recordInfo.PropertyInfo = new Dictionary<string, string> { { "1", e.Node.Text.Split(_separator)[2] } };
                                _recordInfo.Type = ManagedRecord.ManagedRecordType.HuntGroup;
                                (TaskController.Instance.TaskPane.TaskControl as GroupSetup).CurrentRecord = _recordInfo;
                            }
                            catch { }
                            SetupController.Instance.EditMode = EditMode.Workflow;
                        }
                        else if (e.Node.Text.Contains(LocalisedString.GetString("CALLING_GROUP")))
                        {
                            SetupController.Instance.SetupContainer.SelectSetup(LocalisedString.GetString("GROUPHANDLING_SETUP_CAPTION"));
                            try
                            {
                                char[] _separator = { ' ' };
                                CurrentRecordInfo _recordInfo = new CurrentRecordInfo();
                                // Same steps again with key "2"; the record type stays HuntGroup
                                // for all three group branches.
                                _recordInfo.PropertyInfo = new Dictionary<string, string> { { "2", e.Node.Text.Split(_separator)[2] } };
                                _recordInfo.Type = ManagedRecord.ManagedRecordType.HuntGroup;
                                (TaskController.Instance.TaskPane.TaskControl as GroupSetup).CurrentRecord = _recordInfo;
                            }
                            catch { }
                            SetupController.Instance.EditMode = EditMode.Workflow;
                        }
                        else if (e.Node.Text.Contains(LocalisedString.GetString("LIST_MGM_ALLOWED")))
                        {
                            TaskController.Instance.TaskContainer.SelectTask(LocalisedString.GetString("LIST_MGM_CAPTION"));
                            try
                            {
                                char[] _separator = { ' ' };
                                CurrentRecordInfo _recordInfo = new CurrentRecordInfo();
                                // Allowed lists open list management instead of group setup; the
                                // third word is stored under key "1" and the record is tagged as
                                // an allowed list.
                                _recordInfo.PropertyInfo = new Dictionary<string, string> { { "1", e.Node.Text.Split(_separator)[2] } };
                                _recordInfo.CustomType = CustomType.AllowedList;
                                (TaskController.Instance.TaskPane.TaskControl as ListManagement).CurrentRecord = _recordInfo;
                            }
                            catch { }
                            SetupController.Instance.EditMode = EditMode.Workflow;
                        }
                        else if (e.Node.Text.Contains(LocalisedString.GetString("LIST_MGM_DISALLOWED")))
                        {
                            TaskController.Instance.TaskContainer.SelectTask(LocalisedString.GetString("LIST_MGM_CAPTION"));
                            try
                            {
                                char[] _separator = { ' ' };
                                CurrentRecordInfo _recordInfo = new CurrentRecordInfo();
                                // Same as the allowed list branch, but tagged as a disallowed
                                // list.
                                _recordInfo.PropertyInfo = new Dictionary<string, string> { { "1", e.Node.Text.Split(_separator)[2] } };
                                _recordInfo.CustomType = CustomType.DisallowedList;
                                (TaskController.Instance.TaskPane.TaskControl as ListManagement).CurrentRecord = _recordInfo;
                            }
                            catch { }
                            SetupController.Instance.EditMode = EditMode.Workflow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hovering a "none assigned" node records its bounds for MouseMove; any other hovered node
        /// resets the cursor to the default.
        /// </summary>
        private void treeViewInventory_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            if (e.Node.Text.Contains(LocalisedString.GetString("SCN_INVENTORY_NONE_ASSIGNED")))
            {
                bounds = e.Node.Bounds;
            }
            else
                this.treeViewInventory.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Leaving the tree restores the default cursor.
        /// </summary>
        private void treeViewInventory_MouseLeave(object sender, EventArgs e)
        {
            this.treeViewInventory.Cursor = Cursors.Default;
        }

        private void treeViewInventory_MouseMove(object sender, MouseEventArgs e)
        {
            // A zero-size rectangle at the pointer makes the intersection test amount to a check
            // of whether the point lies inside the stored bounds; while bounds is still empty, the
            // test fails and the cursor is reset.
            Rectangle currLoc = new Rectangle(e.X, e.Y, 0, 0);
            if (!bounds.IntersectsWith(currLoc))
            {
                this.treeViewInventory.Cursor = Cursors.Default;
            }
            // The node under the pointer decides the tooltip: a Tag sets its list, and a node
            // without a Tag or empty space clears it to an empty string.
            TreeNode _node = this.treeViewInventory.GetNodeAt(e.X, e.Y);
            if (_node != null)
            {
                if (_node.Tag != null)
                {
                    // The tooltip is reassigned only when the Tag text differs from the one
                    // already set, so moving within the same node leaves the current tooltip as it
                    // is.
                    if (_node.Tag.ToString() != this.toolTipCompleteList.GetToolTip(this.treeViewInventory))
                    {
                        this.toolTipCompleteList.SetToolTip(this.treeViewInventory, _node.Tag.ToString());
                    }
                }
                else
                    this.toolTipCompleteList.SetToolTip(this.treeViewInventory, "");
            }
            else
                this.toolTipCompleteList.SetToolTip(this.treeViewInventory, "");
        }
    }
}
