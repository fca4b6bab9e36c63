namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A destination of an incoming call route for a time profile.
    /// </summary>
    public class ManagedICRTarget
    {
        public string Destination { get; set; } = "";
        public string Fallback { get; set; } = "";
        public string TimeProfile { get; set; } = "";
    }
}
