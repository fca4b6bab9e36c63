namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// DBGain values of the configuration model.
    /// </summary>
    public enum DBGain
    {
    }
}
