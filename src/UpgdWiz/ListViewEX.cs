using System;
using System.Windows.Forms;

namespace UpgdWiz
{
    /// <summary>
    /// A list view that can stretch its last column to the free width and tells when it scrolls.
    /// </summary>
    public class ListViewEX : ListView
    {
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
        private const int WM_MOUSEWHEEL = 0x020A;
        private bool fillLastColumn = true;

        public ListViewEX()
        {
            DoubleBuffered = true;
        }

        public event EventHandler Scroll;

        /// <summary>The last column takes the width the others leave (in details view).</summary>
        public bool FillLastColumn
        {
            get { return fillLastColumn; }
            set { fillLastColumn = value; FitLastColumn(); }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitLastColumn();
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (e.ColumnIndex < Columns.Count - 1)
            {
                FitLastColumn();
            }
        }

        private void FitLastColumn()
        {
            if (!fillLastColumn || View != View.Details || Columns.Count == 0)
            {
                return;
            }
            int used = 0;
            for (int i = 0; i < Columns.Count - 1; i++)
            {
                used += Columns[i].Width;
            }
            Columns[Columns.Count - 1].Width = Math.Max(30, ClientSize.Width - used);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL)
            {
                Scroll?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
