using Galdevia.IPOffice.Security;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A service of the system, with how it may be reached.
    /// </summary>
    public class ManagedCfgSecService
    {
        public enum ServiceId
        {
            COMMANAGER,
            APS,
            RSCC,
            WEBCONTROL,
            WEBMANAGEMENT,
            WEBSERVICES,
            SecService_ASG_SMGR
        }

        public ServiceId ServiceType { get; set; }
        public eServiceSecurityLevel ServiceSecurityLevel { get; set; }
        public bool SMGRServiceAccessSource { get; set; }
    }
}
