namespace Galdevia.IPOffice.Manager
{
	public partial class TunnelIPsecPages
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TunnelIPsecPages));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageMain = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.ipAddressControl4 = new WindowsControlLibrary.IPAddressControl();
			this.managedCfgTunnelIPSecPolicyBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ipAddressControl5 = new WindowsControlLibrary.IPAddressControl();
			this.ipAddressControl6 = new WindowsControlLibrary.IPAddressControl();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.ipAddressControl1 = new WindowsControlLibrary.IPAddressControl();
			this.ipAddressControl2 = new WindowsControlLibrary.IPAddressControl();
			this.ipAddressControl3 = new WindowsControlLibrary.IPAddressControl();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPageIPK = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.tbSharedSecret = new Galdevia.IPOffice.SecurityManager.SecTextBox();
			this.tbConfirmSharedSecret = new Galdevia.IPOffice.SecurityManager.SecTextBox();
			this.cbExchangeType = new System.Windows.Forms.ComboBox();
			this.cbEnryption = new System.Windows.Forms.ComboBox();
			this.cbAuthentication = new System.Windows.Forms.ComboBox();
			this.cbDHGroup = new System.Windows.Forms.ComboBox();
			this.cbLifeType = new System.Windows.Forms.ComboBox();
			this.nudLife = new System.Windows.Forms.NumericUpDown();
			this.tabPageIPSec = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.label16 = new System.Windows.Forms.Label();
			this.PFSLabel = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.chkIPSecPFS = new System.Windows.Forms.CheckBox();
			this.cbIPSecProt = new System.Windows.Forms.ComboBox();
			this.cbIPSecEnc = new System.Windows.Forms.ComboBox();
			this.cbIPSecAuth = new System.Windows.Forms.ComboBox();
			this.cbIPSecDHGroup = new System.Windows.Forms.ComboBox();
			this.cbIPSecLifeType = new System.Windows.Forms.ComboBox();
			this.nudIPSecLife = new System.Windows.Forms.NumericUpDown();
			this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPageMain.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgTunnelIPSecPolicyBindingSource)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tabPageIPK.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLife)).BeginInit();
			this.tabPageIPSec.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudIPSecLife)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageMain);
			this.tabControl1.Controls.Add(this.tabPageIPK);
			this.tabControl1.Controls.Add(this.tabPageIPSec);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPageMain
			// 
			resources.ApplyResources(this.tabPageMain, "tabPageMain");
			this.tabPageMain.Controls.Add(this.tableLayoutPanel1);
			this.tabPageMain.Name = "tabPageMain";
			this.tabPageMain.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.textBox1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 3);
			this.groupBox2.Controls.Add(this.tableLayoutPanel3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel3.Controls.Add(this.label5, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.label6, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.label7, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.ipAddressControl4, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.ipAddressControl5, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.ipAddressControl6, 1, 2);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// ipAddressControl4
			// 
			this.ipAddressControl4.AllowNetmaskInput = false;
			resources.ApplyResources(this.ipAddressControl4, "ipAddressControl4");
			this.ipAddressControl4.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddressControl4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTunnelIPSecPolicyBindingSource, "RemoteIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddressControl4.DrawBorder = true;
			this.ipAddressControl4.ForeColor = System.Drawing.SystemColors.Highlight;
			this.ipAddressControl4.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl4.IPAddress")));
			this.ipAddressControl4.Name = "ipAddressControl4";
			this.ipAddressControl4.ReadOnly = false;
			// 
			// managedCfgTunnelIPSecPolicyBindingSource
			// 
			this.managedCfgTunnelIPSecPolicyBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgTunnelIPSecPolicy);
			// 
			// ipAddressControl5
			// 
			this.ipAddressControl5.AllowNetmaskInput = false;
			resources.ApplyResources(this.ipAddressControl5, "ipAddressControl5");
			this.ipAddressControl5.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddressControl5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTunnelIPSecPolicyBindingSource, "RemoteIPMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddressControl5.DrawBorder = true;
			this.ipAddressControl5.ForeColor = System.Drawing.SystemColors.Highlight;
			this.ipAddressControl5.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl5.IPAddress")));
			this.ipAddressControl5.Name = "ipAddressControl5";
			this.ipAddressControl5.ReadOnly = false;
			// 
			// ipAddressControl6
			// 
			this.ipAddressControl6.AllowNetmaskInput = false;
			resources.ApplyResources(this.ipAddressControl6, "ipAddressControl6");
			this.ipAddressControl6.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddressControl6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTunnelIPSecPolicyBindingSource, "RemoteEndpointIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddressControl6.DrawBorder = true;
			this.ipAddressControl6.ForeColor = System.Drawing.SystemColors.Highlight;
			this.ipAddressControl6.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl6.IPAddress")));
			this.ipAddressControl6.Name = "ipAddressControl6";
			this.ipAddressControl6.ReadOnly = false;
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTunnelIPSecPolicyBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBox1.Name = "textBox1";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel2.Controls.Add(this.label2, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.label4, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.ipAddressControl1, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.ipAddressControl2, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.ipAddressControl3, 1, 2);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// ipAddressControl1
			// 
			this.ipAddressControl1.AllowNetmaskInput = false;
			resources.ApplyResources(this.ipAddressControl1, "ipAddressControl1");
			this.ipAddressControl1.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTunnelIPSecPolicyBindingSource, "LocalIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddressControl1.DrawBorder = true;
			this.ipAddressControl1.ForeColor = System.Drawing.SystemColors.Highlight;
			this.ipAddressControl1.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl1.IPAddress")));
			this.ipAddressControl1.Name = "ipAddressControl1";
			this.ipAddressControl1.ReadOnly = false;
			// 
			// ipAddressControl2
			// 
			this.ipAddressControl2.AllowNetmaskInput = false;
			resources.ApplyResources(this.ipAddressControl2, "ipAddressControl2");
			this.ipAddressControl2.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTunnelIPSecPolicyBindingSource, "LocalIPMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddressControl2.DrawBorder = true;
			this.ipAddressControl2.ForeColor = System.Drawing.SystemColors.Highlight;
			this.ipAddressControl2.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl2.IPAddress")));
			this.ipAddressControl2.Name = "ipAddressControl2";
			this.ipAddressControl2.ReadOnly = false;
			// 
			// ipAddressControl3
			// 
			this.ipAddressControl3.AllowNetmaskInput = false;
			resources.ApplyResources(this.ipAddressControl3, "ipAddressControl3");
			this.ipAddressControl3.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTunnelIPSecPolicyBindingSource, "LocalEndpointIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddressControl3.DrawBorder = true;
			this.ipAddressControl3.ForeColor = System.Drawing.SystemColors.Highlight;
			this.ipAddressControl3.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl3.IPAddress")));
			this.ipAddressControl3.Name = "ipAddressControl3";
			this.ipAddressControl3.ReadOnly = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tabPageIPK
			// 
			resources.ApplyResources(this.tabPageIPK, "tabPageIPK");
			this.tabPageIPK.Controls.Add(this.tableLayoutPanel4);
			this.tabPageIPK.Name = "tabPageIPK";
			this.tabPageIPK.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel4.Controls.Add(this.label8, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.label9, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.label10, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.label11, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.label12, 0, 4);
			this.tableLayoutPanel4.Controls.Add(this.label13, 0, 5);
			this.tableLayoutPanel4.Controls.Add(this.label14, 0, 6);
			this.tableLayoutPanel4.Controls.Add(this.label15, 0, 7);
			this.tableLayoutPanel4.Controls.Add(this.tbSharedSecret, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.tbConfirmSharedSecret, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.cbExchangeType, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.cbEnryption, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.cbAuthentication, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.cbDHGroup, 1, 5);
			this.tableLayoutPanel4.Controls.Add(this.cbLifeType, 1, 6);
			this.tableLayoutPanel4.Controls.Add(this.nudLife, 1, 7);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// tbSharedSecret
			// 
			resources.ApplyResources(this.tbSharedSecret, "tbSharedSecret");
			this.tbSharedSecret.Name = "tbSharedSecret";
			this.tbSharedSecret.UseSystemPasswordChar = true;
			this.tbSharedSecret.TextChanged += new System.EventHandler(this.tbSharedSecret_TextChanged);
			// 
			// tbConfirmSharedSecret
			// 
			resources.ApplyResources(this.tbConfirmSharedSecret, "tbConfirmSharedSecret");
			this.tbConfirmSharedSecret.Name = "tbConfirmSharedSecret";
			this.tbConfirmSharedSecret.UseSystemPasswordChar = true;
			this.tbConfirmSharedSecret.TextChanged += new System.EventHandler(this.tbSharedSecret_TextChanged);
			this.tbConfirmSharedSecret.Enter += new System.EventHandler(this.confirmPassword_Enter);
			// 
			// cbExchangeType
			// 
			resources.ApplyResources(this.cbExchangeType, "cbExchangeType");
			this.cbExchangeType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "ExchangeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbExchangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbExchangeType.FormattingEnabled = true;
			this.cbExchangeType.Name = "cbExchangeType";
			this.cbExchangeType.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbExchangeType.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbEnryption
			// 
			resources.ApplyResources(this.cbEnryption, "cbEnryption");
			this.cbEnryption.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "Encryption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbEnryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEnryption.FormattingEnabled = true;
			this.cbEnryption.Name = "cbEnryption";
			this.cbEnryption.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbEnryption.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbAuthentication
			// 
			resources.ApplyResources(this.cbAuthentication, "cbAuthentication");
			this.cbAuthentication.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "Authentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAuthentication.FormattingEnabled = true;
			this.cbAuthentication.Name = "cbAuthentication";
			this.cbAuthentication.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbAuthentication.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbDHGroup
			// 
			resources.ApplyResources(this.cbDHGroup, "cbDHGroup");
			this.cbDHGroup.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "DHGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbDHGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDHGroup.FormattingEnabled = true;
			this.cbDHGroup.Name = "cbDHGroup";
			this.cbDHGroup.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbDHGroup.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbLifeType
			// 
			resources.ApplyResources(this.cbLifeType, "cbLifeType");
			this.cbLifeType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "LifeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbLifeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLifeType.FormattingEnabled = true;
			this.cbLifeType.Name = "cbLifeType";
			this.cbLifeType.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbLifeType.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// nudLife
			// 
			this.nudLife.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTunnelIPSecPolicyBindingSource, "Life", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.nudLife, "nudLife");
			this.nudLife.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.nudLife.Name = "nudLife";
			// 
			// tabPageIPSec
			// 
			resources.ApplyResources(this.tabPageIPSec, "tabPageIPSec");
			this.tabPageIPSec.Controls.Add(this.tableLayoutPanel5);
			this.tabPageIPSec.Name = "tabPageIPSec";
			this.tabPageIPSec.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel5.Controls.Add(this.label16, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.PFSLabel, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.label18, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.label19, 0, 3);
			this.tableLayoutPanel5.Controls.Add(this.label20, 0, 4);
			this.tableLayoutPanel5.Controls.Add(this.label21, 0, 5);
			this.tableLayoutPanel5.Controls.Add(this.label22, 0, 6);
			this.tableLayoutPanel5.Controls.Add(this.chkIPSecPFS, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.cbIPSecProt, 1, 1);
			this.tableLayoutPanel5.Controls.Add(this.cbIPSecEnc, 1, 2);
			this.tableLayoutPanel5.Controls.Add(this.cbIPSecAuth, 1, 3);
			this.tableLayoutPanel5.Controls.Add(this.cbIPSecDHGroup, 1, 4);
			this.tableLayoutPanel5.Controls.Add(this.cbIPSecLifeType, 1, 5);
			this.tableLayoutPanel5.Controls.Add(this.nudIPSecLife, 1, 6);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// PFSLabel
			// 
			resources.ApplyResources(this.PFSLabel, "PFSLabel");
			this.PFSLabel.Name = "PFSLabel";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// chkIPSecPFS
			// 
			resources.ApplyResources(this.chkIPSecPFS, "chkIPSecPFS");
			this.chkIPSecPFS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTunnelIPSecPolicyBindingSource, "PFS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkIPSecPFS.Name = "chkIPSecPFS";
			this.chkIPSecPFS.UseVisualStyleBackColor = true;
			// 
			// cbIPSecProt
			// 
			resources.ApplyResources(this.cbIPSecProt, "cbIPSecProt");
			this.cbIPSecProt.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "IPSecProtocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbIPSecProt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIPSecProt.FormattingEnabled = true;
			this.cbIPSecProt.Name = "cbIPSecProt";
			this.cbIPSecProt.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbIPSecProt.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbIPSecEnc
			// 
			resources.ApplyResources(this.cbIPSecEnc, "cbIPSecEnc");
			this.cbIPSecEnc.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "IPSecEncryption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbIPSecEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIPSecEnc.FormattingEnabled = true;
			this.cbIPSecEnc.Name = "cbIPSecEnc";
			this.cbIPSecEnc.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbIPSecEnc.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbIPSecAuth
			// 
			resources.ApplyResources(this.cbIPSecAuth, "cbIPSecAuth");
			this.cbIPSecAuth.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "IPSecAuthentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbIPSecAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIPSecAuth.FormattingEnabled = true;
			this.cbIPSecAuth.Name = "cbIPSecAuth";
			this.cbIPSecAuth.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbIPSecAuth.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbIPSecDHGroup
			// 
			resources.ApplyResources(this.cbIPSecDHGroup, "cbIPSecDHGroup");
			this.cbIPSecDHGroup.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "IPsecDHGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbIPSecDHGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIPSecDHGroup.FormattingEnabled = true;
			this.cbIPSecDHGroup.Name = "cbIPSecDHGroup";
			this.cbIPSecDHGroup.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbIPSecDHGroup.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// cbIPSecLifeType
			// 
			resources.ApplyResources(this.cbIPSecLifeType, "cbIPSecLifeType");
			this.cbIPSecLifeType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTunnelIPSecPolicyBindingSource, "IPSecLifeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbIPSecLifeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIPSecLifeType.FormattingEnabled = true;
			this.cbIPSecLifeType.Name = "cbIPSecLifeType";
			this.cbIPSecLifeType.DropDown += new System.EventHandler(this.combo_DropDown);
			this.cbIPSecLifeType.SelectedIndexChanged += new System.EventHandler(this.textBox3_TextChanged);
			// 
			// nudIPSecLife
			// 
			this.nudIPSecLife.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTunnelIPSecPolicyBindingSource, "IPSecLife", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.nudIPSecLife, "nudIPSecLife");
			this.nudIPSecLife.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.nudIPSecLife.Name = "nudIPSecLife";
			// 
			// controlLimitsBindingSource
			// 
			this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
			// 
			// TunnelIPsecPages
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Name = "TunnelIPsecPages";
			this.tabControl1.ResumeLayout(false);
			this.tabPageMain.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgTunnelIPSecPolicyBindingSource)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tabPageIPK.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLife)).EndInit();
			this.tabPageIPSec.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudIPSecLife)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageMain;
		private System.Windows.Forms.TabPage tabPageIPK;
		private System.Windows.Forms.TabPage tabPageIPSec;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private WindowsControlLibrary.IPAddressControl ipAddressControl1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private WindowsControlLibrary.IPAddressControl ipAddressControl4;
		private WindowsControlLibrary.IPAddressControl ipAddressControl5;
		private WindowsControlLibrary.IPAddressControl ipAddressControl6;
		private WindowsControlLibrary.IPAddressControl ipAddressControl2;
		private WindowsControlLibrary.IPAddressControl ipAddressControl3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private Galdevia.IPOffice.SecurityManager.SecTextBox tbSharedSecret;
		private Galdevia.IPOffice.SecurityManager.SecTextBox tbConfirmSharedSecret;
		private System.Windows.Forms.ComboBox cbExchangeType;
		private System.Windows.Forms.ComboBox cbEnryption;
		private System.Windows.Forms.ComboBox cbAuthentication;
		private System.Windows.Forms.ComboBox cbDHGroup;
		private System.Windows.Forms.ComboBox cbLifeType;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.CheckBox chkIPSecPFS;
		private System.Windows.Forms.ComboBox cbIPSecProt;
		private System.Windows.Forms.ComboBox cbIPSecEnc;
		private System.Windows.Forms.ComboBox cbIPSecAuth;
		private System.Windows.Forms.ComboBox cbIPSecDHGroup;
		private System.Windows.Forms.ComboBox cbIPSecLifeType;
		private System.Windows.Forms.BindingSource managedCfgTunnelIPSecPolicyBindingSource;
		private System.Windows.Forms.BindingSource controlLimitsBindingSource;
		private System.Windows.Forms.Label PFSLabel;
		private System.Windows.Forms.NumericUpDown nudLife;
		private System.Windows.Forms.NumericUpDown nudIPSecLife;
	}
}
