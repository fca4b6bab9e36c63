namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Formats of a time entry (ManagedCfgTimeEntry.TimeEntryFormat).
    /// </summary>
    public static class ManagedTimeEntryFormat
    {
        public const byte TEF_NONE = 0;
        public const byte StartEnd_Times = 1;
        public const byte WeeklyBased = 2;
        public const byte DateBased = 3;
    }
}
