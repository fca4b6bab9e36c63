using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// A calendar on which clicking a day (unless read-only) bolds or unbolds it; each change raises
    /// efireBoldedChanged. Its context menu clears every bolded day.
    /// </summary>
    public class UserCalender : UserControl
    {
        public delegate void fireBoldedChanged(object sender, BoldedChangedEventArgs e);

        private readonly MonthCalendar calendar = new MonthCalendar { Dock = DockStyle.Fill, MaxSelectionCount = 1, CalendarDimensions = new System.Drawing.Size(1, 1) };

        /// <summary>The bolded days; after changing it directly, call Refresh.</summary>
        public List<DateTime> _BoldedDates = new List<DateTime>();

        public UserCalender()
        {
            Controls.Add(calendar);
            calendar.DateSelected += Calendar_DateSelected;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Clear All", null, delegate
            {
                if (!ReadOnly && _BoldedDates.Count > 0)
                {
                    _BoldedDates.Clear();
                    Refresh();
                    efireBoldedChanged?.Invoke(this, new BoldedChangedEventArgs(false));
                }
            });
            calendar.ContextMenuStrip = menu;
        }

        public event fireBoldedChanged efireBoldedChanged;

        /// <summary>Clicks leave the bolded days alone.</summary>
        public bool ReadOnly { get; set; }

        public ArrayList ManagedTimeProfiles { get; set; }

        public ArrayList ManagedTimeProfileColours { get; set; }

        public DateTime[] BoldedDates
        {
            get { return _BoldedDates.ToArray(); }
            set { _BoldedDates = new List<DateTime>(value ?? new DateTime[0]); Refresh(); }
        }

        public DateTime MinDate { get { return calendar.MinDate; } set { calendar.MinDate = value; } }

        public DateTime MaxDate { get { return calendar.MaxDate; } set { calendar.MaxDate = value; } }

        /// <summary>Shows the month of the date.</summary>
        public void ShowMonth(DateTime date)
        {
            if (date >= calendar.MinDate && date <= calendar.MaxDate)
            {
                calendar.SetDate(date);
            }
        }

        /// <summary>Moves the selection back to the first day of the range.</summary>
        public void ClearSelection()
        {
            calendar.SetDate(calendar.MinDate);
        }

        public void RemoveContextMenu()
        {
            calendar.ContextMenuStrip = null;
        }

        public override void Refresh()
        {
            calendar.BoldedDates = _BoldedDates.ToArray();
            base.Refresh();
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }
            DateTime day = e.Start.Date;
            bool set = !_BoldedDates.Remove(day);
            if (set)
            {
                _BoldedDates.Add(day);
            }
            Refresh();
            efireBoldedChanged?.Invoke(this, new BoldedChangedEventArgs(set));
        }
    }
}
