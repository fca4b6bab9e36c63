/*
 * Edits one extension record on a property page. The DataRecord setter binds a clone of the record
 * to the controls through managedCfgExtnDSBindingSource. It then shows, hides or locks controls
 * according to the system version, the extension type and which page subclass is running. Control
 * events and binding ListChanged notifications set IsDirty, and the password handlers store any
 * complexity error in errorProvider1. btnOK_Click checks that error, the extension number, the
 * password match and the record size, then commits the clone and rebinds the original.
 * btnCancel_Click discards the clone and rebinds. The phone type picked in the combo is held in
 * _bstType until OK writes it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager;
using UpgdWiz;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// <br>Records Manager Property Pages</br>
    /// </summary>
    public class ExtensionPagesDS : ExtensionPagesBase
    {
        #region Protected members
        /// <summary>
        /// The current record
        /// </summary>
        protected ManagedCfgExtnDS _currentRecord;

        #region Designer variables

        /// <summary>
        /// Container for the binding source, the numeric extension box and the error provider;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The DS tab inside ExtensionBaseTabControl. HelpContext checks whether it is selected,
        /// and the setter disables it for online device templates.
        /// </summary>
        protected System.Windows.Forms.TabPage ExtensionPageDS;
        protected System.Windows.Forms.TextBox tbExtnId;
        /// <summary>
        /// Bound to the record's Extn. It takes only digits through tbExtnId_KeyPress, and the
        /// constructor caps it at 15 characters. Its text is also passed to the password checks,
        /// which compare the password against the extension.
        /// </summary>
        protected TextBoxNumericEx tbExtn;
        protected System.Windows.Forms.ComboBox cbCallerDisplayType;
        protected NoLabelCheckBox chkResetVolume;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected System.Windows.Forms.Label tbExtensionId;
        protected System.Windows.Forms.Label tbExtension;
        protected System.Windows.Forms.Label cbExtnCallerDisplayType;
        protected CheckboxLabel chkboxResetVolume;
        /// <summary>
        /// Holds the clone made by the DataRecord setter, not the caller's record. Every designer
        /// binding reads and writes the clone, and its ListChanged events drive IsDirty through
        /// lcCallback.
        /// </summary>
        protected System.Windows.Forms.BindingSource managedCfgExtnDSBindingSource;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label DeviceImageLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbModule;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Label lblDisableSpeaker;
        private NoLabelCheckBox chkDisableSpeaker;
        private System.Windows.Forms.ComboBox cbPhoneType;
        private System.Windows.Forms.Label lblAgntPhonePassword;
        /// <summary>
        /// Bound to AgentPhonePassword. Its TextChanged handler empties the confirm box, so any
        /// code that sets this text must set the confirm box afterwards.
        /// </summary>
        private SecTextBox tbAgntPhonePassword;
        private System.Windows.Forms.Label lbLocation;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label lblAgntConfirmPhonePassword;
        /// <summary>
        /// Not data-bound. Its text is compared with the password box on OK, so the setter preloads
        /// it with the stored password to let an unchanged record pass that check.
        /// </summary>
        private SecTextBox tbAgntConfirmPhonePassword;
        private System.Windows.Forms.Label lblFallbackAsRemoteWrkr;
        private System.Windows.Forms.ComboBox cmbFallbackAsRemoteWrkr;
        /// <summary>
        /// Holds the complexity error for the password box. btnOK_Click reads it back with GetError
        /// and refuses to save while it is non-empty.
        /// </summary>
        private ErrorProvider errorProvider1;
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensionPagesDS"/> class which overrides the default Extension pages
        /// in order to enable the extension page DS.
        /// </summary>
        public ExtensionPagesDS()
        {
            // Builds the controls only. None of the version-dependent setup done by the other
            // constructor runs here.
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. The system passed to the base is read as _mySystem for every version
        /// check on this page.
        /// </summary>
        public ExtensionPagesDS(DetailsPaneBase parent, ManagedCfgSystem mSystem) : base(parent, mSystem)
        {
            InitializeComponent();
            // Shares the main view's device image list. The label's ImageIndex is bound to
            // PhoneTypeIndex and is also set directly when the phone type combo changes.
            DeviceImageLabel.ImageList = MainView._deviceList;

            // Limits
            tbExtn.MaxLength = 15;
            
            //setting the tabstop property for this control to false as WL-7 member has said that
            //we need to remove tabstop from confirm phone password contorl as well.
            tbAgntConfirmPhonePassword.TabStop = false;

            // Callback handler
            managedCfgExtnDSBindingSource.ListChanged += lcCallback;

            // Populate our combo box with available caller display types
            CallerDisplayTypeInfo CDTInfo = new CallerDisplayTypeInfo();
            // The caller display combo holds the values from CallerDisplayTypeInfo. It is bound by
            // SelectedItem to CallerDisplayType, so the record value must be one of these items to
            // show.
            cbCallerDisplayType.Items.AddRange(CDTInfo.Values(true));
            // A user change in this combo marks the page dirty, alongside the binding's own
            // notifications.
            cbCallerDisplayType.SelectedIndexChanged += ItemChanged;
            CDTInfo = null;

            // Populate our combo box with available FallbackAsRemoteWorkerType types
            ManagedFallbackAsRemoteWorkerType FARWTypeInfo = new ManagedFallbackAsRemoteWorkerType();
            // Same pattern as the caller display combo: the fallback combo is filled from
            // ManagedFallbackAsRemoteWorkerType and bound by SelectedItem.
            cmbFallbackAsRemoteWrkr.Items.AddRange(FARWTypeInfo.Values(true));
            cmbFallbackAsRemoteWrkr.SelectedIndexChanged += ItemChanged;
            FARWTypeInfo = null;
            // Shown for 9.1 and later at first; the DataRecord setter narrows this further by
            // extension type.
            lblFallbackAsRemoteWrkr.Visible = _mySystem.Version9p1AndHigher;
            cmbFallbackAsRemoteWrkr.Visible = _mySystem.Version9p1AndHigher;

            // Disable the control until the record has been databound
            EnablePage(this, false);

            // The press-to-reveal button for the password exists only on 11 FP4 and later. On
            // older systems both password boxes always stay masked.
            if (_mySystem.Version11Fp4AndHigher)
            {

                // A picture box acts as an eye button. Holding the mouse down shows both passwords
                // in clear text, and releasing it or leaving it masks them again.
                PictureBox eyeImage = new PictureBox();
                eyeImage.Image = Resources.photo_eye;
                // 28 pixels wide and exactly as tall as the password box, so it fits inside the
                // box's edge.
                eyeImage.Size = new System.Drawing.Size(28, tbAgntPhonePassword.Height);
                eyeImage.Cursor = Cursors.Arrow;
                eyeImage.MouseDown += eyePicturebox_MouseDown;
                eyeImage.MouseUp += eyePicturebox_MouseUp;
                eyeImage.MouseLeave += eyePicturebox_MouseLeave;
                // Added to the text box's own child controls rather than to the layout panel, so
                // it moves and resizes with the box.
                tbAgntPhonePassword.Controls.Add(eyeImage);
                // Docking right puts the button at the inner right edge of the password box.
                eyeImage.Dock = DockStyle.Right;
            }
        }

        /// <summary>
        /// Re-masks both boxes on release. confirmPassword_Enter, which empties the confirm box, is
        /// unhooked while the mask is switched and hooked again straight after, so it cannot run
        /// during the switch.
        /// </summary>
        private void eyePicturebox_MouseUp(object sender, MouseEventArgs e)
        {
            tbAgntPhonePassword.UseSystemPasswordChar = true;
            tbAgntConfirmPhonePassword.Enter -= confirmPassword_Enter;
            tbAgntConfirmPhonePassword.UseSystemPasswordChar = true;

            tbAgntConfirmPhonePassword.Enter += confirmPassword_Enter;
        }

        /// <summary>
        /// Covers the mouse being dragged off the button while held down, which would otherwise
        /// leave the passwords visible. No handler is unhooked on this path.
        /// </summary>
        private void eyePicturebox_MouseLeave(object sender, EventArgs e)
        {
            tbAgntPhonePassword.UseSystemPasswordChar = true;
            tbAgntConfirmPhonePassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Unmasks both boxes while the button is held. The confirm box's Enter handler is unhooked
        /// around the change in the same way as on release.
        /// </summary>
        private void eyePicturebox_MouseDown(object sender, MouseEventArgs e)
        {
            tbAgntConfirmPhonePassword.Enter -= confirmPassword_Enter;
            tbAgntPhonePassword.UseSystemPasswordChar = false;
            tbAgntConfirmPhonePassword.UseSystemPasswordChar = false;
            tbAgntConfirmPhonePassword.Enter += confirmPassword_Enter;
        }
        /// <summary>
        /// Shows the location row only on 9.0 and later. The DataRecord setter applies the same
        /// rule each time a record is bound.
        /// </summary>
        public override void CreateInit()
        {
            lbLocation.Visible = _mySystem.Version9AndHigher;
            cbLocation.Visible = _mySystem.Version9AndHigher;
        }
        /// <summary>
        /// Item changed
        /// </summary>
        /// <param name="sender">The originator of the event</param>
        /// <param name="e">Event information</param>
        private void ItemChanged(object sender, EventArgs e)
        {
            // Shared by the caller display combo, the fallback combo, confirm box text changes and
            // the phone type and location handlers. It only raises the dirty flag; clearing it
            // happens on a binding Reset in DoLcHandler.
            IsDirty = true;
        }

        /// <summary>
        /// Gets and sets the databound source for the property page
        /// </summary>
        override public object DataRecord
        {
            // Returns the bound clone, not _currentRecord. btnOK_Click reads the user's edits
            // through this getter.
            get { return managedCfgExtnDSBindingSource.DataSource; }
            set
            {
                // A null value skips all page setup and goes straight to the base setter.
                if (value != null)
                {

                    // The value is expected to be a ManagedCfgExtnDS. _currentRecord keeps the
                    // untouched original while the controls edit the clone.
                    _currentRecord = value as ManagedCfgExtnDS;
                    //This clone is used to ensure that, in case of cancel button click, the _currentRecord is not changed due to onm-edit modifications
                    managedCfgExtnDSBindingSource.DataSource = _currentRecord.Clone();
                    // Selects the original's caller display type directly; the SelectedItem
                    // binding on the clone carries the same value.
                    cbCallerDisplayType.SelectedItem = _currentRecord.CallerDisplayType;
                    cmbFallbackAsRemoteWrkr.SelectedItem = _currentRecord.FallbackAsRemoteWorkerType;
                    // Populate the phone types only if specific stream exists

                    lblFallbackAsRemoteWrkr.Visible = (_mySystem.Version9p1AndHigher && (_currentRecord.TypeInfo.Type == ExtnType.SIP)) || (_mySystem.Version10AndHigher && (_currentRecord.TypeInfo.Type == ExtnType.SM));
                    // Shown only for SIP extensions on 9.1 and later or SM extensions on 10.0 and
                    // later. For example, an H323 extension on an 11.0 system hides the fallback
                    // row.
                    cmbFallbackAsRemoteWrkr.Visible = (_mySystem.Version9p1AndHigher && (_currentRecord.TypeInfo.Type == ExtnType.SIP)) || (_mySystem.Version10AndHigher && (_currentRecord.TypeInfo.Type == ExtnType.SM));
                    // Unhooked so that filling and selecting the combo below does not run
                    // cbPhoneType_SelectedIndexChanged. That handler would overwrite _bstType and
                    // mark the page dirty; it is hooked again once selection is done.
                    cbPhoneType.SelectedIndexChanged -= cbPhoneType_SelectedIndexChanged;
                    // Names of every PhoneTypes member. The loop below keeps only the names that
                    // belong to the record's phone family.
                    string[] eNames = Enum.GetNames(typeof(PhoneTypes));
                    // Makes sure the record's own type text is present, so the plain-name
                    // selection further down can match an item when the list is not rebuilt.
                    if(!cbPhoneType.Items.Contains(_currentRecord.PhoneType.ToString()))
                    {
                        cbPhoneType.Items.Add(_currentRecord.PhoneType.ToString());
                    }
                    // On 7.0 and later, some phone families get a pickable list: 7208, M7310,
                    // 7406, the audio conference unit, 7100 except Scopia XT7100, 7324 and T7316.
                    // Their list is rebuilt from their variant group, and every other type keeps a
                    // single read-only entry.
                    if (_mySystem.Version7AndHigher && (_currentRecord.PhoneType.ToString().Contains("7208") ||
                        _currentRecord.PhoneType.ToString().Contains("M7310") ||
                        _currentRecord.PhoneType.ToString().Contains("7406") ||
                         _currentRecord.PhoneType.ToString().Contains("Audio Conf. Unit") ||
                        (_currentRecord.PhoneType.ToString().Contains("7100") && _currentRecord.PhoneType.ToString() != "Scopia XT7100") ||
                        (_currentRecord.PhoneType.ToString().Contains("7324") || _currentRecord.PhoneType.ToString().ToString() == "T7316")))
                    {
                        // Clear our combobox
                        cbPhoneType.Items.Clear();
                        // Go through the stream and only add the 7208, 7310 and 7406 variants
                        foreach (String pTypeName in eNames)
                        {
                            // Maps the current type to a variant group by comparing upper-cased
                            // enum names. For example, a record of type M7310N admits NORTELM7310,
                            // NORTELM7310N, NORTELT7406 and NORTELT7406E, giving four items. T7316
                            // is grouped with M7310 BLF.
                            if ((_currentRecord.PhoneType.ToString() == "M7208" ||
                                _currentRecord.PhoneType.ToString() == "M7208N" ||
                                _currentRecord.PhoneType.ToString() == "T7208") &&
                                (pTypeName.ToUpper() == "NORTELM7208" ||
                                pTypeName.ToUpper() == "NORTELM7208N" ||
                                pTypeName.ToUpper() == "NORTELT7208") ||
                                ((_currentRecord.PhoneType.ToString() == "M7310" ||
                                _currentRecord.PhoneType.ToString() == "M7310N" ||
                                _currentRecord.PhoneType.ToString() == "T7406" ||
                                _currentRecord.PhoneType.ToString() == "T7406E") &&
                                (pTypeName.ToUpper() == "NORTELM7310" ||
                                pTypeName.ToUpper() == "NORTELM7310N" ||
                                pTypeName.ToUpper() == "NORTELT7406" ||
                                pTypeName.ToUpper() == "NORTELT7406E")) ||
                                 ((_currentRecord.PhoneType.ToString() == "M7310 BLF" ||
                                _currentRecord.PhoneType.ToString() == "T7316") &&
                                (pTypeName.ToUpper() == "NORTELM7310BLF" ||
                                pTypeName.ToUpper() == "NORTELT7316")) ||
                                ((_currentRecord.PhoneType.ToString() == "M7324N" ||
                                _currentRecord.PhoneType.ToString() == "M7324") &&
                                (pTypeName.ToUpper() == "NORTELM7324N" ||
                                pTypeName.ToUpper() == "NORTELM7324")) ||
                                ((_currentRecord.PhoneType.ToString() == "Audio Conf. Unit" ||
                                _currentRecord.PhoneType.ToString() == "T7100" ||
                                _currentRecord.PhoneType.ToString() == "M7100" ||
                                _currentRecord.PhoneType.ToString() == "M7100N") &&
                                (pTypeName.ToUpper() == "NORTELACU" ||
                                pTypeName.ToUpper() == "NORTELT7100" ||
                                pTypeName.ToUpper() == "NORTELM7100" ||
                                pTypeName.ToUpper() == "NORTELM7100N")))
                            {
                                // Items are the localised strings looked up by the upper-cased
                                // enum name, not the enum names themselves.
                                // cbPhoneType_SelectedIndexChanged therefore matches on display
                                // text.
                                cbPhoneType.Items.Add(LocalisedString.GetString(pTypeName.ToUpper()));
                            }
                        } // for loop

                        // A picked family can be changed only to one of the listed variants, not
                        // typed freely.
                        cbPhoneType.DropDownStyle = ComboBoxStyle.DropDownList;
                        // Locked on 9.0 and later for H323 records carrying device warning flags.
                        // The same condition later runs validation and shows its result on this
                        // combo.
                        if (_mySystem.Version9AndHigher && _currentRecord.TypeInfo.Type == ExtnType.H323 && _currentRecord.DeviceWarningFlags > 0)
                        {
                            cbPhoneType.Enabled = false;
                        }
                        else
                        {
                            cbPhoneType.Enabled = true;
                        }
                    }
                    else
                    {
                        // This is to be consistent with SIP, MoIP & SM stream.
                        cbPhoneType.DropDownStyle = ComboBoxStyle.Simple;
                        // Every other phone type shows its single entry as plain, disabled text.
                        cbPhoneType.Enabled = false;
                    }

                    // Get Managed Object
                    ManagedCfgExtnDS ls =  managedCfgExtnDSBindingSource.DataSource as ManagedCfgExtnDS;
                    // Filled only when locations are shown (9.0 and later) and used to sort the
                    // location names.
                    List<String> strLocations;
                    // Enabled or disable phone types
                    if (_currentRecord.IsNortelPhone)
                    {
                        // When the combo is locked, on 8.0 and later, and the device has reported
                        // a real language, an extra item joining the type and the language is
                        // added and selected. It reads as the type, then "(", the localised
                        // LANGUAGE label, COLON, the upper-cased language and ")". The empty value
                        // and the three unknown-language forms are excluded.
                        if (_mySystem.Version8AndHigher && !cbPhoneType.Enabled && ls.LastKnownDeviceLang != string.Empty && ls.LastKnownDeviceLang != LocalisedString.GetString("UNKNOWNLANG") && ls.LastKnownDeviceLang != "Unknown" && ls.LastKnownDeviceLang != "UnknownLang")
                        {
                            cbPhoneType.Items.Add(ls.SpecificBstType.ToString() + " (" + LocalisedString.GetString("LANGUAGE") + Resources.COLON + ls.LastKnownDeviceLang.ToUpper() + ")");
                            cbPhoneType.SelectedItem = ls.SpecificBstType.ToString() + " (" + LocalisedString.GetString("LANGUAGE") + Resources.COLON + ls.LastKnownDeviceLang.ToUpper() + ")";
                            // Remembers the bound Nortel type. btnOK_Click writes it back into
                            // SpecificBstType unless the user picks another one first.
                            _bstType = ls.SpecificBstType;
                        }
                        else
                        {
                            // Without a usable language, the plain type name is selected. The
                            // combo only shows it if an item with exactly that text exists.
                            cbPhoneType.SelectedItem = ls.SpecificBstType.ToString();
                            _bstType = ls.SpecificBstType;
                        }
                    }
                    else
                    {
                        // Non-Nortel records use PhoneType instead of SpecificBstType but follow
                        // the same language rule. They do not set _bstType.
                        if (_mySystem.Version8AndHigher && !cbPhoneType.Enabled && ls.LastKnownDeviceLang != string.Empty && ls.LastKnownDeviceLang != LocalisedString.GetString("UNKNOWNLANG") && ls.LastKnownDeviceLang != "Unknown" && ls.LastKnownDeviceLang != "UnknownLang")
                        {
                            cbPhoneType.Items.Add(ls.PhoneType.ToString() + " (" + LocalisedString.GetString("LANGUAGE") + Resources.COLON + ls.LastKnownDeviceLang.ToUpper() + ")");
                            cbPhoneType.SelectedItem = ls.PhoneType.ToString() + " (" + LocalisedString.GetString("LANGUAGE") + Resources.COLON + ls.LastKnownDeviceLang.ToUpper() + ")";
                        }
                        else
                        {
                            cbPhoneType.SelectedItem = ls.PhoneType.ToString();
                        }
                    }
                    // Hooked again only after the list and the selection are final, so only later
                    // user picks reach the handler.
                    cbPhoneType.SelectedIndexChanged += cbPhoneType_SelectedIndexChanged;

                    //enabling or disabling debug port checkbox and password controls
                    if (!(this is ExtensionPagesVPN))
                    {
                        // Password rows are hidden on every page except the VPN page. The SIP and
                        // D100 branches below turn them back on for 11.0 and later.
                        lblAgntPhonePassword.Visible = false;
                        tbAgntPhonePassword.Visible = false;
                        lblAgntConfirmPhonePassword.Visible = false;
                        tbAgntConfirmPhonePassword.Visible = false;
                    }
                    //Disable the Extension Number entry for Analog Extensions
                    if (this is ExtensionPagesAlog)
                    {
                        // Analogue pages lock the ID. This is the only branch that enables caller
                        // display type.
                        tbExtnId.ReadOnly = true;
                        cbCallerDisplayType.Enabled = true;
                    }
                    //Disable the Display Type for Extensions on VoIP devices
                    else if (this is ExtensionPagesVPN)
                    {
                        // VPN pages show the speaker option on 4.1 and later and the password rows
                        // on 9.0 and later.
                        chkDisableSpeaker.Visible = _mySystem.Version41AndHigher;
                        lblDisableSpeaker.Visible = _mySystem.Version41AndHigher;
                        tbExtnId.ReadOnly = false;
                        cbCallerDisplayType.Enabled = false;
                        lblAgntPhonePassword.Visible = _mySystem.Version9AndHigher;
                        tbAgntPhonePassword.Visible = _mySystem.Version9AndHigher;
                        lblAgntConfirmPhonePassword.Visible = _mySystem.Version9AndHigher;
                        tbAgntConfirmPhonePassword.Visible = _mySystem.Version9AndHigher;
                        // The password box already received its text from the binding when the
                        // clone was bound. The confirm box is filled afterwards so that the
                        // clearing done by TextChanged does not undo it.
                        tbAgntConfirmPhonePassword.Text = ls.AgentPhonePassword;
                    }
                    else if (this is ExtensionPagesADMM)
                    {
                        // ADMM pages lock both the ID and caller display type.
                        tbExtnId.ReadOnly = true;
                        cbCallerDisplayType.Enabled = false;
                    }
                    else if (this is ExtensionPagesSIP)
                    {
                        // SIP pages allow editing the ID and show the password rows on 11.0 and
                        // later.
                        tbExtnId.ReadOnly = false;
                        cbCallerDisplayType.Enabled = false;
                        lblAgntPhonePassword.Visible = _mySystem.Version11AndHigher;
                        tbAgntPhonePassword.Visible = _mySystem.Version11AndHigher;
                        // Setting the password text raises TextChanged, which clears the confirm
                        // box. That is why the confirm box is filled on a later line.
                        tbAgntPhonePassword.Text = ls.AgentPhonePassword;
                        lblAgntConfirmPhonePassword.Visible = _mySystem.Version11AndHigher;
                        tbAgntConfirmPhonePassword.Visible = _mySystem.Version11AndHigher;
                        tbAgntConfirmPhonePassword.Text = ls.AgentPhonePassword;
                    }
                    else if (this is ExtensionPagesD100)
                    {
                        // D100 pages also hide the module and port rows, then show the password
                        // rows on 11.0 and later as on SIP pages.
                        tbExtnId.ReadOnly = false;
                        cbCallerDisplayType.Enabled = false;
                        label1.Visible = false;
                        tbModule.Visible = false;
                        label2.Visible = false;
                        tbPort.Visible = false;
                        lblAgntPhonePassword.Visible = _mySystem.Version11AndHigher;
                        tbAgntPhonePassword.Visible = _mySystem.Version11AndHigher;
                        tbAgntPhonePassword.Text = ls.AgentPhonePassword;
                        lblAgntConfirmPhonePassword.Visible = _mySystem.Version11AndHigher;
                        tbAgntConfirmPhonePassword.Visible = _mySystem.Version11AndHigher;
                        tbAgntConfirmPhonePassword.Text = ls.AgentPhonePassword;
                    }
                    //Disable the Extension Number entry and Display Type for other types of extensions not mentioned above
                    else
                    {
                        // Any other page type shows the speaker option on 4.1 and later and locks
                        // both the ID and caller display type.
                        lblDisableSpeaker.Visible = _mySystem.Version41AndHigher;
                        chkDisableSpeaker.Visible = _mySystem.Version41AndHigher;
                        tbExtnId.ReadOnly = true;
                        cbCallerDisplayType.Enabled = false;
                    }

                    //If we are in GETS mode then readonly GETS fields
                    if (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.GETS_SYSTEM)
                    {
                        // In GETS template mode, both number fields are disabled whatever the page
                        // branch above allowed.
                        tbExtnId.Enabled = false;
                        tbExtn.Enabled = false;
                    }

                    //If we are on IP500 system then we may need to bump up the number of extensions
                    if (_mySystem.IsIP500Series)
                    {
                        // On IP500 systems, 5.0 and later always passes true; older versions pass
                        // the record's in-service state.
                        bool bVisible = (_mySystem.Version5AndHigher || _currentRecord.InService);
                        SetServiceStatus(bVisible);
                    }

                    // Disable if device info
                    if(MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.ABG_ONLINE
                        && MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.DEVICE)
                    {
                        // For an online device template, the whole DS tab is disabled, not just
                        // single fields.
                        ExtensionPageDS.Enabled = false;
                    }

                    // Rebuilt on every bind. Each selection made below raises
                    // cbLocation_SelectedIndexChanged, which writes the same Location back into
                    // the clone and calls ItemChanged.
                    cbLocation.Items.Clear();
                    cbLocation.Visible = _mySystem.Version9AndHigher;
                    lbLocation.Visible = _mySystem.Version9AndHigher;
                    if (_mySystem.Version9AndHigher)
                    {
                        // System location names are sorted before the special entries go in, so
                        // the specials stay at the top of the list.
                        strLocations = new List<string>();
                        foreach (ManagedCfgLocation loc in _mySystem.Locations())
                        {
                            strLocations.Add(loc.ToString());
                        }

                        strLocations.Sort();
                        cbLocation.Items.AddRange(strLocations.ToArray());

                        //Selection of the combo box item
                        if (_currentRecord.TypeInfo.Type == ExtnType.SIP ||
                            _currentRecord.TypeInfo.Type == ExtnType.SM ||
                            _currentRecord.TypeInfo.Type == ExtnType.SIP_ADMM ||
                            _currentRecord.TypeInfo.Type == ExtnType.ADMM)
                        {
                            // SIP, SM, SIP_ADMM and ADMM records get Automatic at index 0, chosen
                            // when Location is 0, and Cloud at index 1, chosen when Location
                            // equals CloudId.
                            cbLocation.Items.Insert(0, Resources.AUTOMATIC);
                            if (_currentRecord.Location == 0)
                                cbLocation.SelectedIndex = 0;
                            cbLocation.Items.Insert(1, Resources.CLOUD);
                            if (_currentRecord.Location == ManagedCfgLocation.CloudId)
                            {
                                cbLocation.SelectedIndex = 1;
                            }
                        }
                        else
                        {
                            // Other extension types get the system's home location text at index
                            // 0, chosen when Location is 1 and nothing is selected yet.
                            cbLocation.Items.Insert(0, _mySystem.HomeLocationText);
                            if (cbLocation.SelectedItem == null && _currentRecord.Location == 1)
                                cbLocation.SelectedIndex = 0;
                        }

                        // If no special entry matched, the location is selected by comparing Ids.
                        // If no Id matches either, the combo stays unselected.
                        if (cbLocation.SelectedIndex == -1)
                        {
                            foreach (ManagedCfgLocation loc in _mySystem.Locations())
                            {
                                if (loc.Id == _currentRecord.Location)
                                {
                                    cbLocation.SelectedItem = loc.ToString();
                                    break;
                                }
                            }
                        }

                        ArrayList retVal = null;
                        // Same H323 warning condition that locked the phone type combo. The field
                        // name passed depends on whether the record is a Nortel phone.
                        if (_mySystem.Version9AndHigher && _currentRecord.TypeInfo.Type == ExtnType.H323 && _currentRecord.DeviceWarningFlags > 0)
                        {
                            if (_currentRecord.IsNortelPhone)
                            {
                                retVal = PerformValidation(cbPhoneType, _currentRecord, "SpecificBstType");
                            }
                            else
                            {
                                retVal = PerformValidation(cbPhoneType, _currentRecord, "PhoneType");
                            }
                            // Shows the validation result on the phone type combo, keyed by the
                            // record's key.
                            DisplayErrorInformation(cbPhoneType, retVal, true, _currentRecord.GetKey());
                        }
                    }

                    // Bug id 474060: Convenience passwords: AES/AIM/SNMPManager/Voicemail/Exts; Updates; init entries to match
                    if(_mySystem.Version11Fp4AndHigher && _mySystem.Telephony.DefaultExtPassword != null && _mySystem.Telephony.DefaultExtPassword != string.Empty
                        && tbAgntPhonePassword.Visible && RecStatus == RecordStatus.New && ls.AgentPhonePassword == string.Empty)
                    {
                        tbAgntPhonePassword.Text = _mySystem.Telephony.DefaultExtPassword;
                        tbAgntConfirmPhonePassword.Text = _mySystem.Telephony.DefaultExtPassword;
                    }
                }
                // Runs for every value, including null.
                base.DataRecord = value;

            }
        }

        /// <summary>
        /// Updates the tab caption
        /// </summary>
        override protected void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                // The caption is the group label, a colon and the record text. Without a bound
                // record the caption is left unchanged.
                Caption = _currentRecord.GetGroupLabel() + Resources.COLON + _currentRecord.ToString();
            }
        }

        /// <summary>
        /// Callback
        /// </summary>
        /// <param name="Sender">The object that raised the event</param>
        /// <param name="e">List change notification information</param>
        override public void lcCallback(object Sender, ListChangedEventArgs e)
        {
            // Forwards to the virtual DoLcHandler so that subclasses can replace the dirty
            // tracking.
            DoLcHandler(Sender, e);
        }
        #region Private methods

        /// <summary>
        /// Callback code for descendents to invoke
        /// </summary>
        /// <param name="Sender">The object that raised the event</param>
        /// <param name="e">List change notification information</param>
        protected virtual void DoLcHandler(object Sender, ListChangedEventArgs e)
        {

            // We should only ever get Reset events from the binding
            // Otherwise we're called from manager, so we don't have
            // to worry about naughty user changes
            if (e.ListChangedType == ListChangedType.Reset)
            {
                // A Reset arrives when the data source is replaced, so a fresh bind starts clean.
                IsDirty = false;
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // A bound field edit marks the page dirty. Other change types leave the flag as it
                // is.
                IsDirty = true;
            }
        }

        /// <summary>
        /// Parent window requests to save changes
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">confirm form closure if canceling operation</param>
        override public void btnOK_Click(object sender,
                                        System.ComponentModel.CancelEventArgs e)
        {
            // The checks run in order, and each failure shows a message, cancels the close and
            // stops. On 11.0 and later these are the password complexity error, then an empty
            // extension number. After them come the password match and the record size for every
            // version.
            if (_mySystem != null && _mySystem.Version11AndHigher)
            {
                if (tbAgntPhonePassword.Text != string.Empty)
                {
                    // Reads the error stored by tbAgntPhonePassword_Validating or
                    // validateAgentPhonePasswordforDigits. An empty string means the password
                    // passed.
                    String message = errorProvider1.GetError(tbAgntPhonePassword);
                    if (message != string.Empty)
                    {
                        UpgradeWiz.ShowMessageBox(this, message, Resources.SIP_CREDENTIALS_PASSWORD + " " + Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbAgntPhonePassword.Focus();
                        e.Cancel = true;
                        return;
                    }
                }
                // Digital and analogue POTS extensions may be saved without an extension number;
                // every other extension needs one.
                if (tbExtn.Text == string.Empty && !_currentRecord.IsDigitalExtn && !_currentRecord.IsAnalogPotsExtn)
                {
                    UpgradeWiz.ShowMessageBox(this, Resources.BASE_EXT_VALIDATIOIN, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbExtn.Focus();
                    e.Cancel = true;
                    return;
                }
            }
            // An empty password with an empty confirm box counts as a match.
            if (string.Compare(tbAgntPhonePassword.Text, tbAgntConfirmPhonePassword.Text, StringComparison.CurrentCulture) != 0)
            {
                UpgradeWiz.ShowMessageBox(this, string.Format(Resources.PASSWORDERR, lblAgntPhonePassword.Text, lblAgntConfirmPhonePassword.Text), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbAgntConfirmPhonePassword.Focus();
                e.Cancel = true;
                return;
            }
            // From here _currentRecord is the edited clone, not the original. That is why
            // btnCancel_Click rebinding _currentRecord discards edits only before OK.
            _currentRecord = DataRecord as ManagedCfgExtnDS;
            if (_currentRecord.IsNortelPhone)
            {
                // Only Nortel phones take the type held by the combo handler.
                _currentRecord.SpecificBstType = _bstType;
            }
            //Check if adding the record will exceed the size alllocated for it
            if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
            {
                // New records get the add wording. Both messages are formatted with the system's
                // list name for the record type.
                String errMessage = Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                if (RecStatus == RecordStatus.New)
                {
                    errMessage = Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                }
                UpgradeWiz.ShowMessageBox(this, string.Format(errMessage,
                            _mySystem.GetListName(_currentRecord.Type, true)), Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            // The clone is updated first, and then the entries pane refreshes the shown name and
            // extension from it.
            _currentRecord.Update();
            // So we can see the changed Name and Extn
            EntriesPane.UpdateEntry(_currentRecord);
            // New records are also added to the tree, and the tree is refreshed for that record
            // type.
            if (RecStatus == RecordStatus.New)
            {
                //add the record to the tree-view EntriesPane
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }
            if (_mySystem != null && _mySystem.Version7AndHigher)
            {
                try
                {
                    // When the original record is ADMM, its three ADMM fields are copied from the
                    // clone. A failure here is only traced and does not cancel the save.
                    if (_origDataRecord is ManagedCfgExtnADMM)
                    {
                        ManagedCfgExtnDS extn = _origDataRecord as ManagedCfgExtnDS;
                        extn.AdmmIpei = _currentRecord.AdmmIpei;
                        extn.AdmmUseHandsetConfig = _currentRecord.AdmmUseHandsetConfig;
                        extn.AdmmType = _currentRecord.AdmmType;

                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }
            // Clean-up entities
            managedCfgExtnDSBindingSource.Clear();

            // Reset back to the original record
            DataRecord = _origDataRecord;
        }

        /// <summary>
        /// Parent window notification form is cancelling operation
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">confirm form closure if canceling operation</param>
        override public void btnCancel_Click(object sender,
                                            System.ComponentModel.CancelEventArgs e)
        {
            // Clean-up entities
            managedCfgExtnDSBindingSource.Clear();

            // Changes are cancelled so need to re-bind
            // from byte array to remove changes!            
            if (RecStatus == RecordStatus.New)
            {
                // so need to rebind to original request from EntriesPane      
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                // For an existing record, rebinding _currentRecord builds a new clone, dropping
                // the edits made to the old one. New records go to CleanUpCanceledNewRecord
                // instead.
                DataRecord = _currentRecord;
            }
            // Called on both paths, after the rebind or clean-up.
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Carries out additional actions before form is bound to the target record
        /// </summary>
        /// <param name="rec">Target record</param>
        override protected void PrvDataBindRecord(ManagedRecord rec)
        {
            // No extra work before binding; the base does it all.
            base.PrvDataBindRecord(rec);
        }

        /// <summary>
        /// Carries out additional actions after form is bound to the target record
        /// </summary>
        /// <param name="rec">Target record</param>
        override protected void PostDataBindRecord(ManagedRecord rec)
        {
            // Focus goes to the ID box before the base finishes binding.
            tbExtnId.Focus();
            base.PostDataBindRecord(rec);
        }

        /// <summary>
        /// Prevent non digit keyboard entries from being entered.
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">Keyboard event information</param>
        private void tbExtnId_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Shared by the ID and extension boxes. Keys that are neither digits nor control keys
            // are swallowed. Accepted keys rerun the password check with null event arguments,
            // which that handler never reads, so an extension change can refresh the complexity
            // error.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                tbAgntPhonePassword_Validating(sender,null);
            }
        }

        /// <summary>
        /// Item within combo box changed
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">Keyboard event information</param>
        private void cbPhoneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works on a copy of the bound clone, so only SpecificBstType on the copy changes and
            // the bound record is left alone. The copy supplies the resulting PhoneTypeIndex.
            ManagedCfgExtnDS DataEntry = (ManagedCfgExtnDS)((ManagedCfgExtnDS)managedCfgExtnDSBindingSource.DataSource).Clone();
            ManagedPhoneTypeId TypeInfo = new ManagedPhoneTypeId();
            // The selected text is compared with the Translate2 text of a fixed set of codes, and
            // the first match sets the type. If nothing matches, the copy keeps the clone's
            // SpecificBstType.
            if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(135).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(135);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(134).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(134);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(146).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(146);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(129).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(129);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(142).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(142);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(130).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(130);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(141).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(141);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(140).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(140);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(131).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(131);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(132).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(132);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(145).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(145);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(136).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(136);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(137).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(137);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(144).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(144);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(143).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(143);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(128).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(128);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(139).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(139);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(138).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(138);
            }
            else if (cbPhoneType.SelectedItem.ToString() == TypeInfo.Translate2(133).ToString())
            {
                DataEntry.SpecificBstType = (ManagedPhoneTypeId)TypeInfo.Translate2(133);
            }
            // Held until btnOK_Click writes it to a Nortel record.
            _bstType = DataEntry.SpecificBstType;
            // The device picture follows the chosen type straight away, without changing the bound
            // record.
            DeviceImageLabel.ImageIndex = DataEntry.PhoneTypeIndex;
            // A phone type pick is an edit, so the page becomes dirty.
            ItemChanged(sender, e);
        }

        /// <summary>
        /// Prevent non digit keyboard entries from being entered.
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">Keyboard event information</param>
        private void tbAgntPhonePassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Before 11.0 the password takes digits only. On 11.0 and later, SIP and D100 pages
            // accept any character, which the alphanumeric check validates later, while other
            // pages remain digit-only.
            if (!_mySystem.Version11AndHigher)
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            else if (!(this is ExtensionPagesSIP) && !(this is ExtensionPagesD100))
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles Selected Index changed for location combo box
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">Event information</param>
        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the selected text back into an Id: Automatic is 0, the home location text is
            // 1, Cloud is CloudId, and anything else is matched by name. If no name matches,
            // Location is left unchanged but the page is still marked dirty.
            ManagedCfgExtnDS ls = managedCfgExtnDSBindingSource.DataSource as ManagedCfgExtnDS;
            if (cbLocation.SelectedItem.ToString() == Resources.AUTOMATIC)
            {
                ls.Location = 0;
            }
            else if (cbLocation.SelectedItem.ToString() == _mySystem.HomeLocationText)
            {
                ls.Location = 1;
            }
            else if(cbLocation.SelectedItem.ToString() == Resources.CLOUD)
            {
                ls.Location = ManagedCfgLocation.CloudId;
            }
            else
            {
                foreach (ManagedCfgLocation loc in _mySystem.Locations())
                {
                    if (cbLocation.SelectedItem.ToString() == loc.ToString())
                    {
                        ls.Location = loc.Id;
                        break;
                    }
                }
            }
            ItemChanged(sender, e);
        }

        /// <summary>
        /// If the password is changed clears the confirm password text
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">When overridden in a derived class, contains the event data.</param>
        private void tbAgntPhonePassword_TextChanged(object sender, EventArgs e)
        {
            // Any password edit empties the confirm box, so a changed password must always be
            // confirmed again.
            tbAgntConfirmPhonePassword.Text = string.Empty;
            //bug 701205 - setting the "TabStop" property for "tbAgntConfirmPhonePassword" to "True" so that user can
            //use "Tab" button to navigate from password textbox to confirm pasword textbox
            tbAgntConfirmPhonePassword.TabStop = true;
        }

        /// <summary>
        /// Validates the Agent Phone Password for digits against the complexity rules and applies the error accordingly
        /// </summary>
        private void validateAgentPhonePasswordforDigits()
        {
            // The complexity flag passed on is 1 when login code complexity is enabled, otherwise
            // 0.
            long result;
            int iPwdComplexity = 0;
            if (_mySystem.Telephony.LoginCodeComplexityEnabled)
            {
                iPwdComplexity = 1;
            }
            else
            {
                iPwdComplexity = 0;
            }
            // Checks the password against the validation level, the minimum login code length, the
            // complexity flag and the extension text. The result is a bit mask, and 0 means it
            // passed.
            result = ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher(tbAgntPhonePassword.Text, ManagedAssistant.ExtValidationLevel,
                            _mySystem.Telephony.LoginCodeMinLength, iPwdComplexity, tbExtn.Text, "", ManagedAssistant.ExtPinType);
            if (result != 0)
            {
                String message = string.Empty;
                // Bits 0x01, 0x02, 0x04, 0x08, 0x10 and 0x40 each add a newline, a message and ",
                // ". Bit 0x20 adds nothing here. Trimming removes the last space and comma, so
                // 0x05 gives "\n" min-length ", \n" repeated-digits with no trailing comma.
                if ((result & 0x01) != 0)
                {
                    message = message + "\n" + ValidationException.ErrorMessage("MIN_LENGTH_ERROR") + ", ";
                }
                if ((result & 0x02) != 0)
                {
                    message = message + "\n" + ValidationException.ErrorMessage("SAME_AS_OR_STARTSWITH_EXTN") + ", ";
                }
                if ((result & 0x04) != 0)
                {
                    message = message + "\n" + ValidationException.ErrorMessage("REPEATED_DIGITS") + ", ";
                }
                if ((result & 0x08) != 0)
                {
                    message = message + "\n" + ValidationException.ErrorMessage("SEQUENCED_DIGITS") + ", ";
                }
                if ((result & 0x10) != 0)
                {
                    message = message + "\n" + ValidationException.ErrorMessage("REVERESE_SEQUENCED_DIGITS") + ", ";
                }
                if ((result & 0x40) != 0)
                {
                    message = message + "\n" + ValidationException.ErrorMessage("COMMON_KEYPAD_PATTERN") + ", ";
                }
                message = message.TrimEnd();
                message = message.TrimEnd(new char[] { ',' });
                // The error is set only for a non-empty password. A zero result sets nothing, so
                // the caller must clear errorProvider1 beforehand, as
                // tbAgntPhonePassword_Validating does.
                if(!String.IsNullOrEmpty(tbAgntPhonePassword.Text))
                      errorProvider1.SetError(this.tbAgntPhonePassword, string.Format(ValidationException.ErrorMessage("Phone_Pwd_Security_Req_Message"),message));
            }
        }

        /// <summary>
        /// Validates the Confirm Password textbox for the entered password
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">System.ComponentModel.CancelEvent</param>
        private void tbAgntConfirmPhonePassword_Validating(object sender, CancelEventArgs e)
        {
            // Only warns and never sets Cancel, so focus may still leave the confirm box while the
            // passwords differ. The real block is the match check in btnOK_Click.
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                ClearErrorsForControl(textBox);
                // The name check means the warning applies only when the sender is the confirm box
                // itself.
                if (textBox.Name == "tbAgntConfirmPhonePassword" &&
                    tbAgntPhonePassword.Text != tbAgntConfirmPhonePassword.Text)
                {
                    SetWarning(textBox, string.Format(Resources.PASSWORDERR, lblAgntPhonePassword.Text, lblAgntConfirmPhonePassword.Text));
                }
            }
        }

        /// <summary>
        /// If user validation is not done after changing password, on enter clears the confirm password text box
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">When overridden in a derived class, contains the event data.</param>
        private void confirmPassword_Enter(object sender, EventArgs e)
        {
            // Entering the confirm box always empties it, so it must be typed in full each time.
            // The eye handlers unhook this while switching the mask.
            TextBox textBox = sender as TextBox;
            if (textBox != null && textBox.Name == "tbAgntConfirmPhonePassword")
            {
                tbAgntConfirmPhonePassword.Text = string.Empty;
            }
        }

        private void tbAgntPhonePassword_Validating(object sender, CancelEventArgs e)
        {
            // Clears every error on the provider first, so a previous failure disappears before
            // the rules below run.
            errorProvider1.Clear();
            // On 11.0 and later, SIP and D100 pages accept alphanumeric passwords. An all-digit
            // one such as "1234" goes through the digit complexity check, while one like "ab12"
            // goes to the record's alphanumeric validation.
            if (_mySystem.Version11AndHigher && (this is ExtensionPagesSIP || this is ExtensionPagesD100))
            {
                if (!string.IsNullOrEmpty(tbAgntPhonePassword.Text))
                {
                    bool isDigit = true;
                    //Checking if the control contains all digits.
                    foreach (char c in tbAgntPhonePassword.Text)
                    {
                        if (!char.IsDigit(c))
                        {
                            isDigit = false;
                            break;
                        }
                    }
                    if (isDigit)  // if it contains all digits it will call the same validation as phone password 
                    {
                        validateAgentPhonePasswordforDigits();
                        return;
                    }

                    // Validates through the bound clone, and only the first error returned is
                    // shown.
                    ArrayList retVal = ((ManagedCfgExtn)DataRecord).validateAlphaNumericPassword(tbAgntPhonePassword.Text, tbExtn.Text);
                    if (retVal.Count > 0)
                    {
                        this.errorProvider1.SetError(this.tbAgntPhonePassword, ((ValidationErrorInfo)retVal[0]).Error);
                    }
                }
                else
                {
                    // An empty password leaves no error, so empty is allowed here and is then
                    // subject only to the match check on OK.
                    this.errorProvider1.SetError(this.tbAgntPhonePassword, "");
                }                
            }
            else if (_mySystem.Version11AndHigher && this is ExtensionPagesVPN)
            {
                // VPN pages on 11.0 and later always use the digit check, because their key filter
                // allows only digits.
                if (!string.IsNullOrEmpty(tbAgntPhonePassword.Text))
                {
                    validateAgentPhonePasswordforDigits();
                    return;
                }
                else
                {
                    this.errorProvider1.SetError(this.tbAgntPhonePassword, "");
                }
            }
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and the components it owns, including the binding
            // source and the error provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionPagesDS));
            this.ExtensionPageDS = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.tbExtensionId = new System.Windows.Forms.Label();
            this.tbExtension = new System.Windows.Forms.Label();
            this.cbExtnCallerDisplayType = new System.Windows.Forms.Label();
            this.chkboxResetVolume = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.chkResetVolume = new NoLabelCheckBox();
            this.managedCfgExtnDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbCallerDisplayType = new System.Windows.Forms.ComboBox();
            this.tbExtn = new WindowsControlLibrary.TextBoxNumericEx(this.components);
            this.tbExtnId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbModule = new System.Windows.Forms.TextBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.lblDisableSpeaker = new System.Windows.Forms.Label();
            this.chkDisableSpeaker = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.lblAgntPhonePassword = new System.Windows.Forms.Label();
            this.tbAgntPhonePassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.cbPhoneType = new System.Windows.Forms.ComboBox();
            this.DeviceImageLabel = new System.Windows.Forms.Label();
            this.lblAgntConfirmPhonePassword = new System.Windows.Forms.Label();
            this.tbAgntConfirmPhonePassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.lbLocation = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lblFallbackAsRemoteWrkr = new System.Windows.Forms.Label();
            this.cmbFallbackAsRemoteWrkr = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ExtensionBaseTabControl.SuspendLayout();
            this.ExtensionPageDS.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ExtensionBaseTabControl
            // 
            this.ExtensionBaseTabControl.Controls.Add(this.ExtensionPageDS);
            resources.ApplyResources(this.ExtensionBaseTabControl, "ExtensionBaseTabControl");
            // 
            // ExtensionPageDS
            // 
            resources.ApplyResources(this.ExtensionPageDS, "ExtensionPageDS");
            this.ExtensionPageDS.Controls.Add(this.tableLayoutPanel1);
            this.ExtensionPageDS.Name = "ExtensionPageDS";
            this.ExtensionPageDS.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbExtensionId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbExtension, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbExtnCallerDisplayType, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkboxResetVolume, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkResetVolume, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbCallerDisplayType, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbExtn, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbExtnId, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.tbModule, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.tbPort, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblDisableSpeaker, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.chkDisableSpeaker, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblAgntPhonePassword, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbAgntPhonePassword, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbPhoneType, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.DeviceImageLabel, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAgntConfirmPhonePassword, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbAgntConfirmPhonePassword, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbLocation, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbLocation, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblFallbackAsRemoteWrkr, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cmbFallbackAsRemoteWrkr, 2, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tbExtensionId
            // 
            resources.ApplyResources(this.tbExtensionId, "tbExtensionId");
            this.tbExtensionId.Name = "tbExtensionId";
            // 
            // tbExtension
            // 
            resources.ApplyResources(this.tbExtension, "tbExtension");
            this.tbExtension.Name = "tbExtension";
            // 
            // cbExtnCallerDisplayType
            // 
            resources.ApplyResources(this.cbExtnCallerDisplayType, "cbExtnCallerDisplayType");
            this.cbExtnCallerDisplayType.Name = "cbExtnCallerDisplayType";
            // 
            // chkboxResetVolume
            // 
            resources.ApplyResources(this.chkboxResetVolume, "chkboxResetVolume");
            this.chkboxResetVolume.LinkedCheckBox = this.chkResetVolume;
            this.chkboxResetVolume.Name = "chkboxResetVolume";
            this.chkboxResetVolume.TabStop = true;
            // 
            // chkResetVolume
            // 
            resources.ApplyResources(this.chkResetVolume, "chkResetVolume");
            this.chkResetVolume.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "ResetVolumeAfterCalls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkResetVolume.Name = "chkResetVolume";
            // 
            // managedCfgExtnDSBindingSource
            // 
            this.managedCfgExtnDSBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgExtnDS);
            // 
            // cbCallerDisplayType
            // 
            resources.ApplyResources(this.cbCallerDisplayType, "cbCallerDisplayType");
            this.cbCallerDisplayType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgExtnDSBindingSource, "CallerDisplayType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCallerDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallerDisplayType.FormattingEnabled = true;
            this.cbCallerDisplayType.Name = "cbCallerDisplayType";
            // 
            // tbExtn
            // 
            resources.ApplyResources(this.tbExtn, "tbExtn");
            this.tbExtn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgExtnDSBindingSource, "Extn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbExtn.Name = "tbExtn";
            this.tbExtn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbExtnId_KeyPress);
            // 
            // tbExtnId
            // 
            resources.ApplyResources(this.tbExtnId, "tbExtnId");
            this.tbExtnId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgExtnDSBindingSource, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbExtnId.Name = "tbExtnId";
            this.tbExtnId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbExtnId_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbModule
            // 
            resources.ApplyResources(this.tbModule, "tbModule");
            this.tbModule.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgExtnDSBindingSource, "Module", true));
            this.tbModule.Name = "tbModule";
            this.tbModule.ReadOnly = true;
            // 
            // tbPort
            // 
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgExtnDSBindingSource, "Port", true));
            this.tbPort.Name = "tbPort";
            this.tbPort.ReadOnly = true;
            // 
            // lblDisableSpeaker
            // 
            resources.ApplyResources(this.lblDisableSpeaker, "lblDisableSpeaker");
            this.lblDisableSpeaker.Name = "lblDisableSpeaker";
            // 
            // chkDisableSpeaker
            // 
            resources.ApplyResources(this.chkDisableSpeaker, "chkDisableSpeaker");
            this.chkDisableSpeaker.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "DisableSpeaker", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDisableSpeaker.Name = "chkDisableSpeaker";
            this.chkDisableSpeaker.UseVisualStyleBackColor = true;
            // 
            // lblAgntPhonePassword
            // 
            resources.ApplyResources(this.lblAgntPhonePassword, "lblAgntPhonePassword");
            this.lblAgntPhonePassword.Name = "lblAgntPhonePassword";
            // 
            // tbAgntPhonePassword
            // 
            this.tbAgntPhonePassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgExtnDSBindingSource, "AgentPhonePassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tbAgntPhonePassword, "tbAgntPhonePassword");
            this.tbAgntPhonePassword.Name = "tbAgntPhonePassword";
            this.tbAgntPhonePassword.UseSystemPasswordChar = true;
            this.tbAgntPhonePassword.TextChanged += new System.EventHandler(this.tbAgntPhonePassword_TextChanged);
            this.tbAgntPhonePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAgntPhonePassword_KeyPress);
            this.tbAgntPhonePassword.Validating += new System.ComponentModel.CancelEventHandler(this.tbAgntPhonePassword_Validating);
            // 
            // cbPhoneType
            // 
            resources.ApplyResources(this.cbPhoneType, "cbPhoneType");
            this.cbPhoneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbPhoneType.FormattingEnabled = true;
            this.cbPhoneType.Name = "cbPhoneType";
            this.cbPhoneType.SelectedIndexChanged += new System.EventHandler(this.cbPhoneType_SelectedIndexChanged);
            // 
            // DeviceImageLabel
            // 
            resources.ApplyResources(this.DeviceImageLabel, "DeviceImageLabel");
            this.DeviceImageLabel.DataBindings.Add(new System.Windows.Forms.Binding("ImageIndex", this.managedCfgExtnDSBindingSource, "PhoneTypeIndex", true));
            this.DeviceImageLabel.Name = "DeviceImageLabel";
            // 
            // lblAgntConfirmPhonePassword
            // 
            resources.ApplyResources(this.lblAgntConfirmPhonePassword, "lblAgntConfirmPhonePassword");
            this.lblAgntConfirmPhonePassword.Name = "lblAgntConfirmPhonePassword";
            // 
            // tbAgntConfirmPhonePassword
            // 
            resources.ApplyResources(this.tbAgntConfirmPhonePassword, "tbAgntConfirmPhonePassword");
            this.tbAgntConfirmPhonePassword.Name = "tbAgntConfirmPhonePassword";
            this.tbAgntConfirmPhonePassword.UseSystemPasswordChar = true;
            this.tbAgntConfirmPhonePassword.TextChanged += new System.EventHandler(this.ItemChanged);
            this.tbAgntConfirmPhonePassword.Enter += new System.EventHandler(this.confirmPassword_Enter);
            this.tbAgntConfirmPhonePassword.Validating += new System.ComponentModel.CancelEventHandler(this.tbAgntConfirmPhonePassword_Validating);
            // 
            // lbLocation
            // 
            resources.ApplyResources(this.lbLocation, "lbLocation");
            this.lbLocation.Name = "lbLocation";
            // 
            // cbLocation
            // 
            resources.ApplyResources(this.cbLocation, "cbLocation");
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            // 
            // lblFallbackAsRemoteWrkr
            // 
            resources.ApplyResources(this.lblFallbackAsRemoteWrkr, "lblFallbackAsRemoteWrkr");
            this.lblFallbackAsRemoteWrkr.Name = "lblFallbackAsRemoteWrkr";
            // 
            // cmbFallbackAsRemoteWrkr
            // 
            this.cmbFallbackAsRemoteWrkr.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgExtnDSBindingSource, "FallbackAsRemoteWorkerType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFallbackAsRemoteWrkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFallbackAsRemoteWrkr.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFallbackAsRemoteWrkr, "cmbFallbackAsRemoteWrkr");
            this.cmbFallbackAsRemoteWrkr.Name = "cmbFallbackAsRemoteWrkr";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExtensionPagesDS";
            this.ExtensionBaseTabControl.ResumeLayout(false);
            this.ExtensionPageDS.ResumeLayout(false);
            this.ExtensionPageDS.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Gets the HelpContext enum for this type
        /// </summary>
        override public HelpContextEnum HelpContext
        {
            // Defaults to the base context. It switches to the DS page's context only while the DS
            // tab is selected, so F1 opens help for the visible tab.
            get
            {
                HelpContextEnum helpContextId = base.HelpContext;

                //Needed to overide the HelpContext for the new page so that F1 key works properly
                if (ExtensionBaseTabControl.SelectedTab == ExtensionPageDS)
                {
                    helpContextId = HelpContextEnum.ppExnsDS;
                }
                return helpContextId;
            }
        }

        /// <summary>
        /// Starts as a fresh default instance. Binding a Nortel record or picking in the phone type
        /// combo replaces it, and btnOK_Click copies it to SpecificBstType for Nortel phones.
        /// </summary>
        private ManagedPhoneTypeId _bstType = new ManagedPhoneTypeId();
    }
}
