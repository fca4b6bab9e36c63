/*
 * Implements a modal dialog for choosing a programmable key's action through three cascading list
 * boxes. The first list holds direct actions plus category entries ending in " ->". Picking a
 * category fills the second list, which can in turn fill the third, and the entries offered depend
 * on the system's version flags and the allow flags. Picking a concrete feature or emulation
 * function writes it to the key's ActionObject, clears its Data, and refreshes the read-only
 * action text and the SMActionDataInput control. Callers set the_system before DSSKey, then call
 * SafeInit or SetEnabledActions to fill the first list.
 */
namespace Galdevia.IPOffice.Manager
{
	using Galdevia.IPOffice.Help;
	using Galdevia.IPOffice.Localise;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class ButtonProgrammingDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Configuration whose version flags decide which entries each list offers. Init,
		/// SetEnabledActions and the selection handlers all read it.
		/// </summary>
		private ManagedCfgSystem _mySystem;

		public ManagedCfgSystem the_system
		{
			get => this._mySystem;
			set => this._mySystem = value;
		}

		/// <summary>
		/// The setter keeps the caller's key object itself, so later selections edit that object.
		/// When the key is non-null, it also stores the result of Clone() as the snapshot that
		/// Cancel restores.
		/// </summary>
		public ManagedDSSKey DSSKey
		{
			get => this._key;
			set
			{
				this._key = value;
				if (this._key != null)
				{
					this._cloned_key = (this._key.Clone() as ManagedDSSKey);
				}
				// The input control receives _mySystem as it stands at this moment, which is why
				// the_system must be assigned before DSSKey.
				this.actionDataInput1.the_system = this._mySystem;
				this.UpdateActionDataInput(this._key);
			}
		}

		private ManagedDSSKey _key;

		/// <summary>
		/// The four allow flags start true and are replaced only by SetEnabledActions. Init and the
		/// Appearance branch read them each time a list is rebuilt.
		/// </summary>
		private bool p_allow_ca = true;

		private bool p_allow_la = true;

		private bool p_allow_other_a = true;

		private bool p_allow_non_a = true;

		/// <summary>
		/// Snapshot taken when DSSKey is set. btnCancel_Click clones it again, so the snapshot
		/// itself is never handed out.
		/// </summary>
		private ManagedDSSKey _cloned_key;

		/// <summary>
		/// Starts false and is set only in SetEnabledActions, which makes it true on
		/// 10.1-and-higher systems. It decides whether the two no-lamp appearance entries are
		/// offered.
		/// </summary>
		private bool p_allow_madn;

		private IContainer components = null;

		private TableLayoutPanel tableLayoutPanel1;

		private ListBox listBox1;

		private ListBox listBox2;

		private ListBox listBox3;

		private Label label1;

		private Button btnOK;

		private Button btnCancel;

		private Button btnHelp;

		private SMActionDataInput actionDataInput1;

		private Label label2;

		private TextBox tbAction;

		private GroupBox groupBox1;

		private Label label3;

		/// <summary>
		/// These assignments match the field initialisers, so a new dialog allows every appearance
		/// kind. FixupControls runs after InitializeComponent because it works on the controls that
		/// call creates.
		/// </summary>
		public ButtonProgrammingDlg()
		{
			this.p_allow_ca = true;
			this.p_allow_la = true;
			this.p_allow_other_a = true;
			this.InitializeComponent();
			UpgdWiz.UpgradeWiz.FixupControls(this);
		}

		/// <summary>
		/// Fills the first list with the flags as they already stand. Unlike SetEnabledActions it
		/// leaves p_allow_madn alone, so a fresh dialog shown this way offers no no-lamp
		/// appearances.
		/// </summary>
		public void SafeInit()
		{
			this.Init();
		}

		/// <summary>
		/// Stores the caller's choice of action groups and derives p_allow_madn from the system
		/// version before rebuilding the first list. This reads _mySystem directly, so the_system
		/// has to be set first.
		/// </summary>
		public void SetEnabledActions(bool allow_ca, bool allow_la, bool allow_other_a, bool allow_non_a)
		{
			this.p_allow_ca = allow_ca;
			this.p_allow_la = allow_la;
			this.p_allow_other_a = allow_other_a;
			this.p_allow_non_a = allow_non_a;
			this.p_allow_madn = false;
			if (this._mySystem.Version10p1AndHigher)
			{
				this.p_allow_madn = true;
			}
			this.Init();
		}

