/*
 * Implements the button list's clipboard and removal: each ListView row's Tag holds the row's
 * ManagedDSSKey, or null for an unprogrammed row, and these methods read and replace those tags.
 * Copy puts clones of the selected key into a static buffer. Paste first runs CanPaste, which
 * places the buffered keys into a snapshot of the list and validates them, then asks for
 * confirmation for each key before writing it. Remove clears tags, with extra rules for call and
 * line appearances. Paste and Remove refresh each changed row and its clones, and can mark the
 * parent ButtonProgramming dirty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
	public partial class UserControlButtonProgramming : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Static, so one buffer is shared by every instance of this control: a key copied in one
		/// control can be pasted in another.
		/// </summary>
		private static ArrayList copybuffer = new ArrayList();
		private static int PageCount = 1;
		private static int ExpPageCount = 1;
		private static int FeaturesPerPage = 0;
		private static int FeaturesPerExpPage = 0;
		private static int DisplayFeatureColumnCount = 1;
		private static System.Collections.Hashtable htButtonModuleNumberPage = new System.Collections.Hashtable();

		/// <summary>
		/// Validates the key bound to the detail fields, with false meaning the edit must not be
		/// accepted. An appearance with empty Data is refused before ValidateButtonEntry runs. If
		/// the binding source holds no ManagedDSSKey, the result is true.
		/// </summary>
		private bool CanOk()
		{
			bool retBool = true;
			ManagedDSSKey managedDSSKey = managedDSSKeyBindingSource.DataSource as ManagedDSSKey;
			if (managedDSSKey != null)
			{
				if (managedDSSKey.IsAnAppearance && String.IsNullOrEmpty(managedDSSKey.Data))
				{
					retBool = false;
				}
				else if (!ValidateButtonEntry(managedDSSKey, managedDSSKey.KeyNumber, false))
				{
					retBool = false;
				}
				else
				{
					retBool = true;
				}
			}
			return retBool;
		}

		/// <summary>
		/// Validates _currentRecord rather than the bound key, but only when the row being edited
		/// already held a key before the edit.
		/// </summary>
		private bool CanCancel()
		{
			bool retBool = true;
			ManagedDSSKey managedDSSKey = managedDSSKeyBindingSource.DataSource as ManagedDSSKey;
			// KeyNumber is 1-based and list indexes are 0-based, so key 3 is checked at Items[2].
			if (lvEntries.Items[managedDSSKey.KeyNumber - 1].Tag != null && _currentRecord != null)
			{
				if (_currentRecord.IsAnAppearance && String.IsNullOrEmpty(_currentRecord.Data))
				{
					retBool = false;
				}
				else if (!ValidateButtonEntry(_currentRecord, _currentRecord.KeyNumber, false))
				{
					retBool = false;
				}
				else
				{
					retBool = true;
				}
			}
			else
			{
				retBool = true;
			}
			return retBool;
		}

		/// <summary>
		/// Blank rows alone cannot be copied; at least one selected row must carry a key.
		/// </summary>
		private bool CanCopy()
		{
			if (lvEntries.SelectedItems.Count > 0)
			{
				foreach (ListViewItem lvi in lvEntries.SelectedItems)
				{
					ManagedDSSKey managedDSSKey = lvi.Tag as ManagedDSSKey;
					if (managedDSSKey != null)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Also records the first selected row in selectedItem. Keys provided by user rights can
		/// only be cut while a user-rights record (_userrights) is being edited.
		/// </summary>
		private bool CanCut()
		{
			if (lvEntries.SelectedItems.Count > 0)
			{
				selectedItem = lvEntries.SelectedItems[0];
				ManagedDSSKey managedDSSKey = lvEntries.SelectedItems[0].Tag as ManagedDSSKey;
				if (managedDSSKey == null)
				{
					return false;
				}
				if (managedDSSKey != null)
				{
					if (_userrights != null)
					{
						return true;
					}
					else if (!managedDSSKey.UserRightProvidedButton)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// A blank row is given a temporary empty key numbered Index + 1, so blank rows pass the
		/// same user-rights test as programmed ones.
		/// </summary>
		private bool CanEdit()
		{
			if (lvEntries.SelectedItems.Count > 0)
			{
				selectedItem = lvEntries.SelectedItems[0];
				ManagedDSSKey managedDSSKey = lvEntries.SelectedItems[0].Tag as ManagedDSSKey;
				// The temporary key is built only for this check and is never stored on the row.
				if (managedDSSKey == null)
				{
					if (_user != null)
					{
						managedDSSKey = new ManagedDSSKey(_system, _user, lvEntries.SelectedItems[0].Index + 1, string.Empty, new ManagedFeatureId(ShortCodeFeature.None), string.Empty, false);
					}
					else
					{
						managedDSSKey = new ManagedDSSKey(_system, _userrights, lvEntries.SelectedItems[0].Index + 1, string.Empty, new ManagedFeatureId(ShortCodeFeature.None), string.Empty, false);
					}
				}
				if (managedDSSKey != null)
				{
					if (_userrights != null)
					{
						return true;
					}
					else if (!managedDSSKey.UserRightProvidedButton)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Dry-runs the paste in two passes without touching the list. alCurrKeys is a copy of
		/// every row's tag, and the buffered keys are written into it from the selected row onward.
		/// The second pass validates each placed key against that combined snapshot.
		/// </summary>
		private bool CanPaste()
		{
			bool retBool = false;
			if (lvEntries.SelectedItems.Count > 0)
			{
				// With nothing to paste, the method answers false even though a row is selected.
				if (copybuffer.Count == 0)
				{
					return false;
				}
				int keyNumber = lvEntries.SelectedItems[0].Index;
				ManagedDSSKey prevKey = null;
				if (keyNumber > 0)
				{
					prevKey = lvEntries.Items[keyNumber - 1].Tag as ManagedDSSKey;
				}
				System.Collections.ArrayList alCurrKeys = new System.Collections.ArrayList();
				// Snapshot of the current tags, so later checks see the list as it would be after
				// the paste.
				for (int i = 0; i < lvEntries.Items.Count; i++)
				{
					alCurrKeys.Add(lvEntries.Items[i].Tag);
				}
				// Example: with index 5 selected and three buffered keys, the clones get key
				// numbers 6, 7 and 8 and go to indexes 5, 6 and 7. In a list of 7 rows, index 7
				// hits the else branch and the method returns false.
				foreach (ManagedDSSKey managedDSSKeyToPaste in copybuffer)
				{
					// On partner systems, pasting these three emulation functions is limited to
					// the first user.
					if (ManagedCfgSystem.PartnerSystem && managedDSSKeyToPaste.ActionObject is ManagedEmulationFunction)
					{
						if (((ManagedEmulationFunction)managedDSSKeyToPaste.ActionObject).eFunction == EmulationFunction.VmPro_Pause ||
							((ManagedEmulationFunction)managedDSSKeyToPaste.ActionObject).eFunction == EmulationFunction.VmPro_PriMws ||
							((ManagedEmulationFunction)managedDSSKeyToPaste.ActionObject).eFunction == EmulationFunction.VoicemailPro_Stop)
						{
							if (!IsFirstUser)
							{
								return false;
							}
						}
					}
					ManagedDSSKey managedDSSKey = null;
					if (managedDSSKeyToPaste != null)
					{
						managedDSSKey = managedDSSKeyToPaste.Clone() as ManagedDSSKey;
						managedDSSKey.KeyNumber = keyNumber + 1;
					}
					// ValidateKeyChange receives the previous placed key so each key is checked
					// against its neighbour. retBool stays false, so this pass passes true and the
					// second pass passes false.
					if (keyNumber < lvEntries.Items.Count)
					{
						ListViewItem lvi = lvEntries.Items[keyNumber];
						ManagedDSSKey ownerManagedDSSKey = lvi.Tag as ManagedDSSKey;
						alCurrKeys[keyNumber] = managedDSSKey;
						if (!ValidateKeyChange(lvi, ownerManagedDSSKey, managedDSSKey, prevKey, !retBool))
						{
							return false;
						}
						else if (Version61AndHigher &&
							ManagedCfgSystem.PartnerSystem &&
							managedDSSKey.ActionObject is ManagedEmulationFunction &&
							((ManagedEmulationFunction)managedDSSKey.ActionObject).eFunction == EmulationFunction.VmPro_PriMws && ownerManagedDSSKey != null &&
							NonLampButtons(ownerManagedDSSKey.KeyNumber))
						{
							return false;
						}
					}
					else
					{
						return false;
					}
					keyNumber++;
					prevKey = managedDSSKey;
				}
				// The second pass starts again from the selected index and walks the same span of
				// rows.
				keyNumber = lvEntries.SelectedItems[0].Index;
				foreach (ManagedDSSKey item in copybuffer)
				{
					ManagedDSSKey managedDSSKey = alCurrKeys[keyNumber] as ManagedDSSKey;
					if (!ValidateButtonEntry(alCurrKeys, managedDSSKey, managedDSSKey.KeyNumber, retBool))
					{
						return false;
					}
					keyNumber++;
				}
				// Reaching here means every buffered key fit in the list and passed both passes.
				// With no row selected, the method returns true at the end.
				return true;
			}
			return true;
		}

		/// <summary>
		/// The buffer is emptied before filling, so it only ever holds the most recent selection.
		/// </summary>
		private void Copy()
		{
			if (lvEntries.SelectedItems.Count > 0)
			{
				if (copybuffer.Count > 0)
				{
					copybuffer.Clear();
				}
				foreach (ListViewItem lvi in lvEntries.SelectedItems)
				{
					ManagedDSSKey managedDSSKey = lvi.Tag as ManagedDSSKey;
					if (managedDSSKey != null)
					{
						copybuffer.Add(managedDSSKey.Clone());
					}
					else// 'blank' means default enabled action not yet actually set up. Must provide for that.
					{
						managedDSSKey = new ManagedDSSKey(_system, _user, lvi.Index, String.Empty, null, String.Empty, false);
						copybuffer.Add(managedDSSKey);
					}
				}
			}
		}

		/// <summary>
		/// Works only with exactly one row selected and calls CanPaste first, so nothing is written
		/// unless the whole span is valid.
		/// </summary>
		private void Paste()
		{
			string displayMessage;
			bool bHaveChanges = false;

			if (lvEntries.SelectedItems.Count == 1)
			{
				if (!CanPaste())
				{
					return;
				}
				// Each buffered key asks its own OK/Cancel question, and keyNumber only advances
				// on OK. After a Cancel, the next buffered key is offered for the same row.
				int keyNumber = lvEntries.SelectedItems[0].Index;
				foreach (ManagedDSSKey managedDSSKeyToPaste in copybuffer)
				{
					if (managedDSSKeyToPaste.Data.ToString() != string.Empty)
					{
						displayMessage = string.Format(LocalisedString.GetString("COPYBUTTONWITHDATACONFIRMATIONMESSAGE"), managedDSSKeyToPaste.Action.ToString(), managedDSSKeyToPaste.Data.ToString(), managedDSSKeyToPaste.KeyNumber.ToString(), (keyNumber + 1).ToString());
					}
					else
					{
						displayMessage = string.Format(LocalisedString.GetString("COPYBUTTONCONFIRMATIONMESSAGE"), managedDSSKeyToPaste.Action.ToString(), managedDSSKeyToPaste.KeyNumber.ToString(), (keyNumber + 1).ToString());
					}
					// The message names the source key number and the 1-based target row.
					if (UpgdWiz.UpgradeWiz.ShowMessageBox(this, displayMessage, LocalisedString.GetString("COPYFEATURECAPTION"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
					{
						ListViewItem lvi = lvEntries.Items[keyNumber];
						ManagedDSSKey managedDSSKey = managedDSSKeyToPaste.Clone() as ManagedDSSKey;
						// When a user is being edited, the pasted copy is marked as not provided
						// by user rights.
						if (_user != null)
						{
							managedDSSKey.SetProvidedByUR(false);
						}
						managedDSSKey.KeyNumber = (keyNumber + 1);
						// Finds the lowest free call-appearance letter. The number i maps to the
						// letter (char)(i + 96), so 1 is 'a' and 26 is 'z'. Each existing call
						// appearance whose Data starts with "letter=" adds its number to the list.
						int appearanceIndex = 1;
						ArrayList alAppearances = new ArrayList();
						ArrayList alKeys = (_user == null) ? _userrights.DSSKeys : _user.DSSKeys;
						// alKeys is the stored key list of the user or user-rights record, not the
						// ListView tags.
						foreach (ManagedDSSKey key in alKeys)
						{
							if (key.IsCallAppearance)
							{
								for (int i = 1; i <= 26; i++)
								{
									if (key.Data.StartsWith(((char)(i + 96) + "=")))
									{
										alAppearances.Add(i);
										break;
									}
								}
							}
						}
						// After sorting, the first gap wins, or else one past the highest number.
						// Example: 1, 2, 4 gives 3 ("c="), 1, 2 gives 3, and no appearances gives
						// 1 ("a=").
						if (alAppearances.Count > 0)
						{
							alAppearances.Sort();
							int iTemp = 0;
							for (int i = 0; i < alAppearances.Count; i++)
							{
								if (Convert.ToInt32(alAppearances[i]) != iTemp + 1)
								{
									appearanceIndex = iTemp + 1;
									break;
								}
								iTemp = Convert.ToInt32(alAppearances[i]);
								appearanceIndex = Convert.ToInt32(alAppearances[i]) + 1;
							}
						}
						// When all 26 letters are in use, appearanceIndex is 27 and the cloned
						// Data is kept.
						if (managedDSSKey.IsCallAppearance && appearanceIndex <= 26)
						{
							managedDSSKey.Data = Convert.ToChar(appearanceIndex + 96) + "=";
						}
						lvi.Tag = managedDSSKey;
						DisplayDSSKey(lvi);
						managedDSSKeyBindingSource.DataSource = managedDSSKey;
						UpdateDssKey();
						UpdateCloneDSSKeys(keyNumber + 1);
						// The row's tag, display, bound detail fields and clones are updated in
						// that order before moving to the next row.
						keyNumber++;
						bHaveChanges = true;
					}
				}
			}
			// The selection is cleared even when nothing was pasted. Dirty is set only if at least
			// one key was confirmed.
			lvEntries.SelectedItems.Clear();
			if (bHaveChanges && Parent != null && Parent.Parent != null && Parent.Parent is ButtonProgramming)
			{
				((ButtonProgramming)Parent.Parent).IsDirty = bHaveChanges;
			}
		}

		/// <summary>
		/// Walks the selection from last to first. Once a line appearance has been seen, bHaveLA
		/// stays true for the remaining rows, so each of them also triggers UpdateALS.
		/// </summary>
		private void Remove()
		{
			bool bHaveLA = false;
			if (lvEntries.SelectedItems.Count > 0)
			{
				// lvEntries has MultiSelect off, so in practice this handles at most one row.
				for (int i = lvEntries.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem lvi = lvEntries.SelectedItems[i];
					ManagedDSSKey managedDSSKey = lvi.Tag as ManagedDSSKey;
					if (managedDSSKey != null)
					{
						if (managedDSSKey.IsLineAppearance)
						{
							bHaveLA = true;
						}
						// With restrictions, removing a call appearance whose Data starts with
						// "a=" clears the first row whose appearance Data also starts with "a=".
						// The continue then skips the normal removal of the selected row.
						if (!noRestrictions)
						{
							if (managedDSSKey.IsCallAppearance && managedDSSKey.Data.Substring(0, 2) == "a=")
							{
								if (_user == null || !_user.IsTenovisPhone)
								{
									foreach (ListViewItem item in lvEntries.Items)
									{
										ManagedDSSKey currentManagedDSSKey = item.Tag as ManagedDSSKey;
										if (currentManagedDSSKey != null)
										{
											if (currentManagedDSSKey.IsAnAppearance && currentManagedDSSKey.Data.Substring(0, 2) == "a=")
											{
												if (currentManagedDSSKey.IsLineAppearance && _user != null && _user.IsTenovisPhone && _system.Version42AndHigher)
												{
													break;
												}
												item.Tag = null;
												UpdateCloneDSSKeys(managedDSSKey.KeyNumber);
												DisplayDSSKey(item);
												DisplayDSSKeyOnPOP(managedDSSKey, false);
												if (!bHaveLA)
													break;
												parent.UpdateALS();
												break;
											}
										}
									}
									continue;
								}
							}
							// Answering No stops the whole Remove: the selection is kept and the
							// parent is not marked dirty.
							if (managedDSSKey.IsCallAppearance && HasBridgedAppearances(lvi.Index + 1))
							{
								if (UpgdWiz.UpgradeWiz.ShowMessageBox(this, Resources.MGRCALLAPPHASBRIDAPP, string.Empty, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
								{
									return;
								}
							}
							lvi.Tag = null;
							UpdateCloneDSSKeys(managedDSSKey.KeyNumber);
							DisplayDSSKey(lvi);
							DisplayDSSKeyOnPOP(managedDSSKey, false);
							// Side effects of removal: a line appearance refreshes the ALS through
							// the parent, and a user's DND or phone-lock state is turned off when
							// its button is removed.
							if (bHaveLA)
							{
								parent.UpdateALS();
							}
							else if (managedDSSKey.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)managedDSSKey.ActionObject).eFunction == EmulationFunction.DND)
							{
								if (_user != null)
								{
									_user.DoNotDisturb = false;
								}
							}
							else if (managedDSSKey.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)managedDSSKey.ActionObject).eFunction == EmulationFunction.Phone_lock)
							{
								if (_user != null)
								{
									_user.SetUserPhoneLocked(false);
								}
							}
						}
						else
						{
							// Without restrictions, the row is cleared directly with the same side
							// effects and no appearance checks.
							lvi.Tag = null;
							UpdateCloneDSSKeys(managedDSSKey.KeyNumber);
							DisplayDSSKey(lvi);
							DisplayDSSKeyOnPOP(managedDSSKey, false);
							if (bHaveLA)
							{
								parent.UpdateALS();
							}
							else if (managedDSSKey.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)managedDSSKey.ActionObject).eFunction == EmulationFunction.DND)
							{
								if (_user != null)
								{
									_user.DoNotDisturb = false;
								}
							}
							else if (managedDSSKey.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)managedDSSKey.ActionObject).eFunction == EmulationFunction.Phone_lock)
							{
								if (_user != null)
								{
									_user.SetUserPhoneLocked(false);
								}
							}
						}
					}
				}
				lvEntries.SelectedItems.Clear();
				// Dirty is set whenever anything was selected, even if every selected row was
				// blank.
				if (Parent != null && Parent.Parent != null && Parent.Parent is ButtonProgramming)
				{
					((ButtonProgramming)Parent.Parent).IsDirty = true;
				}
			}
		}

		private int Copybuffersize()
		{
			return copybuffer.Count;
		}

		/// <summary>
		/// Opens the row context menu from the keyboard's Apps key, anchored under column 2 of the
		/// selected row.
		/// </summary>
		private void lvEntries_KeyDown(object sender, KeyEventArgs e)
		{
			// The key is matched by the name of its KeyCode.
			if (e.KeyCode.ToString() == "Apps")
			{
				if (read_only == true)
				{
					return;
				}
				if (lvEntries.SelectedItems.Count == 0)
				{
					return;
				}

				// Hit-testing at the item's own position returns both the row and the sub-item
				// there. The selection change is reported before the null checks.
				ListViewHitTestInfo lvhti = lvEntries.HitTest(lvEntries.SelectedItems[0].Position);
				selectedItem = lvhti.Item;
				SelectedRecordChanged();
				if ((lvhti.Item == null) || (lvhti.SubItem == null))
				{
					return;
				}

				ManagedDSSKey key = selectedItem.Tag as ManagedDSSKey;
				if (key != null)
				{
					ManagedEmulationFunction emulationFunction = key.ActionObject as ManagedEmulationFunction;
					ManagedFeatureId featureId = key.ActionObject as ManagedFeatureId;
					// When the action forbids data, no menu is shown for the data column (sub-item
					// 3).
					if (emulationFunction != null && emulationFunction.DataIsForbidden || featureId != null && featureId.DataIsForbidden)
					{
						if (lvhti.Item.SubItems.IndexOf(lvhti.SubItem) == 3)
						{
							return;
						}
					}
				}
				SetContextMenu();

				Point pt = new Point();
				if (selectedItem.Index >= 0)
				{
					// The sub-item bounds go to screen coordinates and back to this control's
					// client space, because the menu is shown relative to this control rather than
					// the list.
					Rectangle rctLV = lvEntries.RectangleToScreen(lvEntries.Items[selectedItem.Index].SubItems[2].Bounds);
					pt.X = rctLV.Left;
					pt.Y = rctLV.Bottom;
				}
				contextMenu.Show(this, PointToClient(pt), ToolStripDropDownDirection.BelowRight);
			}
		}

		/// <summary>
		/// Repaints the whole list on every scroll event raised by ListViewEX.
		/// </summary>
		private void lvEntries_Scroll(object sender, EventArgs e)
		{
			lvEntries.Refresh();
		}

		/// <summary>
		/// Disposes the designer container, which owns the binding sources, tooltip and context
		/// menu created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The list is set to Details view with single selection, and its events
		/// and the Cut/Copy/Paste menu items are wired to this class's handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlButtonProgramming));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ButtonNoLabel = new System.Windows.Forms.Label();
			this.ButtonLabelLabel = new System.Windows.Forms.Label();
			this.ButtonActionLabel = new System.Windows.Forms.Label();
			this.ButtonNoTextBox = new System.Windows.Forms.TextBox();
			this.managedDSSKeyBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ButtonLabelTextBox = new System.Windows.Forms.TextBox();
			this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ActionSelect = new System.Windows.Forms.Button();
			this.ButtonActionTextBox = new System.Windows.Forms.TextBox();
			this.actionDataInput1 = new SMActionDataInput();
			this.label1 = new System.Windows.Forms.Label();
			this.LabelsToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ContainerPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.lvEntries = new UpgdWiz.ListViewEX();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuItemActionItems = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedDSSKeyBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
			this.ContainerPanel.SuspendLayout();
			this.contextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Controls.Add(this.ButtonNoLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ButtonLabelLabel, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ButtonActionLabel, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.ButtonNoTextBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.ButtonLabelTextBox, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ActionSelect, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.ButtonActionTextBox, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.actionDataInput1, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ButtonNoLabel
			// 
			resources.ApplyResources(this.ButtonNoLabel, "ButtonNoLabel");
			this.ButtonNoLabel.Name = "ButtonNoLabel";
			// 
			// ButtonLabelLabel
			// 
			resources.ApplyResources(this.ButtonLabelLabel, "ButtonLabelLabel");
			this.ButtonLabelLabel.Name = "ButtonLabelLabel";
			// 
			// ButtonActionLabel
			// 
			resources.ApplyResources(this.ButtonActionLabel, "ButtonActionLabel");
			this.ButtonActionLabel.Name = "ButtonActionLabel";
			// 
			// ButtonNoTextBox
			// 
			this.ButtonNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedDSSKeyBindingSource, "KeyNumber", true));
			resources.ApplyResources(this.ButtonNoTextBox, "ButtonNoTextBox");
			this.ButtonNoTextBox.Name = "ButtonNoTextBox";
			this.ButtonNoTextBox.ReadOnly = true;
			this.ButtonNoTextBox.TabStop = false;
			// 
			// ButtonLabelTextBox
			// 
			this.ButtonLabelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedDSSKeyBindingSource, "Label", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ButtonLabelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
			resources.ApplyResources(this.ButtonLabelTextBox, "ButtonLabelTextBox");
			this.ButtonLabelTextBox.Name = "ButtonLabelTextBox";
			// 
			// controlLimitsBindingSource
			// 
			this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
			// 
			// ActionSelect
			// 
			resources.ApplyResources(this.ActionSelect, "ActionSelect");
			this.ActionSelect.Name = "ActionSelect";
			this.ActionSelect.UseVisualStyleBackColor = true;
			// 
			// ButtonActionTextBox
			// 
			this.ButtonActionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedDSSKeyBindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.ButtonActionTextBox, "ButtonActionTextBox");
			this.ButtonActionTextBox.Name = "ButtonActionTextBox";
			this.ButtonActionTextBox.ReadOnly = true;
			this.ButtonActionTextBox.TabStop = false;
			// 
			// actionDataInput1
			// 
			resources.ApplyResources(this.actionDataInput1, "actionDataInput1");
			this.actionDataInput1.DSSKey = null;
			this.actionDataInput1.Name = "actionDataInput1";
			this.actionDataInput1.the_system = null;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// LabelsToolTip
			// 
			this.LabelsToolTip.AutomaticDelay = 100;
			this.LabelsToolTip.AutoPopDelay = 10000;
			this.LabelsToolTip.InitialDelay = 100;
			this.LabelsToolTip.ReshowDelay = 20;
			this.LabelsToolTip.ShowAlways = true;
			// 
			// ContainerPanel
			// 
			resources.ApplyResources(this.ContainerPanel, "ContainerPanel");
			this.ContainerPanel.Controls.Add(this.lvEntries);
			this.ContainerPanel.Name = "ContainerPanel";
			// 
			// lvEntries
			// 
			resources.ApplyResources(this.lvEntries, "lvEntries");
			this.lvEntries.FullRowSelect = true;
			this.lvEntries.HideSelection = false;
			this.lvEntries.MultiSelect = false;
			this.lvEntries.Name = "lvEntries";
			this.lvEntries.UseCompatibleStateImageBehavior = false;
			this.lvEntries.View = System.Windows.Forms.View.Details;
			this.lvEntries.Scroll += new System.EventHandler(this.lvEntries_Scroll);
			this.lvEntries.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvEntries_MouseClick);
			this.lvEntries.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SoftButton_MouseDown);
			this.lvEntries.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvEntries_KeyDown);
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItemActionItems,
			this.toolStripSeparator1,
			this.MenuItemCut,
			this.MenuItemCopy,
			this.MenuItemPaste});
			this.contextMenu.Name = "contextMenu";
			resources.ApplyResources(this.contextMenu, "contextMenu");
			// 
			// MenuItemActionItems
			// 
			this.MenuItemActionItems.Name = "MenuItemActionItems";
			resources.ApplyResources(this.MenuItemActionItems, "MenuItemActionItems");
			this.MenuItemActionItems.Click += new System.EventHandler(this.MenuItemActionItems_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// MenuItemCut
			// 
			resources.ApplyResources(this.MenuItemCut, "MenuItemCut");
			this.MenuItemCut.Name = "MenuItemCut";
			this.MenuItemCut.Click += new System.EventHandler(this.MenuItemCut_Click);
			// 
			// MenuItemCopy
			// 
			resources.ApplyResources(this.MenuItemCopy, "MenuItemCopy");
			this.MenuItemCopy.Name = "MenuItemCopy";
			this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
			// 
			// MenuItemPaste
			// 
			resources.ApplyResources(this.MenuItemPaste, "MenuItemPaste");
			this.MenuItemPaste.Name = "MenuItemPaste";
			this.MenuItemPaste.Click += new System.EventHandler(this.MenuItemPaste_Click);
			// 
			// UserControlButtonProgramming
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ContainerPanel);
			this.Name = "UserControlButtonProgramming";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedDSSKeyBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
			this.ContainerPanel.ResumeLayout(false);
			this.contextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}

	/// <summary>
	/// Orders boxed Points by one axis chosen at construction, with the other coordinate ignored.
	/// Example: in X mode, (3,9) and (3,1) compare equal.
	/// </summary>
	public class PointSort : System.Collections.IComparer
	{
		public PointSort(PointSort.Mode mode)
		{
			currentMode = mode;
		}

		/// <summary>
		/// Unboxing to Point throws if either argument is null or not a Point.
		/// </summary>
		int IComparer.Compare(Object a, Object b)
		{
			// Cast the objects to be compared to Point objects:
			Point c1 = (Point)a;
			Point c2 = (Point)b;


			// Any mode other than X falls through to comparing Y.
			if (currentMode == PointSort.Mode.X)
			{
				if (c1.X > c2.X)
					return 1;
				if (c1.X < c2.X)
					return -1;
				return 0;
			}
			else
			{
				if (c1.Y > c2.Y)
					return 1;
				if (c1.Y < c2.Y)
					return -1;
				return 0;
			}
		}

		private Mode currentMode;
		public enum Mode { X, Y };
	}

	/// <summary>
	/// A Button with the standard click and double-click styles turned on, so it can raise
	/// DoubleClick as well as Click.
	/// </summary>
	class DoubleClickButton : System.Windows.Forms.Button
	{
		public DoubleClickButton()
		{
			SetStyle(ControlStyles.StandardDoubleClick, true);
			SetStyle(ControlStyles.StandardClick, true);
		}
	}

	/// <summary>
	/// A Panel that paints itself in WM_PAINT through an optimized double buffer and repaints on
	/// resize, which reduces flicker.
	/// </summary>
	public class POPPanel : Panel
	{
		public POPPanel()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.UserPaint, true);
		}
	}

	/// <summary>
	/// The same double-buffered painting styles as POPPanel, applied to a TableLayoutPanel.
	/// </summary>
	public class POPTableLayoutPanel : TableLayoutPanel
	{
		public POPTableLayoutPanel()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.UserPaint, true);
		}
	}
}
