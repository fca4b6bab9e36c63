/*
 * Lets the user set up a newly installed system: its name, one LAN's addressing and default
 * gateway, optional central management (SNMP traps, licence URLs, SCEP certificate enrolment) and
 * the administrator and security passwords. Load binds the controls to a clone of the supplied
 * ManagedCfgSystem, so edits touch only the clone until Save. Save first validates, then copies
 * name, device ID, the selected LAN and SNMP settings from the clone back to the live system. It
 * also writes network, route and security settings straight to the live objects, then saves the
 * security data and sends the configuration. Cancel re-runs Load, which builds a fresh clone and
 * discards unsaved edits.
 */
using System;
using System.Text.RegularExpressions;
using Galdevia.IPOffice.Security;
using Galdevia.IPOffice.SecurityManager;

using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using System.Net;
using System.Net.NetworkInformation;
using WindowsControlLibrary;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
	public partial class ABGInitOnInstallation : Form
	{
		/// <summary>
		/// Live system passed by the caller; only btnSave_Click and its helpers write to it.
		/// </summary>
		private ManagedCfgSystem _mCurrentSystem;
		private ManagedCfgSecurity _mSecSystem;
		private SecurityManagerView _mSecureView;
		/// <summary>
		/// Copy made on each Load; all data-bound controls edit this object, not _mCurrentSystem.
		/// </summary>
		private ManagedCfgSystem ClonedSystem;
		/// <summary>
		/// Captured once in the constructor; Load compares it with a fixed literal to decide
		/// whether the admin password field is shown, and ValidateEntries rejects it as a new
		/// value.
		/// </summary>
		string StrAdminPassword = string.Empty;
		/// <summary>
		/// Security password held at construction; used like StrAdminPassword, against a different
		/// literal.
		/// </summary>
		string StrSecPassword = string.Empty;
		int MinAdminPasswordLength = 6;

		/// <summary>
		/// Set only at the end of btnSave_Click, after the send is attempted, whatever its outcome.
		/// </summary>
		private bool _sentToSwitch;

		public bool CentrallyManaged
		{
			get
			{
				// Only the Checked state counts; Indeterminate and Unchecked both give false.
				return this.chkCentralMgmt.CheckState == CheckState.Checked ? true : false;
			}
		}

		public bool SentToSwitch
		{
			get
			{
				return _sentToSwitch;
			}
		}

		/// <summary>
		/// The security view must already carry its CfgSecurity, because both stored passwords are
		/// read from it here, before Load runs.
		/// </summary>
		public ABGInitOnInstallation(ManagedCfgSystem CfgSystem, SecurityManagerView SecureView)
		{
			InitializeComponent();
			this.FormClosing += new FormClosingEventHandler(ABGInitOnInstallation_FormClosing);
			_mCurrentSystem = CfgSystem;
			_mSecSystem = SecureView.CfgSecurity;
			_mSecureView = SecureView;
            this._sentToSwitch = false;
            // Only the first service user named exactly "Administrator" is used; if none exists,
            // StrAdminPassword stays empty and the admin password field stays hidden.
            foreach (ManagedCfgSecServiceUser cfgSecureSvcUser in _mSecSystem.ManagedCfgSecServiceUsers)
			{
				if (cfgSecureSvcUser.UserName == "Administrator")
				{
					StrAdminPassword = cfgSecureSvcUser.Password;
					break;
				}
			}

			StrSecPassword = _mSecSystem.GlobalSecurity.AdminPassword;
		}

		void ABGInitOnInstallation_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close, whether after Save, Close or the window button.
			_mSecureView.NeedsSend = false;
		}

		private void ABGInitOnInstallation_Load(object sender, EventArgs e)
		{
			// Clearing the sources before rebinding lets Cancel reuse this method to reset every
			// control from a new clone.
			controlLimitsBindingSource.Clear();
			managedCfgSystemBindingSource.Clear();
			managedCfgSNMPSettingsBindingSource.Clear();
			// Clone gives an undoable working copy; a second Load replaces it, dropping earlier
			// edits.
			ClonedSystem = _mCurrentSystem.Clone() as ManagedCfgSystem;
			controlLimitsBindingSource.DataSource = new ControlLimits();
			managedCfgSystemBindingSource.DataSource = ClonedSystem;
			managedCfgSNMPSettingsBindingSource.DataSource = ClonedSystem.SNMP;
			txtSCEPName.Text = _mSecSystem.DomainSecurity.SCEP_DomainCertName;
			txtSCEPPassword.Text = _mSecSystem.DomainSecurity.SCEP_Password;
			// Setting Checked may not raise CheckedChanged if rbLAN1 was already checked, so the
			// handler is called directly to bind the LAN source to the new clone's Lan1.
			rbLAN1.Checked = true;
			this.rbLAN1_CheckedChanged(this.rbLAN1, new EventArgs());
			// The gateway field shows the first IP route's gateway; with no routes it keeps its
			// designer value.
			if (_mCurrentSystem.IPRoutes().Count > 0)
			{
				this.GatewayIPAddress.Text = (_mCurrentSystem.IPRoutes()[0] as ManagedCfgIPRoute).Gateway.ToString();
			}
			foreach (ManagedCfgSecService cfgService in _mSecSystem.ManagedCfgSecServices)
			{
				if (cfgService.ServiceType == ManagedCfgSecService.ServiceId.COMMANAGER)
				{
					// The checkbox mirrors the COMMANAGER service's SMGR access setting; only the
					// first matching service is read.
					this.chkCentralMgmt.Checked = cfgService.SMGRServiceAccessSource;
                    break;
				}
			}

			// Called directly so panel visibility and form height are set even when Checked did
			// not change.
			this.chkCentralMgmt_CheckedChanged(this.chkCentralMgmt, new EventArgs());
			if (_mCurrentSystem.IsGaldeviaInside() > 0)
			{
				lblSystemName.Text = LocalisedString.GetString("CHASSISID");
			}
			else
			{
				lblSystemName.Text = LocalisedString.GetString("ABGSYSTEM");
			}
			tbAdminPassword.Text = string.Empty;
			tbSecurityPassword.Text = string.Empty;

			// The admin password field appears only while the stored password equals this literal;
			// otherwise that password cannot be changed here.
			if (StrAdminPassword == "Administrator")
			{
				lblAdminPassword.Visible = true;
				tbAdminPassword.Visible = true;
			}
			else
			{
				lblAdminPassword.Visible = false;
				tbAdminPassword.Visible = false;
			}

			if (StrSecPassword == "securitypwd")
			{
				lblSecurityPassword.Visible = true;
				tbSecurityPassword.Visible = true;
			}
			else
			{
				lblSecurityPassword.Visible = false;
				tbSecurityPassword.Visible = false;
			}

            IPAddress ipAdd = null;
            try
            {
                string smgrIPAddress = string.Empty;
                    if (_mCurrentSystem.Network.WebLMURL.Contains("https://"))
                    {
                        smgrIPAddress = Regex.Split(_mCurrentSystem.Network.WebLMURL, "https://")[1];
                    }
                    else
                    {
                        smgrIPAddress = _mCurrentSystem.Network.WebLMURL;
                    }
                    // A null URL, a host name, or a URL with a port or path throws here; the catch
                    // swallows it and the control keeps its designer value.
                    ipAdd = IPAddress.Parse(smgrIPAddress);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (ipAdd != null)
                {
                    this.SMGRIPAddress.IPAddress = ipAdd;
                }
            }

            // The redundant address row exists only on systems reporting Version10AndHigher; it is
            // parsed the same way from the secondary URL.
            if (_mCurrentSystem.Version10AndHigher)
            {
                IPAddress ipAdd2 = null;
                try
                {
                    string smgrRedundantIPAddress = string.Empty;
                    if (_mCurrentSystem.Network.WebLMSecondaryURL.Contains("https://"))
                    {
                        smgrRedundantIPAddress = Regex.Split(_mCurrentSystem.Network.WebLMSecondaryURL, "https://")[1];
                    }
                    else
                    {
                        smgrRedundantIPAddress = _mCurrentSystem.Network.WebLMSecondaryURL;
                    }
                    ipAdd2 = IPAddress.Parse(smgrRedundantIPAddress);
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (ipAdd2 != null)
                    {
                        this.SMGRRedundantIPAddress.IPAddress = ipAdd2;
                    }
                }
                labelSMGRRedunIPAddr.Visible = true;
                SMGRRedundantIPAddress.Visible = true;
            }
            else
            {
                labelSMGRRedunIPAddr.Visible = false;
                SMGRRedundantIPAddress.Visible = false;
            }
		}

		/// <summary>
		/// Each LAN radio button rebinds the shared LAN binding source to that LAN object of the
		/// clone, so the address and mask fields edit only the chosen LAN.
		/// </summary>
		private void rbLAN1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbLAN1.Checked)
			{
				managedCfgLANSettingsBindingSource.Clear();
				// Rebinding happens only for the button that became checked; the unchecked
				// sibling's event does nothing.
				managedCfgLANSettingsBindingSource.DataSource = ClonedSystem.Lan1;
			}
		}

		private void rbLAN2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbLAN2.Checked)
			{
				managedCfgLANSettingsBindingSource.Clear();
				managedCfgLANSettingsBindingSource.DataSource = ClonedSystem.Lan2;
			}
		}

		private void chkCentralMgmt_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCentralMgmt.CheckState == CheckState.Checked)
			{
				this.tableLayoutPanel2.Visible = true;
			}
			else
			{
				this.tableLayoutPanel2.Visible = false;
			}
			// Form height follows the button row, so showing or hiding the management panel grows
			// or shrinks the window to fit.
			this.Height = tableLayoutPanel5.Top + btnSave.Height + 50;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			bool bSuccess = true;
			// ValidateEntries returns true when any check fails; it has already shown the
			// messages, so Save just stops.
			if (ValidateEntries())
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			_mCurrentSystem.Name = (managedCfgSystemBindingSource.DataSource as ManagedCfgSystem).Name.Trim();
			_mCurrentSystem.DeviceID = (managedCfgSystemBindingSource.DataSource as ManagedCfgSystem).DeviceID;
			// Runs before SNMP is copied back; it edits the same SNMP object the binding source
			// holds, so its changes go with it.
			this.UpdateManagerSettings();

			// Only the LAN that is currently selected is written back; edits made to the other LAN
			// before switching stay in the clone.
			if (this.rbLAN1.Checked)
			{
				_mCurrentSystem.Lan1 = managedCfgLANSettingsBindingSource.DataSource as ManagedCfgLANSettings;
			}
			else if (this.rbLAN2.Checked)
			{
				_mCurrentSystem.Lan2 = managedCfgLANSettingsBindingSource.DataSource as ManagedCfgLANSettings;
			}

			_mCurrentSystem.SNMP = managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings;

			// The first IP route is reused as the default route; a new route record is created
			// only when the system has none.
			ManagedCfgIPRoute cDefaultIPRoute = null;
			if (_mCurrentSystem.IPRoutes().Count > 0)
			{
				cDefaultIPRoute = _mCurrentSystem.IPRoutes()[0] as ManagedCfgIPRoute;
			}
			else
			{
				cDefaultIPRoute = (ManagedCfgIPRoute)_mCurrentSystem.NewItem(ManagedCfgSystem.ManagedRecordType.MRT_IP_ROUTE);
			}
			cDefaultIPRoute.IPAddr = IPAddress.Parse("0.0.0.0");
			cDefaultIPRoute.IPMask = IPAddress.Parse("0.0.0.0");
			// Parse cannot fail on a bad entry here because ValidateEntries has already checked
			// the gateway address.
			cDefaultIPRoute.Gateway = IPAddress.Parse(this.GatewayIPAddress.Text);
			if (this.rbLAN1.Checked)
			{
				cDefaultIPRoute.Destination = "LAN1";
			}
			else if (this.rbLAN2.Checked)
			{
				cDefaultIPRoute.Destination = "LAN2";
			}
			cDefaultIPRoute.Metric = 1;
			_mCurrentSystem.IsDefaultConfig = false;
			// IsDefaultConfig must be cleared before Update so the system is saved as configured.
			_mCurrentSystem.Update();

			this.UpdateSecuritySettings();

			// Security data is saved before the configuration is sent; both results decide which
			// message is shown.
			bSuccess = _mSecureView.SaveIPOSecurityData();

			MainForm._appData.SecureCommunications = true;
			MainForm.Instance.ShowSecure = true;

			MainForm.ExtendedResult sentToSwitch = MainForm.ExtendedResult.ER_Failure;
			sentToSwitch = MainForm.Instance.SaveConfigurationToIPOffice(_mCurrentSystem, true);

			if (bSuccess && sentToSwitch == MainForm.ExtendedResult.ER_Success)
			{
				UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("INITIALCONFIGSUCCESS"), string.Empty, MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}
			else
			{
				UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("INITIALCONFIGFAILED"), string.Empty, MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}

			// Marks that a send was attempted, even after a failure message, before the form
			// closes.
			_sentToSwitch = true;
			this.Cursor = Cursors.Default;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.ABGInitOnInstallation_Load(this, new EventArgs());
		}

		/// <summary>
		/// When centrally managed, the SMGR address becomes trap destination 1 and the licence URL,
		/// and real users are removed. On version 10 and higher the redundant address also becomes
		/// trap destination 2 and the secondary URL. Otherwise the SNMP server is switched off and
		/// destination 1 is cleared to 0.0.0.0.
		/// </summary>
		private void UpdateManagerSettings()
		{
			if (CentrallyManaged == true)
			{
				// Deletes from the live system every user flagged IsRealUser, before any SNMP
				// setting is changed.
				this.RemoveExtensionUsers();
				(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPServerEnable = true;
				(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1IPAddress = IPAddress.Parse(this.SMGRIPAddress.Text);
				(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1fqdn = this.SMGRIPAddress.Text;
				(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1Port = 10162;
				// The event mask for destination 1 depends on IsGaldeviaInside; destination 2
				// below uses the same rule.
				if (_mCurrentSystem.IsGaldeviaInside() > 0)
				{
					(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1EventMask = 8374429u;
				}
				else
				{
					(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1EventMask = 8376221u;
				}
					_mCurrentSystem.Network.WebLMEnabled = true;
                    _mCurrentSystem.Network.WebLMURL = "https://" + (this.SMGRIPAddress.Text == "0.0.0.0" ? string.Empty : this.SMGRIPAddress.Text);
                if (_mCurrentSystem.Version10AndHigher)
                {
                    (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest2IPAddress = IPAddress.Parse(this.SMGRRedundantIPAddress.Text);
                    (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest2fqdn = this.SMGRRedundantIPAddress.Text;
                    (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest2Community = (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1Community;
                    (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest2Port = 10162;
                    if (_mCurrentSystem.IsGaldeviaInside() > 0)
                    {
                        (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest2EventMask = 8374429u;
                    }
                    else
                    {
                        (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest2EventMask = 8376221u;
                    }
                    ManagedTrapFormat trapFormat = new ManagedTrapFormat();
                    trapFormat.SetValue(TrapFormat.TRAP2);
                    (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest2Format = trapFormat;
                    ManagedSysTrapSeverity sysTrapSeverity = new ManagedSysTrapSeverity();
                    sysTrapSeverity.SetValue(SysTrapSeverity.ERROR);
                    (managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMP_TrapDest2_Min_Severity = sysTrapSeverity;
                    _mCurrentSystem.Network.WebLMSecondaryURL = "https://" + (this.SMGRRedundantIPAddress.Text == "0.0.0.0" ? string.Empty : this.SMGRRedundantIPAddress.Text);
                }
                // Automatic midnight backup is turned off whenever central management is chosen.
                _mCurrentSystem.Network.AutomaticMidnightBackup = false;
			}
			else
			{
				(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPServerEnable = false;
				(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1IPAddress = IPAddress.Parse("0.0.0.0");
				(managedCfgSNMPSettingsBindingSource.DataSource as ManagedCfgSNMPSettings).SNMPTrapDest1fqdn = "";
			}
		}

		/// <summary>
		/// Works on the live system, not the clone, so these deletions are sent even though the
		/// clone is not.
		/// </summary>
		private void RemoveExtensionUsers()
		{
			ManagedCfgSystem cSystem;
			cSystem = _mCurrentSystem;

            foreach (ManagedCfgUser user in cSystem.Users())
			{
				if (user.IsRealUser)
				{
					cSystem.DeleteItem(user);
				}
			}
		}

		/// <summary>
		/// Each service type gets a fixed security level; only WEBCONTROL depends on central
		/// management. Other services keep their level.
		/// </summary>
		private void UpdateSecuritySettings()
		{
			foreach (ManagedCfgSecService cfgService in _mSecSystem.ManagedCfgSecServices)
			{
				switch (cfgService.ServiceType)
				{
					case ManagedCfgSecService.ServiceId.APS:
						cfgService.ServiceSecurityLevel = eServiceSecurityLevel.eServiceSecurityLevelService;
						break;
					case ManagedCfgSecService.ServiceId.COMMANAGER:
						cfgService.ServiceSecurityLevel = eServiceSecurityLevel.eServiceSecurityLevelSecure;
						break;
					case ManagedCfgSecService.ServiceId.RSCC:
						cfgService.ServiceSecurityLevel = eServiceSecurityLevel.eServiceSecurityLevelSecure;
						break;
					case ManagedCfgSecService.ServiceId.WEBCONTROL:
						if (CentrallyManaged)
						{
							cfgService.ServiceSecurityLevel = eServiceSecurityLevel.eServiceSecurityLevelSystemRootOnly;
						}
						else
						{
							cfgService.ServiceSecurityLevel = eServiceSecurityLevel.eServiceSecurityLevelUnsecureAndSecure;
						}
						break;
					case ManagedCfgSecService.ServiceId.WEBMANAGEMENT:
						break;
					case ManagedCfgSecService.ServiceId.WEBSERVICES:
						break;
					default:
						break;
				}
			}
			if (CentrallyManaged)
			{
				_mSecSystem.DomainSecurity.SCEP_DomainCertName = this.txtSCEPName.Text.Trim();
				_mSecSystem.DomainSecurity.SCEP_Password = this.txtSCEPPassword.Text.Trim();
				// Central management turns on SCEP enrolment against the SMGR address and sets a
				// fixed certificate check level; the else branch sets the level to 0 and SCEP off.
				_mSecSystem.DomainSecurity.ClientCertificateChecks = (ManagedCertificateCheckLevel)0x03003B05;
				_mSecSystem.DomainSecurity.SCEP_Active = true;
				_mSecSystem.DomainSecurity.SCEP_ServerAddress = "https://" + (this.SMGRIPAddress.IPAddress.ToString() == "0.0.0.0" ? string.Empty : this.SMGRIPAddress.IPAddress.ToString());
				_mSecSystem.DomainSecurity.LegacyProgramCode = true;
				foreach (ManagedCfgSecService cfgService in _mSecSystem.ManagedCfgSecServices)
				{
					if (cfgService.ServiceType == ManagedCfgSecService.ServiceId.COMMANAGER)
					{
                        break;
					}
				}
            }
			else
			{
				_mSecSystem.DomainSecurity.ClientCertificateChecks = (ManagedCertificateCheckLevel)0;
				_mSecSystem.DomainSecurity.SCEP_Active = false;
				_mSecSystem.DomainSecurity.LegacyProgramCode = true;
			}

			// The new admin password goes to the first "Administrator" service user and, when the
			// system's WISystem is a WISystems, to that object too.
			foreach (ManagedCfgSecServiceUser cfgSecureSvcUser in _mSecSystem.ManagedCfgSecServiceUsers)
			{
				if (cfgSecureSvcUser.UserName == "Administrator")
				{
					if (tbAdminPassword.Visible)
					{
						cfgSecureSvcUser.Password = tbAdminPassword.Text;
						WISystems wiSystem = null;
						wiSystem = _mCurrentSystem.WISystem as WISystems;
						if (wiSystem != null)
						{
							wiSystem.Password = tbAdminPassword.Text;
						}
						break;
					}
				}
			}

			// Written only when the field was shown, which ValidateEntries has already checked.
			if (tbSecurityPassword.Visible)
				_mSecSystem.GlobalSecurity.AdminPassword = tbSecurityPassword.Text;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Gathers every failure into one message box and returns true if any check failed. Focus
		/// moves to the first failing address field, since later failures see blRet already true.
		/// </summary>
		private bool ValidateEntries()
		{
			bool blRet = false;
			StringBuilder stringBuilderErrors = new StringBuilder();
			if ((managedCfgLANSettingsBindingSource.DataSource as ManagedCfgLANSettings) != null)
			{
				// Validation is delegated to the LAN settings object; only the first error per
				// field is reported.
				System.Collections.ArrayList al = (managedCfgLANSettingsBindingSource.DataSource as ManagedCfgLANSettings).Validate("IPAddress");
				if ((al != null) && (al.Count > 0))
				{
					ValidationErrorInfo info = al[0] as ValidationErrorInfo;
					stringBuilderErrors.AppendLine(this.label2.Text + " : " + info.Error);
					if (blRet == false)
					{
						this.txtIPAddress.Focus();
					}
					blRet = true;
				}
			}

			if ((managedCfgLANSettingsBindingSource.DataSource as ManagedCfgLANSettings) != null)
			{
				System.Collections.ArrayList al = (managedCfgLANSettingsBindingSource.DataSource as ManagedCfgLANSettings).Validate("IPMask");
				if ((al != null) && (al.Count > 0))
				{
					ValidationErrorInfo info = al[0] as ValidationErrorInfo;
					stringBuilderErrors.AppendLine(this.label3.Text + " : " + info.Error);
					if (blRet == false)
					{
						this.txtIPMask.Focus();
					}
					blRet = true;
				}
			}

            // The gateway's first address byte is passed to the shared validator along with the
            // whole address.
            byte[] bytes = this.GatewayIPAddress.IPAddress.GetAddressBytes();
            ValidationErrorInfo info1 = ValidationHelpers.ValidateIPAddressEntry(_mCurrentSystem, "IPAddress",
                                GatewayIPAddress.IPAddress, 0, bytes[0], false, false);
            if (info1 != null)
            {
                stringBuilderErrors.AppendLine(this.label4.Text + " : " + info1.Error);
                if (blRet == false)
                {
                    this.GatewayIPAddress.Focus();
                }
                blRet = true;
            }

			// SMGR addresses are checked only when central management is chosen, and the redundant
			// one only on version 10 and higher, matching what Save writes.
			if (CentrallyManaged)
			{
                bytes = this.SMGRIPAddress.IPAddress.GetAddressBytes();
                info1 = ValidationHelpers.ValidateIPAddressEntry(_mCurrentSystem, "IPAddress",
                                    SMGRIPAddress.IPAddress, 0, bytes[0], false, false);
                if (info1 != null)
                {
                    stringBuilderErrors.AppendLine(this.label12.Text + " : " + info1.Error);
                    if (blRet == false)
                    {
                        this.SMGRIPAddress.Focus();
                    }
                    blRet = true;
                }

                if (_mCurrentSystem.Version10AndHigher)
                {
                    bytes = this.SMGRRedundantIPAddress.IPAddress.GetAddressBytes();
                    info1 = ValidationHelpers.ValidateIPAddressEntry(_mCurrentSystem, "IPAddress",
                                        SMGRRedundantIPAddress.IPAddress, 0, bytes[0], false, false);
                    if (info1 != null)
                    {
                        stringBuilderErrors.AppendLine(this.labelSMGRRedunIPAddr.Text + " : " + info1.Error);
                        if (blRet == false)
                        {
                            this.SMGRRedundantIPAddress.Focus();
                        }
                        blRet = true;
                    }
                }
            }

			foreach (ManagedCfgSecServiceUser cfgSecureSvcUser in _mSecSystem.ManagedCfgSecServiceUsers)
			{
				if (cfgSecureSvcUser.UserName == "Administrator")
				{
					if (tbAdminPassword.Visible)
					{
						// An empty entry, or one equal once trimmed to the stored password, is
						// rejected; otherwise the length must reach MinAdminPasswordLength, 6, so
						// "abc12" fails.
						if (string.IsNullOrEmpty(tbAdminPassword.Text) || (tbAdminPassword.Text.Trim() == StrAdminPassword))
						{
							stringBuilderErrors.AppendLine(Properties.Resources.DEFAULT_PASSWORD_ADMIN);
							blRet = true;
						}
						else if (tbAdminPassword.Text.Length < MinAdminPasswordLength)
						{
							stringBuilderErrors.AppendLine(string.Format(Properties.Resources.MIN_PASSLEN_ADMIN, MinAdminPasswordLength));
							blRet = true;
						}

						if (!blRet)
						{
							tbAdminPassword.Focus();
						}
						break;
					}
				}
			}

			if (tbSecurityPassword.Visible)
			{
				if (string.IsNullOrEmpty(tbSecurityPassword.Text) || (tbSecurityPassword.Text.Trim() == StrSecPassword))
				{
					stringBuilderErrors.AppendLine(Properties.Resources.DEFAULT_PASSWORD_SECURITY);
					blRet = true;
				}
				else if (tbSecurityPassword.Text.Length < _mSecSystem.GlobalSecurity.ServiceUserPwdSize)
				{
					stringBuilderErrors.AppendLine(string.Format(Properties.Resources.MIN_PASSLEN_SECURITY, _mSecSystem.GlobalSecurity.ServiceUserPwdSize));
					blRet = true;
				}
				if (blRet == false)
				{
					tbSecurityPassword.Focus();
				}
			}

			if (stringBuilderErrors.Length > 0)
			{
				UpgradeWiz.ShowMessageBox(this, stringBuilderErrors.ToString(), string.Empty, MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			return blRet;
		}

		/// <summary>
		/// Shared by all four LAN DHCP mode buttons: IP address and mask can be edited unless the
		/// client mode button is the one checked.
		/// </summary>
		private void LANDHCPRB_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton cButton = (RadioButton)sender;
			if ((cButton.Checked) && (cButton.Name == LANDHCPClientRB.Name))
			{
				txtIPAddress.Enabled = false;
				this.txtIPMask.Enabled = false;
			}
			else
			{
				txtIPAddress.Enabled = true;
				this.txtIPMask.Enabled = true;
			}
		}

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.ABOUTSCREEN);
        }

        /// <summary>
        /// F1 and the Help button open the same help topic; Handled stops the event from going
        /// further.
        /// </summary>
        private void ABGInitOnInstallation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.ABOUTSCREEN);
            hlpevent.Handled = true;
        }
	}
}
