/*
 * Edits the SMTP mail server settings held in the system's SNMPManagementAlarmInfo, working on a
 * clone so that Cancel can drop unsaved edits. Initialize clones the current system, then fills
 * the controls from the clone with callDataChange off. After that, any control event runs
 * DataChanged, which copies every control value into the clone and marks the parent pane dirty.
 * Save calls Update on the clone and Cancel does not; both then take a fresh clone of system and
 * refill the controls. DisplayErrors reads the clone, so Initialize must run first.
 */
using System;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Class represents SMTP server configuration task pane.
    /// </summary>
    public partial class SMTPServerConfiguration : TaskControl
    {
        #region Private Members
        /// <summary>
        /// Task controller that is responsible for showing current form.
        /// </summary>
        private ITaskController taskController;

        /// <summary>
        /// Task pane that holds this form.
        /// </summary>
        private TaskPane parent;

        /// <summary>
        /// Current system.
        /// </summary>
        private ManagedCfgSystem system;

        /// <summary>
        /// Temporary system to support cancel.
        /// </summary>
        private ManagedCfgSystem clonedSystem;

        /// <summary>
        /// Enable data change flag.
        /// </summary>
        private bool callDataChange;
        #endregion

        #region Constructors
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="parentCtrl">Parent task pane.</param>
        /// <param name="taskCtrl">Task control that manages current task pane.</param>
        public SMTPServerConfiguration(TaskPane parentCtrl, ITaskController taskCtrl)
            : base(parentCtrl, taskCtrl)
        {
            // callDataChange is still false here, so events raised while the designer code sets up
            // controls do not reach the clone, which does not exist yet.
            this.InitializeComponent();
            parent = parentCtrl;
            taskController = taskCtrl;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns ID of help topic.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.SMTPServerConfig;
            }
        }
        #endregion

        #region public Methods
        /// <summary>
        /// Display errors (control edge color in red) according to parent task pane information.
        /// </summary>
        public void DisplayErrors()
        {
            // Passes this pane and the clone's alarm info key to the parent for error display.
            // Calling it before Initialize fails because clonedSystem is still null.
            parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.SNMPManagementInfo, this,
                ((ValidatedRecord)clonedSystem.SNMPManagementAlarmInfo).GetKey());
        }
        #endregion

        #region Public Methods (Begin overrides from base class)
        /// <summary>
        /// Method is executed when pane is first loaded.
        /// </summary>
        public override void Initialize()
        {
            // The clone must exist before binding and before DisplayErrors, since both read it.
            // IsDirty is cleared last so the pane opens clean.
            UpdateCaption();
            system = taskController.CurrentSystem;
            this.clonedSystem = (ManagedCfgSystem)((ManagedRecord)system).Clone();
            SetBindingSources();
            DisplayErrors();
            parent.IsDirty = false;
        }

        /// <summary>
        /// Method updates caption depends of current selected node in tree.
        /// </summary>
        public override void UpdateCaption()
        {
            // Example caption: the localised SYSTEM text, then " - ", then the localised
            // SMTP_SERVER_CAPTION text.
            parent.Caption = LocalisedString.GetString("SYSTEM") + " - " + LocalisedString.GetString("SMTP_SERVER_CAPTION");
        }

        /// <summary>
        /// Method updates ManagedCfgSystem object that belongs to current pane.
        /// </summary>
        /// <param name="sys">system</param>
        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            // Only swaps the reference. The current clone and the controls keep the old data until
            // Save or Cancel clones from the new one.
            system = sys;
        }

        /// <summary>
        /// Save changes..
        /// </summary>
        public override void Save()
        {
            ((ManagedRecord)this.clonedSystem).Update();
            // A fresh clone of system replaces the saved one so later edits start from it, and the
            // controls are refilled from it.
            this.clonedSystem = (ManagedCfgSystem)((ManagedRecord)this.system).Clone();
            LoadSMTPServerSettings();
        }

        /// <summary>
        /// Cancel changes.
        /// </summary>
        public override void Cancel()
        {
            // Dropping the clone discards every edit made since the last Save or Initialize.
            this.clonedSystem = (ManagedCfgSystem)((ManagedRecord)this.system).Clone();
            LoadSMTPServerSettings();
        }

        /// <summary>
        /// Method is executed when pane hides.
        /// </summary>
        public override void OnPageleave()
        {
            //nothing to do
        }
        #endregion


        #region Private Methods
        /// <summary>
        /// Method is called when data is changed.
        /// </summary>
        /// <param name="sender">object that sends event</param>
        /// <param name="e">event</param>
        private void DataChanged(object sender, EventArgs e)
        {
            // The flag is off while LoadSMTPServerSettings fills the controls, because filling
            // raises the TextChanged and CheckedChanged events that lead here. Without it, loading
            // would copy values back into the clone and mark the pane dirty.
            if (callDataChange == true)
            {
                // Every field is copied on each event, not just the control that changed, so the
                // clone mirrors the whole form.
                this.clonedSystem.SNMPManagementAlarmInfo.SMTPMailServerIPAddress = tbSMTPMailServerIPAddr.IPAddress;
                uint port;
                // A port that does not parse as an unsigned 32-bit number keeps the previous
                // value. An empty box or "99999999999" leaves it unchanged, while "587" stores
                // 587.
                if (UInt32.TryParse(tbSMTPPort.Text, out port))
                    this.clonedSystem.SNMPManagementAlarmInfo.MailServerPort = port;
                this.clonedSystem.SNMPManagementAlarmInfo.EmailFrom = tbFromEmailAddress.Text;
                this.clonedSystem.SNMPManagementAlarmInfo.ServerRequiresAuthentication = chkSMTPServerRequiresAuthentication.Checked;
                this.clonedSystem.SNMPManagementAlarmInfo.UserName = tbUserName.Text;
                this.clonedSystem.SNMPManagementAlarmInfo.Password = tbPassword.Text;
                this.clonedSystem.SNMPManagementAlarmInfo.CramMD5Authentication = chkUseCRAMMD5.Checked;
                this.clonedSystem.SNMPManagementAlarmInfo.UseTLS = chkUseTLS.Checked;
                // Marks the pane as having unsaved changes.
                parent.IsDirty = true;
            }
        }

        /// <summary>
        /// Sets binding sources.
        /// </summary>
        private void SetBindingSources()
        {
            // The binding source gets data only when alarm info exists.
            // PopulateSMTPServerParameters checks this DataSource and leaves the controls
            // untouched otherwise.
            if (this.clonedSystem != null && this.clonedSystem.SNMPManagementAlarmInfo != null)
            {
                this.managedCfgSNMPMgmtSettingsBindingSource.DataSource = this.clonedSystem.SNMPManagementAlarmInfo;
            }
            // A new ControlLimits supplies the maximum input lengths read in
            // LoadSMTPServerSettings.
            this.controlLimitsBindingSource.DataSource = new ControlLimits();
            LoadSMTPServerSettings();
        }

        /// <summary>
        /// Loads SMTP server settings.
        /// </summary>
        private void LoadSMTPServerSettings()
        {
            // Controls limits
            this.tbSMTPPort.MaxLength = ((ControlLimits)this.controlLimitsBindingSource.DataSource).MaxIPPortLength;
            // Limits are applied before the controls are filled.
            this.tbFromEmailAddress.MaxLength = ((ControlLimits)this.controlLimitsBindingSource.DataSource).MaxEmailLen;
            this.tbUserName.MaxLength = ((ControlLimits)this.controlLimitsBindingSource.DataSource).MaxUserFullnameLen;
            this.tbPassword.MaxLength = ((ControlLimits)this.controlLimitsBindingSource.DataSource).MaxStandardPasswordLen;
            // Suppresses DataChanged while the controls are filled, then turns it back on so user
            // edits reach the clone.
            callDataChange = false;
            PopulateSMTPServerParameters();
            callDataChange = true;
        }

        /// <summary>
        /// Updates bindings.
        /// </summary>
        /// <param name="updateBindings">True if bindings should be added, false if removed</param>
        private void UpdateBindings(bool updateBindings)
        {
            this.tbSMTPMailServerIPAddr.DataBindings.Clear();
            this.tbSMTPPort.DataBindings.Clear();
            this.tbFromEmailAddress.DataBindings.Clear();
            this.chkSMTPServerRequiresAuthentication.DataBindings.Clear();
            this.tbUserName.DataBindings.Clear();
            this.tbPassword.DataBindings.Clear();
            this.chkUseCRAMMD5.DataBindings.Clear();

            // With true, each control's Text or CheckState is bound to the same-named property
            // through managedCfgSNMPMgmtSettingsBindingSource, and the source updates as the
            // control's value changes. With false, the cleared controls are left unbound.
            if (updateBindings)
            {
                this.tbSMTPMailServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "SMTPMailServerIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbSMTPPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "MailServerPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbFromEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "EmailFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkSMTPServerRequiresAuthentication.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSNMPMgmtSettingsBindingSource, "ServerRequiresAuthentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkUseCRAMMD5.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSNMPMgmtSettingsBindingSource, "CramMD5Authentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkUseTLS.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSNMPMgmtSettingsBindingSource, "UseTLS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            }
        }


        /// <summary>
        /// Populates SMTP server settings on the form.
        /// </summary>
        private void PopulateSMTPServerParameters()
        {

            if (this.managedCfgSNMPMgmtSettingsBindingSource.DataSource != null)
            {
                // Values are read from the current clone directly, not through the binding source.
                this.tbSMTPMailServerIPAddr.IPAddress = this.clonedSystem.SNMPManagementAlarmInfo.SMTPMailServerIPAddress;
                this.tbSMTPPort.Text = this.clonedSystem.SNMPManagementAlarmInfo.MailServerPort.ToString();
                this.tbFromEmailAddress.Text = this.clonedSystem.SNMPManagementAlarmInfo.EmailFrom;
                this.chkSMTPServerRequiresAuthentication.Checked = this.clonedSystem.SNMPManagementAlarmInfo.ServerRequiresAuthentication;
                this.tbUserName.Text = this.clonedSystem.SNMPManagementAlarmInfo.UserName;
                this.tbPassword.Text = this.clonedSystem.SNMPManagementAlarmInfo.Password;
                this.chkUseCRAMMD5.Checked = this.clonedSystem.SNMPManagementAlarmInfo.CramMD5Authentication;
                this.chkUseTLS.Checked = this.clonedSystem.SNMPManagementAlarmInfo.UseTLS;

                // CheckedChanged fires only when the value changes, so calling the handler
                // directly sets the enabled state of the credential controls even when the loaded
                // value equals the previous one. Its DataChanged call does nothing here because
                // callDataChange is off.
                chkSMTPServerRequiresAuthentication_CheckedChanged(this.chkSMTPServerRequiresAuthentication, new EventArgs());
            }
        }

        /// <summary>
        /// Username, password and CRAM-MD5 are usable only when the server requires authentication;
        /// TLS stays enabled either way. DataChanged is called so that toggling the box records
        /// ServerRequiresAuthentication in the clone.
        /// </summary>
        private void chkSMTPServerRequiresAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSMTPServerRequiresAuthentication.Checked)
            {
                this.tbUserName.Enabled = true;
                this.tbPassword.Enabled = true;
                this.chkUseCRAMMD5.Enabled = true;
            }
            else
            {
                this.tbUserName.Enabled = false;
                this.tbPassword.Enabled = false;
                this.chkUseCRAMMD5.Enabled = false;
            }
            this.DataChanged(sender,e);
        }

        /// <summary>
        /// Accepts digits and control keys such as Backspace; any other key is swallowed before it
        /// reaches the text box.
        /// </summary>
        private void tbSMTPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only allow numbers
            if (!Char.IsDigit(e.KeyChar) &&
                !Char.IsControl(e.KeyChar))
            {
                // Setting Handled stops the character from being inserted.
                e.Handled = true;
            }
        }
        #endregion

    }
}
