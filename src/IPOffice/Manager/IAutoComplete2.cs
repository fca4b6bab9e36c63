using System;
using System.Runtime.InteropServices;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// COM import of the shell's IAutoComplete2: IAutoComplete with options. The method order is the vtable's.
    /// </summary>
    [ComImport]
    [Guid("EAC04BC0-3791-11D2-BB95-0060977B464C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAutoComplete2
    {
        [PreserveSig]
        int Init(
            HandleRef hwndEdit,
            System.Runtime.InteropServices.ComTypes.IEnumString punkACL,
            [MarshalAs(UnmanagedType.LPWStr)] string pwszRegKeyPath,
            [MarshalAs(UnmanagedType.LPWStr)] string pwszQuickComplete);

        [PreserveSig]
        int Enable(int fEnable);

        [PreserveSig]
        int SetOptions(uint dwFlag);

        [PreserveSig]
        int GetOptions(out uint pdwFlag);
    }
}
