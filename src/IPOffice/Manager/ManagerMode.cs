/*
 * Converts between the strings given on a command line and the launch, action, system-type and
 * extension-type enums. Each Enum*Def class keeps private string constants named exactly like the
 * enum members. Its Get*Name method finds the constant by reflection using the member's name. Its
 * Get*Type method compares the string against each constant in turn and falls back to UNKNOWN.
 * ManagerMode holds a CommandLine and turns its string fields into these enums on every property
 * read, returning a default when no command line is set.
 */
using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The constant names must match LaunchType member names, because GetLaunchName looks them up
    /// by name; renaming either side makes the lookup return the empty string.
    /// </summary>
    internal class EnumLaunchDef
    {
        private const string CONFIG_EXPORT = "ExportConfig";
        private const string CONFIG_IMPORT = "ImportConfig";
        private const string TEMPLATE = "Template";
        private const string CONFIG_ONLINE = "OnlineConfig";
        private const string CONFIG_OFFLINE = "OfflineConfig";
        private const string CONFIG_DIFF = "DiffConfig";
        private const string FILE_UPLOAD = "FileUpload";
        private const string ABG_ONLINE = "Online";
        private const string IP1000_ONLINE = "BusinessEdition";
        private const string SERVER_ONLINE = "ServerEdition";
        private const string UNKNOWN = "";

        /// <summary>
        /// A const is a static literal field, so GetField with NonPublic and Static finds it and
        /// GetValue(null) returns its literal; for example LaunchType.CONFIG_ONLINE gives
        /// "OnlineConfig".
        /// </summary>
        public static string GetLaunchName(LaunchType type)
        {
            // Returned when no constant matches; LaunchType.UNKNOWN finds the UNKNOWN constant
            // itself and so also gives the empty string.
            string strRet = UNKNOWN;
            string nameToFind = type.ToString();

            try
            {
                System.Reflection.FieldInfo fieldInfo
                    = typeof(EnumLaunchDef).GetField(nameToFind, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                // An enum member with no constant of the same name, or an undefined numeric value
                // whose ToString is a number, leaves the result empty.
                if (fieldInfo != null)
                {
                    strRet = (string)fieldInfo.GetValue(null);
                }
            }
            catch (Exception e)
            {
                // If reflection throws, the exception message is returned in place of a name, and
                // callers receive it as an ordinary string.
                strRet = e.Message;
            }
            return strRet;
        }

        public static LaunchType GetLaunchType(string name)
        {
            LaunchType type = LaunchType.UNKNOWN;

            // Comparisons are exact and case-sensitive; a null or unmatched name returns
            // LaunchType.UNKNOWN.
            if (name == EnumLaunchDef.TEMPLATE)
            {
                type = LaunchType.TEMPLATE;
            }
            else if (name == EnumLaunchDef.CONFIG_ONLINE)
            {
                type = LaunchType.CONFIG_ONLINE;
            }
            else if (name == EnumLaunchDef.CONFIG_OFFLINE)
            {
                type = LaunchType.CONFIG_OFFLINE;
            }
            else if (name == EnumLaunchDef.CONFIG_EXPORT)
            {
                type = LaunchType.CONFIG_EXPORT;
            }
            else if (name == EnumLaunchDef.CONFIG_IMPORT)
            {
                type = LaunchType.CONFIG_IMPORT;
            }
            else if (name == EnumLaunchDef.CONFIG_DIFF)
            {
                type = LaunchType.CONFIG_DIFF;
            }
            else if (name == EnumLaunchDef.FILE_UPLOAD)
            {
                type = LaunchType.FILE_UPLOAD;
            }
            else if (name == EnumLaunchDef.ABG_ONLINE)
            {
                type = LaunchType.ABG_ONLINE;
            }
            else if (name == EnumLaunchDef.IP1000_ONLINE || name == EnumLaunchDef.SERVER_ONLINE)
            {
                type = LaunchType.IP1000_ONLINE;
            }
            return type;
        }
    }

    /// <summary>
    /// Uses the same name-matching scheme as EnumLaunchDef, here for ActionType; the strings are
    /// lower case, so "Edit" maps to ActionType.UNKNOWN.
    /// </summary>
    internal class EnumActionDef
    {
        private const string UNKNOWN = "";
        private const string NEW = "new";
        private const string EDIT = "edit";
        private const string VIEW = "view";

        public static string GetActionName(ActionType type)
        {
            string strRet = UNKNOWN;
            string nameToFind = type.ToString();

            try
            {
                System.Reflection.FieldInfo fieldInfo
                    = typeof(EnumActionDef).GetField(nameToFind, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                if (fieldInfo != null)
                {
                    strRet = (string)fieldInfo.GetValue(null);
                }
            }
            catch (Exception e)
            {
                strRet = e.Message;
            }
            return strRet;
        }

        public static ActionType GetActionType(string name)
        {
            ActionType type = ActionType.UNKNOWN;

            if (name == EnumActionDef.NEW)
            {
                type = ActionType.NEW;
            }
            else if (name == EnumActionDef.EDIT)
            {
                type = ActionType.EDIT;
            }
            else if (name == EnumActionDef.VIEW)
            {
                type = ActionType.VIEW;
            }
            return type;
        }
    }

    /// <summary>
    /// Uses the same scheme for SystemTypeEnum; the strings include a space, so "ABG_B5800" or
    /// "B5800" map to UNKNOWN.
    /// </summary>
    internal class EnumSystemTypeDef
    {
        private const string UNKNOWN = "";
        private const string ABG_B5800 = "ABG B5800";
        private const string ABG_B5800L = "ABG B5800L";

        public static string GetSystemTypeName(SystemTypeEnum type)
        {
            string strRet = UNKNOWN;
            string nameToFind = type.ToString();

            try
            {
                System.Reflection.FieldInfo fieldInfo
                       = typeof(EnumSystemTypeDef).GetField(nameToFind, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                if (fieldInfo != null)
                {
                    strRet = (string)fieldInfo.GetValue(null);
                }
            }
            catch (Exception e)
            {
                strRet = e.Message;
            }
            return strRet;
        }

        public static SystemTypeEnum GetSystemType(string name)
        {
            SystemTypeEnum type = SystemTypeEnum.UNKNOWN;

            if (name == EnumSystemTypeDef.ABG_B5800)
            {
                type = SystemTypeEnum.ABG_B5800;
            }
            else if (name == EnumSystemTypeDef.ABG_B5800L)
            {
                type = SystemTypeEnum.ABG_B5800L;
            }
            return type;
        }
    }

    /// <summary>
    /// Uses the same scheme for ExtnTypeEnum. The constant D100 holds "SIPDect", so
    /// ExtnTypeEnum.D100 converts to and from that string, and "Sip" must be given with exactly
    /// that casing.
    /// </summary>
    internal class EnumExtnTypeDef
    {
        private const string UNKNOWN = "";
        private const string ANALOG = "Analog";
        private const string DIGITAL = "Digital";
        private const string H323 = "H323";
        private const string SIP = "Sip";
        private const string IPDECT = "IPDect";
        private const string D100 = "SIPDect";

        public static string GetExtnTypeName(ExtnTypeEnum type)
        {
            string strRet = UNKNOWN;
            string nameToFind = type.ToString();

            try
            {
                System.Reflection.FieldInfo fieldInfo
                       = typeof(EnumExtnTypeDef).GetField(nameToFind, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                if (fieldInfo != null)
                {
                    strRet = (string)fieldInfo.GetValue(null);
                }
            }
            catch (Exception e)
            {
                strRet = e.Message;
            }
            return strRet;
        }

        public static ExtnTypeEnum GetExtnType(string name)
        {
            ExtnTypeEnum type = ExtnTypeEnum.UNKNOWN;

            if (name == EnumExtnTypeDef.ANALOG)
            {
                type = ExtnTypeEnum.ANALOG;
            }
            else if (name == EnumExtnTypeDef.DIGITAL)
            {
                type = ExtnTypeEnum.DIGITAL;
            }
            else if (name == EnumExtnTypeDef.H323)
            {
                type = ExtnTypeEnum.H323;
            }
            else if (name == EnumExtnTypeDef.SIP)
            {
                type = ExtnTypeEnum.SIP;
            }
            else if (name == EnumExtnTypeDef.IPDECT)
            {
                type = ExtnTypeEnum.IPDECT;
            }
            else if (name == EnumExtnTypeDef.D100)
            {
                type = ExtnTypeEnum.D100;
            }
            return type;
        }
    }


    /// <summary>
    /// Each property reads the current CommandLine afresh, so a change to it or to its fields shows
    /// on the next read with no refresh needed.
    /// </summary>
    public class ManagerMode
    {

        private CommandLine _cl;

        public ManagerMode()
        {
        }

        public CommandLine CommandLine
        {
            get
            {
                return _cl;
            }
            set
            {
                _cl = value;
            }
        }
     
        public LaunchType LaunchType
        {
            get
            {
                // Without a command line the launch type is UNKNOWN rather than an exception.
                if (null != _cl)
                {
                    return EnumLaunchDef.GetLaunchType(_cl.Launch);
                }
                else
                {
                    return LaunchType.UNKNOWN;
                }
            }
        }

        public ActionType ActionType
        {
            get
            {
                if (null != _cl)
                {
                    return EnumActionDef.GetActionType(_cl.Action);
                }
                else
                {
                    return ActionType.UNKNOWN;
                }
            }
        }

        public TemplateType TemplateType
        {
            get
            {
                // A missing or empty type yields TemplateType.Configuration instead of an unknown
                // value; only a non-empty string is passed to EnumTemplateTypeDefinitions.
                if (null != _cl && !String.IsNullOrEmpty(_cl.Type))
                {
                    return EnumTemplateTypeDefinitions.GetTemplateType(_cl.Type);
                }
                else
                {
                    return TemplateType.Configuration;
                }
            }
        }

        public SystemTypeEnum SystemType
        {
            get
            {
                if (null != _cl)
                {
                    return EnumSystemTypeDef.GetSystemType(_cl.SystemType);
                }
                else
                {
                    return SystemTypeEnum.UNKNOWN;
                }
            }
        }

        public ExtnTypeEnum ExtnType
        {
            get
            {
                if (null != _cl)
                {
                    return EnumExtnTypeDef.GetExtnType(_cl.ExtnType); ;
                }
                else
                {
                    return ExtnTypeEnum.UNKNOWN;
                }
            }
        }

        public void  resetToDefault()
        {
            // Clears the command line unless it was launched as IP1000_ONLINE, that is with
            // "BusinessEdition" or "ServerEdition". LaunchType is read before ClearAll, and the
            // null test short-circuits, so nothing happens when no command line is set.
            if (null != _cl && LaunchType != LaunchType.IP1000_ONLINE)
            {
                _cl.ClearAll();
            }          
        }
    }
}
