using System.IO;
using UpgdWiz;

namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// A session with a unit's configuration service (release 3.2 and above): reads and writes
    /// the configuration and checks the service user's rights.
    /// </summary>
    public class IPOConfigServiceAccess : IPOServiceAccess
    {
        private const byte ConfigurationService = 0;

        public static ServiceAccessHost Login(WISystems unit, bool secure)
        {
            return Login(new IPOConfigServiceAccess(), unit, secure, ConfigurationService);
        }

        /// <summary>
        /// The rights the service user logged in with, for HasRights.
        /// </summary>
        public long[] GetConfigurationAccess()
        {
            return new long[] { rights };
        }

        public static bool HasRights(long[] access, ManagedConfigServiceAccessType right)
        {
            return access != null && (access[0] & (1L << (int)right)) != 0;
        }

        /// <summary>
        /// The unit's configuration, or null when it can't be read (GetLastError says why).
        /// </summary>
        public Stream LoadIPOConfigData()
        {
            byte[] config;
            return Request(ReadMessage, new byte[0], out config) ? new MemoryStream(config) : null;
        }

        public bool SaveIPOConfigData(Stream config)
        {
            MemoryStream data = new MemoryStream();
            config.Position = 0;
            config.CopyTo(data);
            byte[] reply;
            return Request(WriteMessage, data.ToArray(), out reply);
        }
    }
}
