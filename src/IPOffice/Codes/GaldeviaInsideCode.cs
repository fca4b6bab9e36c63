namespace Galdevia.IPOffice.Codes
{
    /// <summary>
    /// Codes that ManagedCfgSystem.IsGaldeviaInside() returns: above zero for an inside variant.
    /// </summary>
    public static class GaldeviaInsideCode
    {
        /// <summary>
        /// The system is not an inside variant.
        /// </summary>
        public const int NotGaldeviaInside = 0;
    }
}
