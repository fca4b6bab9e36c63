/*
 * Renumbers a chosen block of a system's numeric extensions so that they take consecutive new
 * numbers from a typed start. Load fills the start list in numeric order, and choosing a start
 * rebuilds the end list, which sets StartExtnBlock and EndExtnBlock. OK checks the typed value,
 * may warn about SIP display names, and rejects repeated extension numbers. It then calls
 * IsValidRenumberToExtn, which fills lstExtnToRenumber and checks the length limit and clashes,
 * and starts the BackgroundWorker. DoWork builds renumbered clones, UpdateRenumberedExtensions
 * applies them in an order chosen with ExtensionCompare, and completion sets DialogResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using UpgdWiz;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Renumbers a chosen contiguous range of existing extensions to consecutive numbers starting
    /// at a typed value. It validates length and clashes first, then applies the changes on a
    /// BackgroundWorker.
    /// </summary>
    public class RenumberAdvanced : Form
    {
        /// <summary>
        /// The configuration being renumbered. It may be null, and Load then disables OK and leaves
        /// both lists empty.
        /// </summary>
        private ManagedCfgSystem _mSystem;
        /// <summary>
        /// Numbers inside the selected block, as strings in ascending order. IsValidRenumberToExtn
        /// rebuilds it on each OK, and DoWork reads it on the worker thread.
        /// </summary>
        private List<string> lstExtnToRenumber = new List<string>();
        /// <summary>
        /// Every non-empty extension number, parsed and sorted ascending in Load. Both lists and
        /// the validation are built from it.
        /// </summary>
        private List<Int64> lstExtnNumberOriginal = new List<Int64>();
        /// <summary>
        /// Inclusive lower bound of the block, set from the start list.
        /// </summary>
        private Int64 StartExtnBlock;
        /// <summary>
        /// Inclusive upper bound of the block, set from the end list. It keeps its old value when
        /// the end list is empty.
        /// </summary>
        private Int64 EndExtnBlock;
        /// <summary>
        /// Largest number any renumbered extension may take. It is set in both the constructor and
        /// Load.
        /// </summary>
        private Int64 maxExtnNum;
        /// <summary>
        /// Clones carrying their new numbers, filled by DoWork and then sorted, applied and cleared
        /// by UpdateRenumberedExtensions.
        /// </summary>
        ArrayList alExtensionsToUpdate = new System.Collections.ArrayList();

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cbStartRange;
        private ComboBox cbEndRange;
        private Label label5;
        /// <summary>
        /// Its MaxLength is set in the constructor and in Load to match maxExtnNum, at 15 or 9
        /// digits.
        /// </summary>
        private WindowsControlLibrary.TextBoxNumericEx tbRenumberTo;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        private TableLayoutPanel tableLayoutPanel2;
        private BindingSource controlLimitsBindingSource;
        private ProgressBar pProgressBar;
        /// <summary>
        /// Reports progress and supports cancellation, as set in InitializeComponent. Its three
        /// handlers are attached in the constructor.
        /// </summary>
        private BackgroundWorker bwpRenumberExtensions;

        /// <summary>
        /// sys may be null. In that case the 9-digit limit applies and the title is left as it is.
        /// </summary>
        public RenumberAdvanced(ManagedCfgSystem sys)
        {
            InitializeComponent();

            this._mSystem = sys;

            // Replaces the type set as DataSource in InitializeComponent with an instance.
            this.controlLimitsBindingSource.DataSource = new ControlLimits();

            // Branch edition and version 9 and later allow 15 digits, and the rest allow 9.
            // maxExtnNum is the largest number of that length.
            if (this._mSystem != null && 
               (this._mSystem.IsBranchEdition() || this._mSystem.Version9AndHigher))
            {
                tbRenumberTo.MaxLength = 15;
                maxExtnNum = 999999999999999;
            }
            else
            {
                tbRenumberTo.MaxLength = 9;
                maxExtnNum = 999999999;
            }

            bwpRenumberExtensions.DoWork += new DoWorkEventHandler(bwpRenumberExtensions_DoWork);
            bwpRenumberExtensions.ProgressChanged += new ProgressChangedEventHandler(bwpRenumberExtensions_ProgressChanged);
            bwpRenumberExtensions.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwpRenumberExtensions_RunWorkerCompleted);

            // In mid-market mode the title gets a dash and the system name appended.
            if (this._mSystem != null && MainForm.Instance.MidMarketMode)
            {
                this.Text = this.Text + "-" + this._mSystem.Name;
            }
        }

        /// <summary>
        /// Setting SelectedIndex on the start list raises cbStartRange_SelectedIndexChanged, which
        /// fills the end list, so opening the form leaves a full block from the lowest to the
        /// highest extension selected.
        /// </summary>
        private void RenumberAdvanced_Load(object sender, EventArgs e)
        {
            this.cbStartRange.Items.Clear();
            this.cbEndRange.Items.Clear();
            lstExtnNumberOriginal.Clear();

            if (this._mSystem != null && !(this._mSystem is DummyManagedCfgSystem))
            {                
                foreach (ManagedCfgExtn extn in this._mSystem.Extensions())
                {
                    if (!string.IsNullOrEmpty(extn.Extn))
                    {
                        // Each non-empty Extn must parse as a 64-bit integer, or Convert.ToInt64
                        // throws here.
                        lstExtnNumberOriginal.Add(Convert.ToInt64(extn.Extn));
                    }
                }

                // Sorting ascending makes the start list, and the block bounds derived from it,
                // follow numeric order rather than string order.
                lstExtnNumberOriginal.Sort();
                foreach (Int64 extnNumber in lstExtnNumberOriginal)
                {
                    // Only numbers that convert back into a record lookup are offered, and
                    // IsValidRenumberToExtn applies the same filter.
                    if (this._mSystem.GetExtnRecordByExtn(extnNumber.ToString()) != null)
                    {
                        this.cbStartRange.Items.Add(extnNumber.ToString());
                    }
                }

                if (this.cbStartRange.Items.Count > 0)
                {
                    // This selection raises cbStartRange_SelectedIndexChanged, so the end list and
                    // both block bounds are ready before the user acts.
                    this.cbStartRange.SelectedIndex = 0;
                }
            }
            else
            {
                this.btnOK.Enabled = false;
            }

            // Applies the same rule as the constructor.
            if (this._mSystem != null && 
               (this._mSystem.IsBranchEdition() || this._mSystem.Version9AndHigher))
            {
                tbRenumberTo.MaxLength = 15;
                maxExtnNum = 999999999999999;
            }
            else
            {
                tbRenumberTo.MaxLength = 9;
                maxExtnNum = 999999999;
            }

            this.tbRenumberTo.Focus();

        }

        /// <summary>
        /// Scans every extension with a non-empty number and returns the smallest, or the largest
        /// when isMaxRequired is true. Example: extensions 201, 105 and 330 give 105 or 330.
        /// </summary>
        private Int64 GetMaxMinExtension(bool isMaxRequired)
        {
            Int64 maxExtensionValue = 0;
            // With no numbered extensions, the minimum comes back as maxExtnNum and the maximum as
            // 0.
            Int64 minExtensionValue = maxExtnNum;
                       

            foreach (ManagedCfgExtn extn in this._mSystem.Extensions())
            {
                if (!string.IsNullOrEmpty(extn.Extn))
                {
                    if (Convert.ToInt64(extn.Extn) > maxExtensionValue)
                    {
                        maxExtensionValue = Convert.ToInt64(extn.Extn);
                    }
                    if (Convert.ToInt64(extn.Extn) < minExtensionValue)
                    {
                        minExtensionValue = Convert.ToInt64(extn.Extn);
                    }
                }
            }

            if (isMaxRequired == false) { return minExtensionValue; }

            return maxExtensionValue;
        }

        /// <summary>
        /// Offers as end candidates only the listed numbers at or above the chosen start. Example:
        /// extensions 100, 101 and 105 with start 101 give the end list 105, 101, with 105
        /// selected.
        /// </summary>
        private void cbStartRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.StartExtnBlock = Convert.ToInt64(this.cbStartRange.Text);
            this.cbEndRange.Items.Clear();

            foreach (Int64 extnNumber in lstExtnNumberOriginal)
            {
                if (this._mSystem.GetExtnRecordByExtn(extnNumber.ToString()) != null)
                {
                    if (extnNumber >= StartExtnBlock)
                    {
                        // Inserting at the front lists end candidates in descending order, so the
                        // default end is the highest extension and the block runs to the end.
                        this.cbEndRange.Items.Insert(0, extnNumber.ToString());
                    }
                }
            }
    
            if (this.cbEndRange.Items.Count > 0)
            {
                this.cbEndRange.SelectedIndex = 0;
            }
            // Called directly to refresh EndExtnBlock. When the end list is empty, it keeps its
            // previous value.
            this.cbEndRange_SelectedIndexChanged(this.cbEndRange, new EventArgs());
        }

        /// <summary>
        /// SelectedItem is null when the end list is empty, and EndExtnBlock is then left
        /// unchanged.
        /// </summary>
        private void cbEndRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbEndRange.SelectedItem != null)
            {
                this.EndExtnBlock = Convert.ToInt64(this.cbEndRange.Text);
            }
        }

        /// <summary>
        /// Runs its checks in a fixed order: empty or zero input, the SIP name warning, repeated
        /// numbers, then length and clash validation. Any failure returns before the worker starts,
        /// with the configuration untouched.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Zero is rejected along with empty input, so every new number is at least 1.
            if (string.IsNullOrEmpty(tbRenumberTo.Text) || Convert.ToInt64(tbRenumberTo.Text) == 0)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("REN_EXTN_EMPTY_ZERO"),
                string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tbRenumberTo.Focus();
                return;
            }

            // Collects each extension number already seen, so that a second extension with the
            // same text is detected.
            List<string> lstExtnRenumber = new List<string>();
            // Set when the length check finds a user whose SIP display name begins with the
            // ENFORCEEXTN string.
            bool bmanagedExtnNum = false;
            bool isUpdateRequired = true;

            // Only renumbering to more than 11 digits triggers the warning, and only when some
            // user's SIP display name starts with the ENFORCEEXTN text.
            if (this.tbRenumberTo.Text.Length > 11)
            {
                foreach (ManagedCfgUser user in this._mSystem.Users())
                {
                    if (user.SIPDisplayName.StartsWith(LocalisedString.GetString("ENFORCEEXTN")))
                    {
                        bmanagedExtnNum = true;
                        break;
                    }
                }
            }
            if (bmanagedExtnNum == true)
            {
                DialogResult messageResult;
                messageResult = MessageBox.Show(Galdevia.IPOffice.Localise.LocalisedString.GetString("RENUMBERINGWARNING"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Only Yes continues. Any other answer leaves isUpdateRequired false, and the
                // method returns without changes.
                if (messageResult == DialogResult.Yes)
                {
                    isUpdateRequired = true;
                }
                else
                {
                    isUpdateRequired = false;
                }
            }
            if (isUpdateRequired == false)
            {
                return;
            }
            foreach (ManagedCfgExtn extn in this._mSystem.Extensions())
            {
                if (!string.IsNullOrEmpty(extn.Extn))
                {
                    // The comparison is on the raw Extn strings.
                    if (lstExtnRenumber.Contains(extn.Extn))
                    {
                        UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("REN_EXTN_DUPLICATE_EXTN"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // A repeated extension number anywhere in the system stops the renumber
                        // and closes the dialog as cancelled.
                        this.DialogResult = DialogResult.Cancel;
                        this.tbRenumberTo.Focus();
                        return;
                    }
                    else
                    {
                        lstExtnRenumber.Add(extn.Extn);
                    }
                }
            }

            // This also fills lstExtnToRenumber, which the progress maximum and DoWork rely on, so
            // it must run before both.
            ErrValidation result = IsValidRenumberToExtn();

            // ExceedLimit is tested before Overlap inside IsValidRenumberToExtn, so only the first
            // failure found is reported.
            if (result == ErrValidation.Overlap)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("REN_EXTN_INVALID_RANGE"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tbRenumberTo.Focus();
                return;
            }
            else if (result == ErrValidation.ExceedLimit)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("REN_EXTN_EXCEED_LIMIT"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tbRenumberTo.Focus();
                return;
            }

            this.pProgressBar.Value = 0;
            this.pProgressBar.Visible = true;
            // Two steps per extension: one when its clone is built in DoWork and one when it is
            // updated.
            this.pProgressBar.Maximum = lstExtnToRenumber.Count * 2;

            // Start, end, new number and OK are disabled while the worker runs. Cancel stays
            // enabled until UpdateRenumberedExtensions reports that updating has begun.
            this.bwpRenumberExtensions.RunWorkerAsync();

            this.cbStartRange.Enabled = false;
            this.cbEndRange.Enabled = false;
            this.tbRenumberTo.Enabled = false;
            this.btnOK.Enabled = false;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, and re-enables every control, including
        /// Cancel if the update phase disabled it.
        /// </summary>
        void bwpRenumberExtensions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.pProgressBar.Value = 0;
            this.pProgressBar.Visible = false;
            this.cbStartRange.Enabled = true;
            this.cbEndRange.Enabled = true;
            this.tbRenumberTo.Enabled = true;
            this.btnOK.Enabled = true;
            btnCancel.Enabled = true;
            // This runs whether the worker finished or was cancelled.
            if (e.Error != null)
            {
                // An exception thrown by DoWork, including one from ext.Update, arrives here.
                // Updates applied before the exception stay applied.
                UpgradeWiz.ShowMessageBox(this, e.Error.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
            else if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs on the UI thread. Any value other than the marker is the new bar position.
        /// </summary>
        void bwpRenumberExtensions_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Sent once, when updating starts, so the dialog cannot be cancelled part way through
            // the updates.
            if (e.ProgressPercentage == Int32.MaxValue)
            {
                btnCancel.Enabled = false;
                return;
            }
            // Values never exceed Maximum, because DoWork and UpdateRenumberedExtensions only
            // report while the bar is below it.
            this.pProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the worker thread. It walks lstExtnToRenumber in ascending order and gives each
        /// record a clone with the next number from the typed value, then applies them all unless
        /// cancellation was requested.
        /// </summary>
        void bwpRenumberExtensions_DoWork(object sender, DoWorkEventArgs e)
        {
            Int64 renumberToExtn = Convert.ToInt64(tbRenumberTo.Text);
            alExtensionsToUpdate.Clear();

            BackgroundWorker worker = (BackgroundWorker)sender;
            
            foreach (string extn in lstExtnToRenumber)
            {
                if (!worker.CancellationPending)
                {
                    ManagedCfgExtn extnRecord = this._mSystem.GetExtnRecordByExtn(extn);
                    // A number whose record is not found gets no clone, and the next new number is
                    // not consumed.
                    if (extnRecord != null)
                    {
                        // Changes are made on clones, so no record is altered until
                        // UpdateRenumberedExtensions runs. Cancelling during this loop leaves the
                        // configuration unchanged.
                        ManagedCfgExtn newExtn = (ManagedCfgExtn)extnRecord.Clone();
                        // Numbers are consecutive regardless of gaps. Example: block 100, 105
                        // renumbered to 200 gives clones 200 and 201.
                        newExtn.Extn = Convert.ToString(renumberToExtn);
                        alExtensionsToUpdate.Add(newExtn);
                        renumberToExtn += 1;
                        if (this.pProgressBar.Value < this.pProgressBar.Maximum)
                        {
                            bwpRenumberExtensions.ReportProgress(this.pProgressBar.Value + 1);
                        }
                    }
                    Thread.Sleep(20);
                }
                else
                {
                    // Stopping here skips every update, because the clones are only applied after
                    // the loop.
                    e.Cancel = true;
                    break;
                }
            }

            // Last cancellation check. Once UpdateRenumberedExtensions starts, all clones are
            // applied.
            if (!worker.CancellationPending)
            {
                UpdateRenumberedExtensions(alExtensionsToUpdate);
            }
            
            else
            {
                e.Cancel = true;
            }
        }

        private void UpdateRenumberedExtensions(ArrayList arExtensionsToUpdate)
        {
            // Int32.MaxValue is a marker for the progress handler, which then disables Cancel
            // instead of moving the bar. From here on, cancellation is no longer checked and every
            // update runs.
            this.bwpRenumberExtensions.ReportProgress(Int32.MaxValue);
            bool bReverse = false;
            // When moving the block upward, extensions are updated from the highest new number
            // down, and when moving downward from the lowest up, so no record takes a number still
            // held by a block member not yet moved. Example: block 100 to 102 renumbered to 101
            // updates 102 to 103, then 101 to 102, then 100 to 101.
            if (StartExtnBlock < Convert.ToInt64(tbRenumberTo.Text))
            {
                bReverse = true;
            }
            // bReverse makes ExtensionCompare sort by new number in descending order.
            IComparer myComparer = new ExtensionCompare(bReverse);
            arExtensionsToUpdate.Sort(myComparer);

            foreach (ManagedCfgExtn ext in arExtensionsToUpdate)
            {
                // Propagation is enabled only for this update, so linked users follow the new
                // number, and it is reset before the clone is disposed.
                ext.PropagateChangeToUsers = true;
                ext.Update();
                ext.PropagateChangeToUsers = false;
                // The clone is released once its change has been written.
                ext.Dispose();
                if (this.pProgressBar.Value < this.pProgressBar.Maximum)
                {
                    bwpRenumberExtensions.ReportProgress(this.pProgressBar.Value + 1);
                }
                Thread.Sleep(10);
            }
            // Leaves no disposed clones in the shared list.
            arExtensionsToUpdate.Clear();
        }

        /// <summary>
        /// Splits the valid numbers into block members and the rest, then generates the block's new
        /// numbers. It returns ExceedLimit as soon as a new number passes maxExtnNum, Overlap if
        /// any number outside the block equals a new number, and NoError otherwise.
        /// </summary>
        private ErrValidation IsValidRenumberToExtn()
        {
            this.lstExtnToRenumber.Clear();
            List<string> lstAllExtensions = new List<string>();
            List<string> lstAllNewExtensions = new List<string>();

            foreach (Int64 extnNumber in lstExtnNumberOriginal)
            {
                if (this._mSystem.GetExtnRecordByExtn(extnNumber.ToString()) != null)
                {
                    if (extnNumber >= StartExtnBlock && extnNumber <= EndExtnBlock)
                    {
                        this.lstExtnToRenumber.Add(extnNumber.ToString());
                    }
                    else
                    {
                        lstAllExtensions.Add(extnNumber.ToString());
                    }
                }
            }

            // If the block is empty, the loop below never runs and the result is NoError.
            long newExtnNumber = Convert.ToInt64(tbRenumberTo.Text);
            // New numbers are consecutive from the typed start even when the selected block has
            // gaps, so 100, 105 and 110 renumbered to 200 become 200, 201 and 202. The limit
            // applies to each new number, so the last one must not exceed maxExtnNum.
            for (long counter = 1; counter <= lstExtnToRenumber.Count; counter++)
            {
                if (newExtnNumber > maxExtnNum)
                {
                    return ErrValidation.ExceedLimit;
                }
                else
                {
                    lstAllNewExtensions.Add(newExtnNumber.ToString());
                    newExtnNumber++;
                }
            }

            // Only extensions outside the block can clash, because every extension inside it gets
            // a new number.
            foreach (string rest in lstAllExtensions)
            {
                // Example: extensions 100, 101 and 200 with block 100 to 101 renumbered to 199
                // give new numbers 199 and 200. Since 200 lies outside the block, the result is
                // Overlap.
                if (lstAllNewExtensions.Contains(rest))
                {
                    return ErrValidation.Overlap;
                }
            }
            return ErrValidation.NoError;
        }

        /// <summary>
        /// Opens the help topic for this dialog.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.RenumberAdvanced);
        }

        /// <summary>
        /// Marking the event handled stops F1 help from being passed any further.
        /// </summary>
        private void RenumberAdvanced_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MainForm.Instance.ProvideHelp(Galdevia.IPOffice.Help.HelpContextEnum.RenumberAdvanced);
            hlpevent.Handled = true;
        }

        /// <summary>
        /// If the worker is running, cancellation is only requested. FormClosing then refuses the
        /// close this DialogResult triggers, and the dialog closes when RunWorkerCompleted sets its
        /// own result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (bwpRenumberExtensions.IsBusy)
            {
                bwpRenumberExtensions.CancelAsync();
            }
            this.cbStartRange.Enabled = true;
            this.cbEndRange.Enabled = true;
            this.tbRenumberTo.Enabled = true;
            this.btnOK.Enabled = true;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps typed characters to digits, so the Convert.ToInt64 calls on tbRenumberTo.Text see
        /// only digit strings.
        /// </summary>
        private void tbRenumberTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so that Backspace and the editing shortcuts still work.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves the box with text present.
        /// </summary>
        private void tbRenumberTo_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbRenumberTo.Text))
            {
                // Removes leading zeros, so "00123" becomes "123", matching how numbers are
                // compared and stored.
                tbRenumberTo.Text = Convert.ToInt64(tbRenumberTo.Text).ToString();
            }
        }

        private void RenumberAdvanced_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the worker runs, so a Cancel click only stops the worker,
            // and the dialog closes when RunWorkerCompleted sets its own result.
            if (bwpRenumberExtensions.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Puts the caret in the new number box once the form is visible.
        /// </summary>
        private void RenumberAdvanced_Shown(object sender, EventArgs e)
        {
            this.tbRenumberTo.Focus();
        }

        /// <summary>
        /// Disposes the components container, which holds tbRenumberTo and
        /// controlLimitsBindingSource as created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and takes their layout and text from resources. It attaches the
        /// control and form event handlers and turns on progress reporting and cancellation for the
        /// worker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RenumberAdvanced));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnHelp = new Button();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cbStartRange = new ComboBox();
            this.cbEndRange = new ComboBox();
            this.label5 = new Label();
            this.tbRenumberTo = new WindowsControlLibrary.TextBoxNumericEx(this.components);
            this.pProgressBar = new ProgressBar();
            this.controlLimitsBindingSource = new BindingSource(this.components);
            this.bwpRenumberExtensions = new BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbStartRange, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbEndRange, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbRenumberTo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pProgressBar, 0, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnHelp, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 4);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.tableLayoutPanel1.SetColumnSpan(this.label3, 4);
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbStartRange
            // 
            resources.ApplyResources(this.cbStartRange, "cbStartRange");
            this.cbStartRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStartRange.FormattingEnabled = true;
            this.cbStartRange.Name = "cbStartRange";
            this.cbStartRange.SelectedIndexChanged += new EventHandler(this.cbStartRange_SelectedIndexChanged);
            // 
            // cbEndRange
            // 
            resources.ApplyResources(this.cbEndRange, "cbEndRange");
            this.cbEndRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEndRange.FormattingEnabled = true;
            this.cbEndRange.Name = "cbEndRange";
            this.cbEndRange.SelectedIndexChanged += new EventHandler(this.cbEndRange_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbRenumberTo
            // 
            resources.ApplyResources(this.tbRenumberTo, "tbRenumberTo");
            this.tbRenumberTo.Name = "tbRenumberTo";
            this.tbRenumberTo.KeyPress += new KeyPressEventHandler(this.tbRenumberTo_KeyPress);
            this.tbRenumberTo.Validated += new EventHandler(this.tbRenumberTo_Validated);
            // 
            // pProgressBar
            // 
            resources.ApplyResources(this.pProgressBar, "pProgressBar");
            this.tableLayoutPanel1.SetColumnSpan(this.pProgressBar, 4);
            this.pProgressBar.Name = "pProgressBar";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // bwpRenumberExtensions
            // 
            this.bwpRenumberExtensions.WorkerReportsProgress = true;
            this.bwpRenumberExtensions.WorkerSupportsCancellation = true;
            // 
            // RenumberAdvanced
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenumberAdvanced";
            this.FormClosing += new FormClosingEventHandler(this.RenumberAdvanced_FormClosing);
            this.Load += new EventHandler(this.RenumberAdvanced_Load);
            this.Shown += new EventHandler(this.RenumberAdvanced_Shown);
            this.HelpRequested += new HelpEventHandler(this.RenumberAdvanced_HelpRequested);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Outcome of IsValidRenumberToExtn, with ExceedLimit checked before Overlap.
        /// </summary>
        private enum ErrValidation { NoError, Overlap, ExceedLimit }
    }

    /// <summary>
    /// Orders extension records by numeric Extn, descending when bReverse is true. A non-numeric or
    /// empty Extn counts as 0.
    /// </summary>
    public class ExtensionCompare : System.Collections.IComparer
    {
        /// <summary>
        /// When true, Compare puts higher numbers first.
        /// </summary>
        private bool m_bReverse;
        public ExtensionCompare(bool bReverse)
        {
            this.m_bReverse = bReverse;
        }

        /// <summary>
        /// Both arguments are expected to be ManagedCfgExtn records. Equal numbers, including two
        /// unparsable ones, compare as 0.
        /// </summary>
        int IComparer.Compare(Object x, Object y)
        {
            ManagedCfgExtn xExt = (ManagedCfgExtn)(x as ManagedCfgExtn);
            ManagedCfgExtn yExt = (ManagedCfgExtn)(y as ManagedCfgExtn);

            long xNumber;
            if (!long.TryParse(xExt.Extn, out xNumber))
            { xNumber = 0; }
            long yNumber;
            if (!long.TryParse(yExt.Extn, out yNumber))
            { yNumber = 0; }

            // Example: 103 and 101 give -1 when reversed, so 103 is placed first, and 1 when
            // ascending.
            if (m_bReverse)
            {
                if (xNumber > yNumber)
                    return -1;
                if (xNumber < yNumber)
                    return 1;
            }
            else
            {
                if (xNumber < yNumber)
                    return -1;
                if (xNumber > yNumber)
                    return 1;
            }
            return 0;
        }
    }
}
