namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How an extension shows waiting messages.
    /// </summary>
    public class MessageLampTypeInfo : GenericEnumClass<MessageLampType>
    {
    }
}
