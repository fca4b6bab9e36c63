namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The kinds of entry of a licence file.
    /// </summary>
    public enum PLDSLicType
    {
        VERSION,
        SIPSESSIONS,
        VMPROPORTS,
        EVMPORTS,
        USERS,
        ESSUSERS,
        MODE,
        T1_Additional_Channels,
        E1_Additional_Channels
    }
}
