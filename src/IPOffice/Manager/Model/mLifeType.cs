namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// mLifeType values of the configuration model.
    /// </summary>
    public enum mLifeType
    {
        Second,
        Hour
    }
}
