/*
 * Hosts the configuration editor inside one user control: three nested split containers hold a
 * navigation pane, a record-entry pane, a details pane and an error list, with four toolbars above
 * them. Most tree, selection, validation and error queries are forwarded to the tree taken from
 * the UserPane built in the constructor, or to the error list. SetSystems loads a list of systems
 * and then picks the view. It also applies template defaults, network consolidation and load-time
 * validation. UpdateView applies a MainViewInfo to pane and toolbar visibility. Copy writes
 * records to the clipboard in up to four formats, and the paste methods read them back through
 * ManagedRecordFromStream, which clones each record and renames duplicates.
 */
namespace Galdevia.IPOffice.Manager
{
	using System;
    using System.Collections;
    using System.Collections.Generic;
	using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
	using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    using Galdevia.IPOffice.Localise;
    using Galdevia.IPOffice.SecurityManager;
    using UpgdWiz;
	
	public class MainView : System.Windows.Forms.UserControl, IViewBase
	{
		/// <summary>
		/// Taken from _userPane.Tree in the constructor and set to null in Dispose; the members
		/// that test it for null return false, null or do nothing once it is gone.
		/// </summary>
		private mgrTreeView _mgrTv;
		/// <summary>
		/// Groups the three navigation combo boxes; it is filled in InitToolbarInfo before the
		/// UserPane is built, because the UserPane constructor receives it.
		/// </summary>
		private ToolbarInfo _toolbarInfo;
		private List<ManagedCfgSystem> _mSystems;
        /// <summary>
        /// Pane layout last applied while in the Advance view. UpdateView replaces it with a clone
        /// and hands the same object to MainForm.Instance.ViewInfo, and the collapse-button
        /// handlers edit and reapply it. It stays null until UpdateView runs in the Advance view or
        /// ShowNonConfigAdminTaskView fills it.
        /// </summary>
        private MainViewInfo _vInfo;

        /// <summary>
        /// Source of every icon list; it must exist before UpdateIcons runs, which is why the
        /// constructor creates it just before that call.
        /// </summary>
        private ImageProviders imageprovider;
        
        /// <summary>
        /// These lists are static, so each call to UpdateIcons on any instance changes the lists
        /// every reader sees.
        /// </summary>
        public static ImageList _deviceList;
        public static ImageList _specialDeviceList;
        public static ImageList _iconList;
        public static ImageList _smallIconList;
        public static ImageList _stateList;
        /// <summary>
        /// Becomes true once UpdateView has copied the saved splitter sizes from application data,
        /// so later view changes keep splitter positions the user has dragged.
        /// </summary>
        private bool done_initalsize;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStrip mainToolbar;
        private System.Windows.Forms.ToolStripButton openIPOfficeButton;
        private System.Windows.Forms.ToolStripSplitButton openFileButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton SaveButton;
        private System.Windows.Forms.ToolStrip navigationToolbar;
        private System.Windows.Forms.ToolStripComboBox cbIPOffice;
        private System.Windows.Forms.ToolStripComboBox cbRecordTypes;
        private System.Windows.Forms.ToolStripComboBox cbRecordEntry;
        private System.Windows.Forms.ToolStrip shortcutToolbar;
        private System.Windows.Forms.ToolStripComboBox cbShortcut;
        private System.Windows.Forms.ToolStripButton btnShortcut;
        /// <summary>
        /// Launch details that select template handling in SetSystems, UpdateToolbarButtons and
        /// UpdateDataView; it is set once in the constructor and exposed read-only.
        /// </summary>
        private ManagerMode _currentManagerMode;

        private System.Windows.Forms.ToolStripButton tsBtnCollapseTree;
        private System.Windows.Forms.ToolStripButton tsBtnCollapseNavigation;
        private System.Windows.Forms.ToolStripButton tsBtnCollapseEntriesPane;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ValidateConfigurationButton;
        private System.Windows.Forms.ToolStripButton NewIPOfficeButton;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private ErrorListView errorListView1;
        private System.Windows.Forms.ToolStripButton tsBtnCollapseErrorPane;
        private UserPane _userPane;
        /// <summary>
        /// Public backing field of CurrentView; code can change it through either name with the
        /// same effect.
        /// </summary>
        public ApplicationView _currentView;
        private System.Windows.Forms.ImageList StateImages;
        private System.Windows.Forms.ToolStrip adminTaksMainToolbar;
        private System.Windows.Forms.ToolStripButton adminTasksOpenIPOfficeButton;
        private System.Windows.Forms.ToolStripSplitButton adminTasksOpenFileButton;
        private System.Windows.Forms.ToolStripButton adminTasksSaveButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton AddToSCNButton;
        private ToolStripButton VoicemailProClientToolStripButton;
        private ToolStripButton HPProCurveToolStripButton;
        private DiscoveryWizardCancelPage _discoveryWizardCancelPage;
        
        /// <summary>
        /// Navigation-pane visibility that UpdateView applies in the AdminTasks and None views.
        /// SetSystems sets it to true when at least one system loads, and
        /// ShowNonConfigAdminTaskView clears it.
        /// </summary>
        private bool prevAdminTaskNavigationPaneState;

        public bool defaultQuickModeCfgConvertedToStdMode = false;
        /// <summary>
        /// Supplies MaxD100Lines, the limit PasteSelectedItem checks after a D100 line is pasted.
        /// </summary>
        private ControlLimits controlLimits;

        /// <summary>
        /// Starts as the saved view info from application data. SetSCNNetworkViewerView overwrites
        /// it with a clone of _vInfo before it hides the entries and error panes, and reads it back
        /// to restore them.
        /// </summary>
        private MainViewInfo cachedViewInfo;
        private ToolStripButton homeToolStripButton;
        /// <summary>
        /// Built on first use by ShowNonConfigAdminTaskView and reused on later calls; it also
        /// decides whether ShowOfflineConfigCreationForAdminTaskView swaps the right pane.
        /// </summary>
        private TaskPane taskPaneNonConfigAdminTasks;
        /// <summary>
        /// Created on first use, but InitializeControls runs on each call to
        /// ShowOfflineConfigCreationForAdminTaskView, so the page is re-initialised every time it
        /// is shown.
        /// </summary>
        private OfflineConfig offlinePage;
        /// <summary>
        /// Records that the last SetSCNNetworkViewerView call hid panes for a network node, so the
        /// cached layout is restored only once, on the first call after leaving that node.
        /// </summary>
        private bool isSCNNodeSelected = false;

        /// <summary>
        /// Reads and writes the same field as the public _currentView. ShowUserPreferredView sets
        /// it, and SetSystems and ShowCurrentView read it to choose a view.
        /// </summary>
        public ApplicationView CurrentView
        {
            get
            {
                return this._currentView;
            }
            set
            {
                this._currentView = value;
            }
        }

        /// <summary>
        /// ShowNonConfigAdminTaskView replaces this page when it first builds its task pane, which
        /// drops any value set through the setter before then.
        /// </summary>
        public DiscoveryWizardCancelPage DiscoveryWizardCancelPage
        {
            get { return _discoveryWizardCancelPage; }
            set { _discoveryWizardCancelPage = value; }
        }

        public ErrorListView ErrorListView
        {
            get { return errorListView1; }
        }

        public UserPane UserPane
        {
            get { return _userPane; }
        }

        /// <summary>
        /// Changes Visible only on the direct children of the right pane; controls nested deeper
        /// follow their parent's visibility.
        /// </summary>
        public void ShowControlsInDetailsPane(bool show)
        {
            foreach (Control control in RightPane.Controls)
            {
                control.Visible = show;
            }
        }

        /// <summary>
        /// Keeps the toolbar toggle and the matching MainForm menu item enabled or disabled
        /// together; the pane itself is not shown or hidden here.
        /// </summary>
        public void EnableEntriesPane(bool enable)
        {
            this.tsBtnCollapseEntriesPane.Enabled = enable;
            MainForm.Instance.EnableEntriesPaneToolStripMenuItem(enable);
        }

        public void EnableNavigationPane(bool enable)
        {
            tsBtnCollapseNavigation.Enabled = enable;
            MainForm.Instance.EnableNavigationPaneToolStripMenuItem(enable);
        }

        public ManagerMode CurrentManagerMode { get { return _currentManagerMode; } }

		/// <summary>
		/// Reports false when the tree is absent, for example after Dispose, so callers do not need
		/// to test for null themselves.
		/// </summary>
		public bool IsDirty { get { return (this._mgrTv != null) ? this._mgrTv.IsDirty : false; } }
		public mgrTreeView TreeView {get {return _mgrTv;}}

        /// <summary>
        /// Panel1 of splitContainer1 is the left (navigation) pane. splitContainer2 sits inside
        /// splitContainer3.Panel1, which sits inside splitContainer1.Panel2, so its two panels are
        /// the middle and right panes.
        /// </summary>
        public Panel LeftPane { get { return this.splitContainer1.Panel1; } }
        public Panel MiddlePane { get { return this.splitContainer2.Panel1; } }
        public Panel RightPane { get { return this.splitContainer2.Panel2; } }

        /// <summary>
        /// Inverts Panel1Collapsed: collapsing Panel1 gives the whole width of splitContainer1 to
        /// the panel holding the middle, right and error panes.
        /// </summary>
        public bool ShowNavigationPane
        {
            get { return !this.splitContainer1.Panel1Collapsed; }
            set { this.splitContainer1.Panel1Collapsed = !value; }
        }
        public bool ShowRecordEntryPane
        {
            get { return !this.splitContainer2.Panel1Collapsed; }
            set { this.splitContainer2.Panel1Collapsed = !value; }
        }
        /// <summary>
        /// The error list sits in splitContainer3.Panel2, so collapsing that panel gives its space
        /// to the entries and details area above or beside it.
        /// </summary>
        public bool ShowErrorPane
        {
            get { return !this.splitContainer3.Panel2Collapsed; }
            set { this.splitContainer3.Panel2Collapsed = !value; }
        }
        public bool PrevAdminTaskNavigationPaneState
        {
            get { return this.prevAdminTaskNavigationPaneState; }
            set { this.prevAdminTaskNavigationPaneState = value; }
        }

