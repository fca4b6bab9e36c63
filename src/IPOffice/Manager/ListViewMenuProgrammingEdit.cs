using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// Edits a fixed set of twelve menu rows. Each row's Tag holds its ManagedDSSMenu, or something
	/// other than a ManagedDSSMenu when the slot is empty.
	/// </summary>
	public class ListViewMenuProgrammingEdit : ListViewItemEditBase
	{
		public ListViewMenuProgrammingEdit() : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			EnableImagelist(true);

			// Supplies MaxTelephoneNumberLen to the bound edit-panel boxes and to the inline label
			// box.
			controlLimitsBindingSource.DataSource = new ControlLimits();

			// Runs after InitializeComponent because it rearranges and fills designer-created
			// controls.
			Init();
		}

		public override HelpContextEnum HelpContext { get { return HelpContextEnum.UserMenuProgrammingEdit; } }

		/// <summary>
		/// Initialize
		/// </summary>
		private void Init()
		{

			// remove and edit are good
			tableLayoutPanel2.SetRow(btnRemove,0);
			tableLayoutPanel2.SetRow(btnEdit,1);
			// but add is useless
			btnAdd.Visible = false;
		
			lvEntries.Items.Clear();
			lvEntries.GridLines = true;
			
			// Column order fixes the sub-item indices used everywhere else: 1 label, 2 action, 3
			// data.
			lvEntries.Columns.Clear();
			lvEntries.Columns.Add(LocalisedString.GetString("Menu No"));
			lvEntries.Columns.Add(LocalisedString.GetString("Label"));
			lvEntries.Columns.Add(LocalisedString.GetString("Action"));
			lvEntries.Columns.Add(LocalisedString.GetString("Action Data"));
			lvEntries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

			// User is still null here, so the version-gated group functions are left out until
			// User is assigned.
			SetupActionContextMenu();

		}

		private ManagedCfgUser _user = null;
		public ManagedCfgUser User 
		{
			get { return _user; }

			set 
			{
				_user = value;
				// The action list depends on the user's system version, so it is rebuilt on every
				// assignment.
				SetupActionItems();
			}
		}
            
		public class ToolStripMenuItemCompare : IComparer {

			/// <summary>
			/// Orders by displayed text with a culture-sensitive comparison. Every element is
			/// expected to be a ToolStripMenuItem.
			/// </summary>
			int IComparer.Compare(Object x, Object y) {
				ToolStripMenuItem pos1 = x as ToolStripMenuItem;
				ToolStripMenuItem pos2 = y as ToolStripMenuItem;
				return string.Compare(pos1.Text, pos2.Text);
			}
		}
		ToolStripMenuItemCompare miCompare = new ToolStripMenuItemCompare();
		void AddMenuItem(ref ArrayList arItems, EmulationFunction eFunc)
		{
			ManagedEmulationFunction mef = new ManagedEmulationFunction(eFunc);
			ToolStripMenuItem tsItem = new ToolStripMenuItem(mef.ToString());
			tsItem.Name = mef.ToString();
			// tsItem_Click reads the function back from Tag, so Tag must stay a
			// ManagedEmulationFunction.
			tsItem.Tag = mef;
			tsItem.Click += new System.EventHandler(this.tsItem_Click);
			arItems.Add(tsItem);
		}

		private void SetupActionItems()
		{
			comboBox1.Items.Clear();
			// build list
			ArrayList items = new ArrayList();
			// Each accepted function goes into both the context menu and comboBox1, so inline and
			// panel editing offer the same choices.
			foreach (int efInt in Enum.GetValues(typeof(EmulationFunction)))
			{
				EmulationFunction ef = (EmulationFunction) efInt;
				switch (ef)
				{
					// filter out the old 
					// "Overflow Group on with Prefix"
					// "Overflow Group on with Exclude"
					case EmulationFunction.GROUP_ON_WITH_PREFIX:
					case EmulationFunction.GROUP_ON_WITH_EXCLUDE:
						// Offered only once a User is known and its system is version 4.2 or
						// higher.
						if (User != null && User.ObjectsManagedSystem().Version42AndHigher)
						{
							AddMenuItem(ref items, ef);
							comboBox1.Items.Add(new ManagedEmulationFunction(ef));
						}
						break;
					case EmulationFunction.LAST_NUMBER:
					case EmulationFunction.SEND_TRANSFER_RETURN_CALL:
					case EmulationFunction.SET_CAMP_ON_ALARM:
					case EmulationFunction.SET_FORWARD_HUNT_GROUP_CALLS_ALARM:
					case EmulationFunction.SET_FORWARD_UNCONDITIONAL_ALARM:
					case EmulationFunction.SET_FORWARD_NO_ANSWER_ALARM:
					case EmulationFunction.SET_FORWARD_BUSY_ALARM:
					case EmulationFunction.SET_OUT_OF_SERVICE_ALARM:
					case EmulationFunction.SET_PAGE_ALARM:
					case EmulationFunction.SET_NIGHT_SERVICE_ALARM:
					case EmulationFunction.SET_COVERAGE_NO_ANSWER_ALARM:
					case EmulationFunction.SET_COVERAGE_BUSY_ALARM:
					case EmulationFunction.SET_COVERAGE_INTERNAL_NO_ANSWER_ALARM:
					case EmulationFunction.SET_COVERAGE_INTERNAL_BUSY_ALARM:
					case EmulationFunction.SET_COVERAGE_EXTERNAL_NO_ANSWER_ALARM:
					case EmulationFunction.SET_COVERAGE_EXTERNAL_BUSY_ALARM:
					case EmulationFunction.SET_DON_T_DISTURB_ALARM:
					case EmulationFunction.CLEAR_ALL_SUPERVISOR_ALARMS:
					case EmulationFunction.FALLBACK:
					case EmulationFunction.EXTERNAL_RECORD_START:
					case EmulationFunction.EXTERNAL_RECORD_STOP:
					case EmulationFunction.EXTERNAL_RECORD_AUTO:
					case EmulationFunction.NOT_SET_ONCE:
						// filter out items that are only allowed to be set by partner
						if (ManagedCfgSystem.PartnerSystem)
						{
							AddMenuItem(ref items, ef);
							comboBox1.Items.Add(new ManagedEmulationFunction(ef));
						}
						// dont support the following functions
						break;
					case EmulationFunction.MODE:
					case EmulationFunction.NONE:
					case EmulationFunction.INTERNAL_COVERAGE:
					case EmulationFunction.EXTERNAL_COVERAGE:
					case EmulationFunction.ALL_COVERAGE:
					case EmulationFunction.COVERAGE_NO_ANSWER:
					case EmulationFunction.COVERAGE_BUSY:
					case EmulationFunction.COVERAGE_INTERNAL_NO_ANSWER:
					case EmulationFunction.COVERAGE_INTERNAL_BUSY:
					case EmulationFunction.COVERAGE_EXTERNAL_NO_ANSWER:
					case EmulationFunction.COVERAGE_EXTERNAL_BUSY:
					case EmulationFunction.SOFTWARE_UPDATE:
					case EmulationFunction.SOFTWARE_UPLOAD:
					case EmulationFunction.NOT_SET_SWITCH:
					case EmulationFunction.NO_CHANGE:
					case EmulationFunction.TOGGLE_OTHER:
					case EmulationFunction.RING_SETTINGS:
					case EmulationFunction.TOGGLE_HUNT_GRP:
					case EmulationFunction.TIMED_PAGE_ANN:
					case EmulationFunction.REVERSE_ICM:
					case EmulationFunction.HOT_SWAP_BAY:
					case EmulationFunction.REVERSE_ECICM:
					case EmulationFunction.INTERCOM:
                    case EmulationFunction.RING_DELAY_OVERRIDE:
                        case EmulationFunction.CONFERENCE_TOGGLE:
                            // filtered out
                            break;
						// put everything else in, but we can do real time sorting
					default:
						AddMenuItem(ref items, ef);
						comboBox1.Items.Add(new ManagedEmulationFunction(ef));
						break;
				}
			}
			// sort it
			items.Sort(miCompare);

			// add it
			ctxtMenuAction.Items.Clear();
			// Clearing first keeps the menu from collecting duplicates when User is set more than
			// once. comboBox1 sorts itself because it is Sorted.
			foreach (ToolStripMenuItem tsItem in items)
			{
				ctxtMenuAction.Items.Add(tsItem);
			}
		}
		ContextMenuStrip ctxtMenuAction = new ContextMenuStrip();
		private void SetupActionContextMenu()
		{
			SetupActionItems();
			
			ctxtMenuAction.ShowImageMargin = false;

			// Hooked once, because Init runs only from the constructor.
			lvEntries.MouseClick += new MouseEventHandler(lvEntries_MouseClick);
		}

		private void lvEntries_MouseClick(object sender, MouseEventArgs e)
		{
			//if we are readonly then dont accept any of the below
			if (read_only)
				return;

			// Clicks on the menu-number column (index 0) or outside a row do nothing.
			ListViewHitTestInfo info = lvEntries.HitTest(e.Location);
			
			// did the user click on a sub item
			if ((info.SubItem != null && info.Item != null))
			{
				// flag the item for editing
				// Note: this is used for inline editing only
				// the EditPanel has it's own Tag
				selectedItem = info.Item;

				// get the menu settings
				ManagedDSSMenu mdm = selectedItem.Tag as ManagedDSSMenu;
				// pop up the label/action menus
				if (info.Item.SubItems.IndexOf(info.SubItem)==1)
				{
					#region Label
					// A new strip is built for each click. Its text box name ("tsTBLabel" or
					// "tsTBData") is how ctxtLabelMenu_Closing tells label edits from data edits,
					// so the names must match there.
					ContextMenuStrip ctxtLabelMenu = new ContextMenuStrip();
					ToolStripTextBox tsText = new ToolStripTextBox("tsTBLabel");
					tsText.TextBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
					if (mdm != null)
                    {
                        tsText.TextBox.Text = mdm.Label;
                    }
                    tsText.TextBox.MaxLength = ((ControlLimits)controlLimitsBindingSource.DataSource).MaxTelephoneNumberLen;
                    ToolStripLabel tsLabel = new ToolStripLabel(Properties.Resources.LABEL);
					ctxtLabelMenu.Items.Add(tsLabel);
					ctxtLabelMenu.Items.Add(tsText);
					ctxtLabelMenu.Closing+=new ToolStripDropDownClosingEventHandler(ctxtLabelMenu_Closing);
					ctxtLabelMenu.ShowImageMargin = false;
					ctxtLabelMenu.Show(this,e.Location,ToolStripDropDownDirection.Right);
					// Focus goes to the box so typing starts at once.
					tsText.Focus();
					#endregion
					return;
				}
				// show the hidden Actions menu
				else if (info.Item.SubItems.IndexOf(info.SubItem)==2)
				{
					// The shared action menu writes back through tsItem_Click, using selectedItem
					// set above.
					ctxtMenuAction.Show(this,e.Location,ToolStripDropDownDirection.Default);
				}
				// did you click on a data
				else if (info.Item.SubItems.IndexOf(info.SubItem)==3)
				{
					#region Data
					info.Item.Selected = true;
					ContextMenuStrip ctxtDataMenu = new ContextMenuStrip();
					ToolStripTextBox tsText = new ToolStripTextBox("tsTBData");
					tsText.TextBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
					if (mdm != null)
                    {
                        tsText.TextBox.Text = mdm.Data;
                    }
                    tsText.TextBox.MaxLength = 67;
                    ToolStripLabel tsLabel = new ToolStripLabel(Properties.Resources.ACTIONDATA);
					ctxtDataMenu.Items.Add(tsLabel);
					ctxtDataMenu.Items.Add(tsText);
					ctxtDataMenu.Closing+=new ToolStripDropDownClosingEventHandler(ctxtLabelMenu_Closing);
					ctxtDataMenu.ShowImageMargin = false;
					ctxtDataMenu.Show(this,e.Location,ToolStripDropDownDirection.Right);
					tsText.Focus();
					#endregion
					return;
				}
			}
		}

		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = sender as TextBox;
			if (textBox != null)
			{
				// can't access the menu parts
				// but you can still get to the menu
				ContextMenuStrip parentStrip = textBox.Parent as ContextMenuStrip;
				if (parentStrip != null)
				{
					// Closing by Enter gives CloseCalled, which ctxtLabelMenu_Closing commits.
					// Escape closes with the Keyboard reason, which is discarded. SuppressKeyPress
					// keeps Enter from reaching the text box.
					if (e.KeyCode == Keys.Enter)
					{
						parentStrip.Close();
						e.SuppressKeyPress = true;
					}
				}
			}
		}
		
        private void ctxtLabelMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			// only update if we were editing
			ContextMenuStrip ctxtMenu = sender as ContextMenuStrip;
			
			// only if they selected the item first
			if (selectedItem != null && ctxtMenu != null && e.CloseReason != ToolStripDropDownCloseReason.Keyboard)
			{

				ToolStripItem[] tsItems = ctxtMenu.Items.Find("tsTBLabel", true);
				if (tsItems.Length == 0)
				{
					// try the data
					tsItems = ctxtMenu.Items.Find("tsTBData", true);
				}
				// make sure we found something
				if (tsItems.Length > 0)
				{
					// dont work of the editpanel its too deeply nested
					// work directly off the inline editor
					ToolStripTextBox tsText = tsItems[0] as ToolStripTextBox;
					// there was an update
					if (tsText != null)
					{
						// get the manager DSSMenu
						ManagedDSSMenu dssMenu = selectedItem.Tag as ManagedDSSMenu;
						// not defined but there has been an update
						// so create the missing one
						if (dssMenu == null)
						{
							// Leaving an empty row's box blank creates no entry.
							if (string.IsNullOrEmpty(tsText.TextBox.Text))
								return;

							// The key number is the 1-based row position, so row 0 is key 1.
							dssMenu = new ManagedDSSMenu(User,selectedItem.Index + 1,"1/",false);
							selectedItem.Tag = dssMenu;
						}
						// set the action info based on what UI being updated
						if (tsText.Name == "tsTBLabel")
						{
							dssMenu.Label = tsText.TextBox.Text;
						}
						else if (tsText.Name == "tsTBData")
						{
							dssMenu.Data = tsText.TextBox.Text;
						}

						// redisplay and issue changed event
						DisplayMenus();
                        // clear selected item, but leave _ValidateAndProcess alone
                        selectedItem = null;
                        // selectedItem is cleared before the event, so a later close or menu click
                        // without a new row hit cannot write into this row.
                        OnItemChanged();
					}
				}
			}
		}
        private void tsItem_Click(object sender, EventArgs e)
        {
            // only update if we were editing
            ToolStripMenuItem tsItem = sender as ToolStripMenuItem;

            // only if they selected the item first
            if (selectedItem != null && tsItem != null)
            {
                // get the manager DSSMenu
                ManagedDSSMenu dssMenu = selectedItem.Tag as ManagedDSSMenu;
                // not defined but there has been an update
                // so create the missing one
                if (dssMenu == null)
                {
                    // Choosing an action on an empty row always creates an entry, even with no
                    // label or data.
                    dssMenu = new ManagedDSSMenu(User, selectedItem.Index + 1, "1/", false);
                    selectedItem.Tag = dssMenu;
                }
           
                // there was an update
                // set the action
                dssMenu.Func = tsItem.Tag as ManagedEmulationFunction;
                // redisplay and issue changed event
                DisplayMenus();
                // clear selected item, but leave _ValidateAndProcess alone
                selectedItem = null;
                OnItemChanged();
            }
        }

        /// <summary>
        /// only allow this override when the user hasnt been defined
        /// </summary>
        public bool ResetUserRights(ManagedCfgUserRights value)
        {
            // Rights are cleared first, so a null argument leaves none. The result says whether
            // rights are now set.
            _userrights = null;
            if (value != null)
            {
                _userrights = value;
                return true;
            }
            return false;
        }

        #region Items

		private ManagedCfgUserRights _userrights = null;
        
        private ListViewItem selectedItem = null;

        public ArrayList DSSMenus
        {
            get
            {
                // Builds a new list on every read, so changes to it do not reach the rows.
                return GetDSSMenus();
            }
            set
            {
                SetDSSMenus(value);
				// update UI
                UpdateUI();
            }
        }

        /// <summary>
        /// Display menus
        /// </summary>
        private void SetDSSMenus(ArrayList ar)
        {
            // A null list leaves the rows as they are.
            if (ar != null)
            {
                // suspend UI updates
                lvEntries.BeginUpdate();
                
                #region reset settings
                // if we already have items then only reset the settings
                if (lvEntries.Items.Count == 12)
                {
                    // clear the settings
                    for (int nItem = 0; nItem < 12; nItem++)
                    {
                        // Existing row objects are reused and only their text and Tag are reset.
                        ListViewItem lvi = lvEntries.Items[nItem];
						lvi.SubItems[1].Text = string.Empty;
						lvi.SubItems[2].Text = string.Empty;
						lvi.SubItems[3].Text = string.Empty;
						lvi.Tag = null;
                    }
                }
                else
                {
                    // create the space
                    lvEntries.Items.Clear();
                    for (int nItem = 0; nItem < 12; nItem++)
                    {
                        // The first column shows the 1-based menu number.
                        ListViewItem lvi = lvEntries.Items.Add(Convert.ToString(nItem+1));
                        lvi.SubItems.Add(string.Empty);
                        lvi.SubItems.Add(string.Empty);
						lvi.SubItems.Add(string.Empty);
                    }
                }
                #endregion
                
                // update them
                foreach (ManagedDSSMenu mdm in ar)
                {
                    // KeyNumber must be 1 to 12. Any other value indexes outside the rows and
                    // throws.
                    int itemIndex = mdm.KeyNumber;
					// Without a user-rights object, image 1 marks entries that the user rights
					// supply.
					if (_userrights == null && mdm.UserRightProvidedMenu )
					{
                        lvEntries.Items[itemIndex - 1].ImageIndex = 1;
					}
                    // save for quick reference later
                    lvEntries.Items[itemIndex-1].Tag = mdm;
                }

                // and update display
                DisplayMenus();

                // resume updates
                lvEntries.EndUpdate();
            }
        }
        
		/// <summary>
		/// Returns the menu items.
		/// If no user rights not changeable values
		/// and they are not being ingored, then just dont
		/// send them back.
		/// If user rights exist, then leave it all in, they
		/// we should be being identified and hence all 
		/// contacts / menu will be acceptable and will be written with user
		/// </summary>
        private ArrayList GetDSSMenus()
        {
			ArrayList ar = new ArrayList();
			foreach (ListViewItem lvi in lvEntries.Items)
			{
				ManagedDSSMenu mdm = lvi.Tag as ManagedDSSMenu;
				if (mdm != null)
				{
					// remove in the case of
					if (_userrights == null)
					{
						// Without a user-rights object, entries supplied by user rights are not
						// returned, so they are not written back with the user.
						if (!mdm.UserRightProvidedMenu)
						{
							ar.Add(mdm);
						}
					}
					else
					{
						ar.Add(mdm);
					}
				}
			}
			return ar;
        }

        /// <summary>
        /// Display menus
        /// </summary>
        private void DisplayMenus()
        {
            // update them
            for (int nItem = 0; nItem < 12; nItem++)
            {
                // Only rows holding an entry are rewritten. Rows without one keep their text, so
                // clearing is left to SetDSSMenus and btnRemove_Click.
                ManagedDSSMenu mdm = lvEntries.Items[nItem].Tag as ManagedDSSMenu;
                if (mdm != null)
                {
                    lvEntries.Items[nItem].SubItems[1].Text = mdm.Label;
					lvEntries.Items[nItem].SubItems[2].Text = mdm.Action;
					lvEntries.Items[nItem].SubItems[3].Text = mdm.Data;
                }
            }
        }

        /// <summary>
        /// override to alter default run program
        /// </summary>
        override protected bool CanEdit()
        {
            // The row is stored for btnOK_Click before the rights check, even when editing is then
            // refused.
            if (lvEntries.SelectedItems.Count > 0)
            {
                // tag will be used to store the editing item
                // so we can write back data
                EditPanelGroupBox.Tag = lvEntries.SelectedItems[0];

				ManagedDSSMenu mdm = lvEntries.SelectedItems[0].Tag as ManagedDSSMenu;
				// only if were flagged to allow it will you be able to edit it
				if (_userrights != null || mdm == null || !mdm.UserRightProvidedMenu)
				{
					// edit it
					return true;
				}
            }
            return false;
        }

		// plug in the datasource and the event args
		// note you cant plug in the mci directly as the UI controls
		// on editing a control in the UI will update the mci directly
		// and we need to keep the original in case we want to undo the 
		// edit
        override protected void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                // tag will be used to store the editing item
                // so we can write back data
                EditPanelGroupBox.Tag = lvEntries.SelectedItems[0];

				ManagedDSSMenu mdm = lvEntries.SelectedItems[0].Tag as ManagedDSSMenu;
				if ( mdm == null)
				{
					// A new entry for an empty row reaches the row only on OK, so Cancel leaves
					// the row empty.
					managedDSSMenuBindingSource.DataSource = 
						new ManagedDSSMenu(User, lvEntries.SelectedItems[0].Index + 1,"1/",false);
				}
				else
				{
					// make a copy to edit with
					managedDSSMenuBindingSource.DataSource = mdm.Clone();
				}
				
				// edit it
				base.btnEdit_Click(sender, e);
            }
        }

        /// <summary>
        /// Remove the selected item
        /// </summary>
        override protected void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
				// clear down
				lvEntries.SelectedItems[0].SubItems[1].Text = string.Empty;
				lvEntries.SelectedItems[0].SubItems[2].Text = string.Empty;
				lvEntries.SelectedItems[0].SubItems[3].Text = string.Empty;
				// A string Tag reads as "no entry" to every "as ManagedDSSMenu" check, so
				// GetDSSMenus drops the row and DisplayMenus skips it.
				lvEntries.SelectedItems[0].Tag = string.Empty;
                OnItemChanged();
            }
        }

        /// <summary>
        /// Update the edited values back
        /// </summary>
        public override void btnOK_Click(object sender, EventArgs e)
        {       
			// need to work on the underlying data
			managedDSSMenuBindingSource.EndEdit();
			// EndEdit runs first so the last pending binding value is in the object before it is
			// stored.
			ManagedDSSMenu mdm = managedDSSMenuBindingSource.DataSource as ManagedDSSMenu;

			// key number
			ListViewItem lvi = EditPanelGroupBox.Tag as ListViewItem;
			// The row now holds the edited object itself rather than the original.
			lvi.Tag = mdm;

			//Update it back
			DisplayMenus();

            // leave broadcast to base
			base.btnOK_Click(sender,e);
	    }

        /// <summary>
        /// Cancel the edited values
        /// </summary>
        override public void btnCancel_Click(object sender, EventArgs e)
        {            
			// detach
			managedDSSMenuBindingSource.Clear();

            // resume changes
            base.btnCancel_Click(sender, e);
        }

        #endregion

		/// <summary>
		/// The caption is set here because this panel lives in a list view and is not localised
		/// automatically. In the designer the fixed English text is used.
		/// </summary>
		private void ListViewMenuProgrammingEdit_Load(object sender, EventArgs e)
        {
            // assign text here because this UI is in listview and thus doesn't get automatic localization
            if (this.DesignMode == false)
                this.EditEntryCaption = Localise.LocalisedString.GetString("Edit Menu Programming");
            else
                this.EditEntryCaption = "Edit Menu Programming"; // for designer
        }

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewMenuProgrammingEdit));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.managedDSSMenuBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.EditPanel.SuspendLayout();
			this.EditPanelGroupBox.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedDSSMenuBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
			this.SuspendLayout();

			resources.ApplyResources(this.EditPanel, "EditPanel");

			resources.ApplyResources(this.btnCancel, "btnCancel");

			resources.ApplyResources(this.btnOK, "btnOK");

			this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");

			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.textBox1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.textBox2, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.comboBox1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.textBox3, 1, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";

			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";

			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";

			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";

			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";

			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedDSSMenuBindingSource, "KeyNumber", true));
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;

			this.managedDSSMenuBindingSource.DataSource = typeof(ManagedDSSMenu);

			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedDSSMenuBindingSource, "Label", true));
			this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
			this.textBox2.Name = "textBox2";

			this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);

			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedDSSMenuBindingSource, "Func", true));
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Sorted = true;

			resources.ApplyResources(this.textBox3, "textBox3");
			this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedDSSMenuBindingSource, "Data", true));
			this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
			this.textBox3.Name = "textBox3";

			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.EditEntryCaption = "Edit Menu Programming";
			this.Name = "ListViewMenuProgrammingEdit";
			this.Load += new System.EventHandler(this.ListViewMenuProgrammingEdit_Load);
			this.EditPanel.ResumeLayout(false);
			this.EditPanelGroupBox.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedDSSMenuBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.BindingSource managedDSSMenuBindingSource;
		private System.Windows.Forms.BindingSource controlLimitsBindingSource;

	}
}
