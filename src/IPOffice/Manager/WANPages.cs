/*
 * A details pane that edits a WAN port record on four tabs: port details, frame relay, DLCIs and
 * frame relay advanced. Setting DataRecord keeps the given record and binds a clone of it to the
 * binding source, so edits on the form change only the clone. The caption comes from the kept
 * record, and the help topic follows the selected tab. InitializeComponent builds the controls;
 * only the name, speed and mode fields are data-bound.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Galdevia.IPOffice.Manager
{
    public class WANPages : DetailsPaneControl
    {
        /// <summary>
        /// The record as handed in, kept apart from the clone that the form edits.
        /// </summary>
        private ManagedCfgWANPort _currentRecord;
        /// <summary>
        /// Maps the selected tab to its help topic; any other tab falls back to the port details
        /// topic.
        /// </summary>
        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            get
            {
                Galdevia.IPOffice.Help.HelpContextEnum ctx = Galdevia.IPOffice.Help.HelpContextEnum.CFG_SM_WAN_PORT_DETAILS;
                if (CfgWANPortTab.SelectedTab == CfgWANPortForm)
                    ctx = Galdevia.IPOffice.Help.HelpContextEnum.CFG_SM_WAN_PORT_DETAILS;
                else if (CfgWANPortTab.SelectedTab == CfgWANPortFrRelay)
                    ctx = Galdevia.IPOffice.Help.HelpContextEnum.CFG_SM_WAN_FRAME_RELAY;
                else if (CfgWANPortTab.SelectedTab == CfgWANPortDLCIs)
                    ctx = Galdevia.IPOffice.Help.HelpContextEnum.CFG_SM_WAN_FR_DLCI;
                else if (CfgWANPortTab.SelectedTab == CfgWanPortFrAdv)
                    ctx = Galdevia.IPOffice.Help.HelpContextEnum.CFG_SM_WAN_FR_ADVANCED;

                return ctx;
            }
        }
        #region Constructor
        public WANPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            :
            base(parent, ManagedRecord.ManagedRecordType.CfgWANPort, mSystem)
        {
            // Controls must exist before Init runs, so the designer setup comes first.
            InitializeComponent();

            Init();
        }
        #endregion

        #region Overrides
        //------------------------------------------------------------------------------------
        // Overrides
        //------------------------------------------------------------------------------------
        public override void CreateInit()
        {
        }

        /// <summary>
        /// The getter returns the binding source, not the record, so callers get the edited clone
        /// through its DataSource.
        /// </summary>
        public override object DataRecord
        {
            get
            {
                return managedCfgWANPortBindingSource;
            }
            set
            {
                if (value != null)
                {
                    // The cast throws if anything other than a ManagedCfgWANPort is assigned.
                    _currentRecord = (ManagedCfgWANPort)value;
                    managedCfgWANPortBindingSource.DataSource = _currentRecord.Clone();
                }
                // Runs even when value is null, so assigning null clears the dirty flag but keeps
                // the previous record and binding.
                IsDirty = false;
            }
        }

        protected override void UpdateCaption()
        {
            // Uses the kept record rather than the clone, so unsaved edits to the name do not show
            // in the caption.
            if (_currentRecord != null)
                Caption = _currentRecord.ToString();
        }
        #endregion

        #region Helpers
        private void Init()
        {
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView DLCIListView;
        private System.Windows.Forms.ContextMenuStrip PopupMenu1;
        private System.Windows.Forms.ToolStripMenuItem AddDLCI;
        private System.Windows.Forms.ToolStripMenuItem EditDLCI;
        private System.Windows.Forms.ToolStripMenuItem DeleteDLCI;
        private System.Windows.Forms.TabControl CfgWANPortTab;
        private System.Windows.Forms.TabPage CfgWANPortForm;
        private System.Windows.Forms.Label Nametxt;
        private System.Windows.Forms.Label Speedtxt;
        private System.Windows.Forms.Label WANModetxt;
        private System.Windows.Forms.Label RASNametxt;
        private System.Windows.Forms.TextBox NameEdit;
        private System.Windows.Forms.TextBox SpeedEdit;
        private System.Windows.Forms.ComboBox cbWANMode;
        private System.Windows.Forms.ComboBox RASNameddl;
        private System.Windows.Forms.TabPage CfgWANPortFrRelay;
        private System.Windows.Forms.Label AddrLentxt;
        private System.Windows.Forms.Label MaxFrLentxt;
        private System.Windows.Forms.Label FrMgmtTypetxt;
        private System.Windows.Forms.Label FrLearnModetxt;
        private System.Windows.Forms.Label FragmentationMethodLabel;
        private System.Windows.Forms.TextBox MaxFrLenEdit;
        private System.Windows.Forms.ComboBox FrMgmtTypeddl;
        private System.Windows.Forms.ComboBox FrlearnModeddl;
        private System.Windows.Forms.ComboBox FragmentationMethodDDL;
        private System.Windows.Forms.TextBox AddrLenEdit;
        private System.Windows.Forms.TabPage CfgWANPortDLCIs;
        private System.Windows.Forms.TabPage CfgWanPortFrAdv;
        private System.Windows.Forms.Label T392txt;
        private System.Windows.Forms.Label N393txt;
        private System.Windows.Forms.Label N391txt;
        private System.Windows.Forms.Label N392txt;
        private System.Windows.Forms.Label T391txt;
        private System.Windows.Forms.TextBox N391Edit;
        private System.Windows.Forms.TextBox N393Edit;
        private System.Windows.Forms.TextBox T392Edit;
        private System.Windows.Forms.TextBox T391Edit;
        private System.Windows.Forms.TextBox N392Edit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.BindingSource managedCfgWANPortBindingSource;

        /// <summary>
        /// Creates each control, fills the four tab pages in order and places labels and editors
        /// into their table grids at (column, row) cells. Layout stays suspended, and the binding
        /// source stays in BeginInit, until every property is set. The combo box binds SelectedItem
        /// to Mode, and the two text boxes bind Text to Speed and Name, with formatting enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WANPages));
            this.DLCIListView = new System.Windows.Forms.ListView();
            this.PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddDLCI = new System.Windows.Forms.ToolStripMenuItem();
            this.EditDLCI = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteDLCI = new System.Windows.Forms.ToolStripMenuItem();
            this.CfgWANPortTab = new System.Windows.Forms.TabControl();
            this.CfgWANPortForm = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Nametxt = new System.Windows.Forms.Label();
            this.RASNameddl = new System.Windows.Forms.ComboBox();
            this.cbWANMode = new System.Windows.Forms.ComboBox();
            this.managedCfgWANPortBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SpeedEdit = new System.Windows.Forms.TextBox();
            this.NameEdit = new System.Windows.Forms.TextBox();
            this.RASNametxt = new System.Windows.Forms.Label();
            this.WANModetxt = new System.Windows.Forms.Label();
            this.Speedtxt = new System.Windows.Forms.Label();
            this.CfgWANPortFrRelay = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.FrMgmtTypeddl = new System.Windows.Forms.ComboBox();
            this.MaxFrLentxt = new System.Windows.Forms.Label();
            this.AddrLentxt = new System.Windows.Forms.Label();
            this.FrLearnModetxt = new System.Windows.Forms.Label();
            this.AddrLenEdit = new System.Windows.Forms.TextBox();
            this.FragmentationMethodLabel = new System.Windows.Forms.Label();
            this.FragmentationMethodDDL = new System.Windows.Forms.ComboBox();
            this.FrMgmtTypetxt = new System.Windows.Forms.Label();
            this.FrlearnModeddl = new System.Windows.Forms.ComboBox();
            this.MaxFrLenEdit = new System.Windows.Forms.TextBox();
            this.CfgWANPortDLCIs = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.CfgWanPortFrAdv = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.N391txt = new System.Windows.Forms.Label();
            this.N392Edit = new System.Windows.Forms.TextBox();
            this.T391Edit = new System.Windows.Forms.TextBox();
            this.N392txt = new System.Windows.Forms.Label();
            this.T392txt = new System.Windows.Forms.Label();
            this.T391txt = new System.Windows.Forms.Label();
            this.N393txt = new System.Windows.Forms.Label();
            this.T392Edit = new System.Windows.Forms.TextBox();
            this.N393Edit = new System.Windows.Forms.TextBox();
            this.N391Edit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.PopupMenu1.SuspendLayout();
            this.CfgWANPortTab.SuspendLayout();
            this.CfgWANPortForm.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgWANPortBindingSource)).BeginInit();
            this.CfgWANPortFrRelay.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.CfgWANPortDLCIs.SuspendLayout();
            this.CfgWanPortFrAdv.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DLCIListView
            // 
            resources.ApplyResources(this.DLCIListView, "DLCIListView");
            this.DLCIListView.Name = "DLCIListView";
            this.DLCIListView.UseCompatibleStateImageBehavior = false;
            this.DLCIListView.View = System.Windows.Forms.View.Details;
            // 
            // PopupMenu1
            // 
            this.PopupMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddDLCI,
            this.EditDLCI,
            this.DeleteDLCI});
            this.PopupMenu1.Name = "PopupMenu1";
            resources.ApplyResources(this.PopupMenu1, "PopupMenu1");
            // 
            // AddDLCI
            // 
            this.AddDLCI.Name = "AddDLCI";
            resources.ApplyResources(this.AddDLCI, "AddDLCI");
            // 
            // EditDLCI
            // 
            this.EditDLCI.Name = "EditDLCI";
            resources.ApplyResources(this.EditDLCI, "EditDLCI");
            // 
            // DeleteDLCI
            // 
            this.DeleteDLCI.Name = "DeleteDLCI";
            resources.ApplyResources(this.DeleteDLCI, "DeleteDLCI");
            // 
            // CfgWANPortTab
            // 
            this.CfgWANPortTab.Controls.Add(this.CfgWANPortForm);
            this.CfgWANPortTab.Controls.Add(this.CfgWANPortFrRelay);
            this.CfgWANPortTab.Controls.Add(this.CfgWANPortDLCIs);
            this.CfgWANPortTab.Controls.Add(this.CfgWanPortFrAdv);
            resources.ApplyResources(this.CfgWANPortTab, "CfgWANPortTab");
            this.CfgWANPortTab.Name = "CfgWANPortTab";
            this.CfgWANPortTab.SelectedIndex = 0;
            // 
            // CfgWANPortForm
            // 
            this.CfgWANPortForm.BackColor = System.Drawing.Color.Transparent;
            this.CfgWANPortForm.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.CfgWANPortForm, "CfgWANPortForm");
            this.CfgWANPortForm.Name = "CfgWANPortForm";
            this.CfgWANPortForm.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.Nametxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.RASNameddl, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbWANMode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.SpeedEdit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.NameEdit, 1, 0);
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
            // RASNameddl
            // 
            resources.ApplyResources(this.RASNameddl, "RASNameddl");
            this.RASNameddl.Name = "RASNameddl";
            // 
            // cbWANMode
            // 
            resources.ApplyResources(this.cbWANMode, "cbWANMode");
            this.cbWANMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgWANPortBindingSource, "Mode", true));
            this.cbWANMode.Name = "cbWANMode";
            // 
            // managedCfgWANPortBindingSource
            // 
            this.managedCfgWANPortBindingSource.DataSource = typeof(ManagedCfgWANPort);
            // 
            // SpeedEdit
            // 
            resources.ApplyResources(this.SpeedEdit, "SpeedEdit");
            this.SpeedEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgWANPortBindingSource, "Speed", true));
            this.SpeedEdit.Name = "SpeedEdit";
            // 
            // NameEdit
            // 
            resources.ApplyResources(this.NameEdit, "NameEdit");
            this.NameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgWANPortBindingSource, "Name", true));
            this.NameEdit.Name = "NameEdit";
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
            // CfgWANPortFrRelay
            // 
            this.CfgWANPortFrRelay.BackColor = System.Drawing.Color.Transparent;
            this.CfgWANPortFrRelay.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.CfgWANPortFrRelay, "CfgWANPortFrRelay");
            this.CfgWANPortFrRelay.Name = "CfgWANPortFrRelay";
            this.CfgWANPortFrRelay.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.FrMgmtTypeddl, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.MaxFrLentxt, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.AddrLentxt, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.FrLearnModetxt, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.AddrLenEdit, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.FragmentationMethodLabel, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.FragmentationMethodDDL, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.FrMgmtTypetxt, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.FrlearnModeddl, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.MaxFrLenEdit, 1, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // FrMgmtTypeddl
            // 
            resources.ApplyResources(this.FrMgmtTypeddl, "FrMgmtTypeddl");
            this.FrMgmtTypeddl.Name = "FrMgmtTypeddl";
            // 
            // MaxFrLentxt
            // 
            resources.ApplyResources(this.MaxFrLentxt, "MaxFrLentxt");
            this.MaxFrLentxt.Name = "MaxFrLentxt";
            // 
            // AddrLentxt
            // 
            resources.ApplyResources(this.AddrLentxt, "AddrLentxt");
            this.AddrLentxt.Name = "AddrLentxt";
            // 
            // FrLearnModetxt
            // 
            resources.ApplyResources(this.FrLearnModetxt, "FrLearnModetxt");
            this.FrLearnModetxt.Name = "FrLearnModetxt";
            // 
            // AddrLenEdit
            // 
            resources.ApplyResources(this.AddrLenEdit, "AddrLenEdit");
            this.AddrLenEdit.Name = "AddrLenEdit";
            // 
            // FragmentationMethodLabel
            // 
            resources.ApplyResources(this.FragmentationMethodLabel, "FragmentationMethodLabel");
            this.FragmentationMethodLabel.Name = "FragmentationMethodLabel";
            // 
            // FragmentationMethodDDL
            // 
            resources.ApplyResources(this.FragmentationMethodDDL, "FragmentationMethodDDL");
            this.FragmentationMethodDDL.Name = "FragmentationMethodDDL";
            // 
            // FrMgmtTypetxt
            // 
            resources.ApplyResources(this.FrMgmtTypetxt, "FrMgmtTypetxt");
            this.FrMgmtTypetxt.Name = "FrMgmtTypetxt";
            // 
            // FrlearnModeddl
            // 
            resources.ApplyResources(this.FrlearnModeddl, "FrlearnModeddl");
            this.FrlearnModeddl.Name = "FrlearnModeddl";
            // 
            // MaxFrLenEdit
            // 
            resources.ApplyResources(this.MaxFrLenEdit, "MaxFrLenEdit");
            this.MaxFrLenEdit.Name = "MaxFrLenEdit";
            // 
            // CfgWANPortDLCIs
            // 
            this.CfgWANPortDLCIs.BackColor = System.Drawing.Color.Transparent;
            this.CfgWANPortDLCIs.Controls.Add(this.listView1);
            resources.ApplyResources(this.CfgWANPortDLCIs, "CfgWANPortDLCIs");
            this.CfgWANPortDLCIs.Name = "CfgWANPortDLCIs";
            this.CfgWANPortDLCIs.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // CfgWanPortFrAdv
            // 
            this.CfgWanPortFrAdv.BackColor = System.Drawing.Color.Transparent;
            this.CfgWanPortFrAdv.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.CfgWanPortFrAdv, "CfgWanPortFrAdv");
            this.CfgWanPortFrAdv.Name = "CfgWanPortFrAdv";
            this.CfgWanPortFrAdv.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.N391txt, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.N392Edit, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.T391Edit, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.N392txt, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.T392txt, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.T391txt, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.N393txt, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.T392Edit, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.N393Edit, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.N391Edit, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.textBox1, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // N391txt
            // 
            resources.ApplyResources(this.N391txt, "N391txt");
            this.N391txt.Name = "N391txt";
            // 
            // N392Edit
            // 
            resources.ApplyResources(this.N392Edit, "N392Edit");
            this.N392Edit.Name = "N392Edit";
            // 
            // T391Edit
            // 
            resources.ApplyResources(this.T391Edit, "T391Edit");
            this.T391Edit.Name = "T391Edit";
            // 
            // N392txt
            // 
            resources.ApplyResources(this.N392txt, "N392txt");
            this.N392txt.Name = "N392txt";
            // 
            // T392txt
            // 
            resources.ApplyResources(this.T392txt, "T392txt");
            this.T392txt.Name = "T392txt";
            // 
            // T391txt
            // 
            resources.ApplyResources(this.T391txt, "T391txt");
            this.T391txt.Name = "T391txt";
            // 
            // N393txt
            // 
            resources.ApplyResources(this.N393txt, "N393txt");
            this.N393txt.Name = "N393txt";
            // 
            // T392Edit
            // 
            resources.ApplyResources(this.T392Edit, "T392Edit");
            this.T392Edit.Name = "T392Edit";
            // 
            // N393Edit
            // 
            resources.ApplyResources(this.N393Edit, "N393Edit");
            this.N393Edit.Name = "N393Edit";
            // 
            // N391Edit
            // 
            resources.ApplyResources(this.N391Edit, "N391Edit");
            this.N391Edit.Name = "N391Edit";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // WANPages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CfgWANPortTab);
            this.Name = "WANPages";
            this.PopupMenu1.ResumeLayout(false);
            this.CfgWANPortTab.ResumeLayout(false);
            this.CfgWANPortForm.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgWANPortBindingSource)).EndInit();
            this.CfgWANPortFrRelay.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.CfgWANPortDLCIs.ResumeLayout(false);
            this.CfgWanPortFrAdv.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