		/// <summary>
		/// Rebuilds the first list from scratch. That list is unsorted, so entries appear in the
		/// order added here. Category entries are the localised word plus " -&gt;", and
		/// listBox1_SelectedIndexChanged recognises them by building the same string, so both
		/// places must use identical text. For example, with allow_non_a false and only allow_la
		/// true, the list holds just the Appearance entry.
		/// </summary>
		private void Init()
		{
			this.listBox1.Items.Clear();
			if (this.p_allow_non_a)
			{
				this.listBox1.Items.Add(new ManagedFeatureId(ShortCodeFeature.CallIntrude));
				this.listBox1.Items.Add(new ManagedEmulationFunction(EmulationFunction.BlindTransfer));
				// The enhanced voicemail transfer feature is offered only when no system is set or
				// the system is below 4.0. The null test here is what lets SafeInit run before
				// the_system is assigned.
				if (this._mySystem == null || !this._mySystem.Version40AndHigher)
				{
					this.listBox1.Items.Add(new ManagedFeatureId(ShortCodeFeature.EnhTransferVoicemail));
				}
				this.listBox1.Items.Add(new ManagedEmulationFunction(EmulationFunction.SuperviseTransfer));
				this.listBox1.Items.Add(LocalisedString.GetString("Emulation") + " ->");
				this.listBox1.Items.Add(LocalisedString.GetString("Advanced") + " ->");
			}
			if (this.p_allow_la || this.p_allow_other_a || this.p_allow_ca)
			{
				this.listBox1.Items.Add(LocalisedString.GetString("Appearance") + " ->");
			}
		}

		/// <summary>
		/// A null key gives an empty action text and a disabled input control. Otherwise the
		/// control is enabled unless the key forbids additional data.
		/// </summary>
		private void UpdateActionDataInput(ManagedDSSKey key)
		{
			if (key != null)
			{
				this.tbAction.Text = key.Action;
			}
			else
			{
				this.tbAction.Text = "";
			}
			this.actionDataInput1.DSSKey = key;
			this.actionDataInput1.Enabled = key != null && !key.AdditionalDataIsForbidden;
		}

