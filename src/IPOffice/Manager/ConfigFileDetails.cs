namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An entry of a unit's file listing: name, type ("dir" for a folder) and modified date.
    /// </summary>
    public class ConfigFileDetails
    {
        public string FileName { get; set; }
        public string FileType { get; set; }
        public string FileModifiedDate { get; set; }
    }
}
