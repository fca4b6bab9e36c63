namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A unit's answer to a configuration saved through the central server: status 1 is saved,
    /// 0 failed (Message says why).
    /// </summary>
    public class ConfigSaveStatus
    {
        public ConfigSaveStatus(int status, string message)
        {
            Status = status;
            Message = message;
        }

        public int Status { get; private set; }
        public string Message { get; private set; }

        public bool IsSaved
        {
            get { return Status == 1; }
        }
    }
}
