namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Automatic call distribution display mode.
    /// </summary>
    public enum ACDD
    {
        ACDD_NONE
    }
}
