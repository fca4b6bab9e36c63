namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The action of one key of an auto attendant menu.
    /// </summary>
    public class ManagedCfgAutoAttAction
    {
        public AutoAttActionTypeInfo Action { get; set; } = new AutoAttActionTypeInfo();
        public string DisplayNumber { get; set; } = "";
        public string Key { get; set; } = "";

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
