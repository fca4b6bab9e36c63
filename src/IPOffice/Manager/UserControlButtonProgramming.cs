/*
 * Backs a Windows Forms control that edits a user's programmable phone buttons in a four-column
 * list and, when the phone type has both an entry in Validation.PhoneTypeConfigDocument and a
 * bitmap under PhoneImages, in a picture view of the phone and its expansion modules. SetPhoneType
 * must run before User is assigned, because the User setter picks the view and the row count from
 * the stored phone type. The User setter then loads the user's keys through the DSSKeys setter
 * into SetDSSKeys. Each list row's Tag holds the ManagedDSSKey it shows, so GetDSSKeys reads the
 * keys back from the rows rather than from a separate store. When ManagedCfgSystem.PartnerSystem
 * is set, pickup-call action data loses its F marker for display and gets it back on the way out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UpgdWiz;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace Galdevia.IPOffice.Manager
{
    public partial class UserControlButtonProgramming : UserControl
    {
        #region Private Fields

        private ManagedCfgSystem _system;
        private ManagedCfgUser _user;
        private ManagedCfgUserRights _userrights;
        /// <summary>
        /// Row count for the current phone type plus connected modules, cached by PopulateList from
        /// GetButtonCount.
        /// </summary>
        private int button_count;

        private Hashtable htPhoneSoftButtonList = new Hashtable();
        private Hashtable htExpSoftButtonList = new Hashtable();

        /// <summary>
        /// Starts true; CheckAnyDSSKeyOutsideKeyRange sets it true again when a key lies beyond the
        /// phone's buttons. While it is true, PopulateList lays out rows for
        /// ManagedDSSKey.MaximumKeys() instead of the phone's own count.
        /// </summary>
        private bool display_all_buttons = true;
        private bool _editing = false;

        private SupportedPhoneTypes phone_type;
        public bool read_only = false;
        private ListViewItem selectedItem = null;
        /// <summary>
        /// Exposed through Key; DisplayDSSKey redraws this record on the picture view when the row
        /// being shown has no key of its own.
        /// </summary>
        private ManagedDSSKey _currentRecord = null;
        private ManagedDSSKey LabelEditingRecord = null;

        private bool noRestrictions = false;

        /// <summary>
        /// One-shot flag: while it is set, the next DisplayDSSKey skips the picture-view update and
        /// then clears it.
        /// </summary>
        private bool bRemove = false;

        /// <summary>
        /// Page numbers start at 1 for both the phone and expansion views, are reset to 1 by
        /// InitPOPUI and are published through PageNumber and ExpansionPageNumber.
        /// </summary>
        private uint OnPage = 1;
        private uint OnExpPage = 1;

        private Hashtable POPFeatures = new Hashtable();
        private static Rectangle POPSoftButtonBounds;

        private ArrayList phonePoints = new ArrayList();
        private ArrayList expPoints = new ArrayList();
        /// <summary>
        /// Filled by SetPhoneType from the text after a '+', and read by InitPOPUI and
        /// DisplayExpansionSlot to decide whether and how many module panels to draw.
        /// </summary>
        private bool ShowExpansionSlot = false;
        private int ExpansionsToShow = 0;
        private bool RightButtonClicked = false;
        private int buttonIndex = 0;
        private int labelIndex = 0;
        private POPPanel PhotoImagePanel = null;
        private POPPanel ExpansionImagePanel = null;
        private POPPanel prevExpPanel = null;
        private Label lblPage = null;
        private Label lblExpPage = null;
        private int lbltabIndex = 0;

        private int ExpPanelCount = 0;
        /// <summary>
        /// Guards the one-time scaling of buttonIndex and labelIndex by PageCount in
        /// DisplayExpansionSlot; InitPOPUI clears it on every rebuild.
        /// </summary>
        private bool isFirstTimeExpansionLoaded = false;

        private int NumberOfExpansionModulesSupported;
        private int PhonePanelCount = 0;
       
        /// <summary>
        /// Created in the constructor rather than by InitializeComponent, and hidden whenever a new
        /// user is assigned.
        /// </summary>
        private TextBox LabelEditingTextBox;
        private bool dirtyStateBeforeEdit = false;
        Dictionary<TableLayoutPanelCellPosition, string> CellPositionLabelNumber = new Dictionary<TableLayoutPanelCellPosition, string>();
        private string labelBeforeEdit = "";

        private Dictionary<SupportedPhoneTypes, float> LabelFontForPhone = new Dictionary<SupportedPhoneTypes, float>();
        private Dictionary<SupportedPhoneTypes, int> LabelHeightForPhone = new Dictionary<SupportedPhoneTypes, int>();
        private Dictionary<SupportedPhoneTypes, float> TextBoxFontForPhone = new Dictionary<SupportedPhoneTypes, float>();

        private bool isFirstUser = false;
        private bool alsEnabled = false;

        public Hashtable htKeys = new Hashtable();

        private ButtonProgramming _parent = null;

        /// <summary>
        /// Copied from the system in the TheSystem setter; assigning a null system leaves the
        /// previous values in place.
        /// </summary>
        private bool Version61AndHigher = false;
        private bool Version8AndHigher = false;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label ButtonActionLabel;
        private Label ButtonLabelLabel;
        private Label ButtonNoLabel;
        private TextBox ButtonLabelTextBox;
        private TextBox ButtonNoTextBox;
        private Button ActionSelect;
        private TextBox ButtonActionTextBox;
        private BindingSource managedDSSKeyBindingSource;
        private SMActionDataInput actionDataInput1;
        private Label label1;
        private BindingSource controlLimitsBindingSource;
        protected ListViewEX lvEntries;
        public ToolTip LabelsToolTip;
        private FlowLayoutPanel ContainerPanel;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem MenuItemActionItems;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuItemCut;
        private ToolStripMenuItem MenuItemCopy;
        private ToolStripMenuItem MenuItemPaste;
        #endregion

        #region UI View Stuff

        /// <summary>
        /// Column widths come from the list font: the label column is sized to nine wide 'M'
        /// characters and the action column to fifteen, each less 17 pixels.
        /// </summary>
        public UserControlButtonProgramming()
        {
            this.InitializeComponent();
            this.ContainerPanel.AutoScroll = true;
            this.ContainerPanel.WrapContents = false;
            this.ContainerPanel.AutoSize = false;

            // Setup the list view control for the button programming.
            lvEntries.View = View.Details;
            lvEntries.GridLines = true;
            lvEntries.Items.Clear();
            lvEntries.Columns.Clear();
            lvEntries.Columns.Add(LocalisedString.GetString("Button No"));
            lvEntries.Columns.Add(LocalisedString.GetString("Label"));
            lvEntries.Columns.Add(LocalisedString.GetString("Action"));
            lvEntries.Columns.Add(LocalisedString.GetString("Action Data"));
            // resize the columns to fit.
            lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            // Header-sized columns are trimmed by about a vertical scroll-bar width, so the four
            // columns still fit once the list scrolls.
            lvEntries.Columns[0].Width -= 17; //The width of a vertical scroll-bar
            lvEntries.Columns[1].Width = TextRenderer.MeasureText("MMMMMMMMM", lvEntries.Font).Width - 17;
            lvEntries.Columns[2].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", lvEntries.Font).Width - 17;
            lvEntries.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvEntries.Columns[3].Width -= 20;//The width of a vertical scroll-bar

            // Remove any multi select possibility.
            lvEntries.MultiSelect = false;

            // The in-place label editor finishes through its LostFocus and KeyPress handlers,
            // which are wired here once for the life of the control.
            LabelEditingTextBox = new TextBox();
            LabelEditingTextBox.Text = String.Empty;
            LabelEditingTextBox.BorderStyle = BorderStyle.None;
            LabelEditingTextBox.LostFocus +=new EventHandler(LabelEditingTextBox_LostFocus);
            LabelEditingTextBox.KeyPress +=new KeyPressEventHandler(LabelEditingTextBox_KeyPress);
        }

        #endregion

        public ManagedDSSKey Key
        {
            get
            {
                return _currentRecord;
            }
        }

        public ButtonProgramming parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

        public bool ALSEnabled
        {
            get
            {
                return alsEnabled;
            }
            set
            {
                alsEnabled = value;
            }
        }

        #region Public Properties

        /// <summary>
        /// The setter also pushes the value into the ButtonProgrammingFeatureList singleton, so
        /// every reader of that instance sees the same flag.
        /// </summary>
        public bool IsFirstUser
        {
            get
            {
                return isFirstUser;
            }
            set
            {
                isFirstUser = value;
                ButtonProgrammingFeatureList.Instance.IsFirstUser = isFirstUser; 
            }
        }

        /// <summary>
        /// The getter builds a new ArrayList from the list rows on each call and substitutes the
        /// user's original keys for rights-provided buttons. The setter loads the rows and then
        /// re-applies the enabled state.
        /// </summary>
        [Browsable(false)]
        public ArrayList DSSKeys
        {
            get
            {
                return GetDSSKeys(true);
            }
            set
            {
                SetDSSKeys(value);
                UpdateUI();
            }
        }

        public ManagedCfgSystem TheSystem
        {
            get
            {
                return _system;
            }
            // Besides storing the system, this copies its version flags and hands it to the
            // feature list singleton for system-level settings.
            set
            {
                _system = value;
                if (_system != null)
                {
                    Version61AndHigher = _system.Version61AndHigher;
                    Version8AndHigher = _system.Version8AndHigher;
                    ButtonProgrammingFeatureList.Instance.TheSystem = _system; // To get some system level parameters.
                }
            }
        }

        [Browsable(false)]
        public ManagedCfgUser User
        {
            get
            {
                return _user;
            }
            set
            {
                // Order matters: the view is rebuilt from the current phone type before _user
                // changes, and only afterwards are the keys loaded into it.
                LabelEditingTextBox.Visible = false;
                this.ContainerPanel.Controls.Clear();
                this.ContainerPanel.Width = 0;

                // The picture view is used only when IsPOPAvailable finds both the XML node and
                // the bitmap; otherwise the plain grid is shown.
                if (IsPOPAvailable())
                    InitPOPUI();
                else
                    ShowButtonProgrammingGrid();

                _user = value;
                if (value != null)
                {
                    _userrights = _user.UserRightsObject;
                    // Assigning DSSKeys runs SetDSSKeys, which reads _user, so _user must already
                    // hold the new value here.
                    DSSKeys = _user.DSSKeys;
                }
                else
                {
                    // With no user every row is reset to a bare number, and _userrights keeps
                    // whatever it held before.
                    this.PopulateList();
                }
            }
        }

        #endregion

        #region Public Methods

        public uint PageNumber
        {
            get { return OnPage; }
        }

        public uint ExpansionPageNumber
        {
            get { return OnExpPage; }
        }


        public string PhoneTypeForButtonProgramming
        {
            get
            {
                string extracted = string.Empty;
                // Phone types whose name contains the localised NORTEL text keep their full name.
                // For other types the digits are pulled out, and when there are three or more
                // digits they become the type. For example "galdevia1408" gives "1408".
                if ((!((this.GetPhoneType()).ToString().ToUpper().Contains(LocalisedString.GetString("NORTEL")))))
                    extracted = ExtractNumber(this.GetPhoneType().ToString());

                // With fewer than three digits the enum name is used instead; for example
                // "potsphone" yields "" and so returns "potsphone". GetFeaturesPerPage, GetPostFix
                // and the XML lookups are keyed on this result.
                if (extracted.Length > 2)
                    return extracted;
                else
                    return this.GetPhoneType().ToString();

            }
        }

        public SupportedPhoneTypes GetPhoneType()
        {
            return phone_type;
        }

        /// <summary>
        /// Splits on every non-digit and joins the pieces, so all digits are concatenated in order:
        /// "a1b23" becomes "123", and text without digits becomes an empty string.
        /// </summary>
        string ExtractNumber(string expr)
        {
            return string.Join(null, System.Text.RegularExpressions.Regex.Split(expr, "[^\\d]"));
        }

        /// <summary>
        /// Char.IsNumber accepts any Unicode numeric character, not only 0 to 9; an empty string
        /// returns true.
        /// </summary>
        bool Numeric(string value)
        {
            foreach (char c in value)
            {
                if (!Char.IsNumber(c))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Clears _user before assigning, so the User setter starts from no user. A null value
        /// returns false with _user already cleared and the view untouched.
        /// </summary>
        public bool ResetUser(ManagedCfgUser value)
        {
            this._user = null;
            if (value != null)
            {
                User = value;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets rows to numbered captions with empty text and null Tags, dropping any keys they
        /// held; SetDSSKeys reattaches keys afterwards.
        /// </summary>
        public bool PopulateList()
        {
            SupportedPhoneTypes Phone_Type = GetPhoneType();

            button_count = GetButtonCount(Phone_Type);

            // When all buttons are shown or the phone type is unknown (count 0), rows from 1 up to
            // MaximumKeys()-1 are reset. Otherwise rows 1 to button_count are reset, so a count of
            // 38 gives rows captioned 1 to 38.
            if (display_all_buttons == true || button_count == 0)
            {
                if (lvEntries.Items.Count != ManagedDSSKey.MaximumKeys())
                {
                    lvEntries.BeginUpdate();

                    int button_count_new = ManagedDSSKey.MaximumKeys();

                    // Surplus rows are trimmed from the end before the loop; SetItem appends any
                    // missing row, so growing the list needs no separate step.
                    CleanupList(button_count_new);


                    for (int i = 1; i < button_count_new; i++)
                    {
                        this.SetItemTypical(i);
                    }

                    lvEntries.EndUpdate();
                }
                else
                {
                    lvEntries.BeginUpdate();

                    int button_count_new = ManagedDSSKey.MaximumKeys();
                    for (int i = 1; i < button_count_new; i++)
                    {
                        this.SetItemTypical(i);
                    }

                    lvEntries.EndUpdate();
                }
            }
            else
            {
                // Only a changed row count wraps the work in BeginUpdate and EndUpdate; an equal
                // count just rewrites the rows in place.
                if (button_count != lvEntries.Items.Count)
                {
                    lvEntries.BeginUpdate();

                    CleanupList(button_count);

                    for (int i = 1; i < button_count + 1; i++)
                    {
                        SetItemTypical(i);
                    }

                    lvEntries.EndUpdate();
                }
                else
                {
                    for (int i = 1; i < button_count + 1; i++)
                    {
                        SetItemTypical(i);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Accepts "type" or "type+modules", and the digits after the '+' become ExpansionsToShow.
        /// With no digit after the '+', ExtractNumber returns "" and Convert.ToInt32 throws
        /// FormatException. An empty or unmatched type leaves potsphone.
        /// </summary>
        public void SetPhoneType(string PhoneType)
        {
            // The scroll position is reset before anything else, so a new phone layout starts at
            // the left edge.
            this.ContainerPanel.HorizontalScroll.Value = 0;
            phone_type = SupportedPhoneTypes.potsphone;           

            string[] splitted = PhoneType.Split(new char[] { '+' });
            if(splitted.Length >1)
            {
                PhoneType = splitted[0].Trim();
                ShowExpansionSlot = true;
                ExpansionsToShow = Convert.ToInt32(ExtractNumber(splitted[1].Trim()));
            }
            else
            {
                ShowExpansionSlot = false;
                ExpansionsToShow = 0;
            }

            int i = 0;
            if (PhoneType == string.Empty)
            {
                phone_type = SupportedPhoneTypes.potsphone;
                return;
            }

            // Names are compared case-insensitively, and the position of the matching name is cast
            // to the enum. That position maps to the named member when the member values are 0, 1,
            // 2 and so on.
            string[] names = Enum.GetNames(typeof(SupportedPhoneTypes));
            foreach (string n in names)
            {
                if (n.ToUpper().Equals(PhoneType.ToUpper()))
                {
                    phone_type = (SupportedPhoneTypes)i;
                    break;
                }
                i++;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Removes rows from the end until count rows remain; count 0 empties the list, and a list
        /// already at or below count is left alone.
        /// </summary>
        private void CleanupList(int count)
        {
            if (lvEntries.Items.Count > count)
            {
                for (int i = lvEntries.Items.Count - 1; i > count - 1; i--)
                {
                    lvEntries.Items.RemoveAt(i);
                }
            }
        }

        private ListViewItem SetItemTypical(int i)
        {
            return SetItem(i, i.ToString(), string.Empty, string.Empty, string.Empty);
        }

        private ListViewItem SetItemCaption(int i, string caption)
        {
            return SetItem(i, caption, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// i is 1-based. When the list holds fewer than i rows a new row is appended, which lands
        /// at index i-1 because callers fill rows in ascending order. Otherwise row i-1 is
        /// rewritten and its Tag cleared, dropping its key.
        /// </summary>
        private ListViewItem SetItem(int i, string caption, string item1, string item2, string item3)
        {
            ListViewItem li = null;
            if (lvEntries.Items.Count < i)
            {
                li = lvEntries.Items.Add(caption);
                li.SubItems.Add(item1);
                li.SubItems.Add(item2);
                li.SubItems.Add(item3);
            }
            else
            {
                li = lvEntries.Items[i - 1];
                li.Text = caption;
                li.SubItems[1].Text = item1;
                li.SubItems[2].Text = item2;
                li.SubItems[3].Text = item3;
                li.Tag = null;
            }

            return li;
        }

        /// <summary>
        /// The list is disabled while _editing is set and enabled otherwise; the DSSKeys setter
        /// calls this after loading keys.
        /// </summary>
        private void UpdateUI()
        {
            if (_editing == true)
            {
                lvEntries.Enabled = false;
            }
            else
            {
                lvEntries.Enabled = true;
            }
        }

        /// <summary>
        /// Collects the ManagedDSSKey from each row's Tag in row order and skips rows without a
        /// key. Pickup data is rewritten from display form back to stored form on the same key
        /// objects that the rows hold.
        /// </summary>
        private ArrayList GetDSSKeys(bool ownkeysonly)
        {
            ArrayList existing_keys = null;

            if (_user != null)
            {
                existing_keys = _user.OriginalDSSKeys;
            }

            ArrayList keys = new ArrayList();


            foreach (ListViewItem li in lvEntries.Items)
            {
                ManagedDSSKey key = li.Tag as ManagedDSSKey;
                if (key != null)
                {
                    // On a partner system, pickup-calls-extended data such as "*1" becomes "*F1".
                    // This changes the key held in the row's Tag, so the row keeps the stored form
                    // until DisplayDSSKey strips it again.
                    ManagedEmulationFunction manageemulationfn = key.ActionObject as ManagedEmulationFunction;
                    //if the number is not preceded with the F another field should be present like ext* or id which is conflicting with the action F+Func request .
                    //So emulation functions requested with no as well as with F is properly
                    if (ManagedCfgSystem.PartnerSystem && manageemulationfn != null && manageemulationfn.eFunction == EmulationFunction.PickupCallsExtended && key.Data.Contains("*") && !key.Data.Contains("*F"))
                        key.Data = key.Data.Replace("*", "*F");                   

                    // When its 8.0 version and system is partner then the emulation function shoule be saved with F like F1900, F*1 etc
                    if (Version8AndHigher && ManagedCfgSystem.PartnerSystem && 
                        manageemulationfn != null && manageemulationfn.eFunction == EmulationFunction.PickupCallsExtended)
                    {
                        // On 8.0 or later, data of the form "n-m" with m from 80 to 99 gets an F
                        // after the dash, so "3-85" becomes "3-F85" while "3-70" stays.
                        // Convert.ToInt32 throws FormatException if the text after the dash is not
                        // a whole number.
                        if (key.Data.Contains("-") && !key.Data.EndsWith("-") && !key.Data.Contains("F")
                            && Convert.ToInt32(key.Data.Substring(key.Data.IndexOf("-") + 1, key.Data.Length - (key.Data.IndexOf("-") + 1))) >= 80
                            && Convert.ToInt32(key.Data.Substring(key.Data.IndexOf("-") + 1, key.Data.Length - (key.Data.IndexOf("-") + 1))) <= 99)
                        {
                            key.Data = key.Data.Replace("-", "-F");
                        }
                    }

                    if (_user != null)
                    {
                        // existing_keys is non-null here because it is read whenever _user is set.
                        // A rights-provided button contributes every original key with the same
                        // KeyNumber, so one with no original is left out.
                        if (key.UserRightProvidedButton && ownkeysonly == true)
                        {
                            foreach (ManagedDSSKey okey in existing_keys)
                            {
                                if (key.KeyNumber == okey.KeyNumber)
                                {
                                    keys.Add(okey);
                                }
                            }
                        }
                        else
                        {
                            keys.Add(key);
                        }
                    }
                    else
                    {
                        keys.Add(key);
                    }
                }
            }

            //Convert the Keys to partner when system version is lower than 9.0
            if (ManagedCfgSystem.PartnerSystem)
                ConvertDSSKeysForPartner(keys);

            return keys;
        }

        /// <summary>
        /// Loads keys into the rows: it converts them for partner systems, sizes and resets the
        /// rows, clears the rights markers and places each key at row KeyNumber-1. A null list
        /// leaves the view unchanged.
        /// </summary>
        private void SetDSSKeys(ArrayList value)
        {
            if (value != null)
            {
                //Convert the Keys from Standard to partner when system version is lower than 9.0
                if (ManagedCfgSystem.PartnerSystem)
                    ConvertDSSKeysForPartner(value);

                this.lvEntries.BeginUpdate();

                // Runs before PopulateList, so a key beyond the phone's buttons turns
                // display_all_buttons on before the rows are sized. It checks _user.DSSKeys, not
                // value.
                CheckAnyDSSKeyOutsideKeyRange();

                this.PopulateList();

                foreach (ListViewItem li in lvEntries.Items)
                {
                    li.ImageIndex = -1;
                }

                foreach (ListViewItem li in lvEntries.Items)
                {
                    li.ImageIndex = -1;
                }

                foreach (ManagedDSSKey key in value)
                {
                    if (key != null)
                    {
                        // Reverses GetDSSKeys: "*F" becomes "*" and, on 8.0 or later, every F is
                        // removed, so "3-F85" shows as "3-85".
                        ManagedEmulationFunction manageemulationfn = key.ActionObject as ManagedEmulationFunction;
                        if (ManagedCfgSystem.PartnerSystem && manageemulationfn != null && manageemulationfn.eFunction == EmulationFunction.PickupCallsExtended && key.Data.Contains("*F"))
                            key.Data = key.Data.Replace("*F", "*");

                       // When its 8.0 version and system is partner then the emulation function shoule be saved with F like F1900, F*1 etc
                        if (Version8AndHigher && ManagedCfgSystem.PartnerSystem &&
                            manageemulationfn != null && manageemulationfn.eFunction == EmulationFunction.PickupCallsExtended && key.Data.Contains("F"))
                                key.Data = key.Data.Replace("F", "");

                        // KeyNumber is 1-based; a key numbered past the last row is not shown.
                        if (key.KeyNumber - 1 < lvEntries.Items.Count)
                        {
                            ListViewItem li = lvEntries.Items[key.KeyNumber - 1];
                            if (li != null)
                            {
                                // Image 1 marks a button supplied by user rights. The loops above
                                // reset every row to -1, so markers left from the previous user
                                // are cleared first.
                                if (_user != null && key.UserRightProvidedButton == true)
                                {
                                    li.ImageIndex = 1;
                                }

                                // With a US system locale, a ReportDialing9 action is replaced by
                                // a new emulation function carrying the localised "911VIEW" text.
                                // TheSystem must be set for this check.
                                if (key.ActionObject != null && key.ActionObject is ManagedEmulationFunction &&
                                          ((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.ReportDialing9
                                          && TheSystem.IsSystemLocaleUS)
                                {
                                    ManagedEmulationFunction mf = new ManagedEmulationFunction(((ManagedEmulationFunction)key.ActionObject).eFunction, LocalisedString.GetString("911VIEW"));
                                    key.ActionObject = mf;
                                }

                                // The key is attached before DisplayDSSKey runs, because that
                                // method reads it back from the Tag.
                                li.Tag = key;

                                this.DisplayDSSKey(li);

                            }
                        }
                    }
                }

                // After all rows are filled, the picture view's feature list and labels are
                // refreshed once for the current pages.
                UpdatePOPFeaturesList();

                if (IsPOPAvailable())
                {
                    UpdateFeatureLabels(OnPage);
                    UpdateFeatureLabelsForExpansionslot();
                }

                this.lvEntries.EndUpdate();
            }
        }

        /// <summary>
        /// Compares each of the current user's keys with the phone's button count. The first key
        /// numbered above that count sets display_all_buttons and returns true. No user, or all
        /// keys in range, returns false and leaves the flag as it was; an unknown type has a count
        /// of 0.
        /// </summary>
        private bool CheckAnyDSSKeyOutsideKeyRange()
        {
            if (_user != null)
            {
                ArrayList al = _user.DSSKeys;

                int maxbox = this.GetButtonCount(this.GetPhoneType());

                foreach (ManagedDSSKey akey in al)
                {
                    if (akey.KeyNumber > maxbox)
                    {
                        display_all_buttons = true;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Shows the row's key in the three sub-item columns, or blanks them when the Tag holds no
        /// key. Rows with fewer than four sub-items are not written.
        /// </summary>
        private void DisplayDSSKey(ListViewItem i)
        {
            ManagedDSSKey k = i.Tag as ManagedDSSKey;

            if (k == null)
            {
                if (i.SubItems.Count > 3)
                {
                    i.SubItems[1].Text = string.Empty;
                    i.SubItems[2].Text = string.Empty;
                    i.SubItems[3].Text = string.Empty;
                }
            }
            else
            {
                ManagedEmulationFunction manageemulationfn = k.ActionObject as ManagedEmulationFunction;
                // Converts the key's stored data to display form in place, the same way SetDSSKeys
                // does, so the Tag object itself changes.
                if (ManagedCfgSystem.PartnerSystem && manageemulationfn != null && manageemulationfn.eFunction == EmulationFunction.PickupCallsExtended && k.Data.Contains("*F"))
                        k.Data = k.Data.Replace("*F", "*");

                // When its 8.0 version and system is partner then the emulation function shoule be saved with F like F1900, F*1 etc
                if (Version8AndHigher && ManagedCfgSystem.PartnerSystem &&
                    manageemulationfn != null && manageemulationfn.eFunction == EmulationFunction.PickupCallsExtended && k.Data.Contains("F"))
                    k.Data = k.Data.Replace("F", "");

                if (i.SubItems.Count > 3)
                {
                    i.SubItems[1].Text = k.Label;
                    i.SubItems[2].Text = k.Action;
                    //Don't display the * value for PluginProgram 
                    //PluginProgram request -> Action=Program while Action data=* .So UI should not show the * value in this case.
                    if (ManagedCfgSystem.PartnerSystem && manageemulationfn != null &&
                        manageemulationfn.eFunction == EmulationFunction.PluginProgram && k.Data != null && k.Data == "*")
                        i.SubItems[3].Text = "";    
                    else
                        i.SubItems[3].Text = k.Data;
                }
            }

            // Mirrors the change on the picture view unless bRemove is set; a row without a key
            // redraws _currentRecord with false instead. bRemove is cleared afterwards, so it
            // suppresses one update only.
            if (IsPOPAvailable() && !bRemove)
            {
                if (k != null)
                    DisplayDSSKeyOnPOP(k, true);
                else
                    if ((k == null) && (_currentRecord != null))
                    {
                        DisplayDSSKeyOnPOP(_currentRecord, false);
                    }
            }

            if (bRemove)
                bRemove = false;
        }

        #region Phone type details

        /// <summary>
        /// Adds the handset's own buttons to those on the modules last reported connected for the
        /// user; unlisted types count 0. For example partnerETR34D (38) with ETR34BST2 (+24) gives
        /// 62. A zero total makes PopulateList show every key.
        /// </summary>
        private int GetButtonCount(SupportedPhoneTypes Phone_type)
        {
            int button_count = 0;

            switch (Phone_type)
            {
                case SupportedPhoneTypes.galdevia1403: button_count = 3; break;
                case SupportedPhoneTypes.nortelM7100:
                case SupportedPhoneTypes.nortelT7100: button_count = 1; break;
                case SupportedPhoneTypes.galdevia9504:
                case SupportedPhoneTypes.nortelT7000: button_count = 4; break;
                case SupportedPhoneTypes.nortelM7208:
                case SupportedPhoneTypes.nortelM7208N:
                case SupportedPhoneTypes.nortelT7208: button_count = 7; break;
                case SupportedPhoneTypes.galdevia1408:
                case SupportedPhoneTypes.galdevia9508: button_count = 8; break;
                case SupportedPhoneTypes.galdevia1416: button_count = 16; break;
                case SupportedPhoneTypes.partnerETR18:
                case SupportedPhoneTypes.partnerETR18D: button_count = 22; break;
                case SupportedPhoneTypes.nortelT7316:
                case SupportedPhoneTypes.nortelM7324: button_count = 23; break;
                case SupportedPhoneTypes.nortelT7316E: button_count = 24; break;
                case SupportedPhoneTypes.partnerETR34:
                case SupportedPhoneTypes.partnerETR34D: button_count = 38; break;
                case SupportedPhoneTypes.partnerETR6D:
                case SupportedPhoneTypes.partnerETR6: button_count = 6; break;
                default:
                    break;
            }

            // Module buttons are added only when a user is set, and each step adds a fixed block;
            // the M7208BST entries, for example, add 24 per step, from 24 up to 216.
            if (_user != null)
            {
                switch (_user.LastKnownConnectedType.Native)
                {
                    case PhoneTypeConnection.AnaExpModBST1:
                        button_count += 24; break; ;
                    case PhoneTypeConnection.AnaExpModBST2:
                        button_count += 48; break; ;
                    case PhoneTypeConnection.AnaExp30ButtonsBST1:
                        button_count += 24; break; ;
                    case PhoneTypeConnection.AnaExp30ButtonsBST2:
                        button_count += 48; break; ;  
                    case PhoneTypeConnection.M7310BST1:
                        button_count += 60; break; ;
                    case PhoneTypeConnection.M7310BST2:
                        button_count += 120; break; ;
                    case PhoneTypeConnection.DS30BST1:
                        button_count += 32; break; ;
                    case PhoneTypeConnection.DS30BST2:
                        button_count += 64; break; ;
                    case PhoneTypeConnection.DS30BST3:
                        button_count += 96; break; ;
                    case PhoneTypeConnection.BM12BST1:
                        button_count += 24; break; ;                    
                    case PhoneTypeConnection.BM24BST1:
                        button_count += 48; break; ;                    
                    case PhoneTypeConnection.BM32BST1:
                        button_count += 72; break; ;
                    case PhoneTypeConnection.M7410BST1:
                        button_count += 12; break; ;
                    case PhoneTypeConnection.M7410BST2:                        
                        button_count += 24; break; ;
                    case PhoneTypeConnection.M7410BST3:
                        button_count += 36; break; ;
                    case PhoneTypeConnection.BM32ABST1:
                        button_count += 48; break;
                    case PhoneTypeConnection.BM32ABST2:
                        button_count += 96; break;
                    case PhoneTypeConnection.M7208BST1:
                        button_count += 24; break;
                    case PhoneTypeConnection.M7208BST2:
                        button_count += 48; break;
                    case PhoneTypeConnection.M7208BST3:
                        button_count += 72; break;                   
                    case PhoneTypeConnection.M7208BST4:
                        button_count += 96; break;
                    case PhoneTypeConnection.M7208BST5:
                        button_count += 120; break;
                    case PhoneTypeConnection.M7208BST6:
                        button_count += 144; break;
                    case PhoneTypeConnection.M7208BST7:
                        button_count += 168; break;
                    case PhoneTypeConnection.M7208BST8:
                        button_count += 192; break;
                    case PhoneTypeConnection.M7208BST9:
                        button_count += 216; break;
                    case PhoneTypeConnection.M7324BST1:
                        button_count += 18; break;
                    case PhoneTypeConnection.M7324BST2:
                        button_count += 36; break;
                    case PhoneTypeConnection.M7324BST3:
                         button_count += 54; break;
                    case PhoneTypeConnection.ETR34BST1:
                        button_count += 12; break;
                    case PhoneTypeConnection.ETR34BST2:
                        button_count += 24; break;
                    case PhoneTypeConnection.ETR34BST3:
                        button_count += 36; break;
                    case PhoneTypeConnection.ETR34BST4:
                        button_count += 48; break;
                    case PhoneTypeConnection.ETR34BST5:
                        button_count += 60; break;
                    case PhoneTypeConnection.ETR34BST6:
                        button_count += 72; break;
                    case PhoneTypeConnection.ETR34BST7:
                        button_count += 84; break;
                    case PhoneTypeConnection.ExpMod18BST1:
                        button_count += 18; break;
                    case PhoneTypeConnection.HAExpModBST1:
                        button_count += 36; break;

                    default:
                        break;
                }
            }

            return button_count;
        }

        /// <summary>
        /// Keyed on the string from PhoneTypeForButtonProgramming: a digit string such as "1408",
        /// or the full enum name when fewer than three digits were found. Any other key gives 0.
        /// </summary>
        private int GetFeaturesPerPage(string phoneType)
        {
            int featuresPerPage = 0;
            switch (phoneType)
            {
                case "1503":  
                case "1603":                   
                case "1403":
                    featuresPerPage = 3;
                    break;
                case "1508":    
                case "1408":
                    featuresPerPage = 8;
                    break;
                case "1516":
                case "1616":
                case "1416":
                    featuresPerPage = 16;
                    break;
                case "nortelM7100":
                case "nortelM7100N":
                case "nortelT7100":
                    featuresPerPage = 1;
                    break;
                case "9504":
                case "nortelT7000":
                    featuresPerPage = 4;
                    break;
                case "nortelT7406":                
                case "nortelT7406E":                
                    featuresPerPage = 6;
                    break;
                case "nortelM7208":
                case "nortelM7208N":
                case "nortelT7208":
                    featuresPerPage = 7;
                    break;
                case "9508":
                    featuresPerPage = 8;
                    break;
                case "nortelM7310":
                case "nortelM7310N":
                    featuresPerPage = 21;
                    break;
                case "nortelM7324":
                case "nortelM7324N":                   
                case "nortelT7316":
                    featuresPerPage = 23;
                    break;
                case "nortelT7316E":
                    featuresPerPage = 24;
                    break;
                case "partnerETR6D":
                    featuresPerPage = 6;
                    break;
                case "partnerETR18D":
                    featuresPerPage = 22;
                    break;
                case "partnerETR34D":
                    featuresPerPage = 38;
                    break;                
            }

            return featuresPerPage;
        }

        /// <summary>
        /// Only "9508" has expansion pages, at 12 features each; every other type returns 0.
        /// </summary>
        private int GetFeaturesPerExpPage(string phoneType)
        {
            int featuresPerExpPage = 0;
            switch (phoneType)
            {
                case "9508":
                    featuresPerExpPage = 12;
                    break;
            }

            return featuresPerExpPage;
        }

        /// <summary>
        /// Returns "_KEY" for 1408, 1416, 1508 and 1516 when the system is below version 7, or is
        /// version 7 or later with partner emulation in NonPartner mode. In every other case,
        /// including a missing or disposed system, it returns "".
        /// </summary>
        private string GetPostFix(string phoneType)
        {
            string post_fix = string.Empty;
            if (_system != null && !_system.IsDisposed)
            {
                if ((_system.Version7AndHigher && _system.PartnerEmulation != null &&
                   _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.NonPartner) ||
                   (!_system.Version7AndHigher))
                {
                    // The suffix selects a separate node in the phone-type XML, so "1408" is
                    // looked up as "PhoneTypes/PT1408_KEY".
                    switch (phoneType)
                    {
                        case "1408":
                        case "1416":
                        case "1508":
                        case "1516":
                            post_fix = "_KEY"; break;
                    }
                }
            }

            return post_fix;
        }

    
        #endregion
        #region POP

        /// <summary>
        /// The picture view needs both a PhoneTypes node for the type and a bitmap named after it;
        /// either one missing returns false.
        /// </summary>
        private bool IsPOPAvailable()
        {
            string phoneType;

            if (this.PhoneTypeForButtonProgramming.Length <= 2)
                phoneType = this.GetPhoneType().ToString();
            else
                phoneType = this.PhoneTypeForButtonProgramming;


            // The path is relative, so the bitmap is looked for under the process's current
            // directory.
            string phoneImage = "PhoneImages\\" + phoneType + ".bmp";

            bool isPhoneAvailable = false;
            
            // '+' is replaced with "PLUS" because '+' cannot appear in an XML element name.
            XmlNode node = Validation.PhoneTypeConfigDocument.SelectSingleNode("PhoneTypes/PT" + phoneType.Replace("+", "PLUS") + GetPostFix(phoneType));

            if (node != null)
            {
                isPhoneAvailable = true;
           }

            if ((!File.Exists(phoneImage)))
            {
                return false;
            }


            return (isPhoneAvailable == true) ? true : false;
        }

        /// <summary>
        /// Resets paging, the module-number table and the expansion flag before building the phone
        /// picture, so a previous phone's state does not carry over.
        /// </summary>
        private void InitPOPUI()
        {
            
            buttonIndex = 0;
            labelIndex = 0;
            OnPage = 1;
            OnExpPage = 1;
            htButtonModuleNumberPage = new Hashtable();
          
            isFirstTimeExpansionLoaded = false;

            // Both page sizes use the same key as IsPOPAvailable: the digit string when it has
            // three or more characters, else the enum name.
            FeaturesPerPage = GetFeaturesPerPage(((this.PhoneTypeForButtonProgramming.Length <= 2) ? this.GetPhoneType().ToString() : this.PhoneTypeForButtonProgramming));
            FeaturesPerExpPage = GetFeaturesPerExpPage(((this.PhoneTypeForButtonProgramming.Length <= 2) ? this.GetPhoneType().ToString() : this.PhoneTypeForButtonProgramming));

            this.ContainerPanel.AutoScroll = true;
            this.ContainerPanel.WrapContents = false;
            this.ContainerPanel.AutoSize = false;

            this.ContainerPanel.AutoSizeMode = AutoSizeMode.GrowOnly;
            string phoneType;

            if (this.PhoneTypeForButtonProgramming.Length <= 2)
                phoneType = this.GetPhoneType().ToString();
            else
                phoneType = this.PhoneTypeForButtonProgramming;                        
                     
            // create PhonePOPPanel
            UpdatePOPFeaturesList();
            // UpdatePOPFeaturesList runs first, so the picture is drawn from a current feature
            // list.
            ShowButtonProgrammingPOP(phoneType);

            // if that phone type has an expansion module configured, then show it.
            if (IsExpansionModuleConfigured(phoneType) && ShowExpansionSlot)
                DisplayExpansionSlot();

            // A new ToolTip is created on every rebuild and then filled with the full feature
            // names.
            LabelsToolTip = new ToolTip();
            UpdateToolTips(); //Update the Tool tip with full names instead of abbreviations   
          
        }


        /// <summary>
        /// Replaces old module panels with new ones: the first comes from DisplayExpansionGrid,
        /// then AddNewExpansion adds one panel per extra module. The total is the smaller of
        /// NumberOfExpansionModulesSupported and ExpansionsToShow.
        /// </summary>
        private void DisplayExpansionSlot()
        {
            RemoveOldExpansionGrid();

            if (IsExpansionModuleConfigured(PhoneTypeForButtonProgramming))
            {
                ExpansionImagePanel = new POPPanel();

                if (!isFirstTimeExpansionLoaded)
                {
                    // Multiplied by PageCount once per InitPOPUI; the flag stops repeated calls
                    // from scaling the indexes again.
                    buttonIndex *= PageCount;
                    labelIndex *= PageCount;
                    isFirstTimeExpansionLoaded = true;
                }

                DisplayExpansionGrid(ref ExpansionImagePanel);

                // Starts at 1 because the first panel already exists; 3 to show with 4 supported
                // runs i = 1 and 2, giving three panels.
                for (int i = 1; i < NumberOfExpansionModulesSupported && i < ExpansionsToShow; i++)
                {
                   AddNewExpansion();
                }
            }
        }

        /// <summary>
        /// Places the next module panel to the right of prevExpPanel, which must hold the panel
        /// placed last. It wraps to the left edge of the next row when one more panel of the same
        /// width would pass the control's width.
        /// </summary>
        private void AddNewExpansion()
        {
            POPPanel tempExpImagePanel = new POPPanel();
            Point lastPos = new Point();

            lastPos.X = prevExpPanel.Location.X + prevExpPanel.Width;
            // For example, a previous panel at X 300 with width 200 in a control 650 wide gives
            // 500 + 200 > 650, so the new panel goes to X 0 directly below.
            if (lastPos.X + prevExpPanel.Width > this.Width)
            {
                lastPos.X = 0;
                lastPos.Y = prevExpPanel.Location.Y + prevExpPanel.Height;
            }
            else
            {
                lastPos.Y = prevExpPanel.Location.Y;
            }


            tempExpImagePanel.Location = lastPos;
            tempExpImagePanel.Tag = "ExpansionPanel";
            tempExpImagePanel.BringToFront();
            DisplayExpansionGrid(ref tempExpImagePanel);
            
        }

        /// <summary>
        /// True when the type's node in the phone-type XML has a direct child element named
        /// Expansion; a missing node gives false.
        /// </summary>
        private bool IsExpansionModuleConfigured(string phoneType)
        {
            XmlNode node = Validation.PhoneTypeConfigDocument.SelectSingleNode("PhoneTypes/PT" + phoneType.Replace("+", "PLUS") + GetPostFix(phoneType));

            if (node != null)
            {
                foreach (XmlNode n in node)
                {
                    if (n.Name == "Expansion")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

     #endregion

        #endregion
    }
}
