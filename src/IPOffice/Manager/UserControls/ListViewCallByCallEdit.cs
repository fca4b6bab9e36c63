/*
 * Edits a list of call-by-call entries: each list view row shows one entry and keeps that entry
 * object in its Tag, and the edit panel's controls are bound to one entry at a time through
 * managedCfgCBCEntryBindingSource. The CBCEntries setter fills the rows with clones of the given
 * entries, and its getter hands back the Tag objects. Edit binds the selected row's record, Add
 * binds a new record built from the system given through CfgSystem, and OK commits the bound
 * values, turns the service combo index into a stored service code and then adds or refreshes the
 * row. Row records are disposed on removal and when the control is disposed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public partial class ListViewCallByCallEdit : ListViewItemEditBase
    {
        /// <summary>
        /// Set only through CfgSystem; while it is null, btnAdd_Click does nothing.
        /// </summary>
        ManagedCfgSystem _mySystem = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ListViewCallByCallEdit()
        {
            InitializeComponent();

            // The designer leaves only the ControlLimits type here, so an instance is needed for
            // the MaxLength bindings on tbShortcode and tbNumber to read real limits.
            controlLimitsBindingSource.DataSource = new ControlLimits();

            // The service items are added in a fixed order, and that order must match the index
            // switch in btnOK_Click and the codes in ServiceToString.
            PopulateComboBoxes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Each row's Tag holds a record created by this control, either a clone from the
                // CBCEntries setter or a new record from btnAdd_Click, so those records are
                // disposed here along with the control.
                foreach (ListViewItem lvi in lvEntries.Items)
                {
                    ManagedCfgCBCEntry mse = lvi.Tag as ManagedCfgCBCEntry;
                    if (mse != null)
                        ((ManagedRecord)mse).Dispose();
                }

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.procListEditCallByCall; }
        }

        private void PopulateComboBoxes()
        {
            // bearer
            ManagedCBCBearerId mcbi = new ManagedCBCBearerId();
            // cbBearer's SelectedItem is bound to the record's Bearer, so the binding selects
            // whichever of these items matches it.
            cbBearer.Items.AddRange(mcbi.Values(false));

            // service
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.NONE);
            // After NONE at index 0 the services follow in this order, but their codes are not the
            // indexes: for example, index 4 (ATT_WATS) is stored as code 5.
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_SDN);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM_800);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_WATS);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_ACCUNET);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_ILDS);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_I800);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_ETN);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_PRIVATE_LINE);
            cbService.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.ATT_MULTIQUEST);
        }

        [Browsable(false)]
        public object DataRecord
        { 
            get
            {
                // Before any record is set, this returns the type object the designer assigned,
                // not an entry.
                return this.managedCfgCBCEntryBindingSource.DataSource;
            }
            set
            {
                // A null value or a non-entry value is ignored, and the record already bound stays
                // in place.
                if (value != null)
                {
                    ManagedCfgCBCEntry mcs = value as ManagedCfgCBCEntry;

                    if (mcs != null)
                        this.managedCfgCBCEntryBindingSource.DataSource = mcs;
                }
            }
        }

        /// <summary>
        /// Gets and Sets the ListView contents.
        /// </summary>
        [Browsable(false)]
        public ArrayList CBCEntries
        {
            // Returns the row Tag objects, which are clones or new records, not the objects passed
            // to the setter.
            get
            {
                // create a collection to return 
                ArrayList alList = new ArrayList();

                // iterate through each item in the list view.
                foreach (ListViewItem lvi in lvEntries.Items)
                {
                    // add the tag collection
                    alList.Add(lvi.Tag);
                }

                return alList;
            }
            set
            {
                Tag = null;
                lvEntries.Items.Clear();

                // if the object passed is not null.
                if (value != null)
                {
                    // iterate through the collection adding each item to a new one.
                    foreach (object obj in value)
                    {
                        // Rows hold clones, not the caller's objects; an element that is not a
                        // ManagedCfgCBCEntry throws InvalidCastException here.
                        ManagedCfgCBCEntry mcbc = (ManagedCfgCBCEntry)((ManagedCfgCBCEntry)obj).Clone() ;
                        ListViewItem lvi = lvEntries.Items.Add(mcbc.ShortCode);
                        lvi.SubItems.Add(mcbc.Number);
                        // The four columns are shortcode, number, bearer text and service name,
                        // the same texts that btnOK_Click writes.
                        lvi.SubItems.Add(mcbc.Bearer.ToString());
                        lvi.SubItems.Add(ServiceToString(mcbc.Service));
                        lvi.Tag = mcbc;
                    }
                }

                UpdateUI();     // force the ui the be updated.
            }
        }

        [Browsable(false)]
        public ManagedCfgSystem CfgSystem
        {
            set
            {
                _mySystem = value;
            }
        }

        /// <summary>
        /// Turns a stored service code into its display text; any code not listed, such as 4, 9 or
        /// the 99 that btnOK_Click stores for NONE, falls to the default and shows NONE.
        /// </summary>
        private string ServiceToString(byte service)
        {
            switch (service)
            {
                case 1:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_SDN;
                case 2:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM_800;
                case 3:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM;
                case 5:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_WATS;
                case 6:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ACCUNET;
                case 7:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ILDS;
                case 8:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_I800;
                case 11:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ETN;
                case 12:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_PRIVATE_LINE;
                case 16:
                    return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MULTIQUEST;
                
                default:
                    return Galdevia.IPOffice.Manager.Properties.Resources.NONE;
            }
        }

        private void ListViewCallByCallEdit_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                lvEntries.Columns.Add(LocalisedString.GetString("Shortcode"));
                lvEntries.Columns.Add(LocalisedString.GetString("Number"));
                lvEntries.Columns.Add(LocalisedString.GetString("Bearer"));
                lvEntries.Columns.Add(LocalisedString.GetString("Service"));
                EditEntryCaption = LocalisedString.GetString("Call By Call");
                NewEntryCaption = LocalisedString.GetString("Call By Call");
            }
            else
            {
                lvEntries.Columns.Add("Shortcode");
                lvEntries.Columns.Add("Number");
                lvEntries.Columns.Add("Bearer");
                lvEntries.Columns.Add("Service");
                EditEntryCaption = "Call By Call";
                NewEntryCaption = "Call By Call";
            }

            // The shortcode and number columns are sized to fit ten digits and the bearer column
            // to fit fifteen wide letters, while the service column is fitted to its header.
            lvEntries.Columns[0].Width = TextRenderer.MeasureText("9999999999", lvEntries.Font).Width;
            lvEntries.Columns[1].Width = TextRenderer.MeasureText("9999999999", lvEntries.Font).Width;
            lvEntries.Columns[2].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", lvEntries.Font).Width;
            lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // Expects a row to be selected, because SelectedItems[0] throws when the selection is
            // empty.
            ManagedCfgCBCEntry mme = lvEntries.SelectedItems[0].Tag as ManagedCfgCBCEntry;
            DataRecord = mme;
            // Service is not data-bound, so the combo is set by matching the text that
            // ServiceToString gives; an unlisted code selects NONE.
            cbService.SelectedItem = ServiceToString(mme.Service);
            base.btnEdit_Click(sender, e);
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (_mySystem != null)
            {
                _newEntry = true;
                // The new record joins the list only when btnOK_Click adds a row for it.
                DataRecord = new ManagedCfgCBCEntry(_mySystem);
                Editing = true;
            }
        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            // Pushes pending control values into the bound record before the record is read.
            managedCfgCBCEntryBindingSource.EndEdit();
            ManagedCfgCBCEntry mme = DataRecord as ManagedCfgCBCEntry;
            if (mme != null)
            {
                // Reverses ServiceToString: for example, index 7 gives code 8 and index 0 gives
                // 99, which ServiceToString shows as NONE. When nothing is selected (index -1),
                // Service is left unchanged.
                switch (cbService.SelectedIndex)                               
                {
                    case 0:
                        mme.Service = 99;
                        break;
                    case 1:
                        mme.Service = 1;
                        break;
                    case 2:
                        mme.Service = 2;
                        break;
                    case 3:
                        mme.Service = 3;
                        break;
                    case 4:
                        mme.Service = 5;
                        break;
                    case 5:
                        mme.Service = 6;
                        break;
                    case 6:
                        mme.Service = 7;
                        break;
                    case 7:
                        mme.Service = 8;
                        break;
                    case 8:
                        mme.Service = 11;
                        break;
                    case 9:
                        mme.Service = 12;
                        break;
                    case 10:
                        mme.Service = 16;
                        break;

                }

                // A new entry needs a row added here; for an edited entry the record is changed in
                // place, and its row text is refreshed from the record.
                if (_newEntry)
                {
                    ListViewItem lvi = lvEntries.Items.Add(mme.ShortCode);
                    lvi.SubItems.Add(mme.Number);
                    lvi.SubItems.Add(mme.Bearer.ToString());
                    lvi.SubItems.Add(ServiceToString(mme.Service));
                    lvi.Tag = mme;
                }
                else
                {
                    // The row is found by reference, since its Tag is the same object that
                    // btnEdit_Click bound.
                    foreach (ListViewItem lvi in lvEntries.Items)
                    {
                        if (lvi.Tag == mme)
                        {
                            lvi.Text = mme.ShortCode;
                            lvi.SubItems[1].Text = mme.Number;
                            lvi.SubItems[2].Text = mme.Bearer.ToString();
                            lvi.SubItems[3].Text = ServiceToString(mme.Service);
                        }
                    }
                }
                // The base handler runs only when the bound record is an entry.
                base.btnOK_Click(sender, e);
            }
        }

        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            // Disposes the records of the selected rows before the base handler runs.
            foreach (ListViewItem lvi in lvEntries.SelectedItems)
            {
                ManagedCfgCBCEntry mse = lvi.Tag as ManagedCfgCBCEntry;
                if (mse != null)
                    ((ManagedRecord)mse).Dispose();
            }
            base.btnRemove_Click(sender, e);
        }
    }
}
