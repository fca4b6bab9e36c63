/*
 * Edits an IPsec tunnel policy record in a details pane with three tabs: local and remote
 * addresses, IKE settings, and IPsec settings. The constructor builds the controls, caps the
 * secret lengths, fills the combo lists (trimmed by system version and edition) and starts with
 * the page disabled. Assigning DataRecord binds a clone of the record to the binding source, and
 * Init then fills the shared secret boxes and combo selections while IsIgnoreDirty is set. OK
 * checks that the two secrets match and that required choices are made, then saves the clone and
 * rebinds. Cancel either discards a new record or rebinds the original.
 */
#region Using Directives
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Galdevia.IPOffice.Help;
using WindowsControlLibrary;

using UpgdWiz;
#endregion

namespace Galdevia.IPOffice.Manager
{
	public partial class TunnelIPsecPages : DetailsPaneControl
	{
		#region Private Fields
		
		/// <summary>
		/// Record last assigned through DataRecord; the binding source edits a clone of it, and
		/// btnOK_Click repoints this field at that clone before saving.
		/// </summary>
		private ManagedCfgTunnelIPSecPolicy _currentRecord;
		/// <summary>
		/// Supplies the maximum password length and is the data source of
		/// controlLimitsBindingSource.
		/// </summary>
		private ControlLimits _limits;

		private delegate void lcHandler(object sender, ListChangedEventArgs e);

		#endregion

		#region HelpContext

		/// <summary>
		/// Picks the help topic from the selected tab and falls back to the general tunnel topic
		/// when no listed tab matches, for example when SelectedTab is null.
		/// </summary>
		public override HelpContextEnum HelpContext
		{

			get
			{
				HelpContextEnum retVal = HelpContextEnum.FRCtunnelInfo;

				if (tabControl1.SelectedTab == tabPageMain)
				{
					retVal = HelpContextEnum.FRCtunnelInfoTabMain;
				}
				else if (tabControl1.SelectedTab == tabPageIPK)
				{
					retVal = HelpContextEnum.FRCtunnelInfoTabIPKey;
				}
				else if (tabControl1.SelectedTab == tabPageIPSec)
				{
					retVal = HelpContextEnum.FRCtunnelInfoTabIPSec;
				}

				return retVal;
			}
		}

		#endregion

		#region Construction & Destruction

		/// <summary>
		/// InitializeComponent must run first because every later step touches its controls;
		/// PopulateComboboxes and CreateInit read _mySystem, which the base constructor receives.
		/// </summary>
		public TunnelIPsecPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
			: base(parent, ManagedRecord.ManagedRecordType.cfgTunnelIPSecPolicy, mSystem)
		{
			InitializeComponent();

			_limits = new ControlLimits();
			// Both boxes get the same limit, so a confirmation can never be longer than the secret
			// it must match.
			tbSharedSecret.MaxLength = _limits.MaxStandardPasswordLen;
			tbConfirmSharedSecret.MaxLength = _limits.MaxStandardPasswordLen;
			controlLimitsBindingSource.DataSource = _limits;

			// Subscribed before any record is bound, so every later change to the bound list
			// raises lcCallback.
			managedCfgTunnelIPSecPolicyBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(lcCallback);

			PopulateComboboxes();
			CreateInit();

			EnablePage(this, false);
		}

		/// <summary>
		/// Hides the PFS row; the IPsec DH group row is usable only when the system reports
		/// Version32AndHigher.
		/// </summary>
		public override void CreateInit()
		{
			PFSLabel.Visible    = false;
			chkIPSecPFS.Visible = false;

            label20.Enabled = _mySystem.Version32AndHigher;
            cbIPSecDHGroup.Enabled = _mySystem.Version32AndHigher;
		}

