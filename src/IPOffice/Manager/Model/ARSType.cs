namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Kind of an alternate route selection entry.
    /// </summary>
    public enum ARSType
    {
        None,
        GroupOfLines,
        ISDNService_ISDNLocalNumber,
        ISDNService_NumberWithheld,
        ISDNService_StandardCall,
        SIPCallByCall
    }
}
