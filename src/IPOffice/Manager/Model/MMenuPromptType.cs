namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Which menu prompt an auto attendant plays.
    /// </summary>
    public enum MMenuPromptType
    {
        NO_MENU_PROMPT,
        USE_MORNING_MENU_PROMPT,
        USE_AFTERNOON_MENU_PROMPT,
        USE_EVENING_MENU_PROMPT,
        USE_OUTOFHOURS_MENU_PROMPT
    }
}
