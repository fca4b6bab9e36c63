using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A text-to-speech language: its code, display name, voices, default voice and the system
    /// locales it serves.
    /// </summary>
    public class TTSLocale
    {
        public string languageCode;
        public string name;
        public string defaultAudio;
        public Voices voices;
        public List<string> systemLocale;
    }
}
