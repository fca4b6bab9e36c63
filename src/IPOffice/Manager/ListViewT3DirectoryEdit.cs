/*
 * Edits the directory entries (a name and a number each) of a T3 user in a two-column list view.
 * The Entries setter stores a Clone() of each ManagedCfgDirectory in an item's Tag, and the getter
 * returns those Tags. btnEdit_Click keeps the chosen item in EditPanelGroupBox.Tag and fills the
 * text boxes. btnOK_Click then either builds a new entry from theSystem and theUser or updates the
 * kept item. After a load, remove or OK, Add stays enabled only while fewer than 100 entries are
 * listed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using Galdevia.IPOffice;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{

	public class ListViewT3DirectoryEdit : ListViewItemEditBase
	{
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Label lbNumber;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbNumber;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource controlLimitsBindingSource;
		private ManagedCfgSystem _mySystem;
		private ManagedCfgUser _myUser;

		public ListViewT3DirectoryEdit()
		{
			InitializeComponent();

			lvEntries.GridLines = true;
			// Replaces the designer's type-only data source with an instance, so the MaxLength
			// bindings on tbName and tbNumber get values from ControlLimits.
			this.controlLimitsBindingSource.DataSource = new ControlLimits();
			// The clicked column (e.Column) is ignored; each header click only flips the list
			// view's own sort order on item text.
			lvEntries.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvEntries_ColumnClick);

			Init();
		}

		private void lvEntries_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (lvEntries.Sorting == System.Windows.Forms.SortOrder.Ascending)
			{
				lvEntries.Sorting = System.Windows.Forms.SortOrder.Descending;
			}
			else
			{
				lvEntries.Sorting = System.Windows.Forms.SortOrder.Ascending;
			}
		}

		private void Init()
		{
			lvEntries.Columns.Add( LocalisedString.GetString("Name") );
			lvEntries.Columns.Add( LocalisedString.GetString("Number") );

			// Widths come from measuring strings of 20 and 30 digits in the list's font, so they
			// scale with the font.
			lvEntries.Columns[0].Width = TextRenderer.MeasureText( "99999999999999999999", lvEntries.Font ).Width;
			lvEntries.Columns[1].Width = TextRenderer.MeasureText( "999999999999999999999999999999", lvEntries.Font ).Width;
		}

		public ManagedCfgUser theUser
		{
			get { return _myUser; }
			set { _myUser = value; }
		}

		public ManagedCfgSystem theSystem 
		{
			get { return _mySystem; }
			set { _mySystem = value; }
		}

		public ArrayList Entries
		{
			get
			{
				// Returns Tags in display order: clones from the setter plus entries created in
				// btnOK_Click.
				ArrayList entries = new ArrayList();
				foreach (ListViewItem i in lvEntries.Items)
				{
					entries.Add(i.Tag);
				}

				return entries;
			}
			set
			{
				lvEntries.Items.Clear();
				// Each element is cast to ManagedCfgDirectory, so any other element type throws.
				foreach (ManagedCfgDirectory d in value)
				{
					// Both sub-items must exist before DisplayDirectoryEntry writes SubItems[0]
					// and SubItems[1] by index.
					ListViewItem i = lvEntries.Items.Add("");
					i.SubItems.Add("");
					i.Tag = d.Clone();
					DisplayDirectoryEntry(i);
				}
				UpdateUI();
				CheckDirectoryLimit();
			}
		}

		private bool CheckDirectoryLimit()
		{
			// Caps entries through the Add button only: 99 items leaves it enabled, 100 disables
			// it.
			btnAdd.Enabled = lvEntries.Items.Count < 100;
			return btnAdd.Enabled;
		}

		private void DisplayDirectoryEntry(ListViewItem i)
		{
			// Items whose Tag is not a ManagedCfgDirectory are left showing their current text.
			ManagedCfgDirectory d = i.Tag as ManagedCfgDirectory;
			if (d != null)
			{
				i.SubItems[0].Text = d.Name;
				i.SubItems[1].Text = d.Number;
			}
		}

		protected override void btnRemove_Click(object sender, System.EventArgs e)
		{
			base.btnRemove_Click (sender, e);
			CheckDirectoryLimit();
		}

		public override void btnOK_Click(object sender, System.EventArgs e)
		{
			// The inherited _newEntry flag chooses between creating an entry and updating the one
			// kept by btnEdit_Click.
			if (_newEntry)
			{
				// A new entry is tied to theSystem and theUser, so both must be set before a new
				// entry is confirmed.
				ManagedCfgDirectory dir = new ManagedCfgDirectory(_mySystem);
				dir.AssignToT3User(_myUser);
				ListViewItem i = lvEntries.Items.Add("");
				i.SubItems.Add("");
				dir.Name = tbName.Text;
				dir.Number = tbNumber.Text;
				i.Tag = dir;
				DisplayDirectoryEntry(i);
			}
			else
			{
				// The edited item comes from EditPanelGroupBox.Tag, not the current selection, so
				// a selection change while editing does not redirect the update.
				ListViewItem i = EditPanelGroupBox.Tag as ListViewItem;
				ManagedCfgDirectory dir = i.Tag as ManagedCfgDirectory;

				dir.Name = tbName.Text;
				dir.Number = tbNumber.Text;
				DisplayDirectoryEntry(i);
			}
			base.btnOK_Click (sender, e);
			// Rechecked after the base call so an item just added counts toward the 100 limit.
			CheckDirectoryLimit();
		}

		protected override void btnEdit_Click(object sender, EventArgs e)
		{
			if (lvEntries.SelectedItems.Count > 0)
			{
				// Kept here for btnOK_Click to find the item being edited.
				EditPanelGroupBox.Tag = lvEntries.SelectedItems[0];

				ManagedCfgDirectory dir = lvEntries.SelectedItems[0].Tag as ManagedCfgDirectory;
				tbName.Text = dir.Name;
				tbNumber.Text = dir.Number;
				tbName.Focus();
			}

			base.btnEdit_Click(sender, e);
		}

		protected override void btnAdd_Click(object sender, EventArgs e)
		{
			// Clears values left from an earlier edit before the base opens the panel.
			tbName.Text = string.Empty;
			tbNumber.Text = string.Empty;

			base.btnAdd_Click(sender, e);
		}

		private void ListViewT3DirectoryEdit_Load(object sender, System.EventArgs e)
		{
			// In the designer no localised lookup is made, and fixed English captions are used.
			if ( !DesignMode )
			{
				EditEntryCaption = LocalisedString.GetString("Edit Directory Entry");
				NewEntryCaption = LocalisedString.GetString("New Directory Entry");
			}
			else
			{
				EditEntryCaption = "Edit Directory Entry";
				NewEntryCaption = "New Directory Entry";
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewT3DirectoryEdit));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbName = new System.Windows.Forms.Label();
			this.lbNumber = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tbNumber = new System.Windows.Forms.TextBox();
			this.EditPanel.SuspendLayout();
			this.EditPanelGroupBox.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// EditPanel
			// 
			resources.ApplyResources(this.EditPanel, "EditPanel");
			// 
			// EditPanelGroupBox
			// 
			this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.Controls.Add(this.lbName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbNumber, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.tbNumber, 1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// lbName
			// 
			resources.ApplyResources(this.lbName, "lbName");
			this.lbName.Name = "lbName";
			// 
			// lbNumber
			// 
			resources.ApplyResources(this.lbNumber, "lbNumber");
			this.lbNumber.Name = "lbNumber";
			// 
			// tbName
			// 
			resources.ApplyResources(this.tbName, "tbName");
			this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserNameLen", true));
			this.tbName.Name = "tbName";
			// 
			// controlLimitsBindingSource
			// 
			this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
			// 
			// tbNumber
			// 
			resources.ApplyResources(this.tbNumber, "tbNumber");
			this.tbNumber.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
			this.tbNumber.Name = "tbNumber";
			// 
			// ListViewT3DirectoryEdit
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ListViewT3DirectoryEdit";
			this.Load += new System.EventHandler(this.ListViewT3DirectoryEdit_Load);
			this.EditPanel.ResumeLayout(false);
			this.EditPanelGroupBox.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
