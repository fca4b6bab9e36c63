using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The details pane: a caption, the details page (DetailsPaneControl) of the record shown,
    /// and OK/Cancel, which apply or drop the page's edits. It holds the page's dirty state and
    /// shows its validation errors.
    /// </summary>
    public class DetailsPaneBase : UserControl
    {
        private Label lbCaption;
        private Panel pagePanel;
        private FlowLayoutPanel buttonPanel;
        private Button btnOK;
        private Button btnCancel;
        private CheckBox cbPartialTemplate;
        private ErrorProvider errorProvider;
        private ErrorProvider warningProvider;
        private ErrorProvider infoProvider;
        private DetailsPaneControl _detailsControl;
        private EntriesPaneBase _entriesPane;
        private object _dataRecord;
        private ManagedRecord _shownRecord;
        private bool _isDirty;
        private bool _isIgnoreDirty;
        private int _suspended;
        private RecordStatus _recStatus = RecordStatus.None;

        public DetailsPaneBase(EntriesPaneBase entriesPane)
        {
            _entriesPane = entriesPane;
            lbCaption = new Label();
            lbCaption.Dock = DockStyle.Top;
            lbCaption.Height = 24;
            lbCaption.TextAlign = ContentAlignment.MiddleLeft;
            lbCaption.BackColor = SystemColors.ActiveCaption;
            lbCaption.ForeColor = SystemColors.ActiveCaptionText;
            lbCaption.AutoEllipsis = true;
            pagePanel = new Panel();
            pagePanel.Dock = DockStyle.Fill;
            pagePanel.AutoScroll = true;
            btnOK = new Button();
            btnOK.Text = Properties.Resources.OK;
            btnOK.Click += btnOK_Click;
            btnCancel = new Button();
            btnCancel.Text = Properties.Resources.ADMIN_REPORT_CANCEL;
            btnCancel.Click += btnCancel_Click;
            cbPartialTemplate = new CheckBox();
            cbPartialTemplate.Visible = MainForm.Instance != null && MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE;
            buttonPanel = new FlowLayoutPanel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Height = 32;
            buttonPanel.Controls.AddRange(new Control[] { btnCancel, btnOK, cbPartialTemplate });
            errorProvider = new ErrorProvider();
            warningProvider = new ErrorProvider();
            infoProvider = new ErrorProvider();
            errorProvider.ContainerControl = warningProvider.ContainerControl = infoProvider.ContainerControl = this;
            Controls.Add(pagePanel);
            Controls.Add(buttonPanel);
            Controls.Add(lbCaption);
            Dock = DockStyle.Fill;
            UpdateButtons();
        }

        public DetailsPaneControl DetailsControl
        {
            get { return _detailsControl; }
            set
            {
                if (_detailsControl == value)
                {
                    return;
                }
                if (_detailsControl != null)
                {
                    pagePanel.Controls.Remove(_detailsControl);
                }
                _detailsControl = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    pagePanel.Controls.Add(value);
                }
            }
        }

        public EntriesPaneBase EntriesPane
        {
            get { return _entriesPane; }
            set { _entriesPane = value; }
        }

        /// <summary>
        /// The record of the page; a page that prepares a new record hands it here, and it is
        /// bound to the page as ShowRecord binds one.
        /// </summary>
        public object DataRecord
        {
            get { return _dataRecord; }
            set
            {
                _dataRecord = value;
                if (_recStatus == RecordStatus.New && value is ManagedRecord && _detailsControl != null)
                {
                    BindPage((ManagedRecord)value);
                }
            }
        }

        public string Caption
        {
            get { return lbCaption.Text; }
            set { lbCaption.Text = value; }
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (_isIgnoreDirty || (value && _suspended > 0))
                {
                    return;
                }
                _isDirty = value;
                UpdateButtons();
            }
        }

        public bool IsIgnoreDirty
        {
            get { return _isIgnoreDirty; }
            set { _isIgnoreDirty = value; }
        }

        public RecordStatus RecStatus
        {
            get { return _recStatus; }
            set
            {
                _recStatus = value;
                UpdateButtons();
            }
        }

        public bool ListViewEditing { get; set; }

        public CheckBox PartialTemplateCheckBox
        {
            get { return cbPartialTemplate; }
        }

        private void UpdateButtons()
        {
            bool readOnly = _recStatus == RecordStatus.ReadOnly;
            btnOK.Enabled = !readOnly && (_isDirty || _recStatus == RecordStatus.New);
            btnCancel.Enabled = _isDirty || _recStatus == RecordStatus.New;
        }

        private static readonly System.Collections.Generic.HashSet<Binding> convertedBindings = new System.Collections.Generic.HashSet<Binding>();

        /// <summary>
        /// Check boxes bind their CheckState to the records' bool fields, and address boxes their
        /// Text to IPAddress fields: the binding converts between the two (Mono's bindings do not
        /// do it themselves).
        /// </summary>
        internal static void ConvertBindings(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.PropertyName == "CheckState" && convertedBindings.Add(binding))
                    {
                        binding.Format += (sender, e) => { if (e.Value is bool && e.DesiredType == typeof(CheckState)) e.Value = (bool)e.Value ? CheckState.Checked : CheckState.Unchecked; };
                        binding.Parse += (sender, e) => { if (e.Value is CheckState && e.DesiredType == typeof(bool)) e.Value = (CheckState)e.Value != CheckState.Unchecked; };
                    }
                    else if (binding.PropertyName == "Text" && convertedBindings.Add(binding))
                    {
                        binding.Format += (sender, e) => { if (e.Value is System.Net.IPAddress) e.Value = e.Value.ToString(); };
                        binding.Parse += (sender, e) => { System.Net.IPAddress address; if (e.Value is string && e.DesiredType == typeof(System.Net.IPAddress) && System.Net.IPAddress.TryParse((string)e.Value, out address)) e.Value = address; };
                    }
                }
                ConvertBindings(control);
            }
        }

        /// <summary>
        /// Mono binds a control only when its binding context changes, and hands a new context on
        /// only to children that have none yet: controls of a tab page not yet shown are left
        /// unbound. Each such control is given the page's context, which binds it.
        /// </summary>
        private static void BindControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.DataBindings.Count > 0 && control.DataBindings[0].BindingManagerBase == null)
                {
                    control.BindingContext = parent.BindingContext;
                }
                BindControls(control);
            }
        }

        /// <summary>
        /// Shows a record of the list in the page.
        /// </summary>
        public void ShowRecord(ManagedRecord record)
        {
            _shownRecord = record;
            _recStatus = RecordStatus.Editable;
            _isIgnoreDirty = true;
            try
            {
                BindPage(record);
                _detailsControl.SetCaption();
                _detailsControl.Visible = true;
            }
            finally
            {
                _isIgnoreDirty = false;
            }
            _isDirty = false;
            UpdateButtons();
        }

        private void BindPage(ManagedRecord record)
        {
            ConvertBindings(_detailsControl);
            // The page is enabled for the record; its DataRecord may disable it again or mark
            // the record read-only, which leaves it disabled.
            _detailsControl.EnablePage(_detailsControl, true);
            _detailsControl.SetDataRecord(record);
            BindControls(_detailsControl);
            if (_recStatus == RecordStatus.ReadOnly)
            {
                _detailsControl.EnablePage(_detailsControl, false);
            }
        }

        /// <summary>
        /// Shows a record that is being created: it is only kept once OK is pressed. A kind
        /// without a page has nothing to show.
        /// </summary>
        public void PrepareNewRecord(ManagedRecord record)
        {
            if (_detailsControl == null)
            {
                return;
            }
            _shownRecord = record;
            _recStatus = RecordStatus.New;
            _detailsControl.PrepareNewRecord(record);
            _isDirty = true;
            UpdateButtons();
        }

        public void SelectOKBtn()
        {
            btnOK.Select();
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            if (_detailsControl == null)
            {
                return;
            }
            CancelEventArgs ce = new CancelEventArgs();
            _detailsControl.btnOK_Click(sender, ce);
            if (ce.Cancel)
            {
                return;
            }
            _isDirty = false;
            if (_recStatus == RecordStatus.New && _shownRecord is ManagedCfgUser)
            {
                OfferExtnForNewUser((ManagedCfgUser)_shownRecord);
            }
            if (_recStatus == RecordStatus.New && _entriesPane != null)
            {
                // The tree counts the records of the listed type, the new one now among them.
                _entriesPane.UpdateTreeView(_entriesPane.CurrentSystem, _entriesPane.RecordType);
            }
            RecStatus = RecordStatus.Editable;
            _detailsControl.SetCaption();
            // A page's OK may drop the new record (the E911 page keeps only the zones it lists).
            if (_shownRecord != null && !_shownRecord.IsDisposed)
            {
                RefreshErrorsForRecord(_shownRecord);
            }
            if (MainForm.Instance != null)
            {
                MainForm.Instance.EnableSave();
            }
        }

        /// <summary>
        /// A new user whose number no extension has is offered a VoIP extension of that number
        /// (AddNewExtnForUser); the kind chosen is added with the phone password given.
        /// </summary>
        private void OfferExtnForNewUser(ManagedCfgUser user)
        {
            ManagedCfgSystem system = user.ObjectsManagedSystem();
            if (system == null || string.IsNullOrEmpty(user.Extn) || system.GetExtnRecordByExtn(user.Extn) != null)
            {
                return;
            }
            using (AddNewExtnForUser dialog = new AddNewExtnForUser(system, user.Extn))
            {
                if (dialog.ShowDialog(MainForm.Instance) != DialogResult.OK || dialog.newextntype == AddNewExtnForUser.NewExtn.NONE)
                {
                    return;
                }
                // In the order of AddNewExtnForUser.NewExtn: NONE, SIP, H323, D100, ADMM.
                ManagedRecord.ManagedRecordSubType[] kinds = { ManagedRecord.ManagedRecordSubType.NONE, ManagedRecord.ManagedRecordSubType.SIPExtension, ManagedRecord.ManagedRecordSubType.H323Extension, ManagedRecord.ManagedRecordSubType.WDECTExtension, ManagedRecord.ManagedRecordSubType.IPDECTExtension };
                ManagedCfgExtnDS extn = (ManagedCfgExtnDS)system.NewItem(ManagedRecord.ManagedRecordType.Extension, kinds[(int)dialog.newextntype]);
                extn.UpdateCfgExtnFromObjectData();
                extn.Id = ManagedCfgExtn.FindNextFreeId(system, 8000);
                extn.Extn = user.Extn;
                extn.AgentPhonePassword = dialog.GetPassword();
                extn.Update();
                _entriesPane?.UpdateTreeView(system, ManagedRecord.ManagedRecordType.Extension);
            }
        }

        public void btnCancel_Click(object sender, EventArgs e)
        {
            if (_detailsControl == null)
            {
                return;
            }
            _detailsControl.btnCancel_Click(sender, new CancelEventArgs());
            bool wasNew = _recStatus == RecordStatus.New;
            _isDirty = false;
            if (wasNew)
            {
                _recStatus = RecordStatus.None;
                CleanUpCanceledNewRecord(_shownRecord);
            }
            else if (_shownRecord != null)
            {
                ShowRecord(_shownRecord);
            }
            UpdateButtons();
        }

        /// <summary>
        /// Drops a new record whose creation was cancelled.
        /// </summary>
        public void CleanUpCanceledNewRecord(ManagedRecord rec)
        {
            if (rec == null)
            {
                return;
            }
            ManagedCfgSystem system = rec.ObjectsManagedSystem();
            if (system != null)
            {
                system.DeleteItem(rec);
            }
            _shownRecord = null;
            _detailsControl.Visible = false;
            Caption = string.Empty;
            if (_entriesPane != null)
            {
                _entriesPane.PopulateRecordEntries();
            }
        }

        public void SuspendDisplay(DetailsPaneControl page)
        {
            _suspended++;
            page.SuspendLayout();
        }

        public void ResumeDisplay(DetailsPaneControl page)
        {
            page.ResumeLayout(true);
            _suspended--;
        }

        /// <summary>
        /// Marks the page dirty whenever a bound control of it changes.
        /// </summary>
        public void GetCallbackForBindings(DetailsPaneControl page)
        {
            AttachCallbacks(page, page);
        }

        private void AttachCallbacks(Control parent, DetailsPaneControl page)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.DataBindings.Count > 0)
                {
                    control.TextChanged -= page.icCallback;
                    control.TextChanged += page.icCallback;
                    if (control is CheckBox)
                    {
                        ((CheckBox)control).CheckedChanged -= page.icCallback;
                        ((CheckBox)control).CheckedChanged += page.icCallback;
                    }
                    else if (control is NumericUpDown)
                    {
                        ((NumericUpDown)control).ValueChanged -= page.icCallback;
                        ((NumericUpDown)control).ValueChanged += page.icCallback;
                    }
                    else if (control is ComboBox)
                    {
                        ((ComboBox)control).SelectedIndexChanged -= page.icCallback;
                        ((ComboBox)control).SelectedIndexChanged += page.icCallback;
                    }
                }
                if (control is TabControl)
                {
                    ((TabControl)control).Selecting -= page.Tab_Selecting_Callback;
                    ((TabControl)control).Selecting += page.Tab_Selecting_Callback;
                }
                AttachCallbacks(control, page);
            }
        }

        public void icCallback(object Sender, EventArgs e)
        {
            // A list editor reports only the user's changes; a bound control also changes while
            // a record is bound, which is not taken as an edit unless the control has the focus.
            Control control = Sender as Control;
            if (control == null || control is ListViewItemEditBase || control.Focused || control.ContainsFocus)
            {
                IsDirty = true;
            }
        }

        public void lcCallback(object Sender, ListChangedEventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// A tab is not left while a list view row is being edited.
        /// </summary>
        public void Tab_Selecting_Callback(object Sender, TabControlCancelEventArgs e)
        {
            e.Cancel = ListViewEditing;
        }

        public void SaveEditedListViews(Control parent, object sender, KeyEventArgs e)
        {
            ListViewEditing = false;
            _detailsControl.Focus();
        }

        public void CancelEditedListViews(Control parent, object sender, KeyEventArgs e)
        {
            ListViewEditing = false;
            _detailsControl.Focus();
        }

        public void PartialTemplateCBEvent(bool bDisable)
        {
            cbPartialTemplate.CheckedChanged -= _detailsControl.PartialTemplateCheckBox_CheckedChanged;
            if (!bDisable)
            {
                cbPartialTemplate.CheckedChanged += _detailsControl.PartialTemplateCheckBox_CheckedChanged;
            }
        }

        /// <summary>
        /// Shows the record's state (new, edited, read only) in the entries list.
        /// </summary>
        public void UpdateIcon()
        {
            ManagedRecord record = _dataRecord as ManagedRecord;
            if (_entriesPane != null && record != null && _recStatus != RecordStatus.New)
            {
                _entriesPane.UpdateEntry(_shownRecord ?? record);
            }
        }

        public void ValidateSystem()
        {
            if (MainForm.Instance != null && MainForm.Instance.StandardView != null)
            {
                MainForm.Instance.StandardView.ValidateSystems();
            }
        }

        #region Errors

        public void DisplayError(Control sender, string t)
        {
            SetError(sender, t);
        }

        public void DisplayWarning(Control sender, string t)
        {
            SetWarning(sender, t);
        }

        public void DisplayInformation(Control sender, string t)
        {
            SetInformation(sender, t);
        }

        public void SetError(Control sender, string t)
        {
            errorProvider.SetError(sender, t);
        }

        public void SetWarning(Control sender, string t)
        {
            warningProvider.SetError(sender, t);
        }

        public void SetInformation(Control sender, string t)
        {
            infoProvider.SetError(sender, t);
        }

        public void ClearErrorsForControl(Control ctl)
        {
            errorProvider.SetError(ctl, string.Empty);
            warningProvider.SetError(ctl, string.Empty);
            infoProvider.SetError(ctl, string.Empty);
        }

        public string GetErrorForControl(Control ctrl)
        {
            string error = errorProvider.GetError(ctrl);
            return error.Length > 0 ? error : warningProvider.GetError(ctrl);
        }

        /// <summary>
        /// Shows a control's validation errors beside it, each by its kind; bUpdate also puts
        /// them in the error pane.
        /// </summary>
        public void DisplayErrorInformation(Control sender, ArrayList arErrors, bool bUpdate)
        {
            DisplayErrorInformation(sender, arErrors, bUpdate, null);
        }

        public void DisplayErrorInformation(Control sender, ArrayList arErrors, bool bUpdate, string sKey)
        {
            ClearErrorsForControl(sender);
            foreach (ValidationErrorInfo error in arErrors)
            {
                if (error.ErrorType == ValidationErrorType.Error || error.ErrorType == ValidationErrorType.Fatal)
                    SetError(sender, error.Error);
                else if (error.ErrorType == ValidationErrorType.Warning)
                    SetWarning(sender, error.Error);
                else
                    SetInformation(sender, error.Error);
                if (bUpdate && MainForm.Instance != null)
                {
                    MainForm.Instance.StandardView.AddError(error);
                }
            }
        }

        public ArrayList GetCriticalErrorsForRecord(ManagedRecord.ManagedRecordType rType, string sKey, ValidationErrorType errorType, string sField)
        {
            return MainForm.Instance.StandardView.GetCriticalErrorsForRecord(rType, sKey, errorType, sField);
        }

        public void RemoveError(string sysKey, ValidationErrorType eType, string sFieldname, string strKey)
        {
            MainForm.Instance.StandardView.RemoveError(sysKey, _detailsControl.RecordType, eType, strKey, sFieldname);
        }

        public void RemoveErrorsForRecord(ManagedRecord rec)
        {
            MainForm.Instance.StandardView.ClearErrorsForRecordType(rec.Type, rec.GetKey());
        }

        /// <summary>
        /// Validates a record again and puts its errors in the error pane.
        /// </summary>
        public void RefreshErrorsForRecord(ManagedRecord rec)
        {
            RemoveErrorsForRecord(rec);
            MainForm.Instance.StandardView.AddErrors(rec.Validate(null), rec.ObjectsManagedSystem());
        }

        /// <summary>
        /// Selects the tab and control of the page bound to a field; false when none is.
        /// </summary>
        public bool DisplayControlForProperty(Control parent, string sFieldName)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.BindingMemberInfo.BindingField == sFieldName)
                    {
                        for (Control c = control; c != null && c != this; c = c.Parent)
                        {
                            TabPage page = c as TabPage;
                            if (page != null)
                            {
                                ((TabControl)page.Parent).SelectedTab = page;
                            }
                        }
                        control.Focus();
                        return true;
                    }
                }
                if (DisplayControlForProperty(control, sFieldName))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
