namespace UpgdWiz
{
    /// <summary>
    /// A configuration file that a unit entry is made from.
    /// </summary>
    public class CfgFile
    {
    }
}
