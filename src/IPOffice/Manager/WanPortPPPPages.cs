/*
 * Provides a details-pane page for editing a WAN port record's name, speed, WAN mode and RAS name,
 * bound through managedCfgWANPortBindingSource. The parent-aware constructor builds the controls,
 * fills the mode list and supplies a ControlLimits instance that caps the name length. New records
 * get default values, and after binding the name box takes focus and the page is marked dirty.
 * Changing the mode writes it to the record and calls CustomiseForm, and leaving the speed box
 * calls CheckPortSpeed; both are empty virtual hooks here.
 */
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class WanPortPPPPages : DetailsPaneControl
    {
        public override HelpContextEnum HelpContext => HelpContextEnum.WANPorts;

        public WanPortPPPPages()
        {
            InitializeComponent();
        }

        public WanPortPPPPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
             : base(parent, ManagedRecord.ManagedRecordType.WanPort, mSystem)
        {
            InitializeComponent();
            Init();
            // Swaps the design-time type for a real instance, so tbName's MaxLength binding to
            // MaxWanPortNameLen receives a value; the parameterless constructor skips this and
            // Init.
            controlLimitsBindingSource.DataSource = new ControlLimits();
        }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating entries; plain name strings are
        /// added because SelectedItem is bound to the record's RasName.
        /// </summary>
        public void PopulateComboBoxes()
        {
            // Show the available RAS names
            cbRASName.Items.Clear();
            cbRASName.AddNoneEntry();                            // Always allow no selection
            foreach (ManagedCfgRAS mras in _mySystem.RASs())
            {
                cbRASName.Items.Add(mras.Name);
            }
        }

        private void Init()
        {
            WANModeInfo wmInfo = new WANModeInfo();
            // Items are WANModeInfo objects, so the SelectedItem cast in
            // cbWANMode_SelectedIndexChanged succeeds.
            cbWANMode.Items.AddRange(wmInfo.Values(true));
            CreateInit();
        }

        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            // Set defaults for a new WAN port
            if ((rec as ManagedCfgWANPort) is ManagedCfgWANPort port)
            {
                // Overwrites whatever Name and Speed the passed record held.
                port.Name = "<WANPort>";
                port.Speed = 64000;
                tabControl1.SelectedIndex = 0;  // Show the first tab
            }
        }

        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            this.tbName.Focus();
            IsDirty = true;                                     // Mark dirty as wizard will check
        }

        private void cbWANMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagedCfgWANPort port = DataRecord as ManagedCfgWANPort;
            if (port != null)
            {
                // A selection that is not a WANModeInfo casts to null and clears the mode.
                port.Mode = cbWANMode.SelectedItem as WANModeInfo;
                CustomiseForm(port);
            }

            // Set even when no WAN port record is bound.
            IsDirty = true;
        }

        /// <summary>
        /// Subclasses override this to adjust controls for the chosen mode.
        /// </summary>
        protected virtual void CustomiseForm(ManagedCfgWANPort port)
        {
        }

        private void SpeedEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CheckPortSpeed();
        }

        /// <summary>
        /// Does not cancel the Validating event, so focus can always leave SpeedEdit.
        /// </summary>
        protected virtual void CheckPortSpeed()
        {            
        }

        protected void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permit only digits
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Swallows the key; control characters such as Backspace still pass.
                e.Handled = true;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WanPortPPPPages));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Nametxt = new System.Windows.Forms.Label();
            this.cbRASName = new Galdevia.IPOffice.Manager.NoneCombo();
            this.managedCfgWANPortBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbWANMode = new System.Windows.Forms.ComboBox();
            this.SpeedEdit = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RASNametxt = new System.Windows.Forms.Label();
            this.WANModetxt = new System.Windows.Forms.Label();
            this.Speedtxt = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgWANPortBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.Nametxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbRASName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbWANMode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.SpeedEdit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.RASNametxt, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.WANModetxt, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Speedtxt, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // Nametxt
            // 
            resources.ApplyResources(this.Nametxt, "Nametxt");
            this.Nametxt.Name = "Nametxt";
            // 
            // cbRASName
            // 
            resources.ApplyResources(this.cbRASName, "cbRASName");
            this.cbRASName.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgWANPortBindingSource, "RasName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbRASName.Name = "cbRASName";
            // 
            // managedCfgWANPortBindingSource
            // 
            this.managedCfgWANPortBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgWANPort);
            // 
            // cbWANMode
            // 
            resources.ApplyResources(this.cbWANMode, "cbWANMode");
            this.cbWANMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgWANPortBindingSource, "Mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbWANMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWANMode.Name = "cbWANMode";
            this.cbWANMode.SelectedIndexChanged += new System.EventHandler(this.cbWANMode_SelectedIndexChanged);
            // 
            // SpeedEdit
            // 
            resources.ApplyResources(this.SpeedEdit, "SpeedEdit");
            this.SpeedEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgWANPortBindingSource, "Speed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SpeedEdit.Name = "SpeedEdit";
            this.SpeedEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            this.SpeedEdit.Validating += new System.ComponentModel.CancelEventHandler(this.SpeedEdit_Validating);
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgWANPortBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxWanPortNameLen", true));
            this.tbName.Name = "tbName";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // RASNametxt
            // 
            resources.ApplyResources(this.RASNametxt, "RASNametxt");
            this.RASNametxt.Name = "RASNametxt";
            // 
            // WANModetxt
            // 
            resources.ApplyResources(this.WANModetxt, "WANModetxt");
            this.WANModetxt.Name = "WANModetxt";
            // 
            // Speedtxt
            // 
            resources.ApplyResources(this.Speedtxt, "Speedtxt");
            this.Speedtxt.Name = "Speedtxt";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "WanPortPPPPages";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgWANPortBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Label Nametxt;
        protected TableLayoutPanel tableLayoutPanel1;
        protected NoneCombo cbRASName;
        protected Label RASNametxt;
        private Label WANModetxt;
        private Label Speedtxt;
        protected TabControl tabControl1;
        protected TabPage tabPage1;
        protected BindingSource managedCfgWANPortBindingSource;
        protected TextBox tbName;
        private BindingSource controlLimitsBindingSource;
        protected ComboBox cbWANMode;
        protected TextBox SpeedEdit;

        private delegate void lcHandler(object sender, System.ComponentModel.ListChangedEventArgs e);
    }
}
