namespace Galdevia.IPOffice.Manager
{
    partial class ButtonLabelPrintForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonLabelPrintForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ButtonLabelPrint_Main_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonLabelPrinting_DGV = new System.Windows.Forms.DataGridView();
            this.managedButtonLabelPrintingListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Cancel_button = new System.Windows.Forms.Button();
            this.PrintDESI_button = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.NameCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtnCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhoneTypeCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ExpModulesCol = new DataGridViewDisableComboBoxColumn();
            this.PrintExtnCol = new DataGridViewDisableCheckBoxColumn();
            this.PrintBM1Col = new DataGridViewDisableCheckBoxColumn();
            this.PrintBM2Col = new DataGridViewDisableCheckBoxColumn();
            this.PrintBM3Col = new DataGridViewDisableCheckBoxColumn();
            this.PrintBM4Col = new DataGridViewDisableCheckBoxColumn();
            this.PrintExtnColHeader = new DGVCheckBoxColumnHeaderCell();
            this.PrintBM1ColHeader = new DGVCheckBoxColumnHeaderCell();
            this.PrintBM2ColHeader = new DGVCheckBoxColumnHeaderCell();
            this.PrintBM3ColHeader = new DGVCheckBoxColumnHeaderCell();
            this.PrintBM4ColHeader = new DGVCheckBoxColumnHeaderCell();
            this.ButtonLabelPrint_Main_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonLabelPrinting_DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedButtonLabelPrintingListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonLabelPrint_Main_TLP
            // 
            resources.ApplyResources(this.ButtonLabelPrint_Main_TLP, "ButtonLabelPrint_Main_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.ButtonLabelPrint_Main_TLP.Controls.Add(this.ButtonLabelPrinting_DGV, 0, 0);
            this.ButtonLabelPrint_Main_TLP.Controls.Add(this.Cancel_button, 3, 1);
            this.ButtonLabelPrint_Main_TLP.Controls.Add(this.PrintDESI_button, 2, 1);
            this.ButtonLabelPrint_Main_TLP.Controls.Add(this.btnHelp, 4, 1);
            this.ButtonLabelPrint_Main_TLP.Name = "ButtonLabelPrint_Main_TLP";
            // 
            // ButtonLabelPrinting_DGV
            // 
            this.ButtonLabelPrinting_DGV.AllowUserToAddRows = false;
            this.ButtonLabelPrinting_DGV.AllowUserToDeleteRows = false;
            this.ButtonLabelPrinting_DGV.AllowUserToResizeColumns = false;
            this.ButtonLabelPrinting_DGV.AllowUserToResizeRows = false;
            this.ButtonLabelPrinting_DGV.AutoGenerateColumns = false;
            this.ButtonLabelPrinting_DGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ButtonLabelPrinting_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ButtonLabelPrinting_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameCol,
            this.ExtnCol,
            this.PhoneTypeCol,
            this.ExpModulesCol,
            this.PrintExtnCol,
            this.PrintBM1Col,
            this.PrintBM2Col,
            this.PrintBM3Col,
            this.PrintBM4Col});
            this.ButtonLabelPrint_Main_TLP.SetColumnSpan(this.ButtonLabelPrinting_DGV, 5);
            this.ButtonLabelPrinting_DGV.DataSource = this.managedButtonLabelPrintingListBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ButtonLabelPrinting_DGV.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ButtonLabelPrinting_DGV, "ButtonLabelPrinting_DGV");
            this.ButtonLabelPrinting_DGV.Name = "ButtonLabelPrinting_DGV";
            this.ButtonLabelPrinting_DGV.RowHeadersVisible = false;
            this.ButtonLabelPrinting_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ButtonLabelPrinting_DGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ButtonLabelPrinting_DGV_CellValueChanged);
            this.ButtonLabelPrinting_DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ButtonLabelPrinting_DGV_CellClick);
            this.ButtonLabelPrinting_DGV.CurrentCellDirtyStateChanged += new System.EventHandler(this.ButtonLabelPrinting_DGV_CurrentCellDirtyStateChanged);
            this.ButtonLabelPrinting_DGV.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ButtonLabelPrinting_DGV_DataError);
            // 
            // Cancel_button
            // 
            resources.ApplyResources(this.Cancel_button, "Cancel_button");
            this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.UseVisualStyleBackColor = true;
            // 
            // PrintDESI_button
            // 
            resources.ApplyResources(this.PrintDESI_button, "PrintDESI_button");
            this.PrintDESI_button.Name = "PrintDESI_button";
            this.PrintDESI_button.UseVisualStyleBackColor = true;
            this.PrintDESI_button.Click += new System.EventHandler(this.PrintDESI_button_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.CausesValidation = false;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // NameCol
            // 
            this.NameCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NameCol.DataPropertyName = "Name";
            resources.ApplyResources(this.NameCol, "NameCol");
            this.NameCol.Name = "NameCol";
            this.NameCol.ReadOnly = true;
            // 
            // ExtnCol
            // 
            this.ExtnCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ExtnCol.DataPropertyName = "Extn";
            resources.ApplyResources(this.ExtnCol, "ExtnCol");
            this.ExtnCol.Name = "ExtnCol";
            this.ExtnCol.ReadOnly = true;
            // 
            // PhoneTypeCol
            // 
            this.PhoneTypeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PhoneTypeCol.DataPropertyName = "PhoneType";
            resources.ApplyResources(this.PhoneTypeCol, "PhoneTypeCol");
            this.PhoneTypeCol.Name = "PhoneTypeCol";
            // 
            // ExpModulesCol
            // 
            this.ExpModulesCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ExpModulesCol.DataPropertyName = "BMDeviceType";
            this.ExpModulesCol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.ExpModulesCol, "ExpModulesCol");
            this.ExpModulesCol.Name = "ExpModulesCol";
            // 
            // PrintExtnCol
            // 
            this.PrintExtnCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PrintExtnCol.DataPropertyName = "PrintExtn";
            this.PrintExtnCol.FalseValue = "false";
            resources.ApplyResources(this.PrintExtnCol, "PrintExtnCol");
            this.PrintExtnCol.Name = "PrintExtnCol";
            this.PrintExtnCol.TrueValue = "true";
            // 
            // PrintBM1Col
            // 
            this.PrintBM1Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PrintBM1Col.DataPropertyName = "PrintBM1";
            this.PrintBM1Col.FalseValue = "false";
            resources.ApplyResources(this.PrintBM1Col, "PrintBM1Col");
            this.PrintBM1Col.Name = "PrintBM1Col";
            this.PrintBM1Col.TrueValue = "true";
            // 
            // PrintBM2Col
            // 
            this.PrintBM2Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PrintBM2Col.DataPropertyName = "PrintBM2";
            this.PrintBM2Col.FalseValue = "false";
            resources.ApplyResources(this.PrintBM2Col, "PrintBM2Col");
            this.PrintBM2Col.Name = "PrintBM2Col";
            this.PrintBM2Col.TrueValue = "true";
            // 
            // PrintBM3Col
            // 
            this.PrintBM3Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PrintBM3Col.DataPropertyName = "PrintBM3";
            this.PrintBM3Col.FalseValue = "false";
            resources.ApplyResources(this.PrintBM3Col, "PrintBM3Col");
            this.PrintBM3Col.Name = "PrintBM3Col";
            this.PrintBM3Col.TrueValue = "true";
            // 
            // PrintBM4Col
            // 
            this.PrintBM4Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PrintBM4Col.DataPropertyName = "PrintBM4";
            this.PrintBM4Col.FalseValue = "false";
            resources.ApplyResources(this.PrintBM4Col, "PrintBM4Col");
            this.PrintBM4Col.Name = "PrintBM4Col";
            this.PrintBM4Col.TrueValue = "true";
            // 
            // ButtonLabelPrintForm
            // 
            this.AcceptButton = this.PrintDESI_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_button;
            this.Controls.Add(this.ButtonLabelPrint_Main_TLP);
            this.HelpButton = true;
            this.Name = "ButtonLabelPrintForm";
            this.ButtonLabelPrint_Main_TLP.ResumeLayout(false);
            this.ButtonLabelPrint_Main_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonLabelPrinting_DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedButtonLabelPrintingListBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView ButtonLabelPrinting_DGV;
        private System.Windows.Forms.Button Cancel_button;
        private System.Windows.Forms.Button PrintDESI_button;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtnCol;
        private System.Windows.Forms.DataGridViewComboBoxColumn PhoneTypeCol;

        private System.Windows.Forms.TableLayoutPanel ButtonLabelPrint_Main_TLP;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.BindingSource managedButtonLabelPrintingListBindingSource;
        private DataGridViewDisableCheckBoxColumn PrintExtnCol;
        private DataGridViewDisableCheckBoxColumn PrintBM1Col;
        private DataGridViewDisableCheckBoxColumn PrintBM2Col;
        private DataGridViewDisableCheckBoxColumn PrintBM3Col;
        private DataGridViewDisableCheckBoxColumn PrintBM4Col;
        private DataGridViewDisableComboBoxColumn ExpModulesCol;
        private DGVCheckBoxColumnHeaderCell PrintExtnColHeader;
        private DGVCheckBoxColumnHeaderCell PrintBM1ColHeader;
        private DGVCheckBoxColumnHeaderCell PrintBM2ColHeader;
        private DGVCheckBoxColumnHeaderCell PrintBM3ColHeader;
        private DGVCheckBoxColumnHeaderCell PrintBM4ColHeader;
    }
}
