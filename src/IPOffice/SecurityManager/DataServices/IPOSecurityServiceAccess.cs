using System.IO;
using UpgdWiz;

namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// A session with a unit's security service: reads and writes the unit's security settings.
    /// </summary>
    public class IPOSecurityServiceAccess : IPOServiceAccess
    {
        /// <summary>Logs in to the service the caller names (1 is the security service).</summary>
        public static ServiceAccessHost Login(WISystems unit, bool secure, byte service)
        {
            return Login(new IPOSecurityServiceAccess(), unit, secure, service);
        }

        /// <summary>The unit's security settings, or null when they can't be read (GetLastError says why).</summary>
        public Stream LoadIPOSecurityData()
        {
            byte[] settings;
            return Request(ReadMessage, new byte[0], out settings) ? new MemoryStream(settings) : null;
        }

        public bool SaveIPOSecurityData(Stream settings)
        {
            MemoryStream data = new MemoryStream();
            settings.Position = 0;
            settings.CopyTo(data);
            byte[] reply;
            return Request(WriteMessage, data.ToArray(), out reply);
        }
    }
}
