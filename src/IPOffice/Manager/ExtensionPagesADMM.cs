/*
 * Drives the DECT (ADMM) tab of the extension details pane, on top of the inherited extension
 * pages. The constructor fills the line and lamp-type lists and greys the page. Assigning
 * DataRecord loads a record into the controls, and btnOK_Click writes them back. Each DECT line
 * appears in the line combo as "number (address)", and this text is parsed back in three places:
 * init, btnOK_Click and IsAssociatedIPDECTTrunkHasProvisioningEnabled. Whether the selected line
 * has provisioning enabled decides whether the page shows the IPEI box or the handset-type combo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;
using System.Collections;
using System.Text.RegularExpressions;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Extension details pane for the DECT module (ADMM).
    /// </summary>
    /// 
    public class ExtensionPagesADMM : ExtensionPagesDS
    {
        #region Private Fields

        /// <summary>
        /// Container passed to Dispose; it is disposed only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage ExtensionPageADMM;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbDECTLineID;
        /// <summary>
        /// Holds one string per DECT line in the form "lineNumber (address)", built in CreateInit;
        /// changing that format breaks every regex and IndexOf parse of it below.
        /// </summary>
        private System.Windows.Forms.ComboBox DECTLineddl;
        private System.Windows.Forms.GroupBox groupMsgWaitingLampType;
        private System.Windows.Forms.ComboBox cbMsgWaitingLampType;
        private System.Windows.Forms.CheckBox chkGaldeviaIPEndpointReserve;
        /// <summary>
        /// Holds the handset type, IPEI and use-handset-config controls; the DataRecord setter
        /// shows it only for systems at version 7 and higher.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlp_Ascom;
        private System.Windows.Forms.Label lbHandsetType;
        private System.Windows.Forms.Label lbIPEI;
        private System.Windows.Forms.ComboBox cbHandsetType;
        private NoLabelCheckBox chkUseHandsetConfig;
        private System.Windows.Forms.TextBox tbIPEI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Reserve-licence choice, used instead of chkGaldeviaIPEndpointReserve on version 9 and
        /// higher systems.
        /// </summary>
        private System.Windows.Forms.ComboBox cbReserveLicense;
        private System.Windows.Forms.Label lblReserveLicense;

        public override HelpContextEnum HelpContext
        {
            get
            {
                HelpContextEnum helpContext = base.HelpContext;

                // The ADMM help context applies only while the ADMM tab is the selected tab;
                // otherwise the base context is returned unchanged.
                if (ExtensionBaseTabControl.SelectedTab == ExtensionPageADMM)
                    helpContext = HelpContextEnum.IExtensionADMM;

                return helpContext;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
		/// Constructor called when cannot use defaults as no record exists.
		/// </summary>
        /// <param name="parent"></param>
        /// <param name="mSystem"></param>        
        public ExtensionPagesADMM(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, mSystem)
		{
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Fills the line and lamp-type combos before any record is assigned, so init can match
            // the record's line against existing items.
            CreateInit();

            EnablePage(this, false);  // Gray the ADMM tab untill the user selects a DECT extension
        }
        #endregion

        #region Overriden Methods mapped from the form <-> record/record <-> form


        /// <summary>
        /// Derived classes must implement the default binding creation.
        /// </summary>
        /// <returns></returns>
        public override void CreateInit()
        {
            // The following things should only be initialized for Admm, other members will mess it up.
            chkboxResetVolume.Visible = false;
            // The reset-volume controls come from the base pages and are hidden here.
            chkResetVolume.Visible = false;

            //Updating the list with all line number and ipaddress of IP Lines
            DECTLineddl.Items.Clear();
            // Each line is treated as an ADMM line with VoIP fields; the loop casts every entry in
            // the list.
            ArrayList AdmmLines = _mySystem.ADMMLines();
            foreach (ManagedCfgADMMLine _line in AdmmLines)  // We assume that all DECT lines are IP Lines.
            {
                string lineNoAndIPAddress = (_line as ManagedCfgADMMLine).line_number.ToString() +
                                                " (" + (_line as ManagedCfgADMMLine).VoipFields.IPAddr.ToString() + ")";
                DECTLineddl.Items.Add(lineNoAndIPAddress);
            }
            // With no DECT lines the combo stays empty and unselected, and later line lookups
            // return false or leave RemoteLineNumber unchanged.
            if (AdmmLines.Count > 0)
            {
                DECTLineddl.SelectedIndex = 0;                            
            }
            // Just for safety
            DECTLineddl.Enabled = (MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE || (MainForm.Instance.CurrentManagerMode.TemplateType != TemplateType.CustomManual));

            // Only StutterDialTone and FlashingPattern are offered as lamp types, out of every
            // value that Values(true) returns.
            cbMsgWaitingLampType.Items.Clear();
            MessageLampTypeInfo messageLampTypeInfo = new MessageLampTypeInfo();
            foreach (MessageLampTypeInfo lampTypeInfo in (MessageLampTypeInfo[])messageLampTypeInfo.Values(true))
            {                
                if ((MessageLampType)lampTypeInfo.Value == MessageLampType.StutterDialTone || (MessageLampType)lampTypeInfo.Value == MessageLampType.FlashingPattern)
                    cbMsgWaitingLampType.Items.Add(lampTypeInfo);
            }
        }

        /// <summary>
        /// The setter refreshes every ADMM control from the record, based on the system version.
        /// btnOK_Click assigns base.DataRecord back to it after saving so that the controls are
        /// refreshed.
        /// </summary>
        public override object DataRecord
        {
            get { return base.DataRecord; }
            set
            {
                // A null value skips storing the record and init, but the version-dependent
                // control setup below still runs.
                if (value != null)
                {
                    _currentRecord = (value as ManagedCfgExtnDS);

                    init((value as ManagedCfgExtnDS));

                    //if hob mode then disable all the tabs
                    if ((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.ABG_ONLINE) &&
                        (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.CustomAutomatic))
                    {
                        // In online mode with a CustomAutomatic template, every tab is disabled,
                        // making the whole record read-only on this pane.
                        foreach (TabPage tabPage in ExtensionBaseTabControl.TabPages)
                        {
                            tabPage.Enabled = false;
                        }
                    }
                }

                //IPOffice version 6.0(IP500_V2) and higher show Galdevia IP endpoint reservation license for extension
                chkGaldeviaIPEndpointReserve.Visible = (_mySystem != null && _mySystem.Version6AndHigher);
                // The visibility set just above applies to systems below version 7. For version 7
                // and higher it is replaced further down: the checkbox is hidden on 9 and higher
                // and shown otherwise.
                chkGaldeviaIPEndpointReserve.Checked = (_currentRecord as ManagedCfgExtn).IPGaldeviaLicenseReserved;

                // Whether the checkbox may be ticked depends on free Galdevia IP endpoint
                // licences, and that check runs only on version 6 and higher.
                if (null != _mySystem && _mySystem.Version6AndHigher)
                {
                    CheckReserveGaldeviaIPEndPointLicenseChkBoxAsPerLicenses();
                }

                if (_mySystem != null && _mySystem.Version7AndHigher)
                    tlp_Ascom.Visible = true;
                else
                    tlp_Ascom.Visible = false;

                if (_mySystem != null && _mySystem.Version7AndHigher)
                {
                    // The handset list is rebuilt for every record because the version gates
                    // decide which types appear.
                    cbHandsetType.Items.Clear();
                    ManagedADMMExtnType managedADMMExtnType = new ManagedADMMExtnType();

                    foreach (ManagedADMMExtnType extnType in (ManagedADMMExtnType[])managedADMMExtnType.Values(true))
                    {
                        // Bharti handsets are offered only from 9.1.8, and Ascom or AscomIp401
                        // handsets only from 11.1 FP2 SP4. All other types are always listed.
                        if (extnType.Native == MADMMExtnType.Bharti)
                        {
                            if (_mySystem.Version9p1p8AndHigher)
                                cbHandsetType.Items.Add(extnType);
                        }
                        else if (extnType.Native == MADMMExtnType.Ascom || extnType.Native == MADMMExtnType.AscomIp401)
                        {
                            if (_mySystem.Version11p1Fp2Sp4AndHigher)
                                cbHandsetType.Items.Add(extnType);
                        }
                        else
                            cbHandsetType.Items.Add(extnType);

                    }

                    // If the record's type was filtered out above, the combo cannot select it.
                    cbHandsetType.SelectedItem = _currentRecord.AdmmType;
                    chkUseHandsetConfig.Checked = _currentRecord.AdmmUseHandsetConfig;

                    //Converting to 12 char by prefixing 0
                    string ipeiVal = string.Empty;
                    // A non-zero IPEI is left-padded with zeros to 12 digits. For example, 12345
                    // becomes "000000012345". A value that already has 12 or more digits gets no
                    // padding.
                    if (_currentRecord.AdmmIpei != 0 && !string.IsNullOrEmpty(_currentRecord.AdmmIpei.ToString()))
                    {
                        int stringLen = (12 - _currentRecord.AdmmIpei.ToString().Length);
                        for (int i = 0; i < stringLen; i++)
                        {
                            ipeiVal += "0";
                        }
                        ipeiVal += _currentRecord.AdmmIpei.ToString();
                   }
                    else
                    {
                        // Zero is kept as "0". It is shorter than 12 characters, so the
                        // check-digit call below fails for it and the "0" branch is taken.
                        ipeiVal = _currentRecord.AdmmIpei.ToString();
                    }

                    char checkdigittmp;
                    // The check digit is appended after 12 digits. For "000000012345" the sum is
                    // 8·1+9·2+10·3+11·4+12·5 = 160, and 160 mod 11 = 6, so the box shows
                    // "0000000123456".
                    if (CalculateCheckDigitForIPEI(ipeiVal, out checkdigittmp))
                        tbIPEI.Text = ipeiVal.Substring(0, 12) + checkdigittmp;
                    else if (_currentRecord.AdmmIpei == 0)
                        tbIPEI.Text = "0";
                    else
                        tbIPEI.Text = ipeiVal;

                    // On version 9 and higher, a licence combo replaces the reservation checkbox.
                    // None is always listed. SessionBased is listed only when WebLM is disabled.
                    if (_mySystem != null && _mySystem.Version9AndHigher)
                    {
                        cbReserveLicense.Items.Clear();
                        ManagedIPEndPointLicence managedIPEndPointLic = new ManagedIPEndPointLicence();

                        cbReserveLicense.Items.Add(managedIPEndPointLic.Translate2(IPEndPointLicence.None));

                        if (false == _mySystem.Network.WebLMEnabled)
                        {
                            cbReserveLicense.Items.Add(managedIPEndPointLic.Translate2(IPEndPointLicence.SessionBased));
                        }

                        lblReserveLicense.Visible = cbReserveLicense.Visible = true;
                        chkGaldeviaIPEndpointReserve.Visible = false;

                        // If the record's licence is not among the listed items, nothing is
                        // selected.
                        cbReserveLicense.SelectedItem = _currentRecord.ReserveIPEndPointLicence;
                    }
                    else
                    {
                        //IPOffice version 9.0(IP500_V2) and lower show Galdevia IP endpoint reservation license for extension
                        lblReserveLicense.Visible = cbReserveLicense.Visible = false;
                        chkGaldeviaIPEndpointReserve.Visible = true;
                    }
                    // Runs after the IPEI text is filled, so it is the selected line that decides
                    // whether the IPEI box or the handset combo is shown.
                    EnableDisableIPEIControls();

                }

                // The base setter runs last, after all the combos have been filled for this
                // record.
                base.DataRecord = value;
            }
        }

        //using line for message waiting
        private void init(ManagedCfgExtnDS extnDS)
        {
            // Selects the record's lamp type; since the list holds only two types, any other value
            // has no match.
            cbMsgWaitingLampType.SelectedItem = extnDS.MessageLampType;

            // This shows the record's remote DECT line in the line combo.
            ManagedCfgExtnADMM admmExtn = extnDS as ManagedCfgExtnADMM;
            // Only ADMM extensions carry a remote line number; other DS records leave the line
            // selection as CreateInit left it.
            if (null != admmExtn)
            {
                for (int i = 0; i < DECTLineddl.Items.Count; i++)
                {
                    // The pattern captures the leading digits as lineno, then whitespace and the
                    // bracketed address; for an item "5 (…)" lineno is "5".
                    Match match = Regex.Match((string)DECTLineddl.Items[i], @"(?<lineno>\d+)\s+\((?<ipaddr>.*)\)");
                    // The comparison is on text, so a record whose line is not listed keeps the
                    // previous selection instead of clearing it.
                    if (match.Success && match.Groups["lineno"].ToString() == admmExtn.RemoteLineNumber.ToString())
                    {
                        DECTLineddl.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Adds nothing beyond the base handler.
        /// </summary>
        protected override void DoLcHandler(object Sender, System.ComponentModel.ListChangedEventArgs e)
        {
            base.DoLcHandler(Sender, e);
        }

        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // Status is captured before the base handler runs, so the new-record test near the end
            // sees the status the record had when OK was pressed.
            RecordStatus lastStatus = RecStatus;

            // Update the message waiting lamp type
            if (_mySystem.Version61AndHigher)
            {
                // With ring voltage on analogue ports, only BusyDeviceCaller, BusyDevice or
                // StutterDialTone are accepted. Of the two listed types, FlashingPattern is
                // therefore rejected here and StutterDialTone passes.
                if (_mySystem.Telephony.RingVoltageOnAnaloguePorts)
                {
                    if (cbMsgWaitingLampType.SelectedItem != null)
                    {
                        _currentRecord.MessageLampType = (cbMsgWaitingLampType.SelectedItem as MessageLampTypeInfo);

                        // if user selects flashing pattern or inverting dialtone or none 
                        // only then need to check for ring voltage on analog port
                        if (_currentRecord.MessageLampType.Value != MessageLampType.BusyDeviceCaller &&
                            _currentRecord.MessageLampType.Value != MessageLampType.BusyDevice &&
                            _currentRecord.MessageLampType.Value != MessageLampType.StutterDialTone)
                        {
                            // Cancelling leaves the dialog open with focus on the lamp combo, and
                            // nothing further is written to the record.
                            UpgradeWiz.ShowMessageBox(this, Resources.RESTRICTTOLINEREVERSAL, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cbMsgWaitingLampType.Focus();
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            // The selected line text is parsed back into a number. For example, "7 (…)" stores
            // RemoteLineNumber 7.
            ManagedCfgExtnADMM adddmmExt = DataRecord as ManagedCfgExtnADMM;
            if ((null != adddmmExt) && (null != DECTLineddl.SelectedItem))
            {
                // Udpate the line number for the selecte line.
                Match match = Regex.Match((string)DECTLineddl.SelectedItem, @"(?<lineno>\d+)\s+\((?<ipaddr>.*)\)");
                if (match.Success)
                {
                    adddmmExt.RemoteLineNumber = Convert.ToInt32(match.Groups["lineno"].ToString());
                }

            }


            
            //validate IPEI number
           if (_mySystem.Version7AndHigher)
            {
                
                adddmmExt.AdmmType = (cbHandsetType.SelectedItem as ManagedADMMExtnType);
                adddmmExt.AdmmUseHandsetConfig = chkUseHandsetConfig.Checked;

                // An empty IPEI box blocks the save with a warning; to clear the IPEI the user
                // must enter "0".
                if (tbIPEI.Text.Length == 0)
                {
                    UpgradeWiz.ShowMessageBox(this, Resources.EMPTY_IPEI_VALUE, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbIPEI.Focus();
                    e.Cancel = true;
                    return;
                }
                // The IPEI is kept from before the edit so that a change can be detected once the
                // new value is stored.
                ulong tmpIpei = adddmmExt.AdmmIpei;
                char checkdigit;
                // Accepts a 13-character value whose last character is the check digit computed
                // from the first 12, or exactly "0", or empty.
                if (!ValidateIPEIAndCalCheckDigit(tbIPEI.Text, out checkdigit))
                {
                    UpgradeWiz.ShowMessageBox(this, Resources.IPEI_VALIDATION_FAILED, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbIPEI.Focus();
                    e.Cancel = true;
                    return;
                }
                // Only the first 12 characters are stored; the check digit is dropped.
                // "0000000123456" is stored as 12345.
                if (tbIPEI.Text == "0")
                    adddmmExt.AdmmIpei = 0;
                else if (tbIPEI.Text == string.Empty)
                    adddmmExt.AdmmIpei = 0;
                else
                    adddmmExt.AdmmIpei = UInt64.Parse(tbIPEI.Text.Substring(0, 12));


                //Reset subscription if ipei change to some other value
                if (tmpIpei != adddmmExt.AdmmIpei)
                {
                    // Any change of IPEI, including clearing it to 0, resets the handset's
                    // subscription to its default.
                    adddmmExt.SetAdmmSubscriptionToDefault();
                }
            }

            // Runs for every system version, after the optional ring-voltage check above.
            adddmmExt.MessageLampType = (cbMsgWaitingLampType.SelectedItem as MessageLampTypeInfo);

            // The ADMM fields are written to the record before the base handler runs; it may set
            // e.Cancel, which the prompt below checks.
            base.btnOK_Click(sender, e);
            bool ReloadData = true;

            //If OK clicked and dated was saved and it is a new record, prompt to create a user record too
            if (!e.Cancel && lastStatus == RecordStatus.New && _mySystem.GetUserRecordByExtn(_currentRecord.Extn) == null)
            {
                // Asks only for a newly added extension that was saved without cancel and has no
                // user with the same extension yet.
                if (UpgradeWiz.ShowMessageBox(this, Resources.CREATEASSOCUSER, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The new user has default fields apart from the ones set below; the H323
                    // phone package is assigned only with the CustomManual template.
                    ManagedCfgUser newUserRecord = (ManagedCfgUser)_mySystem.NewItem(ManagedRecord.ManagedRecordType.User);

                    newUserRecord.Extn = _currentRecord.Extn;
                    if (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.CustomManual)
                    {
                        newUserRecord.AssignedPackage = new ManagedUserPackage(UserPackage.H323PhoneUser);
                    }
                    // For extension 201 this gives the name "Extn201" and the source number
                    // "V201".
                    newUserRecord.Name = "Extn" + _currentRecord.Extn;
                    ArrayList SoUrC = new ArrayList();
                    SoUrC.Add("V" + _currentRecord.Extn);
                    newUserRecord.SourceNumbers = SoUrC;
                    newUserRecord.CallWaitingOn = true;
                    newUserRecord.CannotBeIntruded = true;

                    // select it and position it in the list
                    EntriesPane.UpdateAndShowItem(newUserRecord, "Name");

                    // When a user is created, the entries pane has moved to that user, so this
                    // record is not reloaded into the page.
                    ReloadData = false;
                }
            }

            //If its not a new record, then reflect any changes in the record selection events
            if (ReloadData)
                DataRecord = base.DataRecord;
        }

        private void cbMsgWaitingLampType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks the page as changed whenever the lamp selection changes, including changes
            // made by code.
            IsDirty = true;
        }

        /// <summary>
        /// A ticked checkbox stays ticked and enabled. An unticked one is unticked and disabled
        /// once reservations in use reach the available licences. For example, 5 reserved
        /// extensions with 5 available licences greys it out.
        /// </summary>
        private void CheckReserveGaldeviaIPEndPointLicenseChkBoxAsPerLicenses()
        {
            /* if
            * 1. This extension is booked for Galdevia IP reserved booked license.
            * All the Galdevia IP license are booked up -  1: Do not Grey  2: Enable & set the item to check
            */
            if (chkGaldeviaIPEndpointReserve.Checked)
            {
                chkGaldeviaIPEndpointReserve.Checked = true; chkGaldeviaIPEndpointReserve.Enabled = true;
            }
            else
            {
                /*if
                * 1. This extension is not booked for Galdevia IP reserved booked license.
                * All the Galdevia IP license are booked up-  1: Grey & unset the item   2: Do not Grey  
                */
                int galdeviaIPEndpointReservedInstance = 0;
                // Counts reservations across all extensions, this one included, but this branch
                // runs only when this one is unticked.
                foreach (ManagedCfgExtn extnRec in _mySystem.Extensions())
                {
                    if (extnRec.IPGaldeviaLicenseReserved)
                        galdeviaIPEndpointReservedInstance++;
                }

                // When the available count is zero, the test is true even with no reservations, so
                // the box is greyed.
                if (galdeviaIPEndpointReservedInstance >= _mySystem.LicenceAvailableInstances(LicenceID.GaldeviaIPEndpoints))
                {
                    chkGaldeviaIPEndpointReserve.Checked = false;
                    chkGaldeviaIPEndpointReserve.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shared change handler for the handset type, use-handset-config and reserve-licence
        /// controls.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        // This method generates the check digit to be appended to a 12 character
        // string value passed as an input
        private bool CalculateCheckDigitForIPEI(String ipeiValue, out char checkdigit)
        {
            // Returns true with the check digit for any input of 12 or more characters. Shorter
            // input, including "0", makes Substring throw, and the catch returns false.
            bool res = false;
            checkdigit = ' ';
            try
            {
                // Only the first 12 characters count; a 13th character, if present, is ignored.
                string digits = ipeiValue.Substring(0, 12);
                int sum = 0;
                for (int j = 0; j < digits.Length; j++)
                {
                    int digit = 0;
                    // A character that is not a digit, such as '*', fails TryParse and counts as
                    // 0.
                    Int32.TryParse(digits[j].ToString(), out digit);
                    // Each digit is weighted by its 1-based position. For "123456789012" the sum
                    // is 320.
                    sum += (j + 1) * digit;
                }
                int weight = 0;
                // 320 mod 11 = 1, so the check digit is '1'. The result is always between 0 and
                // 10.
                weight = sum % 11;

                // A remainder of 10 cannot be a single digit, so '*' stands for it; this is why
                // tbIPEI_TextChanged allows '*'.
                if (10 == weight)
                {
                    checkdigit = '*';
                }
                else
                {
                    char ch;
                    Char.TryParse(weight.ToString(), out ch);
                    checkdigit = ch;
                }
                res = true;
                return res;
            }
            catch (Exception ex)
            {
                // The failure is only traced; the caller sees false and falls back to its own
                // display rules.
                Trace.WriteLine(ex.Message);
                res = false;
            }
            return res;
        }
        // This method validates the IPEI number that is received as a 13 char
        // string and returns true with the checkdigit if valid else returns false if
        // validation fails along with the checkdigit
        private bool ValidateIPEIAndCalCheckDigit(String ipeiValue, out char checkdigit)
        {
            // Same weighting as CalculateCheckDigitForIPEI, but it compares the computed digit
            // with the 13th character instead of appending it.
            checkdigit = ' ';
            bool res = false;
            // Any length other than 13, apart from "0" and empty, fails validation.
            if (ipeiValue.Length == 13)
            {
                string digits = ipeiValue.Substring(0, 12);
                int sum = 0;
                for (int j = 0; j < digits.Length; j++)
                {
                    int digit = 0;
                    Int32.TryParse(digits[j].ToString(), out digit);
                    sum += (j + 1) * digit;
                }
                int weight = 0;
                weight = sum % 11;

                if (10 == weight)
                {
                    checkdigit = '*';
                }
                else
                {
                    char ch;
                    Char.TryParse(weight.ToString(), out ch);
                    checkdigit = ch;
                }
                // "0000000123456" passes because the weighted sum 160 gives 6; changing the last
                // character to 7 fails.
                if (ipeiValue[12].ToString() == checkdigit.ToString())
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else if (ipeiValue.Length == 1 && ipeiValue == "0" || ipeiValue == string.Empty)
            {
                // "0" and empty pass so that an extension can have no IPEI; btnOK_Click stores
                // both as 0.
                res = true;
            }
            else
            {
                res = false;
            }
            return res;

        }

        //Retrieving the Selected DECT Line and checking for enable provisioning option.
        private bool IsAssociatedIPDECTTrunkHasProvisioningEnabled()
        {
            // No selected line means provisioning is treated as off, and EnableDisableIPEIControls
            // shows the handset combo.
            if (null != DECTLineddl.SelectedItem)
            {
                // The text before "(" is the line number plus the separating space, so Trim is
                // needed before parsing.
                string strVal = DECTLineddl.SelectedItem as string;

                //string is in the format lineno (ipadd)
                string lineno = strVal.Substring(0, strVal.IndexOf("("));
                int line_number = 0;
                // If the text does not parse, line_number stays 0 and the lookup below matches
                // only a line numbered 0.
                int.TryParse(lineno.Trim(), out line_number);

                // The lines are read again from the system on each call, so a provisioning change
                // on a line shows the next time this runs.
                ArrayList AdmmLines = _mySystem.ADMMLines();

                bool CfgAdmmProvisioning = false;
                foreach (ManagedCfgADMMLine _line in AdmmLines)
                {
                    if (_line.line_number == line_number)
                    {
                        CfgAdmmProvisioning = _line.AdmmProvisioning;
                        break;
                    }
                }


                // False also when no line has the parsed number.
                return CfgAdmmProvisioning;
            }

            return false; 
        }

        private void DECTLineddl_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Changing the DECT line switches between the IPEI and handset-type controls; it does
             // not clear the IPEI text.
             EnableDisableIPEIControls();
            
        }
        private void EnableDisableIPEIControls()
        {
            // The two modes are exclusive. When the line provisions handsets, the IPEI box and
            // use-handset-config are shown and the handset type is hidden.
            if (IsAssociatedIPDECTTrunkHasProvisioningEnabled())
            {
                lbHandsetType.Visible = cbHandsetType.Visible = false;
                lbIPEI.Visible = tbIPEI.Visible = true;
                chkUseHandsetConfig.Visible = true;
            }
            else
            {
                // Without provisioning, only the handset type is shown; btnOK_Click still
                // validates whatever text the hidden IPEI box holds.
                lbHandsetType.Visible = cbHandsetType.Visible = true;
                lbIPEI.Visible = tbIPEI.Visible = false;
                chkUseHandsetConfig.Visible = false;
            }
        }

        private void tbIPEI_TextChanged(object sender, EventArgs e)
        {
            // Also runs when code sets the text, such as the IPEI display in the DataRecord
            // setter, so loading a record sets IsDirty too.
            IsDirty = true;
            // Each character is checked separately, so only digits and '*' (the check digit for
            // remainder 10) are allowed.
            Regex rgxipeiinput = new Regex("[0-9*]");
            if (sender is System.Windows.Forms.TextBox && (sender as System.Windows.Forms.TextBox).Name == "tbIPEI")
            {
                string strInputStr = (sender as System.Windows.Forms.TextBox).Text;
                // On the first bad character the box is cleared. Clearing raises this handler
                // again with empty text, which passes.
                for (int matchindex = 0; matchindex < strInputStr.Length; matchindex++)
                {
                    if (!rgxipeiinput.IsMatch(strInputStr[matchindex].ToString()))
                    {
                        UpgradeWiz.ShowMessageBox(this, Resources.NONNUMERIC_DATA_FOR_IPEI, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as System.Windows.Forms.TextBox).Clear();
                        (sender as System.Windows.Forms.TextBox).Focus();
                        // One message per bad entry: the whole text is discarded, not just the
                        // offending character.
                        break;
                    }
                }
            }


        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container here; controls and the rest go through the
            // base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionPagesADMM));
            this.ExtensionPageADMM = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DECTLineddl = new System.Windows.Forms.ComboBox();
            this.groupMsgWaitingLampType = new System.Windows.Forms.GroupBox();
            this.cbMsgWaitingLampType = new System.Windows.Forms.ComboBox();
            this.lbDECTLineID = new System.Windows.Forms.Label();
            this.tlp_Ascom = new System.Windows.Forms.TableLayoutPanel();
            this.lbHandsetType = new System.Windows.Forms.Label();
            this.lbIPEI = new System.Windows.Forms.Label();
            this.cbHandsetType = new System.Windows.Forms.ComboBox();
            this.chkUseHandsetConfig = new NoLabelCheckBox();
            this.tbIPEI = new System.Windows.Forms.TextBox();
            this.chkGaldeviaIPEndpointReserve = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cbReserveLicense = new System.Windows.Forms.ComboBox();
            this.lblReserveLicense = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).BeginInit();
            this.ExtensionBaseTabControl.SuspendLayout();
            this.ExtensionPageADMM.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupMsgWaitingLampType.SuspendLayout();
            this.tlp_Ascom.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();

            this.ExtensionBaseTabControl.Controls.Add(this.ExtensionPageADMM);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageADMM, 0);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageDS, 0);

            resources.ApplyResources(this.ExtensionPageADMM, "ExtensionPageADMM");
            this.ExtensionPageADMM.Controls.Add(this.tableLayoutPanel2);
            this.ExtensionPageADMM.Name = "ExtensionPageADMM";
            this.ExtensionPageADMM.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.DECTLineddl, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupMsgWaitingLampType, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbDECTLineID, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tlp_Ascom, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.chkGaldeviaIPEndpointReserve, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";

            resources.ApplyResources(this.DECTLineddl, "DECTLineddl");
            this.DECTLineddl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DECTLineddl.Name = "DECTLineddl";
            this.DECTLineddl.SelectedIndexChanged += new System.EventHandler(this.DECTLineddl_SelectedIndexChanged);

            resources.ApplyResources(this.groupMsgWaitingLampType, "groupMsgWaitingLampType");
            this.tableLayoutPanel2.SetColumnSpan(this.groupMsgWaitingLampType, 2);
            this.groupMsgWaitingLampType.Controls.Add(this.cbMsgWaitingLampType);
            this.groupMsgWaitingLampType.Name = "groupMsgWaitingLampType";
            this.groupMsgWaitingLampType.TabStop = false;

            resources.ApplyResources(this.cbMsgWaitingLampType, "cbMsgWaitingLampType");
            this.cbMsgWaitingLampType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgExtnDSBindingSource, "MessageLampType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbMsgWaitingLampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMsgWaitingLampType.Name = "cbMsgWaitingLampType";
            this.cbMsgWaitingLampType.SelectedIndexChanged += new System.EventHandler(this.cbMsgWaitingLampType_SelectedIndexChanged);

            resources.ApplyResources(this.lbDECTLineID, "lbDECTLineID");
            this.lbDECTLineID.Name = "lbDECTLineID";

            resources.ApplyResources(this.tlp_Ascom, "tlp_Ascom", System.Globalization.CultureInfo.InvariantCulture);
            this.tlp_Ascom.Controls.Add(this.lbHandsetType, 0, 0);
            this.tlp_Ascom.Controls.Add(this.lbIPEI, 0, 1);
            this.tlp_Ascom.Controls.Add(this.cbHandsetType, 1, 0);
            this.tlp_Ascom.Controls.Add(this.chkUseHandsetConfig, 0, 2);
            this.tlp_Ascom.Controls.Add(this.tbIPEI, 1, 1);
            this.tlp_Ascom.Name = "tlp_Ascom";

            resources.ApplyResources(this.lbHandsetType, "lbHandsetType");
            this.lbHandsetType.Name = "lbHandsetType";

            resources.ApplyResources(this.lbIPEI, "lbIPEI");
            this.lbIPEI.Name = "lbIPEI";

            resources.ApplyResources(this.cbHandsetType, "cbHandsetType");
            this.cbHandsetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHandsetType.FormattingEnabled = true;
            this.cbHandsetType.Name = "cbHandsetType";
            this.cbHandsetType.SelectedIndexChanged += new System.EventHandler(this.DataChanged);

            resources.ApplyResources(this.chkUseHandsetConfig, "chkUseHandsetConfig");
            this.tlp_Ascom.SetColumnSpan(this.chkUseHandsetConfig, 2);
            this.chkUseHandsetConfig.Name = "chkUseHandsetConfig";
            this.chkUseHandsetConfig.UseVisualStyleBackColor = true;
            this.chkUseHandsetConfig.CheckedChanged += new System.EventHandler(this.DataChanged);

            resources.ApplyResources(this.tbIPEI, "tbIPEI");
            this.tbIPEI.Name = "tbIPEI";
            this.tbIPEI.TextChanged += new System.EventHandler(this.tbIPEI_TextChanged);

            resources.ApplyResources(this.chkGaldeviaIPEndpointReserve, "chkGaldeviaIPEndpointReserve");
            this.chkGaldeviaIPEndpointReserve.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnDSBindingSource, "IPGaldeviaLicenseReserved", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGaldeviaIPEndpointReserve.Name = "chkGaldeviaIPEndpointReserve";
            this.chkGaldeviaIPEndpointReserve.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.cbReserveLicense, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblReserveLicense, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";

            resources.ApplyResources(this.cbReserveLicense, "cbReserveLicense");
            this.cbReserveLicense.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgExtnDSBindingSource, "ReserveIPEndPointLicence", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbReserveLicense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReserveLicense.FormattingEnabled = true;
            this.cbReserveLicense.Name = "cbReserveLicense";
            this.cbReserveLicense.SelectedIndexChanged += new System.EventHandler(this.DataChanged);

            resources.ApplyResources(this.lblReserveLicense, "lblReserveLicense");
            this.lblReserveLicense.Name = "lblReserveLicense";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExtensionPagesADMM";
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).EndInit();
            this.ExtensionBaseTabControl.ResumeLayout(false);
            this.ExtensionPageADMM.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupMsgWaitingLampType.ResumeLayout(false);
            this.tlp_Ascom.ResumeLayout(false);
            this.tlp_Ascom.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