		/// <summary>
		/// Any change in the first list empties both lower lists and the key's Data, so a parameter
		/// entered for an earlier action is not carried over. A concrete feature or emulation
		/// function becomes the action at once. A category string only fills the second list and
		/// blanks the action text, leaving ActionObject unchanged until a concrete item is chosen.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.listBox2.Items.Clear();
			this.listBox3.Items.Clear();
			this._key.Data = string.Empty;
			if (this.listBox1.SelectedItem is ManagedEmulationFunction)
			{
				this._key.ActionObject = this.listBox1.SelectedItem;
				this.UpdateActionDataInput(this._key);
				return;
			}
			if (this.listBox1.SelectedItem is ManagedFeatureId)
			{
				this._key.ActionObject = this.listBox1.SelectedItem;
				this.UpdateActionDataInput(this._key);
				return;
			}
			if (this.listBox1.SelectedItem is string)
			{
				this.tbAction.Text = "";
				string text = this.listBox1.SelectedItem as string;
				if (text == LocalisedString.GetString("Emulation") + " ->")
				{
					// Walks every EmulationFunction value and decides per value whether to list
					// it. Values in the long break-only group are never listed here: None, the
					// reserved values, the appearances (offered under Appearance), the two
					// transfers (already in the first list) and the select functions (offered
					// under Set). Every value not named in the switch falls to default and is
					// listed.
					foreach (int value in Enum.GetValues(typeof(EmulationFunction)))
					{
						EmulationFunction emulationFunction = (EmulationFunction)value;
						switch (emulationFunction)
						{
						case EmulationFunction.HandsFree:
							// HandsFree needs 4.0 or higher. On 8.0 and higher it is also hidden
							// when any of the three voicemail modes is set. For example, an 8.0
							// system in MMOverSIP mode hides it, while a 4.2 system shows it
							// whatever the modes are.
							if (!this._mySystem.Version40AndHigher || (this._mySystem.Version8AndHigher && (this._mySystem.Voice.VoicemailModeMMOverSIP || this._mySystem.Voice.VoicemailModeAAMOverSIP || this._mySystem.Voice.VoicemailModeExternalOverSM)))
							{
								break;
							}
							this.listBox2.Items.Add(new ManagedEmulationFunction(emulationFunction));
							break;
						case EmulationFunction.VoicemailRingback:
							if (!this._mySystem.Version32AndHigher)
							{
								break;
							}
							this.listBox2.Items.Add(new ManagedEmulationFunction(emulationFunction));
							break;
						case EmulationFunction.VoicemailOn:
						case EmulationFunction.VoicemailOff:
						case EmulationFunction.Transmit:
						case EmulationFunction.PickupCommittedAction:
						case EmulationFunction.PartnerPickupOriginating:
						case EmulationFunction.ContinueCurrentFeature:
						case EmulationFunction.CallPickupAny:
						case EmulationFunction.PartnerPickupReady:
						case EmulationFunction.PartnerPickupDelayed:
						case EmulationFunction.PartnerPickupAnswering:
						case EmulationFunction.PartnerPickupPickingUp:
						case EmulationFunction.PartnerPickupNormal:
						case EmulationFunction.PartnerPickupException:
						case EmulationFunction.PartnerPickupStagePickOrigination:
						case EmulationFunction.PartnerTakeovereNormal:
						case EmulationFunction.PartnerTakeoverException:
						case EmulationFunction.PartnerTakeoverStagePickOrigination:
						case EmulationFunction.PartnerDialing:
						case EmulationFunction.PartnerStationStatusQuery:
						case EmulationFunction.PartnerRestrictionQuery:
						case EmulationFunction.PartnerSetRestriction:
						case EmulationFunction.PartnerCallQuery:
						case EmulationFunction.PartnerReceive:
						case EmulationFunction.PartnerClearCallback:
						case EmulationFunction.PartnerWMessageLampUpdate:
							// The whole partner group is listed only when the static PartnerSystem
							// flag is set, whatever the version.
							if (!ManagedCfgSystem.PartnerSystem)
							{
								break;
							}
							this.listBox2.Items.Add(new ManagedEmulationFunction(emulationFunction));
							break;
						case EmulationFunction.None:
						case EmulationFunction.Reserved36:
						case EmulationFunction.Reserved38:
						case EmulationFunction.CallAppearance:
						case EmulationFunction.LineAppearance:
						case EmulationFunction.PrimaryAppearance:
						case EmulationFunction.SecondaryAppearance:
						case EmulationFunction.Reserved43:
						case EmulationFunction.SelectNext:
						case EmulationFunction.SuperviseTransfer:
						case EmulationFunction.BlindTransfer:
						case EmulationFunction.Reserved47:
						case EmulationFunction.Reserved48:
						case EmulationFunction.Reserved49:
						case EmulationFunction.Reserved50:
						case EmulationFunction.Reserved51:
						case EmulationFunction.Reserved52:
						case EmulationFunction.Reserved53:
						case EmulationFunction.Reserved54:
						case EmulationFunction.Reserved55:
						case EmulationFunction.Reserved56:
						case EmulationFunction.Reserved57:
						case EmulationFunction.Reserved58:
						case EmulationFunction.Reserved59:
						case EmulationFunction.Reserved61:
						case EmulationFunction.Reserved63:
						case EmulationFunction.Reserved64:
						case EmulationFunction.Reserved65:
						case EmulationFunction.Reserved66:
						case EmulationFunction.Reserved67:
						case EmulationFunction.Reserved68:
						case EmulationFunction.Reserved69:
						case EmulationFunction.Reserved70:
						case EmulationFunction.Reserved71:
						case EmulationFunction.Reserved72:
						case EmulationFunction.Reserved73:
						case EmulationFunction.Reserved74:
						case EmulationFunction.Reserved75:
						case EmulationFunction.Reserved76:
						case EmulationFunction.Reserved77:
						case EmulationFunction.Reserved78:
						case EmulationFunction.Reserved79:
						case EmulationFunction.Reserved80:
						case EmulationFunction.SelectOne:
						case EmulationFunction.SelectTwo:
						case EmulationFunction.Reserved114:
						case EmulationFunction.NoLampCallAppearance:
						case EmulationFunction.NoLampLineAppearance:
						case EmulationFunction.Reserved126:
							break;
						default:
							this.listBox2.Items.Add(new ManagedEmulationFunction(emulationFunction));
							break;
						}
					}
					return;
				}
				// The test is inverted so that Advanced falls through to the sub-category list
				// below. Any other string is checked for Appearance and then returns. An
				// unrecognised string leaves the second list empty.
				if (!(text == LocalisedString.GetString("Advanced") + " ->"))
				{
					if (text == LocalisedString.GetString("Appearance") + " ->")
					{
						// The appearance kinds follow the allow flags. listBox2 is sorted, so the
						// order added here does not set the order shown.
						if (this.p_allow_ca)
						{
							this.listBox2.Items.Add(new ManagedEmulationFunction(EmulationFunction.CallAppearance));
						}
						if (this.p_allow_la)
						{
							this.listBox2.Items.Add(new ManagedEmulationFunction(EmulationFunction.LineAppearance));
						}
						if (this.p_allow_other_a)
						{
							this.listBox2.Items.Add(new ManagedEmulationFunction(EmulationFunction.PrimaryAppearance));
							this.listBox2.Items.Add(new ManagedEmulationFunction(EmulationFunction.SecondaryAppearance));
						}
						if (this.p_allow_madn)
						{
							this.listBox2.Items.Add(new ManagedEmulationFunction(EmulationFunction.NoLampCallAppearance));
							this.listBox2.Items.Add(new ManagedEmulationFunction(EmulationFunction.NoLampLineAppearance));
						}
					}
					return;
				}
				// Each sub-category string is matched in listBox2_SelectedIndexChanged by the same
				// localised text plus " ->".
				this.listBox2.Items.Add(LocalisedString.GetString("Busy") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Call") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Dial") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Do Not Disturb") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Extension") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Follow Me") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Forward") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Hold") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("HuntGroup") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Relay") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Set") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Suspend") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Voicemail") + " ->");
				this.listBox2.Items.Add(LocalisedString.GetString("Miscellaneous") + " ->");
			}
		}

		/// <summary>
		/// Handles the second list. An emulation function is applied directly, while a sub-category
		/// string fills the third list. A null selection, which happens when the list is cleared,
		/// just leaves the third list empty.
		/// </summary>
		private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.listBox3.Items.Clear();
			if (this.listBox2.SelectedItem == null)
			{
				return;
			}
			if (this.listBox2.SelectedItem is ManagedEmulationFunction)
			{
				this._key.ActionObject = this.listBox2.SelectedItem;
				this._key.Data = string.Empty;
				// For a call appearance on key 26 or below, Data is seeded with the key's letter
				// and "=". The letter is the character code KeyNumber + 96, so key 1 gives "a="
				// and key 3 gives "c=". Keys above 26 get empty Data.
				if (this._key.IsCallAppearance && this._key.KeyNumber <= 26)
				{
					this._key.Data = Convert.ToChar(this._key.KeyNumber + 96) + "=";
				}
				this.UpdateActionDataInput(this._key);
				return;
			}
			if (!(this.listBox2.SelectedItem is string))
			{
				return;
			}
			this.tbAction.Text = "";
			string text = this.listBox2.SelectedItem as string;
			// Each branch adds the features of one sub-category, some gated on version flags. The
			// returns placed inside version checks end the method at the same point that falling
			// through would, since nothing follows this chain.
			if (text == LocalisedString.GetString("Busy") + " ->")
			{
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.BusyOn));
				return;
			}
			if (text == LocalisedString.GetString("Call") + " ->")
			{
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.UnholdCall));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Return));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ExtensionStatus));
				// ContinueCurrentFeature is offered here only from 8.1 onwards, even though the
				// Emulation list shows it on partner systems.
				if (this._mySystem.Version81AndHigher)
				{
					this.listBox3.Items.Add(new ManagedEmulationFunction(EmulationFunction.ContinueCurrentFeature));
				}
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.AutoIntercomDoNotSuppress));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.AutoIntercomContinue));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Unpark));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ReleaseLoop));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Pickup));
				if (this._mySystem.Version8AndHigher)
				{
					this.listBox3.Items.Add(new ManagedEmulationFunction(EmulationFunction.CallPickupAny));
				}
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.DestinationInformation));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Text2));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Text1));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Select));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Redirect));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Headset_OnHook));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.OffHook));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Join));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Boss));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Phantom));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.QuietCall));
				if (this._mySystem.Version8AndHigher)
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Consult));
				}
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.EnquirySplit));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.TransferVmRelease));
				// The enhanced voicemail transfer appears under Call only below 4.0, mirroring the
				// first-list rule, but without a null check on the system.
				if (!this._mySystem.Version40AndHigher)
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.EnhTransferVoicemail));
				}
				if (this._mySystem.Version8AndHigher)
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.MailtoCallee));
				}
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.QueueStatus));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.TransferTransfer));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.TransferDrop));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.TransferDial));
				this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Transfer));
				if (this._mySystem.Version40AndHigher)
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.TRACEChecker));
				}
				if (this._mySystem.Version8AndHigher)
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Group_Page));
					return;
				}
			}
			else
			{
				if (text == LocalisedString.GetString("Dial") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Dial2));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Xfer));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Xfer1));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ScreenDial));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.FlashOnly));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Speaker));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.PSTNStatus));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Menu));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.PreviousRing));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Borrow));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Borrow2));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ChangeTransfer));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Dial));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Transmit));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Receive));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.External_Access));
					if (this._mySystem.Version40AndHigher)
					{
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.WMLUpdate));
						return;
					}
				}
				else if (text == LocalisedString.GetString("Do Not Disturb") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.DND_Off));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.DND_On));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.DND_Toggle));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.DND));
					if (this._mySystem.Version81AndHigher)
					{
						this.listBox3.Items.Add(new ManagedEmulationFunction(EmulationFunction.DndToggle));
						return;
					}
				}
				else if (text == LocalisedString.GetString("Extension") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ExtensionAdmin));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ExtensionEnable));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ExtensionDisable));
				}
				else if (text == LocalisedString.GetString("Follow Me") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.FollowMeHere));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.FollowMeElseWhere));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.FollowMeDisable_TF));
				}
				else if (text == LocalisedString.GetString("Forward") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardNumber));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.VMForward));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardOnToggle));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardBusy));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardOnBusy));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardNA));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardOff));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardOn));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardOnNA));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ForwardOnFollow));
				}
				else if (text == LocalisedString.GetString("Hold") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.GroupListen_On));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Hold));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Park));
				}
				else if (text == LocalisedString.GetString("HuntGroup") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.HuntGroupDisable));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.HuntGroupEnable));
				}
				else if (text == LocalisedString.GetString("Relay") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.RelayOn));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.RelayOff));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.RelayPulse));
				}
				else if (text == LocalisedString.GetString("Set") + " ->")
				{
					// SelectNext, SelectOne and SelectTwo are offered only here, because the
					// Emulation list excludes them. The last two also need 4.2 or higher.
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.SoftKeys));
					this.listBox3.Items.Add(new ManagedEmulationFunction(EmulationFunction.SelectNext));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Secret));
					if (this._mySystem.Version42AndHigher)
					{
						this.listBox3.Items.Add(new ManagedEmulationFunction(EmulationFunction.SelectOne));
						this.listBox3.Items.Add(new ManagedEmulationFunction(EmulationFunction.SelectTwo));
					}
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.SMDR));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.StationLock));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.StationUnlock_TF));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.StationUnlock));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Location));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.LogOut));
					return;
				}
				else if (text == LocalisedString.GetString("Suspend") + " ->")
				{
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.SuspendOn));
					this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.SuspendOff));
				}
				else
				{
					if (text == LocalisedString.GetString("Voicemail") + " ->")
					{
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.VMCoverage));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.VMOff));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.VMOn));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.WMMessaging));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.WMMessagingStop));
						// This entry is shown on 9.0.3 and higher systems, or on any version when
						// the application setting turns it on.
						if (this._mySystem.Version9p0p3AndHigher || Galdevia.IPOffice.Manager.Properties.Settings.Default.ShowVerizonVMWI)
						{
							this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.VerizonVMWIOn));
							return;
						}
					}
					else if (text == LocalisedString.GetString("Miscellaneous") + " ->")
					{
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.CallWaitingStop));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.LongerRingback));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.MeetMe));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.Forward));
						this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.ACRTrigger));
						if (this._mySystem.Version40AndHigher)
						{
							this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.NightSelect));
						}
						if (this._mySystem.Version42AndHigher)
						{
							this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.UNIStimOn));
						}
						if (this._mySystem.Version81AndHigher)
						{
							this.listBox3.Items.Add(new ManagedEmulationFunction(EmulationFunction.AutoIntercomDoNotSuppress));
						}
						if (this._mySystem.Version10p1AndHigher)
						{
							this.listBox3.Items.Add(new ManagedFeatureId(ShortCodeFeature.EchoRt));
						}
					}
				}
			}
		}

		/// <summary>
		/// Only concrete items change the key. Data is cleared before the action is set, and unlike
		/// the second list no call-appearance letter is added here.
		/// </summary>
		private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.listBox3.SelectedItem is ManagedFeatureId || this.listBox3.SelectedItem is ManagedEmulationFunction)
			{
				this._key.Data = string.Empty;
				this._key.ActionObject = this.listBox3.SelectedItem;
				this.UpdateActionDataInput(this._key);
			}
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog once the handler returns. The edited
		/// parameters are read back from the input control's key as raw data and stored on _key.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			this._key.Data = this.actionDataInput1.DSSKey.RawData;
		}

		/// <summary>
		/// The designer sets this button's DialogResult to Cancel, so the dialog closes after this
		/// handler. The handler replaces _key with a fresh clone of the snapshot and refreshes the
		/// controls from it, while the caller's key object keeps whatever action the list handlers
		/// already wrote to it.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this._key = (this._cloned_key.Clone() as ManagedDSSKey);
			this.UpdateActionDataInput(this._key);
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Opens the help topic for button programming through the main form's singleton.
			MainForm.Instance.ProvideHelp(HelpContextEnum.ButtonProgramming_DefiningButtonProgramming);
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then defers to the base
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the three lists share the top row of the table, with the action text
		/// and input control below, each spanning two columns. listBox2 and listBox3 are sorted by
		/// displayed text while listBox1 is not. The action text box is read-only, so it only
		/// reflects the chosen action. ControlBox is false, so the form has no close box and OK or
		/// Cancel are the ways to close it.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ButtonProgrammingDlg));
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.listBox1 = new ListBox();
			this.listBox2 = new ListBox();
			this.listBox3 = new ListBox();
			this.label2 = new Label();
			this.tbAction = new TextBox();
			this.groupBox1 = new GroupBox();
			this.actionDataInput1 = new SMActionDataInput();
			this.label3 = new Label();
			this.label1 = new Label();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.btnHelp = new Button();
			this.tableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.listBox1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.listBox2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.listBox3, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbAction, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.actionDataInput1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			componentResourceManager.ApplyResources(this.listBox1, "listBox1");
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Name = "listBox1";
			this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.listBox2, "listBox2");
			this.listBox2.FormattingEnabled = true;
			this.listBox2.Name = "listBox2";
			this.listBox2.Sorted = true;
			this.listBox2.SelectedIndexChanged += new EventHandler(this.listBox2_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.listBox3, "listBox3");
			this.listBox3.FormattingEnabled = true;
			this.listBox3.Name = "listBox3";
			this.listBox3.Sorted = true;
			this.listBox3.SelectedIndexChanged += new EventHandler(this.listBox3_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			componentResourceManager.ApplyResources(this.tbAction, "tbAction");
			this.tableLayoutPanel1.SetColumnSpan(this.tbAction, 2);
			this.tbAction.Name = "tbAction";
			this.tbAction.ReadOnly = true;
			componentResourceManager.ApplyResources(this.groupBox1, "groupBox1");
			this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
			this.groupBox1.FlatStyle = FlatStyle.Popup;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			componentResourceManager.ApplyResources(this.actionDataInput1, "actionDataInput1");
			this.tableLayoutPanel1.SetColumnSpan(this.actionDataInput1, 2);
			this.actionDataInput1.DSSKey = null;
			this.actionDataInput1.Name = "actionDataInput1";
			this.actionDataInput1.the_system = null;
			componentResourceManager.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			componentResourceManager.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			this.ControlBox = false;
			base.Controls.Add(this.btnHelp);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.tableLayoutPanel1);
			base.Name = "ButtonProgrammingDlg";
			this.ShowIcon = false;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
