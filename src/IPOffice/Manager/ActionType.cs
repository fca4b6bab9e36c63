namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The /action: of a command-line launch (see EnumActionDef).
    /// </summary>
    public enum ActionType
    {
        UNKNOWN = 0,
        NEW,
        EDIT,
        VIEW
    }
}
