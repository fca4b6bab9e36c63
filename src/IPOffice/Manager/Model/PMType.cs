namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Phone manager kind of a user.
    /// </summary>
    public enum PMType
    {
        IP,
        PhoneManager2
    }
}
