namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// One setup or task of the admin tasks view: its caption key, the class that shows it, its
    /// image key and the system modes it applies to.
    /// </summary>
    public class IPOSetupInfo
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public string Image { get; set; }

        public string SystemMode { get; set; }
    }
}
