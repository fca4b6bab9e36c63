namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How a branch system is licensed.
    /// </summary>
    public enum BranchLicMode
    {
        Native,
        CENTRAL_SYSTEM_LICENCED,
        TRIAL_MODE
    }
}
