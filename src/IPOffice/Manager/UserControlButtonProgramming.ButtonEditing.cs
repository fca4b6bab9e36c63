/*
 * Handles clicks on the soft-button labels drawn over a phone image and its expansion modules. A
 * clicked label becomes a 1-based feature key number that indexes lvEntries, whose item Tags hold
 * the ManagedDSSKey records. A left click either adds an appearance to the parent's ALS sequence
 * or opens the label's text box for editing. SelectFeature, SelectedRecordChanged and
 * UpdateFeatureButton keep the list selection, _currentRecord, LabelEditingRecord, the binding
 * source and the context menu in step. The validation methods reject duplicate appearances and a
 * second mobile twinning button, and the POP methods keep POPFeatures and the visible labels
 * matching the keys.
 */
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
	public partial class UserControlButtonProgramming : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Only Label senders are handled; any other sender just hides the editing text box. The
		/// label's number is turned into a key number, the key is selected, and then on a left
		/// click the ALS branch may consume the click before label editing is tried.
		/// </summary>
		private void SoftButton_Clicked(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			LabelEditingTextBox.Visible = false;
			int indexOfSelectedSoftkey = 0;
			if (sender is System.Windows.Forms.Label)
			{
				((System.Windows.Forms.Label)sender).Focus();
				// The digits in the label's name give its position on the current page, or its
				// absolute key number for labels beyond the main phone's button count.
				int num = System.Convert.ToInt32(ExtractNumber(((System.Windows.Forms.Label)sender).Name));
				if (num <= GetFeatureButtonCountOnMainPhone(PhoneTypeForButtonProgramming))
				{
					// Main-phone labels repeat on every page, so the page offset is added. For
					// example, with FeaturesPerPage of 12, label 3 on page 2 gives 12 * 1 + 3 =
					// 15.
					indexOfSelectedSoftkey = FeaturesPerPage * ((int)OnPage - 1) + num;
				}
				else
				{
					indexOfSelectedSoftkey = num;
				}
				SelectFeature(indexOfSelectedSoftkey);
				if (!RightButtonClicked)
				{
					// In ALS mode, clicking a line or call appearance adds an entry to the
					// parent's ALS sequence and returns without opening the label editor. Any
					// other key, or no parent, falls through to editing.
					if (alsEnabled)
					{
						// The key number is 1-based while list items are 0-based, hence the minus
						// one.
						ManagedDSSKey managedDSSKey = (ManagedDSSKey)lvEntries.Items[indexOfSelectedSoftkey - 1].Tag;
						if (managedDSSKey != null)
						{
							if (managedDSSKey.IsLineAppearance && _parent != null)
							{
								_parent.AddLineToALSSequence(Galdevia.IPOffice.Localise.LocalisedString.GetString("LINE") + " " + managedDSSKey.Data);
								return;
							}
							if (managedDSSKey.IsCallAppearance && _parent != null)
							{
								if (managedDSSKey.KeyNumber == 1)
								{
									// Both this test and the ones for key 2 and other keys pass
									// when the system is below version 7, or is version 7 or
									// higher with PartnerEmulation present and its native mode
									// NotPartner. Then the fixed localised intercom name is used
									// instead of the key's own label or data.
									if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.NotPartner) || (_system != null && !_system.Version7AndHigher))
									{
										_parent.AddLineToALSSequence(Galdevia.IPOffice.Localise.LocalisedString.GetString("INTERCOM1"));
										return;
									}
									// Otherwise the key's label is used unless it is empty or
									// still equal to the localised default, in which case the
									// key's Data is shown instead.
									if (managedDSSKey.Label == "" || managedDSSKey.Label == Galdevia.IPOffice.Localise.LocalisedString.GetString("INTERCOM1"))
									{
										_parent.AddLineToALSSequence(managedDSSKey.Data);
										return;
									}
									_parent.AddLineToALSSequence(managedDSSKey.Label);
									return;
								}
								else if (managedDSSKey.KeyNumber == 2)
								{
									if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.NotPartner) || (_system != null && !_system.Version7AndHigher))
									{
										_parent.AddLineToALSSequence(Galdevia.IPOffice.Localise.LocalisedString.GetString("INTERCOM2"));
										return;
									}
									if (managedDSSKey.Label == "" || managedDSSKey.Label == Galdevia.IPOffice.Localise.LocalisedString.GetString("INTERCOM2"))
									{
										_parent.AddLineToALSSequence(managedDSSKey.Data);
										return;
									}
									_parent.AddLineToALSSequence(managedDSSKey.Label);
									return;
								}
								else
								{
									if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.NotPartner) || (_system != null && !_system.Version7AndHigher))
									{
										_parent.AddLineToALSSequence(Galdevia.IPOffice.Localise.LocalisedString.GetString("INTERCOMUNNOWN"));
										return;
									}
									if (managedDSSKey.Label == "" || managedDSSKey.Label == Galdevia.IPOffice.Localise.LocalisedString.GetString("INTERCOMUNNOWN"))
									{
										_parent.AddLineToALSSequence(managedDSSKey.Data);
										return;
									}
									_parent.AddLineToALSSequence(managedDSSKey.Label);
									return;
								}
							}
						}
					}
					// Empty slots have a null Tag and cannot be relabelled; only programmed keys
					// open the editor.
					if (lvEntries.Items[indexOfSelectedSoftkey - 1].Tag != null)
					{
						EditLabel(sender, indexOfSelectedSoftkey);
					}
				}
			}
		}

		/// <summary>
		/// Looks for the TextBox named lblFeature plus the key number, first in the phone panels
		/// and then in the expansion modules, and enables and focuses the first one found. A Label
		/// with that name is skipped, so read-only labels never get focus. The search order matters
		/// because the same name can exist on both.
		/// </summary>
		private void EditLabel(object sender, int featureKeyNumber)
		{
			bool found = false;
			string str = "lblFeature";
			string index = str + featureKeyNumber.ToString();
			// The shared editing box is cleared before any search, so no text from a previous edit
			// carries over.
			LabelEditingTextBox.Text = string.Empty;
			LabelEditingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			System.Windows.Forms.Control.ControlCollection controls = PhotoImagePanel.Controls;
			int num = 0;
			System.Windows.Forms.Control control;
			foreach (System.Windows.Forms.Control control2 in controls)
			{
				if (control2.Tag != null && control2.Tag.ToString() == "PhonePanel")
				{
					if (control2.Controls[index] != null)
					{
						control = control2.Controls[index];
						if (control is System.Windows.Forms.TextBox)
						{
							control.Enabled = true;
							control.Focus();
							found = true;
							break;
						}
					}
				}
			}
			if (!found)
			{
				System.Windows.Forms.Control.ControlCollection controls2 = ContainerPanel.Controls;
				int num2 = 0;
				System.Windows.Forms.Control control3;
				foreach (System.Windows.Forms.Control control4 in controls2)
				{
					if (found)
					{
						break;
					}
					// Only children tagged ExpansionPanel are searched, and within them only
					// controls tagged Expansion.
					if (control4.Tag != null && control4.Tag.ToString() == "ExpansionPanel")
					{
						num = control4.Controls.Count;
						// Expansion modules are scanned from the last child back to the first, so
						// when two modules share the name, the last one added wins.
						for (num2 = num - 1; num2 >= 0; num2--)
						{
							control3 = control4.Controls[num2];
							if (control3.Tag != null && control3.Tag.ToString() == "Expansion")
							{
								if (control3.Controls[index] != null)
								{
									System.Windows.Forms.Control control5 = control3.Controls[index];
									if (control5 is System.Windows.Forms.TextBox)
									{
										control5.Enabled = true;
										control5.Focus();
										found = true;
										break;
									}
								}
							}
						}
					}
				}
			}
			// The record being relabelled is the one SelectFeature has just made current. That is
			// why SoftButton_Clicked calls SelectFeature before EditLabel.
			LabelEditingRecord = _currentRecord;
		}

		/// <summary>
		/// Makes featureKey the record being edited and binds it to managedDSSKeyBindingSource. A
		/// left click goes on to EditFeatureKey, and a right click attaches a refreshed context
		/// menu to the sender.
		/// </summary>
		private void UpdateFeatureButton(object sender, System.EventArgs e, int featureKey)
		{
			ManagedDSSKey managedDSSKey = null;
			if (this._user != null)
			{
				// DSSKeys is searched only when editing a user; in user-rights mode the lookup is
				// skipped and a blank key is always built.
				foreach (ManagedDSSKey managedDSSKey2 in this.DSSKeys)
				{
					if (managedDSSKey2.KeyNumber == featureKey)
					{
						managedDSSKey = managedDSSKey2;
						break;
					}
				}
			}
			// Buttons supplied by the user's rights cannot be changed here, so the method leaves
			// the selection and bindings untouched.
			if (managedDSSKey != null && managedDSSKey.UserRightProvidedButton)
			{
				return;
			}
			this.selectedItem = this.lvEntries.Items[featureKey - 1];
			// An unprogrammed slot gets a blank key with feature None and empty data. It is owned
			// by the user when there is one, otherwise by _userrights.
			if (managedDSSKey == null)
			{
				if (this._user != null)
				{
					managedDSSKey = new ManagedDSSKey(this._system, this._user, featureKey, string.Empty, new ManagedFeatureId(ShortCodeFeature.None), string.Empty, false);
				}
				else
				{
					managedDSSKey = new ManagedDSSKey(this._system, this._userrights, featureKey, string.Empty, new ManagedFeatureId(ShortCodeFeature.None), string.Empty, false);
				}
			}
			this._currentRecord = managedDSSKey;
			// When the label being edited belongs to the same key number but that key's
			// ActionObject has changed, LabelEditingRecord is moved to the new record, so a later
			// label commit goes to the current key.
			if (this.LabelEditingRecord != null && this._currentRecord != null && this.LabelEditingRecord.KeyNumber == this._currentRecord.KeyNumber && this._currentRecord.ActionObject != this.LabelEditingRecord.ActionObject)
			{
				this.LabelEditingRecord = this._currentRecord;
			}
			this.managedDSSKeyBindingSource.DataSource = managedDSSKey;
			// Passing false refreshes the bound values without telling the controls the schema
			// changed.
			this.managedDSSKeyBindingSource.ResetBindings(false);
			if (!this.RightButtonClicked)
			{
				this.EditFeatureKey(sender, e);
			}
			this.UpdateEditExitOptions();
			if (this.RightButtonClicked)
			{
				this.SetContextMenu();
				if (sender is System.Windows.Forms.Label)
				{
					((System.Windows.Forms.Label)sender).ContextMenuStrip = this.contextMenu;
					return;
				}
				if (sender is ListViewEX)
				{
					((System.Windows.Forms.Control)sender).ContextMenuStrip = this.contextMenu;
				}
			}
		}

		/// <summary>
		/// Copy and paste follow CanCopy and CanPaste. A call appearance then overrides everything:
		/// action items, cut, copy and paste are all disabled.
		/// </summary>
		private void SetContextMenu()
		{
			this.MenuItemPaste.Enabled = this.CanPaste();
			this.MenuItemCopy.Enabled = this.CanCopy();
			if (this._currentRecord != null && this._currentRecord.IsCallAppearance)
			{
				this.MenuItemActionItems.Enabled = false;
				this.MenuItemCut.Enabled = false;
				this.MenuItemCopy.Enabled = false;
				this.MenuItemPaste.Enabled = false;
				return;
			}
			this.MenuItemActionItems.Enabled = true;
			this.MenuItemCut.Enabled = this.CanCut();
		}

		/// <summary>
		/// The return values of CanOk and CanCancel are discarded; any effect comes from the calls
		/// themselves.
		/// </summary>
		private void UpdateEditExitOptions()
		{
			this.CanOk();
			this.CanCancel();
		}

		/// <summary>
		/// Does nothing unless an item is selected and something is bound. If the bound object is
		/// not a ManagedDSSKey, a clone of _currentRecord takes its place. Bindings are refreshed
		/// only when a key ends up bound.
		/// </summary>
		private void EditFeatureKey(object sender, System.EventArgs e)
		{
			if (this.selectedItem == null || this.managedDSSKeyBindingSource.DataSource == null)
			{
				return;
			}
			ManagedDSSKey managedDSSKey = null;
			if (this.managedDSSKeyBindingSource.DataSource is ManagedDSSKey)
			{
				managedDSSKey = (ManagedDSSKey)this.managedDSSKeyBindingSource.DataSource;
			}
			else if (this._currentRecord != null)
			{
				// The data source is set to null first, so the clone is always assigned as a
				// change.
				this.managedDSSKeyBindingSource.DataSource = null;
				this.managedDSSKeyBindingSource.DataSource = this._currentRecord.Clone();
				if (this.managedDSSKeyBindingSource.DataSource is ManagedDSSKey)
				{
					managedDSSKey = (ManagedDSSKey)this.managedDSSKeyBindingSource.DataSource;
				}
			}
			if (managedDSSKey != null)
			{
				this.managedDSSKeyBindingSource.ResetBindings(false);
				this.UpdateEditExitOptions();
			}
		}

		/// <summary>
		/// A key number of 0 or less clears the selection without selecting anything, which leaves
		/// _currentRecord null. In read-only mode nothing changes at all.
		/// </summary>
		private void SelectFeature(int featureKeyNumber)
		{
			if (this.read_only)
			{
				return;
			}
			if (featureKeyNumber > 0)
			{
				this.selectedItem = this.lvEntries.Items[featureKeyNumber - 1];
			}
			for (int i = 0; i < this.lvEntries.Items.Count; i++)
			{
				this.lvEntries.Items[i].Selected = false;
			}
			if (featureKeyNumber > 0)
			{
				this.lvEntries.Items[featureKeyNumber - 1].Selected = true;
			}
			// This must run after the Selected flags are set, because it reads
			// lvEntries.SelectedItems to pick the current record.
			this.SelectedRecordChanged();
			if (this.lvEntries.SelectedItems.Count > 0)
			{
				// Copy is only ever enabled here, never disabled. Paste also needs a non-empty
				// copy buffer.
				if (this.CanCopy())
				{
					this.MenuItemCopy.Enabled = true;
				}
				this.MenuItemCut.Enabled = this.CanEdit();
				if (this.CanPaste() && this.Copybuffersize() > 0)
				{
					this.MenuItemPaste.Enabled = true;
					return;
				}
			}
			else
			{
				this.MenuItemCopy.Enabled = false;
				this.MenuItemPaste.Enabled = false;
				this.MenuItemCut.Enabled = false;
			}
		}

		/// <summary>
		/// Rebuilds _currentRecord from the first selected list item and binds a clone of it rather
		/// than the record itself. An empty Tag gets a blank key whose number is the item index
		/// plus one. With no selection, _currentRecord becomes null and the binding source stays
		/// cleared.
		/// </summary>
		private void SelectedRecordChanged()
		{
			this.managedDSSKeyBindingSource.Clear();
			if (this.lvEntries.SelectedItems.Count > 0)
			{
				this._currentRecord = (this.lvEntries.SelectedItems[0].Tag as ManagedDSSKey);
				if (this._currentRecord == null)
				{
					if (this._user != null)
					{
						this._currentRecord = new ManagedDSSKey(this._system, this._user, this.lvEntries.SelectedItems[0].Index + 1, string.Empty, new ManagedFeatureId(ShortCodeFeature.None), string.Empty, false);
					}
					else
					{
						this._currentRecord = new ManagedDSSKey(this._system, this._userrights, this.lvEntries.SelectedItems[0].Index + 1, string.Empty, new ManagedFeatureId(ShortCodeFeature.None), string.Empty, false);
					}
				}
				this.managedDSSKeyBindingSource.DataSource = this._currentRecord.Clone();
				if (this.LabelEditingRecord != null && this._currentRecord != null && this.LabelEditingRecord.KeyNumber == this._currentRecord.KeyNumber && this._currentRecord.ActionObject != this.LabelEditingRecord.ActionObject)
				{
					this.LabelEditingRecord = this._currentRecord;
					return;
				}
			}
			else
			{
				this._currentRecord = null;
			}
		}

		/// <summary>
		/// Checks key against the given list rather than lvEntries. Entries whose KeyNumber equals
		/// keynumber are ignored, so a key never clashes with its own slot. Call appearances and
		/// non-appearance keys always pass. Line appearances are compared by LineAppId, coverage
		/// appearances by covered user, and bridged or MADN single appearances by target user and
		/// button.
		/// </summary>
		private bool ValidateButtonEntry(System.Collections.ArrayList keys, ManagedDSSKey key, int keynumber, bool bShowMsg)
		{
			if (key.IsAnAppearance && !key.IsCallAppearance)
			{
				if (key.IsLineAppearance)
				{
					foreach (ManagedDSSKey current in keys)
					{
						ManagedDSSKey managedDSSKey = current;
						if (managedDSSKey != null && managedDSSKey.IsLineAppearance && managedDSSKey.KeyNumber != keynumber && managedDSSKey.LineAppId == key.LineAppId)
						{
							if (bShowMsg)
							{
								UpgradeWiz.ShowMessageBox(this,Resources.LINEAPPDUPLICATE,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
							}
							return false;
						}
					}
					// For line appearances on that phone type, any non-zero ring delay below 99 is
					// rejected, while 0 and 99 or more pass. For example, 10 fails and 0 is
					// accepted.
					if (this._user != null && this._user.IsTenovisPhone && key.RingDelay != 0 && key.RingDelay < 99)
					{
						if (bShowMsg)
						{
							UpgradeWiz.ShowMessageBox(this,Resources.LINEAPPTENOVISDELAYEDRING, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						}
						return false;
					}
				}
				else if (key.IsCoverageAppearance)
				{
					foreach (ManagedDSSKey current2 in keys)
					{
						ManagedDSSKey managedDSSKey2 = current2;
						if (managedDSSKey2 != null && managedDSSKey2.IsCoverageAppearance && managedDSSKey2.KeyNumber != keynumber)
						{
							ManagedCfgUser coverageUser = managedDSSKey2.GetCoverageUser();
							ManagedCfgUser coverageUser2 = key.GetCoverageUser();
							if (coverageUser != null && coverageUser2 != null && coverageUser.GetKey() == coverageUser2.GetKey())
							{
								if (bShowMsg)
								{
									UpgradeWiz.ShowMessageBox(this,Resources.MGRDUPLICATECOVAPP,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
								}
								return false;
							}
						}
					}
				}
				else if (key.IsBridgedAppearance || key.IsMADNSingleCallAppearance)
				{
					foreach (ManagedDSSKey current3 in keys)
					{
						ManagedDSSKey managedDSSKey3 = current3;
						if (managedDSSKey3 != null)
						{
							if (managedDSSKey3.IsBridgedAppearance || managedDSSKey3.IsMADNSingleCallAppearance)
							{
								if (managedDSSKey3.KeyNumber != keynumber)
								{
									ManagedCfgUser bridgedAppearanceUserInfo = managedDSSKey3.GetBridgedAppearanceUserInfo();
									ManagedCfgUser bridgedAppearanceUserInfo2 = key.GetBridgedAppearanceUserInfo();
									// Two bridged or MADN single appearances clash only when both
									// the target user and the target button match. Appearances of
									// the same user on different buttons are allowed.
									if (bridgedAppearanceUserInfo != null && bridgedAppearanceUserInfo2 != null && bridgedAppearanceUserInfo.GetKey() == bridgedAppearanceUserInfo2.GetKey() && managedDSSKey3.GetBridgedAppearanceUserButton() == key.GetBridgedAppearanceUserButton())
									{
										if (bShowMsg)
										{
											// The message names MADN when either key of the
											// clashing pair is a MADN single call appearance.
											if (key.IsMADNSingleCallAppearance || managedDSSKey3.IsMADNSingleCallAppearance)
											{
												UpgradeWiz.ShowMessageBox(this,Resources.MGRDUPLICATEMADNSCA,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
											}
											else
											{
												UpgradeWiz.ShowMessageBox(this,Resources.MGRDUPLICATEBRIDGAPP,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
											}
										}
										return false;
									}
								}
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Does the same checks as the list-based overload but against the keys in lvEntries, and
		/// skips them all on a partner system. Line appearances are compared by the ID resolved
		/// from Data. MADN multiple call appearances are also limited per target user and button.
		/// </summary>
		private bool ValidateButtonEntry(ManagedDSSKey key, int keynumber, bool bShowMsg)
		{
			if (!ManagedCfgSystem.PartnerSystem && key.IsAnAppearance && !key.IsCallAppearance)
			{
				if (key.IsLineAppearance)
				{
					foreach (System.Windows.Forms.ListViewItem listViewItem in this.lvEntries.Items)
					{
						ManagedDSSKey managedDSSKey = listViewItem.Tag as ManagedDSSKey;
						if (managedDSSKey != null && managedDSSKey.IsLineAppearance && managedDSSKey.KeyNumber != keynumber)
						{
							string lineAppearanceID = GetLineAppearanceID(managedDSSKey.Data);
							string lineAppearanceID2 = GetLineAppearanceID(key.Data);
							// Data that does not resolve to a known line appearance gives an empty
							// ID and so never counts as a duplicate.
							if (lineAppearanceID != string.Empty && lineAppearanceID2 != string.Empty && lineAppearanceID == lineAppearanceID2)
							{
								if (bShowMsg)
								{
									UpgradeWiz.ShowMessageBox(this,Resources.LINEAPPDUPLICATE,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
								}
								return false;
							}
						}
					}
					if (this._user != null && this._user.IsTenovisPhone && key.RingDelay != 0 && key.RingDelay < 99)
					{
						if (bShowMsg)
						{
							UpgradeWiz.ShowMessageBox(this,Resources.LINEAPPTENOVISDELAYEDRING,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						}
						return false;
					}
				}
				else if (key.IsCoverageAppearance)
				{
					foreach (System.Windows.Forms.ListViewItem listViewItem2 in this.lvEntries.Items)
					{
						ManagedDSSKey managedDSSKey2 = listViewItem2.Tag as ManagedDSSKey;
						if (managedDSSKey2 != null && managedDSSKey2.IsCoverageAppearance && managedDSSKey2.KeyNumber != keynumber)
						{
							ManagedCfgUser coverageUser = managedDSSKey2.GetCoverageUser();
							ManagedCfgUser coverageUser2 = key.GetCoverageUser();
							if (coverageUser != null && coverageUser2 != null && coverageUser.GetKey() == coverageUser2.GetKey())
							{
								if (bShowMsg)
								{
									UpgradeWiz.ShowMessageBox(this,Resources.MGRDUPLICATECOVAPP,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
								}
								return false;
							}
						}
					}
				}
				else if (key.IsBridgedAppearance || key.IsMADNSingleCallAppearance)
				{
					foreach (System.Windows.Forms.ListViewItem listViewItem3 in this.lvEntries.Items)
					{
						ManagedDSSKey managedDSSKey3 = listViewItem3.Tag as ManagedDSSKey;
						if (managedDSSKey3 != null)
						{
							if (managedDSSKey3.IsBridgedAppearance || managedDSSKey3.IsMADNSingleCallAppearance)
							{
								if (managedDSSKey3.KeyNumber != keynumber)
								{
									ManagedCfgUser bridgedAppearanceUserInfo = managedDSSKey3.GetBridgedAppearanceUserInfo();
									ManagedCfgUser bridgedAppearanceUserInfo2 = key.GetBridgedAppearanceUserInfo();
									if (bridgedAppearanceUserInfo != null && bridgedAppearanceUserInfo2 != null && bridgedAppearanceUserInfo.GetKey() == bridgedAppearanceUserInfo2.GetKey() && managedDSSKey3.GetBridgedAppearanceUserButton() == key.GetBridgedAppearanceUserButton())
									{
										if (bShowMsg)
										{
											if (key.IsMADNSingleCallAppearance || managedDSSKey3.IsMADNSingleCallAppearance)
											{
												UpgradeWiz.ShowMessageBox(this,Resources.MGRDUPLICATEMADNSCA,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
											}
											else
											{
												UpgradeWiz.ShowMessageBox(this,Resources.MGRDUPLICATEBRIDGAPP,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
											}
										}
										return false;
									}
								}
							}
						}
					}
				}
				else if (key.IsMADNMultipleCallAppearance)
				{
					// Counts other MADN multiple call appearances that point at the same user and
					// button as key. Validation fails as soon as six of them are found.
					int num = 0;
					foreach (System.Windows.Forms.ListViewItem listViewItem4 in this.lvEntries.Items)
					{
						ManagedDSSKey managedDSSKey4 = listViewItem4.Tag as ManagedDSSKey;
						if (managedDSSKey4 != null && managedDSSKey4.IsMADNMultipleCallAppearance && managedDSSKey4.KeyNumber != keynumber)
						{
							ManagedCfgUser bridgedAppearanceUserInfo3 = managedDSSKey4.GetBridgedAppearanceUserInfo();
							ManagedCfgUser bridgedAppearanceUserInfo4 = key.GetBridgedAppearanceUserInfo();
							if (bridgedAppearanceUserInfo3 != null && bridgedAppearanceUserInfo4 != null && bridgedAppearanceUserInfo3.GetKey() == bridgedAppearanceUserInfo4.GetKey() && managedDSSKey4.GetBridgedAppearanceUserButton() == key.GetBridgedAppearanceUserButton())
							{
								num++;
								if (num == 6)
								{
									if (bShowMsg)
									{
										UpgradeWiz.ShowMessageBox(this, Resources.MGRSIXMADNMCA,string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
									}
									return false;
								}
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Removes any text from the first colon onward, then scans every channel of every
		/// configured line for a matching line appearance ID. For example, "701:2" is looked up as
		/// "701". The match, or an empty string when there is none, is returned.
		/// </summary>
		private string GetLineAppearanceID(string ChannelNumber)
		{
			int j = 0;
			if (ChannelNumber.IndexOf(':') != -1)
			{
				ChannelNumber = ChannelNumber.Substring(0, ChannelNumber.IndexOf(':'));
			}
			foreach (ManagedCfgLine managedCfgLine in this._system.Lines())
			{
				j = 0;
				int num = 0;
				while (j < managedCfgLine.number_of_channels)
				{
					if (ChannelNumber == TrunksHelper.GetLineAppearanceID(managedCfgLine, j))
					{
						return TrunksHelper.GetLineAppearanceID(managedCfgLine, j);
					}
					// Advances the channel index through the separate counter, which restarts at 0
					// for each line.
					j = ++num;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Systems at version 5 or higher and older systems go through separate entry points, which
		/// currently share the same checks.
		/// </summary>
		private bool ValidateKeyChange(System.Windows.Forms.ListViewItem item, ManagedDSSKey oldKey, ManagedDSSKey newKey, ManagedDSSKey prevKey, bool noMsg)
		{
			if (this._system.Version5AndHigher)
			{
				return this.ValidateKeyChange_Rel5onwards(item, oldKey, newKey, prevKey, noMsg);
			}
			return this.ValidateKeyChange_pre_Rel5p0(item, oldKey, newKey, prevKey, noMsg);
		}

		private bool ValidateKeyChange_Rel5onwards(System.Windows.Forms.ListViewItem item, ManagedDSSKey oldKey, ManagedDSSKey newKey, ManagedDSSKey prevKey, bool noMsg)
		{
			return this.ValidateKeyChange_unchanged(item, oldKey, newKey, prevKey, noMsg);
		}

		private bool ValidateKeyChange_pre_Rel5p0(System.Windows.Forms.ListViewItem item, ManagedDSSKey oldKey, ManagedDSSKey newKey, ManagedDSSKey prevKey, bool noMsg)
		{
			return this.ValidateKeyChange_unchanged(item, oldKey, newKey, prevKey, noMsg);
		}

		/// <summary>
		/// Checks a change to the key at item. A new mobile twinning key is refused when another
		/// item already has one. Replacing a call appearance whose Data starts with "a=" clears
		/// another appearance. Replacing any other call appearance that bridged appearances point
		/// at asks the user first. Only the first branch that applies is tested.
		/// </summary>
		private bool ValidateKeyChange_unchanged(System.Windows.Forms.ListViewItem item, ManagedDSSKey oldKey, ManagedDSSKey newKey, ManagedDSSKey prevKey, bool noMsg)
		{
			if (newKey != null && newKey.IsMobileTwinningButton)
			{
				bool flag = false;
				for (int i = 0; i < this.lvEntries.Items.Count; i++)
				{
					if (i != item.Index)
					{
						ManagedDSSKey managedDSSKey = this.lvEntries.Items[i].Tag as ManagedDSSKey;
						if (managedDSSKey != null && managedDSSKey.IsMobileTwinningButton)
						{
							flag = true;
							break;
						}
					}
				}
				if (flag)
				{
					if (!noMsg)
					{
						UpgradeWiz.ShowMessageBox(this, Resources.TWIN_BTN_ALRDY_PROGR, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					}
					return false;
				}
			}
			else if (oldKey != null && oldKey.IsCallAppearance && oldKey.Data.Substring(0, 2) == "a=" && !this.noRestrictions)
			{
				if (!noMsg)
				{
					foreach (System.Windows.Forms.ListViewItem listViewItem in this.lvEntries.Items)
					{
						ManagedDSSKey managedDSSKey2 = listViewItem.Tag as ManagedDSSKey;
						if (managedDSSKey2 != null && managedDSSKey2.IsAnAppearance && managedDSSKey2.Data.Substring(0, 2) == "a=")
						{
							listViewItem.Tag = null;
							this.DisplayDSSKey(listViewItem);
							this.DisplayDSSKeyOnPOP(managedDSSKey2, false);
							break;
						}
					}
				}
			}
			else if (oldKey != null && oldKey.IsCallAppearance && (this._user == null || !this._user.IsTenovisPhone) && this.HasBridgedAppearances(item.Index + 1) && !noMsg && UpgradeWiz.ShowMessageBox(this,Resources.MGRCALLAPPHASBRIDAPP,string.Empty, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Keeps POPFeatures keyed by KeyNumber: any old entry is removed and the key is re-added
		/// only when add is true, so there is at most one entry per button. The visible label is
		/// then refreshed on the main phone, on certain extra pages of some phone types, or on an
		/// expansion module when the key lies past all main-phone pages.
		/// </summary>
		private void DisplayDSSKeyOnPOP(ManagedDSSKey POPDssKey, bool add)
		{
			if (POPDssKey == null)
			{
				return;
			}
			if (this.POPFeatures == null)
			{
				// The table is created on first use, sized to button_count.
				this.POPFeatures = new System.Collections.Hashtable(this.button_count);
			}
			if (this.POPFeatures[POPDssKey.KeyNumber] != null)
			{
				this.POPFeatures.Remove(POPDssKey.KeyNumber);
			}
			if (add)
			{
				this.POPFeatures.Add(POPDssKey.KeyNumber, POPDssKey);
			}
			int featureButtonCountOnMainPhone = this.GetFeatureButtonCountOnMainPhone(this.PhoneTypeForButtonProgramming);
			if (POPDssKey.KeyNumber <= featureButtonCountOnMainPhone || ((this.phone_type == SupportedPhoneTypes.nortelM7310 || this.phone_type == SupportedPhoneTypes.nortelM7310N) && this.OnPage == 2u) || ((this.phone_type == SupportedPhoneTypes.galdevia9504 || this.phone_type == SupportedPhoneTypes.galdevia9508) && (this.OnPage == 2u || this.OnPage == 3u)))
			{
				this.UpdateFeatureLabel(POPDssKey, add);
			}
			// Keys past the main phone's buttons times PageCount live on expansion modules. For
			// example, with 12 buttons and 2 pages, key 25 onward is handled here.
			if (POPDssKey.KeyNumber > featureButtonCountOnMainPhone * PageCount)
			{
				this.UpdateFeatureLabelForExpansionslot(POPDssKey, add);
			}
		}

		/// <summary>
		/// Finds each POPTableLayoutPanel inside a POPPanel by runtime type name and updates the
		/// label or text box for the key's position on the current expansion page. It stops at the
		/// first update that reports success.
		/// </summary>
		private void UpdateFeatureLabelForExpansionslot(ManagedDSSKey newDssKey, bool Added)
		{
			string str = "lblFeature";
			POPTableLayoutPanel pOPTableLayoutPanel = null;
			for (int i = 0; i < this.ContainerPanel.Controls.Count; i++)
			{
				if (this.ContainerPanel.Controls[i].GetType().Name == "POPPanel")
				{
					for (int j = 0; j < this.ContainerPanel.Controls[i].Controls.Count; j++)
					{
						if (this.ContainerPanel.Controls[i].Controls[j].GetType().Name == "POPTableLayoutPanel")
						{
							pOPTableLayoutPanel = (POPTableLayoutPanel)this.ContainerPanel.Controls[i].Controls[j];
							if (pOPTableLayoutPanel != null)
							{
								// Converts the absolute key number into a position on the
								// expansion page. For example, with FeaturesPerExpPage of 24, key
								// 30 on expansion page 2 maps to 30 - 24 = 6.
								int num = newDssKey.KeyNumber - FeaturesPerExpPage * ((int)this.OnExpPage - 1);
								if (pOPTableLayoutPanel.Controls[str + num.ToString()] is System.Windows.Forms.TextBox)
								{
									if (this.UpdateFeatureLabelProperties((System.Windows.Forms.TextBox)pOPTableLayoutPanel.Controls[str + num.ToString()], newDssKey, Added))
									{
										return;
									}
								}
								else if (pOPTableLayoutPanel.Controls[str + num.ToString()] is System.Windows.Forms.Label && this.UpdateFeatureLabelProperties((System.Windows.Forms.Label)pOPTableLayoutPanel.Controls[str + num.ToString()], newDssKey, Added))
								{
									return;
								}
							}
						}
					}
				}
			}
		}

		private void UpdateFeatureLabel(ManagedDSSKey newDssKey, bool added)
		{
			if (this.PhotoImagePanel != null)
			{
				string str = "lblFeature";
				int num;
				// On page 2 of this phone type, keys above FeaturesPerPage are shifted down by 12
				// to reuse the same labels, so key 15 maps to label 3.
				if (this.phone_type == SupportedPhoneTypes.nortelM7310 && this.OnPage == 2u)
				{
					num = ((newDssKey.KeyNumber > FeaturesPerPage) ? (newDssKey.KeyNumber - 12) : newDssKey.KeyNumber);
				}
				else if (this.phone_type == SupportedPhoneTypes.nortelM7310N && this.OnPage == 2u)
				{
					// On page 2 of this type, even keys above 9 keep their own number and all
					// other keys use the one below, so 12 maps to 12, 11 maps to 10 and 8 maps to
					// 7.
					num = ((newDssKey.KeyNumber > 9 && newDssKey.KeyNumber % 2 == 0) ? newDssKey.KeyNumber : (newDssKey.KeyNumber - 1));
				}
				else
				{
					// Other phones use the plain page offset. For example, with 12 buttons per
					// page, key 15 on page 2 maps to label 3.
					num = newDssKey.KeyNumber - FeaturesPerPage * ((int)this.OnPage - 1);
				}
				foreach (System.Windows.Forms.Control control in this.PhotoImagePanel.Controls)
				{
					if (control.Tag != null && control.Tag.ToString() == "PhonePanel")
					{
						if (control.Controls[str + num.ToString()] is System.Windows.Forms.Label)
						{
							this.UpdateFeatureLabelProperties((System.Windows.Forms.Label)control.Controls[str + num.ToString()], newDssKey, added);
						}
						else if (control.Controls[str + num.ToString()] is System.Windows.Forms.TextBox)
						{
							this.UpdateFeatureLabelProperties((System.Windows.Forms.TextBox)control.Controls[str + num.ToString()], newDssKey, added);
						}
						// The first phone panel that has a control of that name ends the search,
						// whether or not that control could be updated.
						if (control.Controls[str + num.ToString()] != null)
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Redraws every expansion label from key FeaturesPerPage * PageCount + 1 up to buttonIndex
		/// using POPFeatures. Keys with no entry pass null to the label update. For each key, the
		/// first Expansion control whose label update succeeds ends the search.
		/// </summary>
		private void UpdateFeatureLabelsForExpansionslot()
		{
			if (this.POPFeatures != null)
			{
				string str = "lblFeature";
				int num = FeaturesPerPage * PageCount + 1;
				int num2 = this.buttonIndex;
				bool flag = false;
				while (num <= num2)
				{
					flag = false;
					ManagedDSSKey dssKey = (ManagedDSSKey)this.POPFeatures[num];
					System.Collections.IEnumerator enumerator = this.ContainerPanel.Controls.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							System.Windows.Forms.Control control = (System.Windows.Forms.Control)enumerator.Current;
							if (flag)
							{
								break;
							}
							if ((string)control.Tag == "ExpansionPanel")
							{
								foreach (System.Windows.Forms.Control control2 in control.Controls)
								{
									if (flag)
									{
										break;
									}
									if (control2.Tag != null && control2.Tag.ToString() == "Expansion")
									{
										if (control2.Controls[str + num.ToString()] is System.Windows.Forms.Label)
										{
											if (!this.UpdateFeatureLabelProperties((System.Windows.Forms.Label)control2.Controls[str + num.ToString()], dssKey, true))
											{
												// A failed update on this module moves on to the
												// next Expansion control for the same key.
												continue;
											}
											flag = true;
											break;
										}
										else if (control2.Controls[str + num.ToString()] is System.Windows.Forms.TextBox && this.UpdateFeatureLabelProperties((System.Windows.Forms.TextBox)control2.Controls[str + num.ToString()], dssKey, true))
										{
											flag = true;
											break;
										}
									}
								}
							}
						}
					}
					finally
					{
						// Disposes the enumerator when it is disposable, as a foreach loop would.
						System.IDisposable disposable = enumerator as System.IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					num++;
				}
			}
		}

		/// <summary>
		/// True when any user in the system has a bridged or MADN single appearance that targets
		/// the user being edited on button_num, where button_num is 1-based. In user-rights mode
		/// there is no user, so the answer is always false.
		/// </summary>
		private bool HasBridgedAppearances(int button_num)
		{
			if (this._user != null)
			{
				System.Collections.ArrayList arrayList = this._system.Users();
				foreach (ManagedCfgUser managedCfgUser in arrayList)
				{
					foreach (ManagedDSSKey current in managedCfgUser.DSSKeys)
					{
						if (current.IsBridgedAppearance || current.IsMADNSingleCallAppearance)
						{
							ManagedCfgUser bridgedAppearanceUserInfo = current.GetBridgedAppearanceUserInfo();
							if (bridgedAppearanceUserInfo != null && bridgedAppearanceUserInfo.Equals(this._user) && current.GetBridgedAppearanceUserButton() == button_num)
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}
	}
}
