/*
 * Shows a dialog that collects an output file name plus either a config version (create) or an
 * existing template file (edit), then starts Manager.exe from the application folder with
 * command-line arguments built from those inputs. The mode flag given to the constructor decides
 * which controls are visible. The OK handler later reads that visibility to know which mode it is
 * in. Text-change handlers enable OK, and the OK click validates the name, builds the arguments,
 * launches the process and closes both this form and the main form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Security;
using System.Text;
using System.Threading;
using Galdevia.IPOffice.Localise;
using UpgdWiz;
using System.Windows.Forms;


namespace Galdevia.IPOffice.Manager
{
    public class TemplateForm : System.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog inputFileDialog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtInputFile;
        private System.Windows.Forms.Label lblInputFile;
        private System.Windows.Forms.Label lblOutputFile;
        private System.Windows.Forms.TextBox txtOutputFileName;
        private System.Windows.Forms.Label lblSelectVersion;
        private System.Windows.Forms.ComboBox cmbSelectVersion;
        private System.Windows.Forms.Button btnBrowseFile;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        public TemplateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode shows the input-file row and hides the version picker, and create mode does
        /// the reverse; OK starts disabled either way and is only enabled later by the text-change
        /// handlers.
        /// </summary>
        public TemplateForm(bool isEditMode)
        {
            InitializeComponent();
            // Selecting the first of the four items means create mode never reaches btnOk_Click
            // with a null SelectedItem.
            this.cmbSelectVersion.SelectedIndex = 0;
            
            // If we are creating a new template we only need to select a version 
            if (isEditMode)
            {
                this.Text = Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_EDIT;
                this.lblInputFile.Visible = true;
                this.txtInputFile.Visible = true;
                this.btnBrowseFile.Visible = true;
                this.btnOk.Enabled = false;
                this.cmbSelectVersion.Visible = false;
                this.lblSelectVersion.Visible = false;
            }
            else
            {
                this.Text = Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_CREATE;
                this.lblInputFile.Visible = false;
                this.txtInputFile.Visible = false;
                this.btnBrowseFile.Visible = false;
                this.btnOk.Enabled = false;
                this.cmbSelectVersion.Visible = true;
                this.lblSelectVersion.Visible = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string baseDir = System.Windows.Forms.Application.StartupPath;
            string outputFileName = txtOutputFileName.Text;

            // The first invalid character found in the order GetInvalidFileNameChars returns is
            // reported, for example '/' in "a/b"; the handler then refocuses the name box and
            // returns without launching anything.
            char[] arrInvalid = Path.GetInvalidFileNameChars();
            foreach (char invalidChar in arrInvalid)
            {
                if (outputFileName.Contains(invalidChar))
                {
                    UpgradeWiz.ShowMessageBox(this,
                        string.Format(LocalisedString.GetString("OUTFILE_NAME_ERROR"), invalidChar.ToString()),
                        "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtOutputFileName.Focus();
                    return;
                }
            }

            Process process = new Process();
            // A name "site1" becomes "site1.cfg" in the startup folder; the extension is always
            // appended, so a typed ".cfg" would end up doubled.
            string outputFile = baseDir + "\\" + outputFileName + ".cfg";
            string controlType = "IP Office";
            string templateAction = string.Empty;
            string launch = "Template";
            string type = "ABGSystem";
            string select = "0";
            string strVersion;
            string args = string.Empty;

            // The mode is not stored, so it is inferred from whether the constructor made the
            // input-file box visible.
            if (this.txtInputFile.Visible)
            {
                // We are editing a template, to get the version we first need to read it
                string inputFile = txtInputFile.Text;

                ManagedCfgSystem cfgSystem = new ManagedCfgSystem();

                // We have to read off the config version bytes in the input file to be able to open
                // it properly
                bool result = cfgSystem.FingerPrintFromFile(inputFile);
                if (result)
                {
                    templateAction = "edit";

                    cfgSystem.OpenTemplateFile(inputFile, TemplateType.eTemplateABG);

                    // The version is formed as "major.minor", so a fingerprint of major 9 and
                    // minor 1 gives "9.1".
                    strVersion = cfgSystem.GetFingerPrintMajor().ToString() + "." +
                                    cfgSystem.GetFingerPrintMinor().ToString();
                    // Edit arguments carry /input with the source file; the create branch builds
                    // the same string without it.
                    args = "/input:\"" + inputFile +
                            "\" /output:\"" + outputFile +
                            "\" /systemtype:\"" + controlType +
                            "\" /action:" + templateAction +
                            " /launch:" + launch +
                            " /type:" + type +
                            " /select:" + select +
                            " /version:" + strVersion +
                            " /suppresswarning:true";
                }
                else
                {
                    UpgradeWiz.ShowMessageBox(this,
                        LocalisedString.GetString("INFILE_VERSION_ERROR"),
                        "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                templateAction = "new";
                // The item text comes from resources, so only an exact "Version " prefix is
                // stripped: "Version 9.1" becomes "9.1", while any other wording is passed through
                // whole.
                strVersion = cmbSelectVersion.SelectedItem.ToString().Replace("Version ", "");

                args = "/output:\"" + outputFile +
                        "\" /systemtype:\"" + controlType +
                        "\" /action:" + templateAction +
                        " /launch:" + launch +
                        " /type:" + type +
                        " /select:" + select +
                        " /version:" + strVersion +
                        " /suppresswarning:true";
            }

            process.StartInfo = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\\\Manager.exe", args);
            process.EnableRaisingEvents = true;
            process.Start();
            // Blocks the UI thread for two seconds after the start, before any window is closed.
            Thread.Sleep(2000);

            this.Close();

            // The main window is closed as well, so after a launch neither window stays open.
            MainForm.Instance.Close();
        }

        private void btnBrowseFile_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == this.inputFileDialog.ShowDialog())
            {
                this.txtInputFile.Text = this.inputFileDialog.FileName;
            }
        }

        /// <summary>
        /// In edit mode this and txtInputFile_TextChanged both set OK, so its state follows
        /// whichever box was edited last.
        /// </summary>
        private void txtOutputFileName_TextChanged(object sender, EventArgs e)
        {
            if (txtOutputFileName.Text != string.Empty)
            {
                btnOk.Enabled = true;
            }
            else
            {
                btnOk.Enabled = false;
            }
        }

        private void txtInputFile_TextChanged(object sender, EventArgs e)
        {
            // In create mode the input box is hidden, so only the output name controls OK.
            if (txtInputFile.Visible)
            {
                if (txtInputFile.Text != string.Empty)
                {
                    btnOk.Enabled = true;
                }
                else
                {
                    btnOk.Enabled = false;
                }
            }
        }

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
        /// Designer setup places the controls in a three-column grid, fills the version list from
        /// four resource strings, and wires the click and text-change handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateForm));
            this.inputFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtInputFile = new System.Windows.Forms.TextBox();
            this.lblInputFile = new System.Windows.Forms.Label();
            this.lblOutputFile = new System.Windows.Forms.Label();
            this.txtOutputFileName = new System.Windows.Forms.TextBox();
            this.lblSelectVersion = new System.Windows.Forms.Label();
            this.cmbSelectVersion = new System.Windows.Forms.ComboBox();
            this.btnBrowseFile = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputFileDialog
            // 
            this.inputFileDialog.DefaultExt = "cfg";
            this.inputFileDialog.FileName = "openFileDialog1";
            resources.ApplyResources(this.inputFileDialog, "inputFileDialog");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.txtInputFile, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblInputFile, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOutputFile, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOutputFileName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSelectVersion, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbSelectVersion, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnBrowseFile, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtInputFile
            // 
            resources.ApplyResources(this.txtInputFile, "txtInputFile");
            this.txtInputFile.Name = "txtInputFile";
            this.txtInputFile.TextChanged += new System.EventHandler(this.txtInputFile_TextChanged);
            // 
            // lblInputFile
            // 
            resources.ApplyResources(this.lblInputFile, "lblInputFile");
            this.lblInputFile.Name = "lblInputFile";
            // 
            // lblOutputFile
            // 
            resources.ApplyResources(this.lblOutputFile, "lblOutputFile");
            this.lblOutputFile.Name = "lblOutputFile";
            // 
            // txtOutputFileName
            // 
            resources.ApplyResources(this.txtOutputFileName, "txtOutputFileName");
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.TextChanged += new System.EventHandler(this.txtOutputFileName_TextChanged);
            // 
            // lblSelectVersion
            // 
            resources.ApplyResources(this.lblSelectVersion, "lblSelectVersion");
            this.lblSelectVersion.Name = "lblSelectVersion";
            // 
            // cmbSelectVersion
            // 
            resources.ApplyResources(this.cmbSelectVersion, "cmbSelectVersion");
            this.cmbSelectVersion.FormattingEnabled = true;
            this.cmbSelectVersion.Items.AddRange(new object[] {
            resources.GetString("cmbSelectVersion.Items"),
            resources.GetString("cmbSelectVersion.Items1"),
            resources.GetString("cmbSelectVersion.Items2"),
            resources.GetString("cmbSelectVersion.Items3")});
            this.cmbSelectVersion.Name = "cmbSelectVersion";
            // 
            // btnBrowseFile
            // 
            resources.ApplyResources(this.btnBrowseFile, "btnBrowseFile");
            this.btnBrowseFile.Name = "btnBrowseFile";
            this.btnBrowseFile.UseVisualStyleBackColor = true;
            this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.btnOk, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // TemplateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TemplateForm";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