		// populates the comboboxes with IKE and IPsec policy info
		private void PopulateComboboxes()
		{
			// Lists are cleared first because Init calls this method again for new records, and
			// without clearing the items would be duplicated.
			cbExchangeType.Items.Clear();
			cbEnryption.Items.Clear();
			cbAuthentication.Items.Clear();
			cbIPSecEnc.Items.Clear();
			cbIPSecAuth.Items.Clear();
			cbDHGroup.Items.Clear();
			cbLifeType.Items.Clear();
			cbIPSecProt.Items.Clear();
			cbIPSecDHGroup.Items.Clear();
			cbIPSecLifeType.Items.Clear();

			IKEexchangeTypeInfo exchangeTypeInfo = new IKEexchangeTypeInfo();
			cbExchangeType.Items.AddRange(exchangeTypeInfo.Values(true));
			exchangeTypeInfo = null;

			IKEHashTypeInfo ikeHashTypeInfo = new IKEHashTypeInfo();
			// The Version9p1AndHigher test comes first, so such a system gets the single HMACSHA
			// entry whatever its edition; a version 8+ branch edition gets the same, and a null
			// system or any other case gets the full list. The break stops after the first match.
			if (_mySystem != null && _mySystem.Version9p1AndHigher)
			{
				foreach (IKEHashTypeInfo ikeHashType in ikeHashTypeInfo.Values(true))
				{
					if (ikeHashType.Value == IKEHashType.HMACSHA)
					{
						cbAuthentication.Items.Add(ikeHashType);
						break;
					}
				}
			}
			else if (_mySystem != null && _mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
			{
				foreach (IKEHashTypeInfo ikeHashType in ikeHashTypeInfo.Values(true))
				{
					if (ikeHashType.Value == IKEHashType.HMACSHA)
					{
						cbAuthentication.Items.Add(ikeHashType);
						break;
					}
				}
			}
			else
			{
				cbAuthentication.Items.AddRange(ikeHashTypeInfo.Values(true));
			}
			ikeHashTypeInfo = null;

			IKECipherTypeInfo ikeCipherTypeInfo = new IKECipherTypeInfo();
			if (_mySystem != null && _mySystem.Version9p1AndHigher)
			{
				foreach (IKECipherTypeInfo ikeCipherType in ikeCipherTypeInfo.Values(true))
				{
					if (ikeCipherType.Value == IKECipherType.AES128)
					{
						cbEnryption.Items.Add(ikeCipherType);
						break;
					}
				}
			}
			else if (_mySystem != null && _mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
			{
				foreach (IKECipherTypeInfo ikeCipherType in ikeCipherTypeInfo.Values(true))
				{
					if (ikeCipherType.Value == IKECipherType.AES128)
					{
						cbEnryption.Items.Add(ikeCipherType);
						break;
					}
				}
			}
			else
			{
				cbEnryption.Items.AddRange(ikeCipherTypeInfo.Values(true));
			}
			ikeCipherTypeInfo = null;

			DHGroupTypeInfo dhGroupTypeInfo = new DHGroupTypeInfo();

			// Only these three DH values are offered, and the same item objects go into both the
			// IKE and IPsec lists.
			foreach (DHGroupTypeInfo dhGroupType in dhGroupTypeInfo.Values(true))
			{
				if (dhGroupType.Value == DHGroupType.DH1536 || dhGroupType.Value == DHGroupType.Disable
					|| dhGroupType.Value == DHGroupType.DH768)
				{
					cbDHGroup.Items.Add(dhGroupType);
					cbIPSecDHGroup.Items.Add(dhGroupType);
				}
			}
			dhGroupTypeInfo = null;

			LifeTypeInfo lifeTypeInfo = new LifeTypeInfo();
			// Values is called once per combo, so each list gets its own array.
			cbLifeType.Items.AddRange(lifeTypeInfo.Values(true));
			cbIPSecLifeType.Items.AddRange(lifeTypeInfo.Values(true));
			lifeTypeInfo = null;

			IPSecCipherTypeInfo ipsRecCipherTypeInfo = new IPSecCipherTypeInfo();
			if (_mySystem != null && _mySystem.Version9p1AndHigher)
			{
				foreach (IPSecCipherTypeInfo ipsecCipherInfo in ipsRecCipherTypeInfo.Values(true))
				{
					if (ipsecCipherInfo.Value == IPSecCipherType.AES128)
					{
						cbIPSecEnc.Items.Add(ipsecCipherInfo);
						break;
					}
				}
			}
			else if (_mySystem != null && _mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
			{
				foreach (IPSecCipherTypeInfo ipsecCipherInfo in ipsRecCipherTypeInfo.Values(true))
				{
					if (ipsecCipherInfo.Value == IPSecCipherType.AES128)
					{
						cbIPSecEnc.Items.Add(ipsecCipherInfo);
						break;
					}
				}
			}
			else
			{
				cbIPSecEnc.Items.AddRange(ipsRecCipherTypeInfo.Values(true));
			}
			ipsRecCipherTypeInfo = null;

			IPSecHashTypeInfo ipsecHashTypeInfo = new IPSecHashTypeInfo();
			if (_mySystem != null && _mySystem.Version9p1AndHigher)
			{
				foreach (IPSecHashTypeInfo ipsecHashType in ipsecHashTypeInfo.Values(true))
				{
					if (ipsecHashType.Value == IPSecHashType.SHA1)
					{
						cbIPSecAuth.Items.Add(ipsecHashType);
					}
				}
			}
			else if (_mySystem != null && _mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
			{
				foreach (IPSecHashTypeInfo ipsecHashType in ipsecHashTypeInfo.Values(true))
				{
					if (ipsecHashType.Value == IPSecHashType.SHA1)
					{
						cbIPSecAuth.Items.Add(ipsecHashType);
					}
				}
			}
			else
			{
				cbIPSecAuth.Items.AddRange(ipsecHashTypeInfo.Values(true));
			}
			ipsecHashTypeInfo = null;

			IPSecProtTypeInfo ipsecProtTypeInfo = new IPSecProtTypeInfo();
			cbIPSecProt.Items.AddRange(ipsecProtTypeInfo.Values(true));
			ipsecProtTypeInfo = null;
		}

		private void Init(ManagedCfgTunnelIPSecPolicy rec)
		{
			// The assignments below raise the TextChanged and SelectedIndexChanged handlers, which
			// set IsDirty; this flag brackets them.
			IsIgnoreDirty = true;

			// Setting the secret fires tbSharedSecret_TextChanged, which clears the confirmation
			// and makes it a tab stop, so the confirmation must be filled and TabStop reset
			// afterwards or both would be lost.
			tbSharedSecret.Text = rec.SharedSecret;
			tbConfirmSharedSecret.Text = rec.SharedSecret;
			tbConfirmSharedSecret.TabStop = false;

			cbExchangeType.SelectedItem = rec.ExchangeType;
			// Warns only on systems at version 8 or higher but below 9.1. If only the IPsec values
			// are weak, msg becomes a newline followed by the IPsec text; if both are weak, the
			// two texts appear on separate lines.
			if (_mySystem != null && _mySystem.Version8AndHigher && !_mySystem.Version9p1AndHigher)
			{
				string msg = string.Empty;
				if (rec.Encryption.Native != IKECipherType.AES128 ||
					rec.Authentication.Native != IKEHashType.HMACSHA)
				{
					msg = Manager.Properties.Resources.IKE_WEAK_SECURITY;
				}

				if (rec.IPSecEncryption.Native != IPSecCipherType.AES128 ||
					rec.IPSecAuthentication.Native != IPSecHashType.SHA1)
				{
					msg += '\n' + Manager.Properties.Resources.IPSEC_WEAK_SECURITY;
				}
				if (!string.IsNullOrEmpty(msg))
				{
					UpgradeWiz.ShowMessageBox(this, msg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// An existing record may hold values that the restricted lists do not offer,
			// so those values are added to the lists to allow them to be displayed.
			if (_mySystem != null && _mySystem.Version9p1AndHigher)
			{
				// The control is reused across records: an editable record gets its current values
				// added when the restricted lists lack them so they can be selected, while a new
				// record rebuilds the lists to drop values added for an earlier record.
				if (RecStatus == RecordStatus.Editable)
				{
					if (!cbEnryption.Items.Contains(rec.Encryption))
					{
						cbEnryption.Items.Add(rec.Encryption);
					}

					if (!cbAuthentication.Items.Contains(rec.Authentication))
					{
						cbAuthentication.Items.Add(rec.Authentication);
					}

					if (!cbIPSecEnc.Items.Contains(rec.IPSecEncryption))
					{
						cbIPSecEnc.Items.Add(rec.IPSecEncryption);
					}

					if (!cbIPSecAuth.Items.Contains(rec.IPSecAuthentication))
					{
						cbIPSecAuth.Items.Add(rec.IPSecAuthentication);
					}
				}
				else if (RecStatus == RecordStatus.New)
				{
					PopulateComboboxes();
				}
			}

			cbEnryption.SelectedItem = rec.Encryption;
			cbAuthentication.SelectedItem = rec.Authentication;
			cbDHGroup.SelectedItem = rec.DHGroup;
			cbLifeType.SelectedItem = rec.LifeType;
			cbIPSecProt.SelectedItem = rec.IPSecProtocol;
			cbIPSecEnc.SelectedItem = rec.IPSecEncryption;
			cbIPSecAuth.SelectedItem = rec.IPSecAuthentication;
			cbIPSecDHGroup.SelectedItem = rec.IPsecDHGroup;
			cbIPSecLifeType.SelectedItem = rec.IPSecLifeType;

			IsIgnoreDirty = false;
		}

		#endregion

		#region DataRecord

		/// <summary>
		/// After a set this returns the bound clone, not the record that was passed in.
		/// </summary>
		public override object DataRecord
		{
			get
			{
				return this.managedCfgTunnelIPSecPolicyBindingSource.DataSource;
			}
			set
			{
				// A null value binds nothing but is still passed to the base. Binding a clone lets
				// Cancel discard edits simply by rebinding, while Init reads the original.
				SuspendLayout();
				if (value != null)
				{
					// bind a copy of the current entry for editing
					_currentRecord = value as ManagedCfgTunnelIPSecPolicy;
					managedCfgTunnelIPSecPolicyBindingSource.DataSource = _currentRecord.Clone();
					Init(_currentRecord);
					tabControl1.Multiline = MainForm._appData.MultilineTabs;
				}
				ResumeLayout();
				base.DataRecord = value;
			}
		}
		#endregion

		#region UpdateCaption

		/// <summary>
		/// Uses the original record's name; with no record bound the caption is left unchanged.
		/// </summary>
		protected override void UpdateCaption()
		{
			if (_currentRecord != null)
			{
				Caption = _currentRecord.Name;
			}
		}
		#endregion

		#region Event Handling

		public override void btnOK_Click(object sender, CancelEventArgs e)
		{
			// update the working records
			if (String.Compare(tbSharedSecret.Text, tbConfirmSharedSecret.Text, StringComparison.CurrentCulture) != 0)
			{
				// Culture-sensitive comparison; on a mismatch the IKE tab is shown, the
				// confirmation box is focused and e.Cancel keeps the pane open.
				UpgradeWiz.ShowMessageBox(this, String.Format(Manager.Properties.Resources.PASSWORDERR, label8.Text, label9.Text), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tabControl1.SelectedTab = tabPageIPK;
				tbConfirmSharedSecret.Focus();
				e.Cancel = true;
				return;
			}

			// On version 8+ branch editions, all four cipher and hash choices must be selected
			// before saving.
			if (_mySystem != null && _mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
			{
				if (cbEnryption.SelectedItem == null || cbAuthentication.SelectedItem == null ||
					cbIPSecEnc.SelectedItem == null || cbIPSecAuth.SelectedItem == null)
				{
					UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.IKE_IPSEC_ENC_AUTH_NOTSEL, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					e.Cancel = true;
					return;
				}
			}

			// Re-fetches the bound clone; the secret is copied by hand because the secret boxes
			// have no data binding.
			_currentRecord = DataRecord as ManagedCfgTunnelIPSecPolicy;

			_currentRecord.SharedSecret = tbSharedSecret.Text;

			_currentRecord.Update();

			EntriesPane.UpdateEntry(_currentRecord);
			// A new record is also shown in the entries pane, and the tree for this record type is
			// refreshed.
			if (RecStatus == RecordStatus.New)
			{
				EntriesPane.DisplayRecordEntry(_currentRecord);
				EntriesPane.UpdateTreeView(_mySystem, ManagedRecord.ManagedRecordType.cfgTunnelIPSecPolicy);
			}

			// Clears the binding source, then rebinds _origDataRecord through the DataRecord
			// setter, which clones it again.
			managedCfgTunnelIPSecPolicyBindingSource.Clear();
			DataRecord = _origDataRecord;
		}

		/// <summary>
		/// The binding source is cleared first. A new record is then cleaned up, and an existing
		/// one is rebound, which re-clones it and drops the unsaved edits.
		/// </summary>
		public override void btnCancel_Click(object sender, CancelEventArgs e)
		{
			managedCfgTunnelIPSecPolicyBindingSource.Clear();

			if (RecStatus == RecordStatus.New)
			{
				// this is a new record - so just clean up
				CleanUpCanceledNewRecord(_currentRecord);
			}
			else
			{
				// reset the bindings
				DataRecord = _currentRecord;
			}

			base.btnCancel_Click(sender, e);
		}
		#endregion

		#region Overrides

		/// <summary>
		/// The proposed name must be unique across both IPsec policies and tunnels, so it is drawn
		/// from their combined list; the view returns to the first tab.
		/// </summary>
		protected override void PrvDataBindRecord(ManagedRecord rec)
		{
			if (rec is ManagedCfgTunnelIPSecPolicy)
			{
				ManagedCfgTunnelIPSecPolicy ipsecRec = rec as ManagedCfgTunnelIPSecPolicy;

				// Have to check both Tunnels and IPSec Policies since they can not be the same
				ArrayList namedItems = _mySystem.IPSecPolicies();
				namedItems.AddRange(_mySystem.Tunnels());

				String proposedName = GetUniqueName(namedItems, "Name", "IPSec");

				ipsecRec.Name = proposedName;

				tabControl1.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Focuses the name box and marks a freshly bound record dirty so it can be saved without
		/// edits.
		/// </summary>
		protected override void PostDataBindRecord(ManagedRecord rec)
		{
			textBox1.Focus();
			IsDirty = true;
		}

		#endregion

		#region Event Handlers
		/// <summary>
		/// Event handler for input a number from the control
		/// </summary>
		/// <param name="sender">Textbox object</param>
		/// <param name="e">KeyPressEventArgs</param>
		private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Lets through only digits and control characters such as backspace.
			if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}

		}

		/// <summary>
		/// Wired to the SelectedIndexChanged event of every combo; only the two life type combos
		/// also adjust a limit, and every call marks the pane dirty.
		/// </summary>
		private void textBox3_TextChanged(object sender, EventArgs e)
		{
			if(sender is Control)
			{
				Control tempBox = sender as Control;
				if (tempBox.Name == "cbLifeType" || tempBox.Name == "cbIPSecLifeType")
				{
					NumericUpDown nudNumericUpDown = nudLife;
					if (tempBox.Name == "cbIPSecLifeType")
					{
						nudNumericUpDown = nudIPSecLife;
					}
					ComboBox cbComboBox = tempBox as ComboBox;
					// Defaults to the seconds limit when the selection is null or is neither Hour
					// nor Second.
					Int32 nMaxsec = 99999999;
					if (cbComboBox != null)
					{
						LifeTypeInfo lifeTypeInfo = cbComboBox.SelectedItem as LifeTypeInfo;
						if (lifeTypeInfo != null && lifeTypeInfo.Native == mLifeType.Hour)
						{
							nMaxsec = 99999;
						}
						else if (lifeTypeInfo != null && lifeTypeInfo.Native == mLifeType.Second)
						{
							nMaxsec = 99999999;
						}

						// The inner text box is capped at the digit count of the limit: 99999 for
						// hours gives 5 characters, and 99999999 for seconds gives 8.
						nudNumericUpDown.Maximum = nMaxsec;
						foreach (Control contrl in nudNumericUpDown.Controls)
						{
							if (contrl is TextBox)
							{
								TextBox text = contrl as TextBox;
								text.MaxLength = nMaxsec.ToString().Length;
								break;
							}
						}
					}
				}
			}
			IsDirty = true;
		}
		#endregion

		#region password verification

		private void confirmPassword_Validating(object sender, CancelEventArgs e)
		{
			TextBox tb = sender as TextBox;
			if (tb != null)
			{
				// Clears the sender's old error first; on a mismatch only the sender gets the
				// error, and on a match both boxes are cleared.
				ClearErrorsForControl(tb);
				if (tb.Name == "tbConfirmSharedSecret" || tb.Name == "tbSharedSecret")
				{
					if (tbSharedSecret.Text != tbConfirmSharedSecret.Text)
					{
						SetError(tb, String.Format(Manager.Properties.Resources.PASSWORDERR, label8.Text, label9.Text));
						return;
					}
					else
					{
						ClearErrorsForControl(tbSharedSecret);
						ClearErrorsForControl(tbConfirmSharedSecret);
					}
				}
			}
		}

		/// <summary>
		/// When the SharedSecret textbox is changed we clear
		/// the text from the ConfirmSharedSecret textbox and make it
		/// a tab stop so the user can enter the confirmation.
		/// SharedSecret is the password within ManagedCfgTunnelIPSec
		/// </summary>
		private void tbSharedSecret_TextChanged(object sender, EventArgs e)
		{
			// Both secret boxes share this handler, but only a change to the main secret clears
			// the confirmation. That clearing fires this handler again with the confirmation box
			// as sender, so both boxes are validated.
			if (sender is TextBox)
			{
				if ((sender as TextBox).Name == "tbSharedSecret")
				{
					tbConfirmSharedSecret.Text = String.Empty;
					tbConfirmSharedSecret.TabStop = true;
				}
			}
			IsDirty = true;
			// Validates on every keystroke rather than only when focus leaves, so the error shows
			// or clears as the user types.
			confirmPassword_Validating(sender, new CancelEventArgs());
		}

		//Combobox width to be adjusted when dropped down
		private void combo_DropDown(object sender, EventArgs e)
		{
			// Acts only when the sender is a ToolStripComboBox; other senders are ignored.
			if (sender is ToolStripComboBox)
			{
				ToolStripComboBox cb = (ToolStripComboBox)sender;
				int width = cb.Width;
				Graphics g = cb.ComboBox.CreateGraphics();
				Font font = cb.Font;
				// Adds room for a scroll bar only when the list holds more items than
				// MaxDropDownItems.
				int vertScrollBarWidth = (cb.Items.Count > cb.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
				int newWidth;
				foreach (Object item in ((ToolStripComboBox)sender).Items)
				{
					// The width never shrinks below the box: with a 120-pixel box and a longest
					// item measuring 150, the drop-down becomes 150 plus any scroll bar width.
					newWidth = (int)g.MeasureString(item.ToString(), font).Width + vertScrollBarWidth;
					if (width < newWidth)
					{
						width = newWidth;
					}
				}
				cb.DropDownWidth = width;
				g.Dispose();
			}
		}

		/// <summary>
		/// Clears the ConfirmSharedSecret text when it is entered, so that an old
		/// confirmation value does not cause a mismatch with a new shared secret.
		/// </summary>
		private void confirmPassword_Enter(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			if (tb != null)
			{
				if (tb.Name == "tbConfirmSharedSecret")
				{
					tbConfirmSharedSecret.Text = String.Empty;
				}
			}
		}

		#endregion
	}
}
