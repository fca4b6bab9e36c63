namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Kind of voicemail of the system.
    /// </summary>
    public enum mVoicemailType
    {
        B5800_EPIM,
        CentralizedVoicemail,
        ESSENTIAL_EDITION,
        ESSENTIAL_EDITION_IP,
        ESSENTIAL_EDITION_IP_LITE,
        GaldeviaVoicemail,
        IP406V1OneIntegration,
        MICROSOFT,
        MICROSOFT_UC,
        VMType_Embedded,
        VMType_Essential,
        VMType_EssentialNewVMUI,
        VMType_SCNEssential,
        VMType_SCNMAS,
        VMType_SCNMASandEssential,
        VM_Networkable,
        VoiceMail_Automated_Attendant,
        _Embedded_Voicemail,
        _Galdevia_One_XPortal,
        _System_Ports,
        Embedded_None_SBC
    }
}
