using System;
using System.Collections;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The setup of the analogue trunk selected in the hardware trunks grid: the line's settings;
    /// Advanced opens its advanced setup page; Import applies a template to analogue trunks of the
    /// page's lines, as the entries pane's copy settings does.
    /// </summary>
    public class AnalogueTrunkSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;
        private ManagedCfgSystem system;

        public AnalogueTrunkSetup()
        {
            AddButton(LocalisedString.GetString("ADVANCED"), delegate { ShowAnalogueAdvancedSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
            AddButton(Properties.Resources.IMPORT, ImportTemplate);
        }

        public event AnalogueAdvancedDataChangedEventHandler AnalogueTrunkDataChangedEvent;

        public event ShowAnalogueAdvancedSetupEventHandler ShowAnalogueAdvancedSetupEvent;

        public event TemplateSettingsImportedEventHandler TemplateSettingsImportedEvent;

        public void LoadAnalogueTrunk(ArrayList lines, ManagedCfgAnalogueLine line, ArrayList icr, ManagedCfgSystem system)
        {
            incomingCallRoutes = icr;
            this.system = system;
            ShowLine(lines, line);
        }

        private void ImportTemplate(object sender, EventArgs e)
        {
            ArrayList analogueLines = new ArrayList();
            foreach (ManagedCfgLine line in Lines)
            {
                if (line is ManagedCfgAnalogueLine)
                {
                    analogueLines.Add(line);
                }
            }
            ImportExportSETemplateDlg dialog = new ImportExportSETemplateDlg(SETemplateMode.Analog, SETemplateOperation.Import, analogueLines, null, Line, system.Clone() as ManagedCfgSystem);
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TemplateSettingsImportedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnDataChanged()
        {
            AnalogueTrunkDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes);
        }
    }
}
