using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The page of a location record: its fields in a grid.
    /// </summary>
    public class LocationPages : RecordGridPages
    {
        public LocationPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Location, mSystem)
        {
        }

        /// <summary>
        /// A daylight saving period was added or edited in its dialog.
        /// </summary>
        public void LocationPages_DayLightSettingsEvent(object sender, EventArgs e, string settings, bool edit)
        {
            IsDirty = true;
        }
    }
}
