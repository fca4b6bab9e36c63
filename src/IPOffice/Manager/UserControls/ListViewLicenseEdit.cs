/*
 * Shows a system's licences in a list view and lets the user add ADI licence keys and remove
 * licences, holding adds and removals until UpdateModifiedLicenses commits or discards them.
 * Setting TheSystem clears both pending lists and fills the list, with PopulateLicences or
 * PopulateLicences10AndHigher chosen by the system's version. Each row's Tag holds a RecordInfo,
 * which GetRecordEntry uses to look the live record up again for selection checks, removal,
 * duplicate checks and copying. A new ADI key is typed into a bound clone in the edit panel, then
 * kept on OK or deleted on Cancel. PLDS adds and deletes are forwarded to the parent page's
 * entries pane.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using Microsoft.Win32;
using System.Text;

using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;


namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary />
    public class ListViewLicenseEdit : ListViewItemEditBase
    {
        #region Private Data

        /// <summary>
        /// The configuration whose licences are listed; most handlers return early or do nothing
        /// while it is null.
        /// </summary>
        private ManagedCfgSystem _mySystem = null;
        /// <summary>
        /// The ADI licence being added in the edit panel; set by btnAdd_Click and btnOK_Click, and
        /// cleared again after OK or Cancel.
        /// </summary>
        private ManagedCfgLicence _currentRecordADI = null;
        /// <summary>
        /// Licences the user has removed but not yet committed; both populate methods skip them so
        /// they vanish from view before the save decision.
        /// </summary>
        private ArrayList arDeletedLicenses = new ArrayList();
        /// <summary>
        /// Licences accepted with OK in the edit panel that UpdateModifiedLicenses deletes from the
        /// system again if changes are not kept.
        /// </summary>
        private ArrayList arAddedLicenses = new ArrayList();
        /// <summary>
        /// Parent licence page whose EntriesPane receives double clicks and the PLDS send and
        /// delete actions.
        /// </summary>
        private LicencePageEnterprise _licEnterprise = null;
        /// <summary>
        /// True only when PopulateLicences10AndHigher found a shown, non-virtual nodal licence,
        /// which means the key column is present; the older populate path never sets it.
        /// </summary>
        private bool _bADILicenseFound = false;
        #endregion

        #region Constructor
        /// <summary />
        public ListViewLicenseEdit()
        {
            // Designer controls must exist before Init configures the list view, hides buttons and
            // attaches the context menu.
            InitializeComponent();
            Init();
        }

        // Initialise all aspects of the view related to the instance of the record.
        // Called each time the new record is loaded.
        private void Init()
        {
            // Rebuilds the six columns from localised headers. Widths other than the first are the
            // rendered width of a run of 'M' characters in the list's font, so the 27-character
            // key column scales with font size.
            lvEntries = lvEntries;
            ((ListView)lvEntries).GridLines = true;
            ((ListView)lvEntries).Items.Clear();
            ((ListView)lvEntries).Columns.Clear();
            ((ListView)lvEntries).Columns.Add(LocalisedString.GetString("Feature"));
            ((ListView)lvEntries).Columns.Add(LocalisedString.GetString("LicenceKeyName"));
            ((ListView)lvEntries).Columns.Add(LocalisedString.GetString("Instances"));
            ((ListView)lvEntries).Columns.Add(LocalisedString.GetString("LicenceStatus"));
            ((ListView)lvEntries).Columns.Add(LocalisedString.GetString("ExpiryDate"));
            ((ListView)lvEntries).Columns.Add(LocalisedString.GetString("Source"));

            ((ListView)lvEntries).Columns[0].Width = 200;
            ((ListView)lvEntries).Columns[1].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMMMMMMMMMMMMMM", ((ListView)lvEntries).Font).Width;
            ((ListView)lvEntries).Columns[2].Width = TextRenderer.MeasureText("MMMMMMMMM", ((ListView)lvEntries).Font).Width;
            ((ListView)lvEntries).Columns[3].Width = TextRenderer.MeasureText("MMMMMMMMMM", ((ListView)lvEntries).Font).Width;
            ((ListView)lvEntries).Columns[4].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", ((ListView)lvEntries).Font).Width;
            ((ListView)lvEntries).Columns[5].Width = TextRenderer.MeasureText("MMMMMMMMMM", ((ListView)lvEntries).Font).Width;
            ((ListView)lvEntries).MultiSelect = true;

            // Edit, copy, paste and the show-all box from the base editor are not offered for
            // licences.
            btnEdit.Visible = false;
            btnCopy.Visible = false;
            btnPaste.Visible = false;
            chkDisplayAll.Visible = false;

            ((ListView)lvEntries).ContextMenuStrip = cntxtMenuStripLics;
            // Removal starts enabled; the selection handler and PopulateLicences10AndHigher later
            // narrow it.
            btnRemove.Enabled = true;
            // Pins the top layout row at 15 pixels, guarded because the panel may have no row
            // styles.
            if (tlpTopMost.RowStyles.Count > 0)
            {
                tlpTopMost.RowStyles[0].SizeType = SizeType.Absolute;
                tlpTopMost.RowStyles[0].Height = 15;
            }
        }

        #endregion

        #region Public Browsable(false) Properties

        /// <summary />
        [Browsable(false)]
        public ManagedCfgSystem TheSystem
        {
            // Returns the system last assigned, or null before one is set.
            get
            {
                return _mySystem;
            }
            // Assigning a system drops every pending add and delete from the previous one before
            // the list is filled, so queued changes never carry over between systems.
            set
            {
                _mySystem = value;
                arDeletedLicenses.Clear();
                arAddedLicenses.Clear();
                this.PopulateLicences();
            }
        }


        /// <summary />
        [Browsable(false)]
        public LicencePageEnterprise MyParentForm
        {
            // Write-only link to the parent page; with it unset the forwarding handlers do
            // nothing.
            set
            {
                _licEnterprise = value;
            }
        }

        #endregion

        #region Public methods

        /// <summary />
        public void UpdateModifiedLicenses(Boolean NeedsUpdate)
        {
            // With NeedsUpdate false, licences added during the session are deleted from the
            // system and queued removals are forgotten. With true, only the queued removals are
            // deleted. The added list is left unchanged in that case.
            if (!NeedsUpdate)
            {
                if (arAddedLicenses.Count > 0)
                {
                    // Get rid of temp items that were allocated.
                    foreach (ManagedCfgLicence m in arAddedLicenses)
                    {
                        // Each record here went through Update in btnOK_Click, so it has to be
                        // deleted explicitly to undo the add.
                        _mySystem.DeleteItem(m);
                    }
                    arAddedLicenses.Clear();
                }
                if (arDeletedLicenses.Count > 0)
                {
                    // Move on..we are not saving anything
                    arDeletedLicenses.Clear();
                }
            }
            else if (arDeletedLicenses.Count > 0)
            {
                // Removals become real only here; until this point a removed licence is only
                // hidden from the list.
                foreach (ManagedCfgLicence c in arDeletedLicenses)
                {
                    _mySystem.DeleteItem(c);
                }
                arDeletedLicenses.Clear();
            }
        }

        #endregion

        #region Protected methods

        // Populate the list of licences known to this record.
        private void PopulateLicences()
        {
            // Nothing to show without a system. Version 10 and later use their own layout, which
            // may drop the key column.
            if (_mySystem == null) return;
            if (_mySystem.Version10AndHigher)
            {
                PopulateLicences10AndHigher();
                return;
            }
            ((ListView)lvEntries).Items.Clear();
            // Populate ADI licenses
            foreach (ManagedCfgLicence m in _mySystem.Licenses())
            {
                //Doubt if mapped licenses are available the same as in 10.0 or higher as it wasn't prvy
                //avaiable to change the server etc. so, hide mapped licenses if PD.ShowMappedLicences not set
                //this will get full license file feed back implemented
                if (m.LicenceEnumType == (int)LicenceTypes.NotRecognised)
                    continue;
                // Rows are shown for recognised licences unless they are mapped or mapped-virtual,
                // which appear only when the application data's ShowMappedLicences is set.
                // Licences waiting for deletion are skipped.
                if (_mySystem.Version10AndHigher || ((!m.IsMappedLicence) && (!m.IsMappedVirtualLicence)) || MainForm._appData.ShowMappedLicences)
                {
                    if (!arDeletedLicenses.Contains(m))
                    {
                        // Column order is name, key, instances, status, expiry and source,
                        // matching the headers built in Init.
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = m.LicenceType;
                        lvi.SubItems.Add(m.LicenceKey.ToString());
                        lvi.SubItems.Add(m.Instances.ToString());
                        lvi.SubItems.Add(m.Status.ToString());
                        // Expiry strings in month/day/four-digit-year form are shown as a short
                        // date in the current culture. Empty or unparsable values are shown
                        // unchanged.
                        string temp = m.Expires;
                        DateTime dt;
                        if (!string.IsNullOrEmpty(m.Expires) && DateTime.TryParseExact(m.Expires, "M/d/yyyy", Thread.CurrentThread.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
                        {
                            temp = dt.ToShortDateString();
                        }
                        lvi.SubItems.Add(temp);

                        // Source label, checked in order: virtual wins over WebLM, WebLM over
                        // nodal, nodal over mapped virtual, and mapped virtual over mapped.
                        // Anything else is labelled unknown.
                        if (m.IsVirtual())
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_VIRTUAL"));
                        }
                        else if (m.IsFromWebLM)
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_WEBLM"));
                        }
                        else if(m.IsNodalLicence)
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_ADI_NODAL"));
                        }
                        else if (m.IsMappedVirtualLicence)
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_MAPPED_VIRTUAL"));
                        }
                        else if (m.IsMappedLicence)
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_MAPPED"));
                        }
                        else
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_UNKNOWN"));
                        }


                        // Set the record info object so record can be refreshed if necessary.
                        RecordInfo recordInfo = new RecordInfo(m.Type,
                                                               m.GetGuidValueAsByteArray(), m.ToString(),
                                                               m.GetKeyFieldValue(),
                                                               m.ObjectsManagedSystem().GetKey());
                        // The RecordInfo lets GetRecordEntry find this licence again. The item
                        // name is the GUID string when GUIDs are supported, otherwise the key
                        // field value.
                        lvi.Tag = recordInfo;
                        if (recordInfo.GuidSupported)
                            lvi.Name = recordInfo.GuidAsString;
                        else
                            lvi.Name = m.GetKeyFieldValue();
                        ((ListView)lvEntries).Items.Add(lvi);
                    }
                }
            }

            // Populate PLDS licenses. add any new PLDS file items.
            foreach (ManagedCfgLicencePLDS plds in _mySystem.PLDSLicenses())
            {
                // Exclude this special one.
                if ((plds.LicenceEnumType == (int)LicenceTypes.PLDSServerIdentity) || (plds.LicenceEnumType == (int)LicenceTypes.PLDSRemoteServerIdentity))
                    continue;

                //Doubt if mapped licenses are available the same as in 10.0 or higher as it wasn't prvy
                //avaiable to change the server etc. so, hide mapped licenses if MainForm._appData.ShowMappedLicences not set
                //this will get full license file feed back implemented
                if (_mySystem.Version10AndHigher || ((!plds.IsMappedLicence) && (!plds.IsMappedVirtualLicence)) || MainForm._appData.ShowMappedLicences)
                {
                    // PLDS rows show the licence name and "N/A" in the key column. Server identity
                    // entries are excluded, and these rows are not filtered against the pending
                    // delete list.
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = plds.LicenceName;
                    lvi.SubItems.Add("N/A");
                    lvi.SubItems.Add(plds.Instances.ToString());
                    lvi.SubItems.Add(plds.Status.ToString());
                    // Same month/day/year parse as the ADI rows; a failed parse keeps the raw
                    // text.
                    string temp = plds.Expires;
                    DateTime dt;
                    if (!string.IsNullOrEmpty(plds.Expires) && DateTime.TryParseExact(plds.Expires, "M/d/yyyy", Thread.CurrentThread.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
                    {
                        temp = dt.ToShortDateString();
                    }
                    lvi.SubItems.Add(temp);

                    // Same label order as ADI rows except that nodal PLDS licences get the PLDS
                    // nodal label.
                    if (plds.IsVirtual())
                    {
                        lvi.SubItems.Add(LocalisedString.GetString("LICENCE_VIRTUAL"));
                    }
                    else if (plds.IsFromWebLM)
                    {
                        lvi.SubItems.Add(LocalisedString.GetString("LICENCE_WEBLM"));
                    }
                    else if (plds.IsNodalLicence)
                    {
                        if (plds.IsVirtual())
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_VIRTUAL"));
                        }
                        else
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_PLDS_NODAL"));
                        }
                    }
                    else if (plds.IsMappedVirtualLicence)
                    {
                        lvi.SubItems.Add(LocalisedString.GetString("LICENCE_MAPPED_VIRTUAL"));
                    }
                    else if (plds.IsMappedLicence)
                    {
                        lvi.SubItems.Add(LocalisedString.GetString("LICENCE_MAPPED"));
                    }
                    else
                    {
                        lvi.SubItems.Add(LocalisedString.GetString("LICENCE_UNKNOWN"));
                    }

                    // Set the record info object so record can be refreshed if necessary.

                    RecordInfo recordInfo = new RecordInfo(plds.Type,
                                                           plds.GetGuidValueAsByteArray(), plds.ToString(),
                                                           plds.GetKeyFieldValue(),
                                                           plds.ObjectsManagedSystem().GetKey());
                    // Tagged and named the same way as ADI rows so selection handlers can resolve
                    // them.
                    lvi.Tag = recordInfo;
                    if (recordInfo.GuidSupported)
                        lvi.Name = recordInfo.GuidAsString;
                    else
                        lvi.Name = plds.GetKeyFieldValue();
                    ((ListView)lvEntries).Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// Resolves a list item back to its live record, by GUID when the RecordInfo supports it or
        /// by key field value otherwise. Returns null when the item has no RecordInfo tag. Callers
        /// then cast to ADI or PLDS type and treat null as "not that kind".
        /// </summary>
        private ManagedRecord GetRecordEntry(ListViewItem lvItem)
        {
            ManagedRecord record = null;
            // Recover the record info block from the list view item.
            RecordInfo recordInfo = (RecordInfo)lvItem.Tag;

            if (recordInfo != (RecordInfo)null)
            {
                // Get the record referred to in the Tag property in iPOSyncWindow class.
                if (recordInfo.GuidSupported)
                    record = _mySystem.GetRecordByGuid(recordInfo.Type, recordInfo.GuidType);
                else
                    record = _mySystem.GetRecord(recordInfo.Type, recordInfo.KeyFieldValue);
            }
            return record;
        }
        /// <summary />
        protected override void lvEntries_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double clicks are passed to the parent page's entries pane; this control does no
            // editing on double click.
            if (_licEnterprise != null)
                _licEnterprise.EntriesPane.lvEntries_MouseDoubleClick(sender, e);
        }

        /// <summary />
        protected override void lvEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The base handler runs first, so the enable and warning states set here replace
            // whatever it set.
            base.lvEntries_SelectedIndexChanged(sender, e);
            if (null != _mySystem)
            {
                if (_mySystem.Version10AndHigher) //4.0 Manager
                {
                    // Counts the selected licences into four buckets: PLDS, WebLM, virtual and
                    // nodal, in that priority, so each licence lands in at most one bucket.
                    // Licences matching none of them are not counted.
                    if (((ListView)lvEntries).SelectedItems.Count > 0)
                        {
                            bool bMixtureOfLicenses = false;
                            int[] iLicenses = new int[4] { 0, 0, 0, 0};
                            foreach (ListViewItem itr in ((ListView)lvEntries).SelectedItems)
                            {
                                ManagedCfgLicence mLicence = GetRecordEntry(itr) as ManagedCfgLicence;
                                if (mLicence != null)
                                {
                                    if (mLicence.IsFromPLDS)
                                        iLicenses[0]++;
                                    else if (mLicence.IsFromWebLM)
                                        iLicenses[1]++;
                                    else if (mLicence.IsVirtual())
                                        iLicenses[2]++;
                                    else if (mLicence.IsNodalLicence)
                                        iLicenses[3]++;
                                }
                            }
                            // Marks a mixture when a second non-empty bucket follows the first.
                            // Example: two PLDS and one nodal give {2,0,0,1}, so the mixture flag
                            // is set.
                            bool bPrevLicenseFound = false;
                            for(int i=0;i< iLicenses.Length;i++)
                            {
                                if (!bPrevLicenseFound)
                                {
                                    if (iLicenses[i] > 0)
                                    {
                                        bPrevLicenseFound = true;
                                    }
                                }
                                else
                                {
                                    if (iLicenses[i] > 0)
                                    {
                                        //Found mixture of licenses , no issues if selection is 1 type only
                                         bMixtureOfLicenses = true;
                                    }
                                }
                            }
                            // Removal needs a single kind of licence and no virtual or WebLM ones.
                            // A selection of only PLDS, only nodal, or only uncounted licences
                            // keeps the button enabled.
                            btnRemove.Enabled = ((!bMixtureOfLicenses) && (iLicenses[2] == 0) && (iLicenses[1] == 0)) ? true : false;
                            labelWarningIcon.Visible = bMixtureOfLicenses;
                            labelMultSelectWarning.Text = Galdevia.IPOffice.Manager.Properties.Resources.LICTAB_MULTSELECTWARNINGMSG;
                            labelMultSelectWarning.Visible = bMixtureOfLicenses;
                        }
                        else
                        {
                            // With nothing selected, Remove stays enabled only while a PLDS
                            // licence file is present, since it then offers to delete that file.
                            if (_mySystem.PLDSLicenseFileStatus.Native == PLDSLicenseFileStatus_Enum.NoPLDSLicenseFound)
                            {
                                btnRemove.Enabled = false;
                            }
                            else
                            {
                                btnRemove.Enabled = true;
                            }
                            labelWarningIcon.Visible = false;
                            labelMultSelectWarning.Visible = false;
                        }
                }
                else
                {
                    {
                        // Before version 10, Remove is disabled when every selected item is WebLM,
                        // either ADI or PLDS, or when any PLDS item is selected under the Linux
                        // platform template.
                        int iCntForWebLMSelection = 0;
                        //Validate the selected items
                        if (((ListView)lvEntries).SelectedItems.Count > 0)
                        {
                            btnRemove.Enabled = true;
                            foreach (ListViewItem itr in ((ListView)lvEntries).SelectedItems)
                            {
                                // Each item is resolved twice, once for each licence type; at most
                                // one cast succeeds.
                                ManagedCfgLicence mLicence = GetRecordEntry(itr) as ManagedCfgLicence;
                                if ((mLicence != null) && (mLicence.IsFromWebLM))
                                    iCntForWebLMSelection++;

                                ManagedCfgLicencePLDS mLicencePLDS = GetRecordEntry(itr) as ManagedCfgLicencePLDS;
                                if ((mLicencePLDS != null) && (mLicencePLDS.IsFromWebLM))
                                    iCntForWebLMSelection++;

                                if ((mLicencePLDS != null) && (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.LinuxPlatform)) // Adding bkp feature in Linux
                                {
                                    btnRemove.Enabled = false;
                                }
                            }
                           // Compares the WebLM count with the selection size. Example: three
                           // selected, all WebLM, gives 3 == 3, so Remove is disabled.
                           if (((ListView)lvEntries).SelectedItems.Count == iCntForWebLMSelection)
                            {
                                btnRemove.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
        /// <summary />
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // From version 10 the type dialog is skipped and PLDS is chosen.
            FrmAddLicenseType frmAddLicense = new FrmAddLicenseType();
            if ((null != _mySystem) && (_mySystem.Version10AndHigher)) // for version 4.0 manager and higher
            {
                frmAddLicense.DialogResult = DialogResult.OK;
                frmAddLicense.LicenseType = FrmAddLicenseType.LicType.PLDS;
            }
            else // 3.X Manager and below
            {
                // Before version 10 the dialog is also skipped on IP 500 systems, on IP1000 server
                // or expansion units below 9.1, and under the Linux platform template. In those
                // cases the licence type is whatever the form holds without being shown.
                if ((_mySystem != null) && ((_mySystem.PlatformType == "IP 500") || 
            ((!_mySystem.Version9p1AndHigher) && 
            (_mySystem.IsIP1000Server || _mySystem.IsIP1000Expansion)) || (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.LinuxPlatform)))
                {
                    frmAddLicense.DialogResult = DialogResult.OK;
                }
                else
                {
                    frmAddLicense.ShowDialog();
                }
            }
            // Only an OK result continues; cancelling the type dialog adds nothing.
            if (frmAddLicense.DialogResult == DialogResult.OK)
            {
                if (frmAddLicense.LicenseType == FrmAddLicenseType.LicType.ADI)
                {
                    // To add a record via the dialog, with support for Undo and confirm on OK
                    // We have to create a record locally without adding it directly to the system structure.
                    // If OK is clicked, it then needs adding via the similar mechanisms to Edit, EntriesPaneBase.AddRecord and GoToDetails.
                    _currentRecordADI = _mySystem.NewItem(ManagedRecord.ManagedRecordType.Licence) as ManagedCfgLicence;
                    // The edit panel binds to a clone of the new record. btnOK_Click later reads
                    // that bound copy back, so edits land on the clone, not on the instance
                    // NewItem returned.
                    managedCfgLicenceBindingSource.DataSource = _currentRecordADI.Clone();
                    // The base handler is called after the binding is set, and the key box is
                    // cleared afterwards.
                    base.btnAdd_Click(sender, e);
                    // Set the input focus with text selected.
                    tbLicenceKey.Text = string.Empty;
                    // Focus goes to the key box so the user can type straight away.
                    tbLicenceKey.Focus();
                }
                else if ((frmAddLicense.LicenseType == FrmAddLicenseType.LicType.PLDS) && (MainForm.Instance.Offline == false))
                {
                    // PLDS licences are sent through the parent pane and only while online. When
                    // offline, a PLDS choice does nothing.
                    if (_licEnterprise != null)
                        _licEnterprise.EntriesPane.sendLicenseToIPOfficetoolStripMenuItem_Click(null, null);
                }
            }
        } // btnAdd_Click

        /// <summary />
        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            // More detailed validation should really be within the ManagedCfgLicence ValidateDeletion method,
            // but it doesn't have a selection count. It also doesn't know if the system is under PLDS management.

            if (_mySystem == null) return;
            // Set when the selection includes a PLDS licence, which is removed by deleting the
            // PLDS file on the unit rather than by queueing.
            bool bPLDSDeletedDetected = false;

            // Clicked btnRemove, to remove license without any selection
            if (((ListView)lvEntries).SelectedItems.Count > 0)
            {
                // Each selected item is either queued in the pending delete list, flagged as PLDS,
                // or skipped. WebLM licences are always skipped.
                foreach (ListViewItem lviItr in ((ListView)lvEntries).SelectedItems)
                {
                    // Version 10 and later: ADI-type records that come from PLDS set the flag;
                    // other non-WebLM ones are queued.
                    if (_mySystem.Version10AndHigher)
                    {
                        // for 4.0 manager and higher (no nodal licences as they are part of plds).
                        ManagedCfgLicence lic = GetRecordEntry(lviItr) as ManagedCfgLicence;
                        if ((lic != null) && (!lic.IsFromWebLM))
                        {
                            if (lic.IsFromPLDS)
                            {
                                bPLDSDeletedDetected = true;
                            }
                            else
                                arDeletedLicenses.Add(lic);
                        }
                    }
                    else
                    {
                        //for 3.2 Manager and below
                        ManagedCfgLicence lic = GetRecordEntry(lviItr) as ManagedCfgLicence;
                        // Before version 10: ADI licences other than WebLM are queued; otherwise
                        // the item is checked as a PLDS record.
                        if (lic != null)
                        {
                            if ((lic.IsFromWebLM))
                            {
                                continue;
                            }
                            arDeletedLicenses.Add(lic);
                        }
                        else
                        {
                            // A PLDS licence sets the flag unless the manager was launched with
                            // the Linux platform template. It also needs version 9.1 or later, or
                            // a unit that is neither in mid-market mode nor an IP1000 server or
                            // expansion.
                            ManagedCfgLicencePLDS lic1 = GetRecordEntry(lviItr) as ManagedCfgLicencePLDS;
                            if (lic1 != null)
                            {
                                //Skip the deletion of PLDS Licences in case of Linux or Midmarket or IP1000, only print a warning msg
                                if (
                                    !((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE) &&
                                    (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.LinuxPlatform))
                                    )
                                {

                                    // The null check repeats the guard at the top of the method.
                                    if ((null != _mySystem) && ((_mySystem.Version9p1AndHigher) ||
                                    (!MainForm.Instance.MidMarketMode && !_mySystem.IsIP1000Server && !_mySystem.IsIP1000Expansion)))
                                    {
                                        bPLDSDeletedDetected = true;
                                    }
                                }

                            }
                        }
                    }
                }
                // Online with a PLDS item selected, the user is asked to confirm deleting the PLDS
                // file, with No as the default. ADI items queued in the same pass stay queued but
                // the list is not refreshed.
                if ((bPLDSDeletedDetected) && (MainForm.Instance.Offline == false))
                {
                    if (
                        MessageBox.Show(this, Galdevia.IPOffice.Manager.Properties.Resources.DELETEPLDSFILE,
                         Galdevia.IPOffice.Manager.Properties.Resources.DELETE,
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // OK to continue removing the lists.
                        if (_licEnterprise != null)
                            _licEnterprise.EntriesPane.deleteLicenseFromIPOfficetoolStripMenuItem_Click(this, null);
                    }
                }
                else
                {
                    // OK to continue removing the lists.
                    base.btnRemove_Click(sender, e);
                    // Refilling the list hides the newly queued licences, because both populate
                    // methods skip pending deletions.
                    PopulateLicences();
                }
                // Returning here keeps a selection-based removal from also running the
                // no-selection prompt below.
                return;
            }
            // With nothing selected, version 10 and later still offer to delete the whole PLDS
            // file through the parent pane. Older versions do nothing.
            if (_mySystem.Version10AndHigher)
            {
                // This should really be in ManagedCfgLicence.ValidateDeletion.
                if (
                    MessageBox.Show(this, Galdevia.IPOffice.Manager.Properties.Resources.DELETEPLDSFILE,
                     Galdevia.IPOffice.Manager.Properties.Resources.DELETE,
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // OK to continue removing the lists.
                    if (_licEnterprise != null)
                        _licEnterprise.EntriesPane.deleteLicenseFromIPOfficetoolStripMenuItem_Click(this, null);
                }
            }

        }//btnRemove_Click

        /// <summary />
        public override void btnOK_Click(object sender, EventArgs e)
        {
            // Keys shorter than 32 characters are rejected. When the call comes from an
            // EntriesPaneBase the add is cancelled silently; otherwise an error is shown and focus
            // returns to the key box.
            if (tbLicenceKey.Text.Length < 32)
            {
                if (sender is EntriesPaneBase)
                {
                    btnCancel_Click(btnCancel, new EventArgs());
                }
                else
                {
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.LICENCEKEYERROR,
                                              LocalisedString.GetString("GALDEVIA_IP_OFFICE_MANAGER"),
                                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbLicenceKey.Focus();
                }
                return;
            }

            // Check for duplicate keys.
            bool isDup = false;
            // A key already shown in the list, ADI or PLDS, blocks the add. The comparison is
            // exact and case-sensitive, and licences pending deletion are not listed, so their
            // keys do not count.
            foreach (ListViewItem lviEntryItr in ((ListView)lvEntries).Items)
            {
                ManagedCfgLicence isADILicence = GetRecordEntry(lviEntryItr) as ManagedCfgLicence;
                if (isADILicence != null)
                {
                    if (isADILicence.LicenceKey == tbLicenceKey.Text)
                    {
                        isDup = true;
                        break;
                    }
                }
                else
                {
                    ManagedCfgLicencePLDS isPLDSLicence = GetRecordEntry(lviEntryItr) as ManagedCfgLicencePLDS;
                    if (isPLDSLicence != null)
                    {
                        if (isPLDSLicence.LicenceKey == tbLicenceKey.Text)
                        {
                            isDup = true;
                            break;
                        }
                    }
                }

            }
            if (isDup == true)
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.LICENCEKEYDUPLICATE,
                                    LocalisedString.GetString("GALDEVIA_IP_OFFICE_MANAGER"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbLicenceKey.Focus();
                return;
            }

            // Copy the newly added record back into the corresponding record in the configuration.
            _currentRecordADI = managedCfgLicenceBindingSource.DataSource as ManagedCfgLicence;

            if (_currentRecordADI != null)
            {
                // Update is applied to the copy, which is then tracked as added so
                // UpdateModifiedLicenses can delete it if changes are discarded.
                _currentRecordADI.Update();
                arAddedLicenses.Add(_currentRecordADI);
            }
            // Clear down ready for the next key if 'OK' was pressed.
            managedCfgLicenceBindingSource.Clear();
            // Clearing the binding and the field before refilling the list prepares the panel for
            // the next key.
            _currentRecordADI = null;
            this.PopulateLicences();
            // The base OK handler runs last, after the list already shows the new licence.
            base.btnOK_Click(sender, e);
        } // btnOK_Click

        /// <summary />
        public override void btnCancel_Click(object sender, EventArgs e)
        {
            // When the panel was showing a new entry, the bound record is dropped from the added
            // list and deleted from the system. Removing an untracked record from the ArrayList
            // does nothing.
            _currentRecordADI = managedCfgLicenceBindingSource.DataSource as ManagedCfgLicence;
            if ((_currentRecordADI != null) && _newEntry)
            {
                arAddedLicenses.Remove(_currentRecordADI);
                _mySystem.DeleteItem(_currentRecordADI);
            }
            // The binding, the current record and the list are reset the same way as after OK.
            managedCfgLicenceBindingSource.Clear();
            _currentRecordADI = null;
            this.PopulateLicences();
            base.btnCancel_Click(sender, e);
        } // btnCancel_Click

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            // Copies the keys of the selected ADI licences to the clipboard, one per line; PLDS
            // items are skipped.
            StringBuilder strBuild = new StringBuilder();
            if (((ListView)lvEntries).SelectedItems.Count > 0)
            {
                foreach (System.Windows.Forms.ListViewItem lviItr in ((ListView)lvEntries).SelectedItems)
                {
                    // Only selected ADI for this.
                    ManagedCfgLicence lic = GetRecordEntry(lviItr) as ManagedCfgLicence;
                    if (lic != null)
                    {
                        strBuild.AppendLine(lic.LicenceKey);
                    }
                }
                // Any exception from the clipboard is caught and ignored, so a failed copy gives
                // no message.
                try
                {
                    System.Windows.Forms.Clipboard.SetText(strBuild.ToString());
                }
                catch
                {

                }
            }
        }
        /// <summary />
        protected override void lvEntries_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // When no ADI licence was found, resizing column 1 is cancelled and its width
            // restored. In version 10 mode that column is Instances, because the key column was
            // removed.
            base.lvEntries_ColumnWidthChanging(sender, e);
            if (!this._bADILicenseFound && e.ColumnIndex == 1)
            {
                e.NewWidth = ((ListView)lvEntries).Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        } // lvEntries_ColumnWidthChanging

        /// <summary>
        /// Showing the edit buttons shows both Add and Remove. Hiding them hides Add and, by
        /// default, Remove too.
        /// </summary>
        public void showLicenseEditButtons(bool show, bool ifLicPrsntShowRemBtn = false)
        {
            btnAdd.Visible = show;
            if (show)
            {
                btnRemove.Visible = true;
            }
            else
            {
                // If DeviceControl called by AddAll, don't do any thing
                // else only show remove btn if PLDS licences found
                if (ifLicPrsntShowRemBtn && _mySystem != null)
                {
                    bool bShowDeviceControl = false;
                    foreach (ManagedCfgLicence m in _mySystem.Licenses())
                    {
                        if (m.LicenceEnumType == (int)LicenceTypes.NotRecognised)
                            continue;
                        if (m.IsFromPLDS)
                        {
                            bShowDeviceControl = true;
                            break;
                        }
                        else if (m.IsNodalLicence)
                        {
                            bShowDeviceControl = true;
                            break;
                        }
                    }
                    if (bShowDeviceControl)
                    {
                        btnRemove.Visible = true;
                    }
                    else
                    {
                        btnRemove.Visible = false;
                    }
                }
                else
                    btnRemove.Visible = false;
            }
        }
        /// <summary>
        /// Rebuilds the version 10 list and sets _bADILicenseFound, which controls both the key
        /// column and the width lock.
        /// </summary>
        private void PopulateLicences10AndHigher()
        {
            ((ListView)lvEntries).Items.Clear();
            _bADILicenseFound = false;

            // Offline, Add is disabled; this method does not enable it again.
            if (MainForm.Instance != null && MainForm.Instance.Offline)
            {
                btnAdd.Enabled = false;
            }

            //Check if ADI licence found
            foreach (ManagedCfgLicence m in _mySystem.Licenses())
            {
                // The first pass looks for a recognised, non-virtual, nodal licence not pending
                // deletion. Finding one means a key column is needed.
                if (arDeletedLicenses.Contains(m))
                    continue;

                //709.4, CUSTOMER_IPOFFICE_ESSENTIAL_EDITION_WITH_KEY(140) showing third party licences, shoud not be considered as non virtual
                if (m.IsVirtual() || m.LicenceEnumType == (int)LicenceTypes.NotRecognised)
                    continue;
                // ADI found.
                if (m.IsNodalLicence)
                {
                    // One match is enough, so the loop stops at the first.
                    _bADILicenseFound = true;
                    break;
                }
            }
            // If not ADI licences are present, then remove the license key column.
            if (!_bADILicenseFound)
            {
                // Remove the column regardless.
                // Do this here not outside, so it picks up translated strings.
                if (((ListView)lvEntries).Columns[1].Text == LocalisedString.GetString("LicenceKeyName"))
                {
                    ((ListView)lvEntries).Columns.RemoveAt(1);
                }
            }
            else
            {
                if (((ListView)lvEntries).Columns[1].Text != LocalisedString.GetString("LicenceKeyName"))
                {
                    // Same 27-'M' width that Init gives the key column.
                    int width = TextRenderer.MeasureText("MMMMMMMMMMMMMMMMMMMMMMMMMMM", ((ListView)lvEntries).Font).Width;
                    ((ListView)lvEntries).Columns.Insert(1, LocalisedString.GetString("LicenceKeyName"), width);
                }
            }

            // Populate ADI licenses
            foreach (ManagedCfgLicence m in _mySystem.Licenses())
            {
                // Skip false invalid licences.
                if (m.LicenceEnumType == (int)LicenceTypes.NotRecognised)
                    continue;
                //Doubt if mapped licenses are available the same as in 10.0 or higher as it wasn't prvy
                //avaiable to change the server etc. so, hide mapped licenses if PD.ShowMappedLicences not set
                //this will get full license file feed back implemented
                if (_mySystem.Version10AndHigher || ((!m.IsMappedLicence) && (!m.IsMappedVirtualLicence)) || MainForm._appData.ShowMappedLicences)
                {
                    // Adds a key cell only when the key column exists. Non-nodal rows get "N/A"
                    // when it does. Nodal rows get their key when the column exists, or when not
                    // virtual, which the first pass guarantees implies the column exists. Virtual
                    // nodal rows get nothing when it does not.
                    if (!arDeletedLicenses.Contains(m))
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = m.LicenceType;
                        if (!m.IsNodalLicence)
                        {
                            if (_bADILicenseFound)
                                lvi.SubItems.Add("N/A");
                        }
                        else if ((!m.IsVirtual() || _bADILicenseFound))
                        {
                            lvi.SubItems.Add(m.LicenceKey.ToString());
                        }
                        lvi.SubItems.Add(m.Instances.ToString());
                        lvi.SubItems.Add(m.Status.ToString());
                        // Same month/day/year expiry reformatting as the older list.
                        string temp = m.Expires;
                        DateTime dt;
                        if (!string.IsNullOrEmpty(m.Expires) && DateTime.TryParseExact(m.Expires, "M/d/yyyy", Thread.CurrentThread.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
                        {
                            temp = dt.ToShortDateString();
                        }
                        lvi.SubItems.Add(temp);

                        // Source label here checks PLDS first, then WebLM, then virtual, with
                        // grace virtual licences labelled separately, and then nodal.
                        if (m.IsFromPLDS)
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_PLDS_NODAL"));
                        }
                        else if (m.IsFromWebLM)
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_WEBLM"));
                        }
                        else if (m.IsVirtual())
                        {
                            if (m.IsGraceLicence)
                                lvi.SubItems.Add(LocalisedString.GetString("LICENSE_VIRTUAL_GRACE"));
                            else
                                lvi.SubItems.Add(LocalisedString.GetString("LICENCE_VIRTUAL"));
                        }
                        else if (m.IsNodalLicence)
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_ADI_NODAL"));
                        }
                        else
                        {
                            lvi.SubItems.Add(LocalisedString.GetString("LICENCE_UNKNOWN"));
                        }

                        // Set the record info object so record can be refreshed if necessary.
                        RecordInfo recordInfo = new RecordInfo(m.Type,
                                                               m.GetGuidValueAsByteArray(), m.ToString(),
                                                               m.GetKeyFieldValue(),
                                                               m.ObjectsManagedSystem().GetKey());
                        // Tagged and named so GetRecordEntry and the selection handlers can
                        // resolve the row.
                        lvi.Tag = recordInfo;
                        if (recordInfo.GuidSupported)
                            lvi.Name = recordInfo.GuidAsString;
                        else
                            lvi.Name = m.GetKeyFieldValue();
                        ((ListView)lvEntries).Items.Add(lvi);
                    }
                }
            }

            // Remove follows the PLDS file status: disabled when no PLDS licence file was found.
            if (_mySystem.PLDSLicenseFileStatus.Native == PLDSLicenseFileStatus_Enum.NoPLDSLicenseFound)
            {
                btnRemove.Enabled = false;
            }
            else
            {
                btnRemove.Enabled = true;
            }

        }

        #endregion

        #region Component Designer generated code

        /// <summary />
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Binds the edit panel to the licence being added. The key box updates its source on each
        /// change; the other boxes are read-only.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgLicenceBindingSource;
        private System.Windows.Forms.TableLayoutPanel License_TLP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbLicenceKey;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.ContextMenuStrip cntxtMenuStripLics;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;

        /// <summary />
        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released, and only through the designer container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Galdevia.IPOffice.Manager.UserControls.ListViewLicenseEdit));
            this.managedCfgLicenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.License_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbLicenceKey = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.cntxtMenuStripLics = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLicenceBindingSource)).BeginInit();
            this.License_TLP.SuspendLayout();
            this.cntxtMenuStripLics.SuspendLayout();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // EditPanelGroupBox
            // 
            this.EditPanelGroupBox.Controls.Add(this.License_TLP);
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            // 
            // managedCfgLicenceBindingSource
            // 
            this.managedCfgLicenceBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgLicence);
            // 
            // License_TLP
            // 
            resources.ApplyResources(this.License_TLP, "License_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.License_TLP.Controls.Add(this.label1, 0, 0);
            this.License_TLP.Controls.Add(this.label2, 0, 1);
            this.License_TLP.Controls.Add(this.label3, 0, 2);
            this.License_TLP.Controls.Add(this.label4, 0, 3);
            this.License_TLP.Controls.Add(this.label5, 0, 4);
            this.License_TLP.Controls.Add(this.tbLicenceKey, 1, 0);
            this.License_TLP.Controls.Add(this.textBox2, 1, 1);
            this.License_TLP.Controls.Add(this.textBox3, 1, 2);
            this.License_TLP.Controls.Add(this.textBox4, 1, 3);
            this.License_TLP.Controls.Add(this.textBox5, 1, 4);
            this.License_TLP.Name = "License_TLP";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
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
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbLicenceKey
            // 
            this.tbLicenceKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLicenceBindingSource, "LicenceKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tbLicenceKey, "tbLicenceKey");
            this.tbLicenceKey.Name = "tbLicenceKey";
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLicenceBindingSource, "LicenceType", true));
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            // 
            // textBox3
            // 
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLicenceBindingSource, "Status", true));
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            // 
            // textBox4
            // 
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLicenceBindingSource, "Instances", true));
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            // 
            // textBox5
            // 
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLicenceBindingSource, "Expires", true));
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            // 
            // cntxtMenuStripLics
            // 
            this.cntxtMenuStripLics.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy});
            this.cntxtMenuStripLics.Name = "cntxtMenuStripLics";
            resources.ApplyResources(this.cntxtMenuStripLics, "cntxtMenuStripLics");
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.CopyHS;
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            resources.ApplyResources(this.toolStripMenuItemCopy, "toolStripMenuItemCopy");
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // ListViewLicenseEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ListViewLicenseEdit";
            this.Controls.SetChildIndex(this.EditPanel, 0);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.EditPanelGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLicenceBindingSource)).EndInit();
            this.License_TLP.ResumeLayout(false);
            this.License_TLP.PerformLayout();
            this.cntxtMenuStripLics.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    } // ListViewLicenseEdit control class
}
