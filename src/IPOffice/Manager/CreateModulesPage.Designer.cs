namespace Galdevia.IPOffice.Manager
{
    partial class CreateModulesPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateModulesPage));
            this.ControlUnitImageGroupBox = new System.Windows.Forms.GroupBox();
            this.Modules_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.Slot6ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot4ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot3ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot2ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot1ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot1PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot2PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot3PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot4PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot5PictureBox = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Slot6PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot11PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot10PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot9PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot8PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot7PictureBox = new System.Windows.Forms.PictureBox();
            this.Slot12PictureBox = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Slot12ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot11ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot10ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot9ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot8ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot7ComboBox = new System.Windows.Forms.ComboBox();
            this.Slot5ComboBox = new System.Windows.Forms.ComboBox();
            this.ControlUnitImageGroupBox.SuspendLayout();
            this.Modules_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Slot1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot3PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot4PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot5PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot6PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot11PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot10PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot9PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot8PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot7PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot12PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ControlUnitImageGroupBox
            // 
            resources.ApplyResources(this.ControlUnitImageGroupBox, "ControlUnitImageGroupBox");
            this.ControlUnitImageGroupBox.Controls.Add(this.Modules_TLP);
            this.ControlUnitImageGroupBox.Name = "ControlUnitImageGroupBox";
            this.ControlUnitImageGroupBox.TabStop = false;
            // 
            // Modules_TLP
            // 
            resources.ApplyResources(this.Modules_TLP, "Modules_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.Modules_TLP.Controls.Add(this.Slot6ComboBox, 2, 5);
            this.Modules_TLP.Controls.Add(this.Slot4ComboBox, 2, 3);
            this.Modules_TLP.Controls.Add(this.Slot3ComboBox, 2, 2);
            this.Modules_TLP.Controls.Add(this.Slot2ComboBox, 2, 1);
            this.Modules_TLP.Controls.Add(this.Slot1ComboBox, 2, 0);
            this.Modules_TLP.Controls.Add(this.Slot1PictureBox, 1, 0);
            this.Modules_TLP.Controls.Add(this.Slot2PictureBox, 1, 1);
            this.Modules_TLP.Controls.Add(this.Slot3PictureBox, 1, 2);
            this.Modules_TLP.Controls.Add(this.Slot4PictureBox, 1, 3);
            this.Modules_TLP.Controls.Add(this.Slot5PictureBox, 1, 4);
            this.Modules_TLP.Controls.Add(this.label13, 0, 11);
            this.Modules_TLP.Controls.Add(this.Slot6PictureBox, 1, 5);
            this.Modules_TLP.Controls.Add(this.Slot11PictureBox, 1, 10);
            this.Modules_TLP.Controls.Add(this.Slot10PictureBox, 1, 9);
            this.Modules_TLP.Controls.Add(this.Slot9PictureBox, 1, 8);
            this.Modules_TLP.Controls.Add(this.Slot8PictureBox, 1, 7);
            this.Modules_TLP.Controls.Add(this.Slot7PictureBox, 1, 6);
            this.Modules_TLP.Controls.Add(this.Slot12PictureBox, 1, 11);
            this.Modules_TLP.Controls.Add(this.label12, 0, 10);
            this.Modules_TLP.Controls.Add(this.label9, 0, 7);
            this.Modules_TLP.Controls.Add(this.label11, 0, 9);
            this.Modules_TLP.Controls.Add(this.label10, 0, 8);
            this.Modules_TLP.Controls.Add(this.label2, 0, 0);
            this.Modules_TLP.Controls.Add(this.label7, 0, 5);
            this.Modules_TLP.Controls.Add(this.label6, 0, 4);
            this.Modules_TLP.Controls.Add(this.label5, 0, 3);
            this.Modules_TLP.Controls.Add(this.label4, 0, 2);
            this.Modules_TLP.Controls.Add(this.label3, 0, 1);
            this.Modules_TLP.Controls.Add(this.label8, 0, 6);
            this.Modules_TLP.Controls.Add(this.Slot12ComboBox, 2, 11);
            this.Modules_TLP.Controls.Add(this.Slot11ComboBox, 2, 10);
            this.Modules_TLP.Controls.Add(this.Slot10ComboBox, 2, 9);
            this.Modules_TLP.Controls.Add(this.Slot9ComboBox, 2, 8);
            this.Modules_TLP.Controls.Add(this.Slot8ComboBox, 2, 7);
            this.Modules_TLP.Controls.Add(this.Slot7ComboBox, 2, 6);
            this.Modules_TLP.Controls.Add(this.Slot5ComboBox, 2, 4);
            this.Modules_TLP.Name = "Modules_TLP";
            // 
            // Slot6ComboBox
            // 
            resources.ApplyResources(this.Slot6ComboBox, "Slot6ComboBox");
            this.Slot6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot6ComboBox.FormattingEnabled = true;
            this.Slot6ComboBox.Name = "Slot6ComboBox";
            this.Slot6ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot6ComboBox_SelectedIndexChanged);
            // 
            // Slot4ComboBox
            // 
            resources.ApplyResources(this.Slot4ComboBox, "Slot4ComboBox");
            this.Slot4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot4ComboBox.FormattingEnabled = true;
            this.Slot4ComboBox.Name = "Slot4ComboBox";
            this.Slot4ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot4ComboBox_SelectedIndexChanged);
            // 
            // Slot3ComboBox
            // 
            resources.ApplyResources(this.Slot3ComboBox, "Slot3ComboBox");
            this.Slot3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot3ComboBox.FormattingEnabled = true;
            this.Slot3ComboBox.Name = "Slot3ComboBox";
            this.Slot3ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot3ComboBox_SelectedIndexChanged);
            // 
            // Slot2ComboBox
            // 
            resources.ApplyResources(this.Slot2ComboBox, "Slot2ComboBox");
            this.Slot2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot2ComboBox.FormattingEnabled = true;
            this.Slot2ComboBox.Name = "Slot2ComboBox";
            this.Slot2ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot2ComboBox_SelectedIndexChanged);
            // 
            // Slot1ComboBox
            // 
            resources.ApplyResources(this.Slot1ComboBox, "Slot1ComboBox");
            this.Slot1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot1ComboBox.FormattingEnabled = true;
            this.Slot1ComboBox.Name = "Slot1ComboBox";
            this.Slot1ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot1ComboBox_SelectedIndexChanged);
            // 
            // Slot1PictureBox
            // 
            this.Slot1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot1PictureBox, "Slot1PictureBox");
            this.Slot1PictureBox.Name = "Slot1PictureBox";
            this.Slot1PictureBox.TabStop = false;
            // 
            // Slot2PictureBox
            // 
            this.Slot2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot2PictureBox, "Slot2PictureBox");
            this.Slot2PictureBox.Name = "Slot2PictureBox";
            this.Slot2PictureBox.TabStop = false;
            // 
            // Slot3PictureBox
            // 
            this.Slot3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot3PictureBox, "Slot3PictureBox");
            this.Slot3PictureBox.Name = "Slot3PictureBox";
            this.Slot3PictureBox.TabStop = false;
            // 
            // Slot4PictureBox
            // 
            this.Slot4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot4PictureBox, "Slot4PictureBox");
            this.Slot4PictureBox.Name = "Slot4PictureBox";
            this.Slot4PictureBox.TabStop = false;
            // 
            // Slot5PictureBox
            // 
            this.Slot5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot5PictureBox, "Slot5PictureBox");
            this.Slot5PictureBox.Name = "Slot5PictureBox";
            this.Slot5PictureBox.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // Slot6PictureBox
            // 
            this.Slot6PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot6PictureBox, "Slot6PictureBox");
            this.Slot6PictureBox.Name = "Slot6PictureBox";
            this.Slot6PictureBox.TabStop = false;
            // 
            // Slot11PictureBox
            // 
            this.Slot11PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot11PictureBox, "Slot11PictureBox");
            this.Slot11PictureBox.Name = "Slot11PictureBox";
            this.Slot11PictureBox.TabStop = false;
            // 
            // Slot10PictureBox
            // 
            this.Slot10PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot10PictureBox, "Slot10PictureBox");
            this.Slot10PictureBox.Name = "Slot10PictureBox";
            this.Slot10PictureBox.TabStop = false;
            // 
            // Slot9PictureBox
            // 
            this.Slot9PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot9PictureBox, "Slot9PictureBox");
            this.Slot9PictureBox.Name = "Slot9PictureBox";
            this.Slot9PictureBox.TabStop = false;
            // 
            // Slot8PictureBox
            // 
            this.Slot8PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot8PictureBox, "Slot8PictureBox");
            this.Slot8PictureBox.Name = "Slot8PictureBox";
            this.Slot8PictureBox.TabStop = false;
            // 
            // Slot7PictureBox
            // 
            this.Slot7PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot7PictureBox, "Slot7PictureBox");
            this.Slot7PictureBox.Name = "Slot7PictureBox";
            this.Slot7PictureBox.TabStop = false;
            // 
            // Slot12PictureBox
            // 
            this.Slot12PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Slot12PictureBox, "Slot12PictureBox");
            this.Slot12PictureBox.Name = "Slot12PictureBox";
            this.Slot12PictureBox.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // Slot12ComboBox
            // 
            resources.ApplyResources(this.Slot12ComboBox, "Slot12ComboBox");
            this.Slot12ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot12ComboBox.FormattingEnabled = true;
            this.Slot12ComboBox.Name = "Slot12ComboBox";
            this.Slot12ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot12ComboBox_SelectedIndexChanged);
            // 
            // Slot11ComboBox
            // 
            resources.ApplyResources(this.Slot11ComboBox, "Slot11ComboBox");
            this.Slot11ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot11ComboBox.FormattingEnabled = true;
            this.Slot11ComboBox.Name = "Slot11ComboBox";
            this.Slot11ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot11ComboBox_SelectedIndexChanged);
            // 
            // Slot10ComboBox
            // 
            resources.ApplyResources(this.Slot10ComboBox, "Slot10ComboBox");
            this.Slot10ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot10ComboBox.FormattingEnabled = true;
            this.Slot10ComboBox.Name = "Slot10ComboBox";
            this.Slot10ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot10ComboBox_SelectedIndexChanged);
            // 
            // Slot9ComboBox
            // 
            resources.ApplyResources(this.Slot9ComboBox, "Slot9ComboBox");
            this.Slot9ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot9ComboBox.FormattingEnabled = true;
            this.Slot9ComboBox.Name = "Slot9ComboBox";
            this.Slot9ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot9ComboBox_SelectedIndexChanged);
            // 
            // Slot8ComboBox
            // 
            resources.ApplyResources(this.Slot8ComboBox, "Slot8ComboBox");
            this.Slot8ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot8ComboBox.FormattingEnabled = true;
            this.Slot8ComboBox.Name = "Slot8ComboBox";
            this.Slot8ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot8ComboBox_SelectedIndexChanged);
            // 
            // Slot7ComboBox
            // 
            resources.ApplyResources(this.Slot7ComboBox, "Slot7ComboBox");
            this.Slot7ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot7ComboBox.FormattingEnabled = true;
            this.Slot7ComboBox.Name = "Slot7ComboBox";
            this.Slot7ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot7ComboBox_SelectedIndexChanged);
            // 
            // Slot5ComboBox
            // 
            resources.ApplyResources(this.Slot5ComboBox, "Slot5ComboBox");
            this.Slot5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Slot5ComboBox.FormattingEnabled = true;
            this.Slot5ComboBox.Name = "Slot5ComboBox";
            this.Slot5ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot5ComboBox_SelectedIndexChanged);
            // 
            // CreateModulesPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ControlUnitImageGroupBox);
            this.MaximumSize = new System.Drawing.Size(500, 344);
            this.Name = "CreateModulesPage";
            this.ControlUnitImageGroupBox.ResumeLayout(false);
            this.ControlUnitImageGroupBox.PerformLayout();
            this.Modules_TLP.ResumeLayout(false);
            this.Modules_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Slot1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot3PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot4PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot5PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot6PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot11PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot10PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot9PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot8PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot7PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slot12PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox ControlUnitImageGroupBox;
        private System.Windows.Forms.TableLayoutPanel Modules_TLP;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox Slot6PictureBox;
        private System.Windows.Forms.PictureBox Slot11PictureBox;
        private System.Windows.Forms.PictureBox Slot10PictureBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox Slot9PictureBox;
        private System.Windows.Forms.PictureBox Slot8PictureBox;
        private System.Windows.Forms.PictureBox Slot7PictureBox;
        private System.Windows.Forms.PictureBox Slot12PictureBox;
        private System.Windows.Forms.PictureBox Slot1PictureBox;
        private System.Windows.Forms.PictureBox Slot2PictureBox;
        private System.Windows.Forms.PictureBox Slot3PictureBox;
        private System.Windows.Forms.PictureBox Slot4PictureBox;
        private System.Windows.Forms.PictureBox Slot5PictureBox;
        private System.Windows.Forms.ComboBox Slot6ComboBox;
        private System.Windows.Forms.ComboBox Slot4ComboBox;
        private System.Windows.Forms.ComboBox Slot3ComboBox;
        private System.Windows.Forms.ComboBox Slot2ComboBox;
        private System.Windows.Forms.ComboBox Slot1ComboBox;
        private System.Windows.Forms.ComboBox Slot12ComboBox;
        private System.Windows.Forms.ComboBox Slot11ComboBox;
        private System.Windows.Forms.ComboBox Slot10ComboBox;
        private System.Windows.Forms.ComboBox Slot9ComboBox;
        private System.Windows.Forms.ComboBox Slot8ComboBox;
        private System.Windows.Forms.ComboBox Slot7ComboBox;
        private System.Windows.Forms.ComboBox Slot5ComboBox;
    }
}
