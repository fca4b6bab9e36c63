using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A tab of a details page that a partial template takes as one group of settings: whether
    /// the template sets it (from before, or ticked now) and the template groups it covers.
    /// </summary>
    public class clsGroupDetail
    {
        public enum ModificationType
        {
            None,
            Previous,
            Current
        }

        public clsGroupDetail(TabPage templateTabPage, ModificationType modified, List<PartialSysTemplate> partialGroupIdList)
        {
            TemplateTabPage = templateTabPage;
            Modified = modified;
            PartialGroupIdList = partialGroupIdList;
            UpdateRequired = modified == ModificationType.Previous;
        }

        public TabPage TemplateTabPage { get; set; }
        public ModificationType Modified { get; set; }
        public List<PartialSysTemplate> PartialGroupIdList { get; set; }

        /// <summary>
        /// True when the record held the group's template flags when the page opened, so that
        /// unticking the group must clear them.
        /// </summary>
        public bool UpdateRequired { get; set; }

        public Color PreviousModColor { get { return Color.LightSteelBlue; } }
        public Color CurrentModColor { get { return Color.LightGreen; } }
    }
}
