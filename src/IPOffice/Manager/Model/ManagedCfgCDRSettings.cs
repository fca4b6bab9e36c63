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
        /// <summary>The output chosen (CDROutputEnum) as its number.</summary>
        public int CDROutput
        {
            get { return (int)CDROutputEnum.Native; }
            set { CDROutputEnum = (ManagedCDROutput)CDROutputEnum.Translate2(value); }
        }
        public ManagedCDROutput CDROutputEnum { get; set; } = new ManagedCDROutput();
        public string CDRPort { get; set; } = "";
        public bool CallSplitting_Diverts { get; set; }
        public bool IsFormatDayMonth { get; set; }
        public bool IsFormatMonthDay { get; set; }
        public bool LogInternal { get; set; }
        public uint SMDRBuffer { get; set; } = 10;
        public IPAddress SMDRIPAddress { get; set; } = IPAddress.Any;
        public uint SMDRPort { get; set; }
        public bool UseUDP { get; set; }
    }
}
