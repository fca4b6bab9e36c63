namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// OptionBitsECMT values of the configuration model.
    /// </summary>
    public enum OptionBitsECMT
    {
        IPO_OPERATION_MODE_IP_SUPER_LINE,
        IPO_OPERATION_MODE_IP_READY
    }
}
