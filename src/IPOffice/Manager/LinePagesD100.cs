/*
 * Provides the editor page for a SIP DECT base line record. The DataRecord setter keeps the
 * incoming record in _currentRecord and binds the object returned by its Clone() to two binding
 * sources, one for the line and one for its VoipFields. InitD100 then fills the controls that the
 * bindings do not reach. Edits reach the bound object through OnPropertyChanged bindings, and the
 * designer-wired handlers mark the page dirty. btnOK_Click runs a chain of checks, any of which
 * cancels the close, before it writes the control values, revalidates, updates the entries pane
 * and rebinds to _origDataRecord. The partial-template methods keep a per-tab modification state
 * in PartialGroupDetails, which drives the owner-drawn tab colouring and the shared template
 * checkbox.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;

using UpgdWiz;
using Galdevia.IPOffice.Manager.UserControls;
using WindowsControlLibrary;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    public class LinePagesD100 : LinePagesBase
    {
        /// <summary>
        /// Holds the record passed to the DataRecord setter, while the controls edit the Clone()
        /// result. btnOK_Click reassigns it to the bound object before writing to it, and
        /// btnCancel_Click rebinds to it.
        /// </summary>
        protected ManagedCfgD100Line _currentRecord = null;

        /// <summary>
        /// Captured from VoipFields in InitD100 each time a record is loaded.
        /// </summary>
        private int old_InputGain;
        private int old_OutputGain;

        /// <summary>
        /// Returns the VoIP help context only while the VoIP tab is selected. The base tab and any
        /// other selection both fall back to the base servers context.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                if (LineBaseTabControl.SelectedTab == D100BaseTab)
                    return HelpContextEnum.Vdr_Edit_D100_Base_Servers;
                else if (LineBaseTabControl.SelectedTab == VoIPTab)
                    return HelpContextEnum.Vdr_Edit_Base_VoIP;
                else
                    return HelpContextEnum.Vdr_Edit_D100_Base_Servers;
            }
        }

        private IContainer components;
        private TextBox tbExtnId;
        private TextBox tbExtn;
        private ComboBox cbCallerDisplayType;
        private CheckBox chkResetVolume;
        private TabPage Gateway_TLP;
        private TabPage D100BaseTab;
        private BindingSource managedCfgD100LineBindingSource;
        private BindingSource managedCfgVoIPBindingSource;
        private TableLayoutPanel D100Line_TLP;
        private Label LineNumberLabel;
        private NumericUpDown NUDLineNumber;
        private BindingSource controlLimitsBindingSource;
        private ListView lvExtensions;
        private ColumnHeader columnHeader1;
        private TabPage VoIPTab;

        private VoipControl voipControl;

        private Label lblBaseName;
        private TextBox txtBaseName;
        private Label lblBaseMacAddress;
        private MacAddressControl macAddressControl1;
        private GroupBox gbConfigureBaseIP;
        private CheckBox chkConfigureBaseIP;
        private TableLayoutPanel tlpBaseIP;
        private Label lblDHCPClient;
        private CheckBox chkDHCPClient;
        private TableLayoutPanel tlpServer;
        private Label lblIPAddress;
        private IPAddressControl ipAddressControl1;
        private Label lblProvisioningServer;
        private Label lblIPMask;
        private Label lblIPGateway;
        private ComboBox cmbProvisioningServer;
        private IPAddressControl ipGateway__ipAddressControl;
        private IPAddressControl ipMask_ipAddressControl;
        private Panel plConfigureBaseIP;
        private Label lblDescription;
        private TextBox IPDectDescriptionText;
        private ComboBox cmbLIineType;
        private Label lblLineType;
        private CheckBox chkCallbasedLocationInformation;
        private Label lblCallbasedLocationInformation;

        /// <summary>
        /// Creates the controls and leaves the page disabled. It wires no list-change handlers and
        /// does not call Init, so the line number keeps its designer maximum of 255.
        /// </summary>
        public LinePagesD100()
        {
            InitializeComponent();
            EnablePage(this, false);
        }

        /// <summary>
        /// InitializeComponent must run first, because the handler wiring below uses the binding
        /// sources and the VoIP control that it creates. lcCallback and icCallback are inherited
        /// handlers.
        /// </summary>
        public LinePagesD100(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, mSystem)
        {
            InitializeComponent();

            managedCfgD100LineBindingSource.ListChanged += new ListChangedEventHandler(this.lcCallback);
            managedCfgVoIPBindingSource.ListChanged += new ListChangedEventHandler(this.lcCallback);
            controlLimitsBindingSource.DataSource = new ControlLimits();
            voipControl.ItemChanged += new EventHandler(this.icCallback);
            // With no system, the line type label and combo keep their designer visibility. With a
            // system they are hidden either way, and only on 11.1 FP1 and later is the combo also
            // filled.
            if (_mySystem != null)
            {
                if (_mySystem.Version11p1Fp1AndHigher)
                {
                    this.lblLineType.Visible = false;
                    this.cmbLIineType.Visible = false;
                    cmbLIineType.Items.Clear();
                    ManagedSIPDectLineTypeInfo sipDectInfo = new ManagedSIPDectLineTypeInfo();
                    // Adds every entry from Values(true) except the one whose Native is None, so
                    // None can never be picked.
                    foreach (ManagedSIPDectLineTypeInfo dectlineTypeInfo in sipDectInfo.Values(true))
                    {
                        if (dectlineTypeInfo.Native !=
                        SIPDectLineTypeInfo.None)
                            cmbLIineType.Items.Add(dectlineTypeInfo);
                    }

                }
                else
                {
                    this.lblLineType.Visible = false;
                    this.cmbLIineType.Visible = false;
                }
            }

            // Init must follow the version checks because it reads _mySystem. The page stays
            // disabled until a record is bound.
            Init();
            MainForm.Instance.SetCheckBoxOnGroupBox(gbConfigureBaseIP, chkConfigureBaseIP);
            EnablePage(this, false);
        }


        #region Base Overrides

        /// <summary>
        /// Unused
        /// </summary>
        public override void CreateInit()
        {
            // this method is not required for Line Pages
            // other objects to be created using this method
        }
        /// <summary>
        /// Has no body. It is called from Init and after every record load, so hiding logic added
        /// here applies in both places.
        /// </summary>
        private void HideUnUsedControls()
        {
        }

        private void Init()
        {
            // The designer allows 255, but pages built with a system are capped at 249, or 349
            // when IsGaldeviaInside returns a positive value. The parameterless constructor does
            // not call Init and keeps 255.
            NUDLineNumber.Maximum = 249;

            if ((_mySystem != null) && (_mySystem.IsGaldeviaInside() > 0))
            {
                NUDLineNumber.Maximum = 349;
            }
            HideUnUsedControls();
        }
        /// <summary>
        /// Fills the controls that are set by code rather than by binding, from the cloned record.
        /// </summary>
        private void InitD100(ManagedCfgD100Line lineD100)
        {
            this.NUDLineNumber.Value = lineD100.line_number;

            this.lvExtensions.Items.Clear();

            //the extensions list associated with this line
            if (RecStatus != RecordStatus.New)
            {
                ArrayList extn = _mySystem.D100Extensions();
                foreach (ManagedCfgExtnD100 extnD100 in extn)
                {
                    if (extnD100.RemoteLineNumber == lineD100.line_number)
                    {
                        this.lvExtensions.Items.Add(extnD100.Extn);
                    }
                }
            }


           this.macAddressControl1.Text = lineD100.BaseMacAddress.AsString;
            // The group box is shown only when base IP configuration is on. DHCP collapses it to
            // 50 pixels and hides the static address table; without DHCP it grows to 172 pixels to
            // show address, mask, gateway and provisioning server.
            this.chkConfigureBaseIP.Checked = lineD100.ConfigureBaseIP;
            this.gbConfigureBaseIP.Visible = this.chkConfigureBaseIP.Checked;
            this.chkDHCPClient.Checked = lineD100.DHCPClient;
            this.tlpServer.Visible = !this.chkDHCPClient.Checked;
            this.gbConfigureBaseIP.Height = chkDHCPClient.Checked ? 50 : 172;

            this.ipAddressControl1.IPAddress = lineD100.IPAddress;
            this.ipMask_ipAddressControl.IPAddress = lineD100.IPMask;
            this.ipGateway__ipAddressControl.IPAddress = lineD100.IPGateway;

            this.cmbProvisioningServer.Items.Clear();
            this.cmbProvisioningServer.Items.Add(_mySystem.Lan1.IPAddress);
            if (_mySystem.IsLan2Applicable)
                this.cmbProvisioningServer.Items.Add(_mySystem.Lan2.IPAddress);
            if (_mySystem.Lan1.PublicIPAddr.ToString() != "0.0.0.0"
                && _mySystem.H323GateKeeper.SIPRemoteExtnEnabled)
                this.cmbProvisioningServer.Items.Add(_mySystem.Lan1.PublicIPAddr);
            if (_mySystem.IsLan2Applicable
                && _mySystem.Lan2.PublicIPAddr.ToString() != "0.0.0.0"
                && _mySystem.H323GateKeeperLan2.SIPRemoteExtnEnabled)
                this.cmbProvisioningServer.Items.Add(_mySystem.Lan2.PublicIPAddr);

            // If the stored server is not in the rebuilt list, SelectedItem stays null and the
            // first entry is shown instead.
            this.cmbProvisioningServer.SelectedItem = lineD100.ProvisioningServer;
            if ((this.cmbProvisioningServer.SelectedItem == null)
             && (this.cmbProvisioningServer.Items.Count > 0))
                this.cmbProvisioningServer.SelectedItem = cmbProvisioningServer.Items[0];

            voipControl.efireGWIpValidating += new VoipControl.fireGWIpValidating(this.VoIPControl_efireGWIpValidating);

            // The VoIP control gets the same cloned record. The gateway address is pushed into its
            // control explicitly after that.
            voipControl.DataRecord = lineD100;

            this.voipControl.Gateway_ipAddressControl.IPAddress = lineD100.VoipFields.IPAddr;

            // Records the gains as they were at load time, before any edits.
            old_InputGain = lineD100.VoipFields.InputGain;
            old_OutputGain = lineD100.VoipFields.OutputGain;

            // The description field is shown only for systems at 9.1 or later.
            if (_mySystem.Version9p1AndHigher)
            {
                this.lblDescription.Visible = true;
                this.IPDectDescriptionText.Visible = true;
            }
            else
            {
                this.lblDescription.Visible = false;
                this.IPDectDescriptionText.Visible = false;
            }

            // Validating on load means errors in a stored MAC address show as soon as the record
            // opens, not only after the control is edited.
            ValidateBaseMacAddress(lineD100);
        }

        /// <summary>
        /// Runs the record's rules for the BaseMacAddress property and attaches the resulting
        /// errors to the MAC control under the record's key. It is shared by the load path and the
        /// control's Validating handler.
        /// </summary>
        private void ValidateBaseMacAddress(ManagedCfgD100Line lineD100)
        {
            // perform any validations on the control
            ArrayList webErrs = PerformValidation(macAddressControl1, lineD100, "BaseMacAddress");

            // display the validation errors
            DisplayErrorInformation(macAddressControl1, webErrs, true, lineD100.GetKey());
        }

        public override object DataRecord
        {
            get
            {
                // Returns the bound clone, not _currentRecord, so callers that read DataRecord see
                // the edited values.
                ManagedCfgD100Line lineD100 = managedCfgD100LineBindingSource.DataSource as ManagedCfgD100Line;
                return lineD100;
            }
            set
            {
                if (value != null)
                {
                    // A non-null value must be a ManagedCfgD100Line, or the cast throws.
                    _currentRecord = (ManagedCfgD100Line)value;
                    ManagedCfgD100Line lineD100 = _currentRecord.Clone() as ManagedCfgD100Line;
                    
                    // The handler is detached while the binding sources change. Rebinding can
                    // change the combo's selection, and at this point voipControl.DataRecord still
                    // refers to the previously loaded record, which the handler would otherwise
                    // update with the new selection.
                    cmbLIineType.SelectedIndexChanged -= new System.EventHandler(this.cmbLIineType_SelectedIndexChanged);
                    managedCfgD100LineBindingSource.DataSource = lineD100;
                    managedCfgVoIPBindingSource.DataSource = lineD100.VoipFields;
                    cmbLIineType.SelectedIndexChanged += new System.EventHandler(this.cmbLIineType_SelectedIndexChanged);
                    // The call-based location option is shown only on 11.1 FP2 SP2 and later, and
                    // only for a line whose type is D200. The check reads _currentRecord, the
                    // incoming record, not the clone, and validates it at once so its errors show
                    // on open.
                    if (_mySystem.Version11p1Fp2Sp2AndHigher)
                    {
                        if (_currentRecord.SIPDectlnTypeInfo.Native ==
                            SIPDectLineTypeInfo.D200)
                        {
                            lblCallbasedLocationInformation.Visible = true;
                            chkCallbasedLocationInformation.Visible = true;
                            ArrayList webErrs2 = null;
                            webErrs2 = PerformValidation(chkCallbasedLocationInformation, _currentRecord, "CallBasedLocationInformation");

                            DisplayErrorInformation(chkCallbasedLocationInformation, webErrs2, true, _currentRecord.GetKey());
                        }
                        else
                        {
                            lblCallbasedLocationInformation.Visible = false;
                            chkCallbasedLocationInformation.Visible = false;
                        }
                    }
                    else
                    {
                        lblCallbasedLocationInformation.Visible = false;
                        chkCallbasedLocationInformation.Visible = false;
                    }
                    // InitD100 runs after binding so that its explicit control values are not
                    // replaced by the binding. FillPartialGroupDetails must run after
                    // _currentRecord is set, because PartialTemplateGroupCheck reads it.
                    InitD100(lineD100);
                    DisableNonTemplateControls(this);

                    // 10.0 SM- enable the cbs only for the controls which are having changes.
                    FillPartialGroupDetails();
                }
                else
                {
                    // With a null value only the VoIP control is cleared; the binding sources keep
                    // their previous data source.
                    this.voipControl.DataRecord = null;
                }
                HideUnUsedControls();
                // The base class receives the value in both branches.
                base.DataRecord = value;
            }
        }

        /// <summary>
        /// Runs the checks in order. Each failing check shows a message, sets e.Cancel and returns
        /// before anything is written to the record, so later checks never see a record that has
        /// failed an earlier one.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // IF THERE ARE ANY CRITICAL ERRORS, THEN TAKE TO THE 
            // TABPAGE THAT HAS THE ERROR.

            ArrayList webErrs = GetCriticalErrorsForRecord(
                                   ((ManagedRecord)this.DataRecord).Type,
                                   ((ManagedRecord)this.DataRecord).GetKey(),
                                   ValidationErrorType.Error, null);

            if (webErrs.Count > 0)
            {
                ValidationErrorInfo webErr = (ValidationErrorInfo)webErrs[0];
                MessageBox.Show(webErr.Error, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                // DISPLAY SCREEN WITH THE CONTROL THAT IS IN ERROR.
                DisplayControlForProperty(this, webErr.Field);
                e.Cancel = true;
                return;
            }

            // The second pass looks only at Fatal errors for the IPAddr property, and opens the
            // tab that holds the offending control.
            webErrs = GetCriticalErrorsForRecord(
                                   ((ManagedRecord)this.DataRecord).Type,
                                   ((ManagedRecord)this.DataRecord).GetKey(),
                                   ValidationErrorType.Fatal, "IPAddr");

            if (webErrs.Count > 0)
            {
                ValidationErrorInfo webErr = (ValidationErrorInfo)webErrs[0];
                MessageBox.Show(webErr.Error, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                // DISPLAY SCREEN WITH THE CONTROL THAT IS IN ERROR.
                DisplayControlForProperty(this, webErr.Field);
                e.Cancel = true;
                return;
            }

            // An empty custom codec list blocks the save and switches to the VoIP tab.
            if (voipControl.CodecSelectedCustomListEmpty == true)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CODEC_LIST_EMPTY"), "",
                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                LineBaseTabControl.SelectedTab = VoIPTab;
                e.Cancel = true;
                return;
            }
            else
            {


                // From here on _currentRecord is the bound clone, so every later write and Update
                // call applies to the edited object.
                _currentRecord = this.DataRecord as ManagedCfgD100Line;
                // Template mode runs both reserved group id checks, because each condition
                // includes the template launch type.
                if ((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE) || _mySystem.Version9AndHigher)
                {
                    // need to check that line group_id is not 98888 to ensure that no duplicate location name exists in JalvaNo		
                    // executes for 9.0 and above systems
                    // executes for template, when no system
                    if (_currentRecord.line_group_id == 98888)
                    {
                        UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("SM_LINE_GRPID_ERROR_V9"), "",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        LineBaseTabControl.SelectedTab = D100BaseTab;
                        e.Cancel = true;
                        return;
                    }
                }
                if ((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE) || _mySystem.IsAardvarkSupported())
                {
                    // need to check that line group_id is not 99999 to ensure that no duplicate location name exists in JalvaNo		
                    // executes for 8.1 and 9.0 systems
                    // executes for template, when no system
                    if (_currentRecord.line_group_id == 99999)
                    {
                        UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("SM_LINE_GRPID_ERROR"), "",
                             MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        LineBaseTabControl.SelectedTab = D100BaseTab;
                        e.Cancel = true;
                        return;
                    } 
                }

                // The message differs for a new record. Both formats get the list name for the
                // record type.
                if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
                {
                    string message = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                    if (RecStatus == RecordStatus.New)
                        message = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                    UpgradeWiz.ShowMessageBox(this, String.Format(message, _mySystem.GetListName(_currentRecord.Type, true)),
                                             Galdevia.IPOffice.Manager.Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Cancel = true;
                    return;
                }

                // Validate Max D100 and D200 lines
                int d100LinesCount = 0;
                int d200LinesCount = 0;
                foreach (ManagedCfgD100Line lineD100 in _mySystem.D100Lines())
                {
                    ManagedSIPDectLineTypeInfo tempEnum;

                    if (lineD100.line_number == _currentRecord.line_number)
                        tempEnum = _currentRecord.SIPDectlnTypeInfo;
                    else
                        tempEnum = lineD100.SIPDectlnTypeInfo;

                    if (tempEnum.Native == SIPDectLineTypeInfo.D100)
                        d100LinesCount++;
                    else if (tempEnum.Native == SIPDectLineTypeInfo.D200)
                        d200LinesCount++;
                }
                ControlLimits controlLimit = new ControlLimits();
                // A limit is exceeded only when the count is strictly greater than the maximum, so
                // reaching the maximum is allowed.
                if (d100LinesCount > controlLimit.MaxSIPDECTLinesOfTypeD100)
                {
                    UpgradeWiz.ShowMessageBox(this, string.Format(Galdevia.IPOffice.Manager.Properties.Resources.SIPDECTLINE_LIMIT_MSG,
                        Galdevia.IPOffice.Manager.Properties.Resources.SIP_DECT_D100, controlLimit.MaxSIPDECTLinesOfTypeD100), Galdevia.IPOffice.Manager.Properties.Resources.ERROR,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Cancel = true;
                    return;
                }
                if (d200LinesCount > controlLimit.MaxSIPDECTLinesOfTypeD200)
                {
                    UpgradeWiz.ShowMessageBox(this, string.Format(Galdevia.IPOffice.Manager.Properties.Resources.SIPDECTLINE_LIMIT_MSG,
                       Galdevia.IPOffice.Manager.Properties.Resources.SIP_DECT_D200, controlLimit.MaxSIPDECTLinesOfTypeD200), Galdevia.IPOffice.Manager.Properties.Resources.ERROR,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Cancel = true;
                    return;
                }

                controlLimit = null;

                // Copies the control values onto the record. Some of these fields are also bound,
                // and these assignments make the final values match the controls.
                _currentRecord.line_number = Convert.ToInt32(NUDLineNumber.Value);
                _currentRecord.BaseName = txtBaseName.Text;
                _currentRecord.BaseMacAddress = new MacAddress(macAddressControl1.Text);
                _currentRecord.ConfigureBaseIP = this.chkConfigureBaseIP.Checked;
                _currentRecord.DHCPClient = this.chkDHCPClient.Checked;
                _currentRecord.IPAddress = this.ipAddressControl1.IPAddress;
                _currentRecord.IPMask = this.ipMask_ipAddressControl.IPAddress;
                _currentRecord.IPGateway = this.ipGateway__ipAddressControl.IPAddress;

                // When no server is selected, the record's existing provisioning server is kept.
                if (this.cmbProvisioningServer.SelectedItem != null)
                    _currentRecord.ProvisioningServer = (IPAddress)this.cmbProvisioningServer.SelectedItem;

                _currentRecord.VoipFields.IPAddr = voipControl.Gateway_ipAddressControl.IPAddress;

                // For systems before 9.0, reserve the associated Galdevia IP license.
                if (_mySystem != null &&
                    !_mySystem.Version9AndHigher)
                    _currentRecord.ReserveGaldeviaIPLicense = this.voipControl.chkGaldeviaIPEndpointReserve.Checked;


                // perform any validations on the control
                ArrayList webErrs2 = PerformValidation(macAddressControl1, _currentRecord, "BaseMacAddress");

                // display the validation errors
                DisplayErrorInformation(macAddressControl1, webErrs2, true, ((ManagedRecord)this.DataRecord).GetKey());

                // The base name is always validated, but its errors are only displayed and do not
                // cancel the save.
                webErrs2 = PerformValidation(txtBaseName, _currentRecord, "BaseName");

                // display the validation errors
                DisplayErrorInformation(txtBaseName, webErrs2, true, ((ManagedRecord)this.DataRecord).GetKey());


                // The static address fields are validated only when base IP configuration is on
                // and DHCP is off, which matches the controls that are visible. Their errors are
                // shown but do not stop the save.
                if (_currentRecord.ConfigureBaseIP && !_currentRecord.DHCPClient)
                {
                    // perform any validations on the control
                    webErrs2 = PerformValidation(ipAddressControl1, _currentRecord, "IPAddress");

                    // display the validation errors
                    DisplayErrorInformation(ipAddressControl1, webErrs2, true, ((ManagedRecord)this.DataRecord).GetKey());

                    // perform any validations on the control
                    webErrs2 = PerformValidation(ipMask_ipAddressControl, _currentRecord, "IPMask");

                    // display the validation errors
                    DisplayErrorInformation(ipMask_ipAddressControl, webErrs2, true, ((ManagedRecord)this.DataRecord).GetKey());

                    // perform any validations on the control
                    webErrs2 = PerformValidation(ipGateway__ipAddressControl, _currentRecord, "IPGateway");

                    // display the validation errors
                    DisplayErrorInformation(ipGateway__ipAddressControl, webErrs2, true, ((ManagedRecord)this.DataRecord).GetKey());

                    // perform any validations on the control
                    webErrs2 = PerformValidation(cmbProvisioningServer, _currentRecord, "ProvisioningServer");

                    // display the validation errors
                    DisplayErrorInformation(cmbProvisioningServer, webErrs2, true, ((ManagedRecord)this.DataRecord).GetKey());
                }


                // The record is updated before the partial-template flags are cleared and before
                // the entries pane shows it. A new record then becomes Editable and is added to
                // the list and tree view.
                _currentRecord.Update();
                UpdatePartialGroupFlags();
                this.EntriesPane.UpdateEntry(_currentRecord);
                if (RecStatus == RecordStatus.New)
                {
                    RecStatus = RecordStatus.Editable;
                    this.EntriesPane.DisplayRecordEntry(_currentRecord);
                    this.EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
                }

                // Clears both bindings, then rebinds the page to _origDataRecord so it shows the
                // stored record. The base handler runs last.
                managedCfgD100LineBindingSource.Clear();
                managedCfgVoIPBindingSource.Clear();
                DataRecord = _origDataRecord;
                base.btnOK_Click(sender, e);
            }

        }
         #endregion

        /// <summary>
        /// After the base class enables or disables the controls, the VoIP control reapplies its
        /// own visibility rules, which a blanket enable could otherwise override.
        /// </summary>
        public override void EnablePage(Control parent, bool flag)
        {
            base.EnablePage(parent, flag);
            if (voipControl != null)
            {
                voipControl.Visibility();
            }

        }

        #region base overrides

        /// <summary>
        /// Runs only for a D100 line record: it assigns the next free line id from the system and
        /// selects the first tab. Any other record type is left unchanged.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            // set line number
            ManagedCfgD100Line lineRec = rec as ManagedCfgD100Line;
            if (lineRec != null)
            {
                lineRec.LineNumber = ManagedCfgD100Line.FindNextFreeId(_mySystem);
                LineBaseTabControl.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Drops the edited clone by clearing both bindings and rebinding to _currentRecord. A new
        /// record is then removed through CleanUpCanceledNewRecord before the base handler runs.
        /// </summary>
        public override void btnCancel_Click(System.Object sender, CancelEventArgs e)
        {
            managedCfgD100LineBindingSource.Clear();
            managedCfgVoIPBindingSource.Clear();

            DataRecord = _currentRecord;
            if (this.RecStatus == RecordStatus.New)
            {
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                DataRecord = _currentRecord;
            }

            base.btnCancel_Click(sender, e);
        }

        #endregion

        private void VoIPControl_efireGWIpValidating(object sender, CancelEventArgs e)
        {

        }

        private void cbEnableDHCPSupport_CheckedChanged(object sender, EventArgs e)
        {

        }

        //specify that data has been updated
        private void DataChanged(object sender, EventArgs e)
        {
            // Shared by the designer-wired text, validated and selection events, so any of these
            // edits marks the page dirty.
            IsDirty = true;
        }

        /// <summary>
        /// Mirrors the visibility rule that InitD100 applies on load.
        /// </summary>
        private void chkConfigureBaseIP_CheckedChanged(object sender, EventArgs e)
        {
            this.gbConfigureBaseIP.Visible = this.chkConfigureBaseIP.Checked;

            DataChanged(sender, e);
        }

        /// <summary>
        /// Mirrors the 50 and 172 pixel layout rule that InitD100 applies on load.
        /// </summary>
        private void chkDHCPClient_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpServer.Visible = !this.chkDHCPClient.Checked;
            this.gbConfigureBaseIP.Height = chkDHCPClient.Checked ? 50 : 172;

            DataChanged(sender, e);
        }

        /// <summary>
        /// Backspace and other control characters pass through. Any other character outside the
        /// ASCII letters and digits is swallowed; for example, '-', ' ' and 'é' are rejected.
        /// </summary>
        private void txtBaseName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar)) return;

            string invalidchars = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // only permit letters and digits
            if (invalidchars.IndexOf((char)e.KeyChar) == -1)
            {
                e.Handled = true;
            }

        }

        #region Partial Template Related Methods
        /// <summary>
        /// Acts only in partial template mode. It marks the selected tab's group Current when the
        /// box is checked and None when it is cleared, then repaints the tab strip so the colour
        /// changes.
        /// </summary>
        public override void PartialTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ManagedCfgSystem.PartialTemplateMode == true)
            {
                CheckBox chkBox = sender as CheckBox;
                TabPage tabpage = LineBaseTabControl.SelectedTab;
                if (tabpage != null && PartialGroupDetails.ContainsKey(tabpage.Name))
                {
                    clsGroupDetail value;
                    PartialGroupDetails.TryGetValue(tabpage.Name, out value);
                    if (value != null)
                    {
                        if (chkBox.Checked == true)
                        {
                            value.Modified = clsGroupDetail.ModificationType.Current;
                        }
                        else
                        {
                            value.Modified = clsGroupDetail.ModificationType.None;
                        }
                        LineBaseTabControl.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// This method fills the partial grouping information for the 
        /// tab pages applicable to user control selection mode of 10.0
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode == true)
            {
                // The dictionary is rebuilt on each record load. The base tab maps to one template
                // group id and the VoIP tab to four, and each starts as Previous if the record
                // already has any of its group flags set.
                PartialGroupDetails.Clear();

                List<PartialSysTemplate> groupTemplate = new List<PartialSysTemplate> { PartialSysTemplate.D100BaseTabPage_id55 };
                PartialGroupDetails.Add(D100BaseTab.Name, new clsGroupDetail(D100BaseTab, PartialTemplateGroupCheck(groupTemplate), groupTemplate));

                groupTemplate = new List<PartialSysTemplate> { PartialSysTemplate.LinesVoIPTabPage_id61, PartialSysTemplate.LinesVoIPTabPage_id62, PartialSysTemplate.LinesVoIPTabPage_id63, PartialSysTemplate.LinesVoIPTabPage_id64 };
                PartialGroupDetails.Add(VoIPTab.Name, new clsGroupDetail(VoIPTab, PartialTemplateGroupCheck(groupTemplate), groupTemplate));

                //enable ownerdrawFixed only when is partial template mode is enabled
                LineBaseTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
                LineBaseTabControl.Invalidate();
            }
            else
            {
                // Outside partial template mode the tabs are drawn normally, so the colouring in
                // LineBaseTabControl_DrawItem does not take effect.
                LineBaseTabControl.DrawMode = TabDrawMode.Normal;
            }

        }

        /// <summary>
        /// Returns Previous as soon as any listed group flag is set on _currentRecord. It returns
        /// None otherwise, including when partial mode is off or no record is loaded.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if (ManagedCfgSystem.PartialTemplateMode == true && _currentRecord != null)
            {
                foreach (PartialSysTemplate _group in _GroupList)
                {
                    if (_currentRecord.CheckGroupTemplateFlags(_group))
                        return clsGroupDetail.ModificationType.Previous;
                }
            }
            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// The colouring and checkbox sync run only when the system template is partial. The text
        /// drawing below runs whenever partial mode is on.
        /// </summary>
        private void LineBaseTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl currentTab = sender as TabControl;
            TabPage tabpage = null;
            // The index guard leaves tabpage null for an out-of-range index, which skips all the
            // per-tab work.
            if (currentTab.TabPages.Count > e.Index)
            {
                tabpage = currentTab.TabPages[e.Index];
            }

            if (ManagedCfgSystem.PartialTemplateMode == true && _mySystem.IsTemplatePartial == true)
            {
                clsGroupDetail Details = null;
                //colour the strip
                if (tabpage != null && PartialGroupDetails.ContainsKey(tabpage.Name))
                {
                    PartialGroupDetails.TryGetValue(tabpage.Name, out Details);
                    if (Details != null)
                    {
                        if (Details.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Details.PreviousModColor), e.Bounds);
                        }
                        else if (Details.Modified == clsGroupDetail.ModificationType.Current)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Details.CurrentModColor), e.Bounds);
                        }
                    }
                }

                //attach/detach the event handler for validated based on the need.
                PartialTemplateCBEvent(true);
                // The checkbox is synced only while the selected tab is being drawn. Both Previous
                // and Current count as checked and enable that tab page; None clears the box and
                // disables it.
                if (tabpage != null && currentTab.SelectedIndex == e.Index)
                {
                    if (Details != null && (Details.Modified == clsGroupDetail.ModificationType.Current ||
                        Details.Modified == clsGroupDetail.ModificationType.Previous))
                    {
                        PartialTemplateCheckBox.Checked = true;
                        EnablePage(Details.TemplateTabPage, true);
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                        if (Details != null)
                            EnablePage(Details.TemplateTabPage, false);
                    }
                }
                PartialTemplateCBEvent(false);
            }

            if (ManagedCfgSystem.PartialTemplateMode == true && tabpage != null)
            {
                // Owner drawing must draw the text itself. The selected tab's text is shifted up 2
                // pixels and the others down 1 pixel, and all are shifted right 1 pixel.
                Rectangle bounds = e.Bounds;
                int yOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
                bounds.Offset(1, yOffset);
                TextRenderer.DrawText(e.Graphics, tabpage.Text, this.Font, bounds, tabpage.ForeColor);
            }
        }

        /// <summary>
        /// Called on OK. For each tab group that needs an update and is now None, every group flag
        /// it owns is cleared on _origDataRecord, so a group the user unchecked no longer counts as
        /// modified.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            if (ManagedCfgSystem.PartialTemplateMode == true && _mySystem.IsTemplatePartial == true)
            {
                ManagedCfgD100Line OrigRecord = _origDataRecord as ManagedCfgD100Line;
                if (OrigRecord != null)
                {
                    foreach (KeyValuePair<string, clsGroupDetail> _data in PartialGroupDetails)
                    {
                        clsGroupDetail clsGroupInfo = _data.Value;
                        if (clsGroupInfo.UpdateRequired == true && clsGroupInfo.Modified == clsGroupDetail.ModificationType.None)
                        {
                            foreach (PartialSysTemplate group in clsGroupInfo.PartialGroupIdList)
                            {
                                OrigRecord.ClearGroupTemplateFlags(group);
                            }
                        }
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Writes the typed address into the bound record and revalidates it. e.Cancel is never
        /// set, so focus can leave the control even when errors are shown.
        /// </summary>
        private void macAddressControl1_Validating(object sender, CancelEventArgs e)
        {
            ManagedCfgD100Line lineD100 = managedCfgD100LineBindingSource.DataSource as ManagedCfgD100Line;
            lineD100.BaseMacAddress = new MacAddress(macAddressControl1.Text);
            ValidateBaseMacAddress(lineD100);
           
        }
        /// <summary>
        /// Returns at once if the VoIP control has no record, which also covers selections made
        /// before InitD100 has run.
        /// </summary>
        private void cmbLIineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (voipControl.DataRecord == null)
                return;
            ManagedCfgD100Line localRecord = null;
            ManagedRecord currRecord = this.DataRecord as ManagedRecord;
            // This assignment replaces the value read from DataRecord, so the record that is
            // changed is the one held by the VoIP control.
            currRecord = (ManagedRecord)voipControl.DataRecord;
            ManagedCfgLine cfgLine = currRecord as ManagedCfgLine;
            // The selected type is written only for a Line record whose line_type text is
            // "LineD100". Any other record type is left unchanged but still toggles the VoIP
            // control and marks the page dirty.
            if (((currRecord.Type == ManagedRecord.ManagedRecordType.Line)) && (cfgLine.line_type.line_type.ToString()== "LineD100"))
            {
                localRecord = cfgLine as ManagedCfgD100Line;
                if (sender != null)
                {
                    ComboBox cb = sender as ComboBox;
                    if (cb.SelectedItem != null)
                    {
                        ManagedSIPDectLineTypeInfo sipDect = (ManagedSIPDectLineTypeInfo)cb.SelectedItem;
                        localRecord.SIPDectlnTypeInfo = sipDect;
                    }
                }
            }
            
            // The VoIP control is passed the selected item's ToString text, not the item itself.
            if (this.cmbLIineType.SelectedItem != null)
                voipControl.toggleLinetypechangeforLD100(this.cmbLIineType.SelectedItem.ToString());
            IsDirty = true;
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components held in the container are disposed explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Bindings use OnPropertyChanged, so every edit reaches the bound clone at
        /// once. The line number's designer maximum of 255 is lowered by Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinePagesD100));
            this.chkResetVolume = new System.Windows.Forms.CheckBox();
            this.tbExtnId = new System.Windows.Forms.TextBox();
            this.tbExtn = new System.Windows.Forms.TextBox();
            this.cbCallerDisplayType = new System.Windows.Forms.ComboBox();
            this.Gateway_TLP = new System.Windows.Forms.TabPage();
            this.D100BaseTab = new System.Windows.Forms.TabPage();
            this.D100Line_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.LineNumberLabel = new System.Windows.Forms.Label();
            this.NUDLineNumber = new System.Windows.Forms.NumericUpDown();
            this.managedCfgD100LineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lvExtensions = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lblBaseName = new System.Windows.Forms.Label();
            this.txtBaseName = new System.Windows.Forms.TextBox();
            this.lblBaseMacAddress = new System.Windows.Forms.Label();
            this.macAddressControl1 = new WindowsControlLibrary.MacAddressControl();
            this.plConfigureBaseIP = new System.Windows.Forms.Panel();
            this.chkConfigureBaseIP = new System.Windows.Forms.CheckBox();
            this.gbConfigureBaseIP = new System.Windows.Forms.GroupBox();
            this.tlpBaseIP = new System.Windows.Forms.TableLayoutPanel();
            this.lblDHCPClient = new System.Windows.Forms.Label();
            this.chkDHCPClient = new System.Windows.Forms.CheckBox();
            this.tlpServer = new System.Windows.Forms.TableLayoutPanel();
            this.ipGateway__ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.ipMask_ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.lblProvisioningServer = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.ipAddressControl1 = new WindowsControlLibrary.IPAddressControl();
            this.lblIPMask = new System.Windows.Forms.Label();
            this.lblIPGateway = new System.Windows.Forms.Label();
            this.cmbProvisioningServer = new System.Windows.Forms.ComboBox();
            this.IPDectDescriptionText = new System.Windows.Forms.TextBox();
            this.cmbLIineType = new System.Windows.Forms.ComboBox();
            this.lblLineType = new System.Windows.Forms.Label();
            this.chkCallbasedLocationInformation = new System.Windows.Forms.CheckBox();
            this.lblCallbasedLocationInformation = new System.Windows.Forms.Label();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VoIPTab = new System.Windows.Forms.TabPage();
            this.voipControl = new Galdevia.IPOffice.Manager.UserControls.VoipControl();
            this.managedCfgVoIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LineBaseTabControl.SuspendLayout();
            this.D100BaseTab.SuspendLayout();
            this.D100Line_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgD100LineBindingSource)).BeginInit();
            this.plConfigureBaseIP.SuspendLayout();
            this.gbConfigureBaseIP.SuspendLayout();
            this.tlpBaseIP.SuspendLayout();
            this.tlpServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.VoIPTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // LineBaseTabControl
            // 
            this.LineBaseTabControl.Controls.Add(this.D100BaseTab);
            this.LineBaseTabControl.Controls.Add(this.VoIPTab);
            resources.ApplyResources(this.LineBaseTabControl, "LineBaseTabControl");
            this.LineBaseTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LineBaseTabControl_DrawItem);
            // 
            // chkResetVolume
            // 
            resources.ApplyResources(this.chkResetVolume, "chkResetVolume");
            this.chkResetVolume.Name = "chkResetVolume";
            // 
            // tbExtnId
            // 
            resources.ApplyResources(this.tbExtnId, "tbExtnId");
            this.tbExtnId.Name = "tbExtnId";
            // 
            // tbExtn
            // 
            resources.ApplyResources(this.tbExtn, "tbExtn");
            this.tbExtn.Name = "tbExtn";
            // 
            // cbCallerDisplayType
            // 
            resources.ApplyResources(this.cbCallerDisplayType, "cbCallerDisplayType");
            this.cbCallerDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallerDisplayType.FormattingEnabled = true;
            this.cbCallerDisplayType.Name = "cbCallerDisplayType";
            // 
            // Gateway_TLP
            // 
            resources.ApplyResources(this.Gateway_TLP, "Gateway_TLP");
            this.Gateway_TLP.Name = "Gateway_TLP";
            this.Gateway_TLP.UseVisualStyleBackColor = true;
            // 
            // D100BaseTab
            // 
            resources.ApplyResources(this.D100BaseTab, "D100BaseTab");
            this.D100BaseTab.Controls.Add(this.D100Line_TLP);
            this.D100BaseTab.Name = "D100BaseTab";
            this.D100BaseTab.UseVisualStyleBackColor = true;
            // 
            // D100Line_TLP
            // 
            resources.ApplyResources(this.D100Line_TLP, "D100Line_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.D100Line_TLP.Controls.Add(this.lblDescription, 0, 10);
            this.D100Line_TLP.Controls.Add(this.LineNumberLabel, 0, 0);
            this.D100Line_TLP.Controls.Add(this.NUDLineNumber, 1, 0);
            this.D100Line_TLP.Controls.Add(this.lvExtensions, 2, 0);
            this.D100Line_TLP.Controls.Add(this.lblBaseName, 0, 6);
            this.D100Line_TLP.Controls.Add(this.txtBaseName, 1, 6);
            this.D100Line_TLP.Controls.Add(this.lblBaseMacAddress, 0, 7);
            this.D100Line_TLP.Controls.Add(this.macAddressControl1, 1, 7);
            this.D100Line_TLP.Controls.Add(this.plConfigureBaseIP, 0, 9);
            this.D100Line_TLP.Controls.Add(this.IPDectDescriptionText, 1, 10);
            this.D100Line_TLP.Controls.Add(this.cmbLIineType, 1, 1);
            this.D100Line_TLP.Controls.Add(this.lblLineType, 0, 1);
            this.D100Line_TLP.Controls.Add(this.chkCallbasedLocationInformation, 1, 2);
            this.D100Line_TLP.Controls.Add(this.lblCallbasedLocationInformation, 0, 2);
            this.D100Line_TLP.Name = "D100Line_TLP";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // LineNumberLabel
            // 
            resources.ApplyResources(this.LineNumberLabel, "LineNumberLabel");
            this.LineNumberLabel.Name = "LineNumberLabel";
            // 
            // NUDLineNumber
            // 
            resources.ApplyResources(this.NUDLineNumber, "NUDLineNumber");
            this.NUDLineNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgD100LineBindingSource, "line_number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUDLineNumber.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUDLineNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUDLineNumber.Name = "NUDLineNumber";
            this.NUDLineNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // managedCfgD100LineBindingSource
            // 
            this.managedCfgD100LineBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgD100Line);
            // 
            // lvExtensions
            // 
            this.lvExtensions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.D100Line_TLP.SetColumnSpan(this.lvExtensions, 2);
            this.lvExtensions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvExtensions, "lvExtensions");
            this.lvExtensions.Name = "lvExtensions";
            this.D100Line_TLP.SetRowSpan(this.lvExtensions, 6);
            this.lvExtensions.UseCompatibleStateImageBehavior = false;
            this.lvExtensions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // lblBaseName
            // 
            resources.ApplyResources(this.lblBaseName, "lblBaseName");
            this.lblBaseName.Name = "lblBaseName";
            // 
            // txtBaseName
            // 
            resources.ApplyResources(this.txtBaseName, "txtBaseName");
            this.D100Line_TLP.SetColumnSpan(this.txtBaseName, 2);
            this.txtBaseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgD100LineBindingSource, "BaseName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBaseName.Name = "txtBaseName";
            this.txtBaseName.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtBaseName.KeyPress += new KeyPressEventHandler(txtBaseName_KeyPress);
            // 
            // lblBaseMacAddress
            // 
            resources.ApplyResources(this.lblBaseMacAddress, "lblBaseMacAddress");
            this.lblBaseMacAddress.Name = "lblBaseMacAddress";
            // 
            // macAddressControl1
            // 
            resources.ApplyResources(this.macAddressControl1, "macAddressControl1");
            this.macAddressControl1.BackColor = System.Drawing.SystemColors.Window;
            this.D100Line_TLP.SetColumnSpan(this.macAddressControl1, 2);
            this.macAddressControl1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.macAddressControl1.MacAddress = "000000000000";
            this.macAddressControl1.Name = "macAddressControl1";
            this.macAddressControl1.ReadOnly = false;
            this.macAddressControl1.Validating += new System.ComponentModel.CancelEventHandler(this.macAddressControl1_Validating);
            this.macAddressControl1.Validated += new System.EventHandler(this.DataChanged);
            // 
            // plConfigureBaseIP
            // 
            resources.ApplyResources(this.plConfigureBaseIP, "plConfigureBaseIP");
            this.D100Line_TLP.SetColumnSpan(this.plConfigureBaseIP, 3);
            this.plConfigureBaseIP.Controls.Add(this.chkConfigureBaseIP);
            this.plConfigureBaseIP.Controls.Add(this.gbConfigureBaseIP);
            this.plConfigureBaseIP.Name = "plConfigureBaseIP";
            // 
            // chkConfigureBaseIP
            // 
            resources.ApplyResources(this.chkConfigureBaseIP, "chkConfigureBaseIP");
            this.chkConfigureBaseIP.Name = "chkConfigureBaseIP";
            this.chkConfigureBaseIP.UseVisualStyleBackColor = true;
            this.chkConfigureBaseIP.CheckedChanged += new System.EventHandler(this.chkConfigureBaseIP_CheckedChanged);
            // 
            // gbConfigureBaseIP
            // 
            resources.ApplyResources(this.gbConfigureBaseIP, "gbConfigureBaseIP");
            this.gbConfigureBaseIP.Controls.Add(this.tlpBaseIP);
            this.gbConfigureBaseIP.Name = "gbConfigureBaseIP";
            this.gbConfigureBaseIP.TabStop = false;
            // 
            // tlpBaseIP
            // 
            resources.ApplyResources(this.tlpBaseIP, "tlpBaseIP", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpBaseIP.Controls.Add(this.lblDHCPClient, 0, 0);
            this.tlpBaseIP.Controls.Add(this.chkDHCPClient, 1, 0);
            this.tlpBaseIP.Controls.Add(this.tlpServer, 0, 1);
            this.tlpBaseIP.Name = "tlpBaseIP";
            // 
            // lblDHCPClient
            // 
            resources.ApplyResources(this.lblDHCPClient, "lblDHCPClient");
            this.lblDHCPClient.Name = "lblDHCPClient";
            // 
            // chkDHCPClient
            // 
            resources.ApplyResources(this.chkDHCPClient, "chkDHCPClient");
            this.chkDHCPClient.Name = "chkDHCPClient";
            this.chkDHCPClient.UseVisualStyleBackColor = true;
            this.chkDHCPClient.CheckedChanged += new System.EventHandler(this.chkDHCPClient_CheckedChanged);
            // 
            // tlpServer
            // 
            resources.ApplyResources(this.tlpServer, "tlpServer", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpBaseIP.SetColumnSpan(this.tlpServer, 2);
            this.tlpServer.Controls.Add(this.ipGateway__ipAddressControl, 0, 2);
            this.tlpServer.Controls.Add(this.ipMask_ipAddressControl, 1, 1);
            this.tlpServer.Controls.Add(this.lblProvisioningServer, 0, 3);
            this.tlpServer.Controls.Add(this.lblIPAddress, 0, 0);
            this.tlpServer.Controls.Add(this.ipAddressControl1, 1, 0);
            this.tlpServer.Controls.Add(this.lblIPMask, 0, 1);
            this.tlpServer.Controls.Add(this.lblIPGateway, 0, 2);
            this.tlpServer.Controls.Add(this.cmbProvisioningServer, 1, 3);
            this.tlpServer.Name = "tlpServer";
            // 
            // ipGateway__ipAddressControl
            // 
            this.ipGateway__ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipGateway__ipAddressControl, "ipGateway__ipAddressControl");
            this.ipGateway__ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.ipGateway__ipAddressControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgD100LineBindingSource, "IPGateway", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipGateway__ipAddressControl.DrawBorder = true;
            this.ipGateway__ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipGateway__ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipGateway__ipAddressControl.IPAddress")));
            this.ipGateway__ipAddressControl.Name = "ipGateway__ipAddressControl";
            this.ipGateway__ipAddressControl.ReadOnly = false;
            this.ipGateway__ipAddressControl.Validated += new System.EventHandler(this.DataChanged);
            // 
            // ipMask_ipAddressControl
            // 
            this.ipMask_ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipMask_ipAddressControl, "ipMask_ipAddressControl");
            this.ipMask_ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.ipMask_ipAddressControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgD100LineBindingSource, "IPMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipMask_ipAddressControl.DrawBorder = true;
            this.ipMask_ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipMask_ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipMask_ipAddressControl.IPAddress")));
            this.ipMask_ipAddressControl.Name = "ipMask_ipAddressControl";
            this.ipMask_ipAddressControl.ReadOnly = false;
            this.ipMask_ipAddressControl.Validated += new System.EventHandler(this.DataChanged);
            // 
            // lblProvisioningServer
            // 
            resources.ApplyResources(this.lblProvisioningServer, "lblProvisioningServer");
            this.lblProvisioningServer.Name = "lblProvisioningServer";
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // ipAddressControl1
            // 
            this.ipAddressControl1.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddressControl1, "ipAddressControl1");
            this.ipAddressControl1.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgD100LineBindingSource, "IPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl1.DrawBorder = true;
            this.ipAddressControl1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl1.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl1.IPAddress")));
            this.ipAddressControl1.Name = "ipAddressControl1";
            this.ipAddressControl1.ReadOnly = false;
            this.ipAddressControl1.Validated += new System.EventHandler(this.DataChanged);
            // 
            // lblIPMask
            // 
            resources.ApplyResources(this.lblIPMask, "lblIPMask");
            this.lblIPMask.Name = "lblIPMask";
            // 
            // lblIPGateway
            // 
            resources.ApplyResources(this.lblIPGateway, "lblIPGateway");
            this.lblIPGateway.Name = "lblIPGateway";
            // 
            // cmbProvisioningServer
            // 
            this.cmbProvisioningServer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgD100LineBindingSource, "ProvisioningServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbProvisioningServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvisioningServer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProvisioningServer, "cmbProvisioningServer");
            this.cmbProvisioningServer.Name = "cmbProvisioningServer";
            this.cmbProvisioningServer.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // IPDectDescriptionText
            // 
            resources.ApplyResources(this.IPDectDescriptionText, "IPDectDescriptionText");
            this.D100Line_TLP.SetColumnSpan(this.IPDectDescriptionText, 2);
            this.IPDectDescriptionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgD100LineBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IPDectDescriptionText.Name = "IPDectDescriptionText";
            // 
            // cmbLIineType
            // 
            this.cmbLIineType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgD100LineBindingSource, "SIPDectlnTypeInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbLIineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLIineType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLIineType, "cmbLIineType");
            this.cmbLIineType.Name = "cmbLIineType";
            this.cmbLIineType.SelectedIndexChanged += new System.EventHandler(this.cmbLIineType_SelectedIndexChanged);
            // 
            // lblLineType
            // 
            resources.ApplyResources(this.lblLineType, "lblLineType");
            this.lblLineType.Name = "lblLineType";
            // 
            // chkCallbasedLocationInformation
            // 
            resources.ApplyResources(this.chkCallbasedLocationInformation, "chkCallbasedLocationInformation");
            this.chkCallbasedLocationInformation.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgD100LineBindingSource, "CallBasedLocationInformation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCallbasedLocationInformation.Name = "chkCallbasedLocationInformation";
            this.chkCallbasedLocationInformation.UseVisualStyleBackColor = true;
            // 
            // lblCallbasedLocationInformation
            // 
            resources.ApplyResources(this.lblCallbasedLocationInformation, "lblCallbasedLocationInformation");
            this.lblCallbasedLocationInformation.Name = "lblCallbasedLocationInformation";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // VoIPTab
            // 
            resources.ApplyResources(this.VoIPTab, "VoIPTab");
            this.VoIPTab.Controls.Add(this.voipControl);
            this.VoIPTab.Name = "VoIPTab";
            this.VoIPTab.UseVisualStyleBackColor = true;
            // 
            // voipControl
            // 
            resources.ApplyResources(this.voipControl, "voipControl");
            this.voipControl.DataRecord = null;
            this.voipControl.IsNewRecord = false;
            this.voipControl.Name = "voipControl";
            this.voipControl.VoIP = null;

            // 
            // managedCfgVoIPBindingSource
            // 
            
            this.managedCfgVoIPBindingSource.DataSource = typeof(ManagedCfgVoIP);
            // 
            // LinePagesD100
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LinePagesD100";
            this.LineBaseTabControl.ResumeLayout(false);
            this.D100BaseTab.ResumeLayout(false);
            this.D100Line_TLP.ResumeLayout(false);
            this.D100Line_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgD100LineBindingSource)).EndInit();
            this.plConfigureBaseIP.ResumeLayout(false);
            this.plConfigureBaseIP.PerformLayout();
            this.gbConfigureBaseIP.ResumeLayout(false);
            this.gbConfigureBaseIP.PerformLayout();
            this.tlpBaseIP.ResumeLayout(false);
            this.tlpBaseIP.PerformLayout();
            this.tlpServer.ResumeLayout(false);
            this.tlpServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.VoIPTab.ResumeLayout(false);
            this.VoIPTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
