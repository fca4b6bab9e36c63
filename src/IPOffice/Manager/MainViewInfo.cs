using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Which panes and toolbars the configuration view shows.
    /// </summary>
    [Serializable]
    public class MainViewInfo : ICloneable
    {
        public bool ShowNavigationPane { get; set; } = true;
        public bool ShowRecordEntryPane { get; set; } = true;
        public bool ShowErrorPane { get; set; } = true;
        public bool ShowMainToolbar { get; set; } = true;
        public bool ShowNavigationToolbar { get; set; } = true;
        public bool ShowShortcutToolbar { get; set; }
        public bool ShowAdminTasksToolbar { get; set; } = true;
        public bool DetailsPaneAtBottom { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
