using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The advanced setup page of a BRI trunk: the line of the selected row of the trunk list.
    /// </summary>
    public class BRIAdvancedSetup : TrunkAdvancedSetupBase
    {
        private int selectedRow;

        public event BRIAdvancedDataChangedEventHandler BRIAdvancedDataChangedEvent;

        public void LoadBRIAdvancedParameters(ArrayList lines, int selectedRow)
        {
            this.selectedRow = selectedRow;
            ShowLine(lines, selectedRow >= 0 && selectedRow < lines.Count ? (ManagedCfgLine)lines[selectedRow] : null);
        }

        protected override void OnDataChanged()
        {
            BRIAdvancedDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, selectedRow);
        }
    }
}
