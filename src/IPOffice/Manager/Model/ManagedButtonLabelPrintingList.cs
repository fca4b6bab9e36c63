using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The users of a system whose button labels can be printed: those with programmed buttons.
    /// </summary>
    public class ManagedButtonLabelPrintingList
    {
        public ManagedButtonLabelPrintingList(ManagedCfgSystem system)
        {
            foreach (ManagedCfgUser user in system.Users())
            {
                if (user.DSSKeys.Count > 0)
                {
                    List.Add(new ManagedButtonLabelPrintingUser(user));
                }
            }
        }

        public ArrayList List { get; } = new ArrayList();
    }
}
