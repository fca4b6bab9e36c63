namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A BRI (ISDN basic rate) trunk line.
    /// </summary>
    public class ManagedCfgBRILine : ManagedCfgLine
    {
        /// <summary>A new line of this kind.</summary>
        public ManagedCfgBRILine()
        {
            line_type.line_type = LineTypeInfo.BRI;
        }
    }
}
