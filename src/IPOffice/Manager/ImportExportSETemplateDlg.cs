/*
 * Moves analogue and SIP trunk settings between line records and XML template files kept in a
 * Templates folder under the application startup path. On export the dialog writes the settings of
 * the record it was opened with to a file whose name it builds from the chosen country, the
 * service provider text and the trunk kind (analogue names also start with the system locale). On
 * import it parses the same naming scheme back out of the files on disk to fill the country and
 * provider lists. It then either copies an analogue template into the ticked existing lines or
 * creates between one and ten new SIP lines and fills each from a SIP template. The combo box,
 * check box and list events re-run small checks that enable or disable the action button, and the
 * button handler calls one writer or reader pair for the chosen mode. The Lines list, the system
 * object and currentRecord are shared by these steps and may be changed by them.
 */
namespace Galdevia.IPOffice.Manager
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Globalization;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    using Galdevia.IPOffice.Localise;
    using UpgdWiz;

    #endregion

    /// <summary>
    /// Modal dialog whose outcome the caller reads from DialogResult: it is set to OK only after a
    /// file was written or every template read succeeded, and otherwise the dialog stays open.
    /// Settings are written straight into the line objects the caller passed in, and after a SIP
    /// import currentRecord refers to the last line created, so the caller gets its results through
    /// those shared objects rather than a return value.
    /// </summary>
    public class ImportExportSETemplateDlg : Form
    {

        #region Private fields
        /// <summary>
        /// Chooses analogue or SIP handling: which line type PopulateTrunks lists, the file-name
        /// suffix from GetTemplateFileName, whether file names carry a locale prefix, and which
        /// reader or writer the button runs.
        /// </summary>
        private SETemplateMode templateMode;
        /// <summary>
        /// Set once in the constructor; it decides which controls are shown, whether
        /// PopulateCountries offers the full fixed country list or only countries found on disk,
        /// and which branch btnImportExport_Click takes.
        /// </summary>
        private SETemplateOperation currentOperation;
        /// <summary>
        /// On export this is the line whose settings are written. On analogue import its entry
        /// starts ticked in the list. After a successful SIP import it is replaced by the last line
        /// created, and it is public so the caller can read it after the dialog closes.
        /// </summary>
        public ManagedCfgLine currentRecord;
        /// <summary>
        /// Working list of line records: PopulateTrunks reads it, AddNewSIPLine appends new SIP
        /// lines to it, and the import handler removes a new SIP line from it again when filling
        /// that line from the template fails.
        /// </summary>
        private ArrayList Lines;
        /// <summary>
        /// System object whose telephony busy-tone values AnalogToXML writes into the template and
        /// XMLToAnalog overwrites. When the user accepts a template's locale during import, its
        /// whole Telephony object is replaced.
        /// </summary>
        private ManagedCfgSystem system;
        /// <summary>
        /// Second list that new SIP lines are added to; it may be null, in which case AddNewSIPLine
        /// adds them to Lines only.
        /// </summary>
        private ArrayList SystemLines;
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Private Methods

        /// <summary>
        /// Order matters here: controls must exist before anything is set on them, every field is
        /// assigned before the Populate calls because they read templateMode and currentOperation,
        /// and countries are filled before providers because the provider lookup uses the selected
        /// country.
        /// </summary>
        public ImportExportSETemplateDlg(SETemplateMode mode, SETemplateOperation operation, ArrayList clonnedLines, ArrayList systemLines, ManagedCfgLine record, ManagedCfgSystem templateSystem)
        {
            // Creates the controls and wires their event handlers, so selecting items in the combo
            // boxes further down already raises those handlers.
            InitializeComponent();

            currentOperation = operation;
            currentRecord = record;
            Lines = clonnedLines;
            SystemLines = systemLines;
            templateMode = mode;
            system = templateSystem;

            // Only import offers the display-all switch. On export it stays hidden, and
            // GetFilePath then builds the composite country and provider name as long as the box
            // is unchecked.
            if (currentOperation == SETemplateOperation.Export)
            {
                chkDisplayAll.Visible = false;
            }
            else
            {
                chkDisplayAll.Visible = true;
            }

            // The locale combo holds a single entry, the system's display locale, and cannot be
            // changed. It is selected so that the non-null SelectedItem tests in GetFilePath and
            // CheckAllConditionsForExport pass.
            cmbLocale.Items.Add(MainForm.Instance.CurrentSystem.Telephony.DisplayLocale);
            cmbLocale.SelectedIndex = 0;
            cmbLocale.Enabled = false;

            // Systems reporting Version9p1AndHigher hide the country row, but PopulateCountries
            // below still fills it and selects its first entry, so file names built by GetFilePath
            // still carry a country segment.
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                lblCountry.Visible = false;
                cmbCountry.Visible = false;
            }
            else
            {
                lblCountry.Visible = true;
                cmbCountry.Visible = true;
            }

            // PopulateCountries selects index 0, which raises cmbCountry_SelectedIndexChanged and
            // already fills the providers once. The explicit call that follows fills them again,
            // and it is the only fill when no country could be selected.
            PopulateCountries();
            PopulateServiceProviders();

            // Sets the action button caption and the provider combo style for the operation; the
            // trunk list is only shown where the user must pick existing lines.
            switch (operation)
            {
                case SETemplateOperation.Export:
                    {
                        if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                        {
                            btnImportExport.Text = Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_CREATE;
                        }
                        else
                        {
                            btnImportExport.Text = Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_GENERATE;
                        }
                        // On export the provider combo is editable, so the user can type a new
                        // provider name. Each edit raises TextChanged, which re-runs the enable
                        // check, and the typed text becomes part of the file name.
                        cmbSP.DropDownStyle = ComboBoxStyle.DropDown;

                        // Export writes currentRecord alone, so the trunk list is hidden even
                        // though the constructor still fills it below.
                        lblSelectRecords.Visible = false;
                        lstTrunks.Visible = false;
                    }
                    break;
                case SETemplateOperation.Import:
                    {
                        // This caption is always replaced in one of the two branches below.
                        btnImportExport.Text = "Import";
                        // On import the provider must be chosen from the names found on disk, so
                        // GetFilePath rebuilds the name of a file that exists.
                        cmbSP.DropDownStyle = ComboBoxStyle.DropDownList;
                        // Inside the Import case the first half of this test is always true, so
                        // only the mode decides. SIP import creates new lines, with the count
                        // taken from numSIPTrunks, and needs no list; analogue import copies into
                        // the existing lines the user ticks.
                        if (operation != SETemplateOperation.Export && templateMode == SETemplateMode.SIP)
                        {
                            btnImportExport.Text = Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_CREATE_NEW_SIP;
                            lblSelectRecords.Visible = false;
                            lstTrunks.Visible = false;
                        }
                        else
                        {
                            btnImportExport.Text = Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_COPY_SETTINGS;
                            lblSelectRecords.Visible = true;
                            lstTrunks.Visible = true;
                        }
                    }
                    break;
            }

            // The list is filled for export (where it stays hidden) and for analogue import. SIP
            // import skips it because it creates its lines instead of choosing them.
            if (operation == SETemplateOperation.Export || templateMode != SETemplateMode.SIP)
            {
                PopulateTrunks();
            }
        }

        /// <summary>
        /// Lists the lines in Lines whose line type matches the mode, each with its number and
        /// type, and ticks the entry for currentRecord. The ANALOG start value also covers any mode
        /// other than the two tested.
        /// </summary>
        private void PopulateTrunks()
        {
            LineTypeInfo lineType = LineTypeInfo.ANALOG;
            if (templateMode == SETemplateMode.Analog)
            {
                lineType = LineTypeInfo.ANALOG;
            }
            else if (templateMode == SETemplateMode.SIP)
            {
                lineType = LineTypeInfo.SIP;
            }

            // Every entry in Lines is cast to ManagedCfgLine by the foreach, so an entry of any
            // other type throws InvalidCastException.
            foreach (ManagedCfgLine line in Lines)
            {
                if (line.line_type.line_type == lineType)
                {
                    // Two columns, line number and line type text, matching the colLineNumber and
                    // colLineType headers set up in InitializeComponent.
                    ListViewItem lvi = new ListViewItem(new string[] { 
                        line.LineNumber.ToString(), 
                        line.line_type.ToString() });
                    
                    // Tag holds the line object itself. The import handler casts it back and
                    // passes it to XMLToAnalog, so imported settings land on the same object that
                    // Lines holds.
                    lvi.Tag = line;
                    
                    // Matched by GetKey rather than by reference, so the entry for the record
                    // being edited is ticked even when Lines holds a different object with the
                    // same key.
                    if (((ManagedRecord)lvi.Tag).GetKey() == currentRecord.GetKey())
                    {
                        // Tick the current line, so that it is imported
                        lvi.Checked = true;
                    }
                    lstTrunks.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Refills the country combo for the current operation and display-all state, then selects
        /// the first entry or disables the action button when there is none.
        /// </summary>
        private void PopulateCountries()
        {
            // Clearing resets the selection to -1, so setting index 0 further down counts as a
            // change and raises SelectedIndexChanged, which refills the providers.
            cmbCountry.Items.Clear();

            // Export offers every country from the fixed table, sorted, and adds the custom entry
            // after sorting, so that entry is always last.
            if (currentOperation == SETemplateOperation.Export)
            {
                ArrayList availableCountries = GetDisplayCountries();
                foreach (string countryName in availableCountries)
                {
                    cmbCountry.Items.Add(countryName);
                }

                cmbCountry.Items.Add(LocalisedString.GetString("TEMPLATE_CUSTOM_COUNTRY"));
            }
            // To display Available Countries
            else
            {
                // Import offers only countries that have a template of the current kind on disk.
                // The lookup uses Telephony.Locale, the same value GetFilePath puts in analogue
                // file names, not the DisplayLocale shown in the locale combo.
                List<string> availableCountries = GetAvailableCountries(MainForm.Instance.CurrentSystem.Telephony.Locale);
                foreach (string countryName in availableCountries)
                {
                    cmbCountry.Items.Add(countryName);
                }
            }

            // An empty list leaves nothing to select. The button is disabled, and on import
            // nothing can re-enable it until files exist and the list is rebuilt.
            if (cmbCountry.Items.Count > 0)
            {
                cmbCountry.SelectedIndex = 0;
            }
            else
            {
                btnImportExport.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the localised names of a fixed set of country keys, sorted. Any key added here
        /// also needs a branch in GetCountryCodeFromDisplayCountry, or exports for that country get
        /// an empty country segment in their file name.
        /// </summary>
        private ArrayList GetDisplayCountries()
        {
            
            ArrayList countries = new ArrayList();
            // Each key is looked up in the localisation table. The returned text is what the user
            // sees and what GetCountryCodeFromDisplayCountry later compares to recover the key.
            countries.Add(LocalisedString.GetString("AF"));
            countries.Add(LocalisedString.GetString("AX"));
            countries.Add(LocalisedString.GetString("AL"));
            countries.Add(LocalisedString.GetString("DZ"));
            countries.Add(LocalisedString.GetString("AS"));
            countries.Add(LocalisedString.GetString("AD"));
            countries.Add(LocalisedString.GetString("AO"));
            countries.Add(LocalisedString.GetString("AI"));
            countries.Add(LocalisedString.GetString("AQ"));
            countries.Add(LocalisedString.GetString("AG"));
            countries.Add(LocalisedString.GetString("AR"));
            countries.Add(LocalisedString.GetString("AM"));
            countries.Add(LocalisedString.GetString("AW"));
            countries.Add(LocalisedString.GetString("AU"));
            countries.Add(LocalisedString.GetString("AT"));
            countries.Add(LocalisedString.GetString("AZ"));
            countries.Add(LocalisedString.GetString("BS"));
            countries.Add(LocalisedString.GetString("BH"));
            countries.Add(LocalisedString.GetString("BD"));
            countries.Add(LocalisedString.GetString("BB"));
            countries.Add(LocalisedString.GetString("BY"));
            countries.Add(LocalisedString.GetString("BE"));
            countries.Add(LocalisedString.GetString("BZ"));
            countries.Add(LocalisedString.GetString("BJ"));
            countries.Add(LocalisedString.GetString("BM"));
            countries.Add(LocalisedString.GetString("BT"));
            countries.Add(LocalisedString.GetString("BO"));
            countries.Add(LocalisedString.GetString("BA"));
            countries.Add(LocalisedString.GetString("BW"));
            countries.Add(LocalisedString.GetString("BV"));
            countries.Add(LocalisedString.GetString("BR"));
            countries.Add(LocalisedString.GetString("IO"));
            countries.Add(LocalisedString.GetString("BN"));
            countries.Add(LocalisedString.GetString("BG"));
            countries.Add(LocalisedString.GetString("BF"));
            countries.Add(LocalisedString.GetString("BI"));
            countries.Add(LocalisedString.GetString("KH"));
            countries.Add(LocalisedString.GetString("CM"));
            countries.Add(LocalisedString.GetString("CA"));
            countries.Add(LocalisedString.GetString("CV"));
            countries.Add(LocalisedString.GetString("KY"));
            countries.Add(LocalisedString.GetString("CF"));
            countries.Add(LocalisedString.GetString("TD"));
            countries.Add(LocalisedString.GetString("CL"));
            countries.Add(LocalisedString.GetString("CN"));
            countries.Add(LocalisedString.GetString("CX"));
            countries.Add(LocalisedString.GetString("CC"));
            countries.Add(LocalisedString.GetString("CO"));
            countries.Add(LocalisedString.GetString("KM"));
            countries.Add(LocalisedString.GetString("CG"));
            countries.Add(LocalisedString.GetString("CD"));
            countries.Add(LocalisedString.GetString("CK"));
            countries.Add(LocalisedString.GetString("CR"));
            countries.Add(LocalisedString.GetString("CI"));
            countries.Add(LocalisedString.GetString("HR"));
            countries.Add(LocalisedString.GetString("CU"));
            countries.Add(LocalisedString.GetString("CY"));
            countries.Add(LocalisedString.GetString("CZ"));
            countries.Add(LocalisedString.GetString("DK"));
            countries.Add(LocalisedString.GetString("DJ"));
            countries.Add(LocalisedString.GetString("DM"));
            countries.Add(LocalisedString.GetString("DO"));
            countries.Add(LocalisedString.GetString("EC"));
            countries.Add(LocalisedString.GetString("EG"));
            countries.Add(LocalisedString.GetString("SV"));
            countries.Add(LocalisedString.GetString("GQ"));
            countries.Add(LocalisedString.GetString("ER"));
            countries.Add(LocalisedString.GetString("EE"));
            countries.Add(LocalisedString.GetString("ET"));
            countries.Add(LocalisedString.GetString("FK"));
            countries.Add(LocalisedString.GetString("FO"));
            countries.Add(LocalisedString.GetString("FJ"));
            countries.Add(LocalisedString.GetString("FI"));
            countries.Add(LocalisedString.GetString("FR"));
            countries.Add(LocalisedString.GetString("GF"));
            countries.Add(LocalisedString.GetString("PF"));
            countries.Add(LocalisedString.GetString("TF"));
            countries.Add(LocalisedString.GetString("GA"));
            countries.Add(LocalisedString.GetString("GM"));
            countries.Add(LocalisedString.GetString("GE"));
            countries.Add(LocalisedString.GetString("DE"));
            countries.Add(LocalisedString.GetString("GH"));
            countries.Add(LocalisedString.GetString("GI"));
            countries.Add(LocalisedString.GetString("GR"));
            countries.Add(LocalisedString.GetString("GL"));
            countries.Add(LocalisedString.GetString("GD"));
            countries.Add(LocalisedString.GetString("GP"));
            countries.Add(LocalisedString.GetString("GU"));
            countries.Add(LocalisedString.GetString("GT"));
            countries.Add(LocalisedString.GetString("GG"));
            countries.Add(LocalisedString.GetString("GN"));
            countries.Add(LocalisedString.GetString("GW"));
            countries.Add(LocalisedString.GetString("GY"));
            countries.Add(LocalisedString.GetString("HT"));
            countries.Add(LocalisedString.GetString("HM"));
            countries.Add(LocalisedString.GetString("VA"));
            countries.Add(LocalisedString.GetString("HN"));
            countries.Add(LocalisedString.GetString("HK"));
            countries.Add(LocalisedString.GetString("HU"));
            countries.Add(LocalisedString.GetString("IS"));
            countries.Add(LocalisedString.GetString("INDI"));
            countries.Add(LocalisedString.GetString("IDS"));
            countries.Add(LocalisedString.GetString("IR"));
            countries.Add(LocalisedString.GetString("IQ"));
            countries.Add(LocalisedString.GetString("IE"));
            countries.Add(LocalisedString.GetString("IM"));
            countries.Add(LocalisedString.GetString("IL"));
            countries.Add(LocalisedString.GetString("IT"));
            countries.Add(LocalisedString.GetString("JM"));
            countries.Add(LocalisedString.GetString("JP"));
            countries.Add(LocalisedString.GetString("JE"));
            countries.Add(LocalisedString.GetString("JO"));
            countries.Add(LocalisedString.GetString("KZ"));
            countries.Add(LocalisedString.GetString("KE"));
            countries.Add(LocalisedString.GetString("KI"));
            countries.Add(LocalisedString.GetString("KP"));
            countries.Add(LocalisedString.GetString("KR"));
            countries.Add(LocalisedString.GetString("KW"));
            countries.Add(LocalisedString.GetString("KG"));
            countries.Add(LocalisedString.GetString("LA"));
            countries.Add(LocalisedString.GetString("LV"));
            countries.Add(LocalisedString.GetString("LB"));
            countries.Add(LocalisedString.GetString("LS"));
            countries.Add(LocalisedString.GetString("LR"));
            countries.Add(LocalisedString.GetString("LY"));
            countries.Add(LocalisedString.GetString("LI"));
            countries.Add(LocalisedString.GetString("LT"));
            countries.Add(LocalisedString.GetString("LU"));
            countries.Add(LocalisedString.GetString("MO"));
            countries.Add(LocalisedString.GetString("MK"));
            countries.Add(LocalisedString.GetString("MG"));
            countries.Add(LocalisedString.GetString("MW"));
            countries.Add(LocalisedString.GetString("MY"));
            countries.Add(LocalisedString.GetString("MV"));
            countries.Add(LocalisedString.GetString("ML"));
            countries.Add(LocalisedString.GetString("MT"));
            countries.Add(LocalisedString.GetString("MH"));
            countries.Add(LocalisedString.GetString("MQ"));
            countries.Add(LocalisedString.GetString("MR"));
            countries.Add(LocalisedString.GetString("MU"));
            countries.Add(LocalisedString.GetString("YT"));
            countries.Add(LocalisedString.GetString("MX"));
            countries.Add(LocalisedString.GetString("FM"));
            countries.Add(LocalisedString.GetString("MD"));
            countries.Add(LocalisedString.GetString("MC"));
            countries.Add(LocalisedString.GetString("MN"));
            countries.Add(LocalisedString.GetString("ME"));
            countries.Add(LocalisedString.GetString("MS"));
            countries.Add(LocalisedString.GetString("MA"));
            countries.Add(LocalisedString.GetString("MZ"));
            countries.Add(LocalisedString.GetString("MM"));
            countries.Add(LocalisedString.GetString("NA"));
            countries.Add(LocalisedString.GetString("NR"));
            countries.Add(LocalisedString.GetString("NP"));
            countries.Add(LocalisedString.GetString("NL"));
            countries.Add(LocalisedString.GetString("AN"));
            countries.Add(LocalisedString.GetString("NC"));
            countries.Add(LocalisedString.GetString("NZ"));
            countries.Add(LocalisedString.GetString("NI"));
            countries.Add(LocalisedString.GetString("NE"));
            countries.Add(LocalisedString.GetString("NG"));
            countries.Add(LocalisedString.GetString("NU"));
            countries.Add(LocalisedString.GetString("NF"));
            countries.Add(LocalisedString.GetString("MP"));
            countries.Add(LocalisedString.GetString("NO"));
            countries.Add(LocalisedString.GetString("OM"));
            countries.Add(LocalisedString.GetString("PK"));
            countries.Add(LocalisedString.GetString("PW"));
            countries.Add(LocalisedString.GetString("PS"));
            countries.Add(LocalisedString.GetString("PA"));
            countries.Add(LocalisedString.GetString("PG"));
            countries.Add(LocalisedString.GetString("PY"));
            countries.Add(LocalisedString.GetString("PE"));
            countries.Add(LocalisedString.GetString("PH"));
            countries.Add(LocalisedString.GetString("PN"));
            countries.Add(LocalisedString.GetString("PL"));
            countries.Add(LocalisedString.GetString("PT"));
            countries.Add(LocalisedString.GetString("PR"));
            countries.Add(LocalisedString.GetString("QA"));
            countries.Add(LocalisedString.GetString("RE"));
            countries.Add(LocalisedString.GetString("RO"));
            countries.Add(LocalisedString.GetString("RU"));
            countries.Add(LocalisedString.GetString("RW"));
            countries.Add(LocalisedString.GetString("BL"));
            countries.Add(LocalisedString.GetString("SH"));
            countries.Add(LocalisedString.GetString("KN"));
            countries.Add(LocalisedString.GetString("LC"));
            countries.Add(LocalisedString.GetString("MF"));
            countries.Add(LocalisedString.GetString("PM"));
            countries.Add(LocalisedString.GetString("VC"));
            countries.Add(LocalisedString.GetString("WS"));
            countries.Add(LocalisedString.GetString("SM"));
            countries.Add(LocalisedString.GetString("ST"));
            countries.Add(LocalisedString.GetString("SA"));
            countries.Add(LocalisedString.GetString("SN"));
            countries.Add(LocalisedString.GetString("RS"));
            countries.Add(LocalisedString.GetString("SC"));
            countries.Add(LocalisedString.GetString("SL"));
            countries.Add(LocalisedString.GetString("SG"));
            countries.Add(LocalisedString.GetString("SK"));
            countries.Add(LocalisedString.GetString("SI"));
            countries.Add(LocalisedString.GetString("SB"));
            countries.Add(LocalisedString.GetString("SO"));
            countries.Add(LocalisedString.GetString("ZA"));
            countries.Add(LocalisedString.GetString("GS"));
            countries.Add(LocalisedString.GetString("ES"));
            countries.Add(LocalisedString.GetString("LK"));
            countries.Add(LocalisedString.GetString("SD"));
            countries.Add(LocalisedString.GetString("SR"));
            countries.Add(LocalisedString.GetString("SJ"));
            countries.Add(LocalisedString.GetString("SZ"));
            countries.Add(LocalisedString.GetString("SE"));
            countries.Add(LocalisedString.GetString("CH"));
            countries.Add(LocalisedString.GetString("SY"));
            countries.Add(LocalisedString.GetString("TW"));
            countries.Add(LocalisedString.GetString("TJ"));
            countries.Add(LocalisedString.GetString("TZ"));
            countries.Add(LocalisedString.GetString("TH"));
            countries.Add(LocalisedString.GetString("TL"));
            countries.Add(LocalisedString.GetString("TG"));
            countries.Add(LocalisedString.GetString("TK"));
            countries.Add(LocalisedString.GetString("TO"));
            countries.Add(LocalisedString.GetString("TT"));
            countries.Add(LocalisedString.GetString("TN"));
            countries.Add(LocalisedString.GetString("TR"));
            countries.Add(LocalisedString.GetString("TM"));
            countries.Add(LocalisedString.GetString("TC"));
            countries.Add(LocalisedString.GetString("TV"));
            countries.Add(LocalisedString.GetString("UG"));
            countries.Add(LocalisedString.GetString("UA"));
            countries.Add(LocalisedString.GetString("AE"));
            countries.Add(LocalisedString.GetString("GB"));
            countries.Add(LocalisedString.GetString("US"));
            countries.Add(LocalisedString.GetString("UM"));
            countries.Add(LocalisedString.GetString("UY"));
            countries.Add(LocalisedString.GetString("UZ"));
            countries.Add(LocalisedString.GetString("VU"));
            countries.Add(LocalisedString.GetString("VE"));
            countries.Add(LocalisedString.GetString("VN"));
            countries.Add(LocalisedString.GetString("VG"));
            countries.Add(LocalisedString.GetString("VI"));
            countries.Add(LocalisedString.GetString("WF"));
            countries.Add(LocalisedString.GetString("EH"));
            countries.Add(LocalisedString.GetString("YE"));
            countries.Add(LocalisedString.GetString("ZM"));
            countries.Add(LocalisedString.GetString("ZW"));
            // ArrayList.Sort uses the default comparer, which compares strings by the current
            // culture. The order therefore follows the localised names, not the keys, and the
            // order of the Add calls above does not matter.
            countries.Sort();
            return countries;
        }

        /// <summary>
        /// Reverse of GetDisplayCountries: compares the shown name against the localised text of
        /// each key in turn and returns the first key that matches. The comparison is exact and
        /// case-sensitive, each branch does a fresh lookup, and if two keys localise to the same
        /// text the earlier branch wins.
        /// </summary>
        private string GetCountryCodeFromDisplayCountry(string displayCountry)
        {
            // Worked case: if GetString("GB") returns the text N, then passing N skips every
            // earlier branch whose text differs and returns "GB", which becomes the country
            // segment of the file name.
            if (displayCountry == LocalisedString.GetString("AF"))
            {
                return "AF";
            }
            else if (displayCountry == LocalisedString.GetString("AX"))
            {
                return "AX";
            }
            else if (displayCountry == LocalisedString.GetString("AL"))
            {
                return "AL";
            }
            else if (displayCountry == LocalisedString.GetString("DZ"))
            {
                return "DZ";
            }
            else if (displayCountry == LocalisedString.GetString("AS"))
            {
                return "AS";
            }
            else if (displayCountry == LocalisedString.GetString("AD"))
            {
                return "AD";
            }
            else if (displayCountry == LocalisedString.GetString("AO"))
            {
                return "AO";
            }
            else if (displayCountry == LocalisedString.GetString("AI"))
            {
                return "AI";
            }
            else if (displayCountry == LocalisedString.GetString("AQ"))
            {
                return "AQ";
            }
            else if (displayCountry == LocalisedString.GetString("AG"))
            {
                return "AG";
            }
            else if (displayCountry == LocalisedString.GetString("AR"))
            {
                return "AR";
            }
            else if (displayCountry == LocalisedString.GetString("AM"))
            {
                return "AM";
            }
            else if (displayCountry == LocalisedString.GetString("AW"))
            {
                return "AW";
            }
            else if (displayCountry == LocalisedString.GetString("AU"))
            {
                return "AU";
            }
            else if (displayCountry == LocalisedString.GetString("AT"))
            {
                return "AT";
            }
            else if (displayCountry == LocalisedString.GetString("AZ"))
            {
                return "AZ";
            }
            else if (displayCountry == LocalisedString.GetString("BS"))
            {
                return "BS";
            }
            else if (displayCountry == LocalisedString.GetString("BH"))
            {
                return "BH";
            }
            else if (displayCountry == LocalisedString.GetString("BD"))
            {
                return "BD";
            }
            else if (displayCountry == LocalisedString.GetString("BB"))
            {
                return "BB";
            }
            else if (displayCountry == LocalisedString.GetString("BY"))
            {
                return "BY";
            }
            else if (displayCountry == LocalisedString.GetString("BE"))
            {
                return "BE";
            }
            else if (displayCountry == LocalisedString.GetString("BZ"))
            {
                return "BZ";
            }
            else if (displayCountry == LocalisedString.GetString("BJ"))
            {
                return "BJ";
            }
            else if (displayCountry == LocalisedString.GetString("BM"))
            {
                return "BM";
            }
            else if (displayCountry == LocalisedString.GetString("BT"))
            {
                return "BT";
            }
            else if (displayCountry == LocalisedString.GetString("BO"))
            {
                return "BO";
            }
            else if (displayCountry == LocalisedString.GetString("BA"))
            {
                return "BA";
            }
            else if (displayCountry == LocalisedString.GetString("BW"))
            {
                return "BW";
            }
            else if (displayCountry == LocalisedString.GetString("BV"))
            {
                return "BV";
            }
            else if (displayCountry == LocalisedString.GetString("BR"))
            {
                return "BR";
            }
            else if (displayCountry == LocalisedString.GetString("IO"))
            {
                return "IO";
            }
            else if (displayCountry == LocalisedString.GetString("BN"))
            {
                return "BN";
            }
            else if (displayCountry == LocalisedString.GetString("BG"))
            {
                return "BG";
            }
            else if (displayCountry == LocalisedString.GetString("BF"))
            {
                return "BF";
            }
            else if (displayCountry == LocalisedString.GetString("BI"))
            {
                return "BI";
            }
            else if (displayCountry == LocalisedString.GetString("KH"))
            {
                return "KH";
            }
            else if (displayCountry == LocalisedString.GetString("CM"))
            {
                return "CM";
            }
            else if (displayCountry == LocalisedString.GetString("CA"))
            {
                return "CA";
            }
            else if (displayCountry == LocalisedString.GetString("CV"))
            {
                return "CV";
            }
            else if (displayCountry == LocalisedString.GetString("KY"))
            {
                return "KY";
            }
            else if (displayCountry == LocalisedString.GetString("CF"))
            {
                return "CF";
            }
            else if (displayCountry == LocalisedString.GetString("TD"))
            {
                return "TD";
            }
            else if (displayCountry == LocalisedString.GetString("CL"))
            {
                return "CL";
            }
            else if (displayCountry == LocalisedString.GetString("CN"))
            {
                return "CN";
            }
            else if (displayCountry == LocalisedString.GetString("CX"))
            {
                return "CX";
            }
            else if (displayCountry == LocalisedString.GetString("CC"))
            {
                return "CC";
            }
            else if (displayCountry == LocalisedString.GetString("CO"))
            {
                return "CO";
            }
            else if (displayCountry == LocalisedString.GetString("KM"))
            {
                return "KM";
            }
            else if (displayCountry == LocalisedString.GetString("CG"))
            {
                return "CG";
            }
            else if (displayCountry == LocalisedString.GetString("CD"))
            {
                return "CD";
            }
            else if (displayCountry == LocalisedString.GetString("CK"))
            {
                return "CK";
            }
            else if (displayCountry == LocalisedString.GetString("CR"))
            {
                return "CR";
            }
            else if (displayCountry == LocalisedString.GetString("CI"))
            {
                return "CI";
            }
            else if (displayCountry == LocalisedString.GetString("HR"))
            {
                return "HR";
            }
            else if (displayCountry == LocalisedString.GetString("CU"))
            {
                return "CU";
            }
            else if (displayCountry == LocalisedString.GetString("CY"))
            {
                return "CY";
            }
            else if (displayCountry == LocalisedString.GetString("CZ"))
            {
                return "CZ";
            }
            else if (displayCountry == LocalisedString.GetString("DK"))
            {
                return "DK";
            }
            else if (displayCountry == LocalisedString.GetString("DJ"))
            {
                return "DJ";
            }
            else if (displayCountry == LocalisedString.GetString("DM"))
            {
                return "DM";
            }
            else if (displayCountry == LocalisedString.GetString("DO"))
            {
                return "DO";
            }
            else if (displayCountry == LocalisedString.GetString("EC"))
            {
                return "EC";
            }
            else if (displayCountry == LocalisedString.GetString("EG"))
            {
                return "EG";
            }
            else if (displayCountry == LocalisedString.GetString("SV"))
            {
                return "SV";
            }
            else if (displayCountry == LocalisedString.GetString("GQ"))
            {
                return "GQ";
            }
            else if (displayCountry == LocalisedString.GetString("ER"))
            {
                return "ER";
            }
            else if (displayCountry == LocalisedString.GetString("EE"))
            {
                return "EE";
            }
            else if (displayCountry == LocalisedString.GetString("ET"))
            {
                return "ET";
            }
            else if (displayCountry == LocalisedString.GetString("FK"))
            {
                return "FK";
            }
            else if (displayCountry == LocalisedString.GetString("FO"))
            {
                return "FO";
            }
            else if (displayCountry == LocalisedString.GetString("FJ"))
            {
                return "FJ";
            }
            else if (displayCountry == LocalisedString.GetString("FI"))
            {
                return "FI";
            }
            else if (displayCountry == LocalisedString.GetString("FR"))
            {
                return "FR";
            }
            else if (displayCountry == LocalisedString.GetString("GF"))
            {
                return "GF";
            }
            else if (displayCountry == LocalisedString.GetString("PF"))
            {
                return "PF";
            }
            else if (displayCountry == LocalisedString.GetString("TF"))
            {
                return "TF";
            }
            else if (displayCountry == LocalisedString.GetString("GA"))
            {
                return "GA";
            }
            else if (displayCountry == LocalisedString.GetString("GM"))
            {
                return "GM";
            }
            else if (displayCountry == LocalisedString.GetString("GE"))
            {
                return "GE";
            }
            else if (displayCountry == LocalisedString.GetString("DE"))
            {
                return "DE";
            }
            else if (displayCountry == LocalisedString.GetString("GH"))
            {
                return "GH";
            }
            else if (displayCountry == LocalisedString.GetString("GI"))
            {
                return "GI";
            }
            else if (displayCountry == LocalisedString.GetString("GR"))
            {
                return "GR";
            }
            else if (displayCountry == LocalisedString.GetString("GL"))
            {
                return "GL";
            }
            else if (displayCountry == LocalisedString.GetString("GD"))
            {
                return "GD";
            }
            else if (displayCountry == LocalisedString.GetString("GP"))
            {
                return "GP";
            }
            else if (displayCountry == LocalisedString.GetString("GU"))
            {
                return "GU";
            }
            else if (displayCountry == LocalisedString.GetString("GT"))
            {
                return "GT";
            }
            else if (displayCountry == LocalisedString.GetString("GG"))
            {
                return "GG";
            }
            else if (displayCountry == LocalisedString.GetString("GN"))
            {
                return "GN";
            }
            else if (displayCountry == LocalisedString.GetString("GW"))
            {
                return "GW";
            }
            else if (displayCountry == LocalisedString.GetString("GY"))
            {
                return "GY";
            }
            else if (displayCountry == LocalisedString.GetString("HT"))
            {
                return "HT";
            }
            else if (displayCountry == LocalisedString.GetString("HM"))
            {
                return "HM";
            }
            else if (displayCountry == LocalisedString.GetString("VA"))
            {
                return "VA";
            }
            else if (displayCountry == LocalisedString.GetString("HN"))
            {
                return "HN";
            }
            else if (displayCountry == LocalisedString.GetString("HK"))
            {
                return "HK";
            }
            else if (displayCountry == LocalisedString.GetString("HU"))
            {
                return "HU";
            }
            else if (displayCountry == LocalisedString.GetString("IS"))
            {
                return "IS";
            }
            else if (displayCountry == LocalisedString.GetString("INDI"))
            {
                return "INDI";
            }
            else if (displayCountry == LocalisedString.GetString("IDS"))
            {
                return "IDS";
            }
            else if (displayCountry == LocalisedString.GetString("IR"))
            {
                return "IR";
            }
            else if (displayCountry == LocalisedString.GetString("IQ"))
            {
                return "IQ";
            }
            else if (displayCountry == LocalisedString.GetString("IE"))
            {
                return "IE";
            }
            else if (displayCountry == LocalisedString.GetString("IM"))
            {
                return "IM";
            }
            else if (displayCountry == LocalisedString.GetString("IL"))
            {
                return "IL";
            }
            else if (displayCountry == LocalisedString.GetString("IT"))
            {
                return "IT";
            }
            else if (displayCountry == LocalisedString.GetString("JM"))
            {
                return "JM";
            }
            else if (displayCountry == LocalisedString.GetString("JP"))
            {
                return "JP";
            }
            else if (displayCountry == LocalisedString.GetString("JE"))
            {
                return "JE";
            }
            else if (displayCountry == LocalisedString.GetString("JO"))
            {
                return "JO";
            }
            else if (displayCountry == LocalisedString.GetString("KZ"))
            {
                return "KZ";
            }
            else if (displayCountry == LocalisedString.GetString("KE"))
            {
                return "KE";
            }
            else if (displayCountry == LocalisedString.GetString("KI"))
            {
                return "KI";
            }
            else if (displayCountry == LocalisedString.GetString("KP"))
            {
                return "KP";
            }
            else if (displayCountry == LocalisedString.GetString("KR"))
            {
                return "KR";
            }
            else if (displayCountry == LocalisedString.GetString("KW"))
            {
                return "KW";
            }
            else if (displayCountry == LocalisedString.GetString("KG"))
            {
                return "KG";
            }
            else if (displayCountry == LocalisedString.GetString("LA"))
            {
                return "LA";
            }
            else if (displayCountry == LocalisedString.GetString("LV"))
            {
                return "LV";
            }
            else if (displayCountry == LocalisedString.GetString("LB"))
            {
                return "LB";
            }
            else if (displayCountry == LocalisedString.GetString("LS"))
            {
                return "LS";
            }
            else if (displayCountry == LocalisedString.GetString("LR"))
            {
                return "LR";
            }
            else if (displayCountry == LocalisedString.GetString("LY"))
            {
                return "LY";
            }
            else if (displayCountry == LocalisedString.GetString("LI"))
            {
                return "LI";
            }
            else if (displayCountry == LocalisedString.GetString("LT"))
            {
                return "LT";
            }
            else if (displayCountry == LocalisedString.GetString("LU"))
            {
                return "LU";
            }
            else if (displayCountry == LocalisedString.GetString("MO"))
            {
                return "MO";
            }
            else if (displayCountry == LocalisedString.GetString("MK"))
            {
                return "MK";
            }
            else if (displayCountry == LocalisedString.GetString("MG"))
            {
                return "MG";
            }
            else if (displayCountry == LocalisedString.GetString("MW"))
            {
                return "MW";
            }
            else if (displayCountry == LocalisedString.GetString("MY"))
            {
                return "MY";
            }
            else if (displayCountry == LocalisedString.GetString("MV"))
            {
                return "MV";
            }
            else if (displayCountry == LocalisedString.GetString("ML"))
            {
                return "ML";
            }
            else if (displayCountry == LocalisedString.GetString("MT"))
            {
                return "MT";
            }
            else if (displayCountry == LocalisedString.GetString("MH"))
            {
                return "MH";
            }
            else if (displayCountry == LocalisedString.GetString("MQ"))
            {
                return "MQ";
            }
            else if (displayCountry == LocalisedString.GetString("MR"))
            {
                return "MR";
            }
            else if (displayCountry == LocalisedString.GetString("MU"))
            {
                return "MU";
            }
            else if (displayCountry == LocalisedString.GetString("YT"))
            {
                return "YT";
            }
            else if (displayCountry == LocalisedString.GetString("MX"))
            {
                return "MX";
            }
            else if (displayCountry == LocalisedString.GetString("FM"))
            {
                return "FM";
            }
            else if (displayCountry == LocalisedString.GetString("MD"))
            {
                return "MD";
            }
            else if (displayCountry == LocalisedString.GetString("MC"))
            {
                return "MC";
            }
            else if (displayCountry == LocalisedString.GetString("MN"))
            {
                return "MN";
            }
            else if (displayCountry == LocalisedString.GetString("ME"))
            {
                return "ME";
            }
            else if (displayCountry == LocalisedString.GetString("MS"))
            {
                return "MS";
            }
            else if (displayCountry == LocalisedString.GetString("MA"))
            {
                return "MA";
            }
            else if (displayCountry == LocalisedString.GetString("MZ"))
            {
                return "MZ";
            }
            else if (displayCountry == LocalisedString.GetString("MM"))
            {
                return "MM";
            }
            else if (displayCountry == LocalisedString.GetString("NA"))
            {
                return "NA";
            }
            else if (displayCountry == LocalisedString.GetString("NR"))
            {
                return "NR";
            }
            else if (displayCountry == LocalisedString.GetString("NP"))
            {
                return "NP";
            }
            else if (displayCountry == LocalisedString.GetString("NL"))
            {
                return "NL";
            }
            else if (displayCountry == LocalisedString.GetString("AN"))
            {
                return "AN";
            }
            else if (displayCountry == LocalisedString.GetString("NC"))
            {
                return "NC";
            }
            else if (displayCountry == LocalisedString.GetString("NZ"))
            {
                return "NZ";
            }
            else if (displayCountry == LocalisedString.GetString("NI"))
            {
                return "NI";
            }
            else if (displayCountry == LocalisedString.GetString("NE"))
            {
                return "NE";
            }
            else if (displayCountry == LocalisedString.GetString("NG"))
            {
                return "NG";
            }
            else if (displayCountry == LocalisedString.GetString("NU"))
            {
                return "NU";
            }
            else if (displayCountry == LocalisedString.GetString("NF"))
            {
                return "NF";
            }
            else if (displayCountry == LocalisedString.GetString("MP"))
            {
                return "MP";
            }
            else if (displayCountry == LocalisedString.GetString("NO"))
            {
                return "NO";
            }
            else if (displayCountry == LocalisedString.GetString("OM"))
            {
                return "OM";
            }
            else if (displayCountry == LocalisedString.GetString("PK"))
            {
                return "PK";
            }
            else if (displayCountry == LocalisedString.GetString("PW"))
            {
                return "PW";
            }
            else if (displayCountry == LocalisedString.GetString("PS"))
            {
                return "PS";
            }
            else if (displayCountry == LocalisedString.GetString("PA"))
            {
                return "PA";
            }
            else if (displayCountry == LocalisedString.GetString("PG"))
            {
                return "PG";
            }
            else if (displayCountry == LocalisedString.GetString("PY"))
            {
                return "PY";
            }
            else if (displayCountry == LocalisedString.GetString("PE"))
            {
                return "PE";
            }
            else if (displayCountry == LocalisedString.GetString("PH"))
            {
                return "PH";
            }
            else if (displayCountry == LocalisedString.GetString("PN"))
            {
                return "PN";
            }
            else if (displayCountry == LocalisedString.GetString("PL"))
            {
                return "PL";
            }
            else if (displayCountry == LocalisedString.GetString("PT"))
            {
                return "PT";
            }
            else if (displayCountry == LocalisedString.GetString("PR"))
            {
                return "PR";
            }
            else if (displayCountry == LocalisedString.GetString("QA"))
            {
                return "QA";
            }
            else if (displayCountry == LocalisedString.GetString("RE"))
            {
                return "RE";
            }
            else if (displayCountry == LocalisedString.GetString("RO"))
            {
                return "RO";
            }
            else if (displayCountry == LocalisedString.GetString("RU"))
            {
                return "RU";
            }
            else if (displayCountry == LocalisedString.GetString("RW"))
            {
                return "RW";
            }
            else if (displayCountry == LocalisedString.GetString("BL"))
            {
                return "BL";
            }
            else if (displayCountry == LocalisedString.GetString("SH"))
            {
                return "SH";
            }
            else if (displayCountry == LocalisedString.GetString("KN"))
            {
                return "KN";
            }
            else if (displayCountry == LocalisedString.GetString("LC"))
            {
                return "LC";
            }
            else if (displayCountry == LocalisedString.GetString("MF"))
            {
                return "MF";
            }
            else if (displayCountry == LocalisedString.GetString("PM"))
            {
                return "PM";
            }
            else if (displayCountry == LocalisedString.GetString("VC"))
            {
                return "VC";
            }
            else if (displayCountry == LocalisedString.GetString("WS"))
            {
                return "WS";
            }
            else if (displayCountry == LocalisedString.GetString("SM"))
            {
                return "SM";
            }
            else if (displayCountry == LocalisedString.GetString("ST"))
            {
                return "ST";
            }
            else if (displayCountry == LocalisedString.GetString("SA"))
            {
                return "SA";
            }
            else if (displayCountry == LocalisedString.GetString("SN"))
            {
                return "SN";
            }
            else if (displayCountry == LocalisedString.GetString("RS"))
            {
                return "RS";
            }
            else if (displayCountry == LocalisedString.GetString("SC"))
            {
                return "SC";
            }
            else if (displayCountry == LocalisedString.GetString("SL"))
            {
                return "SL";
            }
            else if (displayCountry == LocalisedString.GetString("SG"))
            {
                return "SG";
            }
            else if (displayCountry == LocalisedString.GetString("SK"))
            {
                return "SK";
            }
            else if (displayCountry == LocalisedString.GetString("SI"))
            {
                return "SI";
            }
            else if (displayCountry == LocalisedString.GetString("SB"))
            {
                return "SB";
            }
            else if (displayCountry == LocalisedString.GetString("SO"))
            {
                return "SO";
            }
            else if (displayCountry == LocalisedString.GetString("ZA"))
            {
                return "ZA";
            }
            else if (displayCountry == LocalisedString.GetString("GS"))
            {
                return "GS";
            }
            else if (displayCountry == LocalisedString.GetString("ES"))
            {
                return "ES";
            }
            else if (displayCountry == LocalisedString.GetString("LK"))
            {
                return "LK";
            }
            else if (displayCountry == LocalisedString.GetString("SD"))
            {
                return "SD";
            }
            else if (displayCountry == LocalisedString.GetString("SR"))
            {
                return "SR";
            }
            else if (displayCountry == LocalisedString.GetString("SJ"))
            {
                return "SJ";
            }
            else if (displayCountry == LocalisedString.GetString("SZ"))
            {
                return "SZ";
            }
            else if (displayCountry == LocalisedString.GetString("SE"))
            {
                return "SE";
            }
            else if (displayCountry == LocalisedString.GetString("CH"))
            {
                return "CH";
            }
            else if (displayCountry == LocalisedString.GetString("SY"))
            {
                return "SY";
            }
            else if (displayCountry == LocalisedString.GetString("TW"))
            {
                return "TW";
            }
            else if (displayCountry == LocalisedString.GetString("TJ"))
            {
                return "TJ";
            }
            else if (displayCountry == LocalisedString.GetString("TZ"))
            {
                return "TZ";
            }
            else if (displayCountry == LocalisedString.GetString("TH"))
            {
                return "TH";
            }
            else if (displayCountry == LocalisedString.GetString("TL"))
            {
                return "TL";
            }
            else if (displayCountry == LocalisedString.GetString("TG"))
            {
                return "TG";
            }
            else if (displayCountry == LocalisedString.GetString("TK"))
            {
                return "TK";
            }
            else if (displayCountry == LocalisedString.GetString("TO"))
            {
                return "TO";
            }
            else if (displayCountry == LocalisedString.GetString("TT"))
            {
                return "TT";
            }
            else if (displayCountry == LocalisedString.GetString("TN"))
            {
                return "TN";
            }
            else if (displayCountry == LocalisedString.GetString("TR"))
            {
                return "TR";
            }
            else if (displayCountry == LocalisedString.GetString("TM"))
            {
                return "TM";
            }
            else if (displayCountry == LocalisedString.GetString("TC"))
            {
                return "TC";
            }
            else if (displayCountry == LocalisedString.GetString("TV"))
            {
                return "TV";
            }
            else if (displayCountry == LocalisedString.GetString("UG"))
            {
                return "UG";
            }
            else if (displayCountry == LocalisedString.GetString("UA"))
            {
                return "UA";
            }
            else if (displayCountry == LocalisedString.GetString("AE"))
            {
                return "AE";
            }
            else if (displayCountry == LocalisedString.GetString("GB"))
            {
                return "GB";
            }
            else if (displayCountry == LocalisedString.GetString("US"))
            {
                return "US";
            }
            else if (displayCountry == LocalisedString.GetString("UM"))
            {
                return "UM";
            }
            else if (displayCountry == LocalisedString.GetString("UY"))
            {
                return "UY";
            }
            else if (displayCountry == LocalisedString.GetString("UZ"))
            {
                return "UZ";
            }
            else if (displayCountry == LocalisedString.GetString("VU"))
            {
                return "VU";
            }
            else if (displayCountry == LocalisedString.GetString("VE"))
            {
                return "VE";
            }
            else if (displayCountry == LocalisedString.GetString("VN"))
            {
                return "VN";
            }
            else if (displayCountry == LocalisedString.GetString("VG"))
            {
                return "VG";
            }
            else if (displayCountry == LocalisedString.GetString("VI"))
            {
                return "VI";
            }
            else if (displayCountry == LocalisedString.GetString("WF"))
            {
                return "WF";
            }
            else if (displayCountry == LocalisedString.GetString("EH"))
            {
                return "EH";
            }
            else if (displayCountry == LocalisedString.GetString("YE"))
            {
                return "YE";
            }
            else if (displayCountry == LocalisedString.GetString("ZM"))
            {
                return "ZM";
            }
            else if (displayCountry == LocalisedString.GetString("ZW"))
            {
                return "ZW";
            }
            else if (displayCountry == LocalisedString.GetString("TEMPLATE_CUSTOM_COUNTRY"))
            {
                // The custom entry becomes the literal segment "Custom" in file names, and
                // GetAvailableCountries turns that segment back into the custom entry's text when
                // it reads file names.
                return "Custom";
            }
            // Any text that matches no branch gives an empty code, including the all-countries
            // entry used in display-all mode. GetFilePath would then build, for example,
            // root\_ProviderX_SIPTrunk.xml, and a SIP provider lookup would search with an empty
            // prefix.
            return string.Empty;
        }

        /// <summary>
        /// Builds the full template path under root from the current combo values, or returns an
        /// empty string when a value is missing. The export handler treats an empty result as
        /// nothing to do. An import passes it on to the reader, where XmlReader.Create fails inside
        /// the reader's try block and the failure message is shown.
        /// </summary>
        private string GetFilePath(string root)
        {
            string filePath;

            // In display-all mode the provider text already holds the whole file name without
            // ".xml", as listed by GetAvailableServiceProviders. For example, provider
            // "GB_ProviderX_SIPTrunk" gives root\GB_ProviderX_SIPTrunk.xml.
            if (chkDisplayAll.Checked)
            {
                if (cmbSP.Text != string.Empty)
                {
                    filePath = root + @"\" + cmbSP.Text + ".xml";
                }
                else
                {
                    filePath = string.Empty;
                }
            }
            else
            {
                // Locale, country and provider text must all be present; the locale is always
                // selected by the constructor, so in practice the country selection and the
                // provider text decide.
                if (cmbLocale.SelectedItem != null && cmbCountry.SelectedItem != null && (cmbSP.Text != string.Empty))
                {

                    if (templateMode == SETemplateMode.SIP)
                    {
                        // SIP layout is country_provider_kind. With root C:\T, a country whose
                        // name maps to "GB" and provider "ProviderX", the result is
                        // C:\T\GB_ProviderX_SIPTrunk.xml.
                        filePath = root + @"\" + GetCountryCodeFromDisplayCountry(cmbCountry.SelectedItem.ToString()) + "_" + cmbSP.Text + "_" + GetTemplateFileName() + ".xml";
                    }
                    else
                    {
                        // Analogue layout adds the system Locale first. With Locale "eng" and the
                        // values above, the result is C:\T\eng_GB_ProviderX_AnalogueTrunk.xml.
                        // GetAvailableCountries and GetAvailableServiceProviders filter on the
                        // same prefix, so they find these files again.
                        filePath = root + @"\" + MainForm.Instance.CurrentSystem.Telephony.Locale + @"_" + GetCountryCodeFromDisplayCountry(cmbCountry.SelectedItem.ToString()) + "_" + cmbSP.Text + "_" + GetTemplateFileName() + ".xml";
                    }
                }
                else
                {
                    filePath = string.Empty;
                }
            }

            return filePath;

        }

        /// <summary>
        /// Returns the sorted, distinct, localised country names taken from the template file names
        /// of the current kind, or a single all-countries entry in display-all mode. A missing
        /// Templates folder gives an empty list.
        /// </summary>
        private List<string> GetAvailableCountries(string strLocale)
        {
            List<string> countries = new List<string>();
            try
            {
                if (!chkDisplayAll.Checked)
                {
                    // GetFiles throws DirectoryNotFoundException when the folder is missing; the
                    // catch below swallows it and the method returns whatever was collected, here
                    // nothing.
                    DirectoryInfo templateDir = new DirectoryInfo(Application.StartupPath + "\\Templates\\");

                    FileInfo[] templateFiles;
                    // SIP file names carry no locale, so all XML files are scanned. Analogue names
                    // start with the locale, so only files with the strLocale prefix are read.
                    if (templateMode == SETemplateMode.SIP)
                    {
                        templateFiles = templateDir.GetFiles("*.xml");
                    }
                    else
                    {
                        templateFiles = templateDir.GetFiles(strLocale + "*.xml");
                    }

                    foreach (FileInfo templateFile in templateFiles)
                    {
                        // Keeps only names containing "_" plus the kind suffix, so SIP and
                        // analogue templates in the same folder do not mix.
                        if (templateFile.Name.Contains(@"_" + GetTemplateFileName()))
                        {
                            // Splits the name on underscores. For example,
                            // "GB_ProviderX_SIPTrunk.xml" gives ["GB", "ProviderX",
                            // "SIPTrunk.xml"] with the country at index 0, and
                            // "eng_GB_ProviderX_AnalogueTrunk.xml" gives the country at index 1,
                            // after the locale.
                            string[] str = templateFile.Name.Split('_');
                            int index = 0;

                            if (templateMode == SETemplateMode.SIP)
                            {
                                index = 0;
                            }
                            else
                            {
                                index = 1;
                            }
                            // The length check keeps a name with fewer parts than expected from
                            // indexing past the end of the array.
                            if (str.Length > index)
                            {
                                string countryKey = (str[index]);
                                // "Custom" is the segment GetCountryCodeFromDisplayCountry
                                // produces for the custom entry, so it is mapped back to that
                                // entry's localisation key.
                                if (countryKey == "Custom")
                                {
                                    countryKey = "TEMPLATE_CUSTOM_COUNTRY";
                                }
                                // Several providers for one country produce the same name, so a
                                // name is added only once.
                                if (!countries.Contains(LocalisedString.GetString(countryKey)))
                                {
                                    countries.Add(LocalisedString.GetString(countryKey));
                                }
                            }
                           
                        }
                    }
                }
                else
                {
                    // Display-all needs no country filter; this single entry matches no key, and
                    // the provider lookup ignores the country in this mode.
                    countries.Add(LocalisedString.GetString("TEMPLATE_ALL_COUNTRIES"));
                }

            }
            catch (DirectoryNotFoundException)
            {
                // No such template files available.
            }
            // Sorted by the default string comparer; this also runs after a swallowed
            // DirectoryNotFoundException, on whatever was collected.
            countries.Sort();
            return (countries);
        }

        /// <summary>
        /// Refills the provider combo for the selected country and selects the first provider, or
        /// disables the action button when none is found. It runs from the constructor and on every
        /// country change.
        /// </summary>
        private void PopulateServiceProviders()
        {
            cmbSP.Items.Clear();
            // Clearing the text raises TextChanged, so CheckAllConditionsForExport disables the
            // button until a provider is selected or typed.
            cmbSP.Text = "";
                       
            // With no selected country no files are scanned and the combo stays empty.
            if (cmbCountry.SelectedItem != null)
            {
                List<string> availableServices = GetAvailableServiceProviders(GetCountryCodeFromDisplayCountry(cmbCountry.SelectedItem.ToString()));
                foreach (string serivceName in availableServices)
                {
                    cmbSP.Items.Add(serivceName);
                }
            }
            

            // Selecting index 0 raises the provider change handlers, which re-enable the button
            // when the other values are set. On export an empty list still lets the user type a
            // provider, which re-enables the button through TextChanged.
            if (cmbSP.Items.Count > 0)
            {
                cmbSP.SelectedIndex = 0;
            }
            else
            {
                btnImportExport.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the distinct provider names found in template file names for strCountry and the
        /// current kind. In display-all mode it returns every template's full base name instead. On
        /// import a missing folder shows a message and creates the folder.
        /// </summary>
        private List<string> GetAvailableServiceProviders(string strCountry)
        {
            List<string> serviceProviders = new List<string>();
            try
            {
                if (!chkDisplayAll.Checked)
                {
                    DirectoryInfo templateDir = new DirectoryInfo(Application.StartupPath + "\\Templates\\");
                    FileInfo[] templateFiles;
                    if (templateMode == SETemplateMode.SIP)
                    {
                        // SIP names start with the country code, so the pattern is the code plus
                        // "*.xml", for example "GB*.xml".
                        templateFiles = templateDir.GetFiles(strCountry + "*.xml");
                    }
                    else
                    {
                        // Analogue names start with locale and country, so the pattern is, for
                        // example, "eng_GB*.xml".
                        templateFiles = templateDir.GetFiles(MainForm.Instance.CurrentSystem.Telephony.Locale + @"_" + strCountry + "*.xml");
                    }

                    foreach (FileInfo templateFile in templateFiles)
                    {
                        if (templateFile.Name.Contains(@"_" + GetTemplateFileName()))
                        {
                            // Everything between the country and the final kind segment is joined
                            // back with underscores. For example, "GB_My_Provider_SIPTrunk.xml"
                            // splits into four parts; with SIP index 1 the loop runs for i = 1 and
                            // 2 and gives "My_Provider", so provider names containing underscores
                            // round-trip through GetFilePath.
                            string[] str = templateFile.Name.Split('_');
                            int index = 0;
                            if (templateMode == SETemplateMode.SIP)
                            {
                                index = 1;
                            }
                            else
                            {
                                index = 2;
                            }
                            if (str.Length > index)
                            {
                                string serviceProvider = string.Empty;
                                for (int i = index; i < str.Length - 1; i++)
                                {
                                    if (i > index)
                                    {
                                        serviceProvider += "_";
                                    }
                                    serviceProvider += str[i]; 
                                }
                                // The same provider can be found more than once, so it is added
                                // only if not already present.
                                if (!serviceProviders.Contains(serviceProvider))
                                {
                                    serviceProviders.Add(serviceProvider);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Display-all lists each matching file by its full name minus the last four
                    // characters, ".xml"; GetFilePath appends ".xml" again to rebuild the path.
                    DirectoryInfo templateDir = new DirectoryInfo(Application.StartupPath + "\\Templates\\");
                    FileInfo[] templateFiles = templateDir.GetFiles("*.xml");
                    foreach (FileInfo templateFile in templateFiles)
                    {
                        if (templateFile.Name.Contains(@"_" + GetTemplateFileName()))
                        {
                            serviceProviders.Add(templateFile.Name.Substring(0, templateFile.Name.Length - 4));
                        }
                    }
                }
            }
            catch (DirectoryNotFoundException)
            {
                // Only import reports a missing folder, and it then creates an empty Templates
                // folder so that the next lookup finds it. On export the list just stays empty,
                // and the export click handler creates the folder itself.
                if (currentOperation == SETemplateOperation.Import)
                {
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_NO_DIR, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DirectoryInfo templateDir = new DirectoryInfo(Application.StartupPath + "\\Templates");
                    if (!templateDir.Exists)
                    {
                        templateDir.Create();
                    }
                }
            }

            return (serviceProviders);
        }

        /// <summary>
        /// Runs for both operations through the provider combo handlers and the trunk list handler.
        /// It enables the button only when provider text is present and both locale and country are
        /// selected; whether any trunk is ticked is left to lstTrunks_ItemChecked.
        /// </summary>
        private void CheckAllConditionsForExport()
        {
            // To check whether Service Provider is empty.
            if (cmbSP.Text == string.Empty)
            {
                btnImportExport.Enabled = false;
                return;
            }

            if (cmbLocale.SelectedItem != null && cmbCountry.SelectedItem != null)
            {
                btnImportExport.Enabled = true;
            }
            else
            {
                btnImportExport.Enabled = false;
            }
        }

        /// <summary>
        /// A new country means a different set of template files, so the provider list is rebuilt
        /// from disk.
        /// </summary>
        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateServiceProviders();
            return;
        }

        /// <summary>
        /// Import applies the template built from the current selections to each ticked analogue
        /// line, or to each new SIP line. Export asks for a folder and writes currentRecord there.
        /// Only full success sets DialogResult.OK, which closes the modal dialog; any failure
        /// leaves it open.
        /// </summary>
        private void btnImportExport_Click(object sender, EventArgs e)
        {
            switch (currentOperation)
            {
                case SETemplateOperation.Import:
                    {
               
                        bool bSuccess = true;
                        ManagedCfgSIPLine sipLine = null;
                        if (templateMode == SETemplateMode.Analog)
                        {
                            // Every ticked line is filled from the same file. The loop stops at
                            // the first failure, lines handled before it keep their new settings,
                            // and the dialog stays open.
                            foreach (ListViewItem lvi in lstTrunks.CheckedItems)
                            {
                                // The path is rebuilt from the combos on each pass; they cannot
                                // change during the loop, so every line reads the same file.
                                bool bResult = XMLToAnalog(GetFilePath(Application.StartupPath + "\\Templates"), (ManagedCfgLine)lvi.Tag);
                                if (!bResult)
                                {
                                    bSuccess = false;
                                    break;
                                }
                            }
                        }
                        else if (templateMode == SETemplateMode.SIP)
                        {
                            // The count comes from numSIPTrunks, which the designer limits to 1
                            // through 10, and each new line is filled from the same template.
                            for (int i = 0; i < numSIPTrunks.Value; i++)
                            {
                                // AddNewSIPLine has already added the line to Lines (and to
                                // SystemLines when present). A failed template read removes it
                                // from Lines and deletes it from the system, while lines created
                                // in earlier passes are kept.
                                sipLine = AddNewSIPLine();
                                if (sipLine != null)
                                {
                                    bool bResult = XMLToSIP(GetFilePath(Application.StartupPath + "\\Templates"), sipLine);
                                    if (!bResult)
                                    {
                                        bSuccess = false;
                                        Lines.Remove(sipLine);
                                        MainForm.Instance.CurrentSystem.DeleteItem(sipLine);
                                        break;
                                    }
                                }
                                else
                                {
                                    // No line could be created, so the import stops without
                                    // closing the dialog.
                                    bSuccess = false;
                                    break;
                                }
                            }
                        }

                        // For SIP, currentRecord becomes the last line created so the caller can
                        // select it; analogue import leaves currentRecord unchanged.
                        if (bSuccess)
                        {
                            if (sipLine != null)
                            {
                                currentRecord = sipLine;
                            }
                            DialogResult = DialogResult.OK;
                        }
                    }
                    break;
                case SETemplateOperation.Export:
                    {
                    
                        // Export lets the user pick any existing folder (the new-folder button is
                        // hidden) and starts it at the Templates folder, which is created first so
                        // it can be preselected.
                        FolderBrowserDialog fbd = new FolderBrowserDialog();
                        fbd.Description = Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_SELECT_DIR + " - ";
                        fbd.ShowNewFolderButton = false;
                        
                        DirectoryInfo templateDir = new DirectoryInfo(Application.StartupPath + "\\Templates");
                        if (!templateDir.Exists)
                        {
                            templateDir.Create();
                        }

                        fbd.SelectedPath = Application.StartupPath + "\\Templates";
                        bool bSuccess = true;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            DirectoryInfo dirInfo = new DirectoryInfo(fbd.SelectedPath);
                            // The file name comes from the combos and only the folder from the
                            // picker. An empty path means a value is missing, and nothing happens.
                            string strFilePath = GetFilePath(fbd.SelectedPath);

                            if (strFilePath != string.Empty)
                            {
                                bool createFile = true;
                                // An existing file needs confirmation: Yes lets the writer
                                // overwrite it, No leaves it untouched and marks the export as not
                                // done, so the dialog stays open.
                                if (File.Exists(strFilePath))
                                {
                                    if (DialogResult.No == UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_EXISTS_WARNING, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                    {
                                        createFile = false;
                                    }
                                }

                                if (createFile)
                                {
                                    if (templateMode == SETemplateMode.Analog)
                                    {
                                        if (!AnalogToXML(strFilePath, currentRecord))
                                        {
                                            bSuccess = false;
                                        }
                                    }
                                    else if (templateMode == SETemplateMode.SIP)
                                    {
                                        // SIP export on version 8 and later shows an information
                                        // dialog (told whether the system is 9.1 or later) on
                                        // non-partner systems, or a warning on partner systems.
                                        // Both are informational only, and the export continues
                                        // either way.
                                        if (MainForm.Instance.CurrentSystem.Version8AndHigher && !ManagedCfgSystem.PartnerSystem)
                                        {
                                            ImportExportMessageBox infoMsgBox = new ImportExportMessageBox(MainForm.Instance.CurrentSystem.Version9p1AndHigher);
                                            infoMsgBox.ShowDialog();
                                        }
                                        else if (MainForm.Instance.CurrentSystem.Version8AndHigher && ManagedCfgSystem.PartnerSystem)
                                        {
                                            UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.SM_QUICKMODE_TEMPLATE_SIP_LINE_EXPORT_WARNING, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        if (!SIPToXML(strFilePath, currentRecord))
                                        {
                                            bSuccess = false;
                                        }
                                    }
                                }
                                else
                                {
                                    bSuccess = false;
                                }

                                // Only a written file closes the dialog; a cancelled folder pick,
                                // declined overwrite or write failure keep it open.
                                if (bSuccess)
                                {
                                    DialogResult = DialogResult.OK;
                                }
                            }

                        }
                    }
                    break;
            }
        }
        private void cmbSP_TextChanged(object sender, EventArgs e)
        {
            // Typing in the editable export combo changes only the text, so TextChanged is where
            // typed provider names are checked.
            CheckAllConditionsForExport();
        }

        private void cmbSP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking from the list changes the index, and this re-runs the same check.
            CheckAllConditionsForExport();
        }

        private void cmbSP_SelectedValueChanged(object sender, EventArgs e)
        {
            // Raised alongside index changes; it runs the same check, which gives the same result
            // each time.
            CheckAllConditionsForExport();
        }

        /// <summary>
        /// With no ticked lines the button is disabled. Otherwise it is enabled and the combo check
        /// runs again, which can disable it, so it ends enabled only with at least one tick and
        /// complete combo values.
        /// </summary>
        private void lstTrunks_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (lstTrunks.CheckedItems.Count == 0)
            {
                btnImportExport.Enabled = false;
            }
            else
            {
                btnImportExport.Enabled = true;
                CheckAllConditionsForExport();
            }
        }

        /// <summary>
        /// Switching display-all on locks the country combo, because GetAvailableCountries then
        /// returns only the all-countries entry; switching it off unlocks the combo and rebuilds
        /// the country list from disk.
        /// </summary>
        private void chkDisplayAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplayAll.Checked)
            {
                if (cmbCountry.Items.Count > 0)
                {
                    cmbCountry.SelectedIndex = 0;
                }
                cmbCountry.Enabled = false;
            }
            else
            {
                cmbCountry.Enabled = true;
            }

            // PopulateCountries reads the check box state through GetAvailableCountries, so the
            // country list is rebuilt for the new mode.
            PopulateCountries();
            // Refills the providers for the new mode even when the country selection itself did
            // not raise the change event; when it did, the providers are simply filled twice.
            cmbCountry_SelectedIndexChanged(sender, EventArgs.Empty);
        }

        #region AnalogLine and template file - Operations
        /// <summary>
        /// Writes the analogue line's settings plus the system's busy-tone settings to filePath as
        /// an indented UTF-8 XML template, in the order XMLToAnalog expects. Returns false after
        /// showing a message if anything throws.
        /// </summary>
        private bool AnalogToXML(string filePath, ManagedCfgLine line)
        {
            bool bResult;
            try
            {
                // A line that is not an analogue line throws InvalidCastException here, which the
                // catch below turns into the failure message.
                ManagedCfgAnalogueLine analogueLine = (ManagedCfgAnalogueLine)line;

                // XmlTextWriter creates the file or truncates an existing one, so a confirmed
                // overwrite replaces the old content completely.
                XmlTextWriter xtw = new XmlTextWriter(filePath, Encoding.UTF8);
                xtw.WriteStartDocument();
                // Indentation puts whitespace nodes between elements. In XMLToAnalog the Read call
                // after each ReadElementContentAsString lands on such a whitespace node rather
                // than on the next element.
                xtw.Formatting = Formatting.Indented;
                // The root carries a namespace that the child elements inherit. The reader matches
                // elements by Name alone, so the namespace is written but never checked on import.
                xtw.WriteStartElement(AnalogTrunkXML.Template, "urn:AnalogueTrunk-schema");

                xtw.WriteElementString(AnalogTrunkXML.TemplateType, "AnalogueTrunk");
                // Version is the export date in yyyyMMdd form; the importer does not read it.
                xtw.WriteElementString(AnalogTrunkXML.Version, DateTime.Now.ToString("yyyyMMdd"));
                // Stores the system locale so that the importer can offer to switch locales when
                // it differs.
                xtw.WriteElementString(AnalogTrunkXML.SystemLocale, MainForm.Instance.CurrentSystem.Telephony.Locale);

                xtw.WriteElementString(AnalogTrunkXML.RingPersistency, analogueLine.RingPersistency.ToString());
                xtw.WriteElementString(AnalogTrunkXML.RingOffMaximum, analogueLine.RingOffMaximum.ToString());
                xtw.WriteElementString(AnalogTrunkXML.FlashPulseWidth, analogueLine.FlashPulseWidth.ToString());
                xtw.WriteElementString(AnalogTrunkXML.AwaitDialTone, analogueLine.AwaitDialTone.ToString());
                xtw.WriteElementString(AnalogTrunkXML.IntermediateDigitPause, analogueLine.InterDigitPause.ToString());

                // Byte flags are written as "true" or "false" (any non-zero value counts as true).
                // For example, a stored 2 becomes "true", which XMLToAnalog reads back as 1
                // through bool.Parse and Convert.ToByte.
                xtw.WriteElementString(AnalogTrunkXML.LongCLILine, System.Convert.ToBoolean(analogueLine.longCliLine) ? "true" : "false");
                xtw.WriteElementString(AnalogTrunkXML.ModemPermitted, System.Convert.ToBoolean(analogueLine.ModemPermitted) ? "true" : "false");
                xtw.WriteElementString(AnalogTrunkXML.ModemEnabled, System.Convert.ToBoolean(analogueLine.ModemEnabled) ? "true" : "false");
                // Native.ToString() writes the enum member name, and XMLToAnalog turns it back
                // with Enum.Parse through FromEnumString, so renaming an enum member makes older
                // templates fail to import.
                xtw.WriteElementString(AnalogTrunkXML.MainsHumFilterFrequency, analogueLine.MainsHumFilter.Native.ToString());
                xtw.WriteElementString(AnalogTrunkXML.EchoCancellation, analogueLine.EchoDelay.Native.ToString());
                xtw.WriteElementString(AnalogTrunkXML.GainAToD, analogueLine.TXGain.Native.ToString());
                xtw.WriteElementString(AnalogTrunkXML.GainDToA, analogueLine.RXGain.Native.ToString());
               
                xtw.WriteElementString(AnalogTrunkXML.DTMFMark, analogueLine.DTMFMark.ToString());
                xtw.WriteElementString(AnalogTrunkXML.DTMFSpace, analogueLine.DTMFSpace.ToString());
                xtw.WriteElementString(AnalogTrunkXML.PulseWidthOn, analogueLine.PulseOnWidth.ToString());
                xtw.WriteElementString(AnalogTrunkXML.PulseWidthOff, analogueLine.PulseOffWidth.ToString());
                xtw.WriteElementString(AnalogTrunkXML.VoiceRecording, analogueLine.VMRecordingLevel.Native.ToString());
                xtw.WriteElementString(AnalogTrunkXML.LineImpedance, analogueLine.ImpedanceType.Native.ToString());
                xtw.WriteElementString(AnalogTrunkXML.DisconnectClear, System.Convert.ToBoolean(analogueLine.DetectDisconnectClear) ? "true" : "false");
                xtw.WriteElementString(AnalogTrunkXML.DisconnectClearUnits, analogueLine.DisconnectClear.ToString());
                xtw.WriteElementString(AnalogTrunkXML.SecondaryDialTone, System.Convert.ToBoolean(analogueLine.SecondaryDialTone) ? "true" : "false");
                xtw.WriteElementString(AnalogTrunkXML.SecondaryDialToneAwaitTime, analogueLine.AwaitSecondaryDialTone.ToString());
                xtw.WriteElementString(AnalogTrunkXML.SecondaryDialToneAfterNDigit, analogueLine.AfterDigitN.ToString());
                xtw.WriteElementString(AnalogTrunkXML.SecondaryDialToneMatchingDigits, analogueLine.MatchingDigit.ToString());
                // Busy-tone settings come from the system passed in, not from the line, so an
                // analogue template also carries system-wide telephony values.
                xtw.WriteElementString(AnalogTrunkXML.BusyToneDetectionType, this.system.Telephony.BusyToneDetectionType.BusyToneType.ToString());

                // Frequencies are written only for the detection type that uses them. The type
                // element comes first, and XMLToAnalog applies a frequency only when the type
                // already read matches it.
                if (this.system.Telephony.BusyToneDetectionType.BusyToneType == mBusyToneDetectionType.Single)
                {
                    xtw.WriteElementString(AnalogTrunkXML.SingleFrequency, this.system.Telephony.SingleBusyToneFrequency.ToString());
                }
                else if (this.system.Telephony.BusyToneDetectionType.BusyToneType == mBusyToneDetectionType.Dual)
                {
                    xtw.WriteElementString(AnalogTrunkXML.FirstToneFreq, this.system.Telephony.DualBusyToneFrequency1.ToString());
                    xtw.WriteElementString(AnalogTrunkXML.SecondToneFreq, this.system.Telephony.DualBusyToneFrequency2.ToString());
                }
                // Cadence values are written for every detection type except DialTone, and the
                // reader skips them for DialTone in the same way.
                if (this.system.Telephony.BusyToneDetectionType.BusyToneType != mBusyToneDetectionType.DialTone)
                {
                    xtw.WriteElementString(AnalogTrunkXML.OnPeriodCadence, this.system.Telephony.BusyToneOnWidth.ToString());
                    xtw.WriteElementString(AnalogTrunkXML.OffPeriodCadence, this.system.Telephony.BusyToneOffWidth.ToString());
                }
                // These four are written empty; XMLToAnalog has no branch for them, so they are
                // skipped on import.
                xtw.WriteElementString(AnalogTrunkXML.OffHookReversal, "");
                xtw.WriteElementString(AnalogTrunkXML.DTMFClidMode, "");
                xtw.WriteElementString(AnalogTrunkXML.DTMFCLIDStartDigit, "");
                xtw.WriteElementString(AnalogTrunkXML.DTMFCLIDEndDigit, "");
                // WriteEndDocument also closes the root element that is still open.
                xtw.WriteEndDocument();

                xtw.Close();
                bResult = true;
            }
            catch
            {
                // Any exception, from the cast or from writing, ends here; the caller then leaves
                // the dialog open.
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_CREATION_FAILED, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bResult = false;
            }

            return bResult;

        }
        
        /// <summary>
        /// Reads an analogue template element by element and applies each recognised value to the
        /// line or to the system's busy-tone settings. It may switch the system to the template's
        /// locale, and it calls Update only in the Advance view. Returns false after a message on
        /// the first failure, with values already applied left in place.
        /// </summary>
        private bool XMLToAnalog(string filePath, ManagedCfgLine line)
        {
            bool bResult;
            try
            {
                ManagedCfgAnalogueLine analogueLine = (ManagedCfgAnalogueLine)line;
                string element;
                // A missing or unreadable file throws here, or on the first Read, and goes to the
                // catch below.
                XmlReader xmlReader = XmlReader.Create(filePath);
                // Each recognised element is consumed by ReadElementContentAsString, which leaves
                // the reader past its end tag; continue then calls Read for the next node.
                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            element = xmlReader.Name;
                            // A template of another kind stops the import before any value is
                            // applied. This branch has no continue, so a matching type element
                            // falls through to the chain below, where only the final else matches.
                            if (element == AnalogTrunkXML.TemplateType)
                            {
                                if (xmlReader.ReadElementContentAsString() != "AnalogueTrunk")
                                {
                                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_INVALID_TYPE, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    bResult = false;
                                    return bResult;
                                }
                            }
                            if (element == AnalogTrunkXML.SystemLocale)
                            {
                                string strLocale = xmlReader.ReadElementContentAsString();

                                // A different locale triggers a Yes/No/Cancel prompt showing the
                                // template's locale by its localised name.
                                if (strLocale != MainForm.Instance.CurrentSystem.Telephony.Locale)
                                {
                                    DialogResult result2 = UpgradeWiz.ShowMessageBox(this, string.Format(Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_LOCALE_MISMATCH, LocalisedString.GetString(strLocale)), Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                                    // Cancel ends the import. In files written by AnalogToXML the
                                    // locale comes before every line value, so nothing has been
                                    // applied yet at this point.
                                    if (DialogResult.Cancel == result2)
                                    {
                                        bResult = false;
                                        return bResult;
                                    }
                                    else
                                    {
                                        if (DialogResult.Yes == result2)
                                        {
                                            // Yes switches locale on a clone of the current system
                                            // and then puts the clone's Telephony into
                                            // this.system. The current system object is changed
                                            // only through that shared reference. No keeps the
                                            // existing locale and goes on applying values.
                                            ManagedCfgSystem templateSystem = (ManagedCfgSystem)MainForm.Instance.CurrentSystem.Clone();
                                            if (!ChangeSystemLocaleToTemplateLocale(templateSystem, strLocale))
                                            {
                                                bResult = false;
                                                return bResult;
                                            }

                                            system.Telephony = templateSystem.Telephony;
                                        }
                                    }
                                }
                                // The locale element is fully handled here, so the loop moves to
                                // the next node.
                                continue;
                            }
                            else if (element == AnalogTrunkXML.RingPersistency)
                            {
                                // Convert.ToInt32 throws FormatException on non-numeric text,
                                // which aborts the whole import through the outer catch; fields
                                // set earlier keep their new values.
                                analogueLine.RingPersistency = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.RingOffMaximum)
                            {
                                analogueLine.RingOffMaximum = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.FlashPulseWidth)
                            {
                                analogueLine.FlashPulseWidth = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.AwaitDialTone)
                            {
                                analogueLine.AwaitDialTone = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.IntermediateDigitPause)
                            {
                                analogueLine.InterDigitPause = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.LongCLILine)
                            {
                                // bool.Parse accepts "true" or "false" in any letter case and with
                                // surrounding whitespace, and throws on anything else. The result
                                // is stored as byte 1 or 0.
                                bool longCLI = bool.Parse(xmlReader.ReadElementContentAsString());
                                analogueLine.longCliLine = System.Convert.ToByte(longCLI);
                                continue;
                            }
                            else if (element == AnalogTrunkXML.ModemPermitted)
                            {
                                bool modemPermitted = bool.Parse(xmlReader.ReadElementContentAsString());
                                analogueLine.ModemPermitted = System.Convert.ToByte(modemPermitted);
                                continue;
                            }
                            else if (element == AnalogTrunkXML.ModemEnabled)
                            {
                                bool modemEnabled = bool.Parse(xmlReader.ReadElementContentAsString());
                                analogueLine.ModemEnabled = System.Convert.ToByte(modemEnabled);
                                continue;
                            }
                            else if (element == AnalogTrunkXML.MainsHumFilterFrequency)
                            {
                                ManagedMainsHumFilterId mainsHumFilterFreq = new ManagedMainsHumFilterId();
                                // Enum names become their numeric value through FromEnumString and
                                // are wrapped in a new id object before being assigned; an unknown
                                // name throws and aborts the import.
                                mainsHumFilterFreq.SetValue(FromEnumString(xmlReader.ReadElementContentAsString(), typeof(AnalogueMainsHumFilter)));

                                ((ManagedCfgAnalogueLine)line).MainsHumFilter = mainsHumFilterFreq;
                                continue;
                            }
                            else if (element == AnalogTrunkXML.EchoCancellation)
                            {
                                ManagedEchoDelayId echoDelayId = new ManagedEchoDelayId();
                                echoDelayId.SetValue(FromEnumString(xmlReader.ReadElementContentAsString(), typeof(AnalogueEchoDelay)));

                                analogueLine.EchoDelay = echoDelayId;
                                continue;
                            }
                            else if (element == AnalogTrunkXML.GainAToD)
                            {
                                ManagedDBGainTypeId gainToD = new ManagedDBGainTypeId();
                                // TX and RX gain use the same enum type and are read into separate
                                // id objects, so each keeps its own value.
                                gainToD.SetValue(FromEnumString(xmlReader.ReadElementContentAsString(), typeof(DBGain)));

                                analogueLine.TXGain = gainToD;
                                continue;
                            }
                            else if (element == AnalogTrunkXML.GainDToA)
                            {
                                ManagedDBGainTypeId gainDToA = new ManagedDBGainTypeId();
                                gainDToA.SetValue(FromEnumString(xmlReader.ReadElementContentAsString(), typeof(DBGain)));

                                analogueLine.RXGain = gainDToA;
                                continue;
                            }
                            else if (element == AnalogTrunkXML.DTMFMark)
                            {
                                analogueLine.DTMFMark = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.DTMFSpace)
                            {
                                analogueLine.DTMFSpace = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.PulseWidthOn)
                            {
                                analogueLine.PulseOnWidth = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.PulseWidthOff)
                            {
                                analogueLine.PulseOffWidth = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                             else if (element == AnalogTrunkXML.VoiceRecording)
                            {
                                ManagedRecordingLevelId recordLevel = new ManagedRecordingLevelId();
                                // Recording level and impedance follow the same name-to-value
                                // pattern as the other enum fields.
                                recordLevel.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(AnalogueRecordingLevel)));
                                analogueLine.VMRecordingLevel = recordLevel;
                                continue;
                            }
                            else if (element == AnalogTrunkXML.LineImpedance)
                            {
                                ManagedImpedanceTypeId impedanceType = new ManagedImpedanceTypeId();
                                impedanceType.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(AnalogueImpedanceType)));
                                analogueLine.ImpedanceType = impedanceType;
                                continue;
                            }
                            else if(element == AnalogTrunkXML.DisconnectClear)
                            {
                                bool disconnectClear = bool.Parse(xmlReader.ReadElementContentAsString());
                                analogueLine.DetectDisconnectClear = System.Convert.ToByte(disconnectClear);
                                continue;
                            }
                            else if (element == AnalogTrunkXML.DisconnectClearUnits)
                            {
                                analogueLine.DisconnectClear = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.SecondaryDialTone)
                            {
                               
                                bool secDialTone = bool.Parse(xmlReader.ReadElementContentAsString());
                                analogueLine.SecondaryDialTone = System.Convert.ToByte(secDialTone);
                                continue;
                            }
                            else if (element == AnalogTrunkXML.SecondaryDialToneAwaitTime)
                            {

                                analogueLine.AwaitSecondaryDialTone = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == AnalogTrunkXML.SecondaryDialToneMatchingDigits)
                            {

                                // Byte fields accept only 0 to 255; larger values make
                                // Convert.ToByte throw OverflowException, and negative numbers
                                // throw too.
                                string match = xmlReader.ReadElementContentAsString();
                                analogueLine.MatchingDigit = System.Convert.ToByte(match);
                                continue;
                            }
                            else if (element == AnalogTrunkXML.SecondaryDialToneAfterNDigit)
                            {

                                string afterN = xmlReader.ReadElementContentAsString();
                                analogueLine.AfterDigitN = System.Convert.ToByte(afterN);
                                continue;
                            }
                            else if (element == AnalogTrunkXML.BusyToneDetectionType)
                            {
                                // The detection type is stored on the system first, because the
                                // frequency and cadence branches below test it.
                                mBusyToneDetectionType busyTonedetectionType = (mBusyToneDetectionType)this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(mBusyToneDetectionType));
                                BusyToneDetectionTypeInfo busyToneType = new BusyToneDetectionTypeInfo(busyTonedetectionType);
                                this.system.Telephony.BusyToneDetectionType = busyToneType;
                                continue;
                            }
                            else if (element == AnalogTrunkXML.SingleFrequency)
                            {
                                // A frequency is applied only when the stored type matches. When
                                // it is skipped, the element content stays unread, and the loop
                                // then steps through its text node, which the switch ignores.
                                if (this.system.Telephony.BusyToneDetectionType.BusyToneType == mBusyToneDetectionType.Single)
                                {
                                    string singleFreq = xmlReader.ReadElementContentAsString();
                                    this.system.Telephony.SingleBusyToneFrequency = System.Convert.ToByte(singleFreq);
                                }
                                continue;
                            }
                            else if (element == AnalogTrunkXML.FirstToneFreq)
                            {
                                if (this.system.Telephony.BusyToneDetectionType.BusyToneType == mBusyToneDetectionType.Dual)
                                {
                                    string firstFreq = xmlReader.ReadElementContentAsString();
                                    this.system.Telephony.DualBusyToneFrequency1 = System.Convert.ToByte(firstFreq);
                                }
                                continue;
                            }
                            else if (element == AnalogTrunkXML.SecondToneFreq)
                            {
                                if (this.system.Telephony.BusyToneDetectionType.BusyToneType == mBusyToneDetectionType.Dual)
                                {
                                    string secFreq = xmlReader.ReadElementContentAsString();
                                    this.system.Telephony.DualBusyToneFrequency2 = System.Convert.ToByte(secFreq);
                                }
                                continue;
                            }
                            else if (element == AnalogTrunkXML.OnPeriodCadence)
                            {
                                // Cadence widths apply to every detection type except DialTone,
                                // mirroring what AnalogToXML writes.
                                if (this.system.Telephony.BusyToneDetectionType.BusyToneType != mBusyToneDetectionType.DialTone)
                                {
                                    string onperiod = xmlReader.ReadElementContentAsString();
                                    this.system.Telephony.BusyToneOnWidth = System.Convert.ToByte(onperiod);
                                }
                                continue;
                            }
                            else if (element == AnalogTrunkXML.OffPeriodCadence)
                            {
                                if (this.system.Telephony.BusyToneDetectionType.BusyToneType != mBusyToneDetectionType.DialTone)
                                {
                                    string offperiod = xmlReader.ReadElementContentAsString();
                                    this.system.Telephony.BusyToneOffWidth = System.Convert.ToByte(offperiod);
                                }
                                continue;
                            }
                            else
                            {
                                // Elements with no branch, including the four empty ones and
                                // Version, are ignored.
                                continue;
                            }
                    }
                }
                // Changes are committed with Update only in the Advance view; in other views the
                // values stay on the line and system objects without Update being called here.
                if (MainForm.Instance.StandardView._currentView == ApplicationView.Advance)
                {
                    analogueLine.Update();
                    system.Update();
                }
                bResult = true;
            }
            catch
            {
                // Parse errors, overflow, bad enum names and file errors all end here with the
                // line partly updated.
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_COPY_SETTINGS_FAILED, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Sets the given locale on data and, when it differs from the current system's locale,
        /// resets locale-dependent telephony defaults. Then calls Update on data. Returns false
        /// after a message if anything throws, and the caller then abandons the import.
        /// </summary>
        private bool ChangeSystemLocaleToTemplateLocale(ManagedCfgSystem data, String locale)         
        {
            try
            {
                // The locale is set first because every test below reads data.Telephony.Locale.
                data.Telephony.Locale = locale;

                // When the template locale equals the current one, only Update runs.
                if (!data.Telephony.Locale.Equals(MainForm.Instance.CurrentSystem.Telephony.Locale))
                {
                    // On 3.1 and later, locales starting with "ita" get fixed values, for example
                    // busy-tone on and off widths of 20. Every other locale gets the current
                    // system's values copied across.
                    if (data.Version31AndHigher && data.Telephony.Locale.StartsWith("ita"))
                    {
                        data.Telephony.InhibitOffSwitchCalls = true;
                        data.Telephony.BViewDSS = false;
                        data.Telephony.ConferenceTone = true;
                        data.Telephony.BusyToneOnWidth = 20;
                        data.Telephony.BusyToneOffWidth = 20;
                    } 
                    else
                    {
                        data.Telephony.InhibitOffSwitchCalls = MainForm.Instance.CurrentSystem.Telephony.InhibitOffSwitchCalls;
                        data.Telephony.BViewDSS = MainForm.Instance.CurrentSystem.Telephony.BViewDSS;
                        data.Telephony.ConferenceTone = MainForm.Instance.CurrentSystem.Telephony.ConferenceTone;
                        data.Telephony.BusyToneOnWidth = MainForm.Instance.CurrentSystem.Telephony.BusyToneOnWidth;
                        data.Telephony.BusyToneOffWidth = MainForm.Instance.CurrentSystem.Telephony.BusyToneOffWidth;
                    }
                    // From 4.0 on, the default currency is derived from the locale: it starts as
                    // USD and the switch overrides it for each listed code. For example, "dan"
                    // gives DKK, and any unlisted code keeps USD.
                    if (data.Version40AndHigher)
                    {
                        ManagedAOCCurrencyId defaultCurrency = new ManagedAOCCurrencyId();
                        defaultCurrency.SetValue(AOCCurrency.USD);

                        switch (data.Telephony.Locale)
                        {
                            case "eng":
                                defaultCurrency.SetValue(AOCCurrency.EUR);
                                break;
                            case "enu":
                                defaultCurrency.SetValue(AOCCurrency.GBP);
                                break;
                            case "frs":
                            case "des":
                            case "its":
                                defaultCurrency.SetValue(AOCCurrency.FRF);
                                break;
                            case "ess":
                                defaultCurrency.SetValue(AOCCurrency.ATS);
                                break;
                            case "ena":
                                defaultCurrency.SetValue(AOCCurrency.BEF);
                                break;
                            case "frc":
                                defaultCurrency.SetValue(AOCCurrency.CAD);
                                break;
                            case "ptb":
                                defaultCurrency.SetValue(AOCCurrency.BRL);
                                break;
                            case "esl":
                                defaultCurrency.SetValue(AOCCurrency.CLP);
                                break;
                            case "chs":
                                defaultCurrency.SetValue(AOCCurrency.CNY);
                                break;
                            case "eso":
                                defaultCurrency.SetValue(AOCCurrency.CYP);
                                break;
                            case "dan":
                                defaultCurrency.SetValue(AOCCurrency.DKK);
                                break;
                            case "hun":
                                defaultCurrency.SetValue(AOCCurrency.HUF);
                                break;
                            case "isl":
                                defaultCurrency.SetValue(AOCCurrency.ISK);
                                break;
                            case "ind":
                                defaultCurrency.SetValue(AOCCurrency.INR);
                                break;
                            case "kor":
                                defaultCurrency.SetValue(AOCCurrency.KRW);
                                break;
                            case "esm":
                                defaultCurrency.SetValue(AOCCurrency.MXN);
                                break;
                            case "enz":
                                defaultCurrency.SetValue(AOCCurrency.NZD);
                                break;
                            case "nor":
                                defaultCurrency.SetValue(AOCCurrency.NOK);
                                break;
                            case "esr":
                                defaultCurrency.SetValue(AOCCurrency.PEN);
                                break;
                            case "plk":
                                defaultCurrency.SetValue(AOCCurrency.PLN);
                                break;
                            case "rus":
                                defaultCurrency.SetValue(AOCCurrency.RUB);
                                break;
                            case "ara":
                            case "cus":
                                defaultCurrency.SetValue(AOCCurrency.SAR);
                                break;
                            case "sve":
                                defaultCurrency.SetValue(AOCCurrency.SEK);
                                break;
                            case "cht":
                                defaultCurrency.SetValue(AOCCurrency.TWD);
                                break;
                            case "esv":
                                defaultCurrency.SetValue(AOCCurrency.VEB);
                                break;
                            case "trk":
                                defaultCurrency.SetValue(AOCCurrency.TRL);
                                break;
                            case "zhi":
                                defaultCurrency.SetValue(AOCCurrency.HKD);
                                break;
                            case "msl":
                                defaultCurrency.SetValue(AOCCurrency.SGD);
                                break;
                        }

                        // The currency is replaced by a new id object. BNA reason codes are reset
                        // only on 4.2 and later, inside this 4.0 branch.
                        data.Telephony.DefaultCurrency = defaultCurrency;
                        // Update the BNA Reason Codes.
                        if (data.Version42AndHigher)
                        {
                            data.SetDefaultBNAReasonCodes(data.Telephony.Locale);
                        }
                    }
                }
                // Commits the changes on data, which during import is a clone; the caller copies
                // its Telephony across afterwards.
                data.Update();
                return true;
            }
            catch
            {
                // Any failure shows a locale-change message and returns false, which makes
                // XMLToAnalog return false too.
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_LOCALE_CHANGE_FAILED, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        #endregion

        #region SIPLine and template file - Operations
        /// <summary>
        /// Writes the SIP line's settings and its credential list to filePath as an indented UTF-8
        /// XML template, using the element names XMLToSIP matches. Returns false after a message if
        /// anything throws, including the cast when the line is not a SIP line.
        /// </summary>
        private bool SIPToXML(string filePath, ManagedCfgLine line)
        {
            bool bResult;
            try
            {
                ManagedCfgSIPLine sipLine = (ManagedCfgSIPLine)line;
                XmlTextWriter xtw = new XmlTextWriter(filePath, Encoding.UTF8);
                xtw.WriteStartDocument();
                xtw.Formatting = Formatting.Indented;
                xtw.WriteStartElement(SIPTrunkXML.Template, "urn:SIPTrunk-schema");

                xtw.WriteElementString(SIPTrunkXML.TemplateType, "SIPTrunk");
                xtw.WriteElementString(SIPTrunkXML.Version, DateTime.Now.ToString("yyyyMMdd"));
                xtw.WriteElementString(SIPTrunkXML.SystemLocale, MainForm.Instance.CurrentSystem.Telephony.Locale);
                // The descriptive name comes from the line's telephone_number; XMLToSIP restores
                // it only on partner systems.
                xtw.WriteElementString(SIPTrunkXML.DescriptiveName, line.telephone_number.ToString());
                xtw.WriteElementString(SIPTrunkXML.ITSPDomainName, sipLine.ITSPName.ToString());
                xtw.WriteElementString(SIPTrunkXML.SendCallerID, sipLine.SendCallerID.Native.ToString());
                // Flags become "true" or "false" here as in the analogue writer; the reader uses
                // bool.Parse for them.
                xtw.WriteElementString(SIPTrunkXML.ReferSupport, System.Convert.ToBoolean(sipLine.ReferSupported) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.ReferSupportIncoming, sipLine.ReferIncoming.ToString());
                xtw.WriteElementString(SIPTrunkXML.ReferSupportOutgoing, sipLine.ReferOutgoing.ToString());
                xtw.WriteElementString(SIPTrunkXML.RegistrationRequired, System.Convert.ToBoolean(sipLine.RegRequired) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.UseTelURI, System.Convert.ToBoolean(sipLine.UseTelURI) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.CheckOOS, System.Convert.ToBoolean(sipLine.CheckOutOfService) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.CallRoutingMethod, sipLine.CallRoutingMethod.ToString());
                xtw.WriteElementString(SIPTrunkXML.OriginatorNumber, sipLine.OriginatorNumber.ToString());
                // Enum-backed fields are written by member name and read back with Enum.Parse, so
                // the names must stay stable.
                xtw.WriteElementString(SIPTrunkXML.AssociationMethod, sipLine.AssociationMethod.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.LineNamePriority, sipLine.LineNamePriority.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.UpdateSupport, sipLine.UpdateSupport.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.URIType, sipLine.URIType.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.UserAgentServerHeader, sipLine.UserAgentServerHeader);
                xtw.WriteElementString(SIPTrunkXML.CallerIDfromFromheader, System.Convert.ToBoolean(sipLine.CallerIDfromFromheader) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.PerformUserLevelPrivacy, System.Convert.ToBoolean(sipLine.PerformUserLevelPrivacy) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.ITSPProxy, sipLine.Proxy.ToString());
                xtw.WriteElementString(SIPTrunkXML.LayerFourProtocol, sipLine.Protocol.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.SendPort, sipLine.SendPort.ToString());
                xtw.WriteElementString(SIPTrunkXML.ListenPort, sipLine.ListenPort.ToString());
                xtw.WriteElementString(SIPTrunkXML.DNSServerOne, sipLine.DNSServer.ToString());
                xtw.WriteElementString(SIPTrunkXML.DNSServerTwo, sipLine.DNSServer2.ToString());
                xtw.WriteElementString(SIPTrunkXML.CallsRouteViaRegistrar, System.Convert.ToBoolean(sipLine.TieCallsToRegistrar) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.SeparateRegistrar, sipLine.SeparateRegistrar.ToString());
                xtw.WriteElementString(SIPTrunkXML.CompressionMode, sipLine.VoipFields.Compression.Native.ToString());
                // Codec preferences are written as one comma-separated element. For example, a
                // list holding X and Y gives "X,Y".
                xtw.WriteElementString(SIPTrunkXML.UseAdvVoiceCodecPrefs, System.Convert.ToBoolean(sipLine.VoipFields.UseAdvVoiceCodecPrefs) ? "true" : "false");
                // Adv Codec
                string codecPrefs = string.Empty;
                foreach (ManagedVoiceCompId volComp in sipLine.VoipFields.AdvCodecPref)
                {
                    if (codecPrefs != string.Empty)
                    {
                        codecPrefs += ",";
                    }
                    codecPrefs += volComp.ToString();
                }
                // An empty preference list writes no element, so on import the new line keeps the
                // list it already has.
                if (codecPrefs != string.Empty)
                {
                    xtw.WriteElementString(SIPTrunkXML.AdvCodecPref, codecPrefs);
                }
                xtw.WriteElementString(SIPTrunkXML.CallInitiationTimeout, sipLine.VoipFields.CallTimeout.ToString());
                xtw.WriteElementString(SIPTrunkXML.DTMFSupport, sipLine.VoipFields.DTMFSupport.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.VoipSilenceSupression, System.Convert.ToBoolean(sipLine.VoipFields.SilenceSuppression) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.ReinviteSupported, System.Convert.ToBoolean(sipLine.VoipFields.RenegotiationSupported) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.FaxTransportSupport, sipLine.VoipFields.FaxTransportMethod.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.UseOffererPrefferedCodec, System.Convert.ToBoolean(sipLine.VoipFields.UseOfferersCodec) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.CodecLockdown, System.Convert.ToBoolean(sipLine.VoipFields.CodecLockdown) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.Rel100Supported, System.Convert.ToBoolean(sipLine.VoipFields.Rel100Supported) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.T38FaxVersion, sipLine.T38FaxFields.T38FaxVersion.ToString());
                xtw.WriteElementString(SIPTrunkXML.Transport, sipLine.T38FaxFields.FaxTransport.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.LowSpeed, sipLine.T38FaxFields.RedundancyLowSpeed.ToString());
                xtw.WriteElementString(SIPTrunkXML.HighSpeed, sipLine.T38FaxFields.RedundancyHighSpeed.ToString());
                xtw.WriteElementString(SIPTrunkXML.TCFMethod, sipLine.T38FaxFields.TCFMethod.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.MaxBitRate, sipLine.T38FaxFields.MaxFaxRate.Native.ToString());
                xtw.WriteElementString(SIPTrunkXML.EflagStartTimer, sipLine.T38FaxFields.EflagStartTimer.ToString());
                xtw.WriteElementString(SIPTrunkXML.EflagStopTimer, sipLine.T38FaxFields.EflagStopTimer.ToString());
                xtw.WriteElementString(SIPTrunkXML.UseDefaultValues, System.Convert.ToBoolean(sipLine.T38FaxFields.Defaulted) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.ScanLineFixup, System.Convert.ToBoolean(sipLine.T38FaxFields.ScanLineFixup) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.TFOPEnhancement, System.Convert.ToBoolean(sipLine.T38FaxFields.TopEnhancement) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.DisableT30ECM, System.Convert.ToBoolean(sipLine.T38FaxFields.DisableT30ECM) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.DisableEflagsForFirstDIS, System.Convert.ToBoolean(sipLine.T38FaxFields.DisableEFlagsForFirstDis) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.DisableT30MRCompression, System.Convert.ToBoolean(sipLine.T38FaxFields.DisableT30MR) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.NSFOverride, System.Convert.ToBoolean(sipLine.T38FaxFields.NSFOveride) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.Sdend302MovedTemporarily, System.Convert.ToBoolean(sipLine.Sdend302MovedTemporarily) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.OutgoingReferBlindTransfer, System.Convert.ToBoolean(sipLine.OutgoingReferBlindTransfer) ? "true" : "false");
                xtw.WriteElementString(SIPTrunkXML.SessionExpiryTimer, sipLine.SessionExpiryTimer.ToString());
                xtw.WriteElementString(SIPTrunkXML.SupressDnsSrvLookups, System.Convert.ToBoolean(sipLine.SupressDnsSrvLookups) ? "true" : "false");

                // UsePhoneContext
                xtw.WriteElementString(SIPTrunkXML.UsePhoneContext, System.Convert.ToBoolean(sipLine.UsePhoneContext) ? "true" : "false");
                // AddUserEqualsPhone
                xtw.WriteElementString(SIPTrunkXML.AddUserEqualsPhone, System.Convert.ToBoolean(sipLine.AddUserEqualsPhone) ? "true" : "false");
                // UsePlusForInternational
                xtw.WriteElementString(SIPTrunkXML.UsePlusForInternational, System.Convert.ToBoolean(sipLine.UsePlusForInternational) ? "true" : "false");
                // UsePaiForPrivacy
                xtw.WriteElementString(SIPTrunkXML.UsePaiForPrivacy, System.Convert.ToBoolean(sipLine.UsePaiForPrivacy) ? "true" : "false");
                // UseDomainForPai
                xtw.WriteElementString(SIPTrunkXML.UseDomainForPai, System.Convert.ToBoolean(sipLine.UseDomainForPai) ? "true" : "false");
                // SwapFromAndPai
                xtw.WriteElementString(SIPTrunkXML.SwapFromAndPai, System.Convert.ToBoolean(sipLine.SwapFromAndPai) ? "true" : "false");
                // CacheAuthCredentials
                xtw.WriteElementString(SIPTrunkXML.CacheAuthCredentials, System.Convert.ToBoolean(sipLine.CacheAuthCredentials) ? "true" : "false");
                // AllowEmptyInvite
                xtw.WriteElementString(SIPTrunkXML.AllowEmptyInvite, System.Convert.ToBoolean(sipLine.VoipFields.AllowEmptyInvite) ? "true" : "false");
                // UseEmptyReinvite
                xtw.WriteElementString(SIPTrunkXML.UseEmptyReinvite, System.Convert.ToBoolean(sipLine.VoipFields.UseEmptyReinvite) ? "true" : "false");
                // AllowToTagChange
                xtw.WriteElementString(SIPTrunkXML.AllowToTagChange, System.Convert.ToBoolean(sipLine.AllowToTagChange) ? "true" : "false");
                // SendSilenceSuppOff
                xtw.WriteElementString(SIPTrunkXML.SendSilenceSuppOff, System.Convert.ToBoolean(sipLine.VoipFields.SendSilenceSuppOff) ? "true" : "false");
                // ForceEarlyDirectMedia
                xtw.WriteElementString(SIPTrunkXML.ForceEarlyDirectMedia, System.Convert.ToBoolean(sipLine.VoipFields.ForceEarlyDirectMedia) ? "true" : "false");
                // IncludeQ850ReasonHeader
                xtw.WriteElementString(SIPTrunkXML.IncludeQ850ReasonHeader, System.Convert.ToBoolean(sipLine.IncludeQ850ReasonHeader) ? "true" : "false");
                // EmulateNotifyForRefer
                xtw.WriteElementString(SIPTrunkXML.EmulateNotifyForRefer, System.Convert.ToBoolean(sipLine.EmulateNotifyForRefer) ? "true" : "false");
                // NoReferIfUsingDiversion
                xtw.WriteElementString(SIPTrunkXML.NoReferIfUsingDiversion, System.Convert.ToBoolean(sipLine.NoReferIfUsingDiversion) ? "true" : "false");
                // ConnectPreservation
                xtw.WriteElementString(SIPTrunkXML.ConnectPreservation, sipLine.ConnectPreservation.Native.ToString());
                // PEarlyMediaSupport
                xtw.WriteElementString(SIPTrunkXML.PEarlyMediaSupport, sipLine.PEarlyMediaSupport.Native.ToString());
                // AllowDirectMediaPath
                xtw.WriteElementString(SIPTrunkXML.AllowDirectMediaPath, System.Convert.ToBoolean(sipLine.VoipFields.AllowDirectMediaPath) ? "true" : "false");
                // The element name comes from SIPTrunkXML.CallQueingTimeout, and the reader
                // matches the same constant, so writer and reader have to keep sharing it.
                xtw.WriteElementString(SIPTrunkXML.CallQueingTimeout, sipLine.CallQueingTimeout.ToString());
                // ServiceBusyResponse
                xtw.WriteElementString(SIPTrunkXML.ServiceBusyResponse, sipLine.ServiceBusyResponse.ToString());
                // OnNoUserResponseSend
                xtw.WriteElementString(SIPTrunkXML.OnNoUserResponseSend, sipLine.OnNoUserResponseSend.ToString());
                // SipSlicList  
                xtw.WriteElementString(SIPTrunkXML.SipSlicList, String.Join(",", sipLine.SipSlicList.ToArray()));

                // Each credential becomes its own SIPCredentials element with Expiry and
                // RegistrationRequired children. The reader consumes each block as a whole with
                // ReadOuterXml, so these children never reach the top-level RegistrationRequired
                // branch.
                foreach (ManagedCfgSIPTrunkParams cred in sipLine.SIPCredentialList)
                {
                    xtw.WriteStartElement(SIPTrunkXML.SIPCredentials);
                    xtw.WriteElementString(SIPTrunkXML.Expires, cred.Expires.ToString());
                    xtw.WriteElementString(SIPTrunkXML.RegistrationRequired, System.Convert.ToBoolean(cred.DoRegister) ? "true" : "false");
                    xtw.WriteEndElement();
                }
                // Closes the root element that is still open.
                xtw.WriteEndDocument();

                xtw.Close();
                bResult = true;
            }
            catch
            {
                // Any exception while writing ends here, and the caller keeps the dialog open.
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_CREATION_FAILED, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Fills a newly created SIP line from a template. Which elements are applied depends on
        /// whether the system is a partner system and on its version; elements that are gated out
        /// or unknown are skipped. Channels and credentials are replaced by lists built here and
        /// the line is updated. Returns false after a message on the first failure.
        /// </summary>
        private bool XMLToSIP(string filePath, ManagedCfgLine line)
        {
            bool bResult;

            try
            {
                ManagedCfgSIPLine sipLine = (ManagedCfgSIPLine)line;
                // Both lists replace the line's own lists at the end, so whatever the line held
                // before is dropped.
                ArrayList sipChannelList = new ArrayList();
                ArrayList sipCredentialList = new ArrayList();
                // Becomes true on partner systems after the first credential block, so later
                // blocks are not read.
                bool bSipCredentialsReadCompleted = false;

                string element;
                XmlReader xmlReader = XmlReader.Create(filePath);
                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            element = xmlReader.Name;
                            if (element == SIPTrunkXML.TemplateType)
                            {
                                // A template of another kind stops the import before any value is
                                // applied; the caller then deletes the new line.
                                if (xmlReader.ReadElementContentAsString() != "SIPTrunk")
                                {
                                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_INVALID_TYPE, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    bResult = false;
                                    return bResult;
                                }
                            }
                            else if (element == SIPTrunkXML.DescriptiveName)
                            {
                                // The name is applied only on partner systems; otherwise the
                                // placeholder name set in AddNewSIPLine stays, and the element is
                                // skipped.
                                if (ManagedCfgSystem.PartnerSystem)
                                {
                                    ((ManagedCfgLine)sipLine).telephone_number = xmlReader.ReadElementContentAsString();
                                }
                                continue;
                            }
                            else if (element == SIPTrunkXML.ITSPDomainName)
                            {
                                string ITSPDomainName = xmlReader.ReadElementContentAsString();
                                sipLine.ITSPName = ITSPDomainName;
                                continue;
                            }
                            else if (element == SIPTrunkXML.SendCallerID)
                            {
                                ManagedSIPCallerIDMethod sendCallerId = new ManagedSIPCallerIDMethod();
                                sendCallerId.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(SIPCallerIDMethod)));
                                sipLine.SendCallerID = sendCallerId;
                                continue;
                            }
                            else if (element == SIPTrunkXML.ReferSupport)
                            {
                                sipLine.ReferSupported = bool.Parse(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == SIPTrunkXML.ReferSupportIncoming)
                            {
                                sipLine.ReferIncoming = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == SIPTrunkXML.ReferSupportOutgoing)
                            {
                                sipLine.ReferOutgoing = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (!ManagedCfgSystem.PartnerSystem && element == SIPTrunkXML.RegistrationRequired)
                            {
                                if (!MainForm.Instance.CurrentSystem.Version61AndHigher)
                                {
                                    sipLine.RegRequired = bool.Parse(xmlReader.ReadElementContentAsString());
                                }
                                continue;
                            }
                            else if (element == SIPTrunkXML.UseTelURI)
                            {
                                sipLine.UseTelURI = bool.Parse(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            // Non-partner systems, and partner systems on 8.0 or later, accept the
                            // routing and association group below.
                            if (!ManagedCfgSystem.PartnerSystem || (ManagedCfgSystem.PartnerSystem && MainForm.Instance.CurrentSystem.Version8AndHigher))
                            {
                                if (element == SIPTrunkXML.CheckOOS)
                                {
                                    sipLine.CheckOutOfService = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.CallRoutingMethod)
                                {
                                    sipLine.CallRoutingMethod = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.AssociationMethod && MainForm.Instance.CurrentSystem.Version7AndHigher)
                                {
                                    ManagedAssociationMethod assocMethod = new ManagedAssociationMethod();
                                    assocMethod.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(AssociationMethodId)));
                                    sipLine.AssociationMethod = assocMethod;
                                    continue;
                                }
                                else if (element == SIPTrunkXML.LineNamePriority)
                                {
                                    ManagedLineNamePriority linePriority = new ManagedLineNamePriority();
                                    linePriority.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(LineNamePriorityId)));
                                    sipLine.LineNamePriority = linePriority;
                                    continue;
                                }
                            }
                            // These header and privacy settings are applied only on 8.1 or later.
                            if (MainForm.Instance.CurrentSystem.Version81AndHigher)
                            {
                                if (element == SIPTrunkXML.UpdateSupport)
                                {
                                    ManagedUpdateSupport updateSupport = new ManagedUpdateSupport();
                                    updateSupport.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(UpdateSupportId)));
                                    sipLine.UpdateSupport = updateSupport;
                                    continue;
                                }
                                else if (element == SIPTrunkXML.URIType)
                                {
                                    ManagedURITypeId uriType = new ManagedURITypeId();
                                    uriType.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(SIPURIType)));
                                    sipLine.URIType = uriType;
                                    continue;
                                }
                                else if (element == SIPTrunkXML.UserAgentServerHeader)
                                {
                                    string userAgentServerHeader = xmlReader.ReadElementContentAsString();
                                    sipLine.UserAgentServerHeader = userAgentServerHeader;
                                    continue;
                                }
                                else if (element == SIPTrunkXML.CallerIDfromFromheader)
                                {
                                    sipLine.CallerIDfromFromheader = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.PerformUserLevelPrivacy)
                                {
                                    sipLine.PerformUserLevelPrivacy = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                            }
                            // Originator number is applied only on non-partner systems.
                            if (!ManagedCfgSystem.PartnerSystem && element == SIPTrunkXML.OriginatorNumber)
                            {
                                sipLine.OriginatorNumber = xmlReader.ReadElementContentAsString();
                                continue;
                            }
                            if (element == SIPTrunkXML.ITSPProxy)
                            {
                                sipLine.Proxy = xmlReader.ReadElementContentAsString();
                                continue;
                            }
                            else if (element == SIPTrunkXML.LayerFourProtocol)
                            {
                                ManagedSIPProtocol layerTransport = new ManagedSIPProtocol();
                                layerTransport.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(SIPProtocol)));

                                sipLine.Protocol = layerTransport;
                                continue;
                            }
                            else if (element == SIPTrunkXML.SendPort)
                            {
                                // Ports are parsed as UInt32; a negative value or a value above
                                // 4294967295 throws and aborts the import.
                                sipLine.SendPort = System.Convert.ToUInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == SIPTrunkXML.ListenPort)
                            {
                                sipLine.ListenPort = System.Convert.ToUInt32(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == SIPTrunkXML.DNSServerOne)
                            {
                                // IPAddress.Parse throws FormatException on empty or malformed
                                // text, which fails the whole import.
                                IPAddress dnsServerOne = IPAddress.Parse(xmlReader.ReadElementContentAsString());
                                sipLine.DNSServer = dnsServerOne;
                                continue;
                            }
                            // The second DNS server is applied only on non-partner systems.
                            if (!ManagedCfgSystem.PartnerSystem)
                            {
                                if (element == SIPTrunkXML.DNSServerTwo)
                                {
                                    IPAddress DNSTwo = IPAddress.Parse(xmlReader.ReadElementContentAsString());
                                    sipLine.DNSServer2 = DNSTwo;
                                    continue;
                                }
                            }
                            if (element == SIPTrunkXML.CallsRouteViaRegistrar)
                            {
                                sipLine.TieCallsToRegistrar = bool.Parse(xmlReader.ReadElementContentAsString());
                            }
                            else if (element == SIPTrunkXML.SeparateRegistrar)
                            {
                                sipLine.SeparateRegistrar = xmlReader.ReadElementContentAsString();
                                continue;
                            }
                            if (element == SIPTrunkXML.CompressionMode)
                            {
                                VoiceCompInfo compress = new VoiceCompInfo();
                                compress.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(VoiceCompression)));
                                (((ManagedCfgLine)sipLine).VoipFields).Compression = compress;

                                continue;
                            }
                            else if (element == SIPTrunkXML.UseAdvVoiceCodecPrefs)
                            {
                                sipLine.VoipFields.UseAdvVoiceCodecPrefs = bool.Parse(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == SIPTrunkXML.AdvCodecPref)
                            {
                                // Each comma-separated token is turned into a codec id through
                                // SetValue on its text; the list replaces the line's preference
                                // list.
                                ArrayList codecprefs = new ArrayList();
                                string[] prefs = xmlReader.ReadElementContentAsString().Split(',');
                                foreach (string pref in prefs)
                                {
                                    ManagedVoiceCompId codecpref = new ManagedVoiceCompId();
                                    codecpref.SetValue(pref);
                                    codecprefs.Add(codecpref);
                                }
                                sipLine.VoipFields.AdvCodecPref = codecprefs;
                                continue;
                            }
                            // Call initiation timeout follows the same partner and version rule as
                            // the routing group above.
                            if (!ManagedCfgSystem.PartnerSystem || (ManagedCfgSystem.PartnerSystem && MainForm.Instance.CurrentSystem.Version8AndHigher))
                            {
                                if (element == SIPTrunkXML.CallInitiationTimeout)
                                {
                                    sipLine.VoipFields.CallTimeout = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                            }
                            if (element == SIPTrunkXML.DTMFSupport)
                            {
                                ManagedDtmfSuport dtmfSuport = new ManagedDtmfSuport();
                                dtmfSuport.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(ManagedDtmfSuportEnum)));
                                
                                sipLine.VoipFields.DTMFSupport = dtmfSuport;
                                continue;
                            }
                            else if (element == SIPTrunkXML.VoipSilenceSupression)
                            {
                                (((ManagedCfgLine)sipLine).VoipFields).SilenceSuppression = bool.Parse(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == SIPTrunkXML.ReinviteSupported)
                            {
                                sipLine.VoipFields.RenegotiationSupported = bool.Parse(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            if (!ManagedCfgSystem.PartnerSystem || (ManagedCfgSystem.PartnerSystem && MainForm.Instance.CurrentSystem.Version8AndHigher))
                            {
                                // A bad fax transport value is only traced and the import
                                // continues without it, unlike the other elements, which abort the
                                // whole import on a bad value.
                                try
                                {
                                    if (element == SIPTrunkXML.FaxTransportSupport && MainForm.Instance.CurrentSystem.Version7AndHigher)
                                    {
                                        FAXMethodTypeId faxMethod = new FAXMethodTypeId();
                                        faxMethod.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(FAXMethod)));
                                        sipLine.VoipFields.FaxTransportMethod = faxMethod;
                                        faxMethod = null;
                                        
                                        continue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Trace.WriteLine(ex.StackTrace.ToString());
                                }
                            }
                            if (element == SIPTrunkXML.UseOffererPrefferedCodec)
                            {
                                sipLine.VoipFields.UseOfferersCodec = bool.Parse(xmlReader.ReadElementContentAsString());
                                continue;
                            }
                            else if (element == SIPTrunkXML.CodecLockdown)
                            {
                                // Codec lockdown needs 7.0 or later and 100rel support needs 8.0
                                // or later; on older systems the element is skipped.
                                if (MainForm.Instance.CurrentSystem.Version7AndHigher)
                                {
                                    sipLine.VoipFields.CodecLockdown = bool.Parse(xmlReader.ReadElementContentAsString());
                                }
                                continue;
                            }
                            else if (element == SIPTrunkXML.Rel100Supported)
                            {
                                if (MainForm.Instance.CurrentSystem.Version8AndHigher)
                                {
                                    sipLine.VoipFields.Rel100Supported = bool.Parse(xmlReader.ReadElementContentAsString());
                                }
                                continue;
                            }
                            // Everything in this block, the T.38 fax settings and the later SIP
                            // options, is applied only on non-partner systems and ignored on
                            // partner systems.
                            if (!ManagedCfgSystem.PartnerSystem)
                            {
                                if (element == SIPTrunkXML.T38FaxVersion)
                                {
                                    sipLine.T38FaxFields.T38FaxVersion = System.Convert.ToByte(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.Transport)
                                {
                                    ManagedFaxTransport faxTransport = new ManagedFaxTransport();
                                    faxTransport.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(MFaxTransport)));
                                    sipLine.T38FaxFields.FaxTransport = faxTransport;
                                    continue;
                                }
                                else if (element == SIPTrunkXML.LowSpeed)
                                {
                                    sipLine.T38FaxFields.RedundancyLowSpeed = System.Convert.ToByte(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.HighSpeed)
                                {
                                    sipLine.T38FaxFields.RedundancyHighSpeed = System.Convert.ToByte(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.TCFMethod)
                                {
                                    ManagedTCFMethod tcfMethod = new ManagedTCFMethod();
                                    tcfMethod.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(MTCFMethod)));
                                    sipLine.T38FaxFields.TCFMethod = tcfMethod;
                                    continue;
                                }
                                else if (element == SIPTrunkXML.MaxBitRate)
                                {
                                    ManagedMaxFaxRate maxFaxRate = new ManagedMaxFaxRate();
                                    maxFaxRate.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(MMaxFaxRate)));
                                    sipLine.T38FaxFields.MaxFaxRate = maxFaxRate;
                                    continue;
                                }
                                else if (element == SIPTrunkXML.EflagStartTimer)
                                {
                                    sipLine.T38FaxFields.EflagStartTimer = System.Convert.ToUInt32(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.EflagStopTimer)
                                {
                                    sipLine.T38FaxFields.EflagStopTimer = System.Convert.ToUInt32(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.UseDefaultValues)
                                {
                                    sipLine.T38FaxFields.Defaulted = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.ScanLineFixup)
                                {
                                    sipLine.T38FaxFields.ScanLineFixup = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.TFOPEnhancement)
                                {
                                    sipLine.T38FaxFields.TopEnhancement = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.DisableT30ECM)
                                {
                                    sipLine.T38FaxFields.DisableT30ECM = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.DisableEflagsForFirstDIS)
                                {
                                    sipLine.T38FaxFields.DisableEFlagsForFirstDis = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.DisableT30MRCompression)
                                {
                                    sipLine.T38FaxFields.DisableT30MR = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.NSFOverride)
                                {
                                    sipLine.T38FaxFields.NSFOveride = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.Sdend302MovedTemporarily)
                                {
                                    sipLine.Sdend302MovedTemporarily = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                else if (element == SIPTrunkXML.OutgoingReferBlindTransfer)
                                {
                                    sipLine.OutgoingReferBlindTransfer = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.SessionExpiryTimer)
                                {
                                    // The timer is parsed as UInt16 and then widened, so only 0 to
                                    // 65535 is accepted; larger values throw OverflowException and
                                    // fail the import.
                                    sipLine.SessionExpiryTimer = (UInt32)System.Convert.ToUInt16(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.SupressDnsSrvLookups)
                                {
                                    sipLine.SupressDnsSrvLookups = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.UsePhoneContext)
                                {
                                    sipLine.UsePhoneContext = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.AddUserEqualsPhone)
                                {
                                    sipLine.AddUserEqualsPhone = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.UsePlusForInternational)
                                {
                                    sipLine.UsePlusForInternational = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.UsePaiForPrivacy)
                                {
                                    sipLine.UsePaiForPrivacy = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.UseDomainForPai)
                                {
                                    sipLine.UseDomainForPai = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.SwapFromAndPai)
                                {
                                    sipLine.SwapFromAndPai = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.CacheAuthCredentials)
                                {
                                    sipLine.CacheAuthCredentials = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.AllowEmptyInvite)
                                {
                                    sipLine.VoipFields.AllowEmptyInvite = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.UseEmptyReinvite)
                                {
                                    sipLine.VoipFields.UseEmptyReinvite = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.AllowToTagChange)
                                {
                                    sipLine.AllowToTagChange = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.SendSilenceSuppOff)
                                {
                                    sipLine.VoipFields.SendSilenceSuppOff = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.ForceEarlyDirectMedia)
                                {
                                    sipLine.VoipFields.ForceEarlyDirectMedia = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.IncludeQ850ReasonHeader)
                                {
                                    sipLine.IncludeQ850ReasonHeader = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.EmulateNotifyForRefer)
                                {
                                    sipLine.EmulateNotifyForRefer = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.NoReferIfUsingDiversion)
                                {
                                    sipLine.NoReferIfUsingDiversion = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.ConnectPreservation)
                                {
                                    ManagedConnPreservation connPreser = new ManagedConnPreservation();
                                    connPreser.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(ConnPreservation)));
                                    sipLine.ConnectPreservation = connPreser;
                                    continue;
                                }
                                if (element == SIPTrunkXML.PEarlyMediaSupport)
                                {
                                    ManagedSipPEarlyMediaSuppType sipPEarlyMediaSuppType = new ManagedSipPEarlyMediaSuppType();
                                    sipPEarlyMediaSuppType.SetValue(this.FromEnumString(xmlReader.ReadElementContentAsString(), typeof(SipPEarlyMediaSupp)));
                                    sipLine.PEarlyMediaSupport = sipPEarlyMediaSuppType;
                                    continue;
                                }
                                if (element == SIPTrunkXML.AllowDirectMediaPath)
                                {
                                    ((ManagedCfgLine)sipLine).VoipFields.AllowDirectMediaPath = bool.Parse(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.CallQueingTimeout)
                                {
                                    sipLine.CallQueingTimeout = System.Convert.ToUInt32(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.ServiceBusyResponse)
                                {
                                    sipLine.ServiceBusyResponse = System.Convert.ToString(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                                if (element == SIPTrunkXML.OnNoUserResponseSend)
                                {
                                    sipLine.OnNoUserResponseSend = System.Convert.ToInt32(xmlReader.ReadElementContentAsString());
                                    continue;
                                }
                            }
                          
                            // The list is split on commas into plain strings; an empty element
                            // gives a list holding one empty string.
                            if (element == SIPTrunkXML.SipSlicList)
                            {
                                char[] StringDelimiterComma = new char[] { ',' };
                                string[] strlist = xmlReader.ReadElementContentAsString().Split(StringDelimiterComma);
                                ArrayList slicList = new ArrayList();
                                foreach (string s in strlist)
                                {
                                    slicList.Add(s);
                                }
                                sipLine.SipSlicList = slicList;
                            }
                            else if (element == (SIPTrunkXML.SIPCredentials) && !bSipCredentialsReadCompleted)
                            {

                                // ReadOuterXml returns the whole credential element's markup and
                                // moves the reader past it; the markup is loaded into its own
                                // document so ReadSIPCredentials can look up its children by tag
                                // name.
                                string outerXml = xmlReader.ReadOuterXml();
                                XmlDocument document = new XmlDocument();
                                XmlTextReader reader = new XmlTextReader(outerXml, XmlNodeType.Document, null);
                                document.Load(reader);
                                ManagedCfgSIPTrunkParams cred = this.ReadSIPCredentials(document);
                                if (cred != null)
                                {
                                    sipCredentialList.Add(cred);
                                }

                                // Code to skip the remaining SIPCredentials elements, since we only support one entry.
                                if (ManagedCfgSystem.PartnerSystem)
                                {
                                    // On partner systems the flag stops any later credential
                                    // blocks from being read. Their children are then met as
                                    // ordinary elements and skipped, so only the first credential
                                    // is used.
                                    bSipCredentialsReadCompleted = true;
                                }
                                continue;
                            }
                            // Leaves the switch for elements that match no branch; the loop goes
                            // on with the next node.
                            break;
                    }
                }
                // No branch adds to sipChannelList, so the line ends up with an empty channel
                // list.
                sipLine.Channels = sipChannelList;
                // The default credential created by AddNewSIPLine is replaced by the parsed list,
                // which stays empty when the template has no credential blocks.
                sipLine.SIPCredentialList = sipCredentialList;
                // SIP import always calls Update, whatever the current view.
                sipLine.Update();
                bResult = true;
            }
            catch
            {
                // Any parse, overflow or file failure ends here; the import handler then removes
                // and deletes the new line.
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_CREATE_SIP_FAILED, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bResult = false;
            }
            return bResult;
        }

        private bool IsValidDomainName(string domainName)
        {
            if (ManagedCfgSystem._partnerSystem)
            {
                foreach (ManagedCfgSIPLine sipLine in this.Lines)
                {
                    if (sipLine.ITSPName == domainName)
                        return false;
                }
            }
            return true;
        }

        private ManagedSIPChannel ReadSIPChannels(XmlDocument doc, ManagedCfgSIPLine line)
        {
            ManagedSIPChannel channel = new ManagedSIPChannel(MainForm.Instance.CurrentSystem);

            if (!ManagedCfgSystem.PartnerSystem)
            {
                channel.Name = GetFirstChildValue(doc.GetElementsByTagName("LocalURI"));
                channel.Contact = GetFirstChildValue(doc.GetElementsByTagName("Contact"));
                channel.DisplayName = GetFirstChildValue(doc.GetElementsByTagName("DisplayName"));
                channel.RegIndex = System.Convert.ToInt32(GetFirstChildValue(doc.GetElementsByTagName("Registration")));
                channel.IncomingGroupID = System.Convert.ToInt32(GetFirstChildValue(doc.GetElementsByTagName("IncomingGroup")));
                channel.OutGoingGroupID = System.Convert.ToInt32(GetFirstChildValue(doc.GetElementsByTagName("OutgoingGroup")));
                channel.NumChannels = System.Convert.ToInt32(GetFirstChildValue(doc.GetElementsByTagName("MaxCallsPerChannels")));
            }
            channel.PAIName = GetFirstChildValue(doc.GetElementsByTagName("PAI"));
            channel.LineNumber = line.line_number;
 
            channel.Update();

            return channel;
        }

        /// <summary>
        /// Builds one credential from the first RegistrationRequired and the first Expiry element
        /// in doc. A missing element makes the list index return null and throws
        /// NullReferenceException; an empty one gives "", which bool.Parse and Convert.ToUInt32
        /// reject. Both failures reach the catch in XMLToSIP.
        /// </summary>
        private ManagedCfgSIPTrunkParams ReadSIPCredentials(XmlDocument doc)
        {
            ManagedCfgSIPTrunkParams cred = new ManagedCfgSIPTrunkParams();
            cred.DoRegister = bool.Parse(GetFirstChildValue(doc.GetElementsByTagName("RegistrationRequired")));
            cred.Expires = System.Convert.ToUInt32(GetFirstChildValue(doc.GetElementsByTagName("Expiry")));

            return cred;
        }

        /// <summary>
        /// Returns the value of the first node's first child, which for an element holding only
        /// text is that text; for example, &lt;Expiry&gt;3600&lt;/Expiry&gt; gives "3600". An
        /// element with no children gives an empty string.
        /// </summary>
        private string GetFirstChildValue(XmlNodeList elemList)
        {
            if (elemList[0].FirstChild != null)
            {
                return elemList[0].FirstChild.Value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Enum.Parse accepts a case-sensitive member name or a numeric string, and throws
        /// ArgumentException on anything else. The unboxing cast to int works only for enums whose
        /// underlying type is int.
        /// </summary>
        private int FromEnumString(string value, Type enumClass)
        {
            return (int)Enum.Parse(enumClass, value);
        }
        
        /// <summary>
        /// Creates a SIP line record with a single default credential, a line number, placeholder
        /// names and an unset proxy address, then adds it to Lines and to SystemLines when that
        /// list exists. XMLToSIP fills it in afterwards.
        /// </summary>
        private ManagedCfgSIPLine AddNewSIPLine()
        {
            // This local uses the current system and hides the system field, so the new record
            // belongs to the current system and not to the one passed to the constructor.
            ManagedCfgSystem system = MainForm.Instance.CurrentSystem;
            // Create the new line record
            ManagedCfgSIPLine sipLine = (ManagedCfgSIPLine)system.NewItem(ManagedRecord.ManagedRecordType.CfgLine, ManagedRecord.ManagedRecordSubType.LineSIP);
            // Create new SIP Credential Item with Default Values.
            ManagedCfgSIPTrunkParams cred = new ManagedCfgSIPTrunkParams();
            // The line gets one credential straight away; XMLToSIP later replaces the whole
            // credential list with the one read from the template.
            ArrayList sch = new ArrayList();
            sch.Add(cred);
            sipLine.SIPCredentialList = sch;

            if (ManagedCfgSystem.PartnerSystem)
            {
                if (system.GetRecordCount(ManagedRecord.ManagedRecordType.CfgLine) > 0)
                {
                    sipLine.line_number = GetMaxLineNumber() + 1;
                }
                else
                {
                    sipLine.line_number = 1;
                }
            }
            else
            {
                sipLine.line_number = sipLine.FindNextFreeID(system.GetBaseLineNumber());
            }
            // Telephone number, ITSP name and the credential's user name and password all start as
            // the localised placeholder text, so they are visibly unset until a template or the
            // user replaces them.
            sipLine.telephone_number = LocalisedString.GetString("NEW_ITEM");
            // Set this line's SIP name
            sipLine.ITSPName = LocalisedString.GetString("NEW_ITEM");

            // Set This cred's user name and password to "New Item"
            cred.Username = LocalisedString.GetString("NEW_ITEM");
            cred.Password = LocalisedString.GetString("NEW_ITEM");

        
            // Start with an unset proxy / gateway address
            ((ManagedCfgBaseVoIP)sipLine.VoipFields).IPAddr = ManagedAssistant.StringToIPAddress("0.0.0.0");

            // Add the new line to the list
            Lines.Add(sipLine);
            // SystemLines may be null; then only Lines receives the new line.
            if (SystemLines != null)
            {
                SystemLines.Add(sipLine);
            }
            
            return sipLine;
        }
        /// <summary>
        /// Scans as many entries of the current system's Lines() as its record count reports and
        /// returns the largest line number, or 0 when Lines() is null or holds none. Every entry is
        /// cast to ManagedCfgLine.
        /// </summary>
        public int GetMaxLineNumber()
        {
            int maxLineNumber = 0;

            if (MainForm.Instance.CurrentSystem.Lines() != null)
            {
                for (int i = 0; i < MainForm.Instance.CurrentSystem.GetRecordCount(ManagedRecord.ManagedRecordType.CfgLine); i++)
                {
                    if (((ManagedCfgLine)(MainForm.Instance.CurrentSystem.Lines()[i])).line_number > maxLineNumber)
                    {
                        maxLineNumber = ((ManagedCfgLine)(MainForm.Instance.CurrentSystem.Lines()[i])).line_number;
                    }
                }
            }
            return maxLineNumber;
        }
        #endregion


        /// <summary>
        /// Returns the kind segment used in file names, in the file filters and as the template
        /// kind. Any other mode returns an empty string, which makes the filters match every name
        /// containing an underscore.
        /// </summary>
        private string GetTemplateFileName()
        {
            switch (templateMode)
            {
                case SETemplateMode.Analog:
                    return "AnalogueTrunk";
                case SETemplateMode.SIP:
                    return "SIPTrunk";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Element names shared by AnalogToXML and XMLToAnalog; changing a value makes templates
        /// written before the change unreadable for that field.
        /// </summary>
        private class AnalogTrunkXML
        {
            public const string Template = "Template";
            public const string TemplateType = "TemplateType";
            public const string Version = "Version";
            public const string SystemLocale = "SystemLocale";
            public const string RingPersistency = "RingPersistency";
            public const string RingOffMaximum = "RingOffMaximum";
            public const string FlashPulseWidth = "FlashPulseWidth";
            public const string AwaitDialTone = "AwaitDialTone";
            public const string IntermediateDigitPause = "IntermediateDigitPause";
            public const string LongCLILine = "LongCLILine";
            public const string ModemPermitted = "ModemPermitted";
            public const string ModemEnabled = "ModemEnabled";
            public const string MainsHumFilterFrequency = "MainsHumFilterFrequency";
            public const string EchoCancellation = "EchoCancellation";
            public const string GainAToD = "GainAToD";
            public const string GainDToA = "GainDToA";
            public const string DTMFMark = "DTMFMark";
            public const string DTMFSpace = "DTMFSpace";
            public const string PulseWidthOn = "PulseWidthOn";
            public const string PulseWidthOff = "PulseWidthOff";
            public const string VoiceRecording = "VoiceRecording";
            public const string LineImpedance = "LineImpedance";
            public const string DTMFClidMode = "DTMFClidMode";
            public const string DTMFCLIDStartDigit = "DTMFCLIDStartDigit";
            public const string DTMFCLIDEndDigit = "DTMFCLIDEndDigit";
            public const string OffHookReversal = "OffHookReversal";
            public const string DisconnectClear = "DisconnectClear";
            public const string DisconnectClearUnits = "DisconnectClearUnits";
            public const string SecondaryDialTone = "SecondaryDialTone";
            public const string SecondaryDialToneAwaitTime = "SecondaryDialToneAwaitTime";
            public const string SecondaryDialToneAfterNDigit = "SecondaryDialToneAfterNDigit";
            public const string SecondaryDialToneMatchingDigits = "SecondaryDialToneMatchingDigits";
            public const string BusyToneDetectionType = "BusyToneDetectionType";
            public const string SingleFrequency = "SingleFrequency";
            public const string FirstToneFreq = "FirstToneFreq";
            public const string SecondToneFreq = "SecondToneFreq";
            public const string OnPeriodCadence = "OnPeriodCadence";
            public const string OffPeriodCadence = "OffPeriodCadence";
        }

        /// <summary>
        /// Element names shared by SIPToXML and XMLToSIP. RegistrationRequired is used both at top
        /// level and inside each SIPCredentials block.
        /// </summary>
        private class SIPTrunkXML
        {
            public const string Template = "Template";
            public const string TemplateType = "TemplateType";
            public const string Version = "Version";
            public const string SystemLocale = "SystemLocale";
            public const string DescriptiveName = "DescriptiveName";
            public const string ITSPDomainName = "ITSPDomainName";
            public const string SendCallerID = "SendCallerID";
            public const string ReferSupport = "ReferSupport";
            public const string ReferSupportIncoming = "ReferSupportIncoming";
            public const string ReferSupportOutgoing = "ReferSupportOutgoing";
            public const string RegistrationRequired = "RegistrationRequired";
            public const string UseTelURI = "UseTelURI";
            public const string CheckOOS = "CheckOOS";
            public const string CallRoutingMethod = "CallRoutingMethod";
            public const string OriginatorNumber = "OriginatorNumber";
            public const string AssociationMethod = "AssociationMethod";
            public const string LineNamePriority = "LineNamePriority";
            public const string UpdateSupport = "UpdateSupport";
            public const string URIType = "URIType";
            public const string UserAgentServerHeader = "UserAgentServerHeader";
            public const string CallerIDfromFromheader = "CallerIDfromFromheader";
            public const string PerformUserLevelPrivacy = "PerformUserLevelPrivacy";
            public const string ITSPProxy = "ITSPProxy";
            public const string LayerFourProtocol = "LayerFourProtocol";
            public const string SendPort = "SendPort";
            public const string ListenPort = "ListenPort";
            public const string DNSServerOne = "DNSServerOne";
            public const string DNSServerTwo = "DNSServerTwo";
            public const string CallsRouteViaRegistrar = "CallsRouteViaRegistrar"; 
            public const string SeparateRegistrar = "SeparateRegistrar";
            public const string CompressionMode = "CompressionMode";
            public const string UseAdvVoiceCodecPrefs = "UseAdvVoiceCodecPrefs";
            public const string AdvCodecPref = "AdvCodecPref";
            public const string CallInitiationTimeout = "CallInitiationTimeout";
            public const string DTMFSupport = "DTMFSupport";
            public const string VoipSilenceSupression = "VoipSilenceSupression";
            public const string ReinviteSupported = "ReinviteSupported";
            public const string FaxTransportSupport = "FaxTransportSupport";
            public const string UseOffererPrefferedCodec = "UseOffererPrefferedCodec";
            public const string CodecLockdown = "CodecLockdown";
            public const string Rel100Supported = "Rel100Supported";
            public const string T38FaxVersion = "T38FaxVersion";
            public const string Transport = "Transport";
            public const string LowSpeed = "LowSpeed";
            public const string HighSpeed = "HighSpeed";
            public const string TCFMethod = "TCFMethod";
            public const string MaxBitRate = "MaxBitRate";            
            public const string EflagStartTimer = "EflagStartTimer";
            public const string EflagStopTimer = "EflagStopTimer";
            public const string UseDefaultValues = "UseDefaultValues";
            public const string ScanLineFixup = "ScanLineFixup";
            public const string TFOPEnhancement = "TFOPEnhancement";
            public const string DisableT30ECM = "DisableT30ECM";
            public const string DisableEflagsForFirstDIS = "DisableEflagsForFirstDIS";
            public const string DisableT30MRCompression = "DisableT30MRCompression";
            public const string NSFOverride = "NSFOverride";
            public const string Sdend302MovedTemporarily = "Sdend302MovedTemporarily";
            public const string OutgoingReferBlindTransfer = "OutgoingReferBlindTransfer";
            public const string SessionExpiryTimer = "SessionExpiryTimer";
            public const string SupressDnsSrvLookups = "SupressDnsSrvLookups";
            public const string UsePhoneContext = "UsePhoneContext";
            public const string AddUserEqualsPhone = "AddUserEqualsPhone";
            public const string UsePlusForInternational = "UsePlusForInternational";
            public const string UsePaiForPrivacy = "UsePaiForPrivacy";
            public const string UseDomainForPai = "UseDomainForPai";
            public const string SwapFromAndPai = "SwapFromAndPai";
            public const string CacheAuthCredentials = "CacheAuthCredentials";
            public const string AllowEmptyInvite = "AllowEmptyInvite";
            public const string UseEmptyReinvite = "UseEmptyReinvite";
            public const string AllowToTagChange = "AllowToTagChange";
            public const string SendSilenceSuppOff = "SendSilenceSuppOff";
            public const string ForceEarlyDirectMedia = "ForceEarlyDirectMedia";
            public const string IncludeQ850ReasonHeader = "IncludeQ850ReasonHeader";
            public const string EmulateNotifyForRefer = "EmulateNotifyForRefer";
            public const string NoReferIfUsingDiversion = "NoReferIfUsingDiversion";
            public const string ConnectPreservation = "ConnectPreservation";
            public const string PEarlyMediaSupport = "PEarlyMediaSupport";
            public const string AllowDirectMediaPath = "AllowDirectMediaPath";
            public const string CallQueingTimeout = "CallQue-u-ingTimeout";
            public const string ServiceBusyResponse = "ServiceBusyResponse";
            public const string OnNoUserResponseSend = "OnNoUserResponseSend";
            public const string SipSlicList = "SipSlicList";
            public const string SIPCredentials = "SIPCredentials";
            /// <summary>
            /// The text "Expiry" must stay equal to the literal that ReadSIPCredentials looks up,
            /// just as RegistrationRequired must match its literal there.
            /// </summary>
            public const string Expires = "Expiry";
            
        }
        
        #endregion

        #region Protected methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base class releases
            // the controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Protected methods

        #region Windows Form Designer generated code
        private Label lblLocale;
        private Label lblCountry;
        private Label lblSP;
        private TableLayoutPanel tableLayoutPanel1;
        private ComboBox cmbLocale;
        private ComboBox cmbCountry;
        /// <summary>
        /// Provider combo; its text, index and value change events all run
        /// CheckAllConditionsForExport. Its style is set by the constructor for each operation.
        /// </summary>
        private ComboBox cmbSP;
        private Button btnImportExport;
        private Button btnCancel;
        private Label lblSelectRecords;
        /// <summary>
        /// Check-box list of lines; ticks decide which analogue lines receive the template, and
        /// each item's Tag holds its line object.
        /// </summary>
        private ListView lstTrunks;
        private ColumnHeader colLineNumber;
        private ColumnHeader colLineType;
        private Label lblNumTrunks;
        /// <summary>
        /// Number of SIP lines to create on import, limited by the designer to 1 through 10 and
        /// starting at 1.
        /// </summary>
        private NumericUpDown numSIPTrunks;
        /// <summary>
        /// Display-all switch; its change handler rebuilds the country and provider lists.
        /// </summary>
        private CheckBox chkDisplayAll;

        /// <summary>
        /// Creates and lays out the controls from resources and wires their event handlers. The
        /// Cancel button carries DialogResult.Cancel, so it closes the modal dialog without a click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExportSETemplateDlg));
            this.lblLocale = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblSP = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectRecords = new System.Windows.Forms.Label();
            this.lstTrunks = new System.Windows.Forms.ListView();
            this.colLineNumber = new System.Windows.Forms.ColumnHeader();
            this.colLineType = new System.Windows.Forms.ColumnHeader();
            this.cmbLocale = new System.Windows.Forms.ComboBox();
            this.cmbCountry = new System.Windows.Forms.ComboBox();
            this.cmbSP = new System.Windows.Forms.ComboBox();
            this.lblNumTrunks = new System.Windows.Forms.Label();
            this.numSIPTrunks = new System.Windows.Forms.NumericUpDown();
            this.chkDisplayAll = new System.Windows.Forms.CheckBox();
            this.btnImportExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSIPTrunks)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLocale
            // 
            resources.ApplyResources(this.lblLocale, "lblLocale");
            this.lblLocale.Name = "lblLocale";
            // 
            // lblCountry
            // 
            resources.ApplyResources(this.lblCountry, "lblCountry");
            this.lblCountry.Name = "lblCountry";
            // 
            // lblSP
            // 
            resources.ApplyResources(this.lblSP, "lblSP");
            this.lblSP.Name = "lblSP";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lblLocale, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCountry, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSP, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSelectRecords, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lstTrunks, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.cmbLocale, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbCountry, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbSP, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNumTrunks, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.numSIPTrunks, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkDisplayAll, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnImportExport, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 5, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblSelectRecords
            // 
            resources.ApplyResources(this.lblSelectRecords, "lblSelectRecords");
            this.tableLayoutPanel1.SetColumnSpan(this.lblSelectRecords, 4);
            this.lblSelectRecords.Name = "lblSelectRecords";
            // 
            // lstTrunks
            // 
            this.lstTrunks.CheckBoxes = true;
            this.lstTrunks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLineNumber,
            this.colLineType});
            this.tableLayoutPanel1.SetColumnSpan(this.lstTrunks, 4);
            resources.ApplyResources(this.lstTrunks, "lstTrunks");
            this.lstTrunks.GridLines = true;
            this.lstTrunks.Name = "lstTrunks";
            this.tableLayoutPanel1.SetRowSpan(this.lstTrunks, 2);
            this.lstTrunks.UseCompatibleStateImageBehavior = false;
            this.lstTrunks.View = System.Windows.Forms.View.Details;
            this.lstTrunks.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstTrunks_ItemChecked);
            // 
            // colLineNumber
            // 
            resources.ApplyResources(this.colLineNumber, "colLineNumber");
            // 
            // colLineType
            // 
            resources.ApplyResources(this.colLineType, "colLineType");
            // 
            // cmbLocale
            // 
            resources.ApplyResources(this.cmbLocale, "cmbLocale");
            this.tableLayoutPanel1.SetColumnSpan(this.cmbLocale, 2);
            this.cmbLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocale.FormattingEnabled = true;
            this.cmbLocale.Name = "cmbLocale";
            // 
            // cmbCountry
            // 
            resources.ApplyResources(this.cmbCountry, "cmbCountry");
            this.tableLayoutPanel1.SetColumnSpan(this.cmbCountry, 2);
            this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.SelectedIndexChanged += new System.EventHandler(this.cmbCountry_SelectedIndexChanged);
            // 
            // cmbSP
            // 
            resources.ApplyResources(this.cmbSP, "cmbSP");
            this.tableLayoutPanel1.SetColumnSpan(this.cmbSP, 2);
            this.cmbSP.FormattingEnabled = true;
            this.cmbSP.Name = "cmbSP";
            this.cmbSP.SelectedIndexChanged += new System.EventHandler(this.cmbSP_SelectedIndexChanged);
            this.cmbSP.SelectedValueChanged += new System.EventHandler(this.cmbSP_SelectedValueChanged);
            this.cmbSP.TextChanged += new System.EventHandler(this.cmbSP_TextChanged);
            // 
            // lblNumTrunks
            // 
            resources.ApplyResources(this.lblNumTrunks, "lblNumTrunks");
            this.tableLayoutPanel1.SetColumnSpan(this.lblNumTrunks, 2);
            this.lblNumTrunks.Name = "lblNumTrunks";
            // 
            // numSIPTrunks
            // 
            resources.ApplyResources(this.numSIPTrunks, "numSIPTrunks");
            this.numSIPTrunks.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSIPTrunks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSIPTrunks.Name = "numSIPTrunks";
            this.numSIPTrunks.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkDisplayAll
            // 
            resources.ApplyResources(this.chkDisplayAll, "chkDisplayAll");
            this.chkDisplayAll.Name = "chkDisplayAll";
            this.chkDisplayAll.UseVisualStyleBackColor = true;
            this.chkDisplayAll.CheckedChanged += new System.EventHandler(this.chkDisplayAll_CheckedChanged);
            // 
            // btnImportExport
            // 
            resources.ApplyResources(this.btnImportExport, "btnImportExport");
            this.btnImportExport.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnImportExport.Name = "btnImportExport";
            this.btnImportExport.UseVisualStyleBackColor = true;
            this.btnImportExport.Click += new System.EventHandler(this.btnImportExport_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ImportExportSETemplateDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ImportExportSETemplateDlg";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSIPTrunks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
