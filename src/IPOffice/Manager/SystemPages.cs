/*
 * Event handlers and validators for the system settings pane, covering voicemail port controls,
 * system name checks, LAN keepalive, timeout and VLAN input, and the time source and daylight
 * saving editors. Handlers write user choices straight into the shared `data` record and set
 * `IsDirty` so the pane knows it has unsaved changes. The daylight saving list `cmbClockFwdBack`
 * holds up to `maxDSTItems` "pair(offset)" strings, sometimes followed by a
 * `NEW_CLOCKFWDBACK_ENTRY` placeholder. `cmbTimeZone_SelectedIndexChanged` rebuilds that list from
 * `TimeZones`, and `setDSTProperties` then enables or disables its buttons from the automatic DST
 * checkbox. The time source handler chooses which time fields are visible and keeps
 * `data.TimeHandling.TimeZoneString` consistent with that choice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Galdevia.IPOffice;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;
using Galdevia.IPOffice.Codes;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
	public partial class SystemPages : DetailsPaneControl
	{
		/// <summary>
		/// Recomputes the voicemail controls after the embedded option changes. It first handles
		/// record time and the voicemail IP field, then the embedded and essential port spinners
		/// for the selected type.
		/// </summary>
		private void cbUseEmbeddedForAAAndAnnouncements_CheckedChanged(object sender , EventArgs e)
		{
			// Only in these four modes: the IP address field is enabled for PC or essential mode.
			// It is also enabled when `VoiceMailAAOverride` is at least 2 on version 9 or higher,
			// or on version 8+ branch edition with `NotGaldeviaInside`.
			if ( data.Voice.VoicemailModeMMOverSIP || data.Voice.VoicemailModeAAMOverSIP
				|| data.Voice.VoicemailModeCallPilot || data.Voice.VoicemailModeExternalOverSM ) // if vm type has embedded vm
			{
				// Unchecked keeps the record time label and spinner visible but disabled, so the
				// stored value stays readable without being editable.
				if ( cbUseEmbeddedForAAAndAnnouncements.Checked)
				{
					Vmmsglenlabel.Visible = true;
					MaxRecordTimeNUD.Visible = true;
					Vmmsglenlabel.Enabled = true;
					MaxRecordTimeNUD.Enabled = true;
				}
				else
				{
					Vmmsglenlabel.Visible = true;
					MaxRecordTimeNUD.Visible = true;
					Vmmsglenlabel.Enabled = false;
					MaxRecordTimeNUD.Enabled = false;
				}

				// 14.2 Aa Over IP
				VoicemailIPAddr.Enabled = data.Voice.VoicemailModePC
					// Iphone etc
					|| data.Voice.VoicemailModeEssential
					||
					(
						(
							(
								// if ESU80 or above
								data.Version8AndHigher
								// and branch edition
								&& data.IsBranchEdition()
								// anything but V2 ESS
								&& data.IsGaldeviaInside() == Galdevia.IPOffice.Codes.GaldeviaInsideCode.NotGaldeviaInside
							)
							|| data.Version9AndHigher
						)
						&& ( data.Voice.VoicemailModeMMOverSIP || data.Voice.VoicemailModeAAMOverSIP
						|| data.Voice.VoicemailModeCallPilot || data.Voice.VoicemailModeExternalOverSM )
						&& data.Voice.VoiceMailAAOverride >= 2
					);
			}

			// Version 9
			if (	_mySystem.IsAardvarkSupported()  || _mySystem.Version9AndHigher
					|| MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
			{
				// The port spinners are only managed when Aardvark is supported, on version 9 or
				// higher, or in a template session. No selected type leaves them untouched.
				VoicemailTypeInfo vmtype = VoicemailTypeCB.SelectedItem as VoicemailTypeInfo;
				if ( vmtype != null )
				{
					// MICROSOFT, MICROSOFT_UC and the two ESSENTIAL_EDITION_IP types qualify only
					// while the embedded box is checked; ESSENTIAL_EDITION qualifies regardless,
					// and qualifying types get an enabled embedded spinner.
					if ( ( (vmtype.Value == mVoicemailType.MICROSOFT || vmtype.Value == mVoicemailType.MICROSOFT_UC
						|| vmtype.Value == mVoicemailType.ESSENTIAL_EDITION_IP
						|| vmtype.Value == mVoicemailType.ESSENTIAL_EDITION_IP_LITE) && cbUseEmbeddedForAAAndAnnouncements.Checked)
						|| vmtype.Value == mVoicemailType.ESSENTIAL_EDITION ) // IP Office Mail
					{
						// On version 9 or higher, outside the IP1000 server and expansion,
						// ESSENTIAL_EDITION hides the embedded spinner. It is still set enabled
						// below, so only its visibility differs.
						if ( _mySystem.Version9AndHigher && !this._mySystem.IsIP1000Server && !this._mySystem.IsIP1000Expansion
							&& vmtype.Value == mVoicemailType.ESSENTIAL_EDITION )
						{
							lbEmbeddedVoiceMailPorts.Visible = false;
							nudEmbeddedVoiceMailPorts.Visible = false;
						}
						else
						{
							lbEmbeddedVoiceMailPorts.Visible = true;
							nudEmbeddedVoiceMailPorts.Visible = true;
						}
						lbEmbeddedVoiceMailPorts.Enabled = true;
						nudEmbeddedVoiceMailPorts.Enabled = true;


					}
					else
					{
						// Non-qualifying types show the embedded spinner disabled and hide the
						// essential one. The second pass below can show the essential spinner
						// again.
						lbEmbeddedVoiceMailPorts.Visible = true;
						nudEmbeddedVoiceMailPorts.Visible = true;
						lbEmbeddedVoiceMailPorts.Enabled = false;
						nudEmbeddedVoiceMailPorts.Enabled = false;


						lbEssentialVoiceMailPorts.Visible = false;
						nudEssentialVoiceMailPorts.Visible = false;
					}


					// This second pass runs after the first and overrides its essential-port
					// settings. For example, B5800_EPIM first gets essential hidden, then visible
					// and enabled here, while its embedded spinner stays visible but disabled.
					if ( vmtype.Value == mVoicemailType.B5800_EPIM )
					{		
						lbEssentialVoiceMailPorts.Visible = true;
						nudEssentialVoiceMailPorts.Visible = true;	
						lbEssentialVoiceMailPorts.Enabled = true;
						nudEssentialVoiceMailPorts.Enabled = true;
					}
					else if ( vmtype.Value != mVoicemailType.MICROSOFT
						&& vmtype.Value != mVoicemailType.MICROSOFT_UC
						&& vmtype.Value != mVoicemailType.ESSENTIAL_EDITION
						&& vmtype.Value != mVoicemailType.ESSENTIAL_EDITION_IP
						&& vmtype.Value != mVoicemailType.ESSENTIAL_EDITION_IP_LITE)
					{
						lbEssentialVoiceMailPorts.Visible = true;
						nudEssentialVoiceMailPorts.Visible = true;	
						lbEssentialVoiceMailPorts.Enabled = false;
						nudEssentialVoiceMailPorts.Enabled = false;

						lbEmbeddedVoiceMailPorts.Visible = false;
						nudEmbeddedVoiceMailPorts.Visible = false;
					}


				}


			}

		}

		// 12.0 Iphone
		private void NameEdit_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
		{			
			// must allow "Backspace"
			if ( e.KeyChar.ToString() != "\u0008" )
			{
				// Paste is still possible, use TextChange to block it
				if ( !IsValidSystemName( e.KeyChar.ToString() ))
				{
					// Marking the key handled drops the typed character before it reaches the text
					// box.
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Checks the whole text, so a pasted name with any illegal character is wiped entirely
		/// rather than trimmed.
		/// </summary>
		private void NameEdit_TextChanged( object sender, EventArgs e )
		{
			if ( !IsValidSystemName( NameEdit.Text ) )
			{			
				UpgradeWiz.ShowMessageBox(this, Properties.Resources.INVALID_SYS_NAME);
				NameEdit.Clear();
				NameEdit.Focus();
			}
		}

		/// <summary>
		/// Builds a character class from the platform's invalid file name characters plus '#', ','
		/// and '.'. The class is rebuilt on every call.
		/// </summary>
		private bool IsValidSystemName( string testName )
		{
			string illegalChar = "";
			foreach (Char inv in Path.GetInvalidFileNameChars())
			{
				illegalChar += inv;
			}
			// "#" "," "." illegal character also.
			illegalChar += "#,.";

			// The set is escaped before being wrapped in brackets. One illegal character anywhere
			// fails the name; an empty name contains none and passes.
			Regex containsILLEGALs = new Regex( "[" + Regex.Escape( illegalChar ) + "]" );
			if ( containsILLEGALs.IsMatch( testName ) )
			{
				return false;
			}

			return true;
		}

		private void TimeOffsetNUD_TextChanged(object sender, EventArgs e)
		{
			// When the domain list sits at index 98 showing "-11:45", the displayed value is
			// replaced with "-12:00".
			if ((((DomainUpDown)sender).SelectedIndex == 98) && (((DomainUpDown)sender).SelectedItem.ToString() == "-11:45"))
				((DomainUpDown)sender).SelectedItem = "-12:00";
		}

		void tbMMPSTNNumber_TextChanged(object sender, System.EventArgs e)
		{
			// Marks the page dirty only when the text differs from the Audix number stored in the
			// current record.
			if ( _currentRecord.Voice.VoicemailAudixNumber != this.tbMMPSTNNumber.Text )
			{
				IsDirty = true;
			}

			// Each character is tested on its own against a single-digit pattern. The first
			// non-digit clears the whole box and stops, and empty text passes.
			Regex containsOnlyNumbers = new Regex( "[0-9]" );
			if ( sender is TextBox && ( (TextBox)sender ).Name == "tbMMPSTNNumber")
			{
				
				string _addrs = ( ( TextBox )sender ).Text;
				for ( int charnum = 0; charnum < _addrs.Length; charnum++ )
				{
					char _c = _addrs[ charnum ];	
					if (!containsOnlyNumbers.IsMatch(_c.ToString()) )
					{
						UpgdWiz.UpgradeWiz.ShowMessageBox( this, LocalisedString.GetString( "MM_PSTN_NUMBER_INVALID" ));
						( ( TextBox )sender ).Clear();
						( ( TextBox )sender ).Focus();
						break;
					}
				}
			}

		}

		// 12.2 - Audio 
		void cbLan2Scope_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			// The combo index is stored as the numeric HntEnable value, so item order must match
			// those values. The keepalive group is then re-enabled to suit the new scope.
			data.Lan2.HntEnable = (UInt32)cbLan2Scope.SelectedIndex;
			EnableLan2RTPKeepalivesGrpbox();
			IsDirty = true;
		}

		void cbLan1Scope_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			data.Lan1.HntEnable = (UInt32)cbLan1Scope.SelectedIndex;
			EnableLan1RTPKeepalivesGrpbox();
			IsDirty = true;
		}

		void cbLan1InitialKeepalives_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			// `Convert.ToBoolean` turns index 0 into false and any other index into true.
			data.Lan1.HntSendInitialPacket = Convert.ToBoolean( cbLan1InitialKeepalives.SelectedIndex );
			IsDirty = true;
		}

		void cbLan2InitialKeepalives_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			data.Lan2.HntSendInitialPacket = Convert.ToBoolean( cbLan2InitialKeepalives.SelectedIndex );
			IsDirty = true;
		}

		// 12.3 SSL VPN
		private void tbLan2PeriodicTimeout_TextChanged( object sender, EventArgs e )
		{
			// The cached previous text gates validation: a change from an empty cache on a clean
			// page is accepted unchecked. `ValidatePeriodicTimeout` itself sets `IsDirty`, so
			// every later change is checked.
			if ( Lan2PeriodicTimeout != "" || IsDirty )
			{
				if ( !ValidatePeriodicTimeout( tbLan2PeriodicTimeout.Text ) )
				{
					UpgradeWiz.ShowMessageBox( this, Galdevia.IPOffice.Localise.LocalisedString.GetString( "PERIODICTIMEOUT_NUMERIC_RANGE_ERROR" ));
					( ( TextBox )sender ).Clear();
					( ( TextBox )sender ).Focus();
				}
			}
			// Caching after validation means a `Clear` above re-enters this handler with "", which
			// passes as 0 and resets the cache.
			Lan2PeriodicTimeout = tbLan2PeriodicTimeout.Text;
		}


		// 12.3 SSL VPN
		private void tbLan1PeriodicTimeout_TextChanged( object sender, EventArgs e )
		{
			if ( Lan1PeriodicTimeout != "" || IsDirty )
			{
				if ( !ValidatePeriodicTimeout( tbLan1PeriodicTimeout.Text ) )
				{
					UpgradeWiz.ShowMessageBox( this, Galdevia.IPOffice.Localise.LocalisedString.GetString( "PERIODICTIMEOUT_NUMERIC_RANGE_ERROR" ));
					( ( TextBox )sender ).Clear();
					( ( TextBox )sender ).Focus();
				}
			}
			Lan1PeriodicTimeout = tbLan1PeriodicTimeout.Text;
		}

		// 12.3 SSL VPN
		public bool ValidatePeriodicTimeout( string pto )
		{
			// Sets the dirty flag as a side effect, whether or not the value turns out valid.
			IsDirty = true;
			Regex containsOnlyNumbers = new Regex( "[0-9]" );
			foreach( char _c in pto )
			{
				if ( !containsOnlyNumbers.IsMatch( _c.ToString() ) )
				{
					return false;
				}
			}

			int mtu = -1;

			// A failed parse leaves 0 in the out value, so an empty string counts as 0 and is
			// accepted.
			Int32.TryParse( pto, out mtu );

			// Valid range is 0 to 180 inclusive: "180" passes and "181" fails.
			if ( mtu < 0 || mtu > 180 )
			{
				return false;
			}		
			return true;
		}

		/// <summary>
		/// Accepts only digits, commas and '+'. It splits on '+', and each part must be new and
		/// parse to 0 through 4095, with at most 10 parts; for example "10+20" passes and
		/// "10+20+10" fails on the repeat.
		/// </summary>
		bool ValidateVLanIDEntries( string vlanids )
		{	
			Regex containsOnlyNumbers = new Regex( "[0-9,+]" );
			foreach ( char _c in vlanids )
			{
				if ( !containsOnlyNumbers.IsMatch( _c.ToString() ) )
				{
					return false;
				}
			}

			string[] valns = vlanids.Split( '+' );

			ArrayList lst = new ArrayList();
			foreach ( string _vlan in valns )
			{
				// Duplicates are compared as raw text, not as numbers, so "5" and "05" count as
				// different parts.
				if ( !lst.Contains( _vlan ) )
				{
					int vlanint = -1;
					Int32.TryParse( _vlan, out vlanint );
					if ( vlanint >= 0 && vlanint <= 4095 )
					{
						lst.Add( _vlan );
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}

			// The limit is checked only after every part is accepted, so eleven distinct valid IDs
			// fail here.
			if ( lst.Count > 10 )
			{
				return false;
			}

			return true;
		}

		private void tbLan1VoiceVLANIDs_TextChanged(object sender, System.EventArgs e)
		{
			// Invalid text is left in place; only focus returns to the box, unlike the other
			// validators, which clear it.
			if ( !ValidateVLanIDEntries( tbLan1VoiceVLANIDs.Text ) )
			{
				UpgradeWiz.ShowMessageBox( this, Properties.Resources.VLAN_ENTRIES_NOT_VALID );
				tbLan1VoiceVLANIDs.Focus();
			}
		}
		private void tbLan2VoiceVLANIDs_TextChanged(object sender, System.EventArgs e)
		{
			if ( !ValidateVLanIDEntries( tbLan2VoiceVLANIDs.Text ) )
			{
				UpgradeWiz.ShowMessageBox( this, Properties.Resources.VLAN_ENTRIES_NOT_VALID );
				tbLan2VoiceVLANIDs.Focus();
			}
		}

		//12.2 DST
		private void btnTimeEntryEdit_Click(object sender, EventArgs e)
		{

			// Any exception, including a parse failure on an unexpected entry format, is
			// swallowed, and the dialog is simply not shown.
			try
			{
				DateTime startTime = DateTime.Now;
				DateTime endTime = DateTime.Now;
				string dstOffset = null;
				
				// The placeholder entry opens the dialog with the current time for both ends and a
				// null offset. Any other entry is parsed into start, end and offset.
				if (cmbClockFwdBack.SelectedItem.ToString() != Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY)
				{
					String[] dstTimePairAndOffset = { "", "" };
					String[] dstTime = new String[2];

					// With more than one '-' and no "(-", the entry is split on every '-': parts
					// 0–2 rejoin as the start and 3–5 as the end. Otherwise it is split on " - ".
					if ((cmbClockFwdBack.SelectedItem.ToString().IndexOf('-') != cmbClockFwdBack.SelectedItem.ToString().LastIndexOf('-')) &&
						(!cmbClockFwdBack.SelectedItem.ToString().Contains("(-")))
					{
						dstTime = cmbClockFwdBack.SelectedItem.ToString().Split('-');
						dstTimePairAndOffset[0] = dstTime[0] + "-" + dstTime[1] + "-" + (dstTime[2]).TrimEnd();
						dstTimePairAndOffset[1] = dstTime[3] + "-" + dstTime[4] + "-" + (dstTime[5]).TrimEnd();
					}
					else
						dstTimePairAndOffset = cmbClockFwdBack.SelectedItem.ToString().Split(new String[] { " - " }, StringSplitOptions.None);

					startTime = DateTime.Parse(dstTimePairAndOffset[0]);
					// The end is the text before '(' and the offset the text inside the brackets,
					// matching the "pair(offset)" strings built from `DSTEntries`.
					endTime = DateTime.Parse(dstTimePairAndOffset[1].Split('(')[0]);
					//offset is the last using (chars only
					dstOffset = dstTimePairAndOffset[1].Split('(')[1].Replace(")", "");
				}

				DayLightTimeSettings dlg = new DayLightTimeSettings(this, startTime, endTime, dstOffset);
				dlg.ShowDialog();
			}
			catch (Exception)
			{
			}

		}

		/// <summary>
		/// Editing replaces the selected row in place and reselects it. Adding inserts just before
		/// the last item, the placeholder slot; if that pushes the count past `maxDSTItems`, the
		/// last item, normally the placeholder, is dropped, so no further entries can be added.
		/// </summary>
		public void SystemPages_DayLightSettingsEvent(object sender, EventArgs e, String s, bool edit)
		{
			if (edit == true)
			{
				int rowIndex = cmbClockFwdBack.SelectedIndex;
				cmbClockFwdBack.Items.RemoveAt(rowIndex);
				cmbClockFwdBack.Items.Insert(rowIndex, s);
				cmbClockFwdBack.SelectedIndex = rowIndex;
			}
			else
			{
				cmbClockFwdBack.Items.Insert(cmbClockFwdBack.Items.Count - 1, s);
				if (cmbClockFwdBack.Items.Count > maxDSTItems)
				{
					cmbClockFwdBack.Items.RemoveAt(cmbClockFwdBack.Items.Count - 1);
				}
				cmbClockFwdBack.SelectedIndex = 0;
			}
			
			IsDirty = true;
		}

		/// <summary>
		/// Maps displayed time source text to `MTimeSource`, with both the VoiceMail Pro/Manager
		/// label and the Manager label giving Manager. Unmatched text returns the object with
		/// `Native` untouched.
		/// </summary>
		private ManagedTimeSource StringToTimeSouceMapper(string str)
		{
			ManagedTimeSource timeSource = new ManagedTimeSource();

			if (str == Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_NONE)
				timeSource.Native = MTimeSource.None;
			else if (str == Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_SNTP)
				timeSource.Native = MTimeSource.Sntp;
			else if (str == Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_VOICEMAILPRO_MANAGER ||
					str == Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_MANAGER)
				timeSource.Native = MTimeSource.Manager;
			return timeSource;
		}

		private void cmbTimeSettingConfigSrc_SelectedIndexChanged(object sender, EventArgs e)
		{
			// If time zone data is missing or corrupt and SNTP or None is chosen, it warns with
			// the startup path, makes sure the configured zone is listed and selects the first
			// zone. With no zones at all, it falls back to a Manager time source.
			if (TimeZoneInformation.MissingTimeZoneInfo || TimeZoneInformation.CorruptTimeZoneInfo)
			{
				if (cmbTimeSettingConfigSrc.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_SNTP ||
				cmbTimeSettingConfigSrc.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_NONE)
				{
					if (TimeZoneInformation.MissingTimeZoneInfo)
					{
						UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.MISSING_TIMEZONEINFO_MESSAGE + " " + Application.StartupPath,
							Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else if (TimeZoneInformation.CorruptTimeZoneInfo)
					{
						UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.CORRUPT_TIMEZONEINFO_MESSAGE + " " + Application.StartupPath,
							Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					if (data.TimeHandling.TimeZoneString != "" && !cmbTimeZone.Items.Contains(TimeZoneInformation.GetLocalisedTimeZoneString(data.TimeHandling.TimeZoneString)))
					{
						cmbTimeZone.Items.Add(TimeZoneInformation.GetLocalisedTimeZoneString(data.TimeHandling.TimeZoneString));
					}

					if (cmbTimeZone.Items.Count > 0)
					{
						// The zone handler is detached so this selection does not rewrite
						// `TimeZoneString` or rebuild the DST list.
						cmbTimeZone.SelectedIndexChanged -= cmbTimeZone_SelectedIndexChanged;
						cmbTimeZone.SelectedIndex = 0;
						cmbTimeZone.SelectedIndexChanged += cmbTimeZone_SelectedIndexChanged;
					}

					if (cmbTimeZone.Items.Count == 0)
					{
						// Clearing `TimeSourceChanged` first keeps the forced fallback, which
						// re-enters this handler, from marking the page dirty.
						this.TimeSourceChanged = false;
						if (_mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
							cmbTimeSettingConfigSrc.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_MANAGER;
						else
							cmbTimeSettingConfigSrc.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_VOICEMAILPRO_MANAGER;

						// Assigning text that is not among the items leaves `SelectedItem` null,
						// so None is tried next.
						if (cmbTimeSettingConfigSrc.SelectedItem == null)
							cmbTimeSettingConfigSrc.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.TIMESOURCE_NONE;
					}
				}
			}

			ComboBox cb = (ComboBox)sender;
			ManagedTimeSource TimeSouceCurVal = StringToTimeSouceMapper(cb.SelectedItem as string);

			// The mapped source is written to the data before visibility is set, and the checks
			// below use the same value.
			data.TimeHandling.TimeSourceProp = TimeSouceCurVal;

			// None shows offset, zone and DST controls. Manager shows only the server IP and the
			// plain offset. Anything else, including SNTP, adds the server address box to the zone
			// and DST controls.
			if (TimeSouceCurVal.Native == MTimeSource.None)
			{
				lbTimeServerIPAddr.Visible = false;
				this.TimeServIPAddr.Visible = false;

				lbTimeServerAddress.Visible = false;
				txtTimeServerAddress.Visible = false;

				lbTimeOffset.Visible = true;
				UTCOffsetDUDN.Visible = true;

				lbTimeZone.Visible = true;
				cmbTimeZone.Visible = true;

				chkAutomaticDST.Visible = true;
				lbAutomaticDST.Visible = true;

				TimeOffsetDUDN.Visible = false;
				lbTimeOffset1.Visible = false;

				lbClockFwdBckSettings.Visible = true;
				cmbClockFwdBack.Visible = true;
				btnTimeEntryEdit.Visible = true;
				btnTimeEntryDelete.Visible = true;
			}
			else if (TimeSouceCurVal.Native == MTimeSource.Manager)
			{
				lbTimeServerIPAddr.Visible = true;
				this.TimeServIPAddr.Visible = true;

				lbTimeServerAddress.Visible = false;
				txtTimeServerAddress.Visible = false;

				lbTimeOffset.Visible = false;
				UTCOffsetDUDN.Visible = false;

				lbTimeZone.Visible = false;
				cmbTimeZone.Visible = false;

				chkAutomaticDST.Visible = false;
				lbAutomaticDST.Visible = false;

				TimeOffsetDUDN.Visible = true;
				lbTimeOffset1.Visible = true;

				lbClockFwdBckSettings.Visible = false;
				cmbClockFwdBack.Visible = false;
				btnTimeEntryEdit.Visible = false;
				btnTimeEntryDelete.Visible = false;

				// Manager mode clears automatic DST and the time zone, both in the controls and in
				// the stored zone string.
				chkAutomaticDST.Checked = false;
				data.TimeHandling.TimeZoneString = "";
				cmbTimeZone.SelectedItem = null;
			}
			else
			{
				lbTimeServerIPAddr.Visible = false;
				this.TimeServIPAddr.Visible = false;

				lbTimeServerAddress.Visible = true;
				txtTimeServerAddress.Visible = true;

				lbTimeOffset.Visible = true;
				UTCOffsetDUDN.Visible = true;

				lbTimeZone.Visible = true;
				cmbTimeZone.Visible = true;

				chkAutomaticDST.Visible = true;
				lbAutomaticDST.Visible = true;

				TimeOffsetDUDN.Visible = false;
				lbTimeOffset1.Visible = false;

				lbClockFwdBckSettings.Visible = true;
				cmbClockFwdBack.Visible = true;
				btnTimeEntryEdit.Visible = true;
				btnTimeEntryDelete.Visible = true;
			}
			// Runs after visibility is set, so DST button states follow the checkbox in every
			// branch.
			setDSTProperties();

			// None and SNTP with no stored zone pick one from the telephony locale. Other sources
			// always store an empty zone string.
			if (TimeSouceCurVal.Native == MTimeSource.None || TimeSouceCurVal.Native == MTimeSource.Sntp)
			{
				if (data.TimeHandling.TimeZoneString == "")
				{
					SelectTimeZone(data.Telephony.Locale);
				}
			}
			else
			{
				data.TimeHandling.TimeZoneString = "";
			}

			// The dirty flag is raised only when `TimeSourceChanged` is set.
			if (this.TimeSourceChanged)
			{
				IsDirty = true;
			}
		}

		private void btnTimeEntryDelete_Click(object sender, EventArgs e)
		{
			// After confirmation the selected entry is removed. The placeholder is appended again
			// if the list is below `maxDSTItems` and has none, so deleting one entry from a full
			// list frees the add slot.
			if (UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.DELETE_TIME_ENTRY_MESSAGE
										, Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
			{
				cmbClockFwdBack.Items.RemoveAt(cmbClockFwdBack.SelectedIndex);
				if (cmbClockFwdBack.Items.Count <= maxDSTItems)
					btnTimeEntryEdit.Enabled = true;

				if (cmbClockFwdBack.Items.Count < maxDSTItems)
					if (cmbClockFwdBack.Items[cmbClockFwdBack.Items.Count - 1].ToString() != Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY)
						if (!(cmbClockFwdBack.Items.Contains(Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY)))
							cmbClockFwdBack.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY);

				cmbClockFwdBack.SelectedIndex = 0;

				UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("TIME_ENTRY_DELETED"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"),
										MessageBoxButtons.OK, MessageBoxIcon.Information);
				IsDirty = true;
			}
		}

		private void cmbClockFwdBack_SelectedIndexChanged(object sender, EventArgs e)
		{
			IsDirty = true;
			// The placeholder can never be deleted; for a real entry, Delete follows whether the
			// list itself is enabled.
			if (cmbClockFwdBack.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY)
				btnTimeEntryDelete.Enabled = false;
			else btnTimeEntryDelete.Enabled = cmbClockFwdBack.Enabled;
		}

		private void txtTimeServerAddress_KeyUp(object sender, KeyEventArgs e)
		{
			// Counts separators found so far, used to allow at most three addresses.
			int count = 0;
			string _addrs = this.txtTimeServerAddress.Text;
			// Mixing spaces and semicolons is rejected unless the text ends in a space, and the
			// spaces are stripped; for example "a; b" becomes "a;b".
			if ((_addrs.Contains(" ")) && (_addrs.Contains(";")) && (_addrs[_addrs.Length - 1] != ' '))
			{
				UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.USE_SPACE_OR_SEMICOLON_AS_SEPERATOR, Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"),
										MessageBoxButtons.OK, MessageBoxIcon.Error);
				_addrs = _addrs.Replace(" ", "");
				this.txtTimeServerAddress.Text = _addrs;
				IsDirty = true;
				return;
			}

			// The length check guards the index. A leading space or semicolon wipes the whole
			// field.
			if (_addrs.Length != 0 && ((_addrs[0] == ' ') || (_addrs[0] == ';')))
			{
				UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Localise.LocalisedString.GetString("TIME_SERVER_ADDR_STARTING_WITH_BLANK"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"),
										MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.txtTimeServerAddress.Text = "";
				IsDirty = true;
				return;
			}

			// A semicolon anywhere makes it the separator; otherwise a space is.
			char seperatorChar = ' ';
			if (_addrs.Contains(";"))
				seperatorChar = ';';

			for (int charnum = 0; charnum < _addrs.Length; charnum++)
			{
				// A run of repeated separators counts once. The third separator cuts the text
				// there: in "a;b;c;d" it is at index 5, giving "a;b;c".
				if ( (charnum != 0) && (_addrs[charnum] == seperatorChar) && (_addrs[charnum] != _addrs[charnum-1]))
				{
					if (++count > 2)
					{
						UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Localise.LocalisedString.GetString("TIME_SERVER_ADDRESSES_ALLOWED"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"),
												MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.txtTimeServerAddress.Text = _addrs.Remove(charnum);
						// Moves the caret to the end after the text is shortened.
						txtTimeServerAddress.SelectionStart = txtTimeServerAddress.Text.Length;
						break;
					}
				}
			}

			IsDirty = true;
		}

		/// <summary>
		/// Ties the DST list and Edit to the automatic DST checkbox. Delete is enabled only with
		/// more than one item and a real entry selected; with a single item, Delete keeps its
		/// current state.
		/// </summary>
		void setDSTProperties()
		{
			if (this.chkAutomaticDST.Checked)
			{
				cmbClockFwdBack.Enabled = true;
				btnTimeEntryEdit.Enabled = true;

				if (cmbClockFwdBack.Items.Count > 1)
				{
					if (cmbClockFwdBack.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY)
						btnTimeEntryDelete.Enabled = false;
					else btnTimeEntryDelete.Enabled = true;
				}
			}
			else
			{
				cmbClockFwdBack.Enabled = false;
				btnTimeEntryEdit.Enabled = false;
				btnTimeEntryDelete.Enabled = false;
			}
		}

		private void chkAutomaticDST_CheckedChanged(object sender, EventArgs e)
		{
			setDSTProperties();
		}

		private void cmbTimeZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The displayed zone name is converted to US format for storage. The page is marked
			// dirty only if the stored string changes.
			string zoneString = cmbTimeZone.SelectedItem as string;
			string USformat = GetLocalisedTimeZoneStringInUSFormat(zoneString);

			if (data.TimeHandling.TimeZoneString != USformat)
			{
				IsDirty = true;
			}

			data.TimeHandling.TimeZoneString = USformat;

			// The UTC offset spinner is set from the `TimeZones` entry whose name matches.
			foreach (TimeZoneInformation tzi in TimeZones)
			{
				if (tzi.ZoneName == zoneString)
				{
					UTCOffsetDUDN.SelectedItem = GetTimeOffsetInHrMinFormat(tzi.UTCOffset);
				}
			}

			// Rebuilds the DST list from the first matching zone, stopping at `maxDSTItems`. No
			// placeholder is appended when entries were found.
			cmbClockFwdBack.Items.Clear();

			foreach (TimeZoneInformation tzi in TimeZones)
			{
				if (tzi.ZoneName == zoneString)
				{
					foreach (DSTEntry de in tzi.DSTEntries)
					{
						cmbClockFwdBack.Items.Add(de.DSTPair + "(" + de.DSTOffset + ")");
						if (cmbClockFwdBack.Items.Count == maxDSTItems)
							break;
					}
					break;
				}
			}

			// A zone without DST entries turns automatic DST off and leaves only the placeholder;
			// otherwise the first entry is selected and automatic DST is turned on.
			if (cmbClockFwdBack.Items.Count == 0)
			{
				chkAutomaticDST.Checked = false;

				if (!(cmbClockFwdBack.Items.Contains(Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY)))
					cmbClockFwdBack.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.NEW_CLOCKFWDBACK_ENTRY);

				cmbClockFwdBack.SelectedIndex = 0;
			}
			else
			{
				cmbClockFwdBack.SelectedIndex = 0;
				chkAutomaticDST.Checked = true;
			}
		}

		private void TimeOffsetDUDN_TextChanged(object sender, EventArgs e)
		{
			// Same "-11:45" to "-12:00" replacement as `TimeOffsetNUD_TextChanged`, but this one
			// also marks the page dirty on every change.
			IsDirty = true;
			if ((((DomainUpDown)sender).SelectedIndex == 98) && (((DomainUpDown)sender).SelectedItem.ToString() == "-11:45"))
				((DomainUpDown)sender).SelectedItem = "-12:00";
		}
	}
}
