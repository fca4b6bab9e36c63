namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// Status of a unit service's answer.
    /// </summary>
    public enum eStatus
    {
        Success,
        Fail,
        eDontUnderstand,
        eOK = Success
    }
}
