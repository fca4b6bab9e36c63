/*
 * Edits one SIP line record across three tabs: line settings, VoIP and T38 fax. Setting DataRecord
 * keeps the live record in _currentRecord, binds a clone to the three binding sources, and then
 * calls InitVPN to fill the controls that are not data-bound. btnOK_Click checks the outgoing
 * group id and codec list in turn, copies the unbound max-calls and network-type values, checks
 * the record size, and then updates and publishes the record through EntriesPane. btnCancel_Click
 * discards edits by rebinding a fresh clone. The branch button either lists a CSV
 * branch-allocation file or checks this line against every row in it, and can then append a row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using System.IO;
using UpgdWiz;
using System.Net;
using ResourceFiles = Galdevia.IPOffice.Manager.Properties.Resources;

namespace Galdevia.IPOffice.Manager
{
    public partial class LinePagesSES : LinePagesBase
    {
        /// <summary>
        /// Builds the controls and leaves them disabled; no list-change or item-change handlers are
        /// attached and the topology list stays empty.
        /// </summary>
        public LinePagesSES()
        {
            InitializeComponent();
            EnablePage(this, false);   
        }

        /// <summary>
        /// Needs mSystem for the version check and for PopulateComboBoxes, which reads _mySystem
        /// without a null test.
        /// </summary>
        public LinePagesSES(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, mSystem)
        {
            InitializeComponent();
            //Larger line numbers are allowed from 8.1 onwards on suitable systems
            if (mSystem != null)
            {
                // Raises the designer's limit of 249 to 349 only when both the 8.1 flag and a
                // positive IsGaldeviaInside result hold.
                if (mSystem.Version81AndHigher && mSystem.IsGaldeviaInside() > 0)
                {
                    NUDLineNumber.Maximum = 349;
                }
            }

            // All three binding sources share one list-change handler, so an edit on any tab takes
            // the same path.
            managedCfgSIPLineBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            managedCfgVoIPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            managedCfgT38FaxBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            // Child-control changes on the fax and VoIP tabs are routed to one handler as well.
            T38FaxControl.ItemChanged += new EventHandler(icCallback);
            voipControl.ItemChanged += new EventHandler(icCallback);
            PopulateComboBoxes();
            // The network-type combo is wired here rather than in the designer, and it goes to
            // ItemChanged instead of DataChanged.
            cbNetworkType.SelectedIndexChanged += new EventHandler(this.ItemChanged);
            // Every keystroke in the prefix box passes through NumberOnlyTextBox_KeyPress first.
            PrefixEdit.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            
            EnablePage(this, false);
        }

        /// <summary>
        /// Maps the selected tab to its help topic. It falls back to the main line topic when no
        /// known tab matches, for example when no tab is selected.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                if (LineBaseTabControl.SelectedTab == SESPage)
                {
                    return HelpContextEnum.SESLine;
                }
                if (LineBaseTabControl.SelectedTab == VoIPTAB)
                {
                    return HelpContextEnum.SESLineVoIP;
                }
                if (LineBaseTabControl.SelectedTab == T38FaxTab)
                {
                    return HelpContextEnum.SESLineT38Fax;
                }
                return HelpContextEnum.SESLine;
            }
        }

        public override void  CreateInit()
        {
        }
        /// <summary>
        /// For a SIP line record, assigns the next free line number, searching from the system's
        /// base line number, and returns to the first tab. Other record types are left untouched.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            ManagedCfgSIPLine sipLine;
            sipLine = rec as ManagedCfgSIPLine;
            if (sipLine != null)
            {
                sipLine.LineNumber = sipLine.FindNextFreeID(_mySystem.GetBaseLineNumber());
                LineBaseTabControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Prepares the tabs and unbound controls for the clone now held by
        /// managedCfgSIPLineBindingSource, so it must run after that source is set.
        /// </summary>
        private void InitVPN()
        {

            if ((_mySystem != null) && _mySystem.SupportsT38Fax)
            {
                // The Contains checks keep repeated calls from adding the fax tab twice or
                // removing a tab that is absent.
                if (!LineBaseTabControl.TabPages.Contains(T38FaxTab))
                {
                    LineBaseTabControl.TabPages.Add(T38FaxTab);
                }
            }
            else
            {
                // Remove if necessary
                if (LineBaseTabControl.TabPages.Contains(T38FaxTab))
                {
                    LineBaseTabControl.TabPages.Remove(T38FaxTab);
                }
            }

            ManagedCfgSIPLine lineBase = managedCfgSIPLineBindingSource.DataSource as ManagedCfgSIPLine;

            voipControl.DataRecord = lineBase;
            T38FaxControl.DataRecord = lineBase;

            //Select the topology source stored in the record
            cbTopology.SelectedItem = lineBase.TopologySource;

            try
            {
                // Max calls is read from the first channel. If there is no channel, or the count
                // is outside the control's 0–249 range (for example 300), the exception is caught
                // and 10 is shown instead.
                ManagedSIPChannel mchannel = (ManagedSIPChannel)lineBase.Channels[0];
                numMaxCalls.Value = mchannel.NumChannels;
            }
            catch
            {
                numMaxCalls.Value = 10;
            }

            // The network-type row is shown only on 4.2 or higher systems with
            // RestrictInterconnect set.
            lbNetworkType.Visible = _mySystem.Version42AndHigher && _mySystem.Telephony.RestrictInterconnect ;
            cbNetworkType.Visible = _mySystem.Version42AndHigher && _mySystem.Telephony.RestrictInterconnect ;
            // The index is read from the live record, not the clone. The combo holds two resource
            // strings, at indexes 0 and 1.
            cbNetworkType.SelectedIndex = _currentRecord.NetworkTypeIndex;

        }

        /// <summary>
        /// The getter returns the clone currently being edited, not the live record. It returns
        /// null when the source holds anything else.
        /// </summary>
        public override object DataRecord
        {
            get
            {
                ManagedCfgSIPLine lineBase = managedCfgSIPLineBindingSource.DataSource as ManagedCfgSIPLine;
                return lineBase;
            }
            set
            {
                if (value != null)
                {
                    //This dataRecord holds the real time data.
                    _currentRecord = (ManagedCfgSIPLine)value;
                    //The clone is going to be edited.
                    ManagedCfgSIPLine editedRecord = (ManagedCfgSIPLine)_currentRecord.Clone();
                    //Connect all the information to the binding sources
                    managedCfgSIPLineBindingSource.DataSource = editedRecord;
                    // The VoIP and T38 sources bind to sub-objects of the same clone, so all three
                    // tabs edit one copy.
                    managedCfgVoIPBindingSource.DataSource = editedRecord.VoipFields;
                    managedCfgT38FaxBindingSource.DataSource = editedRecord.T38FaxFields;
                    InitVPN();
                }
                else
                {
                    // A null value only detaches the child controls. The binding sources keep
                    // whatever they held before.
                    voipControl.DataRecord = null;
                    T38FaxControl.DataRecord = null;
                }
                
                // The base page receives every value, including null.
                base.DataRecord = value;
            }
        }

        /// <summary>
        /// LAN1 is always offered; LAN2 is added only when the system reports it as applicable. The
        /// entries are Translate2 results, and cbTopology's SelectedItem binding to TopologySource
        /// selects among them.
        /// </summary>
        private void PopulateComboBoxes()
        {
            ManagedSIPTopologySource sipTopologySource = new ManagedSIPTopologySource();
            cbTopology.Items.Add(sipTopologySource.Translate2((int)SIPTopologySource.LAN1));
            if (_mySystem.IsLan2Applicable)
            {
                cbTopology.Items.Add(sipTopologySource.Translate2((int)SIPTopologySource.LAN2));
            }
            sipTopologySource = null;
        }

        /// <summary>
        /// The checks run in order, and the first failure shows its message, moves focus, sets
        /// e.Cancel and returns, so nothing is written to the record.
        /// </summary>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The outgoing group id may not equal the Id of any alternate route.
            foreach (ManagedCfgARS ars in _mySystem.AlternateRoutes())
            {
                if (((ManagedCfgSIPLine)DataRecord).line_group_id == ars.Id)
                {

                    UpgradeWiz.ShowMessageBox(this, ResourceFiles.OUTGOING_LINE_ID_ARS_CLASH, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    tbOutGoingGroupId.Focus();
                    e.Cancel = true;
                    return;
                }
            }

            // 98888 is rejected in template mode or on version 9 and higher.
            if ((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || (_mySystem.Version9AndHigher)) && ((ManagedCfgSIPLine)DataRecord).line_group_id == 98888)
            {
                UpgradeWiz.ShowMessageBox(this, ResourceFiles.SM_LINE_GRPID_ERROR_V9, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                LineBaseTabControl.SelectedTab = SESPage;
                tbOutGoingGroupId.Focus();
                e.Cancel = true;
                return;
            }

            // 99999 is rejected in template mode or when IsAardvarkSupported is true.
            if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || (_mySystem.IsAardvarkSupported()))
            {
                if (((ManagedCfgSIPLine)DataRecord).line_group_id == 99999)
                {
                    UpgradeWiz.ShowMessageBox(this, ResourceFiles.SM_LINE_GRPID_ERROR, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    LineBaseTabControl.SelectedTab = SESPage;
                    tbOutGoingGroupId.Focus();
                    e.Cancel = true;
                    return;
                }
            }

            // On version 8 and higher, an empty custom codec list blocks saving and switches to
            // the VoIP tab.
            if (_mySystem.Version8AndHigher && voipControl.CodecSelectedCustomListEmpty)
            {
				UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CODEC_LIST_EMPTY"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                LineBaseTabControl.SelectedTab = VoIPTAB;
                e.Cancel = true;
                return;
            }
            
            // Repoints _currentRecord to the edited clone, so the following writes and Update act
            // on that copy.
            _currentRecord = DataRecord as ManagedCfgSIPLine;
            try
            {
                // numMaxCalls has no data binding, so its value is copied into the first channel
                // by hand. With no channel present the count is simply not stored.
                ManagedSIPChannel mchannel = (ManagedSIPChannel)_currentRecord.Channels[0];
                mchannel.NumChannels = (int)numMaxCalls.Value;
            }
            catch
            {
            }

            if (_mySystem.Version42AndHigher)
            {
                // An index of -1 means nothing is selected, and the record keeps its previous
                // network type.
                if (cbNetworkType.SelectedIndex != -1)
                {
                    _currentRecord.NetworkTypeIndex = cbNetworkType.SelectedIndex;
                }
            }

            // When the record is too large, the message uses the add wording for new records and
            // is formatted with the record type's list name.
            if (this.EntriesPane.CheckForMaxRecordSize(_currentRecord))
            {
                string message = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                if (RecStatus == RecordStatus.New)
                {
                    message = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                }
                UpgradeWiz.ShowMessageBox(this, string.Format(message, this._mySystem.GetListName(this._currentRecord.Type, true)), ResourceFiles.ERROR,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            else
            {
                // New records are also displayed and the tree is refreshed. The status then
                // becomes Editable, so later OKs take the update-only path.
                _currentRecord.Update();
                EntriesPane.UpdateEntry(_currentRecord);
                if (RecStatus == RecordStatus.New)
                {
                    EntriesPane.DisplayRecordEntry(_currentRecord);
                    EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
                    RecStatus = RecordStatus.Editable;
                }
                // The sources are cleared before rebinding to _origDataRecord, which goes through
                // the DataRecord setter and makes a fresh clone.
                managedCfgSIPLineBindingSource.Clear();

                managedCfgVoIPBindingSource.Clear();

                managedCfgT38FaxBindingSource.Clear();

                DataRecord = _origDataRecord;
                base.btnOK_Click(sender, e);

            }
        }

        /// <summary>
        /// After the base enables or disables the controls, the fax and VoIP controls recompute
        /// their own state. The null checks cover calls made before InitializeComponent has created
        /// them.
        /// </summary>
        public override void EnablePage(Control parent, bool flag)
        {
            base.EnablePage(parent, flag);           
            if (T38FaxControl != null)
            {
                this.T38FaxControl.SetEnableState();
            }
            if (voipControl != null)
            {
                voipControl.Visibility();
            }
        }

              
        /// <summary>
        /// For an existing record, reassigning _currentRecord clones the live record again, which
        /// throws away the edited clone. A new record is handed to CleanUpCanceledNewRecord
        /// instead.
        /// </summary>
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            managedCfgSIPLineBindingSource.Clear();
            if (RecStatus == RecordStatus.New)
            {
                this.CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                DataRecord = _currentRecord;
            }
            base.btnCancel_Click(sender,e);
        }

        /// <summary>
        /// Designer-wired to topology selection and max-calls changes. For max calls this is the
        /// only way the page learns of an edit, because that control is not bound.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
    
            IsDirty = true;
        }


        /// <summary>
        /// Puts the typed address on the live record for a moment so that RefreshErrorsForRecord
        /// sees it. It then recomputes errors for every SIP line still at the old address and
        /// restores the old value. Validation is never cancelled.
        /// </summary>
        private void ipAddressControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            IPAddress oldIPAddress = _currentRecord.ITSPIPAddr;
            _currentRecord.ITSPIPAddr = ipAddressControl.IPAddress;
            foreach (ManagedCfgSIPLine mcLine in _mySystem.SIPLines())
            {
                if (mcLine.ITSPIPAddr.Equals(oldIPAddress))
                {
                    RefreshErrorsForRecord(mcLine);
                }
            }
            _currentRecord.ITSPIPAddr = oldIPAddress;          
        }

        /// <summary>
        /// Clicking the caption label toggles the checkbox next to it.
        /// </summary>
        private void lbInService_Click(object sender, EventArgs e)
        {
            chbInService.Checked = !chbInService.Checked;
        }

        private void lbViaNAT_Click(object sender, EventArgs e)
        {
            chbViaNAT.Checked = !chbViaNAT.Checked;
        }

        /// <summary>
        /// The chosen file path is remembered in application data. With no remembered file, the
        /// dialog opens in the application's startup folder.
        /// </summary>
        private void btnBranch_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = ResourceFiles.CSV_FILTER;
            dlg.Title = "Open branch allocation file";
            dlg.RestoreDirectory = true;
            if (!string.IsNullOrEmpty(MainForm._appData.BranchAllocationsFile))
            {
                dlg.FileName = MainForm._appData.BranchAllocationsFile;
            }
            else
            {
                dlg.InitialDirectory = Application.StartupPath;
            }

            String filename = String.Empty;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                filename = dlg.FileName;
                MainForm._appData.BranchAllocationsFile = filename;
            }
            else
                return;

            FileStream fs;
            try
            {
                // Opening for exclusive read/write and closing at once tests whether another
                // process holds the file. Only an exception whose message contains that phrase
                // stops here; any other error falls through and processing continues.
                fs = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                fs.Close();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("used by another process"))
                {
                    MessageBox.Show(string.Format("Cannot open {0} - file is in use elsewhere.", filename), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }

            // List mode hands the file to BranchAllocationForm. Check mode reads it line by line.
            if (rbList.Checked)
            {
                using (BranchAllocationForm badlg = new BranchAllocationForm(filename))
                {
                    badlg.ShowDialog();
                }
            }
            else
            {
                string branchInfo = String.Empty;
                FileInfo fileInfo;
                StreamReader readerStream;
                fileInfo = new FileInfo(filename);
                readerStream = fileInfo.OpenText();
                //An empty file still needs the local branch parameters checked.
                if (readerStream.EndOfStream && !CheckAgainstBranch(branchInfo))
                {
                    readerStream.Close();
                    return;
                }
                //Check the proposed configuration against all branches.
                while (!readerStream.EndOfStream)
                {
                    branchInfo = readerStream.ReadLine();
                    // Blank lines are skipped. The first line that fails a check ends the run, and
                    // its message has already been shown.
                    if (!string.IsNullOrEmpty(branchInfo))
                    {
                        if (!CheckAgainstBranch(branchInfo))
                        {
                            readerStream.Close();
                            return;
                        }
                    }
                }
                //Found no unresolved conflict, ready to save.
                DialogResult result = MessageBox.Show("Proposed configuration is compatible with existing allocations - add to allocation list?", LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result ==DialogResult.Yes)
                {
                    ManagedCfgSIPLine editedRecord = DataRecord as ManagedCfgSIPLine;
                    StreamWriter sw;
                    String outString = String.Empty;
                    // Builds a six-field row in the layout that CheckAgainstBranch parses: name,
                    // branch prefix, local number length, system IP, SES address, and a SIP
                    // pattern. With prefix 81 and length 4, the last field is ^sip:81[0-9]{4}.
                    outString = _mySystem.Name + ",";
                    outString = outString + _mySystem.Telephony.BranchPrefix + ",";
                    outString = outString + _mySystem.Telephony.LocalNumberLength + ",";
                    outString = outString + SystemIPAddressToUse() + ",";
                    outString = outString + editedRecord.ITSPIPAddr + ",";
                    outString = outString + "^sip:" + _mySystem.Telephony.BranchPrefix + "[0-9]{" + _mySystem.Telephony.LocalNumberLength + "}";
                    // The read-only attribute is cleared and the reader closed before the file is
                    // opened for appending.
                    fileInfo.IsReadOnly = false;
                    readerStream.Close();

                    sw = File.AppendText(filename);
                    sw.WriteLine(outString);
                    sw.Flush();
                    sw.Close();
                }
                else
                {
                    readerStream.Close();
                }

            }
        }

        /// <summary>
        /// Returns false after showing a message when a local parameter is missing or inconsistent,
        /// or when the given row clashes. Local checks run first, so they apply even to an empty
        /// row.
        /// </summary>
        private bool CheckAgainstBranch(string branchInfo)
        {
            ManagedCfgSIPLine editedRecord = DataRecord as ManagedCfgSIPLine;

            if (_mySystem.Telephony.BranchPrefix == string.Empty)
            {
                MessageBox.Show(string.Format(ResourceFiles.BRANCHPARAMETERUNSET, ResourceFiles.BRANCHPREFIX), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (editedRecord.ITSPIPAddr.ToString() == "0.0.0.0")
            {
                MessageBox.Show(string.Format(ResourceFiles.BRANCHPARAMETERUNSET, lbSESAddr.Text), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ipAddressControl.Focus();
                return false;
            }

            if ((SystemIPAddressToUse()) == "0.0.0.0")
            {
                // The message names the public address when ViaNAT is set and the system address
                // otherwise, matching the choice made in SystemIPAddressToUse.
                MessageBox.Show(string.Format(ResourceFiles.BRANCHPARAMETERUNSET, editedRecord.ViaNAT == true ? ResourceFiles.PUBLICIPADDR : ResourceFiles.SYSTEMIPADDR), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(_mySystem.Telephony.LocalNumberLength))
            {
                MessageBox.Show(string.Format(ResourceFiles.BRANCHPARAMETERUNSET, ResourceFiles.LOCALNUMBERLENGTH), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if ((Convert.ToInt32(_mySystem.Telephony.LocalNumberLength) + _mySystem.Telephony.BranchPrefix.Length) > 15)
            {
                MessageBox.Show(ResourceFiles.BRANCHPREFIXINCONSISTENCY, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string[] branchOptions = branchInfo.Split(',');
            if (branchOptions.Length == 6)
            {
                // All five compared fields equal means this exact configuration is already in the
                // file.
                if ((_mySystem.Name == branchOptions[0]) &&
                    (_mySystem.Telephony.BranchPrefix == branchOptions[1]) &&
                    (_mySystem.Telephony.LocalNumberLength == branchOptions[2]) &&
                    (SystemIPAddressToUse() == branchOptions[3]) &&
                    (editedRecord.ITSPIPAddr.ToString() == branchOptions[4]))
                {
                    MessageBox.Show(string.Format(ResourceFiles.BRANCHCONFIGURATIONMATCH, (branchOptions[0])), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (_mySystem.Telephony.BranchPrefix == branchOptions[1] ||
                        branchOptions[1].StartsWith(_mySystem.Telephony.BranchPrefix) ||
                        (_mySystem.Telephony.BranchPrefix.StartsWith(branchOptions[1])))
                {
                    MessageBox.Show(string.Format(ResourceFiles.BRANCHPREFIXCONFLICT, (branchOptions[0])), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (SystemIPAddressToUse() == branchOptions[3])
                {
                    MessageBox.Show(string.Format(ResourceFiles.BRANCHSYSTEMIPMATCH, (branchOptions[0])), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            else if (branchOptions.Length == 1 && string.IsNullOrEmpty(branchOptions[0]))
            {
                return true;
            }
            else
            {
                MessageBox.Show(ResourceFiles.BRANCHFILEERROR, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns the LAN's public address when ViaNAT is set and its own address otherwise, or an
        /// empty string for any topology other than LAN1 or LAN2.
        /// </summary>
        private string SystemIPAddressToUse()
        {
            ManagedCfgSIPLine editedRecord = DataRecord as ManagedCfgSIPLine;
            if (editedRecord.TopologySource.Native == SIPTopologySource.LAN1)
            {
                return editedRecord.ViaNAT ? _mySystem.Lan1.PublicIPAddr.ToString() : _mySystem.Lan1.IPAddress.ToString();
            }
            else if (editedRecord.TopologySource.Native == SIPTopologySource.LAN2)
            {
                return editedRecord.ViaNAT ? _mySystem.Lan2.PublicIPAddr.ToString() : _mySystem.Lan2.IPAddress.ToString();
            }
            else return string.Empty;
        }

        /// <summary>
        /// Recomputes the fax control's enabled state each time focus enters it.
        /// </summary>
        private void T38FaxControl_Enter(object sender, EventArgs e)
        {
            this.T38FaxControl.SetEnableState();  
        }

        private void cbNetworkType_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

    }

}
