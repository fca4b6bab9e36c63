namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// DLCD values of the configuration model.
    /// </summary>
    public enum DLCD
    {
        PRINTEXTN,
        PRINTBM1,
        PRINTBM2,
        PRINTBM3,
        PRINTBM4,
        LOC_PHONE,
        LOC_EXPM
    }
}
