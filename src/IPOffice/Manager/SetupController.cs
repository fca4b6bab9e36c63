using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using System.Diagnostics;
using System.Reflection;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Singleton that keeps one TaskControl page per Setup and reuses it on every selection until
    /// Close.
    /// </summary>
    public class SetupController : ISetupController
    {
        #region Private Fields

        private ManagedCfgSystem _system;
        private Dictionary<Setup, TaskControl> _setupsMap;
        private EditMode _editMode;
        private bool _doNotInitializeSetup;

        //
        // This is the sigletone instance of the SetupController class
        //
        private static ISetupController _instance;

        //
        // This is the container that the setup page lives in.
        //
        private ISetupContainer _setupContainer;

        //
        // This is the current setup shown in the setup pane
        //
        private Setup _currentSetup;

        //
        // This is the current setup control shown in the setup pane
        //
        private TaskControl _setupControl;

        #endregion Private Fields

        #region C'tor

        //
        // Constructor of the SetupController class
        //
        private SetupController(ManagedCfgSystem system)
        {
            this._system = system;
            this._setupsMap = new Dictionary<Setup, TaskControl>();

            // The container needs MainForm.Instance.StandardView to exist at construction time.
            this.CreateSetupContainer();
        }

        #endregion C'tor

        #region  Public Properties

        /// <summary>
        /// Get/Set
        /// True - if we dont want to initilaize the setup page. Default is False
        /// </summary>
        public bool DoNotInitializeSetup
        {
            get { return this._doNotInitializeSetup; }
            set { this._doNotInitializeSetup = value; }
        }

        /// <summary>
        /// Gets or sets the configuration edit mode.
        /// </summary>
        /// <value>The configuration edit mode.</value>
        public EditMode EditMode
        {
            get { return this._editMode; }
            set
            {
                this._editMode = value;
                // Only Workflow mode hides Back. Other modes leave its state unchanged.
                if (this._editMode == EditMode.Workflow) // we're in workflow mode
                {
                    TaskController.Instance.TaskPane.ShowBack(false);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CurrentSystem
        /// </summary>
        /// <value>The current system.</value>
        public ManagedCfgSystem CurrentSystem
        {
            get { return this._system; }
            set
            {
                // Pages are updated only when the reference actually changes, so assigning the
                // same system does nothing.
                if (value != this._system)
                {
                    this._system = value;
                    if (_setupsMap != null)
                    {
                        foreach (TaskControl tctrl in _setupsMap.Values)
                        {
                            tctrl.UpdateSystem(value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the setup container.
        /// </summary>
        /// <value>The setup container.</value>
        public ISetupContainer SetupContainer
        {
            get { return this._setupContainer; }
            set { this._setupContainer = value; }
        }

        /// <summary>
        /// Gets or sets the current setup.
        /// </summary>
        /// <value>The current setup.</value>
        public Setup CurrentSetup
        {
            get { return this._currentSetup; }
            set { this._currentSetup = value; }
        }
        #endregion Public Properties

        #region Singletone Properties

        /// <summary>
        /// Gets the setup controller's instance.
        /// </summary>
        /// <value>The instance.</value>
        public static ISetupController Instance
        {
            get
            {
                // The first access builds the controller from MainForm.Instance.CurrentSystem, so
                // MainForm must already exist.
                if (SetupController._instance == null)
                {
                    SetupController._instance = new SetupController(MainForm.Instance.CurrentSystem);
                    return SetupController._instance;
                }
                return SetupController._instance;
            }
        }

        #endregion Singletone Properties

        #region ISetupController Members

        /// <summary>
        /// Gets or sets the list of the available setups.
        /// </summary>
        /// <value>The setups.</value>
        public ICollection<Setup> Setups
        {
            get
            {
                return _setupsMap.Keys;
            }
            set
            {
                if (value != null)
                {
                    foreach (Setup setup in value)
                    {
                        // An existing page is kept and reused. Setups missing from the new
                        // collection stay in the map even though the container no longer lists
                        // them.
                        if (!this._setupsMap.ContainsKey(setup))
                        {
                            this._setupsMap.Add(setup, this.CreateSetupPage(setup));
                        }
                    }

                    // The container is bound to the collection passed in, not to the map's keys.
                    this._setupContainer.DataSource = value;
                }
            }
        }

        /// <summary>
        /// Gets the setup from setup control.
        /// </summary>
        /// <param name="taskControl">The task control.</param>
        /// <returns>The setup relevant to that control.</returns>
        public Setup GetSetupFromSetupControl(TaskControl taskControl)
        {
            // This is a linear search by reference. It returns null for a control that is not a
            // setup page.
            foreach (KeyValuePair<Setup, TaskControl> keyValue in this._setupsMap)
            {
                if (keyValue.Value == taskControl)
                {
                    return keyValue.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            TaskController.Instance.CurrentSystem = MainForm.Instance.CurrentSystem;
            foreach (Setup setup in this._setupsMap.Keys)
            {
                try
                {
                    // Each page initializes hidden and with layout suspended. OnPageleave then
                    // runs on it as if the user had already left it.
                    this._setupsMap[setup].Visible = false;
                    this._setupsMap[setup].SuspendLayout();
                    this._setupsMap[setup].Initialize();
                    this._setupsMap[setup].OnPageleave();
                    this._setupsMap[setup].ResumeLayout();
                    this._setupsMap[setup].Visible = true;
                    this.CurrentSetup = setup;
                    TaskController.Instance.Initialize();
                }
                catch (Exception e)
                {
                    // A failure in one page is only traced, and the loop moves on to the next
                    // page.
                    Trace.Write(e.Message);
                }
            }

            // After every page is initialized, the current setup is reset to the first key in
            // enumeration order. With an empty map, CurrentSetup keeps its previous value.
            foreach (Setup setup in this._setupsMap.Keys)
            {
                this.CurrentSetup = setup;
                TaskController.Instance.Initialize();
                break;
            }

            TaskController.Instance.TaskPane.ShowHome(true);
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns>True in the case the setup has been saved successfully</returns>
        public bool Save()
        {
            // Only the current setup's page is saved. IsDirty is still cleared when no setup is
            // current.
            if (CanSave())
            {
                if (this._currentSetup != null)
                {
                    this._setupsMap[this._currentSetup].Save();
                }
                TaskController.Instance.TaskPane.IsDirty = false;
                MainForm.Instance.EnableSave();
                return true;
            }
            else
            {
                ShowErrorMessage();
                return false;
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        public bool CanSave()
        {
            TaskControl task = TaskController.Instance.TaskPane.TaskControl;
            // With no control on the task pane, saving is not allowed.
            if (task != null && !task.HasErrors())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            if (TaskController.Instance.TaskPane != null)
            {
                TaskController.Instance.TaskPane.IsDirty = false;
            }
            // Every page is disposed and the map emptied. Setups must be assigned again before any
            // SelectSetup call, or the map lookup throws.
            foreach (TaskControl taskControl in this._setupsMap.Values)
            {
                taskControl.Dispose();
            }
            this._setupsMap.Clear();
            this._currentSetup = null;
            TaskController.Instance.TaskPane.ShowHome(false);
        }

        /// <summary>
        /// Determines whether this instance [can leave setup] the specified setup.
        /// </summary>
        /// <param name="setup">The setup.</param>
        /// <returns>
        /// 	<c>true</c> if this instance [can leave setup] the specified setup; otherwise, <c>false</c>.
        /// </returns>
        public bool CanLeaveSetup(Setup setup)
        {
            // Prompting first may save or discard. A failed Save leaves IsDirty set and shows the
            // error, so the leave is refused below.
            this.CheckDirtySetup();

            if (TaskController.Instance.TaskPane.IsDirty && !this.CanSave())
            {
                return false;
            }
            else
            {
                this._setupsMap[setup].OnPageleave();
                return true;
            }
        }

        /// <summary>
        /// Shows the error message when we cant save.
        /// </summary>
        public void ShowErrorMessage()
        {
            MessageBox.Show(Resources.SM_ERROR_MESSAGE_WHILE_SAVING, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        public void Cancel()
        {
            if (this._currentSetup != null)
            {
                this._setupsMap[this._currentSetup].Cancel();
            }
            TaskController.Instance.TaskPane.IsDirty = false;
        }

        /// <summary>
        /// Selects the setup.
        /// </summary>
        /// <param name="setup">The setup.</param>
        public void SelectSetup(Setup setup)
        {
            // With no current setup or no control on the task pane, the leave checks are skipped,
            // so the first selection never prompts. While a task page is showing, the task's leave
            // rule applies even when the same setup is picked again.
            if (this._currentSetup != null && TaskController.Instance.TaskPane.TaskControl != null)
            {
                if (TaskController.Instance.IsTaskPage(TaskController.Instance.TaskPane.TaskControl))
                {
                    if (TaskController.Instance.CanLeaveTask(TaskController.Instance.CurrentTask) == false)
                    {
                        return;
                    }
                }
                else if (!ReferenceEquals(this._currentSetup, setup) && !this.CanLeaveSetup(this._currentSetup))
                {
                    return;
                }
            }

            //
            // Set current page
            //
            this._setupsMap[setup].Visible = false;
            // The setup must already be a key in the map, or this throws. The page stays hidden
            // and layout-suspended while the pane's control, system and tasks are swapped.
            this._setupsMap[setup].SuspendLayout();

            this._currentSetup = setup;
            this._setupControl = this._setupsMap[setup];
            TaskController.Instance.TaskPane.TaskControl = this._setupControl;
            TaskController.Instance.CurrentSystem = MainForm.Instance.CurrentSystem;
            TaskController.Instance.Tasks = setup.Tasks;
            this._setupsMap[setup].ResumeLayout();

            // When DoNotInitializeSetup is true, the page is not initialized and stays hidden from
            // the Visible = false above.
            if (!this.DoNotInitializeSetup)
            {
                this._setupControl.Initialize();
                this._setupsMap[setup].Visible = true;
            }

            // Check if this is the "Home Page".
            if (IsHomePage(setup))
            {
                TaskController.Instance.TaskPane.EnableHome(false);
                // The home page forces Workflow mode, which hides the Back button.
                this.EditMode = EditMode.Workflow;

                // Enable / Disable the buttons appropriately for the "Home Page": 
                if (MainForm.Instance.CanSaveConfiguration)
                {
                    TaskController.Instance.TaskPane.EnableSave(true);
                    TaskController.Instance.TaskPane.EnableCancel(true);
                }
                else
                {
                    TaskController.Instance.TaskPane.EnableSave(false);
                    TaskController.Instance.TaskPane.EnableCancel(false);
                }
            }
            else
                TaskController.Instance.TaskPane.EnableHome(true);
        }

        private static bool IsHomePage(Setup setup)
        {
            // The home page is recognised by its localised caption. A setup named from any other
            // string never counts as home.
            return (setup.Name == Galdevia.IPOffice.Localise.LocalisedString.GetString("INVENTORY_CAPTION"));
        }

        /// <summary>
        /// Selects the setup.
        /// </summary>
        /// <param name="setupName">Name of the setup.</param>
        public void SelectSetup(string setupName)
        {
            // Only the first setup with a matching name is selected. An unknown name does nothing.
            foreach (Setup setup in this._setupsMap.Keys)
            {
                if (setup.Name == setupName)
                {
                    this.SelectSetup(setup);
                    break;
                }
            }
        }

        /// <summary>
        /// Checks the dirty setup.
        /// </summary>
        public void CheckDirtySetup()
        {
            if (TaskController.Instance.TaskPane.IsDirty)
            {
                // Yes saves, and a failed save leaves the record dirty. No discards the changes
                // through Cancel.
                DialogResult ret = MessageBox.Show(Resources.RECORDNOTSAVED, Resources.RECORDCHANGED, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret == DialogResult.Yes)
                {
                    this.Save();
                }
                else
                {
                    this.Cancel();
                }
            }
        }

        /// <summary>
        /// Goes to the previous screen.
        /// </summary>
        public void Back()
        {
            if (this._currentSetup != null)
            {
                this._setupsMap[this._currentSetup].Back();
            }
        }

        /// <summary>
        /// Updates the view info.
        /// </summary>
        /// <param name="viewInfo">The view info.</param>
        public void UpdateViewInfo(AdminTasksViewInfo viewInfo)
        {
            if (this._setupsMap != null)
            {
                foreach (Setup setup in this._setupsMap.Keys)
                {
                    this._setupsMap[setup].ViewInfo = viewInfo;
                }
            }
        }

        #endregion ISetupController Members

        #region Private Methods

        /// <summary>
        /// Creates the setup page.
        /// </summary>
        /// <param name="setup">The setup.</param>
        /// <returns></returns>
        private TaskControl CreateSetupPage(Setup setup)
        {
            // GetConstructor with a type array finds only public instance constructors. Each setup
            // type needs one taking (TaskPane, TaskController).
            ConstructorInfo constructor = setup.Type.GetConstructor(
                new Type[] { typeof(TaskPane), typeof(TaskController) }
                );

            if (constructor != null)
            {
                return (TaskControl)constructor.Invoke(new object[] { TaskController.Instance.TaskPane, TaskController.Instance });
            }

            // The exception leaves the Setups setter. Pages added earlier in that loop stay in the
            // map.
            PageNotCreatedException ex = new PageNotCreatedException("Error while creating setup page. There is no constructor matching the required format.");
            UpgdWiz.UpgradeWiz.TraceEvent(TraceEventType.Error, 0, ex.Message);
            throw ex;
        }

        /// <summary>
        /// Creates the setup container.
        /// </summary>
        private void CreateSetupContainer()
        {
            if (this._setupContainer == null)
            {
                // Later code casts this field to SetupContainer, so it must stay that concrete
                // type.
                this._setupContainer = new SetupContainer(MainForm.Instance.StandardView);
                ((SetupContainer)this._setupContainer).Dock = DockStyle.Fill;
                ((SetupContainer)this._setupContainer).Visible = true;
            }
        }

        #endregion Private Methods
    }
}
