namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A daylight saving period: its begin and end date and time and its offset.
    /// </summary>
    public class ManagedTimeADSTDatePair
    {
        public int AdstOffset { get; set; }
        public int BDay { get; set; }
        public int BHour { get; set; }
        public int BMinute { get; set; }
        public int BMonth { get; set; }
        public int BYear { get; set; }
        public int FDay { get; set; }
        public int FHour { get; set; }
        public int FMinute { get; set; }
        public int FMonth { get; set; }
        public int FYear { get; set; }
    }
}
