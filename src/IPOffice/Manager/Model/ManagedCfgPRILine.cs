namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A PRI (ISDN primary rate) trunk line.
    /// </summary>
    public class ManagedCfgPRILine : ManagedCfgLine
    {
        /// <summary>A new line of this kind.</summary>
        public ManagedCfgPRILine()
        {
            line_type.line_type = LineTypeInfo.PRI;
        }
    }
}
