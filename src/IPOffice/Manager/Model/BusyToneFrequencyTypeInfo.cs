namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The busy tone a locale uses: whether it is detected, the detection mode, its frequencies and
    /// its on and off widths.
    /// </summary>
    public class BusyToneFrequencyTypeInfo
    {
        public bool BusyToneDetection { get; set; }
        public BusyToneDetectionTypeInfo Mode { get; set; } = new BusyToneDetectionTypeInfo();
        public int FirstFrequency { get; set; }
        public int SecondFrequency { get; set; }
        public int OnWidth { get; set; }
        public int OffWidth { get; set; }
    }
}
