/*
 * Edits one BootP record in a details pane. The DataRecord setter binds a clone of the record to
 * the controls through a BindingSource, so edits touch only the clone. The time offset is the one
 * value kept outside the binding: it is picked from a list built in the constructor and copied
 * onto the record on OK. OK either adds the edited clone as a new record or merges it into the
 * stored record found by MAC, then saves the app data and refreshes the entries pane. Cancel
 * clears the binding and then discards the new record or rebinds the original.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net;

using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
	public class BootPPages : DetailsPaneControl
	{
		/// <summary>
		/// Holds the record passed to DataRecord, not the bound clone; OK and Cancel depend on it
		/// still being the original.
		/// </summary>
		ManagedCfgBootP _currentRecord;

		public BootPPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
			: base(parent, ManagedRecord.ManagedRecordType.BOOTP, mSystem) 
		{
			InitializeComponent();

			// Each entry is inserted at index 0, so the list ends up in reverse order: "12:00" at
			// the top and "-12:00" at the bottom, in 97 steps of 15 minutes.
			TimeOffsetNUD.Items.Insert(0, "-12:00");
			for (int hours = -11; hours < 12; hours++)
			{
				if (hours < 0)
				{
					// For negative hours, minutes run 45 down to 0, so within an hour "-11:00"
					// lands above "-11:45".
					for (int minutes = 45; minutes >= 0; minutes -= 15)
					{
						TimeOffsetNUD.Items.Insert(0, String.Format("{0:d2}:{1:d2}", hours, minutes));
					}
				}
				else if (hours == 0)
				{
					// "{0:d2}" gives 0 no sign, so the three negative quarter hours below zero add
					// "-" by hand to get "-00:45", "-00:30" and "-00:15".
					for (int minutes = 45; minutes > 0; minutes -= 15)
					{
						TimeOffsetNUD.Items.Insert(0, String.Format("-{0:d2}:{1:d2}", hours, minutes));
					}
					for (int minutes = 0; minutes < 60; minutes += 15)
					{
						TimeOffsetNUD.Items.Insert(0, String.Format("{0:d2}:{1:d2}", hours, minutes));
					}
				}
				else
				{
					for (int minutes = 0; minutes < 60; minutes += 15)
					{
						TimeOffsetNUD.Items.Insert(0, String.Format("{0:d2}:{1:d2}", hours, minutes));
					}
				}
			}
			TimeOffsetNUD.Items.Insert(0, "12:00");
			
			managedCfgBootPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
			this.tcBootp.SystemColorsChanged += new EventHandler(this.PageBackColorChanged);
			PageBackColorChanged(null, null);
			// The page stays disabled until a record is loaded.
			EnablePage(this, false);
		}

		private delegate void lcHandler(object sender, ListChangedEventArgs e);

		public override void CreateInit()
		{
		}

		public override HelpContextEnum HelpContext 
		{ 
			get 
			{ 
				HelpContextEnum context = HelpContextEnum.BootpRecord; 
				return context;
			} 
		}

		public override object DataRecord
		{
			get{ return this.managedCfgBootPBindingSource.DataSource; }
			set
			{
				if (value != null)
				{
					// Binding a clone leaves the original unchanged until OK merges the edits. The
					// offset is selected by hand because TimeOffsetNUD has no data binding.
					_currentRecord = value as ManagedCfgBootP;
					managedCfgBootPBindingSource.DataSource = _currentRecord.Clone();
					TimeOffsetNUD.SelectedItem = _currentRecord.TimeOffset;
				}
				base.DataRecord = value;
				// Brings the group's enabled state into line with the Checked value of the newly
				// bound record.
				bpEnabled_CheckedChanged(null, null);
			}
		}

		private void bootpFileBrowse_Click(object sender, EventArgs e)
		{
			this.BootPDialog.InitialDirectory = MainForm._appData.BinaryDirectory;
			BootPDialog.Filter = LocalisedString.GetString("sBOOTPFilter");
			BootPDialog.RestoreDirectory = true;
			if (BootPDialog.ShowDialog() == DialogResult.OK)
			{
				FileInfo info = new FileInfo(BootPDialog.FileName);
				// Only the file name is kept, not its folder. Validation later looks for it in
				// BinaryDirectory.
				tbFilename.Text = info.Name;
				tbFilename.Focus();
				IsDirty = true;
			}
		}

		public override ArrayList PerformValidation(Control ctl, ValidatedRecord record, string field)
		{
			// Use the base validation
			ArrayList errors = base.PerformValidation(ctl, record, field);

			if (field == "Filename")
			{
				// A missing file is reported as an Information-level error on the Filename field.
				if (File.Exists(MainForm._appData.BinaryDirectory + "\\" + tbFilename.Text) == false)
				{
					ValidationErrorInfo newError = new ValidationErrorInfo(_currentRecord, ValidationErrorType.Information, field,
						Galdevia.IPOffice.Manager.Properties.Resources.FILENOTAVAILABLE);
					errors.Add(newError);
				}
			}

			return errors;
		}

		public override void btnOK_Click(object sender, CancelEventArgs e)
		{
			if (RecStatus == RecordStatus.New)
			{
				// The DataRecord getter returns the bound clone, so the edited copy itself is
				// added.
				_currentRecord = this.DataRecord as ManagedCfgBootP;
				_currentRecord.TimeOffset = TimeOffsetNUD.SelectedItem as string;
				ManagedCfgSystem.AddBootP(_currentRecord);

				MainForm._appData.WriteAppData();
				EntriesPane.DisplayRecordEntry(_currentRecord);

				EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
			}
			else
			{
				// The lookup uses the original record's MAC, read before _currentRecord is
				// replaced below, so the stored record is still found if the MAC was edited.
				ManagedCfgBootP origBootP = ManagedCfgSystem.GetBootPByMac(_currentRecord.Mac);
				if (origBootP != null)
				{
					// Snapshot of the old values taken before Update changes origBootP, so
					// UpdateSpecialEntry receives both the old and the new state.
					ManagedCfgBootP workBootP = (origBootP.Clone()) as ManagedCfgBootP;
					
					this._currentRecord = this.managedCfgBootPBindingSource.DataSource as ManagedCfgBootP;
					_currentRecord.TimeOffset = TimeOffsetNUD.SelectedItem as string;

					if (origBootP.Update(_currentRecord))
					{
						MainForm._appData.WriteAppData();
						EntriesPane.UpdateSpecialEntry(workBootP, _currentRecord);
					}

					workBootP.Dispose();
				}
			}

			DataRecord = _origDataRecord;
			IsDirty = false;
		}

		public override void btnCancel_Click(object sender, CancelEventArgs e)
		{
			managedCfgBootPBindingSource.Clear();
			if (RecStatus == RecordStatus.New)
			{
				CleanUpCanceledNewRecord(_currentRecord);
			}
			else
			{
				// Rebinding the original record throws away the edited clone.
				DataRecord = _currentRecord;
			}

			base.btnCancel_Click(sender, e);
		}

		protected void TextChanged(object sender, EventArgs e)
		{
			IsDirty = true;
		}

		protected override void UpdateCaption()
		{
			if (_currentRecord != null)
				this.Caption = _currentRecord.ToString();
		}

		private void bpEnabled_CheckedChanged(object sender, EventArgs e)
		{
			if (bpEnabled.Checked)
			{
				EnablePage(this.groupBox1, true);
			}
			else
			{
				EnablePage(this.groupBox1, false);
				// bpEnabled sits inside groupBox1, so disabling the group also disables the
				// checkbox. It is turned back on here so the user can re-enable the record.
				this.bpEnabled.Enabled = true;
			}
		}

		protected override void PostDataBindRecord(ManagedRecord rec)
		{
			this.tbMac.Focus();
			IsDirty = true;
		}

		private void PageBackColorChanged(object sender, EventArgs e)
		{
			// On OS version 6.1 the checkbox is always white. Otherwise it takes Control when the
			// page uses Control, and ButtonHighlight in all other cases.
			if ((Environment.OSVersion.Version.Major != 6) || (Environment.OSVersion.Version.Minor != 1))
			{
				if (this.PageBootp.BackColor == System.Drawing.SystemColors.Control)
				{
					this.bpEnabled.BackColor = SystemColors.Control;
				}
				else
				{
					this.bpEnabled.BackColor = SystemColors.ButtonHighlight;
				}
			}
			else
			{
				this.bpEnabled.BackColor = System.Drawing.Color.White;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Enabled is bound with OnPropertyChanged, so the record sees each click at once.
		/// SystemName is shown read-only. TimeOffsetNUD has no binding; its SelectedItemChanged
		/// event only marks the page dirty.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BootPPages));
			this.PageControl1 = new System.Windows.Forms.TabControl();
			this.BootPMainPage = new System.Windows.Forms.TabPage();
			this.mactxt = new System.Windows.Forms.Label();
			this.ipaddrtxt = new System.Windows.Forms.Label();
			this.fnametxt = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.MACEdit = new System.Windows.Forms.TextBox();
			this.IPAddrEdit = new System.Windows.Forms.TextBox();
			this.FNameEdit = new System.Windows.Forms.TextBox();
			this.BootPEnabled = new System.Windows.Forms.CheckBox();
			this.TimeOffsetCombo = new System.Windows.Forms.ComboBox();
			this.SpeedButton1 = new System.Windows.Forms.Button();
			this.BootPDialog = new System.Windows.Forms.OpenFileDialog();
			this.tcBootp = new System.Windows.Forms.TabControl();
			this.PageBootp = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.bpEnabled = new System.Windows.Forms.CheckBox();
			this.managedCfgBootPBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbSystemName = new System.Windows.Forms.Label();
			this.TimeOffsetNUD = new System.Windows.Forms.DomainUpDown();
			this.MacAddr = new System.Windows.Forms.Label();
			this.IPAddr = new System.Windows.Forms.Label();
			this.Filename = new System.Windows.Forms.Label();
			this.TimeOffset = new System.Windows.Forms.Label();
			this.tbMac = new WindowsControlLibrary.MacAddressControl();
			this.tbIPAddr = new WindowsControlLibrary.IPAddressControl();
			this.tbFilename = new System.Windows.Forms.TextBox();
			this.btnFileBrowse = new System.Windows.Forms.Button();
			this.tbName = new System.Windows.Forms.TextBox();
			this.PageControl1.SuspendLayout();
			this.BootPMainPage.SuspendLayout();
			this.tcBootp.SuspendLayout();
			this.PageBootp.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgBootPBindingSource)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PageControl1
			// 
			this.PageControl1.Controls.Add(this.BootPMainPage);
			resources.ApplyResources(this.PageControl1, "PageControl1");
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			// 
			// BootPMainPage
			// 
			this.BootPMainPage.Controls.Add(this.mactxt);
			this.BootPMainPage.Controls.Add(this.ipaddrtxt);
			this.BootPMainPage.Controls.Add(this.fnametxt);
			this.BootPMainPage.Controls.Add(this.Label1);
			this.BootPMainPage.Controls.Add(this.MACEdit);
			this.BootPMainPage.Controls.Add(this.IPAddrEdit);
			this.BootPMainPage.Controls.Add(this.FNameEdit);
			this.BootPMainPage.Controls.Add(this.BootPEnabled);
			this.BootPMainPage.Controls.Add(this.TimeOffsetCombo);
			this.BootPMainPage.Controls.Add(this.SpeedButton1);
			resources.ApplyResources(this.BootPMainPage, "BootPMainPage");
			this.BootPMainPage.Name = "BootPMainPage";
			// 
			// mactxt
			// 
			resources.ApplyResources(this.mactxt, "mactxt");
			this.mactxt.Name = "mactxt";
			// 
			// ipaddrtxt
			// 
			resources.ApplyResources(this.ipaddrtxt, "ipaddrtxt");
			this.ipaddrtxt.Name = "ipaddrtxt";
			// 
			// fnametxt
			// 
			resources.ApplyResources(this.fnametxt, "fnametxt");
			this.fnametxt.Name = "fnametxt";
			// 
			// Label1
			// 
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			// 
			// MACEdit
			// 
			resources.ApplyResources(this.MACEdit, "MACEdit");
			this.MACEdit.Name = "MACEdit";
			// 
			// IPAddrEdit
			// 
			resources.ApplyResources(this.IPAddrEdit, "IPAddrEdit");
			this.IPAddrEdit.Name = "IPAddrEdit";
			// 
			// FNameEdit
			// 
			resources.ApplyResources(this.FNameEdit, "FNameEdit");
			this.FNameEdit.Name = "FNameEdit";
			// 
			// BootPEnabled
			// 
			resources.ApplyResources(this.BootPEnabled, "BootPEnabled");
			this.BootPEnabled.Name = "BootPEnabled";
			// 
			// TimeOffsetCombo
			// 
			resources.ApplyResources(this.TimeOffsetCombo, "TimeOffsetCombo");
			this.TimeOffsetCombo.Name = "TimeOffsetCombo";
			// 
			// SpeedButton1
			// 
			resources.ApplyResources(this.SpeedButton1, "SpeedButton1");
			this.SpeedButton1.Name = "SpeedButton1";
			// 
			// tcBootp
			// 
			this.tcBootp.Controls.Add(this.PageBootp);
			resources.ApplyResources(this.tcBootp, "tcBootp");
			this.tcBootp.Name = "tcBootp";
			this.tcBootp.SelectedIndex = 0;
			// 
			// PageBootp
			// 
			resources.ApplyResources(this.PageBootp, "PageBootp");
			this.PageBootp.Controls.Add(this.groupBox1);
			this.PageBootp.Name = "PageBootp";
			this.PageBootp.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.bpEnabled);
			this.groupBox1.Controls.Add(this.tableLayoutPanel1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// bpEnabled
			// 
			resources.ApplyResources(this.bpEnabled, "bpEnabled");
			this.bpEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgBootPBindingSource, "Enabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.bpEnabled.Name = "bpEnabled";
			this.bpEnabled.UseVisualStyleBackColor = true;
			this.bpEnabled.CheckedChanged += new System.EventHandler(this.bpEnabled_CheckedChanged);
			// 
			// managedCfgBootPBindingSource
			// 
			this.managedCfgBootPBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgBootP);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.Controls.Add(this.lbSystemName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.TimeOffsetNUD, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.MacAddr, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.IPAddr, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.Filename, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.TimeOffset, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.tbMac, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbIPAddr, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbFilename, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.btnFileBrowse, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.tbName, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// lbSystemName
			// 
			resources.ApplyResources(this.lbSystemName, "lbSystemName");
			this.lbSystemName.Name = "lbSystemName";
			// 
			// TimeOffsetNUD
			// 
			resources.ApplyResources(this.TimeOffsetNUD, "TimeOffsetNUD");
			this.TimeOffsetNUD.BackColor = System.Drawing.SystemColors.Window;
			this.TimeOffsetNUD.Name = "TimeOffsetNUD";
			this.TimeOffsetNUD.ReadOnly = true;
			this.TimeOffsetNUD.SelectedItemChanged += new System.EventHandler(this.TextChanged);
			// 
			// MacAddr
			// 
			resources.ApplyResources(this.MacAddr, "MacAddr");
			this.MacAddr.Name = "MacAddr";
			// 
			// IPAddr
			// 
			resources.ApplyResources(this.IPAddr, "IPAddr");
			this.IPAddr.Name = "IPAddr";
			// 
			// Filename
			// 
			resources.ApplyResources(this.Filename, "Filename");
			this.Filename.Name = "Filename";
			// 
			// TimeOffset
			// 
			resources.ApplyResources(this.TimeOffset, "TimeOffset");
			this.TimeOffset.Name = "TimeOffset";
			// 
			// tbMac
			// 
			resources.ApplyResources(this.tbMac, "tbMac");
			this.tbMac.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutPanel1.SetColumnSpan(this.tbMac, 3);
			this.tbMac.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgBootPBindingSource, "Mac", true));
			this.tbMac.ForeColor = System.Drawing.SystemColors.Highlight;
			this.tbMac.MacAddress = "FFFFFFFFFFFF";
			this.tbMac.Name = "tbMac";
			this.tbMac.ReadOnly = false;
			this.tbMac.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// tbIPAddr
			// 
			this.tbIPAddr.AllowNetmaskInput = false;
			resources.ApplyResources(this.tbIPAddr, "tbIPAddr");
			this.tbIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutPanel1.SetColumnSpan(this.tbIPAddr, 3);
			this.tbIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgBootPBindingSource, "IpAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
			this.tbIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("tbIPAddr.IPAddress")));
			this.tbIPAddr.Name = "tbIPAddr";
			this.tbIPAddr.ReadOnly = false;
			this.tbIPAddr.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// tbFilename
			// 
			resources.ApplyResources(this.tbFilename, "tbFilename");
			this.tbFilename.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgBootPBindingSource, "Filename", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbFilename.Name = "tbFilename";
			// 
			// btnFileBrowse
			// 
			resources.ApplyResources(this.btnFileBrowse, "btnFileBrowse");
			this.btnFileBrowse.Name = "btnFileBrowse";
			this.btnFileBrowse.UseVisualStyleBackColor = true;
			this.btnFileBrowse.Click += new System.EventHandler(this.bootpFileBrowse_Click);
			// 
			// tbName
			// 
			resources.ApplyResources(this.tbName, "tbName");
			this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgBootPBindingSource, "SystemName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbName.Name = "tbName";
			this.tbName.ReadOnly = true;
			// 
			// BootPPages
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tcBootp);
			this.Name = "BootPPages";
			this.PageControl1.ResumeLayout(false);
			this.BootPMainPage.ResumeLayout(false);
			this.BootPMainPage.PerformLayout();
			this.tcBootp.ResumeLayout(false);
			this.PageBootp.ResumeLayout(false);
			this.PageBootp.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgBootPBindingSource)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Variables
		private IContainer components;
		private System.Windows.Forms.TabControl PageControl1;
		private System.Windows.Forms.TabPage BootPMainPage;
		private System.Windows.Forms.Label mactxt;
		private System.Windows.Forms.Label ipaddrtxt;
		private System.Windows.Forms.Label fnametxt;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.TextBox MACEdit;
		private System.Windows.Forms.TextBox IPAddrEdit;
		private System.Windows.Forms.TextBox FNameEdit;
		private System.Windows.Forms.CheckBox BootPEnabled;
		private System.Windows.Forms.ComboBox TimeOffsetCombo;
		private System.Windows.Forms.Button SpeedButton1;
		private System.Windows.Forms.OpenFileDialog BootPDialog;
		private System.Windows.Forms.TabControl tcBootp;
		private System.Windows.Forms.TabPage PageBootp;
		private System.Windows.Forms.TextBox tbFilename;
		private WindowsControlLibrary.IPAddressControl tbIPAddr;
		private WindowsControlLibrary.MacAddressControl tbMac;
		private System.Windows.Forms.Label TimeOffset;
		private System.Windows.Forms.Label Filename;
		private System.Windows.Forms.Label IPAddr;
		private System.Windows.Forms.Label MacAddr;
		private System.Windows.Forms.CheckBox bpEnabled;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Its DataSource starts as the ManagedCfgBootP type and is replaced by a clone whenever
		/// DataRecord is set.
		/// </summary>
		private System.Windows.Forms.BindingSource managedCfgBootPBindingSource;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnFileBrowse;
		private System.Windows.Forms.DomainUpDown TimeOffsetNUD;
		private System.Windows.Forms.Label lbSystemName;
		private System.Windows.Forms.TextBox tbName;
		#endregion
	}
}
