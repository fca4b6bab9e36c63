using System.Configuration;

namespace Galdevia.IPOffice.Manager.Properties
{
    /// <summary>
    /// The user settings of the Manager: which optional fields the pages show.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowCallsInQueueAlarm
        {
            get { return (bool)this["ShowCallsInQueueAlarm"]; }
            set { this["ShowCallsInQueueAlarm"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowProgressEndsOverlapSend
        {
            get { return (bool)this["ShowProgressEndsOverlapSend"]; }
            set { this["ShowProgressEndsOverlapSend"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowLineName
        {
            get { return (bool)this["ShowLineName"]; }
            set { this["ShowLineName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowVerizonVMWI
        {
            get { return (bool)this["ShowVerizonVMWI"]; }
            set { this["ShowVerizonVMWI"] = value; }
        }
    }
}
