/*
 * Builds the wizard page that picks the locale for a new configuration, filling a sorted drop-down
 * with the display names of the locales the wizard's system supports. The constructor runs
 * ReadData at once, so the wizard must be assigned before the list is filled. When the wizard has
 * no locale yet, one is taken from the current culture, or "eng" if that culture is not supported.
 * UpdateData turns the chosen display name back into the wizard's locale code. A change of
 * selection by the user tells the extension card page to refresh its options.
 */
using Galdevia.IPOffice.Localise;
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Text;
using System.Drawing;

namespace Galdevia.IPOffice.Manager
{
    public class CreateConfigWizLocalePage : WizardPageBase
    {
        public CreateConfigWizard wizard;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox LocaleGB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CountryCB;

        public CreateConfigWizLocalePage(CreateConfigWizard wiz)
        {
            InitializeComponent();
            this.LocaleGB.Dock = DockStyle.Fill;

            wizard = wiz;
            ReadData();
        }

        public override void ReadData()
        {
            InitializeCountryComboBox();
        }

        private void InitializeCountryComboBox()
        {
            // The chinese font need to be changed becuase of overlapping
            string cutlureName = System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            // Only Chinese UI cultures get the smaller sans-serif font, parsed here as 7.5 points.
            if (cutlureName == "zh")
            {
                float fontSize = 0;
                String FontFamily_Name = "7.5";

                bool isChange = float.TryParse(FontFamily_Name, out fontSize);

                CountryCB.Font = new Font(
                    new FontFamily(GenericFontFamilies.SansSerif),
                    fontSize);
            }

            CountryCB.Items.Clear();
            // The items are display strings: the selection is later matched through
            // LocalisedString.GetString and turned back through DisplayLocaleToIPOLocale.
            string[] languages = wizard.system.SupportedLocales(true, false, false);

            foreach (string language in languages)
            {
                CountryCB.Items.Add(language);
            }

            string currentLocale ;

            if (wizard.locale == null)
            {
                // For example, the en-US culture gives "ENU", which is lowercased to "enu" before
                // it is checked against the supported codes.
                currentLocale = CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToLower();

                // Wizard Locale not done, set it to whatever the currently is.
                if (wizard.system.SupportedLocales(false, false, false).Contains(currentLocale))
                {
                    wizard.locale = currentLocale;
                }
                else
                {
                    // Default to US English if the current language is not supported.
                    wizard.locale = currentLocale = "eng";
                }

            }

            // The handler is detached while the code sets the selection, so restoring the saved
            // locale does not trigger an extension options refresh, then it is attached again.
            CountryCB.SelectedIndexChanged -= new System.EventHandler(this.CountryCB_SelectedIndexChanged);
            CountryCB.SelectedItem = LocalisedString.GetString(wizard.locale);
            CountryCB.SelectedIndexChanged += new System.EventHandler(this.CountryCB_SelectedIndexChanged);
        }

        public override void UpdateData()
        {
            wizard.locale = wizard.system.DisplayLocaleToIPOLocale(CountryCB.SelectedItem.ToString());
        }

        private void CountryCB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // InitializeComponent wires this handler before the constructor assigns wizard, and
            // the extension card page may not exist yet, so both are checked.
            if (wizard != null && wizard.extnCardPage != null)
            {
                wizard.extnCardPage.UpdateExtnOptionsOnLocaleChange();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateConfigWizLocalePage));
            this.LocaleGB = new System.Windows.Forms.GroupBox();
            this.CountryCB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LocaleGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // LocaleGB
            // 
            this.LocaleGB.Controls.Add(this.CountryCB);
            this.LocaleGB.Controls.Add(this.label1);
            resources.ApplyResources(this.LocaleGB, "LocaleGB");
            this.LocaleGB.Name = "LocaleGB";
            this.LocaleGB.TabStop = false;
            // 
            // CountryCB
            // 
            this.CountryCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CountryCB.FormattingEnabled = true;
            resources.ApplyResources(this.CountryCB, "CountryCB");
            this.CountryCB.Name = "CountryCB";
            this.CountryCB.Sorted = true;
            this.CountryCB.SelectedIndexChanged += new System.EventHandler(this.CountryCB_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CreateConfigWizLocalePage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LocaleGB);
            this.Name = "CreateConfigWizLocalePage";
            this.LocaleGB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
