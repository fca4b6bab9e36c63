namespace Galdevia.IPOffice.Manager.UserControls
{
    partial class PageNParkOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageNParkOptions));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.UpdRetryTimeout = new System.Windows.Forms.DomainUpDown();
            this.cbPagingNumber = new System.Windows.Forms.ComboBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.updRetries = new System.Windows.Forms.NumericUpDown();
            this.lblPagingNumber = new System.Windows.Forms.Label();
            this.lblRetries = new System.Windows.Forms.Label();
            this.lblRetryTimeout = new System.Windows.Forms.Label();
            this.PageAndParkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageAndParkBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.UpdRetryTimeout, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbPagingNumber, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.updRetries, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPagingNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRetries, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRetryTimeout, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // UpdRetryTimeout
            // 
            this.UpdRetryTimeout.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.UpdRetryTimeout, "UpdRetryTimeout");
            this.UpdRetryTimeout.Name = "UpdRetryTimeout";
            this.UpdRetryTimeout.ReadOnly = true;
            this.UpdRetryTimeout.TextChanged += new System.EventHandler(this.UpdRetryTimeout_TextChanged);
            this.UpdRetryTimeout.SelectedItemChanged += new System.EventHandler(this.UpdRetryTimeout_SelectedItemChanged);
            // 
            // cbPagingNumber
            // 
            resources.ApplyResources(this.cbPagingNumber, "cbPagingNumber");
            this.cbPagingNumber.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.cbPagingNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPagingNumber.DropDownWidth = 235;
            this.cbPagingNumber.FormattingEnabled = true;
            this.cbPagingNumber.Name = "cbPagingNumber";
            this.cbPagingNumber.SelectedIndexChanged += new System.EventHandler(this.cbPagingNumber_SelectedIndexChanged);
            this.cbPagingNumber.TextChanged += new System.EventHandler(this.cbPagingNumber_TextChanged);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // updRetries
            // 
            resources.ApplyResources(this.updRetries, "updRetries");
            this.updRetries.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.updRetries.Name = "updRetries";
            this.updRetries.ValueChanged += new System.EventHandler(this.updRetries_ValueChanged);
            // 
            // lblPagingNumber
            // 
            resources.ApplyResources(this.lblPagingNumber, "lblPagingNumber");
            this.lblPagingNumber.Name = "lblPagingNumber";
            // 
            // lblRetries
            // 
            resources.ApplyResources(this.lblRetries, "lblRetries");
            this.lblRetries.Name = "lblRetries";
            // 
            // lblRetryTimeout
            // 
            resources.ApplyResources(this.lblRetryTimeout, "lblRetryTimeout");
            this.lblRetryTimeout.Name = "lblRetryTimeout";
            // 
            // PageAndParkBindingSource
            // 
            this.PageAndParkBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgParkAndPage);
            // 
            // PageNParkOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(298, 78);
            this.Name = "PageNParkOptions";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageAndParkBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox cbPagingNumber;
        private System.Windows.Forms.NumericUpDown updRetries;
        private System.Windows.Forms.Label lblPagingNumber;
        private System.Windows.Forms.Label lblRetries;
        private System.Windows.Forms.Label lblRetryTimeout;
        private System.Windows.Forms.DomainUpDown UpdRetryTimeout;
        private System.Windows.Forms.BindingSource PageAndParkBindingSource;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
    }
}
