using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a hunt group's ring mode for its combo box.
    /// </summary>
    public class ComboRingModeInfo : GenericEnumClass<ComboRingMode>
    {
        private static readonly string[] Keys = { "COMBOCOLLECTIVE", "COMBOSEQUENTIAL", "COMBOROTARY", "COMBOLONGESTWAIT", "COMBOCOLLECTIVECW" };

        public override string ToString()
        {
            return LocalisedString.GetString(Keys[(int)Native]);
        }
    }
}
