namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Edits a user's personal directory (from 5.0): name and number entries as the T3 directory
    /// editor edits them.
    /// </summary>
    public class ListViewPersonalDirectoryEdit : ListViewT3DirectoryEdit
    {
        /// <summary>The details pane that holds this list.</summary>
        public DetailsPaneControl ParentControl { get; set; }
    }
}
