using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Galdevia.IPOffice;
using Galdevia.IPOffice.Help;
using System.Reflection;
using System.Drawing;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// This class is the base class for the entire details pane.  It is a user control (but it's a container as most of its controls
    /// are "Panels" like the toolbar panel, the entries panel, the location selection panel etc.
    /// </summary>
    public class DetailsPaneControl : System.Windows.Forms.UserControl
    {
        #region Private Members

        /// <summary>
        /// This is true only while SetDataRecord is assigning DataRecord.
        /// </summary>
        private bool bCalledFromParent = false;
        private DetailsPaneBase _parent;
		protected ManagedCfgSystem _mySystem;
		protected ManagedRecord.ManagedRecordType _recordType;
        
        //Dictionary of internal groups to include in control; <ParentName, clsGroupDetail > => <string, clsGroupDetail>
        public Dictionary<string, clsGroupDetail> PartialGroupDetails = new Dictionary<string, clsGroupDetail>();

        private KeyEventHandler keyHandler = null;

        /// <summary>
        /// This is the width of one "M" in the control font, used by SortOutGroupboxes as caption
        /// padding.
        /// </summary>
        private int grpBoxPad = 0;

        /// <summary>
        /// This clone is disposed by the DataRecord setter when it is replaced.
        /// </summary>
        protected ManagedRecord _clonedDataRecord;
        /// <summary>
        /// This holds the last record passed to SetDataRecord that was not itself a clone, or null.
        /// </summary>
        protected ManagedRecord _origDataRecord;
        private bool enabled_state;
        public bool read_only;

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// A default constructor.  Used only in the designer.
        /// </summary>
        public DetailsPaneControl()
		{
            _parent = null;
            _mySystem = null;
            // The caption padding is measured with the control's font before InitializeComponent
            // applies the designer settings.
            grpBoxPad = TextRenderer.MeasureText("M", this.Font).Width;
            InitializeComponent();

			//Hide us (this will be unhidden by calling function)
			this.Visible = false;
		}

		/// <summary>
		/// The normal Constructor - this should be used at all other times.
		/// </summary>
		/// <param name="parent">The details pane that owns this control.  It is the common interface to all DetailsPaneControls and their parent.</param>
		/// <param name="rType">These two parameters are used to allow the custom config pane to function</param>
		/// <param name="mySystem">Ditto</param>
        public DetailsPaneControl(DetailsPaneBase parent, ManagedRecord.ManagedRecordType rType, ManagedCfgSystem mySystem )
        {
            _parent = parent;
            grpBoxPad = TextRenderer.MeasureText("M", this.Font).Width;
            InitializeComponent();

            //Hide us (this will be unhidden by calling function)
            this.Visible = false;

            // add in the rec type and mgd sys for the custom cfg pane.
            _mySystem = mySystem;
            _recordType = rType;
        }

        #endregion

        #region Databinding callbacks

        protected void UpdateBindings()
        {
            if (_parent != null)
            {
                _parent.GetCallbackForBindings(this);
            }
        }

        #endregion

        #region Late Initialisation

        /// <summary>
        /// Each derived DetailsPaneControl must override this method.  It will be called by
        /// the Details Pane after the first instance of the derived class has been created.
        /// No controls in this class can be looked at until this method has been called.
        /// </summary>
        public virtual void CreateInit()
        {
            throw (new System.InvalidOperationException("The function CreateInit MUST be overridden"));
        }

        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
 	        if ( disposing && (components != null) )
 	        {
 		        components.Dispose();
 	        }

            base.Dispose(disposing);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each derived class must override this method, to return, as an enumeration, which part
        /// of the help should be displayed for the panel.
        /// </summary>
        public virtual HelpContextEnum HelpContext
        {
            get
            {
                // NONE is the default for panels that do not override this.
                return HelpContextEnum.NONE;
            }
        }

        #endregion

        #region GetUniqueName - Searches through an ArrayList and determines if the specified string exists or not

        /// <summary>
        /// Determines whether the searched-for value is found within the contents of the specified ArrayList,
        /// if it's not then it's unique so the string is returned.  If it's not unique, an X is tacked on to the end
        /// of the string and the tacked-on-last-X-value string is checked for.  If all else fails, a "?" is returned.
        /// </summary>
        /// <param name="al">List of item values to compare against</param>
        /// <param name="strAttributeName">Name of the property within the items in the list to compare against</param>
        /// <param name="strDefaultValue">The default name of the item</param>
        /// <returns>returns: A unique string (treating Insensitive)</returns>
        public virtual string GetUniqueNameWithoutTranslation(ArrayList al, string strAttributeName, string strDefaultValue)
        {
            return GetUniqueNameEx(al, strAttributeName, strDefaultValue, false);
        }

        /// <summary>
        /// Determines whether the searched-for value is found within the contents of the specified ArrayList,
        /// if it's not then it's unique so the string is returned.  If it's not unique, an X is tacked on to the end
        /// of the string and the tacked-on-last-X-value string is checked for.  If all else fails, a "?" is returned.
        /// </summary>
        /// <param name="al">List of item values to compare against</param>
        /// <param name="strAttributeName">Name of the property within the items in the list to compare against</param>
        /// <param name="strDefaultValue">The default name of the item</param>
        /// <returns>returns: A unique string (treating Insensitive)</returns>
        public virtual string GetUniqueName(ArrayList al, string strAttributeName, string strDefaultValue)
        {
            return GetUniqueNameEx(al, strAttributeName, strDefaultValue, true);
        }
        public virtual string GetUniqueNameEx(ArrayList al, string strAttributeName, string strDefaultValue, bool UseTranslator)
        {
            // Candidates look like "<Extn:0>", "<Extn:1>", and so on; even the first candidate
            // carries index 0 and is never the bare name.
            string strFormatName = "<{0:s}:{1:d}>";
            int iCount = 0;
            // This is returned unchanged when the list is empty, the default value is null or
            // empty, or the attribute name is null or empty.
            string str = "<?>";

            if (al.Count == 0)
                return str;

            if (strDefaultValue == null || strDefaultValue == String.Empty)
                return str;

            if (strAttributeName == null || strAttributeName == String.Empty)
                return str;

            // This runs in both modes, so _mySystem must be set even when UseTranslator is false.
            string strRecordType = _mySystem.GetListName(_recordType, true);
			if (_recordType == ManagedRecord.ManagedRecordType.ICR)
			{
                strRecordType = "ICR";
			} 
			else if (_recordType == ManagedRecord.ManagedRecordType.HuntGroup)
			{
                strRecordType = LocalisedString.GetString("HUNTGROUP_DEFAULTNAME");
			}
			// Names longer than 11 characters are not accepted, so shorten the record type.
			if (strRecordType.Length>11)
				strRecordType = strRecordType.Substring(0,10);

            // After the trim above, a 12-character record type keeps only its first 10 characters,
            // while one of exactly 11 is kept whole. Without the translator, strDefaultValue is
            // used as given, with no length limit.
            if (UseTranslator)
                str = String.Format(strFormatName, strRecordType, iCount);
            else
                str = String.Format(strFormatName, strDefaultValue, iCount);
            try
            {
                PropertyInfo info = null;
                bool bUnique;
				
                // Each collision increments the index and rescans the whole list from the start.
                // The loop ends once a full pass finds no exact match.
                do
                {
                    bUnique = true;
                    foreach (object o in al)
                    {
                        info = o.GetType().GetProperty(strAttributeName);

                        // property must be of type "string"
                        if (info != null && info.PropertyType != strAttributeName.GetType())
                            return (str);

                        // An item that lacks the property throws here. The catch below only traces
                        // it, and the current candidate is returned.
                        string s = info.GetValue(o, null) as string;

                        // The comparison is exact and case-sensitive. An item whose property value
                        // is null never collides.
                        if (s == str)
                        {
                            bUnique = false;
                            break;
                        }
                    }
                    if (!bUnique)
                    {
                        iCount++;
                        if (UseTranslator)
                            str = String.Format(strFormatName, strRecordType, iCount);
                        else
                            str = String.Format(strFormatName, strDefaultValue, iCount);
                    }
                } while (bUnique == false);
            }
            catch (Exception e)
            {
               // Any failure is only traced, and the caller still receives a name.
               Trace.WriteLine(e.Message);
            }

            return (str);
        }		
		#endregion

		#region Get / Set entries pane (for non-ICRs)

		public EntriesPaneBase EntriesPane
		{
			get
			{
				if ( _parent != null )
					return _parent.EntriesPane;
				return null;
			}
			set
			{
				if ( _parent != null )
					_parent.EntriesPane = value;
			}
		}

		#endregion

		#region Get / Set current data record

		public virtual object DataRecord
		{
			get
			{
				return _clonedDataRecord;
			}

			set
			{
				// The held clone is disposed when the new value is null or not equal to it. An
				// equal value keeps the existing clone.
				if ( _clonedDataRecord != null && !_clonedDataRecord.IsDisposed )
				{
					if ( value == null || !_clonedDataRecord.Equals(value) )
					{
						_clonedDataRecord.Dispose();
						_clonedDataRecord = null;
					}
				}

				ManagedRecord mrec = value as ManagedRecord;
				this._clonedDataRecord = mrec == null ? null : mrec.Clone() as ManagedRecord;		

				// This is skipped while SetDataRecord is running, so a value coming from the
				// parent is not handed straight back to it.
				if ( !bCalledFromParent && _parent != null ) 
				{
					_parent.DataRecord = value;
				}
			}
		}
        /// <summary>
        /// Used to bypass the Dirty Testing when sorting the ListViewEx in SPX Analog phones
        /// </summary>
        public bool IsIgnoreDirty
        {
            // Without a parent, this reads false and writes are dropped.
            get
            {
                return _parent != null ? _parent.IsIgnoreDirty : false;
            }
            set
            {
                if (_parent != null)
                {
                    _parent.IsIgnoreDirty = value;
                }
            }
        }

		public bool IsDirty
		{
			// Without a parent, this reads false and writes are dropped.
			get
			{
				return _parent != null ? _parent.IsDirty : false;
			}
			set
			{
				if ( _parent != null )
					_parent.IsDirty = value;
			}
		}
		#endregion
			
		#region Get /set inherited from registry-card 

		/// <summary>
		/// The caption of the panel - currently used in two places: the header label and on the "timeout" display.
		/// </summary>
		public string Caption
		{
			get
			{
				if ( _parent != null )
					return _parent.Caption; 
				return string.Empty;
			}
			set
			{
				if ( _parent != null )
				{
                    // When an SCN node is selected, captions below the root for non-shared types
                    // are prefixed as "<system name> : value". Otherwise the value is used as
                    // given.
                    if( MainForm.Instance.StandardView.TreeView.IsSCNNodeSelected( SCNRecordLevel.All ) )
                    {
						if( (MainForm.Instance.StandardView.TreeView.IsSCNNodeSelected( SCNRecordLevel.SCNRootNode )) 
                            || (MainForm.Instance.StandardView.TreeView.IsSharedSCNRecordTypeSelected()) )
                            _parent.Caption = value;
                        else
						    _parent.Caption = _parent.EntriesPane.CurrentSystem.Name + " : " + value;
                    }
                    else
                		_parent.Caption = value; 
                }
			}
		}

		/// <summary>
		/// The status (i.e. level of dirtyness of a record)
		/// - note RecordStatus is based on WinSE.ini values, so it doesn't need to be localised.
		/// </summary>
		protected RecordStatus RecStatus
		{
			get
			{
				if ( _parent != null )
					return _parent.RecStatus; 
				return RecordStatus.None;
			}
			set
			{
				if ( _parent != null )
					_parent.RecStatus = value; 
			}
		}

		#endregion

		#region Get type of data record being dealt with

		/// <summary>
		/// The base (concrete) type of data record being dealt with in this panel.
		/// </summary>
		public ManagedRecord.ManagedRecordType RecordType
		{
			get
			{
				return _recordType;
			}
		}

		#endregion

		#region Get Current System

		/// <summary>
		/// Returns a reference to the CfgServices that this panel is dealing with.
		/// </summary>
		public ManagedCfgSystem CfgSystem
		{
			get
			{
				return _mySystem;
			}
		}

		#endregion
			
		#region Set DataRecord
		public void SetDataRecord(object Value)
		{
			ManagedRecord mrec = Value as ManagedRecord;
			// Only a null or non-cloned record replaces _origDataRecord, so it keeps pointing at
			// the record itself and never at a clone.
			if ( mrec == null || (mrec != null && !mrec.IsCloned))
			{
				_origDataRecord = mrec;
			} 
			// This must stay set until after the DataRecord assignment below; the setter reads it
			// to decide whether to notify the parent.
			bCalledFromParent = true;

			if ( mrec != null )
			{
				// The panel follows the system that owns the record. A null record leaves the
				// previous system in place.
				_mySystem = mrec.ObjectsManagedSystem();
			}

			if ( DetailsPaneParent != null )
			{
				// Suspend and resume bracket the assignment, so the parent shows the new record
				// only once it is bound.
				DetailsPaneParent.SuspendDisplay(this);
			}

			this.DataRecord = mrec;

			if ( DetailsPaneParent != null )
			{
				DetailsPaneParent.ResumeDisplay(this);
			}

            ListBoundValues(this);
            bCalledFromParent = false;

            //Hook into Key Down 
            if (Value != null && keyHandler == null)
            {
                // The handler is hooked only once, on the first non-null record. Controls added
                // after this point do not receive it.
                keyHandler = DetailsPaneControl_KeyDown;
                SetKeyDownCallback(this);
            }

		}

        /// <summary>
        /// Lists in each combo box bound by SelectedItem the value its record holds, where its list
        /// lacks it: a combo box that can't select its bound value fails its validation, and with it
        /// the window's close.
        /// </summary>
        private static void ListBoundValues(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                ComboBox combo = control as ComboBox;
                if (combo != null && combo.DataSource == null)
                {
                    foreach (Binding binding in combo.DataBindings)
                    {
                        BindingSource source = binding.DataSource as BindingSource;
                        if (binding.PropertyName == "SelectedItem" && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation && source != null && source.Count > 0 && binding.BindingMemberInfo.BindingPath.Length == 0)
                        {
                            PropertyDescriptor field = TypeDescriptor.GetProperties(source.Current).Find(binding.BindingMemberInfo.BindingField, true);
                            object value = field != null ? field.GetValue(source.Current) : null;
                            if (value != null && !combo.Items.Contains(value))
                            {
                                combo.Items.Add(value);
                                binding.ReadValue();
                            }
                        }
                    }
                }
                ListBoundValues(control);
            }
        }
		#endregion

        //Sets the necessary key-down event for tracking modified data
        public void SetKeyEventHandler() 
        {
            // This subscribes every current child control, whether or not a handler was attached
            // before.
            keyHandler = DetailsPaneControl_KeyDown;
            SetKeyDownCallback(this);
        }

		#region Set Caption
        public void SetCaption()
        {
            UpdateCaption();
        }
		#endregion

		#region CleanUpCanceledNewRecord - A record with no data

		/// <summary>
		/// Passes a cancelled new record to the parent details pane for clean-up.
		/// </summary>
		public virtual void CleanUpCanceledNewRecord(ManagedRecord rec)
		{
			if ( _parent != null )
				_parent.CleanUpCanceledNewRecord(rec);
		}

		#endregion

        /// <summary>
        /// Each derived class MUST override this function - it must pass to the overriding functions ALL the possible Partial controls (up to 16 at present)
        /// </summary>
        /// <param name="sender">the button that was clicked on</param>
        public virtual void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Focus();
        }

        /// <summary>
        /// Each derived class MUST override this function - it must pass to the overriding functions ALL the possible Partial controls (up to 16 at present)
        /// </summary>
        /// <param name="sender">the button that was clicked on</param>
        public virtual void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Focus();
        }

        #region UpdateCaption

        /// <summary>
        /// This function should be be called whenever the Caption directly related to the main datarecord
        /// has been changed.
        /// </summary>
        protected virtual void UpdateCaption()
        {
            // SetCaption and PrepareNewRecord both reach this method, so any panel using either
            // must override it.
            throw (new System.InvalidOperationException("The function UpdateCaption MUST be overridden"));
        }

        #endregion

        #region PartialTemplateCheckBox

        public virtual void PartialTemplateCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Get PartialTemplateCheckBox

        public CheckBox PartialTemplateCheckBox
        {
            // This requires a parent, because there is no null check here, unlike most members.
            get { return _parent.PartialTemplateCheckBox; }
        }

        public void PartialTemplateCBEvent(bool bDisable)
        {
            // This requires a parent, as above.
            _parent.PartialTemplateCBEvent(bDisable);
        }

        #endregion

        /// <summary>
        /// Updates the icon (normally just called internally) but its useful for the external
        /// world to update too.
        /// </summary>
        protected void UpdateIcon()
        {
			if ( _parent != null )
				_parent.UpdateIcon();
        }


        #region Prepare New Record Mode

        /// <summary>
        /// Binds a newly created record to the panel and hands it to the parent details pane.
        /// </summary>
        /// <param name="rec">The new record</param>
        public void PrepareNewRecord(ManagedRecord rec)
        {
            // A null record is ignored. A parent is required, because _parent is used below
            // without a null check.
            if (rec != null)
            {
                // Records of a shared SCN type reach the parent without PrvDataBindRecord being
                // called.
                if (!MainForm.Instance.StandardView.TreeView.IsSharedSCNRecordTypeSelected())
                {
                    PrvDataBindRecord(rec);
                }
                _parent.DataRecord = rec;

                // This runs after the parent holds the record. The base UpdateCaption throws, so
                // every derived class needs its own override.
                UpdateCaption();
                UpdateIcon();

                PostDataBindRecord(rec);
            }
        }

        protected virtual void PrvDataBindRecord(ManagedRecord rec)
        {
        }

        protected virtual void PostDataBindRecord(ManagedRecord rec)
        {
            // By default a new record counts as unsaved as soon as it is bound.
            if (_parent != null)
                _parent.IsDirty = true;
        }

        #endregion

		#region Enable & Last Enabled State

        public bool LastEnableState()
        {
            return enabled_state;
        }

		/// <summary>
		/// Turn elements off from a template window based on visibility control
		/// Do not need for Page containing groupboxes
		/// </summary>
		/// <param name="page"></param>
		public virtual void DisableNonTemplateControls(Control page)
		{
			// Fields are disabled only in template launch mode; in other modes this does nothing.
			if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
				DisablePrimitiveControls(page);
		}
		#endregion

        #region GetCriticalErrorsForRecord

        /// <summary>
        /// Returns the critical errors recorded for the given record.
        /// </summary>
		/// <param name="rType"></param>
		/// <param name="sKey"></param>
		/// <param name="errorType"></param>
		/// <param name="sField"></param>
        /// <returns>An ArrayList of errors</returns>
        public ArrayList GetCriticalErrorsForRecord(ManagedRecord.ManagedRecordType rType, string sKey, ValidationErrorType errorType, string sField)
        {
            if (_parent != null)
                return _parent.GetCriticalErrorsForRecord(rType, sKey, errorType, sField);

            // An empty list is returned rather than null, so callers can iterate without checking.
            return new ArrayList();
        }
        #endregion

		#region DisablePrimitiveControls

		/// <summary>
		/// Determine whether controls should be visible/enabled at all based on TemplateType
		/// </summary>
		/// <param name="parent"></param>
		private void DisablePrimitiveControls(Control parent)
		{
			// This only ever disables controls. A control disabled for one template is not
			// re-enabled here.
			foreach (Control cc in parent.Controls)
			{
				ControlBindingsCollection bindings = cc.DataBindings;
				if (bindings != null && bindings.Count > 0)
				{
					string memberPath = "";
					// The first of these bindings found, in this order, decides which member is
					// checked.
					if (bindings["Text"] != null)
						memberPath = "Text";						
					else if (bindings["CheckState"] != null)
						memberPath = "CheckState";
					else if (bindings["Checked"] != null)
						memberPath = "Checked";
					else if (bindings["SelectedItem"] != null)
						memberPath = "SelectedItem";
					else if (bindings["Value"] != null)
						memberPath = "Value";

					if (memberPath.Length>0)
					{
						// The binding's data source must be a BindingSource, otherwise this cast
						// throws.
						BindingSource source = (BindingSource)cc.DataBindings[memberPath].DataSource;
							
						// The panel must sit on the MainForm. With no parent form, nothing is
						// disabled.
						if (source != null && this.ParentForm != null)
						{
							TemplateType templateType = ((MainForm)this.ParentForm).CurrentManagerMode.TemplateType;
							string bindingMember = bindings[memberPath].BindingMemberInfo.BindingMember;
							object dataInstance = source.Current;
							IVisibilityManager visManager = new ManagedTemplateVisibilityManager();
							
							if (!visManager.IsVisible(dataInstance, bindingMember, templateType))
								cc.Enabled = false;
						}
					}
				}
				else if (cc.Controls.Count > 0)
				{
					// Controls that carry bindings are not searched further; only unbound
					// containers are recursed into.
					DisablePrimitiveControls(cc);
				}
			}
		}

		#endregion

        #region Base Enable

        /// <summary>
        /// Called to enable and disable the panel (upon record selection)
        /// </summary>
        /// <param name="cc">The Control we are currently operating from.</param>
        /// <param name="flag">The enable flag</param>
        public virtual void EnableTab(Control cc, bool flag)
        {
            if (cc == null) return;

            // Only TabPages are handled, and OpsPage is enabled whatever the flag.
            if (!(cc is TabPage)) return;
            if (cc.Name == "OpsPage")
                EnableSubControls(cc, true);
            else
                EnableSubControls(cc, flag);
        }

        public virtual void EnableSubControls(Control cc, bool flag)
        {
            if (cc == null) return;

            // The recording page follows voice-recording support instead of the flag, and its
            // children are left as they are.
            if (cc is TabPage && cc.Name == "PageRecording")
            {
                cc.Enabled = _mySystem != null && _mySystem.IsVoiceRecordingSupported();
                return;
            }

            foreach (Control ch in cc.Controls)
            {
                // Scroll bars and these named controls stay enabled, so the caption, toolbar and
                // lists remain usable while the record is disabled.
                if (ch is HScrollBar ||
                   ch is VScrollBar ||
                    ch.Name == "CaptionPanel" ||
                    ch.Name == "toolStrip1" ||
                    ch.Name == "lbBitmap" ||
                    ch.Name == "ListView" ||
                    ch.Name == "ListViewEx")
                {
                    ch.Enabled = true;
                }
                else
                    if (ch is TabControl)
                    {
                        // A nested TabControl makes EnablePage run again over all of cc's
                        // children, not only over the TabControl.
                        EnablePage(cc, flag);
                    }
                    else
                        ch.Enabled = flag;
            }
        }

		public virtual void EnablePage(Control parent, bool flag)
		{
			if ( parent == null )
				parent = this;

			foreach (Control ch in parent.Controls)
			{
				if (ch is TabControl)
				{
					foreach (Control tc in ch.Controls)
					{
						if (tc is TabPage)
						{
							EnableTab(tc, flag);
						}
						else
							tc.Enabled = flag;
					}
					// The TabControl itself stays enabled, so tabs can still be switched while
					// their pages are disabled.
					ch.Enabled = true; //Enable our Tabs & Child controls regardless
				}
                else if (ch.Name != "CaptionPanel" &&
                    ch.Name != "toolStrip1" &&
                    ch.Name != "lbBitmap" &&
                    ch.Name != "ListView" &&
                    ch.Name != "ListViewEx")
                {
                    ch.Enabled = flag;
                }
            }
            // This value is what LastEnableState reports.
            enabled_state = flag;
        }

        protected virtual void ResetPage()
        {

        }
        #endregion

        #region IC/LC/TCB/TCBE Callbacks

        public virtual void icCallback(object Sender, EventArgs e)
        {
            if (_parent != null) _parent.icCallback(Sender, e);
        }

        public virtual void lcCallback(object Sender, ListChangedEventArgs e)
        {
            if (_parent != null) _parent.lcCallback(Sender, e);
        }

        public virtual void Tab_Selecting_Callback(object Sender, TabControlCancelEventArgs e)
        {
            if (_parent != null) _parent.Tab_Selecting_Callback(Sender, e);
        }

        #endregion

		#region ValidateSystem - used by discoverysystem to update the validation message windows at the end of discovery

		public virtual void ValidateSystem()
		{
			// This requires a parent, because there is no null check here.
			_parent.ValidateSystem();
		}

		#endregion

		#region UserRightsChanged - If the rights are updated then tell us about it

		public virtual void UserRightsChanged(string sUserRights, string sOOHUserRights)
		{

		}

		#endregion

		#region Error Reporting

        /// <summary>
        /// Calls RemoveError for all system
        /// <param name="sysKey">If Country, use the country number</param>
        /// </summary>
        public void RemoveError(string sysKey, ValidationErrorType eType, string sFieldname, string strKey)
        {
            if (_parent != null)
                _parent.RemoveError(sysKey, eType, sFieldname, strKey);
        }

		public void DisplayErrorInformation(Control sender, ArrayList arErrors, bool bUpdate)
		{
			if (_parent != null)
				_parent.DisplayErrorInformation(sender, arErrors, bUpdate);
		}

        public void DisplayErrorInformation(Control sender, ArrayList arErrors, bool bUpdate, string sKey)
        {
            if (_parent != null)
                _parent.DisplayErrorInformation(sender, arErrors, bUpdate, sKey);
        }

        /// <summary>
        /// When this function is overridden, the derived function should call the base with those relevant parameters.
        /// </summary>
        /// <param name="ctl">The control that might need validation</param>
        /// <param name="record">The data-record that contains the data that is stored in the item</param>
        /// <param name="field">field name of the control in the data-record</param>
        /// <returns>DetailsPaneErrors object returns the ArrayList of String (Error) instances.  For now, the String objects are expected to be
        /// resources from strigns.resx - but if this needs to be loosened then it can easily be done.</returns>
        public virtual ArrayList PerformValidation(Control ctl, ValidatedRecord record, string field)
        {
            // The record must not be null.
            return record.Validate(field);
        }

        /// <summary>
        /// This function enables/disables layout for sub classes in the panel based on the current template
        /// </summary>
        /// <param name="parent">The control to be displayed</param>
        /// <param name="sFieldName">Attribute that the tile applies to</param>
        /// <returns>bool: Whether to display a control based on templates</returns>
        public virtual bool DisplayControlForProperty(Control parent, string sFieldName)
        {
            // Without a parent, no control is displayed.
            return _parent != null && _parent.DisplayControlForProperty(parent, sFieldName);
        }

		protected void DisplayError(Control sender, string t)
		{
			if (_parent != null)
			{
				_parent.DisplayError(sender, t);
			}
		}
		protected void DisplayWarning(Control sender, string t)
		{
			if (_parent != null)
			{
				_parent.DisplayWarning(sender, t);
			}
		}
		protected void DisplayInformation(Control sender, string t)
		{
			if (_parent != null)
			{
				_parent.DisplayInformation(sender, t);
			}
		}
		protected void SetError(Control sender, string t)
		{
			if (_parent != null)
			{
				_parent.SetError(sender, t);
			}
		}
		protected void SetWarning(Control sender, string t)
		{
			if (_parent != null)
			{
				_parent.SetWarning(sender, t);
			}
		}
		protected void SetInformation(Control sender, string t)
		{
			if (_parent != null)
			{
				_parent.SetInformation(sender, t);
			}
		}

		public void ClearErrorsForControl(Control ctl)
		{
			if (_parent != null)
			{
				_parent.ClearErrorsForControl(ctl);
			}
		}

		protected void RemoveErrorsForRecord(ManagedRecord rec)
		{
			if ( _parent != null )
				_parent.RemoveErrorsForRecord(rec);
		}
		protected void RefreshErrorsForRecord(ManagedRecord rec)
		{
			if ( _parent != null )
				_parent.RefreshErrorsForRecord(rec);
		}

		public string GetErrorForControl( Control ctrl )
		{
			if ( _parent != null )
				return _parent.GetErrorForControl( ctrl );
			return string.Empty;
		}

		#endregion

		protected void SortOutGroupboxes(Control parent)
		{
			int textWidth;

			foreach (Control child in parent.Controls)
			{
				if (child is GroupBox)
				{
					// A group box narrower than its caption plus padding is widened. For example,
					// an 80-pixel caption with 9 pixels of padding gives 89. MinimumSize stops
					// later layout from shrinking it back.
					textWidth = TextRenderer.MeasureText(child.Text, child.Font).Width;
					if (child.Width < textWidth + this.grpBoxPad)
					{
						child.MinimumSize = new Size(textWidth + this.grpBoxPad, child.Height);
						child.Width = textWidth + this.grpBoxPad;
					}
				}
				// This recurses into every child, so group boxes nested inside other group boxes
				// are handled too.
				SortOutGroupboxes(child);
			}
		}

		public virtual void SetupTabPages()
		{

		}

        #region Set All Controls OnKeyDown Event

        /// <summary>
        /// The handler is attached to every descendant, but not to this control itself.
        /// </summary>
        private void SetKeyDownCallback(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                child.KeyDown += keyHandler;
                SetKeyDownCallback(child);
            }
        }

        //Escape - Cancel
        //Return - Save (Unless this is the TTSMessage Listview, then begin Editing)
        // Control + Delete - Delete Record
        // Control + N - New Record
        // Control + S - Save
        //Left and Alt - Previous Record
        //Right and Alt - Next Record
        private void DetailsPaneControl_KeyDown(object sender, KeyEventArgs e)
        {
            // While a list view is being edited, only Return and Escape are handled, and both go
            // to the list view. Every other key passes through untouched.
            if (_parent.ListViewEditing)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!_DisableSaveOnEnter)
                        _parent.SaveEditedListViews(_parent.DetailsControl, sender, e);
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    _parent.CancelEditedListViews(_parent.DetailsControl, sender, e);
                    e.SuppressKeyPress = true;
                }
                return;
            }

            //For values that are mutlibound and text isn't in control, cause a doublebind to occur
            Control ctrl = ActiveControl;
            // Any key pressed in a NumericUpDown marks the record dirty.
            if (ctrl is NumericUpDown)
            {
                NumericUpDown n = (ctrl as NumericUpDown);
                _parent.IsDirty = true;

                //Write Value - hasn't been saved to DataSource yet but ready to be
                if (e.KeyCode == Keys.Return && n.DataBindings.Count > 0)
                {
                    // The Value binding is written before the save below, so Return saves the
                    // number shown rather than the last committed one.
                    foreach (Binding bind in (n.DataBindings))
                    {
                        if (bind.PropertyName == "Value")
                        {
                            bind.WriteValue();
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                // Return saves only a dirty record. With DisableSaveOnEnter set, it neither saves
                // nor is suppressed, so the focused control still receives Enter.
                if (_parent != null && _parent.IsDirty && !_DisableSaveOnEnter)
                {
                    _parent.SelectOKBtn(); //Select OK
                    _parent.btnOK_Click(sender, new EventArgs()); //Click OK using this
                }
                if (!_DisableSaveOnEnter)
                    e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Escape is always consumed, but the cancel runs only when there are unsaved
                // changes.
                if (_parent != null && _parent.IsDirty)
                    _parent.btnCancel_Click(sender, new EventArgs());
                e.SuppressKeyPress = true;
                return;
            }

            // Alt+Left and Alt+Right move to the previous and next record in the entries pane.
            if (e.KeyCode == Keys.Left && e.Alt)
            {
                if (_parent != null)
                    _parent.EntriesPane.SelectPrevRecord();
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.Right && e.Alt)
            {
                if (_parent != null)
                    _parent.EntriesPane.SelectNextRecord();
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.Delete && e.Control)
            {
                if (_parent != null)
                    _parent.EntriesPane.DeleteSelectedItem();
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.N && e.Control)
            {
                if (_parent != null)
                    _parent.EntriesPane.newToolStripMenuItem_Click(sender, new EventArgs());
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.S && e.Control)
            {
                // Ctrl+S goes through the main form's save menu handler rather than the OK button,
                // and it runs even when the record is not dirty.
                MainForm.Instance.saveToolStripMenuItem_Click(this, null);
                e.SuppressKeyPress = true;
                return;
            }
        }

        public virtual void RefreshDisplay()
        {

        }
		/// <summary>
		/// When set, Return neither saves nor is suppressed.
		/// </summary>
		private bool _DisableSaveOnEnter = false;
        public bool DisableSaveOnEnter
        {
            get
            {
                return this._DisableSaveOnEnter;
            }
            set
            {
                this._DisableSaveOnEnter = value;
            }
        }
        #endregion

		#region NumberOnlyTB_KeyPress - Used to allow only numbers to be entered
		protected void NumberOnlyTB_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters pass, so Backspace still works. Char.IsDigit also accepts decimal
			// digits outside ASCII.
			if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}
		}
		#endregion

		protected DetailsPaneBase DetailsPaneParent
		{
			get
			{
				return _parent;
			}
		}

		#region Override the system.

		/// <summary>
		/// This function should be used only in one scenario, and that is when an already connected details pane needs to be re-used after a
		/// connection is dropped, and a new configuration is read.  There should really be no other reason to call this function.
		/// </summary>
		/// <param name="system">The new system to display the details of.</param>
		public void SetSystem(ManagedCfgSystem system)
		{
			this._mySystem = system;
		}
		#endregion

        //Used when clicking on Defined Codes with a value selected in the corresponding ListViewEx Control
		public virtual void NavigateToRelatedRecord()
        {
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        protected System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DetailsPaneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Name = "DetailsPaneControl";
            this.Size = new System.Drawing.Size(645, 462);
            this.ResumeLayout(false);

        }

		#endregion
    }
}
