namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The partner mode settings of an incoming call route: ring pattern, auto attendant and voicemail schedule.
    /// </summary>
    public class ManagedPartnerICR
    {
        public uint RingPattern { get; set; }
        public string AADestination { get; set; } = "";
        public ManagedVMSSchedule VMSSchedule { get; set; } = new ManagedVMSSchedule();
        public uint VmsDelayDay { get; set; }
        public uint VmsDelayNight { get; set; }
        public bool Valid { get; set; }

        public object Clone()
        {
            ManagedPartnerICR clone = (ManagedPartnerICR)MemberwiseClone();
            clone.VMSSchedule = (ManagedVMSSchedule)VMSSchedule.Translate2(VMSSchedule.Native);
            return clone;
        }
    }
}
