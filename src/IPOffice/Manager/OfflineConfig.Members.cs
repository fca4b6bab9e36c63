using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public partial class OfflineConfig
    {
        private PanelEX CaptionPanel;
        private System.Windows.Forms.ComboBox ControlUnitComboBox;
        private System.Windows.Forms.GroupBox DaughterCardGB;
        private System.Windows.Forms.GroupBox ExtnCardGB;
        private System.Windows.Forms.Label ExtnLabel;
        private System.Windows.Forms.ComboBox Slot0ExtnCB;
        private System.Windows.Forms.Label Slot0Label;
        private System.Windows.Forms.PictureBox Slot0PictureBox;
        private System.Windows.Forms.ComboBox Slot0UpperCB;
        private System.Windows.Forms.ComboBox Slot10ComboBox;
        private System.Windows.Forms.PictureBox Slot10PictureBox;
        private System.Windows.Forms.ComboBox Slot11ComboBox;
        private System.Windows.Forms.PictureBox Slot11PictureBox;
        private System.Windows.Forms.ComboBox Slot12ComboBox;
        private System.Windows.Forms.PictureBox Slot12PictureBox;
        private System.Windows.Forms.ComboBox Slot1ComboBox;
        private System.Windows.Forms.ComboBox Slot1ExtnCB;
        private System.Windows.Forms.Label Slot1Label;
        private System.Windows.Forms.PictureBox Slot1PictureBox;
        private System.Windows.Forms.ComboBox Slot1UpperCB;
        private System.Windows.Forms.ComboBox Slot2ComboBox;
        private System.Windows.Forms.ComboBox Slot2ExtnCB;
        private System.Windows.Forms.Label Slot2Label;
        private System.Windows.Forms.PictureBox Slot2PictureBox;
        private System.Windows.Forms.ComboBox Slot2UpperCB;
        private System.Windows.Forms.ComboBox Slot3ComboBox;
        private System.Windows.Forms.ComboBox Slot3ExtnCB;
        private System.Windows.Forms.Label Slot3Label;
        private System.Windows.Forms.PictureBox Slot3PictureBox;
        private System.Windows.Forms.ComboBox Slot3UpperCB;
        private System.Windows.Forms.ComboBox Slot4ComboBox;
        private System.Windows.Forms.PictureBox Slot4PictureBox;
        private System.Windows.Forms.ComboBox Slot5ComboBox;
        private System.Windows.Forms.PictureBox Slot5PictureBox;
        private System.Windows.Forms.ComboBox Slot6ComboBox;
        private System.Windows.Forms.PictureBox Slot6PictureBox;
        private System.Windows.Forms.ComboBox Slot7ComboBox;
        private System.Windows.Forms.PictureBox Slot7PictureBox;
        private System.Windows.Forms.ComboBox Slot8ComboBox;
        private System.Windows.Forms.PictureBox Slot8PictureBox;
        private System.Windows.Forms.ComboBox Slot9ComboBox;
        private System.Windows.Forms.PictureBox Slot9PictureBox;
        private System.Windows.Forms.ComboBox SlotACB;
        private System.Windows.Forms.Label SlotALabel;
        private System.Windows.Forms.ComboBox SlotBCB;
        private System.Windows.Forms.Label SlotBLabel;
        private System.Windows.Forms.Label SlotLabel;
        private System.Windows.Forms.Label UpperLabel;
        private WindowsControlLibrary.IPAddressControl WAN3ipAddressControl;
        private System.Windows.Forms.Label WANIPlabel;
        private WindowsControlLibrary.IPAddressControl Wan3IPAddress;
        private System.Windows.Forms.Label Wan3Label;
        private System.Windows.Forms.ErrorProvider _errorProvider;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnQuit;
        private NoLabelCheckBox chkBranchEdition;
        private System.Windows.Forms.CheckBox chkGold;
        private System.Windows.Forms.ComboBox cmbConfiguration;
        private NoneCombo cmbExtLength;
        private System.Windows.Forms.ComboBox cmbLocale;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.GroupBox gbModules;
        private System.Windows.Forms.GroupBox grpBoxSystemMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbBranchEdition;
        private System.Windows.Forms.Label lbGold;
        private System.Windows.Forms.Label lblCaptionText;
        private System.Windows.Forms.Label lblExpansions;
        private System.Windows.Forms.Label lblExtLength;
        private System.Windows.Forms.Label lblLocale;
        private System.Windows.Forms.Label lblPartnerConfig;
        private System.Windows.Forms.Label lblSys;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioBtnKey;
        private System.Windows.Forms.RadioButton radioBtnPBXSystem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tlpSystemMode;

        private const int QUICKMODE_NO_OF_USERS_LIMIT = 100;
        private ManagedCfgSystem system;
        private Hardware.ControlUnitEnum controlUnit = Hardware.ControlUnitEnum.None;
        private ArrayList expModuleList = new ArrayList();
        private string[] extnCard = new string[4];
        private string[] upperCard = new string[4];
        private string slotACard;
        private string slotBCard;
        private string Locale = "";
        private string fixedNumberLength = "";
        private bool isNorstar;
        private bool isPartner;
        private bool isQuickMode;
        private IPAddress wanUnitIPAddress = IPAddress.Any;
        private ComboBox[] arSlots;
        private PictureBox[] arPictures;
        private Label[] arSlotLabels;
        private ComboBox[] arExtnSlots;
        private ComboBox[] arUpperSlots;

        public OfflineConfig(ManagedCfgSystem sys)
        {
            InitializeComponent();
            system = sys;
            arSlots = new ComboBox[] { Slot1ComboBox, Slot2ComboBox, Slot3ComboBox, Slot4ComboBox, Slot5ComboBox, Slot6ComboBox,
                                       Slot7ComboBox, Slot8ComboBox, Slot9ComboBox, Slot10ComboBox, Slot11ComboBox, Slot12ComboBox };
            arPictures = new PictureBox[] { Slot1PictureBox, Slot2PictureBox, Slot3PictureBox, Slot4PictureBox, Slot5PictureBox, Slot6PictureBox,
                                       Slot7PictureBox, Slot8PictureBox, Slot9PictureBox, Slot10PictureBox, Slot11PictureBox, Slot12PictureBox };
            arSlotLabels = new Label[] { label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13 };
            arExtnSlots = new ComboBox[] { Slot0ExtnCB, Slot1ExtnCB, Slot2ExtnCB, Slot3ExtnCB };
            arUpperSlots = new ComboBox[] { Slot0UpperCB, Slot1UpperCB, Slot2UpperCB, Slot3UpperCB };
        }

        /// <summary>
        /// Fills the lists for a new configuration: control units, locales, modes and extension lengths.
        /// </summary>
        public void InitializeControls()
        {
            if (system == null)
                system = new ManagedCfgSystem();
            string none = LocalisedString.GetString("None");
            slotACard = none;
            slotBCard = none;
            ControlUnitComboBox.Items.Clear();
            foreach (Hardware.ControlUnitEnum cu in Enum.GetValues(typeof(Hardware.ControlUnitEnum)))
            {
                if (cu != Hardware.ControlUnitEnum.None)
                    ControlUnitComboBox.Items.Add(new ControlUnitInfo(cu));
            }
            string[] localeNames = system.SupportedLocales(true, false, false);
            cmbLocale.Items.Clear();
            cmbLocale.Items.AddRange(localeNames);
            cmbConfiguration.Items.Clear();
            foreach (string mode in new string[] { "IPOFFICE_MODE", "BUSINESS_EDITION", "ABG_MODE", "PARTNER_MODE", "NORSTAR_MODE", "APP_SERVER" })
                cmbConfiguration.Items.Add(LocalisedString.GetString(mode));
            cmbExtLength.Items.Clear();
            cmbExtLength.Items.AddRange(new object[] { none, "2", "3", "4" });
            cmbConfiguration.SelectedIndex = 0;
            cmbExtLength.SelectedIndex = 0;
            cmbLocale.SelectedIndex = 0;
            ControlUnitComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the cards and modules chosen on the page into the fields SaveData works from.
        /// </summary>
        private void ReadSelections()
        {
            string none = LocalisedString.GetString("None");
            expModuleList.Clear();
            foreach (ComboBox cb in arSlots)
            {
                ExpansionModule em = cb.Visible ? cb.SelectedItem as ExpansionModule : null;
                expModuleList.Add(em != null && em.expModuleEnum != Hardware.ExpModuleEnum.None ? em : null);
            }
            for (int i = 0; i < arExtnSlots.Length; i++)
            {
                extnCard[i] = arExtnSlots[i].Visible && arExtnSlots[i].SelectedItem != null ? arExtnSlots[i].SelectedItem.ToString() : none;
                upperCard[i] = arUpperSlots[i].Visible && arUpperSlots[i].SelectedItem != null ? arUpperSlots[i].SelectedItem.ToString() : none;
            }
            slotACard = SlotACB.Visible && SlotACB.SelectedItem != null ? SlotACB.SelectedItem.ToString() : none;
            slotBCard = SlotBCB.Visible && SlotBCB.SelectedItem != null ? SlotBCB.SelectedItem.ToString() : none;
            isQuickMode = radioBtnKey.Checked;
        }

        private bool Is500Family()
        {
            return controlUnit == Hardware.ControlUnitEnum.IP500 || Hardware.IsControlUnit500V2(controlUnit) || controlUnit == Hardware.ControlUnitEnum.IP500_V3
                || controlUnit == Hardware.ControlUnitEnum.ABG_B5800 || controlUnit == Hardware.ControlUnitEnum.ABG_B5800L;
        }

        /// <summary>
        /// Offers the expansion modules, extension cards and daughter cards that the chosen control unit takes.
        /// </summary>
        private void ControlUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ControlUnitInfo info = ControlUnitComboBox.SelectedItem as ControlUnitInfo;
            controlUnit = info == null ? Hardware.ControlUnitEnum.None : info.controlUnitEnum;
            int modules = Hardware.NumExpModulesForControlUnit(controlUnit, false);
            for (int i = 0; i < arSlots.Length; i++)
            {
                arSlots[i].Items.Clear();
                foreach (ExpansionModule em in Hardware.ExpansionModules(controlUnit, Locale))
                    arSlots[i].Items.Add(em);
                arSlots[i].SelectedItem = new ExpansionModule(Hardware.ExpModuleEnum.None);
                arSlots[i].Visible = i < modules;
                arPictures[i].Visible = i < modules;
                arSlotLabels[i].Visible = i < modules;
            }
            gbModules.Visible = modules > 0;
            bool cards = Is500Family();
            ExtnCardGB.Visible = cards;
            for (int i = 0; i < arExtnSlots.Length; i++)
            {
                arExtnSlots[i].Items.Clear();
                foreach (Hardware.ExtnCardEnum card in Enum.GetValues(typeof(Hardware.ExtnCardEnum)))
                    arExtnSlots[i].Items.Add(card == Hardware.ExtnCardEnum.None ? LocalisedString.GetString("None") : Hardware.ExtnCardEnumToString(card));
                arExtnSlots[i].SelectedIndex = 0;
                arUpperSlots[i].Items.Clear();
                arUpperSlots[i].Items.Add(LocalisedString.GetString("None"));
                arUpperSlots[i].SelectedIndex = 0;
                arUpperSlots[i].Enabled = false;
            }
            bool daughter = !cards && controlUnit != Hardware.ControlUnitEnum.None && Hardware.DaughterCards(controlUnit, Locale, Hardware.SlotEnum.SlotA).Count > 0;
            DaughterCardGB.Visible = daughter;
            FillDaughterCards(SlotACB, Hardware.SlotEnum.SlotA);
            FillDaughterCards(SlotBCB, Hardware.SlotEnum.SlotB);
            Wan3IPAddress.Visible = !cards && !Hardware.IsGaldeviaInsideVariant(controlUnit);
            Wan3Label.Visible = Wan3IPAddress.Visible;
        }

        private void FillDaughterCards(ComboBox cb, Hardware.SlotEnum slot)
        {
            cb.Items.Clear();
            cb.Items.Add(LocalisedString.GetString("None"));
            if (controlUnit != Hardware.ControlUnitEnum.None)
            {
                foreach (Hardware.DaughterCardEnum card in Hardware.DaughterCards(controlUnit, Locale, slot))
                    if (card != Hardware.DaughterCardEnum.None)
                        cb.Items.Add(Hardware.DaughterCardEnumToString(card));
            }
            cb.SelectedIndex = 0;
        }

        /// <summary>
        /// A carrier card takes a card on top: a daughter card on a legacy carrier, a trunk card on a trunk carrier.
        /// </summary>
        private void ExtnCardChanged(int slot)
        {
            ComboBox upper = arUpperSlots[slot];
            Hardware.ExtnCardEnum card = Hardware.StringToExtnCardEnum(Hardware.ExtnCardDisplayStringToString(arExtnSlots[slot].Text));
            upper.Items.Clear();
            upper.Items.Add(LocalisedString.GetString("None"));
            if (card == Hardware.ExtnCardEnum.LegacyCarrier)
            {
                foreach (Hardware.DaughterCardEnum d in Enum.GetValues(typeof(Hardware.DaughterCardEnum)))
                    if (d != Hardware.DaughterCardEnum.None)
                        upper.Items.Add(Hardware.DaughterCardEnumToString(d));
            }
            else if (card == Hardware.ExtnCardEnum.TrunkCarrier)
            {
                foreach (Hardware.MezzCardEnum m in Enum.GetValues(typeof(Hardware.MezzCardEnum)))
                    if (m != Hardware.MezzCardEnum.None)
                        upper.Items.Add(m.ToString());
            }
            upper.SelectedIndex = 0;
            upper.Enabled = upper.Items.Count > 1;
        }

        private void Slot0ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { ExtnCardChanged(0); }
        private void Slot1ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { ExtnCardChanged(1); }
        private void Slot2ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { ExtnCardChanged(2); }
        private void Slot3ExtnCB_SelectedIndexChanged(object sender, EventArgs e) { ExtnCardChanged(3); }

        /// <summary>
        /// Widens a drop-down list to its longest entry.
        /// </summary>
        private void FitDropDown(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            int width = cb.Width;
            foreach (object item in cb.Items)
                width = Math.Max(width, TextRenderer.MeasureText(cb.GetItemText(item), cb.Font).Width + SystemInformation.VerticalScrollBarWidth);
            cb.DropDownWidth = width;
        }

        private void Slot0ExtnCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot1ExtnCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot2ExtnCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot3ExtnCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot0UpperCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot1UpperCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot2UpperCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot3UpperCB_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void Slot1ComboBox_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }
        private void cmbLocale_DropDown(object sender, EventArgs e) { FitDropDown(sender, e); }

        /// <summary>
        /// Shows the picture of the module chosen in an expansion slot.
        /// </summary>
        private void ModuleChanged(int slot)
        {
            ExpansionModule em = arSlots[slot].SelectedItem as ExpansionModule;
            arPictures[slot].Image = em == null || em.expModuleEnum == Hardware.ExpModuleEnum.None ? null
                : (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject(em.ToString().Replace(' ', '_'), Properties.Resources.Culture);
        }

        private void Slot1ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(0); }
        private void Slot2ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(1); }
        private void Slot3ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(2); }
        private void Slot4ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(3); }
        private void Slot5ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(4); }
        private void Slot6ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(5); }
        private void Slot7ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(6); }
        private void Slot8ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(7); }
        private void Slot9ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(8); }
        private void Slot10ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(9); }
        private void Slot11ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(10); }
        private void Slot12ComboBox_SelectedIndexChanged(object sender, EventArgs e) { ModuleChanged(11); }

        private void SlotACB_SelectedIndexChanged(object sender, EventArgs e)
        {
            slotACard = SlotACB.Text;
        }

        private void SlotBCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            slotBCard = SlotBCB.Text;
        }

        private void cmbConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            isPartner = cmbConfiguration.Text == LocalisedString.GetString("PARTNER_MODE");
            isNorstar = cmbConfiguration.Text == LocalisedString.GetString("NORSTAR_MODE");
        }

        private void cmbLocale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocale.SelectedIndex >= 0)
                Locale = system.DisplayLocaleToIPOLocale(cmbLocale.SelectedItem.ToString());
        }

        private void cmbExtLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            fixedNumberLength = cmbExtLength.Text;
        }

        private void cmbExtLength_Enter(object sender, EventArgs e)
        {
            cmbExtLength.SelectAll();
        }

        private void txtIPAddress_TextChanged(object sender, EventArgs e)
        {
            wanUnitIPAddress = WAN3ipAddressControl.IPAddress ?? IPAddress.Any;
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.Hand;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.Default;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.None);
        }

        /// <summary>
        /// Builds the configuration from the choices and hands it to the main view as a new system.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ReadSelections();
            SaveData();
            // A system made offline has no unit MAC yet (SCN.LoadOfflineSystem takes all zeros so), and is named by it.
            system.Mac = "000000000000";
            system.Name = system.Mac;
            MainForm.Instance.StandardView.AddSystem(system);
            system = null;
            InitializeControls();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Visible = false;
            MainForm.Instance.StandardView.ShowNonConfigAdminTaskView();
        }

        private void DefaultSystemLanSettings(int lan)
        {
            ManagedCfgLANSettings settings = lan == 1 ? system.Lan1 : system.Lan2;
            settings.DHCPmode = new DHCPModeInfo();
        }

        /// <summary>
        /// Creates the control unit record of a small office unit.
        /// </summary>
        private void SaveSmallOfficeData()
        {
            ManagedCfgUnit unit = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
            unit.DevType = Hardware.ControlUnitToString(controlUnit);
            UnitClassTypeInfo unitClass = new UnitClassTypeInfo();
            unitClass.SetValue(UnitClassType.ControlUnit);
            unit.IClass = unitClass;
            unit.DevNo = 1;
            unit.Update();
        }

        /// <summary>
        /// Creates the trunk lines of a daughter card in slot A or B.
        /// </summary>
        private void CreateDaughterCardLines(string card, Hardware.SlotEnum slot)
        {
            Hardware.DaughterCardEnum daughterCard = Hardware.StringToDaughterCardEnum(card);
            CreateLines(Hardware.NumLinesForDaughterCard(daughterCard), Hardware.StartingLineNumForSlot((int)slot), Hardware.GetLineType(daughterCard, Locale), false, false);
        }

        /// <summary>
        /// Creates noOfLines lines numbered from startLine; a PRI card's lines get their channels.
        /// </summary>
        private void CreateLines(int noOfLines, int startLine, LineTypeInfo lineType, bool isCreateLinesNeeded, bool isReverseCallsNeeded)
        {
            for (int i = 0; i < noOfLines; i++)
            {
                ManagedCfgLine line = (ManagedCfgLine)system.NewItem(ManagedRecord.ManagedRecordType.Line);
                line.line_number = startLine + i;
                line.line_type.line_type = lineType;
                if (isCreateLinesNeeded)
                    line.number_of_channels = lineType == LineTypeInfo.T1 ? 24 : 30;
                line.Update();
            }
        }

        /// <summary>
        /// Gives each extension on a physical port a user of the same number.
        /// </summary>
        private void CreatePhysicalUsers()
        {
            ArrayList ids = Hardware.GetPhysicalExtIds(system);
            foreach (ManagedCfgExtn extn in system.Extensions())
            {
                if (!ids.Contains(extn.Id) || system.GetUserRecordByExtn(extn.Extn) != null)
                    continue;
                ManagedCfgUser user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
                user.Name = "Extn" + extn.Extn;
                user.Extn = extn.Extn;
                user.Update();
            }
        }

        private void AddMembersToMainHuntGroup()
        {
            ManagedCfgHuntGroup main = system.GetHuntGroupRecord("Main");
            if (main == null)
                return;
            foreach (ManagedCfgUser user in system.Users())
            {
                if (user.IsRealUser && !main.IsMember(user))
                    main.AddGroupMember(user, true);
            }
            main.Update();
        }

        /// <summary>
        /// Partner emulation settings apply in quick mode and in partner and norstar modes.
        /// </summary>
        private bool PartnerConfigApplies()
        {
            return isQuickMode || isPartner || isNorstar;
        }

        private void PopulateDefaultKeyActions(ref ArrayList keyActions)
        {
            AutoAttendantSetup.PopulateDefaultKeyActions(ref keyActions);
        }

        /// <summary>
        /// The type of the user's extension; a user with no extension is a softphone user.
        /// </summary>
        private ExtnType GetExtensionType(ManagedCfgUser user)
        {
            ManagedCfgExtn extn = system.GetExtnRecordByExtn(user.Extn);
            return extn == null ? ExtnType.SOFTPHONE : extn.TypeInfo.Type;
        }

        private void SetDefaultLocaleSettingsForOfflineCfg(string locale)
        {
            if (!PartnerConfigApplies())
                system.SetDefaultLocaleSettings(locale);
        }

        /// <summary>
        /// An inside variant keeps only the short codes of features that need no hardware, the
        /// features its short code page offers (ListViewShortCodeEdit).
        /// </summary>
        private void FilterShortCodesForGaldeviaInside()
        {
            if (Hardware.IsGaldeviaInsideVariant(controlUnit))
            {
                foreach (ManagedCfgShortCode shortCode in new ArrayList(system.ShortCodes()))
                {
                    if (!shortCode.NonHardwareFeatures().Contains(shortCode.Feature))
                    {
                        system.DeleteItem(shortCode);
                    }
                }
            }
        }
    }
}
