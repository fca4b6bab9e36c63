using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The dialog that picks a programmable button's action from the features; OK sets the
    /// current key's action.
    /// </summary>
    public class ButtonProgrammingFeatureList : Form
    {
        private static ButtonProgrammingFeatureList _instance;
        private ListBox features;

        private ButtonProgrammingFeatureList()
        {
            features = new ListBox();
            features.Dock = DockStyle.Fill;
            features.DoubleClick += delegate { Choose(); };
            Button ok = new Button();
            ok.Text = Properties.Resources.OK;
            ok.Dock = DockStyle.Bottom;
            ok.Click += delegate { Choose(); };
            Controls.Add(features);
            Controls.Add(ok);
            Text = Properties.Resources.BUTTON_PROGRAMMING;
            StartPosition = FormStartPosition.CenterParent;
        }

        public static ButtonProgrammingFeatureList Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new ButtonProgrammingFeatureList();
                }
                return _instance;
            }
        }

        public ManagedCfgSystem TheSystem { get; set; }
        public ManagedCfgUser User { get; set; }
        public ManagedDSSKey CurrentKey { get; set; }
        public bool IsFirstUser { get; set; }

        /// <summary>
        /// False leaves line appearances out of the list.
        /// </summary>
        public bool LineAssignmentPermitted { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            features.Items.Clear();
            foreach (EmulationFunction function in Enum.GetValues(typeof(EmulationFunction)))
            {
                if (LineAssignmentPermitted || !function.ToString().Contains("Appearance"))
                {
                    features.Items.Add(function);
                }
            }
            ManagedEmulationFunction current = CurrentKey != null ? CurrentKey.ActionObject as ManagedEmulationFunction : null;
            features.SelectedItem = current != null ? (object)current.eFunction : null;
        }

        private void Choose()
        {
            if (features.SelectedItem == null || CurrentKey == null)
            {
                return;
            }
            CurrentKey.ActionObject = new ManagedEmulationFunction((EmulationFunction)features.SelectedItem);
            DialogResult = DialogResult.OK;
        }
    }
}
