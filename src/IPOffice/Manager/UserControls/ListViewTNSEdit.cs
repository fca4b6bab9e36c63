/*
 * Edits a flat list of TNS code strings in a one-column list view, with one text box limited to
 * the telephone-number length from ControlLimits. The TNS setter loads the strings, and a null
 * value just clears the list. The getter returns each item's text in display order. Add and Edit
 * prepare the text box, then btnOK_Click appends a new item or rewrites the selected one before
 * calling the base.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager.UserControls
{
	public class ListViewTNSEdit : ListViewItemEditBase
	{
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblTNSCode;
		private System.Windows.Forms.TextBox tbTNSCode;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource controlLimitsBindingSource;

		public ListViewTNSEdit()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// An instance is needed for the MaxLength binding on tbTNSCode to get a value.
			this.controlLimitsBindingSource.DataSource = new ControlLimits();
		}		

		/// <summary>
		/// Hidden from the designer's property grid.
		/// </summary>
		[Browsable(false)]
		public ArrayList TNS
		{
			get
			{
				ArrayList tnsCodes = new ArrayList();
				foreach ( ListViewItem item in lvEntries.Items )
				{
					tnsCodes.Add(item.Text);
				}
				return tnsCodes;
			}
			set
			{
				this.lvEntries.Items.Clear();
				if (value != null)
				{
					// Each element is cast to string, so a non-string element throws.
					foreach (string T3TNS in value)
					{
						lvEntries.Items.Add(T3TNS);
					}
				}
				UpdateUI();
			}
		}

		public override HelpContextEnum HelpContext
		{
			get { return HelpContextEnum.EditF9TNSSelect; }
		}

		private void ListViewTNSEdit_Load(object sender, System.EventArgs e)
		{
			if ( !this.DesignMode )
			{
				lvEntries.Columns.Add( LocalisedString.GetString("Code") );
				EditEntryCaption = LocalisedString.GetString("Configure TNS");
				NewEntryCaption = LocalisedString.GetString("Configure TNS");
			}
			else
			{
				lvEntries.Columns.Add( "Code" );
				EditEntryCaption = "Configure TNS";
				NewEntryCaption = "Configure TNS";
			}
			// Sized to the header text only, not to the codes loaded later.
			lvEntries.Columns[0].AutoResize( ColumnHeaderAutoResizeStyle.HeaderSize );
		}

		protected override void btnEdit_Click(object sender, EventArgs e)
		{
			// Takes the first selected item's text, so an item must be selected.
			tbTNSCode.Text = lvEntries.SelectedItems[0].Text;
			base.btnEdit_Click (sender, e);
		}

		protected override void btnAdd_Click(object sender, EventArgs e)
		{
			// Sets the inherited _newEntry and Editing flags itself instead of calling
			// base.btnAdd_Click.
			_newEntry = true;
			tbTNSCode.Text = String.Empty;
			Editing = true;
		}

		public override void btnOK_Click ( object sender, EventArgs e ) 
		{
			if ( _newEntry ) 
			{
				lvEntries.Items.Add( tbTNSCode.Text );
			}
			else
			{
				// Writes to whichever item is first selected when OK is pressed.
				lvEntries.SelectedItems[0].Text = tbTNSCode.Text;
			}

			base.btnOK_Click(sender, e);			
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewTNSEdit));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblTNSCode = new System.Windows.Forms.Label();
			this.tbTNSCode = new System.Windows.Forms.TextBox();
			this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
			this.tableLayoutPanel1.Controls.Add(this.lblTNSCode, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tbTNSCode, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// lblTNSCode
			// 
			resources.ApplyResources(this.lblTNSCode, "lblTNSCode");
			this.lblTNSCode.Name = "lblTNSCode";
			// 
			// tbTNSCode
			// 
			resources.ApplyResources(this.tbTNSCode, "tbTNSCode");
			this.tbTNSCode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
			this.tbTNSCode.Name = "tbTNSCode";
			// 
			// controlLimitsBindingSource
			// 
			this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
			// 
			// ListViewTNSEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "ListViewTNSEdit";
			this.Load += new System.EventHandler(this.ListViewTNSEdit_Load);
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
