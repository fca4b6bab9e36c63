using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.SecurityManager.DataServices;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Sends the configurations of several systems of a network to their units, and makes the
    /// files of a package for the central server.
    /// </summary>
    public class MultipleIPOSendConfigurationForm : Form
    {
        private readonly List<ManagedCfgSystem> systems;
        private readonly bool secure;

        public MultipleIPOSendConfigurationForm(List<ManagedCfgSystem> systems, bool secure)
        {
            this.systems = systems;
            this.secure = secure;
        }

        /// <summary>
        /// Sends each system's configuration to its unit, to be merged; false if any send fails.
        /// </summary>
        public bool SendConfigWithoutGUI(List<ManagedCfgSystem> toSend)
        {
            bool allSent = true;
            foreach (ManagedCfgSystem system in toSend)
            {
                WISystems unit = system.WISystem as WISystems;
                if (unit == null)
                    continue;
                MemoryStream config = new MemoryStream();
                system.SaveConfigStream(config);
                config.Position = 0;
                bool sent;
                if (unit.Version32AndHigher)
                {
                    IPOConfigServiceAccess service = IPOConfigServiceAccess.Login(unit, secure).ServiceAccess as IPOConfigServiceAccess;
                    byte[] request = new byte[4], reply;
                    sent = service != null && service.Result.Status == eStatus.Success && service.SaveIPOConfigData(config)
                        && service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.MERGE_CONFIG, 0, ref request, out reply);
                    if (service != null)
                        service.Dispose();
                }
                else
                {
                    TFTPClient client = new TFTPClient(null, false);
                    sent = client.SendConfig(unit, config) && client.SendMergeConfig(unit);
                }
                allSent &= sent;
            }
            return allSent;
        }

        /// <summary>
        /// Writes stream's content to folder\fileName.
        /// </summary>
        public static void CreateCfgFile(MemoryStream stream, string folder, string fileName)
        {
            File.WriteAllBytes(Path.Combine(folder, fileName), stream.ToArray());
        }

        /// <summary>
        /// One line "MAC=change mode" for each selected system.
        /// </summary>
        public static MemoryStream GetRestartStatusFileContent(List<IPOInfo> infos)
        {
            StringBuilder content = new StringBuilder();
            foreach (IPOInfo info in infos)
            {
                if (info.Select)
                    content.AppendLine(info.RefSystem.Mac + "=" + info.ChangeMode);
            }
            return new MemoryStream(Encoding.UTF8.GetBytes(content.ToString()));
        }

        /// <summary>
        /// The MAC of each selected system whose configuration is stored for a unit not yet
        /// online, one a line.
        /// </summary>
        public static MemoryStream GetOfflineStoreFileContent(List<IPOInfo> infos)
        {
            StringBuilder content = new StringBuilder();
            foreach (IPOInfo info in infos)
            {
                if (info.Select && info.ChangeMode == Properties.Resources.SCN_SAVE_MULTIPLE_CFG_STORE)
                    content.AppendLine(info.RefSystem.Mac);
            }
            return new MemoryStream(Encoding.UTF8.GetBytes(content.ToString()));
        }
    }
}
