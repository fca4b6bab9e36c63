/*
 * Fills twelve slot drop-downs with the expansion modules offered for the wizard's control unit
 * and locale. It shows only as many slots as that control unit supports, and shows a picture for
 * each slot's selected module. The wizard's expModuleList is shared state: the constructor clears
 * it, each refill reads it to restore selections by position, and UpdateData rewrites it with one
 * entry per slot. Restoring a selection works because ExpansionModule equality compares only the
 * module enum, so a freshly built module matches the item already in the list.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class CreateModulesPage : WizardPageBase
    {
        private CreateConfigWizard wizard = null;
#pragma warning disable IDE0044 // Add readonly modifier
        /// <summary>
        /// The three arrays are parallel: index i holds slot i+1's drop-down, label and picture.
        /// The visibility loop indexes them 0 to 11, so each must keep exactly twelve entries in
        /// the same order.
        /// </summary>
        private ComboBox[] arSlots;
        private Label[] arLabels;
        private PictureBox[] arPictures;
#pragma warning restore IDE0044 // Add readonly modifier

        /// <summary>
        /// Width applied to every slot drop-down. It is the widest measured item text plus
        /// scrollbar width and padding, and never less than 100.
        /// </summary>
        private int iMaxWidth = 100;

        /// <summary>
        /// The slot arrays are built before UpdateUI because the refill indexes them. The module
        /// list is cleared first, so the first fill selects None in every slot.
        /// </summary>
        public CreateModulesPage(CreateConfigWizard wiz)
        {
            InitializeComponent();

            wizard = wiz;
            wizard.expModuleList.Clear();
            arSlots = new ComboBox[] { Slot1ComboBox, Slot2ComboBox, Slot3ComboBox, Slot4ComboBox, Slot5ComboBox, Slot6ComboBox,
                                       Slot7ComboBox, Slot8ComboBox, Slot9ComboBox, Slot10ComboBox, Slot11ComboBox, Slot12ComboBox };
            arLabels = new Label[] { label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13 };
            arPictures = new PictureBox[] { Slot1PictureBox, Slot2PictureBox, Slot3PictureBox, Slot4PictureBox, Slot5PictureBox, Slot6PictureBox,
                                       Slot7PictureBox, Slot8PictureBox, Slot9PictureBox, Slot10PictureBox, Slot11PictureBox, Slot12PictureBox };
            UpdateUI();
        }

        /// <summary>
        /// Rebuilds every slot from the wizard's current control unit, expansion setting and
        /// locale, so changes made on earlier pages show up here.
        /// </summary>
        public override void ReadData()
        {
            InitializeExpModulesComboBoxes();
        }

        public void UpdateUI()
        {
            InitializeExpModulesComboBoxes();
        }

        private void InitializeExpModulesComboBoxes()
        {
            // The slot count is stored on the wizard and decides below how many slots stay
            // visible.
            wizard.numExpModules = Hardware.NumExpModulesForControlUnit(wizard.controlUnit, wizard.fourportexpansion);
            // Reset before measuring so a shorter list than last time can shrink the drop-downs
            // again.
            iMaxWidth = 100;
            for (int i = 0; i < arSlots.Length; i++)
            {
                arSlots[i].Items.Clear();
                // Each slot gets its own fill from the module list for the current control unit
                // and locale.
                foreach (ExpansionModule em in Hardware.ExpansionModules(wizard.controlUnit, wizard.locale))
                {
                    bool bModuleOK = true;
                    // When the system fingerprint's major number is 4 or more, the eleven module
                    // types tested below are left out of every slot.
                    if (wizard.system.GetFingerPrintMajor() >= 4)
                    {
                        // CC ONLY modules
                        if (em.expModuleEnum == Hardware.ExpModuleEnum.DT16 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.DT30 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.DT8 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.DS16A_RJ45 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.DS30A_RJ45 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.DS16 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.DS30 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.Phone8 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.Phone16 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.Phone30 ||
                            em.expModuleEnum == Hardware.ExpModuleEnum.S08)
                        {
                            bModuleOK = false;
                        }
                    }
                    if (bModuleOK)
                    {
                        arSlots[i].Items.Add(em);

                        // Example: item text measuring 120 px, a 17 px scrollbar and 6 px padding
                        // give 143. That is above 100, so iMaxWidth becomes 143 unless a wider
                        // item follows.
                        int width = TextRenderer.MeasureText(arSlots[i].GetItemText(em), arSlots[i].Font).Width;
                        int vscrollWidth = SystemInformation.VerticalScrollBarWidth; 
                        int _padding = 6;
                        int totalWidth = width + vscrollWidth + _padding;
                        if (totalWidth > iMaxWidth)
                        {
                            iMaxWidth = totalWidth;
                        }

                    }
                }

                #region Select the ExpansionModule from our list
                // Entry i of expModuleList belongs to slot i, because UpdateData writes one entry
                // per slot in order, including nulls for empty slots. A shorter list leaves the
                // remaining slots at None.
                ExpansionModule expModule = null;
                // expModuleList is filled
                if (wizard.expModuleList.Count > 0 && i < wizard.expModuleList.Count)
                {
                    // Slot at index i is filled
                    expModule = (ExpansionModule)wizard.expModuleList[i];
                }

                // Setting SelectedItem finds the list entry equal to the given module through
                // Equals, and a change of index raises SelectedIndexChanged, which loads the
                // slot's picture.
                if (expModule != null)
                {
                    // If the slot at index i is not empty, select the item and move on to the next item
                    arSlots[i].SelectedItem = expModule;
                }
                else
                {
                    // If the slot at index i is empty, select "None"
                    arSlots[i].SelectedItem = new ExpansionModule(Hardware.ExpModuleEnum.None);
                }
                #endregion
            }

            #region Display the number of ExpansionModule comboboxes needed given the Control Unit/number of 500v2 extensions
            // Example: with numExpModules at 8, slots 1 to 8 are shown and slots 9 to 12 are
            // hidden. Hidden slots keep their selection and are still written by UpdateData.
            for (int i = 0; i < 12; i++)
            {
                if (i >= wizard.numExpModules)
                {
                    // This Control Unit does not have this slot, display
                    // "None" for this slot, and do not display the combobox

                    arLabels[i].Visible = false;
                    arSlots[i].Visible = false;
                    arPictures[i].Visible = false;
                }
                else
                {
                    // This Control Unit does have this slot, so display the
                    // combobox for this slot
                    arLabels[i].Visible = true;
                    arSlots[i].Visible = true;
                    arPictures[i].Visible = true;
                }

                // Every slot, hidden or shown, gets the same width, so the column stays aligned.
                arSlots[i].Width = iMaxWidth;
            }
            #endregion

            Modules_TLP.Refresh();
            ControlUnitImageGroupBox.Refresh();
        }

        /// <summary>
        /// Loads the picture for a module from the application resources, keyed by the module's
        /// display text with spaces turned into underscores. The two RJ45 variants take the display
        /// text of the matching V2 module instead. A null module clears the picture, and
        /// ResourceManager.GetObject returns null for a name with no resource, which also leaves no
        /// image.
        /// </summary>
        private void SetImagePanelUI(ExpansionModule expModule, PictureBox p)
        {
            if (expModule != null)
            {
                string description = "";
                if (expModule.expModuleEnum == Hardware.ExpModuleEnum.DS16A_RJ45)
                {
                    description = (new ExpansionModule(Hardware.ExpModuleEnum.DS16V2)).ToString();
                }
                else if (expModule.expModuleEnum == Hardware.ExpModuleEnum.DS16A_RJ21)
                {
                    description = (new ExpansionModule(Hardware.ExpModuleEnum.DS16A_RJ21)).ToString();
                }
                else if (expModule.expModuleEnum == Hardware.ExpModuleEnum.DS30A_RJ45)
                {
                    description = (new ExpansionModule(Hardware.ExpModuleEnum.DS30V2)).ToString();
                }
                else if (expModule.expModuleEnum == Hardware.ExpModuleEnum.DS30A_RJ21)
                {
                    description = (new ExpansionModule(Hardware.ExpModuleEnum.DS30A_RJ21)).ToString();
                }
                else
                {
                    description = expModule.ToString();
                }
                // Resource names cannot contain spaces, so text such as "A B" is looked up as
                // "A_B".
                description = description.Replace(' ', '_');
                p.Image = (System.Drawing.Bitmap)Galdevia.IPOffice.Manager.Properties.Resources.ResourceManager.GetObject(description, Galdevia.IPOffice.Manager.Properties.Resources.Culture);
            }
            else
            {
                p.Image = null;
            }
        }

        /// <summary>
        /// Each slot handler passes its own drop-down's selection and picture box. An empty
        /// selection casts to null and clears the picture.
        /// </summary>
        private void Slot1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot1ComboBox.SelectedItem, Slot1PictureBox);
        }

        private void Slot2ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot2ComboBox.SelectedItem, Slot2PictureBox);
        }

        private void Slot3ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot3ComboBox.SelectedItem, Slot3PictureBox);
        }
        private void Slot4ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot4ComboBox.SelectedItem, Slot4PictureBox);
        }

        private void Slot5ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot5ComboBox.SelectedItem, Slot5PictureBox);
        }

        private void Slot6ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot6ComboBox.SelectedItem, Slot6PictureBox);
        }

        private void Slot7ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot7ComboBox.SelectedItem, Slot7PictureBox);
        }

        private void Slot8ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot8ComboBox.SelectedItem, Slot8PictureBox);
        }

        private void Slot9ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot9ComboBox.SelectedItem, Slot9PictureBox);
        }

        private void Slot10ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot10ComboBox.SelectedItem, Slot10PictureBox);
        }

        private void Slot11ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot11ComboBox.SelectedItem, Slot11PictureBox);
        }

        private void Slot12ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImagePanelUI((ExpansionModule)Slot12ComboBox.SelectedItem, Slot12PictureBox);
        }


        /// <summary>
        /// Rebuilds expModuleList with exactly one entry per slot, twelve in all, in slot order. A
        /// slot with no selection, or whose item text equals the None string, stores null, so
        /// positions line up when the page is filled again.
        /// </summary>
        public override void UpdateData()
        {
            wizard.expModuleList.Clear();
            foreach (ComboBox cb in arSlots)
            {
                if (cb.SelectedItem != null && cb.SelectedItem.ToString() != Hardware.ExpModuleEnumToString(Hardware.ExpModuleEnum.None))
                {
                    wizard.expModuleList.Add(cb.SelectedItem);
                }
                else
                {
                    wizard.expModuleList.Add(null);
                }
            }
        }
    }

    /// <summary>
    /// Wraps a control unit enum so list controls show its display text through ToString.
    /// ControlUnitString gives the other string form, and the parameterless constructor starts at
    /// None.
    /// </summary>
    public class ControlUnitInfo
    {
        public Hardware.ControlUnitEnum controlUnitEnum;

        public ControlUnitInfo()
        {
            controlUnitEnum = Hardware.ControlUnitEnum.None;
        }

        public ControlUnitInfo(Hardware.ControlUnitEnum controlunit)
        {
            controlUnitEnum = controlunit;
        }

        public string ControlUnitString { get { return Hardware.ControlUnitToString(controlUnitEnum); } }

        public override string ToString()
        {
            return Hardware.ControlUnitEnumToDisplayString(controlUnitEnum);
        }
    }

    /// <summary>
    /// Item type for the slot drop-downs. ToString gives the display text that the drop-down shows
    /// and that SetImagePanelUI turns into a resource name. ExpansionModuleString gives the plain
    /// string form.
    /// </summary>
    public class ExpansionModule
    {
        public Hardware.ExpModuleEnum expModuleEnum;

        public ExpansionModule()
        {
            expModuleEnum = Hardware.ExpModuleEnum.None;
        }

        public ExpansionModule(Hardware.ExpModuleEnum expModule)
        {
            expModuleEnum = expModule;
        }

        public string ExpansionModuleString { get { return Hardware.ExpModuleEnumToString(expModuleEnum); } }

        public override string ToString()
        {
            return Hardware.ExpModuleEnumToDisplayString(expModuleEnum);
        }

        /// <summary>
        /// Two modules are equal only when the other object is an ExpansionModule with the same
        /// enum value. Null or any other type returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ExpansionModule emObj)
            {
                if (emObj.expModuleEnum == expModuleEnum)
                {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
