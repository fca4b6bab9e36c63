/*
 * Details-pane editor for a user restrictions record, with a privileges tab bound through
 * managedCfgUserRestrictionsBindingSource and a short codes tab held in lvShortCodes. Setting
 * DataRecord keeps the original record in _currentRecord, binds a clone of it and loads the
 * controls through Init(record). OK reads the bound clone back, copies the list view's short codes
 * onto it, rejects it if it is too large, then updates it and refreshes the entries pane. Cancel
 * clears the binding, then either cleans up a new record or rebinds the untouched original.
 */
namespace Galdevia.IPOffice.Manager
{
    using Galdevia.IPOffice.Help;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using UpgdWiz;
    using System.Diagnostics.CodeAnalysis;

    public partial class UserRightsPages : Galdevia.IPOffice.Manager.DetailsPaneControl
    {
        public override HelpContextEnum HelpContext { get { return HelpContextEnum.UI_USER_RIGHTS; } }
        
        #region methods/eventhandlers

        /// <summary>
        /// The steps run in order: build the controls, give the limits binding a real instance,
        /// fill the priority list, disable the page, hook change events, then store the system in
        /// the list view's Tag.
        /// </summary>
        public UserRightsPages(Galdevia.IPOffice.Manager.DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.UserRestrictions, mSystem)
        {
            InitializeComponent();
            //we do not set the DataRecord property explicitly, as this causes the control's events to fire!
            this.controlLimitsBindingSource.DataSource = new Galdevia.IPOffice.Manager.ControlLimits();
            // Fills the priority choices before any record is bound, so the PriorityAsString
            // binding has strings to select.
            Init(  ); 
            this.EnablePage( this, false ); 

            managedCfgUserRestrictionsBindingSource.ListChanged += lcCallback;
            lvShortCodes.ItemChanged += icCallback;
            lvShortCodes.EditingChanged += icCallback;
            lvShortCodes.ItemChanged += icCallback;

            CreateInit(); 
       
        }

        /// <summary>
        /// The caption is the record text, the COLON resource, then the group label; with no record
        /// it is left unchanged.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                Caption = _currentRecord.ToString() + Galdevia.IPOffice.Manager.Properties.Resources.COLON + _currentRecord.GetGroupLabel();
            }
        }    
             
        /// <summary>
        /// Only restriction records are touched: each gets a name from GetUniqueName over the
        /// system's restrictions with the base "Restrictions", and the first tab is shown.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            if (rec is ManagedCfgUserRestrictions)
            {
                ManagedCfgUserRestrictions restrictions = rec as ManagedCfgUserRestrictions;

                ArrayList al = _mySystem.UserRestrictions();

                string s = GetUniqueName(al, "Name", "Restrictions");
                restrictions.Name = s;
                TabControl1.SelectedIndex = 0;
            }
        }

        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            // Marks the page dirty after every bind, whatever the record.
            this.IsDirty = true;
        }

        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // The DataRecord getter returns the bound clone, so _currentRecord now holds the
            // edited copy.
            _currentRecord = DataRecord as ManagedCfgUserRestrictions;
            _currentRecord.ShortCodes = this.lvShortCodes.ShortCodes;
            // When the size check is true, an error naming the list is shown, e.Cancel stops the
            // close and nothing is saved.
            if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
            {
                string message = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                // New records get the "add" wording of the message.
                if (this.RecStatus == RecordStatus.New)
                {
                    message = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                }
                UpgradeWiz.ShowMessageBox(this, string.Format(message, _mySystem.GetListName(_currentRecord.Type, true)),
                  Galdevia.IPOffice.Manager.Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            _currentRecord.Update();

            EntriesPane.UpdateEntry(_currentRecord);
            // Only new records are added to the entry display and tree view.
            if (RecStatus == RecordStatus.New)
            {
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }                  
            //clear the binding, otherwise the data can not be saved anymore
            managedCfgUserRestrictionsBindingSource.Clear();
            DataRecord = _origDataRecord;
        }

        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            //clear the binding, otherwise the data can not be saved anymore
            managedCfgUserRestrictionsBindingSource.Clear();
            // A new record is cleaned up; an existing one is rebound through DataRecord, which
            // binds a fresh clone of the unchanged original and so drops the edits.
            if (this.RecStatus == RecordStatus.New)
            {
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                DataRecord = _currentRecord;                
            }
            base.btnCancel_Click(sender, e);
        }
        
        #region privates

        private void Init()
        {
            this.PriorityComboBox.Items.Clear();
            // The items are the strings "1" to "5", the form PriorityAsString is matched against.
            for (int i = 1; i <= 5; i++)
            {
                this.PriorityComboBox.Items.Add(i.ToString());
            }
        }

        private void Init(ManagedCfgUserRestrictions userrestrictions)
        {
            // IsIgnoreDirty stays set while the controls load; setting SelectedItem below raises
            // SelectedIndexChanged, which runs ItemChanged.
            IsIgnoreDirty = true;
            Caption = _currentRecord.Name;           
            
            this.lvShortCodes.Items.Clear();

            // The list view is given the original record's short codes, which OK copies back onto
            // the clone.
            this.lvShortCodes.ShortCodes = userrestrictions.ShortCodes;
            this.lvShortCodes.ContainingParent = userrestrictions;

            this.lvShortCodes.ResetUserRestrictions(userrestrictions);
            this.PriorityComboBox.SelectedItem = userrestrictions.PriorityAsString;
            this.lvShortCodes.Editing = false;
            IsIgnoreDirty = false;            
        }

        private delegate void icHandler(object sender, EventArgs e);

        private void ItemChanged(System.Object sender, System.EventArgs e)
        {
            this.IsDirty = true;
        }

        private delegate void lcHandler(object sender, ListChangedEventArgs e);

        public override void CreateInit()
        {
            this.lvShortCodes.Tag = this._mySystem;
        }

        #endregion privates

        #endregion methods/eventhandlers

        #region fields/properties         
        ManagedCfgUserRestrictions _currentRecord = null;
        /// <summary>
        /// A null value only reaches the base setter. Otherwise the original is kept and a clone is
        /// bound, so edits stay off the original until OK; the getter returns that bound clone.
        /// </summary>
        public override object DataRecord { set { if (value != null) { _currentRecord = value as ManagedCfgUserRestrictions; managedCfgUserRestrictionsBindingSource.DataSource = _currentRecord.Clone(); Init(_currentRecord); } base.DataRecord = value; } get { return this.managedCfgUserRestrictionsBindingSource.DataSource; } }
        #endregion
    }
}
