namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A user on another system of the network.
    /// </summary>
    public class ManagedRemoteUser
    {
        public string Extn { get; set; } = "";
    }
}
