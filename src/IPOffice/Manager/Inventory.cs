using System;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The home page of the admin tasks view (the "INVENTORY_CAPTION" setup): it shows the
    /// configuration's inventory through the inventory page (IPOInventory). It edits nothing, so
    /// Save and Cancel have nothing of their own to apply.
    /// </summary>
    public class Inventory : TaskControl
    {
        private TaskPane _parent;
        private IPOInventory inventory;

        public Inventory(TaskPane parent, TaskController taskController)
            : base(parent, taskController)
        {
            _parent = parent;
        }

        public override void Initialize()
        {
            UpdateCaption();
            ManagedCfgSystem system = MainForm.Instance.CurrentSystem;
            if (system == null || system is DummyManagedCfgSystem)
            {
                return;
            }
            if (inventory == null)
            {
                inventory = new IPOInventory(system);
                inventory.Dock = DockStyle.Fill;
                Controls.Add(inventory);
            }
            else
            {
                inventory.Initialize();
            }
        }

        public override void UpdateCaption()
        {
            _parent.Caption = LocalisedString.GetString("INVENTORY_CAPTION");
        }

        public override void UpdateSystem(ManagedCfgSystem system)
        {
        }

        public override void Save()
        {
        }

        public override void Cancel()
        {
        }
    }
}
