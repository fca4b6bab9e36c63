namespace Galdevia.IPOffice.Manager
{
    partial class Trunks
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trunks));
            this.tlpTrunks = new System.Windows.Forms.TableLayoutPanel();
            this.hardwareTrunksControl = new HardwareTrunks();
            this.tlpTrunks.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpTrunks
            // 
            resources.ApplyResources(this.tlpTrunks, "tlpTrunks", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpTrunks.Controls.Add(this.hardwareTrunksControl, 1, 0);
            this.tlpTrunks.Name = "tlpTrunks";
            // 
            // hardwareTrunksControl
            // 
            resources.ApplyResources(this.hardwareTrunksControl, "hardwareTrunksControl");
            this.hardwareTrunksControl.Name = "hardwareTrunksControl";
            // 
            // Trunks
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpTrunks);
            this.Name = "Trunks";
            this.tlpTrunks.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpTrunks;
        private HardwareTrunks hardwareTrunksControl;
    }
}
