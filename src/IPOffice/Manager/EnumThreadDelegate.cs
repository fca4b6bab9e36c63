using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Callback of the Win32 EnumThreadWindows: one top-level window of the thread; false stops.
    /// </summary>
    public delegate bool EnumThreadDelegate(IntPtr hWnd, IntPtr lParam);
}
