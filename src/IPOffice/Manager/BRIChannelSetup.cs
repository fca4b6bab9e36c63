using System;
using System.Collections;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The channels of the BRI trunk selected in the hardware trunks grid, a BindableBRIChannel a
    /// row; Advanced opens the BRI advanced setup of the line.
    /// </summary>
    public class BRIChannelSetup : TrunkAdvancedSetupBase
    {
        public BRIChannelSetup()
        {
            AddButton(LocalisedString.GetString("ADVANCED"), delegate { ShowBRIAdvancedSetupEvent?.Invoke(this, EventArgs.Empty, Line, Lines, Lines.IndexOf(Line)); });
        }

        public event BRIAdvancedDataChangedEventHandler BRIChannelsDataChangedEvent;

        public event ShowBRIAdvancedSetupEventHandler ShowBRIAdvancedSetupEvent;

        public void LoadBRIChannels(ArrayList lines, ManagedCfgBRILine line, ArrayList icr, ManagedCfgSystem system, int selectedRow)
        {
            ArrayList rows = new ArrayList();
            for (int i = 0; i < line.LineChannels.Count; i++)
            {
                rows.Add(new BindableBRIChannel(line, line.LineChannels.GetChannel(i), icr, system.Users(), system.Extensions()));
            }
            ShowRows(lines, line, rows, selectedRow);
        }

        protected override void OnDataChanged()
        {
            BRIChannelsDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, SelectedRow);
        }
    }
}
