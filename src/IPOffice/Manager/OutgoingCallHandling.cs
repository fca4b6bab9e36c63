using System.Collections.Generic;
using System.Windows.Forms;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The admin task for outgoing call handling: the system's alternate route selections in a
    /// grid. When a route's number changes, whatever points at the old number follows it.
    /// </summary>
    public class OutgoingCallHandling : TaskControl
    {
        private readonly ITaskController taskController;
        private readonly TaskPane parent;
        private readonly DataGridView dgvRoutes = new DataGridView();
        private ManagedCfgSystem system;

        public OutgoingCallHandling(TaskPane parentCtrl, ITaskController taskCtrl) : base(parentCtrl, taskCtrl)
        {
            parent = parentCtrl;
            taskController = taskCtrl;
            dgvRoutes.Dock = DockStyle.Fill;
            dgvRoutes.AllowUserToAddRows = false;
            Controls.Add(dgvRoutes);
        }

        public override HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.AdministratorHelpManagerAlternateRouteSelectionDetails; }
        }

        public override void Initialize()
        {
            UpdateCaption();
            system = taskController.CurrentSystem;
            List<BindableARS> routes = new List<BindableARS>();
            foreach (ManagedCfgARS ars in system.AlternateRoutes())
            {
                routes.Add(new BindableARS(this, ars, false, false, null));
            }
            dgvRoutes.DataSource = routes;
        }

        public override void UpdateCaption()
        {
            parent.Caption = LocalisedString.GetString("SM_QUICKMODE_OUTCALLHANDLING_CAPTION");
        }

        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            system = sys;
        }

        /// <summary>Points the routes' fallbacks and the short codes that dial a route at its new number.</summary>
        public void UpdateARSId(uint oldId, uint newId)
        {
            foreach (ManagedCfgARS ars in system.AlternateRoutes())
            {
                if (ars.alternate_ars_id == oldId || ars.ooh_ars_id == oldId || ars.oos_ars_id == oldId)
                {
                    ars.alternate_ars_id = ars.alternate_ars_id == oldId ? newId : ars.alternate_ars_id;
                    ars.ooh_ars_id = ars.ooh_ars_id == oldId ? newId : ars.ooh_ars_id;
                    ars.oos_ars_id = ars.oos_ars_id == oldId ? newId : ars.oos_ars_id;
                    ars.Update();
                }
            }
            foreach (ManagedCfgShortCode code in system.ShortCodes())
            {
                if (code.LineGroupId == oldId)
                {
                    code.LineGroupId = (int)newId;
                    code.Update();
                }
            }
        }
    }
}
