using System.Resources;

namespace Galdevia.IPOffice.Localise
{
    /// <summary>
    /// The program's localised texts, looked up by key, in any case, in LocalisedString.resx.
    /// </summary>
    public static class LocalisedString
    {
        private static readonly ResourceManager strings =
            new ResourceManager(typeof(LocalisedString).FullName, typeof(LocalisedString).Assembly) { IgnoreCase = true };

        /// <summary>
        /// Returns the text of the key, or the key itself where the table holds none.
        /// </summary>
        public static string GetString(string key)
        {
            return strings.GetString(key) ?? key;
        }
    }
}
