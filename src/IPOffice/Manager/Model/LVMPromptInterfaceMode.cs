namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How a voicemail prompt interface is driven.
    /// </summary>
    public enum LVMPromptInterfaceMode
    {
        Client,
        DTMF
    }
}
