using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The pane of the admin tasks view that shows a task's page, with its caption and the Home,
    /// Back, Save, Cancel and Help buttons; it holds the page's dirty state and shows its errors.
    /// </summary>
    public class TaskPane : UserControl
    {
        private Label lbCaption;
        private Panel pagePanel;
        private FlowLayoutPanel buttonPanel;
        private Button btnHome;
        private Button btnBack;
        private Button btnSave;
        private Button btnCancel;
        private Button btnHelp;
        private ErrorProvider errorProvider;
        private ErrorProvider warningProvider;
        private TaskControl _taskControl;
        private bool _isDirty;

        public TaskPane()
        {
            lbCaption = new Label();
            lbCaption.Dock = DockStyle.Top;
            lbCaption.Height = 24;
            lbCaption.TextAlign = ContentAlignment.MiddleLeft;
            pagePanel = new Panel();
            pagePanel.Dock = DockStyle.Fill;
            pagePanel.AutoScroll = true;
            btnHome = NewButton("Home", delegate { Home(); });
            btnBack = NewButton("Back", delegate { if (ShowsSetupPage) SetupController.Instance.Back(); else if (TaskController != null) TaskController.Back(); });
            btnSave = NewButton(Properties.Resources.OK, delegate { if (ShowsSetupPage) SetupController.Instance.Save(); else if (TaskController != null) TaskController.Save(); });
            btnCancel = NewButton(Properties.Resources.ADMIN_REPORT_CANCEL, delegate { if (ShowsSetupPage) SetupController.Instance.Cancel(); else if (TaskController != null) TaskController.Cancel(); });
            btnHelp = NewButton("?", delegate { ProvideHelp(); });
            buttonPanel = new FlowLayoutPanel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Height = 32;
            buttonPanel.Controls.AddRange(new Control[] { btnHelp, btnCancel, btnSave, btnBack, btnHome });
            errorProvider = new ErrorProvider();
            warningProvider = new ErrorProvider();
            errorProvider.ContainerControl = warningProvider.ContainerControl = this;
            Controls.Add(pagePanel);
            Controls.Add(buttonPanel);
            Controls.Add(lbCaption);
            EnableSave(false);
            EnableCancel(false);
        }

        public TaskPane(ITaskController taskController)
            : this()
        {
            TaskController = taskController;
        }

        private Button NewButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            return button;
        }

        public ITaskController TaskController { get; set; }

        /// <summary>
        /// True while the page shown is a setup's own page: the setup controller saves, cancels and
        /// goes back for it, the task controller for a task's page.
        /// </summary>
        private bool ShowsSetupPage
        {
            get { return TaskController != null && _taskControl != null && !TaskController.IsTaskPage(_taskControl); }
        }

        public TaskControl TaskControl
        {
            get { return _taskControl; }
            set
            {
                if (_taskControl != null)
                {
                    pagePanel.Controls.Remove(_taskControl);
                }
                _taskControl = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    pagePanel.Controls.Add(value);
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
                _isDirty = value;
                EnableSave(value);
                EnableCancel(value);
            }
        }

        /// <summary>
        /// Home: back to the setups' options.
        /// </summary>
        private void Home()
        {
            if (TaskController != null && TaskController.CurrentTask != null && !TaskController.CanLeaveTask(TaskController.CurrentTask))
            {
                return;
            }
            ((SetupContainer)SetupController.Instance.SetupContainer).ShowSetupOptions();
        }

        public void ShowHome(bool show) { btnHome.Visible = show; }
        public void ShowBack(bool show) { btnBack.Visible = show; }
        public void ShowSave(bool show) { btnSave.Visible = show; }
        public void ShowCancel(bool show) { btnCancel.Visible = show; }
        public void EnableHome(bool enable) { btnHome.Enabled = enable; }
        public void EnableSave(bool enable) { btnSave.Enabled = enable; }
        public void EnableCancel(bool enable) { btnCancel.Enabled = enable; }

        public void ProvideHelp()
        {
            MainForm.Instance.ProvideHelp(_taskControl != null ? _taskControl.HelpContext : Galdevia.IPOffice.Help.HelpContextEnum.Home);
        }

        /// <summary>
        /// Drops a new record whose task was cancelled.
        /// </summary>
        public void CleanUpCanceledNewRecord(ManagedRecord record)
        {
            ManagedCfgSystem system = record != null ? record.ObjectsManagedSystem() : null;
            if (system != null)
            {
                system.DeleteItem(record);
            }
        }

        public void SetWarning(Control sender, string text)
        {
            warningProvider.SetError(sender, text);
        }

        public void ClearErrorsForControl(Control control)
        {
            errorProvider.SetError(control, string.Empty);
            warningProvider.SetError(control, string.Empty);
        }

        /// <summary>
        /// Shows a control's validation errors beside it and keeps them, tagged with the page,
        /// in the error list; key names the control or field they belong to.
        /// </summary>
        public void DisplayErrorInformation(Control sender, ArrayList errors, bool update, string key)
        {
            ClearErrorsForControl(sender);
            foreach (ValidationErrorInfo error in errors)
            {
                error.Tag = _taskControl;
                if (error.ErrorType == ValidationErrorType.Warning || error.ErrorType == ValidationErrorType.Information)
                    warningProvider.SetError(sender, error.Error);
                else
                    errorProvider.SetError(sender, error.Error);
                if (update && TaskController != null)
                {
                    TaskController.AddError(error);
                }
            }
        }

        /// <summary>
        /// Shows the errors of a record beside the page's controls bound to their fields.
        /// </summary>
        public void DisplayErrorsForControls(ManagedRecord.ManagedRecordType type, Control page, string key)
        {
            ArrayList errors = MainForm.Instance.StandardView.GetErrorsForControl(type, key, null);
            foreach (ValidationErrorInfo error in errors)
            {
                Control control = FindBoundControl(page, error.Field);
                if (control != null)
                {
                    DisplayErrorInformation(control, new ArrayList { error }, false, null);
                }
            }
        }

        private static Control FindBoundControl(Control parent, string field)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.BindingMemberInfo.BindingField == field)
                    {
                        return control;
                    }
                }
                Control found = FindBoundControl(control, field);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public void RemoveError(string sysKey, ManagedRecord.ManagedRecordType type, ValidationErrorType errorType, string fieldName, string key)
        {
            if (TaskController != null)
            {
                TaskController.RemoveError(sysKey, type, errorType, fieldName, key);
            }
        }
    }
}
