using System.Runtime.InteropServices;
using System.Text;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// COM import of the shell's IAutoCompleteDropDown: the state of the suggestion list.
    /// </summary>
    [ComImport]
    [Guid("3CD141F4-3C6A-11D2-BCAA-00C04FD929DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAutoCompleteDropDown
    {
        [PreserveSig]
        int GetDropDownStatus(out uint pdwFlags, [MarshalAs(UnmanagedType.LPWStr)] out StringBuilder ppwszString);

        [PreserveSig]
        int ResetEnumerator();
    }
}
