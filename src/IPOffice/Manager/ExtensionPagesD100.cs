/*
 * Adds a D100 tab to the digital-station extension form, holding a combo box of D100 lines, and
 * moves the force-authentication checkbox onto the base page's layout. The constructor lays out
 * the controls, hooks the binding-source events, fills the combo and starts with the page
 * disabled. Setting DataRecord binds the D100 binding source to the same record the base form
 * holds and refills the combo, leaving out lines that already have eight extensions. On OK, the
 * line number is parsed back out of the selected combo text before the base save runs, and for a
 * new record the user may be offered an associated user.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Text.RegularExpressions;

using UpgdWiz;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
    public partial class ExtensionPagesD100 : ExtensionPagesDS
    {
        /// <summary>
        /// Falls back to the base help context unless the selected tab is the digital-station page
        /// or the D100 page.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                HelpContextEnum tmp = base.HelpContext;

                if (ReferenceEquals(ExtensionBaseTabControl.SelectedTab, ExtensionPageDS))
                {
                    tmp = HelpContextEnum.I_DETAILS_DIGITAL_STATION;
                }
                else if (ReferenceEquals(ExtensionBaseTabControl.SelectedTab, ExtensionPageD100))
                {
                    tmp = HelpContextEnum.I_DETAILS_D100;
                }

                return tmp;
            }
        }

        public ExtensionPagesD100(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, mSystem)
        {
            // Must run first, since the block below moves controls that it creates into the base
            // form's tableLayoutPanel1.
            this.InitializeComponent();

            {
                /*--------------------------------------------finding the last row of table layout---------------------------------------*/

                int row = 0;
                // Finds the first row after the last one with a control in column 0 or 2; with
                // controls only in rows 0 and 2 of four rows, row ends as 3.
                for (int i = 0; i < this.tableLayoutPanel1.RowCount; i++)
                {
                    if (this.tableLayoutPanel1.GetControlFromPosition(0, i) != null ||
                        this.tableLayoutPanel1.GetControlFromPosition(2, i) != null)
                    {
                        row = i + 1;
                    }
                }

                RowStyle rowstyle = new RowStyle(SizeType.AutoSize);
                // When every row is occupied, row equals RowCount, so one more row is added to
                // hold the checkbox.
                if (row >= this.tableLayoutPanel1.RowCount)
                {
                    this.tableLayoutPanel1.RowCount += 1;
                }

                // The layout has no style for a row it adds: one is added first.
                while (tableLayoutPanel1.RowStyles.Count <= row) tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                this.tableLayoutPanel1.RowStyles[row] = rowstyle;
                // Adding the label and checkbox to tableLayoutPanel1 takes them out of
                // tableLayoutPanel2, because a control has only one parent.
                this.tableLayoutPanel1.Controls.Add(this.ForceAuth_label, 0, row);
                this.tableLayoutPanel1.Controls.Add(this.ForceAuth_cb, 2, row);

                //force authentication is not available from V11 onwards
                if (_mySystem.Version11AndHigher)
                {
                    // Hidden rather than removed, so the data binding on the checkbox stays in
                    // place.
                    this.ForceAuth_cb.Visible = false;
                    this.ForceAuth_label.Visible = false;
                }
                /*--------------------------------------------------done-------------------------------------------------------------*/
            }


            // Init and CreateInit follow the layout work, so the ListChanged handler is hooked
            // before any record is bound.
            this.Init();

            this.CreateInit();

            EnablePage(this, false);
        }

        public override void CreateInit()
        {
            // clear out items
            cmbD100Id.Items.Clear();

            ArrayList lines = _mySystem.D100Lines();
            string item;

            foreach (ManagedCfgD100Line line in lines)
            {
                // Items use the form "lineNumber (ipAddress)", and both the selection code in
                // DataRecord and the regex in btnOK_Click depend on this form.
                item = line.line_number.ToString() + " (" + line.VoipFields.IPAddr.ToString() + ")";
                cmbD100Id.Items.Add(item);
               
            }

            // Disabled only when launched as a template whose type is voicemail-only.
            cmbD100Id.Enabled = (MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE) || (MainForm.Instance.CurrentManagerMode.TemplateType != TemplateType.VOICEMAIL_ONLY);
        }

        private void Init()
        {
            // callbacks
            managedCfgExtnD100BindingSource.ListChanged += new ListChangedEventHandler(lcCallback);

        }

        public override object DataRecord
        {
            get
            {
                return base.DataRecord;
            }
            set
            {
                base.DataRecord = value;

                if (value != null)
                {
                    // The base setter has already bound the record to the DS binding source, and
                    // it is read back from there. The cast throws if that record is not a
                    // ManagedCfgExtnD100.
                    ManagedCfgExtnD100 dsExt = (ManagedCfgExtnD100)managedCfgExtnDSBindingSource.DataSource;
                    managedCfgExtnD100BindingSource.DataSource = dsExt;
                    cmbD100Id.Items.Clear();

                    int nCanDisplay;
                    foreach (ManagedCfgD100Line line in _mySystem.D100Lines())
                    {
                        // The extension list is fetched again for each line.
                        ArrayList d100Extns = _mySystem.D100Extensions();

                        nCanDisplay = 0;
                        foreach (ManagedCfgExtnD100 extn in d100Extns)
                        {
                            if (extn.RemoteLineNumber == line.line_number)
                                nCanDisplay++;
                        }

                        //the current line is selected or the line has fewer than 8 extensions
                        if (nCanDisplay < 8 || dsExt.RemoteLineNumber == line.line_number)
                        {
                            string item = line.line_number.ToString() + " (" + line.VoipFields.IPAddr.ToString() + ")";
                            cmbD100Id.Items.Add(item);
                        }
                    }

                    // A line number of zero or less means no line is assigned yet, so the first
                    // listed line is chosen instead.
                    if (dsExt.RemoteLineNumber > 0)
                    {
                        foreach (string item in cmbD100Id.Items)
                        {
                            if (item.StartsWith(dsExt.RemoteLineNumber.ToString() + " ("))
                            {
                                cmbD100Id.SelectedItem = item;
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (cmbD100Id.SelectedItem == null)
                        {
                            if (cmbD100Id.Items.Count > 0)
                            {
                                cmbD100Id.SelectedIndex = 0;
                            }
                        }
                    }

                    //disable all pages when online with an IP Office line template
                    if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.ABG_ONLINE &&
                        MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.IP_OFFICE_LINE)
                    {
                        // When online with an IP Office line template, every tab on the form is
                        // disabled, not just the D100 page.
                        foreach (TabPage page in ExtensionBaseTabControl.TabPages)
                        {
                            page.Enabled = false;
                        }
                    }
                }
            }
        }

        protected override void DoLcHandler(object Sender, ListChangedEventArgs e)
        {
            base.DoLcHandler(Sender, e);
        }

        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // Read before base.btnOK_Click runs, so the user-creation check below uses the status
            // the record had when OK was pressed.
            RecordStatus operationMode = RecStatus;

            ManagedCfgExtnD100 dSExt = DataRecord as ManagedCfgExtnD100;

            if (dSExt != null)
            {
                if (cmbD100Id.SelectedItem != null)
                {
                    Match match = Regex.Match(cmbD100Id.SelectedItem.ToString(), @"(?<lineno>\d+)\s+\((?<ipaddr>.*)\)");
                    if (match.Success)
                    {
                        dSExt.RemoteLineNumber = Convert.ToInt32(match.Groups["lineno"].ToString());
                    }
                }
            }

            base.btnOK_Click(sender, e);

            // Unbinds the D100 controls. The rebind at the end of the method binds them again,
            // unless a new user was created.
            managedCfgExtnD100BindingSource.Clear();

            bool flag = true; // rebind the record unless a new user was created

            // Runs only for a newly created extension whose save was not cancelled.
            if (!e.Cancel && operationMode == RecordStatus.New)
            {
                //if no user is assigned to the new extension, offer to create one
                ManagedCfgUser new_user = _mySystem.GetUserRecordByExtn(_currentRecord.Extn);
                if (new_user == null)
                {
                    if (UpgradeWiz.ShowMessageBox(this,
                   Galdevia.IPOffice.Manager.Properties.Resources.CREATEASSOCUSER,
                   string.Empty,
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        new_user = (ManagedCfgUser)_mySystem.NewItem(ManagedRecord.ManagedRecordType.User);
                        new_user.Extn = _currentRecord.Extn;

                        //Use the voicemail on package for the user on template
                        if (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.VOICEMAIL_ONLY)
                        {
                            // A voicemail-only template gives the new user the SIP_K package.
                            new_user.AssignedPackage = new ManagedUserPackage(UserPackage.SIP_K);
                        }

                        //set the Name and SourceNumbers for the new user, which cannot be duplicated
                        new_user.Name = "Extn" + _currentRecord.Extn;
                        // SourceNumbers is a string list now, put defaultSourceNumber into it.
                        ArrayList newSourceNumbers = new ArrayList();
                        newSourceNumbers.Add("V" + _currentRecord.Extn);
                        new_user.SourceNumbers = newSourceNumbers;
                        new_user.CallWaitingOn = true;
                        new_user.CannotBeIntruded = true;

                        // show the new user in the entries pane
                        EntriesPane.UpdateAndShowItem(new_user, "Name");

                        // Skips the rebind below, since the entries pane now shows the new user.
                        flag = false;
                    }
                } //if assigned a user or user rejected auto-create request 
            }

            if (flag)
            {
                // Assigning DataRecord to itself runs the setter again, which rebinds the D100
                // binding source and refills the combo.
                this.DataRecord = this.DataRecord;
            }
        }

        public override void EnablePage(Control parent, bool flag)
        {
            base.EnablePage(parent, flag);
        }

        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            // Unbinds the D100 controls before the base cancel handling runs.
            managedCfgExtnD100BindingSource.Clear();
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Does not call the base method. For a D100 record it only brings the first tab to the
        /// front.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            if (rec is ManagedCfgExtnD100)
            {
                ManagedCfgExtnD100 d100rec = rec as ManagedCfgExtnD100;

                if (d100rec != null)
                {
                    // Show the first page
                    ExtensionBaseTabControl.SelectedIndex = 0;
                }
            }
        }

        private void cmbD100Id_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when the DataRecord setter selects an item in code, not only when the user
            // chooses a line.
            this.IsDirty = true;
        }
    }
}
