/*
 * Shows one button per Setup in a vertical table and, when a setup is picked, opens a shared panel
 * holding the task container in the row directly below that button, growing its height in small
 * timed steps. The DataSource setter builds the buttons and ties each one to its Setup through
 * Tag. Later lookups, highlighting and error navigation all find a setup's button by comparing
 * Tag. Selection arrives from a click, by Setup object, by name or from a validation error, and
 * ends in one of two near-identical routines chosen by the controller's edit mode. State is shared
 * with the SetupController, TaskController and MainForm singletons, and the single panel1 instance
 * moves between rows.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    public class SetupContainer : UserControl, ISetupContainer
    {
        /// <summary>
        /// The getter returns the live internal collection. The setter empties the table and then
        /// gives each setup in value a button in column 0, at a row equal to its position, so three
        /// setups fill rows 0, 1 and 2.
        /// </summary>
        public System.Collections.Generic.ICollection<Setup> DataSource
        {
            get
            {
                return _setups;
            }

            set
            {
                // Clearing the table also detaches panel1 if it was open under a button.
                tableLayoutPanel1.Controls.Clear();
                int index = 0;
                foreach (Setup setup in value)
                {
                    _setups.Add(setup);
                    tableLayoutPanel1.Controls.Add(CreateSetupControl(setup), 0, index);
                    index++;
                }
            }
        }

        /// <summary>
        /// panel1 starts at height 0, so nothing shows below the buttons until a selection sizes
        /// it. DoubleBuffered cuts flicker while that height is stepped up on the UI thread.
        /// </summary>
        public SetupContainer(MainView parent)
        {
            _parent = parent;
            InitializeComponent();
            panel1 = new Panel();
            panel1.BackColor = Color.FromArgb(0xc2, 0xc2, 0xff);
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Height = 0;
            panel1.Width = 200;
            panel1.Visible = true;
            tableLayoutPanelForTasks = new TableLayoutPanel();
            tableLayoutPanelForTasks.AutoSize = true;
            tableLayoutPanelForTasks.Dock = DockStyle.Fill;
            tableLayoutPanelForTasks.Visible = true;
            tableLayoutPanelForTasks.Margin = new Padding(0);
            tableLayoutPanelForTasks.Padding = new Padding(0);
            tableLayoutPanelForTasks.BackColor = Color.Transparent;
            panel1.Dock = DockStyle.Fill;
            panel1.Padding = new Padding(0);
            panel1.Margin = new Padding(0);
            this.DoubleBuffered = true;
        }

        public void ShowSetupOptions()
        {
            // When the current system is a DummyManagedCfgSystem, every setup button is hidden,
            // disabled and greyed. Otherwise every button is shown and enabled again.
            if (MainForm.Instance.CurrentSystem is DummyManagedCfgSystem)
            {
                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    if (control is Button)
                    {
                        control.Visible = false;
                        control.Enabled = false;
                        control.ForeColor = Color.DarkGray;
                    }
                }
            }
            else
            {
                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    if (control is Button)
                    {
                        control.Visible = true;
                        control.Enabled = true;
                        control.ForeColor = Color.Black;
                    }
                }

            }
            // These run after the visibility pass. SelectFirstSetup opens the first setup in
            // collection order, and ShowAllSetups then sets Visible on each button whose Tag is a
            // known setup.
            SelectFirstSetup();
            ShowAllSetups();
        }

        /// <summary>
        /// Matches by reference, since Tag is compared as an object. In SingleTask mode the click
        /// handler runs, which also keeps the mode at SingleTask. In any other mode the link
        /// routine runs and leaves the controller's edit mode as it is.
        /// </summary>
        public void SelectSetup(Setup setup)
        {
            foreach (Control control in tableLayoutPanel1.Controls)
            {
                if (control is Button && control.Tag is Setup && control.Tag == setup)
                {
                    if (SetupController.Instance.EditMode == EditMode.SingleTask)
                    {
                        btnSetup_Click((Button)control, new EventArgs());
                    }
                    else
                    {
                        SelectSetupViaLink((Button)control);
                    }
                }
            }
        }
        public void SelectSetup(string setupName)
        {
            // The cast works because _setups is created as a List. The name match is exact and
            // case-sensitive, and when no setup has that name nothing happens.
            Setup setup = ((List<Setup>)_setups).Find(s => s.Name == setupName);
            if (setup != null)
            {
                SelectSetup(setup);
            }
        }
        /// <summary>
        /// Routes a validation error to where it can be fixed. A string tag of "ShowAdvanceView"
        /// offers to switch views, and Yes switches and stops. A TaskControl tag leads to its task
        /// or setup. Any other tag, or answering No, changes nothing.
        /// </summary>
        public void DisplayErrorPage(ValidationErrorInfo error)
        {
            if (error.Tag != null && error.Tag is string && (string)error.Tag == "ShowAdvanceView")
            {
                DialogResult result = MessageBox.Show(Resources.ERRORSINADVANCEVIEW, Resources.SWITCHVIEW, MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                if (result == DialogResult.Yes)
                {
                    MainForm.Instance.StandardView.UserPane.ShowAdvanceView();
                    return;
                }

            }
            if (error.Tag != null && error.Tag is TaskControl)
            {
                TaskControl taskControl = (TaskControl)error.Tag;

                // A null task means the control belongs to the setup itself and not to a task, so
                // only the setup is selected.
                Task t = taskControl.CurrentTaskController.GetTaskFromTaskControl((TaskControl)error.Tag);
                if (t == null)
                {
                    Setup s = SetupController.Instance.GetSetupFromSetupControl((TaskControl)error.Tag);
                    SelectSetup(s);
                    return;
                }

                // The setup is selected first so its task container is in place before the task
                // inside it is selected.
                SelectSetup(t.Setup);
                taskControl.CurrentTaskController.TaskContainer.SelectTask(t);

            }


        }
        public bool SetSystems(List<ManagedCfgSystem> systems)
        {
            // Errors are cleared when there are no systems, when validation on load is off, or
            // when launching a template. The result is true in every case.
            if (systems.Count <= 0 || !MainForm._appData.ValidateConfigOnLoad || MainForm.Instance.StandardView.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                MainForm.Instance.StandardView.ClearErrors();
            }
            return true;
        }
        #region SetupNavigationHandlers (Left Navigation Panel Click)
        /// <summary>
        /// Keeps the highlight while the button has focus or is the controller's current setup.
        /// Otherwise it returns to the plain grey background.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if (((Button)sender).ContainsFocus || (((Button)sender).Tag != null && SetupController.Instance.CurrentSetup != null && ((Button)sender).Tag == SetupController.Instance.CurrentSetup))
            {

                return;
            }
            ((Button)sender).BackgroundImage = null;
            ((Button)sender).BackColor = Color.FromArgb(0xc0, 0xc0, 0xc0);
        }


        private void btn_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.Setup_Navigation_selected;
        }

        /// <summary>
        /// The controller is told about the new setup before the dirty check. If the task pane has
        /// unsaved changes and CanSave fails, the handler returns with the old highlight and panel
        /// placement still in place.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            ((Button)sender).Focus();
            if (((Setup)((Button)sender).Tag) != null)
            {
                SetupController.Instance.EditMode = EditMode.SingleTask;
                SetupController.Instance.SelectSetup(((Setup)((Button)sender).Tag));

                if (TaskController.Instance.TaskPane.IsDirty && !SetupController.Instance.CanSave())
                {
                    return;
                }
                // The task pane is attached to the right pane only once. Later clicks find it
                // already there and skip this step.
                if (!MainForm.Instance.StandardView.RightPane.Controls.Contains(TaskController.Instance.TaskPane))
                {
                    MainForm.Instance.StandardView.ShowControlsInDetailsPane(false);
                    MainForm.Instance.StandardView.RightPane.Controls.Add(TaskController.Instance.TaskPane);
                    TaskController.Instance.TaskPane.Visible = true;
                }
            }
            // Every button is greyed first so that only the sender carries the selected image
            // afterwards.
            ResetControls();
            ((Button)sender).BackgroundImage = Properties.Resources.Setup_Navigation_selected;
            if (tableLayoutPanel1.Contains(panel1))
            {
                tableLayoutPanel1.Controls.Remove(panel1);
            }
            foreach (Control control in panel1.Controls)
            {
                if (control is TaskContainer)
                {
                    panel1.Controls.Remove(control);
                }
            }
            panel1.Controls.Add(TaskController.Instance.TaskContainer);

            // The panel goes in the row right after the clicked button; a button in row 2 opens
            // the panel in row 3.
            tableLayoutPanel1.Controls.Add(panel1, 0, tableLayoutPanel1.GetRow((Control)sender) + 1);
            panel1.Height = 0;
            tableLayoutPanelForTasks.Controls.Clear();
            int height = 0;
            int countTask = 0;
            if (((Setup)((Button)sender).Tag).Tasks != null && ((Setup)((Button)sender).Tag).Tasks.Count > 0)
            {

                foreach (Task item in ((Setup)((Button)sender).Tag).Tasks)
                {
                    // Each task adds 20 pixels.
                    height = height + 20;
                    countTask++;
                }

                // More than three tasks add 10 pixels of padding. For example, 5 tasks give 100 +
                // 10, so the loop grows the panel 0, 10, … until it passes 110, ending at 120
                // after 12 steps of about 10 ms each.
                int buttonpadding = 0;
                if (((Setup)((Button)sender).Tag).Tasks != null && ((Setup)((Button)sender).Tag).Tasks.Count > 3)
                {
                    buttonpadding = 10;
                }
                if (((Setup)((Button)sender).Tag).Tasks != null && ((Setup)((Button)sender).Tag).Tasks.Count == 1)
                {
                    // A single task gets a fixed 25 pixels with no animation. Two tasks give a
                    // target of 40 and the loop stops at 50.
                    panel1.Height = 25;
                }
                else
                {
                    while (panel1.Height <= (height + buttonpadding))
                    {
                        panel1.Height = panel1.Height + 10;
                        System.Threading.Thread.Sleep(10);
                    }
                }
                panel1.Controls.Add(TaskController.Instance.TaskContainer);
                panel1.Dock = DockStyle.Top;
            }

            ((Button)sender).Focus();

        }

        /// <summary>
        /// Same flow as the click handler, except that it does not set the edit mode and has no
        /// single-task special case. One task gives a target of 20, so the panel stops at 30 where
        /// a click would give 25.
        /// </summary>
        private void SelectSetupViaLink(object sender)
        {
            ((Button)sender).Focus();
            if (((Setup)((Button)sender).Tag) != null)
            {
                SetupController.Instance.SelectSetup(((Setup)((Button)sender).Tag));

                if (TaskController.Instance.TaskPane.IsDirty && !SetupController.Instance.CanSave())
                {
                    return;
                }
                if (!MainForm.Instance.StandardView.RightPane.Controls.Contains(TaskController.Instance.TaskPane))
                {
                    MainForm.Instance.StandardView.ShowControlsInDetailsPane(false);
                    MainForm.Instance.StandardView.RightPane.Controls.Add(TaskController.Instance.TaskPane);
                    TaskController.Instance.TaskPane.Visible = true;
                }
            }
            ResetControls();
            ((Button)sender).BackgroundImage = Properties.Resources.Setup_Navigation_selected;
            if (tableLayoutPanel1.Contains(panel1))
            {
                tableLayoutPanel1.Controls.Remove(panel1);
            }
            foreach (Control control in panel1.Controls)
            {
                if (control is TaskContainer)
                {
                    panel1.Controls.Remove(control);
                }
            }
            panel1.Controls.Add(TaskController.Instance.TaskContainer);

            tableLayoutPanel1.Controls.Add(panel1, 0, tableLayoutPanel1.GetRow((Control)sender) + 1);
            panel1.Height = 0;
            tableLayoutPanelForTasks.Controls.Clear();
            int height = 0;
            int countTask = 0;
            if (((Setup)((Button)sender).Tag).Tasks != null && ((Setup)((Button)sender).Tag).Tasks.Count > 0)
            {

                foreach (Task item in ((Setup)((Button)sender).Tag).Tasks)
                {

                    height = height + 20;
                    countTask++;

                }
                // Here the container is attached and the panel docked before the height grows, not
                // after.
                panel1.Controls.Add(TaskController.Instance.TaskContainer);
                panel1.Dock = DockStyle.Top;
                int buttonpadding = 0;
                if (((Setup)((Button)sender).Tag).Tasks != null && ((Setup)((Button)sender).Tag).Tasks.Count > 3)
                {
                    buttonpadding = 10;
                }
                while (panel1.Height <= (height + buttonpadding))
                {
                    panel1.Height = panel1.Height + 10;
                    System.Threading.Thread.Sleep(10);
                }


            }

            ((Button)sender).Focus();

        }
        #endregion


        /// <summary>
        /// The leading spaces push the name to the right of the left-aligned image. Tag holds the
        /// Setup, and the selection, highlight and lookup routines all rely on it to map a button
        /// back to its setup.
        /// </summary>
        private Control CreateSetupControl(Setup setup)
        {
            Button setupbtn = new Button();
            setupbtn.Name = setup.Name;
            setupbtn.Text = "           " + setup.Name;
            setupbtn.Cursor = Cursors.Hand;
            setupbtn.ForeColor = Color.Black;
            setupbtn.TextAlign = ContentAlignment.MiddleLeft;
            setupbtn.Dock = DockStyle.Fill;
            setupbtn.Image = setup.Image;
            Font font = new Font(new FontFamily("Arial"), 11, FontStyle.Regular);
            setupbtn.Font = font;
            setupbtn.ImageAlign = ContentAlignment.MiddleLeft;
            setupbtn.Size = new Size(150, 35);
            setupbtn.Tag = setup;
            setupbtn.FlatStyle = FlatStyle.Flat;

            setupbtn.Visible = true;
            setupbtn.Padding = new Padding(0);
            setupbtn.Margin = new Padding(0);
            setupbtn.BackColor = Color.FromArgb(0xc0, 0xc0, 0xc0);
            setupbtn.Click += new EventHandler(btnSetup_Click);
            setupbtn.MouseHover += new EventHandler(btn_MouseHover);
            setupbtn.MouseLeave += new EventHandler(btn_MouseLeave);
            return setupbtn;
        }

        /// <summary>
        /// Only buttons are reset, so panel1 in the same table keeps its colour.
        /// </summary>
        private void ResetControls()
        {
            foreach (Control control in tableLayoutPanel1.Controls)
            {
                if (control is Button)
                {
                    ((Button)control).BackgroundImage = null;
                    ((Button)control).BackColor = Color.FromArgb(0xc0, 0xc0, 0xc0);
                }
            }
        }

        /// <summary>
        /// Clears the selected image and restores a 10-point Arial font on each task button in
        /// tableLayoutPanelForTasks.
        /// </summary>
        private void ResetTaskControls()
        {
            foreach (Control control in tableLayoutPanelForTasks.Controls)
            {
                if (control is Button)
                {
                    ((Button)control).BackgroundImage = null;
                    Font font = new Font(new FontFamily("Arial"), 10, FontStyle.Regular);
                    ((Button)control).Font = font;
                }
            }
        }

        /// <summary>
        /// The outer loop follows collection order, so the first setup that has a button wins. With
        /// no setups or no buttons nothing is selected.
        /// </summary>
        public void SelectFirstSetup()
        {
            foreach (Setup setup in _setups)
            {
                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    if (control is Button && control.Tag == setup)
                    {
                        SelectSetup(setup);
                        return;
                    }
                }
            }
        }

        private void ShowAllSetups()
        {
            foreach (Setup setup in _setups)
            {
                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    if (control is Button && control.Tag == setup)
                    {
                        control.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Typed as ICollection but created as a List, which the name lookup depends on when it
        /// casts.
        /// </summary>
        ICollection<Setup> _setups = new List<Setup>();

        MainView _parent;

        /// <summary>
        /// The one expandable panel, moved under whichever setup button was selected last.
        /// </summary>
        Panel panel1;

        TableLayoutPanel tableLayoutPanelForTasks;

        private System.ComponentModel.IContainer components;

        private TableLayoutPanel tableLayoutPanel1;

        private Button btnAdminTasks;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The table's layout comes from resources under the invariant culture, while the admin
        /// button and the control itself use the current UI culture.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SetupContainer));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnAdminTasks = new Button();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnAdminTasks
            // 
            resources.ApplyResources(this.btnAdminTasks, "btnAdminTasks");
            this.btnAdminTasks.BackColor = Color.FromArgb(205, 0, 1);
            this.btnAdminTasks.FlatAppearance.BorderSize = 0;
            this.btnAdminTasks.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAdminTasks.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.btnAdminTasks.Name = "btnAdminTasks";
            this.btnAdminTasks.UseVisualStyleBackColor = false;
            // 
            // SetupContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnAdminTasks);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "SetupContainer";
            this.ResumeLayout(false);

        }
    }
}
