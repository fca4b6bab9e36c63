/*
 * Shows the incoming call routes of one system configuration in a sortable list view and lets the
 * user add a run of routes from one number pattern or delete the selected ones. The constructor
 * that takes a system fills the destination and line group combo boxes and the list through
 * InitializeControls. btnAdd_Click creates ManagedCfgInCallRoute records, adds each to
 * systemConfig and to the list, then re-sorts. tsDelete_Click removes the selected records from
 * both places. Both add and delete set AnyModifications on the system. sortedColumn and sortOrder,
 * which listView1_ColumnClick updates, decide every sort.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Galdevia.IPOffice.Manager
{
	public class MSNConfigurationForm : System.Windows.Forms.Form
	{
		#region Interal column sorter
		/// <summary>
		/// Orders two ListViewItems by the text of one column with ordinary string comparison, so
		/// "10" sorts before "9". Descending order negates the result.
		/// </summary>
		public class ListViewItemComparer : IComparer
		{
			private int col = 0;
			private SortOrder order;

			public ListViewItemComparer()
			{
				col = 0;
				order = SortOrder.Ascending;
			}

			public ListViewItemComparer(int column, SortOrder order)
			{
				col = column;
				this.order = order;
			}

			public int Column
			{
				get
				{
					return col;
				}
				set
				{
					col = value;
				}
			}

			public int Compare(Object x, Object y)
			{
				int returnVal = -1;

				// Column 0 is the item's own Text, which holds the line group id; higher columns
				// read the sub-item at that index.
				if (col > 0)
				{
					returnVal = String.Compare(((ListViewItem)x).SubItems[col].Text,
							((ListViewItem)y).SubItems[col].Text);
				}
				else //special case for the line group id
				{
					returnVal = String.Compare(((ListViewItem)x).Text,
							((ListViewItem)y).Text);
				}

				if (order == System.Windows.Forms.SortOrder.Descending)
					returnVal *= -1;
				return returnVal;
			}
		}
		#endregion

		ManagedCfgSystem systemConfig;
		/// <summary>
		/// Index into sortOrder of the column the list is currently sorted by.
		/// </summary>
		int sortedColumn = 0;
		/// <summary>
		/// One stored direction per list column, five to match the five column headers, so each
		/// column remembers its own direction between clicks.
		/// </summary>
		SortOrder[] sortOrder = new SortOrder[] { SortOrder.Ascending, SortOrder.Ascending, SortOrder.Ascending, SortOrder.Ascending, SortOrder.Ascending };

        public MSNConfigurationForm()
            : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            UpgdWiz.UpgradeWiz.FixupControls(this);
		}

		/// <summary>
		/// With a null system, Close is called and none of the controls are built or filled, and
		/// the title suffix below is skipped.
		/// </summary>
		public MSNConfigurationForm(ManagedCfgSystem aSystem )
			: base()
		{
			systemConfig = aSystem;

			if (systemConfig == null)
			{
				Close();
			}
			else
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
                UpgdWiz.UpgradeWiz.FixupControls(this);
                // Binding a ControlLimits instance sets tbMSNDDI.MaxLength and
                // nudPresentationDigits.Maximum from its MaxTelephoneNumberLen.
                controlLimitsBindingSource.DataSource = new ControlLimits();
				InitializeControls();

				if (MainForm.Instance.CurrentManagerMode.ActionType == ActionType.VIEW)
				{
					//disabling the tablelayoutpanel will set the text boxes ("MSN/DDI", Range, etc.), the combo boxes and the numeric up-downs to disabled
					tableLayoutPanel1.Enabled = false;
					btnAdd.Enabled = false;
				}
			}

			if (MainForm.Instance.SCNMode && systemConfig != null)
			{
				Text += "  -  " + systemConfig.Name;
			}
		}

		/// <summary>
		/// Needs systemConfig to be set. Destinations are the voicemail resource string followed by
		/// users with an extension, RAS records and hunt groups; the combo is Sorted, so they show
		/// alphabetically. Line group ids come from GetIncomingGroupIds plus any id used by an
		/// existing route, and the combo text ends as the last route's id.
		/// </summary>
		private void InitializeControls()
		{
			cbDestination.Items.Clear();

			ArrayList usrRecords = systemConfig.Users();
			ArrayList rasRecords = systemConfig.RASs();
			ArrayList hgRecords = systemConfig.HuntGroups();
			ArrayList inCallRoutes = systemConfig.InCallRoutes();


			cbDestination.Items.Add(Properties.Resources.VOICEMAIL);
            foreach (ManagedCfgUser usr in usrRecords)
            {
                if (!String.IsNullOrEmpty(usr.Extn))
                {
                    cbDestination.Items.Add(usr);
                }
            }
			foreach (ManagedCfgRAS ras in rasRecords)
			{
				cbDestination.Items.Add(ras);
			}
			foreach (ManagedCfgHuntGroup hg in hgRecords)
			{
				cbDestination.Items.Add(hg);
			}
			if (cbDestination.Items.Count > 1000)
			{
				// Enable AutoComplete to keep people from hanging themselves
				ManagerAutoComplete.Instance.EnableAutoCompleteOnControl(cbDestination);
			}

			listView1.BeginUpdate();
			listView1.Items.Clear();
			cbLineGroupId.Items.Clear();

            foreach (string incomingGroupId in systemConfig.GetIncomingGroupIds())
            {
                cbLineGroupId.Items.Add(incomingGroupId);
            }

			foreach (ManagedCfgInCallRoute inCallRoute in inCallRoutes)
			{
				// The id is formatted the same way as below, so the Contains check matches combo
				// entries that routes added earlier.
				ListViewItem item = new ListViewItem(Convert.ToString(inCallRoute.LineGroupId,CultureInfo.CurrentCulture));
				item.SubItems.Add(inCallRoute.IncomingNumber);
				item.SubItems.Add(inCallRoute.CLI);
				item.SubItems.Add(inCallRoute.BearerCapability.ToString());
				item.SubItems.Add(inCallRoute.Destination);
				item.Tag = inCallRoute;

				string lineGroupId = Convert.ToString(inCallRoute.LineGroupId, CultureInfo.CurrentCulture);

				if (!cbLineGroupId.Items.Contains(lineGroupId))
				{
					cbLineGroupId.Items.Add(lineGroupId);
				}

				cbLineGroupId.Text = lineGroupId;


				
				listView1.Items.Add(item);
			}

			listView1.ListViewItemSorter = new ListViewItemComparer(sortedColumn, sortOrder[sortedColumn]);
			listView1.Sort();
			listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

			listView1.EndUpdate();

			if (listView1.Items.Count > 0)
			{
				btnDelete.Visible = true;
			}
			else
			{
				btnDelete.Visible = false;
			}

			// The handler ignores its event argument, so null only resyncs the enabled state of
			// the delete controls.
			listView1_ItemSelectionChanged(this, null);
		}

		/// <summary>
		/// Turns the pattern in tbMSNDDI into nudRange routes with consecutive numbers. For
		/// example, with "0123456789012" and 10 presentation digits, the last 9 digits become the
		/// number 456789012 and "0123" is kept as text. The first route gets the last 10 digits,
		/// "3456789012", and the next gets "3456789013". A user or hunt group destination with
		/// extension 201 maps these routes to 201, 202 and so on.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Nothing is added unless presentation digits is above zero, a number other than a
			// lone "-" is entered and a line group is given.
			if (nudPresentationDigits.Value <= 0 || String.IsNullOrEmpty(tbMSNDDI.Text) || tbMSNDDI.Text == "-" || String.IsNullOrEmpty(cbLineGroupId.Text))
			{
				return;
			}

			bool isNegated = false;
			string msn;
			if (tbMSNDDI.Text.StartsWith("-"))
			{
				isNegated = true;
				msn = tbMSNDDI.Text.Substring(1);
			}
			else
			{
				msn = tbMSNDDI.Text;
			}

			// Any non-digit after the optional leading minus aborts before the text box is
			// cleared.
			foreach (char c in msn)
			{
				if (c < '0' || c > '9')
				{
					return;
				}
			}

			//Clear out the text box
			tbMSNDDI.Text = String.Empty;

			bool displayWarning = false;
			int msnLen = msn.Length;

			// When the number is shorter than the presentation digits, the warning is shown and
			// every generated number is later kept at full length instead of being cut.
			if (msnLen < nudPresentationDigits.Value)
			{
				UpgdWiz.UpgradeWiz.ShowMessageBox(this, Properties.Resources.MSNDDILENWARN, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				displayWarning = true;
			}

			//Allow for negated values
			if (msnLen > 9)
			{
				msnLen -= 9;
			}
			else
			{
				msnLen = 0;
			}

			int iLimit = Convert.ToInt32(nudRange.Value);

			ManagedRecord destination = cbDestination.SelectedItem as ManagedRecord;

			//for static destinations, only allow 1 selection.
			//Don't loop since the destination hasn't changed, it was wasteful to
			//set it on each add
			if (iLimit > 1 && destination != null &&
				destination.Type != ManagedRecord.ManagedRecordType.USR &&
				destination.Type != ManagedRecord.ManagedRecordType.HUNT)
			{
				iLimit = 1;
			}

			
			if (iLimit < 1)
				iLimit = 1;


			uint msnInt = 0;
			uint msnPart2;
			
			string msnPart2String = msn.Substring(msnLen);
			
			//trim leading zeros
			msnPart2String = msnPart2String.TrimStart(new char[] {'0'});


			//account for triming the leading zeros
			msnLen = msn.Length - msnPart2String.Length;


			//only add msnPart2String if it actually has a number in it
			if (!String.IsNullOrEmpty(msnPart2String))
			{
				msnInt = Convert.ToUInt32(msnPart2String);
			}

			msnPart2 = 0;

			// Only user and hunt group destinations give a starting extension; otherwise msnPart2
			// stays 0.
			if (destination != null)
			{
				if (destination.Type == ManagedRecord.ManagedRecordType.USR)
				{
					msnPart2 = Convert.ToUInt32(((ManagedCfgUser)destination).Extn);
				}
				else if (destination.Type == ManagedRecord.ManagedRecordType.HUNT)
				{
					msnPart2 = Convert.ToUInt32(((ManagedCfgHuntGroup)destination).Extn);
				}
			}

			listView1.BeginUpdate();

			//Loop thru command to generate N records
			for (int i = 1; i <= iLimit; i++)
			{
				ManagedCfgInCallRoute inCallRoute = new ManagedCfgInCallRoute( systemConfig );
				systemConfig.Add(inCallRoute);

				string msnPart1 = msn.Substring(0, msnLen) + Convert.ToString(msnInt); // add modified msn part2 to part1

				string incomingNumber; 

				if (displayWarning)
				{
					incomingNumber = msnPart1;
				}
				else if (msnPart1.Length > nudPresentationDigits.Value)
				{
					// Keeps only the rightmost presentation-digit characters of the number.
					incomingNumber = msnPart1.Substring(msnPart1.Length - (int)nudPresentationDigits.Value);
				}
				else
				{
					incomingNumber = msnPart1;
				}

				// The stripped minus is put back on every generated number.
				if (isNegated)
				{
					incomingNumber = "-" + incomingNumber;
				}

				inCallRoute.IncomingNumber = incomingNumber;

				// The extension is matched to a hunt group first, whose name is used; otherwise
				// the extension digits themselves become the destination.
				if (msnPart2 > 0)  //if 0 leave destination as it is
				{
					ManagedCfgHuntGroup hg = systemConfig.GetHuntGroupRecordByExtn(Convert.ToString(msnPart2)) as ManagedCfgHuntGroup;
					
					if (hg != null) 
					{
						inCallRoute.Destination = hg.Name;
					}
					else
					{
						inCallRoute.Destination = Convert.ToString(msnPart2) ;
					}
				}

				inCallRoute.LineGroupId = Convert.ToInt32(cbLineGroupId.Text);

				ListViewItem item = new ListViewItem(Convert.ToString(inCallRoute.LineGroupId, CultureInfo.CurrentCulture));
				item.SubItems.Add(inCallRoute.IncomingNumber);
				item.SubItems.Add(inCallRoute.CLI);
				item.SubItems.Add(inCallRoute.BearerCapability.ToString());
				item.SubItems.Add(inCallRoute.Destination2);
				item.Tag = inCallRoute;

				cbLineGroupId.Text = Convert.ToString(inCallRoute.LineGroupId, CultureInfo.CurrentCulture);
		
				listView1.Items.Add(item);


				// Both counters step together, so route i gets number start+i-1 and extension
				// start+i-1.
				msnInt++;

				if (msnPart2 > 0)
				{
					msnPart2++;
				}
			}

			listView1.ListViewItemSorter = new ListViewItemComparer(sortedColumn, sortOrder[sortedColumn]);
			listView1.Sort();
			listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

			listView1.EndUpdate();

			if (listView1.Items.Count > 0)
			{
				btnDelete.Visible = true;
			}
			else
			{
				btnDelete.Visible = false;
			}

			listView1_ItemSelectionChanged(this, null);

			if (systemConfig != null)
			{
				systemConfig.AnyModifications = true;
			}
		}

		/// <summary>
		/// Runs from both btnDelete and the tsDelete context menu item. Each selected route is
		/// removed from the system configuration and its row from the list.
		/// </summary>
		private void tsDelete_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listView1.SelectedItems)
			{
				systemConfig.DeleteItem(item.Tag as ManagedCfgInCallRoute);
				listView1.Items.Remove(item);
			}

			if (listView1.Items.Count == 0)
			{
				btnDelete.Visible = false;
			}

			listView1_ItemSelectionChanged(this, null);

			if (systemConfig != null)
			{
				systemConfig.AnyModifications = true;
			}
		}

		private void HelpBtn_Click(object sender, System.EventArgs e)
		{
			MainForm.Instance.ProvideHelp( Galdevia.IPOffice.Help.HelpContextEnum.HELP_MSN_CONFIG_FORM );
		}

		/// <summary>
		/// Shared by tbMSNDDI and cbLineGroupId. Digits and control keys pass, and other characters
		/// are swallowed. Only tbMSNDDI also accepts '-', and only with the caret at position 0.
		/// </summary>
		private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
			{
				e.Handled = true;
				TextBox tb = sender as TextBox;

				//allow the neg mutliplier for tbMSNDDI if it is the first key press; it is the only
				//field to allow non-digits
				if (tb != null && tb.Name == "tbMSNDDI" )
				{
					if (e.KeyChar == '-' && tb.SelectionStart == 0)
					{
						e.Handled = false;
					}
				}
			}
		}



		/// <summary>
		/// The context menu and the delete button are enabled only while at least one row is
		/// selected.
		/// </summary>
		private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (listView1.SelectedItems.Count > 0)
				{
					contextMenuStrip1.Enabled = true;
					btnDelete.Enabled = true;
				}
				else
				{
					contextMenuStrip1.Enabled = false;
					btnDelete.Enabled = false;
				}
			}


		/// <summary>
		/// Clicking a new column sorts it in that column's stored direction. Clicking the current
		/// column again flips it. Because sortedColumn starts at 0, the first click on column 0
		/// sorts it descending.
		/// </summary>
		private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (sortedColumn != e.Column)
			{
				//maintain sort order - allready set from last click
				sortedColumn = e.Column;
			}
			else
			{
				if (sortOrder[sortedColumn] == System.Windows.Forms.SortOrder.Ascending)
				{
					sortOrder[sortedColumn] = System.Windows.Forms.SortOrder.Descending;
				}
				else if (sortOrder[sortedColumn] == System.Windows.Forms.SortOrder.Descending)
				{
					sortOrder[sortedColumn] = System.Windows.Forms.SortOrder.Ascending;
				}
			}

				listView1.ListViewItemSorter = new ListViewItemComparer(sortedColumn, sortOrder[sortedColumn]);
				listView1.Sort();
		}

		private void MSNConfigurationForm_Load(object sender, EventArgs e)
		{
			listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		}

		/// <summary>
		/// Marking the event handled keeps the help request from being passed on to the parent.
		/// </summary>
		private void MSNConfigurationForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			MainForm.Instance.ProvideHelp(Galdevia.IPOffice.Help.HelpContextEnum.HELP_MSN_CONFIG_FORM);
			hlpevent.Handled = true;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button HelpBtn;
		private System.Windows.Forms.ColumnHeader chLineGroupId;
		private System.Windows.Forms.ColumnHeader chIncomingNumber;
		private System.Windows.Forms.ColumnHeader chIncomingCLI;
		private System.Windows.Forms.ColumnHeader chBearerCapability;
		private System.Windows.Forms.ColumnHeader chDestination;
		private System.Windows.Forms.Label lblMSNDDI;
		private System.Windows.Forms.Label lblDestination;
		private System.Windows.Forms.Label lblLineGroupId;
		private System.Windows.Forms.Label lblPresentationDigits;
		private System.Windows.Forms.Label lblRange;
		private System.Windows.Forms.Label lblAutoMinusPrefix;
		private System.Windows.Forms.TextBox tbMSNDDI;
		private System.Windows.Forms.CheckBox cbAutoMinusPrefix;
		private System.Windows.Forms.ComboBox cbDestination;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tsDelete;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.NumericUpDown nudPresentationDigits;
		private System.Windows.Forms.NumericUpDown nudRange;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
		private System.Windows.Forms.ComboBox cbLineGroupId;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// nudRange is limited to 1–5000 and starts at 1, and nudPresentationDigits starts at 10.
		/// Both btnDelete and tsDelete are wired to tsDelete_Click.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Galdevia.IPOffice.Manager.MSNConfigurationForm));
            this.listView1 = new System.Windows.Forms.ListView();
            this.chLineGroupId = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chIncomingNumber = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chIncomingCLI = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chBearerCapability = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chDestination = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.CancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.lblMSNDDI = new System.Windows.Forms.Label();
            this.lblDestination = new System.Windows.Forms.Label();
            this.lblLineGroupId = new System.Windows.Forms.Label();
            this.lblPresentationDigits = new System.Windows.Forms.Label();
            this.lblRange = new System.Windows.Forms.Label();
            this.lblAutoMinusPrefix = new System.Windows.Forms.Label();
            this.tbMSNDDI = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbAutoMinusPrefix = new System.Windows.Forms.CheckBox();
            this.cbDestination = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nudPresentationDigits = new System.Windows.Forms.NumericUpDown();
            this.nudRange = new System.Windows.Forms.NumericUpDown();
            this.cbLineGroupId = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPresentationDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRange)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLineGroupId,
            this.chIncomingNumber,
            this.chIncomingCLI,
            this.chBearerCapability,
            this.chDestination});
            this.tableLayoutPanel1.SetColumnSpan(this.listView1, 7);
            this.listView1.FullRowSelect = true;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // chLineGroupId
            // 
            resources.ApplyResources(this.chLineGroupId, "chLineGroupId");
            // 
            // chIncomingNumber
            // 
            resources.ApplyResources(this.chIncomingNumber, "chIncomingNumber");
            // 
            // chIncomingCLI
            // 
            resources.ApplyResources(this.chIncomingCLI, "chIncomingCLI");
            // 
            // chBearerCapability
            // 
            resources.ApplyResources(this.chBearerCapability, "chBearerCapability");
            // 
            // chDestination
            // 
            resources.ApplyResources(this.chDestination, "chDestination");
            // 
            // CancelBtn
            // 
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            resources.ApplyResources(this.HelpBtn, "HelpBtn");
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // lblMSNDDI
            // 
            resources.ApplyResources(this.lblMSNDDI, "lblMSNDDI");
            this.lblMSNDDI.Name = "lblMSNDDI";
            // 
            // lblDestination
            // 
            resources.ApplyResources(this.lblDestination, "lblDestination");
            this.lblDestination.Name = "lblDestination";
            // 
            // lblLineGroupId
            // 
            resources.ApplyResources(this.lblLineGroupId, "lblLineGroupId");
            this.lblLineGroupId.Name = "lblLineGroupId";
            // 
            // lblPresentationDigits
            // 
            resources.ApplyResources(this.lblPresentationDigits, "lblPresentationDigits");
            this.lblPresentationDigits.Name = "lblPresentationDigits";
            // 
            // lblRange
            // 
            resources.ApplyResources(this.lblRange, "lblRange");
            this.lblRange.Name = "lblRange";
            // 
            // lblAutoMinusPrefix
            // 
            resources.ApplyResources(this.lblAutoMinusPrefix, "lblAutoMinusPrefix");
            this.lblAutoMinusPrefix.Name = "lblAutoMinusPrefix";
            // 
            // tbMSNDDI
            // 
            resources.ApplyResources(this.tbMSNDDI, "tbMSNDDI");
            this.tableLayoutPanel1.SetColumnSpan(this.tbMSNDDI, 2);
            this.tbMSNDDI.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbMSNDDI.Name = "tbMSNDDI";
            this.tbMSNDDI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // cbAutoMinusPrefix
            // 
            resources.ApplyResources(this.cbAutoMinusPrefix, "cbAutoMinusPrefix");
            this.cbAutoMinusPrefix.Name = "cbAutoMinusPrefix";
            this.cbAutoMinusPrefix.UseVisualStyleBackColor = true;
            // 
            // cbDestination
            // 
            resources.ApplyResources(this.cbDestination, "cbDestination");
            this.tableLayoutPanel1.SetColumnSpan(this.cbDestination, 2);
            this.cbDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestination.FormattingEnabled = true;
            this.cbDestination.Name = "cbDestination";
            this.cbDestination.Sorted = true;
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // tsDelete
            // 
            this.tsDelete.Name = "tsDelete";
            resources.ApplyResources(this.tsDelete, "tsDelete");
            this.tsDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.listView1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMSNDDI, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbMSNDDI, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDestination, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbDestination, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbAutoMinusPrefix, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLineGroupId, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAutoMinusPrefix, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPresentationDigits, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRange, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudPresentationDigits, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudRange, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbLineGroupId, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // nudPresentationDigits
            // 
            resources.ApplyResources(this.nudPresentationDigits, "nudPresentationDigits");
            this.nudPresentationDigits.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.nudPresentationDigits.Name = "nudPresentationDigits";
            this.nudPresentationDigits.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudRange
            // 
            resources.ApplyResources(this.nudRange, "nudRange");
            this.nudRange.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRange.Name = "nudRange";
            this.nudRange.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbLineGroupId
            // 
            resources.ApplyResources(this.cbLineGroupId, "cbLineGroupId");
            this.cbLineGroupId.Name = "cbLineGroupId";
            this.cbLineGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // MSNConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MSNConfigurationForm";
            this.Load += new System.EventHandler(this.MSNConfigurationForm_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MSNConfigurationForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPresentationDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRange)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
