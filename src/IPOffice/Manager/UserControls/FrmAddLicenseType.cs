/*
 * Dialog that chooses between two license types, ADI and PLDS, and exposes the choice through
 * LicenseType after it closes. OK copies the checked radio button into the field and sets
 * DialogResult to OK; Cancel resets the field to ADI and sets DialogResult to Cancel.
 */
using System;
using Galdevia.IPOffice.Manager;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public partial class FrmAddLicenseType : System.Windows.Forms.Form
    {
        #region Enumerations
        public enum LicType
        {
            ADI,
            PLDS
        };
        #endregion

        #region Private members
        private LicType _licenseType;
        #endregion

        #region Constructor / Destructor
        public FrmAddLicenseType()
        {
            InitializeComponent();

            // None keeps the form open until one of the buttons sets a result.
            this.DialogResult = System.Windows.Forms.DialogResult.None;

            // When Version9p1AndHigher and IsGold are true and IsHostedOperation is false, ADI
            // cannot be picked and PLDS is preselected; otherwise ADI stays checked from the
            // designer.
            if(MainForm.Instance.CurrentSystem.Version9p1AndHigher && MainForm.Instance.CurrentSystem.IsGold && !MainForm.Instance.CurrentSystem.IsHostedOperation)
            {
                this.rbADI.Enabled = false;
                this.rbPLDS.Checked = true;
            }

        }
        #endregion

        #region Public Properties
        public LicType LicenseType
        {
            get { return _licenseType; }
            set { _licenseType = value; }
        }
        #endregion

        #region Private Methods
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            if (this.rbADI.Checked) 
            {
                _licenseType = LicType.ADI;
            }
            else if (this.rbPLDS.Checked)
            {
                _licenseType = LicType.PLDS;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }        
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // LicenseType reads ADI after Cancel whatever was checked, so only DialogResult tells
            // a cancel apart from an ADI choice.
            _licenseType = LicType.ADI;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }    
}
