namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A DECT (ADMM) extension.
    /// </summary>
    public class ManagedCfgExtnADMM : ManagedCfgExtnDS
    {
        public int RemoteLineNumber { get; set; }

        /// <summary>True while the handset of AdmmIpei is subscribed to the DECT base.</summary>
        public bool AdmmSubscribed { get; set; }

        /// <summary>Drops the subscription, as a new handset (IPEI) must subscribe again.</summary>
        public void SetAdmmSubscriptionToDefault()
        {
            AdmmSubscribed = false;
        }
    }
}
