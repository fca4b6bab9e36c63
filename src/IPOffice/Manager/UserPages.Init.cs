/*
 * Fills the user details pane from one ManagedCfgUser record, using the system's version flags,
 * licences, record counts and the manager mode to decide which tabs, groups and controls are
 * shown, enabled and preselected. IsIgnoreDirty is raised at the start, and several event handlers
 * are detached while their controls are set and then re-attached, so loading does not look like
 * editing. Loading also writes back: the NoUser record's source numbers set application settings,
 * missing forward-number aliases are added as short codes, and some defaults are copied into the
 * record. The method reads _mySystem and _currentRecord without setting them, and casts ParentForm
 * to MainForm, so all three must be in place first.
 */
#define TRACE
#pragma warning disable 1587 // XML comment not placed
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Security.AccessControl;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The control used to edit one or more user records.
    /// </summary>
    public partial class UserPages : DetailsPaneControl
    {
        /// <summary>
        /// Set the control to display a user record.
        /// </summary>
        /// <param name="user">The managed user record.</param>
        private void Init(ManagedCfgUser user)
        {
            // The version flags are read once into locals because they are tested many times
            // below; some later checks still read the _mySystem properties directly.
            bool version30AndHigher = _mySystem.Version30AndHigher;
            bool version32AndHigher = _mySystem.Version32AndHigher;
            bool version5AndHigher = _mySystem.Version5AndHigher;
            // numMobLicencesUsed keeps the count for other members of the class; the
            // mobile-features test further down calls NumberOfMobileLicencesUsed again instead of
            // reading this field.
            numMobLicencesUsed = NumberOfMobileLicencesUsed();
            // The incoming IsIgnoreDirty value is saved and the flag held true for most of the
            // population; it is restored to this saved value near the end and then set false
            // outright.
            bool presendValue = IsIgnoreDirty;
            IsIgnoreDirty = true;

            // The off entry of each numeric box is built with the SYSTEM_DEFAULT format resource,
            // so the off state displays the system's current NoAnswerTime and RingDelay.
            numNoAnswerTime.OffEntry = string.Format(Properties.Resources.SYSTEM_DEFAULT, _mySystem.Telephony.NoAnswerTime);
            numRingDelay.OffEntry = string.Format(Properties.Resources.SYSTEM_DEFAULT, _mySystem.Telephony.RingDelay);

            // Each list is cleared before its ItemArray is assigned and left with Editing false,
            // so rows from a previously shown record do not carry over when Init runs for another
            // user.
            lvDNDExceptions.Items.Clear();
            lvDNDExceptions.ItemArray = user.DNDExceptions;
            lvDNDExceptions.Editing = false;

            lvSourceNumbers.Items.Clear();
            lvSourceNumbers.ItemArray = user.SourceNumbers;
            lvSourceNumbers.Editing = false;
            
            // The NoUser record carries system-wide switches as plain strings in its source-number
            // list; the scan below turns them into application settings and, on older systems,
            // directory size limits.
            if (user.IsNoUser)
            {
                bool overlapSendFound = false;
                bool sourceNameFound = false;
                bool callsInQueueFound = false;
                bool extendedDirectNumber = false;
                bool extendedLDAPDirectNumber = false;
                // 0xffffff is the limit kept when a limit entry has no parsable suffix or a
                // negative one.
                uint max_direct_number_length = 0xffffff;
                string direct_number_str = "ExtendDirectLimit";
                uint max_ldap_direct_number_length = 0xffffff;
                string ldap_direct_number_str = "ExtendLDAPDirectLimit";
                // Each entry is tested against three exact flag strings and, separately, against
                // two prefixes. An entry that is exactly 'ExtendDirectLimit' sets
                // extendedDirectNumber but leaves the limit at its default.
                for(int i = 0; i < user.SourceNumbers.Count; i++)
                {
                    string str = user.SourceNumbers[i] as string;
                    if (str.Equals("ProgressEndsOverlapSend"))
                    {
                        overlapSendFound = true;
                    }
                    else if (str.Equals("SHOW_LINEID_NOT_OUTSIDE"))
                    {
                        sourceNameFound = true;
                    }
                    else if (str.Equals("CallsInQueueAlarm"))
                    {
                        callsInQueueFound = true;
                    }
                    // The Length test comes first so Substring is never asked for more characters
                    // than the entry holds. The two prefixes differ at their seventh character, so
                    // an LDAP entry never matches this first test.
                    if (str.Length >= direct_number_str.Length && str.Substring(0, direct_number_str.Length).Equals(direct_number_str))
                    {
                        extendedDirectNumber = true;
                        //Parse extended max length if its here.
                        if (str.Length > direct_number_str.Length + 1)
                        {
                            // The single character after the prefix is skipped as a separator and
                            // the rest parsed. The prefix is 17 characters, so the prefix, one
                            // separator and '1234' make 22 characters, Substring(18) gives '1234'
                            // and the limit becomes 1234; an entry only one character longer than
                            // the prefix is not parsed.
                            int parsedNum = Convert.ToInt32(str.Substring(direct_number_str.Length + 1));
                            // A negative value leaves the default in place instead of wrapping to
                            // a very large uint in the cast.
                            if (parsedNum >= 0)
                            {
                                max_direct_number_length = (uint)parsedNum;
                            }
                        }
                    }
                    else if (str.Length >= ldap_direct_number_str.Length && str.Substring(0, ldap_direct_number_str.Length).Equals(ldap_direct_number_str))
                    {
                        extendedLDAPDirectNumber = true;
                        //Parse extended max length if its here.
                        if (str.Length > ldap_direct_number_str.Length + 1)
                        {
                            // Same parsing for the LDAP prefix, which is 21 characters, so its
                            // digits start at index 22.
                            int parsedNum = Convert.ToInt32(str.Substring(ldap_direct_number_str.Length + 1));
                            if (parsedNum >= 0)
                            {
                                max_ldap_direct_number_length = (uint)parsedNum;
                            }
                        }
                    }

                    // The scan stops early only when all five flags are set; otherwise every entry
                    // is examined, and a later entry with the same prefix overwrites an earlier
                    // limit.
                    if (overlapSendFound && sourceNameFound && callsInQueueFound && extendedDirectNumber && extendedLDAPDirectNumber)
                        break;
                }

                // These are application-wide settings, so loading the NoUser record changes
                // display options used elsewhere; the calls-in-queue alarm also needs the system's
                // RapidResponseForPEIWEI flag.
                Properties.Settings.Default.ShowCallsInQueueAlarm = callsInQueueFound && _mySystem.RapidResponseForPEIWEI;
                Properties.Settings.Default.ShowProgressEndsOverlapSend = overlapSendFound;
                Properties.Settings.Default.ShowLineName = sourceNameFound;
                // Directory size limits are passed to the system only before version 5; on newer
                // systems the scanned limits are not used.
                if (!_mySystem.Version5AndHigher)
                {
                    _mySystem.SetLDAPDirSize(extendedLDAPDirectNumber, max_ldap_direct_number_length, user);
                    _mySystem.SetDirSize(extendedDirectNumber, max_direct_number_length);
                }
                lvSourceNumbers.Items.Clear();
                lvSourceNumbers.ItemArray = user.SourceNumbers;
            }

            // Short codes are loaded here and again after the forwarding alias loop, which can add
            // short codes to the record.
            lvShortCodes.Items.Clear();
            lvShortCodes.ShortCodes = user.ShortCodes;
            lvShortCodes.ContainingParent = user;
            lvShortCodes.Editing = false;

            // LogMissedCallsFromHGs_LV is offered only from version 5, while PopulateHuntGroups
            // runs for every version.
            LogMissedCallsFromHGs_LV.Visible = version5AndHigher;
            PopulateHuntGroups(user);

            // The self-administration and monitoring hunt-group lists, which are ticked further
            // down, are filled only on 10.1 and later.
            if (_mySystem.Version10p1AndHigher)
            {
                PopulateHuntGroupsForWebSelfAdmin(user);
                PopulateHuntGroupMonitoring(user);
            }

            // The directory page moves between two tab controls by version: from 5 it is a
            // top-level user tab, before 5 it sits inside the T3 options tabs. The Contains checks
            // keep repeated calls from adding the same tab page object twice.
            bool t3DirTabFound = this.T3Options_tabcontrol.TabPages.Contains(t3Options_dir_tab);
            bool userTabDirTabFound = this.UserTab.TabPages.Contains(Directory_TabPage);
            if(version5AndHigher)
            {
                if (t3DirTabFound) this.T3Options_tabcontrol.TabPages.Remove(t3Options_dir_tab);
                if (!userTabDirTabFound) this.UserTab.TabPages.Add(Directory_TabPage);
            }
            else
            {
                if (!t3DirTabFound) this.T3Options_tabcontrol.TabPages.Add(t3Options_dir_tab);
                if (userTabDirTabFound) this.UserTab.TabPages.Remove(Directory_TabPage);
            }
            // The self-administration tab is present only on 9.1 and later.
            if (_mySystem != null && _mySystem.Version9p1AndHigher)
            {
                if (!UserTab.TabPages.Contains(tpSelfAdministration))
                    this.UserTab.TabPages.Add(tpSelfAdministration);
            }
            else
            {
                this.UserTab.TabPages.Remove(tpSelfAdministration);
            }

            // The cloud tab needs both 11 FP1 and container operation. EnablePage is applied only
            // when the tab is newly added, so a tab already present keeps the enabled state it
            // had.
            if (_mySystem.Version11Fp1AndHigher && _mySystem.IsContainerOperation())
            {
                if (!this.UserTab.TabPages.Contains(tpCloud))
                {
                    this.UserTab.TabPages.Add(tpCloud);
                    EnablePage(tpCloud, RecStatus != RecordStatus.ReadOnly);
                }
            }
            else if (this.UserTab.TabPages.Contains(tpCloud))
            {
                this.UserTab.TabPages.Remove(tpCloud);
            }

            // Both directory editors receive the system and the user, but only one is editable by
            // version (the T3 list before 5, the contacts list from 5), and neither for a
            // read-only record.
            this.listViewT3DirectoryEdit1.theSystem = _mySystem;
            this.listViewT3DirectoryEdit1.theUser = user;
            ArrayList tempEntries = user.T3DirectoryEntries;
            this.listViewT3DirectoryEdit1.Entries = tempEntries;
            this.listViewT3DirectoryEdit1.Enabled = !version5AndHigher && RecStatus != RecordStatus.ReadOnly;
            this.listViewPersonalDirectoryEdit1.theSystem = _mySystem;
            this.listViewPersonalDirectoryEdit1.theUser = user;
            tempEntries = user.ContactsList;
            this.listViewPersonalDirectoryEdit1.Entries = tempEntries;
            this.listViewPersonalDirectoryEdit1.Enabled = version5AndHigher && RecStatus != RecordStatus.ReadOnly;

            // The privacy override group is set only from 10.1, where its label and combo are made
            // visible further down.
            WorkingHoursComboBox.SelectedItem = user.UserRightsTimeProfile;
            VoiceRecordingTimeProfileComboBox.SelectedItem = user.AutoRecTimeProfile;
            DialInTimeProfileComboBox.SelectedItem = user.DialInTimeProfile;
            DialInFirewallComboBox.SelectedItem = user.DialInFirewallProfile;
            TwinTimeProfileCombo.SelectedItem = user.TwinnedTimeProfile;
            cbMonitorGroup.SelectedItem = user.MonitorGroup;
            if(_mySystem.Version10p1AndHigher) cbPrivacyOverrideGroup.SelectedItem = user.PrivacyOverrideGroup;
            // The coverage group is shown and selected from version 5; earlier systems hide both
            // controls without touching the combo's selection.
            if (version5AndHigher)
            {
                CoverageGroup_label.Visible = true;
                CoverageGroup_comboBox.Visible = true;
                CoverageGroup_comboBox.SelectedItem = user.CoverageGroup;
            }
            else
            {
                CoverageGroup_label.Visible = false;
                CoverageGroup_comboBox.Visible = false;
            }

            listViewButtonProgrammingEdit1.ResetUser(user);
            listViewButtonProgrammingEdit1.Editing = false;
            listViewMenuProgrammingEdit1.User = user;
            listViewMenuProgrammingEdit1.Editing = false;

            // The view combo is rebuilt with two fixed entries, index 0 user data and index 1
            // working-hours rights; the out-of-hours entry is added only when at least one
            // short-code time profile exists.
            UserRightsViewComboBox.Items.Clear();
            UserRightsViewComboBox.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("User Data"));
            UserRightsViewComboBox.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("Working hours User Rights"));

            if (_mySystem.GetRecordCount(ManagedRecord.ManagedRecordType.ShortCodeTimeProfile) > 0)
            {
                UserRightsViewComboBox.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("Out of hours User Rights"));
            }

            // Before 3.2 the group and tab are titled as restrictions; from 3.2 they are titled as
            // user rights and working-hours rights.
            if (!_mySystem.Version32AndHigher)
            {
                UserRightsGroupBox.Text = Galdevia.IPOffice.Localise.LocalisedString.GetString("User Restrictions");
                UserRestrictions.Text = Galdevia.IPOffice.Localise.LocalisedString.GetString("User Restrictions");
            }
            else
            {
                UserRightsGroupBox.Text = Galdevia.IPOffice.Localise.LocalisedString.GetString("User Rights");
                UserRestrictions.Text = Galdevia.IPOffice.Localise.LocalisedString.GetString("Working hours User Rights");
            }

            UserRightsLabel.Visible = version32AndHigher;
            // With at least one user-rights record the view starts on working-hours rights (index
            // 1) when the user has rights assigned, otherwise on user data (index 0). Example:
            // UserRights 'None' or an empty string selects 0, any other name selects 1. Without
            // rights records the combo is disabled and no index is set.
            if (_mySystem.GetRecordCount(ManagedRecord.ManagedRecordType.UserRights) > 0)
            {
                UserRightsViewComboBox.Enabled = version32AndHigher;

                if (user.UserRights.Length > 0 && !user.UserRights.Equals("None"))
                    UserRightsViewComboBox.SelectedIndex = 1;
                else
                    UserRightsViewComboBox.SelectedIndex = 0;
            }
            else
            {
                UserRightsViewComboBox.Enabled = false;
            }
            UserRightsViewComboBox.Visible = version32AndHigher;
            UserRightsTimeProfileLabel.Visible = version32AndHigher;
            // The time-profile combos need at least one short-code time profile to choose from.
            // The working-hours combo also needs 3.2, and the twinning time profile applies only
            // when the twinning type is Internal.
            if (_mySystem.GetRecordCount(ManagedRecord.ManagedRecordType.ShortCodeTimeProfile) > 0)
            {
                WorkingHoursComboBox.Enabled = version32AndHigher;
                DialInTimeProfileComboBox.Enabled = true;
                VoiceRecordingTimeProfileComboBox.Enabled = true;
                TwinTimeProfileCombo.Enabled = (user.TwinningType.Native == TwinningType.Internal);
            }
            else
            {
                DialInTimeProfileComboBox.Enabled = false;
                VoiceRecordingTimeProfileComboBox.Enabled = false;
                WorkingHoursComboBox.Enabled = false;
                TwinTimeProfileCombo.Enabled = false;
            }
            WorkingHoursComboBox.Visible = version32AndHigher;
            // The dial-in firewall combo depends only on whether any firewall profile records
            // exist.
            if (_mySystem.GetRecordCount(ManagedRecord.ManagedRecordType.ShortCodeFirewallProfile) > 0)
            {
                DialInFirewallComboBox.Enabled = true;
            }
            else
            {
                DialInFirewallComboBox.Enabled = false;
            }

            // Out-of-hours rights need user-rights records, time profiles and version 3.2; with no
            // rights records both rights combos are disabled.
            OutOfHoursLabel.Visible = version32AndHigher;
            OutOfHoursUserRightsComboBox.Visible = version32AndHigher;
            if (_mySystem.GetRecordCount(ManagedRecord.ManagedRecordType.UserRights) > 0)
            {
                if (_mySystem.GetRecordCount(ManagedRecord.ManagedRecordType.ShortCodeTimeProfile) > 0)
                {
                    OutOfHoursUserRightsComboBox.Enabled = version32AndHigher;
                }
                else
                {
                    OutOfHoursUserRightsComboBox.Enabled = false;
                }
                UserRightsComboBox.Enabled = true;
            }
            else
            {
                UserRightsComboBox.Enabled = false;
                OutOfHoursUserRightsComboBox.Enabled = false;
            }

            if (user.phone_manager_may_change_settings)
            {
                ConfigurationGroupBox.Enabled = true;
            }
            else
            {
                ConfigurationGroupBox.Enabled = false;
            }

            // The dial-in handler is called directly so its enable/disable rules apply to the
            // newly loaded record without waiting for a CheckedChanged event.
            chkDialIn_CheckedChanged(this, new EventArgs());      // Ensure enable/disable

            // The breakout labels are edited in place: one voicemail type with client prompt mode
            // uses the star forms, every other setup the plain forms. The branches are inverse
            // replacements, and Replace leaves a label alone when its pattern is absent, so moving
            // between systems flips the text back. Example: ' *0/0)' becomes ' *0)' in the first
            // branch and returns to ' *0/0)' in the second.
            if ((mVoicemailType)_mySystem.Voice.VoicemailType.Value == mVoicemailType.IP406V1OneIntegration && (LVMPromptInterfaceMode)_mySystem.Voice.LVMPromptMode == LVMPromptInterfaceMode.Client)
            {
                BreakoutNumber1Label.Text = BreakoutNumber1Label.Text.Replace(" *0/0)", " *0)");
                BreakoutNumber2Label.Text = BreakoutNumber2Label.Text.Replace(" 2", " *2");
                BreakoutNumber3Label.Text = BreakoutNumber3Label.Text.Replace(" 3", " *3");
            }
            else 
            {
                BreakoutNumber1Label.Text = BreakoutNumber1Label.Text.Replace(" *0)", " *0/0)");
                BreakoutNumber2Label.Text = BreakoutNumber2Label.Text.Replace(" *2", " 2");
                BreakoutNumber3Label.Text = BreakoutNumber3Label.Text.Replace(" *3", " 3");
            }    
            // Before 3.2 a single reception text box is used; from 3.2 it is hidden and the three
            // breakout number rows take its place.
            VoicemailReception.Visible = !version32AndHigher;
            VoiceMailReceptionTextBox.Visible = !version32AndHigher;
            VoiceMailReceptionTextBox.Enabled = !version32AndHigher;

            BreakoutNumber1Label.Enabled = version32AndHigher;
            BreakoutNumber1Label.Visible = version32AndHigher;
            BreakoutNumber1Edit.Enabled = version32AndHigher;
            BreakoutNumber1Edit.Visible = version32AndHigher;
            BreakoutNumber2Label.Enabled = version32AndHigher;
            BreakoutNumber2Label.Visible = version32AndHigher;
            BreakoutNumber2Edit.Enabled = version32AndHigher;
            BreakoutNumber2Edit.Visible = version32AndHigher;
            BreakoutNumber3Label.Enabled = version32AndHigher;
            BreakoutNumber3Label.Visible = version32AndHigher;
            BreakoutNumber3Edit.Enabled = version32AndHigher;
            BreakoutNumber3Edit.Visible = version32AndHigher;
            
            // Coverage time needs 3.0; the inhibit off-switch option needs 3.2.
            CoverageTime.Enabled = version30AndHigher;
            CoverageTime.Visible = version30AndHigher;
            numCoverageTime.Enabled = version30AndHigher;
            numCoverageTime.Visible = version30AndHigher;
            InhibitOffSwitchCheckBox.Enabled = version32AndHigher;
            InhibitOffSwitchCheckBox.Visible = version32AndHigher;

            // Call cost and charging fields are loaded only from 4.0; on older systems they keep
            // their previous values, except DisplayChargesChk, which is set again later for every
            // version.
            if (_mySystem.Version40AndHigher)
            {
                CallCostTextBox.Text = user.MarkUpFactor;
                ReserveLastCA.Checked = user.ReserveLastCA;
                CallTracingChk.Checked = user.CallTracingOn;
                DisplayChargesChk.Checked = user.DisplayCharges;
            }

            //make sure to set/update CSR checkbox control label when version is updated 
            chkCSR.Text = _mySystem.SupportsCCLiteUserConfiguration ? Properties.Resources.AGENT : Properties.Resources.CUSTOMERSERVICEREPRESENTATIVE;
            // checkBox25 and checkBox26 are enabled from 3.0 but shown only from 3.0 up to, not
            // including, 7; the phone manager type and conference booking controls exist only
            // before 3.2.
            checkBox25.Enabled = version30AndHigher;
            checkBox25.Visible = version30AndHigher && !_mySystem.Version7AndHigher;
            checkBox26.Enabled = version30AndHigher;
            checkBox26.Visible = version30AndHigher && !_mySystem.Version7AndHigher;
            UserPMType.Visible = !version32AndHigher;
            UserPMType.Enabled = !version32AndHigher;
            cbPMType.Visible = !version32AndHigher;
            cbPMType.Enabled = !version32AndHigher;
            UserBookConf.Visible = !version32AndHigher;
            UserBookConf.Enabled = !version32AndHigher;

            // The secretary coverage list is loaded only on non-SOG systems before 3.0.
            if (!_mySystem.IsSOG && !version30AndHigher)
            {
                this.lvCoverage.Secretaries = user.Secretaries;
                this.lvCoverage.Editing = false;
            }

            // Authorisation codes are allowed when RapidResponseForCala is set or the system is
            // 3.2 or later, but the application's EnableAuthorisationCodes setting turns them off
            // regardless. The result drives both the force-auth-code box and the short-code list.
            bool allowAdvInclude = false;
            if (_mySystem.RapidResponseForCala)
                allowAdvInclude = true;
            if (_mySystem.Version32AndHigher)
                allowAdvInclude = true;

            if (!MainForm._appData.EnableAuthorisationCodes)
                allowAdvInclude = false;

            ForceAuthCode_checkBox.Visible = allowAdvInclude;
            lvShortCodes.AllowAuthcodes(allowAdvInclude);

            // Internal twinning needs a real user on a system that supports it.
            grpIntTwinning.Enabled = user.IsRealUser && _mySystem.IsInternalTwinningSupported();
            // For a real user the mobile features group is enabled when any one holds: mobile
            // licences used are below NumberOfTwinMobileLicenses; in mid-market mode the assigned
            // package is one of the listed types, otherwise the system is 8.0+ with any of the
            // three mobile VoIP client licences; the user already has mobile twinning, mobility
            // features or a profile supporting mobility; the system is a branch edition; or the
            // inside check is positive and a twinning users licence exists.
            grpMobFeatures.Enabled = user.IsRealUser && (NumberOfMobileLicencesUsed() < _mySystem.NumberOfTwinMobileLicenses()
                || (MainForm.Instance.MidMarketMode
                    ? user.AssignedPackage != null && (user.AssignedPackage.Type == UserPackage.Galdevia || user.AssignedPackage.Type == UserPackage.Essential
                        || (int)user.AssignedPackage.Type == 998 || (int)user.AssignedPackage.Type == 999)
                    : _mySystem.Version8AndHigher && (_mySystem.LicenceExists(LicenceID.MobileVoipClient) ||
                        _mySystem.LicenceExists(LicenceID.MobileVoipClient137) || _mySystem.LicenceExists(LicenceID.MobileVoipClient142)))
                || user.MobileTwinning || user.MobilityFeatures || user.ProfileSupportsMobility || _mySystem.IsBranchEdition()
                || (_mySystem.IsGaldeviaInside() > 0 && _mySystem.LicenceExists(LicenceID.TwinningUsersLicence)));

            // A record marked for internal twinning with no twin user that is not itself a slave
            // gets all three boxes cleared, with the handlers attached. Otherwise the handlers are
            // detached so that copying the record's values into the boxes does not run them, then
            // re-attached.
            if (user.InternalTwinning == true && user.TwinningUser == null && !user.IsTwinSlave())
            {
                this.chkIntTwinning.Checked = false;
                this.chkMobFeatures.Checked = false;
                this.chkMobTwinning.Checked = false;
            }
            else
            {
                chkIntTwinning.CheckedChanged -= new EventHandler(chkIntTwinning_CheckedChanged);
                chkMobFeatures.CheckedChanged -= new EventHandler(chkMobFeatures_CheckedChanged);
                chkMobTwinning.CheckedChanged -= new EventHandler(chkMobTwinning_CheckedChanged);

                this.chkIntTwinning.Checked = user.InternalTwinning;
                // From 4.2 the mobility box shows MobilityFeatures; earlier systems show
                // MobileTwinning in both mobile boxes.
                this.chkMobFeatures.Checked = _mySystem.Version42AndHigher ? user.MobilityFeatures : user.MobileTwinning;
                this.chkMobTwinning.Checked = user.MobileTwinning;

                chkIntTwinning.CheckedChanged += new EventHandler(chkIntTwinning_CheckedChanged);
                chkMobFeatures.CheckedChanged += new EventHandler(chkMobFeatures_CheckedChanged);
                chkMobTwinning.CheckedChanged += new EventHandler(chkMobTwinning_CheckedChanged);
            }

            // Each handler is then run once by hand with null arguments so its enable/disable
            // rules apply in both branches above; the handlers therefore have to accept a null
            // sender and null arguments.
            chkIntTwinning_CheckedChanged(null, null); // Ensure enable/disables applied
            chkMobFeatures_CheckedChanged(null, null); // Ensure enable/disables applied
            chkMobTwinning_CheckedChanged(null, null); // Ensure enable/disables applied

            // MaxTwinnedCalls is read from _currentRecord, not from the user argument, so
            // _currentRecord must already be set here.
            this.maxNumTwCallsCombo.SelectedItem = _currentRecord.MaxTwinnedCalls;

            // The full user list is fetched once and reused for the twinning candidates and for
            // the UMS licence count.
            ArrayList allUsers = _mySystem.Users();

            // A twin slave can only show its primary, so the combo holds that single labelled
            // entry and the web self-administration controls are turned off.
            if(user.IsTwinSlave())
            {
                TwinnedNumberComboBox.Items.Clear();
                TwinnedNumberComboBox.Items.Add(((ManagedCfgUser)user.TwinningUser).ToString() + " - Primary");
                TwinnedNumberComboBox.SelectedIndex =0;
                EnableWebSelfAdminControls(false);
            }
            else
            {
                // Otherwise the combo offers None plus each possible twin: a real user that is not
                // a twin master, not a mobile master, not this user, not on the Centralized
                // package, and not a twin slave unless its TwinningNumber starts with this user's
                // name. That Compare overload limits both strings to user.Name.Length characters,
                // so it is a prefix test: for user '201', a slave with TwinningNumber '2015' is
                // still offered.
                TwinnedNumberComboBox.Items.Clear();
                TwinnedNumberComboBox.AddNoneEntry();
                foreach (ManagedCfgUser u in allUsers)
                {
                    if (u.IsRealUser == true && !u.IsTwinMaster() && (!u.IsTwinSlave() || string.Compare(u.TwinningNumber, 0, user.Name, 0, user.Name.Length) == 0)
                        && !u.IsMobileMaster() && string.Compare(u.Name, user.Name) != 0 && u.AssignedPackage.Type != UserPackage.Centralized)
                    {
                        TwinnedNumberComboBox.Items.Add(u);
                    }
                }

                TwinnedNumberComboBox.SelectedItem = user.TwinningUser;
                EnableWebSelfAdminControls(true); 
            }

            // Coverage, bridged and line appearance twinning apply only to an internal-twinning
            // user that is not a slave.
            twinBACheck.Enabled = user.InternalTwinning == true && !user.IsTwinSlave();
            twinCovCheck.Enabled = user.InternalTwinning == true && !user.IsTwinSlave();
            twinLineCheck.Enabled = user.InternalTwinning == true && !user.IsTwinSlave();

            // The phone manager type handler and forwardboxs run here so their dependent controls
            // match this record before the forwarding aliases are filled.
            PhoneManagerTypeComboBox2_SelectedIndexChanged(this, new EventArgs());

            forwardboxs();

            // Fills the three forwarding combos with aliases from the user's short codes, in at
            // most two passes. A short code counts when its code contains *FWD followed by digits
            // and its telephone number has the form number=alias; each alias goes into all three
            // combos, and a combo's text becomes the alias whose number equals the record's
            // matching forward number. The pattern is greedy, so '123=home=2' splits into number
            // '123=home' and alias '2'.
            bool findpart5 = true;
            for (int spc = 0; findpart5 && spc < 2; spc++)
            {
                // Each pass starts from empty combos and empty text, so aliases found in the first
                // pass are not listed twice.
                findpart5 = false;
                ForwardBusyNoAnsNumberComboBox.Items.Clear();
                ForwardBusyNoAnsNumberComboBox.Text = "";
                ForwardUncondNumberComboBox.Items.Clear();
                ForwardUncondNumberComboBox.Text = "";
                FollowMeNumberComboBox.Items.Clear();
                FollowMeNumberComboBox.Text = "";

                // Now see which forward phone numbers have an alias in the short codes
                foreach (ManagedCfgShortCode short_code in user.ShortCodes)
                {
                    Match fwdMatch = Regex.Match(short_code.Code, @"\*FWD(?<index>\d+)");
                    if (fwdMatch.Success)
                    {
                        fwdMatch = Regex.Match(short_code.TelephoneNumber, @"(?<number>.+)=(?<alias>.+)");
                        if (fwdMatch.Success)
                        {
                            ForwardBusyNoAnsNumberComboBox.Items.Add(fwdMatch.Groups["alias"].ToString());
                            FollowMeNumberComboBox.Items.Add(fwdMatch.Groups["alias"].ToString());
                            ForwardUncondNumberComboBox.Items.Add(fwdMatch.Groups["alias"].ToString());

                            if (user.ForwardNumber == fwdMatch.Groups["number"].ToString())
                                ForwardUncondNumberComboBox.Text = fwdMatch.Groups["alias"].ToString();
                            if (user.FollowMeNumber == fwdMatch.Groups["number"].ToString())
                                FollowMeNumberComboBox.Text = fwdMatch.Groups["alias"].ToString();
                            if (user.ForwardBusyNumber == fwdMatch.Groups["number"].ToString())
                                ForwardBusyNoAnsNumberComboBox.Text = fwdMatch.Groups["alias"].ToString();
                        }
                    }
                }

                //no alias available but pre-existing forwarding in place
                if (!string.IsNullOrEmpty(user.ForwardNumber) && string.IsNullOrEmpty(ForwardUncondNumberComboBox.Text))
                {
                    // A forward number with no alias is passed to AddFwdNumberToShortCode as both
                    // arguments, and findpart5 forces a second pass so the combos pick up what was
                    // added. Example: ForwardNumber '5551' with no matching *FWD short code
                    // triggers the add in pass one and a rescan in pass two; no third pass runs
                    // even if a number is still unmatched.
                    user.AddFwdNumberToShortCode(user.ForwardNumber, user.ForwardNumber);
                    findpart5 = true;
                }

                if (!string.IsNullOrEmpty(user.FollowMeNumber) && string.IsNullOrEmpty(FollowMeNumberComboBox.Text))
                {
                    // The follow-me number gets the same treatment.
                    user.AddFwdNumberToShortCode(user.FollowMeNumber, user.FollowMeNumber);
                    findpart5 = true;
                }

                if (!string.IsNullOrEmpty(user.ForwardBusyNumber) && string.IsNullOrEmpty(ForwardBusyNoAnsNumberComboBox.Text))
                {
                    // The busy/no-answer number gets the same treatment.
                    user.AddFwdNumberToShortCode(user.ForwardBusyNumber, user.ForwardBusyNumber);
                    findpart5 = true;
                }
            }

            // Reloaded because the alias loop may have added short codes to user.ShortCodes since
            // the first load.
            lvShortCodes.Items.Clear();
            lvShortCodes.ShortCodes = user.ShortCodes;
            lvShortCodes.ContainingParent = user;
            lvShortCodes.Editing = false;

            // BackupWorkingHoursRights keeps the user's rights name as loaded, after the rights
            // facilities are refreshed.
            UpdateUserRightsFacilities(user, true);
            BackupWorkingHoursRights = user.UserRights;

            // HUNT GROUP SERVICE MONITORING
            ArrayList hgArray = user.T3HuntGroupCanChangeServiceStatus;
            // Each hunt group the user may change service status for ticks the list item whose Tag
            // has the same GUID. Unmatched items keep whatever checked state they already had, and
            // the nested loops cost groups times items.
            foreach (ManagedCfgHuntGroup member in hgArray)
            {
                foreach (ListViewItem item in this.lvServiceStatus.Items)
                {
                    if (member.GuidEquals(item.Tag as ManagedCfgHuntGroup))
                        item.Checked = true;
                }
            }

            // HUNT GROUP MEMBERSHIP MONITORING
            hgArray = user.T3HuntGroupCanChangeMembership;
            // The same GUID matching ticks the membership list.
            foreach (ManagedCfgHuntGroup member in hgArray)
            {
                foreach (ListViewItem item in this.lvMembershipStatus.Items)
                {
                    if (member.GuidEquals(item.Tag as ManagedCfgHuntGroup))
                        item.Checked = true;
                }
            }

            // Each entry box and its confirmation box start with the same value, so the pair
            // matches until one is edited; the confirmation boxes are taken out of the tab order.
            // initPwd keeps the password as loaded.
            this.tbUserPwd.Text = user.Password;
            this.tbConfUserPwd.Text = user.Password;
            this.tbConfUserPwd.TabStop = false;

            this.tbUserConfPIN.Text = user.ConferencePIN;
            this.tbConfirmUserConfPIN.Text = user.ConferencePIN;
            this.tbConfirmUserConfPIN.TabStop = false;

            this.ConfirmLoginCodeEdit.Text = user.LoginCode;
            this.ConfirmLoginCodeEdit.TabStop = false;

            initPwd = user.Password;

            this.tbConfVMCode.Text = user.VoicemailCode;
            this.tbConfVMCode.TabStop = false;

            // Call waiting is locked for both ends of a twin pair, and a slave also has its
            // slave-irrelevant controls disabled.
            if (user.IsTwinSlave() != false || user.IsTwinMaster() != false)
            {
                this.checkBoxCW.Enabled = false;

                if (user.IsTwinSlave())
                {
                    this.EnableSlaveIrelevantControls(false);
                }
            }

            // Twinning
            this.twinCovCheck.Checked = user.TwinnedCoverageAppearances;
            this.twinBACheck.Checked = user.TwinnedBridgeAppearances;
            this.TwinLoggedoutBA_cb.Checked = user.LoggedOutTwinnedBridgedAp;
            this.TwinLoggedoutLA_cb.Checked = user.LoggedOutTwinnedLineAp;
            this.twinLineCheck.Checked = user.TwinnedLineAppearances;
            this.TwinLoggedoutCA_cb.Checked = user.LoggedOutTwinnedCoverage;
            this.TwinLoggedoutInt_cb.Checked = user.LoggedOutInternalTwinning;
            
            TextBox twinTextBox = this.MobileDelayTextBox;
            twinTextBox.Text = user.TwinnedDialDelay.ToString();
            this.MobileHuntGroupElCheck.Checked = user.TwinnedEligibleForGroup;
            this.numAnswerGuard.Value = user.TwinnedAnswerGuard;
            this.HGLoggedOutTwin_cb.Checked = user.LoggedOutTwinnedEligibleForGroup;
            this.MobileForwardElCheck.Checked = user.TwinnedEligibleForForwarded;
            this.ForwardLoggedOutTwin_cb.Checked = user.LoggedOutTwinnedEligibleForForwarded;
            this.TwinLoggedoutMob_cb.Checked = user.LoggedOutMobileTwinning;
            this.chkOneXClient.Checked = user.OneXClient;
            this.chkDTMFCallCtrl.Checked = user.DTMFCallCtrl;
            // Mobile callback is selectable only while DTMF call control is ticked; its checked
            // state is loaded from the record either way.
            this.chkMobileCallback.Enabled = chkDTMFCallCtrl.Checked;
            this.chkMobileCallback.Checked = user.MobileCallback;
            this.VoicemailEmailOff.Checked = user.IsVoiceEmailModeOff;
            this.VoicemailEmailForward.Checked = user.IsVoiceEmailModeForward;
            this.VoicemailEmailCopy.Checked = user.IsVoiceEmailModeCopy;
            this.VoicemailEmailAlert.Checked = user.IsVoiceEmailModeAlert;
            this.cbOutsideCallSeq.SelectedItem = user.OutsideCallSeq;
            this.cbInsideCallSeq.SelectedItem = user.InsideCallSeq;
            this.cbRingbackCallSeq.SelectedItem =user.RingbackCallSeq;

            // The advertise setting's numeric value is used directly as the combo index, so the
            // items must follow the order of the enum values; the count test skips an empty combo.
            if (_mySystem != null && _mySystem.Version10AndHigher && cbAdvertiseCalleeStateToInternalCaller.Items.Count > 0)
                cbAdvertiseCalleeStateToInternalCaller.SelectedIndex = (int)user.AdvertiseCallSettings.Value;

            this.cbInboundRec.SelectedItem = user.InboundAutoRecord;
            this.cbOutboundRec.SelectedItem = user.OutboundAutoRecord;

            // isTranslate is set true, so the recording mailbox lists below follow the first
            // branch of each isTranslate test.
            bool isTranslate = true;
            // A real user's recording combos lose the None entry, while any other record gets one.
            // On 7.0+ the user's own mailbox is moved to index 2 when it sits further down, so the
            // default index 2 chosen below lands on it.
            if (user.IsRealUser)
            {
                this.AutoRecordingComboBox.RemoveNoneEntry();
                this.ManualRecordingComboBox.RemoveNoneEntry();
                if (user.Version7AndHigher)
                {
                    this.cbMailBoxVoiceRecording.RemoveNoneEntry();
                    if (cbMailBoxVoiceRecording.Items.Count > 0)
                    {
                        // IndexOf gives -1 when the user is not listed, which fails the > 2 test
                        // and leaves the list unchanged.
                        int userIndex = cbMailBoxVoiceRecording.Items.IndexOf(user.ToString());
                        if (isTranslate)
                        {
                            if (userIndex > 2)
                            {
                                cbMailBoxVoiceRecording.Items.RemoveAt(userIndex);
                                cbMailBoxVoiceRecording.Items.Insert(2, user.ToString());
                            }
                        }
                        else
                        {
                            cbMailBoxVoiceRecording.Items.RemoveAt(userIndex);
                            cbMailBoxVoiceRecording.Items.Insert(0, user.ToString());
                        }
                    }

                    this.cbMailBoxVoiceRecordingManual.RemoveNoneEntry();
                    if (cbMailBoxVoiceRecordingManual.Items.Count > 0)
                    {
                        int userIndex = cbMailBoxVoiceRecordingManual.Items.IndexOf(user.ToString());
                        if (isTranslate)
                        {
                            if (userIndex > 2)
                            {
                                cbMailBoxVoiceRecordingManual.Items.RemoveAt(userIndex);
                                cbMailBoxVoiceRecordingManual.Items.Insert(2, user.ToString());
                            }
                        }
                        else
                        {
                            cbMailBoxVoiceRecordingManual.Items.RemoveAt(userIndex);
                            cbMailBoxVoiceRecordingManual.Items.Insert(0, user.ToString());
                        }
                    }
                }
            }
            else
            {
                this.AutoRecordingComboBox.AddNoneEntry();
                this.ManualRecordingComboBox.AddNoneEntry();
                if (user.Version7AndHigher)
                {
                    this.cbMailBoxVoiceRecording.AddNoneEntry();
                    this.cbMailBoxVoiceRecordingManual.AddNoneEntry();
                }
            }

            this.AutoRecordingComboBox.SelectedItem = user.AutoRecMailBox;
            this.ManualRecordingComboBox.SelectedItem = user.ManualRecMailBox;
            if (user.Version7AndHigher)
            {
                // The recording library index comes from AutoVRL, minus one for a real user whose
                // combo has no None entry, or 0 when AutoVRL is past the list. Example: 5 items
                // and a real user: AutoVRL 3 gives 4 ≤ 5 and index 2; AutoVRL 5 gives 6 > 5 and
                // index 0; AutoVRL 0 gives -1, no selection, which the block below replaces.
                this.cbMailBoxVoiceRecording.SelectedIndex = (user.AutoVRL + 1) > cbMailBoxVoiceRecording.Items.Count ? 0 : (int)user.AutoVRL - (user.IsRealUser ? 1 : 0);
                this.cbMailBoxVoiceRecordingManual.SelectedIndex = (user.ManualVRL + 1) > cbMailBoxVoiceRecordingManual.Items.Count ? 0 : (int)user.ManualVRL - (user.IsRealUser ? 1 : 0);
                // With AutoVRL 0 the selection falls back to the record's auto recording mailbox
                // by item, or, with no mailbox, to index 2 for a real user (the user's own entry
                // moved there above) and 0 otherwise.
                if (user.AutoVRL == 0)
                {
                    if (string.IsNullOrEmpty(user.AutoRecMailBox))
                    {
                        if (isTranslate)
                        {
                            this.cbMailBoxVoiceRecording.SelectedIndex = user.IsRealUser ? 2 : 0;
                        }
                        else
                        {
                            this.cbMailBoxVoiceRecording.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        this.cbMailBoxVoiceRecording.SelectedItem = user.AutoRecMailBox;
                    }
                }
                // Manual recording follows the same rules with ManualVRL and ManualRecMailBox.
                if (user.ManualVRL == 0)
                {
                    if (string.IsNullOrEmpty(user.ManualRecMailBox))
                    {
                        if (isTranslate)
                        {
                            this.cbMailBoxVoiceRecordingManual.SelectedIndex = user.IsRealUser ? 2 : 0;
                        }
                        else
                        {
                            this.cbMailBoxVoiceRecordingManual.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        this.cbMailBoxVoiceRecordingManual.SelectedItem = user.ManualRecMailBox;
                    }
                }
            }
            this.PhoneManagerTypeComboBox2.SelectedItem = user.PMType;

            this.AllCalls.Checked = user.IsIdleTimeResetAll;
            this.ExternalIncoming.Checked = user.IsIdleTimeResetExternal;
           
            // From 4.0 the no-answer status and announcements are loaded. An empty SIP display
            // name is written back to the record as the full name, so loading can change the
            // record.
            if (_mySystem.Version40AndHigher)
            {
                cbNoAnswerStatus.SelectedItem = user.NoAnswerStatus;
                if(user.SIPDisplayName == string.Empty)
                {
                   user.SIPDisplayName = user.FullName;
                }

                //announcements
                PostAnnToneCombo.SelectedItem = user.PostAnnTone;
                // Second-announcement controls show only with follow announcements on, repeat
                // controls only with loop announcements on; the repeat time is editable only when
                // looping is on and sync is off.
                lbSecondAnnTime.Visible = user.FollowAnnouncementsOn;
                lbPlaySecond.Visible = user.FollowAnnouncementsOn;
                numSecondAnnTime.Visible = user.FollowAnnouncementsOn;
                lbWaitBeforeRepeat.Visible = user.LoopAnnouncementsOn;
                numBetweenAnnTime.Visible = user.LoopAnnouncementsOn;
                numBetweenAnnTime.Enabled = !user.SyncAnnouncementsOn && numBetweenAnnTime.Visible;

                // When the repeat time cannot be edited, the record's BetweenAnnTime is
                // overwritten with SecondAnnTime, keeping the two equal.
                if (!numBetweenAnnTime.Enabled)
                {
                    //Sync announcements copy from secs it is enabled to secs it is disabled.
                    user.BetweenAnnTime = user.SecondAnnTime;
                }

                // The announcement handler and DrawArrows run after the values are set so
                // dependent states and the drawn arrows match the record.
                chkAnnOn_CheckedChanged(null, null);
                DrawArrows();
            }
            // The NoUser record's name cannot be edited, and textBox5 is disabled for it as well.
            tbUserName.ReadOnly = user.Name.Equals("NoUser");
            this.textBox5.Enabled = !user.Name.Equals("NoUser");

            if (_mySystem.Version42AndHigher)
            {
                // ACW controls need the user to be a customer service rep and, when a rights
                // object is attached, the matching unlocked flag in it; a null UserRightsObject
                // leaves them unlocked.
                this.numACWTime.OffEntry = string.Format(Properties.Resources.SYSTEM_DEFAULT, _mySystem.SBCCSettings.DefaultACWTime);
                numACWTime.Enabled = user.CustomerServiceRep && (user.UserRightsObject == null || user.UserRightsObject.unlocked_acw_time);
                lbACWTime.Enabled = user.CustomerServiceRep && (user.UserRightsObject == null || user.UserRightsObject.unlocked_acw_time);
                chkACWAuto.Enabled = user.CustomerServiceRep && (user.UserRightsObject == null || user.UserRightsObject.unlocked_acw_auto);
                chkACWControl.Enabled = user.CustomerServiceRep && (user.UserRightsObject == null || user.UserRightsObject.unlocked_acw_control);
                // Without CCLite user configuration checkBox15 is turned off for a CSR, but only
                // if it was enabled; this code never turns it back on.
                if(!_mySystem.SupportsCCLiteUserConfiguration && checkBox15.Enabled)
                    checkBox15.Enabled = !user.CustomerServiceRep;

                // UMS users are counted across the whole system, skipping the Mobile package and
                // package type 1000, for comparison with the UMSUsers licence instances.
                int userUMSCount = 0;
                foreach (ManagedCfgUser tempUser in allUsers)
                {
                    if (tempUser.UMSWebServices && tempUser.AssignedPackage.Type != UserPackage.Mobile && (int)tempUser.AssignedPackage.Type != 1000)
                    {
                        userUMSCount++;
                    }
                }

                // Outside mid-market mode the box stays enabled while licences remain. Example: 5
                // UMSUsers instances and 5 counted users leave it enabled only if the profile
                // supports UMS or the system is a branch edition. Two overrides follow and the
                // later wins: a template launch or UIM template forces it on, then on 8.1+ with
                // IsIP1000Server or IsIP1000Expansion set it depends only on ProfileSupportsUMS.
                this.chkUMSWeb.Enabled = MainForm.Instance.MidMarketMode  ? user.ProfileSupportsUMS || _mySystem.IsBranchEdition() : user.ProfileSupportsUMS || userUMSCount < _mySystem.LicenceAvailableInstances(LicenceID.UMSUsers) || _mySystem.IsBranchEdition();

                //enable this provisioning feature for template mode.
                if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.UIM)
                {
                    this.chkUMSWeb.Enabled = true;
                }

                if ((_mySystem != null && _mySystem.Version81AndHigher) && (_mySystem.IsIP1000Server || _mySystem.IsIP1000Expansion))
                {
                    //Galdevia UC for IPO1k system hence not necessary to verify user's package that support UMS
                    chkUMSWeb.Enabled = user.ProfileSupportsUMS;
                }
            }
                     


            // From version 5 the hunt-group menu grid is rebuilt from one BoundHGMI per hunt group
            // with CellValueChanged detached, so the rebuild does not run the handler. Column 1 is
            // read-only for groups the user is not a member of; the row-count guard skips rows the
            // grid does not yet hold at that index.
            if (version5AndHigher)
            {
                this.HGMenuProgramming_dgv.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(HGMenuProgramming_dgv_CellValueChanged);
                this.hgmiBindingList.Clear();

                int index = 0;
                foreach (ManagedCfgHuntGroup hg in _mySystem.HuntGroups())
                {
                    this.hgmiBindingList.Add(new BoundHGMI(hg, user));
                    if(index < this.HGMenuProgramming_dgv.Rows.Count)
                    {
                        bool member = hg.IsMember(user);
                        this.HGMenuProgramming_dgv[1,index].ReadOnly = !member;
                    }
                    index++;
                }
                this.HGMenuProgramming_dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(HGMenuProgramming_dgv_CellValueChanged);
            }

            // ParentForm is cast to MainForm, so the control must be hosted on one. An ICD
            // template, or a template launch of the UIM type, disables forwarding and DND and
            // removes the coverage tab.
            CheckSpecialTabPages();
            DisableNonTemplateControls(this);
            TemplateType ttt = ((MainForm)(this.ParentForm)).CurrentManagerMode.TemplateType;
            LaunchType lt = ((MainForm)(this.ParentForm)).CurrentManagerMode.LaunchType;
            if (ttt == TemplateType.ICD || (((lt == LaunchType.TEMPLATE) && (ttt == TemplateType.UIM))))
            {
                this.ForwardUncondNumberComboBox.Enabled = false;
                this.FollowMeNumberComboBox.Enabled = false;
                this.ForwardBusyNoAnsNumberComboBox.Enabled = false;
                this.lvDNDExceptions.Enabled = false;
                this.DoNotDisturb.Enabled = false;
                this.UserTab.TabPages.Remove(this.PageCoverage); 
            }
        
            // DataChanged is detached before the breakout edits change; removing a handler that is
            // not attached does nothing, so this also keeps repeated Init calls from stacking
            // subscriptions when the else branch below re-attaches it.
            this.BreakoutNumber1Edit.TextChanged -= new System.EventHandler(this.DataChanged);
            this.BreakoutNumber2Edit.TextChanged -= new System.EventHandler(this.DataChanged);
            this.BreakoutNumber3Edit.TextChanged -= new System.EventHandler(this.DataChanged);
            this.BreakoutNumber1Edit.V5AndAbove = _mySystem.Version5AndHigher;
            this.BreakoutNumber2Edit.V5AndAbove = _mySystem.Version5AndHigher;
            this.BreakoutNumber3Edit.V5AndAbove = _mySystem.Version5AndHigher;


            // The DTMF breakout group appears from 3.2 and only for the listed voicemail modes.
            DTMF_Breakout_gb.Visible = version32AndHigher
                && (_mySystem.Voice.VoicemailModeIntegral || _mySystem.Voice.VoicemailModeIntegralPro || _mySystem.Voice.VoicemailModeEssential
                    || _mySystem.Voice.VoicemailModePC || _mySystem.Voice.VoicemailModeLine);

            // 8.0+ branch editions and every 9.0+ system use the single PageNParkDTMFBreakout text
            // box; others use the table, with system values loaded through SetSysVal. DataChanged
            // is re-attached only in the else branch and after SetSysVal, so loading the system
            // values does not raise it.
            if (_mySystem != null && ((_mySystem.Version8AndHigher && _mySystem.IsBranchEdition()) || _mySystem.Version9AndHigher))
            {
                //Set  visibility=false for DTMF_Breakout_TLP  and visibility true for the textbox
                DTMF_Breakout_TLP.Visible = false;
                PageNParkDTMFBreakout.Visible = true;
            }
            else
            {
            this.BreakoutNumber1Edit.SetSysVal(this._mySystem.Voice.VoicemailReception1);
            this.BreakoutNumber2Edit.SetSysVal(this._mySystem.Voice.VoicemailReception2);
            this.BreakoutNumber3Edit.SetSysVal(this._mySystem.Voice.VoicemailReception3);
            this.BreakoutNumber1Edit.TextChanged += new System.EventHandler(this.DataChanged);
            this.BreakoutNumber2Edit.TextChanged += new System.EventHandler(this.DataChanged);
            this.BreakoutNumber3Edit.TextChanged += new System.EventHandler(this.DataChanged);

                //Set  visibility=true for DTMF_Breakout_TLP with default values  and visibility false for the textbox
                DTMF_Breakout_TLP.Visible = true;
                PageNParkDTMFBreakout.Visible = false;
            }
            // One Graphics object measures the items of all three combos below and is disposed
            // after the last measurement.
            Graphics graphics = this.CreateGraphics();
            // The handler is detached while the bound item and system value are set. The width is
            // the widest item text, at least 50 pixels, plus the combo's height and 5 pixels of
            // room beside the text. Example: widest item 120 pixels and height 21 give a width of
            // 146.
            this.CentralisedLogging_combo.SelectedIndexChanged -= new System.EventHandler(this.CentralisedLogging_combo_SelectedIndexChanged);
            this.CentralisedLogging_combo.BoundSelectedItem = user.CallLoggingCentralised;
            this.CentralisedLogging_combo.SetSysVal(_mySystem.Telephony.CallLogDefaultCentralOn);
            int maxCLWidth = 50;
            for (int i = 0; i < this.CentralisedLogging_combo.Items.Count; i++)
            {
                SizeF fontSize = graphics.MeasureString(this.CentralisedLogging_combo.Items[i].ToString(), this.CentralisedLogging_combo.Font);
                int width = (int)fontSize.Width;
                if (width > maxCLWidth)
                {
                    maxCLWidth = width;
                }
            }
            this.CentralisedLogging_combo.Width = maxCLWidth + this.CentralisedLogging_combo.Height + 5;
            this.CentralisedLogging_combo.SelectedIndexChanged += new System.EventHandler(this.CentralisedLogging_combo_SelectedIndexChanged);
            this.CentralisedLogging_combo.Visible = version5AndHigher;

            // The coverage ring combo is refilled from ManagedCoverageRing.Values(false) and sized
            // by the same rule before the record's value is selected; its handler stays detached
            // through all three steps.
            this.CoverageRing_Combo.Visible = version5AndHigher;
            this.CoverageRing_label.Visible = version5AndHigher;
            this.CoverageRing_Combo.SelectedIndexChanged -= new System.EventHandler(this.CoverageRing_Combo_SelectedIndexChanged);
            this.CoverageRing_Combo.Items.Clear();

            ManagedCoverageRing cr = new ManagedCoverageRing();
            CoverageRing_Combo.Items.AddRange(cr.Values(false));
            cr = null;

            int maxCRWidth = 50;
            for (int i = 0; i < this.CoverageRing_Combo.Items.Count; i++)
            {
                SizeF fontSize = graphics.MeasureString(this.CoverageRing_Combo.Items[i].ToString(), this.CoverageRing_Combo.Font);
                int width = (int)fontSize.Width;
                if (width > maxCRWidth)
                {
                    maxCRWidth = width;
                }
            }
            CoverageRing_Combo.Width = maxCRWidth + CoverageRing_Combo.Height + 5;
            this.CoverageRing_Combo.SelectedItem = user.CoverageRing;
            this.CoverageRing_Combo.SelectedIndexChanged += new System.EventHandler(this.CoverageRing_Combo_SelectedIndexChanged);

            // The attention ring combo follows the same rebuild, sizing and handler order with
            // ManagedAttentionRing.
            this.AttentionRing_Combo.Visible = version5AndHigher;
            this.AttentionRing_label.Visible = version5AndHigher;
            this.AttentionRing_Combo.SelectedIndexChanged -= new System.EventHandler(this.AttentionRing_Combo_SelectedIndexChanged);
            this.AttentionRing_Combo.Items.Clear();

            ManagedAttentionRing ar = new ManagedAttentionRing();
            AttentionRing_Combo.Items.AddRange(ar.Values(false));
            ar = null;

            int maxARWidth = 50;
            for (int i = 0; i < this.AttentionRing_Combo.Items.Count; i++)
            {
                SizeF fontSize = graphics.MeasureString(this.AttentionRing_Combo.Items[i].ToString(), this.AttentionRing_Combo.Font);
                int width = (int)fontSize.Width;
                if (width > maxARWidth)
                {
                    maxARWidth = width;
                }
            }
            AttentionRing_Combo.Width = maxARWidth + AttentionRing_Combo.Height + 5;
            this.AttentionRing_Combo.SelectedItem = user.AttentionRing;
            this.AttentionRing_Combo.SelectedIndexChanged += new System.EventHandler(this.AttentionRing_Combo_SelectedIndexChanged);

            // DisplayChargesChk is set here for every version, after the 4.0-only load above.
            DisplayChargesChk.Checked = user.DisplayCharges;

            T3TelphonyGB3_gb.Visible = version5AndHigher;
            this.T3SelfAdmin_chb.Checked = user.T3SelfAdmin;

            // A UIM template locks the name, login and voicemail code fields and the listed
            // panels, and hides the ACW and CSR controls.
            if(MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.UIM)
            {
                this.tbUserName.Enabled = false;
                this.tbFullName.Enabled = false;
                this.textBox5.Enabled = false;
                this.LoginCodeEdit.Enabled = false;
                this.tbVMCode.Enabled = false;
                this.tbConfVMCode.Enabled = false;
                this.textBox10.Enabled = false;
                this.tableLayoutPanel6.Enabled = false;
                this.UserSupervisorSettings_TLP.Enabled = false;
                this.tableLayoutPanel3.Enabled = false; 
                this.lbACWTime.Visible = false;
                this.numACWTime.Visible = false;

                this.chkCSR.Visible = false;
                this.chkACWAuto.Visible = false;
                this.chkACWControl.Visible = false;
            }
            // The language is shown only from 8.0 and when known: empty, the localised UNKNOWNLANG
            // text, 'UnknownLang' and 'Unknown' all count as unknown. The label then reads the
            // device type followed, in brackets, by the localised LANGUAGE text, the COLON
            // resource and the language in upper case.
            if (_mySystem.Version8AndHigher && user.LastKnownDeviceLang != string.Empty && user.LastKnownDeviceLang != Galdevia.IPOffice.Localise.LocalisedString.GetString("UNKNOWNLANG") && user.LastKnownDeviceLang != "UnknownLang" && user.LastKnownDeviceLang != "Unknown")
            {
                this.lblDeviceTypeText.Text = user.DeviceType + " (" + Galdevia.IPOffice.Localise.LocalisedString.GetString("LANGUAGE") + Properties.Resources.COLON + user.LastKnownDeviceLang.ToUpper() + ")";
            }
            else
            {
                this.lblDeviceTypeText.Text = user.DeviceType.ToString();
            }

            // Branch editions from 8.0 always have checkBox15 disabled, after the CSR rule above.
            if (_mySystem != null && _mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
            {
                checkBox15.Enabled = false;
            } 
            // Flare enablement on 8.1+. A 10.0+ mid-market user with the Essential package or type
            // 999 is enabled unless a slave, in which case the box is left as it was. In the next
            // test && binds tighter than ||, so it reads as (9.0+ and slave) or (profile lacks
            // Flare, FlareExternal instances are used up, and Flare is off).
            if (_mySystem.Version81AndHigher)
            {
                if (_mySystem.Version10AndHigher && MainForm.Instance.MidMarketMode
                    && (user.AssignedPackage.Type == UserPackage.Essential || (int)user.AssignedPackage.Type == 999))
                {
                    if (!user.IsTwinSlave())
                    {
                        chkEnableFlare.Enabled = true;
                    }
                }
                else if ((_mySystem.Version9AndHigher && user.IsTwinSlave()) || !user.ProfileSupportsFlare && 
                    _mySystem.LicenceAvailableInstances(LicenceID.FlareExternal) <= NoOfFlareLiteLicensesUsed() && !user.Flare)
                {
                    // When Flare cannot be granted both boxes are disabled; before 9.0 the Flare
                    // mode is forced to index 1 and locked, and on 9.0+ a slave has both boxes
                    // cleared.
                    chkEnableFlare.Enabled = false;
                    cbMobileVoIPClient.Enabled = false;
                    if (_mySystem.Version9AndHigher == false)
                    {
                        cbFlareMode.SelectedIndex = 1;
                        cbFlareMode.Enabled = false;
                    }
                    else if (user.IsTwinSlave())
                    {
                        chkEnableFlare.Checked = false;
                        cbMobileVoIPClient.Checked = false;
                    }
                }
                else if (_mySystem.Version10AndHigher)
                {
                // On 10.0+ the UCMobile package and type 998 cannot use Flare, and type 998 also
                // has the box cleared.
                chkEnableFlare.Enabled = (user.AssignedPackage.Type != UserPackage.UCMobile) 
                    && !((int)user.AssignedPackage.Type == 998);

                    if ((int)user.AssignedPackage.Type == 998)
                    {
                        chkEnableFlare.Checked = false;
                    }
                }
                else
                {
                    chkEnableFlare.Enabled = true;
                }

                // Before 9.0 the Flare mode combo is editable only for a non-slave with Flare on
                // and a supporting profile. Its index comes from FlareMode, or 0 when past the
                // list: with 2 items, FlareMode 1 gives index 1 and FlareMode 2 gives 0.
                if (_mySystem.Version9AndHigher == false)
                {
                    cbFlareMode.Enabled = user.Flare && user.ProfileSupportsFlare && !user.IsTwinSlave();
                    cbFlareMode.SelectedIndex = (int)((user.FlareMode + 1) > cbFlareMode.Items.Count ? 0 : user.FlareMode);

                    // A locked combo shows index 0 for a supporting profile and 1 otherwise, but
                    // only when any of the three listed licences exists.
                    if (!cbFlareMode.Enabled)
                    {
                        if (_mySystem.LicenceExists(LicenceID.MobileVoipClient) || _mySystem.LicenceExists(LicenceID.Softphone) || _mySystem.LicenceExists(LicenceID.SoftphoneExternal))
                        {
                            cbFlareMode.SelectedIndex = user.ProfileSupportsFlare ? 0 : 1;
                        }
                    }


                    // A slave has FlareMode written back as 1, so loading a slave changes its
                    // record.
                    if (user.IsTwinSlave())
                    {
                        user.FlareMode = 1;
                        cbFlareMode.SelectedIndex = 1;
                    }
                }
            }
                    // The mail box is enabled from the package selected in cbProfile, not from the
                    // record's AssignedPackage; only Mobile, PowerUser and type 1000 qualify.
                    ManagedUserPackage selectedPackage = this.cbProfile.SelectedItem as ManagedUserPackage;
                    MobilitySendMailCheckBoxEn(selectedPackage != null && (selectedPackage.Type == UserPackage.Mobile || (int)selectedPackage.Type == 1000 || selectedPackage.Type == UserPackage.PowerUser));
                chkDenyAutoIntercomCalls.Visible = _mySystem.Version81AndHigher && user.IsRealUser;
                // Last use of the measuring Graphics object.
                graphics.Dispose();


                // The features menu value is selected only when the combo holds it, and on 9.0+ a
                // record without a custom menu is switched to the system TUI settings.
                if (this._currentRecord != null && this.cmbFeaturesMenuControls.Items.Contains(this._currentRecord.TUIFeaturesMenuControls))
                {
                    this.cmbFeaturesMenuControls.SelectedItem = this._currentRecord.TUIFeaturesMenuControls;
                }

                if (_mySystem.Version9AndHigher && _currentRecord != null && !_currentRecord.IsCustomFeaturesMenuApplied)
                {
                    UseSystemTUISettings();
                }

                // With WebLM enabled on a system that is neither primary, secondary nor an IP1000
                // expansion, Flare enablement is decided again from CurrentDataRecord's package,
                // replacing the result above.
                if (_mySystem.Version9AndHigher && _mySystem.Network.WebLMEnabled && !_mySystem.IsPrimaryServer && !_mySystem.IsSecondaryServer && !_mySystem.IsIP1000Expansion)
                {
                    if (_mySystem.Version10AndHigher)
                    {
                        chkEnableFlare.Enabled = (this._currentRecord != null) && (CurrentDataRecord.AssignedPackage.Type != UserPackage.UCMobile) 
                            && !((int)CurrentDataRecord.AssignedPackage.Type == 998);

                        if ((int)CurrentDataRecord.AssignedPackage.Type == 998)
                        {
                            chkEnableFlare.Checked = false;
                        }
                    }
                    else
                    {
                        chkEnableFlare.Enabled = true;
                    }
                }

                // These run after all the Flare decisions, which also set cbMobileVoIPClient.
                UpdateUIForCentralizedUser();

                UpdateCbMobileVoIPClientState();

                //Populate the account status combo box with supported account status
                cmbAcctStatus.Items.Clear();
                // The account status combo always offers enabled, disabled and force-new; a locked
                // state is added only when it is the user's current status, so it appears only for
                // a locked account.
                cmbAcctStatus.Items.Add(new PasswordStatus(Properties.Resources.USR_PASSWD_ENABLED, ManagedPwdStatus.PwdEnabled));
                cmbAcctStatus.Items.Add(new PasswordStatus(Properties.Resources.USR_PASSWD_DISABLED, ManagedPwdStatus.PwdDisabled));
                cmbAcctStatus.Items.Add(new PasswordStatus(Properties.Resources.USR_PASSWD_FORCE_NEW, ManagedPwdStatus.PwdForceNew));
                
                if (user.UserPasswordStatus == ManagedPwdStatus.PwdLockedPermanently)
                {
                    if (cmbAcctStatus.Items.Count == 3)
                    {
                        //Only enter this locked state if it already supported by this user
                        cmbAcctStatus.Items.Add(new PasswordStatus(Properties.Resources.USR_PASSWD_LOCKED, ManagedPwdStatus.PwdLockedPermanently));
                    }
                }
                else if (user.UserPasswordStatus == ManagedPwdStatus.PwdLockedTemporary)
                {
                    if (cmbAcctStatus.Items.Count == 3)
                    {
                        //Only enter this locked state if it already supported by this user
                        cmbAcctStatus.Items.Add(new PasswordStatus(Properties.Resources.USR_PASSWD_LOCKED_TEMPORARY, ManagedPwdStatus.PwdLockedTemporary));
                    }
                }

                // Selects the entry whose StatusValue equals the record's status; Items.Clear
                // reset the selection, so an unmatched status leaves nothing selected.
                for (int i = 0; i < cmbAcctStatus.Items.Count; i++)
                {
                    PasswordStatus pwdStatus = (PasswordStatus)cmbAcctStatus.Items[i];

                    if (pwdStatus.StatusValue == user.UserPasswordStatus)
                    {
                        cmbAcctStatus.SelectedIndex = i;
                        break;
                    }
                }

                // On a non-primary system in mid-market mode the first SCN's primary system is
                // also consulted, so agent mode shows when either system supports ACCS
                // configuration. When neither does, the hunt-group monitoring group is hidden as
                // well.
                ManagedCfgSystem scn_first_system = null;
                
                if (!_mySystem.IsPrimaryServer && MainForm.Instance.MidMarketMode && MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.GetFirstSCN() != null)
                {
                    scn_first_system = MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem; 
                }

                if (_mySystem.SupportsACCSUserConfiguration || (scn_first_system != null && scn_first_system.SupportsACCSUserConfiguration))
                {
                    lbAgentMode.Visible = true;
                    tbAgentMode.Visible = true;
                    if (user.ACCSAgent)
                    {
                        tbAgentMode.Text = user.AgentType.ToString();
                    }
                    else
                    {
                        tbAgentMode.Text = Properties.Resources.NONE; 
                    }
                }
                else
                {
                    lbAgentMode.Visible = false;
                    tbAgentMode.Visible = false;
                    grpEnableHGMonitoring.Visible = false;
                }

                // IPOCC configuration offers None and Contact, and a non-IPOCC agent starts on
                // None. This branch is taken first when a system supports both IPOCC and CCLite
                // configuration.
                if (_mySystem.SupportsIPOCCUserConfiguration)
                {
                    lbIPOCCAgentType.Visible = true;
                    cbIPOCCAgentType.Visible = true;

                    cbIPOCCAgentType.Items.Clear();
                    cbIPOCCAgentType.AddNoneEntry();
                    ManagedAgentMode mam = new ManagedAgentMode();
                    mam.SetValue(AgentMode.Contact);
                    cbIPOCCAgentType.Items.Add(mam);
                    mam = null;
                    if (user.IPOCCAgent)
                    {
                        cbIPOCCAgentType.SelectedItem = user.AgentType;
                    }
                    else
                    {
                        cbIPOCCAgentType.SelectedIndex = 0;
                    }
                }
                else if (_mySystem.SupportsCCLiteUserConfiguration)
                {
                    // For CCLite the roles are Contact at index 0 and Message at index 1. A Mixed
                    // agent is shown as Message, only Message or Mixed agents show hunt-group
                    // monitoring, and any other type selects Contact. The role controls are
                    // editable only for a CSR.
                    lbIPOCCAgentType.Visible = false;
                    cbIPOCCAgentType.Visible = false;
                    cbAgentRole.Items.Clear();
                    ManagedAgentMode mam = new ManagedAgentMode();
                    cbAgentRole.Items.Add(mam.Translate2(AgentMode.Contact));
                    cbAgentRole.Items.Add(mam.Translate2(AgentMode.Message));
                    mam = null;
                    if (user.AgentType.Native == AgentMode.Contact || user.AgentType.Native == AgentMode.Message)
                    {
                        cbAgentRole.SelectedItem = user.AgentType;

                        if (user.AgentType.Native == AgentMode.Message)
                        {
                           grpEnableHGMonitoring.Visible = true; 
                        }
                    }
                    else if (user.AgentType.Native == AgentMode.Mixed)
                    {
                        cbAgentRole.SelectedIndex = 1;
                        grpEnableHGMonitoring.Visible = true;
                    }
                    else
                    {
                        cbAgentRole.SelectedIndex = 0;
                        grpEnableHGMonitoring.Visible = false;
                    }
                    lbAgentRole.Enabled = user.CustomerServiceRep;
                    cbAgentRole.Enabled = user.CustomerServiceRep;
                }
                else
                {
                    lbIPOCCAgentType.Visible = false;
                    cbIPOCCAgentType.Visible = false;
                }

                if(_mySystem.Version10p1AndHigher)
                {
                    lblPrivacyOverrideGroup.Visible = true;
                    cbPrivacyOverrideGroup.Visible = true;
                }
                else
                {
                    lblPrivacyOverrideGroup.Visible = false;
                    cbPrivacyOverrideGroup.Visible = false;
                }

                ModifyFlareChkBox_ForAlaskaLicence(user);

                // Under container operation on 11 FP1+ the device combo is rebuilt with None at
                // index 0 and the phone types after it, defaulting to None. The search starts at
                // index 1, past the None entry, so only phone type items are cast.
                if (_mySystem.Version11Fp1AndHigher && _mySystem.IsContainerOperation())
                {

                    this.comboBox1.Items.Clear();
                    this.comboBox1.AddNoneEntry();
                    ManagedPhoneTypeId managedPhoneTypeId = new ManagedPhoneTypeId();
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_J229));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_J179));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_J169));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_J159));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_H189));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_H169));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_H129));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_H119));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_H109));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_H100));
                    this.comboBox1.Items.Add(managedPhoneTypeId.Translate2((int)PhoneTypes.GALDEVIA_ZANG_VANTAGE));
                    managedPhoneTypeId = null;

                    this.comboBox1.SelectedIndex = 0;
                    if (user.ConfiguredDeviceType.Native != PhoneTypes.Unknown)
                    {
                        for (int i = 1; i < comboBox1.Items.Count; i++)
                        {
                            if (((ManagedPhoneTypeId)comboBox1.Items[i]).Native == user.ConfiguredDeviceType.Native)
                            {
                                this.comboBox1.SelectedItem = comboBox1.Items[i] as ManagedPhoneTypeId;
                                break;
                            }
                        }
                    }

                    //Zang Span Sync update
                    this.comboBox2.SelectedIndex = user.ZangSyncStatus;
                }
                
                // IsIgnoreDirty returns to its value on entry; it is set false outright further
                // down.
                IsIgnoreDirty = presendValue;

                ShowSCNErrorForCentralizedUser(user);

                // Template launches and UIM templates lock the whole user rights group.
                if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.UIM)
                {
                    UserRightsGroupBox.Enabled = false;
                }

                if (_mySystem != null && _mySystem.Version9p1AndHigher)
                {
                    lblUserConfPIN.Visible = true;
                    lblCUserConfPIN.Visible = true;
                    this.tbUserConfPIN.Visible = true;
                    this.tbConfirmUserConfPIN.Visible = true;
                }
                else
                {
                    lblUserConfPIN.Visible = false;
                    lblCUserConfPIN.Visible = false;
                    this.tbUserConfPIN.Visible = false;
                    this.tbConfirmUserConfPIN.Visible = false;
                }

                if (_mySystem != null && _mySystem.Version10p1AndHigher)
                {
                    chkEnableMediaManagerReplay.Visible = true;
                    grpEnableMediaManagerReplay.Visible = true;

                }
                else
                {
                    chkEnableMediaManagerReplay.Visible = false;
                    grpEnableMediaManagerReplay.Visible = false;
                }

                // The self-administration grid is rebuilt with seven rows, each a localised label
                // and two unticked check columns; on 10.0+ an eighth row for application downloads
                // lands at index 7, with its third column read-only. GetselfAdminData and
                // FillSelfAdminNewRights then fill the grid, plus GetselfAdminNewRights on 11.1
                // FP2+.
                this.dgvSelfAdmin.Rows.Clear();
                this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_USER"), false, false });
                this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_VOICEMAIL"), false, false });
                this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_DND"), false, false });
                this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_FORWARDING"), false, false });
                this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_MOBILITY"), false, false });
                this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_PERSONAL_DIRECTORY"), false, false });
                this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_BUTTON_PROGRAMMING"), false, false});
                if (_mySystem != null && _mySystem.Version10AndHigher)
                {
                    this.dgvSelfAdmin.Rows.Add(new object[] { Galdevia.IPOffice.Localise.LocalisedString.GetString("SELF_ADMIN_SETTINGS_DOWNLOAD_APPLICATIONS"), false, false});
                    this.dgvSelfAdmin.Rows[7].Cells[2].ReadOnly = true;
                }

                GetselfAdminData();
                FillSelfAdminNewRights();

                if (_mySystem != null && _mySystem.Version11p1Fp2AndHigher)
                {
                    GetselfAdminNewRights();
                }

                // The replay handlers are detached while the three boxes are loaded from
                // _currentRecord and re-attached afterwards, so loading does not run them.
                this.chkReplayAllRecordings.CheckedChanged -= new System.EventHandler(chkReplayAllRecordings_CheckedChanged);
                this.chkEnableMediaManagerReplay.CheckedChanged -= new System.EventHandler(chkEnableMediaManagerReplay_CheckedChanged);
                this.chkReplayOwnRecording.CheckedChanged -= new System.EventHandler(chkReplayOwnRecording_CheckedChanged);

                this.chkReplayAllRecordings.Checked = _currentRecord.ReplayAllRecordings;
                this.chkEnableMediaManagerReplay.Checked = _currentRecord.EnableMediaManagerReplay;
                this.chkReplayOwnRecording.Checked = _currentRecord.ReplayOwnRecordings;

                this.chkReplayAllRecordings.CheckedChanged += new System.EventHandler(chkReplayAllRecordings_CheckedChanged);
                this.chkEnableMediaManagerReplay.CheckedChanged += new System.EventHandler(chkEnableMediaManagerReplay_CheckedChanged);
                this.chkReplayOwnRecording.CheckedChanged += new System.EventHandler(chkReplayOwnRecording_CheckedChanged);

                // With self-administration off the grid is disabled and greyed, selected text
                // included, and on 10.1+ every replay control is disabled.
                if (chkSelfAdminE.Checked == false)
                {
                    this.dgvSelfAdmin.Enabled = false;
                    this.dgvSelfAdmin.ForeColor = Color.Gray;
                    this.dgvSelfAdmin.DefaultCellStyle.SelectionForeColor = Color.Gray;
                    this.dgvSelfAdmin.RowsDefaultCellStyle.SelectionForeColor = Color.Gray;
                    if (_mySystem.Version10p1AndHigher)
                    {
                        this.chkEnableMediaManagerReplay.Enabled = false;
                        this.chkReplayAllRecordings.Enabled = false;
                        this.chkReplayOwnRecording.Enabled = false;
                        this.chkDownloadRecording.Enabled = false;
                        this.grpReplayRecordingsOwnedBy.Enabled = false;

                    }
                }
                else if (_mySystem.Version10p1AndHigher)
                {
                    this.chkEnableMediaManagerReplay.Enabled = true;
                }

                // This runs after the block above and so decides the final replay states on 10.1+.
                // With replay on, download is enabled and the all/own boxes exclude each other:
                // all ticked disables own and the owned-by group, own ticked disables all and
                // enables the group. Example: all off and own on leave own and the group enabled
                // and all disabled. With replay off all four are disabled.
                if (_mySystem.Version10p1AndHigher)
                {
                    if (chkEnableMediaManagerReplay.Checked == true)
                    {
                        this.chkDownloadRecording.Enabled = true;
                        if (chkReplayAllRecordings.Checked == true)
                        {
                            this.chkReplayOwnRecording.Enabled = false;
                            this.grpReplayRecordingsOwnedBy.Enabled = false;
                        }
                        else
                        {
                            this.chkReplayOwnRecording.Enabled = true;
                            this.grpReplayRecordingsOwnedBy.Enabled = true;
                        }

                        if (chkReplayOwnRecording.Checked == true)
                        {
                            this.chkReplayAllRecordings.Enabled = false;
                            this.grpReplayRecordingsOwnedBy.Enabled = true;

                        }
                        else
                        {
                            this.chkReplayAllRecordings.Enabled = true;
                            this.grpReplayRecordingsOwnedBy.Enabled = false;
                        }
                    }
                    else
                    {
                        this.chkReplayAllRecordings.Enabled = false;
                        this.chkReplayOwnRecording.Enabled = false;
                        this.chkDownloadRecording.Enabled = false;
                        this.grpReplayRecordingsOwnedBy.Enabled = false;
                    }
                }

                VisiblityConditionEnableGmailAPICheckBox(_mySystem);
                // On 10.0+ the unique identity is cleared and locked when cbProfile has no
                // package, for UCMobile, and for Essential before 11.1 FP2.
                if (_mySystem.Version10AndHigher)
                {
                    if (selectedPackage == null || (selectedPackage.Type == UserPackage.Essential && !_mySystem.Version11p1Fp2AndHigher)
                        || selectedPackage.Type == UserPackage.UCMobile)
                    {
                        tbUniqueIdentity.Enabled = false;
                        tbUniqueIdentity.Text = string.Empty;
                    }
                    else
                    {
                        tbUniqueIdentity.Enabled = true;
                    }
                }
                // A UCMobile package also disables checkBox5, checkBox6, the UMS and mail API
                // boxes and the DTMF breakout group; any other package re-enables only the
                // breakout group.
                if (_mySystem.Version10AndHigher)
                {
                    if (selectedPackage != null && selectedPackage.Type == UserPackage.UCMobile)
                    {
                        checkBox5.Enabled = false;
                        checkBox6.Enabled = false;
                        chkUMSWeb.Enabled = false;
                        chkEnableGmailAPI.Enabled = false;
                        DTMF_Breakout_gb.Enabled = false;
                    }
                    else
                    {
                        DTMF_Breakout_gb.Enabled = true;
                    }
                }
                // IsIgnoreDirty ends false whatever its value was on entry.
                IsIgnoreDirty = false;
                // The hunt-group membership page is enabled only for real users.
                EnablePage(PageHuntGroupMembership, user.IsRealUser);

                // The T3 telephony menu tab exists only before 11.0; when it is restored it is
                // inserted first and selected.
                if (_mySystem != null)
                {
                    if (_mySystem.Version11AndHigher)
                    {
                        if (MenuProgramming_tabcontrol.TabPages.Contains(T3TelephonyMenu_tab))
                            MenuProgramming_tabcontrol.TabPages.Remove(T3TelephonyMenu_tab);
                    }
                    else
                    {
                        if (!MenuProgramming_tabcontrol.TabPages.Contains(T3TelephonyMenu_tab))
                        {
                            MenuProgramming_tabcontrol.TabPages.Insert(0, T3TelephonyMenu_tab);
                            MenuProgramming_tabcontrol.SelectedTab = T3TelephonyMenu_tab;
                        }
                    }
                }
        }
    }
}
#pragma warning restore 1587 // XML comment not placed
