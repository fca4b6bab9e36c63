namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AnalogueEchoDelay values of the configuration model.
    /// </summary>
    public enum AnalogueEchoDelay
    {
    }
}
