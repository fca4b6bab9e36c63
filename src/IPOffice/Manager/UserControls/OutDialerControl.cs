/*
 * Edits a clone of a proactive application record. The DataRecord setter clones the incoming
 * record, Init pushes the clone's values into the combos, check boxes and text fields, and only
 * then is the binding source pointed at the clone. User edits arrive through event handlers that
 * write into the clone and raise ItemChanged, while isIgnoreDirty mutes those handlers during
 * loading. Most fields are shown only when the operation mode is Dialer. The extension start is
 * checked by ValidateRemoteExt, and the results go to the parent DetailsPaneControl.
 */
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using System;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public partial class OutDialerControl : UserControl
    {
        #region Private Data

        /// <summary>
        /// The record handed to DataRecord; edits made in this control are applied to _data, not to
        /// this object.
        /// </summary>
        private ManagedCfgApplicationProactive _currentRecord;

        /// <summary>
        /// The clone that the handlers write into and the binding source shows; null until the
        /// first record is loaded, which UpdateRecordControlsCombo, DisplayNameText_Leave and
        /// txtNumExtn_Validating check for.
        /// </summary>
        private ManagedCfgApplicationProactive _data;

        /// <summary>
        /// Backing delegate for the explicit ItemChanged accessors.
        /// </summary>
        private EventHandler onItemChanged = null;
        /// <summary>
        /// True only while the DataRecord setter runs, so the change handlers fired by Init's
        /// assignments neither write back into _data nor raise ItemChanged.
        /// </summary>
        private bool isIgnoreDirty = false;

        /// <summary>
        /// Receives validation results from txtNumExtn_Validating; if it is null there, the call
        /// throws and that handler's catch discards the exception, so no errors are shown.
        /// </summary>
        private DetailsPaneControl _parentControl;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because FillDefaultData fills the combos it creates.
        /// </summary>
        public OutDialerControl()
        {
            InitializeComponent();

            // The combos must hold their items before any record is loaded, because Init selects
            // items from them.
            FillDefaultData();

            // Re-raises server list edits as this control's ItemChanged; this path is not gated by
            // isIgnoreDirty.
            listViewOutdialerEdit1.ItemChanged += listViewOutdialerEdit1_ItemChanged;
        }

        public DetailsPaneControl ParentControl
        {
            get { return _parentControl; }
            set { _parentControl = value; }
        }

        #region Events

        private void listViewOutdialerEdit1_ItemChanged(object sender, EventArgs e)
        {
            OnItemChanged();
        }

        /// <summary>
        /// Handlers are combined into onItemChanged; removing a handler that was never added leaves
        /// the list unchanged.
        /// </summary>
        public event EventHandler ItemChanged
        {
            add
            {
                onItemChanged = (EventHandler)Delegate.Combine(onItemChanged, value);
            }
            remove
            {
                onItemChanged = (EventHandler)Delegate.Remove(onItemChanged, value);
            }
        }
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnItemChanged()
        {
            if (onItemChanged != null)
            {
                onItemChanged(this, new EventArgs());
            }
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Before any record is set, the getter returns the type ManagedCfgApplicationProactive
        /// that the designer assigned as DataSource, not an instance.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object DataRecord
        {
            get { return managedCfgApplicationProactiveBinding.DataSource; }
            set
            {
                // A null value or any other type is ignored, and the previously loaded record
                // stays in place.
                if (value != null && value is ManagedCfgApplicationProactive)
                {
                    isIgnoreDirty = true;
                    _currentRecord = value as ManagedCfgApplicationProactive;
                    // The Validating handler is detached while the clone is loaded and rebound and
                    // is reattached afterwards; Init calls it directly once instead.
                    txtNumExtn.Validating -= txtNumExtn_Validating;
                    _data = (ManagedCfgApplicationProactive)_currentRecord.Clone();
                    // Init runs before the DataSource assignment, so _data already holds the clone
                    // when Init validates and when the bound controls read from it.
                    Init(_data);
                    managedCfgApplicationProactiveBinding.DataSource = _data;
                    txtNumExtn.Validating += txtNumExtn_Validating;
                    isIgnoreDirty = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// Rebuilds the operation list for the server role, selects the record's values, derives
        /// the check boxes from the hold music mode, and sets field visibility.
        /// </summary>
        void Init(ManagedCfgApplicationProactive proactiveApp)
        {
            if (proactiveApp != null)
            {
                UpdateOperationCombo(proactiveApp);
                OperationCombo.SelectedItem = proactiveApp.OutDialerModeType;
                DialModeCombo.SelectedItem = proactiveApp.DialModeType;
                RecordModeCombo.SelectedItem = proactiveApp.RecordModeType;
                RecordCtlsCombo.SelectedItem = proactiveApp.RecordManualControlsType;


                checkBoxCustomHold.Checked = ((proactiveApp.HoldMusicModeType.Native == HoldMusicModeType.CustomRecordingControl) || (proactiveApp.HoldMusicModeType.Native == HoldMusicModeType.Custom));
                checkBoxRecordOnHold.Checked = ((proactiveApp.HoldMusicModeType.Native == HoldMusicModeType.CustomRecordingControl) || (proactiveApp.HoldMusicModeType.Native == HoldMusicModeType.Record));
                checkBoxRecordOnHold.Enabled = checkBoxCustomHold.Checked;
                // Properties
                DisplayNameText.Text = proactiveApp.DisplayName;
                listViewOutdialerEdit1.ParentProactiveApp = proactiveApp;
                listViewOutdialerEdit1.ServerList = proactiveApp.ServerList;
                // Reads _data rather than proactiveApp; in the setter path they are the same
                // clone.
                if (_data.RecordModeType.Native == RecordModeType.None)
                {
                    checkBoxRecordOnHold.Visible = false;
                    label4.Visible = false;
                    RecordCtlsCombo.Visible = false;
                }
                else
                {
                    checkBoxRecordOnHold.Visible = true;
                    label4.Visible = true;
                    RecordCtlsCombo.Visible = true;
                }
                
                // Runs after the record mode block and sets label4, RecordCtlsCombo and
                // checkBoxRecordOnHold again, so its result from the operation mode replaces the
                // one just made.
                EnableDisableBasedOnOperationMode();
                UpdateRecordControlsCombo();
                numUpdAgentCallBackTimer.Value = proactiveApp.CallBackTimer;
                txtDisplayString.Text = proactiveApp.DisplayString;
                txtCallFlow.Text = proactiveApp.VMProCallFlow;
                numUpdExtnRange.Value = proactiveApp.ExtnRange;
                txtNumExtn.Text = proactiveApp.ExtnStart;
                // Validates the loaded extension start straight away so errors show on load; the
                // Cancel flag of this new CancelEventArgs is not read.
                txtNumExtn_Validating(txtNumExtn, new System.ComponentModel.CancelEventArgs());
            }
        }
        /// <summary>
        /// Example: on a primary server with mode dialerWithAgentMap, the record's mode becomes OFF
        /// and dialerWithAgentMap is removed from the list; on a secondary server with mode Dialer,
        /// the mode becomes OFF and Dialer is removed.
        /// </summary>
        void UpdateOperationCombo(ManagedCfgApplicationProactive proactiveApp)
        {
            ManagedOutDialerModeTypeId modeType = new ManagedOutDialerModeTypeId();
            OperationCombo.Items.Clear();           
            foreach (object obj in modeType.Values(true))
            {
                ManagedOutDialerModeTypeId newModeType = obj as ManagedOutDialerModeTypeId;
                OperationCombo.Items.Add(newModeType);
            }
            // This changes proactiveApp itself, before Init selects its mode in the combo.
            if ((proactiveApp.ManagedSystemObj.IsPrimaryServer && proactiveApp.OutDialerModeType.Native == OutDialerModeType.dialerWithAgentMap) ||
                (proactiveApp.ManagedSystemObj.IsSecondaryServer && proactiveApp.OutDialerModeType.Native == OutDialerModeType.Dialer))
            {
                ManagedOutDialerModeTypeId mgOutDialerModeType = new ManagedOutDialerModeTypeId();
                mgOutDialerModeType.Native = OutDialerModeType.OFF;
                proactiveApp.OutDialerModeType = mgOutDialerModeType;

            }
            if (proactiveApp.ManagedSystemObj.IsPrimaryServer)
            {
                ManagedOutDialerModeTypeId mapPrimary = new ManagedOutDialerModeTypeId();
                mapPrimary.Native = OutDialerModeType.dialerWithAgentMap;
                // The lookup uses a newly built instance, so Contains and Remove match through the
                // type's Equals.
                if (OperationCombo.Items.Contains(mapPrimary))
                {
                    OperationCombo.Items.Remove(mapPrimary);
                    return;
                }
            }
            else if (proactiveApp.ManagedSystemObj.IsSecondaryServer)
            {
                ManagedOutDialerModeTypeId mapSecondary = new ManagedOutDialerModeTypeId();
                mapSecondary.Native = OutDialerModeType.Dialer;
                if (OperationCombo.Items.Contains(mapSecondary))
                {
                    OperationCombo.Items.Remove(mapSecondary);
                }
            }
        }
        /// <summary>
        /// Fills all four combos once; the record controls list leaves out None and PbxChanWarr. It
        /// then sets a localised default display name, which Init replaces, and hides the dial mode
        /// and display name rows.
        /// </summary>
        void FillDefaultData()
        {
            ManagedOutDialerModeTypeId modeType = new ManagedOutDialerModeTypeId();
            OperationCombo.Items.Clear();
            foreach (object obj in modeType.Values(true))
            {
                ManagedOutDialerModeTypeId newModeType = obj as ManagedOutDialerModeTypeId;
                OperationCombo.Items.Add(newModeType);
            }

            ManagedDialModeTypeId dialModeType = new ManagedDialModeTypeId();
            DialModeCombo.Items.Clear();
            foreach (object obj in dialModeType.Values(true))
            {
                ManagedDialModeTypeId newDialModeType = obj as ManagedDialModeTypeId;
                DialModeCombo.Items.Add(newDialModeType);
            }

            ManagedRecordModeTypeId recordModeType = new ManagedRecordModeTypeId();
            RecordModeCombo.Items.Clear();
            foreach (object obj in recordModeType.Values(true))
            {
                ManagedRecordModeTypeId newRecordModeType = obj as ManagedRecordModeTypeId;
                RecordModeCombo.Items.Add(newRecordModeType);
            }

            ManagedRecordManualControlsTypeId recordManualControlsType = new ManagedRecordManualControlsTypeId();
            RecordCtlsCombo.Items.Clear();
            foreach (object obj in recordManualControlsType.Values(true))
            {
                ManagedRecordManualControlsTypeId newRecordManualControlsType = obj as ManagedRecordManualControlsTypeId;
                if (newRecordManualControlsType.Value != RecordManualControlsType.None
                    && newRecordManualControlsType.Value != RecordManualControlsType.PbxChanWarr)
                {
                    RecordCtlsCombo.Items.Add(newRecordManualControlsType);
                }
            }

            DisplayNameText.Text = LocalisedString.GetString("OUTDIALER_DISPLAYNAME");

            // Hide Non Mandatory fields
            DialModeCombo.Visible = false;
            label2.Visible = false;
            DisplayNameText.Visible = false;
            label6.Visible = false;
        }

        /// <summary>
        /// Shared pattern for the combo handlers: skip while loading, copy the selection into
        /// _data, then raise ItemChanged.
        /// </summary>
        private void OperationCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                _data.OutDialerModeType = (ManagedOutDialerModeTypeId)OperationCombo.SelectedItem;
                EnableDisableBasedOnOperationMode();
                OnItemChanged();
            }
        }

        /// <summary>
        /// Example: with Dialer selected, every listed control is shown; with OFF or any other
        /// mode, they are all hidden. Throws if the combo has no selection.
        /// </summary>
        private void EnableDisableBasedOnOperationMode()
        {
            bool flag = true;
            if (((ManagedOutDialerModeTypeId)OperationCombo.SelectedItem).Native != OutDialerModeType.Dialer)
            {
                flag = false;
            }
            label3.Visible = flag;
            RecordModeCombo.Visible = flag;
            label4.Visible = flag;
            RecordCtlsCombo.Visible = flag;
            lblAgentTimerCallback.Visible = flag;
            numUpdAgentCallBackTimer.Visible = flag;
            checkBoxRecordOnHold.Visible = flag;
            listViewOutdialerEdit1.Visible = flag;
            checkBoxCustomHold.Visible = flag;
            lblDisplayString.Visible = flag;
            lblCallFlow.Visible = flag;
            lblExtnStart.Visible = flag;
            lblExtnRange.Visible = flag;
            txtDisplayString.Visible = flag;
            txtCallFlow.Visible = flag;
            txtNumExtn.Visible = flag;
            numUpdExtnRange.Visible = flag;
        }

        private void DialModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                _data.DialModeType = (ManagedDialModeTypeId)DialModeCombo.SelectedItem;
                OnItemChanged();
            }
        }

        private void RecordModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                _data.RecordModeType = (ManagedRecordModeTypeId)RecordModeCombo.SelectedItem;
                UpdateRecordControlsCombo();
                OnItemChanged();
            }
        }

        /// <summary>
        /// With recording on, or no record loaded, it lists every value except None and PbxChanWarr
        /// and restores the previous selection. With record mode None, it lists only ForcedControl
        /// and PbxChanWarrWithForcedControl and selects the latter.
        /// </summary>
        void UpdateRecordControlsCombo()
        {
            bool recordModeEnabled = true;
            if ((_data != null) && (_data.RecordModeType.Native == RecordModeType.None))
            {
                recordModeEnabled = false;
            }                       

            // Refresh the record manual controls combo box control
            ManagedRecordManualControlsTypeId recordManualControlsType = new ManagedRecordManualControlsTypeId();
            ManagedRecordManualControlsTypeId selectedItem = new ManagedRecordManualControlsTypeId();
            // Taken before Clear, which empties the list and drops the selection.
            selectedItem = RecordCtlsCombo.SelectedItem as ManagedRecordManualControlsTypeId;
            RecordCtlsCombo.Items.Clear();
            foreach (object obj in recordManualControlsType.Values(true))
            {
                ManagedRecordManualControlsTypeId newRecordManualControlsType = obj as ManagedRecordManualControlsTypeId;
                if (recordModeEnabled
                    && newRecordManualControlsType.Value != RecordManualControlsType.None
                    && newRecordManualControlsType.Value != RecordManualControlsType.PbxChanWarr)
                {
                    RecordCtlsCombo.Items.Add(newRecordManualControlsType);
                    // Reassigned after every Add so the old choice is selected once its item is in
                    // the list; outside loading, each change of selection goes through
                    // RecordCtlsCombo_SelectedIndexChanged into _data.
                    RecordCtlsCombo.SelectedItem = selectedItem;
                }
                else if (!recordModeEnabled)
                {
                    if (newRecordManualControlsType.Value == RecordManualControlsType.ForcedControl
                        || newRecordManualControlsType.Value == RecordManualControlsType.PbxChanWarrWithForcedControl)
                    {
                        RecordCtlsCombo.Items.Add(newRecordManualControlsType);
                        if (newRecordManualControlsType.Value == RecordManualControlsType.PbxChanWarrWithForcedControl)
                        {
                            // Outside loading, this forced choice is also written into _data
                            // through the SelectedIndexChanged handler.
                            RecordCtlsCombo.SelectedItem = newRecordManualControlsType;
                        }
                    }
                }
            }
            
        }

        private void RecordCtlsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                _data.RecordManualControlsType = (ManagedRecordManualControlsTypeId)RecordCtlsCombo.SelectedItem;
                OnItemChanged();
            }
        }

        private void DisplayNameText_TextChanged(object sender, EventArgs e)
        {
        }

        private void DisplayNameText_Leave(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                if (_data != null)
                    _data.DisplayName = DisplayNameText.Text;
                OnItemChanged();
            }
        }

        /// <summary>
        /// The reverse of Init's mapping: both boxes give CustomRecordingControl, custom hold alone
        /// gives Custom, record on hold alone gives Record, and neither gives NoOPT.
        /// </summary>
        private void checkBoxRecordOnHold_CheckedChanged(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                ManagedHoldMusicModeTypeId modeType = new ManagedHoldMusicModeTypeId();
                if (checkBoxCustomHold.Checked)
                {
                    if (checkBoxRecordOnHold.Checked)
                    {
                        modeType.Native = HoldMusicModeType.CustomRecordingControl;
                    }
                    else
                    {
                        modeType.Native = HoldMusicModeType.Custom;
                    }
                }
                else
                {
                    if (checkBoxRecordOnHold.Checked)
                    {
                        modeType.Native = HoldMusicModeType.Record;
                    }
                    else
                    {
                        modeType.Native = HoldMusicModeType.NoOPT;
                    }
                }
                _data.HoldMusicModeType = modeType;
                OnItemChanged();
            }
        }

        private void numUpdAgentCallBackTimer_ValueChanged(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                OnItemChanged();
            }
        }

        /// <summary>
        /// Not gated by isIgnoreDirty itself; it relies on the gate in the handler it calls.
        /// </summary>
        private void checkBoxCustomHold_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxCustomHold.Checked)
            {
                checkBoxRecordOnHold.Checked = false;
            }
            checkBoxRecordOnHold.Enabled = checkBoxCustomHold.Checked;
            // Called directly because, if record on hold was already unchecked, no CheckedChanged
            // fires and the custom hold change would not reach _data; if it was checked, the
            // handler runs twice and ItemChanged is raised twice.
            checkBoxRecordOnHold_CheckedChanged(null, null);
        }

        /// <summary>
        /// Accepted keys raise ItemChanged before the value changes, and this handler does not
        /// check isIgnoreDirty.
        /// </summary>
        private void numUpd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //only uses can enter digits and backspace key
            if (!Char.IsDigit(e.KeyChar) && (Keys)e.KeyChar != Keys.Back)
            {
                //cancel the keys
                e.Handled = true;
            }
            else
            {
                OnItemChanged();
            }
        }

        /// <summary>
        /// Dispatches on the sender's Name, which the designer sets to match each field. Values are
        /// written and ItemChanged raised only when they differ from _data, so text that already
        /// matches causes no change event.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            if (!isIgnoreDirty)
            {
                switch (((Control)sender).Name)
                {
                    case "txtDisplayString":
                        if (txtDisplayString.Text != _data.DisplayString)
                        {
                            _data.DisplayString = txtDisplayString.Text;
                            OnItemChanged();
                        }
                        break;
                    case "txtCallFlow":
                        if (txtCallFlow.Text != _data.VMProCallFlow)
                        {
                            _data.VMProCallFlow = txtCallFlow.Text;
                            OnItemChanged();
                        }
                        break;
                    case "txtNumExtn":
                        if (txtNumExtn.Text != _data.ExtnStart)
                        {
                            _data.ExtnStart = txtNumExtn.Text;
                            OnItemChanged();
                        }                    
                        break;
                    case "numUpdExtnRange":
                        if (numUpdExtnRange.Value != _data.ExtnRange)
                        {
                            // The designer limits this control to 0 through 500, so the value
                            // always fits a UInt32; for example, 25 is stored as 25.
                            _data.ExtnRange = Convert.ToUInt32(numUpdExtnRange.Value);
                            OnItemChanged();
                        }
                        break;
                    // Any other sender raises ItemChanged without writing a value.
                    default:
                        OnItemChanged();
                        break;
                }
            }
        }

        /// <summary>
        /// Never sets e.Cancel, so even with AutoValidate set to EnablePreventFocusChange, this
        /// handler does not keep the focus; problems are only reported.
        /// </summary>
        private void txtNumExtn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validates the clone being edited, which Init runs before the binding source
                // holds it. Nothing is checked until a record is loaded.
                ManagedCfgApplicationProactive app = _data;
                if (app != null)
                {
                    // Checks the ExtnStart stored in _data, which DataChanged keeps in step with
                    // txtNumExtn.Text while the user types.
                    ArrayList validationResults = app.ValidateRemoteExt();
                    ParentControl.DisplayErrorInformation(txtNumExtn, validationResults, true);
                }
            }
            catch
            {
            }
        }
    }
}
