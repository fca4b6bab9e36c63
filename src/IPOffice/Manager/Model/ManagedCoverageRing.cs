namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The ring used for a user's coverage calls.
    /// </summary>
    public class ManagedCoverageRing : GenericEnumClass<ManagedCoverageRing.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            NormalRing,
            AbbreviatedRing,
            NoRing
        }

        /// <summary>The localised text of the value.</summary>
        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString("COVERAGERING_" + Native.ToString().ToUpper()) ?? base.ToString();
        }
    }
}
