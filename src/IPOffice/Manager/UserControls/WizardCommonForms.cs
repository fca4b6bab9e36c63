/*
 * Two WinForms pieces: a modal dialog that asks whether the system generates licenses itself
 * (primary or standalone) or uses the system monitor, and a background-imaged panel that hosts
 * controls supplied by a caller. For the dialog, the caller sets LicenseServerType before showing
 * it, Load turns that value into the checked radio button, and OK or Cancel writes the final value
 * back and sets DialogResult. The panel control is filled through AddControls and emptied through
 * ClearContent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Manager.UserControls;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Prompt user to select how system is to act in the network as it relates 
    /// to license generation. 
    /// </summary>
    public class FrmSelectLicenseServerType : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel2;
        private Button buttonOK;
        private RadioButton rbPrimary;
        private RadioButton rbWebLM;
        private Button buttonCancel;

        public FrmSelectLicenseServerType()
        {
            InitializeComponent();
            // Stays None until the OK or Cancel handler sets a result.
            DialogResult = DialogResult.None;
        }

        LicenceServerTypeEnum _licenseServerType;
        /// <summary>
        /// Set before showing the dialog so Load can preselect the matching radio button, and read
        /// after it closes.
        /// </summary>
        public LicenceServerTypeEnum LicenseServerType
        {
            get
            {
                return _licenseServerType;
            }
            set
            {
                _licenseServerType = value;
            }
        }

        /// <summary>
        /// If neither radio button is checked, the value passed in by the caller is kept; rbPrimary
        /// starts checked in the designer.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (rbPrimary.Checked)
            {
                _licenseServerType = LicenceServerTypeEnum.OPERATION_MODE_PRIMARY_OR_STANDALONE;
            }
            else if (rbWebLM.Checked)
            {
                _licenseServerType = LicenceServerTypeEnum.USE_SYSTEM_MONITOR;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel resets the choice to primary or standalone instead of keeping the value the
            // caller passed in.
            _licenseServerType = LicenceServerTypeEnum.OPERATION_MODE_PRIMARY_OR_STANDALONE;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmSelectLicenseServerType_Load(object sender, EventArgs e)
        {
            // Any other enum value leaves the designer default, with rbPrimary checked.
            if (_licenseServerType == LicenceServerTypeEnum.OPERATION_MODE_PRIMARY_OR_STANDALONE)
            {
                rbPrimary.Checked = true;
            }
            else if (_licenseServerType == LicenceServerTypeEnum.USE_SYSTEM_MONITOR)
            {
                // The handler is detached while the stored setting is shown, so the warning
                // appears only when the user switches to this option.
                rbWebLM.CheckedChanged -= rbWebLM_CheckedChanged;
                rbWebLM.Checked = true;
                rbWebLM.CheckedChanged += rbWebLM_CheckedChanged;
            }
        }

        private void rbWebLM_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWebLM.Checked)
            {
                UpgradeWiz.ShowMessageBox(this, Resources.LIC_SRC_CHG_TO_WEBLM_WARNING, Resources.WARNING_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectLicenseServerType));
            tableLayoutPanel2 = new TableLayoutPanel();
            buttonOK = new Button();
            rbPrimary = new RadioButton();
            rbWebLM = new RadioButton();
            buttonCancel = new Button();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            tableLayoutPanel2.Controls.Add(buttonOK, 1, 3);
            tableLayoutPanel2.Controls.Add(rbPrimary, 1, 1);
            tableLayoutPanel2.Controls.Add(rbWebLM, 2, 1);
            tableLayoutPanel2.Controls.Add(buttonCancel, 2, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // buttonOK
            // 
            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.Name = "buttonOK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // rbPrimary
            // 
            resources.ApplyResources(rbPrimary, "rbPrimary");
            rbPrimary.Checked = true;
            rbPrimary.Name = "rbPrimary";
            rbPrimary.TabStop = true;
            rbPrimary.UseVisualStyleBackColor = true;
            // 
            // rbWebLM
            // 
            resources.ApplyResources(rbWebLM, "rbWebLM");
            rbWebLM.Name = "rbWebLM";
            rbWebLM.UseVisualStyleBackColor = true;
            rbWebLM.CheckedChanged += rbWebLM_CheckedChanged;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // FrmSelectLicenseServerType
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSelectLicenseServerType";
            Load += FrmSelectLicenseServerType_Load;
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }




    /// <summary>
    /// Fixed-background panel whose contents are set at run time through a flow layout.
    /// </summary>
    public class IPOffice500UserControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;

        public IPOffice500UserControl()
        {
            InitializeComponent();
        }
        public void AddControls(Control[] controls)
        {
            // Appends in order, so controls flow after any already added.
            flowLayoutPanel1.Controls.AddRange(controls);
        }
        public void ClearContent()
        {
            // Removes the controls without disposing them; the caller still owns them.
            flowLayoutPanel1.Controls.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPOffice500UserControl));
            flowLayoutPanel1 = new FlowLayoutPanel();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // IPOffice500UserControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            BackgroundImage = Resources.UserControlip500;
            resources.ApplyResources(this, "$this");
            Controls.Add(flowLayoutPanel1);
            Name = "IPOffice500UserControl";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
