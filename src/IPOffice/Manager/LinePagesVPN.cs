/*
 * Edits one VoIP line record on a tabbed Windows Forms page with three tabs: general line
 * settings, VoIP settings held in voipControl, and short codes. Assigning DataRecord keeps the
 * given record in _currentRecord and binds a clone to two binding sources, one for the line and
 * one for its VoipFields, so edits change only the clone. btnOK_Click runs a series of checks, and
 * each failure shows a message, selects a tab and cancels the close. On success it copies the
 * clone's VoIP fields, short codes and network type back, updates the entries pane and rebinds
 * _origDataRecord. btnCancel_Click clears the bindings and rebinds _currentRecord. In partial
 * template mode, per-tab group details colour the owner-drawn tabs and keep the partial template
 * checkbox in step.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Galdevia.IPOffice.Help;
    using Galdevia.IPOffice.Localise;
    using UpgdWiz;
    using System.Drawing;
    using System.IO;
    using System.Xml.XPath;
    using System.Collections.Generic;
    using Microsoft.Win32;
    using Galdevia.IPOffice.Manager.Properties;
    using Galdevia.IPOffice.Manager.UserControls;


    /// <summary>
    /// Members used here but not declared, such as LineBaseTabControl, _mySystem, _origDataRecord,
    /// RecStatus, PartialGroupDetails and the error helpers, come from the base class chain.
    /// </summary>
    public class LinePagesVPN : LinePagesBase
    {
        #region Private Fields
        /// <summary>
        /// Holds the record handed to the DataRecord setter while the clone is edited. btnOK_Click
        /// reads its old IP address and SupServices before replacing it with the validated clone.
        /// </summary>
        protected ManagedCfgVoIPLine        _currentRecord;
        /// <summary>
        /// Container that owns the binding sources; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.CheckBox AnnexLSupportchb;
        private System.Windows.Forms.CheckBox LocalToneschb;
        private System.Windows.Forms.TextBox VoicePktEdit;
        private System.Windows.Forms.ComboBox VoiceCompddl;
        private System.Windows.Forms.TextBox GKPrimaryIPAddrEdit;
        private System.Windows.Forms.TextBox GKSecondaryIPAddrEdit;
        private System.Windows.Forms.CheckBox EnableRSVPchb;
        private System.Windows.Forms.CheckBox OOBDTMFchb;
        private System.Windows.Forms.CheckBox Faststartchb;
        private System.Windows.Forms.CheckBox AllowDirectMediachb;
        private System.Windows.Forms.CheckBox VoiceNetworkingChb;
        private System.Windows.Forms.ComboBox ComboBoxH450Support;
        private System.Windows.Forms.ComboBox FaxTransportMethodCombo;
        private System.Windows.Forms.Label IPAddrTxt;
        private System.Windows.Forms.Label VoicePktTxt;
        private System.Windows.Forms.Label VoiceCompTxt;
        private System.Windows.Forms.Label GKPrimaryIPAddrTxt;
        private System.Windows.Forms.Label GKSecondaryIPAddrTxt;
        private System.Windows.Forms.Label label1;

        private TabControl TabSheet1;
        private System.Windows.Forms.TabPage CfgLineForm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label LineSubTypeTxt;
        private System.Windows.Forms.TextBox LineNumEdit;
        private System.Windows.Forms.TabPage VoIPPages;
        private System.Windows.Forms.TabPage VoIPSettingsPage;
        private System.Windows.Forms.BindingSource managedCfgVoIPLineBindingSource;
        private System.Windows.Forms.BindingSource managedCfgVoIPBindingSource;
        private System.Windows.Forms.TableLayoutPanel Line_TLP;
        private System.Windows.Forms.Label LineNumberLabel;
        private System.Windows.Forms.TextBox TelephoneNumberEdit;
        private System.Windows.Forms.Label TelephoneNumberLabel;
        private System.Windows.Forms.Label labelTEI;
        private System.Windows.Forms.Label lblIncomingGroupId;
        private System.Windows.Forms.TextBox tbIncomingGroupId;
        private System.Windows.Forms.Label lblOutgoingGroupId;
        private System.Windows.Forms.TextBox tbOutGoingGroupId;
        private System.Windows.Forms.NumericUpDown NUD_NumberOfChannels;
        private System.Windows.Forms.NumericUpDown NUD_OutgoingChannels;
        private System.Windows.Forms.NumericUpDown NUD_VoiceChannels;
        private System.Windows.Forms.NumericUpDown NUD_DataChannels;
        private System.Windows.Forms.Label NChans_label;
        private System.Windows.Forms.Label OutChans_label;
        private System.Windows.Forms.Label VoiceChannelsLabel;
        private System.Windows.Forms.Label DataChannelsLabel;
        private System.Windows.Forms.TextBox PrefixEdit;
        private System.Windows.Forms.TextBox NationalPrefixEdit;
        private System.Windows.Forms.TextBox InternationalPrefixEdit;
        private System.Windows.Forms.Label PrefixLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label IntPrefix_label;
        private System.Windows.Forms.TabPage ShortCodesPage;
        private ListViewShortCodeEdit listViewShortCodeEdit1;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        /// <summary>
        /// Declared with new, so it hides a base member of the same name; the LineNumber binding
        /// and the maximum changes in this class act on this control.
        /// </summary>
        private new System.Windows.Forms.NumericUpDown NUDLineNumber;
        private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
        private System.Windows.Forms.Label name_label;
        private System.Windows.Forms.TextBox Name_textBox;
        private System.Windows.Forms.ComboBox cbNetworkType;
        private System.Windows.Forms.Label lbNetworkType;
        /// <summary>
        /// Hosts the VoIP settings tab; InitVPN hands it the cloned line as DataRecord.
        /// </summary>
        private UserControls.VoipControl voipControl;
        private System.Windows.Forms.Label lbLocation;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox H323DescriptionText;
        private System.Windows.Forms.NumericUpDown tbTEI;
        private System.Windows.Forms.CheckBox chkOriginalFwdTwinMobileCLID;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the controls and disables the page, but wires no handlers and applies no
        /// system-dependent limits.
        /// </summary>
        public LinePagesVPN()
        {
            InitializeComponent();
            this.EnablePage(this, false);
        }

        /// <summary>
        /// Builds the page for a given system: it raises limits that depend on the system, wires
        /// change notifications and digit-only filters, disables the page until a record is bound,
        /// then runs CreateInit.
        /// </summary>
        public LinePagesVPN(DetailsPaneBase parent, ManagedCfgSystem mSystem) : base(parent, mSystem)
        {
            InitializeComponent();
            // The designer sets the line number maximum to 249, and this raises it to 349 only for
            // 8.1+ systems where the IsGaldeviaInside check returns a positive count.
            if (mSystem != null && mSystem.Version81AndHigher && mSystem.IsGaldeviaInside() > 0 )
            {
                NUDLineNumber.Maximum = 349;
            }
            // Changes made through either binding source, the line or its VoIP fields, reach the
            // base lcCallback.
            managedCfgVoIPLineBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            managedCfgVoIPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            // A live ControlLimits instance supplies the MaxLength values bound to the telephone
            // number, prefix and group ID text boxes.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            Name_textBox.TextChanged += new System.EventHandler(this.ItemChanged);

            // Each of these fields only holds digits, so key presses go through the shared
            // digit-only filter.
            this.tbTEI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            this.PrefixEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            this.NationalPrefixEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            this.InternationalPrefixEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            this.tbIncomingGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            this.tbOutGoingGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumberOnlyTextBox_KeyPress);

            voipControl.efireGWIpValidating += new Galdevia.IPOffice.Manager.UserControls.VoipControl.fireGWIpValidating(VoIPControl_efireGWIpValidating);
            // Edits in the short code list and in the VoIP control are reported through the base
            // icCallback, the same as edits on the line fields.
            listViewShortCodeEdit1.ItemChanged += new System.EventHandler(icCallback);
            listViewShortCodeEdit1.EditingChanged += new System.EventHandler(icCallback);
            cbNetworkType.SelectedIndexChanged += new System.EventHandler(ItemChanged);

            voipControl.ItemChanged += new System.EventHandler(icCallback);
            // The page stays disabled until a record is bound.
            EnablePage(this, false);

            // The data channel row is hidden in every case, although its control is still bound to
            // number_of_data.
            DataChannelsLabel.Visible = false;
            NUD_DataChannels.Visible  = false;

            CreateInit();
        }

        /// <summary>
        /// Applies settings that depend on the system version and type: no auth codes in short
        /// codes, name visibility, the incoming group ID and location rows, a locked line number,
        /// and larger channel limits.
        /// </summary>
        public override void CreateInit()
        {
            listViewShortCodeEdit1.Tag = _mySystem;
            bool allowAuthCodes = false;
            listViewShortCodeEdit1.AllowAuthcodes(allowAuthCodes);

            UpdateNameVisible();

            if (_mySystem != null)
            {
                // The incoming group ID row is hidden from version 8 on; the field stays bound.
                if (_mySystem.Version8AndHigher)
                {
                    lblIncomingGroupId.Visible = false;
                    tbIncomingGroupId.Visible = false;
                }
            }

            if (_mySystem != null)
            {
                // Location can only be chosen from version 9.1 on, which matches the location
                // handling in the DataRecord setter.
                if (_mySystem.Version9p1AndHigher)
                {
                    lbLocation.Visible = true;
                    cbLocation.Visible = true;
                }
                else
                {
                    lbLocation.Visible = false;
                    cbLocation.Visible = false;
                }
            }

            // Outside mid-market mode, the line number cannot be edited on 8.1+ systems flagged
            // IsIP1000Expansion or IsIP1000Server.
            if (!MainForm.Instance.MidMarketMode && _mySystem.Version81AndHigher)
            {
                if (_mySystem.IsIP1000Expansion || _mySystem.IsIP1000Server )
                {
                    NUDLineNumber.Enabled = false;
                }
            }


            if (_mySystem != null)
            {
                // Since && binds tighter than ||, this reads as (9+ and IP1000 server or
                // expansion) or (8.1+ dialer whose outdialer mode is not Legacy). Either case
                // raises all four channel maximums from 128 to 250.
                if (_mySystem.Version9AndHigher && (_mySystem.IsIP1000Server || _mySystem.IsIP1000Expansion) ||
                    _mySystem.Version81AndHigher && _mySystem.IsDialer && _mySystem.ProactiveApp.OutDialerModeType.Native != OutDialerModeType.Legacy)
                {
                    this.NUD_NumberOfChannels.Maximum = 250;
                    this.NUD_OutgoingChannels.Maximum = 250;
                    this.NUD_VoiceChannels.Maximum    = 250;
                    this.NUD_DataChannels.Maximum     = 250;
                }
            }
        }

        // UpdateNameVisible
        public void UpdateNameVisible()
        {
            // The name row follows ShowLineName by default, but a record that already has a name
            // always shows it. For example, ShowLineName false with LineName "A" leaves the row
            // visible.
            name_label.Visible = ShowLineName;
            Name_textBox.Visible = ShowLineName;
            // Reads _currentRecord, the original record rather than the bound clone, so it has to
            // run after the DataRecord setter has stored the record.
            if (_currentRecord != null &&_currentRecord.LineName.Length > 0)
            {
                name_label.Visible = true;
                Name_textBox.Visible = true;
            }
        }
        #endregion

        #region Protected Methods

        // PrvDataBindRecord
        /// <summary>
        /// Wire up controls to bindings.
        /// </summary>
        /// <param name="rec">The structure to databind.</param>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            // Prepares a freshly created line: it takes the first free line number from the
            // system's base line number and presets the supplementary services in mid-market mode.
            // Any other record type passes through unchanged.
            ManagedCfgVoIPLine newRec = rec as ManagedCfgVoIPLine;

            // NOTE

            // In order for validation to work correctly as the user edits the form entry they MUST not use the
            // BindingSource.AddingNew() method. This will probably happen on another manager using the same
            // registry setting. To get around this we set the line number directly and find the next free of
            // each type index appropriately
            if (newRec != null)
            {
                // Set up line number, find first free
                newRec.LineNumber = newRec.FindNextFreeID(_mySystem.GetBaseLineNumber());

                // In mid-market mode a new line starts with its supplementary services set to
                // ALL_OTHERS.
                if (MainForm.Instance.MidMarketMode)
                {
                    ManagedSupServicesTypeInfo supServicesInfo = new Galdevia.IPOffice.Manager.ManagedSupServicesTypeInfo();
                    supServicesInfo.Native = ManagedSupServicesType.ALL_OTHERS;
                    newRec.VoipFields.SupServices = supServicesInfo;
                }

                // A new record always opens on the first tab.
                LineBaseTabControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Picks the F1 help topic for the selected tab: short codes, VoIP settings or the general
        /// line tab.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                if (LineBaseTabControl.SelectedTab == this.ShortCodesPage)
                {
                    return HelpContextEnum.SHORT_CODES;
                }
                else if (LineBaseTabControl.SelectedTab == VoIPSettingsPage)
                {
                    // Feb-09 Allow Direct Media Path is not there in Branch Versions. F11 Help Changed with VoiceNetworkingBool
                    ManagedCfgVoIPLine voIPLine = managedCfgVoIPLineBindingSource.DataSource as ManagedCfgVoIPLine;

                    // Before 9.1 the VoIP settings topic depends on VoiceNetworkingBool. Because
                    // the two branches below cover both values, the default topic is used only on
                    // 9.1+ or when the line or its system is null.
                    if(voIPLine != null && voIPLine.ObjectsManagedSystem() != null && !voIPLine.ObjectsManagedSystem().Version9p1AndHigher )
                    {
                        if (!voIPLine.VoiceNetworkingBool)
                        {
                            return HelpContextEnum.VPN_VOIP_SETTINGS_PPM_LINE7_PRIOR_ASCOM9;
                        }
                        else if (voIPLine.VoiceNetworkingBool)
                        {
                            return HelpContextEnum.VPN_VOIP_SETTINGS_PRIOR_ASCOM9;
                        }
                        // No else - other conditions drop through to default below
                    }
                    
                    return HelpContextEnum.VPN_VOIP_SETTINGS;
                }
                return HelpContextEnum.VPN_LINE;
            }
        }
       
        /// <summary>
        /// Fills the controls that bindings do not cover. It must run after the setter has put the
        /// clone into managedCfgVoIPLineBindingSource, because it reads the clone from there.
        /// </summary>
        private void InitVPN()
        {
            ManagedCfgVoIPLine voIPLine = managedCfgVoIPLineBindingSource.DataSource as ManagedCfgVoIPLine;

            // Set VoIP panel
            voipControl.DataRecord = voIPLine;

            // Initialise the shortcode page, have to do it after lines on SCN
            listViewShortCodeEdit1.Items.Clear();
            // The list edits the clone's ShortCodes collection, and btnOK_Click copies the list's
            // ShortCodes back to the record.
            listViewShortCodeEdit1.ShortCodes      = voIPLine.ShortCodes;
            listViewShortCodeEdit1.ContainingParent= voIPLine;
            listViewShortCodeEdit1.Editing         = false;

            // The network type row appears only on 4.2+ systems whose telephony settings restrict
            // interconnect.
            lbNetworkType.Visible            = _mySystem.Version42AndHigher && _mySystem.Telephony.RestrictInterconnect;
            cbNetworkType.Visible            = _mySystem.Version42AndHigher && _mySystem.Telephony.RestrictInterconnect;
            // The index comes from the original record rather than the clone. btnOK_Click writes
            // it back only on 4.2+ and only when an item is selected.
            cbNetworkType.SelectedIndex      = _currentRecord.NetworkTypeIndex;

            // The description row is shown only from version 9.1.
            if (_mySystem.Version9p1AndHigher)
            {
                this.lblDescription.Visible = true;
                this.H323DescriptionText.Visible = true;
            }
            else
            {
                this.lblDescription.Visible = false;
                this.H323DescriptionText.Visible = false;
            }
            
            // The checkbox is shown only from version 10; it stays bound whether or not it is
            // visible.
            chkOriginalFwdTwinMobileCLID.Visible = _mySystem.Version10AndHigher;
            // Last step, so the base template rules apply after all the visibility changes above.
            this.DisableNonTemplateControls(this); 
        }
       
        /// <summary>
        /// The record to bind. This should be a reference to configuration structure (or
        /// one of its children) that the control is editing.
        /// </summary>
        public override object DataRecord
        {
            // Returns the bound clone rather than the record passed to the setter, so the checks
            // in btnOK_Click look at the user's edits.
            get
            {
                ManagedCfgVoIPLine newRec = managedCfgVoIPLineBindingSource.DataSource as ManagedCfgVoIPLine;
                return newRec;
            }
            set
            {
                // A non-null value is stored as _currentRecord and cloned. The clone and its
                // VoipFields go to the two binding sources, then location, the other controls, the
                // group ID and the partial group state are set up. A null value only detaches the
                // VoIP control.
                if (value != null)
                {
                    // BUG FIX BLOCK START - this code now has to clone the data for mangement and it should only do this for
                    //                       new records or after effective validation is fixed
                    // Set the original record
                    _currentRecord = (ManagedCfgVoIPLine)value;
                    // Clone for manipulation
                    ManagedCfgVoIPLine LocalCfgRec = (ManagedCfgVoIPLine)_currentRecord.Clone();
                    // The line source drives the general tab bindings; the VoIP source drives the
                    // location binding and is read back in cbLocation_SelectedIndexChanged and
                    // btnOK_Click.
                    managedCfgVoIPLineBindingSource.DataSource = LocalCfgRec;
                    managedCfgVoIPBindingSource.DataSource = LocalCfgRec.VoipFields;
                    // BUG FIX BLOCK END

                    if (_mySystem != null && _mySystem.Version9p1AndHigher)
                    {
                        // Update location combo box
                        PopulateLocationCombo();

                        // PopulateLocationCombo always puts the cloud entry at index 0, so CloudId
                        // maps to index 0.
                        if (_currentRecord.Location == ManagedCfgLocation.CloudId)
                        {
                            cbLocation.SelectedIndex = 0;
                        }
                        else
                        {
                            // Other ids are matched to a location record and selected by display
                            // text. If nothing matches, the combo, just cleared, stays without a
                            // selection. Either selection raises cbLocation_SelectedIndexChanged,
                            // which writes the id into the bound VoIP fields.
                            foreach (ManagedCfgLocation locationRecord in _mySystem.Locations())
                            {
                                if (locationRecord.Id == _currentRecord.Location)
                                {
                                    cbLocation.SelectedItem = locationRecord.ToString();
                                    break;
                                }
                            }
                        }
                    }

                    // Runs after the bindings are in place, because InitVPN reads the clone from
                    // the binding source.
                    InitVPN();

                    // Update outgoing group ID
                    if (RecStatus == RecordStatus.New)
                        UpdateOutgoingGroupId();

                    // Rebuilds the per-tab partial template state from the newly stored
                    // _currentRecord.
                    FillPartialGroupDetails();
                }
                else
                {
                    // Clear panel for update
                    voipControl.DataRecord = null;
                }

                // The base receives the original value, not the clone.
                base.DataRecord = value;
                // The edit is only visible when there is a name in the record.
                UpdateNameVisible();
            }
        }

        // UpdateOutgoingGroupId
        /// <summary>
        /// Attempts to find an outgoing group id not in use.
        /// </summary>
        private void UpdateOutgoingGroupId()
        {
            // Sets the clone's outgoing group ID to one more than the highest line_group_id among
            // the system's lines, and shows it in the text box.
            ManagedCfgVoIPLine voIPLine = managedCfgVoIPLineBindingSource.DataSource as ManagedCfgVoIPLine;

            if (voIPLine != null && _mySystem != null)
            {
                // Only automatically replace if there are no ARSs or SCN or R8 and higher
                int maxIdentity = 0;

                // Lines are scanned only from version 8 on. On earlier systems maxIdentity stays 0
                // and the ID becomes 1.
                if (_mySystem.Version8AndHigher)
                {
                    foreach (ManagedCfgLine testRecord in _mySystem.Lines())
                    {
                        if (testRecord.line_group_id > maxIdentity)
                        {
                            maxIdentity = testRecord.line_group_id;
                        }
                    }
                }

                // Near the top of the range the ID wraps back to 1. For example, group IDs 1, 5
                // and 12 give 13, while a maximum of 99998 gives 1, so this never produces 99999.
                if (maxIdentity >= 99998)
                {
                    maxIdentity = 0;
                }


                // Written both to the clone and to the text box, so the value shows at once and is
                // in the record that btnOK_Click checks.
                voIPLine.line_group_id = maxIdentity + 1;
                tbOutGoingGroupId.Text = voIPLine.line_group_id.ToString();
            }
        }
        #endregion

        #region Event  Handlers
        /// <summary>
        /// Event handler called to validate the form and notify the
        /// main manager if something has changed.
        /// </summary>
        /// <param name="e">Any arguments needed to cancel the close.</param>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // Validates the edited clone and commits it. The checks run in a fixed order; the
            // first failure shows its message, moves to the relevant tab, sets e.Cancel and
            // returns, so only one problem is reported per click.
            if (RecStatus == RecordStatus.New)
            {
                // A new line sets SuppressServiceDisruptMsg on the system before any check runs,
                // and the flag is set even if a check later cancels.
                _mySystem.SuppressServiceDisruptMsg = true;
            }
            // Check the line number is not the same as a ARS
            foreach (ManagedCfgARS testRecord in _mySystem.AlternateRoutes())
            {
                // The outgoing group ID must not equal the Id of any alternate route. A clash
                // sends the user back to the general tab with focus on the group ID box.
                if (((ManagedCfgVoIPLine)DataRecord).line_group_id == testRecord.Id)
                {
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.OUTGOING_LINE_ID_ARS_CLASH, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LineBaseTabControl.SelectedTab = VoIPPages;
                    tbOutGoingGroupId.Focus();
                    e.Cancel = true;
                    return;
                }
            }

            // Check the line group id 98888 is reserved
            if ((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || _mySystem.Version9AndHigher) && ((ManagedCfgVoIPLine)DataRecord).line_group_id == 98888)
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.SM_LINE_GRPID_ERROR_V9, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LineBaseTabControl.SelectedTab = VoIPPages;
                tbOutGoingGroupId.Focus();
                e.Cancel = true;
                return;
            }

            // 99999 is rejected in template launch mode or when IsAardvarkSupported is true.
            if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || _mySystem.IsAardvarkSupported())
            {
                // Check the line number 99999 is reserved for aardvark
                if (((ManagedCfgVoIPLine)DataRecord).line_group_id == 99999)
                {
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.SM_LINE_GRPID_ERROR, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LineBaseTabControl.SelectedTab = VoIPPages;
                    tbOutGoingGroupId.Focus();
                    e.Cancel = true;
                    return;
                }
            }

            // Check for any reported critical errors
            ArrayList errors = GetCriticalErrorsForRecord(((ManagedRecord)DataRecord).Type, ((ValidatedRecord)DataRecord).GetKey(), ValidationErrorType.Record, null);

            if (errors.Count > 0 )
            {
                ValidationErrorInfo ve = (ValidationErrorInfo)errors[0];

                // There was an error so raise alert, display the field and return
                MessageBox.Show(ve.Error, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                DisplayControlForProperty(this, ve.Field);
                e.Cancel = true;
                return;
            }

            // Next, field errors recorded against IPAddr only; errors on other fields are not
            // looked up here.
            errors = GetCriticalErrorsForRecord(((ManagedRecord)DataRecord).Type, ((ValidatedRecord)DataRecord).GetKey(), ValidationErrorType.Field, "IPAddr");

            if (errors.Count > 0)
            {
                ValidationErrorInfo ve = (ValidationErrorInfo)errors[0];

                // There was an error so raise alert, display the field and return
                MessageBox.Show(ve.Error, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DisplayControlForProperty(this, ve.Field);
                e.Cancel = true;
                return;
            }

            // From version 8, a custom codec selection with an empty list cancels the save on the
            // VoIP settings tab.
            if (_mySystem.Version8AndHigher && voipControl.CodecSelectedCustomListEmpty )
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CODEC_LIST_EMPTY"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LineBaseTabControl.SelectedTab = VoIPSettingsPage;
                e.Cancel = true;
                return;
            }

            // The checks in this block apply only to the two non-SCN supplementary service types.
            if ((((ManagedCfgVoIPLine)DataRecord).SupServices.Native == ManagedSupServicesType.H323_NON_SCN_AMONG_PARTICULAR ) || (((ManagedCfgVoIPLine)DataRecord).SupServices.Native == ManagedSupServicesType.H323_NON_SCN ))
            {

                // Non-SCN lines are refused outright in template launch mode or when
                // IsAardvarkSupported is true.
                if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || _mySystem.IsAardvarkSupported())
                {
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.NONSCN_LINE_IN_SUP_SERVICES, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LineBaseTabControl.SelectedTab = VoIPSettingsPage;
                    e.Cancel = true;
                    return;

                }
                // Outside mid-market mode they are also refused on systems flagged
                // IsIP1000Expansion.
                if (!MainForm.Instance.MidMarketMode && _mySystem.IsIP1000Expansion)
                    {
                        UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.BE_ADD_SCNLINE, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LineBaseTabControl.SelectedTab = VoIPSettingsPage;
                        e.Cancel = true;
                        return;
                    }

                    // For Server Advance Version 8.1 line with SCN details not allowed.
                    if (MainForm.Instance.MidMarketMode)
                    {
                        // true: SCN unrestricted Server edition security for saving any non SCN IP address template
                        bool bServerEditionSecurityUnrestrictedLine = true;

                        // If the registry key is absent the flag stays true and the SCN address
                        // check is skipped. If the key exists but the value does not, the default
                        // false turns the check on.
                        RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(ManagedCfgSystem.RegKey);
                        if (rootKey != null)
                        {
                            bServerEditionSecurityUnrestrictedLine = Convert.ToBoolean(rootKey.GetValue("ServerEditionUnrestrictedSCN", false));
                        }

                        // Security check missing for non SCN in expansion IP address line
                        if (!bServerEditionSecurityUnrestrictedLine)
                        {
                            string clfgLineIpAddress = ((ManagedCfgVoIPLine)DataRecord).VoipFields.IPAddr.ToString().Trim();
                            string oldLineIpAddress = _currentRecord.VoipFields.IPAddr.ToString().Trim();
                            bool isNonSCN = (_currentRecord.SupServices.Native == ManagedSupServicesType.H323_NON_SCN_AMONG_PARTICULAR) || (_currentRecord.SupServices.Native == ManagedSupServicesType.H323_NON_SCN);

                            // The check runs when the IP address has changed, or when the original
                            // record was not already non-SCN. An unchanged non-SCN line passes.
                            if (!clfgLineIpAddress.Equals(oldLineIpAddress) || !isNonSCN)
                            {
                                // there is a static membership to SCN so IP address must match it
                                SCN scn = MainForm.Instance.SCNList != null ? MainForm.Instance.SCNList.GetFirstSCN() : null;

                                if (scn != null)
                                {
                                    SCNNode scnNode = scn.GetSCNNodeByIPAddress(clfgLineIpAddress);
                                    // The address fails if it belongs to no node of the SCN. On
                                    // expansion systems it also fails if it is neither the SCN's
                                    // primary nor its secondary address.
                                    if (scnNode == null || _mySystem.IsIP1000Expansion && (clfgLineIpAddress != scn.PrimaryAddress) && (clfgLineIpAddress != scn.SecondaryAddress))
                                    {
                                        // If New IP address is not in IP addresses list of SCN and it's equal to it's a new line
                                        UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.SERVER_EDITION_INVALID_SCN_LINE, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        LineBaseTabControl.SelectedTab = VoIPSettingsPage;

                                        // The key is closed before returning here, and again after
                                        // the block when validation passes, so it is closed on
                                        // both paths.
                                        if (rootKey != null)
                                        {
                                            rootKey.Close();
                                        }

                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                        }
                        // No else - Be silent

                        if (rootKey != null)
                        {
                            rootKey.Close();
                        }
                    }
            }

            // Set validated record back to local list
            _currentRecord = DataRecord as ManagedCfgVoIPLine;

            // NOTE

            // Need to set the VoIPFields here. The validation can convert peer ID (um at least with DCHP) to IP address
            // but this is after it is set when the validating event is triggered when switching tabs.
            _currentRecord.VoipFields = managedCfgVoIPBindingSource.DataSource as ManagedCfgVoIP;

            // Update the shortcode details from list
            _currentRecord.ShortCodes = this.listViewShortCodeEdit1.ShortCodes;

            // -1 means no selection, and in that case the record keeps its existing
            // NetworkTypeIndex.
            if (_mySystem.Version42AndHigher && cbNetworkType.SelectedIndex != -1)
            {
                _currentRecord.NetworkTypeIndex = cbNetworkType.SelectedIndex;
            }

            // Check id the value is too large.
            if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
            {
                string strError = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                if (RecStatus == RecordStatus.New)
                {
                    strError = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                }

                UpgradeWiz.ShowMessageBox(this, string.Format(strError, _mySystem.GetListName(_currentRecord.Type, true)), Galdevia.IPOffice.Manager.Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            _currentRecord.Update();
            // Runs after Update so it can clear the unticked group flags on the original record
            // before the entry is refreshed.
            UpdatePartialGroupFlags();
            // Edit the entry in the mListView if it exists, otherwise create a new entry
            EntriesPane.UpdateEntry(_currentRecord);

            // Create a tree entry if record is new
            if (RecStatus == RecordStatus.New)
            {
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
                RecStatus = RecordStatus.Editable;
            }

            // Clearing both sources detaches the controls before the setter rebinds a fresh clone
            // of _origDataRecord.
            managedCfgVoIPLineBindingSource.Clear();
            managedCfgVoIPBindingSource.Clear();
            DataRecord = _origDataRecord;

            base.btnOK_Click(sender, e);
        }

        /// <summary>
        /// After the base enables or disables the controls, the VoIP control applies its own
        /// visibility rules again.
        /// </summary>
        public override void EnablePage(Control parent, bool flag)
        {
            base.EnablePage(parent, flag);
            if (voipControl != null)
            {
                voipControl.Visibility();
            }
        }

        // btnCancel_Click
        /// <summary>
        /// Event handler called to close the form.
        /// </summary>
        /// <param name="e">Any arguments needed to cancel the close.</param>
        public override void btnCancel_Click(System.Object sender, CancelEventArgs e)
        {
            // Don't care about form validation as data isn't going to be saved
            // NOTE Need to make sure the bindings are smashed to stop validation or user
            // could continue to cause problems by editing after cancing.
            managedCfgVoIPLineBindingSource.Clear();
            managedCfgVoIPBindingSource.Clear();
            DataRecord = _currentRecord;

            if (RecStatus == RecordStatus.New)
            {
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                // Reset control on cancel
                DataRecord = _currentRecord;
            }

            base.btnCancel_Click(sender, e);
        }


        private void NUDLineNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion

        private void VoIPControl_efireGWIpValidating( object sender, CancelEventArgs e )
        {
            ipAddressControl_Validating( sender, e );
        }

        private void ipAddressControl_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// In partial template mode, ticking the checkbox marks the selected tab's group Current
        /// and unticking marks it None, which also replaces Previous. Invalidate redraws the tabs
        /// in their new colours.
        /// </summary>
        public override void PartialTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                CheckBox currentCheckBox = sender as CheckBox;
                TabPage tp = LineBaseTabControl.SelectedTab;
                if (tp != null && PartialGroupDetails.ContainsKey(tp.Name))
                {
                    clsGroupDetail GroupDetail;
                    PartialGroupDetails.TryGetValue(tp.Name, out GroupDetail);

                    if (GroupDetail != null)
                    {
                        if (currentCheckBox.Checked)
                        {
                            GroupDetail.Modified = clsGroupDetail.ModificationType.Current;
                        }
                        else
                        {
                            GroupDetail.Modified = clsGroupDetail.ModificationType.None;
                        }
                        LineBaseTabControl.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// In partial template mode, registers one group detail per tab, keyed by tab Name, and
        /// switches the tabs to owner drawing so LineBaseTabControl_DrawItem runs. Otherwise it
        /// restores normal drawing.
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                // Cleared first, so each rebinding starts from the current record's flags only.
                PartialGroupDetails.Clear();
                List<PartialSysTemplate> GroupIdlist = new List<PartialSysTemplate>() { PartialSysTemplate.PTLINEGrp_confLinePage1Flags };
                PartialGroupDetails.Add(VoIPPages.Name, new clsGroupDetail(VoIPPages, this.PartialTemplateGroupCheck(GroupIdlist), GroupIdlist));

                // The VoIP settings tab covers four flag groups; the general and short code tabs
                // each cover one.
                GroupIdlist = new List<PartialSysTemplate>() { PartialSysTemplate.PTLINEGrp_Page2GeneralSettings, PartialSysTemplate.PTLINEGrp_Page2H323Style,
                PartialSysTemplate.PTLINEGrp_Page2H323Network, PartialSysTemplate.PTLINEGrp_confLinePage2Flags };
                PartialGroupDetails.Add(VoIPSettingsPage.Name, new clsGroupDetail(VoIPSettingsPage, PartialTemplateGroupCheck(GroupIdlist), GroupIdlist));

                GroupIdlist = new List<PartialSysTemplate>() { PartialSysTemplate.PTLINEGrp_Page4Flags };
                PartialGroupDetails.Add(ShortCodesPage.Name, new clsGroupDetail(ShortCodesPage, PartialTemplateGroupCheck(GroupIdlist), GroupIdlist));

                LineBaseTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
                LineBaseTabControl.Invalidate();
            }
            else
            {
                LineBaseTabControl.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            }
        }
      
        /// <summary>
        /// Returns Previous as soon as any group in the list has its template flag set on
        /// _currentRecord, and otherwise None. For example, a record with only the H323 network
        /// group flag set marks the VoIP settings tab Previous.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if (ManagedCfgSystem.PartialTemplateMode && _currentRecord != null)
            {
                foreach (PartialSysTemplate ptemplateID in _GroupList)
                {
                    if (_currentRecord.CheckGroupTemplateFlags(ptemplateID))
                    {
                        return clsGroupDetail.ModificationType.Previous;
                    }
                }
            }
            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// Paints each tab when owner drawing is on: its colour for its modification state, its
        /// text, and, for the selected tab, the checkbox state and page enabling.
        /// </summary>
        private void LineBaseTabControl_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            TabControl tc = sender as TabControl;

            TabPage tp = null;
            // An index past the last page leaves tp null, so no colour or text is drawn.
            if (tc.TabPages.Count > e.Index)
            {
                tp = tc.TabPages[e.Index];
            }

            // Colours and checkbox syncing need partial template mode and a system whose template
            // is partial.
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                clsGroupDetail GroupDetail = null;

                // Change Tab Colors
                if (tp != null && PartialGroupDetails.ContainsKey(tp.Name))
                {
                    PartialGroupDetails.TryGetValue(tp.Name, out GroupDetail);
                    if (GroupDetail != null)
                    {
                        if (GroupDetail.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(GroupDetail.PreviousModColor), e.Bounds);
                        }
                        else if (GroupDetail.Modified == clsGroupDetail.ModificationType.Current)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(GroupDetail.CurrentModColor), e.Bounds);
                        }
                    }
                }

                // Check & Uncheck the check box
                PartialTemplateCBEvent(true);
                // Only the tab being drawn as selected updates the checkbox. Current or Previous
                // ticks it and enables the page; otherwise it is unticked and the page is disabled
                // when it has a group.
                if (tp != null && tc.SelectedIndex == e.Index)
                {
                    if (GroupDetail != null && (GroupDetail.Modified == clsGroupDetail.ModificationType.Current || GroupDetail.Modified == clsGroupDetail.ModificationType.Previous))
                    {
                        this.PartialTemplateCheckBox.Checked = true;
                        EnablePage(GroupDetail.TemplateTabPage, true);
                    }
                    else
                    {
                        this.PartialTemplateCheckBox.Checked = false;
                        if (GroupDetail != null)
                        {
                            EnablePage(GroupDetail.TemplateTabPage, false);
                        }
                    }
                }
                PartialTemplateCBEvent(false);
            }

            // Owner drawing does not draw the text, so it is drawn here. It is shifted 1 pixel
            // right and moved up 2 pixels when selected or down 1 otherwise.
            if (ManagedCfgSystem.PartialTemplateMode && tp != null)
            {
                Rectangle bounds = e.Bounds;
                int firstLine = (e.State == System.Windows.Forms.DrawItemState.Selected) ? -2 : 1;
                bounds.Offset(1, firstLine);
                TextRenderer.DrawText(e.Graphics, tp.Text, this.Font, bounds, tp.ForeColor);
            }
        }

        /// <summary>
        /// For each group that reports UpdateRequired but is unticked, this clears its template
        /// flags on the original record, so the record matches what the user selected.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                ManagedCfgVoIPLine _origLine = _origDataRecord as ManagedCfgVoIPLine;
                if (_origLine != null)
                {
                    foreach (KeyValuePair<string, clsGroupDetail> PartialGroupDetail in PartialGroupDetails)
                    {
                        clsGroupDetail GroupDetail = PartialGroupDetail.Value;

                        if (GroupDetail.UpdateRequired && GroupDetail.Modified == clsGroupDetail.ModificationType.None)
                        {
                            // If TabPage is not selected then respectivly the tab group flags will be checked off in ManagedCfgLine (not on UI) as a result data will not be sent to the system for template deployment
                            // thus insure those TabPage group flags so that it resets accordingly (as per user selection) in the original line object for proper validation and record update.
                            foreach (PartialSysTemplate groupID in GroupDetail.PartialGroupIdList)
                            {
                                _origLine.ClearGroupTemplateFlags(groupID);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the selected text back into a location id on the bound VoIP fields. The cloud
        /// entry maps to CloudId; any other text maps to the first location whose display text is
        /// equal, so two locations with the same name both give the first id.
        /// </summary>
        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagedCfgVoIP voIPData = managedCfgVoIPBindingSource.DataSource as ManagedCfgVoIP;

            if (cbLocation.SelectedItem.ToString() == Properties.Resources.CLOUD)
            {
                voIPData.Location = ManagedCfgLocation.CloudId;
            }
            else
            {
                foreach (ManagedCfgLocation locationRecord in _mySystem.Locations())
                {
                    if (cbLocation.SelectedItem.ToString() == locationRecord.ToString())
                    {
                        voIPData.Location = locationRecord.Id;
                        break;
                    }
                }
            }

            // In SCN mode a line's location is checked against the other end at once, and the page
            // is marked dirty in every case.
            if (MainForm.Instance.SCNMode)
            {
                ManagedRecord mr = DataRecord as ManagedRecord;
                if (mr.Type == ManagedRecord.ManagedRecordType.LINE)
                {
                    ManagedCfgLine thisLine = mr as ManagedCfgLine;
                    ValidateLineLocation(thisLine);
                }
            }

            IsDirty = true;
        }

        /// <summary>
        /// Replaces any earlier Location error for this line with a fresh result, so errors on
        /// other controls and records stay untouched.
        /// </summary>
        private void ValidateLineLocation(ManagedCfgLine line)
        {
            // Also want to clear the error (but filter it on been the name of this control/property
            // as we don't want to clear errors relating to OTHER controls in other parts of the UI!)
            if (this.Parent == null  || this.Parent.Parent == null)
            {
                // Returns without doing anything when the page is not nested at least two levels
                // deep.
                return;
            }

            RemoveError(line.ObjectsManagedSystem().GetKey(), ValidationErrorType.Field, "Location", ((ValidatedRecord)(line)).GetKey());
            ClearErrorsForControl(cbLocation);

            // SCN REL2 COMPATIBILTY
            if (MainForm.Instance.SCNList.GetFirstSCN().LineLocationMatchesOtherEnd(line) == false)
            {
                // Get the name of the other IP Office
                string strOther = Galdevia.IPOffice.Manager.Properties.Resources.SCN_ERROR + Galdevia.IPOffice.Manager.Properties.Resources.COLON;
                // The message prefix reads as a network error in mid-market mode and as an SCN
                // error otherwise.
                if (MainForm.Instance.MidMarketMode)
                {
                    strOther = Galdevia.IPOffice.Manager.Properties.Resources.NETWORK_ERROR + Galdevia.IPOffice.Manager.Properties.Resources.COLON;
                }
                // Create the message
                ArrayList NewError = new ArrayList();
                NewError.Add(new ValidationErrorInfo(line.ObjectsManagedSystem().GetKey(), ManagedRecord.ManagedRecordType.LINE, ValidationErrorType.Field,
                    ((ValidatedRecord)(line)).GetKey(), "Location", strOther + Galdevia.IPOffice.Manager.Properties.Resources.SCN_LINE_LOCATION_NO_MATCH));

                // Display the error
                DisplayErrorInformation(cbLocation, NewError, true);
            }
            // SCN REL2
        }

        /// <summary>
        /// Fills the location combo with the system's location names in sorted order and puts the
        /// cloud entry first at index 0, as the DataRecord setter expects. With no system the combo
        /// stays empty.
        /// </summary>
        private void PopulateLocationCombo()
        {
            cbLocation.Items.Clear();

            if (_mySystem != null)
            {
                List<string> locations = new List<string>();
                foreach (ManagedCfgLocation locationRecord in _mySystem.Locations())
                {
                    locations.Add(locationRecord.ToString());
                }
                locations.Sort();
                cbLocation.Items.AddRange(locations.ToArray());
                cbLocation.Items.Insert(0, Properties.Resources.CLOUD);
            }
        }
        /// <summary>
        /// The container is disposed only on an explicit dispose, before the base releases its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose(  );
            }
            base.Dispose(disposing);
        }

       #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
       {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinePagesVPN));
            this.AnnexLSupportchb = new System.Windows.Forms.CheckBox();
            this.LocalToneschb = new System.Windows.Forms.CheckBox();
            this.VoicePktEdit = new System.Windows.Forms.TextBox();
            this.VoiceCompddl = new System.Windows.Forms.ComboBox();
            this.GKPrimaryIPAddrEdit = new System.Windows.Forms.TextBox();
            this.GKSecondaryIPAddrEdit = new System.Windows.Forms.TextBox();
            this.EnableRSVPchb = new System.Windows.Forms.CheckBox();
            this.OOBDTMFchb = new System.Windows.Forms.CheckBox();
            this.Faststartchb = new System.Windows.Forms.CheckBox();
            this.AllowDirectMediachb = new System.Windows.Forms.CheckBox();
            this.VoiceNetworkingChb = new System.Windows.Forms.CheckBox();
            this.ComboBoxH450Support = new System.Windows.Forms.ComboBox();
            this.FaxTransportMethodCombo = new System.Windows.Forms.ComboBox();
            this.IPAddrTxt = new System.Windows.Forms.Label();
            this.VoicePktTxt = new System.Windows.Forms.Label();
            this.VoiceCompTxt = new System.Windows.Forms.Label();
            this.GKPrimaryIPAddrTxt = new System.Windows.Forms.Label();
            this.GKSecondaryIPAddrTxt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TabSheet1 = new System.Windows.Forms.TabControl();
            this.CfgLineForm = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LineSubTypeTxt = new System.Windows.Forms.Label();
            this.LineNumEdit = new System.Windows.Forms.TextBox();
            this.VoIPPages = new System.Windows.Forms.TabPage();
            this.Line_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.managedCfgVoIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbLocation = new System.Windows.Forms.Label();
            this.NUDLineNumber = new System.Windows.Forms.NumericUpDown();
            this.managedCfgVoIPLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LineNumberLabel = new System.Windows.Forms.Label();
            this.TelephoneNumberEdit = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TelephoneNumberLabel = new System.Windows.Forms.Label();
            this.lblIncomingGroupId = new System.Windows.Forms.Label();
            this.tbIncomingGroupId = new System.Windows.Forms.TextBox();
            this.lblOutgoingGroupId = new System.Windows.Forms.Label();
            this.tbOutGoingGroupId = new System.Windows.Forms.TextBox();
            this.NUD_NumberOfChannels = new System.Windows.Forms.NumericUpDown();
            this.NUD_OutgoingChannels = new System.Windows.Forms.NumericUpDown();
            this.NUD_VoiceChannels = new System.Windows.Forms.NumericUpDown();
            this.NUD_DataChannels = new System.Windows.Forms.NumericUpDown();
            this.NChans_label = new System.Windows.Forms.Label();
            this.OutChans_label = new System.Windows.Forms.Label();
            this.VoiceChannelsLabel = new System.Windows.Forms.Label();
            this.DataChannelsLabel = new System.Windows.Forms.Label();
            this.PrefixEdit = new System.Windows.Forms.TextBox();
            this.NationalPrefixEdit = new System.Windows.Forms.TextBox();
            this.InternationalPrefixEdit = new System.Windows.Forms.TextBox();
            this.PrefixLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.IntPrefix_label = new System.Windows.Forms.Label();
            this.labelTEI = new System.Windows.Forms.Label();
            this.name_label = new System.Windows.Forms.Label();
            this.Name_textBox = new System.Windows.Forms.TextBox();
            this.cbNetworkType = new System.Windows.Forms.ComboBox();
            this.lbNetworkType = new System.Windows.Forms.Label();
            this.H323DescriptionText = new System.Windows.Forms.TextBox();
            this.tbTEI = new System.Windows.Forms.NumericUpDown();
            this.managedCfgSystemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VoIPSettingsPage = new System.Windows.Forms.TabPage();
            this.voipControl = new Galdevia.IPOffice.Manager.UserControls.VoipControl();
            this.ShortCodesPage = new System.Windows.Forms.TabPage();
            this.listViewShortCodeEdit1 = new Galdevia.IPOffice.Manager.ListViewShortCodeEdit();
            this.chkOriginalFwdTwinMobileCLID = new System.Windows.Forms.CheckBox();
            this.LineBaseTabControl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.VoIPPages.SuspendLayout();
            this.Line_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumberOfChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OutgoingChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VoiceChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DataChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTEI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).BeginInit();
            this.VoIPSettingsPage.SuspendLayout();
            this.ShortCodesPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineBaseTabControl
            // 
            this.LineBaseTabControl.Controls.Add(this.VoIPPages);
            this.LineBaseTabControl.Controls.Add(this.ShortCodesPage);
            this.LineBaseTabControl.Controls.Add(this.VoIPSettingsPage);
            resources.ApplyResources(this.LineBaseTabControl, "LineBaseTabControl");
            this.LineBaseTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LineBaseTabControl_DrawItem);
            // 
            // AnnexLSupportchb
            // 
            resources.ApplyResources(this.AnnexLSupportchb, "AnnexLSupportchb");
            this.AnnexLSupportchb.Name = "AnnexLSupportchb";
            // 
            // LocalToneschb
            // 
            resources.ApplyResources(this.LocalToneschb, "LocalToneschb");
            this.LocalToneschb.Name = "LocalToneschb";
            // 
            // VoicePktEdit
            // 
            resources.ApplyResources(this.VoicePktEdit, "VoicePktEdit");
            this.VoicePktEdit.Name = "VoicePktEdit";
            // 
            // VoiceCompddl
            // 
            resources.ApplyResources(this.VoiceCompddl, "VoiceCompddl");
            this.VoiceCompddl.Name = "VoiceCompddl";
            // 
            // GKPrimaryIPAddrEdit
            // 
            resources.ApplyResources(this.GKPrimaryIPAddrEdit, "GKPrimaryIPAddrEdit");
            this.GKPrimaryIPAddrEdit.Name = "GKPrimaryIPAddrEdit";
            // 
            // GKSecondaryIPAddrEdit
            // 
            resources.ApplyResources(this.GKSecondaryIPAddrEdit, "GKSecondaryIPAddrEdit");
            this.GKSecondaryIPAddrEdit.Name = "GKSecondaryIPAddrEdit";
            // 
            // EnableRSVPchb
            // 
            resources.ApplyResources(this.EnableRSVPchb, "EnableRSVPchb");
            this.EnableRSVPchb.Name = "EnableRSVPchb";
            // 
            // OOBDTMFchb
            // 
            resources.ApplyResources(this.OOBDTMFchb, "OOBDTMFchb");
            this.OOBDTMFchb.Name = "OOBDTMFchb";
            // 
            // Faststartchb
            // 
            resources.ApplyResources(this.Faststartchb, "Faststartchb");
            this.Faststartchb.Name = "Faststartchb";
            // 
            // AllowDirectMediachb
            // 
            resources.ApplyResources(this.AllowDirectMediachb, "AllowDirectMediachb");
            this.AllowDirectMediachb.Name = "AllowDirectMediachb";
            // 
            // VoiceNetworkingChb
            // 
            resources.ApplyResources(this.VoiceNetworkingChb, "VoiceNetworkingChb");
            this.VoiceNetworkingChb.Name = "VoiceNetworkingChb";
            // 
            // ComboBoxH450Support
            // 
            resources.ApplyResources(this.ComboBoxH450Support, "ComboBoxH450Support");
            this.ComboBoxH450Support.Name = "ComboBoxH450Support";
            // 
            // FaxTransportMethodCombo
            // 
            resources.ApplyResources(this.FaxTransportMethodCombo, "FaxTransportMethodCombo");
            this.FaxTransportMethodCombo.Name = "FaxTransportMethodCombo";
            // 
            // IPAddrTxt
            // 
            resources.ApplyResources(this.IPAddrTxt, "IPAddrTxt");
            this.IPAddrTxt.Name = "IPAddrTxt";
            // 
            // VoicePktTxt
            // 
            resources.ApplyResources(this.VoicePktTxt, "VoicePktTxt");
            this.VoicePktTxt.Name = "VoicePktTxt";
            // 
            // VoiceCompTxt
            // 
            resources.ApplyResources(this.VoiceCompTxt, "VoiceCompTxt");
            this.VoiceCompTxt.Name = "VoiceCompTxt";
            // 
            // GKPrimaryIPAddrTxt
            // 
            resources.ApplyResources(this.GKPrimaryIPAddrTxt, "GKPrimaryIPAddrTxt");
            this.GKPrimaryIPAddrTxt.Name = "GKPrimaryIPAddrTxt";
            // 
            // GKSecondaryIPAddrTxt
            // 
            resources.ApplyResources(this.GKSecondaryIPAddrTxt, "GKSecondaryIPAddrTxt");
            this.GKSecondaryIPAddrTxt.Name = "GKSecondaryIPAddrTxt";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TabSheet1
            // 
            resources.ApplyResources(this.TabSheet1, "TabSheet1");
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.SelectedIndex = 0;
            // 
            // CfgLineForm
            // 
            resources.ApplyResources(this.CfgLineForm, "CfgLineForm");
            this.CfgLineForm.Name = "CfgLineForm";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.LineSubTypeTxt, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // LineSubTypeTxt
            // 
            resources.ApplyResources(this.LineSubTypeTxt, "LineSubTypeTxt");
            this.LineSubTypeTxt.Name = "LineSubTypeTxt";
            // 
            // LineNumEdit
            // 
            resources.ApplyResources(this.LineNumEdit, "LineNumEdit");
            this.LineNumEdit.Name = "LineNumEdit";
            // 
            // VoIPPages
            // 
            resources.ApplyResources(this.VoIPPages, "VoIPPages");
            this.VoIPPages.Controls.Add(this.Line_TLP);
            this.VoIPPages.Name = "VoIPPages";
            this.VoIPPages.UseVisualStyleBackColor = true;
            // 
            // Line_TLP
            // 
            resources.ApplyResources(this.Line_TLP, "Line_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.Line_TLP.Controls.Add(this.chkOriginalFwdTwinMobileCLID, 0, 11);
            this.Line_TLP.Controls.Add(this.lblDescription, 0, 10);
            this.Line_TLP.Controls.Add(this.cbLocation, 1, 9);
            this.Line_TLP.Controls.Add(this.lbLocation, 0, 9);
            this.Line_TLP.Controls.Add(this.NUDLineNumber, 1, 1);
            this.Line_TLP.Controls.Add(this.LineNumberLabel, 0, 1);
            this.Line_TLP.Controls.Add(this.TelephoneNumberEdit, 1, 4);
            this.Line_TLP.Controls.Add(this.TelephoneNumberLabel, 0, 4);
            this.Line_TLP.Controls.Add(this.lblIncomingGroupId, 0, 5);
            this.Line_TLP.Controls.Add(this.tbIncomingGroupId, 1, 5);
            this.Line_TLP.Controls.Add(this.lblOutgoingGroupId, 3, 5);
            this.Line_TLP.Controls.Add(this.tbOutGoingGroupId, 4, 5);
            this.Line_TLP.Controls.Add(this.NUD_NumberOfChannels, 4, 6);
            this.Line_TLP.Controls.Add(this.NUD_OutgoingChannels, 4, 7);
            this.Line_TLP.Controls.Add(this.NUD_VoiceChannels, 4, 9);
            this.Line_TLP.Controls.Add(this.NUD_DataChannels, 4, 8);
            this.Line_TLP.Controls.Add(this.NChans_label, 3, 6);
            this.Line_TLP.Controls.Add(this.OutChans_label, 3, 7);
            this.Line_TLP.Controls.Add(this.VoiceChannelsLabel, 3, 9);
            this.Line_TLP.Controls.Add(this.DataChannelsLabel, 3, 8);
            this.Line_TLP.Controls.Add(this.PrefixEdit, 1, 6);
            this.Line_TLP.Controls.Add(this.NationalPrefixEdit, 1, 7);
            this.Line_TLP.Controls.Add(this.InternationalPrefixEdit, 1, 8);
            this.Line_TLP.Controls.Add(this.PrefixLabel, 0, 6);
            this.Line_TLP.Controls.Add(this.label12, 0, 7);
            this.Line_TLP.Controls.Add(this.IntPrefix_label, 0, 8);
            this.Line_TLP.Controls.Add(this.labelTEI, 3, 1);
            this.Line_TLP.Controls.Add(this.name_label, 0, 0);
            this.Line_TLP.Controls.Add(this.Name_textBox, 1, 0);
            this.Line_TLP.Controls.Add(this.cbNetworkType, 1, 2);
            this.Line_TLP.Controls.Add(this.lbNetworkType, 0, 2);
            this.Line_TLP.Controls.Add(this.H323DescriptionText, 1, 10);
            this.Line_TLP.Controls.Add(this.tbTEI, 4, 1);
            this.Line_TLP.Name = "Line_TLP";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // cbLocation
            // 
            resources.ApplyResources(this.cbLocation, "cbLocation");
            this.cbLocation.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.managedCfgVoIPBindingSource, "Location", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            // 
            // managedCfgVoIPBindingSource
            // 
            this.managedCfgVoIPBindingSource.DataSource = typeof(ManagedCfgVoIP);
            // 
            // lbLocation
            // 
            resources.ApplyResources(this.lbLocation, "lbLocation");
            this.lbLocation.Name = "lbLocation";
            // 
            // NUDLineNumber
            // 
            resources.ApplyResources(this.NUDLineNumber, "NUDLineNumber");
            this.NUDLineNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoIPLineBindingSource, "LineNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUDLineNumber.Maximum = new decimal(new int[] {
            249,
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
            this.NUDLineNumber.Validating += new System.ComponentModel.CancelEventHandler(this.NUDLineNumber_Validating);
            // 
            // managedCfgVoIPLineBindingSource
            // 
            this.managedCfgVoIPLineBindingSource.DataSource = typeof(ManagedCfgVoIPLine);
            // 
            // LineNumberLabel
            // 
            resources.ApplyResources(this.LineNumberLabel, "LineNumberLabel");
            this.LineNumberLabel.Name = "LineNumberLabel";
            // 
            // TelephoneNumberEdit
            // 
            resources.ApplyResources(this.TelephoneNumberEdit, "TelephoneNumberEdit");
            this.TelephoneNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "telephone_number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TelephoneNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.TelephoneNumberEdit.Name = "TelephoneNumberEdit";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // TelephoneNumberLabel
            // 
            resources.ApplyResources(this.TelephoneNumberLabel, "TelephoneNumberLabel");
            this.TelephoneNumberLabel.Name = "TelephoneNumberLabel";
            // 
            // lblIncomingGroupId
            // 
            resources.ApplyResources(this.lblIncomingGroupId, "lblIncomingGroupId");
            this.lblIncomingGroupId.Name = "lblIncomingGroupId";
            // 
            // tbIncomingGroupId
            // 
            resources.ApplyResources(this.tbIncomingGroupId, "tbIncomingGroupId");
            this.tbIncomingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "incoming_group_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbIncomingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLineGroupIDLen", true));
            this.tbIncomingGroupId.Name = "tbIncomingGroupId";
            // 
            // lblOutgoingGroupId
            // 
            resources.ApplyResources(this.lblOutgoingGroupId, "lblOutgoingGroupId");
            this.lblOutgoingGroupId.Name = "lblOutgoingGroupId";
            // 
            // tbOutGoingGroupId
            // 
            resources.ApplyResources(this.tbOutGoingGroupId, "tbOutGoingGroupId");
            this.tbOutGoingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "line_group_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOutGoingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLineGroupIDLen", true));
            this.tbOutGoingGroupId.Name = "tbOutGoingGroupId";
            // 
            // NUD_NumberOfChannels
            // 
            resources.ApplyResources(this.NUD_NumberOfChannels, "NUD_NumberOfChannels");
            this.NUD_NumberOfChannels.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoIPLineBindingSource, "number_of_channels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUD_NumberOfChannels.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_NumberOfChannels.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_NumberOfChannels.Name = "NUD_NumberOfChannels";
            this.NUD_NumberOfChannels.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_OutgoingChannels
            // 
            resources.ApplyResources(this.NUD_OutgoingChannels, "NUD_OutgoingChannels");
            this.NUD_OutgoingChannels.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoIPLineBindingSource, "number_of_outgoing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUD_OutgoingChannels.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_OutgoingChannels.Name = "NUD_OutgoingChannels";
            // 
            // NUD_VoiceChannels
            // 
            resources.ApplyResources(this.NUD_VoiceChannels, "NUD_VoiceChannels");
            this.NUD_VoiceChannels.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoIPLineBindingSource, "number_of_voice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUD_VoiceChannels.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_VoiceChannels.Name = "NUD_VoiceChannels";
            // 
            // NUD_DataChannels
            // 
            resources.ApplyResources(this.NUD_DataChannels, "NUD_DataChannels");
            this.NUD_DataChannels.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoIPLineBindingSource, "number_of_data", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUD_DataChannels.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_DataChannels.Name = "NUD_DataChannels";
            // 
            // NChans_label
            // 
            resources.ApplyResources(this.NChans_label, "NChans_label");
            this.NChans_label.Name = "NChans_label";
            // 
            // OutChans_label
            // 
            resources.ApplyResources(this.OutChans_label, "OutChans_label");
            this.OutChans_label.Name = "OutChans_label";
            // 
            // VoiceChannelsLabel
            // 
            resources.ApplyResources(this.VoiceChannelsLabel, "VoiceChannelsLabel");
            this.VoiceChannelsLabel.Name = "VoiceChannelsLabel";
            // 
            // DataChannelsLabel
            // 
            resources.ApplyResources(this.DataChannelsLabel, "DataChannelsLabel");
            this.DataChannelsLabel.Name = "DataChannelsLabel";
            // 
            // PrefixEdit
            // 
            resources.ApplyResources(this.PrefixEdit, "PrefixEdit");
            this.PrefixEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "prefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PrefixEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.PrefixEdit.Name = "PrefixEdit";
            // 
            // NationalPrefixEdit
            // 
            resources.ApplyResources(this.NationalPrefixEdit, "NationalPrefixEdit");
            this.NationalPrefixEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "national_prefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NationalPrefixEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.NationalPrefixEdit.Name = "NationalPrefixEdit";
            // 
            // InternationalPrefixEdit
            // 
            resources.ApplyResources(this.InternationalPrefixEdit, "InternationalPrefixEdit");
            this.InternationalPrefixEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "international_prefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.InternationalPrefixEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephonePrefixLen", true));
            this.InternationalPrefixEdit.Name = "InternationalPrefixEdit";
            // 
            // PrefixLabel
            // 
            resources.ApplyResources(this.PrefixLabel, "PrefixLabel");
            this.PrefixLabel.Name = "PrefixLabel";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // IntPrefix_label
            // 
            resources.ApplyResources(this.IntPrefix_label, "IntPrefix_label");
            this.IntPrefix_label.Name = "IntPrefix_label";
            // 
            // labelTEI
            // 
            resources.ApplyResources(this.labelTEI, "labelTEI");
            this.labelTEI.Name = "labelTEI";
            // 
            // name_label
            // 
            resources.ApplyResources(this.name_label, "name_label");
            this.name_label.Name = "name_label";
            // 
            // Name_textBox
            // 
            resources.ApplyResources(this.Name_textBox, "Name_textBox");
            this.Name_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "LineName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name_textBox.Name = "Name_textBox";
            // 
            // cbNetworkType
            // 
            resources.ApplyResources(this.cbNetworkType, "cbNetworkType");
            this.cbNetworkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetworkType.FormattingEnabled = true;
            this.cbNetworkType.Items.AddRange(new object[] {
            resources.GetString("cbNetworkType.Items"),
            resources.GetString("cbNetworkType.Items1")});
            this.cbNetworkType.Name = "cbNetworkType";
            // 
            // lbNetworkType
            // 
            resources.ApplyResources(this.lbNetworkType, "lbNetworkType");
            this.lbNetworkType.Name = "lbNetworkType";
            // 
            // H323DescriptionText
            // 
            resources.ApplyResources(this.H323DescriptionText, "H323DescriptionText");
            this.H323DescriptionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoIPLineBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.H323DescriptionText.Name = "H323DescriptionText";
            // 
            // tbTEI
            // 
            this.tbTEI.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoIPLineBindingSource, "tei", true));
            resources.ApplyResources(this.tbTEI, "tbTEI");
            this.tbTEI.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.tbTEI.Name = "tbTEI";
            this.tbTEI.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            // 
            // managedCfgSystemBindingSource
            // 
            this.managedCfgSystemBindingSource.DataSource = typeof(ManagedCfgSystem);
            // 
            // VoIPSettingsPage
            // 
            resources.ApplyResources(this.VoIPSettingsPage, "VoIPSettingsPage");
            this.VoIPSettingsPage.Controls.Add(this.voipControl);
            this.VoIPSettingsPage.Name = "VoIPSettingsPage";
            this.VoIPSettingsPage.UseVisualStyleBackColor = true;
            // 
            // voipControl
            // 
            resources.ApplyResources(this.voipControl, "voipControl");
            this.voipControl.DataRecord = null;
            this.voipControl.IsNewRecord = false;
            this.voipControl.Name = "voipControl";
            this.voipControl.VoIP = null;
            // 
            // ShortCodesPage
            // 
            resources.ApplyResources(this.ShortCodesPage, "ShortCodesPage");
            this.ShortCodesPage.Controls.Add(this.listViewShortCodeEdit1);
            this.ShortCodesPage.Name = "ShortCodesPage";
            this.ShortCodesPage.UseVisualStyleBackColor = true;
            // 
            // listViewShortCodeEdit1
            // 
            this.listViewShortCodeEdit1.ContainingParent = null;
            this.listViewShortCodeEdit1.DataRecord = typeof(Galdevia.IPOffice.Manager.ManagedCfgShortCode);
            resources.ApplyResources(this.listViewShortCodeEdit1, "listViewShortCodeEdit1");
            this.listViewShortCodeEdit1.EditEntryCaption = "Edit Shortcode";
            this.listViewShortCodeEdit1.EditInDialog = false;
            this.listViewShortCodeEdit1.Editing = false;
            this.listViewShortCodeEdit1.ItemArray = null;
            this.listViewShortCodeEdit1.ListSortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.listViewShortCodeEdit1.Name = "listViewShortCodeEdit1";
            this.listViewShortCodeEdit1.NewEntryCaption = "New Shortcode";
            this.listViewShortCodeEdit1.ShortCodes = ((System.Collections.ArrayList)(resources.GetObject("listViewShortCodeEdit1.ShortCodes")));
            // 
            // chkOriginalFwdTwinMobileCLID
            // 
            resources.ApplyResources(this.chkOriginalFwdTwinMobileCLID, "chkOriginalFwdTwinMobileCLID");
            this.Line_TLP.SetColumnSpan(this.chkOriginalFwdTwinMobileCLID, 2);
            this.chkOriginalFwdTwinMobileCLID.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoIPLineBindingSource, "SendOriginalCLIDtoMobileCallFwdTwin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOriginalFwdTwinMobileCLID.Name = "chkOriginalFwdTwinMobileCLID";
            this.chkOriginalFwdTwinMobileCLID.UseVisualStyleBackColor = true;
            // 
            // LinePagesVPN
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LinePagesVPN";
            this.LineBaseTabControl.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.VoIPPages.ResumeLayout(false);
            this.VoIPPages.PerformLayout();
            this.Line_TLP.ResumeLayout(false);
            this.Line_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumberOfChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OutgoingChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VoiceChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DataChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTEI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).EndInit();
            this.VoIPSettingsPage.ResumeLayout(false);
            this.VoIPSettingsPage.PerformLayout();
            this.ShortCodesPage.ResumeLayout(false);
            this.ResumeLayout(false);

       }
	    #endregion
    }
}
