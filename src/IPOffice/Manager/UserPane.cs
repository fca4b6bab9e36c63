/*
 * Acts as the left-hand pane of the main window: it switches between the advanced tree view and
 * the admin-tasks view, and shows a summary of the current system. ShowAdvanceView and
 * ShowAdminTasksView both first ask IsWorkingOnAdminTasksView whether unsaved admin work blocks
 * the switch. They then call UpdateUI to show or hide panes, toolbars and menu items through
 * view-info objects. The admin-tasks path builds its setup list with GetSetups, which reloads
 * setupsMap through LoadSetupInformation and filters setups and tasks with CheckSystemMode. Most
 * shared state is read from MainForm.Instance, TaskController.Instance and
 * SetupController.Instance.
 */
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.SecurityManager;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The advanced path puts _mgrTv into the standard view's left pane in place of this control,
    /// while the admin-tasks path puts this control there, so only one of the two is hosted at a
    /// time.
    /// </summary>
    public class UserPane : UserControl
    {
        #region Private Member Variables

        /// <summary>
        /// Created once in the constructor and kept hidden until ShowAdvanceView adds it to the
        /// left pane and makes it visible.
        /// </summary>
        private mgrTreeView _mgrTv;

        // Views
        private MainView _mainView;

        /// <summary>
        /// Holds a clone of the main form's view info taken by UpdateUI on every admin-tasks switch
        /// and on every advanced switch after the first; it is replaced each time, not merged.
        /// </summary>
        public MainViewInfo cachedViewInfo;

        /// <summary>
        /// Setup lists are cached per system kind and reused by GetSetups, so Setup and Task
        /// objects found again by localised name keep their identity and task lists between calls.
        /// </summary>
        private List<Setup> _PESetups;
        private List<Setup> _IPOSetups; 

        /// <summary>
        /// Starts empty; the first ShowAdminTasksErrors call fills it with the TaskControl-tagged
        /// errors, and while it holds entries later calls replay it into the error list instead of
        /// filtering.
        /// </summary>
        private ArrayList _adminTasksErrors = new ArrayList();

        /// <summary>
        /// True until the first advanced-view UpdateUI, which applies the saved application view
        /// info rather than a clone of the current one.
        /// </summary>
        private bool IsInitialLoad = true;
        #endregion

        #region Public Properties

        public mgrTreeView  Tree
        {
            get 
            { 
                return _mgrTv;
            }
        }

        /// <summary>
        /// Always reads through the setup controller singleton; this pane only hosts the container
        /// and does not create it.
        /// </summary>
        public ISetupContainer SetupContainer
        {
            get
            {
                return SetupController.Instance.SetupContainer;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Designer setup runs first so every child control exists before anything else touches it.
        /// </summary>
        public UserPane(MainView mainView, Panel _entriesPanel, Panel _detailsPanel, ToolbarInfo _toolBarInfo)
        {

            InitializeComponent();

           
            // _mainView must be stored before CreateTree runs, because CreateTree passes _mainView
            // to the new tree.
            _mainView = mainView;            
            _mgrTv = CreateTree(_entriesPanel, _detailsPanel, _toolBarInfo);
        }

        /// <summary>
        /// To Facilitate a single point of saving data to file for both Advance View and Admin Tasks,
        /// SaveConfiguration() method is getting called only from Advance View.
        /// Where ever necessary tasks calls to staandard view's Save Configuration() method is removed and calling 
        /// SaveConfiguration() directly.
        /// </summary>
        /// <param name="existingFile"></param>
        internal void SaveConfiguration(bool existingFile)
        {
            // Dirty admin task pane: saving goes ahead only in the narrow case checked next;
            // otherwise the user is told to finish the pending updates.
            if (TaskController.Instance.TaskPane != null && TaskController.Instance.TaskPane.IsDirty)
            {
                // Saving while dirty is allowed only when the current control is not a task page
                // and the current setup's name equals the localised inventory caption.
                if (!TaskController.Instance.IsTaskPage(TaskController.Instance.TaskPane.TaskControl) &&
                    SetupController.Instance.CurrentSetup.Name == LocalisedString.GetString("INVENTORY_CAPTION"))
                {
                    if (existingFile)
                    {
                        MainForm.Instance.saveToolStripMenuItem_Click(this, null);
                    }
                    else
                    {
                        MainForm.Instance.saveAsToolStripMenuItem_Click(this, null);
                    }
                }
                else
                {
                    // Nothing is saved here and the dirty state is left as it is.
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.sCompleteConfigurationUpdates, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                // With nothing dirty, the current page's leave handling runs before the save
                // handlers are called.
                if (TaskController.Instance.TaskPane != null && TaskController.Instance.TaskPane.TaskControl != null)
                {
                     TaskController.Instance.TaskPane.TaskControl.OnPageleave();
                 }
                // existingFile true calls the save handler, false the save-as handler; both
                // receive null event arguments.
                if (existingFile)
                {
                    MainForm.Instance.saveToolStripMenuItem_Click(this, null);
                }
                else
                {
                    MainForm.Instance.saveAsToolStripMenuItem_Click(this, null);
                }
            }
        }

        /// <summary>
        /// The new tree is docked to fill and hidden; callers make it visible only after placing it
        /// in a pane.
        /// </summary>
        mgrTreeView CreateTree(Panel _entriesPanel, Panel _detailsPanel, ToolbarInfo _toolBarInfo)
        {
            mgrTreeView mgrTv;

            mgrTv = new mgrTreeView(_mainView, _entriesPanel, _detailsPanel, _toolBarInfo);

            mgrTv.Dock = DockStyle.Fill;
            mgrTv.Visible = false;

            return mgrTv;
        }

        /// <summary>
        /// Returns false and changes nothing when unsaved admin work blocks the switch; otherwise
        /// switches and returns true.
        /// </summary>
        public bool ShowAdvanceView()
        {
            if (IsWorkingOnAdminTasksView())
            {
                return false;
            }

            // CurrentView is set first because UpdateUI is given the new value and acts on it.
            MainForm.Instance.StandardView.CurrentView = ApplicationView.Advance;
            UpdateUI(MainForm.Instance.StandardView.CurrentView);

            // Copy the systems from the standard view to the tree view
            // This seems a little round about... Ideally we should transfer the systems straight to
            // the left pane of the advance view.  However, doing so would require substantial refactoring
            // to make the mgrClient available outside the standard view class.  Hence this copying of systems.
            List<ManagedCfgSystem> systems = null;
            // In SCN mode the SCN system list is the source instead of the ordinary system list.
            if (MainForm.Instance.SCNMode)
                systems = MainForm.Instance.SCNSystems;
            else
                systems = MainForm.Instance.Systems;

            if(systems != null)
            {
                bool changedSystems = false;;
                // The loop stops at the first listed system the standard tree lacks; SetSystems is
                // called only then, so a tree that already holds every listed system is not reset.
                foreach(ManagedCfgSystem system in systems)
                {
                    if (!MainForm.Instance.StandardView.TreeView.HasSystem(system))
                    {
                        changedSystems = true;
                        break;
                    }
                }
                if(changedSystems)
                    MainForm.Instance.StandardView.TreeView.SetSystems(systems);
            }

            // Template launches, and online ABG edits of a configuration template, fill the tree
            // from the template instead of the normal populate path.
            if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE || (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.ABG_ONLINE && MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.ConfigurationForABG && MainForm.Instance.CurrentManagerMode.ActionType == ActionType.EDIT))
            {
                MainForm.Instance.StandardView.TreeView.PopulateTemplate();
            }
            else
            {
                // If it is first load then we need special handling for the initial load of
                // the system edit nodes so that the earlier cached view info is used in
                // setting the view options
                MainForm.Instance.StandardView.TreeView.InitialTreeLoad = true;
                // InitialTreeLoad is raised only around this Populate call and lowered straight
                // after, so later populates run without the initial-load handling.
                MainForm.Instance.StandardView.TreeView.Populate();
                MainForm.Instance.StandardView.TreeView.InitialTreeLoad = false;
            }
            // The system summary is refreshed before the left pane is swapped.
            UpdateSystemInformation();
            // Clearing the pane removes whatever was hosted there, such as this UserPane after an
            // admin-tasks switch, before the tree is added.
            MainForm.Instance.StandardView.LeftPane.Controls.Clear();
            MainForm.Instance.StandardView.LeftPane.Controls.Add(_mgrTv);

            _mgrTv.Dock = DockStyle.Fill;
            _mgrTv.Visible = true;
			
            // Called last in both view switches, once the view and the pane contents are in place.
            MainForm.Instance.SetHelpNameSpace();

            return true;
        }

        /// <summary>
        /// Returns true when the switch must be refused. It returns false at once unless the
        /// admin-tasks view is current. A task page is checked through the task controller's dirty
        /// check and CanSave, any other page through the setup controller's. For example, a dirty
        /// task page with CanSave false gives true, and ShowAdvanceView returns false. TaskPane is
        /// dereferenced without a null check, so it must exist while this view is current.
        /// </summary>
        private bool IsWorkingOnAdminTasksView()
        {
            if (MainForm.Instance.StandardView.CurrentView != ApplicationView.AdminTasks)
            {
                return false;
            }
            // The dirty check runs before IsDirty is read so the flag reflects the page's current
            // state.
            if (TaskController.Instance.IsTaskPage(TaskController.Instance.TaskPane.TaskControl))
            {
                TaskController.Instance.CheckDirtyTask();
                if (TaskController.Instance.TaskPane.IsDirty && !TaskController.Instance.CanSave())
                {
                    return true;
                }
                return false;
            }
            else
            {
                SetupController.Instance.CheckDirtySetup();
                if (TaskController.Instance.TaskPane.IsDirty && !SetupController.Instance.CanSave())
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns false and changes nothing when IsWorkingOnAdminTasksView blocks; otherwise
        /// switches and returns true.
        /// </summary>
        public bool ShowAdminTasksView()
        {
            if (IsWorkingOnAdminTasksView())
            {
                return false;
            }

            // This control takes the left pane, replacing the tree that an advanced switch put
            // there.
            MainForm.Instance.StandardView.CurrentView = ApplicationView.AdminTasks;
            MainForm.Instance.StandardView.LeftPane.Controls.Clear();
            MainForm.Instance.StandardView.LeftPane.Controls.Add(this);
            
            // UpdateUI runs after the pane swap and clones the view info before it hides the other
            // panes.
            UpdateUI(MainForm.Instance.StandardView.CurrentView);

            // The task controller is pointed at the main form's current system before the setups
            // are built.
            TaskController.Instance.CurrentSystem = MainForm.Instance.CurrentSystem;

            // Setups must be assigned before Initialize so initialisation works on the list for
            // the current system kind.
            SetupController.Instance.Setups = GetSetups();
            SetupController.Instance.Initialize();
            
            // The tooltip setting is copied from application data only when admin-tasks view info
            // exists.
            if(MainForm.Instance.AdminTasksViewInfo!=null)
                MainForm.Instance.AdminTasksViewInfo.ShowToolTip = MainForm._appData.ShowToolTip;

            // Entering this view resets the current system's modification flag.
            if (MainForm.Instance.CurrentSystem != null)
                MainForm.Instance.CurrentSystem.AnyModifications = false;
            ShowAdminTasksErrors();

            ((SetupContainer)SetupController.Instance.SetupContainer).ShowSetupOptions();
            UpdateSystemInformation();

            // Clearing panelUserPane also removes the admin-tasks button if ShowAdminTasksBtn had
            // placed it there.
            panelUserPane.Controls.Clear();
            panelUserPane.Controls.Add((SetupContainer)SetupController.Instance.SetupContainer);
            ((SetupContainer)SetupController.Instance.SetupContainer).Dock = DockStyle.Fill;
            ((SetupContainer)SetupController.Instance.SetupContainer).Visible = true;

            MainForm.Instance.SetHelpNameSpace();
            return true;
        }

        /// <summary>
        ///  Clears the middle and right panes when there are no systems.
        /// </summary>
        /// <param name="systems"></param>
        public void SetSystems(List<ManagedCfgSystem> systems)
        {
            // Acts only on an empty list; a non-empty list leaves every pane unchanged, and a null
            // list throws.
            if (systems.Count == 0)
            {
                MainForm.Instance.StandardView.MiddlePane.Controls.Clear();
                MainForm.Instance.StandardView.RightPane.Controls.Clear();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Switches pane and toolbar state for the given view; None matches no case and changes
        /// nothing.
        /// </summary>
        private void UpdateUI(ApplicationView applicationView)
        {
            // The main view is used through IViewBase so it can be given view info with
            // UpdateView.
            IViewBase currentViewInfo = _mainView;
            switch (applicationView)
            {
                case ApplicationView.Advance:
                 {
                    grpBoxSystemDetails.Visible = false;
                    MainForm.Instance.StandardView.EnableEntriesPane(true);
                    MainForm.Instance.StandardView.EnableNavigationPane(true);
                    MainForm.Instance.StandardView.navToolbarVisible = true;
                    MainForm.Instance.EnableNavigationToolBar(true);

                    // The first advanced switch applies the saved application view info; every
                    // later one applies a clone of the main form's current view info.
                    if (IsInitialLoad)
                    {
                        currentViewInfo.UpdateView(MainForm._appData.ViewInfo);
                        MainForm.Instance.UpdateMenuItems(MainForm._appData.ViewInfo);
                        IsInitialLoad = false;
                    }
                    else
                    {
                        cachedViewInfo = (MainViewInfo)MainForm.Instance.ViewInfo.Clone();
                        if (cachedViewInfo != null)
                        {
                            // The navigation pane state is recorded before UpdateView can change
                            // it.
                            MainForm.Instance.StandardView.PrevAdminTaskNavigationPaneState = MainForm.Instance.StandardView.ShowNavigationPane;
                            currentViewInfo.UpdateView(cachedViewInfo);
                            MainForm.Instance.UpdateMenuItems(cachedViewInfo);
                        }
                    }
                    
                    // Every right-pane control is hidden on an advanced switch, whatever its type.
                    foreach (Control control in MainForm.Instance.StandardView.RightPane.Controls)
                    {
                        control.Visible = false;
                    }
                    break;
                 }
                case ApplicationView.AdminTasks:
                 {
                    // The clone is taken before tempViewInfo is applied, so it holds the settings
                    // in force before the switch.
                    cachedViewInfo = (MainViewInfo)MainForm.Instance.ViewInfo.Clone();
                    grpBoxSystemDetails.Visible = true;
                    // The temporary view hides the navigation, record entry and error panes and
                    // the navigation and main toolbars; only the admin-tasks toolbar setting is
                    // carried over from the clone.
                    MainViewInfo tempViewInfo = new MainViewInfo();
                    tempViewInfo.ShowNavigationPane = false;
                    tempViewInfo.ShowRecordEntryPane = false;
                    tempViewInfo.ShowErrorPane = false;
                    tempViewInfo.ShowNavigationToolbar = false;
                    tempViewInfo.ShowErrorPane = false;
                    tempViewInfo.ShowMainToolbar = false;
                    tempViewInfo.ShowAdminTasksToolbar = cachedViewInfo.ShowAdminTasksToolbar;
                    MainForm.Instance.StandardView.UpdateView(tempViewInfo);
                    MainForm.Instance.UpdateMenuItems(tempViewInfo);
                    MainForm.Instance.StandardView.EnableEntriesPane(false);
                    MainForm.Instance.StandardView.EnableNavigationPane(false);
                    foreach (Control control in MainForm.Instance.StandardView.RightPane.Controls)
                    {
                        // IsDirty is cleared on each details control in the right pane before
                        // those panes are hidden.
                        if (control is DetailsPaneBase 
                            && (control as DetailsPaneBase).DetailsControl != null)
                        {
                            (control as DetailsPaneBase).DetailsControl.IsDirty = false; 
                        }
                    }
                    // Only DetailsPaneBase controls are hidden here; other right-pane controls
                    // keep their visibility, unlike the advanced case.
                    foreach (Control control in MainForm.Instance.StandardView.RightPane.Controls)
                    {
                        if (control is DetailsPaneBase)
                        {
                            control.Visible = false;
                        }
                    }
                    MainForm.Instance.StandardView.navToolbarVisible = false;
                    MainForm.Instance.EnableNavigationToolBar(false);
                    break;
                 }
            }
        }
        
        /// <summary>
        /// When the cache is empty it stores the TaskControl-tagged errors, then removes from the
        /// error list every error without such a tag. When the cache holds errors, the list is
        /// cleared and refilled from it.
        /// </summary>
        void ShowAdminTasksErrors()
        {
            if (_adminTasksErrors.Count == 0)
            {
                // The cast depends on GetAdminTasksErrors returning an ArrayList, which it does.
                _adminTasksErrors = (ArrayList)GetAdminTasksErrors();

                ArrayList erroList = new ArrayList();
                // The errors are copied to a separate list first because RemoveError changes the
                // collection that would otherwise be enumerated while removing.
                foreach (ValidationErrorInfo error in MainForm.Instance.StandardView.ErrorListView.Errors)
                {
                    erroList.Add(error);
                }

                foreach (ValidationErrorInfo info in erroList)
                {
                    if (info == null || (info != null && !(info.Tag is TaskControl)))
                        MainForm.Instance.StandardView.ErrorListView.RemoveError(info.System, info.RecordType, info.ErrorType, info.Key, info.Field);
                }
            } 
            else
            {
                MainForm.Instance.StandardView.ErrorListView.ClearErrors();
                MainForm.Instance.StandardView.ErrorListView.AddErrors(_adminTasksErrors);
            }
        }

          
        /// <summary>
        /// Returns a new ArrayList of the error list's entries whose Tag is a TaskControl; entries
        /// with a null Tag fail the is test and are skipped.
        /// </summary>
        public ICollection GetAdminTasksErrors()
        {
            ArrayList errors = new ArrayList();
            foreach(ValidationErrorInfo info in MainForm.Instance.StandardView.ErrorListView.Errors)
            {
                if (info.Tag != null && info.Tag is TaskControl)
                {
                    errors.Add(info);
                }
            }
            return errors;
        }

        /// <summary>
        /// Compares every admin-task error with every error from ValidateConfig and counts pairs
        /// whose record type or field differ. Any count above zero adds a single warning. For
        /// example, one admin error against two validation errors, one matching, counts 1 and adds
        /// the warning. A dummy current system skips validation, so the count stays 0 and nothing
        /// is added.
        /// </summary>
        private void ShowNotificationOfAdvanceViewErrors()
        {
            ArrayList advanceViewErrors = new ArrayList();
            if (!(MainForm.Instance.CurrentSystem is DummyManagedCfgSystem))
            {
                advanceViewErrors = MainForm.Instance.CurrentSystem.ValidateConfig();
            }
            int counter = 0;

            foreach (ValidationErrorInfo errorInfo in GetAdminTasksErrors())
            {
                foreach (ValidationErrorInfo advanceErrorInfo in advanceViewErrors)
                {
                    if (errorInfo.RecordType != advanceErrorInfo.RecordType || errorInfo.Field != advanceErrorInfo.Field)
                    {
                        counter++;
                    }
                }
            }

            if (counter > 0)
            {
                // The warning carries empty system and key strings and an UNKNOWN record type; the
                // Tag string marks it for whoever handles the entry.
                ValidationErrorInfo info =  new ValidationErrorInfo(string.Empty, ManagedRecord.ManagedRecordType.UNKNOWN, ValidationErrorType.Warning, string.Empty, "Advance View", Galdevia.IPOffice.Manager.Properties.Resources.ADVANCE_VIEW_ERRORS);
                info.Tag = "ShowAdvanceView";
                MainForm.Instance.StandardView.ErrorListView.AddError(info);
            }
        }

        /// <summary>
        /// Does nothing when there is no current system, so the labels keep their previous text. A
        /// dummy system shows the not-applicable text in every value label. A real system fills
        /// each label from its properties.
        /// </summary>
        public void UpdateSystemInformation()
        {
            if (MainForm.Instance.CurrentSystem != null)
            {
                if (!(MainForm.Instance.CurrentSystem is DummyManagedCfgSystem))
                {
                    // The binding source is pointed only at real systems; the labels it binds are
                    // still given explicit text below.
                    managedCfgSystemBindingSource.DataSource = MainForm.Instance.CurrentSystem;
                }
                if (MainForm.Instance.CurrentSystem is DummyManagedCfgSystem)
                {
                    // For a dummy system the details box is enabled only when the simplified view
                    // is set to show on startup.
                    grpBoxSystemDetails.Enabled = MainForm._appData.ShowSimplifiedViewOnStartup;
                    lblNameValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                    lblIPAddressValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                    lblStatusValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                    lblVersionValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                    lblStatusValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                    lblModeValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                    lblFeatureKeyValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                }
                else
                {
                    grpBoxSystemDetails.Enabled = true;
                    lblNameValue.Text = MainForm.Instance.CurrentSystem.Name;
                    lblIPAddressValue.Text = MainForm.Instance.CurrentSystem.IPAddress.ToString();
                    if (MainForm.Instance.CurrentSystem.Version9AndHigher)
                    {
                        // Version 9 and above packs feature, maintenance and special numbers into
                        // one field: major 9, minor 1, feature 4, maint 0, special 2, build 143
                        // gives "9.1.4002.143". Older systems give major.minor(build), for example
                        // "8.1(65)".
                        lblVersionValue.Text = MainForm.Instance.CurrentSystem.MajorVersion + "." + MainForm.Instance.CurrentSystem.MinorVersion + "." + (MainForm.Instance.CurrentSystem.FeatureVersion * 1000 + MainForm.Instance.CurrentSystem.MaintVersion * 100 + MainForm.Instance.CurrentSystem.SpecialVersion) + "." + MainForm.Instance.CurrentSystem.BuildVersion;
                    }
                    else
                    {
                        lblVersionValue.Text = MainForm.Instance.CurrentSystem.MajorVersion + "." + MainForm.Instance.CurrentSystem.MinorVersion + "(" + MainForm.Instance.CurrentSystem.BuildVersion + ")";
                    }

                    // An empty serial number shows the not-applicable text instead of a blank.
                    if (MainForm.Instance.CurrentSystem.Network.DongleSerialNumber != string.Empty)
                    {
                        lblFeatureKeyValue.Text = MainForm.Instance.CurrentSystem.Network.DongleSerialNumber;
                    }
                    else
                    {
                        lblFeatureKeyValue.Text = LocalisedString.GetString("NOT_APPLICABLE");
                    }
                    

                    // The system's own flag is tested first; only when it is false is the static
                    // ManagedCfgSystem.PartnerSystem flag consulted.
                    if (MainForm.Instance.CurrentSystem.NorstarSystem)
                    {  
                        lblModeValue.Text = LocalisedString.GetString("NORSTAR_SYSTEM");
                    }
                    else
                    {
                        if (ManagedCfgSystem.PartnerSystem)
                        {
                            if (MainForm.Instance.CurrentSystem != null && !(MainForm.Instance.CurrentSystem is DummyManagedCfgSystem))
                            {
                                // Within the partner branch, OperatingMode values 7 and 8 select
                                // the quick-mode edition caption and any other value the partner
                                // caption.
                                if (MainForm.Instance.CurrentSystem.OperatingMode == 7u || MainForm.Instance.CurrentSystem.OperatingMode == 8u)
                                {
                                    lblModeValue.Text = LocalisedString.GetString("SM_QUICKMODE_EDITION");
                                }
                                else
                                {
                                    lblModeValue.Text = LocalisedString.GetString("PARTNER_SYSTEM");
                                }
                            }
                        }
                        else
                        {
                            lblModeValue.Text = LocalisedString.GetString("IPO_SYSTEM");
                        }
                    }

                    if (MainForm.Instance.Offline)
                    {
                        lblStatusValue.Text = LocalisedString.GetString("OFFLINE_SYSTEM");
                    }
                    else
                    {
                        lblStatusValue.Text = LocalisedString.GetString("ONLINE_SYSTEM");
                    }

                    // The secondary-software warning is shown only when online, a WISystem exists
                    // and it did not boot from primary; every other case hides it.
                    if (!MainForm.Instance.Offline)
                    {
                        if (MainForm.Instance.CurrentSystem.WISystem != null)
                        {
                            if (!(MainForm.Instance.CurrentSystem.WISystem as WISystems).BootedFromPrimary)
                            {
                                lbSecondarySoftware.Visible = true;
                                lbSecondarySoftware.Text = LocalisedString.GetString("SECONDARY_SOFTWARE_WARNING");
                            }
                            else
                            {
                                lbSecondarySoftware.Visible = false;
                            }
                        }
                        else
                        {
                            lbSecondarySoftware.Visible = false;
                        }
                    }
                    else
                    {
                        lbSecondarySoftware.Visible = false;
                    }

                }
            }
        }

        /// <summary>
        /// Picks the cache by the static _partnerSystem flag, reloads setupsMap, and walks each
        /// setup and its tasks. Entries passing CheckSystemMode are added to the cache or kept;
        /// failing ones are removed. The returned list is the cache itself, so later calls update
        /// the same objects.
        /// </summary>
        List<Setup> GetSetups()
        {
            string systemType = "IPO";

            if (ManagedCfgSystem._partnerSystem)
                systemType = "PE";
            else
                systemType = "IPO";

            if (systemType == "IPO")
            {
                if (_IPOSetups == null)
                    _IPOSetups = new List<Setup>(); 
            }

            if (systemType == "PE")
            {
                if (_PESetups == null)
                    _PESetups = new List<Setup>();
            }
            
            List<Setup> setupCollection = new List<Setup>();
            
            if (systemType == "PE")
                setupCollection = _PESetups;
            else if(systemType == "IPO")
                setupCollection = _IPOSetups; 
            
            // The map is cleared first so it holds only the entries of this load.
            setupsMap.Clear();
            LoadSetupInformation();
            List<IPOSetupInfo> setupInfoCollection = new List<IPOSetupInfo>(setupsMap.Keys);
            // Image keys match the Image names set in LoadSetupInformation; a setup whose name has
            // no image here gets a null image.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(24, 24);
            imgList.ColorDepth = ColorDepth.Depth32Bit;

            imgList.Images.Add("System_Setup", Galdevia.IPOffice.Manager.Properties.Resources.System_Setup);
            imgList.Images.Add("User_Setup", Galdevia.IPOffice.Manager.Properties.Resources.User_Setup_Image);
            imgList.Images.Add("GroupHandling_Setup", Galdevia.IPOffice.Manager.Properties.Resources.User_Setup);
            imgList.Images.Add("Trunks_Setup", Galdevia.IPOffice.Manager.Properties.Resources.Trunk_Setup_Image);
            imgList.Images.Add("AuxillaryEquipment_Setup", Galdevia.IPOffice.Manager.Properties.Resources.Auxilary_Setup);
            imgList.Images.Add("AdvancedParameters_Setup", Galdevia.IPOffice.Manager.Properties.Resources.Adv_Parameters_Setup);
            imgList.Images.Add("AutoAttendant_Setup", Galdevia.IPOffice.Manager.Properties.Resources.AA_Setup_Image);


            foreach (IPOSetupInfo setupInfo in setupInfoCollection)
            {
                Setup setupNew = null;

                // Setups are matched by localised name, so a cached setup is reused rather than
                // duplicated.
                setupNew = setupCollection.Find(s => s.Name == LocalisedString.GetString(setupInfo.Name));

                if (CheckSystemMode(setupInfo))
                {
                    if (setupNew == null)
                    {
                        setupNew = new Setup();
                        setupNew.Name = LocalisedString.GetString(setupInfo.Name);
                        setupNew.Image = imgList.Images[setupInfo.Image];
                        // Type.GetType with a namespace-qualified name and no assembly name
                        // searches only the calling assembly and the core library, returning null
                        // if the type is not found there.
                        setupNew.Type = Type.GetType(setupInfo.Type);
                    }

                    // The index counts from 1 within each setup and advances only when a new Task
                    // is created; on a first call the four inventory tasks get 1 to 4 in list
                    // order.
                    int taskIndex = 1;

                    List<Task> tasks = null;

                    if (setupNew.Tasks == null)
                    {
                        tasks = new List<Task>();
                    }
                    else
                    {
                        tasks = (List<Task>)setupNew.Tasks;
                    }

                    List<IPOSetupInfo> tasksinSetup = GetTasksInSetup(setupInfo);

                    foreach (IPOSetupInfo taskInfo in tasksinSetup)
                    {
                        Task task = null;

                        // Tasks are matched by localised name within this setup's task list.
                        task = tasks.Find(t => t.Name == LocalisedString.GetString(taskInfo.Name));
                        if (CheckSystemMode(taskInfo))
                        {
                            if (task == null)
                            {
                                Type taskType = Type.GetType(taskInfo.Type);

                                task = new Task(LocalisedString.GetString(taskInfo.Name), taskIndex++, taskType, setupNew);

                                tasks.Add(task);
                            }
                        }
                        else if (task != null)
                        {
                            // A task the current mode excludes is removed; for example, outgoing
                            // call handling is PBX-only and leaves the trunks setup on a key
                            // system.
                            if (setupNew.Tasks.Contains(task))
                            {
                                setupNew.Tasks.Remove(task);
                            }
                        }
                    }

                    // The task list is written back so newly created tasks are kept on the setup.
                    setupNew.Tasks = tasks;

                    if (setupNew != null && !setupCollection.Contains(setupNew))
                    {
                        setupCollection.Add(setupNew);
                    }
                }
                else
                {
                    // An excluded setup is dropped from the cache along with its tasks.
                    if (setupNew != null && setupCollection.Contains(setupNew))
                    {
                        setupCollection.Remove(setupNew);
                    }
                }
            }
            
            return setupCollection;
        }

        /// <summary>
        /// Maps each setup entry to its task entries; GetSetups clears and refills it on every
        /// call.
        /// </summary>
        Dictionary<IPOSetupInfo, List<IPOSetupInfo>> setupsMap = new Dictionary<IPOSetupInfo, List<IPOSetupInfo>>();

        /// <summary>
        /// Adds seven setup entries: inventory with four tasks, users with three, trunks with two,
        /// and the rest with none. Names are localisation keys, Type strings are resolved with
        /// Type.GetType in GetSetups, and Image names are keys of the image list built there. Every
        /// entry is allowed in both modes except outgoing call handling.
        /// </summary>
        public void LoadSetupInformation()
        {
           
                IPOSetupInfo inventory = new IPOSetupInfo();
                inventory.Name = "INVENTORY_CAPTION";
                inventory.Type = "Galdevia.IPOffice.Manager.Inventory";
                inventory.Image = "System_Setup";
                inventory.SystemMode = "KEYSYSTEM,PBX";
                List<IPOSetupInfo> inventoryTasks = new List<IPOSetupInfo>();


                IPOSetupInfo systemSetup = new IPOSetupInfo();
                systemSetup.Name = "SYSTEM_SETUP_CAPTION";
                systemSetup.Type = "Galdevia.IPOffice.Manager.SystemSetup";
                systemSetup.Image = "";
                systemSetup.SystemMode = "KEYSYSTEM,PBX";
                inventoryTasks.Add(systemSetup);

                IPOSetupInfo listMgmt = new IPOSetupInfo();
                listMgmt.Name = "LIST_MGM_CAPTION";
                listMgmt.Type = "Galdevia.IPOffice.Manager.ListManagement";
                listMgmt.Image = "";
                listMgmt.SystemMode = "KEYSYSTEM,PBX";
                inventoryTasks.Add(listMgmt);

                IPOSetupInfo speedDial = new IPOSetupInfo();
                speedDial.Name = "SPEED_DIAL_CAPTION";
                speedDial.Type = "Galdevia.IPOffice.Manager.SpeedDial";
                speedDial.Image = "";
                speedDial.SystemMode = "KEYSYSTEM,PBX";
                inventoryTasks.Add(speedDial);


                IPOSetupInfo licenseMgmt = new IPOSetupInfo();
                licenseMgmt.Name = "LIC_MGM_CAPTION";
                licenseMgmt.Type = "Galdevia.IPOffice.Manager.LicenseManagement";
                licenseMgmt.Image = "";
                licenseMgmt.SystemMode = "KEYSYSTEM,PBX";
                inventoryTasks.Add(licenseMgmt);


                IPOSetupInfo users = new IPOSetupInfo();
                users.Name = "USER_SETUP_CAPTION";
                users.Type = "Galdevia.IPOffice.Manager.UsersSetup";
                users.Image = "User_Setup";
                users.SystemMode = "KEYSYSTEM,PBX";

                List<IPOSetupInfo> userTasks = new List<IPOSetupInfo>();

                IPOSetupInfo keyPadAdv = new IPOSetupInfo();
                keyPadAdv.Name = "BUTTON_PROGRAMMING";
                keyPadAdv.Type = "Galdevia.IPOffice.Manager.ButtonProgramming";
                keyPadAdv.Image = "";
                keyPadAdv.SystemMode = "KEYSYSTEM,PBX";
                userTasks.Add(keyPadAdv);


                IPOSetupInfo advSct = new IPOSetupInfo();
                advSct.Name = "ADVANCED_SETTINGS_CAPTION";
                advSct.Type = "Galdevia.IPOffice.Manager.AdvancedSettings";
                advSct.Image = "";
                advSct.SystemMode = "KEYSYSTEM,PBX";
                userTasks.Add(advSct);


                // CheckSystemMode also rejects this task on a key system below version 7.
                IPOSetupInfo dndTask = new IPOSetupInfo();
                dndTask.Name = "SM_QUICKMODE_DND_EXCEPTIONS_CAPTION";
                dndTask.Type = "Galdevia.IPOffice.Manager.DoNotDisturbExceptionList";
                dndTask.Image = "";
                dndTask.SystemMode = "KEYSYSTEM,PBX";
                userTasks.Add(dndTask);

                IPOSetupInfo groups = new IPOSetupInfo();
                groups.Name = "GROUPHANDLING_SETUP_CAPTION";
                groups.Type = "Galdevia.IPOffice.Manager.GroupSetup";
                groups.Image = "GroupHandling_Setup";
                groups.SystemMode = "KEYSYSTEM,PBX";

                IPOSetupInfo trunks = new IPOSetupInfo();
                trunks.Name = "TRUNKS_SETUP_CAPTION";
                trunks.Type = "Galdevia.IPOffice.Manager.Trunks";
                trunks.Image = "Trunks_Setup";
                trunks.SystemMode = "KEYSYSTEM,PBX";

                List<IPOSetupInfo> trunkTasks = new List<IPOSetupInfo>();


                IPOSetupInfo sipTrunkAdmin = new IPOSetupInfo();
                sipTrunkAdmin.Name = "SIP_TRUNK_ADMIN_CAPTION";
                sipTrunkAdmin.Type = "Galdevia.IPOffice.Manager.SIPTrunks";
                sipTrunkAdmin.Image = "";
                sipTrunkAdmin.SystemMode = "KEYSYSTEM,PBX";
                trunkTasks.Add(sipTrunkAdmin);


                IPOSetupInfo outCallTask = new IPOSetupInfo();
                outCallTask.Name = "SM_QUICKMODE_OUTCALLHANDLING_CAPTION";
                outCallTask.Type = "Galdevia.IPOffice.Manager.OutgoingCallHandling";
                outCallTask.Image = "";
                // PBX only, so CheckSystemMode excludes this task on a key system.
                outCallTask.SystemMode = "PBX";
                trunkTasks.Add(outCallTask);

                IPOSetupInfo auxillaryEquipmentSetup = new IPOSetupInfo();
                auxillaryEquipmentSetup.Name = "AUXILIARYEQUIPMENT_SETUP_CAPTION";
                auxillaryEquipmentSetup.Type = "Galdevia.IPOffice.Manager.AuxiliaryEquipmentSetup";
                auxillaryEquipmentSetup.Image = "AuxillaryEquipment_Setup";
                auxillaryEquipmentSetup.SystemMode = "KEYSYSTEM,PBX";

                IPOSetupInfo autoAttendantSetup = new IPOSetupInfo();
                autoAttendantSetup.Name = "AUTOATTENDANT_SETUP_CAPTION";
                autoAttendantSetup.Type = "Galdevia.IPOffice.Manager.AutoAttendantSetup";
                autoAttendantSetup.Image = "AutoAttendant_Setup";
                autoAttendantSetup.SystemMode = "KEYSYSTEM,PBX";

                IPOSetupInfo advanceSetup = new IPOSetupInfo();
                advanceSetup.Name = "ADVANCEDPARAMETERS_SETUP_CAPTION";
                advanceSetup.Type = "Galdevia.IPOffice.Manager.AdvancedParametersSetup";
                advanceSetup.Image = "AdvancedParameters_Setup";
                advanceSetup.SystemMode = "KEYSYSTEM,PBX";


                // Each setup is stored with its own task list; setups without tasks get a new
                // empty list rather than null.
                setupsMap.Add(inventory, inventoryTasks);
                setupsMap.Add(users, userTasks);
                setupsMap.Add(groups, new List<IPOSetupInfo>());
                setupsMap.Add(trunks, trunkTasks);
                setupsMap.Add(auxillaryEquipmentSetup, new List<IPOSetupInfo>());
                setupsMap.Add(autoAttendantSetup, new List<IPOSetupInfo>());
                setupsMap.Add(advanceSetup, new List<IPOSetupInfo>());

            
           
        }

        /// <summary>
        /// Finds the entry whose Name equals the given setup's Name and returns the stored list
        /// itself, not a copy. An unknown name returns a new empty list.
        /// </summary>
        public List<IPOSetupInfo> GetTasksInSetup(IPOSetupInfo setup)
        {
          
            List<IPOSetupInfo> tasks = new List<IPOSetupInfo>();

            if (setupsMap != null)
            {
                foreach (IPOSetupInfo setupInfo in setupsMap.Keys)
                {
                    if (setup.Name == setupInfo.Name)
                    {
                        tasks = setupsMap[setupInfo];
                        return tasks;
                    }
                }
            }

            return tasks;
           
        }


        /// <summary>
        /// Returns true only when the system's native mode appears in the entry's comma-separated
        /// SystemMode list. Keyphone maps to "KEYSYSTEM" and PBX to "PBX"; any other mode leaves
        /// the empty string, which matches no entry. For example, "KEYSYSTEM,PBX" on a PBX splits
        /// into two entries and matches the second. It returns false when there is no current
        /// system or no partner emulation.
        /// </summary>
        bool CheckSystemMode(IPOSetupInfo setupInfo)
        {
            string systemMode = string.Empty;

            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.PartnerEmulation != null)
            {
                if (MainForm.Instance.CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Keyphone)
                {
                    systemMode = "KEYSYSTEM";
                }
                else if (MainForm.Instance.CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.PBX)
                {
                    systemMode = "PBX";
                }

                // With an empty SystemMode the array keeps its single null entry, which the loop
                // skips, so the result is false.
                string[] systemModeCollection = new string[1];
                
                if (!string.IsNullOrEmpty(setupInfo.SystemMode))
                {
                    if (setupInfo.SystemMode.Contains(","))
                    {
                        systemModeCollection = setupInfo.SystemMode.Split(',');
                    }
                    else
                    {
                        systemModeCollection[0] = setupInfo.SystemMode;
                    }
                }

                foreach (string sysMode in systemModeCollection)
                {
                    // The null test covers that unset entry; matching is exact and case-sensitive,
                    // with no trimming of spaces.
                    if (sysMode != null && sysMode.Equals(systemMode))
                    {
                        //return false for the DND exceptions task on a KeySystem older than version 7
                        if (sysMode == "KEYSYSTEM" && setupInfo.Name == "SM_QUICKMODE_DND_EXCEPTIONS_CAPTION" &&
                            !MainForm.Instance.CurrentSystem.Version7AndHigher)                        
                        {
                            return false;
                        }
                        return true;                        
                    }
                }
            }
            return false;
        }

        public void EnableVisibleSystemDetailsGrpBox(bool grpVisible)
        {
            grpBoxSystemDetails.Visible = grpVisible;
        }

        /// <summary>
        /// Adding the button to panelUserPane takes it out of this control's own Controls, since a
        /// WinForms control has one parent; removing it leaves it with no parent, so it is not
        /// shown.
        /// </summary>
        public void ShowAdminTasksBtn(bool adminTaskVisible)
        {
            if (adminTaskVisible)
            {
                panelUserPane.Controls.Add(btnAdminTasks);
                this.btnAdminTasks.Visible = true;
                panelUserPane.Visible = true;
            }
            else
            {
                panelUserPane.Controls.Remove(btnAdminTasks);
            }
        }

        /// <summary>
        /// Hides every non-Panel control in panelUserPane, then restores the layout for the current
        /// view; ShowAdvanceView's result is ignored here.
        /// </summary>
        public void CloseConfigForAdminTaskView()
        {
            foreach (Control control in panelUserPane.Controls)
            {
                if (!(control is Panel))
                {
                    control.Visible = false;
                }
            }

            if (MainForm.Instance.StandardView.CurrentView == ApplicationView.AdminTasks)
            {
                MainForm.Instance.StandardView.ShowNonConfigAdminTaskView();
            }
            else if (MainForm.Instance.StandardView.CurrentView == ApplicationView.Advance)
            {
                this.ShowAdvanceView();
            }
        }
        
        /// <summary>
        /// Like CloseConfigForAdminTaskView's hiding step, but buttons stay visible too and no view
        /// switch follows.
        /// </summary>
        public void ClearLeftPane()
        {
            foreach (Control control in panelUserPane.Controls)
            {
                if (!(control is Panel) && !(control is Button))
                {
                    control.Visible = false;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        private IContainer components;
        /// <summary>
        /// Typed to ManagedCfgSystem at design time; UpdateSystemInformation later sets it to the
        /// real current system.
        /// </summary>
        private BindingSource managedCfgSystemBindingSource;
        private Panel grpBoxSystemDetails;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblMode;
        private Label lblModeValue;
        private Label lblVersionValue;
        private Label lblName;
        private Label lblStatusValue;
        private Label lblVersion;
        private Label lblNameValue;
        private Label lblType;
        private Label lblIPAddress;
        private Label lblIPAddressValue;
        private Label lblSystemDetails;
        private PanelEX panelEX1;
        private Button btnAdminTasks;
        private Panel panelUserPane;
        private Label lblFeatureKey;
        private Label lblFeatureKeyValue;
        private Label lbSecondarySoftware;

        /// <summary>
        /// Disposes the designer container, which owns the binding source, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Value labels sit in column 1 next to their captions in column 0, rows 0 to 5: name, IP
        /// address, version, mode, status, feature key. The status and feature-key value labels are
        /// both bound to PlatformType, and UpdateSystemInformation sets their text directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserPane));
            this.grpBoxSystemDetails = new Panel();
            this.lbSecondarySoftware = new Label();
            this.panelEX1 = new PanelEX();
            this.lblSystemDetails = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblName = new Label();
            this.lblNameValue = new Label();
            this.managedCfgSystemBindingSource = new BindingSource(this.components);
            this.lblIPAddress = new Label();
            this.lblIPAddressValue = new Label();
            this.lblMode = new Label();
            this.lblType = new Label();
            this.lblStatusValue = new Label();
            this.lblVersionValue = new Label();
            this.lblModeValue = new Label();
            this.lblVersion = new Label();
            this.lblFeatureKeyValue = new Label();
            this.lblFeatureKey = new Label();
            this.btnAdminTasks = new Button();
            this.panelUserPane = new Panel();
            this.grpBoxSystemDetails.SuspendLayout();
            this.panelEX1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.managedCfgSystemBindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxSystemDetails
            // 
            resources.ApplyResources(this.grpBoxSystemDetails, "grpBoxSystemDetails");
            this.grpBoxSystemDetails.BackColor = SystemColors.Info;
            this.grpBoxSystemDetails.Controls.Add(this.lbSecondarySoftware);
            this.grpBoxSystemDetails.Controls.Add(this.panelEX1);
            this.grpBoxSystemDetails.Controls.Add(this.tableLayoutPanel1);
            this.grpBoxSystemDetails.Name = "grpBoxSystemDetails";
            // 
            // lbSecondarySoftware
            // 
            resources.ApplyResources(this.lbSecondarySoftware, "lbSecondarySoftware");
            this.lbSecondarySoftware.ForeColor = Color.Red;
            this.lbSecondarySoftware.Name = "lbSecondarySoftware";
            // 
            // panelEX1
            // 
            this.panelEX1.BackColor = Color.FromArgb(205, 0, 1);
            this.panelEX1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEX1.Controls.Add(this.lblSystemDetails);
            resources.ApplyResources(this.panelEX1, "panelEX1");
            this.panelEX1.Name = "panelEX1";
            // 
            // lblSystemDetails
            // 
            resources.ApplyResources(this.lblSystemDetails, "lblSystemDetails");
            this.lblSystemDetails.AutoEllipsis = true;
            this.lblSystemDetails.BackColor = Color.Transparent;
            this.lblSystemDetails.ForeColor = Color.White;
            this.lblSystemDetails.Name = "lblSystemDetails";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNameValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAddressValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblType, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblStatusValue, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblVersionValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblModeValue, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblVersion, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFeatureKeyValue, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblFeatureKey, 0, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblNameValue
            // 
            resources.ApplyResources(this.lblNameValue, "lblNameValue");
            this.lblNameValue.DataBindings.Add(new Binding("Text", this.managedCfgSystemBindingSource, "Name", true));
            this.lblNameValue.Name = "lblNameValue";
            // 
            // managedCfgSystemBindingSource
            // 
            this.managedCfgSystemBindingSource.DataSource = typeof(ManagedCfgSystem);
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // lblIPAddressValue
            // 
            resources.ApplyResources(this.lblIPAddressValue, "lblIPAddressValue");
            this.lblIPAddressValue.DataBindings.Add(new Binding("Text", this.managedCfgSystemBindingSource, "IPAddress", true));
            this.lblIPAddressValue.Name = "lblIPAddressValue";
            // 
            // lblMode
            // 
            resources.ApplyResources(this.lblMode, "lblMode");
            this.lblMode.Name = "lblMode";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // lblStatusValue
            // 
            resources.ApplyResources(this.lblStatusValue, "lblStatusValue");
            this.lblStatusValue.DataBindings.Add(new Binding("Text", this.managedCfgSystemBindingSource, "PlatformType", true));
            this.lblStatusValue.Name = "lblStatusValue";
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.Name = "lblVersionValue";
            // 
            // lblModeValue
            // 
            resources.ApplyResources(this.lblModeValue, "lblModeValue");
            this.lblModeValue.Name = "lblModeValue";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // lblFeatureKeyValue
            // 
            resources.ApplyResources(this.lblFeatureKeyValue, "lblFeatureKeyValue");
            this.lblFeatureKeyValue.DataBindings.Add(new Binding("Text", this.managedCfgSystemBindingSource, "PlatformType", true));
            this.lblFeatureKeyValue.Name = "lblFeatureKeyValue";
            // 
            // lblFeatureKey
            // 
            resources.ApplyResources(this.lblFeatureKey, "lblFeatureKey");
            this.lblFeatureKey.Name = "lblFeatureKey";
            // 
            // btnAdminTasks
            // 
            resources.ApplyResources(this.btnAdminTasks, "btnAdminTasks");
            this.btnAdminTasks.BackColor = Color.FromArgb(205, 0, 1);
            this.btnAdminTasks.FlatAppearance.BorderSize = 0;
            this.btnAdminTasks.ForeColor = Color.White;
            this.btnAdminTasks.Image = Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.btnAdminTasks.Name = "btnAdminTasks";
            this.btnAdminTasks.TabStop = false;
            this.btnAdminTasks.UseVisualStyleBackColor = false;
            // 
            // panelUserPane
            // 
            resources.ApplyResources(this.panelUserPane, "panelUserPane");
            this.panelUserPane.Name = "panelUserPane";
            // 
            // UserPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.panelUserPane);
            this.Controls.Add(this.btnAdminTasks);
            this.Controls.Add(this.grpBoxSystemDetails);
            this.DoubleBuffered = true;
            this.Name = "UserPane";
            this.grpBoxSystemDetails.ResumeLayout(false);
            this.grpBoxSystemDetails.PerformLayout();
            this.panelEX1.ResumeLayout(false);
            this.panelEX1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.managedCfgSystemBindingSource).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
    #region Public Structures

    /// <summary>
    /// UpdateUI handles Advance and AdminTasks; no shown switch has a case for None.
    /// </summary>
    public enum ApplicationView
    {
        Advance,
        AdminTasks,
        None
    }

    #endregion
}
