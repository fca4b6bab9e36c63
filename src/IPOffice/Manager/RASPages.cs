/*
 * Drives the details pane for editing a RAS record and its PPP settings across two tabs. A record
 * assigned through DataRecord is cloned, and the clone is bound to the controls; two-way bindings
 * write each change into that clone. On OK, the clone is committed: any service record with the
 * same name takes its PPP settings, and the pane rebinds. On Cancel, edits are dropped. In
 * partial-template mode, each tab maps to template groups in PartialGroupDetails; owner-drawn tabs
 * are coloured by group state, and the group checkbox and the flags cleared on commit follow that
 * state.
 */
namespace Galdevia.IPOffice.Manager
{
    using Help;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RASPages : DetailsPaneControl
    {
        private delegate void lcHandler(object sender, ListChangedEventArgs e);

        /// <summary>
        /// Holds the record passed to DataRecord, not the bound clone; after OK it holds the
        /// committed clone.
        /// </summary>
        private ManagedCfgRAS _currentRecord;
        private IContainer components;
        private TabControl CfgRASTab;
        private TabPage CfgRASForm;
        private Label nametxt;
        private Label extntxt;
        private Label comnametxt;
        private TextBox tbName;
        private TextBox tbExtn;
        private TextBox tbComPort;
        private NoLabelCheckBox taenablechb;
        private NoLabelCheckBox encryptpwchb;
        private TabPage CfgPPPRAS;
        private Label chaptouttxt;
        private Label DataPktTxt;
        private TextBox ChapToutEdit;
        private NoLabelCheckBox multilinkchb;
        private NoLabelCheckBox bacpchb;
        private TextBox DataPktEdit;
        private NoLabelCheckBox IcTrafficchb;
        private GroupBox GroupBoxHC;
        private CheckBox CheckBoxIPHC;
        private CheckBox CheckBoxVJ;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckboxLabel label1;
        private CheckboxLabel label2;
        private CheckboxLabel label3;
        private CheckboxLabel label4;
        private CheckboxLabel label5;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Bound to the cloned RAS record; the PPP binding source below is bound to that clone's
        /// PPP object.
        /// </summary>
        private BindingSource managedCfgRASBindingSource;
        private BindingSource managedCfgPPPBindingSource;
        private ComboBox cbPPPCallbackMode;
        private System.Windows.Forms.Label label7;
        private ComboBox cbPPPCompMode;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Given a ControlLimits instance in the constructor, so the MaxLength bindings on the text
        /// boxes take real limits.
        /// </summary>
        private BindingSource controlLimitsBindingSource;

        /// <summary>
        /// Returns the help context for the current selected tab page.
        /// </summary>
        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            // Falls back to the RAS context when neither known tab is selected.
            get
            {
                Galdevia.IPOffice.Help.HelpContextEnum ret = HelpContextEnum.CnfgRASRas;

                if (this.CfgRASTab.SelectedTab == this.CfgRASForm)
                {
                    ret = HelpContextEnum.CnfgRASRas;
                }
                else if (this.CfgRASTab.SelectedTab == this.CfgPPPRAS)
                {
                    ret = HelpContextEnum.CnfgRASPpp;
                }
                return ret;
            }
        }

