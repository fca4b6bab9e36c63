namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Group of rights an operator of the system belongs to.
    /// </summary>
    public enum OperatorGroup
    {
        Administrator
    }
}
