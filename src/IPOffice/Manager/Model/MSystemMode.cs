namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Operating mode of the system.
    /// </summary>
    public enum MSystemMode
    {
        not_specified,
        AType,
        BType,
        Business,
        IPOFFICE,
        Keyphone,
        Native,
        NonPartner,
        NotPartner,
        PBX,
        QuickMode,
        Standard,
        Technician
    }
}
