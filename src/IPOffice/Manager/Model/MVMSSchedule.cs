namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// When a voicemail schedule applies.
    /// </summary>
    public enum MVMSSchedule
    {
        NEVER,
        ALWAYS,
        DAY_ONLY,
        NIGHT_ONLY,
        VMSScheduleNever = NEVER,
        VMSScheduleAlways = ALWAYS,
        VMSScheduleDay = DAY_ONLY,
        VMSScheduleNight = NIGHT_ONLY
    }
}
