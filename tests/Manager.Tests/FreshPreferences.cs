using System;
using System.Diagnostics;
using System.IO;

namespace Manager.Tests
{
    /// <summary>
    /// Points the program at a preferences file of this test run's own, with the default
    /// preferences: a closed window saves its panes' state there, and the program keeps what
    /// it read once, which would carry over to the next test.
    /// </summary>
    internal static class FreshPreferences
    {
        public static void Use()
        {
            string path = Path.Combine(Path.GetTempPath(), "manager-tests-appdata-" + Process.GetCurrentProcess().Id + ".xml");
            File.Delete(path);
            Environment.SetEnvironmentVariable("MANAGER_APPDATA", path);
            Galdevia.IPOffice.Manager.MainForm._appData = null;
        }
    }
}
