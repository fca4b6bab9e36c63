/*
 * Declares late-bound COM interfaces for the Windows shell's Folder and FolderItems objects, which
 * are enough to enumerate a folder's items and copy items into it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;

namespace Shell32
{
    [ComImport, Guid("BBCBDE60-C3FF-11CE-8350-444553540000"), DefaultMemberAttribute("Title"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Folder
    {
        /// <summary>
        /// Calls go through IDispatch by these DispIds, so the ids, rather than the member order,
        /// must match the shell's.
        /// </summary>
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FolderItems Items();
        /// <summary>
        /// Both arguments are marshalled as VARIANTs; vOptions may be omitted.
        /// </summary>
        [DispId(1610743816)]
        void CopyHere([In, MarshalAs(UnmanagedType.Struct)] object vItem, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vOptions);
    }

    [ComImport, Guid("744129E0-CBE5-11CE-8350-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FolderItems : IEnumerable
    {
        int Count { [DispId(1610743808)] get; }
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so that foreach works over the items.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
