namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Whether a user's state is advertised to internal callers.
    /// </summary>
    public class AdvertiseMyStateToCallerSetting : GenericEnumClass<AdvertiseMyStateToCallerSetting.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            System,
            Yes,
            No
        }

        /// <summary>The localised text of the value.</summary>
        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString("ADVERTISE_" + Native.ToString().ToUpper()) ?? base.ToString();
        }
    }
}
