using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The address of a VoIP line or extension.
    /// </summary>
    public class ManagedCfgBaseVoIP : ManagedRecord
    {
        public IPAddress IPAddr { get; set; } = IPAddress.Any;
    }
}
