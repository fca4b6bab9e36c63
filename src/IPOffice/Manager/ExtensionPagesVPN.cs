/*
 * Adds a VoIP tab to the DS extension page and binds it to the record's VPN and VoIP data. Setting
 * DataRecord lets the base setter run, then reads the base DS binding source as a VPN extension
 * record. Its Voip part goes to a second binding source, and the record goes to the VoIP control,
 * whose gains are remembered. OK asks for confirmation when the gains changed and, from version 8,
 * blocks an empty custom codec list. Cancel clears both binding sources before the base handles
 * it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using UpgdWiz;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
    public partial class ExtensionPagesVPN : ExtensionPagesDS
    {
        /// <summary>
        /// Gains captured by InitVPN each time a record is bound; btnOK_Click compares the edited
        /// values against them. They stay 0 until a record is set.
        /// </summary>
        int old_InputGain = 0;
        int old_OutputGain = 0;

        public override HelpContextEnum HelpContext
        {
            get
            {
                // The DS page gets the extension property help and the VoIP tab gets its own help;
                // any other tab keeps the base context.
                HelpContextEnum BaseHelpContext = base.HelpContext;

                if (ExtensionBaseTabControl.SelectedTab == ExtensionPageDS)
                    BaseHelpContext = HelpContextEnum.FHC_EXTENSION_PROP;
                else if (ExtensionBaseTabControl.SelectedTab == this.Voip_TAB)
                    return HelpContextEnum.FHC_EXTN_VOIP_TAB;
                return BaseHelpContext;
            }
        }

        public ExtensionPagesVPN(DetailsPaneBase parent, ManagedCfgSystem mSystem) : base(parent, mSystem)
        {
            // Designer controls must exist before Init and the event hookups below touch them.
            InitializeComponent();
            Init();

            // Both binding sources report changes to the same lcCallback, so an edit in either
            // part of the record is handled alike.
            this.managedCfgExtnVPNBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            this.managedCfgVoIPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            voipControl.ItemChanged += new System.EventHandler(icCallback);

            // The page starts disabled until it is enabled elsewhere.
            EnablePage(this, false);
            voipControl.Init(mSystem);
        }

        public override void CreateInit() { }

        private void Init()
        {

            // Text is filled only when the resources left it empty.
            if (String.IsNullOrEmpty(ExtensionPageDS.Text))
                ExtensionPageDS.Text = LocalisedString.GetString("EnforceExtn");

        }

        void InitVPN()
        {
            ManagedCfgExtnVPN extnVpn = managedCfgExtnVPNBindingSource.DataSource as ManagedCfgExtnVPN;
            this.voipControl.DataRecord = extnVpn;
            // This cast throws if the current record is not a ManagedCfgExtn.
            old_InputGain = ((ManagedCfgExtn)this._currentRecord).InputGain;
            old_OutputGain = ((ManagedCfgExtn)this._currentRecord).OutputGain;
        }

        public override object DataRecord
        {
            get
            {
                return base.DataRecord;
            }
            set
            {
                // The base setter runs first; the next line then casts the DS binding source's
                // data to ManagedCfgExtnVPN, which throws if it holds another type.
                base.DataRecord = value;
                if (value != null)
                {
                    ManagedCfgExtnVPN Data = (ManagedCfgExtnVPN)managedCfgExtnDSBindingSource.DataSource;
                    this.managedCfgExtnVPNBindingSource.DataSource = Data;
                    this.managedCfgVoIPBindingSource.DataSource = Data.Voip;
                    this.InitVPN();

                    // In ABG online mode with the R11_0 template, every tab is disabled, so the
                    // page becomes read-only.
                    if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.ABG_ONLINE &&
                        MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.R11_0)
                    {
                        foreach (TabPage tPage in this.ExtensionBaseTabControl.TabPages)
                        {
                            tPage.Enabled = false;
                        }
                    }
                }
                else
                {
                    // A null record clears only the VoIP control; both binding sources keep their
                    // previous data.
                    voipControl.DataRecord = null;
                }
            }
        }

        protected override void DoLcHandler(object Sender, ListChangedEventArgs e)
        {
            base.DoLcHandler(Sender, e);
        }

        public override void btnOK_Click(Object sender, CancelEventArgs e)
        {
            ManagedCfgExtnVPN extnVpn = managedCfgExtnVPNBindingSource.DataSource as ManagedCfgExtnVPN;
            // Answering No to the gain warning cancels the OK before the codec check or the base
            // save runs.
            if (old_InputGain != extnVpn.InputGain || old_OutputGain != extnVpn.OutputGain)
            {
                if (MessageBox.Show(LocalisedString.GetString("CHANGING_GAIN_WARNING"), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // From version 8, an empty custom codec list cancels the save and switches to the VoIP
            // tab so the problem is visible.
            if (_mySystem.Version8AndHigher == true)
            {
                if (voipControl.CodecSelectedCustomListEmpty == true)
                {
                    UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CODEC_LIST_EMPTY"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ExtensionBaseTabControl.SelectedTab = this.Voip_TAB;
                    e.Cancel = true;
                    return;
                }
            }

            base.btnOK_Click(sender, e);

            Control[] findResults = ExtensionPageDS.Controls.Find("tbAgntPhonePassword", true);
            Control[] matchPassword = ExtensionPageDS.Controls.Find("tbAgntConfirmPhonePassword", true);
            // The record is rebound only when the agent password and its confirmation match. Both
            // sources are cleared, then DataRecord is assigned to itself so the setter rebinds and
            // re-reads the gains.
            if (findResults[0] != null && matchPassword != null && findResults[0].Text == matchPassword[0].Text)
            {                
                managedCfgExtnVPNBindingSource.Clear();
                managedCfgVoIPBindingSource.Clear();
                this.DataRecord = DataRecord;
            }
        }

        public override void EnablePage(Control parent, bool flag)
        {
            base.EnablePage(parent, flag);
            // The null check lets this run before voipControl exists; afterwards the control
            // updates what it shows.
            if (voipControl != null)
            {
                voipControl.Visibility();
            }
        }

        public override void btnCancel_Click(Object sender, CancelEventArgs e)
        {
            // The bound data is dropped so that the next DataRecord assignment binds fresh.
            this.managedCfgExtnVPNBindingSource.Clear();
            this.managedCfgVoIPBindingSource.Clear();
            base.btnCancel_Click(sender, e);
        }

        private void voipControl_Load(object sender, EventArgs e)
        {
            // Runs when the VoIP control first loads and lets it set up its VPN extension
            // checkbox.
            voipControl.EnableVPNExtnChkBox();
        }

    }
}
