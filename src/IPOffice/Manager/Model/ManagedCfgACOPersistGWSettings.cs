namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgACOPersistGWSettings record.
    /// </summary>
    public class ManagedCfgACOPersistGWSettings : ManagedRecord
    {
        public string AcoPersistantGwURL { get; set; } = "";
        public int AcoPollingTime { get; set; }
        public bool EnablePersitantGw { get; set; }
    }
}
