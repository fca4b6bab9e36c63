/*
 * Edits one H.323 LRQ settings record in a details pane: a read-only group Id, a timeout bound to
 * the record and an IP address list held in a list view. Setting DataRecord binds a clone of the
 * record to the binding source, while _currentRecord keeps the record passed in, so edits touch
 * only the copy until OK. CreateInit rebuilds the address list from _currentRecord and shows or
 * hides the tab by licence. OK copies the list back into the bound record and calls Update; Cancel
 * rebinds the original record or cleans up a new one.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Net;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Manager.UserControls;
namespace Galdevia.IPOffice.Manager
{
    public class LRQPages : DetailsPaneControl
    {
        /// <summary>
        /// The record last assigned through DataRecord, which CreateInit fills the address list
        /// from; after OK it refers to the edited copy instead.
        /// </summary>
        private ManagedCfgH323LRQSettings _currentRecord;
        /// <summary>
        /// Holds the cloned record that the Id text box and the timeout field are bound to;
        /// DataRecord returns its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgH323LRQSettingsBindingSource;
        private BindingSource controlLimitsBindingSource;
        private IContainer components;
        private TabControl LRQtabControl;
        private TabPage tabPage1;
        private TableLayoutPanel LRQPage1_TLP;
        private ListViewIpAddresEdit listViewIpAddresEdit;
        private Label LRQTimeout_label;
        private NumericUpDown LRQTimeout_edit;
        private Label LRQGroupId_label;
        private TextBox LRQGroupId_textBox;
        public LRQPages()
        {
            InitializeComponent();
        }
        #region IDetailsPane Members
        public override HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.LRQGroupConfig; }
        }
        /// <summary>
        /// A zero Id marks a record with no Id yet, so one is taken from the system before the Id
        /// box shows it; the first tab is selected again for each bound record.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            ManagedCfgH323LRQSettings pf = rec as ManagedCfgH323LRQSettings;
            if (pf != null)
            {
                if (pf.Id == 0)
                {
                    pf.Id = _mySystem.GetNextFreeARSId();
                }
                LRQGroupId_textBox.Text = pf.Id.ToString();
                LRQtabControl.SelectedIndex = 0;
            }
        }
        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            LRQGroupId_textBox.Focus();
            // Binding a record marks the pane dirty straight away, so even an unchanged record
            // counts as modified.
            base.IsDirty = true;
        }
        public override object DataRecord
        {
            get
            {
                return managedCfgH323LRQSettingsBindingSource.DataSource;
            }
            set
            {
                // A null value skips the clone and the list rebuild, but is still passed to the
                // base.
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgH323LRQSettings;
                    // Bind a clone so the bound controls change only the copy, leaving the
                    // original intact for Cancel.
                    managedCfgH323LRQSettingsBindingSource.DataSource = _currentRecord.Clone();
                    CreateInit();
                }
                base.DataRecord = value;
            }
        }
        #endregion

        public LRQPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.LRQSettingSubRecord, mSystem)
        {
            InitializeComponent();
            // No record is set yet at this point, so only the address column is built.
            CreateInit();

            controlLimitsBindingSource.DataSource = new ControlLimits();

            EnablePage(this, false);

            // Any change to the address list marks the pane dirty.
            listViewIpAddresEdit.ItemChanged += new System.EventHandler(this.LRQIPaddressListOK_Click);
            managedCfgH323LRQSettingsBindingSource.ListChanged += new ListChangedEventHandler(this.lcCallback);
        }
        private delegate void lcHandler(object sender, System.ComponentModel.ListChangedEventArgs e);
        public override void CreateInit()
        {
            // The tab is present only while the licence check passes; the Contains guards stop it
            // being inserted or removed twice when CreateInit runs again.
            if (_mySystem != null && _mySystem.LicenceIsValid(LicenceID.LinuxGatekeeperRegistration))
            {
                if (!LRQtabControl.TabPages.Contains(tabPage1))
                {
                    LRQtabControl.TabPages.Insert(1,tabPage1);
                }
            }
            else
            {
                if(LRQtabControl.TabPages.Contains(tabPage1))
                {
                    LRQtabControl.TabPages.Remove(tabPage1);
                }
            }

            // Items and columns are cleared first because CreateInit runs on every non-null
            // DataRecord assignment.
            listViewIpAddresEdit.Items.Clear();
            listViewIpAddresEdit.Columns.Clear();

            listViewIpAddresEdit.Columns.Add(LocalisedString.GetString("IP Address"));
            listViewIpAddresEdit.Columns[0].Width = 100;

            if (_currentRecord != null)
            {
                foreach (IPAddress aHost in _currentRecord.LRQAddressList)
                {
                    listViewIpAddresEdit.Items.Add(aHost.ToString());
                    listViewIpAddresEdit.Items[listViewIpAddresEdit.Items.Count - 1].Tag = aHost;
                }
            }
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        #region OK pressed
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ArrayList ipAddressList = new ArrayList();
            IPAddress curIPadd;
            // The saved list is rebuilt from each row's text, not its Tag, and IPAddress.Parse
            // throws on text that is not an address, so rows must hold valid addresses.
            foreach (ListViewItem aHostItem in listViewIpAddresEdit.Items)
            {
                curIPadd = IPAddress.Parse(aHostItem.Text);
                ipAddressList.Add(curIPadd);
            }

            // DataRecord returns the bound clone, so the edited copy is the one that gets the list
            // and is updated.
            _currentRecord = this.DataRecord as ManagedCfgH323LRQSettings;
            _currentRecord.LRQAddressList = ipAddressList;

            _currentRecord.Update();

            // Update the status of this part in the list
            base.EntriesPane.UpdateEntry(_currentRecord);

            // Now display it for the first time
            if (RecStatus == RecordStatus.New)
            {
                // A new record first appears in the entries list and tree only once it is saved.
                base.EntriesPane.DisplayRecordEntry(_currentRecord);
                base.EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }
           
            this.managedCfgH323LRQSettingsBindingSource.Clear();
            // Reassigning DataRecord runs the setter again, which clones _origDataRecord and
            // rebuilds the list from it.
            this.DataRecord = base._origDataRecord;
        }

        #endregion

        #region Cancel pressed
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.managedCfgH323LRQSettingsBindingSource.Clear();
            if (RecStatus == RecordStatus.New)
            {
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                // Rebinding the record passed in drops the clone and any edits made to it.
                this.DataRecord = this._currentRecord;
            }
            base.btnCancel_Click(sender, e);
        }
        #endregion

        private void LRQIPaddressListOK_Click(object sender, EventArgs e)
        {
            base.IsDirty = true;
        }

        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                // For Id 3 the caption is "LRQ", then the COLON resource, then "3".
                Caption = "LRQ" + Manager.Properties.Resources.COLON + _currentRecord.Id.ToString();
            }
        }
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LRQPages));
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LRQtabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LRQPage1_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.LRQTimeout_label = new System.Windows.Forms.Label();
            this.LRQTimeout_edit = new System.Windows.Forms.NumericUpDown();
            this.managedCfgH323LRQSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listViewIpAddresEdit = new Galdevia.IPOffice.Manager.UserControls.ListViewIpAddresEdit();
            this.LRQGroupId_label = new System.Windows.Forms.Label();
            this.LRQGroupId_textBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.LRQtabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.LRQPage1_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LRQTimeout_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgH323LRQSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // LRQtabControl
            // 
            this.LRQtabControl.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.LRQtabControl, "LRQtabControl");
            this.LRQtabControl.Name = "LRQtabControl";
            this.LRQtabControl.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LRQPage1_TLP);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LRQPage1_TLP
            // 
            resources.ApplyResources(this.LRQPage1_TLP, "LRQPage1_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.LRQPage1_TLP.Controls.Add(this.LRQTimeout_label, 0, 2);
            this.LRQPage1_TLP.Controls.Add(this.LRQTimeout_edit, 1, 2);
            this.LRQPage1_TLP.Controls.Add(this.listViewIpAddresEdit, 0, 3);
            this.LRQPage1_TLP.Controls.Add(this.LRQGroupId_label, 0, 1);
            this.LRQPage1_TLP.Controls.Add(this.LRQGroupId_textBox, 1, 1);
            this.LRQPage1_TLP.Name = "LRQPage1_TLP";
            // 
            // LRQTimeout_label
            // 
            resources.ApplyResources(this.LRQTimeout_label, "LRQTimeout_label");
            this.LRQTimeout_label.Name = "LRQTimeout_label";
            // 
            // LRQTimeout_edit
            // 
            resources.ApplyResources(this.LRQTimeout_edit, "LRQTimeout_edit");
            this.LRQTimeout_edit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323LRQSettingsBindingSource, "LRQTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LRQTimeout_edit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LRQTimeout_edit.Name = "LRQTimeout_edit";
            this.LRQTimeout_edit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // managedCfgH323LRQSettingsBindingSource
            // 
            this.managedCfgH323LRQSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgH323LRQSettings);
            // 
            // listViewIpAddresEdit
            // 
            this.LRQPage1_TLP.SetColumnSpan(this.listViewIpAddresEdit, 3);
            this.listViewIpAddresEdit.EditEntryCaption = Galdevia.IPOffice.Manager.Properties.Resources.Dele;
            this.listViewIpAddresEdit.Editing = false;
            this.listViewIpAddresEdit.ItemArray = null;
            this.listViewIpAddresEdit.ListSortOrder = System.Windows.Forms.SortOrder.None;
            resources.ApplyResources(this.listViewIpAddresEdit, "listViewIpAddresEdit");
            this.listViewIpAddresEdit.LRQIPAddresses = ((System.Collections.ArrayList)(resources.GetObject("listViewIpAddresEdit.LRQIPAddresses")));
            this.listViewIpAddresEdit.Name = "listViewIpAddresEdit";
            this.listViewIpAddresEdit.NewEntryCaption = Galdevia.IPOffice.Manager.Properties.Resources.Dele;
            // 
            // LRQGroupId_label
            // 
            resources.ApplyResources(this.LRQGroupId_label, "LRQGroupId_label");
            this.LRQGroupId_label.Name = "LRQGroupId_label";
            // 
            // LRQGroupId_textBox
            // 
            resources.ApplyResources(this.LRQGroupId_textBox, "LRQGroupId_textBox");
            this.LRQGroupId_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgH323LRQSettingsBindingSource, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LRQGroupId_textBox.Name = "LRQGroupId_textBox";
            this.LRQGroupId_textBox.ReadOnly = true;
            // 
            // LRQPages
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LRQtabControl);
            this.Name = "LRQPages";
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.LRQtabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.LRQPage1_TLP.ResumeLayout(false);
            this.LRQPage1_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LRQTimeout_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgH323LRQSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
