namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A park and page setting of a user's voicemail reception.
    /// </summary>
    public class ManagedCfgParkAndPage
    {
        public string PagingNumber { get; set; } = "";
        public int RetryCount { get; set; }
        public string RetryTimeout { get; set; } = "";
        public string TransferNumber { get; set; } = "";

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
