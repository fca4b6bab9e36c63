/*
 * Asks the user to pick between two radio options. OK stores 1 in LineType when the fallback
 * option is checked and 0 otherwise, Cancel sets OperationCanceled, and both close the form, so
 * callers read both properties after it closes.
 */
using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class DlgSCNLineType : Form
    {
        private bool _operation_canceled;
        private int _line_type;

        public bool OperationCanceled
        {
            get
            {
                return _operation_canceled;
            }
            set
            {
                _operation_canceled = value;
            }
        }

        public int LineType
        {
            get
            {
                return _line_type;
            }
            set
            {
                _line_type = value;
            }
        }

        public DlgSCNLineType()
        {
            InitializeComponent();
            // Until a button is clicked, the dialog reports line type 0 and not canceled.
            _operation_canceled = false;
            _line_type = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (rbSCNFallback.Checked)
            {
                _line_type = 1;
            }
            else
            {
                _line_type = 0;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // LineType keeps its prior value here, so callers must check this flag before using
            // it.
            _operation_canceled = true;
            this.Close();
        }

    }
}
