/*
 * A modal dialog for editing the data string of a programmable button key, shown through an
 * SMActionDataInput control. The constructor gives the control the system and the key, labels the
 * dialog from the key's action name, and on partner systems removes "F" markers from auto-dial ICM
 * data so the user sees plain numbers. On OK, partner-system auto-dial keys are checked by
 * ValidateInput and IsValidNumber, and the "F" markers and trailing hyphen are added back to
 * DSSKey.Data. Other keys close with OK unchecked. The key object is changed in place, so the
 * caller sees the edited Data through the same reference.
 */
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public class ButtonProgrammingActionDataDlg : Form
    {
        /// <summary>
        /// These flags only record what was asked; the filtering itself is done on the input
        /// control when a flag is set to true.
        /// </summary>
        private bool showOnlyExtensions;
        private bool showOnlyCallingGroups;
        private bool showOnlyHuntGroups;
        private bool showOnlyPickupGroups;

        /// <summary>
        /// Kept for ValidateInput and the OK handler, which use it for the version check and for
        /// looking up user records by extension.
        /// </summary>
        private ManagedCfgSystem _system;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the key being edited; the OK handler and ValidateInput read and rewrite its
        /// DSSKey.Data.
        /// </summary>
        private SMActionDataInput actionDataInput1;
        private System.Windows.Forms.Label lblActionData;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblNote;

        public ButtonProgrammingActionDataDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// The key is changed here before it reaches the input control, so the control shows the
        /// data with the markers already removed.
        /// </summary>
        public ButtonProgrammingActionDataDlg(ManagedCfgSystem system, ManagedDSSKey key)
        {
            string caption = string.Empty;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // remove the F from the data
            if (key != null)
            {
                // Null when the key's action is not an emulation function, which skips both
                // rewrites below.
                ManagedEmulationFunction emulationFunction = key.ActionObject as ManagedEmulationFunction;
                // This branch is tested first, so on a version 8 system data holding "*F" only
                // loses the F after the star; for example "*F21-F85" becomes "*21-F85".
                if (ManagedCfgSystem.PartnerSystem && emulationFunction != null &&
                    emulationFunction.eFunction == EmulationFunction.autoDialICM &&
                    key.Data.Contains("*F"))
                {
                    key.Data = key.Data.Replace("*F", "*");
                }
                else if (((ManagedRecord)system).Version8AndHigher && ManagedCfgSystem.PartnerSystem && emulationFunction != null &&
                    emulationFunction.eFunction == EmulationFunction.autoDialICM &&
                    key.Data.Contains("F"))
                {
                    key.Data = key.Data.Replace("F", "");
                }
            }

            actionDataInput1.the_system = system;
            actionDataInput1.DSSKey = key;
            // Cleared before GetActionDataCaption runs, because that method only sets a note for
            // call coverage and call forwarding, so all other actions show no note.
            lblNote.Text = string.Empty;

            caption = GetActionDataCaption(key.Action.ToString());
            lblActionData.Text = caption;
            // Every colon is removed for the window title, so "Call Forward To: " becomes "Call
            // Forward To " with its trailing space kept.
            this.Text = caption.Replace(":", "");

            _system = system;
        }

        /// <summary>
        /// Exposes the input control so callers can read the edited key after the dialog closes.
        /// </summary>
        public SMActionDataInput dataInput
        {
            get
            {
                return actionDataInput1;
            }
        }

        #region PublicMethods

        /// <summary>
        /// Setting true applies the extension filter at once; setting false only clears the flag
        /// and does not undo a filter already applied. The three properties below work the same
        /// way.
        /// </summary>
        public bool ShowOnlyExtensions
        {
            get 
            {
                return showOnlyExtensions; 
            }
            set
            {
                showOnlyExtensions = value;
                if (showOnlyExtensions)
                {
                    actionDataInput1.FilterExtensions();
                }
            }
        }

        public bool ShowOnlyCallingGroups
        {
            get 
            {
                return showOnlyCallingGroups;
            }
            set
            {
                showOnlyCallingGroups = value;
                if (showOnlyCallingGroups)
                {
                    actionDataInput1.FilterCallingGroups();
                }
            }
        }

        public bool ShowOnlyHuntGroups
        {
            get 
            {
                return showOnlyHuntGroups;
            }
            set
            {
                showOnlyHuntGroups = value;
                if (showOnlyHuntGroups)
                {
                    actionDataInput1.FilterHuntGroups();
                }
            }
        }

        public bool ShowOnlyPickupGroups
        {
            get 
            {
                return showOnlyPickupGroups;
            }
            set
            {
                showOnlyPickupGroups = value;
                if (showOnlyPickupGroups)
                {
                    actionDataInput1.FilterPickupGroups();
                }
            }
        }

        #endregion

        #region Controls_Events

        /// <summary>
        /// Only partner systems with auto-dial intercom or ICM keys go through validation; every
        /// other key closes with OK and is not checked.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Starts from Cancel; each handled validation result then sets OK or None.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ManagedEmulationFunction emulationFunction = dataInput.DSSKey.ActionObject as ManagedEmulationFunction;
            if (ManagedCfgSystem.PartnerSystem && emulationFunction != null)
            {
                if (emulationFunction.eFunction == EmulationFunction.autoDialInt ||
                    emulationFunction.eFunction == EmulationFunction.autoDialICM)
                {
                    ErrorCode errorCode = ValidateInput();
                    switch (errorCode)
                    {
                        case ErrorCode.NoError:
                            // Puts "F" back after the star, for example "*21" becomes "*F21"; data
                            // that already holds "*F" is left as it is.
                            if (dataInput.DSSKey.Data.Contains("*") && dataInput.DSSKey.Data.Contains("*F") == false)
                            {
                                dataInput.DSSKey.Data = dataInput.DSSKey.Data.Replace("*", "*F");
                            }

                            // On version 8 and later, a remote part from 80 to 99 gets an "F" in
                            // front of it, for example "21-85" becomes "21-F85". The conditions
                            // before the conversions short-circuit, so the suffix is only parsed
                            // when data has a hyphen, does not end with one and holds no "F".
                            if (((ManagedRecord)_system).Version8AndHigher && dataInput.DSSKey.Data.Contains("-") &&

                                dataInput.DSSKey.Data.EndsWith("-") == false &&
                                dataInput.DSSKey.Data.Contains("F") == false &&
                                Convert.ToInt32(dataInput.DSSKey.Data.Substring(dataInput.DSSKey.Data.IndexOf("-") + 1, dataInput.DSSKey.Data.Length - (dataInput.DSSKey.Data.IndexOf("-") + 1))) >= 80 &&
                                Convert.ToInt32(dataInput.DSSKey.Data.Substring(dataInput.DSSKey.Data.IndexOf("-") + 1, dataInput.DSSKey.Data.Length - (dataInput.DSSKey.Data.IndexOf("-") + 1))) <= 99)
                            {
                                dataInput.DSSKey.Data = dataInput.DSSKey.Data.Replace("-", "-F");
                            }

                            // Data with no hyphen gets one added, so "21" is stored as "21-".
                            if (dataInput.DSSKey.Data.Contains("-") == false)
                            {
                                dataInput.DSSKey.Data = dataInput.DSSKey.Data + "-";
                            }
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                            break;
                        case ErrorCode.HyphenNotPresent:
                            // None keeps the dialog open after the message so the user can correct
                            // the data.
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("EXTENSIONS_SEPERATED_BY_HYPHEN"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case ErrorCode.InvalidExtension:
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("INVALID_EXTENSION_NUMBER"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case ErrorCode.NonNumericExtension:
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("NONNUMERIC_EXTENSION"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case ErrorCode.RemoteCallForwardOff:
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            // This result uses an information icon rather than an error icon, but
                            // it still keeps the dialog open.
                            UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("REMOTE_CALL_FORWARD_OFF_WARNING"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                    }
                    // The validated path never reaches the unconditional OK below.
                    return;
                }
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Enter and Escape typed in the input control are sent to the OK and Cancel handlers.
        /// Setting Handled stops the control from processing the key as well.
        /// </summary>
        private void actionDataInput1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnOk_Click(btnOk, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                btnCancel_Click(btnCancel, new EventArgs());
                e.Handled = true;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            HelpContextEnum helpContext = HelpContextEnum.NewButtonProgrammingActionDataDlg;
            MainForm.Instance.ProvideHelp(helpContext);
        }
        #endregion

        #region PrivateMethods
        /// <summary>
        /// Splits the data at its first hyphen into a local part and a remote part and returns the
        /// first rule that fails. For example "21-85" gives "21" and "85", "21-" gives "21" with no
        /// remote part, and "-85" fails with InvalidExtension.
        /// </summary>
        private ErrorCode ValidateInput()
        {
            String number = dataInput.DSSKey.Data;
            string telephoneNumber = string.Empty;
            string remoteCallForwardNumber = string.Empty;
            string extensionNumber = string.Empty;
            string remoteExtensionNumber = string.Empty;

            // Empty data is accepted as it is; btnOk_Click then stores "-".
            if (number == string.Empty)
            {
                return ErrorCode.NoError;
            }

            if (number.EndsWith("-"))
            {
                extensionNumber = number.Substring(0, number.IndexOf("-"));
            }
            else if (number.Contains("-"))
            {
                extensionNumber = number.Substring(0, number.IndexOf("-"));
                remoteExtensionNumber = number.Substring(number.IndexOf("-") + 1, number.Length - (number.IndexOf("-") + 1));
                if (extensionNumber == string.Empty || remoteExtensionNumber == string.Empty)
                {
                    return ErrorCode.InvalidExtension;
                }
            }
            else
            {
                extensionNumber = number;
            }

            if (dataInput.DSSKey != null)
            {
                ManagedEmulationFunction emulationFunction = dataInput.DSSKey.ActionObject as ManagedEmulationFunction;
                if (ManagedCfgSystem.PartnerSystem && emulationFunction != null)
                {
                    // Because && binds tighter than ||, star and hash are rejected for every
                    // auto-dial intercom key but for ICM keys only on version 8 and later.
                    if (emulationFunction.eFunction == EmulationFunction.autoDialInt ||
                        ((ManagedRecord)_system).Version8AndHigher && emulationFunction.eFunction == EmulationFunction.autoDialICM)
                    {
                        if (number.Contains("*") ||
                            number.Contains("#"))
                        {
                            return ErrorCode.InvalidExtension;
                        }
                    }
                }
            }

            if (IsValidNumber(extensionNumber) == false ||
                (remoteExtensionNumber != string.Empty &&
                IsValidNumber(remoteExtensionNumber) == false))
            {
                return ErrorCode.NonNumericExtension;
            }

            // The local part must equal the key user's own extension; for example, data "22-85" on
            // a key whose user has extension "21" fails here.
            if (extensionNumber != actionDataInput1.DSSKey.User.Extn)
            {
                return ErrorCode.InvalidExtension;
            }

            telephoneNumber = extensionNumber;
            remoteCallForwardNumber = remoteExtensionNumber;
            // The star and hash are removed only for the user lookups below; the unstripped copies
            // in telephoneNumber and remoteCallForwardNumber are checked separately.
            extensionNumber = extensionNumber.Replace("*", "");
            extensionNumber = extensionNumber.Replace("#", "");
            if (remoteExtensionNumber != string.Empty)
            {
                remoteExtensionNumber = remoteExtensionNumber.Replace("*", "");
                remoteExtensionNumber = remoteExtensionNumber.Replace("#", "");
            }


            if (_system != null)
            {
                if (_system.GetUserRecordByExtn(extensionNumber) == null)
                {
                    return ErrorCode.InvalidExtension;
                }

                if (telephoneNumber.Contains("*") ||
                    telephoneNumber.Contains("#"))
                {
                    return ErrorCode.InvalidExtension;
                }

                // The remote part must either be an existing user's extension or a number from 80
                // to 99. For example "85" with no matching user passes if the key's user has
                // remote call forward on (version 8 and later only), while "79" fails.
                if (remoteExtensionNumber != string.Empty)
                {
                    int x = 0;
                    if (_system.GetUserRecordByExtn(remoteExtensionNumber) == null)
                    {
                        if (int.TryParse(remoteExtensionNumber, out x))
                        {
                            if (x < 80 || x > 99)
                            {
                                return ErrorCode.InvalidExtension;
                            }

                            if (((ManagedRecord)_system).Version8AndHigher && actionDataInput1.DSSKey.User.PartnerUser.RemoteCallForward == false)
                            {
                                return ErrorCode.RemoteCallForwardOff;
                            }
                        }
                        else
                        {
                            return ErrorCode.NonNumericExtension;
                        }
                    }
                    else
                    {
                        // A remote part that matched a user after stripping is still rejected if
                        // its original text held a star or hash, so "*22" fails even when
                        // extension 22 exists.
                        if (remoteCallForwardNumber.Contains("*") ||
                            remoteCallForwardNumber.Contains("#"))
                        {
                            return ErrorCode.InvalidExtension;
                        }
                    }
                }
            }

            return ErrorCode.NoError;
        }

        /// <summary>
        /// Accepts digits with at most one star, only as the first character, and at most one hash,
        /// only as the last. For example "*21#" passes, while "2*1" and "21##" fail. An empty
        /// string passes.
        /// </summary>
        private bool IsValidNumber(string Number)
        {
            int MatchAsterisk = 0;
            int MatchHash = 0;
            foreach (char ch in Number)
            {
                if (ch == '*') MatchAsterisk++;
                if (ch == '#') MatchHash++;
            }

            if (MatchAsterisk > 1 || MatchHash > 1) return false;

            if (Number.Contains("*"))
            {
                if (Number.IndexOf("*") > 0)
                {
                    return false;
                }
            }

            if (Number.Contains("#"))
            {
                if (Number.IndexOf("#") < Number.Length - 1)
                {
                    return false;
                }
            }

            foreach (char ch in Number)
            {
                if (ch >= '0' && ch <= '9' || ch == '*' || ch == '#')
                    continue;

                return false;
            }
            return true;
        }

        /// <summary>
        /// The action name is compared in upper case, so the lookup does not depend on letter case.
        /// An unknown action gives an empty caption, which leaves the label and window title blank.
        /// </summary>
        private string GetActionDataCaption(string Action)
        {
            string caption = string.Empty;
            switch (Action.ToUpper())
            {
                case "AUTO DIAL OUTSIDE":
                    caption = LocalisedString.GetString("OUTSIDE_AUTO_DIAL_NUMBER") + ": ";
                    break;
                case "AUTO DIAL ICM PAGE":
                case "AUTO DIAL ICM":
                    caption = LocalisedString.GetString("AUTO_DIAL_EXTENSION") + ": ";
                    break;
                case "GROUP CALLING PAGE":
                case "GROUP CALLING RING":
                    caption = LocalisedString.GetString("CALLING_GROUP_NUMBER") +": ";
                    break;
                case "GROUP HUNTING PAGE":
                case "GROUP HUNTING RING":
                    caption = LocalisedString.GetString("HUNT_GROUP_NUMBER") + ": ";
                    break;
                case "CALL PICKUP":
                    caption = LocalisedString.GetString("CALL_PICKUP_FOR_EXTENSION") + ": ";
                    break;
                case "CALLER ID INSPECT":
                    caption = LocalisedString.GetString("CALLER_ID_INSPECT") + ": ";
                    break;
                case "PICKUP GROUP":
                    caption = LocalisedString.GetString("CALL_PICKUP_FOR_GROUP") + ": ";
                    break;
                case "ACCOUNT CODE ENTRY":
                    caption = LocalisedString.GetString("ACCOUNT_CODE_ENTRY") + ": ";
                    break;
                case "RECALL":
                    caption = LocalisedString.GetString("RECALL") + ": ";
                    break;
                // Call coverage and call forwarding also set the note label, which the constructor
                // cleared just before this call.
                case "CALL COVERAGE":
                    caption = LocalisedString.GetString("CALL_COVERAGE_TO") + ": ";
                    lblNote.Text = LocalisedString.GetString("ACTIONDATA_NOTE");
                    break;
                case "CALL FORWARDING":
                    caption = LocalisedString.GetString("CALL_FORWARD_TO") + ": ";
                    lblNote.Text = LocalisedString.GetString("ACTIONDATA_NOTE");
                    break;
                case "VMS COVER":
                    caption = LocalisedString.GetString("VMS_COVER")+": ";
                    break;
                default:
                    caption = "";
                    break;
            }
            return caption;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonProgrammingActionDataDlg));
            this.lblActionData = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.actionDataInput1 = new Galdevia.IPOffice.Manager.SMActionDataInput();
            this.lblNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblActionData
            // 
            resources.ApplyResources(this.lblActionData, "lblActionData");
            this.lblActionData.Name = "lblActionData";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // actionDataInput1
            // 
            resources.ApplyResources(this.actionDataInput1, "actionDataInput1");
            this.actionDataInput1.DSSKey = null;
            this.actionDataInput1.Name = "actionDataInput1";
            this.actionDataInput1.the_system = null;
            this.actionDataInput1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.actionDataInput1_KeyPress);
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            // 
            // ButtonProgrammingActionDataDlg
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.actionDataInput1);
            this.Controls.Add(this.lblActionData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ButtonProgrammingActionDataDlg";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
