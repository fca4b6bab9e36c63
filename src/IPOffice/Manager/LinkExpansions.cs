/*
 * Runs a dialog that links two systems of the loaded SCN with a new IP Office line. The
 * constructor fills the first combo with eligible systems. Picking one refills the second combo
 * and enables it. Picking a second system enables the link type group. The link type decides
 * whether a password is needed. For the web socket types, the password handlers enable OK only
 * once both entries match and are long enough. OK finds both nodes again by name and calls
 * LinkExpansionTo. Each upstream change first resets all downstream state through the
 * MakeXxxDefault methods, so no stale choice survives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.SecurityManager;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// This dialog appears when the "Link to Expansion" menu item handler is invoked.
    /// It has two combos, both of which list the available expansions in the SCN.
    /// When the user selects an expansion from the first combo, the second combo gets populated with all expansions, except those which are
    /// directly linked to the expansion that is selected in the first combo. The 'OK' button is disabled.
    /// </summary>
    public class LinkExpansions : Form
    {
        #region Private Data Members
		/// <summary>
		/// The current SCN.
		/// </summary>
		private SCN _loadedSCN;

        /// <summary>
        /// Owns the two error providers, so disposing it in Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cbFirstExp;
        private System.Windows.Forms.Label lbFirstExp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox cbSecondExp;
        private System.Windows.Forms.Label lbSecondExp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbLineConf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton rbLinkWebSocket;
        private System.Windows.Forms.RadioButton rbLinkSCN;
        private System.Windows.Forms.RadioButton rbLinkSecuredWebSocket;
        private System.Windows.Forms.GroupBox gbLineCredentials;
        private System.Windows.Forms.TableLayoutPanel tblLayoutGateway;
        private System.Windows.Forms.Label lblPassword;
        private SecTextBox txtPassword;
        private Label lblConfirmPassword;
        private SecTextBox txtReenterPassword;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbLinkType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.ErrorProvider errorProviderMinPwdLength;
        private System.Windows.Forms.ErrorProvider errorProviderPwdConfirm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkExpansions"/> class.
        /// </summary>
        /// <param name="loadedSCN">The loaded SCN.</param>
        public LinkExpansions(SCN loadedSCN)
        {
            // The SCN is the only source for both combo lists and for the node lookup in
            // btnOK_Click, so it must be stored before the first combo is filled.
            this._loadedSCN = loadedSCN;
            // The calls below change control state, so they must run after the controls exist. The
            // designer also loads placeholder resource items into both combos, and these are
            // replaced when the combos are refilled.
            InitializeComponent();
            btnOK.Enabled = false;
            EnableSecondExpansion(false);
            EnableLineType(false);
            ShowLineConf(false);
            // Called last so the combo is filled into a dialog whose later stages are already
            // disabled.
            AddExpansionsToFirstExpComboBox();
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Fills the first expansion combo box.
        /// </summary>
        private void AddExpansionsToFirstExpComboBox()
        {
            // Removes the designer's resource items as well as anything from an earlier fill.
            cbFirstExp.Items.Clear();

            foreach (SCNNode sCNNode in _loadedSCN.SCNElements)
            {
                if (sCNNode.AttachedSystem != null)
                {
                    // The cast assumes every attached system is a ManagedRecord; any other type
                    // throws InvalidCastException here.
                    ManagedRecord attachedSystemAsMR = (ManagedRecord)sCNNode.AttachedSystem;

                    // Only systems with Version91AndHigher that are neither the primary nor the
                    // secondary server can start a link.
                    if (attachedSystemAsMR.Version91AndHigher && !sCNNode.AttachedSystem.IsPrimaryServer && !sCNNode.AttachedSystem.IsSecondaryServer)
                    {
                        cbFirstExp.Items.Add(sCNNode.AttachedSystem.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the second expansion combo box.
        /// </summary>
        private void AddExpansionsToSecondExpComboBox()
        {
            cbSecondExp.Items.Clear();

            // With nothing selected in the first combo, the second combo is left empty.
            if (cbFirstExp.SelectedIndex != -1)
            {
                SCNNode firstMSN = null;

                // Get firstMSN, we will need it a few times in the future.

                string firstExpName = cbFirstExp.Text;

                // Finds the node behind the first selection with the same filter used to fill the
                // first combo. If two systems share a name, the first one in SCNElements is used.
                foreach (SCNNode sCNNode in _loadedSCN.SCNElements)
                {
                    if (sCNNode.AttachedSystem != null)
                    {
                        ManagedRecord attachedSystemAsMR = (ManagedRecord)sCNNode.AttachedSystem;

                        if (attachedSystemAsMR.Version91AndHigher && !sCNNode.AttachedSystem.IsPrimaryServer && !sCNNode.AttachedSystem.IsSecondaryServer)
                        {
                            if (firstMSN == null)
                            {
                                if (sCNNode.AttachedSystem.Name == firstExpName)
                                {
                                    firstMSN = sCNNode;
                                    break;
                                }
                            }
                        }
                    }
                }

                // Now we know the first MSN, we need to add all SCNNodes (other than the ones to which/from which
                //IP Office lines already exist) to the combo, except for firstMSN and the Primary and Secondary servers.

                foreach (SCNNode sCNNode in _loadedSCN.SCNElements)
                {
                    if (sCNNode.AttachedSystem != null)
                    {
                        // Unlike the first list, no version check is applied here, so any system
                        // that is not a primary or secondary server can be a target.
                        if (!sCNNode.AttachedSystem.IsPrimaryServer && !sCNNode.AttachedSystem.IsSecondaryServer)
                        {
                            string candidateName = sCNNode.AttachedSystem.Name;

                            // Drops the first system itself and every node that HasIPOfficeLineTo
                            // reports as already linked to it. Example: with systems A, B and C
                            // and a line A–B, choosing A leaves only C.
                            if (candidateName != cbFirstExp.SelectedItem.ToString() && !firstMSN.HasIPOfficeLineTo(sCNNode))
                            {
                                cbSecondExp.Items.Add(sCNNode.AttachedSystem.Name);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the second expansion default.
        /// </summary>
        private void MakeSecondExpansionDefault()
        {
            // If something was selected, clearing the selection raises
            // cbSecondExp_SelectedIndexChanged. That handler resets the line type and disables it
            // before the list is rebuilt.
            cbSecondExp.SelectedIndex = -1;
            AddExpansionsToSecondExpComboBox();
        }

        /// <summary>
        /// Makes the type of the line default.
        /// </summary>
        private void MakeLineTypeDefault()
        {
            // Matches the designer default. CheckedChanged, and so rbLinkType_CheckedChanged,
            // fires only when the checked radio actually changes.
            rbLinkSecuredWebSocket.Checked = true;
        }

        /// <summary>
        /// Makes the line configuration (link password) default.
        /// </summary>
        private void MakeLineConfDefault()
        {
            // Clearing a non-empty box raises its TextChanged handler, which sets the error icons
            // again. OK is disabled below in any case, because the handlers might not run.
            txtPassword.Text = "";
            txtReenterPassword.Text = "";
            btnOK.Enabled = false;
        }

        /// <summary>
        /// Enables the second expansion.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        private void EnableSecondExpansion(bool enable)
        {
            cbSecondExp.Enabled = enable;
        }

        /// <summary>
        /// Enables the type of the line conf.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        private void EnableLineType(bool enable)
        {
            // Disabling only greys out the group and leaves the credentials visibility as it is.
            // Callers that disable also call ShowLineConf(false) themselves.
            gbLineConf.Enabled = enable;

            if (enable)
            {
                // The SCN (partner) link type takes no password, so the credentials are shown only
                // for the web socket types.
                if (!rbLinkSCN.Checked)
                {
                    ShowLineConf(true);
                }
            }
        }

        /// <summary>
        /// Shows the line conf.
        /// </summary>
        /// <param name="show">if set to <c>true</c> [show].</param>
        private void ShowLineConf(bool show)
        {
            gbLineCredentials.Visible = show;
        }
        #endregion

        #region Form Controls Events

        /// <summary>
        /// Handles the CheckedChanged event of the rbLinkType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void rbLinkType_CheckedChanged(object sender, System.EventArgs e)
        {
            // Clears the password first so a password never carries over to another type. Each
            // radio switch raises this handler twice, once for the unchecked radio and once for
            // the checked one, and the second call sees the final state. SCN links can be
            // confirmed at once; web socket links need a valid password first.
            MakeLineConfDefault();

            if (rbLinkSCN.Checked)
            {
                ShowLineConf(false);
                btnOK.Enabled = true;
            }
            else if (rbLinkWebSocket.Checked)
            {
                ShowLineConf(true);
                btnOK.Enabled = false;
            }
            else if (rbLinkSecuredWebSocket.Checked)
            {
                ShowLineConf(true);
                btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbFirstExp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbFirstExp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Resets the second combo, link type and password before deciding what to enable, so
            // no choice made for the previous first system remains.
            MakeSecondExpansionDefault();
            MakeLineTypeDefault();
            MakeLineConfDefault();

            if (cbFirstExp.SelectedIndex != -1)
                EnableSecondExpansion(true);
            else
            {
                // Nothing is selected, so every later stage is disabled and hidden.
                EnableSecondExpansion(false);
                EnableLineType(false);
                ShowLineConf(false);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbSecondExp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbSecondExp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A new target resets the link type and password. The line type group is enabled only
            // while a target is selected.
            MakeLineTypeDefault();
            MakeLineConfDefault();

            if (cbSecondExp.SelectedIndex != -1)
                EnableLineType(true);
            else
            {
                EnableLineType(false);
                ShowLineConf(false);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SCNNode firstMSN = null;
            SCNNode secondMSN = null;

            // The combos hold names only, so the names act as keys for finding the nodes again.
            string firstExpName = cbFirstExp.Text;
            string secondExpName = cbSecondExp.Text;

            foreach (SCNNode sCNNode in _loadedSCN.SCNElements)
            {
                if (sCNNode.AttachedSystem != null)
                {
                    if (!sCNNode.AttachedSystem.IsPrimaryServer && !sCNNode.AttachedSystem.IsSecondaryServer)
                    {
                        // The else-if chain lets one node fill at most one slot. The first node
                        // whose name matches each selection wins.
                        if ((firstMSN == null) && (sCNNode.AttachedSystem.Name == firstExpName))
                        {
                            firstMSN = sCNNode;
                        }
                        else if ((secondMSN == null) && (sCNNode.AttachedSystem.Name == secondExpName))
                        {
                            secondMSN = sCNNode;
                        }
                        else if ((firstMSN != null) && (secondMSN != null))
                        {
                            break;
                        }
                    }
                }
            }

            // Both web socket choices become WebSocketClient; only the SCN choice becomes
            // PartnerClient.
            LineSubType lineSubType = LineSubType.WebSocketClient;

            if (rbLinkSCN.Checked)
                lineSubType = LineSubType.PartnerClient;

            // Secured is used only for the secured web socket choice. The plain web socket and SCN
            // choices both use Preferred.
            LineIPOSecurityLevel lineSecurity = LineIPOSecurityLevel.Preferred;

            if (rbLinkSecuredWebSocket.Checked)
                lineSecurity = LineIPOSecurityLevel.Secured;

            // For the SCN type the password is empty, because rbLinkType_CheckedChanged cleared
            // it. Each link gets a fresh group id from the SCN.
            firstMSN.LinkExpansionTo(secondMSN, lineSubType, lineSecurity, _loadedSCN.NextSCNGroupId(), txtPassword.Text);

            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region Validations

        /// <summary>
        /// Validates the entries.
        /// </summary>
        /// <returns></returns>
        private bool ValidateEntries()
        {
            // Returns true only when the second combo is enabled, the credentials are visible, and
            // the password has at least 8 characters and matches its confirmation. Example:
            // "abcdefgh" entered twice gives true; "abcdefg" gives false.
            bool result = false;

            StringBuilder errorMsg = new StringBuilder();

            if ((cbSecondExp.Enabled) && (gbLineCredentials.Visible))
            {

                if ((txtPassword.Text.Length > 7) && (txtPassword.Text == txtReenterPassword.Text))
                {
                    result = true;
                }
            }

            return result;
        }


        /// <summary>
        /// Handles the TextChanged event of the txtPassword control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtFirstLinkPassword_TextChanged(object sender, System.EventArgs e)
        {
            // Both error icons are rebuilt from scratch on every keystroke. The length error
            // appears while the password is under 8 characters.
            errorProviderMinPwdLength.Clear();

            if (txtPassword.Text.Length < 8)
            {
                errorProviderMinPwdLength.SetError(txtPassword, LocalisedString.GetString("MIN_PASSWORD_LENGTH_MESSAGE"));
            }

            errorProviderPwdConfirm.Clear();

            if (txtPassword.Text != txtReenterPassword.Text)
            {
                errorProviderPwdConfirm.SetError(txtReenterPassword, LocalisedString.GetString("CONFIRM_PASS_NOT_MATCHING"));
            }

            bool lineCredentialsVisible = gbLineCredentials.Visible;

            // OK is enabled only when credentials are visible and both entries have at least 8
            // characters and are equal. Example: "secret12" and "secret12" enable it; "secret12"
            // and "secret1" do not.
            if (lineCredentialsVisible && txtPassword.Text.Length >= 8 && txtReenterPassword.Text.Length >= 8)
            {
                if ((txtPassword.Text.Length > 0 || txtReenterPassword.Text.Length > 0) && txtPassword.Text == txtReenterPassword.Text)
                {
                    btnOK.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtReenterPassword control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtFirstLinkConfirmPassword_TextChanged(object sender, System.EventArgs e)
        {
            // Only the mismatch icon is updated here. The length icon keeps whatever the password
            // handler last set.
            errorProviderPwdConfirm.Clear();

            if (txtPassword.Text != txtReenterPassword.Text)
            {
                errorProviderPwdConfirm.SetError(txtReenterPassword, LocalisedString.GetString("CONFIRM_PASS_NOT_MATCHING"));
            }

            bool lineCredentialsVisible = gbLineCredentials.Visible;

            if (lineCredentialsVisible && txtPassword.Text.Length >= 8 && txtReenterPassword.Text.Length >= 8)
            {
                if ((txtPassword.Text.Length > 0 || txtReenterPassword.Text.Length > 0) && txtPassword.Text == txtReenterPassword.Text)
                {
                    btnOK.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
            else
            {
                btnOK.Enabled = false;
            }
        }
        #endregion

        #region Standard Generated Code for form and controls

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The managed components are released only on an explicit Dispose, not from the
			// finalizer path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkExpansions));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbSecondExp = new System.Windows.Forms.ComboBox();
            this.gbLineConf = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gbLineCredentials = new System.Windows.Forms.GroupBox();
            this.tblLayoutGateway = new System.Windows.Forms.TableLayoutPanel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new SecTextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.txtReenterPassword = new SecTextBox();
            this.gbLinkType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbLinkSecuredWebSocket = new System.Windows.Forms.RadioButton();
            this.rbLinkWebSocket = new System.Windows.Forms.RadioButton();
            this.rbLinkSCN = new System.Windows.Forms.RadioButton();
            this.lbSecondExp = new System.Windows.Forms.Label();
            this.lbFirstExp = new System.Windows.Forms.Label();
            this.cbFirstExp = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.errorProviderMinPwdLength = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderPwdConfirm = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.gbLineConf.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gbLineCredentials.SuspendLayout();
            this.tblLayoutGateway.SuspendLayout();
            this.gbLinkType.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMinPwdLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPwdConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.cbSecondExp, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbLineConf, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbSecondExp, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbFirstExp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbFirstExp, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // cbSecondExp
            // 
            this.cbSecondExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecondExp.FormattingEnabled = true;
            this.cbSecondExp.Items.AddRange(new object[] {
            resources.GetString("cbSecondExp.Items"),
            resources.GetString("cbSecondExp.Items1"),
            resources.GetString("cbSecondExp.Items2")});
            resources.ApplyResources(this.cbSecondExp, "cbSecondExp");
            this.cbSecondExp.Name = "cbSecondExp";
            this.cbSecondExp.SelectedIndexChanged += new System.EventHandler(this.cbSecondExp_SelectedIndexChanged);
            // 
            // gbLineConf
            // 
            resources.ApplyResources(this.gbLineConf, "gbLineConf");
            this.tableLayoutPanel1.SetColumnSpan(this.gbLineConf, 2);
            this.gbLineConf.Controls.Add(this.tableLayoutPanel4);
            this.gbLineConf.Name = "gbLineConf";
            this.gbLineConf.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.gbLineCredentials, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.gbLinkType, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // gbLineCredentials
            // 
            resources.ApplyResources(this.gbLineCredentials, "gbLineCredentials");
            this.gbLineCredentials.Controls.Add(this.tblLayoutGateway);
            this.gbLineCredentials.Name = "gbLineCredentials";
            this.gbLineCredentials.TabStop = false;
            // 
            // tblLayoutGateway
            // 
            resources.ApplyResources(this.tblLayoutGateway, "tblLayoutGateway", System.Globalization.CultureInfo.InvariantCulture);
            this.tblLayoutGateway.Controls.Add(this.lblPassword, 0, 5);
            this.tblLayoutGateway.Controls.Add(this.txtPassword, 1, 5);
            this.tblLayoutGateway.Controls.Add(this.lblConfirmPassword, 0, 6);
            this.tblLayoutGateway.Controls.Add(this.txtReenterPassword, 1, 6);
            this.tblLayoutGateway.Name = "tblLayoutGateway";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtFirstLinkPassword_TextChanged);
            // 
            // lblConfirmPassword
            // 
            resources.ApplyResources(this.lblConfirmPassword, "lblConfirmPassword");
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            // 
            // txtReenterPassword
            // 
            resources.ApplyResources(this.txtReenterPassword, "txtReenterPassword");
            this.txtReenterPassword.Name = "txtReenterPassword";
            this.txtReenterPassword.UseSystemPasswordChar = true;
            this.txtReenterPassword.TextChanged += new System.EventHandler(this.txtFirstLinkConfirmPassword_TextChanged);
            // 
            // gbLinkType
            // 
            this.gbLinkType.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.gbLinkType, "gbLinkType");
            this.gbLinkType.Name = "gbLinkType";
            this.gbLinkType.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.rbLinkSecuredWebSocket, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rbLinkWebSocket, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbLinkSCN, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // rbLinkSecuredWebSocket
            // 
            resources.ApplyResources(this.rbLinkSecuredWebSocket, "rbLinkSecuredWebSocket");
            this.rbLinkSecuredWebSocket.Checked = true;
            this.rbLinkSecuredWebSocket.Name = "rbLinkSecuredWebSocket";
            this.rbLinkSecuredWebSocket.TabStop = true;
            this.rbLinkSecuredWebSocket.UseVisualStyleBackColor = true;
            this.rbLinkSecuredWebSocket.CheckedChanged += new System.EventHandler(this.rbLinkType_CheckedChanged);
            // 
            // rbLinkWebSocket
            // 
            resources.ApplyResources(this.rbLinkWebSocket, "rbLinkWebSocket");
            this.rbLinkWebSocket.Name = "rbLinkWebSocket";
            this.rbLinkWebSocket.UseVisualStyleBackColor = true;
            this.rbLinkWebSocket.CheckedChanged += new System.EventHandler(this.rbLinkType_CheckedChanged);
            // 
            // rbLinkSCN
            // 
            resources.ApplyResources(this.rbLinkSCN, "rbLinkSCN");
            this.rbLinkSCN.Name = "rbLinkSCN";
            this.rbLinkSCN.UseVisualStyleBackColor = true;
            this.rbLinkSCN.CheckedChanged += new System.EventHandler(this.rbLinkType_CheckedChanged);
            // 
            // lbSecondExp
            // 
            resources.ApplyResources(this.lbSecondExp, "lbSecondExp");
            this.lbSecondExp.Name = "lbSecondExp";
            // 
            // lbFirstExp
            // 
            resources.ApplyResources(this.lbFirstExp, "lbFirstExp");
            this.lbFirstExp.Name = "lbFirstExp";
            // 
            // cbFirstExp
            // 
            this.cbFirstExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirstExp.FormattingEnabled = true;
            this.cbFirstExp.Items.AddRange(new object[] {
            resources.GetString("cbFirstExp.Items"),
            resources.GetString("cbFirstExp.Items1"),
            resources.GetString("cbFirstExp.Items2")});
            resources.ApplyResources(this.cbFirstExp, "cbFirstExp");
            this.cbFirstExp.Name = "cbFirstExp";
            this.cbFirstExp.SelectedIndexChanged += new System.EventHandler(this.cbFirstExp_SelectedIndexChanged);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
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
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // errorProviderMinPwdLength
            // 
            this.errorProviderMinPwdLength.ContainerControl = this;
            resources.ApplyResources(this.errorProviderMinPwdLength, "errorProviderMinPwdLength");
            // 
            // errorProviderPwdConfirm
            // 
            this.errorProviderPwdConfirm.ContainerControl = this;
            resources.ApplyResources(this.errorProviderPwdConfirm, "errorProviderPwdConfirm");
            // 
            // LinkExpansions
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkExpansions";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbLineConf.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.gbLineCredentials.ResumeLayout(false);
            this.gbLineCredentials.PerformLayout();
            this.tblLayoutGateway.ResumeLayout(false);
            this.tblLayoutGateway.PerformLayout();
            this.gbLinkType.ResumeLayout(false);
            this.gbLinkType.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMinPwdLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPwdConfirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
