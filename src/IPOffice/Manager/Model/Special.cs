namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Special values of the configuration model.
    /// </summary>
    public enum Special
    {
    }
}