        #region Construction/Destruction
        /// <summary>
        /// Order matters: InitializeComponent creates the controls, Init fills the combo lists, and
        /// then the page starts disabled until a record is bound.
        /// </summary>
        public RASPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.CfgRAS, mSystem)
        {
            InitializeComponent();
            Init();

            EnablePage(this, false);
            this.controlLimitsBindingSource.DataSource = new ControlLimits();
            this.managedCfgRASBindingSource.ListChanged += lcCallback;
            this.managedCfgPPPBindingSource.ListChanged += lcCallback;
            // The timeout and packet-size boxes use a shared key filter; the extension box uses
            // its own filter, wired in InitializeComponent.
            this.ChapToutEdit.KeyPress += new KeyPressEventHandler(this.NumberOnlyTB_KeyPress);
            this.DataPktEdit.KeyPress += new KeyPressEventHandler(this.NumberOnlyTB_KeyPress);
        }

        /// <summary>
        /// Hide the controls that don't apply to the IP 500 V3 platform
        /// </summary>
        public override void CreateInit()
        {
            // Runs from Init during construction, when a system may not be set yet; in that case
            // the visibility is left as designed.
            if (_mySystem == null)
            {
                return;
            }
            // For the one matching platform string, the COM port box, its label, the TA checkbox
            // and its CheckboxLabel are hidden; any other platform shows all four again, so a
            // repeat call restores them.
            if (_mySystem.PlatformType.Equals("IP 500 V3"))
            {
                tbComPort.Visible = false;
                comnametxt.Visible = false;
                taenablechb.Visible = false;
                label1.Visible = false;
            }
            else
            {
                tbComPort.Visible = true;
                comnametxt.Visible = true;
                taenablechb.Visible = true;
                label1.Visible = true;
            }
        }

        /// <summary>
        /// The combo lists must be filled before a record is bound, or the SelectedItem bindings
        /// would have nothing to match.
        /// </summary>
        void Init()
        {
            PPPCompressionModeTypeInfo compresionData = new PPPCompressionModeTypeInfo();
            this.cbPPPCompMode.Items.AddRange(compresionData.Values(true));
            compresionData = null;

            // Runs after the compression list is filled, so the entry it removes is present.
            RemoveCompressionModeLzs();

            PPPCallbackModeTypeInfo callbackData = new PPPCallbackModeTypeInfo();
            this.cbPPPCallbackMode.Items.AddRange(callbackData.Values(true));
            callbackData = null;

            CreateInit();
        }


        void RemoveCompressionModeLzs()
        {
            // Only a real system, not the dummy, at version 9.1 or higher drops the Lzs
            // compression choice.
            if ((MainForm.Instance.CurrentSystem != null) && !(MainForm.Instance.CurrentSystem is DummyManagedCfgSystem) && MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                PPPCompressionModeTypeInfo item = new PPPCompressionModeTypeInfo();
                item.Native = PPPCompressionModeType.Lzs;
                // A new type-info with Native set to Lzs is built; removal happens only if the
                // list contains an item equal to it.
                if (this.cbPPPCompMode.Items.Contains(item))
                {
                    this.cbPPPCompMode.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// Gets or sets the data record. ManagedCfgRAS is the only supported record type
        /// </summary>
        /// <value></value>
        /// <returns>ManagedCfgRAS</returns>
        public override object DataRecord
        {
            get
            {
                return managedCfgRASBindingSource.DataSource;
            }
            set
            {
                // A null value skips rebinding, but it is still passed to the base class below.
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgRAS;

                    // Edits go to a clone, so the stored record stays unchanged until OK commits;
                    // Cancel can discard the clone by rebinding.
                    ManagedCfgRAS newRec = _currentRecord.Clone() as ManagedCfgRAS;
                    managedCfgPPPBindingSource.DataSource = newRec.PPP;
                    managedCfgRASBindingSource.DataSource = newRec;
                    // The combo selections are set from the stored record's PPP modes after the
                    // sources are rebound.
                    cbPPPCompMode.SelectedItem = _currentRecord.PPP.CompressionMode;
                    cbPPPCallbackMode.SelectedItem = _currentRecord.PPP.CallbackMode;

                    // Rebuilds the tab-to-group map for the newly bound record, so tab colours
                    // reflect its template flags.
                    FillPartialGroupDetails();
                }
                base.DataRecord = value;
            }
        }

        #endregion

        #region Presentation
        /// <summary>
        /// Can be overidden by derrived classes to update the current caption.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                Caption = _currentRecord.Name;
            }
        }
        #endregion
        #region overridden command button functionality

        /// <summary>
        /// Execute the pending commit, defer to base if not applicable
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event data</param>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //
            // No validation currently done. We can't reject the data on any basis.
            //
            _currentRecord = managedCfgRASBindingSource.DataSource as ManagedCfgRAS;
            // The committed record takes the clone's PPP object from the PPP binding source.
            _currentRecord.PPP = managedCfgPPPBindingSource.DataSource as ManagedCfgPPP;
            _currentRecord.Update();
            // The entries list is refreshed for every commit; only a new record is also shown as
            // an entry and added to the tree.
            EntriesPane.UpdateEntry(_currentRecord);
            if (RecStatus == RecordStatus.New)
            {
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }

            // A service record sharing this RAS name gets the same PPP object and is updated,
            // keeping the two in step.
            ManagedCfgService service = _mySystem.GetServiceRecordByName(_currentRecord.Name);
            if (service != null)
            {
                service.PPP = _currentRecord.PPP;
                service.Update();
            }
            // Template flags are cleared on the stored original before the pane rebinds below.
            UpdatePartialGroupFlags();
            managedCfgRASBindingSource.Clear();
            managedCfgPPPBindingSource.Clear();
            // Clearing and then rebinding to the stored original record gives the pane a fresh
            // clone to edit.
            DataRecord = _origDataRecord;
        }

        /// <summary>
        /// Handles the click of the Cancle button
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">e</param>
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both sources are cleared before either branch below, so no pending edit in the clone
            // survives.
            managedCfgRASBindingSource.Clear();
            managedCfgPPPBindingSource.Clear();

            if (RecStatus == RecordStatus.New)
            {
                // A new record is handed to the base clean-up instead of being rebound.
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                // An existing record is rebound, which clones the unedited stored record again and
                // drops the changes.
                DataRecord = _currentRecord;
            }

            base.btnCancel_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Called from within base DataBindRecord. Gives a new RAS record a unique name and selects the first tab.
        /// </summary>
        /// <param name="rec"></param>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            // For a RAS record, the name is replaced by one built from the "Ras" prefix that is
            // unique among the system's RAS records.
            if (rec is ManagedCfgRAS)
            {
                ManagedCfgRAS ras = rec as ManagedCfgRAS;
                ArrayList rasList = this._mySystem.RASs();
                string uniqueName = GetUniqueName(rasList, "Name", "Ras");
                ras.Name = uniqueName;
                CfgRASTab.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Called from the base DataBindRecord after the presentation has been initialised. 
        /// </summary>
        /// <param name="rec"></param>
        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            tbName.Focus();
            // Marks the page dirty right after binding, so the record counts as changed before any
            // edit.
            IsDirty = true;
        }

        /// <summary>
        /// Wired to both combo boxes' SelectedIndexChanged.
        /// </summary>
        private void ItemChanged(object sender, System.EventArgs e)
        {
            IsDirty = true;
        }

        public override void PartialTemplateCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking the box marks the selected tab's group Current; unchecking sets it to None,
            // even from Previous, which lets UpdatePartialGroupFlags clear that group's flags on
            // commit.
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                CheckBox currentCheck = sender as CheckBox;
                TabPage currentTabPage = CfgRASTab.SelectedTab;

                if ((currentTabPage != null) && PartialGroupDetails.ContainsKey(currentTabPage.Name))
                {
                    clsGroupDetail currentGroup;
                    PartialGroupDetails.TryGetValue(currentTabPage.Name, out currentGroup);
                    if (currentGroup != null)
                    {
                        if (currentCheck.Checked)
                        {
                            currentGroup.Modified = clsGroupDetail.ModificationType.Current;
                        }
                        else
                        {
                            currentGroup.Modified = clsGroupDetail.ModificationType.None;
                        }
                        // Repaints the tabs so the new colour shows.
                        CfgRASTab.Invalidate();
                    }
                }
            }
        }

        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                // Keys are tab page names, which is how the checkbox handler and DrawItem find a
                // tab's group.
                PartialGroupDetails.Clear();

                List<PartialSysTemplate> groupList1 = new List<PartialSysTemplate>()
                {
                    PartialSysTemplate.Htc,
                    PartialSysTemplate.PppLegacy,
                    PartialSysTemplate.Dhcp
                };
                // The first tab covers three template groups, and the PPP tab covers one; each
                // group starts as Previous if the record already carries any of its flags.
                PartialGroupDetails.Add(CfgRASForm.Name, new clsGroupDetail(CfgRASForm, PartialTemplateGroupCheck(groupList1), groupList1));

                List<PartialSysTemplate> groupList2 = new List<PartialSysTemplate>()
                {
                    PartialSysTemplate.Ppp
                };
                PartialGroupDetails.Add(CfgPPPRAS.Name, new clsGroupDetail(CfgPPPRAS, PartialTemplateGroupCheck(groupList2), groupList2));

                // Owner drawing is needed for CfgRASTab_DrawItem to paint the group colours.
                this.CfgRASTab.DrawMode = TabDrawMode.OwnerDrawFixed;
                this.CfgRASTab.Invalidate();
            }
            else
            {
                this.CfgRASTab.DrawMode = TabDrawMode.Normal;
            }
        }

        /// <summary>
        /// Returns Previous as soon as any listed group's flag is set on the stored record. For
        /// example, with only the Dhcp flag set, the first tab's list returns Previous on its third
        /// item. With no record, or outside partial mode, it returns None.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if ((ManagedCfgSystem.PartialTemplateMode) && (_currentRecord != null))
            {
                foreach (PartialSysTemplate group in _GroupList)
                {
                    if (_currentRecord.CheckGroupTemplateFlags(group))
                    {
                        return clsGroupDetail.ModificationType.Previous;
                    }
                }
            }
            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// Handles every tab header drawn while owner drawing is on; in partial mode this is the
        /// only text drawn for the tabs.
        /// </summary>
        private void CfgRASTab_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tab = sender as TabControl;
            TabPage currentTab = null;
            clsGroupDetail currentGroup = null;
            // Guards against an index beyond the tab count, leaving currentTab null.
            if (tab.TabPages.Count > e.Index)
            {
                currentTab = tab.TabPages[e.Index];
            }
            // Colouring and checkbox syncing need both partial-template mode and a partial
            // template on the system.
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                if ((currentTab != null) && (PartialGroupDetails.ContainsKey(currentTab.Name)))
                {
                    PartialGroupDetails.TryGetValue(currentTab.Name, out currentGroup);
                    if (currentGroup != null)
                    {
                        if (currentGroup.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            // A fresh brush is made for each fill from the group's colours.
                            e.Graphics.FillRectangle(new SolidBrush(currentGroup.PreviousModColor), e.Bounds);
                        }
                        else if (currentGroup.Modified == clsGroupDetail.ModificationType.Current)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(currentGroup.CurrentModColor), e.Bounds);
                        }
                    }
                }
                // Brackets the programmatic checkbox update below with
                // PartialTemplateCBEvent(true) and PartialTemplateCBEvent(false).
                PartialTemplateCBEvent(true);
                // Only the selected tab drives the checkbox. Previous or Current checks it and
                // enables the page; otherwise it is unchecked, and the page is disabled when a
                // group exists.
                if ((currentTab != null) && (tab.SelectedIndex == e.Index))
                {
                    if ((currentGroup != null) &&
                        (currentGroup.Modified == clsGroupDetail.ModificationType.Current ||
                         currentGroup.Modified == clsGroupDetail.ModificationType.Previous))
                    {
                        PartialTemplateCheckBox.Checked = true;
                        EnablePage(currentGroup.TemplateTabPage, true);
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                        if (currentGroup != null)
                        {
                            EnablePage(currentGroup.TemplateTabPage, false);
                        }
                    }
                }
                PartialTemplateCBEvent(false);
            }

            if (ManagedCfgSystem.PartialTemplateMode)
            {
                if (currentTab != null)
                {
                    Rectangle rectangle = e.Bounds;
                    // The selected tab's text is drawn 2 pixels higher, others 1 pixel lower; both
                    // are shifted 1 pixel right.
                    int num = e.State == DrawItemState.Selected ? -2 : 1;
                    rectangle.Offset(1, num);
                    TextRenderer.DrawText(e.Graphics, currentTab.Text, this.Font, rectangle, currentTab.ForeColor);
                }
            }
        }

        /// <summary>
        /// Works on the original record, not the clone. A group needing update whose state is None
        /// has every one of its template flags cleared. For example, after unchecking the PPP tab,
        /// the Ppp flag is cleared.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                ManagedCfgRAS orgRecord = _origDataRecord as ManagedCfgRAS;
                if (orgRecord != null)
                {
                    foreach (KeyValuePair<string, clsGroupDetail> tabPar in PartialGroupDetails)
                    {
                        clsGroupDetail currentDetail = tabPar.Value;

                        if ((currentDetail.UpdateRequired) && (currentDetail.Modified == clsGroupDetail.ModificationType.None))
                        {
                            foreach (PartialSysTemplate subGroup in currentDetail.PartialGroupIdList)
                            {
                                orgRecord.ClearGroupTemplateFlags(subGroup);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets digits and control keys such as backspace through; any other character is marked
        /// handled and so is not entered.
        /// </summary>
        private void tbExtn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((char.IsDigit(e.KeyChar)) || (char.IsControl(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lays out both tabs and binds each control to the RAS clone, the PPP clone or the limits;
        /// bindings update on each property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RASPages));
            this.CfgRASTab = new System.Windows.Forms.TabControl();
            this.CfgRASForm = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nametxt = new System.Windows.Forms.Label();
            this.tbComPort = new System.Windows.Forms.TextBox();
            this.managedCfgRASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbName = new System.Windows.Forms.TextBox();
            this.comnametxt = new System.Windows.Forms.Label();
            this.extntxt = new System.Windows.Forms.Label();
            this.taenablechb = new NoLabelCheckBox();
            this.encryptpwchb = new NoLabelCheckBox();
            this.managedCfgPPPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new CheckboxLabel();
            this.label2 = new CheckboxLabel();
            this.tbExtn = new System.Windows.Forms.TextBox();
            this.CfgPPPRAS = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBoxHC = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxVJ = new System.Windows.Forms.CheckBox();
            this.CheckBoxIPHC = new System.Windows.Forms.CheckBox();
            this.ChapToutEdit = new System.Windows.Forms.TextBox();
            this.chaptouttxt = new System.Windows.Forms.Label();
            this.cbPPPCompMode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbPPPCallbackMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.multilinkchb = new NoLabelCheckBox();
            this.IcTrafficchb = new NoLabelCheckBox();
            this.bacpchb = new NoLabelCheckBox();
            this.DataPktTxt = new System.Windows.Forms.Label();
            this.label3 = new CheckboxLabel();
            this.label4 = new CheckboxLabel();
            this.label5 = new CheckboxLabel();
            this.DataPktEdit = new System.Windows.Forms.TextBox();
            this.CfgRASTab.SuspendLayout();
            this.CfgRASForm.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgRASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPPPBindingSource)).BeginInit();
            this.CfgPPPRAS.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.GroupBoxHC.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // CfgRASTab
            // 
            this.CfgRASTab.Controls.Add(this.CfgRASForm);
            this.CfgRASTab.Controls.Add(this.CfgPPPRAS);
            resources.ApplyResources(this.CfgRASTab, "CfgRASTab");
            this.CfgRASTab.Name = "CfgRASTab";
            this.CfgRASTab.SelectedIndex = 0;
            this.CfgRASTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CfgRASTab_DrawItem);
            // 
            // CfgRASForm
            // 
            resources.ApplyResources(this.CfgRASForm, "CfgRASForm");
            this.CfgRASForm.Controls.Add(this.tableLayoutPanel1);
            this.CfgRASForm.Name = "CfgRASForm";
            this.CfgRASForm.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.nametxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbComPort, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comnametxt, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.extntxt, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.taenablechb, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.encryptpwchb, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbExtn, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // nametxt
            // 
            resources.ApplyResources(this.nametxt, "nametxt");
            this.nametxt.Name = "nametxt";
            // 
            // tbComPort
            // 
            resources.ApplyResources(this.tbComPort, "tbComPort");
            this.tbComPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgRASBindingSource, "ComPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbComPort.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            this.tbComPort.Name = "tbComPort";
            // 
            // managedCfgRASBindingSource
            // 
            this.managedCfgRASBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgRAS);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgRASBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxRasNameLen", true));
            this.tbName.Name = "tbName";
            // 
            // comnametxt
            // 
            resources.ApplyResources(this.comnametxt, "comnametxt");
            this.comnametxt.Name = "comnametxt";
            // 
            // extntxt
            // 
            resources.ApplyResources(this.extntxt, "extntxt");
            this.extntxt.Name = "extntxt";
            // 
            // taenablechb
            // 
            resources.ApplyResources(this.taenablechb, "taenablechb");
            this.taenablechb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgRASBindingSource, "TAEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.taenablechb.Name = "taenablechb";
            // 
            // encryptpwchb
            // 
            resources.ApplyResources(this.encryptpwchb, "encryptpwchb");
            this.encryptpwchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "EncryptedPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.encryptpwchb.Name = "encryptpwchb";
            // 
            // managedCfgPPPBindingSource
            // 
            this.managedCfgPPPBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgPPP);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.LinkedCheckBox = this.taenablechb;
            this.label1.Name = "label1";
            this.label1.TabStop = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.LinkedCheckBox = this.encryptpwchb;
            this.label2.Name = "label2";
            this.label2.TabStop = true;
            // 
            // tbExtn
            // 
            resources.ApplyResources(this.tbExtn, "tbExtn");
            this.tbExtn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgRASBindingSource, "Extn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbExtn.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxExtensionNumberLen", true));
            this.tbExtn.Name = "tbExtn";
            this.tbExtn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbExtn_KeyPress);
            // 
            // CfgPPPRAS
            // 
            resources.ApplyResources(this.CfgPPPRAS, "CfgPPPRAS");
            this.CfgPPPRAS.Controls.Add(this.tableLayoutPanel5);
            this.CfgPPPRAS.Name = "CfgPPPRAS";
            this.CfgPPPRAS.Tag = "67108864";
            this.CfgPPPRAS.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.GroupBoxHC, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.ChapToutEdit, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.chaptouttxt, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.cbPPPCompMode, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cbPPPCallbackMode, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.label7, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.multilinkchb, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.IcTrafficchb, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.bacpchb, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.DataPktTxt, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.label5, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.DataPktEdit, 1, 4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // GroupBoxHC
            // 
            resources.ApplyResources(this.GroupBoxHC, "GroupBoxHC");
            this.tableLayoutPanel5.SetColumnSpan(this.GroupBoxHC, 2);
            this.GroupBoxHC.Controls.Add(this.tableLayoutPanel3);
            this.GroupBoxHC.Name = "GroupBoxHC";
            this.GroupBoxHC.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.CheckBoxVJ, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.CheckBoxIPHC, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // CheckBoxVJ
            // 
            resources.ApplyResources(this.CheckBoxVJ, "CheckBoxVJ");
            this.CheckBoxVJ.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "HeaderCompressionVJEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CheckBoxVJ.Name = "CheckBoxVJ";
            // 
            // CheckBoxIPHC
            // 
            resources.ApplyResources(this.CheckBoxIPHC, "CheckBoxIPHC");
            this.CheckBoxIPHC.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "HeaderCompressionIPHCEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CheckBoxIPHC.Name = "CheckBoxIPHC";
            // 
            // ChapToutEdit
            // 
            resources.ApplyResources(this.ChapToutEdit, "ChapToutEdit");
            this.ChapToutEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgPPPBindingSource, "ChapChallengeTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ChapToutEdit.Name = "ChapToutEdit";
            // 
            // chaptouttxt
            // 
            resources.ApplyResources(this.chaptouttxt, "chaptouttxt");
            this.chaptouttxt.Name = "chaptouttxt";
            // 
            // cbPPPCompMode
            // 
            resources.ApplyResources(this.cbPPPCompMode, "cbPPPCompMode");
            this.cbPPPCompMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgPPPBindingSource, "CompressionMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPPPCompMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPPCompMode.FormattingEnabled = true;
            this.cbPPPCompMode.Name = "cbPPPCompMode";
            this.cbPPPCompMode.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cbPPPCallbackMode
            // 
            resources.ApplyResources(this.cbPPPCallbackMode, "cbPPPCallbackMode");
            this.cbPPPCallbackMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgPPPBindingSource, "CallbackMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPPPCallbackMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPPCallbackMode.FormattingEnabled = true;
            this.cbPPPCallbackMode.Name = "cbPPPCallbackMode";
            this.cbPPPCallbackMode.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // multilinkchb
            // 
            resources.ApplyResources(this.multilinkchb, "multilinkchb");
            this.multilinkchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "MultiLinkMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.multilinkchb.Name = "multilinkchb";
            // 
            // IcTrafficchb
            // 
            resources.ApplyResources(this.IcTrafficchb, "IcTrafficchb");
            this.IcTrafficchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "ICTrafficNotUsedForLinkUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IcTrafficchb.Name = "IcTrafficchb";
            // 
            // bacpchb
            // 
            resources.ApplyResources(this.bacpchb, "bacpchb");
            this.bacpchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "BACPMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bacpchb.Name = "bacpchb";
            // 
            // DataPktTxt
            // 
            resources.ApplyResources(this.DataPktTxt, "DataPktTxt");
            this.DataPktTxt.Name = "DataPktTxt";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.LinkedCheckBox = this.bacpchb;
            this.label3.Name = "label3";
            this.label3.TabStop = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.LinkedCheckBox = this.IcTrafficchb;
            this.label4.Name = "label4";
            this.label4.TabStop = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.LinkedCheckBox = this.multilinkchb;
            this.label5.Name = "label5";
            this.label5.TabStop = true;
            // 
            // DataPktEdit
            // 
            resources.ApplyResources(this.DataPktEdit, "DataPktEdit");
            this.DataPktEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgPPPBindingSource, "DataPacketSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataPktEdit.Name = "DataPktEdit";
            // 
            // RASPages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CfgRASTab);
            this.Name = "RASPages";
            this.CfgRASTab.ResumeLayout(false);
            this.CfgRASForm.ResumeLayout(false);
            this.CfgRASForm.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgRASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPPPBindingSource)).EndInit();
            this.CfgPPPRAS.ResumeLayout(false);
            this.CfgPPPRAS.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.GroupBoxHC.ResumeLayout(false);
            this.GroupBoxHC.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
