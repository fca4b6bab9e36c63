/*
 * Edits the analog-specific settings of an extension, adding a tab to the base extension page for
 * port classification, flash-hook pulse limits, hook persistency, disconnect pulse width,
 * message-waiting lamp type and ring voltage boost. Most controls are bound through
 * managedCfgExtnDSBindingSource, and the classification radio buttons route clicks through
 * RadioClicked so the IVR-only disconnect pulse fields can be shown or hidden. Setting DataRecord
 * loads the classification, lamp type and visibility rules and remembers the extension number. On
 * OK, the lamp type and pulse range are checked first, and a Mobile Twinning user on a renumbered
 * extension is moved to the PhonePrimary package before the base class commits.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Manager.Properties;

using U = UpgdWiz.UpgradeWiz;	

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// Summary description for ExtensionPagesAlog.
	/// </summary>
	public class ExtensionPagesAlog : ExtensionPagesDS
	{
        /// <summary>
        /// Uses the analog help topic only while the analog tab is selected; for any other tab the
        /// base class context is returned unchanged.
        /// </summary>
        public override HelpContextEnum HelpContext 
		{ 
			get 
			{ 
				HelpContextEnum contextEnum = base.HelpContext;

				if (base.ExtensionBaseTabControl.SelectedTab == this.ExtensionPageAlog)
				{
					contextEnum = HelpContextEnum.AnalogExtensionDetailsAnalogPage;
				}

				return contextEnum;
			}
		}
		/// <summary>
		/// Extension number captured when a record is loaded, so btnOK_Click can tell whether the
		/// user renumbered the extension.
		/// </summary>
		private string old_ExtnNumber;
		#region Constructor, Destructor, OnLoad, ShowCheckBoxes, AdjustFormAndControlSize
		public ExtensionPagesAlog(DetailsPaneBase parent, ManagedCfgSystem mSystem)
			: base(parent, mSystem)
		{
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The combo only exists after InitializeComponent, so it is filled here; any later
			// selection change marks the page dirty through ItemChanged.
			MessageLampTypeInfo TypeInfo = new MessageLampTypeInfo();
			cbBoxMsgWaitingLampType.Items.AddRange(TypeInfo.Values(true));
			TypeInfo = null;

			// For this User Interface the event handler implementation
			// is deliberately deviating from the General Approach!
			cbBoxMsgWaitingLampType.SelectedIndexChanged += 
				new EventHandler(this.ItemChanged);

			// The page starts disabled, then CreateInit decides whether the ring voltage boost
			// option is shown.
			EnablePage(this, false);
			CreateInit();
		}

		/// <summary>
		/// Shows ring voltage boost only for a system at version 8.1 or higher whose telephony
		/// locale is "msl"; a null system hides it.
		/// </summary>
		public override void CreateInit()
		{
			if (base._mySystem != null && 
				base._mySystem.Version81AndHigher &&
				base._mySystem.Telephony.Locale == "msl")
			{
				chkRingVoltBoost.Visible = true;
			}
			else
			{
				chkRingVoltBoost.Visible = false;
			}
		}

		private void ItemChanged(Object sender, System.EventArgs e)
		{
			base.IsDirty = true;
		}
		#endregion
		#region Properties
		/// <summary>
		/// A null value skips all control setup and is only passed to the base. Otherwise the radio
		/// states are set before EnableDisableDiscPW runs, so the disconnect pulse fields match the
		/// IVR port flag, and base.DataRecord is assigned last.
		/// </summary>
		public override object DataRecord
		{
			set
			{
				if (value != null)
				{
					base._currentRecord = value as ManagedCfgExtnDS;

					this.RadioDoorPhone1.Visible = _currentRecord.Version31AndHigher;
					this.RadioDoorPhone1.Enabled = false; //Doorphone are no longer supported
					this.RadioDoorPhone2.Visible = _currentRecord.Version31AndHigher;
					this.RadioDoorPhone2.Enabled = false; //Doorphone are no longer supported
					
					radioFaxMachine.Visible = _mySystem.SupportsT38Fax;
					radioMOHSource.Visible = _mySystem.Version61AndHigher;

					this.radioQuietHeadset.Checked = _currentRecord.IsQuietHeadset;
					this.RadioPagingSpeaker.Checked = _currentRecord.IsPagingSpeaker;
					this.RadioStandardTelephone.Checked =  _currentRecord.IsStandardTelephone;
					this.RadioIVRport.Checked = _currentRecord.IsIVRPort;
					this.RadioDoorPhone1.Checked = _currentRecord.IsDoorPhone1;
					this.RadioDoorPhone2.Checked = _currentRecord.IsDoorPhone2;

					EnableDisableDiscPW();

					//Reset Volume is no longer supported reguardless of Technology
					this.chkboxResetVolume.Visible = false;
					this.chkResetVolume.Visible   = false;

					// The lamp type is read through the ManagedCfgExtn view of the same record.
					this.cbBoxMsgWaitingLampType.SelectedItem = 
						(_currentRecord as ManagedCfgExtn).MessageLampType;

					// In Template Mode(ABG ONLINE) mode, disable Analog,
					// restricted Extn DS pages
					if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.ABG_ONLINE &&
						MainForm.Instance.CurrentManagerMode.TemplateType ==
						TemplateType.T3_ANALOG)
					{                        
						// In ABG online mode with the T3 analog template, every tab is removed and
						// only the disabled DS page is put back, which hides the analog tab.
						ExtensionBaseTabControl.TabPages.Clear();
						ExtensionBaseTabControl.TabPages.Add(ExtensionPageDS);
						ExtensionPageDS.Enabled = false;
					}

					// Store the info about the old extension number, if user changes the
					// extension number - the Mobile Twin User record needs to be update
					// if assigned.
					old_ExtnNumber = _currentRecord.Extn;
				}
				base.DataRecord = value;

			}
		}
		#endregion
		#region Handlers
		/// <summary>
		/// Validation runs in order and stops at the first failure by setting e.Cancel, so
		/// base.btnOK_Click is only reached when every check passes. The lamp check applies only on
		/// version 6.1 or higher with ring voltage on analogue ports, and it is skipped when
		/// nothing is selected. Only LineReversal, Neon and None are accepted.
		/// </summary>
		public override void  btnOK_Click(object sender, CancelEventArgs e)
		{
			//Eventhough this is an Analog-Extn the Lamp Type is also relevant
			//(stored in DLI and taken from there where it comes from INI file
			//for example)
			if (base._mySystem.Version61AndHigher &&
				base._mySystem.Telephony.RingVoltageOnAnaloguePorts
				)
			{
				if (cbBoxMsgWaitingLampType.SelectedItem != null)
				{
					(_currentRecord as ManagedCfgExtn).MessageLampType = 
						cbBoxMsgWaitingLampType.SelectedItem as MessageLampTypeInfo;
					// Restrict to line reversal if "Hand_Set_or_GroupSpecific" is used
					if (((_currentRecord as ManagedCfgExtn).MessageLampType.Value !=
							MessageLampType.LineReversal &&
							(_currentRecord as ManagedCfgExtn).MessageLampType.Value !=
							MessageLampType.Neon &&
							(_currentRecord as ManagedCfgExtn).MessageLampType.Value !=
							MessageLampType.None))
					{
						U.ShowMessageBox(this, Resources.RESTRICTTOLINEREVERSAL, string.Empty,
						   MessageBoxButtons.OK, MessageBoxIcon.Hand);
						cbBoxMsgWaitingLampType.Focus();
						e.Cancel = true;
						return;
					}
				}
			}
			if (CheckFlashHookPulseValues())
			{
				// If user changes the extension number, then the User record that is assigned 
				// this extension number needs to updated, if it is a Mobile Twinning User.
				if (!String.IsNullOrEmpty(old_ExtnNumber))
				{
					// A renumber is detected only if an extension number was stored at load time;
					// an empty or null stored number skips the user update.
					if (old_ExtnNumber != ((ManagedCfgExtnDS)DataRecord).Extn)
					{
						ManagedCfgUser userRecord = _mySystem.GetUserRecordByExtn(old_ExtnNumber);
						if (userRecord != null)
						{
							if (userRecord.AssignedPackage.Type == UserPackage.MobileTwinning)
							{
								// The user found under the old number is cloned, given a new
								// PhonePrimary package, and the clone is updated. Users with any
								// other package are left as they are.
								ManagedCfgUser newRecord = (userRecord as ManagedRecord).Clone() as ManagedCfgUser;
								ManagedUserPackage mpack = new ManagedUserPackage(UserPackage.PhonePrimary);
								newRecord.AssignedPackage = mpack;
								(newRecord as ManagedRecord).Update();
							}
						}
					}
				}

				base.btnOK_Click (sender, e);
			}
			else
			{
				e.Cancel = true;
				return;
			}			
		}

		#endregion
		#region Methods

		protected override void DoLcHandler(object Sender, ListChangedEventArgs e)
		{			
			base.DoLcHandler (Sender, e);
		}

		#endregion
		#region Event Hanlers

		/// <summary>
		/// While the system flash hook setting is in use, the per-extension pulse fields and their
		/// labels are disabled. They are re-enabled when it is cleared.
		/// </summary>
		private void chkUseSystemFlashHook_CheckedChanged(object sender, EventArgs e)
		{			
			udMinFlashPulse.Enabled = !chkUseSystemFlashHook.Checked;
			udMaxFlashPulse.Enabled = !chkUseSystemFlashHook.Checked;
			lbMinflashpulse.Enabled = !chkUseSystemFlashHook.Checked;
			lbMaxflashpulsetxt.Enabled = !chkUseSystemFlashHook.Checked;
			lbMaxflashpulseunits.Enabled = !chkUseSystemFlashHook.Checked;
			lbMinflashpulseunits.Enabled = !chkUseSystemFlashHook.Checked;
		}

		/// <summary>
		/// The disconnect pulse width row is visible only for an IVR port. On version 6.1 or higher
		/// with the MOH source selected, the lamp type is forced to None in both the record and the
		/// combo.
		/// </summary>
		private void EnableDisableDiscPW()
		{
			if (RadioIVRport.Checked)
			{
				lbDisconnectPulseWidth.Visible = true;
				udDisconnectPulseWidth.Visible = true;
				lbDisconnectPulseWidthUnit.Visible = true;
			}
			else
			{
				lbDisconnectPulseWidth.Visible = false;
				udDisconnectPulseWidth.Visible = false;
				lbDisconnectPulseWidthUnit.Visible = false;
			}
			// If Media Gateway is used use None LampType as default
			if (base._mySystem.Version61AndHigher &&
				radioMOHSource.Checked)
			{
                ManagedCfgExtnDS extnRecord = DataRecord as ManagedCfgExtnDS;
                MessageLampTypeInfo lampType = new MessageLampTypeInfo();
                lampType.SetValue(MessageLampType.None);
                extnRecord.MessageLampType = lampType;
                cbBoxMsgWaitingLampType.SelectedItem = lampType;
            }
            	
		}

		/// <summary>
		/// The classification radios have AutoCheck turned off, so this handler checks the clicked
		/// button itself and then refreshes the disconnect pulse visibility.
		/// </summary>
		private void RadioClicked(object sender, System.EventArgs e)
		{
			RadioButton rb = sender as  RadioButton;
			if (rb != null)
			{
				rb.Checked = true;
				EnableDisableDiscPW();
			}
		}

		/// <summary>
		/// Requires the minimum flash pulse to be strictly below the maximum. For example, min 100
		/// with max 100 fails the first test. The analog tab is then selected and the minimum field
		/// focused, so the message points at the field to correct. The designer allows min values
		/// of 20 to 2540 and max values of 30 to 2550, in steps of 10.
		/// </summary>
		private bool CheckFlashHookPulseValues()
		{
			if (udMinFlashPulse.Value >= udMaxFlashPulse.Value)
			{
				U.ShowMessageBox (this, Resources.CALAVALUECHECK, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.ExtensionBaseTabControl.SelectedTab = this.ExtensionPageAlog;
				udMinFlashPulse.Focus();
				return false;
			}
			if (udMaxFlashPulse.Value <= udMinFlashPulse.Value)
			{
				U.ShowMessageBox (this, Resources.CALAVALUECHECK, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.ExtensionBaseTabControl.SelectedTab = this.ExtensionPageAlog;
				udMaxFlashPulse.Focus();
				return false;
			}
			return true;
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Galdevia.IPOffice.Manager.ExtensionPagesAlog));
            this.ExtensionPageAlog = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbHookPersistencyUnit = new System.Windows.Forms.Label();
            this.udHookPersistency = new System.Windows.Forms.NumericUpDown();
            this.groupMsgWaitingIndicationType = new System.Windows.Forms.GroupBox();
            this.cbBoxMsgWaitingLampType = new System.Windows.Forms.ComboBox();
            this.groupFlashHookPulse = new System.Windows.Forms.GroupBox();
            this.lbMinflashpulseunits = new System.Windows.Forms.Label();
            this.udMaxFlashPulse = new System.Windows.Forms.NumericUpDown();
            this.lbMinflashpulse = new System.Windows.Forms.Label();
            this.lbMaxflashpulsetxt = new System.Windows.Forms.Label();
            this.lbMaxflashpulseunits = new System.Windows.Forms.Label();
            this.udMinFlashPulse = new System.Windows.Forms.NumericUpDown();
            this.chkUseSystemFlashHook = new System.Windows.Forms.CheckBox();
            this.lbHookPersistancy = new System.Windows.Forms.Label();
            this.udDisconnectPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.lbDisconnectPulseWidthUnit = new System.Windows.Forms.Label();
            this.lbDisconnectPulseWidth = new System.Windows.Forms.Label();
            this.groupClassification = new System.Windows.Forms.GroupBox();
            this.radioMOHSource = new System.Windows.Forms.RadioButton();
            this.radioFaxMachine = new System.Windows.Forms.RadioButton();
            this.RadioStandardTelephone = new System.Windows.Forms.RadioButton();
            this.RadioPagingSpeaker = new System.Windows.Forms.RadioButton();
            this.radioQuietHeadset = new System.Windows.Forms.RadioButton();
            this.RadioIVRport = new System.Windows.Forms.RadioButton();
            this.RadioDoorPhone1 = new System.Windows.Forms.RadioButton();
            this.RadioDoorPhone2 = new System.Windows.Forms.RadioButton();
            this.chkRingVoltBoost = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.managedCfgSystemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).BeginInit();
            this.ExtensionBaseTabControl.SuspendLayout();
            this.ExtensionPageAlog.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udHookPersistency)).BeginInit();
            this.groupMsgWaitingIndicationType.SuspendLayout();
            this.groupFlashHookPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMaxFlashPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMinFlashPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDisconnectPulseWidth)).BeginInit();
            this.groupClassification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ExtensionPageDS
            // 
            resources.ApplyResources(this.ExtensionPageDS, "ExtensionPageDS");
            // 
            // ExtensionBaseTabControl
            // 
            this.ExtensionBaseTabControl.Controls.Add(this.ExtensionPageAlog);
            resources.ApplyResources(this.ExtensionBaseTabControl, "ExtensionBaseTabControl");
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageDS, 0);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageAlog, 0);
            // 
            // ExtensionPageAlog
            // 
            resources.ApplyResources(this.ExtensionPageAlog, "ExtensionPageAlog");
            this.ExtensionPageAlog.Controls.Add(this.tableLayoutPanel2);
            this.ExtensionPageAlog.Name = "ExtensionPageAlog";
            this.ExtensionPageAlog.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.lbHookPersistencyUnit, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.udHookPersistency, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupMsgWaitingIndicationType, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupFlashHookPulse, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbHookPersistancy, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.udDisconnectPulseWidth, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbDisconnectPulseWidthUnit, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbDisconnectPulseWidth, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.groupClassification, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkRingVoltBoost, 1, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lbHookPersistencyUnit
            // 
            resources.ApplyResources(this.lbHookPersistencyUnit, "lbHookPersistencyUnit");
            this.lbHookPersistencyUnit.Name = "lbHookPersistencyUnit";
            // 
            // udHookPersistency
            // 
            resources.ApplyResources(this.udHookPersistency, "udHookPersistency");
            this.udHookPersistency.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgExtnDSBindingSource, "HookPersistency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.udHookPersistency.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udHookPersistency.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.udHookPersistency.Name = "udHookPersistency";
            this.udHookPersistency.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // groupMsgWaitingIndicationType
            // 
            resources.ApplyResources(this.groupMsgWaitingIndicationType, "groupMsgWaitingIndicationType");
            this.tableLayoutPanel2.SetColumnSpan(this.groupMsgWaitingIndicationType, 3);
            this.groupMsgWaitingIndicationType.Controls.Add(this.cbBoxMsgWaitingLampType);
            this.groupMsgWaitingIndicationType.Name = "groupMsgWaitingIndicationType";
            this.groupMsgWaitingIndicationType.TabStop = false;
            // 
            // cbBoxMsgWaitingLampType
            // 
            resources.ApplyResources(this.cbBoxMsgWaitingLampType, "cbBoxMsgWaitingLampType");
            this.cbBoxMsgWaitingLampType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgExtnDSBindingSource, "MessageLampType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBoxMsgWaitingLampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxMsgWaitingLampType.Name = "cbBoxMsgWaitingLampType";
            // 
            // groupFlashHookPulse
            // 
            resources.ApplyResources(this.groupFlashHookPulse, "groupFlashHookPulse");
            this.tableLayoutPanel2.SetColumnSpan(this.groupFlashHookPulse, 3);
            this.groupFlashHookPulse.Controls.Add(this.lbMinflashpulseunits);
            this.groupFlashHookPulse.Controls.Add(this.udMaxFlashPulse);
            this.groupFlashHookPulse.Controls.Add(this.lbMinflashpulse);
            this.groupFlashHookPulse.Controls.Add(this.lbMaxflashpulsetxt);
            this.groupFlashHookPulse.Controls.Add(this.lbMaxflashpulseunits);
            this.groupFlashHookPulse.Controls.Add(this.udMinFlashPulse);
            this.groupFlashHookPulse.Controls.Add(this.chkUseSystemFlashHook);
            this.groupFlashHookPulse.Name = "groupFlashHookPulse";
            this.groupFlashHookPulse.TabStop = false;
            // 
            // lbMinflashpulseunits
            // 
            resources.ApplyResources(this.lbMinflashpulseunits, "lbMinflashpulseunits");
            this.lbMinflashpulseunits.Name = "lbMinflashpulseunits";
            // 
            // udMaxFlashPulse
            // 
            resources.ApplyResources(this.udMaxFlashPulse, "udMaxFlashPulse");
            this.udMaxFlashPulse.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgExtnDSBindingSource, "MaxFlashPulseWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.udMaxFlashPulse.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udMaxFlashPulse.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.udMaxFlashPulse.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.udMaxFlashPulse.Name = "udMaxFlashPulse";
            this.udMaxFlashPulse.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lbMinflashpulse
            // 
            resources.ApplyResources(this.lbMinflashpulse, "lbMinflashpulse");
            this.lbMinflashpulse.Name = "lbMinflashpulse";
            // 
            // lbMaxflashpulsetxt
            // 
            resources.ApplyResources(this.lbMaxflashpulsetxt, "lbMaxflashpulsetxt");
            this.lbMaxflashpulsetxt.Name = "lbMaxflashpulsetxt";
            // 
            // lbMaxflashpulseunits
            // 
            resources.ApplyResources(this.lbMaxflashpulseunits, "lbMaxflashpulseunits");
            this.lbMaxflashpulseunits.Name = "lbMaxflashpulseunits";
            // 
            // udMinFlashPulse
            // 
            resources.ApplyResources(this.udMinFlashPulse, "udMinFlashPulse");
            this.udMinFlashPulse.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgExtnDSBindingSource, "MinFlashPulseWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.udMinFlashPulse.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udMinFlashPulse.Maximum = new decimal(new int[] {
            2540,
            0,
            0,
            0});
            this.udMinFlashPulse.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.udMinFlashPulse.Name = "udMinFlashPulse";
            this.udMinFlashPulse.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // chkUseSystemFlashHook
            // 
            this.chkUseSystemFlashHook.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgExtnDSBindingSource, "UseSystemFlashHook", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkUseSystemFlashHook, "chkUseSystemFlashHook");
            this.chkUseSystemFlashHook.Name = "chkUseSystemFlashHook";
            this.chkUseSystemFlashHook.CheckedChanged += new System.EventHandler(this.chkUseSystemFlashHook_CheckedChanged);
            // 
            // lbHookPersistancy
            // 
            resources.ApplyResources(this.lbHookPersistancy, "lbHookPersistancy");
            this.lbHookPersistancy.Name = "lbHookPersistancy";
            // 
            // udDisconnectPulseWidth
            // 
            resources.ApplyResources(this.udDisconnectPulseWidth, "udDisconnectPulseWidth");
            this.udDisconnectPulseWidth.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgExtnDSBindingSource, "DisconnectPulseWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.udDisconnectPulseWidth.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udDisconnectPulseWidth.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.udDisconnectPulseWidth.Name = "udDisconnectPulseWidth";
            this.udDisconnectPulseWidth.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // lbDisconnectPulseWidthUnit
            // 
            resources.ApplyResources(this.lbDisconnectPulseWidthUnit, "lbDisconnectPulseWidthUnit");
            this.lbDisconnectPulseWidthUnit.Name = "lbDisconnectPulseWidthUnit";
            // 
            // lbDisconnectPulseWidth
            // 
            resources.ApplyResources(this.lbDisconnectPulseWidth, "lbDisconnectPulseWidth");
            this.lbDisconnectPulseWidth.Name = "lbDisconnectPulseWidth";
            // 
            // groupClassification
            // 
            resources.ApplyResources(this.groupClassification, "groupClassification");
            this.groupClassification.Controls.Add(this.radioMOHSource);
            this.groupClassification.Controls.Add(this.radioFaxMachine);
            this.groupClassification.Controls.Add(this.RadioStandardTelephone);
            this.groupClassification.Controls.Add(this.RadioPagingSpeaker);
            this.groupClassification.Controls.Add(this.radioQuietHeadset);
            this.groupClassification.Controls.Add(this.RadioIVRport);
            this.groupClassification.Controls.Add(this.RadioDoorPhone1);
            this.groupClassification.Controls.Add(this.RadioDoorPhone2);
            this.groupClassification.Name = "groupClassification";
            this.tableLayoutPanel2.SetRowSpan(this.groupClassification, 2);
            this.groupClassification.TabStop = false;
            // 
            // radioMOHSource
            // 
            this.radioMOHSource.AutoCheck = false;
            this.radioMOHSource.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsMOHSource", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.radioMOHSource, "radioMOHSource");
            this.radioMOHSource.Name = "radioMOHSource";
            this.radioMOHSource.Click += new System.EventHandler(this.RadioClicked);
            // 
            // radioFaxMachine
            // 
            this.radioFaxMachine.AutoCheck = false;
            this.radioFaxMachine.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsFaxMachine", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.radioFaxMachine, "radioFaxMachine");
            this.radioFaxMachine.Name = "radioFaxMachine";
            this.radioFaxMachine.Click += new System.EventHandler(this.RadioClicked);
            // 
            // RadioStandardTelephone
            // 
            this.RadioStandardTelephone.AutoCheck = false;
            this.RadioStandardTelephone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsStandardTelephone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.RadioStandardTelephone, "RadioStandardTelephone");
            this.RadioStandardTelephone.Name = "RadioStandardTelephone";
            this.RadioStandardTelephone.Click += new System.EventHandler(this.RadioClicked);
            // 
            // RadioPagingSpeaker
            // 
            this.RadioPagingSpeaker.AutoCheck = false;
            this.RadioPagingSpeaker.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsPagingSpeaker", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.RadioPagingSpeaker, "RadioPagingSpeaker");
            this.RadioPagingSpeaker.Name = "RadioPagingSpeaker";
            this.RadioPagingSpeaker.Click += new System.EventHandler(this.RadioClicked);
            // 
            // radioQuietHeadset
            // 
            this.radioQuietHeadset.AutoCheck = false;
            this.radioQuietHeadset.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsQuietHeadset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.radioQuietHeadset, "radioQuietHeadset");
            this.radioQuietHeadset.Name = "radioQuietHeadset";
            this.radioQuietHeadset.Click += new System.EventHandler(this.RadioClicked);
            // 
            // RadioIVRport
            // 
            this.RadioIVRport.AutoCheck = false;
            this.RadioIVRport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsIVRPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.RadioIVRport, "RadioIVRport");
            this.RadioIVRport.Name = "RadioIVRport";
            this.RadioIVRport.Click += new System.EventHandler(this.RadioClicked);
            // 
            // RadioDoorPhone1
            // 
            this.RadioDoorPhone1.AutoCheck = false;
            this.RadioDoorPhone1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsDoorPhone1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.RadioDoorPhone1, "RadioDoorPhone1");
            this.RadioDoorPhone1.Name = "RadioDoorPhone1";
            this.RadioDoorPhone1.Click += new System.EventHandler(this.RadioClicked);
            // 
            // RadioDoorPhone2
            // 
            this.RadioDoorPhone2.AutoCheck = false;
            this.RadioDoorPhone2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IsDoorPhone2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.RadioDoorPhone2, "RadioDoorPhone2");
            this.RadioDoorPhone2.Name = "RadioDoorPhone2";
            this.RadioDoorPhone2.Click += new System.EventHandler(this.RadioClicked);
            // 
            // chkRingVoltBoost
            // 
            resources.ApplyResources(this.chkRingVoltBoost, "chkRingVoltBoost");
            this.tableLayoutPanel2.SetColumnSpan(this.chkRingVoltBoost, 2);
            this.chkRingVoltBoost.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "RingVoltageBoost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRingVoltBoost.Name = "chkRingVoltBoost";
            this.chkRingVoltBoost.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // managedCfgSystemBindingSource
            // 
            this.managedCfgSystemBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSystem);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "ExtensionPagesAlog";
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).EndInit();
            this.ExtensionBaseTabControl.ResumeLayout(false);
            this.ExtensionPageAlog.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udHookPersistency)).EndInit();
            this.groupMsgWaitingIndicationType.ResumeLayout(false);
            this.groupFlashHookPulse.ResumeLayout(false);
            this.groupFlashHookPulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMaxFlashPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMinFlashPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDisconnectPulseWidth)).EndInit();
            this.groupClassification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#endregion

        private System.Windows.Forms.TabPage ExtensionPageAlog;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupMsgWaitingIndicationType;
        /// <summary>
        /// Bound to MessageLampType and also wired to ItemChanged in the constructor. The list
        /// comes from MessageLampTypeInfo.Values(true).
        /// </summary>
        private System.Windows.Forms.ComboBox cbBoxMsgWaitingLampType;
        private System.Windows.Forms.GroupBox groupClassification;
        private System.Windows.Forms.RadioButton RadioStandardTelephone;
        private System.Windows.Forms.RadioButton RadioPagingSpeaker;
        private System.Windows.Forms.RadioButton radioQuietHeadset;
        private System.Windows.Forms.RadioButton RadioIVRport;
        private System.Windows.Forms.RadioButton RadioDoorPhone1;
        private System.Windows.Forms.RadioButton RadioDoorPhone2;
        private System.Windows.Forms.GroupBox groupFlashHookPulse;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown udMaxFlashPulse;
        private System.Windows.Forms.Label lbMinflashpulse;
        private System.Windows.Forms.Label lbMaxflashpulsetxt;
        private System.Windows.Forms.Label lbMaxflashpulseunits;
        private System.Windows.Forms.NumericUpDown udMinFlashPulse;
		private System.Windows.Forms.CheckBox chkUseSystemFlashHook;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbMinflashpulseunits;
        private System.Windows.Forms.Label lbHookPersistencyUnit;
        private System.Windows.Forms.NumericUpDown udHookPersistency;
        private System.Windows.Forms.Label lbHookPersistancy;
        /// <summary>
        /// Shown only when the IVR port classification is checked; see EnableDisableDiscPW.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udDisconnectPulseWidth;
        private System.Windows.Forms.Label lbDisconnectPulseWidthUnit;
        private System.Windows.Forms.Label lbDisconnectPulseWidth;
        private System.Windows.Forms.RadioButton radioFaxMachine;
        private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
        private System.Windows.Forms.RadioButton radioMOHSource;
        /// <summary>
        /// Bound to RingVoltageBoost. Its visibility is set only by CreateInit.
        /// </summary>
        private System.Windows.Forms.CheckBox chkRingVoltBoost;
    }
}
