namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AnalogueMainsHumFilter values of the configuration model.
    /// </summary>
    public enum AnalogueMainsHumFilter
    {
    }
}
