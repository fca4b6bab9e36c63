using System.IO;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;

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
            else if (HelpFileFound(parent))
            {
                System.Windows.Forms.Help.ShowHelp(parent, HelpFile, HelpNavigator.TopicId, ((int)context).ToString());
            }
        }

        /// <summary>
        /// Shows the contents, index or search page of the help file.
        /// </summary>
        public static void Show(Control parent, HelpNavigator navigator)
        {
            if (HelpFileFound(parent))
            {
                System.Windows.Forms.Help.ShowHelp(parent, HelpFile, navigator);
            }
        }

        /// <summary>
        /// Says so when the help file is not there.
        /// </summary>
        private static bool HelpFileFound(Control parent)
        {
            if (File.Exists(HelpFile))
            {
                return true;
            }
            MessageBox.Show(parent, Resources.FILE_NOT_FOUND + ": " + HelpFile, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
