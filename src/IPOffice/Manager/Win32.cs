using System;
using System.Runtime.InteropServices;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Calls into the Windows shell.
    /// </summary>
    internal static class Win32
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern int ExtractIconEx(string file, int index, IntPtr[] largeIcons, IntPtr[] smallIcons, int icons);
    }
}
