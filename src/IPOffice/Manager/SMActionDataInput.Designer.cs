using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class SMActionDataInput
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox ActionDataStringComboBox;
        private ComboBox PrimaryActionParamComboBox;
        private ComboBox BridgeApNumComboBox;
        private ComboBox RingDelayComboBox;
        private DestinationCombo dc1;
        private BindingSource controlLimitsBindingSource;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.RingDelayComboBox = new ComboBox();
            this.BridgeApNumComboBox = new ComboBox();
            this.ActionDataStringComboBox = new TextBox();
            this.PrimaryActionParamComboBox = new ComboBox();
            this.controlLimitsBindingSource = new BindingSource(this.components);
            this.dc1 = new DestinationCombo();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.RingDelayComboBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.BridgeApNumComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ActionDataStringComboBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PrimaryActionParamComboBox, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(352, 82);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // RingDelayComboBox
            // 
            this.RingDelayComboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.RingDelayComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RingDelayComboBox.FormattingEnabled = true;
            this.RingDelayComboBox.Location = new Point(240, 29);
            this.RingDelayComboBox.Name = "RingDelayComboBox";
            this.RingDelayComboBox.Size = new Size(109, 21);
            this.RingDelayComboBox.TabIndex = 7;
            this.RingDelayComboBox.SelectedIndexChanged += new EventHandler(this.RingDelaySelectedIndexChanged);
            this.RingDelayComboBox.TextChanged += new EventHandler(this.RingDelayTextChanged);
            // 
            // BridgeApNumComboBox
            // 
            this.BridgeApNumComboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.BridgeApNumComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BridgeApNumComboBox.FormattingEnabled = true;
            this.BridgeApNumComboBox.Location = new Point(152, 29);
            this.BridgeApNumComboBox.MaxLength = 2;
            this.BridgeApNumComboBox.Name = "BridgeApNumComboBox";
            this.BridgeApNumComboBox.Size = new Size(82, 21);
            this.BridgeApNumComboBox.TabIndex = 4;
            this.BridgeApNumComboBox.SelectedIndexChanged += new EventHandler(this.BridgeApNum_SelectedIndexChanged);
            this.BridgeApNumComboBox.KeyPress += new KeyPressEventHandler(this.BridgeApNumComboBox_KeyPress);
            this.BridgeApNumComboBox.TextUpdate += new EventHandler(this.BridgeApNumComboBox_TextUpdate);
            // 
            // ActionDataStringComboBox
            // 
            this.ActionDataStringComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.ActionDataStringComboBox, 3);
            this.ActionDataStringComboBox.DataBindings.Add(new Binding("MaxLength", this.controlLimitsBindingSource, "MaxShortCodeTelephoneNumberLen", true));
            this.ActionDataStringComboBox.Location = new Point(3, 3);
            this.ActionDataStringComboBox.Name = "ActionDataStringComboBox";
            this.ActionDataStringComboBox.Size = new Size(346, 20);
            this.ActionDataStringComboBox.TabIndex = 2;
            this.ActionDataStringComboBox.TextChanged += new EventHandler(this.ActionDataStringComboBox_TextChanged);
            // 
            // PrimaryActionParamComboBox
            // 
            this.PrimaryActionParamComboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PrimaryActionParamComboBox.FormattingEnabled = true;
            this.PrimaryActionParamComboBox.Location = new Point(3, 29);
            this.PrimaryActionParamComboBox.Name = "PrimaryActionParamComboBox";
            this.PrimaryActionParamComboBox.Size = new Size(143, 21);
            this.PrimaryActionParamComboBox.TabIndex = 3;
            this.PrimaryActionParamComboBox.SelectedIndexChanged += new EventHandler(this.PrimaryActionParam_SelectedIndexChanged);
            this.PrimaryActionParamComboBox.TextChanged += new EventHandler(this.PrimaryActionParam_TextChanged);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // dc1
            // 
            this.dc1.Location = new Point(0, 0);
            this.dc1.Name = "dc1";
            this.dc1.Size = new Size(310, 21);
            this.dc1.TabIndex = 0;
            // 
            // SMActionDataInput
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SMActionDataInput";
            this.Size = new Size(352, 82);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
