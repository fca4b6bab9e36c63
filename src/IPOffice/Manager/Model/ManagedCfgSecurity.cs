using System;
using System.Collections;
using System.IO;

using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A system's security settings, read from and written to the system as one stream in the
    /// records' stream form. A system that has none yet has its defaults: every service reachable
    /// both ways, and the one service user Administrator.
    /// </summary>
    public class ManagedCfgSecurity : ManagedRecord
    {
        /// <summary>The system the settings were read from (not part of the settings).</summary>
        public WISystems WISystem;

        public ManagedCfgSecurity()
        {
            foreach (ManagedCfgSecService.ServiceId id in Enum.GetValues(typeof(ManagedCfgSecService.ServiceId)))
            {
                ManagedCfgSecServices.Add(new ManagedCfgSecService { ServiceType = id });
            }
            ManagedCfgSecServiceUsers.Add(new ManagedCfgSecServiceUser { UserName = "Administrator", Password = "Administrator" });
        }

        public ManagedCfgSecDomain DomainSecurity { get; set; } = new ManagedCfgSecDomain();

        public ManagedCfgSecGlobal GlobalSecurity { get; set; } = new ManagedCfgSecGlobal();

        public ArrayList ManagedCfgSecServices { get; set; } = new ArrayList();

        public ArrayList ManagedCfgSecServiceUsers { get; set; } = new ArrayList();

        /// <summary>Reads the settings from a stream; an empty stream leaves the defaults.</summary>
        public void OpenConfigStream(Stream stream)
        {
            if (stream != null && stream.Length > stream.Position)
            {
                SetAsStream(stream);
            }
        }
    }
}
