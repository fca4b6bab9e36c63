/*
 * Event handlers for a user-rights details pane. They keep paired controls consistent, mark the
 * record dirty when it is edited, sort and size the member list, and link the agent (CSR) settings
 * to the forced-login settings. Several handlers detach a control's change handler, set its value
 * and then reattach the handler, so a change made in code does not start the handler chain again.
 * Changes between CSR and forced login are put off to a short WinForms timer. Its tick reads the
 * bound ManagedCfgUserRights from the binding source and writes conditions both to that record and
 * to the combos. The _sorting flag, set while a column sort runs, stops the check events raised by
 * the sort from counting as edits.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Galdevia.IPOffice.Manager.Properties;
using ConnectedDevices = Galdevia.IPOffice.Manager.Properties.Resources;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class UserRights32Pages : DetailsPaneControl
    {
        #region Class Methods

        #region GUI Event Handlers
        #region Text Box Handlers

        #region TextChanged
        /// <summary>
        /// Called on every edit of the name text, so the caption follows the name as it is typed.
        /// </summary>
        private void NameTextBox_TextChanged( object sender, EventArgs e )
        {
            UpdateCaption();
        } 
        #endregion

        #endregion

        #region Combobox Handlers
        #region SelectionChangeCommitted
        /// <summary>
        /// An IP-type phone manager entry shows the VoIP mode check box and any other PMTypeInfo
        /// hides it. A null selection, or one that is not a PMTypeInfo, leaves the box's visibility
        /// as it was. The record is marked dirty in every case.
        /// </summary>
        private void PhoneManagerComboBox_SelectionChangeCommitted( object sender, EventArgs e )
        {
            if ( PhoneManagerComboBox.SelectedItem != null )
            {
                PMTypeInfo item = PhoneManagerComboBox.SelectedItem as PMTypeInfo;
                if ( null != item )
                {
                    if ( item.Type == PMType.IP )
                    {
                        VoIPModeCheckBox.Visible = true;
                    }
                    else
                    {
                        VoIPModeCheckBox.Visible = false;
                    }
                }
            }

            IsDirty = true;
        } 
        #endregion
        #endregion

        #region ItemChanged
        /// <summary>
        /// Keeps the hours and minutes controls for deleting entries in step. NEVER in one forces
        /// NEVER in the other. A number in one while the other reads NEVER resets the other to 0.
        /// For example, hours set to 2 while minutes reads NEVER gives 2 hours 0 minutes. Any other
        /// sender just marks the record dirty.
        /// </summary>
        private void ItemChanged( object sender, EventArgs e )
        {
            if ( sender == TimeOffSetDeleteEntriesHours )
            {
                if ( TimeOffSetDeleteEntriesHours.Text == Resources.NEVER )
                {
                    // The assignment is skipped when the text already matches, so the other
                    // control is set only when it actually changes.
                    if ( TimeOffSetDeleteEntriesMinutes.Text != Resources.NEVER )
                    {
                        TimeOffSetDeleteEntriesMinutes.Text = Resources.NEVER;
                    }
                }
                else
                {
                    if ( TimeOffSetDeleteEntriesMinutes.Text == Resources.NEVER )
                    {
                        TimeOffSetDeleteEntriesMinutes.Value = 0;
                    }
                }
            }
            if ( sender == TimeOffSetDeleteEntriesMinutes )
            {
                if ( TimeOffSetDeleteEntriesMinutes.Text == Resources.NEVER )
                {
                    if ( TimeOffSetDeleteEntriesHours.Text != Resources.NEVER )
                    {
                        TimeOffSetDeleteEntriesHours.Text = Resources.NEVER;
                    }
                }
                else
                {
                    if ( TimeOffSetDeleteEntriesHours.Text == Resources.NEVER )
                    {
                        TimeOffSetDeleteEntriesHours.Value = 0;
                    }
                }
            }
            IsDirty = true;
        } 
        #endregion

        #region Checkbox Handlers
        #region RingingPopupOption_CheckedChanged
        /// <summary>
        /// Makes the two popup options mutually exclusive. An uncheck is ignored, so only the newly
        /// checked option drives the change. Both handlers are detached while the two Checked
        /// values are set, so neither handler runs again, and then they are reattached.
        /// </summary>
        private void RingingPopupOption_CheckedChanged( object sender, EventArgs e )
        {
            if ( RingingPopupOption.Checked )
            {
                AnsweringPopupOption.CheckedChanged -= AnsweringPopupOption_CheckedChanged;
                RingingPopupOption.CheckedChanged -= RingingPopupOption_CheckedChanged;
                AnsweringPopupOption.Checked = false;
                RingingPopupOption.Checked = true;
                RingingPopupOption.CheckedChanged += RingingPopupOption_CheckedChanged;
                AnsweringPopupOption.CheckedChanged += AnsweringPopupOption_CheckedChanged;
            }
        } 
        #endregion

        #region AnsweringPopupOption_CheckedChanged
        /// <summary>
        /// Mirror of the ringing handler, with the roles of the two options swapped.
        /// </summary>
        private void AnsweringPopupOption_CheckedChanged( object sender, EventArgs e )
        {
            if ( AnsweringPopupOption.Checked )
            {
                RingingPopupOption.CheckedChanged -= RingingPopupOption_CheckedChanged;
                AnsweringPopupOption.CheckedChanged -= AnsweringPopupOption_CheckedChanged;
                RingingPopupOption.Checked = false;
                AnsweringPopupOption.Checked = true;
                AnsweringPopupOption.CheckedChanged += AnsweringPopupOption_CheckedChanged;
                RingingPopupOption.CheckedChanged += RingingPopupOption_CheckedChanged;
            }
        } 
        #endregion
        #endregion

        #region ListView events
        #region ColumnClick
        /// <summary>
        /// Each click flips the shared sort order whatever column was clicked. So clicking a new
        /// column sorts it opposite to the order the last sort used.
        /// </summary>
        private void UserListView_ColumnClick( object sender, ColumnClickEventArgs e )
        {
            if ( mySortOrder == System.Windows.Forms.SortOrder.Ascending )
            {
                mySortOrder = System.Windows.Forms.SortOrder.Descending;
            }
            else
            {
                mySortOrder = System.Windows.Forms.SortOrder.Ascending;
            }

            myComparer.SortColumn = e.Column;
            myComparer.SortOrder = mySortOrder;

            ListViewEX listView = sender as ListViewEX;
            // _sorting stays true for the whole Sort call, so ListView_ItemChecked does not treat
            // the check events raised by the re-sort as user edits.
            this._sorting = true;
            listView.ListViewItemSorter = myComparer;
            listView.Sorting = mySortOrder;
            listView.Sort();
            this._sorting = false;
        } 
        #endregion

        #region ItemChecked
        /// <summary>
        /// Marks the record dirty on a check change, except while UserListView_ColumnClick is
        /// sorting.
        /// </summary>
        private void ListView_ItemChecked( object sender, ItemCheckedEventArgs e )
        {
            if ( !_sorting )
            {
                IsDirty = true;
            }
        }
        #endregion

        #region SelectedIndexChanged
        /// <summary>
        /// Empty handler: a change of selection alone does not mark the record dirty.
        /// </summary>
        private void UserListView_SelectedIndexChanged( object sender, EventArgs e )
        {
        } 
        #endregion

        #region SizeChanged
        /// <summary>
        /// Column 1 takes whatever width column 0 leaves, minus a 10-pixel margin. For example, a
        /// list 400 wide with column 0 at 150 gives column 1 a width of 240. Lists with fewer than
        /// two columns are left alone.
        /// </summary>
        private void UserListView_SizeChanged( object sender, EventArgs e )
        {
            ListViewEX listView = sender as ListViewEX;

            if ( listView.Columns.Count > 1 )
            {
                listView.SuspendLayout();
                listView.Columns[1].Width = listView.Width - (listView.Columns[0].Width + 10);
                listView.ResumeLayout();
            }
        } 
        #endregion
        #endregion

        #region UserMembershipPane events

        #region VisibleChanged
        /// <summary>
        /// Puts off the CSR/force-login work to a WinForms timer. Its tick runs on the UI thread
        /// from the message loop, after the current event handling has returned. The Tag carries
        /// the control that changed, so the tick knows which side of the relationship to apply.
        /// </summary>
        private void UpdateForceLoginStatus( object sender, EventArgs e )
        {
            System.Windows.Forms.Timer delay = new System.Windows.Forms.Timer();
            delay.Tag = sender;
            delay.Interval = 1;
            delay.Tick += new EventHandler( forceLoginTimer_Tick );
            delay.Enabled = true;
        }
        #endregion

        #region forceLogin_TimerTick
        /// <summary>
        /// Runs once per timer: the timer is stopped and disposed at the end, or straight away when
        /// the CSR combo has no condition. The CSR branch drives force login and the
        /// after-call-work (ACW) controls. The force-login branch drives CSR.
        /// </summary>
        private void forceLoginTimer_Tick( object sender, EventArgs e )
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            Control control = timer.Tag as Control;

            if ( control != null )
            {
                ManagedCfgUserRights rights = ( ManagedCfgUserRights ) this.managedCfgUserRightsBindingSource.DataSource;
                // Starts as a Never condition. This one instance is stored in several record
                // fields and combos, so they all refer to the same object.
                ManagedUserRightConditionId conditionForce = new ManagedUserRightConditionId( UserRightConditionType.Never );

                // The CSR check box or CSR combo changed.
                if ( control == chkCSR || control == cbCSR )
                {
                    if ( cbCSR.Conditon == null )
                    {
                        timer.Stop();
                        timer.Dispose();
                        return;
                    }
                    // CSR is on with the Never condition. On systems without CCLite user
                    // configuration, forced login is set to Never, checked and locked. The ACW
                    // controls are then enabled.
                    if ( rights.csr == true &&
                        cbCSR.Conditon != null && (((GenericEnumClass<UserRightConditionType>) cbCSR.Conditon).Native == UserRightConditionType.Never) )
                    {
                        if (!_mySystem.SupportsCCLiteUserConfiguration)
                        {
                            rights.login_conditions = conditionForce;
                            // ItemChanged is detached while the combo is set, so this change in
                            // code does not run ItemChanged and mark the record dirty.
                            this.ForceLoginConditionCombo.ConditionChanged -= ItemChanged;
                            this.ForceLoginConditionCombo.Conditon = conditionForce;
                            this.ForceLoginConditionCombo.ConditionChanged += ItemChanged;
                            this.ForceLoginConditionCombo.Enabled = false;
                            this.ForceLoginCheckBox.Checked = true;
                            this.ForceLoginCheckBox.Enabled = false;
                        }

                        if ( ((GenericEnumClass<UserRightConditionType>) cbCSR.Conditon).Native != UserRightConditionType.Never )
                        {
                            cbCSR.ConditionChanged -= SBCCAgentStatusChanged;
                            cbCSR.Conditon = conditionForce;
                            cbCSR.ConditionChanged += SBCCAgentStatusChanged;
                        }

                        chkACWAuto.Enabled = true;
                        numACWTime.Enabled = true;
                        cbACWAuto.Enabled = true;
                        cbACWTime.Enabled = true;
                        chkACWControl.Enabled = true;
                        cbACWControl.Enabled = true;
                    }
                    else
                    {
                        // CSR is off or conditional: forced login is unlocked again (without
                        // CCLite configuration). All three ACW conditions are reset to Default,
                        // and their controls are disabled.
                        if (!_mySystem.SupportsCCLiteUserConfiguration)
                        {
                            this.ForceLoginCheckBox.Enabled = true;
                            this.ForceLoginConditionCombo.Enabled = true;
                        }

                        // SetValue changes the shared instance to Default before it is stored in
                        // all three ACW fields and all three ACW combos.
                        conditionForce.SetValue( UserRightConditionType.Default );
                        rights.acw_auto_conditions = conditionForce;
                        rights.acw_time_conditions = conditionForce;
                        rights.acw_control_conditions = conditionForce;
                        this.cbACWAuto.ConditionChanged -= ItemChanged;
                        this.cbACWAuto.Conditon = conditionForce;
                        this.cbACWAuto.ConditionChanged += ItemChanged;
                        cbACWTime.ConditionChanged -= ItemChanged;
                        cbACWTime.Conditon = conditionForce;
                        cbACWTime.ConditionChanged += ItemChanged;
                        this.chkACWAuto.Enabled = false;
                        this.numACWTime.Enabled = false;
                        this.cbACWAuto.Enabled = false;
                        this.cbACWTime.Enabled = false;
                        this.chkACWControl.Enabled = false;
                        this.cbACWControl.Enabled = false;
                        this.cbACWControl.ConditionChanged -= ItemChanged;
                        this.cbACWControl.Conditon = conditionForce;
                        this.cbACWControl.ConditionChanged += ItemChanged;
                    }
                }
                else if ( control == this.ForceLoginCheckBox || control == this.ForceLoginConditionCombo )
                {
                    // Forced login is unchecked with the Never condition. The login condition is
                    // stored. On systems without CCLite configuration, CSR is also given the Never
                    // condition, unchecked and locked. In any other state the CSR controls are
                    // unlocked.
                    if ( this.ForceLoginCheckBox.Checked == false && 
                        this.ForceLoginConditionCombo.Conditon != null &&
                        ((GenericEnumClass<UserRightConditionType>) this.ForceLoginConditionCombo.Conditon).Native == UserRightConditionType.Never )
                    {
                        rights.login_conditions = conditionForce;

                        if (!_mySystem.SupportsCCLiteUserConfiguration)
                        {
                            rights.csr_conditions = conditionForce;
                            // SBCCAgentStatusChanged is detached so that setting the CSR combo
                            // does not start another reconciliation through the timer.
                            this.cbCSR.ConditionChanged -= SBCCAgentStatusChanged;
                            this.cbCSR.Conditon = conditionForce;
                            this.cbCSR.ConditionChanged += SBCCAgentStatusChanged;
                            this.cbCSR.Enabled = false;
                            this.chkCSR.Checked = false;
                            this.chkCSR.Enabled = false;
                        }
                    }
                    else
                    {
                        if (!_mySystem.SupportsCCLiteUserConfiguration)
                        {
                            this.chkCSR.Enabled = true;
                            this.cbCSR.Enabled = true;
                        }
                    }
                }
            }

            timer.Stop();
            timer.Dispose();
        }
        #endregion

        #region CSR & Force Login On and Off relationship - New Logic
        /// <summary>
        /// Schedules the reconciliation first. Because the timer fires later, the checks below see
        /// the control states from before the tick. Only the CSR combo, the forced-login combo or
        /// the check box named chkCSR mark the record dirty and get the ICR check.
        /// </summary>
        private void SBCCAgentStatusChanged(object sender, EventArgs e)
        {
            UpdateForceLoginStatus(sender,e);
            CheckBox check = sender as CheckBox;
            if(sender == cbCSR || sender == ForceLoginConditionCombo || sender is CheckBox && check != null && check.Name == "chkCSR")
            {
                IsDirty = true;
                // Systems at version 10.1 or higher need CSR to stay on while a CSR hunt group
                // holds users with these rights. If it is off, the error is shown on chkCSR and
                // ValidateICRUserRight is set to false. Otherwise the error is cleared and the
                // flag is set to true.
                if(_mySystem != null && _mySystem.Version10p1AndHigher)
                {
                    bool isICRUserRightEnabled = ValidateUserRightForICR();
                    string Message = ConnectedDevices.ICR_USER_RIGHT_ERROR;
                    if(isICRUserRightEnabled)
                    {
                        if(chkCSR.Checked.Equals(false))
                        {
                            errICRUserRight.SetError(chkCSR, Message);
                            ValidateICRUserRight = false;
                            return;
                        }
                    }
                    errICRUserRight.Clear();
                    ValidateICRUserRight = true;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any CSR hunt group with an extension has, as a member, a checked
        /// user in the list whose rights name equals this record's name, while the CSR box is
        /// unchecked. With no hunt groups, or no match, it returns false.
        /// </summary>
        private bool ValidateUserRightForICR()
        {
            ArrayList huntgroups = this._mySystem.HuntGroups();
            foreach(ManagedCfgHuntGroup huntGroup in huntgroups)
            {
                // The test on chkCSR is repeated inside the loop, so a checked CSR box rules out
                // every hunt group.
                if(!string.IsNullOrEmpty(huntGroup.Extn) && huntGroup.CSRGroup && !chkCSR.Checked)
                {
                    for(int i = 0; i < UserListView.Items.Count; i++)
                    {
                        ManagedCfgUser user = UserListView.Items[i].Tag as ManagedCfgUser;
                        if(user != null)
                        {
                            ManagedCfgUser CheckUser = user.Clone() as ManagedCfgUser;

                            if(UserListView.Items[i].Checked)
                            {
                                CheckUser.UserRights = _currentRecord.Name;
                                if(huntGroup.IsMember(user) && user.UserRights.Equals(_currentRecord.Name)
                                     && chkCSR.Checked.Equals(false))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region ItemChanged
        /// <summary>
        /// Overload for item-checked events that marks the record dirty with no _sorting check.
        /// ListView_ItemChecked is the version that honours the flag.
        /// </summary>
        private void ItemChanged( object sender, ItemCheckedEventArgs e )
        {
            IsDirty = true;
        }
        #endregion

        #region SelectedIndexChanged
        /// <summary>
        /// When the membership tab opens on either of the two membership pages, AutoScroll is
        /// turned off on both of those pages.
        /// </summary>
        private void UserTab_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( UserTab.SelectedTab.Name == "RightsMembershipPage")
            {
                if ( this.UserMembershipTabControl.SelectedTab.Name == "tabPage2" || this.UserMembershipTabControl.SelectedTab.Name == "UsersNightServiceMembership" )
                {
                        tabPage2.AutoScroll = false;
                        UsersNightServiceMembership.AutoScroll = false;
                }
            }
        } 
        #endregion
        #endregion
        #region PageUserRights_Resize
        /// <summary>
        /// Places the second child control 5 pixels below the first, at the same width, filling the
        /// rest of the height. For example, a first child at (10,10) with a height of 30 in a
        /// container 300 high puts the second at y=45 with a height of 255. A container with one
        /// child or none is left unchanged.
        /// </summary>
        private void PageShortCodes_Resize( object src, EventArgs e )
        {
            Control ctrl = ( Control ) src;

            if ( ctrl.Controls.Count > 1 )
            {
                Control ctrlHeader = ctrl.Controls[1];
                ctrlHeader.Location = new Point( ctrl.Controls[0].Location.X, ctrl.Controls[0].Location.Y + ctrl.Controls[0].Size.Height + 5 );
                ctrlHeader.Size = new Size( ctrl.Controls[0].Size.Width, ctrl.Size.Height - (ctrl.Controls[0].Location.Y + ctrl.Controls[0].Size.Height + 5 ));
            }
        }
        #endregion

        #region PageButton Handlers
        #region btnCancel_Click
        /// <summary>
        /// clear the user right when user clicks on cancel button
        /// </summary>
        /// <param name="src"></param>
        /// <param name="e"></param>
        public override void btnCancel_Click( object src, CancelEventArgs e )
        {
            // The binding source is cleared first, so the record is unbound before it is cleaned
            // up or rebound.
            this.managedCfgUserRightsBindingSource.Clear();
            if ( RecStatus == RecordStatus.New )
            {
                // With the "All" SCN node selected, a new record exists on every system, so each
                // matching common copy is cleaned up. Otherwise only the current record is cleaned
                // up.
                if ( MainForm.Instance.StandardView.TreeView.IsSCNNodeSelected( SCNRecordLevel.All ) )
                {
                    System.Collections.Generic.List<ManagedCfgUserRights> commonUserRights = Utilities.CommonUserRightsFromAllSystems( this._currentRecord );
                    foreach ( ManagedCfgUserRights item in commonUserRights )
                    {
                        CleanUpCanceledNewRecord( item );
                    }
                }
                else
                {
                    CleanUpCanceledNewRecord( this._currentRecord );
                }
            }
            else
            {
                // An existing record is rebound from _currentRecord so the pane shows its values
                // again.
                DataRecord = this._currentRecord;
            }
            base.btnCancel_Click( src, e );
        }
        #endregion
        #endregion

        #endregion
        #region Derived Methods
        #region PrvDataBindRecord
        /// <summary>
        /// Before a ManagedCfgUserRights record is bound, it gets a name built on "UserRights" that
        /// is unique among the system's existing rights records. The pane also returns to its first
        /// tab.
        /// </summary>
        protected override void PrvDataBindRecord( ManagedRecord rec )
        {
            if ( rec is ManagedCfgUserRights )
            {
                ManagedCfgUserRights item = rec as ManagedCfgUserRights;
                ArrayList recordsDefined = _mySystem.UserRestrictions();
                string name = GetUniqueName( recordsDefined, "Name", "UserRights" );
                item.Name = name;

                UserTab.SelectedIndex = 0;
            }
        }
        #endregion

        #region PostDataBindRecord
        /// <summary>
        /// Sets IsDirty with IsIgnoreDirty turned off for the assignment. The ignore flag is then
        /// turned back on only if it was on before, so its state is kept.
        /// </summary>
        protected override void PostDataBindRecord( ManagedRecord rec )
        {
            this.NameTextBox.Focus();
            bool ignoreDirty = false;
            if ( this.IsIgnoreDirty )
            {
                this.IsIgnoreDirty = false;
                ignoreDirty = true;
            }
            this.IsDirty = true;
            if ( ignoreDirty )
            {
                this.IsIgnoreDirty = true;
            }
        }
        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, not from a finalizer.
        /// The base class then releases its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #endregion
    }
}
