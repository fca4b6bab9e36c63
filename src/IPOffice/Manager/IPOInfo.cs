using Galdevia.IPOffice.SecurityManager.DataServices;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// One system of a send to several units: whether it is selected, how the unit is to take
    /// the configuration (ChangeMode), and how far the send got.
    /// </summary>
    public class IPOInfo
    {
        public IPOInfo(ManagedCfgSystem system)
        {
            RefSystem = system;
            Name = system.Name;
            Select = true;
        }

        public ManagedCfgSystem RefSystem { get; private set; }
        public string Name { get; private set; }
        public bool Select { get; set; }
        public string ChangeMode { get; set; }
        public int Progress { get; set; }
        public bool IsSaved { get; set; }
        public string Error { get; set; } = IPOServiceAccess.NoErrorString;

        public bool HasNoErrors()
        {
            return Error == IPOServiceAccess.NoErrorString;
        }
    }
}
