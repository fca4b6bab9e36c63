namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The manual override state of a time profile.
    /// </summary>
    public class ManagedTimeProfileStatesInfo : GenericEnumClass<ManagedTimeProfileStatesInfo.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            TimedOperation,
            ActiveTillNextInactive,
            InActiveTillNextActive,
            LatchActive,
            LatchInActive
        }
    }
}
