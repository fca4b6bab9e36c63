/*
 * Sends the in-memory configuration of one managed system to the device from a modal dialog, then
 * asks the device to merge it or reboot. button1_Click reads the options and authenticates.
 * Systems at 3.2 and above log in to the config service and get a rights mask. Version 9.1+ server
 * roles log in to the central server when central access is on. It then hands off to one of three
 * senders: a TCP service send (synchronous or on a BackgroundWorker), a TFTP send for older
 * systems, or a zipped bundle posted over HTTPS to the central server. The senders leave their
 * outcome in shared fields or on an IPOInfo, and completion handlers turn that into an error
 * message or closing with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Galdevia.IPOffice.Help;
using UpgdWiz;
using System.Net;
using System.IO;
using System.Threading;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.SecurityManager;
using Galdevia.IPOffice.SecurityManager.DataServices;
using System.Net.Security;
using Microsoft.Win32;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// Modal dialog bound to one ManagedCfgSystem. Closing with DialogResult.OK means a send
	/// finished, and m_rebooted tells the caller whether a reboot mode was chosen.
	/// </summary>
	public class IPOfficeSendConfigurationForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The system whose configuration is serialised and sent. It is set once in the constructor
		/// and read by every send path.
		/// </summary>
		private ManagedCfgSystem currentsystem;
		private System.Windows.Forms.Button OKBtn;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.Button HelpBtn;
		private System.Windows.Forms.GroupBox IPOfficeGroupBox;
		private System.Windows.Forms.Label IPOfficeNameLabel;
		private System.Windows.Forms.GroupBox RebootGroupBox;
		private System.Windows.Forms.GroupBox CallBaringGroupBox;
		private RadioButton TimedRebootButton;
		private RadioButton WhenFreeRadioButton;
		
		/// <summary>
		/// Held by the central-access worker while it uploads and again while its completion
		/// handler runs, so the two never overlap on this form.
		/// </summary>
		private object locker = new object();
		
		private RadioButton RebootRadioButton;
		private RadioButton MergeRadioButton;
		/// <summary>
		/// Outcome of the last TCP or TFTP send. Each upload resets it to false at its start, and
		/// UpLoadWorker_RunWorkerCompleted reads it to choose between the error message and closing
		/// the dialog.
		/// </summary>
		private bool	m_bUploadResult = false;
		/// <summary>
		/// Detail appended in brackets to the failure message. When it is empty, only the generic
		/// failure text is shown.
		/// </summary>
		private string m_StrErrorStatus = "";
		/// <summary>
		/// True when the target reports version 3.2 or later. Such systems use the authenticated
		/// service login and the rights checks instead of the TFTP password.
		/// </summary>
		private bool	m_b3p2behaviour = false;
		private System.Windows.Forms.CheckBox OutgoingCallBaringCheckBox;
		private System.Windows.Forms.CheckBox IncomingCallBaringCheckBox;
		private System.Windows.Forms.GroupBox TimeGroupBox;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.ProgressBar ProgressBar;
		/// <summary>
		/// Set in button1_Click as soon as any reboot mode is chosen, before the upload runs, so it
		/// records the choice rather than a confirmed reboot.
		/// </summary>
		public bool m_rebooted = false;

		private System.ComponentModel.BackgroundWorker UpLoadWorker;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// When true, 3.2+ systems are sent on the calling thread through UploadNonThreaded, and
		/// the central-access bundle is built without a worker. It is read from the registry in the
		/// constructor and forced on by SendConfigWithoutGUI.
		/// </summary>
		private bool NonThreadedTCP = false;
		private bool m_bSecure;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel4;
		/// <summary>
		/// Snapshot of the barring boxes and the picked time, taken in button1_Click. The upload
		/// methods build the timed and when-free request bytes from these fields, not from the
		/// controls.
		/// </summary>
		private bool m_bCallBaringIncoming = false;
		private bool m_bCallBaringOutgoing = false;
		private int m_Hour = 0;
		private int m_Min = 0;

		/// <summary>
		/// Service session opened by the login loop in button1_Click. UploadWorkerDoWork reuses it
		/// when its last result was Success and disposes it after the send; Dispose also disposes
		/// it.
		/// </summary>
		private IPOConfigServiceAccess m_service = null;
        /// <summary>
        /// Password handed to the TFTP client on the pre-3.2 path. It starts as the system's stored
        /// password and may be replaced by the text box entry.
        /// </summary>
        private string m_strTFTPPassword = "";
		private Label lblPassword;
		private TextBox txtPassword;


		#region Form Methods

        /// <summary>
        /// Builds the dialog for one system and picks the starting options. InitializeComponent
        /// must run first because every later step touches controls. The 3.2+ behaviour comes from
        /// the WISystem version, and the password entry is hidden whenever button1_Click will not
        /// read it.
        /// </summary>
        public IPOfficeSendConfigurationForm(ManagedCfgSystem ASystem,bool bSecure)
		{
			m_bSecure = bSecure;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			RegistryKey Systems = Registry.CurrentUser.OpenSubKey(ManagedCfgSystem.RegKey);
			if (Systems != null)
			{
                // A missing value defaults to 0, which converts to false, so the threaded senders
                // are the default.
                this.NonThreadedTCP = Convert.ToBoolean(Systems.GetValue("NonThreadedTCP", 0));
			}

			// Fix up display font
			UpgradeWiz.FixupControls( this );

			CenterToParent();

			// View
			this.currentsystem = ASystem;

            WISystems wiSystem = this.currentsystem.WISystem as WISystems;
            if (wiSystem != null)
            {
                if (wiSystem.Version32AndHigher == true)
                {
                    //if system version is 3.2 and higher, always lock with user name and password.
                    this.m_b3p2behaviour = true;
                }
            }

			//if always user name password or not security then hide the password control;
			//this control is to capture a different password
			if (this.m_b3p2behaviour == true || MainForm._appData.PasswordRequiredForSave==false)
			{
				// Example: a 3.2 system, or any system while PasswordRequiredForSave is false,
				// hides the label and the box. This matches the only branch in button1_Click that
				// reads txtPassword.
				this.lblPassword.Visible = false;
				this.txtPassword.Enabled = false;
				this.txtPassword.Visible = false;
			}

			
			this.m_strTFTPPassword = this.currentsystem.Password;

			this.IPOfficeNameLabel.Text = this.currentsystem.Name;

			// A pending reboot preselects immediate reboot over the designer default of merge.
			if (ASystem.RequiresReboot)
			{
				RebootRadioButton.Checked = true;
			}

			// With merge disabled globally, a merge selection moves to immediate reboot before the
			// button is disabled, so the checked option is never a disabled one.
			if (MainForm.DisableMerge) 
			{
				if (MergeRadioButton.Checked == true)
				{
					RebootRadioButton.Checked = true;
				}
				MergeRadioButton.Enabled = false;
			
			}

			// Preselecting merge or reboot raises no CheckedChanged on the timed or when-free
			// buttons, so the handler is called here to put the picker and barring boxes into the
			// matching disabled state.
			TimedRebootButton_CheckedChanged(TimedRebootButton,new EventArgs());

		}

		/// <summary>
		/// Runs the OK path with no user input. It forces synchronous sending and an immediate
		/// reboot, and clears PasswordRequiredForSave for the call. Pre-3.2 systems therefore take
		/// the stored-password branch, and 3.2+ systems skip the login dialog. The flag is restored
		/// as soon as button1_Click returns. For pre-3.2 systems that happens before the background
		/// worker has finished.
		/// </summary>
		public void SendConfigWithoutGUI() 
		{
			NonThreadedTCP = true;
			RebootRadioButton.Checked = true;
			bool backup = MainForm._appData.PasswordRequiredForSave; //have to change so as not to disturb password management
			MainForm._appData.PasswordRequiredForSave = false;
			button1_Click(null, null);
			MainForm._appData.PasswordRequiredForSave = backup;
		}

		/// <summary>
		/// Disposes the service session held in m_service before the designer components, whether
		/// or not disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.m_service != null)
			{
				this.m_service.Dispose();
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout: one grid holds the system name and password box, the four send modes,
		/// the time picker, the barring boxes, the progress bar and the button row. It also wires
		/// OK to button1_Click and OKBtn_EnabledChanged, both the timed and when-free radio buttons
		/// to one CheckedChanged handler, and the three UpLoadWorker events.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPOfficeSendConfigurationForm));
			this.OKBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.HelpBtn = new System.Windows.Forms.Button();
			this.IPOfficeGroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.IPOfficeNameLabel = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.RebootGroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.TimedRebootButton = new System.Windows.Forms.RadioButton();
			this.MergeRadioButton = new System.Windows.Forms.RadioButton();
			this.WhenFreeRadioButton = new System.Windows.Forms.RadioButton();
			this.RebootRadioButton = new System.Windows.Forms.RadioButton();
			this.CallBaringGroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.OutgoingCallBaringCheckBox = new System.Windows.Forms.CheckBox();
			this.IncomingCallBaringCheckBox = new System.Windows.Forms.CheckBox();
			this.TimeGroupBox = new System.Windows.Forms.GroupBox();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.ProgressBar = new System.Windows.Forms.ProgressBar();
			this.UpLoadWorker = new System.ComponentModel.BackgroundWorker();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.IPOfficeGroupBox.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.RebootGroupBox.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.CallBaringGroupBox.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.TimeGroupBox.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// OKBtn
			// 
			resources.ApplyResources(this.OKBtn, "OKBtn");
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.UseVisualStyleBackColor = true;
			this.OKBtn.Click += new System.EventHandler(this.button1_Click);
			this.OKBtn.EnabledChanged += new System.EventHandler(this.OKBtn_EnabledChanged);
			// 
			// CancelBtn
			// 
			resources.ApplyResources(this.CancelBtn, "CancelBtn");
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.UseVisualStyleBackColor = true;
			this.CancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// HelpBtn
			// 
			resources.ApplyResources(this.HelpBtn, "HelpBtn");
			this.HelpBtn.Name = "HelpBtn";
			this.HelpBtn.UseVisualStyleBackColor = true;
			this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
			// 
			// IPOfficeGroupBox
			// 
			resources.ApplyResources(this.IPOfficeGroupBox, "IPOfficeGroupBox");
			this.tableLayoutPanel3.SetColumnSpan(this.IPOfficeGroupBox, 4);
			this.IPOfficeGroupBox.Controls.Add(this.tableLayoutPanel4);
			this.IPOfficeGroupBox.Name = "IPOfficeGroupBox";
			this.IPOfficeGroupBox.TabStop = false;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel4.Controls.Add(this.IPOfficeNameLabel, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.lblPassword, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.txtPassword, 0, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// IPOfficeNameLabel
			// 
			resources.ApplyResources(this.IPOfficeNameLabel, "IPOfficeNameLabel");
			this.IPOfficeNameLabel.Name = "IPOfficeNameLabel";
			// 
			// lblPassword
			// 
			resources.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
			// 
			// txtPassword
			// 
			resources.ApplyResources(this.txtPassword, "txtPassword");
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// RebootGroupBox
			// 
			resources.ApplyResources(this.RebootGroupBox, "RebootGroupBox");
			this.tableLayoutPanel3.SetColumnSpan(this.RebootGroupBox, 4);
			this.RebootGroupBox.Controls.Add(this.tableLayoutPanel1);
			this.RebootGroupBox.Name = "RebootGroupBox";
			this.RebootGroupBox.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.Controls.Add(this.TimedRebootButton, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.MergeRadioButton, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.WhenFreeRadioButton, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.RebootRadioButton, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// TimedRebootButton
			// 
			resources.ApplyResources(this.TimedRebootButton, "TimedRebootButton");
			this.TimedRebootButton.Name = "TimedRebootButton";
			this.TimedRebootButton.UseVisualStyleBackColor = true;
			this.TimedRebootButton.CheckedChanged += new System.EventHandler(this.TimedRebootButton_CheckedChanged);
			// 
			// MergeRadioButton
			// 
			resources.ApplyResources(this.MergeRadioButton, "MergeRadioButton");
			this.MergeRadioButton.Checked = true;
			this.MergeRadioButton.Name = "MergeRadioButton";
			this.MergeRadioButton.TabStop = true;
			this.MergeRadioButton.Tag = "Merge";
			this.MergeRadioButton.UseVisualStyleBackColor = true;
			// 
			// WhenFreeRadioButton
			// 
			resources.ApplyResources(this.WhenFreeRadioButton, "WhenFreeRadioButton");
			this.WhenFreeRadioButton.Name = "WhenFreeRadioButton";
			this.WhenFreeRadioButton.UseVisualStyleBackColor = true;
			this.WhenFreeRadioButton.CheckedChanged += new System.EventHandler(this.TimedRebootButton_CheckedChanged);
			// 
			// RebootRadioButton
			// 
			resources.ApplyResources(this.RebootRadioButton, "RebootRadioButton");
			this.RebootRadioButton.Name = "RebootRadioButton";
			this.RebootRadioButton.Tag = "Immediate";
			this.RebootRadioButton.UseVisualStyleBackColor = true;
			// 
			// CallBaringGroupBox
			// 
			resources.ApplyResources(this.CallBaringGroupBox, "CallBaringGroupBox");
			this.tableLayoutPanel3.SetColumnSpan(this.CallBaringGroupBox, 4);
			this.CallBaringGroupBox.Controls.Add(this.tableLayoutPanel2);
			this.CallBaringGroupBox.Name = "CallBaringGroupBox";
			this.CallBaringGroupBox.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel2.Controls.Add(this.OutgoingCallBaringCheckBox, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.IncomingCallBaringCheckBox, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// OutgoingCallBaringCheckBox
			// 
			resources.ApplyResources(this.OutgoingCallBaringCheckBox, "OutgoingCallBaringCheckBox");
			this.OutgoingCallBaringCheckBox.Name = "OutgoingCallBaringCheckBox";
			this.OutgoingCallBaringCheckBox.UseVisualStyleBackColor = true;
			this.OutgoingCallBaringCheckBox.CheckedChanged += new System.EventHandler(this.OutgoingCallBaringCheckBox_CheckedChanged);
			// 
			// IncomingCallBaringCheckBox
			// 
			resources.ApplyResources(this.IncomingCallBaringCheckBox, "IncomingCallBaringCheckBox");
			this.IncomingCallBaringCheckBox.Name = "IncomingCallBaringCheckBox";
			this.IncomingCallBaringCheckBox.UseVisualStyleBackColor = true;
			// 
			// TimeGroupBox
			// 
			resources.ApplyResources(this.TimeGroupBox, "TimeGroupBox");
			this.tableLayoutPanel3.SetColumnSpan(this.TimeGroupBox, 4);
			this.TimeGroupBox.Controls.Add(this.dateTimePicker1);
			this.TimeGroupBox.Name = "TimeGroupBox";
			this.TimeGroupBox.TabStop = false;
			// 
			// dateTimePicker1
			// 
			resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1", System.Globalization.CultureInfo.InvariantCulture);
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.ShowUpDown = true;
			// 
			// ProgressBar
			// 
			resources.ApplyResources(this.ProgressBar, "ProgressBar");
			this.tableLayoutPanel3.SetColumnSpan(this.ProgressBar, 4);
			this.ProgressBar.Name = "ProgressBar";
			// 
			// UpLoadWorker
			// 
			this.UpLoadWorker.WorkerReportsProgress = true;
			this.UpLoadWorker.WorkerSupportsCancellation = true;
			this.UpLoadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UploadWorkerDoWork);
			this.UpLoadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpLoadWorker_RunWorkerCompleted);
			this.UpLoadWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.UpLoadWorker_ProgressChanged);
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel3.Controls.Add(this.HelpBtn, 3, 5);
			this.tableLayoutPanel3.Controls.Add(this.IPOfficeGroupBox, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.RebootGroupBox, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.TimeGroupBox, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.ProgressBar, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.CallBaringGroupBox, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.CancelBtn, 2, 5);
			this.tableLayoutPanel3.Controls.Add(this.OKBtn, 1, 5);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// IPOfficeSendConfigurationForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBtn;
			this.Controls.Add(this.tableLayoutPanel3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "IPOfficeSendConfigurationForm";
			this.ShowIcon = false;
			this.Shown += new System.EventHandler(this.IPOfficeSendConfigurationForm_Shown);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.IPOfficeSendConfigurationForm_HelpRequested);
			this.IPOfficeGroupBox.ResumeLayout(false);
			this.IPOfficeGroupBox.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.RebootGroupBox.ResumeLayout(false);
			this.RebootGroupBox.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.CallBaringGroupBox.ResumeLayout(false);
			this.CallBaringGroupBox.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.TimeGroupBox.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
        #region Control Methods

		/// <summary>
		/// Validates and starts a send. It copies the options into fields and resolves credentials.
		/// For 3.2+ systems it logs in, looping until a login succeeds or the user gives up. It
		/// then either posts a central-access bundle and returns, or checks the rights mask for the
		/// chosen mode and starts the TCP or TFTP upload. Every failure before the upload shows a
		/// message and returns with OK still enabled; only a started upload disables OK.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			m_bCallBaringIncoming   =	IncomingCallBaringCheckBox.Checked;
			m_bCallBaringOutgoing   =	OutgoingCallBaringCheckBox.Checked;
            // Only the hour and minute of the picker are kept; they become bytes 2 and 3 of the
            // timed reboot request.
            DateTime dt = this.dateTimePicker1.Value;
			m_Hour                  =   dt.Hour;
			m_Min                   =	dt.Minute;

			// Rights mask from GetConfigurationAccess. It stays null unless the config service
			// login succeeds, and only 3.2+ paths read it.
			long[] nVersion = null;

			//if this manager is configured to always take a valid password(username/password)
			// then no need to setup the password from the configuration that we are rading.
			if (this.m_b3p2behaviour == false && MainForm._appData.PasswordRequiredForSave==true)
			{
				// Pre-3.2 system with a required password: the typed password replaces the stored
				// one for TFTP.
				this.m_strTFTPPassword = txtPassword.Text;
                //In any case, in 3.2 and higher systems, this textbox will be disabled, so
                //there won't be any effect. 
            }
            else if (this.m_b3p2behaviour == false && MainForm._appData.PasswordRequiredForSave == false)
            {
                //save the password set in the configured system
                this.m_strTFTPPassword = this.currentsystem.Password;
            }
            else if (MainForm._appData.PasswordRequiredForSave == true && !MainForm.Instance.StandardView.defaultQuickModeCfgConvertedToStdMode)
            {
                // Reached only for 3.2+ systems with PasswordRequiredForSave set, and not while a
                // converted default quick-mode configuration is being saved. The name and password
                // entered go onto the WISystem that the service login below uses. Cancelling ends
                // the send.
                Login3p2 login = new Login3p2();
                login.ChangeUnitDescription(this.currentsystem.Name + " - " + this.currentsystem.PlatformType);
                login.UserName = MainForm._appData.LastLoggedinUser;
                if (login.ShowDialog() == DialogResult.OK)
                {
                    //save the logged in user too.
                    MainForm._appData.LastLoggedinUser = login.UserName;
                    WISystems refws = this.currentsystem.WISystem as WISystems;
                    refws.UserName = login.UserName;
                    refws.Password = login.Password;
                }
                else
                {
                    return;
                }
            }

            // Login loop for 3.2+ systems. Each pass either succeeds (bsuccess true, then break),
            // returns after a message, or goes round again.
            if (this.m_b3p2behaviour == true)
			{

				WISystems tftpSend=this.currentsystem.WISystem as WISystems;
				bool bsuccess = false;
                //before opening up the service, we need to obtain a ticket.

                do
                {
                    // Central access applies only when the manager uses it and the system is 9.1
                    // or later and is the primary, secondary or expansion unit. Such systems log
                    // in to the central server instead of the config service, and nVersion stays
                    // null.
                    if (MainForm.Instance != null && MainForm.Instance.UseCentralAccess == true && ((ManagedRecord)(this.currentsystem)).Version9p1AndHigher)
                    {
                        if (currentsystem.IsPrimaryServer || currentsystem.IsSecondaryServer || currentsystem.IsIP1000Expansion)
                        {
                            string smaIPAddress = tftpSend.EndPoint.Address.ToString();
                            string smaUserName = MainForm._appData.LastLoggedinUser;
                            string smaPassword = tftpSend.Password;
                            // Non-primary units log in with the address and password given on the
                            // command line rather than their own endpoint and password.
                            if (!currentsystem.IsPrimaryServer)
                            {
                                smaIPAddress = MainForm.Instance.CurrentManagerMode.CommandLine.IP;
                                smaPassword = MainForm.Instance.CurrentManagerMode.CommandLine.Password;
                            }

                            long smaErrorCode = -1;
                            SMAServiceAccessHost smaAccessHost = IPOSMAServiceAccess.Login(smaIPAddress, MainForm._appData.SECentralAccessPort, smaUserName, smaPassword, out smaErrorCode, SMALoginType.Configuration, true);

                            // iRet 1 means success and leaves the loop; 0, -1 and -2 end the send
                            // with a message. -3 (too many sessions) shows a message and also
                            // ends the send.
                            if (smaAccessHost.iRet == 1)
                            {
                                bsuccess = true;
                                break;
                            }
                            if (smaAccessHost.iRet == 0)
                            {
                                MessageBox.Show(string.Format(Properties.Resources.SMA_LOGIN_FAILURE_MSG, smaAccessHost.iErrCode, smaAccessHost.ErrString), Properties.Resources.SMA_LOGIN_FAILURE_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (smaAccessHost.iRet == -1)
                            {
                                MessageBox.Show(Properties.Resources.SMA_CONFIG_NO_ACCESS, Properties.Resources.SMA_CONFIG_ACCESS_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (smaAccessHost.iRet == -2)
                            {
                                MessageBox.Show(Properties.Resources.SMA_CONFIG_CERT_ERR, Properties.Resources.SMA_CONFIG_CERT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (smaAccessHost.iRet == -3)
                            {
                                MessageBox.Show(Properties.Resources.SMA_ERR_MAX_USR_SESSION, Properties.Resources.SMA_CONFIG_ACCESS_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // Any other iRet value ends the send without a message.
                            return;
                        }
                    }

                    // Opens the config service session; iRet -2 is the socket error case.
                    ServiceAccessHost serviceAccessHost = IPOConfigServiceAccess.Login(tftpSend, this.m_bSecure);

			        if (serviceAccessHost.iRet == -2)
			        {
				        MessageBox.Show( LocalisedString.GetString("SOCKET_EXCEPTION_ERROR"), Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
				        return;
			        }
                    m_service = serviceAccessHost.ServiceAccess as IPOConfigServiceAccess;

			        // A login that yields no service or no result is reported as a communications
			        // failure. A non-Success status ends the send with the login cause.
			        if (this.m_service == null || this.m_service.Result == null)
			        {
				        MessageBox.Show( Properties.Resources.COMMUNICATIONS_EXCEPTION, Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
				        return;
			        }

                    if (this.m_service.Result.Status != eStatus.Success)
                    {
                        MessageBox.Show(string.Format(LocalisedString.GetString("LOGIN_ERROR_CAUSE"),
                            this.m_service.Result.CauseDescription), Properties.Resources.ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //case of password expiry -- give a chance to the user to change the existing/soon-to-expire password
                    if (this.m_service.Result.Status == eStatus.Success && this.m_service.Result.Cause == eCause.Service_User_Password_Expired)
                    {
                        // Up to three password change attempts. A failure on the first two asks
                        // Retry or Cancel; the third failure only reports and ends the send. A
                        // successful change records the user and breaks out of the for loop.
                        // bsuccess stays false, so the do loop goes round and logs in again.
                        for (int count = 0; count < 3; count++)
                        {
                            string failedCause = ""; //this variable gets passed to corehandler and storeno3p2 via ignore.
                            bool bChangeResult = SecurityManagerView.ChangeServiceUserPassword(tftpSend, ePasswordType.Password, m_bSecure, ref failedCause,this.m_service.Result.Data);
                            if (bChangeResult == false)
                            {
                                string errormessage=null;
                                if (String.IsNullOrEmpty(failedCause))
                                {
                                    errormessage = Properties.Resources.CHANGE_PASSWORD_FAILED;
                                }
                                else
                                {
                                    errormessage = string.Format("{0} ({1})", Properties.Resources.CHANGE_PASSWORD_FAILED, failedCause);


                                }
                                if (count == 2)
                                {
                                    MessageBox.Show(errormessage, Properties.Resources.ERROR_TITLE + " - " + tftpSend.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    DialogResult answer = MessageBox.Show(errormessage, Properties.Resources.ERROR_TITLE + " - " + tftpSend.Name, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                                    if (answer == DialogResult.Retry)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                MainForm._appData.LastLoggedinUser = tftpSend.UserName;
                                break;
                            }
                        }
                    }
                    else if (this.m_service.Result.Status == eStatus.Success)
                    {
                        bsuccess = true;
                        // A plain successful login fetches the rights mask used by the HasRights
                        // checks further down.
                        nVersion = this.m_service.GetConfigurationAccess();
                        break;
                    }
                    else
                    {
                        //if login is not successful, we need to provide the dialog box again.
                        if (bsuccess == false)
                        {
                            Login3p2 login = new Login3p2();
                            login.UserName = tftpSend.UserName;
                            login.Text = Properties.Resources.CONFIGURATION_LOGIN_CAPTION;
                            login.ChangeUnitDescription(tftpSend.Name + " - " + tftpSend.Type);
                            if (login.ShowDialog() == DialogResult.Cancel)
                            {
                                return;
                            }

                            tftpSend.UserName = login.UserName;
                            tftpSend.Password = login.Password;
                        }
                    }
                } while (bsuccess == false);
			}

            // Same central-access conditions as in the login loop. The configuration goes as a zip
            // bundle over HTTPS instead, and the method returns here, skipping the rights checks
            // and the other senders.
            if ((MainForm.Instance != null && MainForm.Instance.UseCentralAccess == true) 
                    && this.currentsystem != null 
                                && ((ManagedRecord)(this.currentsystem)).Version9p1AndHigher)
            {
                if (currentsystem.IsPrimaryServer || currentsystem.IsSecondaryServer || currentsystem.IsIP1000Expansion)
                {
                    // The selected option becomes a ChangeMode text, carried on the IPOInfo passed
                    // to UploadThroughSMAZip.
                    IPOInfo aSelectedItem=new IPOInfo(this.currentsystem);

				    if (MergeRadioButton.Checked == true)
				    {
					    // Merging a system that needs a reboot requires accepting the reboot
					    // warning. Answering No ends the send with nothing sent.
					    if (currentsystem.RequiresReboot)
					    {
						    //messagebox warning
						    if (MessageBox.Show(Properties.Resources.SAVE_MERGERBOOTWARNING,
							     Properties.Resources.REBOOT, MessageBoxButtons.YesNo) == DialogResult.Yes)
						    {
							    aSelectedItem.ChangeMode = Properties.Resources.SCN_SAVE_MULTIPLE_CFG_MERGE;
						    }
						    else
						    {
							    return;
						    }
					    }
					    else 
					    {
						    aSelectedItem.ChangeMode = Properties.Resources.SCN_SAVE_MULTIPLE_CFG_MERGE;
					    }
                    }
                    else if (RebootRadioButton.Checked == true)
                    {
                        m_rebooted = true;
                        aSelectedItem.ChangeMode = Properties.Resources.SCN_SAVE_MULTIPLE_CFG_REBOOT;
                    }
                    else if (TimedRebootButton.Checked == true)
                    {
                        m_rebooted = true;
                        aSelectedItem.ChangeMode = Properties.Resources.SCN_SAVE_MULTIPLE_CFG_TIMED;
                    }
                    else // WhenFreeRadioButton
                    {
                        m_rebooted = true;
                        aSelectedItem.ChangeMode = Properties.Resources.SCN_SAVE_MULTIPLE_CFG_REBOOTWHENFREE;
                    }

                    // Synchronous path: it runs on the calling thread with a null worker, so no
                    // progress is reported and the SMA completion handler is not run.
                    if (this.NonThreadedTCP)
                    {
                        this.UploadThroughSMAZip(ref aSelectedItem, null);
                    }
                    else
                    {
                        BackgroundWorker worker1 = null;
                        // The argument is ignored; the method always returns a new worker wired to
                        // the SMA handlers.
                        worker1 = CreateBackgroundThread_SMA_Zip(worker1);
                        worker1.RunWorkerAsync(aSelectedItem);
                    }

                    // Disabling OK also disables the inputs through OKBtn_EnabledChanged, locking
                    // the options while the upload runs.
                    OKBtn.Enabled = false;

                    // The flag is cleared once a send has started, so the login prompt near the
                    // top of this method is no longer skipped on later sends.
                    if (MainForm.Instance.StandardView.defaultQuickModeCfgConvertedToStdMode == true)
                    {
                        MainForm.Instance.StandardView.defaultQuickModeCfgConvertedToStdMode = false;
                    }
                    //return from this method.
                    return;
                }
            }



			if (this.m_b3p2behaviour == true)
			{
				// Every 3.2+ send needs generic user rights first. Each mode then checks its own
				// right: immediate reboot for reboot or merge-with-reboot, write for a plain
				// merge, timed reboot, or reboot when free.
				if (IPOConfigServiceAccess.HasRights(nVersion, ManagedConfigServiceAccessType.GENERIC_USER_RIGHTS) == false)
				{
					MessageBox.Show(Properties.Resources.INSUFFICIENT_RIGHTS,Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}

			if(MergeRadioButton.Checked == true)
			{
				// A merge on a system that needs a reboot is treated as an immediate reboot for
				// rights, and it needs confirmation.
				if (currentsystem.RequiresReboot) 
				{

					if (this.m_b3p2behaviour == true)
					{
						//check for immediate reboot rights.
						if (IPOConfigServiceAccess.HasRights(nVersion, ManagedConfigServiceAccessType.REBOOT_IMMEDIATE) == false)
						{
							MessageBox.Show(Properties.Resources.INSUFFICIENT_RIGHTS,Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
							return;
						}
					}

					//messagebox warning
					if (MessageBox.Show(Properties.Resources.SAVE_MERGERBOOTWARNING,
						Properties.Resources.REBOOT, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
                        // The synchronous sender is used only for 3.2+ systems; older ones always
                        // go through the background worker, even when NonThreadedTCP is set.
                        if (this.NonThreadedTCP == true && currentsystem.Version32AndHigher == true)
                        {
                            UploadNonThreaded("Merge");
                        }
                        else
                        {
                            // The string argument selects the follow-up command in
                            // UploadWorkerDoWork.
                            UpLoadWorker.RunWorkerAsync("Merge");
                        }

					}
					else
					{
						return;
					}
				}
				else
				{

					if (this.m_b3p2behaviour == true)
					{
						//check for only write rights.
						if (IPOConfigServiceAccess.HasRights(nVersion, ManagedConfigServiceAccessType.WRITE_CONFIGURATION) == false)
						{
							MessageBox.Show(Properties.Resources.INSUFFICIENT_RIGHTS,Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
							return;
						}
					}

                    if (this.NonThreadedTCP == true && currentsystem.Version32AndHigher == true)
                    {
                        UploadNonThreaded("Merge");
                    }
                    else
                    {
                        UpLoadWorker.RunWorkerAsync("Merge");
                    }
				}
			}
			else if(RebootRadioButton.Checked == true)
			{
				if (this.m_b3p2behaviour == true)
				{
					//check for immediate reboot rights.
					if (IPOConfigServiceAccess.HasRights(nVersion, ManagedConfigServiceAccessType.REBOOT_IMMEDIATE) == false)
					{
						MessageBox.Show(Properties.Resources.INSUFFICIENT_RIGHTS,Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
				}

				m_rebooted = true;
                if (this.NonThreadedTCP == true && currentsystem.Version32AndHigher == true)
                {
                    UploadNonThreaded("Reboot");
                }
                else
                {
				    UpLoadWorker.RunWorkerAsync("Reboot");
                }

			}
			else if(TimedRebootButton.Checked == true)
			{
				if (this.m_b3p2behaviour == true)
				{
					//check for timed reboot rights.
					if (IPOConfigServiceAccess.HasRights(nVersion, ManagedConfigServiceAccessType.TIMED_REBOOT) == false)
					{
						MessageBox.Show(Properties.Resources.INSUFFICIENT_RIGHTS,Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
				}

				m_rebooted = true;
                if (this.NonThreadedTCP == true && currentsystem.Version32AndHigher == true)
                {
                    UploadNonThreaded("RebootTimed");
                }
                else
                {
                    UpLoadWorker.RunWorkerAsync("RebootTimed");
                }
			}
			else
			{
				if (this.m_b3p2behaviour == true)
				{
					//check for reboot when free rights.
					if (IPOConfigServiceAccess.HasRights(nVersion, ManagedConfigServiceAccessType.REBOOT_WHEN_FREE) == false)
					{
						MessageBox.Show(Properties.Resources.INSUFFICIENT_RIGHTS,Properties.Resources.ERROR_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
				}

				m_rebooted = true;
                if (this.NonThreadedTCP == true && currentsystem.Version32AndHigher == true)
                {
                    UploadNonThreaded("RebootWhenFree");
                }
                else
                {
				    UpLoadWorker.RunWorkerAsync("RebootWhenFree");
                }
			}
			
			OKBtn.Enabled = false;

            if (MainForm.Instance.StandardView.defaultQuickModeCfgConvertedToStdMode == true)
            {
                MainForm.Instance.StandardView.defaultQuickModeCfgConvertedToStdMode = false;
            }
		}

        /// <summary>
        /// Synchronous counterpart of the TCP branch of UploadWorkerDoWork. Unlike the worker, it
        /// always opens a fresh session. It saves the stream and sends the follow-up command named
        /// by sArg. Progress is reported by calling the progress handler directly, and the method
        /// finishes by calling the completion handler with a null argument.
        /// </summary>
        private void UploadNonThreaded(string sArg)
        {
            m_bUploadResult = false;
            m_StrErrorStatus = "";

			// Clears the quick-mode default flag on real systems before serialising; dummy systems
			// are left as they are.
			if (this.currentsystem != null && !(this.currentsystem is DummyManagedCfgSystem) && this.currentsystem.IsQuickModeDefaultCfg == true)
			{
				//normally we won't even get to here, but just for safe side
                this.currentsystem.IsQuickModeDefaultCfg = false;
			}

			//if we are sending the records from the config.dsc, then 
			//set the version information when we save back.
			this.currentsystem.FingerPrint(this.currentsystem.MajorVersion, this.currentsystem.MinorVersion, this.currentsystem.BuildVersion);

            MemoryStream stream = new MemoryStream();
			this.currentsystem.SaveConfigStream(stream);
			// Output larger than the system's limit stops the send, with CONFIGTOOBIG as the error
			// detail.
			if (stream.Length > this.currentsystem.MaxConfigFileSize)
			{
                m_StrErrorStatus = Properties.Resources.CONFIGTOOBIG;
							
				return;
			}

            //for TCP version send the saved to TCP.
            WISystems wiSys = this.currentsystem.WISystem as WISystems;
            if (wiSys != null && this.m_b3p2behaviour == true)
            {
                ServiceAccessHost serviceAccessHost = IPOConfigServiceAccess.Login(wiSys, this.m_bSecure);

                if (serviceAccessHost.iRet == -2)
                {
                    m_StrErrorStatus = LocalisedString.GetString("SOCKET_EXCEPTION_ERROR");
                    return;
                }

                IPOConfigServiceAccess service = serviceAccessHost.ServiceAccess as IPOConfigServiceAccess;

                // A failed login stores its cause and falls through to the completion handler. A
                // null service or result also falls through, with m_bUploadResult still false.
                if (service != null && service.Result != null && service.Result.Status == eStatus.Fail)
                {
                    m_StrErrorStatus = service.Result.CauseDescription;
                }
                else if (service != null && service.Result != null && service.Result.Status == eStatus.Success)
                {
                    try
                    {

                        // Progress goes to 10 before the save, then 100 after it, or 0 on failure.
                        // Passing the WISystem as state is what lets the progress handler accept
                        // the report.
                        UpLoadWorker_ProgressChanged(this, new ProgressChangedEventArgs(10, wiSys));

                        m_bUploadResult = service.SaveIPOConfigData(stream);

                        // On a failed save the modified list is restored so those changes stay
                        // pending; on success it is cleared.
                        if (m_bUploadResult == false)
                        {
                            //put back the list of permissions that may have been cleared
                            this.currentsystem.ReassertModifiedList();
                            UpLoadWorker_ProgressChanged(this, new ProgressChangedEventArgs(0, wiSys));
                            
                            m_StrErrorStatus = service.GetLastError();
                            return;
                        }
                        else
                        {
                            this.currentsystem.ModifiedList.Clear();
                        }

                        UpLoadWorker_ProgressChanged(this, new ProgressChangedEventArgs(100, wiSys));

                        if(sArg != null)
                        {
                            // Request layout: byte 0 is outgoing barring, byte 1 incoming barring,
                            // byte 2 the hour, byte 3 the minute; the length argument says how
                            // many bytes are used. Example: a timed reboot at 22:30 barring
                            // outgoing only sends {1,0,22,30} with length 4. Reboot when free
                            // sends the first two bytes with length 2. Merge and reboot send
                            // length 0.
                            byte[] requestData = new byte[4];
                            byte[] replyData = new byte[0];
                            if (sArg == "Merge")
                            {
                                m_bUploadResult = service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.MERGE_CONFIG,
                                                                        0,
                                                                        ref requestData,
                                                                        out replyData);
                            }
                            else if (sArg == "Reboot")
                            {
                                m_bUploadResult = service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.REBOOT,
                                                                        0,
                                                                        ref requestData,
                                                                        out replyData);
                                                                        
                            }
                            else if (sArg == "RebootTimed")
                            {
                                requestData[0] = m_bCallBaringOutgoing ? (byte)1 : (byte)0;
                                requestData[1] = m_bCallBaringIncoming ? (byte)1 : (byte)0;
                                requestData[2] = (byte)m_Hour;
                                requestData[3] = (byte)m_Min;

                                m_bUploadResult = service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.TIMED_REBOOT,
                                                                        4,
                                                                        ref requestData,
                                                                        out replyData);
                            }
                            else if (sArg == "RebootWhenFree")
                            {
                                requestData[0] = m_bCallBaringOutgoing ? (byte)1 : (byte)0;
                                requestData[1] = m_bCallBaringIncoming ? (byte)1 : (byte)0;

                                m_bUploadResult = service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.REBOOT_WHEN_FREE,
                                                                        2,
                                                                        ref requestData,
                                                                        out replyData);
                            }

                            // GetLastError is stored even when the command succeeds. The
                            // completion handler shows the detail only when m_bUploadResult is
                            // false.
                            if (m_bUploadResult == true)
                            {
                                m_StrErrorStatus = service.GetLastError();
                            }
                        }
                        else
                        {
                            // A call with no follow-up command counts as a failed send.
                            m_bUploadResult = false;
                        }
                    }
                    finally
                    {
                        // The session is disposed whether the save and command succeeded, failed
                        // or threw.
                        if (service != null)
                        {
                            service.Dispose();
                        }
                    }
                }
            }
            // The null event argument tells the completion handler that this was a synchronous
            // call.
            UpLoadWorker_RunWorkerCompleted(this, null);
        }

		/// <summary>
		/// Background sender started by UpLoadWorker.RunWorkerAsync, with the mode string as its
		/// argument. It serialises the configuration. For 3.2+ systems it saves it over the config
		/// service session and sends the follow-up command. Otherwise it sends it by TFTP and
		/// issues the merge or reboot through the TFTP client. Results go to m_bUploadResult and
		/// m_StrErrorStatus for UpLoadWorker_RunWorkerCompleted.
		/// </summary>
		private void UploadWorkerDoWork(object sender, System.ComponentModel.DoWorkEventArgs e) 
		{		
			BackgroundWorker worker = (BackgroundWorker)sender;

			m_bUploadResult = false; //assume the worst
			m_StrErrorStatus = "";

			if (this.currentsystem != null && !(this.currentsystem is DummyManagedCfgSystem) && this.currentsystem.IsQuickModeDefaultCfg == true)
			{
				//normally we won't even get to here, but just for safe side
				this.currentsystem.IsQuickModeDefaultCfg = false;
			}

			//if we are sending the records from the config.dsc, then 
			//set the version information when we save back.
			this.currentsystem.FingerPrint(this.currentsystem.MajorVersion, this.currentsystem.MinorVersion, this.currentsystem.BuildVersion);

			MemoryStream stream = new System.IO.MemoryStream();
			this.currentsystem.SaveConfigStream(stream);
			if (stream.Length > this.currentsystem.MaxConfigFileSize)
			{
				m_StrErrorStatus = Properties.Resources.CONFIGTOOBIG;
				
				// CancelAsync only sets CancellationPending and e.Cancel stays false, so the
				// completion handler still shows CONFIGTOOBIG as a failure.
				worker.CancelAsync();
				return;
			}

			WISystems wiSys = this.currentsystem.WISystem as WISystems;
			string strArg = e.Argument as string;

			//for TCP version send the saved to TCP.
			if (wiSys != null && this.m_b3p2behaviour == true)
			{

				// Reuses the session opened by button1_Click when its last result was Success.
				// Otherwise it logs in again and replaces m_service.
				if (this.m_service == null || this.m_service.Result == null || this.m_service.Result.Status != eStatus.Success)
				{
					ServiceAccessHost serviceAccessHost = IPOConfigServiceAccess.Login(wiSys, this.m_bSecure);

					if (serviceAccessHost.iRet == -2)
					{
						m_StrErrorStatus = LocalisedString.GetString("SOCKET_EXCEPTION_ERROR");
						return;
					}
					this.m_service = serviceAccessHost.ServiceAccess as IPOConfigServiceAccess;
				}
				
				if (this.m_service != null && this.m_service.Result != null && this.m_service.Result.Status == eStatus.Fail)
				{
					m_StrErrorStatus = this.m_service.Result.CauseDescription;
					return;
				}
				else if (this.m_service != null && this.m_service.Result != null && this.m_service.Result.Status == eStatus.Success)
				{
					// The session in use is disposed when this block ends, whatever the outcome.
					IPOConfigServiceAccess serviceToDispose = this.m_service;
					try
					{

					    worker.ReportProgress(10, wiSys);

						//if we are in the --online mode and the server to which we are 
						//connected is the primary server, then 
						//send the cfg file to the directory mentioned in the command line argument.
						if (String.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.CentralDirectory) == false
							&& MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.IP1000_ONLINE
							&& this.currentsystem.IsPrimaryServer)
						{
							// The certificate callback is hooked only around SendConfigFiles.
							// Removing a new delegate for the same target and method unhooks the
							// one added here.
							ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(MainForm.Instance.ValidateServerCertificate);
							MainForm.Instance.SendConfigFiles(stream, this.currentsystem.Mac + ".cfg");
							ServicePointManager.ServerCertificateValidationCallback -= new System.Net.Security.RemoteCertificateValidationCallback(MainForm.Instance.ValidateServerCertificate);
						}
						//Call the save service
						m_bUploadResult = this.m_service.SaveIPOConfigData(stream);

						if (m_bUploadResult == false)
						{
							//put back the list of permissions that may have been cleared
							this.currentsystem.ReassertModifiedList();
							worker.ReportProgress(0, wiSys);
							// The only place e.Cancel is set: after a failed save while a
							// cancellation is pending. The completion handler then shows no error.
							if (worker.CancellationPending) 
							{
								e.Cancel = true;
							}
							m_StrErrorStatus = this.m_service.GetLastError();
							return;
						}
						else
						{
							this.currentsystem.ModifiedList.Clear();
						}


						worker.ReportProgress(100, wiSys);

						if(strArg != null)
						{
							byte[] requestData = new byte[4];
							byte[] replyData = new byte[0];
							if (strArg == "Merge")
							{
								m_bUploadResult = this.m_service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.MERGE_CONFIG, 
																				0, 
																				ref requestData, 
																				out replyData);
							}
							else if (strArg == "Reboot")
							{
								m_bUploadResult = this.m_service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.REBOOT, 
																				0, 
																				ref requestData, 
																				out replyData);
															
							}
							else if (strArg == "RebootTimed")
							{
								requestData[0] = m_bCallBaringOutgoing ? (byte)1 : (byte)0;
								requestData[1] = m_bCallBaringIncoming ? (byte)1 : (byte)0;
								requestData[2] = (byte)m_Hour;
								requestData[3] = (byte)m_Min;

								m_bUploadResult = this.m_service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.TIMED_REBOOT, 
																				4, 
																				ref requestData, 
																				out replyData);
							}
							else if (strArg == "RebootWhenFree")
							{
								requestData[0] = m_bCallBaringOutgoing ? (byte)1 : (byte)0;
								requestData[1] = m_bCallBaringIncoming ? (byte)1 : (byte)0;

								m_bUploadResult = this.m_service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.REBOOT_WHEN_FREE, 
																				2, 
																				ref requestData, 
																				out replyData);
							}

							if (m_bUploadResult == true)
							{
								m_StrErrorStatus = this.m_service.GetLastError();
							}
						}
						else
						{
							m_bUploadResult = false;
						}
					}
                    finally
                    {
						if (serviceToDispose != null)
						{
							serviceToDispose.Dispose();
						}
					}
                }
            }
			else
			{
				//this is for non-TCP version
				string strMAC;
                // TFTP path for systems below 3.2. The endpoint comes from the WISystem when there
                // is one, otherwise from the system record, and the password is m_strTFTPPassword.
                IPAddress myIPAddress;

                if (wiSys != null)
				{
					strMAC = wiSys.MAC;
                    myIPAddress = wiSys.EndPoint.Address;
				}
				else
				{
					strMAC = this.currentsystem.Mac;
                    myIPAddress = this.currentsystem.IPAddress;
				}

                WISystems sendTFTPSystem = new WISystems(myIPAddress, strMAC, this.m_strTFTPPassword);

				TFTPClient tftpClient = new TFTPClient(worker, true);

				tftpClient.SendConfig(sendTFTPSystem, stream);

				//Wait for receiving the DATA ACK after sending the last block from TFTP client
				Thread.Sleep(3500);
				// The transfer result is not checked; success is assumed here and the follow-up
				// call sets the final value.
				m_bUploadResult = true;
				if(strArg != null)
				{
					if (strArg == "Merge")
					{
						m_bUploadResult = tftpClient.SendMergeConfig(sendTFTPSystem);
						return;
					}
					else if (strArg == "Reboot")
					{
						m_bUploadResult = tftpClient.SendReboot(sendTFTPSystem, "");
						// A successful reboot request clears RequiresReboot; a merge leaves it as
						// it was.
						if (m_bUploadResult)
						{
							this.currentsystem.RequiresReboot = false;
							return;
						}
					}
					else if (strArg == "RebootTimed")
					{
						m_bUploadResult = tftpClient.SendRebootWhenFree(sendTFTPSystem, "", "");
						if (m_bUploadResult)
						{
							this.currentsystem.RequiresReboot = false;
							return;
						}
					}
					else if (strArg == "RebootWhenFree")
					{
						m_bUploadResult = tftpClient.SendRebootWhenFree(sendTFTPSystem, "", "");
						if (m_bUploadResult)
						{
							this.currentsystem.RequiresReboot = false;
							return;
						}
					}
				}
				else
				{
					m_bUploadResult = false;
				}

				
			}
		}

		#endregion
		#region Progress Methods

		/// <summary>
		/// Receives worker reports on the UI thread, and direct calls from UploadNonThreaded. Only
		/// reports whose state is exactly a WISystems object are shown, and the status text and bar
		/// update only while a MainForm is open. Example: ReportProgress(50, wiSystem) writes
		/// SEND_PROGRESS with 50 and the system name, and sets the bar to 50.
		/// </summary>
		private void UpLoadWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			if (e.UserState.GetType() == typeof(WISystems))
			{
				//search for txtStatus
				MainForm refform=null;
				foreach (Form aForm in Application.OpenForms)
				{
					if (aForm is MainForm)
					{
						refform = (MainForm)aForm;
						break;
					}
				}
				if (refform!=null)
				{
					refform.UpdateStatusArea(string.Format(Properties.Resources.SEND_PROGRESS, e.ProgressPercentage, this.currentsystem.Name));
					ProgressBar.Value = e.ProgressPercentage;
				}
			}
		}

		/// <summary>
		/// Shared end of both TCP senders; OK is re-enabled in every branch. The failure branch is
		/// tested first, so an exception thrown while m_bUploadResult is still false shows the
		/// generic failure, not the unexpected-error text. The dialog closes with OK only when the
		/// upload succeeded and nothing threw.
		/// </summary>
		private void UpLoadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// A null argument comes from UploadNonThreaded; a failed synchronous upload takes the
			// failure branch too. Cancelled is only checked when the argument exists.
			if ((m_bUploadResult == false) && (e == null || !e.Cancelled))
			{
				ProgressBar.Value = ProgressBar.Minimum;
				StringBuilder errorString = new StringBuilder();
				errorString.Append(Properties.Resources.SEND_CONFIGURATION_FAILED);
				if (this.m_StrErrorStatus.Length != 0)
				{
					// Example: a detail of timeout gives the failure text, a line break, then
					// timeout in brackets.
					errorString.Append("\r\n(" + this.m_StrErrorStatus + ")");
				}
				MessageBox.Show(errorString.ToString(),
					Properties.Resources.ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
				OKBtn.Enabled = true;
			}
			else if (e != null && e.Error != null)
			{
				MessageBox.Show(String.Format(Properties.Resources.SEND_UNEXPECTED_ERROR, e.Error.ToString()), 
										Properties.Resources.ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error); 
				OKBtn.Enabled = true;
			}
			else
			{
				OKBtn.Enabled = true;
				DialogResult = DialogResult.OK;
				Close();
			}
		}
			
		#endregion

		#region Other Control Methods

		/// <summary>
		/// CancelAsync only raises CancellationPending, which the worker reads only after a failed
		/// save. The dialog closes with Cancel at once, while any running upload carries on in its
		/// own thread.
		/// </summary>
		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			if (UpLoadWorker.WorkerSupportsCancellation)
			{
				UpLoadWorker.CancelAsync();
			}
			OKBtn.Enabled = true;
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		#region Help Methods

		/// <summary>
		/// F1 and the Help button open the same topic; setting Handled stops the request from
		/// passing on to the parent.
		/// </summary>
		private void IPOfficeSendConfigurationForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			MainForm.Instance.ProvideHelp(HelpContextEnum.SAVECONFIGURATIONDIALOGUEBOX);

			hlpevent.Handled = true; 
		}

		private void HelpBtn_Click(object sender, System.EventArgs e)
		{
			MainForm.Instance.ProvideHelp(HelpContextEnum.SAVECONFIGURATIONDIALOGUEBOX);
		}

		#endregion
		#region Misceleanous
		/// <summary>
		/// Focuses the password box only under the same condition in which button1_Click reads it.
		/// </summary>
		private void IPOfficeSendConfigurationForm_Shown(object sender, EventArgs e)
		{
            if (this.m_b3p2behaviour == false && MainForm._appData.PasswordRequiredForSave==true)
            {
                txtPassword.Focus();
            }
        }

        /// <summary>
        /// Shared by the timed and when-free buttons, so it runs whenever either gains or loses the
        /// check. The picker is used only by the timed reboot, and barring applies to timed and
        /// when-free reboots.
        /// </summary>
        private void TimedRebootButton_CheckedChanged(object sender, EventArgs e)
        {
            this.dateTimePicker1.Enabled = this.TimedRebootButton.Checked;

            this.IncomingCallBaringCheckBox.Enabled = (this.WhenFreeRadioButton.Checked || this.TimedRebootButton.Checked);
            this.OutgoingCallBaringCheckBox.Enabled = (this.WhenFreeRadioButton.Checked || this.TimedRebootButton.Checked);
        }

        /// <summary>
        /// Keeps the password, mode, time and barring inputs in step with OK: locked while a send
        /// runs, unlocked when a handler re-enables OK.
        /// </summary>
        private void OKBtn_EnabledChanged(object sender, EventArgs e)
        {
            this.txtPassword.Enabled = this.OKBtn.Enabled;
            this.tableLayoutPanel1.Enabled = this.OKBtn.Enabled;
            this.dateTimePicker1.Enabled = this.OKBtn.Enabled;
            this.tableLayoutPanel2.Enabled = this.OKBtn.Enabled;
        }

        /// <summary>
        /// Outgoing barring needs confirmation. Answering No unchecks the box, which raises this
        /// handler again with Checked false and no prompt.
        /// </summary>
        private void OutgoingCallBaringCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (OutgoingCallBaringCheckBox.Checked == true)
            {
                DialogResult answer = MessageBox.Show(Properties.Resources.SENDCONFIGCALLBARWARNING,
                    LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (answer != DialogResult.Yes)
                {
                    OutgoingCallBaringCheckBox.Checked = false;
                }
            }
        }

		#region SMA Send Config
		/// <summary>
		/// Builds a fresh worker for each central-access send, wired to the zip upload, the shared
		/// progress handler and the SMA completion handler.
		/// </summary>
		private BackgroundWorker CreateBackgroundThread_SMA_Zip(BackgroundWorker worker)
		{
			worker = new BackgroundWorker();
			worker.WorkerReportsProgress = true;
			worker.WorkerSupportsCancellation = true;
			worker.DoWork += UploadThroughSMA_WorkerDoWork_Zip;
			worker.ProgressChanged += UpLoadWorker_ProgressChanged;
			worker.RunWorkerCompleted += UpLoadWorker_RunWorkerCompleted_SMAZip;

			return worker;
		}

		/// <summary>
		/// Worker body for the central-access send. It applies the chosen UI culture on the worker
		/// thread so resource strings use it. It runs UploadThroughSMAZip under the lock and
		/// returns the updated IPOInfo as the result.
		/// </summary>
		private void UploadThroughSMA_WorkerDoWork_Zip(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			//acquire lock to run just one process at a time.
			lock (locker)
			{
				//Set Thread culture to Current Culture
				Thread.CurrentThread.CurrentUICulture = UpgradeWiz.CultureToUse;
				IPOInfo info = e.Argument as IPOInfo;
				BackgroundWorker worker = (BackgroundWorker)sender;
				UploadThroughSMAZip(ref info,worker);
				e.Result = info;
			}
		}

		/// <summary>
		/// Completion for the central-access send. A worker exception is shown and handling ends
		/// there. Otherwise, an unsaved and uncancelled result reports the failure and re-enables
		/// OK, and a saved one closes the dialog with OK. In online mode with CloseConfigAfterSend
		/// set, the manager_files working folder is deleted afterwards.
		/// </summary>
		private void UpLoadWorker_RunWorkerCompleted_SMAZip(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e != null)
			{
				//acquire lock to run just one process at a time.
				lock (locker)
				{
					if (e.Error != null)
					{
						MessageBox.Show(String.Format(Properties.Resources.SEND_UNEXPECTED_ERROR, e.Error.ToString()),
										Properties.Resources.ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
						OKBtn.Enabled = true;
						return;
					}

					var Result = e.Result as IPOInfo;

					// Set Thread culture to Current Culture.
					Thread.CurrentThread.CurrentUICulture = UpgradeWiz.CultureToUse;

					if (Result != null)
					{
						if ((Result != null && Result.IsSaved == false) && !e.Cancelled)
						{
							//Wizard local Error String property is for sake of NonTCP transfer.
							//WISystem ErrorString property is for TCP/TLS, but not used.
							Result.Progress = 0;
							StringBuilder errorString = new StringBuilder();
							errorString.Append(Properties.Resources.SEND_CONFIGURATION_FAILED);
							if (Result.Error.Length != 0)
							{
								errorString.Append("\r\n(" + Result.Error + ")");
							}
							// Example: for system S with detail X, the error reads S, the error
							// title, then the failure text followed by X in brackets on a new
							// line.
							Result.Error = Result.RefSystem.Name + " : " + Properties.Resources.ERROR_TITLE + " : " + errorString;
							StringBuilder strb = new StringBuilder();

							// The message shows only for a selected item whose HasNoErrors returns
							// false.
							if (!string.IsNullOrEmpty(Result.Error) && Result.Select && !Result.HasNoErrors())
							{
								strb.Append(Result.Error + "\n");
							}
							if (strb.Length > 0)
							{
								MessageBox.Show(strb.ToString(),
								Properties.Resources.ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							
							OKBtn.Enabled = true;
							
						}
						else 
						{
							OKBtn.Enabled = true;
							DialogResult = DialogResult.OK;
							Close();
						}

						//Delete the working files, they are no more in use.
						if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.IP1000_ONLINE && MainForm._appData.CloseConfigAfterSend == true)
						{   //only when --online mode and Close Config after send is true should we remove any created temps, else leave them be.
							// Delete errors are ignored; they leave the folder behind without
							// changing the result.
							try
							{
								string storeDir = MainForm._appData.WorkingDirectory;
								if (!storeDir.EndsWith("\\"))
								{
									storeDir += "\\";
								}
								storeDir += "manager_files\\";
								if (Directory.Exists(storeDir))
								{
									Directory.Delete(storeDir, true);
								}
							}
							catch (Exception) { }

						}
					}
				} // lock(locker);
			}
		}

		
		/// <summary>
		/// Builds and posts the central-access bundle for one system. It writes the configuration
		/// file, rebootInfo.txt and futureNodes.txt into a fresh temporary folder and zips it. It
		/// posts the zip to the primary server's serverConfig web service and reads the status back
		/// from the XML reply into info.IsSaved and info.Error. bgWorker may be null, in which case
		/// no progress is reported.
		/// </summary>
		private void UploadThroughSMAZip(ref IPOInfo info, BackgroundWorker bgWorker)
		{
			string tempFilePath = Path.GetTempPath();

			// A new GUID names the folder, so separate sends never share files; the existence
			// check clears any folder that already has the name.
			string guid = Guid.NewGuid().ToString();
			string zipFolder = tempFilePath + guid;

			if (Directory.Exists(zipFolder))
			{
				Directory.Delete(zipFolder, true);
			}

			Directory.CreateDirectory(zipFolder);

			
			// The configuration file is written only for a selected item with no progress yet and
			// a system record; otherwise the bundle holds just the two text files.
			if(info.Select && info.Progress == 0 && info.RefSystem != null)
			{
				info.IsSaved = false;
				info.Error = string.Empty;

				if(bgWorker !=null)
				bgWorker.ReportProgress(10, info.RefSystem.WISystem);
                info.RefSystem.FingerPrint(info.RefSystem.MajorVersion, info.RefSystem.MinorVersion, info.RefSystem.BuildVersion);
                MemoryStream stream = new MemoryStream();
                info.RefSystem.SaveConfigStream(stream);
                if (stream.Length > info.RefSystem.MaxConfigFileSize)
                {
                    info.Error = Properties.Resources.CONFIGTOOBIG;
                }

                string configFileName = info.RefSystem.Mac + ".cfg";

                // In store mode the file name comes from the MAC. When the MAC equals the literal
                // checked here, it comes instead from the IP address, converted to a number and
                // printed as 12 lowercase hex digits. Example: a value of 0xC0A80001 gives
                // 0000c0a80001.cfg.
                if (info.ChangeMode == Properties.Resources.SCN_SAVE_MULTIPLE_CFG_STORE)
                {
                    string ipAddr = info.RefSystem.IPAddress.ToString();
                    string sMac = info.RefSystem.Mac;

                    if (sMac == "000000000000")
                    {
                        uint ipLong = ManagedAssistant.StringToIPOfficeIPAddress(ipAddr);
                        sMac = String.Format("{0:x12}", ipLong);
                    }

                    configFileName = sMac + ".cfg";
                }

                MultipleIPOSendConfigurationForm.CreateCfgFile(stream, zipFolder, configFileName);
				if (bgWorker != null)
				bgWorker.ReportProgress(50, info.RefSystem.WISystem);
            }
			

			// Now generate other files and place it into the temp folder.

			List<IPOInfo> infolist=new List<IPOInfo>();
			// The helpers take a list; here it holds the one item.
			infolist.Add(info);

			// Create RestartStatus File
            MemoryStream restartStatusFileContent = MultipleIPOSendConfigurationForm.GetRestartStatusFileContent(infolist);
            MultipleIPOSendConfigurationForm.CreateCfgFile(restartStatusFileContent, zipFolder, "rebootInfo.txt");

			
			// Create OfflineStore file.
            MemoryStream offlinestorecontent = MultipleIPOSendConfigurationForm.GetOfflineStoreFileContent(infolist);
            MultipleIPOSendConfigurationForm.CreateCfgFile(offlinestorecontent, zipFolder, "futureNodes.txt");


			var zipLocation = zipFolder + ".zip";

			// Now Zip the contents of the folder to zip file.
			ZipUtility ziputil =new ZipUtility();
			ziputil.ZipFile(zipFolder, zipLocation, true);

			// Finally read the content as stream to the .zip file to be transfered.
			MemoryStream serverConfig = new MemoryStream();

			// Reads the whole zip into serverConfig with one Read of file.Length bytes.
			using(FileStream file = new FileStream(zipLocation, FileMode.Open, FileAccess.Read))
			{
				byte[] bytes = new byte[file.Length];
				file.Read(bytes, 0, (int)file.Length);
				serverConfig.Write(bytes, 0, (int)file.Length);
			}

            serverConfig.Close();

			//find a active server system
			string ipAdd=string.Empty;

			// The target is the first primary server among the known systems. If none is found,
			// the command-line address of an online launch is used.
			foreach (ManagedCfgSystem system in MainForm.Instance.SCNSystems)
			{
				if (system.IsPrimaryServer)
				{
					WISystems wiSystem=system.WISystem as WISystems;
					ipAdd = wiSystem.EndPoint.Address.ToString();
					break;
				}
			}

			if (String.IsNullOrEmpty(ipAdd)
					&& String.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.IP) == false)
			{	//local --online
				ipAdd = MainForm.Instance.CurrentManagerMode.CommandLine.IP;
			}

			// The URL joins https, the server address, the configured central access port and the
			// serverConfig web service path.
			string sURL = @"https://" + ipAdd + ":" + MainForm._appData.SECentralAccessPort + @"/WebManagement/ws/filesys/serverConfig";
            string fileName = "server_config.zip";

			string sscode = string.Empty;
			string errorMsg1 = String.Empty;

			// Now Post the file to.
			bool bSuccess = IPOSMAServiceAccess.SendConfigFilesThroughSMA(sURL, serverConfig, fileName, out errorMsg1, out sscode);
			
			Trace.Write("\nSMA Save Config Response. responseContent:" + sscode+ ", errorMessage:" + errorMsg1);
			ConfigSaveStatus configStatus = null;

			try
			{
				XmlDocument doc = new XmlDocument();
				// A null resolver stops the loader fetching external DTDs or entities named in the
				// reply.
				doc.XmlResolver = null;
				doc.Load(new StringReader(sscode));

				//Retrieve the response status from the response XML file.
				XmlNodeList wsNodes = doc.DocumentElement.SelectNodes("/response/data/ws_object");
				if (wsNodes != null)
				{
					// Each ws_object replaces configStatus, so with several entries only the last
					// decides the outcome. A missing status node leaves -1. Status 0 first asks
					// getSMASaveErrorMessage for text. Any entry still without text takes the
					// message node.
					foreach (XmlNode node in wsNodes)
					{
						string mac = string.Empty;
						string message = string.Empty;
						int status = -1;

						XmlNode macNode = node.SelectSingleNode("ConfigStatus/mac");
						if (macNode != null)
						{
							mac = macNode.InnerText;
						}

						XmlNode statusNode = node.SelectSingleNode("ConfigStatus/status");
						if (statusNode != null)
						{
							status = Convert.ToInt32(statusNode.InnerText);
						}

						if (status == 0)
						{
							message = IPOSMAServiceAccess.getSMASaveErrorMessage(node);
						}

						if (message.Length == 0)
						{
							XmlNode msgNode = node.SelectSingleNode("ConfigStatus/message");
							if (msgNode != null)
							{
								message = msgNode.InnerText;
							}
						}

						configStatus = new ConfigSaveStatus(status, message);
						Trace.Write("\nSMA Save Config Status. mac:" + mac + ", status:" + status + ", message:" + message);
					}
				}
			}
			catch (Exception ex)
			{
				// A reply that fails to parse is only traced. configStatus stays null, so the save
				// counts as failed even when the post itself succeeded.
				Trace.Write("Failed to Parse XML response file received from SMA.");
				Trace.Write("\nex.Message" + ex.Message);
			}

			if (bSuccess)
			{	//save success.
				// Success needs both a successful post and a saved status in the reply.
				info.IsSaved = ((configStatus != null) ? configStatus.IsSaved : false );
				if (info.IsSaved == true)
				{
					info.Error = IPOServiceAccess.NoErrorString;
					if(bgWorker!=null)
					bgWorker.ReportProgress(100, info.RefSystem.WISystem);
				}
				else
				{
					info.Error = info.Name + " : " + ((configStatus != null) ? configStatus.Message : "");
					if (bgWorker != null)
					bgWorker.ReportProgress(0, info.RefSystem.WISystem);
				}

			}
			else
			{   //save failed for one  or all of the systems
				if (bgWorker != null)
				bgWorker.ReportProgress(0, info.RefSystem);

				// On a failed post, the error names the server address, the system and the
				// returned message.
				info.Error = ipAdd + " for (" + info.RefSystem.Name + ") : " + errorMsg1;
			}
			//Remove the already consumed .zip and folder.
			if (Directory.Exists(zipFolder))
			{
				// The folder and the zip are removed once the reply has been processed.
				Directory.Delete(zipFolder, true);
			}

			if (File.Exists(zipLocation))
			{
				File.Delete(zipLocation);
			}
		}
		#endregion
		#endregion
	}
}
