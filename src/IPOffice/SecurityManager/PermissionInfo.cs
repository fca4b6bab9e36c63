namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// What an operator may do with the records of one type.
    /// </summary>
    public class PermissionInfo
    {
        public bool CanNew { get; set; }
        public bool CanDelete { get; set; }
    }
}
