/*
 * Edits the loaded system's telephony, partner-emulation, STUN and SMTP alarm settings inside a
 * task pane. Initialize clones the system and its partner-emulation record, fills the controls
 * from those clones and then clears the pane's dirty flag. Control events write edits back into
 * the clones and mark the pane dirty. Save reads the combo boxes into the clones, commits the
 * cloned system, pushes the STUN control's values through a fresh clone, and installs the edited
 * partner-emulation object on the live system. Cancel discards edits by running Initialize again.
 * SMTP fields reach the clone only while callDataChange is true, and LoadSMTPServerSettings clears
 * that flag while it fills them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Task for modifying the system's advanced parameters.
    /// </summary>
    public partial class AdvancedParametersSetup : TaskControl
    {
        /// <summary>
        /// Task controller
        /// </summary>
        ITaskController taskController;
        /// <summary>
        /// Reference to taskpane.
        /// </summary>
        TaskPane parent;
        /// <summary>
        /// The currently loaded system.
        /// </summary>
        ManagedCfgSystem system;


        /// <summary>
        /// Cloned partner emulation settings for editing.
        /// </summary>
        ManagedcfgPartnerEmulation clonedPartnerEmulation;

        /// <summary>
        /// Cloned system settings for editing.
        /// </summary>
        ManagedCfgSystem clonedSystem;     

        
        /// <summary>
        /// Flag for data changes.
        /// </summary>
        private bool callDataChange;
        /// <summary>
        /// The control that was active when the user last changed a partner setting. Save makes it
        /// the ActiveControl again, so focus returns to where the user was editing. It stays null
        /// until one of those handlers has run.
        /// </summary>
        Control ctrl;
        /// <summary>
        /// Flag for system in norstar mode.
        /// </summary>
        private bool isNorstar;

        /// <summary>
        /// Sets the dirty flag of the task pane.
        /// </summary>

        public bool IsDirty
        {
            // Write-only. It forwards to the task pane's flag and has no state of its own.
            set
            {
                parent.IsDirty = value;
            }
        }

        /// <summary>
        /// Provides the HelpIntex for the screen.
        /// <seealso cref="Galdevia.IPOffice.Help.IProvidesHelpContext"/>
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            // A fixed value, because this screen has a single help topic.
            get { return HelpContextEnum.Custom_Advanced_Parameters_Setup; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentCtrl">Reference to Task Pane.</param>
        /// <param name="taskCtrl">Reference to Task Control.</param>
        public AdvancedParametersSetup(TaskPane parentCtrl, ITaskController taskCtrl)
            : base(parentCtrl, taskCtrl)
        {
            // Runs first so that every designer field exists before anything below touches a
            // control. No configuration data is loaded here; that waits for Initialize.
            InitializeComponent();
            this.parent = parentCtrl;
            taskController = taskCtrl;
            this.system = taskController.CurrentSystem;
        }

        /// <summary>
        /// Do all initialisation for this form.
        /// </summary>
        public override void Initialize()
        {
            // The order matters. Both clones must exist before SetBindingSources and
            // InitialiseControls read them. Setting control values fires the change handlers,
            // which mark the pane dirty, so IsDirty is reset only after the controls are filled.
            // Calling this again, as Cancel does, makes new clones from system and so drops any
            // unsaved edits.
            UpdateCaption();
            
            clonedPartnerEmulation = (ManagedcfgPartnerEmulation)(system.PartnerEmulation).Clone();
            clonedSystem = (ManagedCfgSystem)system.Clone();
            this.isNorstar = clonedSystem.NorstarSystem;
            SetBindingSources();
            DisplayErrors();
            InitialiseControls();
            // Populating the controls raises ValueChanged, SelectedIndexChanged and TextChanged
            // events, which set IsDirty to true; this line undoes that so an untouched screen is
            // not reported as modified.
            parent.IsDirty = false;
            chkNetworkTimeSync.Focus();
        }

        /// <summary>
        /// Sets the caption.
        /// </summary>
        public override void UpdateCaption()
        {
            parent.Caption = LocalisedString.GetString("ADVANCEDPARAMETERS_SETUP_CAPTION");
        }

        /// <summary>
        /// Clears the pane's error markers for the three SMTP fields that have Validating handlers,
        /// so their messages do not stay on the pane after the page is left.
        /// </summary>
        public override void OnPageleave()
        {
            TaskController.Instance.TaskPane.ClearErrorsForControl(tbSMTPPort);
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.tbFromEmailAddress);
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.txtSMTPSrvrAddr);
        }

        /// <summary>
        /// Only swaps the reference. The clones and the controls still hold the old data until
        /// Initialize runs again.
        /// </summary>
        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            this.system = sys;
        }

        /// <summary>
        /// Save the button
        /// <see>
        ///     <cref>IProvideChanges.cs</cref>
        /// </see> 
        /// </summary>
        public override void Save()
        {
            // Every combo box below is read by matching the selected text against the exact
            // strings InitialiseControls added, starred entries included. When the system is not a
            // partner system those lists are never filled, so SelectedItem is null and that
            // setting is skipped.
            clonedPartnerEmulation.NetworkTimeSynchronize = chkNetworkTimeSync.Checked;

            if (cbHoldReminderTime.SelectedItem != null)
            {
                // Example: "60 *" stores 60, the NOTACTIVE text stores 0, and a plain entry such
                // as "90" is converted directly to 90. The starred text needs its own case because
                // it will not parse as a number.
                if (cbHoldReminderTime.SelectedItem.ToString() == ("60 *"))
                    clonedSystem.Telephony.HoldTimeout = Convert.ToUInt32("60");
                else if (cbHoldReminderTime.SelectedItem.ToString() == LocalisedString.GetString("NOTACTIVE"))
                    clonedSystem.Telephony.HoldTimeout = Convert.ToUInt32("0");
                else
                    clonedSystem.Telephony.HoldTimeout = Convert.ToUInt32(cbHoldReminderTime.SelectedItem);
            }

            if (cbTransferReturnRing.SelectedItem != null)
            {
                if (cbTransferReturnRing.SelectedItem.ToString() == ("4 *"))
                    clonedPartnerEmulation.TransferReturnRings = Convert.ToUInt32("4");
                else if (cbTransferReturnRing.SelectedItem.ToString() == LocalisedString.GetString("NOTACTIVE"))
                    clonedPartnerEmulation.TransferReturnRings = Convert.ToUInt32("0");
                else
                    clonedPartnerEmulation.TransferReturnRings = Convert.ToUInt32(cbTransferReturnRing.SelectedItem);
            }

            // Only the two listed texts are recognised; any other selection leaves RingOnTransfer
            // unchanged.
            if (cbRingonTransfer.SelectedItem != null)
            {
                if (cbRingonTransfer.SelectedItem.ToString() == LocalisedString.GetString("ACTIVE") + " *")
                    clonedPartnerEmulation.RingOnTransfer = true;
                else if (cbRingonTransfer.SelectedItem.ToString() == LocalisedString.GetString("NOTACTIVE"))
                    clonedPartnerEmulation.RingOnTransfer = false;
            }

            if (cbStarCodeDelay.SelectedItem != null)
            {
                // The NOTACTIVE entry is stored as 100, not 0, because 0 already belongs to "0 *".
                // On load, InitialiseControls maps 100 back to NOTACTIVE.
                if (cbStarCodeDelay.SelectedItem.ToString() == ("0 *"))
                    clonedPartnerEmulation.StarCodeDialDelay = Convert.ToUInt32("0");
                else if (cbStarCodeDelay.SelectedItem.ToString() == LocalisedString.GetString("NOTACTIVE"))
                    clonedPartnerEmulation.StarCodeDialDelay = Convert.ToUInt32("100");
                else
                    clonedPartnerEmulation.StarCodeDialDelay = Convert.ToUInt32(cbStarCodeDelay.SelectedItem);
            }

            if (cbOutsideConference.SelectedItem != null)
            {
                if (cbOutsideConference.SelectedItem.ToString() == LocalisedString.GetString("ALLOWED") + " *")
                    clonedPartnerEmulation.OutsideConferencing = true;
                else if (cbOutsideConference.SelectedItem.ToString() == LocalisedString.GetString("DISALLOWED"))
                    clonedPartnerEmulation.OutsideConferencing = false;
            }

            if (cbTollCallPrefix.SelectedItem != null)
            {
                // Used only for Translate2, which turns the MTollCallPrefix value for the chosen
                // entry into the object stored on the clone.
                ManagedTollCallPrefix tollCallPrefix = new ManagedTollCallPrefix();
                if (cbTollCallPrefix.SelectedItem.ToString() == LocalisedString.GetString("PREFIX_REQUIRED_BEFORE_AREACODE") + " *")
                {
                    clonedPartnerEmulation.TollCallPrefixProp = (ManagedTollCallPrefix)tollCallPrefix.Translate2(MTollCallPrefix.LIVE);
                }
                else if (cbTollCallPrefix.SelectedItem.ToString() == LocalisedString.GetString("AREACODE_NUMBER_ONLY"))
                {
                    clonedPartnerEmulation.TollCallPrefixProp = (ManagedTollCallPrefix)tollCallPrefix.Translate2(MTollCallPrefix.AREA_CODE);
                }
            }

            // Written even on non-partner systems, in which case it is the designer's starting
            // value of 500. The spinner's 25 to 2000 range keeps the conversion within UInt32.
            clonedPartnerEmulation.RecallTimerDuration = Convert.ToUInt32(this.numRecallTimerDuration.Value);
            // Commits the cloned system, carrying the hold timeout, SMTP, busy-tone, companding
            // and name-priority edits that were written into it earlier.
            clonedSystem.Update();
            //update STUN parmaters
            this.stunSettings1.MainSystem = (ManagedCfgSystem)this.system.Clone();
            // The STUN control works on its own fresh clone of system. UpdateLanSettings copies
            // the control's values into that clone's LAN settings, the fields are validated, and
            // the clone is committed.
            this.stunSettings1.UpdateLanSettings();
            this.stunSettings1.MainSystem.Lan1.ValidateAllFields();
            this.stunSettings1.MainSystem.Update();
            // Restore the Views
            ManagedCfgSystem temp = (ManagedCfgSystem)system.Clone();
            // Reattaches the STUN control to a new clone with the same setup InitialiseControls
            // uses, so it does not keep showing the object that was just committed.
            stunSettings1.MainSystem = temp;
            stunSettings1.LanSettings = temp.Lan1;
            stunSettings1.LanInstance = 1;
            stunSettings1.parent = this;

            // From here on, clonedPartnerEmulation and system.PartnerEmulation refer to the same
            // object until the next Initialize makes a new clone.
            system.PartnerEmulation = clonedPartnerEmulation;
            if (ctrl != null)
                this.ActiveControl = ctrl;
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.tbSMTPPort);
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.tbFromEmailAddress);
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.txtSMTPSrvrAddr);
        }

        /// <summary>
        /// Cancel button.
        /// <see >
        ///     <cref>IProvideChanges.cs</cref>
        /// </see> 
        /// </summary>
        public override void Cancel()
        {
            // Clears the SMTP error markers before Initialize reloads the fields. Otherwise the
            // pane would keep messages for values that are being thrown away.
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.tbSMTPPort);
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.tbFromEmailAddress);
            TaskController.Instance.TaskPane.ClearErrorsForControl(this.txtSMTPSrvrAddr);
            Initialize();
        
        }


        /// <summary>
        /// Sets up the window controls controls (bind them to cloned configuration objects).
        /// </summary>
        private void SetBindingSources()
        {
            // The partner-emulation binding source is set only when a clone exists. ControlLimits
            // supplies the maximum text lengths that LoadSMTPServerSettings applies.
            if (clonedPartnerEmulation != null)
                this.managedCfgPartnerEmulationBindingSource.DataSource = clonedPartnerEmulation;

            this.controlLimitsBindingSource.DataSource = new ControlLimits();
            LoadSMTPServerSettings();
        }

        /// <summary>
        /// Displays any validation errors using the task pane error interface.
        /// </summary>
        private void DisplayErrors()
        {
            // Shows any errors the pane already holds for this system's SNMP management record,
            // which is the record the SMTP fields belong to.
            parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.RT_SNMP_MANAGEMENT, this, clonedSystem.SNMPManagementAlarmInfo.GetKey());
        }

        /// <summary>
        /// Method to initialise the controls.
        /// </summary>
        private void InitialiseControls()
        {
            // The list is cleared first so that repeated Initialize calls do not add the entries
            // twice.
            cbHoldReminderTime.Items.Clear();
            cbHoldReminderTime.Items.Add(LocalisedString.GetString("NOTACTIVE"));
            cbHoldReminderTime.Items.Add("10");
            cbHoldReminderTime.Items.Add("15");
            cbHoldReminderTime.Items.Add("20");
            cbHoldReminderTime.Items.Add("30");
            cbHoldReminderTime.Items.Add("45");
            cbHoldReminderTime.Items.Add("60 *");
            cbHoldReminderTime.Items.Add("90");
            cbHoldReminderTime.Items.Add("120");
            cbHoldReminderTime.Items.Add("150");
            cbHoldReminderTime.Items.Add("180");

            // A stored value that has no entry, such as 25, leaves SelectedItem null. The check
            // below then falls back to "60 *", and Save would later write 60.
            if (((UInt32)clonedSystem.Telephony.HoldTimeout).ToString() == "60")
                cbHoldReminderTime.SelectedItem = clonedSystem.Telephony.HoldTimeout.ToString() + " *";
            else if (((UInt32)clonedSystem.Telephony.HoldTimeout).ToString() == "0")
                cbHoldReminderTime.SelectedItem = LocalisedString.GetString("NOTACTIVE");
            else
                cbHoldReminderTime.SelectedItem = clonedSystem.Telephony.HoldTimeout.ToString();
            // Check the Null Condition for cbHoldReminderTime
            if (!(cbHoldReminderTime.SelectedItem != null))
                cbHoldReminderTime.SelectedItem = "60 *";

            // Only partner systems get the partner-emulation lists, companding, STUN, SMTP IP
            // check, busy-tone and name-priority setup below. On other systems those controls keep
            // their designer state.
            if (ManagedCfgSystem._partnerSystem)
            {
                chkNetworkTimeSync.Checked = clonedPartnerEmulation.NetworkTimeSynchronize;

                cbTransferReturnRing.Items.Clear();
                cbTransferReturnRing.Items.Add(LocalisedString.GetString("NOTACTIVE"));

                // Builds NOTACTIVE followed by 1 to 9, with 4 carrying the star. Save maps
                // NOTACTIVE to 0 and "4 *" to 4.
                for (int i = 1; i <= 9; i++)
                {
                    if (i == 4)
                        cbTransferReturnRing.Items.Add(i.ToString() + " *");
                    else
                        cbTransferReturnRing.Items.Add(i.ToString());
                }

                if (((UInt32)clonedPartnerEmulation.TransferReturnRings).ToString() == "0")
                    cbTransferReturnRing.SelectedItem = LocalisedString.GetString("NOTACTIVE");
                else if (((UInt32)clonedPartnerEmulation.TransferReturnRings).ToString() == "4")
                    cbTransferReturnRing.SelectedItem = clonedPartnerEmulation.TransferReturnRings.ToString() + " *";
                else
                    cbTransferReturnRing.SelectedItem = clonedPartnerEmulation.TransferReturnRings.ToString();
                // Check the Null Condition for cbTransferReturnRing
                if (!(cbTransferReturnRing.SelectedItem != null))
                    cbTransferReturnRing.SelectedItem = "4 *";

                cbRingonTransfer.Items.Clear();
                cbRingonTransfer.Items.Add(LocalisedString.GetString("ACTIVE") + " *");
                cbRingonTransfer.Items.Add(LocalisedString.GetString("NOTACTIVE"));

                if (clonedPartnerEmulation.RingOnTransfer)
                    cbRingonTransfer.SelectedItem = LocalisedString.GetString("ACTIVE") + " *";
                else
                    cbRingonTransfer.SelectedItem = LocalisedString.GetString("NOTACTIVE");

                cbStarCodeDelay.Items.Clear();
                // Builds "0 *" and 1 to 5, then NOTACTIVE. The stored value 100 selects NOTACTIVE,
                // and any value above 5 other than 100 falls back to "0 *".
                for (int i = 0; i <= 5; i++)
                {
                    if (i == 0)
                        cbStarCodeDelay.Items.Add(i.ToString() + " *");
                    else
                        cbStarCodeDelay.Items.Add(i.ToString());
                }

                cbStarCodeDelay.Items.Add(LocalisedString.GetString("NOTACTIVE"));

                if (((UInt32)clonedPartnerEmulation.StarCodeDialDelay).ToString() == "0")
                    cbStarCodeDelay.SelectedItem = clonedPartnerEmulation.StarCodeDialDelay.ToString() + " *";
                else if (((UInt32)clonedPartnerEmulation.StarCodeDialDelay).ToString() == "100")
                    cbStarCodeDelay.SelectedItem = LocalisedString.GetString("NOTACTIVE");
                else
                    cbStarCodeDelay.SelectedItem = clonedPartnerEmulation.StarCodeDialDelay.ToString();
                // Check the Null Condition for cbStarCodeDelay
                if (!(cbStarCodeDelay.SelectedItem != null))
                    cbStarCodeDelay.SelectedItem = "0 *";

                cbOutsideConference.Items.Clear();
                cbOutsideConference.Items.Add(LocalisedString.GetString("ALLOWED") + " *");
                cbOutsideConference.Items.Add(LocalisedString.GetString("DISALLOWED"));

                if (clonedPartnerEmulation.OutsideConferencing)
                    cbOutsideConference.SelectedItem = LocalisedString.GetString("ALLOWED") + " *";
                else
                    cbOutsideConference.SelectedItem = LocalisedString.GetString("DISALLOWED");

                // The stored duration must lie within the spinner's range of 25 to 2000, otherwise
                // NumericUpDown throws when Value is set. Setting Value raises ValueChanged, which
                // marks the pane dirty.
                this.numRecallTimerDuration.Value = clonedPartnerEmulation.RecallTimerDuration;
                cbTollCallPrefix.Items.Clear();
                ManagedTollCallPrefix tollCallPrefix = new ManagedTollCallPrefix();
                cbTollCallPrefix.Items.Add(LocalisedString.GetString("PREFIX_REQUIRED_BEFORE_AREACODE") + " *");
                cbTollCallPrefix.Items.Add(LocalisedString.GetString("AREACODE_NUMBER_ONLY"));

                // The prefix objects are compared by their ToString text. If neither matches,
                // nothing is selected and Save leaves TollCallPrefixProp as it was.
                if ((clonedPartnerEmulation.TollCallPrefixProp).ToString() == (tollCallPrefix.Translate2(MTollCallPrefix.LIVE)).ToString())
                    cbTollCallPrefix.SelectedItem = LocalisedString.GetString("PREFIX_REQUIRED_BEFORE_AREACODE") + " *";
                else if (clonedPartnerEmulation.TollCallPrefixProp.ToString() == tollCallPrefix.Translate2(MTollCallPrefix.AREA_CODE).ToString())
                    cbTollCallPrefix.SelectedItem = LocalisedString.GetString("AREACODE_NUMBER_ONLY");

                // The companding choice is shown only on version 7 and higher, and only in the
                // IP_SUPER_LINE or IP_READY operating modes.
                if (clonedSystem.Version7AndHigher)
                {
                    if (clonedSystem.OperatingMode == (uint)OptionBitsECMT.IPO_OPERATION_MODE_IP_SUPER_LINE || clonedSystem.OperatingMode == (uint)OptionBitsECMT.IPO_OPERATION_MODE_IP_READY)
                    {
                        this.gbCompandingLaw.Visible = true;
                        // Each assignment can run the CheckedChanged handlers, which write the
                        // A-law and U-law flags, for both extensions and lines, straight back into
                        // clonedSystem.Telephony.
                        this.rdbULaw.Checked = clonedSystem.Telephony.IsCompandingULaw;
                        this.rdbALaw.Checked = clonedSystem.Telephony.IsCompandingALaw;
                    }
                    else
                    {
                        this.gbCompandingLaw.Visible = false;
                    }
                }
                else
                {
                    this.gbCompandingLaw.Visible = false;
                }

                // STUN Parameters settings
                // Backup current values
                ManagedCfgSystem temp = (ManagedCfgSystem)system.Clone();
                // The STUN control gets its own clone of system, bound to LAN instance 1, and this
                // control as its parent. ValidateControls then checks the values it shows.
                stunSettings1.MainSystem = temp;
                stunSettings1.LanSettings = temp.Lan1;
                stunSettings1.LanInstance = 1;
                stunSettings1.parent = this;
                stunSettings1.ValidateControls();

                // Uses the text of the label next to the field as the name under which any error
                // is reported.
                ValidateIPAddressControl(this.tbSMTPMailServerIPAddr, lblIPAddress.Text);
                // This reduces to: the locale is not "cus", and the system is version 8 or higher
                // or is a Norstar system. Example: a version 7 Norstar system with any other
                // locale shows the group; a version 7 non-Norstar system hides it.
                this.gbBusyToneDetection.Visible = (system.Version8AndHigher && !system.Telephony.Locale.Equals("cus")) || (!system.Version8AndHigher && isNorstar && !system.Telephony.Locale.Equals("cus"));
                this.gbBusyToneDetection.Enabled = !clonedSystem.Telephony.UnSupervisedDisconnect;

                // Setting Checked raises chkBusyToneDetection_CheckedChanged, which writes the
                // flag back and enables or disables the detail table to match.
                chkBusyToneDetection.Checked = Convert.ToBoolean(clonedSystem.Telephony.BusyToneDetection);
                tlpBusyToneDetection.Enabled = chkBusyToneDetection.Checked;

                cbBusyToneDetectionMode.Items.Clear();
                foreach (BusyToneDetectionTypeInfo busyTone in BusyToneDetectionTypeInfo.BusyToneDetectionTypes())
                    cbBusyToneDetectionMode.Items.Add(busyTone);

                // Selection is made by matching the stored object against the list items. A change
                // of index runs cbBusyToneDetectionMode_SelectedIndexChanged, which enables only
                // the frequency and width fields the chosen mode uses.
                cbBusyToneDetectionMode.SelectedItem = clonedSystem.Telephony.BusyToneDetectionType;

                // Each value must fit the designer ranges: single 33 to 55, dual 32 to 68, on and
                // off widths 10 to 200. The ValueChanged handlers write each one back as a byte.
                numSingleFreq.Value = Convert.ToInt32(clonedSystem.Telephony.SingleBusyToneFrequency);
                numDualFreq1.Value = Convert.ToInt32(clonedSystem.Telephony.DualBusyToneFrequency1);
                numDualFreq2.Value = Convert.ToInt32(clonedSystem.Telephony.DualBusyToneFrequency2);
                numOnWidth.Value = Convert.ToInt32(clonedSystem.Telephony.BusyToneOnWidth);
                numOffWidth.Value = Convert.ToInt32(clonedSystem.Telephony.BusyToneOffWidth);

                if (system.Version8AndHigher)
                {
                    lblDefaultNamePriority.Visible = true;
                    cbDefaultNamePriority.Visible = true;

                    this.cbDefaultNamePriority.Items.Clear();
                    this.cbDefaultNamePriority.Items.Add(Resources.FAVOURTRUNK);
                    this.cbDefaultNamePriority.Items.Add(Resources.FAVOURDIRECTORY);

                    // The selection runs cbDefaultNamePriority_SelectedIndexChanged, which turns
                    // the chosen text back into the same flag.
                    this.cbDefaultNamePriority.SelectedItem = (clonedSystem.Telephony.DefaultLineNamePriorityFavourTrunk == true) ? Resources.FAVOURTRUNK : Resources.FAVOURDIRECTORY;

                }
                // The TLS option is offered only from version 9.0.3 onwards.
                chkUseTLS.Visible = system.Version9p0p3AndHigher;
            }
        }

        /// <summary>
        /// Local method to populate the controls with SMTP Server parameters.
        /// </summary>
        private void LoadSMTPServerSettings()
        {
            // Applies the ControlLimits length caps before the fields are filled.
            // SetBindingSources has to have assigned the ControlLimits instance first, or this
            // cast fails.
            this.tbSMTPPort.MaxLength = ((ControlLimits)controlLimitsBindingSource.DataSource).MaxIPPortLength;
            this.tbFromEmailAddress.MaxLength = ((ControlLimits)controlLimitsBindingSource.DataSource).MaxEmailLen;
            this.tbUserName.MaxLength = ((ControlLimits)controlLimitsBindingSource.DataSource).MaxUserFullnameLen;
            this.tbPassword.MaxLength = ((ControlLimits)controlLimitsBindingSource.DataSource).MaxStandardPasswordLen;

            // While callDataChange is false, the TextChanged and CheckedChanged events raised by
            // filling the fields do not copy values back into the clone or mark the pane dirty.
            callDataChange = false;
            PopulateSMTPServerParameters();
            callDataChange = true;
        }


        /// <summary>
        ///  Local method to populate the controls with SMTP Server parameters.
        /// </summary>
        private void PopulateSMTPServerParameters()
        {

            // When there is no alarm record, the fields keep whatever they held before, and only
            // their visibility is updated below.
            if (clonedSystem != null && clonedSystem.SNMPManagementAlarmInfo != null)
            {
                this.tbSMTPMailServerIPAddr.IPAddress = clonedSystem.SNMPManagementAlarmInfo.SMTPMailServerIPAddress;
                this.txtSMTPSrvrAddr.Text = clonedSystem.SNMPManagementAlarmInfo.SmtpServerFqdn;
                this.tbSMTPPort.Text = clonedSystem.SNMPManagementAlarmInfo.MailServerPort.ToString();
                this.tbFromEmailAddress.Text = clonedSystem.SNMPManagementAlarmInfo.EmailFrom;
                this.chkSMTPServerRequiresAuthentication.Checked = clonedSystem.SNMPManagementAlarmInfo.ServerRequiresAuthentication;
                this.tbUserName.Text = clonedSystem.SNMPManagementAlarmInfo.UserName;
                this.tbPassword.Text = clonedSystem.SNMPManagementAlarmInfo.Password;
                this.chkUseCRAMMD5.Checked = clonedSystem.SNMPManagementAlarmInfo.CramMD5Authentication;
                this.chkUseTLS.Checked = clonedSystem.SNMPManagementAlarmInfo.UseTLS;
                // Called directly because CheckedChanged does not fire if the checkbox already
                // held the loaded value. This brings the enabled state of the credential fields in
                // line. Its DataChanged call does nothing here because callDataChange is false.
                chkSMTPServerRequiresAuthentication_CheckedChanged(this.chkSMTPServerRequiresAuthentication, new EventArgs());
            }
            // Systems before version 9 show the IP address field; version 9 and higher show the
            // server name field instead. The two are never visible together.
            lblIPAddress.Visible = tbSMTPMailServerIPAddr.Visible = !(system.Version9AndHigher);
            lblSMTPSrvrAddr.Visible = txtSMTPSrvrAddr.Visible = system.Version9AndHigher;
        }
        #region Event Handlers

        private void chkNetworkTimeSync_CheckStateChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        /// <summary>
        /// Same pattern as the other partner-setting handlers: mark the pane dirty and remember the
        /// active control. These values are read from the controls only in Save.
        /// </summary>
        private void cbHoldReminderTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        private void cbTransferReturnRing_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        private void cbRingonTransfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        private void cbOutsideConference_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        private void cbTollCallPrefix_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        private void cbStarCodeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        private void numRecallTimerDuration_ValueChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            ctrl = this.ActiveControl;
        }

        /// <summary>
        /// Every key except a bare Up or Down arrow is suppressed, so the value can change only in
        /// steps of the increment. KeyData includes modifiers, so Shift+Up is blocked too.
        /// </summary>
        private void numRecallTimerDuration_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData != Keys.Up) && (e.KeyData != Keys.Down))
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Also wired to the busy-tone spinners. Assigning an empty ContextMenuStrip on right-click
        /// replaces the built-in edit menu, so no text can be pasted in that way.
        /// </summary>
        private void numRecallTimerDuration_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((NumericUpDown)sender).ContextMenuStrip = new ContextMenuStrip();
            }
        }

        #region SMTP Settings Event Handlers
        /// <summary>
        /// To enable/disable User Name and Password fields based on the checkbox.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event object.</param>
        private void chkSMTPServerRequiresAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            // The user name, password and CRAM-MD5 fields are enabled only when the server
            // requires authentication. The values they hold are still copied by DataChanged either
            // way.
            if (chkSMTPServerRequiresAuthentication.Checked)
            {
                tbUserName.Enabled = true;
                tbPassword.Enabled = true;
                chkUseCRAMMD5.Enabled = true;
            }
            else
            {
                tbUserName.Enabled = false;
                tbPassword.Enabled = false;
                chkUseCRAMMD5.Enabled = false;
            }
            DataChanged(sender, e);
        }

        /// <summary>
        /// To validate key presses, only numbers is accepted for Port No.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event object.</param>
        private void tbSMTPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits plus control characters such as Backspace; every other character is
            // dropped before it reaches the text.
            if (!(Char.IsDigit(e.KeyChar) || (Char.IsControl(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// To disable the delete key.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event object.</param>
        private void tbSMTPPort_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, so Delete is blocked with or without Shift or Ctrl.
            if (e.KeyCode.ToString() == Keys.Delete.ToString())
            {
                e.SuppressKeyPress = true;
            }
        }
        private void tbSMTPPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Example: "25" raises no warning. "587" raises none when TLS is checked and a warning
            // otherwise. Any other port, such as "2525", always warns. The warning never cancels
            // validation, so focus can still leave the field.
            TextBox t = sender as TextBox;
            if (t != null)
            {
                TaskController.Instance.TaskPane.ClearErrorsForControl(t);
                //// To set port validation warning if it is not eual to 25.
                if (t.Name == "tbSMTPPort")
                {
                    if (tbSMTPPort.Text != "25")
                    {
                        bool ignorewarning = Convert.ToBoolean(chkUseTLS.Checked) && tbSMTPPort.Text == "587";
                        if (!ignorewarning)
                            TaskController.Instance.TaskPane.SetWarning(t, Properties.Resources.SMTP_SERVER_PORT_WARNING);
                    }
                }
            }
        }

        /// <summary>
        /// Same empty-menu technique as the spinners, so text cannot be pasted through the
        /// right-click menu.
        /// </summary>
        private void tbSMTPPort_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((TextBox)sender).ContextMenuStrip = new ContextMenuStrip();
            }
        }

        #endregion

        private void tbFromEmailAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty address clears any earlier error instead of reporting one. A non-empty
            // invalid address is reported under the label text, which is also the key used to
            // remove the error later. e.Cancel is never set.
            TextBox t = sender as TextBox;
            if (t != null)
            {
                TaskController.Instance.TaskPane.ClearErrorsForControl(t);
                if (t.Name == "tbFromEmailAddress")
                {
                    if (!string.IsNullOrEmpty(t.Text))
                    {
                        if (clonedSystem != null)
                        {
                            if (!ValidationHelpers.IsValidEmail(t.Text))
                            {
                                // The error is tagged with the pane's current task control, and
                                // the list holds just this one error.
                                ValidationErrorInfo error = new ValidationErrorInfo(clonedSystem, ValidationErrorType.INVALID, lblEmailFromAddr.Text, Resources.sInvalidEmailFormat);
                                ArrayList el = new ArrayList();
                                el.Add(error);
                                error.Tag = TaskController.Instance.TaskPane.TaskControl;
                                parent.DisplayErrorInformation(sender as Control, el, true, lblEmailFromAddr.Text);
                            }
                            else
                            {
                                parent.RemoveError(clonedSystem.GetKey(), ManagedRecord.ManagedRecordType.RT_NONE, ValidationErrorType.INVALID, lblEmailFromAddr.Text, clonedSystem.GetKeyFieldValue());
                                parent.ClearErrorsForControl(t);
                            }

                        }
                    }
                    else
                    {
                        if (clonedSystem != null)
                        {
                            parent.RemoveError(clonedSystem.GetKey(), ManagedRecord.ManagedRecordType.RT_NONE, ValidationErrorType.INVALID, lblEmailFromAddr.Text, clonedSystem.GetKeyFieldValue());
                            parent.ClearErrorsForControl(t);
                        }
                    }
                }
            }
        }

        private void gbSMTP_LocationChanged(object sender, EventArgs e)
        {
            // Sets the group's position from inside its own LocationChanged event. The nested
            // event gets the same point while the width is unchanged, so it settles. Example: a
            // width of 900 gives x = 320, and a width of 700 gives x = 175.
            if (panel2.Width > 800)
                gbSMTP.Location = new Point(panel2.Width - 580, 0);
            else
                gbSMTP.Location = new Point(panel2.Width - 525, 0);
        }

        private void DataChanged(System.Object sender, System.EventArgs e)
        {
            // Copies every SMTP field from the controls into the clone's alarm record at once,
            // whichever control raised the event. Nothing is copied while callDataChange is false,
            // which is the case during population.
            if (callDataChange)
            {
                clonedSystem.SNMPManagementAlarmInfo.SMTPMailServerIPAddress = this.tbSMTPMailServerIPAddr.IPAddress;
                clonedSystem.SNMPManagementAlarmInfo.SmtpServerFqdn = this.txtSMTPSrvrAddr.Text;
                uint port;
                // Empty or unparsable text, or a number above UInt32.MaxValue, leaves the
                // previously stored port unchanged instead of failing.
                if (tbSMTPPort.Text != "" && UInt32.TryParse(this.tbSMTPPort.Text, out port))
                {
                    clonedSystem.SNMPManagementAlarmInfo.MailServerPort = port;
                }
                    
                clonedSystem.SNMPManagementAlarmInfo.EmailFrom = this.tbFromEmailAddress.Text;
                clonedSystem.SNMPManagementAlarmInfo.ServerRequiresAuthentication = this.chkSMTPServerRequiresAuthentication.Checked;
                clonedSystem.SNMPManagementAlarmInfo.UserName = this.tbUserName.Text;
                clonedSystem.SNMPManagementAlarmInfo.Password = this.tbPassword.Text;
                clonedSystem.SNMPManagementAlarmInfo.CramMD5Authentication = this.chkUseCRAMMD5.Checked;
                clonedSystem.SNMPManagementAlarmInfo.UseTLS = this.chkUseTLS.Checked;
                parent.IsDirty = true;
            }
        }

        /// <summary>
        /// Lets code that holds a reference to this control report errors through the task pane
        /// without reaching the pane directly.
        /// </summary>
        internal void DisplayErrorInformation(Control ctrl, ArrayList ar, bool flag, string key)
        {
            parent.DisplayErrorInformation(ctrl, ar, flag, key);
        }

        void chkNetworkTimeSync_Enter(object sender, EventArgs e)
        {
            // Gives the checkbox a visible focus cue; Leave turns it back to white.
            chkNetworkTimeSync.BackColor = Color.LightGray;
        }

        void chkNetworkTimeSync_Leave(object sender, EventArgs e)
        {
            chkNetworkTimeSync.BackColor = Color.White;
        }

        private void tbSMTPMailServerIPAddr_TextChanged(object sender, EventArgs e)
        {
            // This event is not guarded by callDataChange, so filling the field also validates it
            // and marks the pane dirty. Initialize clears the flag afterwards. The address itself
            // reaches the clone through the Validated event, which calls DataChanged.
            ValidateIPAddressControl(sender as IPAddressControl, this.lblIPAddress.Text);
            parent.IsDirty = true;
        }

        /// <summary>
        /// To validate entered IpAddress.
        /// </summary>
        /// <param name="ctrl">The control in which the event occurs.</param>
        /// <param name="fieldName">Name of field in error.</param>
        /// <returns>bool type</returns>
        public bool ValidateIPAddressControl(IPAddressControl ctrl, string fieldName)
        {
            // A null control counts as valid. Otherwise any earlier error under fieldName is
            // removed first, so a corrected address clears its message.
            if (ctrl != null)
            {
                //// First remove any error against this control
                parent.RemoveError(clonedSystem.GetKey(), ManagedRecord.ManagedRecordType.RT_NONE, ValidationErrorType.INVALID, fieldName, clonedSystem.GetKeyFieldValue());
                parent.ClearErrorsForControl(ctrl);
                ArrayList errorList = new ArrayList();

                // The dotted text is split into parts, and each part is checked in order as a
                // UInt16 by its index. Example: "a.b.c.d" is checked as octets 0 to 3. Only the
                // first failing octet is reported, and the method then returns false.
                string[] IPAddressNumbers = ctrl.IPAddress.ToString().Split('.');   // Split up the 4 octets into separate UInt16s
                for (int octet = 0; octet < IPAddressNumbers.Length; octet++)
                {
                    ValidationErrorInfo isValidationPass = ValidationHelpers.ValidateIPAddressEntry(clonedSystem, ctrl.Name, ctrl.IPAddress, octet, Convert.ToUInt16(IPAddressNumbers[octet]), true, false);
                    if (isValidationPass != null)
                    {
                        ValidationErrorInfo error = new ValidationErrorInfo(clonedSystem, isValidationPass.ErrorType, fieldName, isValidationPass.Error);
                        errorList.Add(error);
                        error.Tag = TaskController.Instance.TaskPane.TaskControl;
                        parent.DisplayErrorInformation(ctrl, errorList, true, fieldName);

                        return false;
                    }

                }
                return true;
            }
            return true;
        }

        private void cbBusyToneDetectionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The clone's type is updated before the spinners are enabled, so the model and the
            // controls agree on the mode.
            clonedSystem.Telephony.BusyToneDetectionType = cbBusyToneDetectionMode.SelectedItem as BusyToneDetectionTypeInfo;
            UpdateBusyToneDetection();
            parent.IsDirty = true;
        }

        private void UpdateBusyToneDetection()
        {
            BusyToneDetectionTypeInfo busyTone = cbBusyToneDetectionMode.SelectedItem as BusyToneDetectionTypeInfo;
            if (busyTone != null)
            {
                // Generic detection uses none of the numeric fields. Single-frequency uses one
                // frequency plus the on and off widths. Dual-frequency uses both frequencies plus
                // the widths. Any other type leaves the enabled states unchanged.
                switch (busyTone.BusyToneType)
                {
                    case mBusyToneDetectionType.GENERIC_BUSY:
                        numSingleFreq.Enabled = false;
                        numDualFreq1.Enabled = false;
                        numDualFreq2.Enabled = false;
                        numOnWidth.Enabled = false;
                        numOffWidth.Enabled = false;
                        break;
                    case mBusyToneDetectionType.SIGNLE_FREQ:
                        numSingleFreq.Enabled = true;
                        numDualFreq1.Enabled = false;
                        numDualFreq2.Enabled = false;
                        numOnWidth.Enabled = true;
                        numOffWidth.Enabled = true;
                        break;
                    case mBusyToneDetectionType.DUAL_FREQ:
                        numSingleFreq.Enabled = false;
                        numDualFreq1.Enabled = true;
                        numDualFreq2.Enabled = true;
                        numOnWidth.Enabled = true;
                        numOffWidth.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        private void numSingleFreq_ValueChanged(object sender, EventArgs e)
        {
            // The spinner ranges keep each value within a byte, so Convert.ToByte cannot overflow
            // here.
            clonedSystem.Telephony.SingleBusyToneFrequency = Convert.ToByte(numSingleFreq.Value);
            parent.IsDirty = true;
        }

        private void numDualFreq1_ValueChanged(object sender, EventArgs e)
        {
            clonedSystem.Telephony.DualBusyToneFrequency1 = Convert.ToByte(numDualFreq1.Value);
            parent.IsDirty = true;
        }

        private void numDualFreq2_ValueChanged(object sender, EventArgs e)
        {
            clonedSystem.Telephony.DualBusyToneFrequency2 = Convert.ToByte(numDualFreq2.Value);
            parent.IsDirty = true;
        }

        private void numOnWidth_ValueChanged(object sender, EventArgs e)
        {
            clonedSystem.Telephony.BusyToneOnWidth = Convert.ToByte(numOnWidth.Value);
            parent.IsDirty = true;
        }

        private void numOffWidth_ValueChanged(object sender, EventArgs e)
        {
            clonedSystem.Telephony.BusyToneOffWidth = Convert.ToByte(numOffWidth.Value);
            parent.IsDirty = true;
        }

        private void rdbALaw_CheckedChanged(object sender, EventArgs e)
        {
            // When one button is checked, the other is unchecked, so both handlers run and each
            // writes its own extension and line flags. Exactly one pair ends up true.
            clonedSystem.Telephony.IsCompandingALaw = ((RadioButton)sender).Checked;
            clonedSystem.Telephony.IsLinesCompandingALaw = ((RadioButton)sender).Checked;
            parent.IsDirty = true;
        }

        private void rdbULaw_CheckedChanged(object sender, EventArgs e)
        {
            clonedSystem.Telephony.IsCompandingULaw = ((RadioButton)sender).Checked;
            clonedSystem.Telephony.IsLinesCompandingULaw = ((RadioButton)sender).Checked;
            parent.IsDirty = true;
        }

        private void chkBusyToneDetection_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the table greys out the mode and frequency fields, but their values are
            // kept in the clone.
            clonedSystem.Telephony.BusyToneDetection = chkBusyToneDetection.Checked;
            tlpBusyToneDetection.Enabled = chkBusyToneDetection.Checked;
            parent.IsDirty = true;
        }

        private void cbDefaultNamePriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any text other than the FAVOURTRUNK resource counts as favouring the directory.
            if (cbDefaultNamePriority.SelectedItem.ToString() == Resources.FAVOURTRUNK)
                clonedSystem.Telephony.DefaultLineNamePriorityFavourTrunk = true;
            else
                clonedSystem.Telephony.DefaultLineNamePriorityFavourTrunk = false;
            parent.IsDirty = true;
        }

        private void txtSMTPSrvrAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation works on the alarm record rather than the text box. DataChanged has
            // already copied the text into SmtpServerFqdn on TextChanged, which runs before
            // Validating. An empty name clears any earlier error under the label text.
            TextBox t = sender as TextBox;
            if (t != null)
            {
                TaskController.Instance.TaskPane.ClearErrorsForControl(t);
                if (t.Name == "txtSMTPSrvrAddr")
                {
                    if (!string.IsNullOrEmpty(t.Text))
                    {
                        if (clonedSystem != null)
                        {
                            ArrayList ar = clonedSystem.SNMPManagementAlarmInfo.Validate("SmtpServerFqdn");
                            if (ar.Count > 0)
                            {
                                ValidationErrorInfo error = new ValidationErrorInfo(clonedSystem, ValidationErrorType.INVALID, lblSMTPSrvrAddr.Text, Resources.FqdnError);
                                ArrayList el = new ArrayList();
                                el.Add(error);
                                error.Tag = TaskController.Instance.TaskPane.TaskControl;
                                parent.DisplayErrorInformation(sender as Control, el, true, lblSMTPSrvrAddr.Text);
                            }
                            else
                            {
                                parent.RemoveError(clonedSystem.GetKey(), ManagedRecord.ManagedRecordType.RT_NONE, ValidationErrorType.INVALID, lblSMTPSrvrAddr.Text, clonedSystem.GetKeyFieldValue());
                                parent.ClearErrorsForControl(t);
                            }

                        }
                    }
                    else
                    {
                        if (clonedSystem != null)
                        {
                            parent.RemoveError(clonedSystem.GetKey(), ManagedRecord.ManagedRecordType.RT_NONE, ValidationErrorType.INVALID, lblSMTPSrvrAddr.Text, clonedSystem.GetKeyFieldValue());
                            parent.ClearErrorsForControl(t);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
