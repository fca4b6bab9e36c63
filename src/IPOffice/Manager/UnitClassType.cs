namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Class of a unit of the system: control unit, expansion module, card, WAN unit, ...
    /// </summary>
    public enum UnitClassType
    {
        ControlUnit,
        Expansion,
        ExpansionModule,
        AnalogTrunkModule,
        ExtensionCard,
        WanUnit,
        ClassLAN2,
        CPUService
    }
}
