/*
 * Lets the user edit two directory paths: the two text boxes are bound through
 * appDataBindingSource to WorkingDirectory and BinaryDirectory of the object passed in DlgData,
 * and each Browse button fills its box from one shared folder picker, leaving the text unchanged
 * when the picker is cancelled.
 */
using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class SelectDirectoryDlg : Form
    {
        /// <summary>
        /// Setting assigns the object the text boxes edit; getting returns the BindingSource
        /// itself, not that object.
        /// </summary>
        public Object DlgData
        {
            get
            {
                return this.appDataBindingSource;
            }
            set
            {
                this.appDataBindingSource.DataSource = value;
            }
        }

        public SelectDirectoryDlg()
        {
            InitializeComponent();
            UpgdWiz.UpgradeWiz.FixupControls(this);
        }

        private void btnWorkDirBrowse_Click( object sender, EventArgs e )
        {
            if( DialogResult.OK == this.folderBrowserDialog1.ShowDialog() )
            {
                this.tbWorkDir.Text = this.folderBrowserDialog1.SelectedPath;
            }

            this.tbWorkDir.Focus();
        }
        
        private void BtnBinDirBrowse_Click( object sender, EventArgs e )
        {
            if( DialogResult.OK == this.folderBrowserDialog1.ShowDialog() )
            {
                this.tbBinDir.Text = this.folderBrowserDialog1.SelectedPath;
            }

            this.tbBinDir.Focus();
        }
    }
}
