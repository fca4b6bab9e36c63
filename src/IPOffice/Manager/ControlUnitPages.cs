/*
 * Shows one configuration unit's details read-only through a binding source that holds a clone of
 * the record. On systems flagged Version9AndHigher, it also offers an operating-mode choice for
 * certain device types. The DataRecord setter binds the clone, decides whether the mode combo is
 * shown and formats the module number. OK writes the chosen mode into the clone, calls Update,
 * copies the mode onto the original record and rebinds the original, marking the system modified
 * and needing a reboot. Cancel rebinds the current record, which discards any edits held in the
 * clone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
	public class ControlUnitPages : DetailsPaneControl
	{
        /// <summary>
        /// The record last handed to the DataRecord setter, not the bound clone; btnOK_Click
        /// briefly points it at the clone before rebinding.
        /// </summary>
        private ManagedCfgUnit _currentRecord = null;
        private System.Windows.Forms.TabControl PageControl1;
        private System.Windows.Forms.TabPage TabSheet1;
        private System.Windows.Forms.Label devnumtxt;
        private System.Windows.Forms.Label unittypetxt;
        private System.Windows.Forms.Label serialnumtxt;
        private System.Windows.Forms.Label unitipaddrtxt;
        private System.Windows.Forms.Label iconntxt;
        private System.Windows.Forms.Label vertxt;
        private System.Windows.Forms.TextBox devnumedit;
        private System.Windows.Forms.TextBox unittypeedit;
        private System.Windows.Forms.TextBox veredit;
        private System.Windows.Forms.TextBox unitmacedit;
        private System.Windows.Forms.TextBox unitipaddredit;
        private System.Windows.Forms.TextBox iconnedit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource managedCfgUnitBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ModuleNumberTB;
        private Label lblOperatingMode;
        private ComboBox cbOperatingMode;

        /// <summary>
        /// This Property points to the HelpContextID for this Details Pane
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.CONTROL_UNITS;
            }
        }

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ControlUnitPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.CFG_UNIT, mSystem)
        {
            // Controls must exist before EnablePage and CreateInit touch them, so
            // InitializeComponent runs first.
            InitializeComponent();
            EnablePage(this, false);
            CreateInit();
        }

        public override void CreateInit()
        {
            if (_mySystem != null && _mySystem.Version9AndHigher)
            {
                // Cleared first so a repeated call does not add the mode values a second time.
                cbOperatingMode.Items.Clear();
                UnitOpModeTypeInfo OpMode = new UnitOpModeTypeInfo();
                cbOperatingMode.Items.AddRange(OpMode.Values(false));
                OpMode = null;
                // The first entry returned by Values(false) is never offered; this throws
                // ArgumentOutOfRangeException if the list is empty.
                cbOperatingMode.Items.RemoveAt(0);
                lblOperatingMode.Visible = true;
                cbOperatingMode.Visible = true;
            }
            else
            {
                lblOperatingMode.Visible = false;
                cbOperatingMode.Visible = false;
            }
        }

        #endregion

        #region Overridden Properties
        public override object DataRecord
        {
            get
            {
                // Returns the bound clone, or the type object that InitializeComponent assigned if
                // no record has been set yet.
                return this.managedCfgUnitBindingSource.DataSource;
            }

            set
            {
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgUnit;
                    // A clone is bound, so the original record only changes through the OK path.
                    this.managedCfgUnitBindingSource.DataSource = _currentRecord.Clone();

                    if (_mySystem != null && !_mySystem.Version9AndHigher)
                    {
                        RecStatus = RecordStatus.ReadOnly;
                    }

                    if (_mySystem != null && _mySystem.Version9AndHigher)
                    {
                        // For the two B2 types, a Normal mode is turned into Surpress on the
                        // passed-in record itself (not the clone) before it is shown.
                        if (_currentRecord.DevType == "DIG ADPx16 B2" || _currentRecord.DevType == "DIG ADPx30 B2")
                        {
                            if (_currentRecord.OperatingMode.Native == UnitOpModeType.Normal)
                            {
                                UnitOpModeTypeInfo OpMode = new UnitOpModeTypeInfo();
                                OpMode.SetValue((int)UnitOpModeType.Surpress);
                                _currentRecord.OperatingMode = OpMode;
                            }
                        }
                        // Clearing the selection first stops the previous record's mode from
                        // staying selected; both assignments can raise SelectedIndexChanged.
                        cbOperatingMode.SelectedIndex = -1;
                        cbOperatingMode.SelectedItem = _currentRecord.OperatingMode;
                        lblOperatingMode.Visible = IsDS16_DS30_AB_RJ45();
                        cbOperatingMode.Visible = IsDS16_DS30_AB_RJ45();
                    }
                    else
                    {
                        lblOperatingMode.Visible = false;
                        cbOperatingMode.Visible = false;
                    }
                    
                    // The text is read from the clone. "Control Unit" becomes the localised
                    // control-unit string. "Expansion Module 3" has its last space at 16 and
                    // length 18, so Substring(16, 2) gives " 3", which is appended to the
                    // localised EXPMODULE text. Any other value is shown unchanged.
                    ModuleNumberTB.Text = ((ManagedCfgUnit)this.managedCfgUnitBindingSource.DataSource).ModuleNumber == "Control Unit" ? LocalisedString.GetString("INVENTORY_CONTROL_UNIT") :
                        ((ManagedCfgUnit)this.managedCfgUnitBindingSource.DataSource).ModuleNumber.StartsWith("Expansion Module") ? LocalisedString.GetString("EXPMODULE")
                        + ((ManagedCfgUnit)this.managedCfgUnitBindingSource.DataSource).ModuleNumber.Substring(
                        ((ManagedCfgUnit)this.managedCfgUnitBindingSource.DataSource).ModuleNumber.LastIndexOf(" "),
                        ((ManagedCfgUnit)this.managedCfgUnitBindingSource.DataSource).ModuleNumber.Length
                        - ((ManagedCfgUnit)this.managedCfgUnitBindingSource.DataSource).ModuleNumber.LastIndexOf(" "))
                    : ((ManagedCfgUnit)this.managedCfgUnitBindingSource.DataSource).ModuleNumber;
                    UpdateCaption();
                    UpdateIcon();
                }
                
                // Runs for null as well, after the non-null branch has finished its setup.
                base.DataRecord = value;
            }
        }

        /// <summary>
        /// True only for a unit that is not CPU, internal or service and whose DevType is one of
        /// the six listed names. It needs _currentRecord to be set. It controls both the combo's
        /// visibility and whether OK applies the selected mode.
        /// </summary>
        private bool IsDS16_DS30_AB_RJ45()
        {
            if (!_currentRecord.IsCPU &&
                !_currentRecord.IsInternal &&
                !_currentRecord.IsService)
            {
                if (_currentRecord.DevType == "DIG ADPx16 RJ45" ||
                        _currentRecord.DevType == "DIG ADPx30 RJ45" ||
                        _currentRecord.DevType == "DIG ADPx16 RJ45B" ||
                        _currentRecord.DevType == "DIG ADPx30 RJ45B" ||
                        _currentRecord.DevType == "DIG ADPx16 B2" ||
                        _currentRecord.DevType == "DIG ADPx30 B2")
                {
                    return true;
                }
            }
            return false;
        }

        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                // unittypeedit has no data binding, so its text is filled here together with the
                // caption.
                this.unittypeedit.Text = _currentRecord.DevType;                
                Caption = _currentRecord.DevType;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// accept changes to this record
        /// </summary>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The DataRecord getter returns the bound clone, so the mode and Update apply to the
            // clone.
            _currentRecord = DataRecord as ManagedCfgUnit;

            if (cbOperatingMode.SelectedItem != null  && IsDS16_DS30_AB_RJ45())
            {
                _currentRecord.OperatingMode = cbOperatingMode.SelectedItem as UnitOpModeTypeInfo;
            }

            _currentRecord.Update();

            // Emptied before rebinding. The next line copies only OperatingMode onto the original,
            // and the setter then binds a fresh clone of it.
            this.managedCfgUnitBindingSource.Clear();
            ((ManagedCfgUnit)_origDataRecord).OperatingMode = _currentRecord.OperatingMode;
            DataRecord = _origDataRecord;
            //
            // In case anything changed, mark it now..
            //
            _mySystem.AnyModifications = true;

            // Set on every OK, whether or not anything actually changed.
            _mySystem.RequiresReboot = true;


            //
            // Cascade this click to the base class to fire the OKCLick to the window
            // parent.
            //
            base.btnOK_Click(sender, e);
        }

        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rebinding _currentRecord through the setter replaces the edited clone with a new
            // one. After an OK, _currentRecord is the original record again.
            this.managedCfgUnitBindingSource.Clear();
            DataRecord = _currentRecord;
            base.btnCancel_Click(sender, e);
        }

        private void cbOperatingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only version 9 and later systems can change the mode, so only they flag the pane
            // dirty.
            if (_mySystem != null && _mySystem.Version9AndHigher)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Widens the open list so the longest item fits, but never makes it narrower than the
        /// combo. Example: a 120 px combo with an item measuring 150.4 px, and no more items than
        /// MaxDropDownItems so no scroll bar width is added, gets a list width of 150.
        /// </summary>
        private void cbOperatingMode_DropDown(object sender, EventArgs e)
        {

            ComboBox dropDown = (ComboBox)sender;

            int widestItem = dropDown.Width;            
            Graphics graphics = dropDown.CreateGraphics();
            Font font = dropDown.Font;

            int verticalScrollBarWidth = 
                (dropDown.Items.Count > dropDown.MaxDropDownItems)
                    ? SystemInformation.VerticalScrollBarWidth
                    : 0;

            foreach (Object eachItem in ((ComboBox)sender).Items)
            {
                int itemWidth =
                    (int)graphics.MeasureString(eachItem.ToString(), font).Width
                    + verticalScrollBarWidth;

                if (widestItem < itemWidth)
                {
                    widestItem = itemWidth;
                }
            }
            dropDown.DropDownWidth = widestItem;
            // Releases the Graphics object created by CreateGraphics.
            graphics.Dispose();
        }


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;



		#endregion

		#region Windows Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUnitPages));
            this.PageControl1 = new System.Windows.Forms.TabControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.devnumedit = new System.Windows.Forms.TextBox();
            this.managedCfgUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iconntxt = new System.Windows.Forms.Label();
            this.unitipaddrtxt = new System.Windows.Forms.Label();
            this.serialnumtxt = new System.Windows.Forms.Label();
            this.unittypetxt = new System.Windows.Forms.Label();
            this.devnumtxt = new System.Windows.Forms.Label();
            this.vertxt = new System.Windows.Forms.Label();
            this.veredit = new System.Windows.Forms.TextBox();
            this.unitmacedit = new System.Windows.Forms.TextBox();
            this.unitipaddredit = new System.Windows.Forms.TextBox();
            this.iconnedit = new System.Windows.Forms.TextBox();
            this.ModuleNumberTB = new System.Windows.Forms.TextBox();
            this.unittypeedit = new System.Windows.Forms.TextBox();
            this.lblOperatingMode = new System.Windows.Forms.Label();
            this.cbOperatingMode = new System.Windows.Forms.ComboBox();
            this.PageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgUnitBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PageControl1
            // 
            this.PageControl1.Controls.Add(this.TabSheet1);
            resources.ApplyResources(this.PageControl1, "PageControl1");
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            // 
            // TabSheet1
            // 
            resources.ApplyResources(this.TabSheet1, "TabSheet1");
            this.TabSheet1.BackColor = System.Drawing.Color.Transparent;
            this.TabSheet1.Controls.Add(this.tableLayoutPanel1);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.devnumedit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.iconntxt, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.unitipaddrtxt, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.serialnumtxt, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.unittypetxt, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.devnumtxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.vertxt, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.veredit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.unitmacedit, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.unitipaddredit, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.iconnedit, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ModuleNumberTB, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.unittypeedit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOperatingMode, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cbOperatingMode, 1, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // devnumedit
            // 
            resources.ApplyResources(this.devnumedit, "devnumedit");
            this.devnumedit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUnitBindingSource, "DevNo", true));
            this.devnumedit.Name = "devnumedit";
            this.devnumedit.ReadOnly = true;
            // 
            // managedCfgUnitBindingSource
            // 
            this.managedCfgUnitBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgUnit);
            // 
            // iconntxt
            // 
            resources.ApplyResources(this.iconntxt, "iconntxt");
            this.iconntxt.Name = "iconntxt";
            // 
            // unitipaddrtxt
            // 
            resources.ApplyResources(this.unitipaddrtxt, "unitipaddrtxt");
            this.unitipaddrtxt.Name = "unitipaddrtxt";
            // 
            // serialnumtxt
            // 
            resources.ApplyResources(this.serialnumtxt, "serialnumtxt");
            this.serialnumtxt.Name = "serialnumtxt";
            // 
            // unittypetxt
            // 
            resources.ApplyResources(this.unittypetxt, "unittypetxt");
            this.unittypetxt.Name = "unittypetxt";
            // 
            // devnumtxt
            // 
            resources.ApplyResources(this.devnumtxt, "devnumtxt");
            this.devnumtxt.Name = "devnumtxt";
            // 
            // vertxt
            // 
            resources.ApplyResources(this.vertxt, "vertxt");
            this.vertxt.Name = "vertxt";
            // 
            // veredit
            // 
            resources.ApplyResources(this.veredit, "veredit");
            this.veredit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUnitBindingSource, "Version", true));
            this.veredit.Name = "veredit";
            this.veredit.ReadOnly = true;
            // 
            // unitmacedit
            // 
            resources.ApplyResources(this.unitmacedit, "unitmacedit");
            this.unitmacedit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUnitBindingSource, "SerialNumber", true));
            this.unitmacedit.Name = "unitmacedit";
            this.unitmacedit.ReadOnly = true;
            // 
            // unitipaddredit
            // 
            resources.ApplyResources(this.unitipaddredit, "unitipaddredit");
            this.unitipaddredit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUnitBindingSource, "IPAddress", true));
            this.unitipaddredit.Name = "unitipaddredit";
            this.unitipaddredit.ReadOnly = true;
            // 
            // iconnedit
            // 
            resources.ApplyResources(this.iconnedit, "iconnedit");
            this.iconnedit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUnitBindingSource, "InterconnectNumber", true));
            this.iconnedit.Name = "iconnedit";
            this.iconnedit.ReadOnly = true;
            // 
            // ModuleNumberTB
            // 
            resources.ApplyResources(this.ModuleNumberTB, "ModuleNumberTB");
            this.ModuleNumberTB.Name = "ModuleNumberTB";
            this.ModuleNumberTB.ReadOnly = true;
            // 
            // unittypeedit
            // 
            resources.ApplyResources(this.unittypeedit, "unittypeedit");
            this.unittypeedit.Name = "unittypeedit";
            this.unittypeedit.ReadOnly = true;
            // 
            // lblOperatingMode
            // 
            resources.ApplyResources(this.lblOperatingMode, "lblOperatingMode");
            this.lblOperatingMode.Name = "lblOperatingMode";
            // 
            // cbOperatingMode
            // 
            resources.ApplyResources(this.cbOperatingMode, "cbOperatingMode");
            this.cbOperatingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperatingMode.FormattingEnabled = true;
            this.cbOperatingMode.Name = "cbOperatingMode";
            this.cbOperatingMode.SelectedIndexChanged += new System.EventHandler(this.cbOperatingMode_SelectedIndexChanged);
            this.cbOperatingMode.DropDown += new System.EventHandler(this.cbOperatingMode_DropDown);
            // 
            // ControlUnitPages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.PageControl1);
            this.Name = "ControlUnitPages";
            this.PageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgUnitBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
