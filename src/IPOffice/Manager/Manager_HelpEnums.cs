/*
 * Holds the enums shared across the manager, plus a COM interop declaration for the shell's
 * edit-box autocomplete object. Where members have no explicit values, they are numbered from 0 in
 * declaration order. Inserting or reordering members therefore changes any stored or cast integer
 * values, and the default value of each enum is whichever member is 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Galdevia.IPOffice.Manager
{
    public enum CustomOperationType
    {
        Add = 0,
        Delete = 1,
        Copy = 2,
        Paste = 3,
        Search = 4,
        Help = 5,
        AdvanceLink = 6,
        Import = 7,
        Export = 8
    }

    /// <summary>
    /// Values 0 to 2 name the same three list kinds as ListType, so an int cast between the two
    /// enums keeps the meaning. ListType.AccountCode (3) has no CustomType counterpart.
    /// </summary>
    public enum CustomType
    {
        AllowedList = 0,
        DisallowedList = 1,
        EmergencyList = 2
    }

    /// <summary>
    /// With implicit numbering, NINE_OPERATOR_IS_ZERO is 0 and is therefore the default, while NONE
    /// is 1.
    /// </summary>
    public enum OutsideLine
    {
        NINE_OPERATOR_IS_ZERO,
        NONE,
        ZERO_OPERATOR_IS_NINE
    }

    public enum EditMode {
        Workflow,
        SingleTask
    }

    /// <summary>
    /// UNKNOWN is 0, so an unset field reads as UNKNOWN; ANALOG through D100 run from 1 to 6.
    /// </summary>
    public enum ExtnTypeEnum
    {
        UNKNOWN = 0,
        ANALOG,
        DIGITAL,
        H323,
        SIP,
        IPDECT,
        D100
    }

    public enum LaunchType
    {
        UNKNOWN = 0,
        TEMPLATE,
        CONFIG_ONLINE,
        CONFIG_OFFLINE,
        CONFIG_EXPORT,
        CONFIG_IMPORT,
        CONFIG_DIFF,
        FILE_UPLOAD,
        ABG_ONLINE,
        IP1000_ONLINE
    }

    public enum ListType
    {
        Allowed = 0,
        Disallowed = 1,
        Emergency = 2,
		AccountCode = 3,
    }

    public enum PreferredSystemType
    {
        AnySystem = 0,
        IP1000PrimaryServer = 1,
        IP1000SecondaryServer = 2,
        IP1000ExpansionSystem = 3
    }

    /// <summary>
    /// None is the 0 default; New is 1 and Editing is 4.
    /// </summary>
    public enum RecordStatus
    {
        None = 0,
        New,
        Editable,
        ReadOnly,
        Editing, 
    }

    public enum SCNErrorInfo
    {
        ER_NonDiscoverable = 0,
        ER_DisabledVN = 1,
    };

    public enum SCNErrorLevel
    {
        ER_Node = 0,
        ER_SCN = 1,
    };

    public enum SCNErrorType {
        Error = 0,
        Warning = 1,
    };

    public enum SCNRecordLevel
    {
        SCNRootNode = 0,
        SCNRecordTypeLevel = 1,
        SCNRecordEntryLevel = 2,
        All = 3,
    };

    public enum SETemplateMode
    {
        Analog = 0,
        SIP = 1
    }

    public enum SETemplateOperation
    {
        Import = 0,
        Export = 1
    }

    /// <summary>
    /// There are 31 members numbered 0 to 30 by position, so adding a model anywhere except the end
    /// shifts every later value.
    /// </summary>
    public enum SupportedPhoneTypes
    {
        potsphone = 0,
        galdevia1403,
        galdevia1408,
        galdevia1416,
        galdevia9504,
        galdevia9508,
        nortelM7100,
        nortelM7100N,
        nortelM7208,
        nortelM7208N,
        nortelM7310,
        nortelM7310N,
        nortelM7310BLF,
        nortelM7324,
        nortelM7324N,
        nortelT7000,
        nortelT7100,
        nortelT7208,
        nortelT7316,
        nortelT7316E,
        nortelT7406,
        nortelT7406E,
        nortelACU,
        nortelDect,
        partnerETR34D,
        partnerETR18D,
        partnerETR6D,
        partnerETR34,
        partnerETR18,
        partnerETR6,
        partner3920
    };


    public enum SystemTypeEnum
    {
        UNKNOWN = 0,
        ABG_B5800,
        ABG_B5800L,
    };

    /// <summary>
    /// This is the signed 32-bit form of HRESULT 0x80070057. It is negative because failure
    /// HRESULTs set the high bit, which lets it be compared directly with the int returned by
    /// PreserveSig methods such as IAutoComplete.Init.
    /// </summary>
    public enum Win32Error
    {
        E_INVALID_ARG = -2147024809
    };

    /// <summary>
    /// Without an access modifier this enum is internal; UnKnown is last, so its value is 3 rather
    /// than 0.
    /// </summary>
    enum GroupType
    {
        HuntGroup = 0,
        CallingGroup,
        PickupGroup,
        UnKnown
    };

    /// <summary>
    /// None is 4, not 0, so an unassigned SaveState reads as NotStarted.
    /// </summary>
    internal enum SaveState
    {
        NotStarted = 0,
        Started = 1,
        Complete = 2,
        Error = 3,
        None = 4,
    };

    /// <summary>
    /// NoError is last (4), so default(ErrorCode) is InvalidExtension, and an uninitialised value
    /// looks like a failure.
    /// </summary>
    enum ErrorCode
    {
        InvalidExtension,
        HyphenNotPresent,
        NonNumericExtension,
        RemoteCallForwardOff,
        NoError
    };

    /// <summary>
    /// default(OperationType) is Validate, not None, which is 2.
    /// </summary>
    enum OperationType
    {
        Validate,
        Save,
        None,
        SD_CONVERT,
        CFG_CONVERT
    }

    /// <summary>
    /// Methods bind by vtable position after the three IUnknown slots, so Init must stay before
    /// Enable and neither may be reordered.
    /// </summary>
    [ComImport]
    [Guid("00BB2762-6A77-11D0-A535-00C04FD7D062")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAutoComplete
    {
        /// <summary>
        /// PreserveSig returns the HRESULT as an int instead of throwing an exception. HandleRef
        /// keeps the edit control's owner alive until the native call returns.
        /// </summary>
        [PreserveSig]
        int Init(
            HandleRef hwndEdit,
            System.Runtime.InteropServices.ComTypes.IEnumString punkACL,
            [MarshalAs(UnmanagedType.LPWStr)] string pwszRegKeyPath,
            [MarshalAs(UnmanagedType.LPWStr)] string pwszQuickComplete);

        /// <summary>
        /// The argument is a Win32 BOOL, where any nonzero value enables autocomplete and 0
        /// disables it.
        /// </summary>
        [PreserveSig]
        int Enable(int fEnable);
    }
}
