using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The entries pane's view: the list of the records of one type of one system, and the
    /// details page that a selected record opens.
    /// </summary>
    public partial class EntriesPaneBase
    {
        protected mgrTreeView _mgrTreeView;
        protected DetailsPaneBase _detailsPane;
        protected ToolbarInfo _toolbar;
        protected ManagedCfgSystem _mySystem;
        protected ManagedRecord.ManagedRecordType _recordtype;
        private Dictionary<Type, DetailsPaneControl> _pages = new Dictionary<Type, DetailsPaneControl>();
        private bool _refilling;

        public EntriesPaneBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins the pane to its tree, details pane and toolbar.
        /// </summary>
        internal void SetView(mgrTreeView tree, DetailsPaneBase detailsPane, ToolbarInfo toolbar)
        {
            _mgrTreeView = tree;
            _detailsPane = detailsPane;
            _toolbar = toolbar;
            lvEntries.ItemSelectionChanged += delegate(object sender, ListViewItemSelectionChangedEventArgs e)
            {
                if (e.IsSelected && lvEntries.SelectedItems.Count == 1 && !_refilling)
                {
                    PopulateDetailsPane(_toolbar, GetSelectedItem(), true);
                }
            };
        }

        internal ListView EntriesList
        {
            get { return lvEntries; }
        }

        public ManagedCfgSystem CurrentSystem
        {
            get { return _mySystem; }
        }

        public ManagedRecord.ManagedRecordType RecordType
        {
            get { return _recordtype; }
        }

        public DetailsPaneBase DetailsPane
        {
            get { return _detailsPane; }
        }

        public bool IsDirty
        {
            get { return _detailsPane != null && _detailsPane.IsDirty; }
            set
            {
                if (_detailsPane != null)
                {
                    _detailsPane.IsDirty = value;
                }
            }
        }

        /// <summary>
        /// Shows the records of a type of a system.
        /// </summary>
        public void SetEntries(ManagedCfgSystem system, ManagedRecord.ManagedRecordType type)
        {
            _mySystem = system;
            _recordtype = type;
            lbCaption.Text = system != null ? system.GetListName(type, true) : string.Empty;
            FillNewSubTypes();
            PopulateRecordEntries();
            if (_detailsPane != null && _detailsPane.DetailsControl != null)
            {
                _detailsPane.DetailsControl.Visible = false;
                _detailsPane.Caption = string.Empty;
            }
        }

        /// <summary>
        /// The kinds of record that New offers for a record type, each with its menu text; the
        /// clicked item's Tag tells newToolStripMenuItem_Click the kind to make.
        /// </summary>
        private static readonly object[,] NewSubTypes =
        {
            { ManagedRecord.ManagedRecordType.Extension, ManagedRecord.ManagedRecordSubType.IP_phone, "H323 Extension" },
            { ManagedRecord.ManagedRecordType.Extension, ManagedRecord.ManagedRecordSubType.SIPExtension, "SIP Extension" },
            { ManagedRecord.ManagedRecordType.Extension, ManagedRecord.ManagedRecordSubType.IPDECTExtension, "IP DECT Extension" },
            { ManagedRecord.ManagedRecordType.Extension, ManagedRecord.ManagedRecordSubType.WDECTExtension, "WDECT Extension" },
            { ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP, "SIP Line" },
            { ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSES, "SES Line" },
            { ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.Voicemail, "Voicemail Line" },
            { ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.Voicemail_Ports, "Voicemail Ports Line" },
            { ManagedRecord.ManagedRecordType.Tunnel, ManagedRecord.ManagedRecordSubType.Tunnel_IPSec_Policy, "IPSec Tunnel" }
        };

        private void FillNewSubTypes()
        {
            newToolStripMenuItem.DropDownItems.Clear();
            for (int i = 0; i < NewSubTypes.GetLength(0); i++)
            {
                if ((ManagedRecord.ManagedRecordType)NewSubTypes[i, 0] == _recordtype)
                {
                    ToolStripItem item = newToolStripMenuItem.DropDownItems.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString((string)NewSubTypes[i, 2]));
                    item.Tag = NewSubTypes[i, 1];
                    item.Click += newToolStripMenuItem_Click;
                }
            }
        }

        /// <summary>
        /// Lists the records again; the entries that were selected stay selected, without opening
        /// their pages again.
        /// </summary>
        public void PopulateRecordEntries()
        {
            List<Guid> selected = new List<Guid>();
            foreach (ListViewItem item in lvEntries.SelectedItems)
            {
                selected.Add(((RecordInfo)item.Tag).GuidType);
            }
            _refilling = true;
            lvEntries.BeginUpdate();
            lvEntries.Items.Clear();
            if (lvEntries.Columns.Count == 0)
            {
                lvEntries.Columns.Add(Properties.Resources.NAME, 200);
            }
            if (_mySystem != null)
            {
                ArrayList records = _mySystem.ManagedList(_recordtype);
                // IPsec tunnels are records of a type of their own, listed with the tunnels.
                if (_recordtype == ManagedRecord.ManagedRecordType.Tunnel)
                {
                    records.AddRange(_mySystem.ManagedList(ManagedRecord.ManagedRecordType.IPSecPolicy));
                }
                foreach (ManagedRecord record in records)
                {
                    lvEntries.Items.Add(CreateItem(record)).Selected = selected.Contains(new Guid(record.GetGuidValueAsByteArray()));
                }
            }
            lvEntries.EndUpdate();
            _refilling = false;
        }

        private ListViewItem CreateItem(ManagedRecord record)
        {
            ListViewItem item = new ListViewItem(record.ToString());
            item.Tag = new RecordInfo(record.Type, record.GetGuidValueAsByteArray(), record.ToString(), record.GetKeyFieldValue(), _mySystem.GetKey());
            return item;
        }

        private ListViewItem FindItem(ManagedRecord record)
        {
            foreach (ListViewItem item in lvEntries.Items)
            {
                RecordInfo info = item.Tag as RecordInfo;
                if (info != null && info.Type == record.Type && info.GuidType == new Guid(record.GetGuidValueAsByteArray()))
                {
                    return item;
                }
            }
            return null;
        }

        public ManagedRecord GetRecordEntry(ListView list, ManagedRecord.ManagedRecordType type, string guid)
        {
            return _mySystem != null ? _mySystem.GetRecordByGuid(type, new Guid(guid)) : null;
        }

        public ManagedRecord GetSelectedItem()
        {
            if (lvEntries.SelectedItems.Count == 0)
            {
                return null;
            }
            RecordInfo info = lvEntries.SelectedItems[0].Tag as RecordInfo;
            return info != null ? GetRecordEntry(lvEntries, info.Type, info.GuidAsString) : null;
        }

        public ArrayList GetSelectedItems()
        {
            ArrayList records = new ArrayList();
            foreach (ListViewItem item in lvEntries.SelectedItems)
            {
                RecordInfo info = item.Tag as RecordInfo;
                ManagedRecord record = info != null ? GetRecordEntry(lvEntries, info.Type, info.GuidAsString) : null;
                if (record != null)
                {
                    records.Add(record);
                }
            }
            return records;
        }

        /// <summary>
        /// Adds a record's entry to the list, or refreshes it when it is there.
        /// </summary>
        public void DisplayRecordEntry(ManagedRecord record)
        {
            if (FindItem(record) == null)
            {
                lvEntries.Items.Add(CreateItem(record));
            }
            else
            {
                UpdateEntry(record);
            }
        }

        public void UpdateEntry(object entry)
        {
            ManagedRecord record = entry as ManagedRecord;
            ListViewItem item = record == null ? null : FindItem(record);
            if (item != null)
            {
                item.Text = record.ToString();
            }
        }

        public void UpdateSpecialEntry(ManagedRecord oldRecord, ManagedRecord newRecord)
        {
            PopulateRecordEntries();
            SelectRecordEntry(newRecord.Type, newRecord.GetKey(), true);
        }

        public void UpdateAndShowItem(ManagedRecord record, string field)
        {
            DisplayRecordEntry(record);
            SelectRecordEntry(record.Type, record.GetKey(), true);
        }

        public void UpdateTreeView(ManagedCfgSystem system, ManagedRecord.ManagedRecordType type)
        {
            if (_mgrTreeView != null)
            {
                _mgrTreeView.UpdateTreeView(system, type);
            }
        }

        /// <summary>
        /// Selects the entry of a record by key; show also opens its page.
        /// </summary>
        public void SelectRecordEntry(ManagedRecord.ManagedRecordType type, string key, bool show)
        {
            foreach (ListViewItem item in lvEntries.Items)
            {
                RecordInfo info = item.Tag as RecordInfo;
                ManagedRecord record = info != null ? GetRecordEntry(lvEntries, info.Type, info.GuidAsString) : null;
                if (record != null && record.GetKey() == key)
                {
                    lvEntries.SelectedItems.Clear();
                    item.Selected = true;
                    item.EnsureVisible();
                    if (show)
                    {
                        PopulateDetailsPane(_toolbar, record, true);
                    }
                    return;
                }
            }
        }

        public void ReSelectCurrentEntry(bool show)
        {
            ManagedRecord record = GetSelectedItem();
            if (record != null)
            {
                SelectRecordEntry(record.Type, record.GetKey(), show);
            }
        }

        public void SelectPrevRecord()
        {
            SelectRelative(-1);
        }

        public void SelectNextRecord()
        {
            SelectRelative(1);
        }

        private void SelectRelative(int step)
        {
            int index = lvEntries.SelectedIndices.Count > 0 ? lvEntries.SelectedIndices[0] + step : 0;
            if (index >= 0 && index < lvEntries.Items.Count && !CheckDirtyRecord())
            {
                lvEntries.SelectedItems.Clear();
                lvEntries.Items[index].Selected = true;
                PopulateDetailsPane(_toolbar, GetSelectedItem(), true);
            }
        }

        public bool DeleteSelectedItem()
        {
            ArrayList records = GetSelectedItems();
            if (records.Count == 0 || UpgradeWiz.ShowMessageBox(this, Properties.Resources.DELETE + "?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            foreach (ManagedRecord record in records)
            {
                _mySystem.DeleteItem(record);
            }
            if (_detailsPane != null && _detailsPane.DetailsControl != null)
            {
                _detailsPane.DetailsControl.Visible = false;
            }
            PopulateRecordEntries();
            UpdateTreeView(_mySystem, _recordtype);
            MainForm.Instance.EnableSave();
            return true;
        }

        /// <summary>
        /// Asks what to do with unapplied edits of the page: true when the user cancels, and the
        /// page stays as it is.
        /// </summary>
        public bool CheckDirtyRecord()
        {
            if (_detailsPane == null || !_detailsPane.IsDirty)
            {
                return false;
            }
            DialogResult result = UpgradeWiz.ShowMessageBox(this, Properties.Resources.sConfigurationNotSaved, string.Empty, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                _detailsPane.btnOK_Click(this, EventArgs.Empty);
                return _detailsPane.IsDirty;
            }
            if (result == DialogResult.No)
            {
                _detailsPane.btnCancel_Click(this, EventArgs.Empty);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A default name, unique among records: "&lt;value:n&gt;" with the first free n.
        /// </summary>
        public string GetUniqueName(ArrayList records, string field, string value)
        {
            for (int count = 0; ; count++)
            {
                string name = string.Format("<{0}:{1}>", value, count);
                bool used = false;
                foreach (object record in records)
                {
                    System.Reflection.PropertyInfo property = record.GetType().GetProperty(field);
                    if (property != null && name.Equals(property.GetValue(record, null)))
                    {
                        used = true;
                        break;
                    }
                }
                if (!used)
                {
                    return name;
                }
            }
        }

        public void ValidateSystem()
        {
            MainForm.Instance.StandardView.ValidateSystems();
        }

        /// <summary>
        /// Opens a record in its details page.
        /// </summary>
        public void PopulateDetailsPane(ToolbarInfo toolbar, ManagedRecord record, bool show)
        {
            if (record == null || _detailsPane == null)
            {
                return;
            }
            if (CreatePage(record.Type, record) && show)
            {
                _detailsPane.ShowRecord(record);
            }
        }

        /// <summary>
        /// Puts the details page of a record in the details pane; false when the record type has
        /// no page, and the pane then holds none.
        /// </summary>
        public bool CreatePage(ManagedRecord.ManagedRecordType type, ManagedRecord record)
        {
            Type pageType = PageType(type, record);
            if (_detailsPane == null)
            {
                return false;
            }
            if (pageType == null)
            {
                _detailsPane.DetailsControl = null;
                return false;
            }
            DetailsPaneControl page;
            if (!_pages.TryGetValue(pageType, out page) || page.IsDisposed || page.CfgSystem != _mySystem)
            {
                page = CreateCustomPage(pageType) as DetailsPaneControl;
                if (page == null)
                {
                    return false;
                }
                _pages[pageType] = page;
            }
            _detailsPane.EntriesPane = this;
            _detailsPane.DetailsControl = page;
            return true;
        }

        /// <summary>
        /// Makes a page of a type for this pane's system, and readies it.
        /// </summary>
        public object CreateCustomPage(Type pageType)
        {
            object page;
            if (pageType.GetConstructor(new Type[] { typeof(DetailsPaneBase), typeof(ManagedCfgSystem) }) != null)
            {
                page = Activator.CreateInstance(pageType, _detailsPane, _mySystem);
            }
            else if (pageType.GetConstructor(new Type[] { typeof(ManagedCfgSystem) }) != null)
            {
                page = Activator.CreateInstance(pageType, _mySystem);
            }
            else
            {
                page = Activator.CreateInstance(pageType);
            }
            DetailsPaneControl details = page as DetailsPaneControl;
            if (details != null)
            {
                details.SetSystem(_mySystem);
                details.CreateInit();
                if (_detailsPane != null)
                {
                    _detailsPane.GetCallbackForBindings(details);
                }
            }
            return page;
        }

        /// <summary>
        /// The class name of a record's details page: by its type, for lines, extensions and
        /// tunnels by its kind and for services by their type; null where it has none. WAN ports
        /// of every mode have the frame relay page, which hides its frame relay tabs in PPP mode.
        /// </summary>
        public static string PageName(ManagedRecord.ManagedRecordType type, ManagedRecord record)
        {
            string kind = record != null ? record.GetType().Name : string.Empty;
            if (kind == "ManagedCfgOperator")
            {
                return "OperatorPages";
            }
            switch (type)
            {
                case ManagedRecord.ManagedRecordType.System: return "SystemPages";
                case ManagedRecord.ManagedRecordType.User: return "UserPages";
                case ManagedRecord.ManagedRecordType.HuntGroup: return "HuntGroupPages";
                case ManagedRecord.ManagedRecordType.ShortCode: return "ShortCodePages";
                case ManagedRecord.ManagedRecordType.Directory: return "DirectoryPages";
                case ManagedRecord.ManagedRecordType.TimeProfile: return "TimeProfilePages";
                case ManagedRecord.ManagedRecordType.IP_Route: return "IPRoutePages";
                case ManagedRecord.ManagedRecordType.ARSRecord: return "AlternateRouteSelectionPages";
                case ManagedRecord.ManagedRecordType.Licence: return "LicencePageEnterprise";
                case ManagedRecord.ManagedRecordType.Licences_12_0: return "LicencePagePLDS";
                case ManagedRecord.ManagedRecordType.Location: return "LocationPages";
                case ManagedRecord.ManagedRecordType.Unit: return "ControlUnitPages";
                case ManagedRecord.ManagedRecordType.RAS: return "RASPages";
                case ManagedRecord.ManagedRecordType.AuthorizationCode: return "AuthorizationCodePages";
                case ManagedRecord.ManagedRecordType.UserRights: return "UserRights32Pages";
                case ManagedRecord.ManagedRecordType.Tunnel:
                case ManagedRecord.ManagedRecordType.IPSecPolicy: return kind.Contains("IPSec") ? "TunnelIPsecPages" : null;
                case ManagedRecord.ManagedRecordType.BootP: return "BootPPages";
                case ManagedRecord.ManagedRecordType.E911ZoneTable: return "FCfgE911ZonePages";
                case ManagedRecord.ManagedRecordType.Conference: return "ConferencePages";
                case ManagedRecord.ManagedRecordType.LRQSettingSubRecord: return "LRQPages";
                case ManagedRecord.ManagedRecordType.Service:
                    return (record as ManagedCfgService)?.SrvType == ServiceType.WAN ? "WANServicePages" : "NormalServicePages";
                case ManagedRecord.ManagedRecordType.WanPort:
                    return "WanPortFrameRelayPages";
                case ManagedRecord.ManagedRecordType.Extension:
                    if (kind.Contains("SIP")) return "ExtensionPagesSIP";
                    if (kind.Contains("VPN")) return "ExtensionPagesVPN";
                    if (kind.Contains("D100")) return "ExtensionPagesD100";
                    if (kind.Contains("ADMM")) return "ExtensionPagesADMM";
                    if (record is ManagedCfgExtnDS && ((ManagedCfgExtnDS)record).IsAnalogPotsExtn) return "ExtensionPagesAlog";
                    return "ExtensionPagesDS";
                case ManagedRecord.ManagedRecordType.Line:
                    if (kind.Contains("SIP")) return "LinePagesSIP";
                    if (kind.Contains("SES")) return "LinePagesSES";
                    if (kind.Contains("D100")) return "LinePagesD100";
                    return record is ManagedCfgVoIPLine ? "LinePagesVPN" : null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The details page class of a record; null when it has none.
        /// </summary>
        public static Type PageType(ManagedRecord.ManagedRecordType type, ManagedRecord record)
        {
            string name = PageName(type, record);
            return name != null ? typeof(EntriesPaneBase).Assembly.GetType(typeof(EntriesPaneBase).Namespace + "." + name) : null;
        }
    }
}