        /// <summary>
        /// Width carries splitContainer3's splitter distance and Height the container height. The
        /// setter ignores Height and skips a Width of -1, leaving the splitter where it is.
        /// </summary>
        public System.Drawing.Size ErrorSize
        {
            get { return new System.Drawing.Size(this.splitContainer3.SplitterDistance, this.splitContainer3.Height); }
            set 
            { 
                if ( value.Width != -1 )
                    this.splitContainer3.SplitterDistance = value.Width;
            }
        }
        /// <summary>
        /// Only positive widths are applied. SplitterDistance throws when the value falls outside
        /// the panel minimum sizes, so a saved width of 900 in a 600-pixel container is traced and
        /// the splitter stays where it was.
        /// </summary>
        public System.Drawing.Size NavigationSize
        {
            get { return new System.Drawing.Size(this.splitContainer1.SplitterDistance, this.splitContainer1.Panel1.Height); }
            set 
            {
                if (value.Width > 0)
                {
                    try
                    {
                        this.splitContainer1.SplitterDistance = value.Width;
                    }
                    catch (Exception e)
                    {
                        Trace.Write(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the current size of the right (details) panel itself, not a splitter distance.
        /// </summary>
        public System.Drawing.Size SplitContainer2Panel2Size
        {
            get { return this.splitContainer2.Panel2.Size; }
        }

        /// <summary>
        /// Same rules as NavigationSize, for the splitter between the entries pane and the details
        /// pane.
        /// </summary>
        public System.Drawing.Size DetailsSize
        {
            get { return new System.Drawing.Size(this.splitContainer2.SplitterDistance, this.splitContainer2.Panel2.Height); }
            set 
            {
                if (value.Width > 0)
                {
                    try
                    {
                        this.splitContainer2.SplitterDistance = value.Width;
                    }
                    catch (Exception e)
                    {
                        Trace.Write(e.Message);
                    }
                }
            }
        }
        public bool ShowMainToolbar
        {
            get { return this.mainToolbar.Visible; }
            set { this.mainToolbar.Visible = value; }
        }

        public bool ShowAdminTasksMainToolBar
        {
            get { return this.adminTaksMainToolbar.Visible; }
            set { this.adminTaksMainToolbar.Visible = value; }
        }
        /// <summary>
        /// The getter reports false whatever the toolbar's real visibility; only the setter touches
        /// the control.
        /// </summary>
        public bool ShowShortcutToolbar
        {
            get { return false; }
            set { this.shortcutToolbar.Visible = value; }
        }
        public bool ShowNavigationToolbar
        {
            get { return this.navigationToolbar.Visible; }
            set { this.navigationToolbar.Visible = value; }
        }
        public bool AdminTasksSaveButton
        {
            get { return this.adminTasksSaveButton.Enabled; }
            set { this.adminTasksSaveButton.Enabled = value; }
        }
        /// <summary>
        /// Horizontal orientation stacks Panel1 above Panel2, so true puts the details pane under
        /// the entries pane, and false puts it to the right.
        /// </summary>
        public bool DetailsPaneAtBottom
        {
            get
            {
                return ( ( this.splitContainer2.Orientation == System.Windows.Forms.Orientation.Horizontal ) ? true : false );
            }
            set
            {
                if( value )
                    this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
                else
                    this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Vertical;
            }
        }

        /// <summary>
        /// Returns a new Point built from the toolbar's current location; changing the returned
        /// value does not move the toolbar.
        /// </summary>
        public Point mainToolbarLocation
        {
            get
            {
                Point location = this.mainToolbar.Location;

                return ( new Point( location.X, this.mainToolbar.Location.Y ) );
            }
            set
            {
                this.mainToolbar.Location = value;
            }
        }

        public Point navigationToolbarLocation
        {
            get
            {
                Point location = this.navigationToolbar.Location;

                return ( new Point( location.X, this.navigationToolbar.Location.Y ) );
            }
            set
            {
                this.navigationToolbar.Location = value;
            }
        }

        public bool mainToolbarVisible
        {
            get { return this.mainToolbar.Visible; }
            set { this.mainToolbar.Visible = value; }
        }

        public bool navToolbarVisible
        {
            get { return this.navigationToolbar.Visible; }
            set { this.navigationToolbar.Visible = value; }
        }

        /// <summary>
        /// Lets the tree prompt about or handle an edited record; nothing happens when the tree is
        /// gone.
        /// </summary>
        public void CheckDirtyRecord()
        {
            if (this._mgrTv != null)
                this._mgrTv.CheckDirtyRecord();
        }

        /// <summary>
        /// This and the following error members pass straight through to the error list, which owns
        /// every error collection.
        /// </summary>
        public void RemoveError(string sSystem, ManagedRecord.ManagedRecordType rType, ValidationErrorType eType, string sKey, string sFieldName)
        {
            errorListView1.RemoveError(sSystem, rType, eType, sKey, sFieldName);
        }
        public int CountErrorsForRecordType(ManagedRecord.ManagedRecordType rType, string sKey)
        {
            return errorListView1.CountErrorsForRecordType(rType, sKey);
        }
        public void ClearErrorsForRecordType(ManagedRecord.ManagedRecordType rType, string sKey)
        {
            errorListView1.ClearErrorsForRecordType(rType, sKey);
        }
        public ArrayList GetCriticalErrorsForRecord(ManagedRecord.ManagedRecordType rType, string sKey, ValidationErrorType errorType, string sField)
        {
            return errorListView1.GetCriticalErrorsForRecord(rType, sKey, errorType, sField);
        }
        public ArrayList GetErrorsForControl(ManagedRecord.ManagedRecordType rType, string sKey, string sField)
        {
            return errorListView1.GetErrorsForControl(rType, sKey, sField);
        }
        public void AddErrors(ArrayList arErrors)
        {
            errorListView1.AddErrors(arErrors);
        }

        /// <summary>
        /// Unlike the one-argument overload, this replaces the list entries for the given system
        /// through RefreshErrorListForSingleSystem instead of appending.
        /// </summary>
        public void AddErrors(ArrayList arErrors, ManagedCfgSystem system)
        {
            errorListView1.RefreshErrorListForSingleSystem(arErrors,system);
        }
        public void ClearErrors()
        {
            errorListView1.ClearErrors();
        }

		/// <summary>
		/// Returns false when GetFirstError gives null, which callers such as UpdateDataView use to
		/// fall back to a default page.
		/// </summary>
		public bool DisplayFirstError()
		{
            return DisplayError(errorListView1.GetFirstError());
		}

		/// <summary>
		/// Takes focus first, then routes the error by view. In AdminTasks for a non-partner system
		/// the setup container shows its error page. In Advance the tree opens the page for the
		/// property. Any non-null error returns true, even when neither branch ran, as for a
		/// partner system in AdminTasks.
		/// </summary>
		public bool DisplayError(ValidationErrorInfo error)
		{
			bool result = false;
			if (error != null)
			{
				this.Select();
				this.Focus();

                if (!ManagedCfgSystem.PartnerSystem && MainForm.Instance.StandardView.CurrentView == ApplicationView.AdminTasks)
                    _userPane.SetupContainer.DisplayErrorPage(error);
                if (MainForm.Instance.StandardView.CurrentView == ApplicationView.Advance)
                    _mgrTv.DisplayPageForProperty(error);
                
                result = true;
			}
			return result;
		}

        public void AddError(ValidationErrorInfo error)
        {
            errorListView1.AddError(error);
        }

        /// <summary>
        /// Counts only entries whose System equals system.GetKey() and whose type matches; a null
        /// system gives 0.
        /// </summary>
        public int ErrorCount(ManagedCfgSystem system, ValidationErrorType errorType, bool skipVMLocaleFileErr = false)
        {
            int count = 0;
            if (system != null)
            {
                foreach (ValidationErrorInfo err in errorListView1.Errors)
                {
                    if (err.System == system.GetKey() && err.ErrorType == errorType)
                    {
                        // A File error on the DisplayLocale field of a user, system, telephony or
                        // incoming call route record is not counted when skipVMLocaleFileErr is
                        // set, the system's IsGaldeviaInside() is above 0 and voicemail is not
                        // networkable. All other errors of the requested type are counted.
                        if (!skipVMLocaleFileErr  ||
                            err.ErrorType != ValidationErrorType.File ||
                            (err.RecordType != ManagedRecord.ManagedRecordType.ManagedCfgUser &&
                            err.RecordType != ManagedRecord.ManagedRecordType.ManagedCfgSystem &&
                            err.RecordType != ManagedRecord.ManagedRecordType.ManagedCfgTelephony &&
                            err.RecordType != ManagedRecord.ManagedRecordType.IncomingCallRoute) ||
                            err.Field != "DisplayLocale" ||
                            system.IsGaldeviaInside() <= 0 ||
                            (mVoicemailType)system.Voice.VoicemailType.Value == mVoicemailType.VM_Networkable
                            )   // Don't count the Voicemail LocaleFile Error against the Card
                        count++;
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// The four totals below cover every system in the error list, unlike the per-system
        /// ErrorCount overload.
        /// </summary>
        public int InfoCount()
        {
            return errorListView1.TotalInfoCount();
        }
        public int CriticalCount()
        {
            return errorListView1.TotalCriticalCount();
        }
        public int ErrorCount()
        {
            return errorListView1.TotalErrorCount();
        }
        public int WarningCount()
        {
            return errorListView1.TotalWarningCount();
        }

        /// <summary>
        /// Validation runs in the tree, which reports its results into the error list.
        /// </summary>
        public void ValidateSystems()
        {
            if (_mgrTv != null)
                _mgrTv.ValidateSystems();
        }
        /// <summary>
        /// With the icon-style preference on, visual styles are switched on if none are active.
        /// IconSize 0 picks the 16-pixel set, 2 picks ManagerIcons64, and any other value picks
        /// ManagerIcons. With it off, both icon lists take the 16-pixel set, and the device and
        /// state lists keep what earlier calls gave them. _mgrTv must exist, because the tree is
        /// updated without a null test.
        /// </summary>
        public void UpdateIcons()
            {
                if (MainForm._appData.IconStyle)
                {
                    if (Application.VisualStyleState == VisualStyleState.NoneEnabled)
                        Application.EnableVisualStyles();
                    _smallIconList = imageprovider.ManagerIcons16;
                    _stateList = this.StateImages;
                    _deviceList = imageprovider.DeviceIcons;
                    _specialDeviceList = imageprovider.SpecialDeviceIcons;
                    if (MainForm._appData.IconSize == 0)
                        _iconList = imageprovider.ManagerIcons16;
                    else if (MainForm._appData.IconSize == 2)
                        _iconList = imageprovider.ManagerIcons64;
                    else
                        _iconList = imageprovider.ManagerIcons;
                }
                else
                {
                    _iconList = _smallIconList = imageprovider.ManagerIcons16;
                }// end else iconstyle
                // ItemHeight follows the chosen list's image height so each tree row fits its
                // icon.
                _mgrTv.CurrentTree.ImageList = _iconList;
                _mgrTv.CurrentTree.ItemHeight = _iconList.ImageSize.Height;

                // The entries list may not exist yet, so only its small-image list is set, and
                // only when it is present.
                if (_mgrTv.CurrentList != null)
                    _mgrTv.CurrentList.SmallImageList = _smallIconList;
            }// end method

        #region constructor deconstructor
        /// <summary>
        /// The steps run in a fixed order. InitializeComponent creates every control.
        /// InitToolbarInfo must run before UserPane is built, because UserPane receives
        /// _toolbarInfo. Every pane and toolbar starts hidden. _mgrTv comes from the new UserPane.
        /// imageprovider must exist before UpdateIcons, which reads both it and the tree.
        /// </summary>
        public MainView(List<ManagedCfgSystem> mSystems, ManagerMode mode)
		{
            CurrentView = ApplicationView.None;
			_currentManagerMode = mode;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Holds the D100 line limit that PasteSelectedItem checks.
            controlLimits = new ControlLimits();
			
			//set the ErrorListView access to this one
			this.errorListView1.SetMainView(this);
		
			InitToolbarInfo();
			_mSystems = mSystems;
            ShowErrorPane = false;
            ShowNavigationPane = false;
            ShowRecordEntryPane = false;
            ShowNavigationToolbar = false;
            ShowMainToolbar = false;
            ShowShortcutToolbar = false;

            _userPane = new UserPane(this, this.MiddlePane, this.RightPane, _toolbarInfo);
            _userPane.Dock = DockStyle.Fill;
            _mgrTv = _userPane.Tree;

            imageprovider = new ImageProviders();
            UpdateIcons();
            cachedViewInfo = MainForm._appData.ViewInfo;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The tree is disposed and nulled first, so the members that guard on _mgrTv return
			// defaults afterwards. The designer container then disposes StateImages, which was
			// created with it.
			if( disposing )
			{
				if (_mgrTv != null)
				{
					_mgrTv.Dispose();
					_mgrTv = null;
				}
                
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
        /// <summary>
        /// Open and New are enabled only while nothing is loaded, and Validate only while something
        /// is. A template launch disables the open buttons and New whatever the state, and retitles
        /// Save. Later blocks decide the network, voicemail, web-management and home buttons from
        /// the loaded system.
        /// </summary>
        public void UpdateToolbarButtons(bool ConfigLoaded)
        {
            this.ValidateConfigurationButton.Enabled = ConfigLoaded;
            this.openIPOfficeButton.Enabled = !ConfigLoaded;
            this.openFileButton.Enabled = !ConfigLoaded;

            this.adminTasksOpenIPOfficeButton.Enabled = !ConfigLoaded;
            this.adminTasksOpenFileButton.Enabled = !ConfigLoaded;
            this.NewIPOfficeButton.Enabled = !ConfigLoaded;
            
            if (!ConfigLoaded)
            {
                this.adminTasksSaveButton.Enabled = false;
            }
            if (_currentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                this.openIPOfficeButton.Enabled = false;
                this.openFileButton.Enabled = false;
                this.SaveButton.ToolTipText = "Save template and exit";
                NewIPOfficeButton.Enabled = false;
            }
            // A loaded offline configuration always disables the add-to-network button.
            if( ConfigLoaded && MainForm.Instance.Systems != null && MainForm.Instance.Offline )
            {
                AddToSCNButton.Enabled = false;
            }
            else
            {
                // The button is enabled only for exactly one online, non-dummy system that is
                // neither branch edition nor one of the two server or expansion types tested; in
                // every other case its Enabled state is left as it was.
                if (ConfigLoaded && MainForm.Instance.Systems != null && MainForm.Instance.Systems.Count == 1 && !MainForm.Instance.Offline && CurrentSystem() != null && !(CurrentSystem() is DummyManagedCfgSystem))
                    if (!CurrentSystem().IsBranchEdition() && !CurrentSystem().IsIP1000Server && !CurrentSystem().IsIP1000Expansion)
                        AddToSCNButton.Enabled = true;
                    else
                        AddToSCNButton.Enabled = false;
            }
            // In mid-market or application-server mode the button is hidden whatever its enabled
            // state.
            if (MainForm.Instance.MidMarketMode || MainForm.Instance.IsApplicationServer )
                AddToSCNButton.Visible = false;

            // Visible only for exactly one online, non-dummy system that is either below release 8
            // or not branch edition.
            if (ConfigLoaded && MainForm.Instance.Systems != null && MainForm.Instance.Systems.Count == 1 && !MainForm.Instance.Offline && CurrentSystem() != null && !(CurrentSystem() is DummyManagedCfgSystem))
            {
                if (!CurrentSystem().Version8AndHigher || !CurrentSystem().IsBranchEdition())
                    VoicemailProClientToolStripButton.Visible = true;
                else
                    VoicemailProClientToolStripButton.Visible = false;
            }
            else
                VoicemailProClientToolStripButton.Visible = false;

            // This button is shown only for online systems where IsGaldeviaInside() is above 0,
            // below release 9.1.
            if( CurrentSystem() != null && !( CurrentSystem() is DummyManagedCfgSystem ) && CurrentSystem().IsGaldeviaInside() > 0 && !MainForm.Instance.Offline && !CurrentSystem().Version9p1AndHigher )
            {
                // In mid-market mode the button takes the System_Setup image and the
                // web-management caption; otherwise both inner branches set the Line_Setup image
                // and the web-control caption, whatever the hardware value.
                HPProCurveToolStripButton.Visible = true;
                MainForm.Instance.ShowHPProCurveWebMgntStripMenuItem();

                if (MainForm.Instance.MidMarketMode)
                {
                    HPProCurveToolStripButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.System_Setup;
                    HPProCurveToolStripButton.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.AVAYAINSIDE_WEBMGNT_CAPTION;
                }
                else
                {
                    if (CurrentSystem().IsGaldeviaInside() == (int)GaldeviaInsideHardware.WCP)
                    {
                        HPProCurveToolStripButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Line_Setup;
                        HPProCurveToolStripButton.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.AVAYAINSIDE_WEBCTRL_CAPTION;
                    }
                    else
                    {
                        HPProCurveToolStripButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Line_Setup;
                        HPProCurveToolStripButton.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.AVAYAINSIDE_WEBCTRL_CAPTION;
                    }
                }
            }
            else
            {
                HPProCurveToolStripButton.Visible = false;
            }
            // Hidden by default and shown only in mid-market mode, where it is enabled only while
            // a configuration is loaded.
            this.homeToolStripButton.Visible = false;
            if (MainForm.Instance.MidMarketMode)
            {
                this.homeToolStripButton.Visible = true;
                this.homeToolStripButton.Enabled = ConfigLoaded;
                
                    this.homeToolStripButton.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.MIDMARKET_VIEWER_CAPTION;
            }
        }

		public void EnableSave()
		{
			this.SaveButton.Enabled = true;
		}
		/// <summary>
		/// Also turns off the task pane's save and cancel buttons; EnableSave turns on only the
		/// toolbar button, not those two.
		/// </summary>
		public void DisableSave()
		{
			this.SaveButton.Enabled = false;
            TaskController.Instance.TaskPane.EnableSave(false);
            TaskController.Instance.TaskPane.EnableCancel(false);
		}

		/// <summary>
		/// Does nothing until MainForm's StandardView exists. In AdminTasks or None the editor
		/// panes and toolbars are hidden, and only the navigation pane follows
		/// prevAdminTaskNavigationPaneState. In every other view the panes, toolbars, toggle
		/// states, orientation and tooltips follow vInfo.
		/// </summary>
		public void UpdateView(MainViewInfo vInfo)
		{
            if (MainForm.Instance.StandardView != null)
            {
                if ((MainForm.Instance.StandardView.CurrentView == ApplicationView.AdminTasks) || MainForm.Instance.StandardView.CurrentView == ApplicationView.None)
                {
                    ShowErrorPane = false;
                    ShowNavigationPane = prevAdminTaskNavigationPaneState;
                    ShowRecordEntryPane = false;
                    ShowMainToolbar = false;
                    ShowNavigationToolbar = false;
                    ShowShortcutToolbar = false;
                    
                    // The admin tasks toolbar is shown only in AdminTasks, and when visible it is
                    // pinned at (3, 25) inside the top tool strip panel.
                    if ((MainForm.Instance.StandardView.CurrentView == ApplicationView.AdminTasks))
                    {
                        ShowAdminTasksMainToolBar = vInfo.ShowAdminTasksToolbar;
                        if (ShowAdminTasksMainToolBar)
                        {
                            adminTaksMainToolbar.Location = new Point(3, 25);
                        }
                    }
                }
                else
                {
                    
                    ShowNavigationPane = vInfo.ShowNavigationPane;
                    ShowMainToolbar = vInfo.ShowMainToolbar;
                    ShowNavigationToolbar = vInfo.ShowNavigationToolbar;
                    ShowShortcutToolbar = false;

                    this.tsBtnCollapseNavigation.Checked = vInfo.ShowNavigationPane;
                    this.tsBtnCollapseEntriesPane.Checked = vInfo.ShowRecordEntryPane;
                    this.tsBtnCollapseErrorPane.Checked = vInfo.ShowErrorPane;
                    this.DetailsPaneAtBottom = vInfo.DetailsPaneAtBottom;
                    ShowErrorPane = vInfo.ShowErrorPane;
                    
                    this.ShowAdminTasksMainToolBar = false;
                    // Saved splitter sizes apply only on the first call, so later calls keep
                    // splitter positions the user has dragged.
                    if (!done_initalsize)
                    {
                        this.NavigationSize = MainForm._appData.NavigationSize;
                        this.DetailsSize = MainForm._appData.DetailsSize;
                        this.ErrorSize = MainForm._appData.ErrorSize;
                        done_initalsize = true;
                    }

                    // The pane is changed only when it differs. In Advance the tree then lists
                    // records itself while the entries pane is hidden, and hands them back when it
                    // shows again.
                    if (ShowRecordEntryPane != vInfo.ShowRecordEntryPane)
                    {
                        ShowRecordEntryPane = vInfo.ShowRecordEntryPane;
                        if (MainForm.Instance.StandardView.CurrentView == ApplicationView.Advance)
                            _mgrTv.ShowRecordsInTreeView(!ShowRecordEntryPane);
                    }
                    UpdateIcons();
                    if (MainForm.Instance.StandardView.CurrentView == ApplicationView.Advance)
                    {
                        // Collapse handlers pass _vInfo itself, so this swaps in a fresh clone
                        // each time, and MainForm.Instance.ViewInfo is pointed at that same new
                        // object.
                        _vInfo = (MainViewInfo)vInfo.Clone();
                        MainForm.Instance.ViewInfo = _vInfo;
                    }

                    // Each tooltip offers the opposite action to the button's checked state: hide
                    // while checked, show while unchecked.
                    if (this.tsBtnCollapseNavigation.Checked)
                        this.tsBtnCollapseNavigation.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.HIDENAVIGATIONPANE;
                    else
                        this.tsBtnCollapseNavigation.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.SHOWNAVIGATIONPANE;
                    if (this.tsBtnCollapseEntriesPane.Checked)
                        this.tsBtnCollapseEntriesPane.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.HIDEGROUPPANE;
                    else
                        this.tsBtnCollapseEntriesPane.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.SHOWGROUPPANE;
                    if (this.tsBtnCollapseErrorPane.Checked)
                        this.tsBtnCollapseErrorPane.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.HIDEERRORPANE;
                    else
                        this.tsBtnCollapseErrorPane.ToolTipText = global::Galdevia.IPOffice.Manager.Properties.Resources.SHOWERRORPANE;
                }

            }
		}

		/// <summary>
		/// Templates only rebuild the template tree. Other launches populate the tree, then open
		/// the first error's page, or the default page when no error can be shown.
		/// </summary>
		public void UpdateDataView()
        {
            if (_currentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                _mgrTv.PopulateTemplate();
            }
            else
            {
                _mgrTv.Populate();

                if (!DisplayFirstError())
                    _mgrTv.DisplayDefaultPage();
            }
        }

        /// <summary>
        /// Refreshes the part of the tree that lists records of one type for one system.
        /// </summary>
        public void UpdateTreeView(ManagedCfgSystem sys, ManagedRecord.ManagedRecordType rType)
        {
            _mgrTv.UpdateTreeView(sys, rType);
        }

        /// <summary>
        /// Loads systems into the tree and then sets up the view; the returned value is the tree's
        /// SetSystems result. The control is disabled during a non-empty load. Every later
        /// exception is only traced, and the finally block re-enables the control, resumes layout
        /// and clears the wait cursor on every path.
        /// </summary>
        public bool SetSystems(List<ManagedCfgSystem> asystem)
        {
            bool bResult = false;

            try
            {
                MainForm.Instance.UseWaitCursor = true;

                if (asystem.Count != 0)
                    this.Enabled = false;

                this.SuspendLayout();

                {
                    bResult = _mgrTv.SetSystems(asystem);
                }

                // Only the first system decides partner mode, and loading any system opens the
                // navigation pane and records it as the admin-task state.
                if (asystem.Count > 0)
                {
                    // The system being edited is a partner one when its partner emulation is in key
                    // system or PBX mode, as a new partner configuration sets it; its admin tasks
                    // open with the setups pane shown (the pane's state is taken as the view leaves).
                    ManagedCfgSystem.PartnerSystem = asystem[0].PartnerEmulation != null && (asystem[0].PartnerEmulation.SystemModeProp.Native == MSystemMode.Keyphone || asystem[0].PartnerEmulation.SystemModeProp.Native == MSystemMode.PBX);
                    prevAdminTaskNavigationPaneState = ShowNavigationPane = true;
                }

                // Runs for template launches, and for online edits of a user-and-extension
                // template.
                if (_currentManagerMode.LaunchType == LaunchType.TEMPLATE || (_currentManagerMode.LaunchType == LaunchType.ABG_ONLINE && _currentManagerMode.TemplateType == TemplateType.UserandExtn && _currentManagerMode.ActionType == ActionType.EDIT))
                {
                    // Phone and work-time templates keep their voicemail type; every other
                    // template is forced to networkable voicemail.
                    if (_currentManagerMode.TemplateType != TemplateType.Phone && _currentManagerMode.TemplateType != TemplateType.WorkTime)
                    {
                        VoicemailTypeInfo vmVoipInfo = new VoicemailTypeInfo();
                        vmVoipInfo.SetValue(mVoicemailType.VM_Networkable);
                        asystem[0].Voice.VoicemailType = vmVoipInfo;
                        vmVoipInfo = null;
                    }
                    // A new user-and-extension template creates one extension whose subtype
                    // follows ExtnType. Analog and digital are skipped for the ABG_B5800L system
                    // type, which leaves no extension.
                    if (_currentManagerMode.TemplateType == TemplateType.UserandExtn && _currentManagerMode.ActionType == ActionType.NEW)
                    {
                        ManagedCfgExtn defaultExtn = null;
                        if (_currentManagerMode.ExtnType == ExtnTypeEnum.ANALOG && _currentManagerMode.SystemType != SystemTypeEnum.ABG_B5800L)
                        {
                            defaultExtn = (ManagedCfgExtn)asystem[0].NewItem(ManagedRecord.ManagedRecordType.ManagedCfgExtension, ManagedRecord.ManagedRecordSubType.AnalogExtension);
                        }
                        else if (_currentManagerMode.ExtnType == ExtnTypeEnum.DIGITAL && _currentManagerMode.SystemType != SystemTypeEnum.ABG_B5800L)
                        {
                            defaultExtn = (ManagedCfgExtn)asystem[0].NewItem(ManagedRecord.ManagedRecordType.ManagedCfgExtension, ManagedRecord.ManagedRecordSubType.DigitalExtension);
                        }
                        else if (_currentManagerMode.ExtnType == ExtnTypeEnum.H323)
                        {
                            defaultExtn = (ManagedCfgExtn)asystem[0].NewItem(ManagedRecord.ManagedRecordType.ManagedCfgExtension, ManagedRecord.ManagedRecordSubType.H323Extension);
                            if (ManagedCfgSystem.TemplateDeviceVersion == 9.0)
                            {
                                ManagedIPEndPointLicence lic = new ManagedIPEndPointLicence();
                                lic.SetValue(IPEndPointLicence.ReleaseSpecificLicence); // Need to uncheck this field as, ReleaseSpecific is disabled in ManagerSE
                                defaultExtn.ReserveIPEndPointLicence = lic;
                            }
                        }
                        else if (_currentManagerMode.ExtnType == ExtnTypeEnum.IPDECT)
                        {
                            defaultExtn = (ManagedCfgExtn)asystem[0].NewItem(ManagedRecord.ManagedRecordType.ManagedCfgExtension, ManagedRecord.ManagedRecordSubType.IPDECTExtension);
                        }
                        else if (_currentManagerMode.ExtnType == ExtnTypeEnum.SIP)
                        {
                            defaultExtn = (ManagedCfgExtn)asystem[0].NewItem(ManagedRecord.ManagedRecordType.ManagedCfgExtension, ManagedRecord.ManagedRecordSubType.SIPExtension);
                            if (ManagedCfgSystem.TemplateDeviceVersion == 9.0)
                            {
                                ManagedIPEndPointLicence lic = new ManagedIPEndPointLicence();
                                lic.SetValue(IPEndPointLicence.ReleaseSpecificLicence);// Need to uncheck this field as, ReleaseSpecific is disabled in ManagerSE
                                defaultExtn.ReserveIPEndPointLicence = lic;
                            }
                        }
                        else if (_currentManagerMode.ExtnType == ExtnTypeEnum.D100)
                        {
                            defaultExtn = (ManagedCfgExtn)asystem[0].NewItem(ManagedRecord.ManagedRecordType.ManagedCfgExtension, ManagedRecord.ManagedRecordSubType.WDECTExtension);
                        }
                        // The user is always created, but it is filled only when an extension
                        // exists. For extension 201 it gets the name "Extn201", the Essential
                        // package, source number "V201", and call waiting and no-intrusion turned
                        // on.
                        ManagedCfgUser cfgUser = (ManagedCfgUser)asystem[0].NewItem(ManagedRecord.ManagedRecordType.ManagedCfgUser);
                        if (defaultExtn != null)
                        {
                            cfgUser.Extn = defaultExtn.Extn;
                            cfgUser.Name = "Extn" + defaultExtn.Extn;
                            cfgUser.AssignedPackage = new ManagedUserPackage(UserPackage.Essential_Edition);
                            ArrayList al = new ArrayList();
                            al.Add("V" + defaultExtn.Extn);
                            cfgUser.SourceNumbers = al;
                            cfgUser.CallWaitingOn = true;
                            cfgUser.CannotBeIntruded = true;
                        }
                    }
                    // Marks the system as changed so these templates count as modified even before
                    // the user edits anything.
                    if (_currentManagerMode.TemplateType == TemplateType.UserandExtn
                        || _currentManagerMode.TemplateType == TemplateType.WorkTime)
                    {
                        asystem[0].AnyModifications = true;
                    }
                    // Templates always open in the Advance view, with the menu item for switching
                    // views turned off.
                    if (_userPane != null)
                    {
                        _userPane.ShowAdvanceView();
                        MainForm.Instance.EnableAdvanceViewToolStripMenuItem(false);
                    }
                }
                else
                {
                    // Consolidation and load-time validation run only in network (SCN) mode for
                    // non-partner systems, or in mid-market mode, and only when systems were
                    // loaded.
                    if ((!ManagedCfgSystem.PartnerSystem && MainForm.Instance.SCNMode) || MainForm.Instance.MidMarketMode)
                    {
                        if (asystem.Count > 0)
                        {
                            MainForm.Instance.GetConsolidatedSCN(asystem);
                            if (MainForm.Instance.CanFullyConsolidateSCN && CfgPreference.CanSetConsolidation)
                            {
                                // A network whose records differ from the primary's offers to consolidate them.
                                MainForm.Instance.ReportConsolidation(false);
                            }
                            // Repoints the error list at the newly loaded systems before any
                            // validation errors are added.
                            this.ErrorListView.SetSystemDataSource();
                            SCNList al;
                            al = MainForm.Instance.SCNList;
                            // Only the first network in the list is validated, and only when
                            // validate-on-load is set outside mid-market mode; a failure is traced
                            // and the load continues.
                            if (MainForm._appData.ValidateConfigOnLoad && !MainForm.Instance.MidMarketMode)
                            {
                                try
                                {
                                    ArrayList Err = new ArrayList();
                                    ArrayList ErrFirst = new ArrayList();
                                    if (MainForm.Instance.SCNMode && al != null && al.Count != 0)
                                    {
                                        SCN scn = al.GetFirstSCN();
                                        if ((ErrFirst = scn.Validate()) != null)
                                        {
                                            Err.AddRange(ErrFirst);
                                        }
                                    }

                                    AddErrors(Err);
                                }
                                catch (Exception e)
                                {
                                    Trace.Write(e.Message);
                                }
                            }
                            
                        }
                    }

                    _userPane.SetSystems(asystem);

                    // When the first system passes the series check, the user's preferred view is
                    // chosen and view switching stays enabled; otherwise the Advance view is
                    // forced and switching is turned off.
                    if (asystem.Count > 0)
                    {
                        if (asystem[0].IsIP500Series)
                        {
                            ShowUserPreferredView();
                            MainForm.Instance.EnableAdvanceViewToolStripMenuItem(true);
                        }
                        else
                        {
                            _userPane.ShowAdvanceView();
                            MainForm.Instance.EnableAdvanceViewToolStripMenuItem(false);
                        }
                    }
                    else
                    {
                        // With nothing loaded, closing a configuration while the current system is
                        // a dummy returns to whichever view is current. Otherwise the Advance view
                        // opens unless the simplified startup view is preferred or the system is a
                        // partner one, in which case the admin tasks view is closed down instead.
                        if (MainForm.Instance.CurrentSystem is DummyManagedCfgSystem)
                        {
                            if (MainForm.Instance.ClosingConfig)
                            {
                                if (this.CurrentView == ApplicationView.AdminTasks)
                                    _userPane.CloseConfigForAdminTaskView();
                                else if (this.CurrentView == ApplicationView.Advance)
                                {
                                    _userPane.ShowAdvanceView();
                                    MainForm.Instance.EnableAdvanceViewToolStripMenuItem(false);
                                }

                            }
                        }
                        else if (MainForm._appData.ShowSimplifiedViewOnStartup == false
                            && !ManagedCfgSystem.PartnerSystem )
                        {
                            _userPane.ShowAdvanceView();
                            MainForm.Instance.EnableAdvanceViewToolStripMenuItem(false);
                        }
                        else
                        {
                            _userPane.CloseConfigForAdminTaskView();
                        }
                    }

                    // Errors or critical errors check the error-pane toggle. The choice is stored
                    // in _vInfo only outside network mode, then reapplied to the panes and menus.
                    if (ErrorCount() > 0 || CriticalCount() > 0)
                    {
                        this.tsBtnCollapseErrorPane.Checked = true;
                        if (!MainForm.Instance.SCNMode)
                            _vInfo.ShowErrorPane = this.tsBtnCollapseErrorPane.Checked;
                        UpdateView(_vInfo);
                        MainForm.Instance.UpdateMenuItems(_vInfo);
                    }

                    // Outside network mode, a system with empty contact information opens at its
                    // first error when one exists; otherwise the default page opens. In network
                    // mode the first network node is selected when the details pane is empty or
                    // shows BootP or operator pages.
                    if (asystem.Count > 0)
                    {
                        if (!MainForm.Instance.SCNMode)
                        {
                            if (string.IsNullOrEmpty(asystem[0].ContactInfo) && this.DisplayFirstError())
                            {
                                _mgrTv.UpdateToolbarSelectedItem();
                            }
                            else
                            {
                                _mgrTv.DisplayDefaultPage();
                            }
                        }
                        else if (_mgrTv.DetailsPane.Controls.Count == 0 ||
                            (_mgrTv.DetailsPane.Controls[0] is DetailsPaneBase &&
                            (((DetailsPaneBase)_mgrTv.DetailsPane.Controls[0]).DetailsControl is BootPPages ||
                            ((DetailsPaneBase)_mgrTv.DetailsPane.Controls[0]).DetailsControl is OperatorPages)))
                        {
                            if (MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.GetFirstSCN() != null)
                                _mgrTv.SelectSCNNode(MainForm.Instance.SCNList.GetFirstSCN().Id);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.Write(e.Message);

            }
            finally
            {
                // Runs on success and failure alike. The status text and progress bar are reset
                // only when no validation is running, so a validation in progress keeps its own
                // progress display.
                this.Enabled = true;
                this.ResumeLayout();
                MainForm.Instance.UseWaitCursor = false;

                if (MainForm.Instance.ValidatingConfiguration == false)
                {
                    MainForm.Instance.UpdateStatusArea(LocalisedString.GetString("READY"));
                    MainForm.Instance.UpdateProgressBar(0);
                }
            }
            return bResult;
        }

        /// <summary>
        /// Only the AdminTasks and Advance views are handled; None leaves the panes as they are.
        /// </summary>
        private void ShowCurrentView()
        {
            switch (CurrentView)
            {
                case ApplicationView.AdminTasks:
                    {
                        _userPane.ShowAdminTasksView();
                        break;
                    }
                case ApplicationView.Advance:
                    {
                        _userPane.ShowAdvanceView();
                        break;
                    }
            }
        }
        /// <summary>
        /// Chooses the view from the current system's WISystems mode. In the three listed modes a
        /// default quick-mode configuration is switched to standard mode when the preference asks
        /// for it. Otherwise OperatingMode 0 opens Advance, and any other value opens AdminTasks.
        /// Other modes open Advance. Without WISystems, partner systems outside mid-market open
        /// AdminTasks and the rest open Advance.
        /// </summary>
        private void ShowUserPreferredView()
        {
            WISystems wisys = null;
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.WISystem != null)
                wisys = MainForm.Instance.CurrentSystem.WISystem as WISystems;

            if (wisys != null)
            {
                    if (wisys.SystemMode == WISystems.IPOMode.AdvanceMode ||
                        wisys.SystemMode == WISystems.IPOMode.BasicMode ||
                        wisys.SystemMode == WISystems.IPOMode.NetworkMode)
                    {
                        if (MainForm.Instance.CurrentSystem.IsQuickModeDefaultCfg && MainForm._appData.ConvertDefaultQuickModeToAdvanceView)
                        {
                            defaultQuickModeCfgConvertedToStdMode = true;
                            MainForm.Instance.SwitchToStdMode(true, false);
                        }
                        else
                        {
                            if (MainForm.Instance.CurrentSystem.OperatingMode == 0)
                            {
                                _userPane.ShowAdvanceView();
                                ShowMainToolbar = MainForm._appData.ViewInfo.ShowMainToolbar;
                                CurrentView = ApplicationView.Advance;
                            }
                            else
                            {
                                defaultQuickModeCfgConvertedToStdMode = false;
                                _userPane.ShowAdminTasksView();
                                CurrentView = ApplicationView.AdminTasks;
                            }
                        }
                    }
                    else
                    { 
                        _userPane.ShowAdvanceView(); 
                        ShowMainToolbar = MainForm._appData.ViewInfo.ShowMainToolbar;
                        CurrentView = ApplicationView.Advance;
                    }
            }
            else
            {
                if( ManagedCfgSystem.PartnerSystem && !MainForm.Instance.MidMarketMode)
                {
                    _userPane.ShowAdminTasksView();
                    CurrentView = ApplicationView.AdminTasks;
                }
                else
                {
                    _userPane.ShowAdvanceView();
                    ShowMainToolbar = MainForm._appData.ViewInfo.ShowMainToolbar;
                    CurrentView = ApplicationView.Advance;
                }
            }
        }

		/// <summary>
		/// Adds a new system to the list of systems being edited.
		/// </summary>
		/// <param name="sys">The system to add to the list.</param>
		public void AddSystem(ManagedCfgSystem sys)
		{
			_mgrTv.AddSystem(sys);
		}

		/// <summary>
		/// Returns the system that is currently being edited.
		/// </summary>
		/// <returns>Nothing if no system is being edited. Otherwise the current active system which may contain many devices/directories etc.</returns>
		public ManagedCfgSystem CurrentSystem()
		{
			// Returns null when the tree has been disposed, so callers must allow for no current
			// system.
			if (_mgrTv != null)
				return _mgrTv.CurrentSystem();
			return null;
		}

        /// <summary>
        /// Both lookups assume the tree exists; they resolve a system by its key or by its display
        /// name.
        /// </summary>
        public ManagedCfgSystem SystemByKey(string value)
        {
            return _mgrTv.SystemByKey(value);
        }
        public ManagedCfgSystem SystemByName(string value)
        {
            return _mgrTv.SystemByName(value);
        }
        /// <summary>
        /// The combos are shared by reference, so changes the tree makes through ToolbarInfo show
        /// up directly on this toolbar.
        /// </summary>
        private void InitToolbarInfo()
		{
			_toolbarInfo = new ToolbarInfo();
			_toolbarInfo.RecordTypeCombo = cbRecordTypes;
			_toolbarInfo.IPOfficeCombo = cbIPOffice;
			_toolbarInfo.RecordEntryCombo = cbRecordEntry;
		}

		/// <summary>
		/// Pins the first child to the panel's top-left corner at the panel's full size. It is
		/// hooked to the left, middle, right and error panels; any children after the first are
		/// left alone.
		/// </summary>
		private void Panel_Resize(object sender, EventArgs e)
		{
			Panel panel = (Panel)sender;
			if (panel != null && panel.Controls.Count > 0)
			{
				Control child = panel.Controls[0];
				child.Location = new Point(0,0);
				child.Size = panel.Size;
			}
		}

		/// <summary>
		/// Syncs the three navigation combos to a path. "key/Users/201" gives configName "key" and
		/// recType "Users", and the rest is not used; the entry comes from rInfo instead. "key"
		/// alone leaves recType empty, which clears the type combo.
		/// </summary>
		public void UpdateNavigationToolbar(string value, RecordInfo rInfo)
		{
			int index;
			string configName = String.Empty;
			string recType = String.Empty;

			// The value must be preprocessed to extract the configname/rectype/recordentry into their own strings
			index = value.IndexOf('/');
			if (index == -1)
			{
				configName = value;
				value = String.Empty;
			} else {
				configName = value.Substring(0, index);
				value = value.Substring(index + 1);
			}

			if (value != String.Empty)
			{
				index = value.IndexOf('/');
				if (index == -1)
				{
					recType = value;
					value = String.Empty;
				} else {
					recType = value.Substring(0, index);
					value = value.Substring(index + 1);
				}
			}

			// Handlers are detached so these programmatic selections do not raise
			// NavigationToolbar_Changed and start a second navigation; they are attached again at
			// the end.
			_toolbarInfo.IPOfficeCombo.SelectedIndexChanged -= new EventHandler(NavigationToolbar_Changed);
			_toolbarInfo.RecordEntryCombo.SelectedIndexChanged -= new EventHandler(NavigationToolbar_Changed);
			_toolbarInfo.RecordTypeCombo.SelectedIndexChanged -= new EventHandler(NavigationToolbar_Changed);

            // The key becomes a display name, either from a system or from a network (SCN) id. A
            // network id also resets the record-type combo to its network list.
            ManagedCfgSystem system = this.SystemByKey(configName);
            if (system != null)
                configName = system.Name;
            else if (MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.GetSCNById(configName) != null)
            {
                _mgrTv.UpdateRecordTypeCombo();
                configName = MainForm.Instance.SCNList.GetSCNById(configName).Name;
            }

            if (configName != _toolbarInfo.IPOfficeCombo.Text)
            {
                if (String.IsNullOrEmpty(configName))
                    _toolbarInfo.IPOfficeCombo.SelectedIndex = -1;
                else
                    _toolbarInfo.IPOfficeCombo.SelectedItem = configName;
            }

			if (recType != _toolbarInfo.RecordTypeCombo.Text)
            {
                if (String.IsNullOrEmpty(recType))
                    _toolbarInfo.RecordTypeCombo.SelectedIndex = -1;
                else
                    _toolbarInfo.RecordTypeCombo.SelectedItem = recType;
            }

			// Network and mid-market records are selected in the record-type combo; every other
			// record type goes into the entry combo.
			if (rInfo != null)
			{
                if( rInfo.Type == ManagedRecord.ManagedRecordType.MidMarket ||
                    rInfo.Type == ManagedRecord.ManagedRecordType.SCN )
                {
                    _toolbarInfo.RecordTypeCombo.SelectedItem = rInfo;
                }
                else
                {
				    _toolbarInfo.RecordEntryCombo.SelectedItem = rInfo;
                }
			}

			_toolbarInfo.IPOfficeCombo.SelectedIndexChanged += new EventHandler(NavigationToolbar_Changed);
			_toolbarInfo.RecordEntryCombo.SelectedIndexChanged += new EventHandler(NavigationToolbar_Changed);
			_toolbarInfo.RecordTypeCombo.SelectedIndexChanged += new EventHandler(NavigationToolbar_Changed);
		}

        /// <summary>
        /// Both open-file split buttons share this handler and the three drop-down handlers below.
        /// </summary>
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {            
            MainForm.Instance.openToolStripMenuItem_Click(this, null);
        }

        /// <summary>
        /// DropDownOpening adds the recent-file list each time, so both lists are emptied on close
        /// to stop entries from repeating.
        /// </summary>
        private void toolStripSplitButton1_DropDownClosed(object sender, EventArgs e)
        {
            openFileButton.DropDownItems.Clear();
            adminTasksOpenFileButton.DropDownItems.Clear();
        }

		/// <summary>
		/// Builds a system, type and entry triple from the combos; the entry uses the record's GUID
		/// when supported, otherwise its key. The combo text becomes a system key or network id,
		/// and a change in the first combo also resets the type. The current details record is then
		/// captured to decide whether to navigate or roll the combos back.
		/// </summary>
		private void NavigationToolbar_Changed(object sender, System.EventArgs e)
		{
			string recordEntry = "";
			string recordType = "";
			object selectedItem;
			RecordInfo rInfo;

			if (_toolbarInfo.RecordTypeCombo.SelectedIndex != -1)
			{
				selectedItem = _toolbarInfo.RecordTypeCombo.SelectedItem;
				if (selectedItem is RecordInfo)
				{
					rInfo = (RecordInfo)selectedItem;
					recordType = rInfo.KeyFieldValue;
				}
				else
				{
					recordType = _toolbarInfo.RecordTypeCombo.Text;
				}
			}
			if (_toolbarInfo.RecordEntryCombo.SelectedIndex != -1)
			{
				rInfo = (RecordInfo)_toolbarInfo.RecordEntryCombo.SelectedItem;

				if (rInfo.GuidSupported)
					recordEntry = rInfo.GuidAsString;
				else
					recordEntry = rInfo.KeyFieldValue;
			}

            MainForm.Instance.UseWaitCursor = true;

            ToolStripComboBox toolStripComboBox = sender as ToolStripComboBox;
			string configName = _toolbarInfo.IPOfficeCombo.Text;

            ManagedCfgSystem system = this.SystemByName(_toolbarInfo.IPOfficeCombo.Text);

            if (system != null)
            {
                configName = system.GetKey();
                // Choosing a different system refreshes its record types and moves the type to the
                // system's own list; choosing a network moves it to the first network system's
                // user list.
                if (toolStripComboBox == _toolbarInfo.IPOfficeCombo)
                {
                    _mgrTv.UpdateRecordTypeCombo(system);
                    recordType = system.GetListName(ManagedRecord.ManagedRecordType.ManagedCfgSystem, true);
                }
                
            }
            else
            {
                SCN scn = null;
                if (MainForm.Instance.SCNList != null)
                    scn = MainForm.Instance.SCNList.GetSCNByName(_toolbarInfo.IPOfficeCombo.Text);
                if (scn != null)
                {
                    configName = scn.Id;
                    if (toolStripComboBox == _toolbarInfo.IPOfficeCombo)
                    {
                        _mgrTv.UpdateRecordTypeCombo();
                        if (MainForm.Instance.SCNSystems[0] != null)
                        {
                            recordType = MainForm.Instance.SCNSystems[0].GetListName(ManagedRecord.ManagedRecordType.ManagedCfgUser, true);
                        }
                    }
                }
            }

			RecordInfo newRecord = null;
			// Takes the last DetailsPaneBase among the details pane's children, if there is one,
			// as the record currently on show.
			if (_mgrTv != null && _mgrTv.DetailsPane != null && _mgrTv.DetailsPane.Controls.Count > 0)
			{
				DetailsPaneBase detailsPane = null;

				if (_mgrTv.DetailsPane.Controls.Count > 0)
				{
					foreach (Control control in _mgrTv.DetailsPane.Controls)
					{
						if ((control as DetailsPaneBase) != null)
						{
							detailsPane = (DetailsPaneBase)control;
						}
					}
				}
				if (detailsPane != null)
				{
					ManagedRecord record = detailsPane.DataRecord as ManagedRecord;
					if (record != null)
					{
						string managedRecordName;
						if (record.Type == ManagedRecord.ManagedRecordType.MidMarket || record.Type == ManagedRecord.ManagedRecordType.SCN)
						{
							managedRecordName = record.GetKeyFieldValue();
						}
						else
						{
							managedRecordName = record.ToString();
						}
						newRecord = new RecordInfo(record.Type, record.GetGuidValueAsByteArray(), managedRecordName, record.GetKeyFieldValue(), record.ObjectsManagedSystem().GetKey());
					}
				}
			}
			// Navigates when the tree is clean. A dirty tree navigates only when CheckDirtyRecord
			// returns false and the shown record is not a system record. Otherwise the combo that
			// changed is set back to the shown record, with handlers detached to avoid re-entry.
			if (!_mgrTv.IsDirty || (!_mgrTv.CheckDirtyRecord() && (newRecord == null || newRecord.Type != ManagedRecord.ManagedRecordType.ManagedCfgSystem)))
			{
				_mgrTv.SelectTreeviewItem(configName, recordType, recordEntry, true);
			}
			else
			{
				if (newRecord != null)
				{
					_toolbarInfo.IPOfficeCombo.SelectedIndexChanged -= new EventHandler(NavigationToolbar_Changed);
					_toolbarInfo.RecordTypeCombo.SelectedIndexChanged -= new EventHandler(NavigationToolbar_Changed);
					_toolbarInfo.RecordEntryCombo.SelectedIndexChanged -= new EventHandler(NavigationToolbar_Changed);

					if (sender == _toolbarInfo.IPOfficeCombo)
					{
						if (newRecord.Type == ManagedRecord.ManagedRecordType.MidMarket || newRecord.Type == ManagedRecord.ManagedRecordType.SCN)
						{
							_toolbarInfo.IPOfficeCombo.SelectedItem = LocalisedString.GetString(newRecord.Type.ToString());
						}
						else
						{
							_toolbarInfo.IPOfficeCombo.SelectedItem = CurrentSystem().Name;
						}
					}
					else if (sender == _toolbarInfo.RecordTypeCombo)
					{
						_toolbarInfo.RecordTypeCombo.SelectedItem = LocalisedString.GetString(CurrentSystem().GetListName(newRecord.Type, true));
					}
					else
					{
						_toolbarInfo.RecordEntryCombo.SelectedItem = newRecord;
					}

					_toolbarInfo.IPOfficeCombo.SelectedIndexChanged += new EventHandler(NavigationToolbar_Changed);
					_toolbarInfo.RecordTypeCombo.SelectedIndexChanged += new EventHandler(NavigationToolbar_Changed);
					_toolbarInfo.RecordEntryCombo.SelectedIndexChanged += new EventHandler(NavigationToolbar_Changed);
				}
			}
            MainForm.Instance.UseWaitCursor = false;

		}

        /// <summary>
        /// The open is deferred to a 10 ms one-shot timer, and the path is copied into Tag now,
        /// because DropDownClosed clears the drop-down items.
        /// </summary>
        private void toolStripSplitButton1_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 10;
            t.Tag = e.ClickedItem.Text;
            t.Tick += new EventHandler(t_Tick);
            t.Start();
        }

        /// <summary>
        /// Stopping the timer first makes it fire only once; it is disposed after the file open
        /// returns.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer t = sender as System.Windows.Forms.Timer;
            t.Stop();
            string sPath = t.Tag as string;
            MainForm.Instance.DoOpenConfigFile(sPath, "", false);
            t.Dispose();


        }

        /// <summary>
        /// Fills both open-file buttons from the recent-files list, whichever button opened, and
        /// DropDownClosed empties them both again.
        /// </summary>
        private void toolStripSplitButton1_DropDownOpening(object sender, EventArgs e)
        {
            System.Collections.Specialized.StringCollection coll = MainForm._appData.RecentlyUsedFiles;

            foreach (string str in coll)
            {
                openFileButton.DropDownItems.Add(str);
                adminTasksOpenFileButton.DropDownItems.Add(str);
            }  
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before Click fires, so Checked is the new
        /// wanted state. It is stored in _vInfo and reapplied to the panes and menus.
        /// </summary>
        private void tsBtnCollapseNavigation_Click(object sender, EventArgs e)
        {
            this._vInfo.ShowNavigationPane = this.tsBtnCollapseNavigation.Checked;

            UpdateView(_vInfo);
            MainForm.Instance.UpdateMenuItems(_vInfo);
        }

        /// <summary>
        /// Widens the drop-down to fit the widest item, and never narrower than the combo. A
        /// 120-pixel combo whose widest item measures 180.4 pixels, with more items than
        /// MaxDropDownItems and a 17-pixel scroll bar, gets (int)180.4 + 17 = 197.
        /// </summary>
        private void combo_DropDown(object sender, EventArgs e)
        {
            if (sender is ToolStripComboBox)
            {
                // adjust to an approximation of the drop down width.
                ToolStripComboBox combo = (ToolStripComboBox)sender;

                int maxWidth = combo.Width;

                System.Drawing.Graphics graphics;
                graphics = combo.ComboBox.CreateGraphics();

                System.Drawing.Font font = combo.Font;
                int scrollWidthIfAny = (combo.Items.Count > combo.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;

                int width;
                foreach (Object obj in ((ToolStripComboBox)sender).Items)
                {
                    width = (int)graphics.MeasureString(obj.ToString(), font).Width + scrollWidthIfAny;

                    if (maxWidth < width)
                        maxWidth = width;
                }
                combo.DropDownWidth = maxWidth;
                graphics.Dispose();
            }
        }

        /// <summary>
        /// Sets the toggle to the wanted state and reuses the click handler, so _vInfo, the panes
        /// and the menus stay in step.
        /// </summary>
        public void HideNavigationPane(bool hide)
        {
            this.tsBtnCollapseNavigation.Checked = !hide;

            this.tsBtnCollapseNavigation_Click(null, null);
        }

        /// <summary>
        /// Entries.IsDirty is cleared while UpdateView runs and then restored, so its dirty flag is
        /// the same before and after the pane is shown or hidden.
        /// </summary>
        private void tsBtnCollapseEntriesPane_Click(object sender, EventArgs e)
        {
            this._vInfo.ShowRecordEntryPane = this.tsBtnCollapseEntriesPane.Checked;
            if (this._mgrTv.Entries != null)
            {
                bool dirty = this._mgrTv.Entries.IsDirty;
                this._mgrTv.Entries.IsDirty = false;
                this.UpdateView( _vInfo );
                this._mgrTv.Entries.IsDirty = dirty;

            }
            else
                this.UpdateView( _vInfo );
            
            MainForm.Instance.UpdateMenuItems(_vInfo);
        }

        /// <summary>
        /// Collapses every node of the navigation tree; the pane itself stays visible.
        /// </summary>
        private void tsBtnCollapseTree_Click(object sender, EventArgs e)
        {
            this._mgrTv.CollapseAll();
        }


        /// <summary>
        /// Both open-from-system buttons share this handler and go through MainForm's menu handler.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            MainForm.Instance.openToolStripMenuItem_Click_1(this,null);
        }

        /// <summary>
        /// Same flow as the navigation toggle, for the error pane.
        /// </summary>
        private void tsBtnCollapseErrorPane_Click(object sender, EventArgs e)
        {
            this._vInfo.ShowErrorPane = this.tsBtnCollapseErrorPane.Checked;

            UpdateView(_vInfo);
            MainForm.Instance.UpdateMenuItems(_vInfo);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            MainForm.Instance.saveToolStripMenuItem_Click(this,null);
        }

		/// <summary>
		/// False when there is no tree or the tree declines the delete.
		/// </summary>
		public bool DeleteSelectedItem()
		{
            return _mgrTv != null && _mgrTv.DeleteSelectedItem();
		}

		public ManagedRecord GetSelectedItem()
		{
            if (_mgrTv != null)
                return _mgrTv.GetSelectedItem();
            return null;
		}
		public ArrayList GetSelectedItems()
		{
            if (_mgrTv != null)
                return _mgrTv.GetSelectedItems();
            return null;
		}

        public bool ActiveControlSupportsCutCopyPaste()
        {
            return _mgrTv != null && _mgrTv.ActiveControlSupportsCutCopyPaste();
        }

        public bool ActiveControlCut()
        {
            return _mgrTv != null && _mgrTv.ActiveControlCut();
        }
        public bool ActiveControlCopy()
        {
            return _mgrTv != null && _mgrTv.ActiveControlCopy();
        }
        public bool ActiveControlPaste()
        {
            return _mgrTv != null && _mgrTv.ActiveControlPaste();
        }
        /// <summary>
        /// A text control that supports cut handles the cut itself. Otherwise the selection is
        /// copied and, only when the copy returns true, deleted.
        /// </summary>
        public bool CutSelectedItem()
        {
            if (ActiveControlSupportsCutCopyPaste())
                return ActiveControlCut();

            if (this.GetSelectedItem() != null)
                return this.CopySelectedItem() && this.DeleteSelectedItem();

            return false;
		}
		/// <summary>
		/// Writes up to four clipboard formats. Records that support GUIDs are joined into one byte
		/// stream. BootP lines go to the BootP format, and other records to the object text format.
		/// Every record's text goes to plain text. Returns true whenever a selection list exists,
		/// even if writing to the clipboard failed and was swallowed.
		/// </summary>
		public bool CopySelectedItem()
		{
            if (ActiveControlSupportsCutCopyPaste())
                return ActiveControlCopy();

            // by here it's a data management screen.
            ArrayList al = this.GetSelectedItems();
			if (al != null)
			{
				try
				{
                    DataObject data = new DataObject();

					String sTextForm = "";
					string sTextForm_single = "";
					string sTextForm_multiple = "";
					string sTextForm_REC = "";
                    bool bHaveMultiple = false;
                    bool bHaveSingle = false;
                    bool bHaveText = false;
                    
                    // The streams are written back to back, so paste code reads records until the
                    // stream position reaches its length.
                    Stream recStream = new MemoryStream();

					foreach (ManagedRecord con in al)
					{
                        try
                        {
                            // Each record's line is its comma-delimited text, or its key when
                            // writing that text throws.
                            sTextForm = con.WriteDelimitedText("", ",");
                            sTextForm_REC += sTextForm + "\r\n";
                        }
                        catch
                        {
                            sTextForm = con.GetKey();
                            sTextForm_REC += sTextForm + "\r\n";
                        }

                        if (con.SupportsGuid())
                        {
                            try
                            { 
                                Stream s = con.GetAsStream();
                                s.Position = 0;

                                // Copies the record stream one byte at a time, Length times,
                                // starting at position 0.
                                for (int i = 0; i < s.Length; i++)
                                {
                                    recStream.WriteByte((byte)s.ReadByte());
                                }

                                bHaveSingle = true;
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            if (con.Type == ManagedRecord.ManagedRecordType.BootP)
                            {
                                try
                                {
                                    // sTextForm_single gathers the BootP lines, and
                                    // sTextForm_multiple gathers the lines of other records
                                    // without GUIDs.
                                    sTextForm_single += sTextForm + "\r\n";
                                    bHaveMultiple = true;
                                }
                                catch
                                {

                                }
                            }
                            else
                            {
                                sTextForm_multiple += sTextForm + "\r\n";
                                bHaveText = true;
                            }
                        }
					}
                    if (bHaveSingle)
                        data.SetData(MainForm.Mgr32ObjectFormat, recStream);
                    if (bHaveMultiple)
                        data.SetData(MainForm.Mgr32ObjectBootPFormat, sTextForm_single);
                    if (bHaveText)
                        data.SetData(MainForm.Mgr32ObjectTextFormat, sTextForm_multiple);
                    if (!String.IsNullOrEmpty(sTextForm_REC))
                        data.SetText(sTextForm_REC);
                    Clipboard.SetDataObject(data);
				}
				catch
				{
				}
                return true;
			}
			else
			{
				return false;
			}
		}
		public bool TextOnClipboard()
		{
			return Clipboard.ContainsText();
		}

		/// <summary>
		/// Splits clipboard text on CRLF, dropping empty entries, and returns the lines only when
		/// every one is exactly 32 characters. Two 32-character lines give both; a single
		/// 31-character line gives an empty array. Length is checked before any trimming.
		/// </summary>
		public string[] LicenceList()
		{
            string[] retVal = new string[0];

			if (TextOnClipboard())
			{
				String sTextData = Clipboard.GetText();
				if (sTextData.Length > 0)
				{
					string[] sep ={ "\r\n" };
					string[] laToks = sTextData.Split(sep, StringSplitOptions.RemoveEmptyEntries);
					bool bLicences = true;

					if (laToks.Length > 0)
					{
						foreach (string s in laToks)
						{
							if (s.Length != 32)
								bLicences = false;
						}
					}
					else
						bLicences = false;

					if (bLicences)
						return laToks;
				}
			}
            return retVal;
		}

		public bool LicencesOnClipboard()
		{
            if (LicenceList().Length > 0)
                return true;
            return false;
		}

        /// <summary>
        /// Adds each clipboard key not already on the current system as a new licence with a fresh
        /// GUID, then updates and validates it. It returns false at the first new licence where the
        /// Gold, ADI and non-hosted test holds. It returns true otherwise, even when every key was
        /// a duplicate.
        /// </summary>
        public bool CreateLicencesFromClipboard()
        {
            if (LicenceList().Length > 0)
            {
                string[] laToks = LicenceList();
                ManagedCfgLicence firstLicence = null;
                
                foreach (string s in laToks)
                {
                    bool bLic = false;
                    string sTok = s.Trim();
                    ArrayList list = CurrentSystem().Licenses();
                    
                    //Check if license is already present
                    foreach (ManagedCfgLicence lic in list)
                    {
                        if (lic.LicenceKey == sTok)
                            bLic = true;
                    }

                    if (sTok.Length == 32 && !bLic)
                    {
                        ManagedCfgLicence lic = (ManagedCfgLicence)CurrentSystem().NewItem(ManagedRecord.ManagedRecordType.ManagedCfgLicence);
                        if (CurrentSystem().IsGold && lic.IsADI() && !CurrentSystem().IsHostedOperation)
                            return false;
                        if (firstLicence == null)
                            firstLicence = lic;                        
                        lic.LicenceKey = sTok;
                        lic.NewGuid();
                        lic.Update();
                        lic.ValidateAllFields();
                    }
                }
                // Only the first licence added is shown; the toolbar and the licence branch of the
                // tree are then refreshed.
                if (firstLicence != null)
                    _mgrTv.UpdateEntry(firstLicence);

                _mgrTv.PopulateToolbar(null, true);
                _mgrTv.UpdateTreeView(CurrentSystem(), ManagedRecord.ManagedRecordType.ManagedCfgLicence);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Only raises the ref flags, except for explicit clears in the no-operator branch and for
        /// operator records, so the caller's starting values otherwise remain. With no current
        /// system nothing changes. The method always returns true.
        /// </summary>
        public bool CutCopyPasteConditions(ref bool newitem, ref bool cut, ref bool copy, ref bool paste, ref bool delete)
        {
            ManagedCfgSystem system = CurrentSystem();
            ManagedRecord selItem = this.GetSelectedItem();

            if (system != null)
            {
                ManagedCfgOperator Operator = system.Operator;

                if (Operator != null)
                {
                    // With an operator, paste follows its CanNew permission for the clipboard
                    // record type, and cut and delete need CanDelete. Copy is allowed for any
                    // selection. The tree gets the last word on all five flags.
                    ManagedRecord.ManagedRecordType selType = TypeOnClipboard();
                    if (selType != ManagedRecord.ManagedRecordType.BadManagedType)
                    {
                        PermissionInfo pInfo = Operator.get_Permission(selType);
                        if (pInfo.CanNew)
                            paste = true;
                    }
                    if (selItem != null)
                    {
                        PermissionInfo pInfo = Operator.get_Permission(selItem.Type);
                        if (pInfo.CanDelete)
                        {
                            cut = true;
                            delete = true;
                        }
                        copy = true;
                    }
                    if (ActiveControlSupportsCutCopyPaste())
                    {
                        copy = true;
                        cut = true;
                    }

                    // check if we may paste a license
                    // Can't add a license if a Branch system
                    if (!(system is DummyManagedCfgSystem) && !system.IsBranchEdition() && LicencesOnClipboard())
                        paste = true;

                    if (TextOnClipboard() && ActiveControlSupportsCutCopyPaste())
                        paste = true;

                    if (_mgrTv != null)
                        _mgrTv.CutCopyPasteConditions(ref newitem, ref cut, ref copy, ref paste, ref delete);
                }
                else
                {
                    if (selItem != null)
                    {
                        copy = true;
                        cut = true;
                        delete = true;
                    }
                    else
                    {
                        copy = cut = delete = false;
                    }

                    // With no operator, only BootP data on the clipboard enables record paste.
                    ManagedRecord.ManagedRecordType selType = TypeOnClipboard();
                    if (selType == ManagedRecord.ManagedRecordType.BootP)
                        paste = true;

                    if (ActiveControlSupportsCutCopyPaste())
                    {
                        copy = true;
                        cut = true;
                    }
                    if (TextOnClipboard() && ActiveControlSupportsCutCopyPaste())
                        paste = true;
                }


                // A selected operator record turns off copy, cut, paste and delete; newitem is
                // left as the earlier checks set it.
                if (selItem != null && selItem is ManagedCfgOperator)
                {
                    copy = false;
                    cut = false;
                    paste = false;
                    delete = false;
                }

            }
            return true;
        }

		/// <summary>
		/// Reads only the type header of the first record in the stream and leaves the clipboard
		/// unchanged. The stream format is tested before BootP, so the stream wins when both are
		/// present. Any exception gives BadManagedType.
		/// </summary>
		public ManagedRecord.ManagedRecordType TypeOnClipboard()
		{
			try
			{
				IDataObject idataobject = Clipboard.GetDataObject();
				if (idataobject.GetDataPresent(MainForm.Mgr32ObjectFormat))
				{
                    Stream recStream = (Stream)idataobject.GetData(MainForm.Mgr32ObjectFormat);
                    recStream.Position = 0;
                    ManagedRecord.ManagedRecordType rType = ManagedRecord.TypeFromStream(recStream, true);
                    recStream = null;
                    return rType;
				}
                if (idataobject.GetDataPresent(MainForm.Mgr32ObjectBootPFormat))
                {
                    return ManagedRecord.ManagedRecordType.BootP;
                }
            }
			catch(Exception)
			{
			}
			return ManagedRecord.ManagedRecordType.BadManagedType;
		}

		/// <summary>
		/// Tries, in order: a paste into a text control, licences, the record stream, and BootP
		/// text; the object text format always returns false. Only the record-stream path clones
		/// records through ManagedRecordFromStream.
		/// </summary>
		public bool PasteSelectedItem()
		{
            if (ActiveControlSupportsCutCopyPaste() && TextOnClipboard())
                return ActiveControlPaste();

            if (LicencesOnClipboard())
                if (CreateLicencesFromClipboard())
                {
					CurrentSystem().AnyModifications = true;
					return true;
				}

			IDataObject idataobject = Clipboard.GetDataObject();
			if (idataobject.GetDataPresent(MainForm.Mgr32ObjectFormat))
			{
				Stream recStream = (Stream)idataobject.GetData(MainForm.Mgr32ObjectFormat);
				if (recStream != null)
				{
                    recStream.Position = 0;
                    // For a shared network record type, the record is pasted into every attached
                    // system instead.
                    if (MainForm.Instance.SCNMode && _mgrTv.IsSharedSCNRecordTypeSelected())
                    {
                        return PasteSCNRecord(idataobject, recStream);
                    }
                    
                    ManagedCfgSystem system = null;
                    
                    // In network mode the target is the entries pane's current system, otherwise
                    // the current system.
                    if (MainForm.Instance.SCNMode)
                        system = MainForm.Instance.StandardView.TreeView.Entries.CurrentSystem;
                    else
                        system = CurrentSystem();

					ManagedRecord mgRec = null;

					// Each pass reads one record and advances the stream. A null record returns
					// false at once, and records already pasted stay. A duplicate licence is
					// deleted and skipped; when it is the last record, mgRec stays null and the
					// method returns false.
					while (recStream.Position < recStream.Length)
					{
                        if (system != null)
                        {
						    mgRec = this.ManagedRecordFromStream(system, recStream);
						    if (mgRec == null) 
                                return false; // not always an error - if it was OutItem Group just return that's fine

					        if (mgRec is ManagedCfgLicence)
					        {
						        bool bLic = false;
						        string sLic = ((ManagedCfgLicence)mgRec).LicenceKey;

						        foreach (ManagedCfgLicence rec in system.Licenses())
						        {
							        if (rec.LicenceKey == sLic)
								        bLic = true;
						        }

						        if (bLic == true)
						        {
							        system.DeleteItem(mgRec);
							        mgRec = null;
							        continue;
						        }
					        }

                            // In network mode with a network node selected, a pasted user or hunt
                            // group overwrites the record in the details pane. Its name, full name
                            // and extension are kept, and the pasted copy is deleted.
                            if (MainForm.Instance.SCNMode && _mgrTv.IsSCNNodeSelected(SCNRecordLevel.All))
                            {
                                if (_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord != null && _mgrTv.Entries.DetailsPane.DetailsControl.DataRecord is ManagedRecord
                                    && (mgRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgUser || mgRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgHuntGroup) &&  !MainForm.Instance.MidMarketMode )
                                {
                                    // copy the name and dns entry from the existing record when pasting. This to avoid duplicate dns entries
                                    // and most deployments around the world probaly prefer to use the same User Name across a network.
                                    // which is true a lot of the time.

                                    string UserName = string.Empty, UserFullName = string.Empty, Extn = string.Empty;
                                    string GrpName = string.Empty, GrpExtn = string.Empty;

                                    if (mgRec is ManagedCfgUser)
                                    {
                                        UserName = ((ManagedCfgUser)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Name;
                                        UserFullName = ((ManagedCfgUser)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).FullName;
                                        Extn = ((ManagedCfgUser)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Extn;
                                    }
                                    if (mgRec is ManagedCfgHuntGroup)
                                    {
                                        GrpName = ((ManagedCfgHuntGroup)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Name;
                                        GrpExtn = ((ManagedCfgHuntGroup)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Extn;
                                    }
                                    ((ManagedRecord)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).CopyRecord(mgRec);

                                    if (mgRec is ManagedCfgUser)
                                    {
                                        ((ManagedCfgUser)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Name = UserName;
                                        ((ManagedCfgUser)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).FullName = UserFullName;
                                        ((ManagedCfgUser)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Extn = Extn;
                                    }
                                    if (mgRec is ManagedCfgHuntGroup)
                                    {
                                        ((ManagedCfgHuntGroup)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Name = GrpName;
                                        ((ManagedCfgHuntGroup)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Extn = GrpExtn;
                                    }

                                    // remove the old entry, and update the UI goodies.
                                    system.DeleteItem( mgRec );

                                    ((ManagedRecord)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Update();
                                }
                            }

                            // Hunt groups pasted in network mode take the target system's LAN1
                            // address as their PBX address.
                            if (MainForm.Instance.SCNMode && mgRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgHuntGroup && mgRec is ManagedCfgHuntGroup)
                            {
                                ((ManagedCfgHuntGroup)mgRec).PBXAddress = system.Lan1.IPAddress.ToString();
                            }

                            // More than one ADMM line after the paste removes the pasted line and
                            // shows an error. A D100 line above MaxD100Lines is removed the same
                            // way; otherwise it gets the next free line id.
                            if (mgRec is ManagedCfgADMMLine && system.ADMMLineCount() > 1)
                            {
                                system.DeleteItem(mgRec);
                                ((ManagedRecord)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Update();
                                 MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("IPDECT_PASTE_ERROR"),
                                Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            if (mgRec is ManagedCfgD100Line)
                            {
                                if (system.D100Lines().Count > controlLimits.MaxD100Lines)
                                {
                                    system.DeleteItem(mgRec);
                                    ((ManagedRecord)_mgrTv.Entries.DetailsPane.DetailsControl.DataRecord).Update();
                                    MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("SIPDECT_PASTE_ERROR"),
                                   Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                    ((ManagedCfgLine)((ManagedCfgD100Line)mgRec) ).line_number = ManagedCfgD100Line.FindNextFreeId(system);
                            }

                            // Pasted users, extensions and hunt groups are renumbered from
                            // GetFreeExtensionNumber. With the highest extension at 205 and the
                            // highest user extension at 210, a user becomes 211 ("Extn211"), and
                            // an extension becomes 206 with the next free Id from 8000. A hunt
                            // group becomes "HG211".
                            if (mgRec is ManagedCfgUser)
                            {
                                long extnNo = GetFreeExtensionNumber(mgRec.Type);
                                ((ManagedCfgUser)mgRec).Name = "Extn" + extnNo;
                                ((ManagedCfgUser)mgRec).FullName = "Extn" + extnNo;
                                ((ManagedCfgUser)mgRec).Extn = extnNo.ToString();
                            }
                            else if (mgRec is ManagedCfgExtn)
                            {
                                long extnNo = GetFreeExtensionNumber(mgRec.Type);
                                ((ManagedCfgExtn)mgRec).Id = ManagedCfgExtn.FindNextFreeId(CurrentSystem(), 8000);
                                ((ManagedCfgExtn)mgRec).Extn = extnNo.ToString();
                            }
                            else if (mgRec is ManagedCfgHuntGroup)
                            {
                                long extnNo = GetFreeExtensionNumber(mgRec.Type);
                                ((ManagedCfgHuntGroup)mgRec).Name = "HG" + extnNo;
                                ((ManagedCfgHuntGroup)mgRec).Extn = extnNo.ToString();
                            }

                            // Validates at once when validate-on-OK is set; otherwise it only
                            // flags that validation is needed.
                            if (_mgrTv.Entries != null)
                            {
                                if (MainForm._appData.ValidateConfigOnOK)
                                    _mgrTv.Entries.ValidateSystem();
                                else
                                    MainForm.Instance.RequiresValidation = true;
                            }
                        }
					}

                    if (mgRec != null)
                    {
                        // Only the last record read reaches this point. A speed-dial directory
                        // entry whose persistent limit exceeds the configuration directory size
                        // turns merge off and requires a reboot.
                        if (mgRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgSpeedDialDirectory && system.MaxPersistantDirEntries > system.MaxCfgDirSize())
                        {
                            MainForm.DisableMerge = true;
                            system.RequiresReboot = true;
                        }
                        if (mgRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgSpeedDialDirectory && mgRec is ManagedCfgDirectory)
                        {
                            // A non-zero speed dial is moved to the lowest of 1 to 1000 not
                            // already used in the system directories; if all are used it is left
                            // as it was.
                            if (((ManagedCfgDirectory)mgRec).SpeedDial != 0)
                            {
                                for (uint i = 1; i <= 1000; i++)
                                {
                                    if (!IsAlreadyPresentInSystemDir(i))
                                    {
                                        ((ManagedCfgDirectory)mgRec).SpeedDial = i;
                                        break;
                                    }
                                }
                            }
                        }

                        // The record is shown under the first network's id when a network node is
                        // selected, otherwise under the current system, and it is then flagged as
                        // a copy.
                        _mgrTv.UpdateEntry(mgRec);
                        _mgrTv.PopulateToolbar(mgRec, false);
                        _mgrTv.UpdateTreeView(CurrentSystem(), mgRec.Type);
                        mgRec.ObjectsManagedSystem().AnyModifications = true;
						if (MainForm.Instance.SCNList != null && _mgrTv.IsSCNNodeSelected(SCNRecordLevel.All))
							_mgrTv.DisplayPage(MainForm.Instance.SCNList.GetFirstSCN().Id, mgRec.Type, mgRec.GetKey(), true);
						else
							_mgrTv.DisplayPage(CurrentSystem().GetKey(), mgRec.Type, mgRec.GetKey(), true);
                        _mgrTv.GetSelectedItem().IsCopy = true;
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
			// this code is typically never reached for 32 bit Manager but will be compatible with 16 bit manager
			// if 16bit manager puts bootp text on clipboard with attachID of ManagedCfgTemplatePBXObjectFormat
            else if (idataobject.GetDataPresent(MainForm.Mgr32ObjectBootPFormat))
			{
				 // Each CRLF line becomes one BootP record added through the static AddBootP, and
				 // application data is written after each line.
				 string sBootPDetails = (string)idataobject.GetData(MainForm.Mgr32ObjectBootPFormat);
                 string[] sep = { "\r\n" };
                 string[] laToks = sBootPDetails.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                 ManagedCfgBootP bootp = null;

                 foreach (string ss in laToks)
                 {
                     bootp = new ManagedCfgBootP(CurrentSystem());
                     bootp.ReadDelimitedText("", ss, ",");
                     ManagedCfgSystem.AddBootP(bootp);
                     MainForm._appData.WriteAppData();
                     _mgrTv.UpdateEntry(bootp);
                 }
                 _mgrTv.PopulateToolbar(null, true);
                 _mgrTv.UpdateTreeView(CurrentSystem(), ManagedRecord.ManagedRecordType.BootP);
                 return true;
			}
			else if (idataobject.GetDataPresent(MainForm.Mgr32ObjectTextFormat))
			{
                 string sTextForm_multiple = (string)idataobject.GetData(MainForm.Mgr32ObjectTextFormat);
                 return false;
			}
            return false;
        }

        /// <summary>
        /// Users and hunt groups take the larger of the highest extension-or-group number and the
        /// highest user number; other types use only the first. Zero means no numbers exist and
        /// becomes 1000, so an empty system gives 1001.
        /// </summary>
        private long GetFreeExtensionNumber(ManagedRecord.ManagedRecordType _rType)
        {
            long freeExtnNo = 0;
            long extnNumber = GetMaxMinExtension(true);
            long userExtnNumber = GetMaxMinUserExtn(true);
                                
            if (_rType == ManagedRecord.ManagedRecordType.ManagedCfgUser || _rType == ManagedRecord.ManagedRecordType.ManagedCfgHuntGroup)
            {
                freeExtnNo = (extnNumber > userExtnNumber) ? extnNumber : userExtnNumber;
            }
            else
            {
                freeExtnNo = extnNumber;
            }

            if (freeExtnNo == 0)
                freeExtnNo = 1000;
            return (freeExtnNo + 1);
        }

        /// <summary>
        /// Scans extensions and hunt groups, skipping values that do not parse as long. The minimum
        /// starts at the 15-digit sentinel and is reported as 0 when no number was found; callers
        /// here only ask for the maximum.
        /// </summary>
        private long GetMaxMinExtension(bool isMaxRequired)
        {
            long maxExtn = 0;
            long minExtn = 999999999999999; //taking max 15 length extension number

            ArrayList managedCfgExtList = CurrentSystem().Extensions();
            foreach (ManagedCfgExtn ext in managedCfgExtList)
            {
                if (long.TryParse(ext.Extn, out _))
                {
                    if (Convert.ToInt64(ext.Extn) > maxExtn)
                        maxExtn = Convert.ToInt64(ext.Extn);

                    if (Convert.ToInt64(ext.Extn) < minExtn)
                        minExtn = Convert.ToInt64(ext.Extn);
                }
            }
            
            ArrayList managedCfgHuntGrp = CurrentSystem().HuntGroups();

            foreach (ManagedCfgHuntGroup hg in managedCfgHuntGrp)
            {
                // Numbers that are not numeric (the P01, N01, D01 of pickup, night service and door groups) take no part.
                if (long.TryParse(hg.Extn, out _))
                {
                    if (Convert.ToInt64(hg.Extn) > maxExtn)
                        maxExtn = Convert.ToInt64(hg.Extn);

                    if (Convert.ToInt64(hg.Extn) < minExtn)
                        minExtn = Convert.ToInt64(hg.Extn);
                }
            }
         
            minExtn = (minExtn == 999999999999999) ? 0 : minExtn;
            
            if (!isMaxRequired)
                return minExtn;

            return maxExtn;
        }

        /// <summary>
        /// Scans local and remote users, skipping empty extensions; the minimum uses the same
        /// sentinel as GetMaxMinExtension and falls back to 0 the same way.
        /// </summary>
        private long GetMaxMinUserExtn(bool isMaxRequired)
        {
            long maxUserExtn = 0;
            long minUserExtn = 999999999999999; //taking max 15 length extension number
            
            ArrayList userList = CurrentSystem().Users();
            foreach (ManagedCfgUser user in userList)
            {
                if (!string.IsNullOrEmpty(user.Extn))
                {
                    if (Convert.ToInt64(user.Extn) > maxUserExtn)
                        maxUserExtn = Convert.ToInt64(user.Extn);

                    if (Convert.ToInt64(user.Extn) < minUserExtn)
                        minUserExtn = Convert.ToInt64(user.Extn);
                }
            }
            
            ArrayList remoteUserList = CurrentSystem().RemoteUsers();
            foreach (ManagedRemoteUser remoteUser in remoteUserList)
            {
                if (!string.IsNullOrEmpty(remoteUser.Extn))
                {
                    if (Convert.ToInt64(remoteUser.Extn) > maxUserExtn)
                        maxUserExtn = Convert.ToInt64(remoteUser.Extn);

                    if (Convert.ToInt64(remoteUser.Extn) < minUserExtn)
                        minUserExtn = Convert.ToInt64(remoteUser.Extn);
                }
            }
            
            minUserExtn = (minUserExtn == 999999999999999) ? 0 : minUserExtn;

            if (!isMaxRequired)
                return minUserExtn;

            return maxUserExtn;
        }

        /// <summary>
        /// For each network node with an attached system, the clipboard stream is fetched again and
        /// rewound, and one record is created from its first record only. Tree updates are skipped
        /// for dummy systems, and the page of the first record opens under the network id. Returns
        /// false when that first record is null.
        /// </summary>
        private bool PasteSCNRecord(IDataObject myRetrievedObject, Stream AStream)
        {
            if (myRetrievedObject != null && AStream != null)
            {
                List<ManagedRecord> mangedRecordList = new List<ManagedRecord>();

                SCN scn = MainForm.Instance.SCNList.GetFirstSCN();
                
                foreach (SCNNode node in scn.SCNElements)
                {
                    if (node.AttachedSystem != null)
                    {
						AStream = (Stream)myRetrievedObject.GetData(MainForm.Mgr32ObjectFormat);
						AStream.Position = 0;
                        mangedRecordList.Add(this.ManagedRecordFromStream(node.AttachedSystem, AStream));
                    }
                }
                foreach (ManagedRecord mgRec in mangedRecordList)
                {
                    _mgrTv.UpdateEntry(mgRec);
                    _mgrTv.PopulateToolbar(mgRec, false);
                    if (!(mgRec.ObjectsManagedSystem() is DummyManagedCfgSystem))
                        _mgrTv.UpdateTreeView(mgRec.ObjectsManagedSystem(), mgRec.Type);
                }
                
                if (mangedRecordList[0] != null)
                {
	                _mgrTv.DisplayPage(MainForm.Instance.SCNList.GetFirstSCN().Id, mangedRecordList[0].Type, mangedRecordList[0].GetKey(), true);
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        // Return false if paste was cancelled.
        public bool PasteRecord(ManagedCfgSystem system)
        {
            IDataObject idataobject = Clipboard.GetDataObject();
            if (idataobject.GetDataPresent(MainForm.Mgr32ObjectFormat))
            {
                Stream recStream = (Stream)idataobject.GetData(MainForm.Mgr32ObjectFormat);
                if (recStream != null)
                {
                    recStream.Position = 0;
                    ManagedRecord mgRec = null;

                    while (recStream.Position < recStream.Length)
                    {
                        mgRec = this.ManagedRecordFromStream(system, recStream);
                    }
                    if (mgRec != null)
                    {
                        ManagedCfgSystem currentSystem = CurrentSystem();
                        if (mgRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgSpeedDialDirectory && currentSystem.MaxPersistantDirEntries > currentSystem.MaxCfgDirSize())
                        {
                            MainForm.DisableMerge = true;
                            currentSystem.RequiresReboot = true;
                        }
                        if (mgRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgHuntGroup && mgRec is ManagedCfgHuntGroup)
                        {
                            ManagedCfgHuntGroup group = mgRec as ManagedCfgHuntGroup;
                            group.PBXAddress = system.Lan1.IPAddress.ToString();
                        }

                        _mgrTv.UpdateEntry(mgRec);
                        _mgrTv.PopulateToolbar(mgRec, false);
                        _mgrTv.UpdateTreeView(system, mgRec.Type);
						_mgrTv.DisplayPage(MainForm.Instance.SCNList.GetFirstSCN().Id, mgRec.Type, mgRec.GetKey(), true);
                        _mgrTv.GetSelectedItem().IsCopy = true;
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
        /// <summary>
        /// Decodes the extension type by loading the stream into a temporary extension on the
        /// current system and deleting it afterwards. The position is restored before SetAsStream
        /// because reading the type header moves it. Any failure gives false with ExtnType_NotSet.
        /// </summary>
        public bool GetExtnType(out ExtnType extntype)
        {
            extntype = ExtnType.ExtnType_NotSet;

            try
            {
                IDataObject idataobject = Clipboard.GetDataObject();
                if (idataobject.GetDataPresent(MainForm.Mgr32ObjectFormat))
                {
                    Stream recStream = (Stream)idataobject.GetData(MainForm.Mgr32ObjectFormat);
                    recStream.Position = 0;
                    long position = recStream.Position;
                    ManagedRecord.ManagedRecordType rType = ManagedRecord.TypeFromStream(recStream, false);
                    if (rType != ManagedRecord.ManagedRecordType.ManagedCfgExtension)
                        return false;
                    ManagedCfgExtn tmprec = CurrentSystem().NewItem(rType) as ManagedCfgExtn;
                    recStream.Position = position;
                    tmprec.SetAsStream(recStream);
                    tmprec.UpdateCfgExtnFromObjectData();
                    extntype = tmprec.TypeInfo.Type;
                    CurrentSystem().DeleteItem(tmprec);
                    tmprec = null;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        // will thow "System.ArgumentException: Must be 6 byte ID"  or "System.Data.ConstraintException at times 
		public ManagedRecord ManagedRecordFromStream(ManagedCfgSystem system, Stream AStream)
		{
            // Counted only for branch-edition systems; the user rules below clear the receptionist
            // flag on a renamed copy once four or more receptionists exist.
            int receptionistUsrCnt = 0;
            // See if the system has receptionist user
            if (system.IsBranchEdition())
                receptionistUsrCnt = system.ReceptionistUserCount();
            
            // The type is peeked and the position restored, so SetAsStream reads the whole record
            // and leaves the stream at the next record for the caller's loop.
            long position = AStream.Position;
            ManagedRecord.ManagedRecordType rType = ManagedRecord.TypeFromStream(AStream, false);
            AStream.Position = position;
            
            // Existing records of the same type, against which key-field values are checked for
            // duplicates.
            ArrayList alKeys = system.ManagedList(rType);
            // create and populate from stream.
            ManagedRecord newRec = system.NewItem(rType);
            // The record read from the stream is only a template: NewItem(rType, newRec) builds
            // the record that is kept, and the temporary one is disposed.
            newRec.SetAsStream(AStream);

            // create a proper new one - this is typically name copy of.
            ManagedRecord addedRec = system.NewItem(rType, newRec);

            newRec.Dispose();
            newRec = null;
						
			ManagedFieldInfo[] uniqueFields = addedRec.GetKeyFields();
			if (addedRec != null)
			{
                // Tunnels and IPsec policies are checked against the IPsec policy list, plus the
                // full policy list when more than one tunnel exists; a policy is unique by Name
                // only.
                if (addedRec is ManagedCfgTunnelIPSecPolicy || addedRec is ManagedCfgTunnel)
				{
					alKeys = system.ManagedList(ManagedRecord.ManagedRecordType.IPSecPolicy);
                    if (system.GetRecordCount(ManagedRecord.ManagedRecordType.Tunnel) > 1)
                        alKeys.AddRange(system.IPSecPolicies());
					if (addedRec is ManagedCfgTunnelIPSecPolicy)
					{
						uniqueFields = new ManagedFieldInfo[] { new ManagedFieldInfo("Name", "Name", false, true) };
					}
				}
			}
            // Each displayed key field is checked. A string field that matches an existing record
            // is renamed by type-specific rules. Exceptions here are swallowed, and that field
            // keeps its copied value.
            foreach (ManagedFieldInfo field in uniqueFields)
            {
                if (addedRec.IsForDisplay(field.Name))
                {
                    string fieldToTest = addedRec.GetFieldValue(field.Name);
                    if (addedRec.FieldTypeIsString(field.Name))
                    {
                        int maxSize = addedRec.GetFieldSize(field.Name);

                        if (addedRec != null)
                        {
                            // Tunnel and IPsec names are capped at 16, which allows at most 15
                            // characters once the cap rule below is applied.
                            if (addedRec is ManagedCfgTunnelIPSecPolicy || addedRec is ManagedCfgTunnel)
                            {
                                maxSize = 16;
                            }
                        }
                        try
                        {
                            bool isCopy = false;
                            foreach (ManagedRecord rec in alKeys)
                            {
                                if (rec.GetFieldValue(field.Name) == fieldToTest)
                                {
                                    isCopy = true;
                                    break;
                                }
                            }
                            if (isCopy)
                            {
                                string CopyOf = LocalisedString.GetString("Copy of");

                                // Licence keys cannot be edited, so a duplicate licence is left
                                // unchanged and the next field is checked.
                                if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgLicence)//License Key is not editable
                                {
                                    continue;
                                }
                                else if (addedRec.Type == ManagedRecord.ManagedRecordType.AuthocodeNumber)
                                {
                                    try
                                    {
                                        // A numeric authorisation code asks for the next value
                                        // after itself; a code that does not parse asks with -1.
                                        int numberToTest = Convert.ToInt32(fieldToTest);
                                        fieldToTest = ((ManagedCfgAuthorizationCode)addedRec).GetNextValue(numberToTest);
                                    }
                                    catch
                                    {
                                        fieldToTest = ((ManagedCfgAuthorizationCode)addedRec).GetNextValue(-1);
                                    }
                                }
                                else if (addedRec.Type == ManagedRecord.ManagedRecordType.ARSRecord)
                                {
                                    // A duplicate routing record gets the next free id and the
                                    // "Copy of" prefix on its name, without the length cap.
                                    ManagedCfgARS newARS = addedRec as ManagedCfgARS;
                                    newARS.Id = (uint)CurrentSystem().GetNextFreeARSId();
                                    newARS.Name = CopyOf + newARS.Name;
                                }
                                else
                                {
                                    // With maxSize 16, a unique name of 20 characters is cut to
                                    // its first 15; a size of -1 means no cap.
                                    fieldToTest = _mgrTv.GetUniqueNameWithoutTranslation(alKeys, field.Name, fieldToTest);// XLATEOK

                                    // Names are restricted in length in the 12 series protocol FieldDescriptor
                                    // so we need to restrict them here so they are valid in the first place
                                    if (maxSize != -1 && fieldToTest.Length > maxSize - 1)
                                    {
                                        string newString = fieldToTest.Substring(0, maxSize - 1);
                                        fieldToTest = newString;
                                    }

                                    addedRec.SetFieldValue(field.Name, fieldToTest);
                                    // the following code is to clear the unwanted column values of the copied records
                                    if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgUser)
                                    {
                                        // Copied users lose their twinning number and LDAP uid,
                                        // and on branch edition their receptionist flag once four
                                        // or more receptionists exist.
                                        ManagedCfgUser mgUser = addedRec as ManagedCfgUser;

                                        mgUser.TwinningNumber = string.Empty;

                                        if (system != null && system.IsBranchEdition() && receptionistUsrCnt >= 4 && mgUser.Receptionist)
                                            mgUser.Receptionist = false;

                                        mgUser.LDAPuid = string.Empty;
                                    }
                                    else if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgAutoAttendant)
                                    {
                                        ManagedCfgAutoAttendant aa = addedRec as ManagedCfgAutoAttendant;
                                        // Auto attendants get the next free number and fresh short
                                        // codes; locations get the next free id.
                                        aa.AANumber = ManagedCfgAutoAttendant.NextAANumber(aa.ObjectsManagedSystem());
                                        aa.PrepareShortcodesForNewAA();
                                    }
                                    else if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgLocation)
                                    {
                                        ManagedCfgLocation asLocation = addedRec as ManagedCfgLocation;
                                        asLocation.Id = (uint)CurrentSystem().GetNextFreeLocationId();
                                    }
                                }// end else
                            }// end if (isCopy)
                        }
                        catch
                        {
                        }
                    }
                    else if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgLine)
                    {
                        // Runs for each non-string key field of a line: the line number is
                        // reassigned, and -1 (no free number) shows a limit message and returns
                        // null.
                        if (addedRec is ManagedCfgLine)
                        {
                            ManagedCfgLine line = addedRec as ManagedCfgLine;
                            if (line.line_type.line_type != LineTypeInfo.LINETYPE_ADMM)
                                line.LineNumber = line.FindNextFreeID(system.GetBaseLineNumber()); // Done, so that there is no chance of line number duplication
                            else if (line.line_type.line_type != LineTypeInfo.LINETYPE_WAN)
                                line.LineNumber = ManagedCfgADMMLine.FindNextFreeId(system,true);// Done, so that there is no chance of line number duplication
                            if (line.LineNumber == -1)
                            {
                                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.MAX_LINE_LIMIT, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return null;
                            }
                            if (line.IsSipLine())
                            {
                                ManagedCfgSIPLine li = addedRec as ManagedCfgSIPLine;
                                ManagedCfgSystem sys = system;
                                bool duplicateAddress = false;
                                // A SIP line whose provider address matches another SIP line with
                                // a different number has its address reset to 0.0.0.0.
                                foreach (ManagedCfgSIPLine lin in sys.SIPLines())
                                {
                                    if (lin.ITSPIPAddr.Equals(li.ITSPIPAddr) && ((ManagedCfgLine)lin).line_number != ((ManagedCfgLine)li).line_number)
                                    {
                                        duplicateAddress = true;
                                        break;
                                    }
                                }
                                if (duplicateAddress && li != null)
                                {
                                    IPAddress ip = new IPAddress(0L);
                                    li.ITSPIPAddr = ip;
                                }
                            }                            
                            else if (line.line_type.line_type == LineTypeInfo.LINETYPE_WAN && MainForm.Instance.MidMarketMode)
                            {
                                MainForm.Instance.ProcessImportedVPNLine(line as ManagedCfgVoIPLine, system);
                            }
                        }
                    }
                }
            }
            try
            {
                if(addedRec != null && addedRec is ManagedCfgLine)
                {
                    ManagedCfgLine line1 = addedRec as ManagedCfgLine;
                    ManagedCfgSystem sys = system;
                    // On release 11 and later, the appearance ids of a pasted H.323 line continue
                    // after the highest existing id. If the existing ids reach 4, the first
                    // descriptor gets 5; with 2 channels the next one gets 7. Errors here are only
                    // written to the console.
                    if (line1.line_type.line_type == LineTypeInfo.LINETYPE_H323 && sys.Version11AndHigher)
                    {
			            //Get All Appearance IDs
                        ArrayList allAppearance = GetAllAppearnceIDsForSystem(sys);
                        if (allAppearance.Count != 0)
                        {
                            int MaxID = 0;
                            foreach (string appearanceId in allAppearance)
                                MaxID = Math.Max(MaxID, int.Parse(appearanceId));
                            int AppearanceId = MaxID + 1;

                            ManagedCfgSIPLine sipLine = line1 as ManagedCfgSIPLine;
                            //Update the appearance IDs of the H.323 Line and the appearance Decriptors
                            foreach (ManagedCfgSIPCallDescriptor DescriptorIn in (sipLine).SipLineAppearanceList)
                            {
                                //Update the appearance ID's
                                DescriptorIn.AppearanceId = System.Convert.ToString(AppearanceId);
                                //Jump IDs
                                AppearanceId = AppearanceId + DescriptorIn.NumberOfChannels;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }


            // A fresh GUID keeps the copy apart from the record it came from.
            addedRec.NewGuid();
					// Set the copy flag so entry can be saved.
			addedRec.IsCopy = true;
			try
			{
                // VoIP lines with an unset fax method (-1) take the system default, and voice
                // networking 255 becomes Normal, before the record is updated and validated.
                if (addedRec != null && addedRec is ManagedCfgLine && addedRec is ManagedCfgVoIPLine)
                {
                    ManagedCfgVoIPLine line = addedRec as ManagedCfgVoIPLine;
                    if (((object)line.FaxTransportMethod.Value).ToString() == "-1")
                    {
                        FAXMethodTypeId ftype = new FAXMethodTypeId();
                        ftype.SetValue((int)FAXMethod.SystemDefault);
                        line.FaxTransportMethod = ftype;
                    }
                    if (((object)line.VoiceNetworking.Value).ToString() == "255")
                    {
                        ManagedVoiceNetworkingTypeInfo info = new ManagedVoiceNetworkingTypeInfo();
                        info.SetValue((int)ManagedVoiceNetworkingType.Normal);
                        line.VoiceNetworking = info;
                    }
                }
				addedRec.Update();
                ArrayList errorList = addedRec.ValidateAllFields();
				// Validation errors for the new record go straight into the error list.
				if (errorList.Count > 0)
					this.AddErrors(errorList);
			}
			catch(Exception ex)
			{
                Console.WriteLine(ex.ToString());
			}
			return addedRec;
		}

        
        // Get list of all appearance IDs of all SIP/H323 Lines Exist.
        private ArrayList GetAllAppearnceIDsForSystem(ManagedCfgSystem _System)
        {
            //Get all SIP Lines
            ArrayList SipLines = _System.SIPLines();
            // Expands each descriptor into every id it covers: id 10 with 3 channels gives "10",
            // "11" and "12". The base id is always added, but the extra ids only when not already
            // listed.
            ArrayList AppearanceList = new ArrayList();
            //For Each SIP line
            foreach (ManagedCfgSIPLine sipLine in SipLines)
            {
                //Get all descriptors of SIP Lines
                ArrayList CallDescriptorList = sipLine.SipLineAppearanceList;
                foreach (ManagedCfgSIPCallDescriptor SipDesc in CallDescriptorList)
                {
                    //Add it to AppearanceList
                    AppearanceList.Add(SipDesc.AppearanceId);
                    //Get the IntValue of AppearanceID
                    int MaxID = int.Parse(SipDesc.AppearanceId);
                    //Multiply number of channels with AppearanceID
                    for (int j = 1; j < SipDesc.NumberOfChannels; j++)
                    {
                        MaxID = MaxID + 1;
                        //Add resultant values to AppearanceID
                        if (!AppearanceList.Contains(MaxID.ToString()))
                            AppearanceList.Add(MaxID.ToString());
                    }
                }
            }
            return AppearanceList;
        }


        // a version specifically for templates which is on a pass "day-0" when there are few dependecies in the item to be created.
        public ManagedRecord ManagedRecordFromStreamTemplate(ManagedCfgSystem system, Stream AStream)
        {
            // Follows ManagedRecordFromStream, but without the line renumbering, SIP address,
            // appearance-id, VoIP default and LDAP steps; validation errors go to the template
            // error list.
            int receptionistUsrCnt = 0;
            // See if the system has receptionist user
            if (system.IsBranchEdition())
                receptionistUsrCnt = system.ReceptionistUserCount();

            long position = AStream.Position;
            ManagedRecord.ManagedRecordType rType = ManagedRecord.TypeFromStream(AStream, false);
            AStream.Position = position;

            ArrayList alKeys = system.ManagedList(rType);
            // create and populate from stream.
            ManagedRecord newRec = system.NewItem(rType);
            newRec.SetAsStream(AStream);

            // create a proper new one - this is typically name copy of.
            ManagedRecord addedRec = system.NewItem(rType, newRec);

            newRec.Dispose();
            newRec = null;

            ManagedFieldInfo[] uniqueFields = addedRec.GetKeyFields();
            if (addedRec != null)
            {
                if (addedRec is ManagedCfgTunnelIPSecPolicy || addedRec is ManagedCfgTunnel)
                {
                    alKeys = system.ManagedList(ManagedRecord.ManagedRecordType.IPSecPolicy);
                    if (system.GetRecordCount(ManagedRecord.ManagedRecordType.Tunnel) > 1)
                        alKeys.AddRange(system.IPSecPolicies());
                    if (addedRec is ManagedCfgTunnelIPSecPolicy)
                    {
                        uniqueFields = new ManagedFieldInfo[] { new ManagedFieldInfo("Name", "Name", false, true) };
                    }
                }
            }
            foreach (ManagedFieldInfo field in uniqueFields)
            {
                if (addedRec.IsForDisplay(field.Name))
                {
                    string fieldToTest = addedRec.GetFieldValue(field.Name);
                    if (addedRec.FieldTypeIsString(field.Name))
                    {
                        int maxSize = addedRec.GetFieldSize(field.Name);

                        if (addedRec != null)
                        {
                            if (addedRec is ManagedCfgTunnelIPSecPolicy || addedRec is ManagedCfgTunnel)
                            {
                                maxSize = 16;
                            }
                        }
                        try
                        {
                            bool isCopy = false;
                            foreach (ManagedRecord rec in alKeys)
                            {
                                if (rec.GetFieldValue(field.Name) == fieldToTest)
                                {
                                    isCopy = true;
                                    break;
                                }
                            }
                            if (isCopy)
                            {
                                string CopyOf = LocalisedString.GetString("Copy of");

                                if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgLicence)//License Key is not editable
                                {
                                    continue;
                                }
                                else if (addedRec.Type == ManagedRecord.ManagedRecordType.AuthocodeNumber)
                                {
                                    try
                                    {
                                        int numberToTest = Convert.ToInt32(fieldToTest);
                                        fieldToTest = ((ManagedCfgAuthorizationCode)addedRec).GetNextValue(numberToTest);
                                    }
                                    catch
                                    {
                                        fieldToTest = ((ManagedCfgAuthorizationCode)addedRec).GetNextValue(-1);
                                    }
                                }
                                else if (addedRec.Type == ManagedRecord.ManagedRecordType.ARSRecord)
                                {
                                    ManagedCfgARS newARS = addedRec as ManagedCfgARS;
                                    newARS.Id = (uint)CurrentSystem().GetNextFreeARSId();
                                    newARS.Name = CopyOf + newARS.Name;
                                }
                                else
                                {
                                    fieldToTest = _mgrTv.GetUniqueNameWithoutTranslation(alKeys, field.Name, fieldToTest);// XLATEOK

                                    // Names are restricted in length in the 12 series protocol FieldDescriptor
                                    // so we need to restrict them here so they are valid in the first place
                                    if (maxSize != -1 && fieldToTest.Length > maxSize - 1)
                                    {
                                        string newString = fieldToTest.Substring(0, maxSize - 1);
                                        fieldToTest = newString;
                                    }

                                    addedRec.SetFieldValue(field.Name, fieldToTest);
                                    // the following code is to clear the unwanted column values of the copied records
                                    if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgUser)
                                    {
                                        ManagedCfgUser mgUser = addedRec as ManagedCfgUser;

                                        mgUser.TwinningNumber = string.Empty;

                                        if (system != null && system.IsBranchEdition() && receptionistUsrCnt >= 4 && mgUser.Receptionist)
                                            mgUser.Receptionist = false;
                                    }
                                    else if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgAutoAttendant)
                                    {
                                        ManagedCfgAutoAttendant aa = addedRec as ManagedCfgAutoAttendant;
                                        aa.AANumber = ManagedCfgAutoAttendant.NextAANumber(aa.ObjectsManagedSystem());
                                        aa.PrepareShortcodesForNewAA();
                                    }
                                    else if (addedRec.Type == ManagedRecord.ManagedRecordType.ManagedCfgLocation)
                                    {
                                        ManagedCfgLocation asLocation = addedRec as ManagedCfgLocation;
                                        asLocation.Id = (uint)CurrentSystem().GetNextFreeLocationId();
                                    }
                                }// end else
                            }// end if (isCopy)
                        }
                        catch
                        {
                        }
                    }
                }
            }
            addedRec.NewGuid();
            // Set the copy flag so entry can be saved.
            addedRec.IsCopy = true;

            try
            {
                addedRec.Update();
                ArrayList errorList = addedRec.ValidateAllFields();
                if (errorList.Count > 0)
                    this.errorListView1.AddErrorsForTemplate(errorList);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return addedRec;
        }

        /// <summary>
        /// Shows the errors gathered by ManagedRecordFromStreamTemplate.
        /// </summary>
        public void DisplayErrorsForTemplateRecord()
        {
            errorListView1.DisplayErrorsForTemplate();
        }

        /// <summary>
        /// Clears every error first. A user-and-extension template launch is validated through
        /// MainForm; all other launches validate every system.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            errorListView1.ClearErrors();
            
            if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE && MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.UserandExtn)
            {
                MainForm.Instance.ValdateUserTemplate();
            }
            else
                ValidateSystems();
        }

        private void NewIPOfficeButton_Click(object sender, EventArgs e)
        {
            MainForm.Instance.createNewToolStripMenuItem_Click(this, null);
        }

        private void MSNButton_Click(object sender, EventArgs e)
        {
            this.MSNConfiguration();
        }

        /// <summary>
        /// The form runs modally and is disposed before the incoming call route branch of the tree
        /// is refreshed.
        /// </summary>
        public void MSNConfiguration()
        {
            if (CurrentSystem() != null)
            {
                MSNConfigurationForm msnForm = new MSNConfigurationForm(CurrentSystem());
                msnForm.ShowDialog();
                msnForm.Dispose();

                UpdateTreeView(CurrentSystem(), ManagedRecord.ManagedRecordType.IncomingCallRoute);
            }
        }

        private void mainToolbar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        /// <summary>
        /// When leaving Advance or None, _vInfo is filled from application data if missing, and a
        /// clone is kept in the UserPane to restore later; templates hide errors and show entries.
        /// The task pane is built once. All editor panes and toolbars are then hidden, and the
        /// UserPane and task pane fill the left and right panes.
        /// </summary>
        public void ShowNonConfigAdminTaskView()
        {
            if (this.CurrentView == ApplicationView.Advance || this.CurrentView == ApplicationView.None)
            {
                if (_vInfo == null)
                {
                    _vInfo = MainForm._appData.ViewInfo;
                    MainForm.Instance.ViewInfo = _vInfo;
                    if (_currentManagerMode.LaunchType == LaunchType.TEMPLATE)
                    {
                        _vInfo.ShowErrorPane = false;
                        _vInfo.ShowRecordEntryPane = true;
                    }
                }
                // Cache of the users preference for Advance Mode
                _userPane.cachedViewInfo = (MainViewInfo)_vInfo.Clone();
            }
            MainForm.Instance.StandardView.CurrentView = ApplicationView.AdminTasks;

            if (taskPaneNonConfigAdminTasks == null)
            {
                taskPaneNonConfigAdminTasks = new TaskPane();
                taskPaneNonConfigAdminTasks.Visible = false;
                _discoveryWizardCancelPage = new DiscoveryWizardCancelPage();
                taskPaneNonConfigAdminTasks.TaskControl = _discoveryWizardCancelPage;
                taskPaneNonConfigAdminTasks.Caption = "System";
                taskPaneNonConfigAdminTasks.Dock = DockStyle.Fill;
                taskPaneNonConfigAdminTasks.ShowSave(false);
                taskPaneNonConfigAdminTasks.ShowCancel(false);
                taskPaneNonConfigAdminTasks.Caption = string.Empty;
            }

            _discoveryWizardCancelPage.EnableLinks(true);
            _userPane.EnableVisibleSystemDetailsGrpBox(true);
            _userPane.ShowAdminTasksBtn(true);
            _userPane.UpdateSystemInformation();
            _userPane.ClearLeftPane();

            // The view is applied first with the admin toolbar flag from MainForm's view info; the
            // explicit hides that follow then override the pane states it set.
            if (_vInfo != null)
            {
                _vInfo.ShowAdminTasksToolbar = MainForm.Instance.ViewInfo.ShowAdminTasksToolbar;
                UpdateView(_vInfo);
                MainForm.Instance.UpdateMenuItems(_vInfo);
            }

            this.ShowErrorPane = false;
            this.ShowNavigationPane = false;
            prevAdminTaskNavigationPaneState = false;
            this.ShowRecordEntryPane = false;
            this.ShowMainToolbar = false;
            this.ShowShortcutToolbar = false;
            this.ShowNavigationToolbar = false;
            if (MainForm.Instance.AdminTasksViewInfo != null)
                MainForm.Instance.AdminTasksViewInfo.ShowToolTip = MainForm._appData.ShowToolTip;
            
            this.LeftPane.Controls.Clear();
            _userPane.Dock = DockStyle.Fill;
            this.LeftPane.Controls.Add(_userPane);
            if (taskPaneNonConfigAdminTasks != null && !this.RightPane.Controls.Contains(taskPaneNonConfigAdminTasks))
            {
                this.RightPane.Controls.Clear();
                this.RightPane.Controls.Add(taskPaneNonConfigAdminTasks);
            }

            taskPaneNonConfigAdminTasks.Visible = true;
            MainForm.Instance.SetHelpNameSpace();
        }

        /// <summary>
        /// Like ShowNonConfigAdminTaskView, but with the offline page in the right pane. The pane
        /// is swapped only if the non-config task pane was built earlier and the offline page is
        /// not already there.
        /// </summary>
        public void ShowOfflineConfigCreationForAdminTaskView()
        {
            if (this.CurrentView == ApplicationView.Advance)
            {
                _userPane.cachedViewInfo = (MainViewInfo)_vInfo.Clone();
            }

            MainForm.Instance.StandardView.CurrentView = ApplicationView.AdminTasks;

            if (offlinePage == null)
            {
                offlinePage = new OfflineConfig(null);                
            }
            offlinePage.InitializeControls();
            offlinePage.Visible = false;
            offlinePage.Dock = DockStyle.Fill;

            _userPane.EnableVisibleSystemDetailsGrpBox(true);
            _userPane.ShowAdminTasksBtn(true);
            _userPane.UpdateSystemInformation();
            _userPane.ClearLeftPane();
            if(_vInfo != null)
                MainForm.Instance.UpdateMenuItems(_vInfo);

            this.ShowErrorPane = false;
            this.ShowNavigationPane = false;
            this.ShowRecordEntryPane = false;
            this.ShowMainToolbar = false;
            this.ShowShortcutToolbar = false;
            this.ShowNavigationToolbar = false;
            this.LeftPane.Controls.Clear();
            _userPane.Dock = DockStyle.Fill;
            this.LeftPane.Controls.Add(_userPane);
            if (taskPaneNonConfigAdminTasks != null && this.RightPane.Controls.Contains(offlinePage) == false)
            {
                this.RightPane.Controls.Clear();
                RightPane.Controls.Add(offlinePage); // set it back to the visible pane
            }
            offlinePage.Visible = true;
            offlinePage.Focus();
            MainForm.Instance.SetHelpNameSpace();
        }


        
        
        /// <summary>
        /// Outside the node tested by IsNetworkViewerOrIPOfficeNode(true), hidden panes are
        /// restored from cachedViewInfo once, or otherwise copied from the current panes. On that
        /// node the entries pane is hidden and disabled, and the error pane too outside mid-market,
        /// after _vInfo is cached unless the network viewer already shows. MainForm's StandardView
        /// info is then reapplied.
        /// </summary>
        public void SetSCNNetworkViewerView()
        {
            if (this._mgrTv != null)
            {
                if (this._mgrTv.IsNetworkViewerOrIPOfficeNode(true))
                {
                    isSCNNodeSelected = true;
                    if (!_mgrTv.IsNetworkViewerOrIPOfficeNode(false))
                    {
                        if (this._mgrTv.Entries != null)
                        {
                            if (this._mgrTv.Entries.DetailsPane != null && this._mgrTv.Entries.DetailsPane.DetailsControl != null)
                            {
                                if(!(this._mgrTv.Entries.DetailsPane.DetailsControl is NetworkViewer))
                                    cachedViewInfo = (MainViewInfo)_vInfo.Clone();
                            }
                        }
                    }
                    _vInfo.ShowRecordEntryPane = false;
                    if(!MainForm.Instance.MidMarketMode)
                        _vInfo.ShowErrorPane = false;
                    EnableEntriesPane(false);
                }
                else
                {
                    if (isSCNNodeSelected)
                    {
                        _vInfo.ShowRecordEntryPane = cachedViewInfo.ShowRecordEntryPane;
                        _vInfo.ShowErrorPane = cachedViewInfo.ShowErrorPane;
                        isSCNNodeSelected = false;
                    }
                    else
                    {
                        _vInfo.ShowRecordEntryPane = this.ShowRecordEntryPane;
                        _vInfo.ShowErrorPane = this.ShowErrorPane;
                    }
                    
                    MainForm.Instance.StandardView.EnableEntriesPane(true);
                }

                this.UpdateView(MainForm.Instance.StandardView._vInfo);
                MainForm.Instance.UpdateMenuItems(_vInfo);
            }
        }

        private void adminTasksSaveButton_Click(object sender, EventArgs e)
        {
			if (_userPane != null)
				_userPane.SaveConfiguration(true);
        }

        /// <summary>
        /// Does nothing until the tree and its entries pane exist.
        /// </summary>
        private void AddToSCNButton_Click(object sender, EventArgs e)
        {
            if (TreeView != null && TreeView.Entries != null)
                TreeView.Entries.connectToIPOfficetoolStripMenuItem_Click(sender, e);
        }

        private void VoicemailProClientToolStripButton_Click(object sender, EventArgs e)
        {
            MainForm.Instance.VMProToolStripMenuItem_Click(sender, e);
        }

        private void HPProCurveToolStripButton_Click(object sender, EventArgs e)
        {
            MainForm.Instance.hpProCurveWebMgnttoolStripMenuItem_Click(sender, e);
        }

      
        /// <summary>
        /// This method checks whether a provided number is present in System Directory or not
        /// </summary>
        /// <param name="n">number to check for in system Directories</param>
        /// <returns>true if present else false</returns>
        private bool IsAlreadyPresentInSystemDir(uint n)
        {
            // Linear scan of the current system's directories for an exact speed-dial match.
            foreach(ManagedCfgDirectory dir in this.CurrentSystem().Directories(false))
            {
                if (dir.SpeedDial == n)
                    return true;
            }
            
            return false;
        }

        /// <summary>
        /// Acts only when a first network exists, the mid-market viewer is not already shown, and
        /// the tree is clean or CheckDirtyRecord returns false. It then selects the network node,
        /// hides navigation in mid-market mode, clears the entries pane and applies the network
        /// view layout.
        /// </summary>
        private void homeToolStripButton_Click(object sender, EventArgs e)
        {
            if (MainForm.Instance.SCNList != null)
            {
                SCN scn = MainForm.Instance.SCNList.GetFirstSCN();
                if ( scn != null )
                {
					if (!(_mgrTv.Entries.DetailsPane.DetailsControl is MidMarketViewer))
					{
						if (!_mgrTv.IsDirty || !_mgrTv.CheckDirtyRecord())
						{
							string nodeId = scn.Id;
							_mgrTv.SelectSCNNode(nodeId);
							if (MainForm.Instance.MidMarketMode)
								HideNavigationPane(true);
                            _mgrTv.UpdateEntriesPane(ManagedRecord.ManagedRecordType.Unknown);
                            SetSCNNetworkViewerView();
						}
					}
                }
            }
        }

        /// <summary>
        /// Designer layout, mostly taken from resources. The content panel holds splitContainer1,
        /// whose Panel2 holds splitContainer3, which holds splitContainer2 above the error list.
        /// The top panel holds four toolbars. Four panels share Panel_Resize, and the paired open
        /// buttons share handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.errorListView1 = new ErrorListView();
            this.navigationToolbar = new System.Windows.Forms.ToolStrip();
            this.cbIPOffice = new System.Windows.Forms.ToolStripComboBox();
            this.cbRecordTypes = new System.Windows.Forms.ToolStripComboBox();
            this.cbRecordEntry = new System.Windows.Forms.ToolStripComboBox();
            this.adminTaksMainToolbar = new System.Windows.Forms.ToolStrip();
            this.adminTasksOpenIPOfficeButton = new System.Windows.Forms.ToolStripButton();
            this.adminTasksOpenFileButton = new System.Windows.Forms.ToolStripSplitButton();
            this.adminTasksSaveButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.shortcutToolbar = new System.Windows.Forms.ToolStrip();
            this.cbShortcut = new System.Windows.Forms.ToolStripComboBox();
            this.btnShortcut = new System.Windows.Forms.ToolStripButton();
            this.mainToolbar = new System.Windows.Forms.ToolStrip();
            this.openIPOfficeButton = new System.Windows.Forms.ToolStripButton();
            this.openFileButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnCollapseTree = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCollapseNavigation = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCollapseEntriesPane = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCollapseErrorPane = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ValidateConfigurationButton = new System.Windows.Forms.ToolStripButton();
            this.NewIPOfficeButton = new System.Windows.Forms.ToolStripButton();
            this.AddToSCNButton = new System.Windows.Forms.ToolStripButton();
            this.VoicemailProClientToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.HPProCurveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.homeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.StateImages = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.navigationToolbar.SuspendLayout();
            this.adminTaksMainToolbar.SuspendLayout();
            this.shortcutToolbar.SuspendLayout();
            this.mainToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.FromArgb(220, 220, 232);
            resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.shortcutToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.navigationToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mainToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.adminTaksMainToolbar);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel1.Resize += new System.EventHandler(this.Panel_Resize);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.errorListView1);
            this.splitContainer3.Panel2.Resize += new System.EventHandler(this.Panel_Resize);
            this.splitContainer3.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.FromArgb(220, 220, 232);
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer2.Panel1.Resize += new System.EventHandler(this.Panel_Resize);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer2.Panel2.Resize += new System.EventHandler(this.Panel_Resize);
            this.splitContainer2.TabStop = false;
            // 
            // errorListView1
            // 
            resources.ApplyResources(this.errorListView1, "errorListView1");
            this.errorListView1.Name = "errorListView1";
            this.errorListView1.TabStop = false;
            // 
            // navigationToolbar
            // 
            this.navigationToolbar.BackColor = System.Drawing.Color.FromArgb(220, 220, 232);
            resources.ApplyResources(this.navigationToolbar, "navigationToolbar");
            this.navigationToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbIPOffice,
            this.cbRecordTypes,
            this.cbRecordEntry});
            this.navigationToolbar.Name = "navigationToolbar";
            // 
            // cbIPOffice
            // 
            this.cbIPOffice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIPOffice.Name = "cbIPOffice";
            resources.ApplyResources(this.cbIPOffice, "cbIPOffice");
            this.cbIPOffice.SelectedIndexChanged += new System.EventHandler(this.NavigationToolbar_Changed);
            this.cbIPOffice.DropDown += new System.EventHandler(this.combo_DropDown);
            // 
            // cbRecordTypes
            // 
            this.cbRecordTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRecordTypes.Name = "cbRecordTypes";
            resources.ApplyResources(this.cbRecordTypes, "cbRecordTypes");
            this.cbRecordTypes.SelectedIndexChanged += new System.EventHandler(this.NavigationToolbar_Changed);
            this.cbRecordTypes.DropDown += new System.EventHandler(this.combo_DropDown);
            // 
            // cbRecordEntry
            // 
            this.cbRecordEntry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRecordEntry.Name = "cbRecordEntry";
            resources.ApplyResources(this.cbRecordEntry, "cbRecordEntry");
            this.cbRecordEntry.SelectedIndexChanged += new System.EventHandler(this.NavigationToolbar_Changed);
            this.cbRecordEntry.DropDown += new System.EventHandler(this.combo_DropDown);
            // 
            // adminTaksMainToolbar
            // 
            this.adminTaksMainToolbar.BackColor = System.Drawing.Color.FromArgb(220, 220, 232);
            resources.ApplyResources(this.adminTaksMainToolbar, "adminTaksMainToolbar");
            this.adminTaksMainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adminTasksOpenIPOfficeButton,
            this.adminTasksOpenFileButton,
            this.adminTasksSaveButton,
            this.toolStripSeparator2});
            this.adminTaksMainToolbar.Name = "adminTaksMainToolbar";
            // 
            // adminTasksOpenIPOfficeButton
            // 
            this.adminTasksOpenIPOfficeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.adminTasksOpenIPOfficeButton, "adminTasksOpenIPOfficeButton");
            this.adminTasksOpenIPOfficeButton.Name = "adminTasksOpenIPOfficeButton";
            this.adminTasksOpenIPOfficeButton.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // adminTasksOpenFileButton
            // 
            this.adminTasksOpenFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.adminTasksOpenFileButton, "adminTasksOpenFileButton");
            this.adminTasksOpenFileButton.Name = "adminTasksOpenFileButton";
            this.adminTasksOpenFileButton.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            this.adminTasksOpenFileButton.DropDownOpening += new System.EventHandler(this.toolStripSplitButton1_DropDownOpening);
            this.adminTasksOpenFileButton.DropDownClosed += new System.EventHandler(this.toolStripSplitButton1_DropDownClosed);
            this.adminTasksOpenFileButton.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripSplitButton1_DropDownItemClicked);
            // 
            // adminTasksSaveButton
            // 
            this.adminTasksSaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.adminTasksSaveButton, "adminTasksSaveButton");
            this.adminTasksSaveButton.Name = "adminTasksSaveButton";
            this.adminTasksSaveButton.Click += new System.EventHandler(this.adminTasksSaveButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // shortcutToolbar
            // 
            resources.ApplyResources(this.shortcutToolbar, "shortcutToolbar");
            this.shortcutToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbShortcut,
            this.btnShortcut});
            this.shortcutToolbar.Name = "shortcutToolbar";
            // 
            // cbShortcut
            // 
            this.cbShortcut.Name = "cbShortcut";
            resources.ApplyResources(this.cbShortcut, "cbShortcut");
            this.cbShortcut.DropDown += new System.EventHandler(this.combo_DropDown);
            // 
            // btnShortcut
            // 
            resources.ApplyResources(this.btnShortcut, "btnShortcut");
            this.btnShortcut.Name = "btnShortcut";
            // 
            // mainToolbar
            // 
            this.mainToolbar.BackColor = System.Drawing.Color.FromArgb(220, 220, 232);
            resources.ApplyResources(this.mainToolbar, "mainToolbar");
            this.mainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openIPOfficeButton,
            this.openFileButton,
            this.SaveButton,
            this.toolStripSeparator10,
            this.tsBtnCollapseTree,
            this.tsBtnCollapseNavigation,
            this.tsBtnCollapseEntriesPane,
            this.tsBtnCollapseErrorPane,
            this.toolStripSeparator1,
            this.ValidateConfigurationButton,
            this.NewIPOfficeButton,
            this.AddToSCNButton,
            this.VoicemailProClientToolStripButton,
            this.HPProCurveToolStripButton,
            this.homeToolStripButton});
            this.mainToolbar.Name = "mainToolbar";
            this.mainToolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mainToolbar_ItemClicked);
            // 
            // openIPOfficeButton
            // 
            this.openIPOfficeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.openIPOfficeButton, "openIPOfficeButton");
            this.openIPOfficeButton.Name = "openIPOfficeButton";
            this.openIPOfficeButton.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // openFileButton
            // 
            this.openFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.openFileButton, "openFileButton");
            this.openFileButton.Name = "openFileButton";
            this.openFileButton.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            this.openFileButton.DropDownOpening += new System.EventHandler(this.toolStripSplitButton1_DropDownOpening);
            this.openFileButton.DropDownClosed += new System.EventHandler(this.toolStripSplitButton1_DropDownClosed);
            this.openFileButton.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripSplitButton1_DropDownItemClicked);
            // 
            // SaveButton
            // 
            this.SaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.SaveButton, "SaveButton");
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsBtnCollapseTree
            // 
            this.tsBtnCollapseTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCollapseTree.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.collapse;
            resources.ApplyResources(this.tsBtnCollapseTree, "tsBtnCollapseTree");
            this.tsBtnCollapseTree.Name = "tsBtnCollapseTree";
            this.tsBtnCollapseTree.Click += new System.EventHandler(this.tsBtnCollapseTree_Click);
            // 
            // tsBtnCollapseNavigation
            // 
            this.tsBtnCollapseNavigation.CheckOnClick = true;
            this.tsBtnCollapseNavigation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCollapseNavigation.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.treeview;
            resources.ApplyResources(this.tsBtnCollapseNavigation, "tsBtnCollapseNavigation");
            this.tsBtnCollapseNavigation.Name = "tsBtnCollapseNavigation";
            this.tsBtnCollapseNavigation.Click += new System.EventHandler(this.tsBtnCollapseNavigation_Click);
            // 
            // tsBtnCollapseEntriesPane
            // 
            this.tsBtnCollapseEntriesPane.CheckOnClick = true;
            this.tsBtnCollapseEntriesPane.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCollapseEntriesPane.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.centreview;
            resources.ApplyResources(this.tsBtnCollapseEntriesPane, "tsBtnCollapseEntriesPane");
            this.tsBtnCollapseEntriesPane.Name = "tsBtnCollapseEntriesPane";
            this.tsBtnCollapseEntriesPane.Click += new System.EventHandler(this.tsBtnCollapseEntriesPane_Click);
            // 
            // tsBtnCollapseErrorPane
            // 
            this.tsBtnCollapseErrorPane.CheckOnClick = true;
            this.tsBtnCollapseErrorPane.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtnCollapseErrorPane, "tsBtnCollapseErrorPane");
            this.tsBtnCollapseErrorPane.Name = "tsBtnCollapseErrorPane";
            this.tsBtnCollapseErrorPane.Click += new System.EventHandler(this.tsBtnCollapseErrorPane_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ValidateConfigurationButton
            // 
            this.ValidateConfigurationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ValidateConfigurationButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.tick;
            resources.ApplyResources(this.ValidateConfigurationButton, "ValidateConfigurationButton");
            this.ValidateConfigurationButton.Name = "ValidateConfigurationButton";
            this.ValidateConfigurationButton.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // NewIPOfficeButton
            // 
            this.NewIPOfficeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewIPOfficeButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.newipoffice;
            resources.ApplyResources(this.NewIPOfficeButton, "NewIPOfficeButton");
            this.NewIPOfficeButton.Name = "NewIPOfficeButton";
            this.NewIPOfficeButton.Click += new System.EventHandler(this.NewIPOfficeButton_Click);
            // 
            // AddToSCNButton
            // 
            this.AddToSCNButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddToSCNButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.ConnectTo;
            resources.ApplyResources(this.AddToSCNButton, "AddToSCNButton");
            this.AddToSCNButton.Name = "AddToSCNButton";
            this.AddToSCNButton.Click += new System.EventHandler(this.AddToSCNButton_Click);
            // 
            // VoicemailProClientToolStripButton
            // 
            this.VoicemailProClientToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VoicemailProClientToolStripButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.VMPro;
            resources.ApplyResources(this.VoicemailProClientToolStripButton, "VoicemailProClientToolStripButton");
            this.VoicemailProClientToolStripButton.Name = "VoicemailProClientToolStripButton";
            this.VoicemailProClientToolStripButton.Click += new System.EventHandler(this.VoicemailProClientToolStripButton_Click);
            // 
            // HPProCurveToolStripButton
            // 
            this.HPProCurveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HPProCurveToolStripButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.System_Setup;
            resources.ApplyResources(this.HPProCurveToolStripButton, "HPProCurveToolStripButton");
            this.HPProCurveToolStripButton.Name = "HPProCurveToolStripButton";
            this.HPProCurveToolStripButton.Click += new System.EventHandler(this.HPProCurveToolStripButton_Click);
            // 
            // homeToolStripButton
            // 
            this.homeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.homeToolStripButton.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Home_Image;
            resources.ApplyResources(this.homeToolStripButton, "homeToolStripButton");
            this.homeToolStripButton.Name = "homeToolStripButton";
            this.homeToolStripButton.Click += new System.EventHandler(this.homeToolStripButton_Click);
            // 
            // StateImages
            // 
            this.StateImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StateImages.ImageStream")));
            this.StateImages.TransparentColor = System.Drawing.Color.Fuchsia;
            this.StateImages.Images.SetKeyName(0, "Control_Panel.bmp");
            this.StateImages.Images.SetKeyName(1, "Control_Checkbox.bmp");
            // 
            // MainView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "MainView";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.navigationToolbar.ResumeLayout(false);
            this.navigationToolbar.PerformLayout();
            this.adminTaksMainToolbar.ResumeLayout(false);
            this.adminTaksMainToolbar.PerformLayout();
            this.shortcutToolbar.ResumeLayout(false);
            this.shortcutToolbar.PerformLayout();
            this.mainToolbar.ResumeLayout(false);
            this.mainToolbar.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
