/*
 * An editing page for WAN services that adds a dial-in tab to NormalServicePages, with a
 * telephone-number list and incoming password boxes. Assigning a record through DataRecord makes
 * ReadData find and clone the user and RAS entries whose names equal the service's name; Init then
 * fills the password boxes, and FillPartialGroupDetails maps each tab to its partial-template
 * groups. On OK the service and PPP objects from the binding sources are written back. For a new
 * record, missing user and RAS records are created; for an existing one, the clones are updated.
 * In partial template mode the tab strip is owner-drawn so that each tab's colour and the checkbox
 * show that group's modification state.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Galdevia.IPOffice.Localise;

    /// <summary>
    /// Manages the wan service pages
    /// </summary>
    public partial class WANServicePages : NormalServicePages
    {
        /// <summary>
        /// Copy of the first system user whose Name equals the current service's Name, or null when
        /// there is none or the record is new; edits go here and are committed with Update on OK.
        /// </summary>
        private ManagedCfgUser cloned_user;
        /// <summary>
        /// Copy of the matching RAS entry, or null; on OK for an existing record its name and PPP
        /// are kept in step with the service.
        /// </summary>
        private ManagedCfgRAS cloned_ras;
        private delegate void icHandler(object sender, EventArgs e);

        /// <summary>
        /// Default constructor
        /// </summary>
        public WANServicePages()
        {
            // Only builds the controls; unlike the other constructor it neither subscribes to
            // ItemChanged nor runs Init, so the localised captions and the column header are never
            // set.
            this.InitializeComponent();
        }

        /// <summary>
        /// overloaded constructor
        /// </summary>
        /// <param name="parent"> detailsPaneBase</param>
        /// <param name="mSystem">Managed cfg system</param>
        public WANServicePages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, mSystem)
        {
            this.InitializeComponent();
            // Adding, editing or removing a telephone number raises ItemChanged, which is routed
            // to icCallback.
            this.listViewItemEdit1.ItemChanged += new EventHandler(this.icCallback);
            // Runs after InitializeComponent because it configures controls created there.
            this.Init();
        }

        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            // Replaces the designer's literal English captions with localised strings.
            this.listViewItemEdit1.EditEntryCaption = LocalisedString.GetString("EDITTELEPHONENUMBER");
            this.listViewItemEdit1.EditTabItemLabel = LocalisedString.GetString("TELEPHONENUMBER");
            this.listViewItemEdit1.NewEntryCaption = LocalisedString.GetString("NEWTELEPHONENUMBER");
            // The list shows a single column, one telephone number per row.
            this.listViewItemEdit1.Columns.Add(LocalisedString.GetString("Dial In Telephone Number"));
            // Sizes the column to its header text rather than to the numbers.
            this.listViewItemEdit1.lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // The incoming password label and boxes are shown explicitly on this page.
            this.lbIncomingPassword.Visible = true;
            this.lbConfirmIncomingPassword.Visible = true;
            this.tbIncomingPassword.Visible = true;
            this.tbConfirmIncomingPassword.Visible = true;
        }

        /// <summary>
        /// Init password
        /// </summary>
        /// <param name="rec">ManagedCfgService</param>
        private void Init(ManagedCfgService rec)
        {
            // Dirty tracking is ignored while the boxes are filled; the caller's previous setting,
            // true or false, is restored at the end.
            var flag = this.IsIgnoreDirty;
            this.IsIgnoreDirty = true;
            // Only the confirmation box is filled from the record's own password here.
            this.tbConfirmPassword.Text = rec.Password;

            // With no matching user, for example on a new record, both incoming boxes are emptied
            // so no password from an earlier record remains.
            if (this.cloned_user != null)
            {
                this.tbIncomingPassword.Text = this.cloned_user.Password;
                this.tbConfirmIncomingPassword.Text = this.cloned_user.Password;
            }
            else
            {
                this.tbIncomingPassword.Text = string.Empty;
                this.tbConfirmIncomingPassword.Text = string.Empty;
            }

            // The confirmation box is taken out of the tab order.
            this.tbConfirmIncomingPassword.TabStop = false;
            // Leaves the telephone-number list in its non-editing state for the newly loaded
            // record.
            this.listViewItemEdit1.Editing = false;
            this.IsIgnoreDirty = flag;
        }

        /// <summary>
        /// Datarecord
        /// </summary>
        public override object DataRecord
        {
            get
            {
                return base.DataRecord;
            }

            set
            {
                // The order matters: ReadData needs _currentRecord, Init needs the clone ReadData
                // made, and FillPartialGroupDetails reads _currentRecord's flags. A null value
                // skips all of this and only reaches the base setter, so earlier clones and list
                // items stay in place.
                if (value != null)
                {
                    this._currentRecord = value as ManagedCfgService;
                    this.ReadData();
                    this.Init(this._currentRecord);
                    FillPartialGroupDetails();
                }

                base.DataRecord = value;
            }
        }

        /// <summary>
        /// Read the data
        /// </summary>
        protected void ReadData()
        {
            // Clears the clones and the list first so that nothing from the previously shown
            // record survives a failed lookup.
            this.cloned_ras = (ManagedCfgRAS)null;
            this.cloned_user = (ManagedCfgUser)null;
            this.listViewItemEdit1.Items.Clear();
            // New records skip the lookup, so they start with no clones and an empty number list.
            if (this._currentRecord != null && this.RecStatus != RecordStatus.New)
            {
                // Users are matched by exact name equality with the service, and the break keeps
                // the first match.
                foreach (ManagedCfgUser user in this._mySystem.Users())
                {
                    if (this._currentRecord.Name == user.Name)
                    {
                        // The clone is what gets edited; the list is filled from the original
                        // user's SourceNumbers, and each element is cast to string, so a
                        // non-string element throws.
                        this.cloned_user = user.Clone() as ManagedCfgUser;
                        this.listViewItemEdit1.Items.Clear();
                        ArrayList sourceNumbers = user.SourceNumbers;
                        foreach (object obj in sourceNumbers)
                        {
                            this.listViewItemEdit1.Items.Add((string)obj);
                        }

                        break;
                    }
                }

                // There is no break here, so if several RAS entries share the name, the last one
                // wins, unlike the user search.
                foreach (ManagedCfgRAS ras in this._mySystem.RASs())
                {
                    if (this._currentRecord.Name == ras.Name)
                    {
                        this.cloned_ras = ras.Clone() as ManagedCfgRAS;
                    }
                }
            }
        }

        /// <summary>
        /// Get source numbers
        /// </summary>
        /// <returns>ArrayList</returns>
        private ArrayList GetSrcNumbers()
        {
            // Builds a new list of the item texts in display order; an empty list view gives an
            // empty ArrayList, never null.
            var arrayList = new ArrayList();
            foreach (ListViewItem listViewItem in this.listViewItemEdit1.Items)
            {
                arrayList.Add((object)listViewItem.Text);
            }

            return arrayList;
        }

        /// <summary>
        /// Ok button clicked
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">CancelEventArgs</param>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // A failed password check cancels the close and writes nothing.
            if (!this.CheckPassword())
            {
                e.Cancel = true;
            }
            else
            {
                // The edited objects are taken from the binding sources rather than from the
                // earlier _currentRecord, and the bound PPP is attached before Update.
                this._currentRecord = this.managedCfgServiceBindingSource.DataSource as ManagedCfgService;
                this._currentRecord.PPP = this.managedCfgPPPBindingSource.DataSource as ManagedCfgPPP;
                this._currentRecord.Update();
                // Runs after the service update and clears flags on the original record for groups
                // left unmodified.
                UpdatePartialGroupFlags();

                this.EntriesPane.UpdateEntry((object)this._currentRecord);
                // A new Dialin or Dialout service gets a user only if none has its name; an
                // existing user is left unchanged and does not receive the entered numbers or
                // password. Only Dialin also gets a RAS entry, created or reused, which always
                // receives the service's PPP. Example: a new Dialout service named Branch with no
                // Branch user creates that user with DialInOn true and no RAS.
                if (this.RecStatus == RecordStatus.New)
                {
                    if (this._currentRecord.SrvType == ServiceType.Dialin || this._currentRecord.SrvType == ServiceType.Dialout)
                    {
                        var managedRecord = this._mySystem.GetUserRecordByName(this._currentRecord.Name);
                        if (managedRecord == null)
                        {
                            this.cloned_user = this._mySystem.NewItem(ManagedRecord.ManagedRecordType.User) as ManagedCfgUser;
                            this.cloned_user.Name = this._currentRecord.Name;
                            this.cloned_user.SourceNumbers = this.GetSrcNumbers();
                            this.cloned_user.Password = this.tbIncomingPassword.Text;
                            this.cloned_user.DialInOn = true;
                            this.cloned_user.Update();
                        }

                        if (this._currentRecord.SrvType == ServiceType.Dialin)
                        {
                            this._ras = this._mySystem.GetRASRecordByName(this._currentRecord.Name);
                            if (this._ras == null)
                            {
                                this._ras = this._mySystem.NewItem(ManagedRecord.ManagedRecordType.RAS) as ManagedCfgRAS;
                                this._ras.Name = this._currentRecord.Name;
                            }

                            this._ras.PPP = this._currentRecord.PPP;
                            this._ras.Update();
                        }
                    }

                    // The service, RAS and user trees are all refreshed, because users or RAS
                    // entries may have just been added.
                    this.EntriesPane.DisplayRecordEntry(this._currentRecord);
                    this.EntriesPane.UpdateTreeView(this._mySystem, this._currentRecord.Type);
                    this.EntriesPane.UpdateTreeView(this._mySystem, ManagedRecord.ManagedRecordType.RAS);
                    this.EntriesPane.UpdateTreeView(this._mySystem, ManagedRecord.ManagedRecordType.User);
                }
                else
                {
                    // For an existing service, a rename is carried over to the user and RAS
                    // clones, and the user also takes the edited numbers and password; DialInOn is
                    // not touched.
                    if (this.cloned_user != null)
                    {
                        this.cloned_user.Name = this._currentRecord.Name;
                        this.cloned_user.SourceNumbers = this.GetSrcNumbers();
                        this.cloned_user.Password = this.tbIncomingPassword.Text;
                        this.cloned_user.Update();
                    }

                    if (this.cloned_ras != null)
                    {
                        this.cloned_ras.Name = this._currentRecord.Name;
                        this.cloned_ras.PPP = this._currentRecord.PPP;
                        this.cloned_ras.Update();
                    }
                }

                // Empties the binding sources and reassigns the original record, which reruns
                // ReadData, Init and FillPartialGroupDetails when that record is not null.
                this.managedCfgServiceBindingSource.Clear();
                this.managedCfgPPPBindingSource.Clear();
                this.DataRecord = this._origDataRecord;
            }
        }

        /// <summary>
        /// Cancel button click event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">CancelEventArgs</param>
        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            // Adds nothing to the base behaviour.
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Tab item selection changed event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void CfgServiceTab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void WANServicePages_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckBox changed event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        public override void PartialTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Without partial template mode the checkbox has no effect on any group.
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                var _Cb = sender as CheckBox;
                var _CurTab = CfgServiceTab.SelectedTab;

                // Only the selected tab's group changes. Checking marks it Current; unchecking
                // marks it None, which also drops a Previous state read from the record.
                if ((_CurTab != null) && PartialGroupDetails.ContainsKey(_CurTab.Name))
                {
                    clsGroupDetail _CurGroup;
                    PartialGroupDetails.TryGetValue(_CurTab.Name, out _CurGroup);
                    if (_CurGroup != null)
                    {
                        if (_Cb.Checked)
                        {
                            _CurGroup.Modified = clsGroupDetail.ModificationType.Current;
                        }
                        else
                        {
                            _CurGroup.Modified = clsGroupDetail.ModificationType.None;
                        }

                        // Forces a repaint so CfgServiceTab_DrawItem shows the new colour.
                        CfgServiceTab.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        ///   Fill the partial group details
        /// </summary>
        private void FillPartialGroupDetails()
        {
            // The dictionary is cleared and rebuilt on every record load because Add throws on a
            // duplicate key. Each entry is keyed by tab name and holds that tab's template groups.
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                PartialGroupDetails.Clear();
                var _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgServiceForm
                                        };

                PartialGroupDetails.Add(
                    CfgServiceForm.Name,
                    new clsGroupDetail(
                        CfgServiceForm, PartialTemplateGroupCheck(_GroupList), _GroupList));

                _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgBandwidthService
                                        };

                PartialGroupDetails.Add(
                    CfgBandwidthService.Name,
                    new clsGroupDetail(
                        CfgBandwidthService, PartialTemplateGroupCheck(_GroupList), _GroupList));

                _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgIPService
                                        };

                PartialGroupDetails.Add(
                    CfgIPService.Name,
                    new clsGroupDetail(CfgIPService, PartialTemplateGroupCheck(_GroupList), _GroupList));

                _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgAutoConnectService
                                        };

                PartialGroupDetails.Add(
                    CfgAutoConnectService.Name,
                    new clsGroupDetail(CfgAutoConnectService, PartialTemplateGroupCheck(_GroupList), _GroupList));

                _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgQuotaService
                                        };

                PartialGroupDetails.Add(
                    CfgQuotaService.Name,
                    new clsGroupDetail(CfgQuotaService, PartialTemplateGroupCheck(_GroupList), _GroupList));

                _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgPPPService
                                        };

                PartialGroupDetails.Add(
                    CfgPPPService.Name,
                    new clsGroupDetail(CfgPPPService, PartialTemplateGroupCheck(_GroupList), _GroupList));

                _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgFallbackService
                                        };

                PartialGroupDetails.Add(
                    CfgFallbackService.Name,
                    new clsGroupDetail(CfgFallbackService, PartialTemplateGroupCheck(_GroupList), _GroupList));

                // The QOS tab gets an empty group list, so its state always starts as None and
                // UpdatePartialGroupFlags has no flags to clear for it.
                _GroupList = new List<PartialSysTemplate>();

                PartialGroupDetails.Add(
                    TabSheetQOS.Name,
                    new clsGroupDetail(TabSheetQOS, PartialTemplateGroupCheck(_GroupList), _GroupList));

                _GroupList = new List<PartialSysTemplate>
                                        {
                                            PartialSysTemplate.CfgDialinService
                                        };

                PartialGroupDetails.Add(
                    DialInTabPage.Name,
                    new clsGroupDetail(DialInTabPage, PartialTemplateGroupCheck(_GroupList), _GroupList));

                // Owner drawing is what makes CfgServiceTab_DrawItem paint the tabs; outside the
                // mode the tabs draw normally.
                CfgServiceTab.DrawMode = TabDrawMode.OwnerDrawFixed;
                CfgServiceTab.Invalidate();
            }
            else
            {
                CfgServiceTab.DrawMode = TabDrawMode.Normal;
            }
        }

        /// <summary>
        /// Partial template group check
        /// </summary>
        /// <param name="_GroupList">List of PartialSysTemplate</param>
        /// <returns>ModificationType</returns>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(IEnumerable<PartialSysTemplate> _GroupList)
        {
            // Returns Previous as soon as any listed group has its template flag set on the
            // current record. It returns None when the mode is off, the record is null or the list
            // is empty. Example: the list holds CfgIPService and its flag is set, so the result is
            // Previous.
            if (ManagedCfgSystem.PartialTemplateMode && _currentRecord != null)
            {
                foreach (PartialSysTemplate _DataIndex in _GroupList)
                {
                    if (_currentRecord.CheckGroupTemplateFlags(_DataIndex))
                    {
                        return clsGroupDetail.ModificationType.Previous;
                    }
                }
            }

            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// Draw item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">DrawItemEventArgs</param>
        private void CfgServiceTab_DrawItem(object sender, DrawItemEventArgs e)
        {
            var tbCtrl = sender as TabControl;
            TabPage _CurTabPage = null;

            // Guards against an index beyond the tab count, leaving the page null so nothing is
            // drawn for it.
            if (tbCtrl.TabPages.Count > e.Index)
            {
                _CurTabPage = tbCtrl.TabPages[e.Index];
            }

            // Colours and checkbox syncing apply only when the system's template is partial.
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                clsGroupDetail _CurGroup = null;
                if (_CurTabPage != null && PartialGroupDetails.ContainsKey(_CurTabPage.Name))
                {
                    PartialGroupDetails.TryGetValue(_CurTabPage.Name, out _CurGroup);
                    if (_CurGroup != null)
                    {
                        if (_CurGroup.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            // A None group leaves the tab background unpainted.
                            e.Graphics.FillRectangle(
                                new SolidBrush(_CurGroup.PreviousModColor), e.Bounds);
                        }
                        else if (_CurGroup.Modified == clsGroupDetail.ModificationType.Current)
                        {
                            e.Graphics.FillRectangle(
                                new SolidBrush(_CurGroup.CurrentModColor), e.Bounds);
                        }
                    }
                }

                // The checkbox and page enablement are updated only while painting the selected
                // tab, between the paired PartialTemplateCBEvent calls.
                PartialTemplateCBEvent(true);
                if (_CurTabPage != null && tbCtrl.SelectedIndex == e.Index)
                {
                    // A Current or Previous group checks the box and enables its page. None
                    // unchecks and disables it, and a tab with no group is unchecked with its page
                    // left as it was.
                    if (_CurGroup != null
                        && (_CurGroup.Modified == clsGroupDetail.ModificationType.Current
                            || _CurGroup.Modified == clsGroupDetail.ModificationType.Previous))
                    {
                        PartialTemplateCheckBox.Checked = true;
                        EnablePage(_CurGroup.TemplateTabPage, true);
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                        if (_CurGroup != null)
                        {
                            EnablePage(_CurGroup.TemplateTabPage, false);
                        }
                    }
                }

                PartialTemplateCBEvent(false);
            }

            if (ManagedCfgSystem.PartialTemplateMode && _CurTabPage != null)
            {
                // Text is drawn whenever the mode is on, even when the template is not partial,
                // because the control is owner-drawn. The selected tab's text moves up 2 pixels
                // and the others move down 1. The test needs State to be exactly Selected, so
                // Selected combined with Focus takes the +1 offset.
                var r = e.Bounds;
                var m = e.State == DrawItemState.Selected ? -2 : 1;
                r.Offset(1, m);
                TextRenderer.DrawText(
                    e.Graphics, _CurTabPage.Text, Font, r, _CurTabPage.ForeColor);
            }
        }

        /// <summary>
        /// Update partial group flags
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            // For each group that needs an update but ends as None, every one of its template
            // flags is cleared. The flags are cleared on the original record, not the edited one.
            // Example: the IP tab was unchecked, so CfgIPService is cleared.
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                var stnPrv = _origDataRecord as ManagedCfgService;
                if (stnPrv != null)
                {
                    foreach (var _CurSel in PartialGroupDetails)
                    {
                        var _PgrDetails = _CurSel.Value;
                        if ((_PgrDetails.UpdateRequired)
                            && (_PgrDetails.Modified == clsGroupDetail.ModificationType.None))
                        {
                            foreach (var _PgrIndex in _PgrDetails.PartialGroupIdList)
                            {
                                stnPrv.ClearGroupTemplateFlags(_PgrIndex);
                            }
                        }
                    }
                }
            }
        }
    }
}
