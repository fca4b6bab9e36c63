/*
 * Edits one service record in a tabbed details pane. The two-argument constructor fills the choice
 * lists and wires the handlers. Assigning DataRecord clones the record, binds the clone and its
 * PPP block to two binding sources, and pushes the combo selections. Edits flow into the clone
 * through the designer bindings. btnOK_Click checks both password pairs, adopts the clone as the
 * current record, calls Update, refreshes the entries pane and rebinds _origDataRecord, while
 * btnCancel_Click drops the clone. In partial template mode, PartialGroupDetails maps each tab
 * name to a group of template flags, which the owner-drawn tabs and the template checkbox show and
 * change.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Galdevia.IPOffice.Help;
using UpgdWiz;
using Galdevia.IPOffice.Localise;
using System.Resources;
using Galdevia.IPOffice.Manager.Properties;
using System.Collections.Generic;


namespace Galdevia.IPOffice.Manager
{
        /// <summary>
        /// Details pane for a ManagedCfgService. The record passed in is never edited directly: all
        /// control bindings point at a clone until OK copies the clone back over _currentRecord.
        /// </summary>
        public class NormalServicePages : DetailsPaneControl
        {

            /// <summary>
            /// Only builds the controls. Unlike the two-argument constructor, it sets no
            /// ControlLimits source, no ListChanged handlers, no combo contents and no key filters.
            /// </summary>
            public NormalServicePages()
            {
                InitializeComponent();
            }
            

#region public override HelpContextEnum HelpContext
            /// <summary>
            /// Picks the help topic from the selected tab. A selection matching none of the listed
            /// pages, such as a null SelectedTab, falls back to NormalServiceForm5_6, and the
            /// fallback tab maps to the OtherService topic.
            /// </summary>
            public override HelpContextEnum HelpContext
            {
                get
                {
                    HelpContextEnum val = HelpContextEnum.NormalServiceForm5_6;
                    if (CfgServiceTab.SelectedTab == CfgServiceForm)
                        val = HelpContextEnum.NormalServiceForm5_6;
                    else if (CfgServiceTab.SelectedTab == CfgBandwidthService)
                        val = HelpContextEnum.NormalServiceFormBandwidthService;
                    else if (CfgServiceTab.SelectedTab == CfgIPService)
                        val = HelpContextEnum.NormalServiceFormIPService;
                    else if (CfgServiceTab.SelectedTab == CfgAutoConnectService)
                        val = HelpContextEnum.NormalServiceFormAutoConnectService;
                    else if (CfgServiceTab.SelectedTab == CfgQuotaService)
                        val = HelpContextEnum.NormalServiceFormQuotaService;
                    else if (CfgServiceTab.SelectedTab == CfgPPPService)
                        val = HelpContextEnum.NormalServiceFormPPPService;
                    else if (CfgServiceTab.SelectedTab == CfgFallbackService)
                        val = HelpContextEnum.NormalServiceFormOtherService;
                    else if (CfgServiceTab.SelectedTab == TabSheetQOS)
                        val = HelpContextEnum.NormalServiceFormQOS;
                    return val;
                }
            }
            #endregion
            
            /// <summary>
            /// Lets the DataRecord setter give a new WAN service the default firewall profile;
            /// btnOK_Click clears it only while it rebinds _origDataRecord.
            /// </summary>
            protected bool _setDefaultFirewall = true;
            /// <summary>
            /// Holds the record as passed to DataRecord, and after OK the edited clone taken from
            /// the binding source. Cancel rebinds it, so it must still be the unedited record at
            /// that point.
            /// </summary>
            protected ManagedCfgService _currentRecord;
            protected ManagedCfgUser _user;

            protected ManagedCfgRAS _ras;
            


            /// <summary>
            /// The order matters: InitializeComponent must create the binding sources before they
            /// receive handlers, and Init fills the combo lists that the DataRecord setter later
            /// selects from.
            /// </summary>
            public NormalServicePages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
                : base(parent, ManagedRecord.ManagedRecordType.CfgService, mSystem)
            {
                InitializeComponent();

                // A ControlLimits instance replaces the design-time type so the MaxLength bindings
                // on the name, account, password and telephone boxes get real values.
                controlLimitsBindingSource.DataSource = new ControlLimits();
                managedCfgServiceBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
                managedCfgPPPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);


                // Init runs before any record is bound, so its combo lists exist before the
                // DataRecord setter picks entries.
                Init();
                textBox1.KeyPress+=new KeyPressEventHandler(NumberOnlyTB_KeyPress);
                PPPDataPacketTB.KeyPress += new KeyPressEventHandler(NumberOnlyTB_KeyPress);

                // The page is passed to EnablePage with false until a record is assigned.
                EnablePage(this, false);
                
            }

            /// <summary>
            /// The getter returns the clone being edited, not the record that was assigned.
            /// </summary>
            public override object DataRecord
            {
                get
                {
                    return managedCfgServiceBindingSource.DataSource;
                }
                set
                {
                    SuspendLayout();
                    // A null value rebinds nothing, yet base.DataRecord below is still set to
                    // null. A non-null value is expected to be a ManagedCfgService, because Clone
                    // is called on the cast result.
                    if (value != null)
                    {
                        _currentRecord = value as ManagedCfgService;
                        // Binding the clone means that typing into the controls never touches
                        // _currentRecord until OK, so Cancel can discard edits just by rebinding
                        // _currentRecord.
                        ManagedCfgService managedCfgService = _currentRecord.Clone() as ManagedCfgService;

                        managedCfgServiceBindingSource.DataSource = managedCfgService;
                        // The PPP block gets its own binding source because the PPP check boxes,
                        // text boxes and combos bind to ManagedCfgPPP properties, not service
                        // properties.
                        managedCfgPPPBindingSource.DataSource = managedCfgService.PPP;
                        // The default firewall is applied only to a new record, only while
                        // _setDefaultFirewall is set, and only for a WAN service. An empty or null
                        // default name leaves FirewallProfile as cloned.
                        if (RecStatus == RecordStatus.New && _setDefaultFirewall)
                        {
                            //Set the firewall profile to a default value if one exists
                            if (managedCfgService.SrvType == ServiceType.WAN)
                            {
                                String defFirewallName = ManagedCfgFirewallEntry.GetDefaultFirewallProfileName();
                                if (!string.IsNullOrEmpty(defFirewallName))
                                {
                                    managedCfgService.FirewallProfile = defFirewallName;
                                }
                            }
                        }
                        // Runs after the binding sources are set, so the combo selections it
                        // pushes match the clone just bound.
                        Init(managedCfgService);

                        CfgServiceTab.Multiline = MainForm._appData.MultilineTabs;
                        // Called after _currentRecord is set because PartialTemplateGroupCheck
                        // reads its template flags to colour each tab.
                        this.FillPartialGroupDetails();
                    }
                    ResumeLayout();
                    // The base receives the original value, not the clone, and only after layout
                    // has resumed.
                    base.DataRecord = value;
                }
            }

        /// <summary>
        /// Rebuilds every name list from the current system, discarding the placeholder items the
        /// designer added from resources. Each list starts with a none entry.
        /// </summary>
        public override void CreateInit()
        {
            FallbackServiceCB.Items.Clear();
            FallbackServiceCB.AddNoneEntry();
            // Services with an empty or null name are skipped. The list is not filtered otherwise,
            // so the service being edited can appear as its own fallback.
            foreach (ManagedCfgService vmService in _mySystem.Services())
            {
                if (!string.IsNullOrEmpty(vmService.Name))
                {
                    FallbackServiceCB.Items.Add(vmService.Name);
                }
            }
            cbFirewallProfile.Items.Clear();
            // sNone is set before AddNoneEntry so the none entry carries the firewall-specific
            // text.
            cbFirewallProfile.sNone = LocalisedString.GetString("NONE_FIREWALL");
            cbFirewallProfile.AddNoneEntry();
            foreach (ManagedCfgFirewallProfile Profile in _mySystem.FirewallProfiles())
            {
                cbFirewallProfile.Items.Add(Profile.Name);
            }
            {
                // The firewall label and combo are hidden whenever IsGaldeviaInside reports a
                // value above zero.
                bool bvisible = (_mySystem.IsGaldeviaInside() > 0) ? false : true;
                lbFirewallProfile.Visible = bvisible;
                cbFirewallProfile.Visible = bvisible;
                // Both time profile combos get the same names in the same order, after their own
                // none entries.
                TimeProfileCB.Items.Clear();
                TimeProfileCB.AddNoneEntry();
                AutoConnectTimeProfileCB.Items.Clear();
                AutoConnectTimeProfileCB.AddNoneEntry();
                foreach (ManagedCfgTimeProfile tProfile in _mySystem.TimeProfiles())
                {
                    AutoConnectTimeProfileCB.Items.Add(tProfile.Name);
                    TimeProfileCB.Items.Add(tProfile.Name);
                }

            }
        }


        /// <summary>
        /// Combo item lists are filled first, then the system-dependent lists, then the extra
        /// change handlers and tab removal.
        /// </summary>
        private void Init()
            {
                InitializeComboBoxes();
                CreateInit();
                UpdateUI();
        }


        /// <summary>
        /// Pushes the record's values into the controls while IsIgnoreDirty is set, so the
        /// DataChanged handlers that fire on these selection changes run under that flag.
        /// </summary>
        private void Init(ManagedCfgService rec)
            {
                IsIgnoreDirty = true;
                // tbPassword must be set before tbConfirmPassword, because tbPassword_TextChanged
                // empties the confirm box; reversing the two lines would leave the confirmation
                // blank.
                tbPassword.Text = rec.Password;
                tbConfirmPassword.Text = rec.Password;
                // tbPassword_TextChanged has just turned TabStop on, so it is turned off again for
                // an unchanged password.
                tbConfirmPassword.TabStop = false;

                cbExtraBWMode.SelectedItem = rec.BandwidthMode;
                RIPModeCB.SelectedItem = rec.RipMode;
                cbQuotaType.SelectedItem = rec.Quota;
                cbPPPCompMode.SelectedItem = rec.PPP.CompressionMode;
                cbPPPCallbackMode.SelectedItem = rec.PPP.CallbackMode;
                cbPPPAccessMode.SelectedItem = rec.AccessMode;
                cbFirewallProfile.SelectedItem = rec.FirewallProfile;
                TimeProfileCB.SelectedItem = rec.TimeProfile;
                AutoConnectTimeProfileCB.SelectedItem = rec.AutoConnectTimeProfile;
                FallbackServiceCB.SelectedItem = rec.FallbackService;
                tbConfirmIncomingPassword.TabStop = false;
                
                // From here on, control changes reach DataChanged with IsIgnoreDirty cleared.
                IsIgnoreDirty = false;
            }
        /// <summary>
        /// The IP address controls are not covered by the designer's change handlers, so their
        /// TextChanged is routed to DataChanged here.
        /// </summary>
        private void UpdateUI()
            {
                ServiceIPAddr.TextChanged+=new EventHandler(DataChanged);
                ServiceIPMask.TextChanged+=new EventHandler(DataChanged);
                ServicePrimaryTransIPAddr.TextChanged+=new EventHandler(DataChanged);

               // Removing the QOS tab
                CfgServiceTab.TabPages.Remove(this.TabSheetQOS);
            }
            
            /// <summary>
            /// Does nothing when there is no current system or when it is a DummyManagedCfgSystem.
            /// Otherwise the NLZS entry is dropped only for systems reporting Version9p1AndHigher.
            /// </summary>
            private void RemoveCompressionModeLzs()
            {
                // Removes the NLZS compression mode option depending on the version of the current system
                if (MainForm.Instance.CurrentSystem != null && !(MainForm.Instance.CurrentSystem is DummyManagedCfgSystem))
                {
                    if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                    {
                        PPPCompressionModeTypeInfo compressionModeNLZS = new PPPCompressionModeTypeInfo();
                        compressionModeNLZS.Native = PPPCompressionModeType.NLZS;
                        // Items.Contains compares with Equals, so a freshly built info object only
                        // matches if PPPCompressionModeTypeInfo equality compares the Native
                        // value.
                        if (cbPPPCompMode.Items.Contains(compressionModeNLZS))
                            cbPPPCompMode.Items.Remove(compressionModeNLZS);
                    }
                }
            }

            /// <summary>
            /// RIP modes come in through DataSource; the other lists are added as items, which is
            /// what the SelectedItem assignments in Init(rec) select against.
            /// </summary>
            private void InitializeComboBoxes()
            {
                RIPModeCB.DataSource = RIPModeInfo.RIPModes();
                PPPCallbackModeTypeInfo cmFunctions = new PPPCallbackModeTypeInfo();
                cbPPPCallbackMode.Items.AddRange(cmFunctions.Values(true));
                cmFunctions = null;

                PPPCompressionModeTypeInfo CompModeFunctions = new PPPCompressionModeTypeInfo();
                cbPPPCompMode.Items.AddRange(CompModeFunctions.Values(true));
                CompModeFunctions = null;

                // Must follow the AddRange of compression modes, or there would be no NLZS entry
                // to remove.
                RemoveCompressionModeLzs();
                AccessModeTypeInfo PPPFunctions = new AccessModeTypeInfo();
                cbPPPAccessMode.Items.AddRange(PPPFunctions.Values(true));
                PPPFunctions = null;

                QuotaTypeInfo qFunctions = new QuotaTypeInfo();
                // The quota list is the only one filled with Values(false); the others use
                // Values(true).
                cbQuotaType.Items.AddRange(qFunctions.Values(false));
                qFunctions = null;

                BWModeTypeInfo bFunctions = new BWModeTypeInfo();
                cbExtraBWMode.Items.AddRange(bFunctions.Values(true));
                bFunctions = null;
            }

            protected override void UpdateCaption()
            {
                if (_currentRecord != null)
                    this.Caption = _currentRecord.ToString();
            }

            /// <summary>
            /// Culture-sensitive comparison of both password pairs. On a mismatch, it shows the
            /// resource error text with the two label captions, switches to the first tab, focuses
            /// the confirm box and returns false, which makes btnOK_Click cancel.
            /// </summary>
            protected bool CheckPassword()
            {
                if (string.Compare(tbPassword.Text, tbConfirmPassword.Text, StringComparison.CurrentCulture) != 0)
                {
                    UpgradeWiz.ShowMessageBox(this, String.Format(Galdevia.IPOffice.Manager.Properties.Resources.PASSWORDERR, lbPassword.Text, lbConfirmPassword.Text),"", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CfgServiceTab.SelectedTab = CfgServiceForm;
                    tbConfirmPassword.Focus();
                    return false;
                }

                // The incoming password box has no data binding in the designer, so this check
                // compares only the text the user typed.
                if (string.Compare(tbIncomingPassword.Text, tbConfirmIncomingPassword.Text, StringComparison.CurrentCulture) != 0)
                {
                    UpgradeWiz.ShowMessageBox(this, String.Format(Galdevia.IPOffice.Manager.Properties.Resources.PASSWORDERR, lbIncomingPassword.Text, lbConfirmIncomingPassword.Text),"", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CfgServiceTab.SelectedTab = CfgServiceForm;
                    tbConfirmIncomingPassword.Focus();
                    return false;

                }
                return true;
            }

        /// <summary>
        /// Event handler for the button 'OK' on the bottom right of the data editing pane.
        /// This event is implemented here because at the time the DetailsPaneControl OK button is clicked, 
        /// we need to know the status of the managedCfgServiceBindingSource - if it is still in edit mode, we
        /// need to force this component to validate the data in this binding - call EndEdit in this binding
        /// and then prior to this having finished, the binding of the PPP block.  This is because we need
        /// both items to be finished editing in order to clone the ManagedCfgService object along with
        /// its newly changed binding source.
        /// </summary>
        /// <param name="sender">Button object passed from the form data editor 'OK' button</param>
        /// <param name="e">Cancel Event object parameter indicating if the event was canceled</param>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
            {

                // Setting e.Cancel leaves the pane open with the clone still bound, so nothing is
                // written back.
                if (!CheckPassword())
                {
                    e.Cancel = true;
                    return;
                }

                // The clone from the binding source becomes the current record; the record
                // originally assigned is no longer referenced here.
                _currentRecord = managedCfgServiceBindingSource.DataSource as ManagedCfgService;
                // The PPP binding source holds the PPP object the controls edited, so it is
                // attached back to the service before Update.
                _currentRecord.PPP = managedCfgPPPBindingSource.DataSource as ManagedCfgPPP;
                _currentRecord.Update();

                // Runs before the rebind below because it clears flags on _origDataRecord
                // according to the PartialGroupDetails of the record just edited.
                UpdatePartialGroupFlags();

                // Update the listview entry
                EntriesPane.UpdateEntry(_currentRecord);
                // A new record also needs its own list entry and a refreshed tree branch for its
                // type.
                if (RecStatus == RecordStatus.New)
                {
                    EntriesPane.DisplayRecordEntry(_currentRecord);
                    EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
                }
                
                // Clear the binding for the next record to be edited
                managedCfgServiceBindingSource.Clear();
                managedCfgPPPBindingSource.Clear();
                // Rebinding with the flag off stops the setter from reapplying the default
                // firewall profile to _origDataRecord while RecStatus may still read New.
                _setDefaultFirewall = false;
                DataRecord = _origDataRecord;
                _setDefaultFirewall = true;
            }

        /// <summary>
        /// Edits live only in the clone, so clearing the bindings and rebinding the untouched
        /// _currentRecord discards them. A new record is handed to CleanUpCanceledNewRecord
        /// instead.
        /// </summary>
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clear the binding for the next record to be edited
            managedCfgServiceBindingSource.Clear();
            managedCfgPPPBindingSource.Clear();

            if (RecStatus == RecordStatus.New)
            {
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                DataRecord = _currentRecord;
            }
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Accepts digits and control characters such as Backspace; any other typed character is
        /// marked handled and never reaches the box.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // numbers only
                e.Handled = true;
            }
        }

        /// <summary>
        /// A new service gets a name unique among the system's services before binding, and the
        /// first tab is shown.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            if (rec is ManagedCfgService)
            {
                ManagedCfgService managedService = rec as ManagedCfgService;
                ArrayList serviceList = _mySystem.Services();
                string name = GetUniqueName(serviceList, "Name", "Services");
                managedService.Name = name;
                CfgServiceTab.SelectedIndex = 0;
            }
        }

        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            tbServiceName.Focus();
            // The pane is marked dirty as soon as a new record is bound, before the user types
            // anything.
            IsDirty = true;
        }

        /// <summary>
        /// Shared by both confirm boxes and told apart by control name. It only sets or clears the
        /// error mark and never cancels validation, so focus can still leave; the blocking check is
        /// CheckPassword on OK.
        /// </summary>
        private void confirmPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox != null)
            {
                ClearErrorsForControl(textBox);
                if (textBox.Name == "tbConfirmPassword")
                {
                    // Ordinal comparison here, while CheckPassword uses a culture-sensitive one.
                    if (tbPassword.Text != tbConfirmPassword.Text)
                    {
                        SetError(textBox, String.Format(Galdevia.IPOffice.Manager.Properties.Resources.PASSWORDERR, lbPassword.Text, lbConfirmPassword.Text));
                    }

                }
                else if (textBox.Name == "tbConfirmIncomingPassword")
                {
                    if (tbIncomingPassword.Text != tbConfirmIncomingPassword.Text)
                    {
                        SetError(textBox, String.Format(Galdevia.IPOffice.Manager.Properties.Resources.PASSWORDERR, lbIncomingPassword.Text, lbConfirmIncomingPassword.Text));
                    }
                }
            }
        }

        private void tbConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void tbConfirmIncomingPassword_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Shared change handler for most input controls. Changing the incoming password empties
        /// its confirm box and makes it a tab stop, so the user has to retype it.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox tbox = sender as TextBox;
                if (tbox.Name == "tbIncomingPassword")
                {
                    tbConfirmIncomingPassword.Text = string.Empty;
                    tbConfirmIncomingPassword.TabStop = true;
                }
            }

            IsDirty = true;
        }

        /// <summary>
        /// Widens the drop-down list to fit its longest item without narrowing it below the combo.
        /// Example: a 120-pixel combo with 12 items, MaxDropDownItems 8 and a 17-pixel scroll bar,
        /// whose widest item measures 150, gets 150 + 17 = 167.
        /// </summary>
        private void combo_DropDown(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            int maxWidth = combo.Width;
            Graphics g = combo.CreateGraphics();
            Font font = combo.Font;

            // The scroll bar width is added only when the list has more items than it shows at
            // once.
            int vertScrollBarWidth = (combo.Items.Count > combo.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
            int newWidth;
            foreach (object s in ((ComboBox)sender).Items)
            {
                newWidth = (int)g.MeasureString(s.ToString(), font).Width + vertScrollBarWidth;
                if (maxWidth < newWidth)
                {
                    maxWidth = newWidth;
                }
            }

            combo.DropDownWidth = maxWidth;
            g.Dispose();

        }
#region Partial Template Support
            /// <summary>
            /// Marks the selected tab's group as changed now (Current) or unchanged (None) from the
            /// checkbox, then invalidates the tab strip so CfgServiceTab_DrawItem repaints its
            /// colour.
            /// </summary>
            public override void PartialTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
            {
                if (ManagedCfgSystem.PartialTemplateMode == true)
                {
                    CheckBox templateTabPageChk = sender as CheckBox;
                    TabPage tabPage = CfgServiceTab.SelectedTab;
                    if ((tabPage != null) && (this.PartialGroupDetails.ContainsKey(tabPage.Name)))
                    {
                        clsGroupDetail groupDetails;
                        this.PartialGroupDetails.TryGetValue(tabPage.Name, out groupDetails);
                        if (groupDetails != null)
                        {
                            if (templateTabPageChk.Checked)
                                groupDetails.Modified = clsGroupDetail.ModificationType.Current;
                            else
                                groupDetails.Modified = clsGroupDetail.ModificationType.None;
                            CfgServiceTab.Invalidate();
                        }
                    }
                }
            }

            /// <summary>
            /// Rebuilt on every record bind. Each tab name maps to one template group, and its
            /// starting state is Previous when the bound record already carries that group's flag.
            /// </summary>
            private void FillPartialGroupDetails()
            {
                if (ManagedCfgSystem.PartialTemplateMode == true)
                {
                    this.PartialGroupDetails.Clear();
                    List<PartialSysTemplate> lstGroup = new List<PartialSysTemplate> { PartialSysTemplate.Service };
                    this.PartialGroupDetails.Add(CfgServiceForm.Name, new clsGroupDetail(CfgServiceForm, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    lstGroup = new List<PartialSysTemplate> { PartialSysTemplate.ServiceBW };
                    this.PartialGroupDetails.Add(CfgBandwidthService.Name, new clsGroupDetail(CfgBandwidthService, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    lstGroup = new List<PartialSysTemplate> { PartialSysTemplate.ServiceIP };
                    this.PartialGroupDetails.Add(CfgIPService.Name, new clsGroupDetail(CfgIPService, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    lstGroup = new List<PartialSysTemplate> { PartialSysTemplate.ServiceAutoConnect };
                    this.PartialGroupDetails.Add(CfgAutoConnectService.Name, new clsGroupDetail(CfgAutoConnectService, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    lstGroup = new List<PartialSysTemplate> { PartialSysTemplate.ServiceQuota };
                    this.PartialGroupDetails.Add(CfgQuotaService.Name, new clsGroupDetail(CfgQuotaService, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    lstGroup = new List<PartialSysTemplate> { PartialSysTemplate.ServicePPP };
                    this.PartialGroupDetails.Add(CfgPPPService.Name, new clsGroupDetail(CfgPPPService, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    lstGroup = new List<PartialSysTemplate> { PartialSysTemplate.ServiceFallback };
                    this.PartialGroupDetails.Add(CfgFallbackService.Name, new clsGroupDetail(CfgFallbackService, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    // The QOS entry has an empty group list, so PartialTemplateGroupCheck always
                    // returns None for it.
                    lstGroup = new List<PartialSysTemplate> { };
                    this.PartialGroupDetails.Add(TabSheetQOS.Name, new clsGroupDetail(TabSheetQOS, this.PartialTemplateGroupCheck(lstGroup), lstGroup));

                    // Owner drawing is what makes CfgServiceTab_DrawItem run; outside partial
                    // template mode the tabs go back to normal drawing.
                    CfgServiceTab.DrawMode = TabDrawMode.OwnerDrawFixed;
                    CfgServiceTab.Invalidate();
                }
                else
                    CfgServiceTab.DrawMode = TabDrawMode.Normal;

            }

            /// <summary>
            /// Determine if any tabpage data has been modified
            /// </summary>
            /// <param name="_GroupList"></param>
            /// <returns></returns>
            clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
            {
                // Returns Previous on the first flagged group. It returns None for an empty list,
                // for a null _currentRecord, or outside partial template mode.
                if (ManagedCfgSystem.PartialTemplateMode == true && _currentRecord != null)
                {
                    foreach (PartialSysTemplate grpId in _GroupList)
                    {
                        if (_currentRecord.CheckGroupTemplateFlags(grpId))
                            return clsGroupDetail.ModificationType.Previous;
                    }
                }
                return clsGroupDetail.ModificationType.None;
            }

            /// <summary>
            /// Paints one tab header. In partial template mode on a partial system it colours the
            /// background by group state and syncs the template checkbox and page enabling for the
            /// selected tab.
            /// </summary>
            private void CfgServiceTab_DrawItem(Object sender, DrawItemEventArgs e)
            {
                TabControl tc = sender as TabControl;
                TabPage tp = null;
                // e.Index can exceed the page count, for example after the QOS page is removed, so
                // tp stays null and no text is drawn.
                if (tc.TabPages.Count > e.Index)
                    tp = tc.TabPages[e.Index];

                //Highlight the background for Updated tabs
                if (ManagedCfgSystem.PartialTemplateMode == true && _mySystem.IsTemplatePartial)
                {
                    clsGroupDetail groupDetails = null;
                    if (tp != null && this.PartialGroupDetails.ContainsKey(tp.Name))
                    {
                        this.PartialGroupDetails.TryGetValue(tp.Name, out groupDetails);
                        if (groupDetails != null)
                        {
                            if (groupDetails.Modified == clsGroupDetail.ModificationType.Previous)
                                e.Graphics.FillRectangle(new SolidBrush(groupDetails.PreviousModColor), e.Bounds);
                            else if (groupDetails.Modified == clsGroupDetail.ModificationType.Current)
                                e.Graphics.FillRectangle(new SolidBrush(groupDetails.CurrentModColor), e.Bounds);
                        }
                    }
                    //Set PartialTemplateEventStatus=Y so CheckChange is NOT set to True
                    this.PartialTemplateCBEvent(true);
                    if (tp != null && tc.SelectedIndex == e.Index)
                    {
                        if (groupDetails != null && (groupDetails.Modified == clsGroupDetail.ModificationType.Current || groupDetails.Modified == clsGroupDetail.ModificationType.Previous))
                        {
                            // Checkbox changes made here are wrapped in
                            // PartialTemplateCBEvent(true/false), so
                            // PartialTemplateCheckBox_CheckedChanged does not treat this redraw as
                            // a user edit.
                            PartialTemplateCheckBox.Checked = true;
                            this.EnablePage(groupDetails.TemplateTabPage, true);
                        }
                        else
                        {
                            PartialTemplateCheckBox.Checked = false;
                            this.EnablePage(groupDetails.TemplateTabPage, false);
                        }
                    }
                    this.PartialTemplateCBEvent(false);
                }

                // With owner drawing the tab text is not drawn by the control, so it is drawn
                // here. The selected tab is shifted 2 pixels up and the others 1 down, with all
                // tabs moved 1 pixel right.
                if (ManagedCfgSystem.PartialTemplateMode == true && tp != null)
                {
                    Rectangle paddedBounds = e.Bounds;
                    int yOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
                    paddedBounds.Offset(1, yOffset);
                    TextRenderer.DrawText(e.Graphics, tp.Text, this.Font, paddedBounds, tp.ForeColor);
                }
            }

            /// <summary>
            /// Updates the flags in the Current System  for the specific page
            /// </summary>
            private void UpdatePartialGroupFlags()
            {
                // Only groups flagged UpdateRequired whose checkbox ended at None have their
                // template flags cleared, and they are cleared on _origDataRecord, not on the
                // edited clone.
                if (ManagedCfgSystem.PartialTemplateMode == true && _mySystem.IsTemplatePartial)
                {
                    ManagedCfgService origLine = _origDataRecord as ManagedCfgService;
                    if (origLine != null)
                    {
                        foreach (KeyValuePair<string, clsGroupDetail> keyVP in this.PartialGroupDetails)
                        {
                            clsGroupDetail groupDetails = keyVP.Value;
                            if (groupDetails.UpdateRequired == true && groupDetails.Modified == clsGroupDetail.ModificationType.None)
                            {
                                foreach (PartialSysTemplate grpId in groupDetails.PartialGroupIdList)
                                    origLine.ClearGroupTemplateFlags(grpId);
                            }
                        }
                    }
                }
            }

#endregion Partial Template Support

        /// <summary>
        /// Any password change, including the one Init(rec) makes, empties the confirm box and
        /// makes it reachable by Tab.
        /// </summary>
        private void tbPassword_TextChanged(object sender, EventArgs e)
        {
            tbConfirmPassword.Text = string.Empty;
            tbConfirmPassword.TabStop = true;
        }

        /// <summary>
        /// Entering either confirm box empties it, so a value prefilled by Init(rec) must be
        /// retyped once the box gets focus.
        /// </summary>
        private void confirmPassword_Enter(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                if (textBox.Name == "tbConfirmPassword")

                {
                    tbConfirmPassword.Text = string.Empty;
                }
                else if (textBox.Name == "tbConfirmIncomingPassword")
                {
                    tbConfirmIncomingPassword.Text = string.Empty;
               }
            }
        }
        
#region Component Designer generated code
        /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // The components container owns the three binding sources, so they are disposed
                // only on an explicit Dispose, not from a finalizer.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }

            /// <summary> 
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                ComponentResourceManager resources = new ComponentResourceManager(typeof(NormalServicePages));
                this.CfgServiceTab = new System.Windows.Forms.TabControl();
                this.CfgServiceForm = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
                this.label3 = new CheckboxLabel();
                this.DefaultRouteChb = new NoLabelCheckBox();
                this.managedCfgServiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.label1 = new CheckboxLabel();
                this.EncryptedPasswordChb = new NoLabelCheckBox();
                this.managedCfgPPPBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.lbConfirmIncomingPassword = new System.Windows.Forms.Label();
                this.tbConfirmIncomingPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
                this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.lbFirewallProfile = new System.Windows.Forms.Label();
                this.lbName = new System.Windows.Forms.Label();
                this.lbIncomingPassword = new System.Windows.Forms.Label();
                this.tbTelephoneNumber = new System.Windows.Forms.TextBox();
                this.tbPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
                this.tbIncomingPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
                this.tbAccountName = new System.Windows.Forms.TextBox();
                this.tbServiceName = new System.Windows.Forms.TextBox();
                this.tbConfirmPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
                this.lbTelephoneNumber = new System.Windows.Forms.Label();
                this.lbPassword = new System.Windows.Forms.Label();
                this.lbAccountName = new System.Windows.Forms.Label();
                this.lbConfirmPassword = new System.Windows.Forms.Label();
                this.cbFirewallProfile = new Galdevia.IPOffice.Manager.NoneCombo();
                this.CfgBandwidthService = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
                this.MinCallTimeNUD = new System.Windows.Forms.NumericUpDown();
                this.ActiveIdlePeriodNUD = new System.Windows.Forms.NumericUpDown();
                this.IdlePeriodNUD = new System.Windows.Forms.NumericUpDown();
                this.ReduceBWThresholdNUD = new System.Windows.Forms.NumericUpDown();
                this.ExtraBWThresholdNUD = new System.Windows.Forms.NumericUpDown();
                this.MaxNumChannelsNUD = new System.Windows.Forms.NumericUpDown();
                this.minchanstxt = new System.Windows.Forms.Label();
                this.CbTelenumEdit = new System.Windows.Forms.TextBox();
                this.mincalltxt = new System.Windows.Forms.Label();
                this.activeidletxt = new System.Windows.Forms.Label();
                this.idletxt = new System.Windows.Forms.Label();
                this.cbtelenumtxt = new System.Windows.Forms.Label();
                this.redbwtxt = new System.Windows.Forms.Label();
                this.extrabwtxt = new System.Windows.Forms.Label();
                this.maxchanstxt = new System.Windows.Forms.Label();
                this.MinNunChannelsNUD = new System.Windows.Forms.NumericUpDown();
                this.label11 = new System.Windows.Forms.Label();
                this.cbExtraBWMode = new System.Windows.Forms.ComboBox();
                this.CfgIPService = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
                this.ipaddrtxt = new System.Windows.Forms.Label();
                this.ptransipaddrtxt = new System.Windows.Forms.Label();
                this.ipmasktxt = new System.Windows.Forms.Label();
                this.ServiceIPAddr = new WindowsControlLibrary.IPAddressControl();
                this.ServiceIPMask = new WindowsControlLibrary.IPAddressControl();
                this.ServicePrimaryTransIPAddr = new WindowsControlLibrary.IPAddressControl();
                this.RIPModeCB = new System.Windows.Forms.ComboBox();
                this.RequestDNSChb = new System.Windows.Forms.CheckBox();
                this.ForwardMulticastMessagesChb = new System.Windows.Forms.CheckBox();
                this.label2 = new System.Windows.Forms.Label();
                this.CfgAutoConnectService = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
                this.autocontimetxt = new System.Windows.Forms.Label();
                this.autocontimeproftxt = new System.Windows.Forms.Label();
                this.AutoConnectIntervalNUD = new System.Windows.Forms.NumericUpDown();
                this.AutoConnectTimeProfileCB = new Galdevia.IPOffice.Manager.NoneCombo();
                this.CfgQuotaService = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
                this.quotatimetxt = new System.Windows.Forms.Label();
                this.QuotaTimeNUD = new System.Windows.Forms.NumericUpDown();
                this.label10 = new System.Windows.Forms.Label();
                this.cbQuotaType = new System.Windows.Forms.ComboBox();
                this.CfgPPPService = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
                this.Multilinkchb = new NoLabelCheckBox();
                this.label6 = new CheckboxLabel();
                this.PPPDataPacketSizeLabel = new System.Windows.Forms.Label();
                this.IcTrafficchb = new NoLabelCheckBox();
                this.label5 = new CheckboxLabel();
                this.PPPDataPacketTB = new System.Windows.Forms.TextBox();
                this.BACPchb = new NoLabelCheckBox();
                this.PPPMaxTransmitUnitTB = new System.Windows.Forms.TextBox();
                this.label4 = new CheckboxLabel();
                this.PPPIPFragmentationLabel = new System.Windows.Forms.Label();
                this.groupBox4 = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
                this.cbPPPAccessMode = new System.Windows.Forms.ComboBox();
                this.label9 = new System.Windows.Forms.Label();
                this.PPPChapChallengeIntervalLabel = new System.Windows.Forms.Label();
                this.PPPAuthLabel = new CheckboxLabel();
                this.cbBiDiChap = new NoLabelCheckBox();
                this.groupBox3 = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
                this.cbPPPCallbackMode = new System.Windows.Forms.ComboBox();
                this.label7 = new System.Windows.Forms.Label();
                this.GroupBoxHC = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
                this.CheckBoxVJ = new System.Windows.Forms.CheckBox();
                this.CheckBoxIPHC = new System.Windows.Forms.CheckBox();
                this.textBox1 = new System.Windows.Forms.TextBox();
                this.compmodecb = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
                this.label8 = new System.Windows.Forms.Label();
                this.cbPPPCompMode = new System.Windows.Forms.ComboBox();
                this.CfgFallbackService = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
                this.InFallbackchb = new System.Windows.Forms.CheckBox();
                this.Fallbacktxt = new System.Windows.Forms.Label();
                this.timeproftxt = new System.Windows.Forms.Label();
                this.FallbackServiceCB = new Galdevia.IPOffice.Manager.NoneCombo();
                this.TimeProfileCB = new Galdevia.IPOffice.Manager.NoneCombo();
                this.TabSheetQOS = new System.Windows.Forms.TabPage();
                this.groupBox2 = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
                this.GroupBoxQOSExpedited = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
                this.EditQOSExpeditedMin = new System.Windows.Forms.TextBox();
                this.LabelQOSExpeditedMax = new System.Windows.Forms.Label();
                this.EditQOSExpeditedMax = new System.Windows.Forms.TextBox();
                this.LabelQOSExeditedMin = new System.Windows.Forms.Label();
                this.GroupBoxQOSVoice = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
                this.LabelQOSVoice = new System.Windows.Forms.Label();
                this.EditQOSMaxVoice = new System.Windows.Forms.TextBox();
                this.GroupBoxQOSStandard = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
                this.EditQOSStandardMax = new System.Windows.Forms.TextBox();
                this.LabelQOSStandardMax = new System.Windows.Forms.Label();
                this.LabelQOSStandardMin = new System.Windows.Forms.Label();
                this.EditQOSStandardMin = new System.Windows.Forms.TextBox();
                this.GroupBoxQOSVideo = new System.Windows.Forms.GroupBox();
                this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
                this.LabelQOSVideoMax = new System.Windows.Forms.Label();
                this.EditQOSVideoMax = new System.Windows.Forms.TextBox();
                this.ButtonQOSAdvanced = new System.Windows.Forms.Button();
                this.CheckBoxQOSEnable = new System.Windows.Forms.CheckBox();
                this.CfgServiceTab.SuspendLayout();
                this.CfgServiceForm.SuspendLayout();
                this.tableLayoutPanel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.managedCfgServiceBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.managedCfgPPPBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
                this.CfgBandwidthService.SuspendLayout();
                this.tableLayoutPanel3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.MinCallTimeNUD)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ActiveIdlePeriodNUD)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.IdlePeriodNUD)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ReduceBWThresholdNUD)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ExtraBWThresholdNUD)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.MaxNumChannelsNUD)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.MinNunChannelsNUD)).BeginInit();
                this.CfgIPService.SuspendLayout();
                this.tableLayoutPanel5.SuspendLayout();
                this.CfgAutoConnectService.SuspendLayout();
                this.tableLayoutPanel7.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.AutoConnectIntervalNUD)).BeginInit();
                this.CfgQuotaService.SuspendLayout();
                this.tableLayoutPanel8.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.QuotaTimeNUD)).BeginInit();
                this.CfgPPPService.SuspendLayout();
                this.tableLayoutPanel11.SuspendLayout();
                this.groupBox4.SuspendLayout();
                this.tableLayoutPanel14.SuspendLayout();
                this.groupBox3.SuspendLayout();
                this.tableLayoutPanel10.SuspendLayout();
                this.GroupBoxHC.SuspendLayout();
                this.tableLayoutPanel9.SuspendLayout();
                this.compmodecb.SuspendLayout();
                this.tableLayoutPanel12.SuspendLayout();
                this.CfgFallbackService.SuspendLayout();
                this.tableLayoutPanel2.SuspendLayout();
                this.TabSheetQOS.SuspendLayout();
                this.groupBox2.SuspendLayout();
                this.tableLayoutPanel4.SuspendLayout();
                this.GroupBoxQOSExpedited.SuspendLayout();
                this.tableLayoutPanel16.SuspendLayout();
                this.GroupBoxQOSVoice.SuspendLayout();
                this.tableLayoutPanel6.SuspendLayout();
                this.GroupBoxQOSStandard.SuspendLayout();
                this.tableLayoutPanel15.SuspendLayout();
                this.GroupBoxQOSVideo.SuspendLayout();
                this.tableLayoutPanel13.SuspendLayout();
                this.SuspendLayout();
                // 
                // CfgServiceTab
                // 
                this.CfgServiceTab.Controls.Add(this.CfgServiceForm);
                this.CfgServiceTab.Controls.Add(this.CfgBandwidthService);
                this.CfgServiceTab.Controls.Add(this.CfgIPService);
                this.CfgServiceTab.Controls.Add(this.CfgAutoConnectService);
                this.CfgServiceTab.Controls.Add(this.CfgQuotaService);
                this.CfgServiceTab.Controls.Add(this.CfgPPPService);
                this.CfgServiceTab.Controls.Add(this.CfgFallbackService);
                this.CfgServiceTab.Controls.Add(this.TabSheetQOS);
                resources.ApplyResources(this.CfgServiceTab, "CfgServiceTab");
                this.CfgServiceTab.Name = "CfgServiceTab";
                this.CfgServiceTab.SelectedIndex = 0;
                this.CfgServiceTab.Tag = "67108864";
                this.CfgServiceTab.DrawItem += new DrawItemEventHandler(this.CfgServiceTab_DrawItem);
                // 
                // CfgServiceForm
                // 
                resources.ApplyResources(this.CfgServiceForm, "CfgServiceForm");
                this.CfgServiceForm.Controls.Add(this.tableLayoutPanel1);
                this.CfgServiceForm.Name = "CfgServiceForm";
                this.CfgServiceForm.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel1
                // 
                resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel1.Controls.Add(this.label3, 0, 10);
                this.tableLayoutPanel1.Controls.Add(this.label1, 0, 9);
                this.tableLayoutPanel1.Controls.Add(this.DefaultRouteChb, 1, 10);
                this.tableLayoutPanel1.Controls.Add(this.EncryptedPasswordChb, 1, 9);
                this.tableLayoutPanel1.Controls.Add(this.lbConfirmIncomingPassword, 0, 7);
                this.tableLayoutPanel1.Controls.Add(this.tbConfirmIncomingPassword, 1, 7);
                this.tableLayoutPanel1.Controls.Add(this.lbFirewallProfile, 0, 5);
                this.tableLayoutPanel1.Controls.Add(this.lbName, 0, 0);
                this.tableLayoutPanel1.Controls.Add(this.lbIncomingPassword, 0, 6);
                this.tableLayoutPanel1.Controls.Add(this.tbTelephoneNumber, 1, 4);
                this.tableLayoutPanel1.Controls.Add(this.tbPassword, 1, 2);
                this.tableLayoutPanel1.Controls.Add(this.tbIncomingPassword, 1, 6);
                this.tableLayoutPanel1.Controls.Add(this.tbAccountName, 1, 1);
                this.tableLayoutPanel1.Controls.Add(this.tbServiceName, 1, 0);
                this.tableLayoutPanel1.Controls.Add(this.tbConfirmPassword, 1, 3);
                this.tableLayoutPanel1.Controls.Add(this.lbTelephoneNumber, 0, 4);
                this.tableLayoutPanel1.Controls.Add(this.lbPassword, 0, 2);
                this.tableLayoutPanel1.Controls.Add(this.lbAccountName, 0, 1);
                this.tableLayoutPanel1.Controls.Add(this.lbConfirmPassword, 0, 3);
                this.tableLayoutPanel1.Controls.Add(this.cbFirewallProfile, 1, 5);
                this.tableLayoutPanel1.Name = "tableLayoutPanel1";
                // 
                // label3
                // 
                resources.ApplyResources(this.label3, "label3");
                this.label3.LinkedCheckBox = this.DefaultRouteChb;
                this.label3.Name = "label3";
                this.label3.TabStop = true;
                // 
                // DefaultRouteChb
                // 
                resources.ApplyResources(this.DefaultRouteChb, "DefaultRouteChb");
                this.DefaultRouteChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgServiceBindingSource, "DefaultRoute", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.DefaultRouteChb.Name = "DefaultRouteChb";
                this.DefaultRouteChb.UseVisualStyleBackColor = true;
                // 
                // managedCfgServiceBindingSource
                // 
                this.managedCfgServiceBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgService);
                // 
                // label1
                // 
                resources.ApplyResources(this.label1, "label1");
                this.label1.LinkedCheckBox = this.EncryptedPasswordChb;
                this.label1.Name = "label1";
                this.label1.TabStop = true;
                // 
                // EncryptedPasswordChb
                // 
                resources.ApplyResources(this.EncryptedPasswordChb, "EncryptedPasswordChb");
                this.EncryptedPasswordChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "EncryptedPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.EncryptedPasswordChb.Name = "EncryptedPasswordChb";
                this.EncryptedPasswordChb.UseVisualStyleBackColor = true;
                // 
                // managedCfgPPPBindingSource
                // 
                this.managedCfgPPPBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgPPP);
                // 
                // lbConfirmIncomingPassword
                // 
                resources.ApplyResources(this.lbConfirmIncomingPassword, "lbConfirmIncomingPassword");
                this.lbConfirmIncomingPassword.Name = "lbConfirmIncomingPassword";
                // 
                // tbConfirmIncomingPassword
                // 
                resources.ApplyResources(this.tbConfirmIncomingPassword, "tbConfirmIncomingPassword");
                this.tbConfirmIncomingPassword.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserPasswordLen", true));
                this.tbConfirmIncomingPassword.Name = "tbConfirmIncomingPassword";
                this.tbConfirmIncomingPassword.UseSystemPasswordChar = true;
                this.tbConfirmIncomingPassword.TextChanged += new System.EventHandler(this.DataChanged);
                this.tbConfirmIncomingPassword.Enter += new System.EventHandler(this.confirmPassword_Enter);
                this.tbConfirmIncomingPassword.Validating += new System.ComponentModel.CancelEventHandler(this.confirmPassword_Validating);
                // 
                // controlLimitsBindingSource
                // 
                this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
                // 
                // lbFirewallProfile
                // 
                resources.ApplyResources(this.lbFirewallProfile, "lbFirewallProfile");
                this.lbFirewallProfile.Name = "lbFirewallProfile";
                // 
                // lbName
                // 
                resources.ApplyResources(this.lbName, "lbName");
                this.lbName.Name = "lbName";
                // 
                // lbIncomingPassword
                // 
                resources.ApplyResources(this.lbIncomingPassword, "lbIncomingPassword");
                this.lbIncomingPassword.Name = "lbIncomingPassword";
                // 
                // tbTelephoneNumber
                // 
                resources.ApplyResources(this.tbTelephoneNumber, "tbTelephoneNumber");
                this.tbTelephoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "TelNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbTelephoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.tbTelephoneNumber.Name = "tbTelephoneNumber";
                // 
                // tbPassword
                // 
                resources.ApplyResources(this.tbPassword, "tbPassword");
                this.tbPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbPassword.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxServicePasswordLen", true));
                this.tbPassword.Name = "tbPassword";
                this.tbPassword.UseSystemPasswordChar = true;
                this.tbPassword.TextChanged += new System.EventHandler(this.tbPassword_TextChanged);
                // 
                // tbIncomingPassword
                // 
                resources.ApplyResources(this.tbIncomingPassword, "tbIncomingPassword");
                this.tbIncomingPassword.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserPasswordLen", true));
                this.tbIncomingPassword.Name = "tbIncomingPassword";
                this.tbIncomingPassword.UseSystemPasswordChar = true;
                this.tbIncomingPassword.TextChanged += new System.EventHandler(this.DataChanged);
                // 
                // tbAccountName
                // 
                resources.ApplyResources(this.tbAccountName, "tbAccountName");
                this.tbAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "AcctName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbAccountName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxServiceAccountNameLen", true));
                this.tbAccountName.Name = "tbAccountName";
                // 
                // tbServiceName
                // 
                resources.ApplyResources(this.tbServiceName, "tbServiceName");
                this.tbServiceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbServiceName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxServiceNameLen", true));
                this.tbServiceName.Name = "tbServiceName";
                // 
                // tbConfirmPassword
                // 
                resources.ApplyResources(this.tbConfirmPassword, "tbConfirmPassword");
                this.tbConfirmPassword.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxServicePasswordLen", true));
                this.tbConfirmPassword.Name = "tbConfirmPassword";
                this.tbConfirmPassword.UseSystemPasswordChar = true;
                this.tbConfirmPassword.TextChanged += new System.EventHandler(this.DataChanged);
                this.tbConfirmPassword.Enter += new System.EventHandler(this.confirmPassword_Enter);
                this.tbConfirmPassword.Validating += new System.ComponentModel.CancelEventHandler(this.confirmPassword_Validating);
                // 
                // lbTelephoneNumber
                // 
                resources.ApplyResources(this.lbTelephoneNumber, "lbTelephoneNumber");
                this.lbTelephoneNumber.Name = "lbTelephoneNumber";
                // 
                // lbPassword
                // 
                resources.ApplyResources(this.lbPassword, "lbPassword");
                this.lbPassword.Name = "lbPassword";
                // 
                // lbAccountName
                // 
                resources.ApplyResources(this.lbAccountName, "lbAccountName");
                this.lbAccountName.Name = "lbAccountName";
                // 
                // lbConfirmPassword
                // 
                resources.ApplyResources(this.lbConfirmPassword, "lbConfirmPassword");
                this.lbConfirmPassword.Name = "lbConfirmPassword";
                // 
                // cbFirewallProfile
                // 
                resources.ApplyResources(this.cbFirewallProfile, "cbFirewallProfile");
                this.cbFirewallProfile.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "FirewallProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbFirewallProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbFirewallProfile.FormattingEnabled = true;
                this.cbFirewallProfile.Items.AddRange(new object[] {
            resources.GetString("cbFirewallProfile.Items"),
            resources.GetString("cbFirewallProfile.Items1"),
            resources.GetString("cbFirewallProfile.Items2"),
            resources.GetString("cbFirewallProfile.Items3"),
            resources.GetString("cbFirewallProfile.Items4"),
            resources.GetString("cbFirewallProfile.Items5"),
            resources.GetString("cbFirewallProfile.Items6"),
            resources.GetString("cbFirewallProfile.Items7"),
            resources.GetString("cbFirewallProfile.Items8"),
            resources.GetString("cbFirewallProfile.Items9"),
            resources.GetString("cbFirewallProfile.Items10"),
            resources.GetString("cbFirewallProfile.Items11"),
            resources.GetString("cbFirewallProfile.Items12"),
            resources.GetString("cbFirewallProfile.Items13"),
            resources.GetString("cbFirewallProfile.Items14"),
            resources.GetString("cbFirewallProfile.Items15"),
            resources.GetString("cbFirewallProfile.Items16")});
                this.cbFirewallProfile.Name = "cbFirewallProfile";
                this.cbFirewallProfile.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // CfgBandwidthService
                // 
                resources.ApplyResources(this.CfgBandwidthService, "CfgBandwidthService");
                this.CfgBandwidthService.Controls.Add(this.tableLayoutPanel3);
                this.CfgBandwidthService.Name = "CfgBandwidthService";
                this.CfgBandwidthService.Tag = "4194304";
                this.CfgBandwidthService.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel3
                // 
                resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel3.Controls.Add(this.MinCallTimeNUD, 1, 7);
                this.tableLayoutPanel3.Controls.Add(this.ActiveIdlePeriodNUD, 1, 6);
                this.tableLayoutPanel3.Controls.Add(this.IdlePeriodNUD, 1, 5);
                this.tableLayoutPanel3.Controls.Add(this.ReduceBWThresholdNUD, 1, 3);
                this.tableLayoutPanel3.Controls.Add(this.ExtraBWThresholdNUD, 1, 2);
                this.tableLayoutPanel3.Controls.Add(this.MaxNumChannelsNUD, 1, 1);
                this.tableLayoutPanel3.Controls.Add(this.minchanstxt, 0, 0);
                this.tableLayoutPanel3.Controls.Add(this.CbTelenumEdit, 1, 4);
                this.tableLayoutPanel3.Controls.Add(this.mincalltxt, 0, 7);
                this.tableLayoutPanel3.Controls.Add(this.activeidletxt, 0, 6);
                this.tableLayoutPanel3.Controls.Add(this.idletxt, 0, 5);
                this.tableLayoutPanel3.Controls.Add(this.cbtelenumtxt, 0, 4);
                this.tableLayoutPanel3.Controls.Add(this.redbwtxt, 0, 3);
                this.tableLayoutPanel3.Controls.Add(this.extrabwtxt, 0, 2);
                this.tableLayoutPanel3.Controls.Add(this.maxchanstxt, 0, 1);
                this.tableLayoutPanel3.Controls.Add(this.MinNunChannelsNUD, 1, 0);
                this.tableLayoutPanel3.Controls.Add(this.label11, 0, 8);
                this.tableLayoutPanel3.Controls.Add(this.cbExtraBWMode, 1, 8);
                this.tableLayoutPanel3.Name = "tableLayoutPanel3";
                // 
                // MinCallTimeNUD
                // 
                resources.ApplyResources(this.MinCallTimeNUD, "MinCallTimeNUD");
                this.MinCallTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "MinCallTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.MinCallTimeNUD.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                this.MinCallTimeNUD.Name = "MinCallTimeNUD";
                // 
                // ActiveIdlePeriodNUD
                // 
                resources.ApplyResources(this.ActiveIdlePeriodNUD, "ActiveIdlePeriodNUD");
                this.ActiveIdlePeriodNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "ActiveIdlePeriod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ActiveIdlePeriodNUD.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                this.ActiveIdlePeriodNUD.Name = "ActiveIdlePeriodNUD";
                // 
                // IdlePeriodNUD
                // 
                resources.ApplyResources(this.IdlePeriodNUD, "IdlePeriodNUD");
                this.IdlePeriodNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "IdlePeriod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.IdlePeriodNUD.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                this.IdlePeriodNUD.Name = "IdlePeriodNUD";
                // 
                // ReduceBWThresholdNUD
                // 
                resources.ApplyResources(this.ReduceBWThresholdNUD, "ReduceBWThresholdNUD");
                this.ReduceBWThresholdNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "ReduceBWThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ReduceBWThresholdNUD.Name = "ReduceBWThresholdNUD";
                // 
                // ExtraBWThresholdNUD
                // 
                resources.ApplyResources(this.ExtraBWThresholdNUD, "ExtraBWThresholdNUD");
                this.ExtraBWThresholdNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "ExtraBWThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ExtraBWThresholdNUD.Name = "ExtraBWThresholdNUD";
                // 
                // MaxNumChannelsNUD
                // 
                resources.ApplyResources(this.MaxNumChannelsNUD, "MaxNumChannelsNUD");
                this.MaxNumChannelsNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "MaxChannels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.MaxNumChannelsNUD.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
                this.MaxNumChannelsNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
                this.MaxNumChannelsNUD.Name = "MaxNumChannelsNUD";
                this.MaxNumChannelsNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
                // 
                // minchanstxt
                // 
                resources.ApplyResources(this.minchanstxt, "minchanstxt");
                this.minchanstxt.Name = "minchanstxt";
                // 
                // CbTelenumEdit
                // 
                resources.ApplyResources(this.CbTelenumEdit, "CbTelenumEdit");
                this.CbTelenumEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "CallbackNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.CbTelenumEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.CbTelenumEdit.Name = "CbTelenumEdit";
                // 
                // mincalltxt
                // 
                resources.ApplyResources(this.mincalltxt, "mincalltxt");
                this.mincalltxt.Name = "mincalltxt";
                // 
                // activeidletxt
                // 
                resources.ApplyResources(this.activeidletxt, "activeidletxt");
                this.activeidletxt.Name = "activeidletxt";
                // 
                // idletxt
                // 
                resources.ApplyResources(this.idletxt, "idletxt");
                this.idletxt.Name = "idletxt";
                // 
                // cbtelenumtxt
                // 
                resources.ApplyResources(this.cbtelenumtxt, "cbtelenumtxt");
                this.cbtelenumtxt.Name = "cbtelenumtxt";
                // 
                // redbwtxt
                // 
                resources.ApplyResources(this.redbwtxt, "redbwtxt");
                this.redbwtxt.Name = "redbwtxt";
                // 
                // extrabwtxt
                // 
                resources.ApplyResources(this.extrabwtxt, "extrabwtxt");
                this.extrabwtxt.Name = "extrabwtxt";
                // 
                // maxchanstxt
                // 
                resources.ApplyResources(this.maxchanstxt, "maxchanstxt");
                this.maxchanstxt.Name = "maxchanstxt";
                // 
                // MinNunChannelsNUD
                // 
                resources.ApplyResources(this.MinNunChannelsNUD, "MinNunChannelsNUD");
                this.MinNunChannelsNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "MinChannels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.MinNunChannelsNUD.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
                this.MinNunChannelsNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
                this.MinNunChannelsNUD.Name = "MinNunChannelsNUD";
                this.MinNunChannelsNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
                // 
                // label11
                // 
                resources.ApplyResources(this.label11, "label11");
                this.label11.Name = "label11";
                // 
                // cbExtraBWMode
                // 
                resources.ApplyResources(this.cbExtraBWMode, "cbExtraBWMode");
                this.cbExtraBWMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "BandwidthMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbExtraBWMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbExtraBWMode.FormattingEnabled = true;
                this.cbExtraBWMode.Name = "cbExtraBWMode";
                this.cbExtraBWMode.DropDown += new System.EventHandler(this.combo_DropDown);
                this.cbExtraBWMode.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // CfgIPService
                // 
                resources.ApplyResources(this.CfgIPService, "CfgIPService");
                this.CfgIPService.Controls.Add(this.tableLayoutPanel5);
                this.CfgIPService.Name = "CfgIPService";
                this.CfgIPService.Tag = "8388608";
                this.CfgIPService.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel5
                // 
                resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel5.Controls.Add(this.ipaddrtxt, 0, 0);
                this.tableLayoutPanel5.Controls.Add(this.ptransipaddrtxt, 0, 2);
                this.tableLayoutPanel5.Controls.Add(this.ipmasktxt, 0, 1);
                this.tableLayoutPanel5.Controls.Add(this.ServiceIPAddr, 1, 0);
                this.tableLayoutPanel5.Controls.Add(this.ServiceIPMask, 1, 1);
                this.tableLayoutPanel5.Controls.Add(this.ServicePrimaryTransIPAddr, 1, 2);
                this.tableLayoutPanel5.Controls.Add(this.RIPModeCB, 1, 3);
                this.tableLayoutPanel5.Controls.Add(this.RequestDNSChb, 1, 4);
                this.tableLayoutPanel5.Controls.Add(this.ForwardMulticastMessagesChb, 1, 5);
                this.tableLayoutPanel5.Controls.Add(this.label2, 0, 3);
                this.tableLayoutPanel5.Name = "tableLayoutPanel5";
                // 
                // ipaddrtxt
                // 
                resources.ApplyResources(this.ipaddrtxt, "ipaddrtxt");
                this.ipaddrtxt.Name = "ipaddrtxt";
                // 
                // ptransipaddrtxt
                // 
                resources.ApplyResources(this.ptransipaddrtxt, "ptransipaddrtxt");
                this.ptransipaddrtxt.Name = "ptransipaddrtxt";
                // 
                // ipmasktxt
                // 
                resources.ApplyResources(this.ipmasktxt, "ipmasktxt");
                this.ipmasktxt.Name = "ipmasktxt";
                // 
                // ServiceIPAddr
                // 
                this.ServiceIPAddr.AllowNetmaskInput = false;
                resources.ApplyResources(this.ServiceIPAddr, "ServiceIPAddr");
                this.ServiceIPAddr.BackColor = System.Drawing.SystemColors.Window;
                this.ServiceIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "IPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ServiceIPAddr.DrawBorder = true;
                this.ServiceIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
                this.ServiceIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ServiceIPAddr.IPAddress")));
                this.ServiceIPAddr.Name = "ServiceIPAddr";
                this.ServiceIPAddr.ReadOnly = false;
                // 
                // ServiceIPMask
                // 
                this.ServiceIPMask.AllowNetmaskInput = false;
                resources.ApplyResources(this.ServiceIPMask, "ServiceIPMask");
                this.ServiceIPMask.BackColor = System.Drawing.SystemColors.Window;
                this.ServiceIPMask.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "IPMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ServiceIPMask.DrawBorder = true;
                this.ServiceIPMask.ForeColor = System.Drawing.SystemColors.Highlight;
                this.ServiceIPMask.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ServiceIPMask.IPAddress")));
                this.ServiceIPMask.Name = "ServiceIPMask";
                this.ServiceIPMask.ReadOnly = false;
                // 
                // ServicePrimaryTransIPAddr
                // 
                this.ServicePrimaryTransIPAddr.AllowNetmaskInput = false;
                resources.ApplyResources(this.ServicePrimaryTransIPAddr, "ServicePrimaryTransIPAddr");
                this.ServicePrimaryTransIPAddr.BackColor = System.Drawing.SystemColors.Window;
                this.ServicePrimaryTransIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgServiceBindingSource, "PrimaryTraslationIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ServicePrimaryTransIPAddr.DrawBorder = true;
                this.ServicePrimaryTransIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
                this.ServicePrimaryTransIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ServicePrimaryTransIPAddr.IPAddress")));
                this.ServicePrimaryTransIPAddr.Name = "ServicePrimaryTransIPAddr";
                this.ServicePrimaryTransIPAddr.ReadOnly = false;
                // 
                // RIPModeCB
                // 
                resources.ApplyResources(this.RIPModeCB, "RIPModeCB");
                this.RIPModeCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "RipMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.RIPModeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.RIPModeCB.FormattingEnabled = true;
                this.RIPModeCB.Name = "RIPModeCB";
                this.RIPModeCB.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // RequestDNSChb
                // 
                resources.ApplyResources(this.RequestDNSChb, "RequestDNSChb");
                this.RequestDNSChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "EnLCPNegotiation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.RequestDNSChb.Name = "RequestDNSChb";
                this.RequestDNSChb.UseVisualStyleBackColor = true;
                // 
                // ForwardMulticastMessagesChb
                // 
                resources.ApplyResources(this.ForwardMulticastMessagesChb, "ForwardMulticastMessagesChb");
                this.ForwardMulticastMessagesChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgServiceBindingSource, "ForwardMCastMessages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForwardMulticastMessagesChb.Name = "ForwardMulticastMessagesChb";
                this.ForwardMulticastMessagesChb.UseVisualStyleBackColor = true;
                // 
                // label2
                // 
                resources.ApplyResources(this.label2, "label2");
                this.label2.Name = "label2";
                // 
                // CfgAutoConnectService
                // 
                resources.ApplyResources(this.CfgAutoConnectService, "CfgAutoConnectService");
                this.CfgAutoConnectService.Controls.Add(this.tableLayoutPanel7);
                this.CfgAutoConnectService.Name = "CfgAutoConnectService";
                this.CfgAutoConnectService.Tag = "16777216";
                this.CfgAutoConnectService.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel7
                // 
                resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel7.Controls.Add(this.autocontimetxt, 0, 0);
                this.tableLayoutPanel7.Controls.Add(this.autocontimeproftxt, 0, 1);
                this.tableLayoutPanel7.Controls.Add(this.AutoConnectIntervalNUD, 1, 0);
                this.tableLayoutPanel7.Controls.Add(this.AutoConnectTimeProfileCB, 1, 1);
                this.tableLayoutPanel7.Name = "tableLayoutPanel7";
                // 
                // autocontimetxt
                // 
                resources.ApplyResources(this.autocontimetxt, "autocontimetxt");
                this.autocontimetxt.Name = "autocontimetxt";
                // 
                // autocontimeproftxt
                // 
                resources.ApplyResources(this.autocontimeproftxt, "autocontimeproftxt");
                this.autocontimeproftxt.Name = "autocontimeproftxt";
                // 
                // AutoConnectIntervalNUD
                // 
                resources.ApplyResources(this.AutoConnectIntervalNUD, "AutoConnectIntervalNUD");
                this.AutoConnectIntervalNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "AutoConnectTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.AutoConnectIntervalNUD.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
                this.AutoConnectIntervalNUD.Name = "AutoConnectIntervalNUD";
                // 
                // AutoConnectTimeProfileCB
                // 
                this.AutoConnectTimeProfileCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "AutoConnectTimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.AutoConnectTimeProfileCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.AutoConnectTimeProfileCB.FormattingEnabled = true;
                this.AutoConnectTimeProfileCB.Items.AddRange(new object[] {
            resources.GetString("AutoConnectTimeProfileCB.Items"),
            resources.GetString("AutoConnectTimeProfileCB.Items1"),
            resources.GetString("AutoConnectTimeProfileCB.Items2"),
            resources.GetString("AutoConnectTimeProfileCB.Items3"),
            resources.GetString("AutoConnectTimeProfileCB.Items4"),
            resources.GetString("AutoConnectTimeProfileCB.Items5"),
            resources.GetString("AutoConnectTimeProfileCB.Items6"),
            resources.GetString("AutoConnectTimeProfileCB.Items7"),
            resources.GetString("AutoConnectTimeProfileCB.Items8"),
            resources.GetString("AutoConnectTimeProfileCB.Items9"),
            resources.GetString("AutoConnectTimeProfileCB.Items10"),
            resources.GetString("AutoConnectTimeProfileCB.Items11"),
            resources.GetString("AutoConnectTimeProfileCB.Items12"),
            resources.GetString("AutoConnectTimeProfileCB.Items13"),
            resources.GetString("AutoConnectTimeProfileCB.Items14"),
            resources.GetString("AutoConnectTimeProfileCB.Items15"),
            resources.GetString("AutoConnectTimeProfileCB.Items16")});
                resources.ApplyResources(this.AutoConnectTimeProfileCB, "AutoConnectTimeProfileCB");
                this.AutoConnectTimeProfileCB.Name = "AutoConnectTimeProfileCB";
                this.AutoConnectTimeProfileCB.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // CfgQuotaService
                // 
                resources.ApplyResources(this.CfgQuotaService, "CfgQuotaService");
                this.CfgQuotaService.Controls.Add(this.tableLayoutPanel8);
                this.CfgQuotaService.Name = "CfgQuotaService";
                this.CfgQuotaService.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel8
                // 
                resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel8.Controls.Add(this.quotatimetxt, 0, 0);
                this.tableLayoutPanel8.Controls.Add(this.QuotaTimeNUD, 1, 0);
                this.tableLayoutPanel8.Controls.Add(this.label10, 0, 1);
                this.tableLayoutPanel8.Controls.Add(this.cbQuotaType, 1, 1);
                this.tableLayoutPanel8.Name = "tableLayoutPanel8";
                // 
                // quotatimetxt
                // 
                resources.ApplyResources(this.quotatimetxt, "quotatimetxt");
                this.quotatimetxt.Name = "quotatimetxt";
                // 
                // QuotaTimeNUD
                // 
                resources.ApplyResources(this.QuotaTimeNUD, "QuotaTimeNUD");
                this.QuotaTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgServiceBindingSource, "QuotaTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.QuotaTimeNUD.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
                this.QuotaTimeNUD.Name = "QuotaTimeNUD";
                // 
                // label10
                // 
                resources.ApplyResources(this.label10, "label10");
                this.label10.Name = "label10";
                // 
                // cbQuotaType
                // 
                resources.ApplyResources(this.cbQuotaType, "cbQuotaType");
                this.cbQuotaType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "Quota", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbQuotaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbQuotaType.FormattingEnabled = true;
                this.cbQuotaType.Name = "cbQuotaType";
                this.cbQuotaType.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // CfgPPPService
                // 
                resources.ApplyResources(this.CfgPPPService, "CfgPPPService");
                this.CfgPPPService.Controls.Add(this.tableLayoutPanel11);
                this.CfgPPPService.Name = "CfgPPPService";
                this.CfgPPPService.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel11
                // 
                resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel11.Controls.Add(this.Multilinkchb, 1, 12);
                this.tableLayoutPanel11.Controls.Add(this.label6, 0, 12);
                this.tableLayoutPanel11.Controls.Add(this.PPPDataPacketSizeLabel, 0, 9);
                this.tableLayoutPanel11.Controls.Add(this.IcTrafficchb, 1, 11);
                this.tableLayoutPanel11.Controls.Add(this.label5, 0, 11);
                this.tableLayoutPanel11.Controls.Add(this.PPPDataPacketTB, 1, 9);
                this.tableLayoutPanel11.Controls.Add(this.BACPchb, 1, 10);
                this.tableLayoutPanel11.Controls.Add(this.PPPMaxTransmitUnitTB, 1, 8);
                this.tableLayoutPanel11.Controls.Add(this.label4, 0, 10);
                this.tableLayoutPanel11.Controls.Add(this.PPPIPFragmentationLabel, 0, 8);
                this.tableLayoutPanel11.Controls.Add(this.groupBox4, 0, 6);
                this.tableLayoutPanel11.Controls.Add(this.PPPChapChallengeIntervalLabel, 0, 0);
                this.tableLayoutPanel11.Controls.Add(this.PPPAuthLabel, 0, 1);
                this.tableLayoutPanel11.Controls.Add(this.groupBox3, 0, 5);
                this.tableLayoutPanel11.Controls.Add(this.GroupBoxHC, 0, 3);
                this.tableLayoutPanel11.Controls.Add(this.textBox1, 1, 0);
                this.tableLayoutPanel11.Controls.Add(this.compmodecb, 0, 4);
                this.tableLayoutPanel11.Controls.Add(this.cbBiDiChap, 1, 1);
                this.tableLayoutPanel11.Name = "tableLayoutPanel11";
                // 
                // Multilinkchb
                // 
                resources.ApplyResources(this.Multilinkchb, "Multilinkchb");
                this.Multilinkchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "MultiLinkMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.Multilinkchb.Name = "Multilinkchb";
                // 
                // label6
                // 
                resources.ApplyResources(this.label6, "label6");
                this.label6.LinkedCheckBox = this.Multilinkchb;
                this.label6.Name = "label6";
                this.label6.TabStop = true;
                // 
                // PPPDataPacketSizeLabel
                // 
                resources.ApplyResources(this.PPPDataPacketSizeLabel, "PPPDataPacketSizeLabel");
                this.PPPDataPacketSizeLabel.Name = "PPPDataPacketSizeLabel";
                // 
                // IcTrafficchb
                // 
                resources.ApplyResources(this.IcTrafficchb, "IcTrafficchb");
                this.IcTrafficchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "ICTrafficNotUsedForLinkUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.IcTrafficchb.Name = "IcTrafficchb";
                // 
                // label5
                // 
                resources.ApplyResources(this.label5, "label5");
                this.label5.LinkedCheckBox = this.IcTrafficchb;
                this.label5.Name = "label5";
                this.label5.TabStop = true;
                // 
                // PPPDataPacketTB
                // 
                resources.ApplyResources(this.PPPDataPacketTB, "PPPDataPacketTB");
                this.PPPDataPacketTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgPPPBindingSource, "DataPacketSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.PPPDataPacketTB.Name = "PPPDataPacketTB";
                // 
                // BACPchb
                // 
                resources.ApplyResources(this.BACPchb, "BACPchb");
                this.BACPchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "BACPMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.BACPchb.Name = "BACPchb";
                // 
                // PPPMaxTransmitUnitTB
                // 
                resources.ApplyResources(this.PPPMaxTransmitUnitTB, "PPPMaxTransmitUnitTB");
                this.PPPMaxTransmitUnitTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgPPPBindingSource, "MaxTransmitUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.PPPMaxTransmitUnitTB.Name = "PPPMaxTransmitUnitTB";
                // 
                // label4
                // 
                resources.ApplyResources(this.label4, "label4");
                this.label4.LinkedCheckBox = this.BACPchb;
                this.label4.Name = "label4";
                this.label4.TabStop = true;
                // 
                // PPPIPFragmentationLabel
                // 
                resources.ApplyResources(this.PPPIPFragmentationLabel, "PPPIPFragmentationLabel");
                this.PPPIPFragmentationLabel.Name = "PPPIPFragmentationLabel";
                // 
                // groupBox4
                // 
                resources.ApplyResources(this.groupBox4, "groupBox4");
                this.tableLayoutPanel11.SetColumnSpan(this.groupBox4, 2);
                this.groupBox4.Controls.Add(this.tableLayoutPanel14);
                this.groupBox4.Name = "groupBox4";
                this.groupBox4.TabStop = false;
                // 
                // tableLayoutPanel14
                // 
                resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel14.Controls.Add(this.cbPPPAccessMode, 1, 0);
                this.tableLayoutPanel14.Controls.Add(this.label9, 0, 0);
                this.tableLayoutPanel14.Name = "tableLayoutPanel14";
                // 
                // cbPPPAccessMode
                // 
                resources.ApplyResources(this.cbPPPAccessMode, "cbPPPAccessMode");
                this.cbPPPAccessMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "AccessMode", true));
                this.cbPPPAccessMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbPPPAccessMode.FormattingEnabled = true;
                this.cbPPPAccessMode.Name = "cbPPPAccessMode";
                this.cbPPPAccessMode.DropDown += new System.EventHandler(this.combo_DropDown);
                this.cbPPPAccessMode.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // label9
                // 
                resources.ApplyResources(this.label9, "label9");
                this.label9.Name = "label9";
                // 
                // PPPChapChallengeIntervalLabel
                // 
                resources.ApplyResources(this.PPPChapChallengeIntervalLabel, "PPPChapChallengeIntervalLabel");
                this.PPPChapChallengeIntervalLabel.Name = "PPPChapChallengeIntervalLabel";
                // 
                // PPPAuthLabel
                // 
                resources.ApplyResources(this.PPPAuthLabel, "PPPAuthLabel");
                this.PPPAuthLabel.LinkedCheckBox = this.cbBiDiChap;
                this.PPPAuthLabel.Name = "PPPAuthLabel";
                this.PPPAuthLabel.TabStop = true;
                // 
                // cbBiDiChap
                // 
                resources.ApplyResources(this.cbBiDiChap, "cbBiDiChap");
                this.cbBiDiChap.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgPPPBindingSource, "BiDirectionalChap", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbBiDiChap.Name = "cbBiDiChap";
                this.cbBiDiChap.UseVisualStyleBackColor = true;
                // 
                // groupBox3
                // 
                resources.ApplyResources(this.groupBox3, "groupBox3");
                this.tableLayoutPanel11.SetColumnSpan(this.groupBox3, 2);
                this.groupBox3.Controls.Add(this.tableLayoutPanel10);
                this.groupBox3.Name = "groupBox3";
                this.groupBox3.TabStop = false;
                // 
                // tableLayoutPanel10
                // 
                resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel10.Controls.Add(this.cbPPPCallbackMode, 1, 0);
                this.tableLayoutPanel10.Controls.Add(this.label7, 0, 0);
                this.tableLayoutPanel10.Name = "tableLayoutPanel10";
                // 
                // cbPPPCallbackMode
                // 
                resources.ApplyResources(this.cbPPPCallbackMode, "cbPPPCallbackMode");
                this.cbPPPCallbackMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgPPPBindingSource, "CallbackMode", true));
                this.cbPPPCallbackMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbPPPCallbackMode.FormattingEnabled = true;
                this.cbPPPCallbackMode.Name = "cbPPPCallbackMode";
                this.cbPPPCallbackMode.DropDown += new System.EventHandler(this.combo_DropDown);
                this.cbPPPCallbackMode.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // label7
                // 
                resources.ApplyResources(this.label7, "label7");
                this.label7.Name = "label7";
                // 
                // GroupBoxHC
                // 
                resources.ApplyResources(this.GroupBoxHC, "GroupBoxHC");
                this.tableLayoutPanel11.SetColumnSpan(this.GroupBoxHC, 2);
                this.GroupBoxHC.Controls.Add(this.tableLayoutPanel9);
                this.GroupBoxHC.Name = "GroupBoxHC";
                this.GroupBoxHC.TabStop = false;
                // 
                // tableLayoutPanel9
                // 
                resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel9.Controls.Add(this.CheckBoxVJ, 1, 0);
                this.tableLayoutPanel9.Controls.Add(this.CheckBoxIPHC, 0, 0);
                this.tableLayoutPanel9.Name = "tableLayoutPanel9";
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
                // textBox1
                // 
                resources.ApplyResources(this.textBox1, "textBox1");
                this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgPPPBindingSource, "ChapChallengeTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.textBox1.Name = "textBox1";
                // 
                // compmodecb
                // 
                resources.ApplyResources(this.compmodecb, "compmodecb");
                this.tableLayoutPanel11.SetColumnSpan(this.compmodecb, 2);
                this.compmodecb.Controls.Add(this.tableLayoutPanel12);
                this.compmodecb.Name = "compmodecb";
                this.compmodecb.TabStop = false;
                // 
                // tableLayoutPanel12
                // 
                resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel12.Controls.Add(this.label8, 0, 0);
                this.tableLayoutPanel12.Controls.Add(this.cbPPPCompMode, 1, 0);
                this.tableLayoutPanel12.Name = "tableLayoutPanel12";
                // 
                // label8
                // 
                resources.ApplyResources(this.label8, "label8");
                this.label8.Name = "label8";
                // 
                // cbPPPCompMode
                // 
                resources.ApplyResources(this.cbPPPCompMode, "cbPPPCompMode");
                this.cbPPPCompMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgPPPBindingSource, "CompressionMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbPPPCompMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbPPPCompMode.FormattingEnabled = true;
                this.cbPPPCompMode.Name = "cbPPPCompMode";
                this.cbPPPCompMode.DropDown += new System.EventHandler(this.combo_DropDown);
                this.cbPPPCompMode.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // CfgFallbackService
                // 
                resources.ApplyResources(this.CfgFallbackService, "CfgFallbackService");
                this.CfgFallbackService.Controls.Add(this.tableLayoutPanel2);
                this.CfgFallbackService.Name = "CfgFallbackService";
                this.CfgFallbackService.Tag = "1048576";
                this.CfgFallbackService.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel2
                // 
                resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel2.Controls.Add(this.InFallbackchb, 0, 0);
                this.tableLayoutPanel2.Controls.Add(this.Fallbacktxt, 0, 2);
                this.tableLayoutPanel2.Controls.Add(this.timeproftxt, 0, 1);
                this.tableLayoutPanel2.Controls.Add(this.FallbackServiceCB, 1, 2);
                this.tableLayoutPanel2.Controls.Add(this.TimeProfileCB, 1, 1);
                this.tableLayoutPanel2.Name = "tableLayoutPanel2";
                // 
                // InFallbackchb
                // 
                resources.ApplyResources(this.InFallbackchb, "InFallbackchb");
                this.InFallbackchb.BackColor = System.Drawing.Color.Transparent;
                this.tableLayoutPanel2.SetColumnSpan(this.InFallbackchb, 3);
                this.InFallbackchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgServiceBindingSource, "InFallBack", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.InFallbackchb.Name = "InFallbackchb";
                this.InFallbackchb.UseVisualStyleBackColor = false;
                // 
                // Fallbacktxt
                // 
                resources.ApplyResources(this.Fallbacktxt, "Fallbacktxt");
                this.Fallbacktxt.Name = "Fallbacktxt";
                // 
                // timeproftxt
                // 
                resources.ApplyResources(this.timeproftxt, "timeproftxt");
                this.timeproftxt.Name = "timeproftxt";
                // 
                // FallbackServiceCB
                // 
                resources.ApplyResources(this.FallbackServiceCB, "FallbackServiceCB");
                this.FallbackServiceCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "FallbackService", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.FallbackServiceCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.FallbackServiceCB.FormattingEnabled = true;
                this.FallbackServiceCB.Items.AddRange(new object[] {
            resources.GetString("FallbackServiceCB.Items"),
            resources.GetString("FallbackServiceCB.Items1"),
            resources.GetString("FallbackServiceCB.Items2"),
            resources.GetString("FallbackServiceCB.Items3"),
            resources.GetString("FallbackServiceCB.Items4"),
            resources.GetString("FallbackServiceCB.Items5"),
            resources.GetString("FallbackServiceCB.Items6"),
            resources.GetString("FallbackServiceCB.Items7"),
            resources.GetString("FallbackServiceCB.Items8"),
            resources.GetString("FallbackServiceCB.Items9"),
            resources.GetString("FallbackServiceCB.Items10"),
            resources.GetString("FallbackServiceCB.Items11"),
            resources.GetString("FallbackServiceCB.Items12"),
            resources.GetString("FallbackServiceCB.Items13"),
            resources.GetString("FallbackServiceCB.Items14"),
            resources.GetString("FallbackServiceCB.Items15"),
            resources.GetString("FallbackServiceCB.Items16")});
                this.FallbackServiceCB.Name = "FallbackServiceCB";
                this.FallbackServiceCB.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // TimeProfileCB
                // 
                resources.ApplyResources(this.TimeProfileCB, "TimeProfileCB");
                this.TimeProfileCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgServiceBindingSource, "TimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.TimeProfileCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.TimeProfileCB.FormattingEnabled = true;
                this.TimeProfileCB.Items.AddRange(new object[] {
            resources.GetString("TimeProfileCB.Items"),
            resources.GetString("TimeProfileCB.Items1"),
            resources.GetString("TimeProfileCB.Items2"),
            resources.GetString("TimeProfileCB.Items3"),
            resources.GetString("TimeProfileCB.Items4"),
            resources.GetString("TimeProfileCB.Items5"),
            resources.GetString("TimeProfileCB.Items6"),
            resources.GetString("TimeProfileCB.Items7"),
            resources.GetString("TimeProfileCB.Items8"),
            resources.GetString("TimeProfileCB.Items9"),
            resources.GetString("TimeProfileCB.Items10"),
            resources.GetString("TimeProfileCB.Items11"),
            resources.GetString("TimeProfileCB.Items12"),
            resources.GetString("TimeProfileCB.Items13"),
            resources.GetString("TimeProfileCB.Items14"),
            resources.GetString("TimeProfileCB.Items15"),
            resources.GetString("TimeProfileCB.Items16")});
                this.TimeProfileCB.Name = "TimeProfileCB";
                this.TimeProfileCB.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
                // 
                // TabSheetQOS
                // 
                resources.ApplyResources(this.TabSheetQOS, "TabSheetQOS");
                this.TabSheetQOS.Controls.Add(this.groupBox2);
                this.TabSheetQOS.Name = "TabSheetQOS";
                this.TabSheetQOS.UseVisualStyleBackColor = true;
                // 
                // groupBox2
                // 
                this.groupBox2.Controls.Add(this.tableLayoutPanel4);
                this.groupBox2.Controls.Add(this.CheckBoxQOSEnable);
                resources.ApplyResources(this.groupBox2, "groupBox2");
                this.groupBox2.Name = "groupBox2";
                this.groupBox2.TabStop = false;
                // 
                // tableLayoutPanel4
                // 
                resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel4.Controls.Add(this.GroupBoxQOSExpedited, 0, 3);
                this.tableLayoutPanel4.Controls.Add(this.GroupBoxQOSVoice, 0, 0);
                this.tableLayoutPanel4.Controls.Add(this.GroupBoxQOSStandard, 0, 2);
                this.tableLayoutPanel4.Controls.Add(this.GroupBoxQOSVideo, 0, 1);
                this.tableLayoutPanel4.Controls.Add(this.ButtonQOSAdvanced, 0, 5);
                this.tableLayoutPanel4.Name = "tableLayoutPanel4";
                // 
                // GroupBoxQOSExpedited
                // 
                resources.ApplyResources(this.GroupBoxQOSExpedited, "GroupBoxQOSExpedited");
                this.tableLayoutPanel4.SetColumnSpan(this.GroupBoxQOSExpedited, 2);
                this.GroupBoxQOSExpedited.Controls.Add(this.tableLayoutPanel16);
                this.GroupBoxQOSExpedited.Name = "GroupBoxQOSExpedited";
                this.GroupBoxQOSExpedited.TabStop = false;
                // 
                // tableLayoutPanel16
                // 
                resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel16.Controls.Add(this.EditQOSExpeditedMin, 1, 0);
                this.tableLayoutPanel16.Controls.Add(this.LabelQOSExpeditedMax, 0, 1);
                this.tableLayoutPanel16.Controls.Add(this.EditQOSExpeditedMax, 1, 1);
                this.tableLayoutPanel16.Controls.Add(this.LabelQOSExeditedMin, 0, 0);
                this.tableLayoutPanel16.Name = "tableLayoutPanel16";
                // 
                // EditQOSExpeditedMin
                // 
                resources.ApplyResources(this.EditQOSExpeditedMin, "EditQOSExpeditedMin");
                this.EditQOSExpeditedMin.Name = "EditQOSExpeditedMin";
                this.EditQOSExpeditedMin.TextChanged += new System.EventHandler(this.DataChanged);
                // 
                // LabelQOSExpeditedMax
                // 
                resources.ApplyResources(this.LabelQOSExpeditedMax, "LabelQOSExpeditedMax");
                this.LabelQOSExpeditedMax.Name = "LabelQOSExpeditedMax";
                // 
                // EditQOSExpeditedMax
                // 
                resources.ApplyResources(this.EditQOSExpeditedMax, "EditQOSExpeditedMax");
                this.EditQOSExpeditedMax.Name = "EditQOSExpeditedMax";
                this.EditQOSExpeditedMax.TextChanged += new System.EventHandler(this.DataChanged);
                // 
                // LabelQOSExeditedMin
                // 
                resources.ApplyResources(this.LabelQOSExeditedMin, "LabelQOSExeditedMin");
                this.LabelQOSExeditedMin.Name = "LabelQOSExeditedMin";
                // 
                // GroupBoxQOSVoice
                // 
                resources.ApplyResources(this.GroupBoxQOSVoice, "GroupBoxQOSVoice");
                this.tableLayoutPanel4.SetColumnSpan(this.GroupBoxQOSVoice, 2);
                this.GroupBoxQOSVoice.Controls.Add(this.tableLayoutPanel6);
                this.GroupBoxQOSVoice.Name = "GroupBoxQOSVoice";
                this.GroupBoxQOSVoice.TabStop = false;
                // 
                // tableLayoutPanel6
                // 
                resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel6.Controls.Add(this.LabelQOSVoice, 0, 0);
                this.tableLayoutPanel6.Controls.Add(this.EditQOSMaxVoice, 1, 0);
                this.tableLayoutPanel6.Name = "tableLayoutPanel6";
                // 
                // LabelQOSVoice
                // 
                resources.ApplyResources(this.LabelQOSVoice, "LabelQOSVoice");
                this.LabelQOSVoice.Name = "LabelQOSVoice";
                // 
                // EditQOSMaxVoice
                // 
                resources.ApplyResources(this.EditQOSMaxVoice, "EditQOSMaxVoice");
                this.EditQOSMaxVoice.Name = "EditQOSMaxVoice";
                this.EditQOSMaxVoice.TextChanged += new System.EventHandler(this.DataChanged);
                // 
                // GroupBoxQOSStandard
                // 
                resources.ApplyResources(this.GroupBoxQOSStandard, "GroupBoxQOSStandard");
                this.tableLayoutPanel4.SetColumnSpan(this.GroupBoxQOSStandard, 2);
                this.GroupBoxQOSStandard.Controls.Add(this.tableLayoutPanel15);
                this.GroupBoxQOSStandard.Name = "GroupBoxQOSStandard";
                this.GroupBoxQOSStandard.TabStop = false;
                // 
                // tableLayoutPanel15
                // 
                resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel15.Controls.Add(this.EditQOSStandardMax, 1, 1);
                this.tableLayoutPanel15.Controls.Add(this.LabelQOSStandardMax, 0, 1);
                this.tableLayoutPanel15.Controls.Add(this.LabelQOSStandardMin, 0, 0);
                this.tableLayoutPanel15.Controls.Add(this.EditQOSStandardMin, 1, 0);
                this.tableLayoutPanel15.Name = "tableLayoutPanel15";
                // 
                // EditQOSStandardMax
                // 
                resources.ApplyResources(this.EditQOSStandardMax, "EditQOSStandardMax");
                this.EditQOSStandardMax.Name = "EditQOSStandardMax";
                this.EditQOSStandardMax.TextChanged += new System.EventHandler(this.DataChanged);
                // 
                // LabelQOSStandardMax
                // 
                resources.ApplyResources(this.LabelQOSStandardMax, "LabelQOSStandardMax");
                this.LabelQOSStandardMax.Name = "LabelQOSStandardMax";
                // 
                // LabelQOSStandardMin
                // 
                resources.ApplyResources(this.LabelQOSStandardMin, "LabelQOSStandardMin");
                this.LabelQOSStandardMin.Name = "LabelQOSStandardMin";
                // 
                // EditQOSStandardMin
                // 
                resources.ApplyResources(this.EditQOSStandardMin, "EditQOSStandardMin");
                this.EditQOSStandardMin.Name = "EditQOSStandardMin";
                this.EditQOSStandardMin.TextChanged += new System.EventHandler(this.DataChanged);
                // 
                // GroupBoxQOSVideo
                // 
                resources.ApplyResources(this.GroupBoxQOSVideo, "GroupBoxQOSVideo");
                this.tableLayoutPanel4.SetColumnSpan(this.GroupBoxQOSVideo, 2);
                this.GroupBoxQOSVideo.Controls.Add(this.tableLayoutPanel13);
                this.GroupBoxQOSVideo.Name = "GroupBoxQOSVideo";
                this.GroupBoxQOSVideo.TabStop = false;
                // 
                // tableLayoutPanel13
                // 
                resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13", System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel13.Controls.Add(this.LabelQOSVideoMax, 0, 0);
                this.tableLayoutPanel13.Controls.Add(this.EditQOSVideoMax, 1, 0);
                this.tableLayoutPanel13.Name = "tableLayoutPanel13";
                // 
                // LabelQOSVideoMax
                // 
                resources.ApplyResources(this.LabelQOSVideoMax, "LabelQOSVideoMax");
                this.LabelQOSVideoMax.Name = "LabelQOSVideoMax";
                // 
                // EditQOSVideoMax
                // 
                resources.ApplyResources(this.EditQOSVideoMax, "EditQOSVideoMax");
                this.EditQOSVideoMax.Name = "EditQOSVideoMax";
                this.EditQOSVideoMax.TextChanged += new System.EventHandler(this.DataChanged);
                // 
                // ButtonQOSAdvanced
                // 
                resources.ApplyResources(this.ButtonQOSAdvanced, "ButtonQOSAdvanced");
                this.ButtonQOSAdvanced.Name = "ButtonQOSAdvanced";
                // 
                // CheckBoxQOSEnable
                // 
                resources.ApplyResources(this.CheckBoxQOSEnable, "CheckBoxQOSEnable");
                this.CheckBoxQOSEnable.BackColor = System.Drawing.SystemColors.Control;
                this.CheckBoxQOSEnable.Name = "CheckBoxQOSEnable";
                this.CheckBoxQOSEnable.UseVisualStyleBackColor = false;
                // 
                // NormalServicePages
                // 
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.CfgServiceTab);
                this.Name = "NormalServicePages";
                this.CfgServiceTab.ResumeLayout(false);
                this.CfgServiceForm.ResumeLayout(false);
                this.tableLayoutPanel1.ResumeLayout(false);
                this.tableLayoutPanel1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.managedCfgServiceBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.managedCfgPPPBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
                this.CfgBandwidthService.ResumeLayout(false);
                this.tableLayoutPanel3.ResumeLayout(false);
                this.tableLayoutPanel3.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.MinCallTimeNUD)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ActiveIdlePeriodNUD)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.IdlePeriodNUD)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ReduceBWThresholdNUD)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ExtraBWThresholdNUD)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.MaxNumChannelsNUD)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.MinNunChannelsNUD)).EndInit();
                this.CfgIPService.ResumeLayout(false);
                this.tableLayoutPanel5.ResumeLayout(false);
                this.tableLayoutPanel5.PerformLayout();
                this.CfgAutoConnectService.ResumeLayout(false);
                this.tableLayoutPanel7.ResumeLayout(false);
                this.tableLayoutPanel7.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.AutoConnectIntervalNUD)).EndInit();
                this.CfgQuotaService.ResumeLayout(false);
                this.tableLayoutPanel8.ResumeLayout(false);
                this.tableLayoutPanel8.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.QuotaTimeNUD)).EndInit();
                this.CfgPPPService.ResumeLayout(false);
                this.tableLayoutPanel11.ResumeLayout(false);
                this.tableLayoutPanel11.PerformLayout();
                this.groupBox4.ResumeLayout(false);
                this.groupBox4.PerformLayout();
                this.tableLayoutPanel14.ResumeLayout(false);
                this.tableLayoutPanel14.PerformLayout();
                this.groupBox3.ResumeLayout(false);
                this.groupBox3.PerformLayout();
                this.tableLayoutPanel10.ResumeLayout(false);
                this.tableLayoutPanel10.PerformLayout();
                this.GroupBoxHC.ResumeLayout(false);
                this.GroupBoxHC.PerformLayout();
                this.tableLayoutPanel9.ResumeLayout(false);
                this.tableLayoutPanel9.PerformLayout();
                this.compmodecb.ResumeLayout(false);
                this.compmodecb.PerformLayout();
                this.tableLayoutPanel12.ResumeLayout(false);
                this.tableLayoutPanel12.PerformLayout();
                this.CfgFallbackService.ResumeLayout(false);
                this.tableLayoutPanel2.ResumeLayout(false);
                this.tableLayoutPanel2.PerformLayout();
                this.TabSheetQOS.ResumeLayout(false);
                this.groupBox2.ResumeLayout(false);
                this.groupBox2.PerformLayout();
                this.tableLayoutPanel4.ResumeLayout(false);
                this.tableLayoutPanel4.PerformLayout();
                this.GroupBoxQOSExpedited.ResumeLayout(false);
                this.GroupBoxQOSExpedited.PerformLayout();
                this.tableLayoutPanel16.ResumeLayout(false);
                this.tableLayoutPanel16.PerformLayout();
                this.GroupBoxQOSVoice.ResumeLayout(false);
                this.GroupBoxQOSVoice.PerformLayout();
                this.tableLayoutPanel6.ResumeLayout(false);
                this.tableLayoutPanel6.PerformLayout();
                this.GroupBoxQOSStandard.ResumeLayout(false);
                this.GroupBoxQOSStandard.PerformLayout();
                this.tableLayoutPanel15.ResumeLayout(false);
                this.tableLayoutPanel15.PerformLayout();
                this.GroupBoxQOSVideo.ResumeLayout(false);
                this.GroupBoxQOSVideo.PerformLayout();
                this.tableLayoutPanel13.ResumeLayout(false);
                this.tableLayoutPanel13.PerformLayout();
                this.ResumeLayout(false);

            }

#endregion

    /// <summary>
    /// Container that owns the binding sources created in InitializeComponent and disposed in
    /// Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label lbFirewallProfile;
    private System.Windows.Forms.Label lbName;
    private System.Windows.Forms.TextBox tbTelephoneNumber;
    private System.Windows.Forms.TextBox tbAccountName;
    private System.Windows.Forms.Label lbTelephoneNumber;
    private System.Windows.Forms.Label lbPassword;
    private System.Windows.Forms.Label lbAccountName;
    private System.Windows.Forms.Label lbConfirmPassword;
    private NoLabelCheckBox EncryptedPasswordChb;
    private NoLabelCheckBox DefaultRouteChb;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.NumericUpDown MinCallTimeNUD;
    private System.Windows.Forms.NumericUpDown ActiveIdlePeriodNUD;
    private System.Windows.Forms.NumericUpDown IdlePeriodNUD;
    private System.Windows.Forms.NumericUpDown ReduceBWThresholdNUD;
    private System.Windows.Forms.NumericUpDown ExtraBWThresholdNUD;
    /// <summary>
    /// Range 1 to 30 with a starting value of 1, the same as MinNunChannelsNUD.
    /// </summary>
    private System.Windows.Forms.NumericUpDown MaxNumChannelsNUD;
    private System.Windows.Forms.Label minchanstxt;
    private System.Windows.Forms.TextBox CbTelenumEdit;
    private System.Windows.Forms.Label mincalltxt;
    private System.Windows.Forms.Label activeidletxt;
    private System.Windows.Forms.Label idletxt;
    private System.Windows.Forms.Label cbtelenumtxt;
    private System.Windows.Forms.Label redbwtxt;
    private System.Windows.Forms.Label extrabwtxt;
    private System.Windows.Forms.Label maxchanstxt;
    private System.Windows.Forms.NumericUpDown MinNunChannelsNUD;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.Label ipaddrtxt;
    private System.Windows.Forms.Label ptransipaddrtxt;
    private System.Windows.Forms.Label ipmasktxt;
    private WindowsControlLibrary.IPAddressControl ServiceIPAddr;
    private WindowsControlLibrary.IPAddressControl ServiceIPMask;
    private WindowsControlLibrary.IPAddressControl ServicePrimaryTransIPAddr;
    private System.Windows.Forms.ComboBox RIPModeCB;
    private System.Windows.Forms.CheckBox RequestDNSChb;
    private System.Windows.Forms.CheckBox ForwardMulticastMessagesChb;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
    private System.Windows.Forms.Label autocontimetxt;
    private System.Windows.Forms.Label autocontimeproftxt;
    private System.Windows.Forms.NumericUpDown AutoConnectIntervalNUD;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
    private System.Windows.Forms.Label quotatimetxt;
    private System.Windows.Forms.NumericUpDown QuotaTimeNUD;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
    private System.Windows.Forms.Label PPPChapChallengeIntervalLabel;
    private System.Windows.Forms.Label PPPDataPacketSizeLabel;
    private System.Windows.Forms.Label PPPIPFragmentationLabel;
    /// <summary>
    /// Digits-only through the KeyPress handler added in the constructor; bound to the PPP
    /// DataPacketSize property.
    /// </summary>
    private System.Windows.Forms.TextBox PPPDataPacketTB;
    private System.Windows.Forms.TextBox PPPMaxTransmitUnitTB;
    private NoLabelCheckBox BACPchb;
    private NoLabelCheckBox IcTrafficchb;
    private NoLabelCheckBox Multilinkchb;
    private System.Windows.Forms.CheckBox InFallbackchb;
    private System.Windows.Forms.Label Fallbacktxt;
    private System.Windows.Forms.Label timeproftxt;
    protected TabPage CfgServiceForm;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.CheckBox CheckBoxQOSEnable;
    private System.Windows.Forms.GroupBox GroupBoxQOSVoice;
    private System.Windows.Forms.Label LabelQOSVoice;
    private System.Windows.Forms.TextBox EditQOSMaxVoice;
    private System.Windows.Forms.GroupBox GroupBoxQOSStandard;
    private System.Windows.Forms.Label LabelQOSStandardMin;
    private System.Windows.Forms.Label LabelQOSStandardMax;
    private System.Windows.Forms.TextBox EditQOSStandardMin;
    private System.Windows.Forms.TextBox EditQOSStandardMax;
    private System.Windows.Forms.GroupBox GroupBoxQOSExpedited;
    private System.Windows.Forms.Label LabelQOSExeditedMin;
    private System.Windows.Forms.Label LabelQOSExpeditedMax;
    private System.Windows.Forms.TextBox EditQOSExpeditedMin;
    private System.Windows.Forms.TextBox EditQOSExpeditedMax;
    private System.Windows.Forms.Button ButtonQOSAdvanced;
    private System.Windows.Forms.GroupBox GroupBoxQOSVideo;
    private System.Windows.Forms.Label LabelQOSVideoMax;
    private System.Windows.Forms.TextBox EditQOSVideoMax;
    private CheckboxLabel label1;
    private CheckboxLabel label3;
    /// <summary>
    /// Protected, like the tab pages, because HelpContext, CheckPassword and the partial template
    /// code all test or change its SelectedTab.
    /// </summary>
    protected System.Windows.Forms.TabControl CfgServiceTab;
    protected System.Windows.Forms.Label lbConfirmIncomingPassword;
    protected Galdevia.IPOffice.SecurityManager.SecTextBox tbConfirmIncomingPassword;
    protected System.Windows.Forms.Label lbIncomingPassword;
    protected Galdevia.IPOffice.SecurityManager.SecTextBox tbIncomingPassword;
    /// <summary>
    /// Holds the clone of the record being edited. Most bindings push on every property change, but
    /// the access mode and callback mode combos use the default update mode.
    /// </summary>
    protected System.Windows.Forms.BindingSource managedCfgServiceBindingSource;
    protected System.Windows.Forms.BindingSource managedCfgPPPBindingSource;
    private CheckboxLabel label4;
    private CheckboxLabel label6;
    private CheckboxLabel PPPAuthLabel;
    private CheckboxLabel label5;
    private System.Windows.Forms.GroupBox GroupBoxHC;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
    private System.Windows.Forms.CheckBox CheckBoxVJ;
    private System.Windows.Forms.CheckBox CheckBoxIPHC;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
    private System.Windows.Forms.ComboBox cbPPPCallbackMode;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.GroupBox compmodecb;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.ComboBox cbPPPCompMode;
    /// <summary>
    /// Bound to ChapChallengeTimeout on the PPP block and limited to digits by the constructor's
    /// KeyPress handler.
    /// </summary>
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
    private System.Windows.Forms.ComboBox cbPPPAccessMode;
    private System.Windows.Forms.Label label9;
    private NoLabelCheckBox cbBiDiChap;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.ComboBox cbQuotaType;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.ComboBox cbExtraBWMode;
    protected System.Windows.Forms.TextBox tbServiceName;
    /// <summary>
    /// Feeds MaxLength to the name, account, password and telephone boxes from the ControlLimits
    /// instance set in the constructor.
    /// </summary>
    private System.Windows.Forms.BindingSource controlLimitsBindingSource;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
    protected Galdevia.IPOffice.SecurityManager.SecTextBox tbPassword;
    protected Galdevia.IPOffice.SecurityManager.SecTextBox tbConfirmPassword;
    /// <summary>
    /// Lists firewall profile names after a none entry whose text CreateInit sets; it is hidden
    /// whenever IsGaldeviaInside returns above zero.
    /// </summary>
    private NoneCombo cbFirewallProfile;
    private NoneCombo AutoConnectTimeProfileCB;
    private NoneCombo TimeProfileCB;
    /// <summary>
    /// Lists every named service after a none entry, rebuilt by CreateInit; bound to
    /// FallbackService.
    /// </summary>
    private NoneCombo FallbackServiceCB;
    protected System.Windows.Forms.TabPage CfgBandwidthService;
    protected System.Windows.Forms.TabPage CfgIPService;
    protected System.Windows.Forms.TabPage CfgAutoConnectService;
    protected System.Windows.Forms.TabPage CfgQuotaService;
    protected System.Windows.Forms.TabPage CfgPPPService;
    protected System.Windows.Forms.TabPage CfgFallbackService;
    protected System.Windows.Forms.TabPage TabSheetQOS;
    private System.Windows.Forms.GroupBox groupBox2;

    private delegate void lcHandler(object sender, ListChangedEventArgs e);

    }
}
