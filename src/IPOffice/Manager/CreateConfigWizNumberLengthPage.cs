/*
 * Builds the wizard page for an optional fixed extension number length, shown as a none entry
 * followed by the lengths 3 to 9. The constructor does not call ReadData, so the list stays empty
 * until the wizard calls it. ReadData selects the wizard's stored fixedNumberLength, and
 * UpdateData writes the chosen item back as a string.
 */
using Galdevia.IPOffice.Localise;
using Microsoft.Win32;

namespace Galdevia.IPOffice.Manager
{
    public class CreateConfigWizNumberLengthPage : WizardPageBase
    {
        public CreateConfigWizard wizard;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpNumberLen;
        private System.Windows.Forms.Label label1;
        private NoneCombo cbNumLen;

        public CreateConfigWizNumberLengthPage(CreateConfigWizard wiz)
        {
            InitializeComponent();
            grpNumberLen.Dock = System.Windows.Forms.DockStyle.Fill;

            wizard = wiz;
        }

        public override void ReadData()
        {
            cbNumLen.Items.Clear();
            // The none entry is added first, so it stays at the top of the unsorted list.
            cbNumLen.AddNoneEntry();

            // Adds seven strings, "3" to "9" inclusive, which fixedNumberLength is compared
            // against by value.
            for( int i = 3; i <= 9; i++ )
            {
                cbNumLen.Items.Add(i.ToString());
            }

            cbNumLen.SelectedItem = wizard.fixedNumberLength;
        }
        public override void UpdateData()
        {
            wizard.fixedNumberLength = (string)cbNumLen.SelectedItem;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateConfigWizNumberLengthPage));
            this.grpNumberLen = new System.Windows.Forms.GroupBox();
            this.cbNumLen = new NoneCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.grpNumberLen.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpNumberLen
            // 
            this.grpNumberLen.Controls.Add(this.cbNumLen);
            this.grpNumberLen.Controls.Add(this.label1);
            resources.ApplyResources(this.grpNumberLen, "grpNumberLen");
            this.grpNumberLen.Name = "grpNumberLen";
            this.grpNumberLen.TabStop = false;
            // 
            // cbNumLen
            // 
            this.cbNumLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNumLen.FormattingEnabled = true;
            resources.ApplyResources(this.cbNumLen, "cbNumLen");
            this.cbNumLen.Name = "cbNumLen";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CreateConfigWizNumberLengthPage
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpNumberLen);
            this.Name = "CreateConfigWizNumberLengthPage";
            this.grpNumberLen.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
