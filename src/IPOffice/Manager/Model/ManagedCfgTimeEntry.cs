using System;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// One entry of a time profile: days of the week (or dates of a year) with a start and end time.
    /// </summary>
    public class ManagedCfgTimeEntry
    {
        private ManagedCfgTimeEntry()
        {
        }

        public ManagedCfgTimeEntry(ManagedCfgTimeProfile profile)
        {
            StartTime = DateTime.Today;
            EndTime = DateTime.Today.AddHours(23).AddMinutes(59);
        }

        /// <summary>A copy of another entry, for the given profile.</summary>
        public ManagedCfgTimeEntry(ManagedCfgTimeProfile profile, ManagedCfgTimeEntry source)
        {
            StartTime = source.StartTime;
            EndTime = source.EndTime;
            MondaySelected = source.MondaySelected;
            TuesdaySelected = source.TuesdaySelected;
            WednesdaySelected = source.WednesdaySelected;
            ThursdaySelected = source.ThursdaySelected;
            FridaySelected = source.FridaySelected;
            SaturdaySelected = source.SaturdaySelected;
            SundaySelected = source.SundaySelected;
            TimeEntryFormat = source.TimeEntryFormat;
            Year = source.Year;
            Dates = (DateTime[])source.Dates.Clone();
        }

        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool MondaySelected { get; set; }
        public bool TuesdaySelected { get; set; }
        public bool WednesdaySelected { get; set; }
        public bool ThursdaySelected { get; set; }
        public bool FridaySelected { get; set; }
        public bool SaturdaySelected { get; set; }
        public bool SundaySelected { get; set; }

        /// <summary>One of the ManagedTimeEntryFormat values.</summary>
        public byte TimeEntryFormat { get; set; }

        /// <summary>The year of a calendar entry, as an offset from 2000.</summary>
        public byte Year { get; set; }

        /// <summary>The dates of a calendar entry.</summary>
        public DateTime[] Dates { get; set; } = new DateTime[0];

        public bool CalendarBased
        {
            get { return TimeEntryFormat == ManagedTimeEntryFormat.DateBased; }
        }

        public string YearAsString
        {
            get { return (2000 + Year).ToString(); }
        }

        /// <summary>The days of a weekly entry, or the dates of a calendar entry, as shown in the list.</summary>
        public string RecurrenceAsString
        {
            get
            {
                List<string> parts = new List<string>();
                if (CalendarBased)
                {
                    foreach (DateTime date in Dates)
                    {
                        parts.Add(date.ToShortDateString());
                    }
                }
                else
                {
                    bool[] days = { SundaySelected, MondaySelected, TuesdaySelected, WednesdaySelected, ThursdaySelected, FridaySelected, SaturdaySelected };
                    for (int i = 0; i < days.Length; i++)
                    {
                        if (days[i])
                        {
                            parts.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[i]);
                        }
                    }
                }
                return string.Join(", ", parts.ToArray());
            }
        }

        /// <summary>Keeps of the dates those of the entry's year, once each and in order.</summary>
        public void SetXXXDaysInYearSelected()
        {
            SortedList<DateTime, DateTime> days = new SortedList<DateTime, DateTime>();
            foreach (DateTime date in Dates)
            {
                if (date.Year == 2000 + Year && !days.ContainsKey(date.Date))
                {
                    days.Add(date.Date, date.Date);
                }
            }
            Dates = new DateTime[days.Count];
            days.Keys.CopyTo(Dates, 0);
        }
    }
}
