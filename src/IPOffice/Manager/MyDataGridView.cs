using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Required work around because of WinForm bugs etc.
    /// Inherits the default WinForm datagrid and adds timers etc.
    /// </summary>
    public class MyDataGridView : DataGridView
    {

        public TreeSelectionDlg _parent = null;

        private Timer timer = new Timer();

        /// <summary>
        /// The timer starts at once, so CalcResize runs about 200 ms after the grid is created, if
        /// a parent has been set by then.
        /// </summary>
        public MyDataGridView()
        {

            timer.Tick += Timertick;
            timer.Stop();
            timer.Interval = 200; //start it running.
            timer.Tag = this;
            timer.Start();
        }

        public ScrollBar GetVerticalScrollBar
        {
            get
            {
                return (this.VerticalScrollBar);
            }
        }

        private void Timertick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer t = sender as Timer;
            // Stopping on the first tick makes each countdown fire only once.
            t.Stop();
            MyDataGridView mydgv = t.Tag as MyDataGridView;
            mydgv.Timeout();
        }

        public void Timeout()
        {
            if (_parent != null)
            {
                _parent.CalcResize();
            }
        }

        public void ScrollUp()
        {
            ScrollBar vsb = this.GetVerticalScrollBar;

            int small = vsb.SmallChange; // default is three
            // With row 2 first and SmallChange 3, the step shrinks to 2, so row 0 becomes first.
            if (this.FirstDisplayedCell == null)
                return;
            int firstdisplayed = this.FirstDisplayedCell.RowIndex;

            if (firstdisplayed > 0)         // if not at the beginning
            {
                if (firstdisplayed < small)    // if current is closer than smallchange
                    small = firstdisplayed; // we are reducing smallchange NOT firstdisplayed

                this.FirstDisplayedScrollingRowIndex = this.FirstDisplayedCell.RowIndex - small; //set the first visible to one before what it is now
            }
        }

        public void ScrollDown()
        {
            ScrollBar vsb = this.GetVerticalScrollBar;

            int small = vsb.SmallChange; // default is three
            // Counts rows below the fully visible ones. With 20 rows, row 12 first and 6 visible,
            // the result is 2 and row 14 becomes first.
            if (this.FirstDisplayedCell == null)
                return;
            int lastdisplayed = this.Rows.Count - (this.FirstDisplayedCell.RowIndex + this.DisplayedRowCount(false));

            if (lastdisplayed > 0) {        // if not at the end

                if (lastdisplayed < small)      // if we are closer to the end that smallchange
                    small = lastdisplayed;

                this.FirstDisplayedScrollingRowIndex = this.FirstDisplayedCell.RowIndex + small; //set the first visible to one after what it is now
            }
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            // Each added or removed row restarts the countdown, so a burst of changes gives one
            // CalcResize 200 ms after the last one.
            if (timer.Enabled)
                timer.Stop();

            timer.Interval = 200; //start it running.
            timer.Tag = this;
            timer.Start();

        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        { // This is called automatically when a row is added //
            base.OnRowsAdded(e);

            if (timer.Enabled)
                timer.Stop();

            timer.Interval = 200; //start it running.
            timer.Tag = this;
            timer.Start();

        }
    }

}
