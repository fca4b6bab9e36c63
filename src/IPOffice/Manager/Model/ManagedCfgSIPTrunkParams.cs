namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The registration credentials of a SIP line.
    /// </summary>
    public class ManagedCfgSIPTrunkParams : ManagedRecord
    {
        public string AuthName { get; set; } = "";
        public string Contact { get; set; } = "";
        public bool DoRegister { get; set; }
        public uint Expires { get; set; }
        public string Password { get; set; } = "";
        public string Username { get; set; } = "";
    }
}
