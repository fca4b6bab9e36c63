namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Where a system takes its licences from.
    /// </summary>
    public enum LicenceServerTypeEnum
    {
        OPERATION_MODE_PRIMARY_OR_STANDALONE,
        USE_SYSTEM_MONITOR
    }
}
