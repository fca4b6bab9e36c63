using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The kind of template the Manager was launched to create or edit.
    /// </summary>
    public enum TemplateType
    {
        NONE,
        APPLIANCE_TELEPHONE_SYSTEM,
        AssignGeneralUserSettings,
        Configuration,
        ConfigurationForABG,
        CustomAutomatic,
        CustomManual,
        DEVICE,
        DIRECT_CONNECT_ABG,
        GETS_SYSTEM,
        ICD,
        IP_OFFICE_LINE,
        LinuxPlatform,
        Phone,
        Profile28,
        R11_0,
        T3_ANALOG,
        UIM,
        UserandExtn,
        VOICEMAIL_ONLY,
        WorkTime,
        eTemplateABG
    }
}
