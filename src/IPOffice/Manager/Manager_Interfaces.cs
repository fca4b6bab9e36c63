/*
 * Defines the contracts between the admin-tasks views and their controllers. Container interfaces
 * take data and show a selected setup or task, and controller interfaces drive selection, dirty
 * checks, saving, cancelling and navigation. The task container holds a reference to its
 * controller, but the setup container has no such back-reference.
 */
using System.Collections;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    public interface ISetupContainer
    {
        ICollection<Setup> DataSource { get; set; }
        void DisplayErrorPage(ValidationErrorInfo error);
        void SelectSetup(Setup setup);
        void SelectSetup(string setupName);
        /// <summary>
        /// The bool result reports whether the systems were accepted.
        /// </summary>
        bool SetSystems(List<ManagedCfgSystem> systems);
        void ShowSetupOptions();
        void SelectFirstSetup();
    }

    public interface ISetupController
    {
        EditMode EditMode { get; set; }
        ISetupContainer SetupContainer { get; set; }
        ICollection<Setup> Setups { get; set; }
        Setup CurrentSetup { get; set; }
        ManagedCfgSystem CurrentSystem { get; set; }
        bool DoNotInitializeSetup { get; set; }
        void Initialize();
        void SelectSetup(Setup setup);
        Setup GetSetupFromSetupControl(TaskControl taskControl);
        bool Save();
        void Cancel();
        void CheckDirtySetup();
        bool CanSave();
        void Close();
        void Back();
        bool CanLeaveSetup(Setup setup);
        void UpdateViewInfo(AdminTasksViewInfo viewInfo);
    }

    public interface ITaskContainer
    {
        ICollection<Task> DataSource { get; set; }
        ITaskController TaskController { get; set; }
        void SelectTask(Task task);
        void SelectTask(string taskName);
    }

    public interface ITaskController
    {
        ICollection<Task> Tasks { get; set; }
        ManagedCfgSystem CurrentSystem { get; set; }
        /// <summary>
        /// This exposes the concrete TaskContainer read-only, whereas ISetupController exposes its
        /// container as the settable ISetupContainer interface.
        /// </summary>
        TaskContainer TaskContainer { get; }
        TaskPane TaskPane { get; }
        Task CurrentTask { get; }

        void Initialize();
        void SelectTask(Task task);
        bool Save();
        void Back();
        void Cancel();
        void CheckDirtyTask();
        bool IsTaskPage(TaskControl page);
        /// <summary>
        /// An error is identified by system key, record type, error type, field name and key, while
        /// lookup by control uses only the field name and field key.
        /// </summary>
        void RemoveError(string sysKey, ManagedRecord.ManagedRecordType recordType, ValidationErrorType errorType, string fieldName, string strKey);
        void AddError(ValidationErrorInfo error);
        ICollection GetErrorsForControl(string fieldName, string fieldKey);
        Task GetTaskFromTaskControl(TaskControl taskControl);
        bool CanSave();
        void Close();
        bool CanLeaveTask(Task task);
        void UpdateViewInfo(AdminTasksViewInfo viewInfo);
    }

    /// <summary>
    /// Execute takes no inputs and returns nothing, so each implementation carries the state it
    /// lays out.
    /// </summary>
    public interface LayoutAlgorithm
    {
        void Execute();
    }
}
