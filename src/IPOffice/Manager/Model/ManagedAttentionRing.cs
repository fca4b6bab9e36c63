namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The ring used for a user's attention calls.
    /// </summary>
    public class ManagedAttentionRing : GenericEnumClass<ManagedAttentionRing.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            NormalRing,
            AbbreviatedRing
        }

        /// <summary>The localised text of the value.</summary>
        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString("ATTENTIONRING_" + Native.ToString().ToUpper()) ?? base.ToString();
        }
    }
}
