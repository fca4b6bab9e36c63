/*
 * Singleton that coordinates task pages. It maps each Task to the TaskControl page built for it by
 * reflection, and it owns the TaskPane and TaskContainer that show those pages. Initialize takes
 * the tasks from the current setup: the Tasks setter creates any missing pages and binds the
 * container, then every page is initialised. SelectTask puts a page into the pane once the leave
 * checks allow it. Save, CanSave and CanLeaveTask rely on the pane's IsDirty flag and on HasErrors
 * of the page shown in the pane. Close disposes all pages and empties the map, but the singleton,
 * pane and container stay.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using UpgdWiz;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    public class TaskController: ITaskController
    {
        #region Private Member Data

        private ManagedCfgSystem _system;
        private TaskControl _currentTaskControl;
        private Task _currentTask = null;
        /// <summary>
        /// One page per task, created once and reused on later selections; nothing removes entries
        /// except Close.
        /// </summary>
        private Dictionary<Task, TaskControl> _tasksMap;

        private TaskContainer _taskContainer;

        private TaskPane _taskPane;

        private static ITaskController _instance;

        #endregion

        #region Public Properties

        public static ITaskController Instance
        {
            get
            {
                // Created lazily on first read from MainForm's current system. Close never resets
                // it, so the same controller, pane and container serve later setups.
                if (_instance == null)
                {
                    _instance = new TaskController(MainForm.Instance.CurrentSystem);
                    return _instance;
                }
                return _instance;
            }
        }

        public ManagedCfgSystem CurrentSystem
        {
            set
            {
                // Assigning the same system does nothing. On a change, the setup controller is
                // told first, then every page built so far gets UpdateSystem.
                if (value != _system)
                {
                    SetupController.Instance.CurrentSystem = value;
                    _system = value;

                    if (_tasksMap != null)
                    {
                        foreach (TaskControl taskControl in _tasksMap.Values)
                        {
                            taskControl.UpdateSystem(value);
                        }
                    }
                }
            }
            get
            {
                return _system;
            }
        }

        public TaskPane TaskPane
        {
            get
            {
                return _taskPane;
            }
        }

        public Task CurrentTask
        {
            get
            {
                return _currentTask;
            }
        }

        public TaskContainer TaskContainer
        {
            get
            {
                return _taskContainer;
            }
        }

        public ICollection<Task> Tasks
        {
            get
            {
                // Returns the map's live key collection, so it also shows pages added later.
                return _tasksMap.Keys;
            }
            set
            {
                // Null is ignored and leaves the container's old source. Only tasks not yet mapped
                // get a page, so assigning the same tasks again keeps the existing pages. The
                // container is bound to the given collection, not to the map's keys.
                if (value != null)
                {
                    foreach (Task task in value)
                    {
                        if (!this._tasksMap.ContainsKey(task))
                        {
                            _tasksMap.Add(task, CreateTaskPage(task));
                        }
                    }
                    _taskContainer.DataSource = value;
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Private, so only Instance builds it; the pane is created before the container, and both
        /// point back to this controller.
        /// </summary>
        private TaskController(ManagedCfgSystem system)
        {
            _system = system;
            _tasksMap = new Dictionary<Task, TaskControl>();
            CreateTaskPane();
            CreateTaskContainer();
        }
        #endregion

        #region Public Methods

        public void Initialize()
        {
            if (SetupController.Instance.CurrentSetup != null)
            {
                // Assigning Tasks first ensures every task below has a page, so the indexer in the
                // loop cannot miss.
                this.Tasks = SetupController.Instance.CurrentSetup.Tasks;

                // Every page in the setup is initialised up front, not only the one that gets
                // selected.
                foreach (Task task in SetupController.Instance.CurrentSetup.Tasks)
                {
                    _tasksMap[task].Visible = false; //To prevent place holder to be visible
                    _tasksMap[task].SuspendLayout();
                    _tasksMap[task].Initialize();
                    _tasksMap[task].OnPageleave(); //clear the error before loading the page 
                    _tasksMap[task].ResumeLayout();
                    _tasksMap[task].Visible = true;
                }
            }
        }

        public void SelectTask(Task task)
        {
            // Leave checks run only when some task is already current. If the pane shows one of
            // this controller's pages, moving to a different task needs CanLeaveTask, which may
            // prompt to save; reselecting the same task skips that check. If the pane shows some
            // other control, the setup controller decides, based on the current task's Setup.
            if (_currentTask != null) 
            {

                if (this.IsTaskPage(this.TaskPane.TaskControl))
                {
                    if (_currentTask != task)
                    {
                        if (!(CanLeaveTask(_currentTask)))
                        {
                            return;
                        }
                    }
                }
                else if (!SetupController.Instance.CanLeaveSetup(_currentTask.Setup))
                {
                    return;
                }
            }

            // The task must already be mapped (through Tasks or Initialize), or the indexer throws
            // KeyNotFoundException.
            _tasksMap[task].Visible = false; //To prevent place holder to be visible
            _tasksMap[task].SuspendLayout();

             _currentTask = task;
            _currentTaskControl = _tasksMap[task];
            _taskPane.TaskControl = _currentTaskControl;
            // Runs again on every selection, after the page has been put into the pane.
            _currentTaskControl.Initialize();

            _tasksMap[task].ResumeLayout();
            _tasksMap[task].Visible = true;

            this.TaskPane.EnableHome(true);
        }

        public bool Save()
        {
            // A refused save keeps IsDirty set and shows the error box. With no current task, the
            // flag is still cleared and true is returned.
            if (CanSave())
            {
                if (_currentTask != null)
                {
                    _tasksMap[_currentTask].Save();
                }
                this.TaskPane.IsDirty = false;
                MainForm.Instance.EnableSave();
                return true;
            }
            else
            {
                ShowErrorMessage();
                return false;
            }
        }

        public bool CanSave()
        {
            // Checks the page shown in the pane, which may not be _currentTask's page; an empty
            // pane means saving is refused.
            TaskControl currntTaskPage = this.TaskPane.TaskControl;
            if (currntTaskPage != null && !currntTaskPage.HasErrors())
            {
                return true;
            }
            return false;
        }

        public void Close()
        {
            if (this.TaskPane != null)
            {
                this.TaskPane.IsDirty = false;
            }

            //Close the tasks
            foreach (TaskControl taskControl in _tasksMap.Values)
            {
                taskControl.Dispose();
            }
            _tasksMap.Clear();
            _currentTask = null;
        }

        public void Back()
        {
            if (_currentTask != null) 
            {
                _tasksMap[_currentTask].Back();
            }            
        }

        public bool CanLeaveTask(Task task)
        {
            // For example, if the user answers Yes and the save fails, IsDirty stays true and
            // CanSave is still false, so leaving is refused. Answering No cancels and clears
            // IsDirty, so leaving goes ahead.
            CheckDirtyTask();
            if (this._taskPane.IsDirty && !CanSave())
            {
                return false;
            }

            // Called on the page being left, which is passed in as task; the map must hold it.
            _tasksMap[task].OnPageleave(); //reset the page fro errors etc
            return true;
        }

        #endregion

        #region Private Methods
        private void ShowErrorMessage()
        {
            DialogResult result = MessageBox.Show(Resources.SM_ERROR_MESSAGE_WHILE_SAVING
                       , string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region ITaskController Members

        /// <summary>
        /// The page undoes its own edits first, then the dirty flag is cleared.
        /// </summary>
        public void Cancel()
        {
            if (_currentTask != null)
            {
                _tasksMap[_currentTask].Cancel();
            }
            this.TaskPane.IsDirty = false;
        }

        #endregion

        #region ITaskController Members


        public void CheckDirtyTask()
        {
            if (this.TaskPane.IsDirty)
            {
                // Yes goes through Save, which can fail and show the error box; any other answer
                // cancels through the current task's page.
                DialogResult dlgResult = MessageBox.Show(Resources.RECORDNOTSAVED, Resources.RECORDCHANGED, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                {
                    this.Save();
                }
                else
                {
                    this.Cancel();
                }
            }
        }

        public bool IsTaskPage(TaskControl page)
        {
            // ContainsValue scans every page, so this costs time linear in the number of tasks.
            if (_tasksMap.ContainsValue(page))
            {
                return true;
            }
            return false;
        }

        public void SelectRecord(CurrentRecordInfo currentRecord)
        {
            // Goes through Instance rather than this; the pane must be showing a page, or this
            // throws NullReferenceException.
            Instance.TaskPane.TaskControl.CurrentRecord = currentRecord;
        }

        public void UpdateViewInfo(AdminTasksViewInfo viewInfo)
        {
            if (_tasksMap != null)
            {
                // Sets the same view info on every page built so far; pages created later do not
                // get it from here.
                foreach (Task task in _tasksMap.Keys)
                {
                    _tasksMap[task].ViewInfo = viewInfo;
                }
            }
        }

        public void RemoveError(string sysKey, ManagedRecord.ManagedRecordType recordType, ValidationErrorType errorType, string fieldName, string strKey)
        {
            // Both error methods do nothing while the standard view has no error list.
            if (MainForm.Instance.StandardView.ErrorListView != null)
            {
                MainForm.Instance.StandardView.ErrorListView.RemoveError(sysKey, recordType, errorType, strKey, fieldName);
            }
        }

        public void AddError(ValidationErrorInfo error)
        {
            if (MainForm.Instance.StandardView.ErrorListView != null)
            {
                MainForm.Instance.StandardView.ErrorListView.AddError(error);
            }
        }

        public ICollection GetErrorsForControl(string p, string strKey)
        {
            ICollection collection = new ArrayList();
            return collection;
        }

        #endregion

        /// <summary>
        /// Reverse lookup by a linear scan; returns null for a control that is not one of this
        /// controller's pages, for example after Close.
        /// </summary>
        public Task GetTaskFromTaskControl(TaskControl taskControl)
        {
            foreach (KeyValuePair<Task, TaskControl> taskControlPair in _tasksMap)
            {
                if (taskControlPair.Value == taskControl)
                {
                    return taskControlPair.Key;
                }
            }
            return null;
        }
        private TaskControl CreateTaskPage(Task task)
        {
            // Looks on task.Type for a constructor taking the task pane and this controller, and
            // passes both in as arguments.
            ConstructorInfo ci =
                 task.Type.GetConstructor(new Type[] { typeof(Galdevia.IPOffice.Manager.TaskPane), typeof(Galdevia.IPOffice.Manager.TaskController) });
            if (ci != null)
            {
                // The new object is cast to TaskControl, so a task type that is not a TaskControl
                // throws InvalidCastException.
                return (TaskControl)ci.Invoke(new object[] { _taskPane, this });
            }
            else
            {
                // The error is traced before being thrown; it escapes from the Tasks setter, and
                // pages made earlier in that loop stay mapped.
                PageNotCreatedException pe = new PageNotCreatedException("Error while creating task page. There is no constructor matching the required format.");
                UpgradeWiz.TraceEvent(TraceEventType.Error, 0, pe.Message);
                throw pe;
            }
        }

        private void CreateTaskContainer()
        {
            if (_taskContainer == null)
            {
                _taskContainer = new TaskContainer(this);
                _taskContainer.Dock = DockStyle.Fill;
            }
            // Dock, visibility and the back reference are set on every call, not only when the
            // container is first created.
            _taskContainer.Dock = DockStyle.Fill;
            _taskContainer.Visible = true;
            _taskContainer.TaskController = this;
        }

        private void CreateTaskPane()
        {
            if (this.TaskPane == null)
            {
                _taskPane = new TaskPane(this);
                // Sized to the standard view's right pane, then docked to fill its parent.
                _taskPane.Size = MainForm.Instance.StandardView.RightPane.Size;
                _taskPane.Dock = DockStyle.Fill;
            }
            _taskPane.TaskController = this;
        }
    }
}
