/*
 * Creates new configuration records for the pane's current record type (_recordtype) in the system
 * held in _mySystem, and checks a record's size against that system's buffer limit. The New click
 * handler takes a subtype from the sending menu item or uses the pane's own type. It runs licence,
 * count and limit checks, then builds the record through NewItem or, for record types shared
 * across an SCN, through AddSCNRecord, and passes it to CreatePage and the details pane. Adding a
 * unit for an unassociated WAN device happens entirely inside the handler and never reaches the
 * details pane.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using UpgdWiz;

    public partial class EntriesPaneBase : UserControl
    {
        /// <summary>
        /// Handles the New command from menu items and tree views. CheckDirtyRecord runs first, and
        /// then one of four paths builds the record: a subtype from the sender's Tag, a unit for a
        /// pending WAN device, an SCN-wide record, or a plain record of _recordtype. Several checks
        /// only show a warning and let creation continue. The user, hunt group and IP route limits
        /// return without creating anything.
        /// </summary>
        public void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When a tree view or the New item itself sends the event and the New item has a
            // submenu, the subtype has to be picked from the submenu, so nothing is added here.
            if (((sender is mgrTreeView) || (sender == this.newToolStripMenuItem)) && (this.newToolStripMenuItem.DropDownItems.Count != 0))
            {
                return;
            }
            // This runs before any record is built, and also on paths that later return without
            // creating one, such as a limit being reached or the unit prompt being declined.
            this.CheckDirtyRecord();
            ManagedRecord record = null;
            // Only a drop-down item whose Tag holds a ManagedRecordSubType takes this path. Any
            // other sender, including a tree view when New has no submenu, uses the pane's own
            // record type in the else branch.
            if ((sender is ToolStripDropDownItem) && ((sender as ToolStripDropDownItem).Tag is ManagedRecord.ManagedRecordSubType))
            {
                ManagedRecord.ManagedRecordSubType tag = (ManagedRecord.ManagedRecordSubType) (sender as ToolStripDropDownItem).Tag;
                if ((ManagedRecord.ManagedRecordType.Line == this._recordtype) && ((ManagedRecord.ManagedRecordSubType.Voicemail == tag) || (ManagedRecord.ManagedRecordSubType.Voicemail_Ports == tag)))
                {
                    bool isSystemPorts = ((GenericEnumClass<mVoicemailType>) this._mySystem.Voice.VoicemailType).Native == mVoicemailType._System_Ports;
                    bool isEmbeddedVoicemail = ((GenericEnumClass<mVoicemailType>) this._mySystem.Voice.VoicemailType).Native == mVoicemailType._Embedded_Voicemail;
                    bool isOneXPortal = ((GenericEnumClass<mVoicemailType>) this._mySystem.Voice.VoicemailType).Native == mVoicemailType._Galdevia_One_XPortal;
                    // For a Line with a voicemail subtype, any of these three voicemail types
                    // shows an error text. This is only a message, and the record is still created
                    // below.
                    if (isSystemPorts || isEmbeddedVoicemail || isOneXPortal)
                    {
                        UpgradeWiz.ShowMessageBox(this, ValidationException.ErrorMessage("ScnVoicemailTypeIncorrectError"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                if ((ManagedRecord.ManagedRecordType.Extension == this._recordtype) && (ManagedRecord.ManagedRecordSubType.IP_phone == tag))
                {
                    // Counts IP extensions that are persistent and not flagged IsGaldeviaSIPPhone,
                    // so the total can be compared with LicensedNonGaldeviaIPPhones().
                    int ipPhoneCount = 0;
                    foreach (ManagedCfgExtn extn in this._mySystem.Extensions())
                    {
                        if ((extn.TypeInfo.Type == ExtnType.TypeIP) && (extn.IsExtnPersistent && !extn.IsGaldeviaSIPPhone))
                        {
                            // On version 9 or later with WebLM, only IP extensions that hold a
                            // reserved endpoint licence are counted. Otherwise every persistent
                            // non-Galdevia IP extension is counted.
                            if (this._mySystem.Version9AndHigher && this._mySystem.Network.WebLMEnabled)
                            {
                                // The reserved licence is compared with the enum's default value.
                                // An extension whose reservation equals that default is not
                                // counted.
                                if (((IPEndPointLicence) ((GenericEnumClass<IPEndPointLicence>) extn.ReserveIPEndPointLicence).Value) != default(IPEndPointLicence))
                                {
                                    ipPhoneCount++;
                                }
                            }
                            else
                            {
                                ipPhoneCount++;
                            }
                        }
                    }
                    // From version 6.1 the warning also needs the OtherIPPhonesReserved licence to
                    // exist; before that only the count is compared. In both cases, systems where
                    // IsAardvarkSupported() or IsBranchEdition() is true and template launches get
                    // no warning. The test is strictly greater, so 5 counted against 4 licensed
                    // warns and 4 against 4 does not. The warning does not stop creation.
                    if (this._mySystem.Version61AndHigher)
                    {
                        if ((this._mySystem.LicenceExists(Galdevia.IPOffice.Manager.LicenceID.OtherIPPhonesReserved) && (ipPhoneCount > this._mySystem.LicensedNonGaldeviaIPPhones())) && (!this._mySystem.IsAardvarkSupported() && !this._mySystem.IsBranchEdition()) && (MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE))
                        {
                            UpgradeWiz.ShowMessageBox(this, ValidationException.ErrorMessage("LicensedNonGaldeviaIPExtensionsExceeded"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if ((ipPhoneCount > this._mySystem.LicensedNonGaldeviaIPPhones()) && (!this._mySystem.IsAardvarkSupported() && !this._mySystem.IsBranchEdition()) && (MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE))
                    {
                        UpgradeWiz.ShowMessageBox(this, ValidationException.ErrorMessage("LicensedNonGaldeviaIPExtensionsExceeded"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                // Tunnel subtypes are created as their own record types rather than _recordtype.
                // The CreatePage call below picks the matching page type again from the record's
                // class.
                if (tag == ManagedRecord.ManagedRecordSubType.Tunnel_L2TP)
                {
                    record = this._mySystem.NewItem(ManagedRecord.ManagedRecordType.L2TP, tag);
                }
                else if (tag == ManagedRecord.ManagedRecordSubType.Tunnel_IPSec_Policy)
                {
                    record = this._mySystem.NewItem(ManagedRecord.ManagedRecordType.IPSecPolicy, tag);
                }
                else
                {
                    record = this._mySystem.NewItem(this._recordtype, tag);
                }
            }
            else
            {
                // Installing a unit works on a device that the main form reports as an
                // unassociated WAN, and nothing happens when none is pending. Every case in this
                // block returns, so the shared code after it is never reached.
                if (this._recordtype == ManagedRecord.ManagedRecordType.UnitInstalled)
                {
                    WISystems unassociatedWAN = MainForm.Instance.GetUnassociatedWAN3();
                    if (unassociatedWAN != null)
                    {
                        ArrayList units = this._mySystem.Units();
                        foreach (ManagedCfgUnit unit in units)
                        {
                            // If a unit with the same MAC already exists in the configuration, the
                            // add stops with a message naming the device type.
                            if (unit.Mac.Equals(unassociatedWAN.MAC))
                            {
                                UpgradeWiz.ShowMessageBox(this, string.Format(Manager.Properties.Resources.sUnitExists, unassociatedWAN.Type), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }
                        if (UpgradeWiz.ShowMessageBox(this, string.Format(Manager.Properties.Resources.sQueryAddToCfg, unassociatedWAN.Type, "\n"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Picks the lowest device number from 20 to 31 that has no unit. If
                            // all twelve are taken, the loop ends with deviceNo at 32 and that
                            // value is assigned.
                            int deviceNo = 0;
                            for (deviceNo = 20; deviceNo < 0x20; deviceNo++)
                            {
                                if (this._mySystem.GetUnitRecordByDeviceNo(deviceNo) == null)
                                {
                                    break;
                                }
                            }
                            ManagedCfgUnit newUnit = (ManagedCfgUnit) this._mySystem.NewItem(this._recordtype);
                            // Adding a unit flags the system as requiring a reboot.
                            this._mySystem.RequiresReboot = true;
                            newUnit.DevNo = deviceNo;
                            newUnit.DevType = unassociatedWAN.Type;
                            newUnit.IPAddress = unassociatedWAN.EndPoint.Address;
                            int interconnectNumber = 0;
                            // The device's Icon text is used as the interconnect number only when
                            // it parses as an integer. Otherwise the unit keeps its default.
                            if (int.TryParse(unassociatedWAN.Icon, out interconnectNumber))
                            {
                                newUnit.InterconnectNumber = interconnectNumber;
                            }
                            UnitClassTypeInfo classInfo = new UnitClassTypeInfo();
                            ((GenericEnumClass<UnitClassType>) classInfo).SetValue(UnitClassType.ClassLAN2);
                            newUnit.IClass = classInfo;
                            // Major, minor and build are copied only when the device's version
                            // string matches WISystems.VersionMatch, and they are parsed with the
                            // invariant culture. On no match they keep their defaults.
                            Match match = WISystems.VersionMatch(unassociatedWAN.Version);
                            if (match.Success)
                            {
                                newUnit.Major = Convert.ToInt32(match.Groups["major"].Value, CultureInfo.InvariantCulture);
                                newUnit.Minor = Convert.ToInt32(match.Groups["minor"].Value, CultureInfo.InvariantCulture);
                                newUnit.Build = Convert.ToInt32(match.Groups["build"].Value, CultureInfo.InvariantCulture);
                            }
                            newUnit.Mac = new MacAddress(unassociatedWAN.MAC);
                            // Creates three WAN ports, numbered 1 to 3, named from the device
                            // number and the port. Device 20 yields WAN201, WAN202 and WAN203.
                            // Each port comes from NewItem, then a clone of it is configured,
                            // committed with Update and disposed.
                            for (int port = 1; port < 4; port++)
                            {
                                ManagedCfgWANPort wanPort = (ManagedCfgWANPort) this._mySystem.NewItem(ManagedRecord.ManagedRecordType.SystemWANPort);
                                wanPort = (ManagedCfgWANPort) wanPort.Clone();
                                wanPort.Name = "WAN" + Convert.ToString(newUnit.DevNo) + Convert.ToString(port);
                                wanPort.Speed = 0xfa00;
                                wanPort.Update();
                                wanPort.Dispose();
                            }
                            // Refreshes the WAN port branch of the tree, saves and shows the unit,
                            // then refreshes the unit branch. After that the device is removed
                            // from the main form's pending LAN units and Save is enabled.
                            this.UpdateTreeView(this._mySystem, ManagedRecord.ManagedRecordType.SystemWANPort);
                            this.UpdateEntry(newUnit);
                            this.DisplayRecordEntry(newUnit);
                            this.UpdateTreeView(this._mySystem, this._recordtype);
                            MainForm.Instance.RemoveLANUnit(unassociatedWAN);
                            ((MainForm) this.ParentForm).EnableSave();
                        }
                    }
                    return;
                }
                // The user and hunt group limits apply only to a real system (not a
                // DummyManagedCfgSystem) of version 9.1 or later. The system must also not be a
                // solution subscription, not IsSolutionGold(), and not an IP500v2 standalone.
                if (((this._mySystem != null) && !(this._mySystem is DummyManagedCfgSystem)) && (this._mySystem.Version9p1AndHigher && !MainForm.Instance.IsSolutionSubscription()) && (!MainForm.Instance.IsSolutionGold() && !this._mySystem.IsIP500v2Standalone))
                {
                    if (ManagedRecord.ManagedRecordType.User == this._recordtype)
                    {
                        // In SCN mode, both this system's per-node limit and the per-solution
                        // limit summed over every loaded system are checked. Outside SCN mode,
                        // only this system's per-node count is checked. The tests are equalities,
                        // so adding is refused when a count equals its maximum.
                        if (MainForm.Instance.SCNMode)
                        {
                            if (MainForm.Instance.CurrentSystem.GetUsersCountForNonSelectRestrictions() == MainForm.Instance.MaxUsersAllowedperNode)
                            {
                                MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("NONSELECT_SYSTEM_USER_RESTRICTION_MESSAGE"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            int solutionUserCount = 0;
                            foreach (Galdevia.IPOffice.Manager.ManagedCfgSystem system in MainForm.Instance.Systems)
                            {
                                solutionUserCount += system.GetUsersCountForNonSelectRestrictions();
                            }
                            if (solutionUserCount == MainForm.Instance.MaxUsersAllowedperSolution)
                            {
                                MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("NONSELECT_SOLUTION_USER_RESTRICTION_MESSAGE"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        else if (this._mySystem.GetUsersCountForNonSelectRestrictions() == MainForm.Instance.MaxUsersAllowedperNode)
                        {
                            MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("NONSELECT_SYSTEM_USER_RESTRICTION_MESSAGE"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else if (ManagedRecord.ManagedRecordType.Hunt_Group == this._recordtype)
                    {
                        // Hunt groups have only a solution-wide limit, summed across all loaded
                        // systems whether or not SCN mode is on.
                        int solutionHuntGroupCount = 0;
                        foreach (Galdevia.IPOffice.Manager.ManagedCfgSystem system in MainForm.Instance.Systems)
                        {
                            solutionHuntGroupCount += system.GetRecordCount(ManagedRecord.ManagedRecordType.Hunt_Group);
                        }
                        if (solutionHuntGroupCount == MainForm.Instance.MaxHuntGroupsAllowedperSolution)
                        {
                            MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("NONSELECT_SOLUTION_HUNTGROUPS_RESTRICTION_MESSAGE"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                if ((ManagedRecord.ManagedRecordType.IP_Route == this._recordtype) || (ManagedRecord.ManagedRecordType.System_IP_Route == this._recordtype))
                {
                    // The route limit is measured by the rows currently in the list view, not by a
                    // count taken from the system. At ROUTING_TABLE_MAX_ENTRIES rows or more,
                    // nothing is added.
                    if (this.lvEntries.Items.Count >= ROUTING_TABLE_MAX_ENTRIES)
                    {
                        MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("TOO_MANY_IPROUTES"), Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // When the selected tree node is a record type shared across the SCN, a record is
                // created in every SCN system and the first one is edited here.
                if (this._mgrTreeView.IsSharedSCNRecordTypeSelected())
                {
                    record = this.AddSCNRecord();
                }
                else
                {
                    record = this._mySystem.NewItem(this._recordtype);
                }
                // A new ARS record in a system whose locale is "enu" starts with two short codes,
                // 11 and 911, both dialling 911. Both short codes are constructed with the new
                // record as their parent.
                if ((record is ManagedCfgARS) && this._mySystem.Telephony.Locale.Equals("enu"))
                {
                    ArrayList shortCodes = new ArrayList();
                    ManagedCfgShortCode shortCode = new ManagedCfgShortCode(this._mySystem, (ValidatedRecord) record) {
                        Code = "11",
                        TelephoneNumber = "911",
                        Feature = new ManagedFeatureId(ShortCodeFeature.Dial)
                    };
                    shortCodes.Add(shortCode);
                    ManagedCfgShortCode emergencyShortCode = new ManagedCfgShortCode(this._mySystem, (ValidatedRecord) record) {
                        Code = "911",
                        TelephoneNumber = "911",
                        Feature = new ManagedFeatureId(ShortCodeFeature.Dial)
                    };
                    shortCodes.Add(emergencyShortCode);
                    ((ManagedCfgARS) record).ShortCodeList = shortCodes;
                }
            }
            // Shared code for every path that produced a record. record is null here only if
            // NewItem or AddSCNRecord returned null.
            if (record != null)
            {
                // A new user gets default call appearances and a source number list holding only
                // "V", which replaces whatever NewItem set. In the AssignGeneralUserSettings
                // template mode it is also assigned UserPackage.UsedDefinedPackage7.
                if (this._recordtype == ManagedRecord.ManagedRecordType.User)
                {
                    ((ManagedCfgUser) record).CreateDefaultCallApprearances();
                    ArrayList sourceNumbers = new ArrayList();
                    sourceNumbers.Add("V");
                    ((ManagedCfgUser) record).SourceNumbers = sourceNumbers;
                    if (MainForm.Instance.CurrentManagerMode.TemplateType == Galdevia.IPOffice.Manager.TemplateType.AssignGeneralUserSettings)
                    {
                        ((ManagedCfgUser) record).AssignedPackage = new ManagedUserPackage(UserPackage.UsedDefinedPackage7);
                    }
                }
                else if ((this._recordtype == ManagedRecord.ManagedRecordType.Directory) && (this._mySystem.MaxPersistantDirEntries > this._mySystem.MaxCfgDirSize()))
                {
                    // When the persistent directory limit exceeds MaxCfgDirSize(), adding a
                    // directory entry disables merging and flags a reboot.
                    MainForm.DisableMerge = true;
                    this._mySystem.RequiresReboot = true;
                }
                // The page type follows the record's class, so tunnel records get the L2TP or
                // IPSec policy page even though _recordtype differs.
                bool pageCreated = false;
                if (record is ManagedCfgTunnelL2TP)
                {
                    pageCreated = this.CreatePage(ManagedRecord.ManagedRecordType.L2TP, record);
                }
                else if (record is ManagedCfgTunnelIPSecPolicy)
                {
                    pageCreated = this.CreatePage(ManagedRecord.ManagedRecordType.IPSecPolicy, record);
                }
                else
                {
                    pageCreated = this.CreatePage(this._recordtype, record);
                }
                if (this._detailsPane != null)
                {
                    // The details pane is prepared with the record whether or not a page was
                    // created. Its control is made visible only when CreatePage returned true,
                    // with IsIgnoreDirty set around the change so that showing it is not counted
                    // as an edit.
                    this._detailsPane.PrepareNewRecord(record);
                    if (pageCreated)
                    {
                        this._detailsPane.IsIgnoreDirty = true;
                        this._detailsPane.DetailsControl.Visible = true;
                        this._detailsPane.IsIgnoreDirty = false;
                    }
                    // A new line whose line_number is -1 causes the MAX_LINE_LIMIT message, and
                    // the details pane's cancel handler is then run with null arguments.
                    if ((this._recordtype == ManagedRecord.ManagedRecordType.Line) && (((ManagedCfgLine) record).line_number == -1))
                    {
                        UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.MAX_LINE_LIMIT, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this._detailsPane.btnCancel_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the record's stream size is strictly greater than the
        /// MaximumBufferSize of the system that owns it. A null record, an equal size, or any
        /// exception while measuring returns false, and the exception's message is written to
        /// Trace. With a buffer of 4096, a size of 4097 returns true and 4096 returns false.
        /// </summary>
        public bool CheckForMaxRecordSize(ManagedRecord record)
        {
            try
            {
                if (record != null)
                {
                    int streamSize = record.GetStreamSize();
                    if (streamSize > record.ObjectsManagedSystem().MaximumBufferSize)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Creates a record of _recordtype in each SCN system and gives all of them the same
        /// identifying value. Each system proposes a name from its own existing records through
        /// GetUniqueName, and the proposal with the highest number is chosen. Any record type not
        /// listed is treated as user rights. Returns the record made for the first SCN system.
        /// </summary>
        private ManagedRecord AddSCNRecord()
        {
            string uniqueName = "";
            string recordKind = "";
            uint locationId = 0;
            int minimumNameLength;
            // recordKind selects the field that is set at the end. minimumNameLength is the length
            // a candidate must exceed before its number is compared.
            if (this._recordtype == ManagedRecord.ManagedRecordType.Time_Profile1)
            {
                recordKind = "TimeProfile";
                minimumNameLength = 12;
            }
            else if (this._recordtype == ManagedRecord.ManagedRecordType.ShortCode)
            {
                recordKind = "ShortCode";
                minimumNameLength = 7;
            }
            else if (this._recordtype == ManagedRecord.ManagedRecordType.IncomingCallRoute)
            {
                recordKind = "InCallRoute";
                minimumNameLength = 12;
            }
            else if (this._recordtype == ManagedRecord.ManagedRecordType.AccountCode)
            {
                recordKind = "AccountCode";
                minimumNameLength = 12;
            }
            else if (ManagedRecord.ManagedRecordType.Location == this._recordtype)
            {
                recordKind = "Location";
                minimumNameLength = 19;
                // The location id is computed once across all SCN systems, so every new Location
                // record gets the same id.
                locationId = Utilities.GetNextGloballyUniqueLocationId(MainForm.Instance.SCNSystems);
            }
            else
            {
                recordKind = "UserRights";
                minimumNameLength = 13;
            }
            List<ManagedRecord> newRecords = new List<ManagedRecord>();
            for (int i = 0; i < MainForm.Instance.SCNSystems.Count; i++)
            {
                // The record is added at index i, so newRecords[i] belongs to SCNSystems[i]. Short
                // codes created here get the Scn feature: Feature is read, changed and assigned
                // back so that its setter receives the new featureId.
                newRecords.Add(MainForm.Instance.SCNSystems[i].NewItem(this._recordtype));
                if (newRecords[i] is ManagedCfgShortCode)
                {
                    ManagedCfgShortCode shortCode = (ManagedCfgShortCode) newRecords[i];
                    ManagedFeatureId feature = shortCode.Feature;
                    feature.featureId = ShortCodeFeature.Scn;
                    shortCode.Feature = feature;
                }
            }
            List<string> candidateNames = new List<string>();
            foreach (Galdevia.IPOffice.Manager.ManagedCfgSystem system in MainForm.Instance.SCNSystems)
            {
                ArrayList existingRecords;
                if (this._recordtype == ManagedRecord.ManagedRecordType.Time_Profile1)
                {
                    existingRecords = system.TimeProfiles();
                }
                else if (this._recordtype == ManagedRecord.ManagedRecordType.ShortCode)
                {
                    existingRecords = system.ShortCodes();
                }
                else if (this._recordtype == ManagedRecord.ManagedRecordType.IncomingCallRoute)
                {
                    existingRecords = system.InCallRoutes();
                }
                else if (this._recordtype == ManagedRecord.ManagedRecordType.AccountCode)
                {
                    existingRecords = system.AccountCodes();
                }
                else if (ManagedRecord.ManagedRecordType.Location == this._recordtype)
                {
                    existingRecords = system.Locations();
                }
                else
                {
                    existingRecords = system.UserRights();
                }
                // The second argument names the field the chosen value is written to at the end:
                // Code, IncomingNumber, AccountCode, or Name for the other kinds.
                if (this._recordtype == ManagedRecord.ManagedRecordType.ShortCode)
                {
                    candidateNames.Add(this.GetUniqueName(existingRecords, "Code", recordKind));
                }
                else if (this._recordtype == ManagedRecord.ManagedRecordType.IncomingCallRoute)
                {
                    candidateNames.Add(this.GetUniqueName(existingRecords, "IncomingNumber", recordKind));
                }
                else if (this._recordtype == ManagedRecord.ManagedRecordType.AccountCode)
                {
                    candidateNames.Add(this.GetUniqueName(existingRecords, "AccountCode", recordKind));
                }
                else
                {
                    candidateNames.Add(this.GetUniqueName(existingRecords, "Name", recordKind));
                }
            }
            // Starts with the first system's proposal and keeps whichever has the larger number.
            // The number is the text after the last colon without the final character. For "A:15)"
            // the colon is at index 1, so Substring(2, 5 - 1 - 2) gives "15". A later candidate
            // replaces the current one only if it is longer than minimumNameLength and its number
            // is larger. Identical proposals are skipped, and if either number fails to parse the
            // exception is swallowed and the current choice stays.
            uniqueName = candidateNames[0];
            foreach (string candidate in candidateNames)
            {
                if (candidate != uniqueName)
                {
                    try
                    {
                        if ((candidate.Length > minimumNameLength) && (int.Parse(candidate.Substring(candidate.LastIndexOf(':') + 1, (candidate.Length - candidate.LastIndexOf(':')) - 2)) > int.Parse(uniqueName.Substring(uniqueName.LastIndexOf(':') + 1, (uniqueName.Length - uniqueName.LastIndexOf(':')) - 2))))
                        {
                            uniqueName = candidate;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // Writes the chosen value into the matching field of each new record. Location records
            // also receive the shared id.
            foreach (ManagedRecord record in newRecords)
            {
                if (recordKind == "TimeProfile")
                {
                    (record as ManagedCfgTimeProfile).Name = uniqueName;
                    continue;
                }
                if (recordKind == "ShortCode")
                {
                    (record as ManagedCfgShortCode).Code = uniqueName;
                    continue;
                }
                if (recordKind == "InCallRoute")
                {
                    (record as ManagedCfgInCallRoute).IncomingNumber = uniqueName;
                    continue;
                }
                if (recordKind == "AccountCode")
                {
                    (record as ManagedCfgAccountCode).AccountCode = uniqueName;
                    continue;
                }
                if (recordKind == "Location")
                {
                    (record as ManagedCfgLocation).Name = uniqueName;
                    (record as ManagedCfgLocation).Id = locationId;
                    continue;
                }
                if (recordKind == "UserRights")
                {
                    (record as ManagedCfgUserRights).Name = uniqueName;
                }
            }
            // Only the first record is returned for editing in this pane. The others are not
            // returned; each was made by NewItem of its own SCN system.
            return newRecords[0];
        }
    }
}
