namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How one SIP header field of a call descriptor is filled and what it means per call direction.
    /// </summary>
    public class ManagedSIPFieldDescriptor
    {
        public string Content { get; set; } = "";
        public string Display { get; set; } = "";
        public string ContentMeaning { get; set; } = "";
        public ManagedSIPCallerIDMethod OutGoingCallMeaning { get; set; } = new ManagedSIPCallerIDMethod();
        public ManagedSIPCallerIDMethod ForwardTwinningMeaning { get; set; } = new ManagedSIPCallerIDMethod();
        public ManagedSIPCallerIDMethod IncomingCallMeaning { get; set; } = new ManagedSIPCallerIDMethod();
    }
}
