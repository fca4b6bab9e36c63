namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Whether calls are recorded automatically, and which share of them.
    /// </summary>
    public class ManagedAutoRecInfoId : GenericEnumClass<ManagedAutoRecInfoId.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            NONE,
            ON,
            MANDATORY,
            Percent1,
            Percent2,
            Percent5,
            Percent10,
            Percent25,
            Percent50
        }

        /// <summary>The localised text of the value.</summary>
        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString("AUTOREC" + Native.ToString().Replace("Percent", string.Empty).ToUpper()) ?? base.ToString();
        }
    }
}
