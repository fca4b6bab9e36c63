namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A DECT (ADMM) line.
    /// </summary>
    public class ManagedCfgADMMLine : ManagedCfgLine
    {
        /// <summary>A new line of this kind.</summary>
        public ManagedCfgADMMLine()
        {
            line_type.line_type = LineTypeInfo.LINETYPE_ADMM;
        }

        /// <summary>The lowest line number from the system's base that no line uses.</summary>
        public static int FindNextFreeId(ManagedCfgSystem system, bool fromBase)
        {
            return NextFreeLineNumber(system, fromBase ? system.GetBaseLineNumber() : 1);
        }

        public bool AdmmProvisioning { get; set; }
        public bool AutoCreateUser { get; set; }
        public string FixedMac { get; set; } = "";
        public bool auto_create { get; set; }
    }
}
