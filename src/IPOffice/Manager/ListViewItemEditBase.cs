#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using UpgdWiz;
using System.Collections.Generic;

#endregion

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// Base control that shows a list of entries with add, remove, edit, copy and paste buttons,
	/// and an edit panel that is displayed while an entry is being added or edited.
	/// </summary>
	public class ListViewItemEditBase : UserControl
    {
         
        #region Private Fields
        private EventHandler onItemChanged;
        private EventHandler onEditingChanged;
        public bool read_only;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        protected System.Windows.Forms.Button btnAdd;
        protected System.Windows.Forms.Button btnRemove;
        protected System.Windows.Forms.Button btnEdit;
        protected ListViewEX lvEntries;
        protected System.Windows.Forms.Panel EditPanel;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.GroupBox EditPanelGroupBox;
        protected System.Windows.Forms.Button btnCopy;
        protected System.Windows.Forms.Button btnPaste;

        /// <summary>
        /// Whether editing
        /// </summary>
        protected bool _editing;

        /// <summary>
        /// Whether we are adding a new entry
        /// </summary>
        protected bool _newEntry;

        /// <summary>
        /// Track the additional height of the edit panel as we laid out the controls on the edit panel 
        /// (these do not auto size height, although the width does)
        /// </summary>
        protected int iInitialEditSize = -1;

        /// <summary>
        /// the new entry caption
        /// </summary>
        protected string _newEntryCaption = "";

        /// <summary>
        /// the edit entry caption
        /// </summary>
        protected string _editEntryCaption = "";

		/// <summary>
		/// Sort Order of ListSelect Column
		/// </summary>
		private SortOrder	mySortOrder;
		/// <summary>
		/// The main components
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region Protected Fields

		System.Windows.Forms.ImageList imageList1;
        private lvItemComparer myComparer = new lvItemComparer(0, SortOrder.Ascending);
		protected CheckBox chkDisplayAll;
		protected Button btnExport;
		protected Button btnImport;
        private TableLayoutPanel tlpWarning;
        protected Label labelWarningIcon;
        protected Label labelMultSelectWarning;
        protected TableLayoutPanel tlpTopMost;

		public SortOrder ListSortOrder
		{

			get
			{
				return mySortOrder;
			}
			set
			{
				mySortOrder = value;
			}

		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ListViewItemEditBase class.
		/// </summary>
		public ListViewItemEditBase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Add is forced to the Edit button's size so the button column lines up whatever size
            // the resources give Add.
            if (this.btnAdd.Size != this.btnEdit.Size)
            {
                this.btnAdd.Size = this.btnEdit.Size;
            }
            // Errors from the first layout pass and from hooking the key handler are swallowed so
            // a failure here cannot stop the control being constructed.
            try
            {
                UpdateUI();

                lvEntries.KeyDown += new KeyEventHandler(lvEntries_KeyDown);

            }
            catch
			{
			}
		}

        /// <summary>
        /// helper to hide the header column.
        /// </summary>
        public void HideColumnHeader()
        {
            this.lvEntries.HeaderStyle = ColumnHeaderStyle.None;
        }

        /// <summary>
        /// Stops redrawing.
        /// </summary>
        public void BeginUpdate()
        {
            this.lvEntries.BeginUpdate();
        }

        /// <summary>
        /// removes the stop redraw.
        /// </summary>
        public void EndUpdate()
        {
            this.lvEntries.EndUpdate();
        }

        /// <summary>
        /// Performs the same action as pasting.
        /// </summary>
        public void PerformPaste()
        {
            if (this.btnPaste.Enabled)
                this.Paste();
        }

        /// <summary>
        /// perofrm the same action ies copying.
        /// </summary>
        public void PerformCopy()
        {
            if (this.btnCopy.Enabled)
                this.Copy();
        }

        /// <summary>
        /// Handles the copy, paste, add, edit and delete keyboard shortcuts of the list view.
        /// </summary>
        /// <param name="sender">The object that is sending the event.</param>
        /// <param name="e">The event arguments.</param>
        protected virtual void lvEntries_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Insert and Ctrl+C copy, Ctrl+V and Shift+Insert paste; both go through the
            // Perform methods so a disabled button also blocks its shortcut.
            if (e.Control && (!e.Alt && !e.Shift))
            {
                switch (e.KeyCode)
                {
                    case Keys.Insert:
                    case Keys.C:
                        PerformCopy();
                        break;
                    case Keys.V:
                        PerformPaste();
                        break;
                }
            }
            else if (!e.Control && (!e.Alt && e.Shift))
            {
                switch (e.KeyCode)
                {

                    case Keys.Insert:
                        PerformPaste();
                        break;
                }
            }
            else if (!e.Control && !e.Alt && !e.Shift)
            {
                switch (e.KeyCode)
                {
                    // Plain Insert adds when Add is usable; when Add is hidden it instead edits
                    // the first selected item, but only if that item carries no Tag.
                    case Keys.Insert:
                        if (this.btnAdd.Visible && this.btnAdd.Enabled)
                        {
                            this.btnAdd_Click(sender, e);
                            // The key press is suppressed only when an action actually ran, so the
                            // list still sees Insert or Delete otherwise.
                            e.SuppressKeyPress = true;
                        }
                        else if (!this.btnAdd.Visible && this.lvEntries.SelectedItems.Count > 0 &&
                            this.lvEntries.SelectedItems[0].Tag == null)
                        {
                            this.btnEdit_Click(sender, e);
                            e.SuppressKeyPress = true;
                        }
                        break;
                    
                    case Keys.Delete:
                        if (this.btnRemove.Visible && this.btnRemove.Enabled)
                        {
                            this.btnRemove_Click(sender, e);
                            e.SuppressKeyPress = true;
                        }
                        break;
                
                }
            }
        }
		#endregion

		#region Properties
        
        /// <summary>
        /// Whether the edit panel is displayed.
        /// </summary>
		public bool Editing
		{
			get { return this._editing; }
			set 
			{ 
				// Setting the same value again does nothing, so UpdateUI and the EditingChanged
				// event run only on a real change.
				if( _editing != value )
				{
					_editing = value;

					UpdateUI();

					OnEditingChanged();
				}
			}
		}

        /// <summary>
        /// Help context associated with this control.
        /// </summary>
        public virtual HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.Name; }
        }

        /// <summary>
        /// The new entry button caption.
        /// </summary>		
        public string NewEntryCaption
        {
            get { return _newEntryCaption; }
            set
            {
                _newEntryCaption = value;
                // The caption is applied at once only if the panel is in the matching mode;
                // otherwise UpdateUI applies it when that mode next starts.
                if (_newEntry)
                {
                    EditPanelGroupBox.Text = _newEntryCaption;
                }
            }
        }

        /// <summary>
        /// The Edit button caption.
        /// </summary>		
        public string EditEntryCaption
        {
            get { return _editEntryCaption; }
            set
            {
                _editEntryCaption = value;
                if (_newEntry == false)
                {
                    EditPanelGroupBox.Text = _editEntryCaption;
                }
            }
        }

		/// <summary>
		/// returns the list view.
		/// </summary>
		public ListView lv
		{
			get
			{
				return lvEntries;
			}
		}

		/// <summary>
		/// Returns the list view items collection.
		/// </summary>
		public ListView.ListViewItemCollection Items
		{
			get
			{
				return lvEntries.Items;
			}
		}

		/// <summary>
		/// Array of items of the control. Not yet implemented.
		/// </summary>
		[Browsable(false)]
		public ArrayList ItemArray
		{
			get
			{
				return GetItemArray();
			}

			set 
			{ 
				SetItemArray( value );

				UpdateUI();
			}
		}
        
        /// <summary>
        /// Whether there is an error in the selected edit panel.
        /// </summary>
        public bool HasError
        {
            get
            {
                bool result = false;
                Control panel = this.Parent;
                // Errors are held by the enclosing DetailsPaneControl; with none among the
                // ancestors this always reports no error.
                while (panel != null && !(panel is DetailsPaneControl))
                {
                    panel = panel.Parent;
                }
                if (panel != null)
                {
                    ArrayList editFields = new ArrayList();
                    foreach (Control c in this.EditPanelGroupBox.Controls)
                    {
                        this.AddSubControlsToCollection(c, editFields);
                    }

                    foreach (Control c in editFields)
                     {
                        // Labels, group boxes and layout panels only hold other fields, so only
                        // input controls are asked for an error.
                        if (!(c is Label) && !(c is GroupBox) && !(c is TableLayoutPanel) && !String.IsNullOrEmpty(((DetailsPaneControl)panel).GetErrorForControl(c)))
                        {
                            result = true;
                            break;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Adds all controls and their child controls to the collection
        /// </summary>
        /// <param name="control"></param>
        /// <param name="collection"></param>
        private void AddSubControlsToCollection(Control control, ArrayList collection)
        {
            // Walks the whole control tree depth first, so fields nested inside group boxes or
            // layout panels are checked too.
            foreach (Control c in control.Controls)
            {
                collection.Add(c);
                this.AddSubControlsToCollection(c, collection);
            }
        }

		#endregion

		#region Private & Internal Methods

		/// <summary>
		/// Gets the ItemArray. Not implemented, always returns null.
		/// </summary>
		/// <returns></returns>
		private ArrayList GetItemArray()
		{
			return null;
		}

		/// <summary>
		/// Sets the ItemArray.
		/// </summary>
		/// <param name="value">Array of objects whose strings are added to the list view as items.</param>
		private void SetItemArray( ArrayList value )
		{
			// Build the items from the provided strings
			if (value != null)
			{
				// Each object becomes a one-column item from its ToString text; a null element in
				// the list would throw here.
				foreach(object o in value)
				{
					this.lvEntries.Items.Add( o.ToString() );
				}
			}
		}
		/// <summary>
		/// Gets the Columns of the list. 
		/// </summary>
		public ListView.ColumnHeaderCollection Columns
		{
			get
			{
				return lvEntries.Columns;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Occurs when editing starts or stops.
		/// </summary>
		public event EventHandler EditingChanged
		{
			add{onEditingChanged += value;}
			remove{onEditingChanged -= value;}
		}
		/// <summary>
		/// Occurs when an item on this control is changed.
		/// </summary>
		public event EventHandler ItemChanged
		{
			add{onItemChanged += value;}
			remove{onItemChanged -= value;}
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Updates the ui.
		/// </summary>
		protected virtual void UpdateUI()
		{
			// The edit height is captured once, the first time editing starts, before any clamp
			// below can change it; later passes never shrink the panel below that captured height.
			if( _editing == true )
			{
                if (this.iInitialEditSize == -1)
                {
                    this.iInitialEditSize = this.EditPanel.Height;
                }

                tableLayoutPanel2.Width = this.ClientRectangle.Width;
                // The list area gets what is left after the edit panel plus a 4 pixel gap, e.g. a
                // 300 high control with a 120 high edit panel leaves 176 for the list.
                tableLayoutPanel2.Height = this.Height - (EditPanel.Size.Height + 4);
                EditPanel.Width = this.ClientRectangle.Width - 4;

                if (_newEntry == true)
                {
                    EditPanelGroupBox.Text = _newEntryCaption;
                }
                else
                {
                    EditPanelGroupBox.Text = _editEntryCaption;
                }

                // Clamp the edit panel to the control height so the list area above never gets a
                // negative height; otherwise keep it at least as tall as its first measured
                // height.
                if (EditPanel.Height >= this.Height)
                {
                    EditPanel.Height = this.Height;
                }
                else if (EditPanel.Height < this.iInitialEditSize)
                {
                    EditPanel.Height = this.iInitialEditSize;
                }
                
                EditPanel.Visible = true;

                // While editing, every list action and the list itself are disabled, so the
                // selection the edit panel works on cannot change until OK or Cancel.
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;
                btnEdit.Enabled = false;
                btnCopy.Enabled = false;
                btnPaste.Enabled = false;
				lvEntries.Enabled = false;
			}
			else
			{
                tableLayoutPanel2.Width = this.ClientRectangle.Width;
                tableLayoutPanel2.Height = this.ClientRectangle.Height;

                EditPanel.Visible = false;

                // Add is the only button that does not depend on the selection; the others are
                // turned off here and then re-enabled from the current selection by the call
                // below.
                btnAdd.Enabled = true;
                btnRemove.Enabled = false;
                btnEdit.Enabled = false;
                btnCopy.Enabled = false;
                btnPaste.Enabled = false;
				lvEntries.Enabled = true;

                // Recompute the selection-dependent buttons now that the list is enabled again;
                // the sender is null because this is not a real list event.
                this.lvEntries_SelectedIndexChanged(null, new EventArgs());
			}
		}

        /// <summary>
        /// Repeats the sizing rules of UpdateUI on every resize, but without capturing the initial
        /// edit height, so it relies on UpdateUI having run first while editing.
        /// </summary>
        private void ListViewEdit_Resize(object sender, EventArgs e)
        {
            if (_editing == true)
            {
                tableLayoutPanel2.Width = this.Width;
                tableLayoutPanel2.Height = this.Height - (EditPanel.Size.Height + 4);
                EditPanel.Width = this.ClientRectangle.Width - 4;

                if (EditPanel.Height >= this.Height)
                {
                    EditPanel.Height = this.Height;
                }
                else if (EditPanel.Height < this.iInitialEditSize)
                {
                    EditPanel.Height = this.iInitialEditSize;
                }
            }
            else
            {
                tableLayoutPanel2.Width = this.ClientRectangle.Width;
                tableLayoutPanel2.Height = this.ClientRectangle.Height;
            }
        }


		/// <summary>
		/// Invokes ItemChanged event.  This occurs when a item is added, removed or copied.
		/// </summary>
		protected virtual void OnItemChanged()
		{
			if ( onItemChanged != null )
			{
				onItemChanged( this, new EventArgs() );
			}
			// Clearing the selection after notifying fires SelectedIndexChanged, which turns Copy,
			// Paste, Edit and Remove off until the user selects again.
			lvEntries.SelectedItems.Clear();
		}

		/// <summary>
		/// Invokes EditingChanged event.  This occurs when the edit panel is displayed.
		/// </summary>
		protected virtual void OnEditingChanged()
		{
			if ( onEditingChanged != null )
			{
				onEditingChanged( this, new ListViewEditEventArgs( Editing ) );
			}
		}

		/// <summary>
		/// Occurs when the ok button is clicked.  Hides the editing panel and enables the dialog buttons.
		/// </summary>
		public virtual void btnOK_Click(object sender, EventArgs e)
		{
			// Editing is turned off before ItemChanged is raised, so listeners see the list
			// enabled again.
			Editing = false;

			OnItemChanged();
		}

		/// <summary>
		/// Occurs when the cancel button is clicked.  Hides the editing panel and enables the dialog buttons.
		/// </summary>
		public virtual void btnCancel_Click(object sender, EventArgs e)
		{
			Editing = false;
		}

		/// <summary>
		/// Occurs when the remove button is clicked.
		/// </summary>
		protected virtual void btnRemove_Click(object sender, EventArgs e)
		{
			if (lvEntries.SelectedItems.Count >= 1 && CanRemove())
			{
                // The removed items are copied first, so a remove can be undone by pasting them
                // back, when the subclass supports copying.
                Copy();
				// Removing while enumerating SelectedItems is how this is written; a change here
				// should keep the removal of every selected item.
				foreach(ListViewItem item in lvEntries.SelectedItems)
				{
                   lvEntries.Items.Remove(item);			
				}				
				OnItemChanged();
			}
		}

		/// <summary>
		/// Occurs when the add button is clicked.  Toggles the editing panel into view and disables the dialog buttons.
		/// </summary>
		protected virtual void btnAdd_Click(object sender, EventArgs e)
		{
			// The mode flag is set before Editing, because UpdateUI picks the group box caption
			// from it.
			_newEntry = true;
			Editing = true;
		}

		/// <summary>
		/// Occurs when the edit button is clicked.  Toggles the editing panel into view and disables the dialog buttons.
		/// </summary>
		protected virtual void btnEdit_Click(object sender, EventArgs e)
		{
			if (lvEntries.SelectedItems.Count >= 1 && CanEdit())
			{
				_newEntry = false;
				Editing = true;
			}
		}

		/// <summary>
		/// Occurs when the list view is double clicked.  Toggles the editing panel into view and disables the dialog buttons.
		/// </summary>
		protected virtual void lvEntries_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            // In read-only mode a double click never opens the edit panel.
            if (read_only)
                return;
			if ( this.lvEntries.SelectedItems.Count >= 1 && this.CanEdit() )
			{
				btnEdit_Click(sender, new EventArgs());
			}
		}

        /// <summary>
        /// Enable or disable the image list
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual bool EnableImagelist(bool value)
        {
            if (value)
            {
                this.lv.SmallImageList = imageList1;
                this.lv.LargeImageList = imageList1;
                return true;
            }

            this.lv.SmallImageList = null;
            this.lv.LargeImageList = null;
            return false;
        }

        /// <summary>
        /// Selects the item at the given index and opens it for editing.
        /// </summary>
        /// <param name="i"></param>
        public void EditItem(int i)
        {
            this.lvEntries.SelectedItems.Clear();
            // An index past the end only clears the selection and opens nothing; a negative index
            // is not checked.
            if (i < this.lvEntries.Items.Count)
            {
                this.lvEntries.Items[i].Selected = true;
                this.btnEdit_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// helper to allow callers to disable some functionality on the list view.
        /// </summary>
        /// <returns></returns>
        protected virtual bool CanEdit()
        {
            return true;
        }

        /// <summary>
        /// helper to allow callers to disable some functionality on the list view.
        /// </summary>
        /// <returns></returns>
        protected virtual bool CanCopy()
        {
            return true;
        }

        /// <summary>
        /// helper to allow callers to disable some functionality on the list view.
        /// </summary>
        /// <returns></returns>
        protected virtual bool CanPaste()
        {
            return true;
        }

        /// <summary>
        /// helper to allow callers to disable some functionality on the list view.
        /// </summary>
        /// <returns></returns>
        protected virtual bool CanRemove()
        {
            return CanEdit();
        }

		/// <summary>
		/// A selection has changed.  Enable the relevant buttons.
		/// </summary>
		protected virtual void lvEntries_SelectedIndexChanged( object sender, EventArgs e )
		{
            // In read-only mode the buttons keep whatever state UpdateUI left them in, so only Add
            // stays enabled.
            if (read_only)
                return;
			if( lvEntries.SelectedItems.Count > 0 )
			{
                if (CanCopy())
                {
				    this.btnCopy.Enabled = true;
                }
                this.btnPaste.Enabled = false;
                // allow more than one item to be selected, we use the first for a member in copying
                if (lvEntries.SelectedItems.Count >= 1)
                {
                    btnEdit.Enabled = CanEdit();
                    btnRemove.Enabled = CanRemove();
                    if (CanPaste())
                    {
                        // Paste is offered only when the subclass reports something in its copy
                        // buffer; the base reports zero, so it never is.
                        if (Copybuffersize() > 0)
                        {
                            this.btnPaste.Enabled = true;
                        }
                    }
                }
                else
                {
                    btnEdit.Enabled = false;
                }

			}
			else
			{
				this.btnCopy.Enabled = false;
				this.btnPaste.Enabled = false;
				btnEdit.Enabled = false;
				btnRemove.Enabled = false;
			}
		}

		/// <summary>
		/// Occurs when the copy button is clicked.  Copies the selected task item.
		/// </summary>
		private void BtnCopy_Clicked( object sender, EventArgs e )
		{
			if( this.lvEntries.SelectedItems.Count > 0 )
			{
				Copy();
			}
		}

        /// <summary>
        /// Occurs when the paste button is clicked.  Pastes onto the selected item.
        /// </summary>
		private void btnPaste_click( object sender, EventArgs e )
        {
            // Paste needs exactly one selected item as its target, while copy accepts several.
            if (lvEntries.SelectedItems.Count == 1)
            {
                Paste();
            }
        }

        /// <summary>
        /// Copies the selected items.  This should be overridden by subclasses that support copying.
        /// </summary>
        protected virtual void Copy()
        {
        }

        /// <summary>
        /// Pastes the copied items.  This should be overridden by subclasses that support pasting.
        /// </summary>
        protected virtual void Paste()
        {
            OnItemChanged();
        }

        /// <summary>
        /// return the buffer size, currently over written by callers to avoid using an internal format.
        /// </summary>
        /// <returns></returns>
        protected virtual int Copybuffersize()
        {
            // Returning zero keeps the Paste button disabled unless a subclass overrides this.
            return 0; // no bits to paste see also CanPaste()
        }

		/// <summary>
		/// Occurs when the display all check box is toggled.
		/// </summary>
        /// <param name="newvalue"></param>
		protected virtual void DisplayAllChanged( bool newvalue )
		{
		}

		/// <summary>
		/// Handle display all check box changing state/
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void chkDisplayAll_CheckedChanged(object sender, EventArgs e)
		{
			DisplayAllChanged(chkDisplayAll.Checked);
		}

		private void lvEntries_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Sorting on header clicks is switched off while the order is None; otherwise each
			// click flips the order and sorts by the clicked column.
			if (this.mySortOrder != SortOrder.None)
			{
				if (this.mySortOrder == SortOrder.Ascending)
				{
					this.mySortOrder = SortOrder.Descending;
				}
				else
				{
					this.mySortOrder = SortOrder.Ascending;
				}
				this.myComparer.SortColumn = e.Column;
				this.myComparer.SortOrder = this.mySortOrder;
				this.lvEntries.ListViewItemSorter = this.myComparer;
				this.lvEntries.Sorting = this.mySortOrder;
				this.lvEntries.Sort();
			}
		}

        /// <summary>
        /// handle export button, currently not used.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnExport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// handle import button, currently not used.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnImport_Click(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Handle a change in the width of a column
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void lvEntries_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Image lists are detached from the list before the images are disposed, so the list
            // never draws with disposed images; any failure is ignored so the container is still
            // disposed.
            if (disposing && components != null) {
                try {
                    lv.LargeImageList = null;
                    lv.SmallImageList = null;
                    lv.StateImageList = null;
                    foreach(Image img in imageList1.Images) img.Dispose();
                    imageList1.ImageStream = null;
                    imageList1.Dispose();
                } catch {}
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewItemEditBase));
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.tlpTopMost = new System.Windows.Forms.TableLayoutPanel();
            this.tlpWarning = new System.Windows.Forms.TableLayoutPanel();
            this.labelWarningIcon = new System.Windows.Forms.Label();
            this.labelMultSelectWarning = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lvEntries = new UpgdWiz.ListViewEX();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnPaste = new System.Windows.Forms.Button();
            this.chkDisplayAll = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.EditPanel = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.EditPanelGroupBox = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tlpTopMost.SuspendLayout();
            this.tlpWarning.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.EditPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tlpTopMost
            // 
            resources.ApplyResources(this.tlpTopMost, "tlpTopMost");
            this.tlpTopMost.Controls.Add(this.tlpWarning, 0, 0);
            this.tlpTopMost.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tlpTopMost.Name = "tlpTopMost";
            // 
            // tlpWarning
            // 
            resources.ApplyResources(this.tlpWarning, "tlpWarning", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpWarning.Controls.Add(this.labelWarningIcon, 0, 0);
            this.tlpWarning.Controls.Add(this.labelMultSelectWarning, 1, 0);
            this.tlpWarning.Name = "tlpWarning";
            // 
            // labelWarningIcon
            // 
            this.labelWarningIcon.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.warning;
            resources.ApplyResources(this.labelWarningIcon, "labelWarningIcon");
            this.labelWarningIcon.Name = "labelWarningIcon";
            // 
            // labelMultSelectWarning
            // 
            resources.ApplyResources(this.labelMultSelectWarning, "labelMultSelectWarning");
            this.labelMultSelectWarning.Name = "labelMultSelectWarning";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnEdit, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnRemove, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnAdd, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lvEntries, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCopy, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnPaste, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.chkDisplayAll, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.btnExport, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.btnImport, 1, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lvEntries
            // 
            resources.ApplyResources(this.lvEntries, "lvEntries");
            this.lvEntries.FillLastColumn = false;
            this.lvEntries.FullRowSelect = true;
            this.lvEntries.HideSelection = false;
            this.lvEntries.Name = "lvEntries";
            this.tableLayoutPanel2.SetRowSpan(this.lvEntries, 9);
            this.lvEntries.UseCompatibleStateImageBehavior = false;
            this.lvEntries.View = System.Windows.Forms.View.Details;
            this.lvEntries.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvEntries_ColumnClick);
            this.lvEntries.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvEntries_ColumnWidthChanging);
            this.lvEntries.SelectedIndexChanged += new System.EventHandler(this.lvEntries_SelectedIndexChanged);
            this.lvEntries.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvEntries_MouseDoubleClick);
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.BtnCopy_Clicked);
            // 
            // btnPaste
            // 
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_click);
            // 
            // chkDisplayAll
            // 
            resources.ApplyResources(this.chkDisplayAll, "chkDisplayAll");
            this.chkDisplayAll.Name = "chkDisplayAll";
            this.chkDisplayAll.UseVisualStyleBackColor = true;
            this.chkDisplayAll.CheckedChanged += new System.EventHandler(this.chkDisplayAll_CheckedChanged);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // EditPanel
            // 
            this.EditPanel.BackColor = System.Drawing.Color.Transparent;
            this.EditPanel.Controls.Add(this.btnCancel);
            this.EditPanel.Controls.Add(this.btnOK);
            this.EditPanel.Controls.Add(this.EditPanelGroupBox);
            resources.ApplyResources(this.EditPanel, "EditPanel");
            this.EditPanel.Name = "EditPanel";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // EditPanelGroupBox
            // 
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            this.EditPanelGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.EditPanelGroupBox.Name = "EditPanelGroupBox";
            this.EditPanelGroupBox.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Note.ico");
            this.imageList1.Images.SetKeyName(1, "security.ico");
            // 
            // ListViewItemEditBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EditPanel);
            this.Controls.Add(this.tlpTopMost);
            this.Name = "ListViewItemEditBase";
            this.Resize += new System.EventHandler(this.ListViewEdit_Resize);
            this.tlpTopMost.ResumeLayout(false);
            this.tlpTopMost.PerformLayout();
            this.tlpWarning.ResumeLayout(false);
            this.tlpWarning.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.EditPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
