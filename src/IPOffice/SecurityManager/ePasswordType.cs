namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// Which password a change is for.
    /// </summary>
    public enum ePasswordType
    {
        Password,
        ServiceUser,
        ManagedUser,
        PWDTYPE_ELT
    }
}
