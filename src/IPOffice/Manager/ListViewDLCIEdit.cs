/*
 * A Windows Forms editor for the DLCI entries of a WAN port, built on ListViewItemEditBase. Each
 * row of lvEntries keeps its ManagedCfgDLCI in Tag; the DLCIs setter fills the rows and the getter
 * reads them back. Add and Edit put a cloned record into managedCfgDLCIBindingSource, which the
 * edit panel's controls are bound to. OK writes that record to a new or the selected row and then
 * checks the total CIR against PortSpeed. Set Tag to the ManagedCfgSystem before DataRecord,
 * because the RAS combo is filled from it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public class ListViewDLCIEdit : ListViewItemEditBase
    {
        /// <summary>
        /// Row that OK writes back to: set by DoEditDLCI for an edit, or by btnOK_Click itself when
        /// a new row is added.
        /// </summary>
        ListViewItem _itemBeingEdit;
        ManagedCfgSystem _mySystem;
        ManagedCfgWANPort _myWanPort;
        /// <summary>
        /// Upper limit for the summed CIR of all rows in CheckPortSpeed.
        /// </summary>
        int _portSpeed;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox2;
        private NoneCombo cbRasName;
        private Label label6;
        private ComboBox cbFrameLinkType;
        private TextBox textBox5;
        private BindingSource managedCfgDLCIBindingSource;
        private GroupBox gbIPHC;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lbTCP;
        private NumericUpDown udTCP;
        private CheckBox chkIPHC;
        private Label lbudp;
        private NumericUpDown ududp;

        public ListViewDLCIEdit()
        {
            InitializeComponent();

            FrameLinkTypeInfo types = new FrameLinkTypeInfo();
            // The selection handler and the FrameLinkType binding expect FrameLinkTypeInfo objects
            // as the combo items.
            cbFrameLinkType.Items.AddRange((object[])types.Values(true));
        }

        public ManagedCfgWANPort WanPort { set { _myWanPort = value; } }

        public int PortSpeed
        {
            get
            {
                return _portSpeed;
            }

            set
            {
                _portSpeed = value;
            }
        }

        /// <summary>
        /// The getter returns a new ArrayList in row order, with a null entry for any row whose Tag
        /// is not a ManagedCfgDLCI. A null value in the setter leaves the rows as they are but
        /// still calls UpdateUI.
        /// </summary>
        public ArrayList DLCIs
        {
            get
            {
                ArrayList dlcis = new ArrayList();

                foreach (ListViewItem li in lvEntries.Items)
                {
                    dlcis.Add(li.Tag as ManagedCfgDLCI);
                }

                return dlcis;
            }

            set
            {
                if (value != null)
                {
                    lvEntries.Items.Clear();

                    foreach (ManagedCfgDLCI dlci in value)
                    {
                        ListViewItem li = lvEntries.Items.Add("");
                        DisplayDLCI(li, dlci);
                        // Tag holds the record passed in, while edits work on a clone, so the
                        // stored record only changes when OK replaces Tag.
                        li.Tag = dlci;
                    }
                }

                UpdateUI();
            }
        }

        public override HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.WAN1_Line_Creation; }
        }

        /// <summary>
        /// Clears the row's columns first so that showing the same row again does not add extra
        /// columns; the columns are DLCI, frame link type, CIR and RAS name.
        /// </summary>
        void DisplayDLCI(ListViewItem item, ManagedCfgDLCI dlci)
        {
            item.SubItems.Clear();
            item.Text = dlci.DLCI.ToString();
            item.SubItems.Add(dlci.FrameLinkType.ToString());
            item.SubItems.Add(dlci.CIR.ToString());
            item.SubItems.Add(dlci.RasName);
        }

        public object DataRecord
        {
            get
            {
                return this.managedCfgDLCIBindingSource.DataSource;
            }

            // Always binds a clone, so typing in the panel never touches the row's record until
            // OK. A null value changes nothing, and a value that is not a DLCI only refills the
            // RAS combo.
            set
            {
                if (value != null)
                {
                    InitRasCombo();

                    ManagedCfgDLCI dlci = value as ManagedCfgDLCI;

                    if (dlci != null)
                    {
                        this.managedCfgDLCIBindingSource.DataSource = dlci.Clone();
                    }
                }
            }
        }

        private void InitRasCombo()
        {
            // If Tag is not a ManagedCfgSystem, the combo keeps its previous items.
            _mySystem = Tag as ManagedCfgSystem;

            if (_mySystem != null)
            {
                cbRasName.Items.Clear();
                cbRasName.AddNoneEntry();

                ArrayList rases = _mySystem.RASs();

                foreach (ManagedCfgRAS sr in rases)
                {
                    cbRasName.Items.Add(sr.Name);
                }
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            _newEntry = true;
            // The new record is built for the port given through WanPort, so WanPort must be set
            // before Add.
            DataRecord = new ManagedCfgDLCI(_myWanPort);
            Editing = true;
        }

        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            // Repeat all - its possible to select multiple items.
            foreach (ListViewItem item in lvEntries.SelectedItems)
            {
                lvEntries.Items.Remove(item);
            }

            base.btnRemove_Click(sender, e);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            _newEntry = false;
            DoEditDLCI();
        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            // Pushes any pending control edits into the bound clone before it is read.
            managedCfgDLCIBindingSource.EndEdit();

            ManagedCfgDLCI dlci = managedCfgDLCIBindingSource.DataSource as ManagedCfgDLCI;

            if (_newEntry == true)
            {
                // A new entry gets a blank row; an edit overwrites the row chosen in DoEditDLCI.
                _itemBeingEdit = lvEntries.Items.Add("");
            }

            DisplayDLCI(_itemBeingEdit, dlci);
            _itemBeingEdit.Tag = dlci;
            Editing = false;
            base.btnOK_Click(sender, e);

            // Runs after the row is stored, so a total over the limit only warns and the row
            // stays. Example: with a port speed of 64 and CIRs of 32 and 48, the total is 80,
            // which is over 64, so the warning shows.
            CheckPortSpeed();
        }

        public override void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the panel's copy is dropped; the row's Tag is unchanged.
            managedCfgDLCIBindingSource.Clear();
            Editing = false;
        }

        void DoEditDLCI()
        {
            // Does nothing with no selection, and uses only the first selected row.
            if (lvEntries.SelectedItems.Count > 0)
            {
                _itemBeingEdit = lvEntries.SelectedItems[0];
                ManagedCfgDLCI dlci = _itemBeingEdit.Tag as ManagedCfgDLCI;
                DataRecord = dlci.Clone();
                Editing = true;
            }
        }

        protected override void lvEntries_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Read-only mode blocks editing by double-click.
            if (read_only == true)
            {
                return;
            }

            _newEntry = false;
            DoEditDLCI();
        }

        private void ListViewDLCIEdit_Load(object sender, EventArgs e)
        {
            if (DesignMode == true)
                return;
        }
        void ShowIPHC(bool bShow)
        {
            gbIPHC.Visible = bShow;
            chkIPHC.Visible = bShow;
            udTCP.Visible = bShow;
            ududp.Visible = bShow;
            lbTCP.Visible = bShow;
            lbudp.Visible = bShow;
        }

        public bool CheckPortSpeed()
        {
            // Rows whose Tag is not a DLCI add nothing to the total.
            uint TotalCIR = 0;

            foreach (ListViewItem li in lvEntries.Items)
            {
                ManagedCfgDLCI dlci = li.Tag as ManagedCfgDLCI;

                if (dlci != null)
                {
                    TotalCIR += dlci.CIR;
                }
            }

            if (TotalCIR > _portSpeed)
            {
                MessageBox.Show(LocalisedString.GetString("CIR_Exceeded"), LocalisedString.GetString("Manager_title"),
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }
        protected void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass; any other typed character is
            // swallowed.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
       }

        private void cbFrameLinkType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FrameLinkTypeInfo selectedItem = cbFrameLinkType.SelectedItem as FrameLinkTypeInfo;
            // No selection counts as not IPHC and hides the group.
            bool isIPHC = (selectedItem != null && selectedItem.Native == mFrameLinkType.IPHC) ? true : false;
            ShowIPHC(isIPHC);
        }

        private void chkIPHC_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling follows the check box, while ShowIPHC controls visibility on its own.
            this.lbTCP.Enabled = this.chkIPHC.Checked;
            this.lbudp.Enabled = this.chkIPHC.Checked;
            this.udTCP.Enabled = this.chkIPHC.Checked;
            this.ududp.Enabled = this.chkIPHC.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the panel and binds textBox2, textBox3, textBox4 and textBox5 to DLCI, TC, CIR
        /// and EIR. It binds the two 1 to 128 up-down boxes and the IPHC check box with
        /// OnPropertyChanged, so they update the clone at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewDLCIEdit));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbFrameLinkType = new System.Windows.Forms.ComboBox();
            this.managedCfgDLCIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.cbRasName = new Galdevia.IPOffice.Manager.NoneCombo();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gbIPHC = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbTCP = new System.Windows.Forms.Label();
            this.lbudp = new System.Windows.Forms.Label();
            this.udTCP = new System.Windows.Forms.NumericUpDown();
            this.ududp = new System.Windows.Forms.NumericUpDown();
            this.chkIPHC = new System.Windows.Forms.CheckBox();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgDLCIBindingSource)).BeginInit();
            this.gbIPHC.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ududp)).BeginInit();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // EditPanelGroupBox
            // 
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.cbFrameLinkType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbRasName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.gbIPHC, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // cbFrameLinkType
            // 
            resources.ApplyResources(this.cbFrameLinkType, "cbFrameLinkType");
            this.cbFrameLinkType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgDLCIBindingSource, "FrameLinkType", true));
            this.cbFrameLinkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrameLinkType.FormattingEnabled = true;
            this.cbFrameLinkType.Name = "cbFrameLinkType";
            this.cbFrameLinkType.SelectedIndexChanged += new System.EventHandler(this.cbFrameLinkType_SelectedIndexChanged);
            // 
            // managedCfgDLCIBindingSource
            // 
            this.managedCfgDLCIBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgDLCI);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgDLCIBindingSource, "TC", true));
            this.textBox3.Name = "textBox3";
            this.textBox3.KeyPress += NumberOnlyTextBox_KeyPress;
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgDLCIBindingSource, "CIR", true));
            this.textBox4.Name = "textBox4";
            this.textBox4.KeyPress += NumberOnlyTextBox_KeyPress;
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgDLCIBindingSource, "DLCI", true));
            this.textBox2.Name = "textBox2";
            this.textBox2.KeyPress += NumberOnlyTextBox_KeyPress;
            // 
            // cbRasName
            // 
            resources.ApplyResources(this.cbRasName, "cbRasName");
            this.cbRasName.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgDLCIBindingSource, "RasName", true));
            this.cbRasName.FormattingEnabled = true;
            this.cbRasName.Name = "cbRasName";
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgDLCIBindingSource, "EIR", true));
            this.textBox5.Name = "textBox5";
            this.textBox5.KeyPress += NumberOnlyTextBox_KeyPress;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // gbIPHC
            // 
            this.gbIPHC.Controls.Add(this.tableLayoutPanel3);
            this.gbIPHC.Controls.Add(this.chkIPHC);
            resources.ApplyResources(this.gbIPHC, "gbIPHC");
            this.gbIPHC.Name = "gbIPHC";
            this.tableLayoutPanel1.SetRowSpan(this.gbIPHC, 5);
            this.gbIPHC.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.lbTCP, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbudp, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.udTCP, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ududp, 0, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lbTCP
            // 
            resources.ApplyResources(this.lbTCP, "lbTCP");
            this.lbTCP.Name = "lbTCP";
            // 
            // lbudp
            // 
            resources.ApplyResources(this.lbudp, "lbudp");
            this.lbudp.Name = "lbudp";
            // 
            // udTCP
            // 
            this.udTCP.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgDLCIBindingSource, "TCPContext", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.udTCP, "udTCP");
            this.udTCP.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.udTCP.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udTCP.Name = "udTCP";
            this.udTCP.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ududp
            // 
            this.ududp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgDLCIBindingSource, "NonTCPContext", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.ududp, "ududp");
            this.ududp.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.ududp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ududp.Name = "ududp";
            this.ududp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkIPHC
            // 
            resources.ApplyResources(this.chkIPHC, "chkIPHC");
            this.chkIPHC.BackColor = System.Drawing.SystemColors.Control;
            this.chkIPHC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgDLCIBindingSource, "IPHCEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIPHC.Name = "chkIPHC";
            this.chkIPHC.UseVisualStyleBackColor = false;
            this.chkIPHC.CheckedChanged += new System.EventHandler(this.chkIPHC_CheckedChanged);
            // 
            // ListViewDLCIEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.EditEntryCaption = "Edit DLCI";
            this.Name = "ListViewDLCIEdit";
            this.NewEntryCaption = "New DLCI";
            this.Load += new System.EventHandler(this.ListViewDLCIEdit_Load);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgDLCIBindingSource)).EndInit();
            this.gbIPHC.ResumeLayout(false);
            this.gbIPHC.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ududp)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
