using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A US (T1) PRI trunk line with its T1 or PRI channels.
    /// </summary>
    public class ManagedCfgUSPRILine : ManagedCfgLine
    {
        /// <summary>A new line of this kind.</summary>
        public ManagedCfgUSPRILine()
        {
            line_type.line_type = LineTypeInfo.PRIU;
        }

        public ArrayList GetCallByCallList { get; set; } = new ArrayList();
        public ArrayList GetSpecialServicesList { get; set; } = new ArrayList();
        /// <summary>The PRI channels: the line's USPRIChannels under another name.</summary>
        public ArrayList PRIChannels
        {
            get { return USPRIChannels; }
            set { USPRIChannels = value; }
        }
        public ManagedServiceProviderId ServiceProvider { get; set; } = new ManagedServiceProviderId();
        public ArrayList T1Channels { get; set; } = new ArrayList();
    }
}
