namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The direction of the calls on a channel.
    /// </summary>
    public class ManagedChanDirectionId : GenericEnumClass<ManagedChanDirectionId.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            Bothway,
            Incoming,
            Outgoing
        }
    }
}
