/*
 * Shows a modal dialog that stands in for MessageBox, with an icon, a message label and up to
 * three designer-made buttons whose DialogResult becomes the value returned. Each static entry
 * point builds a fresh form, sets the caption and message, and configures icon and buttons. It
 * then calls ShowDialog and returns the result inside a using block, so the form is disposed after
 * closing. The Yes-to-all path rebuilds the button panel with two extra buttons and maps their
 * results back to Yes or No plus a ref flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Represents the Manager Message box
    /// </summary>
    public class MidMarketMessageBox : System.Windows.Forms.Form    
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private Label lbMessage;
        private PictureBox picIcon;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Third designer button, in column 1 of the button panel, returning DialogResult.No.
        /// SetIconAndButtons hides it for OK and OKCancel.
        /// </summary>
        private System.Windows.Forms.Button btnNo;

        public MidMarketMessageBox()
        {
            // Creates every control field; each other member dereferences those fields, so nothing
            // may touch them before this runs.
            InitializeComponent();
        }
        /// <summary>
        /// Index 0 is btnOK, 1 is btnNo and 2 is btnCancel; other indexes are ignored, and null or
        /// empty text keeps the current label. For example, {"Save", null, "Close"} relabels OK and
        /// Cancel and leaves No as it was.
        /// </summary>
        public void SetButtonText(int index, String text)
        {
            if(!String.IsNullOrEmpty(text))
            {
                switch (index)
                {
                    case 0:
                        btnOK.Text = text;
                        break;
                    case 1:
                        btnNo.Text = text;
                        break;
                    case 2:
                        btnCancel.Text = text;
                        break;
                }
            }
        }
        /// <summary>
        /// Static Method that will invoke this form.
        /// Simulates the System.Windows.Forms.MessageBox
        /// </summary>
        /// <param name="message">message to diaply</param>
        /// <param name="caption">caption of the dialog</param>
        /// <param name="buttons">buttons to be displayed</param>
        /// <param name="icon">icon to be displayed</param>
        /// <returns></returns>
        public static DialogResult Show(String message, String caption,
                                    MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // ShowDialog is called without an owner here; the result is copied out before the
            // using block disposes the form.
            using (MidMarketMessageBox msgBox = new MidMarketMessageBox())
            {
                msgBox.Text = caption;
                msgBox.lbMessage.Text = message;
                msgBox.SetIconAndButtons(buttons, icon);
                DialogResult result = msgBox.ShowDialog();
                return result;
            }
        }
        /// <summary>
        /// Static Method that will invoke this form but with the onotion to change the default text in the Buttons.
        /// Simulates the System.Windows.Forms.MessageBox
        /// </summary>
        /// <param name="message">message to diaply</param>
        /// <param name="caption">caption of the dialog</param>
        /// <param name="buttons">buttons to be displayed</param>
        /// <param name="icon">icon to be displayed</param>
        ///<param name="text">the text string array to display on each of the buttons</param>
        /// <returns></returns>
        public static DialogResult Show(String message, String caption,
                                    MessageBoxButtons buttons, MessageBoxIcon icon, String[] text)
        {
            using (MidMarketMessageBox msgBox = new MidMarketMessageBox())
            {
                msgBox.Text = caption;
                msgBox.lbMessage.Text = message;
                msgBox.SetIconAndButtons(buttons, icon);
                // Runs after SetIconAndButtons, so custom text overrides the Yes label set for
                // YesNo modes. The text array must be non-null, since its Length is read, and
                // entries past index 2 change nothing.
                for (int i = 0; i < text.Length; i++)
                    msgBox.SetButtonText(i, text[i]);
                DialogResult result = msgBox.ShowDialog();
                return result;
            }
        }
        /// <summary>
        /// Assigns the icon and the buttons based on the settings.
        /// </summary>
        private void SetIconAndButtons(MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            //icon settings
            switch (icon)
            {
                // MessageBoxIcon.Information, Stop/Error and Warning share values with Asterisk,
                // Hand and Exclamation, so these four cases also cover them. Any other icon value
                // leaves picIcon with the image applied from resources.
                case MessageBoxIcon.Asterisk://same as Information
                    picIcon.Image = System.Drawing.SystemIcons.Asterisk.ToBitmap();
                    break;
                case MessageBoxIcon.Hand://same as stop
                    picIcon.Image = System.Drawing.SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation: // same as warning
                    picIcon.Image = System.Drawing.SystemIcons.Exclamation.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    picIcon.Image = System.Drawing.SystemIcons.Question.ToBitmap();
                    break;
            }
            //Buttons settings
            switch (buttons)
            {
                // OK leaves only btnOK visible, and OKCancel leaves OK and Cancel. YesNo relabels
                // btnOK as Yes, returning Yes, beside btnNo, which keeps its resource text and
                // returns No. YesNoCancel shows all three buttons.
                case MessageBoxButtons.OK:
                    btnCancel.Visible = false;
                    btnNo.Visible = false;
                    break;
                case MessageBoxButtons.OKCancel:
                    btnNo.Visible = false;
                    break;
                case MessageBoxButtons.YesNo:
                    btnOK.Text = Galdevia.IPOffice.Manager.Properties.Resources.BOOLEANYES;
                    btnOK.DialogResult = DialogResult.Yes;
                    btnCancel.Visible = false;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    btnOK.Text = Galdevia.IPOffice.Manager.Properties.Resources.BOOLEANYES;
                    btnOK.DialogResult = DialogResult.Yes;
                    break;
                case MessageBoxButtons.AbortRetryIgnore://no implemented
                    break;
            }
        }
        /// <summary>
        /// Assigns the icon based on the settings.
        /// </summary>
        private void SetIcon(MessageBoxIcon icon)
        {
            //icon settings
            switch (icon)
            {
                // Same icon mapping as in SetIconAndButtons, kept separate so the Yes-to-all path
                // sets the icon without running the button switch over the buttons it is about to
                // rebuild.
                case MessageBoxIcon.Asterisk://same as Information
                    picIcon.Image = System.Drawing.SystemIcons.Asterisk.ToBitmap();
                    break;
                case MessageBoxIcon.Hand://same as stop
                    picIcon.Image = System.Drawing.SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation: // same as warning
                    picIcon.Image = System.Drawing.SystemIcons.Exclamation.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    picIcon.Image = System.Drawing.SystemIcons.Question.ToBitmap();
                    break;
            }
        }
        /// <summary>
        /// In this mode CANCEL button will not be visible
        /// YES, NO, YES to ALL, NO to ALL
        /// </summary>
        private void SetYestoAllNoToAllMode()
        {

            //CANCEL Button is not Visible
            btnCancel.Visible = false;

            // btnOK and btnNo become the Yes and No buttons, given a 24-pixel height and system
            // flat style to match the two new buttons.
            btnOK.Text = Galdevia.IPOffice.Manager.Properties.Resources.BOOLEANYES;
            btnOK.DialogResult = DialogResult.Yes;
            btnOK.Height = 24;
            btnOK.FlatStyle = FlatStyle.System;

            btnNo.Text = Galdevia.IPOffice.Manager.Properties.Resources.BOOLEANNO;
            btnNo.DialogResult = DialogResult.No;
            btnNo.Height = 24;
            btnNo.FlatStyle = FlatStyle.System;

            // The two extra buttons have no fields, so their DialogResult is the only thing that
            // identifies them: Retry means yes-to-all and Abort means no-to-all.
            // ShowYesToAllNoToAllMessage decodes both values. Their labels are literal strings,
            // not resources.
            Button btnYesToAll = new Button();
            btnYesToAll.Text = "Yes To All";
            btnYesToAll.DialogResult = DialogResult.Retry;
            btnYesToAll.Height = 24;
            btnYesToAll.FlatStyle = FlatStyle.System;

            Button btnNoToAll = new Button();
            btnNoToAll.DialogResult = DialogResult.Abort;
            btnNoToAll.Text = "No To All";
            btnNoToAll.Height = 24;
            btnNoToAll.FlatStyle = FlatStyle.System;

            // The row-count guard keeps RowStyles[1] from being read when the outer panel has a
            // single row.
            if(tableLayoutPanel1.RowCount > 1)
                tableLayoutPanel1.RowStyles[1].Height = 71;

            // Clearing drops the designer's placement, and the panel is refilled with four
            // columns: OK at 0, Yes To All at 1, No at 2 and No To All at 3. btnCancel is added to
            // cell 2 before btnNo takes that cell; it stays hidden.
            tableLayoutPanel2.Controls.Clear();
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            tableLayoutPanel2.Controls.Add(btnYesToAll, 1, 0);
            tableLayoutPanel2.Controls.Add(this.btnNo, 2, 0);
            tableLayoutPanel2.Controls.Add(btnNoToAll, 3, 0);
            tableLayoutPanel2.AutoSize = true;
            // Removing and re-adding moves the button panel to column 0, row 2, spanning four
            // columns, instead of the designer's column 1 with span 3.
            tableLayoutPanel1.Controls.Remove(tableLayoutPanel2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 4);
            btnOK.DialogResult = DialogResult.Yes;

            // Replaces the designer's SizableToolWindow border with a fixed dialog border for this
            // mode.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;

            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Padding = new Padding(8);
            tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// show a message box with option to apply to all 
        /// with yes no cancel yestoall and no to all
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="message"></param>
        /// <param name="caption"></param>
        /// <param name="icon"></param>
        /// <param name="applyToAll"></param>
        /// <returns></returns>
        public static DialogResult ShowYesToAllNoToAllMessage(Form parent, String message, String caption,
                                    MessageBoxIcon icon, ref bool applyToAll)
        {
            DialogResult result;
            using (MidMarketMessageBox msgBox = new MidMarketMessageBox())
            {
                msgBox.Text = caption;
                msgBox.lbMessage.Text = message;
                msgBox.SetIcon(icon);
                msgBox.SetYestoAllNoToAllMode();
                // The flag is reset before showing, so a plain Yes, a plain No, or closing the
                // window reports false.
                applyToAll = false;
                // Unlike Show, this dialog is owned by the parent form passed in.
                result = msgBox.ShowDialog(parent);
                switch (result)
                {
                    // Retry and Abort are translated back to Yes and No with applyToAll set to
                    // true. Every other result, such as Cancel when the window is closed, is
                    // returned unchanged.
                    case DialogResult.Retry:
                        //this is ytoall
                        result = DialogResult.Yes;
                        applyToAll = true;
                        break;
                    case DialogResult.Abort:
                        //this is no to all
                        result = DialogResult.No;
                        applyToAll = true;
                        break;                        
                }
                return result;
            }
        }
        /// <summary>
        /// Added on to free resources used by this form.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the components container, and only when it was
            // created; the base form disposes its child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MidMarketMessageBox));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbMessage = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lbMessage, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.picIcon, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbMessage
            // 
            resources.ApplyResources(this.lbMessage, "lbMessage");
            this.tableLayoutPanel1.SetColumnSpan(this.lbMessage, 2);
            this.lbMessage.Name = "lbMessage";
            // 
            // picIcon
            // 
            resources.ApplyResources(this.picIcon, "picIcon");
            this.picIcon.Name = "picIcon";
            this.picIcon.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnNo, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            resources.ApplyResources(this.btnNo, "btnNo");
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Name = "btnNo";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // MidMarketMessageBox
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MidMarketMessageBox";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
