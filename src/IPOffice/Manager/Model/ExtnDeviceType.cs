namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Kind of device on an extension.
    /// </summary>
    public enum ExtnDeviceType
    {
        NotKnown,
        Normal
    }
}
