namespace Galdevia.IPOffice.Help
{
    /// <summary>
    /// The main window shows help for the screens: they hand it the context of the topic wanted.
    /// </summary>
    public interface IMainFormHelp
    {
        /// <summary>
        /// Shows the help topic of the given context.
        /// </summary>
        void ProvideHelp(HelpContextEnum context);
    }
}
