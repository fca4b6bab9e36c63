/*
 * Shows a task list as a vertical column of flat buttons inside a table layout, one button per
 * task, and reports selections to an ITaskController. Assigning DataSource rebuilds the buttons.
 * Clicking a button, or selecting by task or by name, resets every button and marks the chosen one
 * with the SelectedTask icon and a bold font. It then switches SetupController to single-task edit
 * mode and passes the task to the controller. Hovering makes a button bold, and leaving restores
 * the regular font unless that button holds focus, which keeps the selected button bold.
 */
using Galdevia.IPOffice.Manager.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class TaskContainer : UserControl, ITaskContainer
    {
        /// <summary>
        /// Kept as assigned; the DataSource getter casts it back to List&lt;Task&gt;.
        /// </summary>
        IEnumerable<Task> _dataSource;
        ITaskController _taskController;
        TableLayoutPanel tableLayoutPanelForTasks;
        ImageList tasksIconsImageList;

        /// <summary>
        /// Only runs the designer setup. The table layout and image list that DataSource,
        /// SelectTask and the button handlers use are created only by the controller constructor.
        /// </summary>
        public TaskContainer()
        {
            InitializeComponent();
        }

        public TaskContainer(ITaskController taskController) : this()
        {
            _taskController = taskController;
            panel1.AutoSize = true;
            panel1.BackColor = Color.FromArgb(194, 194, 255);
            panel1.Height = 0;
            panel1.Width = 200;
            panel1.Visible = true;

            tableLayoutPanelForTasks = new TableLayoutPanel();
            tableLayoutPanelForTasks.AutoSize = true;
            tableLayoutPanelForTasks.Dock = DockStyle.Fill;
            tableLayoutPanelForTasks.Visible = true;
            tableLayoutPanelForTasks.Margin = new Padding(0);
            tableLayoutPanelForTasks.Padding = new Padding(0);
            tableLayoutPanelForTasks.BackColor = Color.LightGray;
            panel1.Dock = DockStyle.Fill;
            panel1.Padding = new Padding(0);
            panel1.Margin = new Padding(0);
            this.DoubleBuffered = true;

            #region ImageList for Tasks
            tasksIconsImageList = new ImageList();
            tasksIconsImageList.ImageSize = new Size(16, 16);
            tasksIconsImageList.ColorDepth = ColorDepth.Depth32Bit;
            // A button's ImageKey picks from these keys; the click handler sets SelectedTask, and
            // the reset clears the key.
            tasksIconsImageList.Images.Add("SelectedTask", Resources.Selected_Task);
            tasksIconsImageList.Images.Add("UnSelectedTask", Resources.UnSelected_Task);
            #endregion
        }

        public ITaskController TaskController
        {
            get { return _taskController; }
            set { _taskController = value; }
        }

        public ICollection<Task> DataSource
        {
            // The cast assumes a List<Task> or null was assigned; any other collection type throws
            // InvalidCastException here.
            get { return (List<Task>)_dataSource; }
            set
            {
                _dataSource = value;
                // Existing buttons are removed before the new ones are built, so a null value
                // leaves the table empty.
                panel1.Height = 0;
                panel1.BackColor = Color.LightGray;
                tableLayoutPanelForTasks.Controls.Clear();

                int i = 0;
                int j = 0;
                if (value != null)
                {
                    Button taskBtn; Font taskButtonFont;
                    // Each task takes row j of column 1 and TabIndex j, so tasks A, B and C land
                    // in rows 0, 1 and 2 in the order the collection yields them.
                    foreach (var task in value)
                    {
                        taskBtn = new Button();
                        taskBtn.Tag = task;
                        taskBtn.ImageList = tasksIconsImageList;
                        taskButtonFont = new Font(new FontFamily("Arial"), 9, FontStyle.Regular);
                        taskBtn.Font = taskButtonFont;
                        taskBtn.Size = new Size(170, 25);
                        taskBtn.Tag = task;
                        taskBtn.Text = task.Name;
                        taskBtn.TextAlign = ContentAlignment.MiddleRight;
                        taskBtn.TabIndex = j;
                        taskBtn.BackColor = Color.FromArgb(194, 194, 255);
                        taskBtn.BackgroundImage = null;
                        taskBtn.ImageAlign = ContentAlignment.MiddleLeft;
                        taskBtn.FlatStyle = FlatStyle.Flat;
                        taskBtn.Dock = DockStyle.Top;
                        taskBtn.BackColor = Color.LightGray;
                        taskBtn.Padding = new Padding(0);
                        taskBtn.Margin = new Padding(0);

                        taskBtn.Click += new EventHandler(taskBtn_Click);
                        taskBtn.MouseHover += new EventHandler(taskBtn_MouseHover);
                        taskBtn.MouseLeave += new EventHandler(taskBtn_MouseLeave);

                        tableLayoutPanelForTasks.Controls.Add(taskBtn, 1, j);
                        i += 25;
                        j++;
                    }
                    // The table is attached to panel1 only when a collection was given.
                    panel1.Controls.Add(tableLayoutPanelForTasks);
                    panel1.BringToFront();
                }
            }
        }

        public void SelectTask(Task task)
        {
            foreach (Control taskControl in tableLayoutPanelForTasks.Controls)
            {
                // Buttons are matched by comparing their Tag with ==. The click handler is then
                // invoked directly with null event args, which it does not read.
                if (taskControl is Button &&
                    taskControl.Tag is Task &&
                    (Task)taskControl.Tag == task)
                {
                    taskBtn_Click(taskControl, null);
                    break;
                }
            }
        }

        public void SelectTask(string taskName)
        {
            // Only the first task with the given name is selected, and its setup becomes the
            // current setup.
            foreach (var setup in SetupController.Instance.Setups)
            {
                foreach (var task in setup.Tasks)
                {
                    if (task.Name == taskName)
                    {
                        // The task's setup is made current before the task is selected, so the
                        // controller sees the matching setup. Setups and their tasks are searched
                        // in order, and a name with no match changes nothing.
                        SetupController.Instance.CurrentSetup = task.Setup;
                        SelectTask(task);
                        return;
                    }

                }
            }
        }

        /// <summary>
        /// Returns every button to the unselected look, so only one button shows as selected after
        /// a click.
        /// </summary>
        private void ResetTaskControls()
        {
            foreach (Control taskControl in tableLayoutPanelForTasks.Controls)
            {
                if (taskControl is Button)
                {
                    (taskControl as Button).ImageKey = null;
                    (taskControl as Button).BackgroundImage = null;
                    (taskControl as Button).Font = new Font(new FontFamily("Arial"), 9, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Runs for real clicks and for both SelectTask overloads. Focus is set again after the
        /// controller call because MouseLeave keeps the bold font only on a button that contains
        /// focus.
        /// </summary>
        private void taskBtn_Click(object sender, EventArgs e)
        {
            (sender as Button).Focus();
            ResetTaskControls();
            (sender as Button).ImageKey = "SelectedTask";
            (sender as Button).Font = new Font(new FontFamily("Arial"), 9, FontStyle.Bold);
            SetupController.Instance.EditMode = EditMode.SingleTask;
            if (sender is Button && (sender as Button).Tag != null && (sender as Button).Tag is Task)
            {
                _taskController.SelectTask(((Task)(sender as Button).Tag));
            }
            (sender as Button).Focus();
        }

        private void taskBtn_MouseLeave(object sender, EventArgs e)
        {
            // A focused button, normally the selected one, keeps its bold font when the pointer
            // leaves.
            if ((sender as Button).ContainsFocus)
                return;
            (sender as Button).BackgroundImage = null;
            (sender as Button).Font = new Font(new FontFamily("Arial"), 9, FontStyle.Regular);

        }

        /// <summary>
        /// Hovering only bolds the font and leaves the selected icon untouched.
        /// </summary>
        private void taskBtn_MouseHover(object sender, EventArgs e)
        {
            (sender as Button).Font = new Font(new FontFamily("Arial"), 9, FontStyle.Bold);
        }
    }
}
