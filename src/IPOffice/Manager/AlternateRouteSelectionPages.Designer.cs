namespace Galdevia.IPOffice.Manager
{
    partial class AlternateRouteSelectionPages
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlternateRouteSelectionPages));
            this.managedCfgARSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ARSTab = new System.Windows.Forms.TabPage();
            this.ARSLayout = new System.Windows.Forms.TableLayoutPanel();
            this.in_service_label = new System.Windows.Forms.Label();
            this.In_Service_checkBox = new NoLabelCheckBox();
            this.time_profile_label = new System.Windows.Forms.Label();
            this.time_profile_comboBox = new NoneCombo();
            this.listViewShortCodeEdit = new ListViewShortCodeEdit();
            this.alternate_route_priority_level_label = new System.Windows.Forms.Label();
            this.priority_comboBox = new System.Windows.Forms.ComboBox();
            this.dial_delay_time_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ars_name_text = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ars_id_label = new System.Windows.Forms.Label();
            this.ars_id_text = new System.Windows.Forms.TextBox();
            this.ooh_comboBox = new NoneCombo();
            this.numDialDelay = new OffNumericUpDown(this.components);
            this.picRepRight1 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.alternate_route_wait_time_num = new OffNumericUpDown(this.components);
            this.alternate_route_wait_time_label = new System.Windows.Forms.Label();
            this.alternate_route_comboBox = new NoneCombo();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.picRepCorner2 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.alternate_route_label = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.secondary_dial_tone_comboBox = new System.Windows.Forms.ComboBox();
            this.secondary_dial_tone_checkBox = new System.Windows.Forms.CheckBox();
            this.out_of_service_route_label = new System.Windows.Forms.Label();
            this.ooh_label = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.oos_route_comboBox = new NoneCombo();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.user_call_barring_checkBox = new System.Windows.Forms.CheckBox();
            this.Description_label = new System.Windows.Forms.Label();
            this.ars_description_text = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgARSBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ARSTab.SuspendLayout();
            this.ARSLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepRight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.SuspendLayout();
            // 
            // managedCfgARSBindingSource
            // 
            this.managedCfgARSBindingSource.DataSource = typeof(ManagedCfgARS);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ARSTab);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            // 
            // ARSTab
            // 
            resources.ApplyResources(this.ARSTab, "ARSTab");
            this.ARSTab.Controls.Add(this.ARSLayout);
            this.ARSTab.Name = "ARSTab";
            this.ARSTab.UseVisualStyleBackColor = true;
            // 
            // ARSLayout
            // 
            resources.ApplyResources(this.ARSLayout, "ARSLayout", System.Globalization.CultureInfo.InvariantCulture);
            this.ARSLayout.Controls.Add(this.in_service_label, 0, 5);
            this.ARSLayout.Controls.Add(this.In_Service_checkBox, 1, 5);
            this.ARSLayout.Controls.Add(this.time_profile_label, 0, 7);
            this.ARSLayout.Controls.Add(this.time_profile_comboBox, 1, 7);
            this.ARSLayout.Controls.Add(this.listViewShortCodeEdit, 3, 8);
            this.ARSLayout.Controls.Add(this.alternate_route_priority_level_label, 0, 11);
            this.ARSLayout.Controls.Add(this.priority_comboBox, 1, 11);
            this.ARSLayout.Controls.Add(this.dial_delay_time_label, 0, 2);
            this.ARSLayout.Controls.Add(this.label1, 0, 1);
            this.ARSLayout.Controls.Add(this.ars_name_text, 1, 1);
            this.ARSLayout.Controls.Add(this.ars_id_label, 0, 0);
            this.ARSLayout.Controls.Add(this.ars_id_text, 1, 0);
            this.ARSLayout.Controls.Add(this.ooh_comboBox, 8, 7);
            this.ARSLayout.Controls.Add(this.numDialDelay, 1, 2);
            this.ARSLayout.Controls.Add(this.picRepRight1, 3, 7);
            this.ARSLayout.Controls.Add(this.pictureBox1, 4, 7);
            this.ARSLayout.Controls.Add(this.pictureBox4, 4, 5);
            this.ARSLayout.Controls.Add(this.pictureBox5, 3, 5);
            this.ARSLayout.Controls.Add(this.pictureBox7, 2, 5);
            this.ARSLayout.Controls.Add(this.pictureBox8, 1, 6);
            this.ARSLayout.Controls.Add(this.pictureBox9, 1, 8);
            this.ARSLayout.Controls.Add(this.pictureBox10, 1, 10);
            this.ARSLayout.Controls.Add(this.pictureBox11, 1, 12);
            this.ARSLayout.Controls.Add(this.alternate_route_wait_time_num, 1, 13);
            this.ARSLayout.Controls.Add(this.alternate_route_wait_time_label, 0, 13);
            this.ARSLayout.Controls.Add(this.alternate_route_comboBox, 8, 13);
            this.ARSLayout.Controls.Add(this.pictureBox6, 3, 13);
            this.ARSLayout.Controls.Add(this.pictureBox12, 4, 13);
            this.ARSLayout.Controls.Add(this.pictureBox13, 3, 11);
            this.ARSLayout.Controls.Add(this.pictureBox15, 4, 11);
            this.ARSLayout.Controls.Add(this.pictureBox18, 8, 11);
            this.ARSLayout.Controls.Add(this.picRepCorner2, 9, 11);
            this.ARSLayout.Controls.Add(this.pictureBox16, 5, 11);
            this.ARSLayout.Controls.Add(this.pictureBox17, 6, 11);
            this.ARSLayout.Controls.Add(this.pictureBox14, 5, 13);
            this.ARSLayout.Controls.Add(this.alternate_route_label, 6, 13);
            this.ARSLayout.Controls.Add(this.pictureBox3, 5, 5);
            this.ARSLayout.Controls.Add(this.pictureBox2, 5, 7);
            this.ARSLayout.Controls.Add(this.groupBox1, 6, 0);
            this.ARSLayout.Controls.Add(this.out_of_service_route_label, 6, 5);
            this.ARSLayout.Controls.Add(this.ooh_label, 6, 7);
            this.ARSLayout.Controls.Add(this.pictureBox20, 7, 11);
            this.ARSLayout.Controls.Add(this.oos_route_comboBox, 8, 5);
            this.ARSLayout.Controls.Add(this.pictureBox19, 9, 12);
            this.ARSLayout.Controls.Add(this.user_call_barring_checkBox, 6, 2);
            this.ARSLayout.Controls.Add(this.Description_label, 0, 3);
            this.ARSLayout.Controls.Add(this.ars_description_text, 1, 3);
            this.ARSLayout.Name = "ARSLayout";
            // 
            // in_service_label
            // 
            resources.ApplyResources(this.in_service_label, "in_service_label");
            this.in_service_label.Name = "in_service_label";
            // 
            // In_Service_checkBox
            // 
            resources.ApplyResources(this.In_Service_checkBox, "In_Service_checkBox");
            this.In_Service_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgARSBindingSource, "in_service", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.In_Service_checkBox.Name = "In_Service_checkBox";
            this.In_Service_checkBox.UseVisualStyleBackColor = true;
            this.In_Service_checkBox.CheckedChanged += new System.EventHandler(this.In_Service_checkBox_CheckedChanged);
            // 
            // time_profile_label
            // 
            resources.ApplyResources(this.time_profile_label, "time_profile_label");
            this.time_profile_label.Name = "time_profile_label";
            // 
            // time_profile_comboBox
            // 
            resources.ApplyResources(this.time_profile_comboBox, "time_profile_comboBox");
            this.ARSLayout.SetColumnSpan(this.time_profile_comboBox, 2);
            this.time_profile_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgARSBindingSource, "TimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.time_profile_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.time_profile_comboBox.FormattingEnabled = true;
            this.time_profile_comboBox.Items.AddRange(new object[] {
            resources.GetString("time_profile_comboBox.Items")});
            this.time_profile_comboBox.Name = "time_profile_comboBox";
            this.time_profile_comboBox.SelectedIndexChanged += new System.EventHandler(this.time_profile_comboBox_SelectedIndexChanged);
            // 
            // listViewShortCodeEdit
            // 
            resources.ApplyResources(this.listViewShortCodeEdit, "listViewShortCodeEdit");
            this.ARSLayout.SetColumnSpan(this.listViewShortCodeEdit, 10);
            this.listViewShortCodeEdit.ContainingParent = null;
            this.listViewShortCodeEdit.DataRecord = typeof(ManagedCfgShortCode);
            this.listViewShortCodeEdit.EditEntryCaption = "Edit Shortcode";
            this.listViewShortCodeEdit.EditInDialog = true;
            this.listViewShortCodeEdit.Editing = false;
            this.listViewShortCodeEdit.ItemArray = null;
            this.listViewShortCodeEdit.ListSortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.listViewShortCodeEdit.Name = "listViewShortCodeEdit";
            this.listViewShortCodeEdit.NewEntryCaption = "New Shortcode";
            this.listViewShortCodeEdit.ShortCodes = ((System.Collections.ArrayList)(resources.GetObject("listViewShortCodeEdit.ShortCodes")));
            // 
            // alternate_route_priority_level_label
            // 
            resources.ApplyResources(this.alternate_route_priority_level_label, "alternate_route_priority_level_label");
            this.alternate_route_priority_level_label.Name = "alternate_route_priority_level_label";
            // 
            // priority_comboBox
            // 
            resources.ApplyResources(this.priority_comboBox, "priority_comboBox");
            this.ARSLayout.SetColumnSpan(this.priority_comboBox, 2);
            this.priority_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgARSBindingSource, "priority", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priority_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priority_comboBox.FormattingEnabled = true;
            this.priority_comboBox.Items.AddRange(new object[] {
            resources.GetString("priority_comboBox.Items"),
            resources.GetString("priority_comboBox.Items1"),
            resources.GetString("priority_comboBox.Items2"),
            resources.GetString("priority_comboBox.Items3"),
            resources.GetString("priority_comboBox.Items4")});
            this.priority_comboBox.Name = "priority_comboBox";
            // 
            // dial_delay_time_label
            // 
            resources.ApplyResources(this.dial_delay_time_label, "dial_delay_time_label");
            this.dial_delay_time_label.Name = "dial_delay_time_label";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ars_name_text
            // 
            resources.ApplyResources(this.ars_name_text, "ars_name_text");
            this.ARSLayout.SetColumnSpan(this.ars_name_text, 2);
            this.ars_name_text.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgARSBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ars_name_text.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxARSNameLen", true));
            this.ars_name_text.Name = "ars_name_text";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // ars_id_label
            // 
            resources.ApplyResources(this.ars_id_label, "ars_id_label");
            this.ars_id_label.Name = "ars_id_label";
            // 
            // ars_id_text
            // 
            resources.ApplyResources(this.ars_id_text, "ars_id_text");
            this.ARSLayout.SetColumnSpan(this.ars_id_text, 2);
            this.ars_id_text.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgARSBindingSource, "Id", true));
            this.ars_id_text.Name = "ars_id_text";
            this.ars_id_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ars_id_text_KeyPress);
            // 
            // ooh_comboBox
            // 
            resources.ApplyResources(this.ooh_comboBox, "ooh_comboBox");
            this.ARSLayout.SetColumnSpan(this.ooh_comboBox, 2);
            this.ooh_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ooh_comboBox.FormattingEnabled = true;
            this.ooh_comboBox.Name = "ooh_comboBox";
            this.ooh_comboBox.SelectedIndexChanged += new System.EventHandler(this.ooh_comboBox_SelectedIndexChanged);
            // 
            // numDialDelay
            // 
            resources.ApplyResources(this.numDialDelay, "numDialDelay");
            this.ARSLayout.SetColumnSpan(this.numDialDelay, 2);
            this.numDialDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDialDelay.IncrementToOff = false;
            this.numDialDelay.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numDialDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDialDelay.Name = "numDialDelay";
            this.numDialDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDialDelay.ValueChanged += new System.EventHandler(this.numDialDelay_ValueChanged);
            // 
            // picRepRight1
            // 
            resources.ApplyResources(this.picRepRight1, "picRepRight1");
            this.picRepRight1.Name = "picRepRight1";
            this.picRepRight1.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox11
            // 
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // alternate_route_wait_time_num
            // 
            resources.ApplyResources(this.alternate_route_wait_time_num, "alternate_route_wait_time_num");
            this.ARSLayout.SetColumnSpan(this.alternate_route_wait_time_num, 2);
            this.alternate_route_wait_time_num.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.alternate_route_wait_time_num.IncrementToOff = false;
            this.alternate_route_wait_time_num.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.alternate_route_wait_time_num.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.alternate_route_wait_time_num.Name = "alternate_route_wait_time_num";
            this.alternate_route_wait_time_num.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.alternate_route_wait_time_num.TextChanged += new System.EventHandler(this.DataChanged);
            this.alternate_route_wait_time_num.Validating += new System.ComponentModel.CancelEventHandler(this.alternate_route_wait_time_num_Validating);
            // 
            // alternate_route_wait_time_label
            // 
            resources.ApplyResources(this.alternate_route_wait_time_label, "alternate_route_wait_time_label");
            this.alternate_route_wait_time_label.Name = "alternate_route_wait_time_label";
            // 
            // alternate_route_comboBox
            // 
            resources.ApplyResources(this.alternate_route_comboBox, "alternate_route_comboBox");
            this.ARSLayout.SetColumnSpan(this.alternate_route_comboBox, 2);
            this.alternate_route_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alternate_route_comboBox.FormattingEnabled = true;
            this.alternate_route_comboBox.Name = "alternate_route_comboBox";
            this.alternate_route_comboBox.SelectedIndexChanged += new System.EventHandler(this.alternate_route_comboBox_SelectedIndexChanged);
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox12
            // 
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox13
            // 
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox15
            // 
            resources.ApplyResources(this.pictureBox15, "pictureBox15");
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox18
            // 
            resources.ApplyResources(this.pictureBox18, "pictureBox18");
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.TabStop = false;
            // 
            // picRepCorner2
            // 
            resources.ApplyResources(this.picRepCorner2, "picRepCorner2");
            this.picRepCorner2.Name = "picRepCorner2";
            this.picRepCorner2.TabStop = false;
            // 
            // pictureBox16
            // 
            resources.ApplyResources(this.pictureBox16, "pictureBox16");
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox17
            // 
            resources.ApplyResources(this.pictureBox17, "pictureBox17");
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox14
            // 
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // alternate_route_label
            // 
            resources.ApplyResources(this.alternate_route_label, "alternate_route_label");
            this.ARSLayout.SetColumnSpan(this.alternate_route_label, 2);
            this.alternate_route_label.Name = "alternate_route_label";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.ARSLayout.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.secondary_dial_tone_comboBox);
            this.groupBox1.Controls.Add(this.secondary_dial_tone_checkBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.ARSLayout.SetRowSpan(this.groupBox1, 2);
            this.groupBox1.TabStop = false;
            // 
            // secondary_dial_tone_comboBox
            // 
            resources.ApplyResources(this.secondary_dial_tone_comboBox, "secondary_dial_tone_comboBox");
            this.secondary_dial_tone_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgARSBindingSource, "secondary_dial_tone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.secondary_dial_tone_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondary_dial_tone_comboBox.FormattingEnabled = true;
            this.secondary_dial_tone_comboBox.Items.AddRange(new object[] {
            resources.GetString("secondary_dial_tone_comboBox.Items"),
            resources.GetString("secondary_dial_tone_comboBox.Items1")});
            this.secondary_dial_tone_comboBox.Name = "secondary_dial_tone_comboBox";
            this.secondary_dial_tone_comboBox.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // secondary_dial_tone_checkBox
            // 
            resources.ApplyResources(this.secondary_dial_tone_checkBox, "secondary_dial_tone_checkBox");
            this.secondary_dial_tone_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgARSBindingSource, "secondary_dial_tone_applied", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.secondary_dial_tone_checkBox.Name = "secondary_dial_tone_checkBox";
            this.secondary_dial_tone_checkBox.CheckedChanged += new System.EventHandler(this.secondary_dial_tone_checkBox_CheckedChanged);
            // 
            // out_of_service_route_label
            // 
            resources.ApplyResources(this.out_of_service_route_label, "out_of_service_route_label");
            this.ARSLayout.SetColumnSpan(this.out_of_service_route_label, 2);
            this.out_of_service_route_label.ForeColor = System.Drawing.Color.Black;
            this.out_of_service_route_label.Name = "out_of_service_route_label";
            // 
            // ooh_label
            // 
            resources.ApplyResources(this.ooh_label, "ooh_label");
            this.ARSLayout.SetColumnSpan(this.ooh_label, 2);
            this.ooh_label.Name = "ooh_label";
            // 
            // pictureBox20
            // 
            resources.ApplyResources(this.pictureBox20, "pictureBox20");
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.TabStop = false;
            // 
            // oos_route_comboBox
            // 
            resources.ApplyResources(this.oos_route_comboBox, "oos_route_comboBox");
            this.ARSLayout.SetColumnSpan(this.oos_route_comboBox, 2);
            this.oos_route_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oos_route_comboBox.FormattingEnabled = true;
            this.oos_route_comboBox.Name = "oos_route_comboBox";
            this.oos_route_comboBox.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // pictureBox19
            // 
            resources.ApplyResources(this.pictureBox19, "pictureBox19");
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.TabStop = false;
            // 
            // user_call_barring_checkBox
            // 
            resources.ApplyResources(this.user_call_barring_checkBox, "user_call_barring_checkBox");
            this.ARSLayout.SetColumnSpan(this.user_call_barring_checkBox, 5);
            this.user_call_barring_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgARSBindingSource, "user_call_barring_applied", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.user_call_barring_checkBox.Name = "user_call_barring_checkBox";
            this.user_call_barring_checkBox.UseVisualStyleBackColor = true;
            this.user_call_barring_checkBox.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // Description_label
            // 
            resources.ApplyResources(this.Description_label, "Description_label");
            this.Description_label.Name = "Description_label";
            // 
            // ars_description_text
            // 
            resources.ApplyResources(this.ars_description_text, "ars_description_text");
            this.ARSLayout.SetColumnSpan(this.ars_description_text, 3);
            this.ars_description_text.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgARSBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ars_description_text.Name = "ars_description_text";
            // 
            // AlternateRouteSelectionPages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Name = "AlternateRouteSelectionPages";
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgARSBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ARSTab.ResumeLayout(false);
            this.ARSTab.PerformLayout();
            this.ARSLayout.ResumeLayout(false);
            this.ARSLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepRight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ARSTab;
        private System.Windows.Forms.TableLayoutPanel ARSLayout;
        private System.Windows.Forms.TextBox ars_name_text;
        private System.Windows.Forms.BindingSource managedCfgARSBindingSource;
        private System.Windows.Forms.Label ars_id_label;
        private System.Windows.Forms.TextBox ars_id_text;
        private System.Windows.Forms.CheckBox secondary_dial_tone_checkBox;
        private System.Windows.Forms.ComboBox secondary_dial_tone_comboBox;
        private System.Windows.Forms.CheckBox user_call_barring_checkBox;
        private System.Windows.Forms.Label in_service_label;
        private NoLabelCheckBox In_Service_checkBox;
        private NoneCombo oos_route_comboBox;
        private System.Windows.Forms.Label out_of_service_route_label;
        private System.Windows.Forms.Label dial_delay_time_label;
        private NoneCombo time_profile_comboBox;
        private System.Windows.Forms.Label time_profile_label;
        private System.Windows.Forms.Label ooh_label;
        private NoneCombo ooh_comboBox;
        private ListViewShortCodeEdit listViewShortCodeEdit;
        private System.Windows.Forms.ComboBox priority_comboBox;
        private System.Windows.Forms.Label alternate_route_priority_level_label;
        private System.Windows.Forms.Label alternate_route_wait_time_label;
        private System.Windows.Forms.Label alternate_route_label;
        private NoneCombo alternate_route_comboBox;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private OffNumericUpDown alternate_route_wait_time_num;
        private OffNumericUpDown numDialDelay;
        private System.Windows.Forms.PictureBox picRepRight1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox picRepCorner2;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Label Description_label;
        private System.Windows.Forms.TextBox ars_description_text;
    }
}
