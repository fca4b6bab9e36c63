using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The female and male voices of a text-to-speech language, display name to audio label.
    /// </summary>
    public class Voices
    {
        public Dictionary<string, string> female;
        public Dictionary<string, string> male;
    }
}
