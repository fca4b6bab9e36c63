namespace Galdevia.IPOffice.WhoIs2.Model
{
    /// <summary>
    /// A unit found by a host lookup, with the lookup's raw reply.
    /// </summary>
    public class LocatedIPOffice
    {
        public string Raw { get; set; }
    }
}
