using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system's call detail (SMDR) output settings.
    /// </summary>
    public class ManagedCfgCDRSettings : ManagedRecord
    {
        public string CDRIPAddress { get; set; } = "";
        public int CDRMaxQSize { get; set; }
        public int CDROutput { get; set; }
        public ManagedCDROutput CDROutputEnum { get; set; } = new ManagedCDROutput();
        public string CDRPort { get; set; } = "";
        public bool CallSplitting_Diverts { get; set; }
        public bool IsFormatDayMonth { get; set; }
        public bool IsFormatMonthDay { get; set; }
        public bool LogInternal { get; set; }
        public int SMDRBuffer { get; set; }
        public string SMDRIPAddress { get; set; } = "";
        public uint SMDRPort { get; set; }
        public bool UseUDP { get; set; }
    }
}
