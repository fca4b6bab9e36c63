namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Edits the IPv6 DHCP address pools of a LAN, as the IPv4 ones are edited.
    /// </summary>
    public class ListViewDHCPPoolEditIPv6 : ListViewDHCPPoolEdit
    {
    }
}
