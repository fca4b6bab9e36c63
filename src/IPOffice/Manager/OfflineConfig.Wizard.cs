using System;
using System.Collections;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The create-configuration page's choices (mode, locale, control unit, cards, expansion
    /// modules, extension length) and OK, which builds the new system from them (SaveData).
    /// </summary>
    public partial class OfflineConfig
    {
        /// <summary>
        /// The number of users (and extension numbers per expansion module) of a quick mode system.
        /// </summary>
        private const int QUICKMODE_NO_OF_USERS_LIMIT = 100;

        private Form _host;
        public ManagedCfgSystem system;
        private string Locale = "eng";
        private Hardware.ControlUnitEnum controlUnit;
        private ArrayList expModuleList = new ArrayList();
        private string[] extnCard = new string[4];
        private string[] upperCard = new string[4];
        private string slotACard;
        private string slotBCard;
        private string fixedNumberLength = "3";
        private IPAddress wanUnitIPAddress = IPAddress.Any;
        private bool isQuickMode;
        private bool isPartner;
        private bool isNorstar;

        /// <summary>
        /// host is the dialog that shows the page; null when the page is shown in the main window.
        /// </summary>
        public OfflineConfig(Form host)
        {
            _host = host;
            InitializeComponent();
        }

        private ComboBox[] ExpansionSlots
        {
            get { return new ComboBox[] { Slot1ComboBox, Slot2ComboBox, Slot3ComboBox, Slot4ComboBox, Slot5ComboBox, Slot6ComboBox, Slot7ComboBox, Slot8ComboBox, Slot9ComboBox, Slot10ComboBox, Slot11ComboBox, Slot12ComboBox }; }
        }

        private ComboBox[] ExtnSlots
        {
            get { return new ComboBox[] { Slot0ExtnCB, Slot1ExtnCB, Slot2ExtnCB, Slot3ExtnCB }; }
        }

        private ComboBox[] UpperSlots
        {
            get { return new ComboBox[] { Slot0UpperCB, Slot1UpperCB, Slot2UpperCB, Slot3UpperCB }; }
        }

        /// <summary>
        /// Fills the page's lists with their defaults.
        /// </summary>
        public void InitializeControls()
        {
            cmbConfiguration.Items.Clear();
            foreach (string mode in new string[] { "IPOFFICE_MODE", "BUSINESS_EDITION", "ABG_MODE", "PARTNER_MODE", "NORSTAR_MODE", "APP_SERVER" })
            {
                cmbConfiguration.Items.Add(LocalisedString.GetString(mode));
            }
            cmbConfiguration.SelectedIndex = 0;
            cmbLocale.Items.Clear();
            cmbLocale.Items.AddRange(new ManagedCfgSystem().SupportedLocales(true, false, true));
            cmbLocale.SelectedItem = new ManagedCfgSystem().SupportedLocales(true, false, false)[0];
            cmbExtLength.Items.Clear();
            cmbExtLength.Items.AddRange(new object[] { "3", "4" });
            cmbExtLength.SelectedItem = fixedNumberLength;
            ControlUnitComboBox.Items.Clear();
            ControlUnitComboBox.DisplayMember = "ControlUnitString";
            foreach (Hardware.ControlUnitEnum unit in Enum.GetValues(typeof(Hardware.ControlUnitEnum)))
            {
                if (unit != Hardware.ControlUnitEnum.None)
                {
                    ControlUnitComboBox.Items.Add(new ControlUnitInfo(unit));
                }
            }
            ControlUnitComboBox.SelectedIndex = 0;
            UpdateControlUnitLists();
        }

        /// <summary>
        /// The card and module lists follow the control unit and the locale.
        /// </summary>
        private void UpdateControlUnitLists()
        {
            ControlUnitInfo info = ControlUnitComboBox.SelectedItem as ControlUnitInfo;
            controlUnit = info != null ? info.controlUnitEnum : Hardware.ControlUnitEnum.None;
            Locale = new ManagedCfgSystem().DisplayLocaleToIPOLocale(Convert.ToString(cmbLocale.SelectedItem));
            string none = LocalisedString.GetString("None");
            bool ip500 = controlUnit == Hardware.ControlUnitEnum.IP500 || Hardware.IsControlUnit500V2(controlUnit) || controlUnit == Hardware.ControlUnitEnum.IP500_V3
                || controlUnit == Hardware.ControlUnitEnum.ABG_B5800 || controlUnit == Hardware.ControlUnitEnum.ABG_B5800L;
            ExtnCardGB.Visible = ip500;
            DaughterCardGB.Visible = !ip500 && !Hardware.IsControlUnitSmallOffice(controlUnit) && !Hardware.IsGaldeviaInsideVariant(controlUnit);
            foreach (ComboBox slot in ExtnSlots)
            {
                FillList(slot, none);
                foreach (Hardware.ExtnCardEnum card in Enum.GetValues(typeof(Hardware.ExtnCardEnum)))
                {
                    if (card != Hardware.ExtnCardEnum.None)
                        slot.Items.Add(Hardware.ExtnCardEnumToString(card));
                }
            }
            foreach (ComboBox slot in UpperSlots)
            {
                FillList(slot, none);
                foreach (Hardware.MezzCardEnum card in Enum.GetValues(typeof(Hardware.MezzCardEnum)))
                {
                    if (card != Hardware.MezzCardEnum.None)
                        slot.Items.Add(card.ToString());
                }
            }
            FillList(SlotACB, none);
            FillList(SlotBCB, none);
            foreach (Hardware.DaughterCardEnum card in Hardware.DaughterCards(controlUnit, Locale, Hardware.SlotEnum.SlotA))
                SlotACB.Items.Add(Hardware.DaughterCardEnumToString(card));
            foreach (Hardware.DaughterCardEnum card in Hardware.DaughterCards(controlUnit, Locale, Hardware.SlotEnum.SlotB))
                SlotBCB.Items.Add(Hardware.DaughterCardEnumToString(card));
            int modules = Hardware.NumExpModulesForControlUnit(controlUnit, false);
            ComboBox[] slots = ExpansionSlots;
            for (int i = 0; i < slots.Length; i++)
            {
                FillList(slots[i], none);
                foreach (ExpansionModule module in Hardware.ExpansionModules(controlUnit, Locale))
                    slots[i].Items.Add(module);
                slots[i].Enabled = i < modules;
            }
        }

        private static void FillList(ComboBox list, string none)
        {
            list.Items.Clear();
            list.Items.Add(none);
            list.SelectedIndex = 0;
        }

        /// <summary>
        /// Takes the choices from the page's controls.
        /// </summary>
        private void ReadControls()
        {
            string mode = Convert.ToString(cmbConfiguration.SelectedItem);
            isPartner = mode == LocalisedString.GetString("PARTNER_MODE");
            isNorstar = mode == LocalisedString.GetString("NORSTAR_MODE");
            isQuickMode = radioBtnKey.Checked;
            fixedNumberLength = Convert.ToString(cmbExtLength.SelectedItem);
            string none = LocalisedString.GetString("None");
            for (int i = 0; i < 4; i++)
            {
                extnCard[i] = Convert.ToString(ExtnSlots[i].SelectedItem ?? none);
                upperCard[i] = Convert.ToString(UpperSlots[i].SelectedItem ?? none);
            }
            slotACard = Convert.ToString(SlotACB.SelectedItem ?? none);
            slotBCard = Convert.ToString(SlotBCB.SelectedItem ?? none);
            expModuleList.Clear();
            foreach (ComboBox slot in ExpansionSlots)
            {
                expModuleList.Add(slot.Enabled ? slot.SelectedItem as ExpansionModule : null);
            }
            wanUnitIPAddress = Wan3IPAddress.IPAddress ?? IPAddress.Any;
        }

        /// <summary>
        /// OK: builds the new configuration and hands it to the main window.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ReadControls();
            system = new ManagedCfgSystem();
            Version version = typeof(OfflineConfig).Assembly.GetName().Version;
            system.FingerPrint(version.Major, version.Minor, version.Build);
            system.Name = Hardware.ControlUnitToString(controlUnit);
            SaveData();
            system.AnyModifications = true;
            if (_host != null)
            {
                _host.DialogResult = DialogResult.OK;
                return;
            }
            MainForm.Instance.Systems.Clear();
            MainForm.Instance.Systems.Add(system);
            MainForm.Instance.StandardView.SetSystems(MainForm.Instance.Systems);
            MainForm.Instance.EnableSave();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            system = null;
            if (_host != null)
            {
                _host.DialogResult = DialogResult.Cancel;
            }
            else
            {
                MainForm.Instance.StandardView.ShowNonConfigAdminTaskView();
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ProvideHelp(Galdevia.IPOffice.Help.HelpContextEnum.Home);
        }

        private void ControlUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlUnitLists();
        }

        private void cmbLocale_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlUnitLists();
        }

        private void cmbConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            string mode = Convert.ToString(cmbConfiguration.SelectedItem);
            chkGold.Enabled = lbGold.Enabled = mode == LocalisedString.GetString("IPOFFICE_MODE");
        }

        private void cmbExtLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            fixedNumberLength = Convert.ToString(cmbExtLength.SelectedItem);
        }

        private void cmbExtLength_Enter(object sender, EventArgs e) { }
        private void cmbLocale_DropDown(object sender, EventArgs e) { }
        private void txtIPAddress_TextChanged(object sender, EventArgs e) { }
        private void btn_MouseHover(object sender, EventArgs e) { }
        private void btn_MouseLeave(object sender, EventArgs e) { }
        private void Slot0ExtnCB_DropDown(object sender, EventArgs e) { }
        private void Slot1ExtnCB_DropDown(object sender, EventArgs e) { }
        private void Slot2ExtnCB_DropDown(object sender, EventArgs e) { }
        private void Slot3ExtnCB_DropDown(object sender, EventArgs e) { }
        private void Slot0UpperCB_DropDown(object sender, EventArgs e) { }
        private void Slot1UpperCB_DropDown(object sender, EventArgs e) { }
        private void Slot2UpperCB_DropDown(object sender, EventArgs e) { }
        private void Slot3UpperCB_DropDown(object sender, EventArgs e) { }
        private void Slot1ComboBox_DropDown(object sender, EventArgs e) { }
        private void Slot0ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { UpdateUpperSlot(0); }
        private void Slot1ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { UpdateUpperSlot(1); }
        private void Slot2ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { UpdateUpperSlot(2); }
        private void Slot3ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { UpdateUpperSlot(3); }
        private void SlotACB_SelectedIndexChanged(object sender, EventArgs e) { }
        private void SlotBCB_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot1ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot2ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot3ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot4ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot5ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot6ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot7ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot8ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot9ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot10ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot11ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Slot12ComboBox_SelectedIndexChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Only a carrier card takes an upper card.
        /// </summary>
        private void UpdateUpperSlot(int slot)
        {
            Hardware.ExtnCardEnum card = Hardware.StringToExtnCardEnum(Hardware.ExtnCardDisplayStringToString(Convert.ToString(ExtnSlots[slot].SelectedItem)));
            UpperSlots[slot].Enabled = card != Hardware.ExtnCardEnum.None && card != Hardware.ExtnCardEnum.Phone2;
        }

        /// <summary>
        /// True for partner and norstar (key system) configurations.
        /// </summary>
        private bool PartnerConfigApplies()
        {
            return isPartner || isNorstar;
        }

        private void DefaultSystemLanSettings(int lan)
        {
            ManagedCfgLANSettings settings = lan == 1 ? system.Lan1 : system.Lan2;
            settings.IPMask = "255.255.255.0";
        }

        /// <summary>
        /// Small office units have no unit records of their own: only the WAN port.
        /// </summary>
        private void SaveSmallOfficeData()
        {
            ManagedCfgWANPort wan = (ManagedCfgWANPort)system.NewItem(ManagedRecord.ManagedRecordType.cfgWANPort);
            wan.Name = "WAN1";
            wan.Update();
        }

        /// <summary>
        /// Adds count lines of a type numbered from first.
        /// </summary>
        private void CreateLines(int count, int first, LineTypeInfo type, bool createChannels, bool reverseCalls)
        {
            for (int i = 0; i < count; i++)
            {
                ManagedCfgLine line = (ManagedCfgLine)system.NewItem(ManagedRecord.ManagedRecordType.Line);
                line.line_number = first + i;
                line.line_type.line_type = type;
                line.Update();
            }
        }

        private void CreateDaughterCardLines(string card, Hardware.SlotEnum slot)
        {
            Hardware.DaughterCardEnum daughterCard = Hardware.StringToDaughterCardEnum(card);
            CreateLines(Hardware.NumLinesForDaughterCard(daughterCard), slot == Hardware.SlotEnum.SlotA ? 1 : 1 + Hardware.NumLinesForDaughterCard(Hardware.StringToDaughterCardEnum(slotACard)), Hardware.GetLineType(daughterCard, Locale), false, false);
        }

        /// <summary>
        /// A user for each extension that has none, named after its number.
        /// </summary>
        private void CreatePhysicalUsers()
        {
            foreach (ManagedCfgExtn extn in system.Extensions())
            {
                if (system.GetUserRecordByExtn(extn.Extn) == null)
                {
                    ManagedCfgUser user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
                    user.Name = "Extn" + extn.Extn;
                    user.Extn = extn.Extn;
                }
            }
        }

        /// <summary>
        /// Every user with an extension joins the Main hunt group.
        /// </summary>
        private void AddMembersToMainHuntGroup()
        {
            ManagedCfgHuntGroup main = system.GetHuntGroupRecord("Main");
            if (main == null)
            {
                return;
            }
            foreach (ManagedCfgUser user in system.Users())
            {
                if (!string.IsNullOrEmpty(user.Extn) && !main.IsMember(user))
                {
                    main.AddGroupMember(user, true);
                }
            }
            main.Update();
        }

        /// <summary>
        /// The type of the extension a user has.
        /// </summary>
        private ExtnType GetExtensionType(ManagedCfgUser user)
        {
            ManagedCfgExtn extn = system.GetExtnRecordByExtn(user.Extn);
            return extn != null ? extn.TypeInfo.Type : ExtnType.SOFTPHONE;
        }

        /// <summary>
        /// An auto attendant's keys start with no action.
        /// </summary>
        private void PopulateDefaultKeyActions(ref ArrayList keyActions)
        {
            keyActions.Clear();
            foreach (string key in new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "*", "#" })
            {
                keyActions.Add(new KeyAction(key, "Not_defined", string.Empty));
            }
        }

        private void SetDefaultLocaleSettingsForOfflineCfg(string locale)
        {
            system.SetDefaultLocaleSettings(locale);
        }

        /// <summary>
        /// Short codes that a Galdevia Inside variant does not support go.
        /// </summary>
        private void FilterShortCodesForGaldeviaInside()
        {
            if (!Hardware.IsGaldeviaInsideVariant(controlUnit))
            {
                return;
            }
            foreach (ManagedCfgShortCode shortCode in system.ShortCodes())
            {
                if (!Utilities.FeatureApplies(shortCode))
                {
                    system.DeleteItem(shortCode);
                }
            }
        }
    }
}
