using System;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.SecurityManager;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    public partial class AddNewExtnForUser : System.Windows.Forms.Form
    {

        public enum NewExtn { NONE, SIP, H323, D100, ADMM };
        public NewExtn newextntype;
        public int LoginCodeComplexityEnabled { get; set; }
        public AddNewExtnForUser(ManagedCfgSystem system, string extn)
        {
            InitializeComponent();

            if (system.Version11Fp4AndHigher)
            {
                PictureBox eyeImg = new PictureBox();
                eyeImg.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.photo_eye;
                eyeImg.Size = new Size(28, txtPhonePassword.Height);
                eyeImg.Location = new Point(txtPhonePassword.Width - (eyeImg.Width + 5), 0);
                eyeImg.Cursor = Cursors.Arrow;
                eyeImg.MouseDown += new MouseEventHandler(eyePicturebox_MouseDown);
                eyeImg.MouseUp += new MouseEventHandler(eyePicturebox_MouseUp);
                eyeImg.MouseLeave += new EventHandler(eyePicturebox_MouseLeave);
                txtPhonePassword.Controls.Add(eyeImg);
            }


            AskNewVoipExtn_label.Text = LocalisedString.GetString("ASK_NEW_VOIP_EXTN");
            this.Text = LocalisedString.GetString("MANAGER_TITLE");
            EXTNH323_rb.Text = LocalisedString.GetString("EXTNH323");
            EXTNSIP_rb.Text = LocalisedString.GetString("EXTNSIP");
            NONE_rb.Text = LocalisedString.GetString("NONE");
            NONE_rb.Checked = true;
            _mySystem = system;

            EXTND100_rb.Text = LocalisedString.GetString("EXTND100");
            EXTND100_rb.Visible = ((_mySystem.D100Lines().Count > 0) && (_mySystem.D100ExtnCount() != _mySystem.D100Lines().Count * 8));
            EXTNADMM_rb.Text = LocalisedString.GetString("EXTNADMM");
            EXTNADMM_rb.Visible = (_mySystem.ADMMExtnCount() < ManagedCfgExtn.MaxIPDectExtns(_mySystem)) && (_mySystem.ADMMLineCount() != 0);
            if (_mySystem.Version11AndHigher)
            {
                txtConfirmPhonePassword.TabStop = false;
            }
            _extn = extn;
            LoginCodeComplexityEnabled = (system.Telephony.LoginCodeComplexityEnabled) ? 1 : 0;
            this.StartPosition = FormStartPosition.CenterScreen;
        }


        // Extn passwords display controls events


        #region Extn passwords display controls events

        private void eyePicturebox_MouseUp(object sender, MouseEventArgs e)
        {
            txtPhonePassword.UseSystemPasswordChar = true;
            txtConfirmPhonePassword.UseSystemPasswordChar = true;
        }

        private void eyePicturebox_MouseDown(object sender, MouseEventArgs e)
        {
            txtPhonePassword.UseSystemPasswordChar = false;
            txtConfirmPhonePassword.UseSystemPasswordChar = false;
        }

        private void eyePicturebox_MouseLeave(object sender, EventArgs e)
        {
            txtPhonePassword.UseSystemPasswordChar = true;
            txtConfirmPhonePassword.UseSystemPasswordChar = true;
        }

        #endregion

        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            if (EXTNH323_rb.Checked)
                newextntype = NewExtn.H323;
            else if (EXTNSIP_rb.Checked)
            {
                newextntype = NewExtn.SIP;
                int currentNonGaldeviaIPPhones = 0;
                foreach (ManagedCfgExtn extn in _mySystem.Extensions())
                {
                    if (extn.TypeInfo.Type == ExtnType.Dect && extn.IsExtnPersistent == true && !extn.IsGaldeviaSIPPhone)
                    {
                        if (_mySystem.Version81AndHigher)
                        {
                            if (extn.IPEndpointsLicenseReserved || extn.PhoneType.Native != PhoneTypes.Y169)
                                currentNonGaldeviaIPPhones++;
                        }
                        else
                            currentNonGaldeviaIPPhones++;
                    }
                }
                //check for 3rd party ip phones
                if (_mySystem.Version61AndHigher)
                {
                    if (_mySystem.LicenceExists(LicenceID.Galdevia_SipUser) && currentNonGaldeviaIPPhones > _mySystem.LicensedNonGaldeviaIPPhones() && !_mySystem.IsAardvarkSupported() && !_mySystem.IsBranchEdition() && MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE)
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, ValidationException.ErrorMessage("LicensedNonGaldeviaIPExtensionsExceeded"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (currentNonGaldeviaIPPhones > _mySystem.LicensedNonGaldeviaIPPhones() && !_mySystem.IsAardvarkSupported() && !_mySystem.IsBranchEdition() && MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE)
                    UpgdWiz.UpgradeWiz.ShowMessageBox(this, ValidationException.ErrorMessage("LicensedNonGaldeviaIPExtensionsExceeded"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (EXTND100_rb.Checked)
                newextntype = NewExtn.D100;
            else if (EXTNADMM_rb.Checked)
                newextntype = NewExtn.ADMM;
            else
                newextntype = NewExtn.NONE;

            if (_mySystem.Version11AndHigher)
            {
                if (EXTNSIP_rb.Checked || EXTNH323_rb.Checked || EXTND100_rb.Checked)
                {
                    if (string.Compare(txtPhonePassword.Text, txtConfirmPhonePassword.Text) != 0)
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, string.Format(global::Galdevia.IPOffice.Manager.Properties.Resources.PASSWORDERR, this.lblPassword.Text, this.lblConfirmPassword.Text), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtConfirmPhonePassword.Focus();
                        this.DialogResult = DialogResult.None;
                    }
                }
            }

        }

        private void txtPhonePassword_TextChanged(object sender, EventArgs e)
        {

            txtConfirmPhonePassword.Text = string.Empty;
            this.txtConfirmPhonePassword.TabStop = true;
        }

        private void txtPhonePassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OKBtn.Enabled = validatedPassword();
            txtConfirmPhonePassword.Text = string.Empty;
        }

        /// <summary>
        /// When  Version 11.0 or Greater
        /// For IPEXT, SIP extn, D100 XBOX
        /// </summary>
        /// <returns></returns>
        private bool validatedPassword()
        {
            string extnPassword;
            extnPassword = txtPhonePassword.Text;
            errorProvider1.Clear();
            if (_mySystem.Version11AndHigher && EXTNH323_rb.Checked == true)
            {
                //Digit validations 
                return (DoAllDigitsValidations());
            }
            else if (_mySystem.Version11AndHigher && (EXTNSIP_rb.Checked == true || EXTND100_rb.Checked == true))
            {
                bool bDigitsOnly = true;
                for (int i = 0; i < extnPassword.Length; i++)
                {
                    //SIP extn password should also be Alpha Numeric
                    if (char.IsDigit(extnPassword[i]) == false)
                        bDigitsOnly = false;
                }
                if (bDigitsOnly == true)
                {
                    return (DoAllDigitsValidations());
                }

                ArrayList alexception;
                ManagedCfgExtn extn;
                alexception = new ArrayList();
                extn = (ManagedCfgExtn)_mySystem.NewItem(ManagedRecord.ManagedRecordType.Extn);
                alexception = extn.validateAlphaNumericPassword(this.txtPhonePassword.Text, string.Empty);
                _mySystem.DeleteItem(extn);
                if (alexception.Count > 0)
                { errorProvider1.SetError(txtPhonePassword, ((ValidationErrorInfo)alexception[0]).Error); return false; }
            }
            return true;
        }
        
        private bool DoAllDigitsValidations()
        {
            long retValue = ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher(this.txtPhonePassword.Text, ManagedAssistant.ExtValidationLevel, _mySystem.Telephony.LoginCodeMinLength, this.LoginCodeComplexityEnabled, _extn, string.Empty, ManagedAssistant.ExtPinType);
            if (retValue != 0)
            {
                string strErrorMessages;
                strErrorMessages = string.Empty;
                if ((retValue & (long)ComplexityCheckErrorCodes.Extn_MinLength) != 0)
                {
                    strErrorMessages = strErrorMessages + "\n" + ValidationException.ErrorMessage("MIN_LENGTH_ERROR") + ", ";
                }
                if ((retValue & (long)ComplexityCheckErrorCodes.Extn_Repeated) != 0)
                {
                    strErrorMessages = strErrorMessages + "\n" + ValidationException.ErrorMessage("REPEATED_DIGITS") + ", ";
                }
                if ((retValue & (long)ComplexityCheckErrorCodes.Extn_Sequential) != 0)
                {
                    strErrorMessages = strErrorMessages + "\n" + ValidationException.ErrorMessage("SEQUENCED_DIGITS") + ", ";
                }
                if ((retValue & (long)ComplexityCheckErrorCodes.Extn_ReverseSeq) != 0)
                {
                    strErrorMessages = strErrorMessages + "\n" + ValidationException.ErrorMessage("REVERESE_SEQUENCED_DIGITS") + ", ";
                }
                if ((retValue & (long)ComplexityCheckErrorCodes.Extn_KeypadPattern) != 0)
                {
                    strErrorMessages = strErrorMessages + "\n" + ValidationException.ErrorMessage("COMMON_KEYPAD_PATTERN") + ", ";
                }
                strErrorMessages = strErrorMessages.TrimEnd();
                strErrorMessages = strErrorMessages.TrimEnd(',');
                this.errorProvider1.Clear();
                this.errorProvider1.SetError(this.txtPhonePassword, string.Format(ValidationException.ErrorMessage("Phone_Pwd_Security_Req_Message"), strErrorMessages));
                return false;
            }
            return true;
        }

        private void txtPhonePassword_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (EXTNSIP_rb.Checked == false && (EXTND100_rb.Checked == false))
            {
                //Allow only digits for H323 and IPDect.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }


        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            OKBtn.Enabled = true;

            if (EXTNSIP_rb.Checked == true || EXTNH323_rb.Checked == true || EXTND100_rb.Checked == true)
            {
                grpPassword.Visible = _mySystem.Version11AndHigher;
                if (_mySystem.Version11AndHigher)
                {
                    this.txtPhonePassword.Clear();
                    this.errorProvider1.Clear();
                    this.txtConfirmPhonePassword.Clear();
                }
                if (_mySystem.Version11Fp4AndHigher && _mySystem.Telephony.DefaultExtPassword != null &&  _mySystem.Telephony.DefaultExtPassword != String.Empty)
                {
                    txtPhonePassword.Text = "" + _mySystem.Telephony.DefaultExtPassword;
                    txtConfirmPhonePassword.Text = "" + _mySystem.Telephony.DefaultExtPassword;
                }
            }
            else
            {
                grpPassword.Visible = false;
            }
        }
        public string GetPassword()
        {
            return txtPhonePassword.Text;
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
