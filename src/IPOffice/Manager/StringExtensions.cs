using System.Linq;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Helpers on text the pages read numbers from.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>The digits of the text, in order ("Ring 3" gives "3").</summary>
        public static string ExtractNumber(this string text)
        {
            return new string(text.Where(char.IsDigit).ToArray());
        }
    }
}
