using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public class SuppressionEventArgs : EventArgs
    {
        public SuppressionEventArgs()
        { }
    }

    /// <summary>
    /// Represents the user interface containing the Directory configuration section.
    /// After finishing adding or modifying a directory record, it updates the respective System object.
    /// </summary>
    public class DirectoryPages : DetailsPaneControl
    {
        private delegate void lcHandler(object sender, ListChangedEventArgs e);
        /// <summary>
        /// Reference for current record accessed.
        /// </summary>
        private ManagedCfgDirectory _currentRecord = null;


        /// <summary>
        /// The new record key. 
        /// Added in support for JIRA/FIRSTIP-1165. If a record is new, and the option is changed in the display,
        /// we do not reset it to the first available SD index. If the dos not contain the Directory index, we need 
        /// to reset it to SpeedDial = 0. Indicated here by the use of _newRecordKey which is populated after the user
        /// has made an alteration to the combo box selection control, the same check is made when the apply command is
        /// intrioduced to see if the value stored in the _newRecordKey is NULL or not, if it's a not null value it indicates 
        /// the user has made an alteration and we dont need to reset the speed dial value.
        /// </summary>
        private string _newRecordKey = string.Empty;
        //list to store directories , it is used for populating the speed dial index combo box.
        ArrayList systemDirectories = null;
        private const int MAX_SYSTEM_SPEED_DIAL_ENTRIES = 1000;


        /// <summary>
        /// Returns Help context for this class.
        /// </summary>
        public override HelpContextEnum HelpContext { get { return HelpContextEnum.Directory; } }

        /// <summary>
        /// Provides a common interface to get the configuration record of current page.
        /// </summary>
        public override object DataRecord
        {
            get
            {
                return this.managedCfgDirectoryBindingSource.DataSource;
            }
            set
            {
                if (value != null)//if the passed record is not null
                {
                    this._currentRecord = value as ManagedCfgDirectory;
                    //we need to clone because we dont modify the  actual record stored in system
                    // so that we can perform cancel operation later.
                    this.managedCfgDirectoryBindingSource.DataSource = this._currentRecord.Clone();

                    // Uses _currentRecord, so it must come after that field is set.
                    FillPartialGroupDetails();
                }
                //set our orig datarecord
                base.DataRecord = value;

                // Reruns CreateInit so the speed dial combo reflects the newly bound record and
                // the current list of directories.
                CreateInit();

            }
        }

        private System.Windows.Forms.TabControl DirectoryTabControl;
        private System.Windows.Forms.TabPage DirectoryTabPage;
        private System.Windows.Forms.Label tbNumber;
        private System.Windows.Forms.Label tbName;
        private System.Windows.Forms.Label tbKName;
        private System.Windows.Forms.TextBox NameEdit;
        private System.Windows.Forms.TextBox NumEdit;
        private System.Windows.Forms.TextBox KNameEdit;
        private System.Windows.Forms.BindingSource managedCfgDirectoryBindingSource;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private TextBox textBox1;

        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.ComboBox cmbIndex;
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent window, the frame, we need that for callbacks.</param>
        public DirectoryPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Directory, mSystem)
        {
            this.InitializeComponent();
            CreateInit();
            // Supplies the MaxLength bindings of the text boxes.
            this.controlLimitsBindingSource.DataSource = new ControlLimits();

            EnablePage(this, false);
            // lcCallback is not shown in this file; it is attached after InitializeComponent so
            // the binding source exists.
            this.managedCfgDirectoryBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
        }

        /// <summary>
        /// Perform any initialization at form creation.
        /// </summary>
        public override void CreateInit()
        {
            // The speed dial index row is shown only for version 7 and higher systems.
            this.lblIndex.Visible = _mySystem.Version7AndHigher;
            this.cmbIndex.Visible = _mySystem.Version7AndHigher;
            // Refetched on each call so free indexes are computed against the current directories.
            systemDirectories = _mySystem.Directories(false);
            PopulateSpeeddialIndexes();
        }

        /// <summary>
        /// Update the caption.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (this._currentRecord != null)
            {
                this.Caption = this._currentRecord.Name + Resources.COLON + this._currentRecord.Number;
            }
        }

        /// <summary>
        /// Update the details of controls.
        /// </summary>
        protected override void ResetPage()
        {
            this.NumEdit.Text = "";
            this.NameEdit.Text = "";
            this.KNameEdit.Text = "";
            UpdateCaption();
            UpdateIcon();
        }

        /// <summary>
        /// Validates the name and displays tooltip if validations fails.
        /// </summary>
        /// <returns>Returns true if validations failed else false.</returns>
        private Boolean ValidateName()
        {
            // DataRecord is the bound clone, so the typed value is written to it and not to the
            // stored record. Returns false (no error) when no record is bound.
            ManagedCfgDirectory rec = this.DataRecord as ManagedCfgDirectory;
            if (rec == null)
            {
                return false;
            }
            rec.Name = this.NameEdit.Text;
            ArrayList errors = rec.Validate("Name");
            return (errors.Count > 0);
        }

        /// <summary>
        /// Validates the number and displays tooltip if validations fails.
        /// </summary>
        /// <returns>Returns true if validations failed else false.</returns>
        private Boolean ValidateNumber()
        {
            ManagedCfgDirectory rec = this.DataRecord as ManagedCfgDirectory;
            if (rec == null)
            {
                return false;
            }
            rec.Number = this.NumEdit.Text;
            ArrayList errors = rec.Validate("Number");
            return (errors.Count > 0);
        }

        /// <summary>
        /// OK button click.
        /// </summary>
        /// <param name="sender">Instance of the current control.</param>
        /// <param name="e">Any arguments associated with the event handled.</param>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //IR Trim name & number fields - earlier this was performed in Record ToXML
            if (this.NameEdit.Text != null)
            {
                NameEdit.Text = NameEdit.Text.Trim();   //Should never fail validation, but just in controls on the safe side
            }
            if (this.NumEdit.Text != null)
            {
                NumEdit.Text = NumEdit.Text.Trim();     //Should never fail validation, but just in controls on the safe side
            }

            //ONLY if there is an error will it shows tooltips, else not tooltip will be shown
            var res1 = this.ValidateName();
            // Both validations run, not short-circuited, so errors for name and number are shown
            // together.
            var res2 = this.ValidateNumber();

            // check for duplicate directory records
            var res3 = this._mySystem.DuplicateDirectoryRecords(this.DataRecord as ManagedCfgDirectory);

            // if there are any errors we should not proceed into storing
            if (res1 || res2 || res3 > 0)
            {
                // Any name or number error, or at least one duplicate record, keeps the page open.
                e.Cancel = true; //cancelling the OK button click
            }
            else
            {
                _currentRecord = DataRecord as ManagedCfgDirectory;
                //add support for FIRSTIP-1165
                _currentRecord.SpeedDial = ResolveIndexToSystemSpeedDialEntry(this.cmbIndex.SelectedItem.ToString());
                //Check for maximum buffer size allowed if so prompt for it.
                if (!EntriesPane.CheckForMaxRecordSize(_currentRecord))
                {
                    // The order matters: the record is updated first, then the cache, and only a
                    // new record is also added to the tree view; partial flags are then updated
                    // against the original record before the binding source is cleared and the
                    // original record rebound.
                    _currentRecord.Update();

                    //update the cache, and for a new record also notify the tree view.
                    EntriesPane.UpdateEntry(_currentRecord);
                    if (RecStatus == RecordStatus.New)
                    {                        
                        EntriesPane.DisplayRecordEntry(_currentRecord);
                        EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type); //refresh the tree view
                    }
                    UpdatePartialGroupFlags();
                    //close the data source                
                    this.managedCfgDirectoryBindingSource.Clear();
                    //assign back the original record
                    this.DataRecord = this._origDataRecord as object;
                }                
                else
                {
                    String MsgFld = Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                    if (RecStatus == RecordStatus.New)
                    {
                        MsgFld = Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                    }     

                    UpgradeWiz.ShowMessageBox(this, String.Format(MsgFld, _mySystem.GetListName(_currentRecord.Type, true)), Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Cancel save to set this record clean again
                    e.Cancel = true; //cancelling the OK button click
                }
            }
        }

        /// <summary>
        /// Cancel button click.
        /// </summary>
        /// <param name="sender">Instance of the current control.</param>
        /// <param name="e">Any arguments associated with the event handled.</param>
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //close the data source
            this.managedCfgDirectoryBindingSource.Clear();
            if (RecStatus == RecordStatus.New)
            {
                // A cancelled new record is removed together with its recorded errors; an existing
                // record is rebound and revalidated so unresolved error icons remain visible.
                RemoveErrorsForRecord(this._currentRecord);
                this.CleanUpCanceledNewRecord(this._currentRecord);
            }
            else
            {
                //assign back the current record
                this.DataRecord = this._currentRecord as object;

                //show the error icon if errors if not resolved
                ValidateNumber();
                ValidateName();
            }
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Handle databinding event on new record creation.
        /// </summary>
        /// <param name="rec"></param>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            if (rec is ManagedCfgDirectory)
            {
                // this way we can assign default values.
                ManagedCfgDirectory nrec = (ManagedCfgDirectory)rec;
                // we assign the Name if the implicit one we just do that for New
                // we should not do that if the Directory is being edited because that way
                // we will trigger a irrecoverable error if they initially provided a duplicate name.
                var ds = _mySystem.Directories(false);
                // Only new records receive a generated "Dir" name; renaming an edited record could
                // clash with a duplicate name it already had.
                var n = GetUniqueName(ds, "Name", "Dir");
                nrec.Name = n; // set the next number in the sequence 
            }
        }

        /// <summary>
        /// Handle databinding event after creation the new record creation.
        /// </summary>
        /// <param name="rec"></param>
        protected override  void PostDataBindRecord(ManagedRecord rec)
        {
            this.NameEdit.Focus();
            // A new record is dirty at once, so leaving it prompts even when nothing is typed.
            IsDirty = true;
            // Validation is deferred by about 100 ms so data binding has filled the controls
            // first; the handler stops and disposes the timer after one tick.
            Timer timer = new Timer();
            timer.Tag = this;
            timer.Interval = 100;
            timer.Tick += new EventHandler(Validate);
            timer.Start();
        }

        /// <summary>
        /// The time lag is needed because our data binding 
        /// mechanics have to set the values on the UI controls 
        /// explicitly.Only after that we could perform the validation.
        /// So thats the reason we use a timer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Validate(object sender, System.EventArgs e)
        {
            //perform the number validation
            Timer timer = sender as Timer;
            timer.Stop();
            Object Control = timer.Tag;

            // Validates _currentRecord, not the bound clone.
            ArrayList errors = _currentRecord.Validate("Number");
            if (errors.Count > 0)
            {
                DisplayErrorInformation(NumEdit, errors, true);
            }
            //perform the name validation
            errors = _currentRecord.Validate("Name");
            if (errors.Count > 0)
            {
                DisplayErrorInformation(NameEdit, errors, true);
            }
            timer.Dispose();
        }

        /// <summary>
        /// Textbox key press event for the number field.
        /// We need to allow only numeric characters here.
        /// Add support for FIRSTIP-1232(pass through alpha chars to be validated at OK)
        /// </summary>
        /// <param name="sender">Instance of the control raising the event.</param>
        /// <param name="e">Any arguments associated with the event.</param>
        private void NumEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Letters are let through here on purpose only if pasted; typed letters are blocked.
            // Digits, control keys, brackets, '-', '+', '?' and space are allowed, and final
            // checks happen at OK.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) &&                              
                e.KeyChar != '(' && e.KeyChar != ')' && 
                e.KeyChar != '-' && e.KeyChar != '+' && 
                e.KeyChar != '?' && e.KeyChar != ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Textbox key press event for the name field.
        /// We need to allow only text formattable characters here.
        /// </summary>
        /// <param name="sender">Instance of the control raising the event.</param>
        /// <param name="e">Any arguments associated with the event.</param>
        private void NameEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Letters, digits, punctuation, separators and control keys are allowed, except the
            // comma, which is always blocked even though it is punctuation.
            if (((!char.IsControl(e.KeyChar)) && (!char.IsLetterOrDigit(e.KeyChar)) &&
                    (!char.IsPunctuation(e.KeyChar)) && (e.KeyChar != '.') && (!char.IsSeparator(e.KeyChar))) || (e.KeyChar == ','))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Text changed event on number and name edit boxes.
        /// This is also a kind of life validation for the fields whenever they are entered.
        /// </summary>
        /// <param name="sender">Instance of the control raising the event</param>
        /// <param name="e">Any arguments associated with the event.</param>
        protected void TextChanged(object sender, System.EventArgs e)
        {
            // Every edit marks the page dirty; the sender is assumed to be either NameEdit or
            // NumEdit, anything else is treated as the number.
            IsDirty = true;
            if (sender == this.NameEdit)
            {
                ValidateName();
            }
            else
            {
                ValidateNumber();
            }
        }

        /// <summary>
        /// returns true if the passed index is already added in system
        /// </summary>
        /// <param name="n">index to be checked.</param>
        /// <returns></returns>
        private bool IsAlreadyPresentInSystemDir(uint n)
        {
            // The loop index is zero-based combo text, so it is converted to the one-based
            // SpeedDial value before comparing. Example: i = 0 is checked against SpeedDial 1.
            var v = ResolveIndexToSystemSpeedDialEntry(n.ToString());
            if (systemDirectories != null)
            {
                foreach (ManagedCfgDirectory dir in systemDirectories)
                {
                    // An index counts as taken only when another directory holds it; the entry
                    // whose SpeedDial equals the current record's own value is skipped so the
                    // record can keep its index. Note that this compares values, so every
                    // directory sharing the current record's SpeedDial is ignored, including 0.
                    if (_currentRecord.SpeedDial != dir.SpeedDial && dir.SpeedDial == v)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resolves the combo box index for the entered speed dial index entry.
        /// </summary>
        /// <param name="index">Speed dial index entered by the user</param>
        /// <returns></returns>
        private uint ResolveIndexToSystemSpeedDialEntry(string index)
        {
            uint resolvedIndex = 0;

            if (index == Localise.LocalisedString.GetString("NONE_DIR"))
                return 0;

            uint.TryParse(index, out resolvedIndex);

            // The combo shows zero-based text "000".."999" while the stored SpeedDial is
            // one-based, so "000" becomes 1 and "999" becomes 1000. A text that does not parse
            // leaves resolvedIndex at 0 and also yields 1, not 0; only the localised NONE_DIR
            // entry maps to 0.
            return resolvedIndex + 1; // our call logic uses 1 to 1000 range.
        }

        /// <summary>
        /// Resolves the speed dial entry against combo box speed dial list.
        /// </summary>
        /// <param name="n">Speed dial entry of directory</param>
        /// <returns></returns>
        private string ResolveSpeedDialToIndex(uint n)
        {
            // Inverse of ResolveIndexToSystemSpeedDialEntry: 0 and anything above 1000 show as
            // NONE_DIR, so an out-of-range stored value is never selected as a number. Example:
            // SpeedDial 7 gives "006", 42 gives "041", 1000 gives "999".
            if (n == 0 || n > MAX_SYSTEM_SPEED_DIAL_ENTRIES)
                return Localise.LocalisedString.GetString("NONE_DIR");

            uint number = n - 1;
            if (number < 10)
                return "00" + number.ToString();
            else if (number < 100)
                return "0" + number.ToString();
            else
                return number.ToString();
        }

        private string GetNextAvailableIndex()
        {
            //fill the directory indexes(not in system)
            ArrayList freeNoAry = new ArrayList();
            // freeNoAry is built and sorted but the free index is decided by
            // IsAlreadyPresentInSystemDir below.
            foreach (ManagedCfgDirectory dir in _mySystem.Directories(false))
            {
                freeNoAry.Add(dir.SpeedDial);
            }
            freeNoAry.Sort();
           
            // Same 0..999 zero-based range and zero-padded format as the combo items, so the
            // returned text can be assigned directly to cmbIndex.SelectedItem. Returns an empty
            // string when every index is taken.
            for (uint i = 0; i < 1000; i++)
            {
                if (!IsAlreadyPresentInSystemDir(i))
                {
                    if (i < 10)
                        return "00" + i.ToString();
                    else if (i < 100)
                        return "0" + i.ToString();
                    else
                        return i.ToString();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Populate the speed dial indexes combo.
        /// </summary>
        private void PopulateSpeeddialIndexes()
        {
            //cmbIndex
            string strSelect = string.Empty;

            // For a new record the current selection is kept in strSelect before the list is
            // cleared.
            if (cmbIndex.SelectedItem != null && RecStatus == RecordStatus.New)
            {
                strSelect = cmbIndex.SelectedItem.ToString();
            }

            cmbIndex.Items.Clear();
            // add none dir item
            cmbIndex.Items.Add(Localise.LocalisedString.GetString("NONE_DIR"));
            // Without a current record the combo holds only NONE_DIR and nothing is selected.
            if (this._currentRecord != null)
            {
                //fill the directory indexes(not in system)
                for (uint i = 0; i < MAX_SYSTEM_SPEED_DIAL_ENTRIES; i++)
                {
                    if (!IsAlreadyPresentInSystemDir(i))
                    {
                        if (i < 10)
                            cmbIndex.Items.Add("00" + i.ToString());
                        else if (i < 100)
                            cmbIndex.Items.Add("0" + i.ToString());
                        else
                            cmbIndex.Items.Add(i.ToString());
                    }
                }

                // The handler is detached while the list is rebuilt and a selection is made in
                // code; otherwise the programmatic selection would set IsDirty and record
                // _newRecordKey as if the user had chosen it.
                cmbIndex.SelectedIndexChanged -= cmbIndex_SelectedIndexChanged;

                // A new record with no index gets the first free one, unless the user already
                // picked from the combo for this same record (its key was stored in
                // _newRecordKey), in which case their choice is kept by the else branch below.
                if (RecStatus == RecordStatus.New &&
                    _currentRecord.SpeedDial == 0 &&
                    _newRecordKey != _currentRecord.GetGuidValueAsHexStr())
                {
                    //select the speed dial index
                    cmbIndex.SelectedItem = GetNextAvailableIndex();

                    //If we cannot find a valid index and ther are 1000 directories in the system we should populate directories with NONE_DIR                    
                    if (cmbIndex.Items.Count == 1 && 
                        cmbIndex.SelectedItem == null && 
                        systemDirectories != null &&
                        systemDirectories.Count >= MAX_SYSTEM_SPEED_DIAL_ENTRIES)
                    {
                        cmbIndex.SelectedItem = Localise.LocalisedString.GetString("NONE_DIR");
                    }

                    // we kind of reset the speed dial selection here - for newly added stuff where we do not yet contain the key.
                    _newRecordKey = string.Empty;
                }
                else
                {
                    //select the speed dial index
                    cmbIndex.SelectedItem = ResolveSpeedDialToIndex(_currentRecord.SpeedDial);
                    if (strSelect != string.Empty && _currentRecord.SpeedDial == 0 && cmbIndex.Items.Contains(strSelect))
                    {
                        cmbIndex.SelectedItem = strSelect;
                    }
                }

                // Reattached only inside the null check, so the handler is never attached twice by
                // repeated calls.
                cmbIndex.SelectedIndexChanged += cmbIndex_SelectedIndexChanged;
            }
        }

        private void cmbIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RecStatus == RecordStatus.New)
            {
                // Records which new record the user chose an index for, so
                // PopulateSpeeddialIndexes does not replace that choice with the next free index.
                this._newRecordKey = this._currentRecord.GetGuidValueAsHexStr();
            }
            this.IsDirty = true;
        }

        #region partial template handling
        #region variables
        #endregion
        #region Access
        #endregion
        #region Utilities

        #region PartialTemplate Event Handlers


        public override void PartialTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Outside partial template mode the checkbox has no effect on the tab.
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                CheckBox cb = sender as CheckBox;
                var tp = DirectoryTabControl.SelectedTab;

                // make sure we have a valid tab page
                if (tp != null && PartialGroupDetails.ContainsKey(tp.Name))
                {
                    clsGroupDetail gd;
                    // get gropup details for the currrent tab page
                    PartialGroupDetails.TryGetValue(tp.Name, out gd);

                    if (gd != null)
                    {
                        if (cb.Checked)
                            gd.Modified = clsGroupDetail.ModificationType.Current;
                        else
                            gd.Modified = clsGroupDetail.ModificationType.None;

                        // Repaint so DirectoryTabControl_DrawItem shows the new colour.
                        DirectoryTabControl.Invalidate();//repaint the tab pages to indicate edit page
                    }
                }
            }
        }

        /// <summary>
        /// Fill the partial relative details for this configuration. (tabs and group templates)
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                // Exactly one entry per tab page; DirectoryTabControl_DrawItem looks entries up by
                // tab page name.
                PartialGroupDetails.Clear();

                List<PartialSysTemplate> gList = new List<PartialSysTemplate>(new PartialSysTemplate[]{
                    PartialSysTemplate.Directory102,PartialSysTemplate.Directory103,PartialSysTemplate.Directory104                     
                 }); //as we using only directory page for this implementation

                //remember we must have a one to one correspondence with the tabpages of the config UI
                PartialGroupDetails.Add(DirectoryTabPage.Name, new clsGroupDetail(DirectoryTabPage, // The tab page
                                                                    PartialTemplateGroupCheck(gList), // whether to show the check mark
                                                                    gList)); //Partial groups

                // Owner drawing is needed for the coloured tab backgrounds; in normal mode the
                // system draws the tabs.
                this.DirectoryTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
                this.DirectoryTabControl.Invalidate();
            }
            else
            {
                this.DirectoryTabControl.DrawMode = TabDrawMode.Normal;
            }
        }

        /// <summary>
        /// Check if the groups are available in the current configuration instance.
        /// </summary>
        /// <param name="_GroupList"></param>
        /// <returns></returns>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                if (_currentRecord != null)
                {
                    foreach (PartialSysTemplate _Groups in _GroupList)
                    {
                        if (_currentRecord.CheckGroupTemplateFlags(_Groups))
                        {
                            // Any one of the listed groups having its flag set marks the tab as
                            // changed earlier.
                            return clsGroupDetail.ModificationType.Previous;
                        }
                    }
                }
            }
            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// This method is used to paint the pages according the configuration properties.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DirectoryTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = sender as TabControl;
            TabPage tp = null;
            // assume that we have a tab control and also that the TabPages has more than 1 item
            if (tabControl.TabPages.Count > e.Index)
            {
                tp = tabControl.TabPages[e.Index];
            }

            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                clsGroupDetail g = null;
                if (tp != null && PartialGroupDetails.ContainsKey(tp.Name))
                {
                    // get the tab details
                    PartialGroupDetails.TryGetValue(tp.Name, out g);
                    if (g != null)
                    {
                        {
                            // repaint on FlagColor     
                            if (g.Modified == clsGroupDetail.ModificationType.Previous)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(g.PreviousModColor),
                                    e.Bounds);
                            }
                            else if (g.Modified == clsGroupDetail.ModificationType.Current)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(g.CurrentModColor),
                                    e.Bounds);
                            }
                        }
                    }
                }
                            
                // The checkbox change below is made with the checkbox event handling switched off
                // by PartialTemplateCBEvent, and on again afterwards, so drawing does not re-enter
                // PartialTemplateCheckBox_CheckedChanged.
                PartialTemplateCBEvent(true);

                if (tp != null && tabControl.SelectedIndex == e.Index)
                {
                    if (g != null && (g.Modified == clsGroupDetail.ModificationType.Current ||
                        g.Modified == clsGroupDetail.ModificationType.Previous))
                    {
                        PartialTemplateCheckBox.Checked = true;
                        EnablePage(g.TemplateTabPage, true);                        
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                        EnablePage(g.TemplateTabPage, false);                                   
                    }                    
                }

                PartialTemplateCBEvent(false);
            }

            if (ManagedCfgSystem.PartialTemplateMode && tp != null)
            {
                Rectangle r = e.Bounds;
                // Moves text up 2 pixels on the selected tab and down 1 otherwise, matching its
                // raised look.
                int _offset = (e.State == DrawItemState.Selected) ? -2 : 1;
                r.Offset(1, _offset);
                TextRenderer.DrawText(e.Graphics, tp.Text, this.Font,
                    r, tp.ForeColor);
            }
        }

        /// <summary>
        /// Update the partial flags.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                ManagedCfgDirectory orig = base._origDataRecord as ManagedCfgDirectory;
                if (orig != null)
                {
                    foreach (KeyValuePair<string, clsGroupDetail> kvp in PartialGroupDetails)
                    {
                        clsGroupDetail cgd = kvp.Value;
                        // Group flags on the original record are cleared only for groups marked
                        // for update whose tab is no longer marked as modified.
                        if (cgd.UpdateRequired && cgd.Modified == clsGroupDetail.ModificationType.None)
                        {
                            foreach (PartialSysTemplate partial in cgd.PartialGroupIdList)
                            {
                                orig.ClearGroupTemplateFlags(partial);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region PartialTemplate
        #endregion
        #endregion
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support. Do not change the method contents inside the source code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryPages));
            this.DirectoryTabControl = new System.Windows.Forms.TabControl();
            this.DirectoryTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tbKName = new System.Windows.Forms.Label();
            this.KNameEdit = new System.Windows.Forms.TextBox();
            this.managedCfgDirectoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbNumber = new System.Windows.Forms.Label();
            this.NumEdit = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.Label();
            this.NameEdit = new System.Windows.Forms.TextBox();
            this.lblIndex = new System.Windows.Forms.Label();
            this.cmbIndex = new System.Windows.Forms.ComboBox();
            this.DirectoryTabControl.SuspendLayout();
            this.DirectoryTabPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgDirectoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DirectoryTabControl
            // 
            resources.ApplyResources(this.DirectoryTabControl, "DirectoryTabControl");
            this.DirectoryTabControl.Controls.Add(this.DirectoryTabPage);
            this.DirectoryTabControl.Name = "DirectoryTabControl";
            this.DirectoryTabControl.SelectedIndex = 0;
            this.DirectoryTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DirectoryTabControl_DrawItem);
            // 
            // DirectoryTabPage
            // 
            this.DirectoryTabPage.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.DirectoryTabPage, "DirectoryTabPage");
            this.DirectoryTabPage.Name = "DirectoryTabPage";
            this.DirectoryTabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbKName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.KNameEdit, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbNumber, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.NumEdit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.NameEdit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIndex, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbIndex, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // tbKName
            // 
            resources.ApplyResources(this.tbKName, "tbKName");
            this.tbKName.Name = "tbKName";
            // 
            // KNameEdit
            // 
            resources.ApplyResources(this.KNameEdit, "KNameEdit");
            this.KNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgDirectoryBindingSource, "KName", true));
            this.KNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            this.KNameEdit.Name = "KNameEdit";
            // 
            // managedCfgDirectoryBindingSource
            // 
            this.managedCfgDirectoryBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgDirectory);
            // 
            // tbNumber
            // 
            resources.ApplyResources(this.tbNumber, "tbNumber");
            this.tbNumber.Name = "tbNumber";
            // 
            // NumEdit
            // 
            resources.ApplyResources(this.NumEdit, "NumEdit");
            this.NumEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgDirectoryBindingSource, "Number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NumEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxDirNumLen", true));
            this.NumEdit.Name = "NumEdit";
            this.NumEdit.TextChanged += new System.EventHandler(this.TextChanged);
            this.NumEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumEdit_KeyPress);
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            // 
            // NameEdit
            // 
            resources.ApplyResources(this.NameEdit, "NameEdit");
            this.NameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgDirectoryBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NameEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxDirNameLen", true));
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.TextChanged += new System.EventHandler(this.TextChanged);
            this.NameEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NameEdit_KeyPress);
            // 
            // lblIndex
            // 
            resources.ApplyResources(this.lblIndex, "lblIndex");
            this.lblIndex.Name = "lblIndex";
            // 
            // cmbIndex
            // 
            this.cmbIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndex.FormattingEnabled = true;
            resources.ApplyResources(this.cmbIndex, "cmbIndex");
            this.cmbIndex.Name = "cmbIndex";
            this.cmbIndex.SelectedIndexChanged += new System.EventHandler(this.cmbIndex_SelectedIndexChanged);
            // 
            // DirectoryPages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.DirectoryTabControl);
            this.Name = "DirectoryPages";
            this.DirectoryTabControl.ResumeLayout(false);
            this.DirectoryTabPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgDirectoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
