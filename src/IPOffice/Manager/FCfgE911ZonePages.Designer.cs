namespace Galdevia.IPOffice.Manager
{
  partial class FCfgE911ZonePages
  {
    private System.Windows.Forms.TabControl TabE911;
    private System.Windows.Forms.TabPage PageE911System;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox cbAlarmStation;
    private System.Windows.Forms.CheckBox chkbEnableE911;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.TabPage PageE911Zones;
    private ListViewE911ZonesEdit listViewE911ZoneEdit1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private UpgdWiz.ListViewEX listViewEX1;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button button4;
    private UpgdWiz.ListViewEX listViewEX2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.ListView lvAdjunctTrunks;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCfgE911ZonePages));
      this.TabE911 = new System.Windows.Forms.TabControl();
      this.PageE911System = new System.Windows.Forms.TabPage();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.lvAdjunctTrunks = new System.Windows.Forms.ListView();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.label2 = new System.Windows.Forms.Label();
      this.cbAlarmStation = new System.Windows.Forms.ComboBox();
      this.chkbEnableE911 = new System.Windows.Forms.CheckBox();
      this.PageE911Zones = new System.Windows.Forms.TabPage();
      this.listViewE911ZoneEdit1 = new ListViewE911ZonesEdit();
      this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.button1 = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.listViewEX1 = new UpgdWiz.ListViewEX();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.button3 = new System.Windows.Forms.Button();
      this.button4 = new System.Windows.Forms.Button();
      this.listViewEX2 = new UpgdWiz.ListViewEX();
      this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.TabE911.SuspendLayout();
      this.PageE911System.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.PageE911Zones.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      this.SuspendLayout();
      // 
      // TabE911
      // 
      this.TabE911.Controls.Add(this.PageE911System);
      this.TabE911.Controls.Add(this.PageE911Zones);
      resources.ApplyResources(this.TabE911, "TabE911");
      this.TabE911.Name = "TabE911";
      this.TabE911.SelectedIndex = 0;
      // 
      // PageE911System
      // 
      resources.ApplyResources(this.PageE911System, "PageE911System");
      this.PageE911System.Controls.Add(this.groupBox1);
      this.PageE911System.Name = "PageE911System";
      this.PageE911System.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.tableLayoutPanel1);
      this.groupBox1.Controls.Add(this.chkbEnableE911);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // groupBox2
      // 
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Controls.Add(this.lvAdjunctTrunks);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // lvAdjunctTrunks
      // 
      resources.ApplyResources(this.lvAdjunctTrunks, "lvAdjunctTrunks");
      this.lvAdjunctTrunks.CheckBoxes = true;
      this.lvAdjunctTrunks.Name = "lvAdjunctTrunks";
      this.lvAdjunctTrunks.UseCompatibleStateImageBehavior = false;
      this.lvAdjunctTrunks.View = System.Windows.Forms.View.Details;
      this.lvAdjunctTrunks.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvAdjunctTrunks_ItemChecked);
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
      this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.cbAlarmStation, 1, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // cbAlarmStation
      // 
      resources.ApplyResources(this.cbAlarmStation, "cbAlarmStation");
      this.cbAlarmStation.FormattingEnabled = true;
      this.cbAlarmStation.Name = "cbAlarmStation";
      this.cbAlarmStation.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
      // 
      // chkbEnableE911
      // 
      resources.ApplyResources(this.chkbEnableE911, "chkbEnableE911");
      this.chkbEnableE911.Name = "chkbEnableE911";
      this.chkbEnableE911.CheckedChanged += new System.EventHandler(this.chkbEnableE911_CheckedChanged);
      // 
      // PageE911Zones
      // 
      resources.ApplyResources(this.PageE911Zones, "PageE911Zones");
      this.PageE911Zones.Controls.Add(this.listViewE911ZoneEdit1);
      this.PageE911Zones.Name = "PageE911Zones";
      this.PageE911Zones.UseVisualStyleBackColor = true;
      // 
      // listViewE911ZoneEdit1
      // 
      resources.ApplyResources(this.listViewE911ZoneEdit1, "listViewE911ZoneEdit1");
      this.listViewE911ZoneEdit1.E911Zones = ((System.Collections.ArrayList)(resources.GetObject("listViewE911ZoneEdit1.E911Zones")));
      this.listViewE911ZoneEdit1.EditEntryCaption = "Edit E911 Zone";
      this.listViewE911ZoneEdit1.Editing = false;
      this.listViewE911ZoneEdit1.ItemArray = null;
      this.listViewE911ZoneEdit1.Name = "listViewE911ZoneEdit1";
      this.listViewE911ZoneEdit1.NewEntryCaption = "New E911 Zone";
      this.listViewE911ZoneEdit1.SelectedZone = "";
      this.listViewE911ZoneEdit1.the_system = null;
      // 
      // tableLayoutPanel5
      // 
      resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
      this.tableLayoutPanel5.Controls.Add(this.groupBox5, 1, 1);
      this.tableLayoutPanel5.Controls.Add(this.groupBox6, 0, 1);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      // 
      // groupBox5
      // 
      resources.ApplyResources(this.groupBox5, "groupBox5");
      this.groupBox5.Controls.Add(this.button1);
      this.groupBox5.Controls.Add(this.button2);
      this.groupBox5.Controls.Add(this.listViewEX1);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.TabStop = false;
      // 
      // button1
      // 
      resources.ApplyResources(this.button1, "button1");
      this.button1.Name = "button1";
      this.button1.UseVisualStyleBackColor = true;
      // 
      // button2
      // 
      resources.ApplyResources(this.button2, "button2");
      this.button2.Name = "button2";
      this.button2.UseVisualStyleBackColor = true;
      // 
      // listViewEX1
      // 
      resources.ApplyResources(this.listViewEX1, "listViewEX1");
      this.listViewEX1.Name = "listViewEX1";
      this.listViewEX1.UseCompatibleStateImageBehavior = false;
      this.listViewEX1.View = System.Windows.Forms.View.Details;
      // 
      // groupBox6
      // 
      resources.ApplyResources(this.groupBox6, "groupBox6");
      this.groupBox6.Controls.Add(this.button3);
      this.groupBox6.Controls.Add(this.button4);
      this.groupBox6.Controls.Add(this.listViewEX2);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.TabStop = false;
      // 
      // button3
      // 
      resources.ApplyResources(this.button3, "button3");
      this.button3.Name = "button3";
      this.button3.UseVisualStyleBackColor = true;
      // 
      // button4
      // 
      resources.ApplyResources(this.button4, "button4");
      this.button4.Name = "button4";
      this.button4.UseVisualStyleBackColor = true;
      // 
      // listViewEX2
      // 
      resources.ApplyResources(this.listViewEX2, "listViewEX2");
      this.listViewEX2.Name = "listViewEX2";
      this.listViewEX2.UseCompatibleStateImageBehavior = false;
      this.listViewEX2.View = System.Windows.Forms.View.Details;
      // 
      // tableLayoutPanel6
      // 
      resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
      this.tableLayoutPanel6.Controls.Add(this.label4, 2, 0);
      this.tableLayoutPanel6.Controls.Add(this.label5, 0, 0);
      this.tableLayoutPanel6.Controls.Add(this.textBox1, 3, 0);
      this.tableLayoutPanel6.Controls.Add(this.textBox2, 1, 0);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // textBox1
      // 
      resources.ApplyResources(this.textBox1, "textBox1");
      this.textBox1.Name = "textBox1";
      // 
      // textBox2
      // 
      resources.ApplyResources(this.textBox2, "textBox2");
      this.textBox2.Name = "textBox2";
      // 
      // FCfgE911ZonePages
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.TabE911);
      this.Name = "FCfgE911ZonePages";
      this.TabE911.ResumeLayout(false);
      this.PageE911System.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.PageE911Zones.ResumeLayout(false);
      this.tableLayoutPanel5.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
