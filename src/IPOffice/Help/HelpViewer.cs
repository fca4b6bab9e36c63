using System.IO;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Help
{
    /// <summary>
    /// Opens the program's help file, Manager.chm beside the program, at a topic or a navigator page.
    /// </summary>
    public static class HelpViewer
    {
        /// <summary>
        /// The path of the help file.
        /// </summary>
        public static string HelpFile
        {
            get { return Path.Combine(Application.StartupPath, "Manager.chm"); }
        }

        /// <summary>
        /// Shows the topic of the context; NONE shows the contents.
        /// </summary>
        public static void Show(Control parent, HelpContextEnum context)
        {
            if (context == HelpContextEnum.NONE)
            {
                Show(parent, HelpNavigator.TableOfContents);
            }
            else
            {
                System.Windows.Forms.Help.ShowHelp(parent, HelpFile, HelpNavigator.TopicId, ((int)context).ToString());
            }
        }

        /// <summary>
        /// Shows the contents, index or search page of the help file.
        /// </summary>
        public static void Show(Control parent, HelpNavigator navigator)
        {
            System.Windows.Forms.Help.ShowHelp(parent, HelpFile, navigator);
        }
    }
}
