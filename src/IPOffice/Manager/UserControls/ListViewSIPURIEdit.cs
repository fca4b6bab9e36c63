/*
 * Lists and edits the SIP URI channel entries of one SIP line, in one of two modes picked from the
 * system's Version11AndHigher and showLaUi flags. In the newer mode each row holds a
 * ManagedCfgSIPCallDescriptor. Columns come from InitColumnsForSipURIs_LineAppearances, and adding
 * or editing goes through a modal CallDetailsDlg. The rows are then written back to the line's
 * SipCallDescriptorList or SipLineAppearanceList, chosen by ColumnMode. Otherwise each row holds a
 * ManagedSIPChannel edited in the inherited inline panel: btnAdd_Click and btnEdit_Click fill the
 * panel (SetComboBoxes maps stored strings to options), btnOK_Click validates, SetChannelData
 * writes the panel back, and _Line.Channels receives the rows. MainSystem has to be set before
 * SIPLine, and both before SIPChannels, since each setter reads the objects set before it.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using System.ComponentModel;
using UpgdWiz;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using System.Drawing;
using System.Text;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Summary description for ListViewSIPURIEdit.
    /// </summary>
    public class ListViewSIPURIEdit : ListViewItemEditBase
    {
        #region Private Variables
        /// <summary>
        /// Row cap for the list. The SIPChannels setter stops adding rows once 150 exist, and Add
        /// is disabled whenever the count reaches it; remove and cancel paths re-enable Add when
        /// the count drops below it.
        /// </summary>
        private const int MAXURIENTRIES = 150;

        /// <summary>No authentication username.</summary>
        private string _none = LocalisedString.GetString("NONE");
        /// <summary>Use authentication username.</summary>
        private string _auth = LocalisedString.GetString("UseAuthenticationName");
        /// <summary>Use User information.</summary>
        private string _user = LocalisedString.GetString("UseUserData");
        /// <summary>Use primary registration username.</summary>
        private string _primary = LocalisedString.GetString("Primary");
        /// <summary>Use secondary registration username.</summary>
        private string _secondary = LocalisedString.GetString("Secondary");
        /// <summary>Use credential authname username.</summary>
        private string _credAuthName = LocalisedString.GetString("UseCredentialAuthenticationName");
        /// <summary>Use credential contact username.</summary>
        private string _credContact = LocalisedString.GetString("UseCredentialContact");
        /// <summary>Use internal.</summary>
        private string _internal = LocalisedString.GetString("NONE_INTERNAL");
        /// <summary> Auto Option</summary>
        private string _auto = LocalisedString.GetString("Auto");
        /// <summary> PPI Option </summary>
        private string _ppi = LocalisedString.GetString("PPI");
        /// <summary> PAI Option </summary>
        private string _pai = LocalisedString.GetString("PAI");
        /// <summary> Diversion Option </summary>
        private string _div = LocalisedString.GetString("CALLERIDDIV");
        /// <summary> Diversion Header Option </summary>
        private string _divHeader = LocalisedString.GetString("DIVERSIONHEADER");
        /// <summary> RemotePartyID Option </summary>
        private string _remotePartyID = LocalisedString.GetString("CALLERIDRPID");

        /// <summary>
        /// Column captions for the header and caller ID cells. SetDisplayValue and
        /// ResetDisplayValue pick one of these when the combo text or stored value equals _ppi,
        /// _pai, _divHeader or _remotePartyID.
        /// </summary>
        private string _CALLERPPI = LocalisedString.GetString("CALLERPPI");
        private string _CALLERPAI = LocalisedString.GetString("CALLERPAI");
        private string _CALLERDIV = LocalisedString.GetString("CALLERDIV");
        private string _CALLERRIP = LocalisedString.GetString("CALLERRIP");
        /// <summary>
        /// Line whose credential list resolves the 1-based RegIndex and CredentialIndex values. It
        /// is null until SIPLine is set; btnOK_Click, SetChannelData and GetViaText use it without
        /// a null check, so it has to be assigned before any entry is confirmed.
        /// </summary>
        private ManagedCfgSIPLine _Line;
        /// <summary>
        /// Set only through MainSystem. While it is null, Version10AndHigher returns false and the
        /// pre-10 layout is used everywhere.
        /// </summary>
        private ManagedCfgSystem _System;
        /// <summary>
        /// Host pane used to show and remove validation errors; ValidateSIPFieldText does nothing
        /// while this is null.
        /// </summary>
        private DetailsPaneControl _parentCtrl;

        /// <summary> callerIDDisplayValue </summary>
        private string callerIDDisplayValue = string.Empty;
        /// <summary> headerDisplayValue </summary>
        private string headerDisplayValue = string.Empty;
        /// <summary> diversionHeaderDisplayValue </summary>
        private string diversionHeaderDisplayValue = string.Empty;
        /// <summary> localUriDisplayValue </summary>
        private string localUriDisplayValue = string.Empty;
        /// <summary> displayNameValue </summary>
        private string displayNameValue = string.Empty;
        /// <summary> contactDIsplayValue </summary>
        private string contactDIsplayValue = string.Empty;
        /// <summary> identifty </summary>
        private string identityDisplayName = string.Empty;
        /// <summary> columnMode </summary>
        private string columnMode = string.Empty;
        #endregion

        #region ControlDesigner

        /// <summary>
        /// Inform the sublist of the Cfg System.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ManagedCfgSystem MainSystem
        {
            // Must be assigned before SIPLine, because that setter reads _System straight away.
            // Relabelling _auth and _user does not reach combos that are already filled; the new
            // text appears only when PopulateComboBoxes runs again from SIPLine or SIPChannels.
            // The whole channel limit block is skipped in the line-appearance UI mode. Within it,
            // the contact-centre type test comes last, so its 725 limit overrides any value set
            // above.
            set
            {
                // A null value throws on the next line, since _System is dereferenced without a
                // check.
                _System = value;

                if (_System.Version6AndHigher) //IDL3.0 or later
                {
                    // SetChannelData, SetComboBoxes and the validators all compare combo text
                    // against _auth and _user, so changing these labels changes what every one of
                    // those comparisons matches.
                    _auth = LocalisedString.GetString("UseCredentialsUserName");
                    _user = LocalisedString.GetString("UseInternalData");
                }

                // Limit based on system/DS mix
                if (!(_System.Version11AndHigher && _System.showLaUi))
                {
                    // The maximum is 512 only when this version test passes, the inside-count call
                    // returns a positive number and the server test below is true. Every other
                    // path leaves 128.
                    if (_System.Version9AndHigher && _System.IsGaldeviaInside() > 0)		// IDL4.0 or later
                    {
                        // The else below pairs with this server test, not the outer if, so this
                        // branch yields 512 or 128.
                        if (_System.IsIP1000Server)
                        numChannels.Maximum = 512;
                    else
                        numChannels.Maximum = 128;
                    }
                    else
                    {
                        // Same value the designer sets as the initial maximum, so older systems
                        // keep the default cap.
                        numChannels.Maximum = 128;
                    }

                    //For 8.1 dialer mode
                    if (_System.Version81AndHigher && _System.IsDialer)
                    {
                        // Dialer mode only raises the cap: a 512 limit set above is left alone,
                        // while 128 becomes 250.
                        if (numChannels.Maximum < 250)
                        {
                            // Any exception while reading the proactive app settings is swallowed,
                            // leaving the maximum at its previous value.
                            try
                            {
                                if (_System.ProactiveApp != null && _System.ProactiveApp.OutDialerModeType.Native != OutDialerModeType.None)
                                {
                                    // Applied only when an outbound dialer mode other than None is
                                    // configured.
                                    numChannels.Maximum = 250;
                                }
                            }
                            catch { }
                        }
                    }
                    //725 limit for EA on 7.0 version
                    if (_System.Telephony != null && _System.Telephony.ContactCenter != null && _System.Telephony.ContactCenter.Native == ContactCenterType.EA)
                        numChannels.Maximum = (decimal)725;
                }
            }
        }

        /// <summary> The ColumnModel to be displayed in Line SIP URI. </summary>
        ///<remarks>The ColumnModel can be Single_URI or Line_Appearance.</remarks>
        public string ColumnMode
        {
            // Expected values are "SIP_URI" and "LINE_APPEARANCE". An empty string makes the
            // SIPChannels setter fall back to InitColumns even in the newer UI mode.
            get { return columnMode; }
            set { columnMode = value; }
        }

        /// <summary>
        /// Gets or sets the details pane that hosts this sublist.
        /// </summary>
        public DetailsPaneControl ParentControl
        {
            // Used by ValidateSIPFieldText, RaiseOutGoingGroupIDError and the mid-market checks.
            // Those checks call it without a null test, so it has to be set before mid-market
            // edits.
            get { return _parentCtrl; }
            set { _parentCtrl = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public ListViewSIPURIEdit()
        {
            // Designer setup has to run first, since PopulateComboBoxes fills the combos it
            // creates.
            InitializeComponent();

            // _System is still null here, so only the auth and user options are added, and the
            // group combos are hidden because Version10AndHigher is false.
            PopulateComboBoxes();

            // Adjust position of edit panel to suit sublist layout.
            EditPanel.Size = new System.Drawing.Size(485, 270);
            // OK and Cancel are moved to the right edge of the resized edit panel.
            btnOK.Location = new System.Drawing.Point(397, 12);
            btnCancel.Location = new System.Drawing.Point(397, 41);
        }
        #endregion

        #region Properties (Overidden)
        /// <summary>
        /// Overides the default ContextID to return a value
        /// from the included list.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                // Fixed help topic for every mode of this control.
                return HelpContextEnum.IPO_MAN_SIP;       // 12200
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Populates the user, primary and secondary combo boxes.
        /// </summary>
        private void PopulateComboBoxes()
        {
            // The order of Items.Add calls defines option indices that SetComboBoxes relies on: 0
            // auth, 1 user, 2 credential auth name, 3 credential contact, then auto. Each call
            // clears the items and resets the selection to 0, so any custom value added earlier is
            // dropped.
            comboFrom.Items.Clear();
            comboFrom.Items.Add(_auth);
            comboFrom.Items.Add(_user);
            // Credential options exist only from Version61AndHigher; on older systems indices 2
            // and 3 are absent and SetComboBoxes never selects them, because its credential
            // matchers also need Version61.
            if (_System != null && _System.Version61AndHigher) //IDL3.0 or later
            {
                comboFrom.Items.Add(_credAuthName);
                comboFrom.Items.Add(_credContact);
            }
            // Auto is appended last, so its index depends on whether the two credential options
            // were added.
            if (Version10AndHigher())
            {
                comboFrom.Items.Add(_auto);
            }

            // Default selection is the auth option.
            comboFrom.SelectedIndex = 0;

            comboContact.Items.Clear();
            comboContact.Items.Add(_auth);
            comboContact.Items.Add(_user);
            if (_System != null && _System.Version61AndHigher) //IDL3.0 or later
            {
                comboContact.Items.Add(_credAuthName);
                comboContact.Items.Add(_credContact);
            }
            if (Version10AndHigher())
            {
                comboContact.Items.Add(_auto);
            }
            comboContact.SelectedIndex = 0;

            comboDisplayName.Items.Clear();
            comboDisplayName.Items.Add(_auth);
            comboDisplayName.Items.Add(_user);
            if (_System != null && _System.Version61AndHigher) //IDL3.0 or later
            {
                comboDisplayName.Items.Add(_credAuthName);
                comboDisplayName.Items.Add(_credContact);
            }
            if (Version10AndHigher())
            {
                comboDisplayName.Items.Add(_auto);
            }
            comboDisplayName.SelectedIndex = 0;

            // comboPAI, cbIdentity and cbDiversionHeader start with a none entry, so their indices
            // are shifted by one: 1 auth, 2 user, 3 credential auth name, 4 credential contact,
            // and 5 auto for the latter two. SetComboBoxes uses those shifted indices.
            if (_System != null && _System.Version61AndHigher) //IDL3.0 or later
            {
                comboPAI.Items.Clear();
                comboPAI.Items.Add(_none);              // Empty value - none
                comboPAI.Items.Add(_auth);              // Use authentication name
                comboPAI.Items.Add(_user);              // Use user name
                comboPAI.Items.Add(_credAuthName);      // Use credential authname name
                comboPAI.Items.Add(_credContact);       // Use credential contact name                
                if (Version10AndHigher())
                {
                    // Handlers are taken off while the items are cleared and refilled, so
                    // ValidateIdentity and ValidateDiversion do not run against half-filled lists.
                    // They are put back once the selection is 0.
                    cbIdentity.SelectedValueChanged -= new EventHandler(cbIdentity_SelectedValueChanged);
                    cbIdentity.Leave -= new EventHandler(cbIdentity_Leave);
                    cbDiversionHeader.SelectedValueChanged -= new EventHandler(cbDiversionHeader_SelectedValueChanged);

                    cbIdentity.Items.Clear();                    
                    cbIdentity.Items.Add(_none);                // Empty value - none
                    cbIdentity.Items.Add(_auth);                // Use authentication name
                    cbIdentity.Items.Add(_user);                // Use user name
                    cbIdentity.Items.Add(_credAuthName);        // Use credential authname name
                    cbIdentity.Items.Add(_credContact);         // Use credential contact name
                    cbIdentity.Items.Add(_auto);                // Auto
                    cbIdentity.SelectedIndex = 0;

                    cbDiversionHeader.Items.Clear();
                    cbDiversionHeader.Items.Add(_none);                // Empty value - none
                    cbDiversionHeader.Items.Add(_auth);                // Use authentication name
                    cbDiversionHeader.Items.Add(_user);                // Use user name
                    cbDiversionHeader.Items.Add(_credAuthName);        // Use credential authname name
                    cbDiversionHeader.Items.Add(_credContact);         // Use credential contact name
                    cbDiversionHeader.Items.Add(_auto);                // Auto
                    cbDiversionHeader.SelectedIndex = 0;

                    // Re-attaches exactly the three handlers removed above, so the subscription
                    // count is unchanged by this method.
                    cbIdentity.SelectedValueChanged += new EventHandler(cbIdentity_SelectedValueChanged);
                    cbIdentity.Leave += new EventHandler(cbIdentity_Leave);
                    cbDiversionHeader.SelectedValueChanged += new EventHandler(cbDiversionHeader_SelectedValueChanged);
                }

                // Defaults the PAI combo to none.
                comboPAI.SelectedIndex = 0;
            }

            // Rebuilds the registration list from the current _Line credentials.
            PopulateRegistrationCB();            

            // Group combos start with only the none entry; SetComboBoxes appends a channel's
            // actual IDs when they are missing.
            if (Version10AndHigher())
            {
                cbIncomingGroup.Items.Clear();
                cbOutgoingGroup.Items.Clear();

                cbIncomingGroup.Visible = true;
                cbOutgoingGroup.Visible = true;

                cbIncomingGroup.Items.Add(_none);
                cbOutgoingGroup.Items.Add(_none);
            }
            else
            {
                cbIncomingGroup.Visible = false;
                cbOutgoingGroup.Visible = false;
            }

        }

        // ---------------------------------------------------------------------
        /// <summary>
        /// Sets the data for all controls.
        /// </summary>        
        [System.ComponentModel.Browsable(false)]
        public Object DataRecord
        {
            // Null values and objects that are not ManagedSIPChannel are ignored, so the previous
            // data source stays bound. The designer binds the group ID text boxes, numChannels,
            // cbHeader, cbCallerID and txtOriginatorNumber to this source.
            set
            {
                if (value != null)
                {
                    ManagedSIPChannel ch = value as ManagedSIPChannel;
                    if (ch != null)
                    {
                        // Binding the channel pushes its values into the bound panel controls.
                        managedSIPChannelBindingSource.DataSource = ch;
                    }
                }
            }
            get
            {
                // Returns the bound object, or the designer's type placeholder if nothing was
                // bound.
                return managedSIPChannelBindingSource.DataSource;
            }
        }

        // ---------------------------------------------------------------------
        /// <summary>
        /// Inform the sublist of the Cfg System.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ManagedCfgSIPLine SIPLine
        {
            // Reads _System immediately, so MainSystem has to be set first. Outside the
            // line-appearance UI mode, it caps the channel count at 256 when the line allows
            // direct media on the expansion variant, and applies the 725 contact-centre limit
            // last. It then rebuilds the combos so the new line's credentials appear.
            set
            {
                _Line = value;

                // In the line-appearance mode neither the limits nor the combos are touched here.
                if (!(_System.Version11AndHigher && _System.showLaUi))
                {
                    // Limit based on system/DS mix
                    if (_Line != null && _Line.VoipFields.AllowDirectMediaPath && _System.IsIP1000Expansion)
                        numChannels.Maximum = 256;

                    if (_System.Telephony != null && _System.Telephony.ContactCenter != null && _System.Telephony.ContactCenter.Native == ContactCenterType.EA)
                        numChannels.Maximum = (decimal)725;

                    // Rebuilding here also picks up the _auth and _user labels changed by
                    // MainSystem.
                    PopulateComboBoxes();
                }
            }
        }

        /// <summary>
        /// Turns stored call-descriptor content into the text shown in a cell. "" shows the user
        /// label and "*" shows auto. A match with the credential at the 1-based index shows that
        /// option's label; anything else is shown as is. Example: index 2, three credentials, and
        /// input equal to the second credential's AuthName gives _credAuthName. Index 0, or an
        /// index above the list count, skips the lookup.
        /// </summary>
        private string GetManagerCallDetailsValue(string input, int index)
        {
            // Empty content means the user or internal data option.
            if (input.Equals("")) { return _user; }
            if (input.Equals("*")) { return _auto; }
            ManagedCfgSIPTrunkParams credential = null;
            // The credential index is 1-based; 0 means no credential, so no lookup is done.
            if (_Line != null && index != 0 && index <= _Line.SIPCredentialList.Count)
            {
                credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[index - 1]);
            }
            if (credential != null)
            {
                // The order of checks decides ties: if Username and AuthName are the same string,
                // the auth label wins.
                if (input.Equals(credential.Username)) { return _auth; }
                if (input.Equals(credential.AuthName)) { return _credAuthName; }
                if (input.Equals(credential.Contact)) { return _credContact; }
            }

            return input;
        }

        /// <summary>
        /// Gets or sets SIP channel list.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ArrayList SIPChannels
        {
            // Each call builds a new list from the rows' Tag objects, so it shows the rows at that
            // moment and changes to the returned list do not alter the rows. The items are
            // ManagedSIPChannel in the legacy mode and ManagedCfgSIPCallDescriptor in the
            // line-appearance mode.
            get
            {
                ArrayList sipChannels = new ArrayList();

                foreach (ListViewItem lvItem in lvEntries.Items)
                {
                    sipChannels.Add(lvItem.Tag);
                }

                return sipChannels;
            }
            set
            {
                // Clears every row before the column layout is rebuilt, so stale cells never sit
                // under new headers.
                lvEntries.Items.Clear();

                //Initialize columns for various modes
                if (_System != null && (_System.Version11AndHigher && _System.showLaUi) && columnMode != string.Empty)
                {
                    // The line-appearance layout needs a non-empty column mode; with an empty mode
                    // InitColumns builds the legacy layout.
                    InitColumnsForSipURIs_LineAppearances();
                }
                else
                {
                    InitColumns();
                }

                if (_System != null)
                {
                    if (!(_System.Version11AndHigher && _System.showLaUi))
                    {
                        // Refreshes panel visibility and option lists only for the inline-panel
                        // mode.
                        SetVisiblityFoVersion10AndHigher();
                        PopulateComboBoxes();
                    }
                }

                //Populate list view
                if (value != null)
                {
                    // Newer mode: each value entry has to be a ManagedCfgSIPCallDescriptor, or the
                    // foreach cast throws.
                    if (_System != null && (_System.Version11AndHigher && _System.showLaUi))
                    {
                        // Sequential row number for SIP_URI rows, starting at 1.
                        int i = 1;
                        foreach (ManagedCfgSIPCallDescriptor ch in value)
                        {
                            if (lvEntries.Items.Count < MAXURIENTRIES)
                            {
                                ListViewItem newItem;
                                // Line-appearance rows lead with the appearance ID and the
                                // incoming and outgoing ID ranges, matching the three leading
                                // columns built for this mode.
                                if (columnMode == "LINE_APPEARANCE")
                                {
                                    newItem = lvEntries.Items.Add(Convert.ToString(ch.AppearanceId));
                                    newItem.SubItems.Add(GetIncomingIdText(ch));
                                    newItem.SubItems.Add(GetOutgoingIdText(ch));
                                }
                                else
                                {
                                    newItem = lvEntries.Items.Add(Convert.ToString(i++));
                                }
                                // Groups cell joins incoming and outgoing IDs with three spaces,
                                // for example "10   20". The column width is measured from a
                                // sample in the same format.
                                newItem.SubItems.Add(string.Format("{0}   {1}", Convert.ToString(ch.IncomingGroupId), Convert.ToString(ch.OutgoingGroupId)));

                                if (ch.CredentialIndex == 0)
                                {
                                    newItem.SubItems.Add(string.Format("0: <{0}>", Resources.NONE));
                                }
                                else
                                {
                                    int index = 1;
                                    bool found = false;
                                    foreach (ManagedCfgSIPTrunkParams credential in _Line.SIPCredentialList)
                                    {
                                        if (ch.CredentialIndex == index)
                                        {
                                            found = true;
                                            newItem.SubItems.Add(index.ToString() + ": " + credential.Username);
                                            break;
                                        }
                                        index++;
                                    }
                                    if (!found)
                                        newItem.SubItems.Add(string.Format("0: <{0}>", Resources.NONE));
                                }

                                // From and Contact cells are translated back to option labels
                                // through GetManagerCallDetailsValue.
                                newItem.SubItems.Add(GetManagerCallDetailsValue(ch.LocalUri.Content, ch.CredentialIndex));
                                newItem.SubItems.Add(GetManagerCallDetailsValue(ch.Contact.Content, ch.CredentialIndex));

                                // Missing optional headers still add an empty cell so later cells
                                // stay under their columns.
                                if (ch.Pai != null)
                                    newItem.SubItems.Add(GetManagerCallDetailsValue(ch.Pai.Content, ch.CredentialIndex));
                                else
                                    newItem.SubItems.Add(string.Empty);
                                if (ch.Ppi != null)
                                    newItem.SubItems.Add(GetManagerCallDetailsValue(ch.Ppi.Content, ch.CredentialIndex));
                                else
                                    newItem.SubItems.Add(string.Empty);
                                if (ch.Diversion != null)
                                    newItem.SubItems.Add(GetManagerCallDetailsValue(ch.Diversion.Content, ch.CredentialIndex));
                                else
                                    newItem.SubItems.Add(string.Empty);
                                if (ch.Rpid != null)
                                    newItem.SubItems.Add(GetManagerCallDetailsValue(ch.Rpid.Content, ch.CredentialIndex));
                                else
                                    newItem.SubItems.Add(string.Empty);

                                // Rows hold clones, so dialog edits change only the row copies
                                // until SIPChannels is written back to the line.
                                newItem.Tag = ch.Clone();
                            }
                        }
                        // Columns are resized once, after all rows are added.
                        ResizeColumnAfter11();
                    }
                    else
                    {
                        // Legacy mode: each value entry has to be a ManagedSIPChannel.
                        int i = 1;
                        foreach (ManagedSIPChannel ch in value)
                        {
                            if (lvEntries.Items.Count < MAXURIENTRIES)
                            {
                                // Rows are numbered 1, 2, 3 in list order.
                                ListViewItem li = lvEntries.Items.Add(Convert.ToString(i++));

                                li.SubItems.Add(string.Format("{0}   {1}", Convert.ToString(ch.IncomingGroupID), Convert.ToString(ch.OutGoingGroupID)));

                                // Pre-10 rows carry a Via cell; from version 10 the Via column is
                                // removed, so From and Contact use display values instead.
                                if (!Version10AndHigher())
                                {
                                    li.SubItems.Add(GetViaText());
                                    li.SubItems.Add(ch.Name);
                                    li.SubItems.Add(ch.Contact);
                                }
                                else
                                {
                                    // Fills the shared display fields from this channel; those
                                    // fields are read by the lines that follow.
                                    ResetDisplayValue(ch);
                                    li.SubItems.Add(localUriDisplayValue);
                                    li.SubItems.Add(contactDIsplayValue);
                                }

                                // The further cells exist only when the line is
                                // Version61AndHigher, matching the extra columns InitColumns adds
                                // under the same test.
                                if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                                {
                                    if (!Version10AndHigher())
                                    {
                                        // Pre-10 shows the raw stored display name.
                                        li.SubItems.Add(ch.DisplayName);
                                    }
                                    else
                                    {
                                        li.SubItems.Add(displayNameValue);
                                    }

                                    //PAI column triggers on 8.0.                                 
                                    if (ch.PAIName == "None" && !Version10AndHigher())
                                        li.SubItems.Add(LocalisedString.GetString("NONE")); //live translation come from 8.0 above.
                                    else if (_System != null && _System.Version91AndHigher && !_System.Version9p1AndHigher)
                                    {
                                        // Only for systems in the range where Version91AndHigher
                                        // is true and Version9p1AndHigher is false: when the line
                                        // sends PAI as caller ID, the cell reads NONE instead of
                                        // the stored name.
                                        if (_Line != null && (_Line.SendCallerID.Value).Equals(SIPCallerIDMethod.SendPAI))
                                        {
                                            li.SubItems.Add(LocalisedString.GetString("NONE"));
                                        }
                                        else
                                        {
                                            li.SubItems.Add(ch.PAIName);
                                        }
                                    }
                                    else
                                    {
                                        // Uses the identity text ResetDisplayValue produced: "*"
                                        // shows auto, empty shows internal.
                                        li.SubItems.Add(identityDisplayName);
                                    }

                                    if (Version10AndHigher())
                                    {
                                        li.SubItems.Add(headerDisplayValue);
                                        li.SubItems.Add(ch.OriginatorNumber);
                                        li.SubItems.Add(callerIDDisplayValue);
                                        li.SubItems.Add(diversionHeaderDisplayValue);
                                    }

                                    // Same credential lookup as the line-appearance branch, driven
                                    // by RegIndex.
                                    if (ch.RegIndex == 0)
                                    {
                                        li.SubItems.Add(string.Format("0: <{0}>", Resources.NONE));
                                    }
                                    else
                                    {
                                        int index = 1;
                                        bool found = false;
                                        foreach (ManagedCfgSIPTrunkParams credential in _Line.SIPCredentialList)
                                        {
                                            if (ch.RegIndex == index)
                                            {
                                                found = true;
                                                li.SubItems.Add(index.ToString() + ": " + credential.Username);
                                                break;
                                            }
                                            index++;
                                        }
                                        if (!found)
                                            li.SubItems.Add(string.Format("0: <{0}>", Resources.NONE));
                                    }

                                    // Last cell is the channel count, under the MaxCalls column.
                                    li.SubItems.Add(ch.NumChannels.ToString());
                                }

                                // Clone again, so panel edits change only the row's copy.
                                li.Tag = ch.Clone();
                            }

                            // Resizing runs per channel, since it compares that channel's values
                            // with header widths.
                            if (Version10AndHigher())
                            {
                                ResizeColumnAfter10(lvEntries, ch);
                            }
                        }
                    }
                }

                // Base refresh of buttons after the rows change.
                UpdateUI();

                // The PAI controls appear only for Version61AndHigher lines; a null line hides
                // them.
                comboPAI.Visible = _Line != null && _Line.Version61AndHigher;
                if (Version10AndHigher())
                {
                    cbIdentity.Visible = _Line != null && _Line.Version61AndHigher;
                }
                lbPAI.Visible = _Line != null && _Line.Version61AndHigher;

                // Add is disabled when the row cap is reached exactly.
                if (lvEntries.Items.Count == MAXURIENTRIES)
                {
                    btnAdd.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds the outgoing ID range text for a line-appearance row. AppearanceId is parsed as a
        /// number, so non-numeric text throws. Example: AppearanceId "10", 5 channels, 3 outgoing:
        /// end is 14 and offset 2. Low-to-high gives "10-&gt;12"; otherwise "14-&gt;12". With no
        /// outgoing channels the cell is empty.
        /// </summary>
        private string GetOutgoingIdText(ManagedCfgSIPCallDescriptor ch)
        {
            string idText = "";
            int end = Int32.Parse(ch.AppearanceId) + ch.NumberOfChannels - 1;
            if (ch.NumberOfOutgoing > 0)
            {
                int offset = ch.NumberOfOutgoing - 1;
                if (ch.OutgoingFromLowerToHigherId)
                {
                    // AppearanceId is a string, so this joins text rather than adding numbers.
                    idText = Convert.ToString(ch.AppearanceId + "->" + (Int32.Parse(ch.AppearanceId) + offset));
                }
                else
                {
                    idText = Convert.ToString(end + "->" + (end - offset));
                }
            }
            return idText;
        }

        /// <summary>
        /// Mirrors GetOutgoingIdText with the direction swapped, so incoming IDs take the opposite
        /// end of the block. Example: AppearanceId "10", 5 channels, 3 incoming, outgoing
        /// low-to-high gives "14-&gt;12"; otherwise "10-&gt;12". With no incoming channels the cell
        /// is empty.
        /// </summary>
        private string GetIncomingIdText(ManagedCfgSIPCallDescriptor ch)
        {
            string idText = "";
            int end = Int32.Parse(ch.AppearanceId) + ch.NumberOfChannels - 1;
            if (ch.NumberOfIncoming > 0)
            {
                int offset = ch.NumberOfIncoming - 1;
                if (ch.OutgoingFromLowerToHigherId)
                {
                    idText = Convert.ToString(end.ToString() + "->" + (end - offset));
                }
                else
                {
                    idText = Convert.ToString(ch.AppearanceId + "->" + (Int32.Parse(ch.AppearanceId) + offset));
                }
            }
            return idText;
        }

        /// <summary>Called to intialize the columns of the list view.</summary>
        public void InitColumnsForSipURIs_LineAppearances()
        {
            // Returns with the columns untouched when no mode is set.
            if (columnMode == string.Empty) return;

            //clear columns
            if (lvEntries.Columns.Count > 0)
                lvEntries.Columns.Clear();

            // Initialise columns
            if (columnMode == "LINE_APPEARANCE")
            {
                lvEntries.Columns.Add(LocalisedString.GetString("LINE_ID"));
                lvEntries.Columns.Add(LocalisedString.GetString("INCOMINGID"));
                lvEntries.Columns.Add(LocalisedString.GetString("OUTGOINGID"));
            }
            else
                lvEntries.Columns.Add(LocalisedString.GetString("URI"));
            // Shared columns follow. Their order has to match the order in which the SIPChannels
            // setter adds cells.
            lvEntries.Columns.Add(LocalisedString.GetString("Groups"));
            lvEntries.Columns.Add(LocalisedString.GetString("Credential"));
            lvEntries.Columns.Add(LocalisedString.GetString("From"));
            lvEntries.Columns.Add(LocalisedString.GetString("Contact"));
            lvEntries.Columns.Add(LocalisedString.GetString("PAI"));
            lvEntries.Columns.Add(LocalisedString.GetString("PPI"));
            lvEntries.Columns.Add(LocalisedString.GetString("DIVERSION"));
            lvEntries.Columns.Add(LocalisedString.GetString("RPID"));

            // Columns are matched by their localized header text. Groups gets a fixed width from a
            // sample string, and all others fit their header.
            foreach (ColumnHeader header in lvEntries.Columns)
            {
                if (header.Text == LocalisedString.GetString("Groups"))
                {
                    header.Width = TextRenderer.MeasureText("99999   99999  ", this.lvEntries.Font).Width;
                }
                else
                {
                    header.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
            }
        }

        /// <summary>Called to intialize the columns of the list view.</summary>
        private void InitColumns()
        {
            //clear column
            if (lvEntries.Columns.Count > 0)
            {
                // Clears first, since this runs on every SIPChannels assignment.
                lvEntries.Columns.Clear();
            }

            // Intialise columns
            if (!DesignMode)
            {
                // Both design-time and runtime branches build the same columns except for the
                // identity caption key.
                lvEntries.Columns.Add(LocalisedString.GetString("URI"));
                lvEntries.Columns.Add(LocalisedString.GetString("Groups"));
                lvEntries.Columns.Add(LocalisedString.GetString("Via"));
                lvEntries.Columns.Add(LocalisedString.GetString("From"));
                lvEntries.Columns.Add(LocalisedString.GetString("Contact"));

                // The extended columns exist only for Version61AndHigher lines, matching the cells
                // added in the SIPChannels setter and btnOK_Click.
                if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                {
                    lvEntries.Columns.Add(LocalisedString.GetString("DisplayName"));

                    if (!Version10AndHigher())
                    {
                        lvEntries.Columns.Add(LocalisedString.GetString("PAI"));
                    }
                    else
                    {
                        lvEntries.Columns.Add(LocalisedString.GetString("Identity"));
                    }
                    if (Version10AndHigher())
                    {
                        lvEntries.Columns.Add(LocalisedString.GetString("Header"));
                        lvEntries.Columns.Add(LocalisedString.GetString("OriginatorNumber"));
                        lvEntries.Columns.Add(LocalisedString.GetString("SendCallerID"));
                        lvEntries.Columns.Add(LocalisedString.GetString("DiversionHeader"));
                    }
                    lvEntries.Columns.Add(LocalisedString.GetString("Credential"));
                    lvEntries.Columns.Add(LocalisedString.GetString("MaxCalls"));
                }

                // After Via is removed, the version 10 layout is 0 URI, 1 Groups, 2 From, 3
                // Contact, 4 DisplayName, 5 Identity, 6 Header, 7 OriginatorNumber, 8
                // SendCallerID, 9 DiversionHeader, 10 Credential, 11 MaxCalls. These are the
                // SubItems indices btnOK_Click writes.
                if (Version10AndHigher())
                {
                    RemoveViaColumn(lvEntries);
                }
            }
            else
            {
                lvEntries.Columns.Add(LocalisedString.GetString("URI"));
                lvEntries.Columns.Add(LocalisedString.GetString("Groups"));
                lvEntries.Columns.Add(LocalisedString.GetString("Via"));
                lvEntries.Columns.Add(LocalisedString.GetString("From"));
                lvEntries.Columns.Add(LocalisedString.GetString("Contact"));

                if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                {
                    lvEntries.Columns.Add(LocalisedString.GetString("DisplayName"));
                    if (!Version10AndHigher())
                    {
                        lvEntries.Columns.Add(LocalisedString.GetString("PAI"));
                    }
                    else
                    {
                        lvEntries.Columns.Add(LocalisedString.GetString("Identity_SIP"));
                    }
                    if (Version10AndHigher())
                    {
                        lvEntries.Columns.Add(LocalisedString.GetString("Header"));
                        lvEntries.Columns.Add(LocalisedString.GetString("OriginatorNumber"));
                        lvEntries.Columns.Add(LocalisedString.GetString("SendCallerID"));
                        lvEntries.Columns.Add(LocalisedString.GetString("DiversionHeader"));
                    }
                    lvEntries.Columns.Add(LocalisedString.GetString("Credential"));
                    lvEntries.Columns.Add(LocalisedString.GetString("MaxCalls"));
                }

                if (Version10AndHigher())
                {
                    RemoveViaColumn(lvEntries);
                }

            }

            // Captions the base panel shows for edit and new entries.
            EditEntryCaption = LocalisedString.GetString("EDITURI");
            NewEntryCaption = LocalisedString.GetString("NEWURI");

            // Columns 0 to 3 always exist in both layouts, so they are resized unconditionally.
            lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            // Groups width comes from a sample of two five-digit IDs in the cell format.
            lvEntries.Columns[1].Width = TextRenderer.MeasureText("99999   99999  ", this.lvEntries.Font).Width;
            lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

            // Pre-10 column 4 is Contact; with version 10 index 4 is DisplayName, handled below.
            if (!Version10AndHigher())
            {
                lvEntries.Columns[4].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            // Indices 5 to 8 exist only when the extended columns were added; the pre-10 order
            // here is DisplayName, PAI, Credential, MaxCalls.
            if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
            {
                lvEntries.Columns[5].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[6].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[7].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[8].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

                // Indices 9 to 11 exist only in the version 10 layout.
                if (Version10AndHigher())
                {
                    lvEntries.Columns[9].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                    lvEntries.Columns[10].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                    lvEntries.Columns[11].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

                }
            }
        }

        /// <summary>Adds a new SCN and displays the edit panel.</summary>
        protected override void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Inline-panel mode prepares a new ManagedSIPChannel in the panel; the line-appearance
            // mode opens CallDetailsDlg instead.
            if (!_System.Version11AndHigher || !_System.showLaUi)
            {
                // Registration choices are rebuilt so credentials added to the line since the last
                // edit appear.
                PopulateRegistrationCB();
                if (Version10AndHigher())
                {
                    PopulateHeaderIdentity();
                    PopulateSendCallerID();
                    // Validation handlers are taken off while defaults are set, and RegisterEvent
                    // puts them back at the end.
                    DeRegisterEvent();
                    cbDiversionHeader.SelectedIndex = 0;
                    cbCallerID.SelectedIndex = 0;
                }

                //the view's are created here instead of in new entry editor is to facilitate calculation.

                ManagedSIPChannel ch = new ManagedSIPChannel(_System);
                // Clears display values left over from a previous edit.
                if (Version10AndHigher())
                {
                    ClearVersion10AndHigherField();
                }

                // In mid-market mode the new channel takes the outgoing group of the last row, or
                // the first SCN's next free outgoing ID when the list is empty.
                if (MainForm.Instance.MidMarketMode)
                {
                    // Get our starting point from the previously added
                    // memeber of the channel sublist if there is one
                    if (SIPChannels.Count > 0)
                    {
                        // Rows are ManagedSIPChannel in this mode, so the cast yields the last
                        // channel.
                        ManagedSIPChannel lastAddedLine = SIPChannels[SIPChannels.Count - 1] as ManagedSIPChannel;
                        ch.OutGoingGroupID = lastAddedLine.OutGoingGroupID;
                    }
                    else
                    {
                        ch.OutGoingGroupID =
                            MainForm.Instance.SCNList.GetFirstSCN().NextOutgoingGroupID(null);
                    }
                }

                // The new row is not added to the list yet. It is parked in EditPanelGroupBox.Tag,
                // and btnOK_Click adds it when _newEntry is set.
                ListViewItem li = new ListViewItem();
                li.Tag = ch;

                // Via is shown only before version 10.
                if (!Version10AndHigher())
                {tbVia.Text = GetViaText();}

                // The hidden text boxes are filled as well, since the outgoing ID checks in
                // btnOK_Click read tbOutGoingGroupId.
                tbIncomingGroupId.Text = ch.IncomingGroupID.ToString();
                tbOutGoingGroupId.Text = ch.OutGoingGroupID.ToString();

                // Version 10 swaps the text boxes for editable group combos.
                if (Version10AndHigher())
                {
                    SetVisiblityFoVersion10AndHigher();
                    tbIncomingGroupId.Visible = false;
                    tbOutGoingGroupId.Visible = false;

                    cbIncomingGroup.Visible = true;
                    cbOutgoingGroup.Visible = true;

                    cbIncomingGroup.Text = ch.IncomingGroupID.ToString();
                    cbOutgoingGroup.Text = ch.OutGoingGroupID.ToString();
                }
                else
                {
                    tbIncomingGroupId.Visible = true;
                    tbOutGoingGroupId.Visible = true;

                    cbIncomingGroup.Visible = false;
                    cbOutgoingGroup.Visible = false;
                }

                // Starts the spinner at the new channel's own count.
                numChannels.Value = ch.NumChannels;
                // Version 10 defaults From, Contact and Display Name to auto; older systems
                // default to the auth option at index 0.
                if (Version10AndHigher())
                {
                    comboFrom.Text = _auto;
                    comboContact.Text = _auto;
                    comboDisplayName.Text = _auto;
                }
                else
                {
                    comboFrom.SelectedIndex = 0;
                    comboContact.SelectedIndex = 0;
                    comboDisplayName.SelectedIndex = 0;
                }

                comboRegistration.SelectedIndex = 0;

                if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                {
                    // PAI defaults to none.
                    comboPAI.SelectedIndex = 0;
                }

                if (Version10AndHigher() && _Line != null && _Line.Version61AndHigher)
                {
                    // Identity defaults to none as well.
                    cbIdentity.SelectedIndex = 0;
                }

                // btnOK_Click and btnCancel_Click read the pending row back from this Tag.
                EditPanelGroupBox.Tag = li;

                // Base shows the panel; fields are then validated, since ValidateSIPFieldText
                // reports only while Editing is true.
                base.btnAdd_Click(sender, e);
                ValidateAllFields();
                comboFrom.Focus();
                if (Version10AndHigher())
                {
                    // Clears the text highlight that setting Text can leave in each editable
                    // combo.
                    comboContact.Select(0, 0);
                    comboDisplayName.Select(0, 0);
                    comboPAI.Select(0, 0);
                    cbHeader.Select(0, 0);
                    cbIdentity.Select(0, 0);
                }

                // Puts back the handlers taken off above.
                RegisterEvent();
            }
            else
            {
                // Does nothing if a CallDetailsDlg form is already open, so only one dialog exists
                // at a time.
                Form f = Application.OpenForms["CallDetailsDlg"];
                if (f == null)
                {
                    string sWindowText = string.Empty;

                    ManagedCfgSIPCallDescriptor ch = null;
                    // Column mode picks the window title and the descriptor's line-appearance
                    // flag; any other mode leaves the descriptor null.
                    if (columnMode == "SIP_URI")
                    {
                        sWindowText = LocalisedString.GetString("LINESIP") + " - " + _Line.LineNumber + " | " + LocalisedString.GetString("CALLDETAILS") + " | " + LocalisedString.GetString("SIPURI");
                        ch = new ManagedCfgSIPCallDescriptor(_System, false);
                    }
                    else if (columnMode == "LINE_APPEARANCE")
                    {
                        sWindowText = LocalisedString.GetString("LINESIP") + " - " + _Line.LineNumber + " | " + LocalisedString.GetString("CALLDETAILS") + " | " + LocalisedString.GetString("SIPLINEAPPEARANCE");
                        ch = new ManagedCfgSIPCallDescriptor(_System, true);
                    }

                    // The first argument true marks an add; btnEdit_Click passes false.
                    CallDetailsDlg dlg = new CallDetailsDlg(
                        true,
                        _Line,
                        _System,
                        SIPChannels,
                        columnMode,
                        ch);

                    dlg.Text = sWindowText;
                    dlg.Editing = true;
                    // On OK the dialog's filled row is appended; Cancel just closes the dialog.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        base.btnAdd_Click(sender, e);
                        if (columnMode == "SIP_URI")
                            dlg.FilledItem.SubItems[0].Text = Convert.ToString(lvEntries.Items.Count + 1);
                        lvEntries.Items.Add(dlg.FilledItem);
                        ResizeColumnAfter11();
                        // Base OK finishes the add state before the cap and write-back.
                        base.btnOK_Click(sender, e);

                        if (lvEntries.Items.Count == MAXURIENTRIES)
                        {
                            btnAdd.Enabled = false;
                        }
                        // Writes the current rows back to the list that matches the mode.
                        if (columnMode == "SIP_URI")
                            _Line.SipCallDescriptorList = SIPChannels;
                        else if (columnMode == "LINE_APPEARANCE")
                            _Line.SipLineAppearanceList = SIPChannels;
                    }
                    else
                    {
                        dlg.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Override back-end support to finish the operation.
        /// </summary>
        protected override void btnRemove_Click(object sender, System.EventArgs e)
        {
            // Legacy mode: the base removes the selected rows, and the remaining rows are then
            // written to _Line.Channels.
            if (!_System.Version11AndHigher || !_System.showLaUi)
            {
                foreach (ListViewItem li in lvEntries.SelectedItems)
                {
                    ManagedSIPChannel ch = li.Tag as ManagedSIPChannel;
                    if (ch != null)
                    {
                        SIPChannels.Remove(ch);
                    }
                }

                // Base removes the selected rows from the list.
                base.btnRemove_Click(sender, e);

                // Removing any row frees space under the cap.
                if (lvEntries.Items.Count < MAXURIENTRIES)
                {
                    btnAdd.Enabled = true;
                }

                // The line's channel list becomes the rows left after removal.
                _Line.Channels = SIPChannels;
            }
            else
            {
                foreach (ListViewItem li in lvEntries.SelectedItems)
                {
                    ManagedCfgSIPCallDescriptor ch = li.Tag as ManagedCfgSIPCallDescriptor;
                    if (ch != null)
                    {
                        SIPChannels.Remove(ch);
                    }
                }

                // Same base removal in the line-appearance mode.
                base.btnRemove_Click(sender, e);

                if (lvEntries.Items.Count < MAXURIENTRIES)
                    btnAdd.Enabled = true;

                // Remaining rows go back to the list that matches the column mode.
                if (columnMode == "SIP_URI")
                    _Line.SipCallDescriptorList = SIPChannels;
                else if (columnMode == "LINE_APPEARANCE")
                    _Line.SipLineAppearanceList = SIPChannels;
            }
        }

        /// <summary>Called to display the edit panel and initialise its contents.</summary>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // Without a system neither edit path can run.
            if (_System == null) return;

            if (!_System.Version11AndHigher || !_System.showLaUi)
            {
                // The select event can kick in before everything is done...
                //so we clear event here, to prevent reset. 
                DeRegisterEvent();
                // Resets control visibility for the system version before values are loaded.
                SetVisiblityFoVersion10AndHigher();
                // Only a single selection opens the panel; for any other count the handlers are
                // simply put back.
                if (lvEntries.SelectedItems.Count == 1)
                {
                    PopulateRegistrationCB();
                    ManagedSIPChannel ch = lvEntries.SelectedItems[0].Tag as ManagedSIPChannel;
                    // Via is recomputed because the line's topology source may have changed.
                    if (!Version10AndHigher())
                    {
                        tbVia.Text = GetViaText();
                    }

                    tbIncomingGroupId.Text = ch.IncomingGroupID.ToString();
                    tbOutGoingGroupId.Text = ch.OutGoingGroupID.ToString();
                    if (Version10AndHigher())
                    {
                        // Header and caller ID lists are rebuilt before their text is set, so the
                        // text can match an item.
                        PopulateHeaderIdentity();
                        PopulateSendCallerID();
                        cbIncomingGroup.Text = ch.IncomingGroupID.ToString();
                        // Both Text and SelectedItem are set so that a typed value and a list item
                        // both show the channel's ID.
                        cbIncomingGroup.SelectedItem = ch.IncomingGroupID.ToString();

                        cbOutgoingGroup.Text = ch.OutGoingGroupID.ToString();
                        cbOutgoingGroup.SelectedItem = ch.OutGoingGroupID.ToString();

                        // cbHeader is a drop-down list, so setting Text selects the item whose
                        // text matches the stored header.
                        cbHeader.Text = ch.HeaderIdentity.ToString();
                        cbCallerID.Text = (ch.SendCallerID).ToString();
                        // Only "*" is handled here; other diversion values are mapped by
                        // SetComboBoxes.
                        if (ch.DivHeader.Equals("*"))
                        {
                            cbDiversionHeader.Text = _auto;
                        }

                        txtOriginatorNumber.Text = ch.OriginatorNumber;
                        // Empty or internal identity selects index 2, the user option in the
                        // none-first list.
                        if (ch.PAIName.Equals(_internal) || string.IsNullOrEmpty(ch.PAIName))
                        {
                            cbIdentity.SelectedIndex = 2;
                        }
                        else if (ch.PAIName.Equals("*"))
                        {
                            cbIdentity.Text = _auto;
                        }
                    }

                    // Clamps the stored count to the spinner range, since NumericUpDown throws
                    // when Value is above Maximum. Example: a channel with 300 calls and a 128
                    // maximum shows 128.
                    if (ch.NumChannels > numChannels.Maximum)
                    {
                        numChannels.Value = numChannels.Maximum;
                    }
                    else
                    {
                        numChannels.Value = ch.NumChannels;
                    }


                    // An empty PAI name shows the NONE resource text in the PAI and identity
                    // combos.
                    if (_System != null && _System.Version61AndHigher && ch.PAIName == string.Empty) //IDL3.0 or later
                    {
                        comboPAI.Text = Resources.NONE;
                        if (Version10AndHigher())
                        {
                            cbIdentity.Text = Resources.NONE;
                        }
                    }

                    // Maps stored strings onto options before the base shows the panel.
                    SetComboBoxes(ch);
                    base.btnEdit_Click(sender, e);

                    // Group IDs are applied again after the base call, so the panel shows the
                    // channel's values.
                    if (Version10AndHigher())
                    {
                        cbIncomingGroup.Text = ch.IncomingGroupID.ToString();
                        cbIncomingGroup.SelectedItem = ch.IncomingGroupID.ToString();

                        cbOutgoingGroup.Text = ch.OutGoingGroupID.ToString();
                        cbOutgoingGroup.SelectedItem = ch.OutGoingGroupID.ToString();
                    }

                    // Checks the free-text fields once the panel shows the channel.
                    ValidateAllFields();

                    // Puts focus on the first editable field.
                    comboFrom.Focus();
                }
                // Re-attaches the handlers taken off at the start, whether or not the panel
                // opened.
                RegisterEvent();
            }
            else
            {
                // Opens no second dialog while one is open.
                Form f = Application.OpenForms["CallDetailsDlg"];
                if (f == null)
                {
                    string sWindowText = string.Empty;
                    if (columnMode == "SIP_URI")
                    {
                        sWindowText = LocalisedString.GetString("LINESIP") + " - " + _Line.LineNumber + " | " + LocalisedString.GetString("CALLDETAILS") + " | " + LocalisedString.GetString("SIPURI");
                    }
                    else if (columnMode == "LINE_APPEARANCE")
                    {
                        sWindowText = LocalisedString.GetString("LINESIP") + " - " + _Line.LineNumber + " | " + LocalisedString.GetString("CALLDETAILS") + " | " + LocalisedString.GetString("SIPLINEAPPEARANCE");
                    }

                    // The first selected descriptor is passed, or null when nothing is selected.
                    ManagedCfgSIPCallDescriptor ch = null;
                    if (lvEntries.SelectedItems.Count > 0)
                        ch = lvEntries.SelectedItems[0].Tag as ManagedCfgSIPCallDescriptor;

                    CallDetailsDlg dlg = new CallDetailsDlg(
                        false,
                        _Line,
                        _System,
                        SIPChannels,
                        columnMode,
                        ch);

                    dlg.Text = sWindowText;
                    dlg.Editing = true;
                    // On OK the selected row is replaced at the same index with the dialog's
                    // filled row.
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        base.btnEdit_Click(sender, e);
                        if (lvEntries.SelectedItems.Count == 1)
                            lvEntries.Items[lvEntries.SelectedItems[0].Index] = dlg.FilledItem;

                        // Layout is suspended while columns resize, so the list redraws once.
                        this.lvEntries.SuspendLayout();
                        ResizeColumnAfter11();
                        this.lvEntries.ResumeLayout();

                        base.btnOK_Click(sender, e);
                        // Editing adds no row, but the cap check runs as in the add path.
                        if (lvEntries.Items.Count == MAXURIENTRIES)
                        {
                            btnAdd.Enabled = false;
                        }
                        // Writes the edited rows back to the list that matches the mode.
                        if (columnMode == "SIP_URI")
                            _Line.SipCallDescriptorList = SIPChannels;
                        else if (columnMode == "LINE_APPEARANCE")
                            _Line.SipLineAppearanceList = SIPChannels;
                    }
                    else
                    {
                        dlg.Close();
                    }
                }
            }
        }

        /// <summary>
        /// btnOK Event Handler.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        public override void btnOK_Click(object sender, System.EventArgs e)
        {
            // Version 10 checks run in order: identity, header, then diversion. The first failure
            // focuses its combo and returns, leaving the panel open.
            if (Version10AndHigher())
            {
                if (ValidateIdentity())
                {
                    errorProvider1.Clear();
                    if (ValidateHeader())
                    {
                        errorProvider1.Clear();
                        if (ValidateDiversion())
                        {
                            errorProvider1.Clear();
                        }
                        else
                        {
                            cbDiversionHeader.Focus();
                            return;
                        }
                    }
                    else
                    {
                        cbHeader.Focus();
                        return;
                    }
                }
                else
                {
                    cbIdentity.Focus();
                    return;
                }

                if (!CompleteCredentialValidation())
                {
                    return;
                }
            }
            if (Version10AndHigher())
            {
                // Copies the combo value into the hidden text box, since the ARS clash and
                // reserved ID checks read tbOutGoingGroupId.
                tbOutGoingGroupId.Text = cbOutgoingGroup.Text;
            }

            // Ensure no Line has an outgoing group ID
            // that already exists as an ARS Id in this or any other system.
            foreach (ManagedCfgARS ars in (_Line as ManagedRecord).ObjectsManagedSystem().AlternateRoutes())
            {
                // Rejects an outgoing ID equal to any ARS ID of the line's managed system.
                if (tbOutGoingGroupId.Text == ars.Id.ToString())
                {
                    // Shows the clash message and leaves the panel open.
                    UpgradeWiz.ShowMessageBox(this, Resources.OUTGOING_LINE_ID_ARS_CLASH, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    tbOutGoingGroupId.Focus();
                    if (Version10AndHigher())
                    {
                        cbOutgoingGroup.Focus();
                    }
                    // When the caller passed CancelEventArgs, the confirm is also marked
                    // cancelled.
                    if (e is CancelEventArgs)
                    {
                        ((CancelEventArgs)e).Cancel = true;
                    }
                    return;
                }
            }
            if (Version10AndHigher())
            {
                // Copies the combo value again before the reserved ID tests.
                tbOutGoingGroupId.Text = cbOutgoingGroup.Text;
            }
            // Group ID 98888 is rejected in template mode and on release 9 and later.
            if (!(MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE
                && !(_Line as ManagedRecord).ObjectsManagedSystem().Version9AndHigher)
                && tbOutGoingGroupId.Text == "98888")
            {
                // Error message for the reserved group ID.
                UpgradeWiz.ShowMessageBox(this, Resources.SM_LINE_GRPID_ERROR_V9, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbOutGoingGroupId.Focus();
                if (Version10AndHigher())
                {
                    cbOutgoingGroup.Focus();
                }
                if (e is CancelEventArgs)
                {
                    ((CancelEventArgs)e).Cancel = true;
                }
                // Returns with the panel open so the ID can be changed.
                return;
            }


            // Validate for Template mode or IPOffice edition
            if ((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
                || (_Line as ManagedRecord).ObjectsManagedSystem().IsBranchEdition())
            {
                // 99999 is rejected in template mode or on a branch edition system.
                if (tbOutGoingGroupId.Text == "99999")
                {
                    UpgradeWiz.ShowMessageBox(this, Resources.SM_LINE_GRPID_ERROR, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbOutGoingGroupId.Focus();
                    if (Version10AndHigher())
                    {
                        cbOutgoingGroup.Focus();
                    }
                    if (e is CancelEventArgs)
                    {
                        ((CancelEventArgs)e).Cancel = true;
                    }
                    return;
                }
            }

            // PAI conflict checks apply only to Version61AndHigher lines.
            if (_Line.Version61AndHigher) //IDL3.0 or later
            {
                // Pre-10 reads the PAI combo; version 10 reads the identity combo instead.
                string paiName = comboPAI.SelectedItem as string;
                if (Version10AndHigher())
                {
                    paiName = cbIdentity.SelectedItem as string;
                }

                // Builds a SendPAI value so its string form can be compared with the line's caller
                // ID method.
                ManagedSIPCallerIDMethod sendCallerIDValue = new ManagedSIPCallerIDMethod();
                sendCallerIDValue.SetValue(SIPCallerIDMethod.SendPAI);

                // Check for conflict error that SCN has "send PAI as caller ID" as true, but connection has a PAI name - "None" or not.
                if ((paiName != Resources.NONE)  // does not check ISDN-SIP protocol
                    && !Version10AndHigher()
                    && _Line.SendCallerID.Value.ToString() == sendCallerIDValue.Value.ToString())
                {
                    // Pre-10 only: a PAI name other than none cannot be used while the line sends
                    // PAI as caller ID.
                    UpgradeWiz.ShowMessageBox(this, Resources.SENDCALLERID_MUSTNOTBE_PAI, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comboPAI.Focus();
                    if (e is CancelEventArgs)
                    {
                        ((CancelEventArgs)e).Cancel = true;
                    }
                    return;
                }
            }

            // Stops while any field error recorded by the base is still set.
            if (HasError)
            {
                return;
            }

            ManagedSIPChannel ch;

            // New entry: the pending row from btnAdd_Click is filled, appended, then given its
            // cells.
            if (_newEntry)
            {
                ListViewItem li = EditPanelGroupBox.Tag as ListViewItem;
                // The channel created in btnAdd_Click travels in the row's Tag.
                ch = li.Tag as ManagedSIPChannel;

                // Panel values go into the channel before any cell text is built from it.
                SetChannelData(ch);

                lvEntries.Items.Add(li);
                // Row number is its position plus one, so the fourth row reads "4".
                li.Text = (li.Index + 1).ToString();

                // Cells are added in the same order as InitColumns builds the columns.
                li.SubItems.Add(string.Format("{0}   {1}", Convert.ToString(ch.IncomingGroupID), Convert.ToString(ch.OutGoingGroupID)));

                // Pre-10 cells: Via, raw From and raw Contact.
                if (!Version10AndHigher())
                {
                    li.SubItems.Add(GetViaText());
                    li.SubItems.Add(ch.Name);
                    li.SubItems.Add(ch.Contact);
                }
                else
                {
                    // Version 10 cells come from the channel's display values.
                    ResetDisplayValue(ch);
                    li.SubItems.Add(localUriDisplayValue);
                    li.SubItems.Add(contactDIsplayValue);
                }

                if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                {
                    // Pre-10 display name is the raw stored value.
                    if (!Version10AndHigher())
                    {
                        li.SubItems.Add(ch.DisplayName);
                    }
                    else
                    {
                        li.SubItems.Add(displayNameValue);
                    }

                    if (!Version10AndHigher())
                    {
                        // Stored "None" is shown as the localized NONE text.
                        if (ch.PAIName == "None")
                            li.SubItems.Add(LocalisedString.GetString("NONE"));
                        else
                            li.SubItems.Add(ch.PAIName);
                        // Credential cell reuses the registration combo text, such as "2: 1001".
                        li.SubItems.Add(comboRegistration.Text);
                        li.SubItems.Add(ch.NumChannels.ToString());
                    }
                    else
                    {
                        // Version 10 adds header, originator, caller ID and diversion cells before
                        // credential and count.
                        if (ch.PAIName == "None")
                            li.SubItems.Add(LocalisedString.GetString("NONE"));
                        else
                            li.SubItems.Add(identityDisplayName);
                        li.SubItems.Add(headerDisplayValue);
                        li.SubItems.Add(txtOriginatorNumber.Text);
                        li.SubItems.Add(callerIDDisplayValue);
                        li.SubItems.Add(diversionHeaderDisplayValue);
                        li.SubItems.Add(comboRegistration.Text);
                        li.SubItems.Add(ch.NumChannels.ToString());
                    }
                }
            }
            else
            {
                // Editing an existing row requires a selected row, since SelectedItems[0] throws
                // otherwise.
                ListViewItem li = lvEntries.SelectedItems[0];
                ch = li.Tag as ManagedSIPChannel;

                // Writes the panel into the row's channel clone; cells are updated from it below.
                SetChannelData(ch);
                if (!Version10AndHigher())
                {
                    // Pre-10 cell indices: 1 Groups, 3 From, 4 Contact, 5 DisplayName, 6 PAI, 7
                    // Credential, 8 MaxCalls. Index 2 is the Via cell.
                    li.SubItems[1].Text = string.Format("{0}   {1}", Convert.ToString(ch.IncomingGroupID), Convert.ToString(ch.OutGoingGroupID));
                    li.SubItems[3].Text = ch.Name;
                    li.SubItems[4].Text = ch.Contact;
                    if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                    {
                        li.SubItems[5].Text = ch.DisplayName;
                        if (ch.PAIName == "None")
                            li.SubItems[6].Text = LocalisedString.GetString("NONE");
                        else
                            li.SubItems[6].Text = ch.PAIName;
                        li.SubItems[7].Text = comboRegistration.Text;
                        li.SubItems[8].Text = ch.NumChannels.ToString();
                    }
                }
                else
                {
                    // Refreshes display fields from the updated channel before the cells are set.
                    ResetDisplayValue(ch);
                    // Version 10 indices follow the layout without Via: 2 From through 11
                    // MaxCalls.
                    li.SubItems[1].Text = string.Format("{0}   {1}", Convert.ToString(ch.IncomingGroupID), Convert.ToString(ch.OutGoingGroupID));
                    li.SubItems[2].Text = localUriDisplayValue;
                    li.SubItems[3].Text = contactDIsplayValue;
                    if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                    {
                        li.SubItems[4].Text = displayNameValue;
                        if (ch.PAIName == "None")
                            li.SubItems[5].Text = LocalisedString.GetString("NONE");
                        else
                            li.SubItems[5].Text = identityDisplayName;
                        li.SubItems[6].Text = headerDisplayValue;
                        li.SubItems[7].Text = txtOriginatorNumber.Text;
                        li.SubItems[8].Text = callerIDDisplayValue;
                        li.SubItems[9].Text = diversionHeaderDisplayValue;
                        li.SubItems[10].Text = comboRegistration.Text;
                        li.SubItems[11].Text = ch.NumChannels.ToString();
                    }
                }
            }


            // Ensure all columns are sized correctly
            // if changed by the entry editor.
            if (!Version10AndHigher())
            {
                // Pre-10: each column widens to its content only when the new value has more
                // characters than its header text.
                lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                if (ch.Name.Length > lvEntries.Columns[3].Text.Length)
                {
                    lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                if (ch.Contact.Length > lvEntries.Columns[4].Text.Length)
                {
                    lvEntries.Columns[4].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                if (_Line != null && _Line.Version61AndHigher && ch.DisplayName.Length > lvEntries.Columns[5].Text.Length) //IDL3.0 or later
                {
                    lvEntries.Columns[5].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                if (_Line != null && _Line.Version61AndHigher && ch.PAIName.Length > lvEntries.Columns[6].Text.Length) //IDL3.0 or later
                {
                    lvEntries.Columns[6].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                if (_Line != null && _Line.Version61AndHigher && comboRegistration.Text.Length > lvEntries.Columns[7].Text.Length) //IDL3.0 or later
                {
                    lvEntries.Columns[7].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                if (_Line != null && _Line.Version61AndHigher) //IDL3.0 or later
                {
                    if (ch.NumChannels.ToString().Length > lvEntries.Columns[8].Text.Length)
                    {
                        lvEntries.Columns[8].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                }
            }
            else
            {
                // Version 10 uses the shared resize rules for that layout.
                ResizeColumnAfter10(lvEntries, ch);
            }
            // Base OK closes the panel once the row is complete.
            base.btnOK_Click(sender, e);

            // Add is disabled when the cap is reached.
            if (lvEntries.Items.Count == MAXURIENTRIES)
            {
                btnAdd.Enabled = false;
            }

            // Writes all rows, including the new or edited one, back to the line.
            _Line.Channels = SIPChannels; //IDL4.0 or later

            // Mid-market mode checks that the line's outgoing group ID is unique across systems,
            // then raises or clears the error.
            if (MainForm.Instance.MidMarketMode)
            {
                // Reads the saved line group ID field rather than the panel text.
                if (!MainForm.Instance.SCNList.GetFirstSCN().IsOutgoingGroupIdUniqueToSystem(_Line, _Line.GetFieldValue("line_group_id")))
                {
                    RaiseOutGoingGroupIDError();
                }
                else
                {
                    // Removes only the line_group_id error for this line.
                    ParentControl.RemoveError(ParentControl.CfgSystem.GetKey(), ValidationErrorType.Any, "line_group_id", _Line.GetKey());
                }
            }
        }

        /// <summary>
        /// Updates entries after a parent systems 802.1Q configuration has changed
        /// </summary>
        public void UpdateEntries()
        {
            // Rebuilds the cells of every row from its channel, including the Via address derived
            // from the system LANs. Each Tag has to be a ManagedSIPChannel.
            foreach (ListViewItem li in lvEntries.Items)
            {
                ManagedSIPChannel ch = li.Tag as ManagedSIPChannel;

                // Groups cell uses the same three-space format as when rows are built.
                li.SubItems[1].Text = string.Format("{0}   {1}", Convert.ToString(ch.IncomingGroupID), Convert.ToString(ch.OutGoingGroupID));
                if (!Version10AndHigher())
                {
                    // Via is recomputed, since the address depends on the system's LAN settings.
                    li.SubItems[2].Text = GetViaText();
                    li.SubItems[3].Text = ch.Name;
                    li.SubItems[4].Text = ch.Contact;
                }
                else
                {
                    // Version 10 cells come from display values recomputed for this row.
                    ResetDisplayValue(ch);
                    li.SubItems[2].Text = localUriDisplayValue;
                    li.SubItems[3].Text = contactDIsplayValue;
                }

                //Checks for IPO version.
                if (!Version10AndHigher())
                {
                    // Same grow-only resize rules as btnOK_Click, applied once per row.
                    lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    if (ch.Name.Length > lvEntries.Columns[3].Text.Length)
                    {
                        lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                    if (ch.Contact.Length > lvEntries.Columns[4].Text.Length)
                    {
                        lvEntries.Columns[4].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                    if (_Line != null && _Line.Version61AndHigher && ch.DisplayName.Length > lvEntries.Columns[5].Text.Length)
                    {
                        lvEntries.Columns[5].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                    if (_Line != null && _Line.Version61AndHigher && ch.PAIName.Length > lvEntries.Columns[6].Text.Length)
                    {
                        lvEntries.Columns[6].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                    if (_Line != null && _Line.Version61AndHigher && comboRegistration.Text.Length > lvEntries.Columns[7].Text.Length)
                    {
                        lvEntries.Columns[7].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                    if (_Line != null && _Line.Version61AndHigher)
                    {
                        if (ch.NumChannels.ToString().Length > lvEntries.Columns[8].Text.Length)
                        {
                            lvEntries.Columns[8].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                    }
                }
                else
                {
                    // Version 10 resize is applied once per row.
                    ResizeColumnAfter10(lvEntries, ch);
                }
            }
        }

        /// <summary>
        /// button Cancel Click Eventhandler.
        /// </summary>
        /// <param name="sender">The object sender.</param>
        /// <param name="e">The EventArgs.</param>
        public override void btnCancel_Click(object sender, EventArgs e)
        {
            // Version 10: handlers come off and display values and errors are cleared before the
            // panel is reset.
            if (Version10AndHigher())
            {
                DeRegisterEvent();
                ClearVersion10AndHigherField();
            }

            ManagedSIPChannel ch;

            // New entry: the pending row is taken from the panel Tag and removed from the list.
            if (_newEntry)
            {
                ListViewItem li = EditPanelGroupBox.Tag as ListViewItem;
                ch = li.Tag as ManagedSIPChannel;
                lvEntries.Items.Remove(li);
            }
            else
            {
                // Existing entry: the selected row's channel is used to restore the combos.
                ListViewItem li = lvEntries.SelectedItems[0];
                ch = li.Tag as ManagedSIPChannel;
            }

            // Resets the combos to the channel's stored values, discarding unsaved edits.
            SetComboBoxes(ch);
            base.btnCancel_Click(sender, e);

            // Add becomes available again below the cap.
            if (lvEntries.Items.Count < MAXURIENTRIES)
            {
                btnAdd.Enabled = true;
            }

            // Mid-market mode runs the same uniqueness check as btnOK_Click, so the error state
            // matches the saved ID.
            if (MainForm.Instance.MidMarketMode)
            {
                if (!MainForm.Instance.SCNList.GetFirstSCN().IsOutgoingGroupIdUniqueToSystem(_Line, _Line.GetFieldValue("line_group_id")))
                {
                    RaiseOutGoingGroupIDError();
                }
                else
                {
                    ParentControl.RemoveError(ParentControl.CfgSystem.GetKey(), ValidationErrorType.Any, "line_group_id", _Line.GetKey());
                }
            }
        }
        /// <summary>Called to set the form controls to match the data in a supplied channel.</summary>
        private void SetComboBoxes(ManagedSIPChannel ch)
        {
            // Maps each stored string back to a combo option. Empty (or, on version 10, the
            // internal label) selects the user option; a value equal to the selected credential's
            // username, auth name or contact selects that option. Anything else is added as a
            // custom item. Example: Name "1001", RegIndex 1, credential 1 username "1001" selects
            // comboFrom index 0.
            if (ch != null)
            {
                // Version 10 also treats the internal label like empty, so it falls through to the
                // user option.
                if (!Version10AndHigher() && ch.DisplayName != string.Empty ||
                      Version10AndHigher() && (ch.DisplayName != _internal || string.IsNullOrEmpty(ch.DisplayName)) && ch.DisplayName != string.Empty)
                {
                    // Credential matches are checked in the order auth, auth name, contact.
                    if (IsAuthenticationName(ch.DisplayName, ch.RegAccount, ch.RegIndex))
                    {
                        comboDisplayName.SelectedIndex = 0;
                    }
                    else if (IsCredentialAuthName(ch.DisplayName, ch.RegAccount, ch.RegIndex))
                    {
                        // Indices 2 and 3 are the credential options added by PopulateComboBoxes.
                        comboDisplayName.SelectedIndex = 2;
                    }
                    else if (IsCredentialContact(ch.DisplayName, ch.RegAccount, ch.RegIndex))
                    {
                        comboDisplayName.SelectedIndex = 3;
                    }
                    else if (!comboFrom.Items.Contains(ch.DisplayName))
                    {
                        if (!Version10AndHigher())
                        {
                            // Items.Add returns the new item's index, which is then selected.
                            int index = comboDisplayName.Items.Add(ch.DisplayName);
                            comboDisplayName.SelectedIndex = index;
                        }
                        else if (!ch.DisplayName.Equals("*"))
                        {
                            // On version 10, "*" is never added as text; it maps to the auto
                            // option.
                            int index = comboDisplayName.Items.Add(ch.DisplayName);
                            comboDisplayName.SelectedIndex = index;
                        }
                        else
                        {
                            comboDisplayName.SelectedItem = _auto;
                        }
                    }
                    else
                    {
                        comboDisplayName.SelectedItem = ch.DisplayName;
                    }
                }
                else
                {
                    // Index 1 is the user option.
                    comboDisplayName.SelectedIndex = 1;
                }

                // Contact follows the same mapping as display name.
                if (!Version10AndHigher() && ch.Contact != string.Empty ||
                     Version10AndHigher() && (ch.Contact != _internal || string.IsNullOrEmpty(ch.Contact)) && ch.Contact != string.Empty)
                {
                    if (IsAuthenticationName(ch.Contact, ch.RegAccount, ch.RegIndex))
                    {
                        comboContact.SelectedIndex = 0;
                    }
                    else if (IsCredentialAuthName(ch.Contact, ch.RegAccount, ch.RegIndex))
                    {
                        comboContact.SelectedIndex = 2;
                    }
                    else if (IsCredentialContact(ch.Contact, ch.RegAccount, ch.RegIndex))
                    {
                        comboContact.SelectedIndex = 3;
                    }
                    else if (!comboFrom.Items.Contains(ch.Contact))
                    {
                        if (!Version10AndHigher())
                        {
                            int index = comboContact.Items.Add(ch.Contact);
                            comboContact.SelectedIndex = index;
                        }
                        else if (!ch.Contact.Equals("*"))
                        {
                            int index = comboContact.Items.Add(ch.Contact);
                            comboContact.SelectedIndex = index;
                        }
                        else
                        {
                            comboContact.SelectedItem = _auto;
                        }
                    }
                    else
                    {
                        comboContact.SelectedItem = ch.Contact;
                    }
                }
                else
                {
                    comboContact.SelectedIndex = 1;
                }

                // From uses the channel's Name with the same mapping.
                if (!Version10AndHigher() && ch.Name != string.Empty ||
                     Version10AndHigher() && (ch.Name != _internal || string.IsNullOrEmpty(ch.Name)) && ch.Name != string.Empty)
                {
                    if (IsAuthenticationName(ch.Name, ch.RegAccount, ch.RegIndex))
                    {
                        comboFrom.SelectedIndex = 0;
                    }
                    else if (IsCredentialAuthName(ch.Name, ch.RegAccount, ch.RegIndex))
                    {
                        comboFrom.SelectedIndex = 2;
                    }
                    else if (IsCredentialContact(ch.Name, ch.RegAccount, ch.RegIndex))
                    {
                        comboFrom.SelectedIndex = 3;
                    }
                    else if (!comboFrom.Items.Contains(ch.Name))
                    {
                        if (!Version10AndHigher())
                        {
                            int index = comboFrom.Items.Add(ch.Name);
                            comboFrom.SelectedIndex = index;
                        }
                        else if (!ch.Name.Equals("*"))
                        {
                            int index = comboFrom.Items.Add(ch.Name);
                            comboFrom.SelectedIndex = index;
                        }
                        else
                        {
                            comboFrom.SelectedItem = _auto;
                        }
                    }
                    else
                    {
                        comboFrom.SelectedItem = ch.Name;
                    }
                }
                else
                {
                    comboFrom.SelectedIndex = 1;
                }
                // The diversion list starts with none, so auth is 1, user 2, credential auth name
                // 3 and credential contact 4.
                if (Version10AndHigher())
                {
                    if ((ch.DivHeader != _internal || string.IsNullOrEmpty(ch.DivHeader)) && ch.DivHeader != string.Empty)
                    {
                        if (IsAuthenticationName(ch.DivHeader, ch.RegAccount, ch.RegIndex))
                        {
                            cbDiversionHeader.SelectedIndex = 1;
                        }
                        else if (IsCredentialAuthName(ch.DivHeader, ch.RegAccount, ch.RegIndex))
                        {
                            cbDiversionHeader.SelectedIndex = 3;
                        }
                        else if (IsCredentialContact(ch.DivHeader, ch.RegAccount, ch.RegIndex))
                        {
                            cbDiversionHeader.SelectedIndex = 4;
                        }
                        else if (!ch.DivHeader.Equals("None") && !cbDiversionHeader.Items.Contains(ch.DivHeader))
                        {
                            if (!ch.DivHeader.Equals("*"))
                            {
                                int index = cbDiversionHeader.Items.Add(ch.DivHeader);
                                cbDiversionHeader.SelectedIndex = index;
                            }
                            else
                            {
                                cbDiversionHeader.SelectedItem = _auto;
                            }
                        }
                        else
                        {
                            // Stored "None" selects the none label; any other value selects the
                            // matching existing item.
                            cbDiversionHeader.SelectedItem = ch.DivHeader.Equals("None") ? _none : ch.DivHeader;
                        }
                    }
                    else
                    {
                        // Empty or internal diversion selects the user option at index 2.
                        cbDiversionHeader.SelectedIndex = 2;
                    }
                }

                // Empty or internal PAI name selects the user option in the identity combo.
                if (Convert.ToString(ch.PAIName).Equals(_internal) || string.IsNullOrEmpty(Convert.ToString(ch.PAIName)))
                {
                    if (Version10AndHigher())
                    {
                        cbIdentity.SelectedIndex = 2;
                    }
                }

                // PAI mapping uses the none-first indices: 1 auth, 3 credential auth name, 4
                // credential contact, 0 for "None", 2 for empty.
                if (_System != null && _System.Version61AndHigher)
                {
                    if (ch.PAIName != string.Empty && ch.PAIName != "None")
                    {
                        if (IsAuthenticationName(ch.PAIName, ch.RegAccount, ch.RegIndex))
                        {
                            comboPAI.SelectedIndex = 1;
                            if (Version10AndHigher())
                            {
                                cbIdentity.SelectedIndex = 1;
                            }
                        }
                        else if (IsCredentialAuthName(ch.PAIName, ch.RegAccount, ch.RegIndex))
                        {
                            comboPAI.SelectedIndex = 3;
                            if (Version10AndHigher())
                            {
                                cbIdentity.SelectedIndex = 3;
                            }
                        }
                        else if (IsCredentialContact(ch.PAIName, ch.RegAccount, ch.RegIndex))
                        {
                            comboPAI.SelectedIndex = 4;
                            if (Version10AndHigher())
                            {
                                cbIdentity.SelectedIndex = 4;
                            }
                        }
                        else if (!comboFrom.Items.Contains(LocalisedString.GetString(ch.PAIName)))
                        {
                            if (!Version10AndHigher())
                            {
                                int index = comboPAI.Items.Add(ch.PAIName);
                                comboPAI.SelectedIndex = index;
                            }
                            else
                            {
                                // Identity handlers are taken off so adding and selecting the
                                // custom item does not run ValidateIdentity mid-update.
                                cbIdentity.SelectedValueChanged -= new EventHandler(cbIdentity_SelectedValueChanged);
                                cbIdentity.Leave -= new EventHandler(cbIdentity_Leave);

                                if (!ch.PAIName.Equals("*"))
                                {
                                    int index = cbIdentity.Items.Add(ch.PAIName);
                                    cbIdentity.SelectedIndex = index;
                                    cbIdentity.SelectedValueChanged += new EventHandler(cbIdentity_SelectedValueChanged);
                                    cbIdentity.Leave += new EventHandler(cbIdentity_Leave);
                                }
                                else
                                {
                                    cbIdentity.SelectedItem = _auto;
                                }
                            }
                        }
                        else
                        {
                            comboPAI.SelectedItem = ch.PAIName;
                            if (Version10AndHigher())
                            {
                                cbIdentity.SelectedItem = ch.PAIName;
                            }
                        }
                    }
                    else if (ch.PAIName == "None") // "None" has no "SelectedIndex" results, choice is stored in _Line.SendCallerID.
                    {
                        comboPAI.SelectedIndex = 0;
                        if (Version10AndHigher())
                        {
                            cbIdentity.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        comboPAI.SelectedIndex = 2; // "Use user name"
                        if (Version10AndHigher())
                    {
                            cbIdentity.SelectedIndex = 2; // "Use user name"
                        }
                    }
                }
                // Version 6 and later: selects the registration item whose label prefix before ':'
                // equals RegIndex. Because item i is labelled "i: …", SelectedIndex can be
                // RegIndex itself. Example: RegIndex 2 selects "2: 1001" at index 2; no match
                // selects index 0.
                if (_System != null && _System.Version6AndHigher)
                {
                    //Code Change according ARS Registration
                    bool found = false;
                    foreach (string credential in comboRegistration.Items)
                    {
                        // Keeps the text before the first colon, for example "2" from "2: 1001".
                        string cblabelstrip = credential.Remove(credential.IndexOf(':'));
                        int cblabel = 0;
                        // A prefix that does not parse leaves 0, which matches only RegIndex 0.
                        Int32.TryParse(cblabelstrip, out cblabel);

                        //credential indices in Line Form are 1 based (not 0-based).
                        if (ch.RegIndex == cblabel)
                        {
                            found = true;
                            comboRegistration.SelectedIndex = ch.RegIndex;
                            break;
                        }
                    }
                    if (!found)
                        comboRegistration.SelectedIndex = 0;
                }
                else
                {
                    // Older systems keep a primary or secondary flag: index 0 is primary, 1
                    // secondary.
                    if (ch.RegAccount)
                    {
                        comboRegistration.SelectedIndex = 0;
                    }
                    else
                    {
                        comboRegistration.SelectedIndex = 1;
                    }
                }
            }

            // Check if the current channel item's IncomingGroupID exist in the combobox
            // if does not exist then new item will be added.
            if (Version10AndHigher() && ch != null)
            {
                // Group IDs missing from the combo lists are appended so Text and SelectedItem can
                // match them.
                int incomingGroupIndex = cbIncomingGroup.Items.IndexOf(ch.IncomingGroupID.ToString());
                int outgoingGroupIndex = cbOutgoingGroup.Items.IndexOf(ch.OutGoingGroupID.ToString());

                if (incomingGroupIndex == -1)
                {
                    cbIncomingGroup.Items.Add(ch.IncomingGroupID.ToString());
                }

                if (outgoingGroupIndex == -1)
                {
                    cbOutgoingGroup.Items.Add(ch.OutGoingGroupID.ToString());
                }
            }
        }

        /// <summary>Called to enable/disable the edit and remove buttons.</summary>
        protected override void lvEntries_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Read-only lists leave Edit and Remove as they are.
            if (read_only)
                return;

            // Edit and Remove are enabled only while at least one row is selected.
            if (lvEntries.SelectedItems.Count > 0)
            {
                btnEdit.Enabled = true;
                btnRemove.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
            }
        }

        /// <summary>KeyPress Event Handler for only allowing numeric values into a control.</summary>
        protected void NumberOnlyTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Disallow everything except 0-9 and control (backspace or delete)
            if ((!Char.IsDigit(e.KeyChar)) && (!Char.IsControl(e.KeyChar)))
            {
                // Marking the key handled drops it, so only digits and control keys reach the text
                // box.
                e.Handled = true;
            }
            // Escape is a control character, so it passes the filter above and then cancels the
            // edit.
            if (e.KeyChar == (char)Keys.Escape)
            {
                btnCancel_Click(this, new EventArgs());
            }
        }

        /// <summary>Called to detect the enter key in a text box.</summary>
        private void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Escape cancels and Return confirms the panel, like the Cancel and OK buttons.
            if (e.KeyChar == (char)Keys.Escape)
            {
                btnCancel_Click(this, new EventArgs());
            }
            if (e.KeyChar == (char)Keys.Return)
            {
                btnOK_Click(this, new EventArgs());
            }
        }

        /// <summary>Gets the via information in human-readable format.</summary>
        private string GetViaText()
        {
            // Via shows the IP address of LAN1 or LAN2 per the line's topology source, the
            // localized none text for any other source, and empty when no system is set. _Line has
            // to be set.
            string sVia = string.Empty;

            ManagedSIPTopologySource ts = _Line.TopologySource;

            if (ts.Value.Equals(SIPTopologySource.LAN1))
            {
                if (_System != null)
                {
                    sVia = _System.Lan1.IPAddress.ToString();
                }
            }
            else if (ts.Value.Equals(SIPTopologySource.LAN2))
            {
                if (_System != null)
                {
                    sVia = _System.Lan2.IPAddress.ToString();
                }
            }
            else
            {
                sVia = LocalisedString.GetString("VoicemailNone");
            }

            ts = null;

            return sVia;
        }

        /// <summary>Called to set the data in a managed channel to match the values in the edit panel.</summary>
        private void SetChannelData(ManagedSIPChannel ch)
        {
            // Panel to channel. Group IDs that fail to parse become 0 for both. On version 10 the
            // combo values override the text boxes. Registration then decides which credential
            // each "use credential" option copies. RegIndex is set before the name fields because
            // they read it.
            ch.LineNumber = _Line.line_number;
            try
            {
                try
                {
                    // Empty or non-numeric text throws in Convert.ToInt32, which the catch turns
                    // into 0.
                    ch.IncomingGroupID = Convert.ToInt32(tbIncomingGroupId.Text);
                    ch.OutGoingGroupID = Convert.ToInt32(tbOutGoingGroupId.Text);
                }
                catch (Exception)
                {
                    ch.IncomingGroupID = 0;
                    ch.OutGoingGroupID = 0;
                }
                if (Version10AndHigher())
                {
                    // Refreshes display fields from the panel before the channel changes.
                    SetDisplayValue();
                    try
                    {
                        // Version 10 group combos take precedence over the hidden text boxes.
                        ch.IncomingGroupID = Convert.ToInt32(cbIncomingGroup.Text);
                        ch.OutGoingGroupID = Convert.ToInt32(cbOutgoingGroup.Text);
                    }
                    catch (Exception)
                    {
                        ch.IncomingGroupID = 0;
                        ch.OutGoingGroupID = 0;
                    }

                    ManagedSIPCallerIDMethod idType = new ManagedSIPCallerIDMethod();
                    // Caller ID method is parsed from the combo text.
                    idType.SetValue(cbCallerID.Text);
                    ch.SendCallerID = idType;
                    // First pass at the diversion value: user becomes empty and none becomes
                    // "None". The block at the end of this method may replace it.
                    ch.DivHeader = (cbDiversionHeader.Text.Equals(_user) ? string.Empty : (cbDiversionHeader.Text.Equals(_none) ? "None" : cbDiversionHeader.Text));
                    ch.OriginatorNumber = txtOriginatorNumber.Text;
                    ManagedIdentityHeader identityHeader = new ManagedIdentityHeader();
                    identityHeader.SetValue(cbHeader.Text);
                    ch.HeaderIdentity = identityHeader;
                }
            }
            catch
            {
                ch.IncomingGroupID = 0;
                ch.IncomingGroupID = 0;
            }
            // Count comes straight from the spinner, already within its minimum and maximum.
            ch.NumChannels = (int)numChannels.Value;

            if (_System != null && _System.Version6AndHigher)
            {
                // Version 6 and later store the selected index as the 1-based credential number,
                // with 0 meaning none; this relies on PopulateRegistrationCB's item order.
                ch.RegIndex = comboRegistration.SelectedIndex;
            }
            else
            {
                // Older systems store only whether the primary account was chosen.
                if (comboRegistration.SelectedItem.Equals(_primary))
                {
                    ch.RegAccount = true;
                }
                else
                {
                    ch.RegAccount = false;
                }
            }

            // PAI name: auth, auth name and contact copy the matching field of the chosen
            // credential; user stores empty; none stores "None"; any other text is stored as
            // typed, with auto stored as "*" on version 10.
            if (_System != null && _System.Version61AndHigher) //IDL3.0 or later
            {
                if ((comboPAI.Text.Equals(_auth) && !Version10AndHigher())
                    || (cbIdentity.Text.Equals(_auth) && Version10AndHigher()))
                {
                    // With RegIndex 0, or an index past the list, the credential field becomes
                    // empty. Example: RegIndex 2 with one credential stores "".
                    if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                        ch.PAIName = credential.Username;
                    }
                    else
                    {
                        ch.PAIName = string.Empty;
                    }
                }
                else if ((comboPAI.Text.Equals(_user) && !Version10AndHigher())
                    || (cbIdentity.Text.Equals(_user) && Version10AndHigher()))
                {
                    ch.PAIName = string.Empty;
                }
                else if ((_Line != null && (_Line != null && _Line.Version6AndHigher) && comboPAI.Text.Equals(_credAuthName) && !Version10AndHigher())
                    || (_Line != null && (_Line != null && _Line.Version6AndHigher) && cbIdentity.Text.Equals(_credAuthName) && Version10AndHigher()))
                {
                    if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                        ch.PAIName = credential.AuthName;
                    }
                    else
                    {
                        ch.PAIName = string.Empty;
                    }
                }
                else if ((_Line != null && (_Line != null && _Line.Version6AndHigher) && comboPAI.Text.Equals(_credContact) && !Version10AndHigher())
                    || (_Line != null && (_Line != null && _Line.Version6AndHigher) && cbIdentity.Text.Equals(_credContact) && Version10AndHigher()))
                {
                    if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                        ch.PAIName = credential.Contact;
                    }
                    else
                    {
                        ch.PAIName = string.Empty;
                    }
                }
                else if ((comboPAI.Text.Equals(_none) && !Version10AndHigher()) || (cbIdentity.Text.Equals(_none) && Version10AndHigher()))
                {
                    ch.PAIName = "None";
                }
                else
                {
                    ch.PAIName = comboPAI.Text;
                    if (Version10AndHigher())
                    {
                        ch.PAIName = cbIdentity.Text.Equals(_auto) ? "*" : cbIdentity.Text;
                    }
                }
            }

            // From (Name): the auth option copies the credential username on version 6 and later,
            // or the primary or secondary name on older lines.
            if (comboFrom.Text.Equals(_auth))
            {
                if (_Line.Version6AndHigher)
                {
                    if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                        ch.Name = credential.Username;
                    }
                    else
                    {
                        ch.Name = string.Empty;
                    }
                }
                else
                {
                    if (ch.RegAccount)
                    {
                        ch.Name = _Line.PrimaryName;
                    }
                    else
                    {
                        ch.Name = _Line.SecondaryName;
                    }
                }
            }
            else if (_Line.Version6AndHigher && comboFrom.Text.Equals(_credAuthName))
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.Name = credential.AuthName;
                }
                else
                {
                    ch.Name = string.Empty;
                }
            }
            else if (_Line.Version6AndHigher && comboFrom.Text.Equals(_credContact))
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.Name = credential.Contact;
                }
                else
                {
                    ch.Name = string.Empty;
                }
            }
            else
            {
                // User stores empty, which ResetDisplayValue later shows as internal.
                if (comboFrom.Text.Equals(_user))
                {
                    ch.Name = string.Empty;
                }
                else if (!Version10AndHigher())
                {
                    ch.Name = comboFrom.Text;
                }
                else
                {
                    // Version 10 stores auto as "*".
                    ch.Name = Convert.ToString(comboFrom.Text).Equals(_auto) ? "*" : comboFrom.Text;
                }
            }

            // Contact uses the same rules as From.
            if (comboContact.Text.Equals(_auth))
            {
                if (_Line.Version6AndHigher)
                {
                    if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                        ch.Contact = credential.Username;
                    }
                    else
                    {
                        ch.Contact = string.Empty;
                    }
                }
                else
                {
                    if (ch.RegAccount)
                    {
                        ch.Contact = _Line.PrimaryName;
                    }
                    else
                    {
                        ch.Contact = _Line.SecondaryName;
                    }
                }
            }
            else if (_Line.Version6AndHigher && comboContact.Text.Equals(_credAuthName))
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.Contact = credential.AuthName;
                }
                else
                {
                    ch.Contact = string.Empty;
                }
            }
            else if (_Line.Version6AndHigher && comboContact.Text.Equals(_credContact))
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.Contact = credential.Contact;
                }
                else
                {
                    ch.Contact = string.Empty;
                }
            }
            else
            {
                if (comboContact.Text.Equals(_user))
                {
                    ch.Contact = string.Empty;
                }
                else if (!Version10AndHigher())
                {
                    ch.Contact = comboContact.Text;
                }
                else
                {
                    ch.Contact = Convert.ToString(comboContact.Text).Equals(_auto) ? "*" : comboContact.Text;
                }
            }

            // Display name uses the same rules as From.
            if (comboDisplayName.Text.Equals(_auth))
            {
                if (_Line.Version6AndHigher)
                {
                    if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                        ch.DisplayName = credential.Username;
                    }
                    else
                    {
                        ch.DisplayName = string.Empty;
                    }
                }
                else
                {
                    if (ch.RegAccount)
                    {
                        ch.DisplayName = _Line.PrimaryName;
                    }
                    else
                    {
                        ch.DisplayName = _Line.SecondaryName;
                    }
                }
            }
            else if (_Line.Version6AndHigher && comboDisplayName.Text.Equals(_credAuthName))
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.DisplayName = credential.AuthName;
                }
                else
                {
                    ch.DisplayName = string.Empty;
                }
            }
            else if (_Line.Version6AndHigher && comboDisplayName.Text.Equals(_credContact))
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.DisplayName = credential.Contact;
                }
                else
                {
                    ch.DisplayName = string.Empty;
                }
            }
            else
            {
                if (comboDisplayName.Text.Equals(_user))
                {
                    ch.DisplayName = string.Empty;
                }
                else if (!Version10AndHigher())
                {
                    ch.DisplayName = comboDisplayName.Text;
                }
                else
                {
                    ch.DisplayName = comboDisplayName.Text.Equals(_auto) ? "*" : comboDisplayName.Text;
                }
            }

            // Diversion: credential options apply only on version 10 lines from version 6.
            // Otherwise the auth option keeps the value set earlier in this method.
            if (cbDiversionHeader.Text.Equals(_auth))
            {
                if (_System != null && _Line.Version6AndHigher && Version10AndHigher())
                {
                    if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                        ch.DivHeader = credential.Username;
                    }
                    else
                    {
                        ch.DivHeader = string.Empty;
                    }
                }
            }
            else if (_System != null && _Line.Version6AndHigher && cbDiversionHeader.Text.Equals(_credAuthName) && Version10AndHigher())
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.DivHeader = credential.AuthName;
                }
                else
                {
                    ch.DivHeader = string.Empty;
                }
            }
            else if (_System != null && _Line.Version6AndHigher && cbDiversionHeader.Text.Equals(_credContact) && Version10AndHigher())
            {
                if (ch.RegIndex != 0 && ch.RegIndex <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[ch.RegIndex - 1]);
                    ch.DivHeader = credential.Contact;
                }
                else
                {
                    ch.DivHeader = string.Empty;
                }
            }
            else
            {
                if (cbDiversionHeader.Text.Equals(_user))
                {
                    ch.DivHeader = string.Empty;
                }
                else
                {
                    // Auto becomes "*", none becomes "None", and any other text is stored as
                    // typed.
                    ch.DivHeader = Convert.ToString(cbDiversionHeader.Text).Equals(_auto) ? "*" : (cbDiversionHeader.Text.Equals(_none) ? "None" : cbDiversionHeader.Text);
                }
            }
        }

        /// <summary>Checks if a name matches the authentication name from the panel and username.</summary>
        private bool IsAuthenticationName(string name, bool primary, int index)
        {
            // Version 6 and later compare with the username of the credential at the 1-based
            // index. Older lines compare with the primary name when primary is true, otherwise the
            // secondary name. A null line gives false.
            if (_Line != null)
            {
                if (_Line.Version6AndHigher) //IDL3.0 or later
                {
                    if (index != 0 && index <= _Line.SIPCredentialList.Count)
                    {
                        ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[index - 1]);
                        if (name == credential.Username)
                            return true;
                    }
                }
                else
                {
                    if ((name == _Line.PrimaryName && primary == true) || name == _Line.SecondaryName && primary == false)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>Checks if a name matches the credential auth name from the panel and username.</summary>
        private bool IsCredentialAuthName(string credAuthName, bool primary, int index)
        {
            // True only when the name equals the AuthName of the credential at the 1-based index,
            // and only for Version61AndHigher lines.
            if (_Line != null && _Line.Version61AndHigher)
            {
                //credential indices in Line Form are 1 based (not 0-based).
                if (index != 0 && index <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[index - 1]);
                    if (credAuthName == credential.AuthName)
                        return true;
                }
            }
            return false;
        }

        /// <summary>Checks if a name matches the credential contact from the panel and username.</summary>
        private bool IsCredentialContact(string credContact, bool primary, int index)
        {
            // Same as IsCredentialAuthName, but against the credential's Contact.
            if (_Line != null && _Line.Version61AndHigher)
            {
                //credential indices in Line Form are 1 based (not 0-based).
                if (index != 0 && index <= _Line.SIPCredentialList.Count)
                {
                    ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)(_Line.SIPCredentialList[index - 1]);
                    if (credContact == credential.Contact)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks free text in From, Display Name and Contact against the line's ValidCharacters
        /// pattern. Option labels and empty text are exempt. The combo's Tag is set to its
        /// localized field name, which keys the error record. The OK button is updated even when no
        /// check runs.
        /// </summary>
        private void ValidateSIPFieldText(object sender, EventArgs e)
        {
            if (Editing && ParentControl != null)
            {
                ArrayList errors = new ArrayList();
                string pattern = _Line.ValidCharacters;
                ComboBox comboBox = sender as ComboBox;
                // The sender's name chooses the field caption used as the error key.
                if (comboBox.Name.Equals("comboFrom"))
                {
                    comboBox.Tag = LocalisedString.GetString("From");
                }
                else if (comboBox.Name.Equals("comboDisplayName"))
                {
                    comboBox.Tag = LocalisedString.GetString("DisplayName");
                }
                else if (comboBox.Name.Equals("comboContact"))
                {
                    comboBox.Tag = LocalisedString.GetString("Contact");
                }

                // Old errors for this field and control are cleared before the new check, so a
                // fixed value loses its error.
                ParentControl.RemoveError(ParentControl.CfgSystem.GetKey(), ValidationErrorType.Any, comboBox.Tag as string, _Line.GetKeyFieldValue());
                ParentControl.ClearErrorsForControl(comboBox);

                // Regex.IsMatch passes if any part of the text matches, so the pattern decides how
                // strict the check is.
                if ((!string.IsNullOrEmpty(comboBox.Text))
                    && 
                    (!comboBox.Text.Equals(_auth) && !comboBox.Text.Equals(_user) && !comboBox.Text.Equals(_credAuthName) && !comboBox.Text.Equals(_credContact))
                    && (!Regex.IsMatch(comboBox.Text, pattern)))
                {
                    errors.Add(
                        new ValidationErrorInfo(
                        ParentControl.CfgSystem.GetKey(),
                        ManagedRecord.ManagedRecordType.CfgSystem,
                        ValidationErrorType.Any,
                        _Line.GetKeyFieldValue(),
                        comboBox.Tag as string,
                        Resources.SIPFIELDTEXTERR));

                    // Display the error
                    ParentControl.DisplayErrorInformation(comboBox, errors, true);
                }
            }

            // OK stays disabled while any error is recorded.
            btnOK.Enabled = !HasError;
        }

        /// <summary>
        /// Runs the text check on all three free-text combos.
        /// </summary>
        private void ValidateAllFields()
        {
            ValidateSIPFieldText(comboFrom, new System.EventArgs());
            ValidateSIPFieldText(comboContact, new System.EventArgs());
            ValidateSIPFieldText(comboDisplayName, new System.EventArgs());
        }

        /// <summary>Populates the registration combo box.</summary>
        private void PopulateRegistrationCB()
        {
            // Clears the list; with no line nothing is added.
            comboRegistration.Items.Clear();
            if (_Line != null)
            {
                //Code Change according ARS Registration
                if (_Line != null && _Line.Version6AndHigher)
                {
                    comboRegistration.Items.Add(string.Format("0: <{0}>", Resources.NONE));
                    int index = 1;
                    foreach (ManagedCfgSIPTrunkParams credential in _Line.SIPCredentialList)
                    {
                        string str = index.ToString() + ": " + credential.Username;
                        comboRegistration.Items.Add(str);
                        index++;
                    }
                }
                else
                {
                    // Older lines offer only primary and secondary.
                    comboRegistration.Items.Add(_primary);
                    comboRegistration.Items.Add(_secondary);
                }
                comboRegistration.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Widens the drop-down to fit the widest item, adding scroll bar width when the items
        /// exceed MaxDropDownItems. The drop-down is never narrower than the combo itself.
        /// </summary>
        private void combo_DropDown(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            int width = senderComboBox.Width;
            Graphics g = senderComboBox.CreateGraphics();
            Font font = senderComboBox.Font;

            //checks if a scrollbar will be displayed.
            //If yes, then get its width to adjust the size of the dropdown list.
            int vertScrollBarWidth =
                (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems) ?
                SystemInformation.VerticalScrollBarWidth : 0;

            int newWidth;
            foreach (object s in ((ComboBox)sender).Items)
            {
                // Each item's text is measured in the combo's font.
                newWidth = (int)g.MeasureString(s.ToString(), font).Width + vertScrollBarWidth;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            senderComboBox.DropDownWidth = width;
            // Releases the Graphics object made for measuring.
            g.Dispose();
        }

        /// <summary>
        /// Mid-market mode checks the typed outgoing ID for uniqueness on each change.
        /// </summary>
        private void tbOutGoingGroupId_TextChanged(object sender, EventArgs e)
        {
            if (MainForm.Instance.MidMarketMode)
            {
                if (!MainForm.Instance.SCNList.GetFirstSCN().IsOutgoingGroupIdUniqueToSystem(_Line, tbOutGoingGroupId.Text))
                {
                    RaiseOutGoingGroupIDError();
                }
                else
                {
                    ParentControl.ClearErrorsForControl(tbOutGoingGroupId);
                }
            }
        }

        /// <summary>
        /// Error is keyed by the line and "line_group_id", the same key btnOK_Click removes. It
        /// shows on whichever outgoing control the version uses.
        /// </summary>
        private void RaiseOutGoingGroupIDError()
        {
            ArrayList errors = new ArrayList();
            errors.Add(
                new ValidationErrorInfo(
                ParentControl.CfgSystem.GetKey(),
                ManagedRecord.ManagedRecordType.CfgSystem,
                ValidationErrorType.Any,
                _Line.GetKey(), // Use the scn as the key
                "line_group_id",
                Resources.NETWORK_ERROR + Resources.COLON + Resources.SCN_LINE_GROUPS_ACROSS_SYSTEMS));

            // Display the error
            if (Version10AndHigher())
            {
                ParentControl.DisplayErrorInformation(cbOutgoingGroup, errors, true);
            }
            else
            {

                ParentControl.DisplayErrorInformation(tbOutGoingGroupId, errors, true);
            }
        }

        /// <summary>
        /// Strips non-digits. Example: "12a3" becomes "123". Text is reassigned only when a
        /// non-digit was present, so the resulting TextChanged finds nothing to strip and stops.
        /// </summary>
        private void cbIncomingGroup_TextChanged(object sender, EventArgs e)
        {
            string val = Regex.Replace(cbIncomingGroup.Text, "[^0-9]", string.Empty);
            if (Regex.IsMatch(cbIncomingGroup.Text, "[^0-9]", RegexOptions.IgnoreCase))
            {
                cbIncomingGroup.Text = val;
            }            
        }

        /// <summary>
        /// Same digit filter, plus the mid-market uniqueness check; on success the SIP text check
        /// also runs for this combo.
        /// </summary>
        private void cbOutgoingGroup_TextChanged(object sender, EventArgs e)
        {
            string val = Regex.Replace(cbOutgoingGroup.Text, "[^0-9]", string.Empty);
            if (Regex.IsMatch(cbOutgoingGroup.Text, "[^0-9]", RegexOptions.IgnoreCase))
            {
                cbOutgoingGroup.Text = val;
            }
            if (MainForm.Instance.MidMarketMode)
            {
                if (!MainForm.Instance.SCNList.GetFirstSCN().IsOutgoingGroupIdUniqueToSystem(_Line, cbOutgoingGroup.Text))
                {
                    RaiseOutGoingGroupIDError();
                }
                else
                {
                    if (ParentControl != null)
                    {
                        ParentControl.ClearErrorsForControl(cbOutgoingGroup);
                    }                    
                    ValidateSIPFieldText(sender, e);
                }
            }
        }

        /// <summary>
        /// Version 10 hides Via and the group text boxes and shows the group combos, identity and
        /// forwarding groups. Older versions show the opposite set.
        /// </summary>
        private void SetVisiblityFoVersion10AndHigher()
        {
            if (Version10AndHigher())
            {
                label1.Visible = false;
                tbVia.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                tbIncomingGroupId.Visible = false;
                tbOutGoingGroupId.Visible = false;
                lblIncomingGroup.Visible = true;
                lblOutgoingGroup.Visible = true;
                lblDiversionHeader.Visible = true;
                cbDiversionHeader.Visible = true;
                cbIncomingGroup.Visible = true;
                cbOutgoingGroup.Visible = true;
                grpIdentity.Visible = true;
                grpFrwrdAndTwinning.Visible = true;
                lbPAI.Visible = false;
                comboPAI.Visible = false;
                // Clears the per-field credential errors when switching to the version 10 layout.
                ClearError();
            }
            else
            {
                grpIdentity.Visible = false;
                grpFrwrdAndTwinning.Visible = false;
                lblDiversionHeader.Visible = false;
                cbDiversionHeader.Visible = false;
                cbIncomingGroup.Visible = false;
                cbOutgoingGroup.Visible = false;
                tbIncomingGroupId.Visible = true;
                tbOutGoingGroupId.Visible = true;
                lblIncomingGroup.Visible = false;
                lblOutgoingGroup.Visible = false;
                lbPAI.Visible = true;
                comboPAI.Visible = true;
            }
        }

        /// <summary>
        /// Clears the five per-field error providers; errorProvider1 is left alone.
        /// </summary>
        private void ClearError()
        {
            errorProviderDivHeader.Clear();
            errorProviderDisplayName.Clear();
            errorProviderIdentity.Clear();
            errorProviderContact.Clear();
            errorProviderLocalURI.Clear();
        }

        /// <summary>
        /// Items are ManagedIdentityHeader objects, and comparisons with _pai and _ppi use their
        /// display text. Handlers are off while filling.
        /// </summary>
        private void PopulateHeaderIdentity()
        {
            cbHeader.Items.Clear();
            cbHeader.SelectedValueChanged -= new EventHandler(cbHeader_SelectedValueChanged);
            cbHeader.SelectedIndexChanged -= new EventHandler(cbHeader_SelectedIndexChanged);

            ManagedIdentityHeader currItem = new ManagedIdentityHeader();
            // Values(false) supplies every header option as an object array.
            foreach (object eachValue in (object[])currItem.Values(false))
            {
                ManagedIdentityHeader identityHeader = eachValue as ManagedIdentityHeader;
                cbHeader.Items.Add(identityHeader);
            }

            cbHeader.SelectedIndex = 0;
            cbHeader.SelectedValueChanged += new EventHandler(cbHeader_SelectedValueChanged);
            cbHeader.SelectedIndexChanged += new EventHandler(cbHeader_SelectedIndexChanged);
        }

        private void cbHeader_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Five caller ID options in fixed order: diversion, PPI, PAI, remote party ID, none. Index
        /// 0 is the default.
        /// </summary>
        private void PopulateSendCallerID()
        {
            cbCallerID.Items.Clear();
            cbCallerID.SelectedValueChanged -= new EventHandler(cbCallerID_SelectedValueChanged);

            ManagedSIPCallerIDMethod  idType = new ManagedSIPCallerIDMethod();
            
            cbCallerID.Items.Add(idType.Translate2(SIPCallerIDMethod.SendDiversion));    // Div option
            cbCallerID.Items.Add(idType.Translate2(SIPCallerIDMethod.SendPPI));          // PPI option
            cbCallerID.Items.Add(idType.Translate2(SIPCallerIDMethod.SendPAI));          // PAI option
            cbCallerID.Items.Add(idType.Translate2(SIPCallerIDMethod.SendRemotePartyID));// RPID option
            cbCallerID.Items.Add(idType.Translate2(SIPCallerIDMethod.None));             // Auto option

            cbCallerID.SelectedIndex = 0;
            idType = null;
            cbCallerID.SelectedValueChanged += new EventHandler(cbCallerID_SelectedValueChanged);
        }

        /// <summary>
        /// Width is zeroed, then column 2 removed, so every later column shifts down one index.
        /// </summary>
        private void RemoveViaColumn(ListViewEX lvEntries)
        {
            lvEntries.Columns[2].Width = 0;
            lvEntries.Columns.RemoveAt(2);
        }

        /// <summary>
        /// False whenever no system is set.
        /// </summary>
        private bool Version10AndHigher()
        {
            if (_System != null && _System.Version10AndHigher)
                return true;

            return false;
        }

        /// <summary>
        /// Paired with DeRegisterEvent. Each += adds one more subscription, so two calls with no
        /// removal between them make the handlers run twice.
        /// </summary>
        private void RegisterEvent()
        {
            cbIdentity.SelectedValueChanged += new EventHandler(cbIdentity_SelectedValueChanged);
            cbIdentity.Leave += new EventHandler(cbIdentity_Leave);
            cbDiversionHeader.SelectedValueChanged += new EventHandler(cbDiversionHeader_SelectedValueChanged);
            cbDiversionHeader.Leave += new EventHandler(cbDiversionHeader_Leave);
            cbHeader.SelectedValueChanged += new EventHandler(cbHeader_SelectedValueChanged);
            cbHeader.SelectedIndexChanged += new EventHandler(cbHeader_SelectedIndexChanged);
            cbHeader.Leave += new EventHandler(cbHeader_Leave);
            comboFrom.SelectedIndexChanged += new EventHandler(comboFrom_SelectedIndexChanged);
            comboContact.SelectedIndexChanged += new EventHandler(comboContact_SelectedIndexChanged);
            comboDisplayName.SelectedIndexChanged += new EventHandler(comboDisplayName_SelectedIndexChanged);
            cbIdentity.SelectedIndexChanged += new EventHandler(cbIdentity_SelectedIndexChanged);
            cbDiversionHeader.SelectedIndexChanged += new EventHandler(cbDiversionHeader_SelectedIndexChanged);
            comboRegistration.SelectedIndexChanged += new EventHandler(comboRegistration_SelectedIndexChanged);
        }
        /// <summary>
        /// Removing a handler that is not attached has no effect, so this is safe to call
        /// repeatedly.
        /// </summary>
        private void DeRegisterEvent()
        {
            cbIdentity.SelectedValueChanged -= new EventHandler(cbIdentity_SelectedValueChanged);
            cbIdentity.Leave -= new EventHandler(cbIdentity_Leave);
            cbDiversionHeader.SelectedValueChanged -= new EventHandler(cbDiversionHeader_SelectedValueChanged);
            cbDiversionHeader.Leave -= new EventHandler(cbDiversionHeader_Leave);
            cbHeader.SelectedValueChanged -= new EventHandler(cbHeader_SelectedValueChanged);
            cbHeader.SelectedIndexChanged -= new EventHandler(cbHeader_SelectedIndexChanged);
            cbHeader.Leave -= new EventHandler(cbHeader_Leave);
            comboFrom.SelectedIndexChanged -= new EventHandler(comboFrom_SelectedIndexChanged);
            comboContact.SelectedIndexChanged -= new EventHandler(comboContact_SelectedIndexChanged);
            comboDisplayName.SelectedIndexChanged -= new EventHandler(comboDisplayName_SelectedIndexChanged);
            cbIdentity.SelectedIndexChanged -= new EventHandler(cbIdentity_SelectedIndexChanged);
            cbDiversionHeader.SelectedIndexChanged -= new EventHandler(cbDiversionHeader_SelectedIndexChanged);
            comboRegistration.SelectedIndexChanged -= new EventHandler(comboRegistration_SelectedIndexChanged);

        }

        /// <summary>
        /// Any identity change re-runs the identity conflict check.
        /// </summary>
        private void cbIdentity_SelectedValueChanged(object sender, EventArgs e)
        {
            ValidateIdentity();
        }

        /// <summary>
        /// Header change re-runs the header conflict check.
        /// </summary>
        private void cbHeader_SelectedValueChanged(object sender, EventArgs e)
        {
            ValidateHeader();
        }

        /// <summary>
        /// Diversion change re-runs the diversion check.
        /// </summary>
        private void cbDiversionHeader_SelectedValueChanged(object sender, EventArgs e)
        {
            ValidateDiversion();
        }

        private void cbCallerID_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Validates the identity and takes care of combobox events trigger logic, and manages the error provider logic
        /// </summary>
        /// <returns>Returns a boolean value where true denotes a validation success and false as failure</returns>
        private bool ValidateIdentity()
        {
            // When caller ID and header are both PAI, or both PPI, the identity has to be none,
            // auto or "*". A failure puts the message on cbIdentity and focuses it. Handlers are
            // off during the check so focus and value changes do not re-enter it.
            bool isValid = true;
            String displayMessage = string.Empty;
            DeRegisterEvent();
            if (!string.IsNullOrEmpty(cbCallerID.Text) && cbCallerID.Text.Equals(_pai) && cbHeader.Text.Equals(_pai) && !cbIdentity.Text.Equals(_none) && !cbIdentity.Text.Equals(_auto) && !cbIdentity.Text.Equals("*"))
            {
                displayMessage = LocalisedString.GetString("ERRORMESSAGEIDENTITYPAI");
                errorProvider1.SetError(cbIdentity, displayMessage);
                cbIdentity.Focus();
                isValid = false;
                RegisterEvent();
                return isValid;        
            }
            else if (!string.IsNullOrEmpty(cbCallerID.Text) && cbCallerID.Text.Equals(_ppi) && cbHeader.Text.Equals(_ppi) && !cbIdentity.Text.Equals(_none) && !cbIdentity.Text.Equals(_auto) && !cbIdentity.Text.Equals("*"))
            {
                displayMessage = LocalisedString.GetString("ERRORMESSAGEIDENTITYPPI");
                errorProvider1.SetError(cbIdentity, displayMessage);
                cbIdentity.Focus();
                isValid = false;
                RegisterEvent();
                return isValid;
            }
            RegisterEvent();
            // Success clears every error on errorProvider1, including header and diversion
            // messages.
            errorProvider1.Clear();
            return isValid;
        }
        /// <summary>
        /// Validates the Header and takes care of combobox events trigger logic, and manages the error provider logic
        /// </summary>
        /// <returns>Returns a boolean value where true denotes a validation success and false as failure</returns>
        private bool ValidateHeader()
        {
            // Header check: caller ID PAI with header PAI, or both PPI, requires identity none,
            // auto or "*". Failures mark cbHeader.
            bool isValid = true;
            DeRegisterEvent();
            String displayMessage = string.Empty;
            if (!string.IsNullOrEmpty(cbCallerID.Text) && cbCallerID.Text.Equals(_pai))
            {
                if (cbHeader.Text.Equals(_pai) && !cbIdentity.Text.Equals(_none) && !cbIdentity.Text.Equals(_auto) && !cbIdentity.Text.Equals("*"))
                {
                    displayMessage = LocalisedString.GetString("ERRORMESSAGEHEADERPAI");
                    errorProvider1.SetError(cbHeader, displayMessage);
                    cbHeader.Focus();
                    isValid = false;
                    RegisterEvent();
                    return isValid;                    
                }
            }            
            else if (!string.IsNullOrEmpty(cbCallerID.Text) && cbCallerID.Text.Equals(_ppi) && cbHeader.Text.Equals(_ppi) && !cbIdentity.Text.Equals(_none) && !cbIdentity.Text.Equals(_auto) && !cbIdentity.Text.Equals("*"))
            {
                displayMessage = LocalisedString.GetString("ERRORMESSAGEHEADERPPI");
                errorProvider1.SetError(cbHeader, displayMessage);
                cbHeader.Focus();
                isValid = false;
                RegisterEvent();
                return isValid;
            }
            RegisterEvent();
            errorProvider1.Clear();
            return isValid;
        }
        /// <summary>
        /// Validates the diversion and takes care of combobox events trigger logic, and manages the error provider logic
        /// </summary>
        /// <returns>Returns a boolean value where true denotes a validation success and false as failure</returns>
        private bool ValidateDiversion()
        {
            // When caller ID is the diversion option, the diversion header has to be none, auto or
            // "*"; otherwise cbDiversionHeader is marked.
            bool isValid = true;
            String displayMessage = string.Empty;
            DeRegisterEvent();
            if (!string.IsNullOrEmpty(cbCallerID.Text) && cbCallerID.Text.Equals(_div) && !cbDiversionHeader.Text.Equals(_none) && !cbDiversionHeader.Text.Equals(_auto) && !cbDiversionHeader.Text.Equals("*"))
            {
                displayMessage = LocalisedString.GetString("ERRORMESSAGEDIVERSION");
                errorProvider1.SetError(cbDiversionHeader, displayMessage);
                cbDiversionHeader.Focus();
                isValid = false;                
                RegisterEvent();
                return isValid;
            }
            RegisterEvent();            
            errorProvider1.Clear();
            return isValid;
        }

        private void cbIdentity_Leave(object sender, System.EventArgs e)
        {
        }

        private void cbHeader_Leave(object sender, System.EventArgs e)
        {
        }

        private void cbDiversionHeader_Leave(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Sets the list display values from the current contents of the edit panel.
        /// </summary>
        private void SetDisplayValue()
        {            
            // Header shows the PPI caption only for PPI; any other choice shows the PAI caption.
            headerDisplayValue = Convert.ToString(cbHeader.Text).Equals(_ppi) ? _CALLERPPI : _CALLERPAI;
            // Caller ID caption chain: PPI, PAI, diversion header, remote party ID, and the none
            // label when nothing matches.
            callerIDDisplayValue = Convert.ToString(cbCallerID.Text).Equals(_ppi) ? _CALLERPPI : Convert.ToString(cbCallerID.Text).Equals(_pai) ? _CALLERPAI : Convert.ToString(cbCallerID.Text).Equals(_divHeader) ? _CALLERDIV : Convert.ToString(cbCallerID.Text).Equals(_remotePartyID) ? _CALLERRIP : _none;

            // User diversion shows the internal label; "*" shows auto; any other text is shown as
            // is.
            if (cbDiversionHeader.Text.Equals(_user) && Version10AndHigher())
            {
                diversionHeaderDisplayValue = _internal;
            }
            else
            {
                diversionHeaderDisplayValue = (cbDiversionHeader.Text.Equals("*")) ? _auto : cbDiversionHeader.Text;
            }
            // Panel values: "*" shows auto and the user option shows internal; anything else is
            // left empty here.
            localUriDisplayValue = Convert.ToString(comboFrom.Text).Equals("*") ? _auto : (Convert.ToString(comboFrom.Text).Equals(_user) ? _internal : string.Empty);
            displayNameValue = Convert.ToString(comboDisplayName.Text).Equals("*") ? _auto : (Convert.ToString(comboDisplayName.Text).Equals(_user) ? _internal : string.Empty);
            contactDIsplayValue = Convert.ToString(comboContact.Text).Equals("*") ? _auto : (Convert.ToString(comboContact.Text).Equals(_user) ? _internal : string.Empty);
            identityDisplayName = Convert.ToString(cbIdentity.Text).Equals("*") ? _auto : (Convert.ToString(cbIdentity.Text).Equals(_user) ? _internal : string.Empty);
        }
        /// <summary>
        /// Sets the list display values from the data of a channel.
        /// </summary>
        private void ResetDisplayValue(ManagedSIPChannel ch)
        {
            // From stored values: "*" shows auto, empty shows internal, and anything else shows as
            // stored. Example: an empty Name shows the internal label. A null channel leaves the
            // fields unchanged.
            if (ch != null)
            {
                headerDisplayValue = Convert.ToString(ch.HeaderIdentity).Equals(_ppi) ? _CALLERPPI : _CALLERPAI;
                callerIDDisplayValue = Convert.ToString(ch.SendCallerID).Equals(_ppi) ? _CALLERPPI : Convert.ToString(ch.SendCallerID).Equals(_pai) ? _CALLERPAI : Convert.ToString(ch.SendCallerID).Equals(_divHeader) ? _CALLERDIV : Convert.ToString(ch.SendCallerID).Equals(_remotePartyID) ? _CALLERRIP : _none;

                // Empty or user diversion shows internal on version 10; "None" shows the none
                // label.
                if ((Convert.ToString(ch.DivHeader).Equals(_user) || string.IsNullOrEmpty(Convert.ToString(ch.DivHeader))) && Version10AndHigher())
                    diversionHeaderDisplayValue = _internal;
                else
                    diversionHeaderDisplayValue = Convert.ToString(ch.DivHeader).Equals("*") ? _auto : Convert.ToString(ch.DivHeader.Equals("None") ? _none : ch.DivHeader);
                
                localUriDisplayValue = ch.Name.Equals("*") ? _auto : string.IsNullOrEmpty(ch.Name) ? _internal : ch.Name;
                displayNameValue = ch.DisplayName.Equals("*") ? _auto : string.IsNullOrEmpty(ch.DisplayName) ? _internal : ch.DisplayName;
                contactDIsplayValue = ch.Contact.Equals("*") ? _auto : string.IsNullOrEmpty(ch.Contact) ? _internal : ch.Contact;
                identityDisplayName = ch.PAIName.Equals("*") ? _auto : string.IsNullOrEmpty(ch.PAIName) ? _internal : ch.PAIName;                
            }
        }
        /// <summary>
        /// Old display values are cleared.
        /// </summary>
        private void ClearVersion10AndHigherField()
        {
            // Resets the originator box, all display values and all six error providers before a
            // new entry.
            txtOriginatorNumber.Text = string.Empty;
            callerIDDisplayValue = string.Empty;
            headerDisplayValue = string.Empty;
            localUriDisplayValue = string.Empty;
            displayNameValue = string.Empty;
            contactDIsplayValue = string.Empty;
            identityDisplayName = string.Empty;
            errorProvider1.Clear();
            errorProviderDivHeader.Clear();
            errorProviderDisplayName.Clear();
            errorProviderIdentity.Clear();
            errorProviderContact.Clear();
            errorProviderLocalURI.Clear();
        }
        /// <summary>
        /// Resize the column after 11.1
        /// </summary>
        private void ResizeColumnAfter11()
        {
            // Fits every column first to content, then to header size, with layout suspended.
            this.lvEntries.SuspendLayout();
            this.lvEntries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            this.lvEntries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.lvEntries.ResumeLayout();
        }

        /// <summary>
        /// Version 10 layout: each column widens to its content when the channel's value has more
        /// characters than its header text, otherwise it fits the header. Indices follow the list
        /// given in InitColumns.
        /// </summary>
        private void ResizeColumnAfter10(ListViewEX lvEntries, ManagedSIPChannel ch)
        {
            lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvEntries.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

            if (ch.Name.Length > lvEntries.Columns[2].Text.Length)
            {
                lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }

            // Contact also widens for an empty value, whose cell shows the internal label.
            if (ch.Contact.Length > lvEntries.Columns[3].Text.Length || string.IsNullOrEmpty(ch.Contact))
            {
                lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {
                lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            if (ch.DisplayName.Length > lvEntries.Columns[4].Text.Length)
            {
                lvEntries.Columns[4].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {
                lvEntries.Columns[4].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            if (_Line != null && _Line.Version61AndHigher && ch.PAIName.Length > lvEntries.Columns[5].Text.Length)
            {
                lvEntries.Columns[5].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {
                lvEntries.Columns[5].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            if (_Line != null && _Line.Version61AndHigher && headerDisplayValue.Length > lvEntries.Columns[6].Text.Length)
            {
                lvEntries.Columns[6].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {
                lvEntries.Columns[6].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            // Originator number always fits its header.
            lvEntries.Columns[7].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

            if (_Line != null && _Line.Version61AndHigher && callerIDDisplayValue.Length > lvEntries.Columns[8].Text.Length)
            {
                lvEntries.Columns[8].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }

            // Diversion uses the panel combo text, not the channel value.
            if (_Line != null && _Line.Version61AndHigher && cbDiversionHeader.Text.Length > lvEntries.Columns[9].Text.Length)
            {
                lvEntries.Columns[9].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }

            if (_Line != null && _Line.Version61AndHigher && comboRegistration.Text.Length > lvEntries.Columns[10].Text.Length) //IDL3.0 or later
            {
                lvEntries.Columns[10].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            if (_Line != null && _Line.Version61AndHigher)
            {
                if (ch.NumChannels.ToString().Length > lvEntries.Columns[11].Text.Length)
                {
                    lvEntries.Columns[11].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
        }

        /// <summary>
        /// Typing into identity re-runs the conflict check.
        /// </summary>
        private void cbIdentity_TextChanged(object sender, EventArgs e)
        {
            ValidateIdentity();
        }

        /// <summary>
        /// Typing into diversion re-runs the diversion check.
        /// </summary>
        private void cbDiversionHeader_TextChanged(object sender, EventArgs e)
        {
            ValidateDiversion();
        }

        /// <summary>
        /// Each selection change rechecks that combo against the registration choice.
        /// </summary>
        private void comboFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isValidCredentials = ValidateCredentialsOptions(this.comboFrom);
            ShowError(isValidCredentials, comboFrom);
        }

        private void comboContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isValidCredentials = ValidateCredentialsOptions(this.comboContact);
            ShowError(isValidCredentials, comboContact);
        }

        private void comboDisplayName_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isValidCredentials = ValidateCredentialsOptions(this.comboDisplayName);
            ShowError(isValidCredentials, comboDisplayName);
        }

        private void cbIdentity_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isValidCredentials = ValidateCredentialsOptions(this.cbIdentity);
            ShowError(isValidCredentials, cbIdentity);
        }

        private void cbDiversionHeader_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isValidCredentials = ValidateCredentialsOptions(this.cbDiversionHeader);
            ShowError(isValidCredentials, cbDiversionHeader);
        }

        /// <summary>
        /// Checks that a credential based option is not selected while no credential is chosen.
        /// </summary>
        /// <returns>Returns a boolean value where true denotes a validation success and false as failure</returns>
        private bool ValidateCredentialsOptions(ComboBox inputCombobox)
        {
            if (inputCombobox != null && inputCombobox.Items.Count > 0)
            {
                if (comboRegistration.SelectedIndex == 0)
                {
                    int indexForAuth = inputCombobox.Items.IndexOf(_auth);
                    int indexForCredntialAuthName = inputCombobox.Items.IndexOf(_credAuthName);
                    int indexForCredntialContact = inputCombobox.Items.IndexOf(_credContact);

                    if (inputCombobox.SelectedIndex.Equals(indexForAuth) || inputCombobox.SelectedIndex.Equals(indexForCredntialAuthName) || inputCombobox.SelectedIndex.Equals(indexForCredntialContact))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Used to show error in the error provider.
        /// </summary>
        private void ShowError(bool isValidCredentials, ComboBox inputCombobox)
        {
            // Routes the result to the error provider owned by that combo's field, by control
            // name.
            String displayMessage = Resources.ERRORMESSAGECREDENTIAL;
            switch (inputCombobox.Name)
            {
                case "comboFrom":
                    if (isValidCredentials)
                    {
                        errorProviderLocalURI.Clear();
                    }
                    else
                    {
                        errorProviderLocalURI.SetError(inputCombobox, displayMessage);
                    }
                    break;
                case "comboContact":
                    if (isValidCredentials)
                    {
                        errorProviderContact.Clear();
                    }
                    else
                    {
                        errorProviderContact.SetError(inputCombobox, displayMessage);
                    }
                    break;
                case "comboDisplayName":
                    if (isValidCredentials)
                    {
                        errorProviderDisplayName.Clear();
                    }
                    else
                    {
                        errorProviderDisplayName.SetError(inputCombobox, displayMessage);
                    }
                    break;
                case "cbIdentity":
                    if (isValidCredentials)
                    {
                        errorProviderIdentity.Clear();
                    }
                    else
                    {
                        errorProviderIdentity.SetError(inputCombobox, displayMessage);
                    }
                    break;
                case "cbDiversionHeader":
                    if (isValidCredentials)
                    {
                        errorProviderDivHeader.Clear();
                    }
                    else
                    {
                        errorProviderDivHeader.SetError(inputCombobox, displayMessage);
                    }
                    break;
            }
        }
        /// <summary>
        /// Validates the whole set of combobox.
        /// </summary>
        /// <returns>Returns a boolean value where true denotes a validation success and false as failure</returns>
        public bool CompleteCredentialValidation()
        {
            // Checks all five combos in order and stops at the first failure. It sets no error
            // itself; on success it clears all five providers.
            if (this.ValidateCredentialsOptions(this.comboFrom))
            {
                if (this.ValidateCredentialsOptions(this.comboContact))
                {
                    if (this.ValidateCredentialsOptions(this.comboDisplayName))
                    {
                        if (this.ValidateCredentialsOptions(this.cbIdentity))
                        {
                            if (this.ValidateCredentialsOptions(this.cbDiversionHeader))
                            {
                                errorProviderDivHeader.Clear();
                                errorProviderDisplayName.Clear();
                                errorProviderIdentity.Clear();
                                errorProviderContact.Clear();
                                errorProviderLocalURI.Clear();
                                return true;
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
            return false;
        }
        private void comboRegistration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Version 10: a new registration choice can validate or invalidate every credential
            // option, so all five combos are rechecked and marked.
            String displayMessage = Resources.ERRORMESSAGECREDENTIAL;
            if (Version10AndHigher())
            {
                this.CompleteCredentialValidation();
                if (this.ValidateCredentialsOptions(this.comboFrom))
                {
                    errorProviderLocalURI.Clear();
                }
                else
                {
                    errorProviderLocalURI.SetError(comboFrom, displayMessage);
                }

                if (this.ValidateCredentialsOptions(this.comboContact))
                {
                    errorProviderContact.Clear();
                }
                else
                {
                    errorProviderContact.SetError(comboContact, displayMessage);
                }

                if (this.ValidateCredentialsOptions(this.comboDisplayName))
                {
                    errorProviderDisplayName.Clear();
                }
                else
                {
                    errorProviderDisplayName.SetError(comboDisplayName, displayMessage);
                }

                if (this.ValidateCredentialsOptions(this.cbIdentity))
                {
                    errorProviderIdentity.Clear();
                }
                else
                {
                    errorProviderIdentity.SetError(cbIdentity, displayMessage);
                }

                if (this.ValidateCredentialsOptions(this.cbDiversionHeader))
                {
                    errorProviderDivHeader.Clear();
                }
                else
                {
                    errorProviderDivHeader.SetError(cbDiversionHeader, displayMessage);
                }
               
            }
        }

        private void comboPAI_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtOriginatorNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbCallerID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components when disposing explicitly.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbVia;
        private System.Windows.Forms.ComboBox comboFrom;
        private System.Windows.Forms.ComboBox comboContact;
        private System.Windows.Forms.ComboBox comboDisplayName;
        private System.Windows.Forms.ComboBox comboRegistration;
        private System.Windows.Forms.TextBox tbOutGoingGroupId;
        private System.Windows.Forms.TextBox tbIncomingGroupId;
        private System.Windows.Forms.NumericUpDown numChannels;
        /// <summary>
        /// Source for the group ID, channel count, header, caller ID and originator bindings.
        /// </summary>
        private System.Windows.Forms.BindingSource managedSIPChannelBindingSource;
        /// <summary>
        /// Source of MaxLength limits for the group ID and originator boxes.
        /// </summary>
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.ComboBox comboPAI;
        private System.Windows.Forms.Label lbPAI;
        private System.Windows.Forms.GroupBox grpIdentity;
        private System.Windows.Forms.ComboBox cbHeader;
        private System.Windows.Forms.ComboBox cbIdentity;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblIdentity;
        private System.Windows.Forms.GroupBox grpFrwrdAndTwinning;
        private System.Windows.Forms.TextBox txtOriginatorNumber;
        private System.Windows.Forms.ComboBox cbCallerID;
        private System.Windows.Forms.Label lblCallerId;
        private System.Windows.Forms.Label lblOriginatorNumber;
        private System.Windows.Forms.Label lblDiversionHeader;
        private System.Windows.Forms.Label lblIncomingGroup;
        private System.Windows.Forms.Label lblOutgoingGroup;
        private System.Windows.Forms.ComboBox cbIncomingGroup;
        private System.Windows.Forms.ComboBox cbOutgoingGroup;        
        private System.Windows.Forms.ComboBox cbDiversionHeader;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ErrorProvider errorProviderLocalURI;
        private System.Windows.Forms.ErrorProvider errorProviderContact;
        private System.Windows.Forms.ErrorProvider errorProviderDisplayName;
        private System.Windows.Forms.ErrorProvider errorProviderIdentity;
        private System.Windows.Forms.ErrorProvider errorProviderDivHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private IContainer components;

        /// <summary>
        /// Builds and lays out the panel controls. It wires TextChanged on From, Contact and
        /// Display Name to ValidateSIPFieldText, the group combos to their digit filters, and the
        /// numeric text boxes to NumberOnlyTextBox_KeyPress. The spinner starts at 1 with a range
        /// of 1 to 128.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewSIPURIEdit));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.comboPAI = new System.Windows.Forms.ComboBox();
            this.tbOutGoingGroupId = new System.Windows.Forms.TextBox();
            this.managedSIPChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbVia = new System.Windows.Forms.TextBox();
            this.comboFrom = new System.Windows.Forms.ComboBox();
            this.comboContact = new System.Windows.Forms.ComboBox();
            this.comboDisplayName = new System.Windows.Forms.ComboBox();
            this.comboRegistration = new System.Windows.Forms.ComboBox();
            this.tbIncomingGroupId = new System.Windows.Forms.TextBox();
            this.numChannels = new System.Windows.Forms.NumericUpDown();
            this.lbPAI = new System.Windows.Forms.Label();
            this.grpIdentity = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cbHeader = new System.Windows.Forms.ComboBox();
            this.cbIdentity = new System.Windows.Forms.ComboBox();
            this.lblIdentity = new System.Windows.Forms.Label();
            this.grpFrwrdAndTwinning = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cbCallerID = new System.Windows.Forms.ComboBox();
            this.txtOriginatorNumber = new System.Windows.Forms.TextBox();
            this.lblCallerId = new System.Windows.Forms.Label();
            this.lblOriginatorNumber = new System.Windows.Forms.Label();
            this.lblDiversionHeader = new System.Windows.Forms.Label();
            this.lblIncomingGroup = new System.Windows.Forms.Label();
            this.lblOutgoingGroup = new System.Windows.Forms.Label();
            this.cbIncomingGroup = new System.Windows.Forms.ComboBox();
            this.cbOutgoingGroup = new System.Windows.Forms.ComboBox();
            this.cbDiversionHeader = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderLocalURI = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderContact = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderDisplayName = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderIdentity = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderDivHeader = new System.Windows.Forms.ErrorProvider(this.components);
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedSIPChannelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannels)).BeginInit();
            this.grpIdentity.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grpFrwrdAndTwinning.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLocalURI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderIdentity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDivHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // EditPanelGroupBox
            // 
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.comboPAI, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbOutGoingGroupId, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.tbVia, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboFrom, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboContact, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboDisplayName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboRegistration, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.tbIncomingGroupId, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.numChannels, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.lbPAI, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.grpIdentity, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.grpFrwrdAndTwinning, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblDiversionHeader, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblIncomingGroup, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblOutgoingGroup, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.cbIncomingGroup, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.cbOutgoingGroup, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.cbDiversionHeader, 1, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // comboPAI
            // 
            resources.ApplyResources(this.comboPAI, "comboPAI");
            this.tableLayoutPanel1.SetColumnSpan(this.comboPAI, 3);
            this.comboPAI.FormattingEnabled = true;
            this.comboPAI.Name = "comboPAI";
            this.comboPAI.DropDown += new System.EventHandler(this.combo_DropDown);
            // 
            // tbOutGoingGroupId
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbOutGoingGroupId, 2);
            this.tbOutGoingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedSIPChannelBindingSource, "OutGoingGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOutGoingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLineGroupIDLen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tbOutGoingGroupId, "tbOutGoingGroupId");
            this.tbOutGoingGroupId.Name = "tbOutGoingGroupId";
            this.tbOutGoingGroupId.TextChanged += new System.EventHandler(this.tbOutGoingGroupId_TextChanged);
            this.tbOutGoingGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // managedSIPChannelBindingSource
            // 
            this.managedSIPChannelBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedSIPChannel);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tbVia
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbVia, 2);
            resources.ApplyResources(this.tbVia, "tbVia");
            this.tbVia.Name = "tbVia";
            this.tbVia.ReadOnly = true;
            // 
            // comboFrom
            // 
            resources.ApplyResources(this.comboFrom, "comboFrom");
            this.tableLayoutPanel1.SetColumnSpan(this.comboFrom, 3);
            this.comboFrom.FormattingEnabled = true;
            this.comboFrom.Name = "comboFrom";
            this.comboFrom.DropDown += new System.EventHandler(this.combo_DropDown);
            this.comboFrom.SelectedIndexChanged += new System.EventHandler(this.comboFrom_SelectedIndexChanged);
            this.comboFrom.TextChanged += new System.EventHandler(this.ValidateSIPFieldText);
            // 
            // comboContact
            // 
            resources.ApplyResources(this.comboContact, "comboContact");
            this.tableLayoutPanel1.SetColumnSpan(this.comboContact, 3);
            this.comboContact.FormattingEnabled = true;
            this.comboContact.Name = "comboContact";
            this.comboContact.DropDown += new System.EventHandler(this.combo_DropDown);
            this.comboContact.SelectedIndexChanged += new System.EventHandler(this.comboContact_SelectedIndexChanged);
            this.comboContact.TextChanged += new System.EventHandler(this.ValidateSIPFieldText);
            // 
            // comboDisplayName
            // 
            resources.ApplyResources(this.comboDisplayName, "comboDisplayName");
            this.tableLayoutPanel1.SetColumnSpan(this.comboDisplayName, 3);
            this.comboDisplayName.FormattingEnabled = true;
            this.comboDisplayName.Name = "comboDisplayName";
            this.comboDisplayName.DropDown += new System.EventHandler(this.combo_DropDown);
            this.comboDisplayName.SelectedIndexChanged += new System.EventHandler(this.comboDisplayName_SelectedIndexChanged);
            this.comboDisplayName.TextChanged += new System.EventHandler(this.ValidateSIPFieldText);
            // 
            // comboRegistration
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.comboRegistration, 3);
            resources.ApplyResources(this.comboRegistration, "comboRegistration");
            this.comboRegistration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRegistration.FormattingEnabled = true;
            this.comboRegistration.Name = "comboRegistration";
            this.comboRegistration.SelectedIndexChanged += new System.EventHandler(this.comboRegistration_SelectedIndexChanged);
            // 
            // tbIncomingGroupId
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbIncomingGroupId, 2);
            this.tbIncomingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedSIPChannelBindingSource, "IncomingGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbIncomingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLineGroupIDLen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tbIncomingGroupId, "tbIncomingGroupId");
            this.tbIncomingGroupId.Name = "tbIncomingGroupId";
            this.tbIncomingGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // numChannels
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.numChannels, 2);
            this.numChannels.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedSIPChannelBindingSource, "NumChannels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numChannels, "numChannels");
            this.numChannels.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numChannels.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numChannels.Name = "numChannels";
            this.numChannels.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbPAI
            // 
            resources.ApplyResources(this.lbPAI, "lbPAI");
            this.lbPAI.Name = "lbPAI";
            // 
            // grpIdentity
            // 
            resources.ApplyResources(this.grpIdentity, "grpIdentity");
            this.tableLayoutPanel1.SetColumnSpan(this.grpIdentity, 4);
            this.grpIdentity.Controls.Add(this.tableLayoutPanel3);
            this.grpIdentity.Name = "grpIdentity";
            this.tableLayoutPanel1.SetRowSpan(this.grpIdentity, 2);
            this.grpIdentity.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.lblHeader, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbHeader, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbIdentity, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblIdentity, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lblHeader
            // 
            resources.ApplyResources(this.lblHeader, "lblHeader");
            this.lblHeader.Name = "lblHeader";
            // 
            // cbHeader
            // 
            resources.ApplyResources(this.cbHeader, "cbHeader");
            this.cbHeader.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.managedSIPChannelBindingSource, "HeaderIdentity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeader.FormattingEnabled = true;
            this.cbHeader.Name = "cbHeader";
            this.cbHeader.SelectedIndexChanged += new System.EventHandler(this.cbHeader_SelectedIndexChanged);
            this.cbHeader.SelectedValueChanged += new System.EventHandler(this.cbHeader_SelectedValueChanged);
            this.cbHeader.Leave += new System.EventHandler(this.cbHeader_Leave);
            // 
            // cbIdentity
            // 
            resources.ApplyResources(this.cbIdentity, "cbIdentity");
            this.cbIdentity.FormattingEnabled = true;
            this.cbIdentity.Name = "cbIdentity";
            this.cbIdentity.SelectedIndexChanged += new System.EventHandler(this.cbIdentity_SelectedIndexChanged);
            this.cbIdentity.SelectedValueChanged += new System.EventHandler(this.cbIdentity_SelectedValueChanged);
            this.cbIdentity.TextChanged += new System.EventHandler(this.cbIdentity_TextChanged);
            this.cbIdentity.Leave += new System.EventHandler(this.cbIdentity_Leave);
            // 
            // lblIdentity
            // 
            resources.ApplyResources(this.lblIdentity, "lblIdentity");
            this.lblIdentity.Name = "lblIdentity";
            // 
            // grpFrwrdAndTwinning
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpFrwrdAndTwinning, 4);
            this.grpFrwrdAndTwinning.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.grpFrwrdAndTwinning, "grpFrwrdAndTwinning");
            this.grpFrwrdAndTwinning.Name = "grpFrwrdAndTwinning";
            this.tableLayoutPanel1.SetRowSpan(this.grpFrwrdAndTwinning, 2);
            this.grpFrwrdAndTwinning.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.cbCallerID, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtOriginatorNumber, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblCallerId, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblOriginatorNumber, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // cbCallerID
            // 
            resources.ApplyResources(this.cbCallerID, "cbCallerID");
            this.cbCallerID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.managedSIPChannelBindingSource, "SendCallerID", true));
            this.cbCallerID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallerID.FormattingEnabled = true;
            this.cbCallerID.Name = "cbCallerID";
            this.cbCallerID.SelectedValueChanged += new System.EventHandler(this.cbCallerID_SelectedValueChanged);
            // 
            // txtOriginatorNumber
            // 
            resources.ApplyResources(this.txtOriginatorNumber, "txtOriginatorNumber");
            this.txtOriginatorNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedSIPChannelBindingSource, "OriginatorNumber", true));
            this.txtOriginatorNumber.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxOriginatorNumber", true));
            this.txtOriginatorNumber.Name = "txtOriginatorNumber";
            // 
            // lblCallerId
            // 
            resources.ApplyResources(this.lblCallerId, "lblCallerId");
            this.lblCallerId.Name = "lblCallerId";
            // 
            // lblOriginatorNumber
            // 
            resources.ApplyResources(this.lblOriginatorNumber, "lblOriginatorNumber");
            this.lblOriginatorNumber.Name = "lblOriginatorNumber";
            // 
            // lblDiversionHeader
            // 
            resources.ApplyResources(this.lblDiversionHeader, "lblDiversionHeader");
            this.lblDiversionHeader.Name = "lblDiversionHeader";
            // 
            // lblIncomingGroup
            // 
            resources.ApplyResources(this.lblIncomingGroup, "lblIncomingGroup");
            this.lblIncomingGroup.Name = "lblIncomingGroup";
            // 
            // lblOutgoingGroup
            // 
            resources.ApplyResources(this.lblOutgoingGroup, "lblOutgoingGroup");
            this.lblOutgoingGroup.Name = "lblOutgoingGroup";
            // 
            // cbIncomingGroup
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbIncomingGroup, 2);
            resources.ApplyResources(this.cbIncomingGroup, "cbIncomingGroup");
            this.cbIncomingGroup.FormattingEnabled = true;
            this.cbIncomingGroup.Name = "cbIncomingGroup";
            this.cbIncomingGroup.TextChanged += new System.EventHandler(this.cbIncomingGroup_TextChanged);
            // 
            // cbOutgoingGroup
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbOutgoingGroup, 2);
            resources.ApplyResources(this.cbOutgoingGroup, "cbOutgoingGroup");
            this.cbOutgoingGroup.FormattingEnabled = true;
            this.cbOutgoingGroup.Name = "cbOutgoingGroup";
            this.cbOutgoingGroup.TextChanged += new System.EventHandler(this.cbOutgoingGroup_TextChanged);
            // 
            // cbDiversionHeader
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbDiversionHeader, 3);
            resources.ApplyResources(this.cbDiversionHeader, "cbDiversionHeader");
            this.cbDiversionHeader.FormattingEnabled = true;
            this.cbDiversionHeader.Name = "cbDiversionHeader";
            this.cbDiversionHeader.SelectedIndexChanged += new System.EventHandler(this.cbDiversionHeader_SelectedIndexChanged);
            this.cbDiversionHeader.SelectedValueChanged += new System.EventHandler(this.cbDiversionHeader_SelectedValueChanged);
            this.cbDiversionHeader.TextChanged += new System.EventHandler(this.cbDiversionHeader_TextChanged);
            this.cbDiversionHeader.Leave += new System.EventHandler(this.cbDiversionHeader_Leave);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProviderLocalURI
            // 
            this.errorProviderLocalURI.ContainerControl = this;
            // 
            // errorProviderContact
            // 
            this.errorProviderContact.ContainerControl = this;
            // 
            // errorProviderDisplayName
            // 
            this.errorProviderDisplayName.ContainerControl = this;
            // 
            // errorProviderIdentity
            // 
            this.errorProviderIdentity.ContainerControl = this;
            // 
            // errorProviderDivHeader
            // 
            this.errorProviderDivHeader.ContainerControl = this;
            // 
            // ListViewSIPURIEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ListViewSIPURIEdit";
            this.EditPanel.ResumeLayout(false);
            this.EditPanel.PerformLayout();
            this.EditPanelGroupBox.ResumeLayout(false);
            this.EditPanelGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedSIPChannelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannels)).EndInit();
            this.grpIdentity.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.grpFrwrdAndTwinning.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLocalURI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderIdentity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDivHeader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
