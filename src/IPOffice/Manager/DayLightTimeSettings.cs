/*
 * Lets the user choose the clock-forward and clock-back date and local time of a daylight saving
 * period, plus a signed offset, and passes the result to the calling details pane as one formatted
 * string. The constructor fills the offset list, two minute-by-minute time pickers and a year
 * list, then shows the clock-forward side. One calendar serves both transitions, and
 * cmbClockFwdBack decides which transition a bolded date or a time change updates. Each transition
 * is held twice: as a display string, where empty means not set, and as a DateTime. OK checks both
 * and hands the combined text to a SystemPages or LocationPages handler. For the it-IT culture,
 * every time string has '.' replaced by ':' before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.UserControls;
using System.Globalization;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A dialog that edits one daylight saving definition. It returns its result by calling a
    /// method on the pane passed to the constructor, not through DialogResult.
    /// </summary>
    public class DayLightTimeSettings : Form
    {
        /// <summary>
        /// The instant the clock goes forward. It is set from the constructor, from a bolded
        /// calendar date, or by the forward time picker shifting its hour and minute. OK compares
        /// only its date part.
        /// </summary>
        private DateTime DateClockFwd;
        private DateTime DateClockBack;
        /// <summary>
        /// The pane that opened the dialog. OK sends the result only when this is a SystemPages or
        /// LocationPages.
        /// </summary>
        private DetailsPaneControl temp;
        /// <summary>
        /// True when the constructor got a null offset. OK passes the negation of this flag as the
        /// last argument to the pane handler.
        /// </summary>
        private bool newEntry;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnOK;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel4;
        private Label lbClockFwdBack;
        private DomainUpDown domLocalTimeToGoBack;
        private Label lbTimeToGoBack;
        private Label lbTimeToGoFwd;
        private DomainUpDown domLocalTimeToGoFwd;
        private DomainUpDown domDSTOffset;
        private ComboBox cmbClockFwdBack;
        private Label lbDSTTimeOffset;
        private GroupBox grpDatePicker;
        private TableLayoutPanel tableLayoutPanel2;
        private UserCalender userCalender1;
        private Label lbYear;
        private ComboBox cmbYear;
        private Label lbDateSelected;
        private TextBox txtDateSeleted;

        /// <summary>
        /// The "short date short time" texts for each transition. An empty string means that
        /// transition is not set, and OK rejects the dialog while either one is empty.
        /// </summary>
        private string dayLightSettingsForClockFwd = "";
        private string dayLightSettingsForClockBack = "";
        /// <summary>
        /// The offset text. domDSTOffset_TextChanged keeps it in step with the offset picker.
        /// </summary>
        private string DSTOffset = "";

        public DayLightTimeSettings(DetailsPaneControl s, DateTime startDate, DateTime endDate, string dstOffset)
        {
            // This must run first, because it creates the controls and wires the event handlers
            // that the next calls trigger.
            InitializeComponent();

            // The offset list has to exist before PopulateFields, which picks its middle item for
            // a new entry.
            PopulateDSTOffset();
            // Check for NEW TimeProfile
            if (dstOffset == null)
            {
                // Only a null offset marks a new entry. In that case startDate and endDate are
                // ignored and the DateTime fields keep their default values.
                this.newEntry = true;
            }
            else
            {
                //Edit Value
                DateClockFwd = startDate;
                DateClockBack = endDate;
                DSTOffset = dstOffset;
            }
            // The DateTime fields must be set before this call, because it builds the display
            // strings from them and then shows the forward side.
            PopulateFields(this.newEntry);

            this.Text = LocalisedString.GetString("CAPTION_DAYLIGHT_TIME_SETTINGS");
            // temp is assigned after population, so handlers fired during PopulateFields do not
            // depend on it.
            this.temp = s;
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(this.tableLayoutPanel2, Galdevia.IPOffice.Manager.Properties.Resources.SET_UNSET_DATE);
        }

        // To populate the DST offset list
        private void PopulateDSTOffset()
        {
            // Clearing discards the items loaded by the designer. The list then holds 97 entries,
            // from "12:00" down to "-12:00" in 15-minute steps, and index 48 is "00:00".
            domDSTOffset.Items.Clear();
            domDSTOffset.Items.Add("12:00");
            domDSTOffset.Items.Add("11:45");
            domDSTOffset.Items.Add("11:30");
            domDSTOffset.Items.Add("11:15");
            domDSTOffset.Items.Add("11:00");
            domDSTOffset.Items.Add("10:45");
            domDSTOffset.Items.Add("10:30");
            domDSTOffset.Items.Add("10:15");
            domDSTOffset.Items.Add("10:00");
            domDSTOffset.Items.Add("09:45");
            domDSTOffset.Items.Add("09:30");
            domDSTOffset.Items.Add("09:15");
            domDSTOffset.Items.Add("09:00");
            domDSTOffset.Items.Add("08:45");
            domDSTOffset.Items.Add("08:30");
            domDSTOffset.Items.Add("08:15");
            domDSTOffset.Items.Add("08:00");
            domDSTOffset.Items.Add("07:45");
            domDSTOffset.Items.Add("07:30");
            domDSTOffset.Items.Add("07:15");
            domDSTOffset.Items.Add("07:00");
            domDSTOffset.Items.Add("06:45");
            domDSTOffset.Items.Add("06:30");
            domDSTOffset.Items.Add("06:15");
            domDSTOffset.Items.Add("06:00");
            domDSTOffset.Items.Add("05:45");
            domDSTOffset.Items.Add("05:30");
            domDSTOffset.Items.Add("05:15");
            domDSTOffset.Items.Add("05:00");
            domDSTOffset.Items.Add("04:45");
            domDSTOffset.Items.Add("04:30");
            domDSTOffset.Items.Add("04:15");
            domDSTOffset.Items.Add("04:00");
            domDSTOffset.Items.Add("03:45");
            domDSTOffset.Items.Add("03:30");
            domDSTOffset.Items.Add("03:15");
            domDSTOffset.Items.Add("03:00");
            domDSTOffset.Items.Add("02:45");
            domDSTOffset.Items.Add("02:30");
            domDSTOffset.Items.Add("02:15");
            domDSTOffset.Items.Add("02:00");
            domDSTOffset.Items.Add("01:45");
            domDSTOffset.Items.Add("01:30");
            domDSTOffset.Items.Add("01:15");
            domDSTOffset.Items.Add("01:00");
            domDSTOffset.Items.Add("00:45");
            domDSTOffset.Items.Add("00:30");
            domDSTOffset.Items.Add("00:15");
            domDSTOffset.Items.Add("00:00");

            // The negative half mirrors the positive one, with no second "00:00" entry.
            domDSTOffset.Items.Add("-00:15");
            domDSTOffset.Items.Add("-00:30");
            domDSTOffset.Items.Add("-00:45");
            domDSTOffset.Items.Add("-01:00");
            domDSTOffset.Items.Add("-01:15");
            domDSTOffset.Items.Add("-01:30");
            domDSTOffset.Items.Add("-01:45");
            domDSTOffset.Items.Add("-02:00");
            domDSTOffset.Items.Add("-02:15");
            domDSTOffset.Items.Add("-02:30");
            domDSTOffset.Items.Add("-02:45");
            domDSTOffset.Items.Add("-03:00");
            domDSTOffset.Items.Add("-03:15");
            domDSTOffset.Items.Add("-03:30");
            domDSTOffset.Items.Add("-03:45");
            domDSTOffset.Items.Add("-04:00");
            domDSTOffset.Items.Add("-04:15");
            domDSTOffset.Items.Add("-04:30");
            domDSTOffset.Items.Add("-04:45");
            domDSTOffset.Items.Add("-05:00");
            domDSTOffset.Items.Add("-05:15");
            domDSTOffset.Items.Add("-05:30");
            domDSTOffset.Items.Add("-05:45");
            domDSTOffset.Items.Add("-06:00");
            domDSTOffset.Items.Add("-06:15");
            domDSTOffset.Items.Add("-06:30");
            domDSTOffset.Items.Add("-06:45");
            domDSTOffset.Items.Add("-07:00");
            domDSTOffset.Items.Add("-07:15");
            domDSTOffset.Items.Add("-07:30");
            domDSTOffset.Items.Add("-07:45");
            domDSTOffset.Items.Add("-08:00");
            domDSTOffset.Items.Add("-08:15");
            domDSTOffset.Items.Add("-08:30");
            domDSTOffset.Items.Add("-08:45");
            domDSTOffset.Items.Add("-09:00");
            domDSTOffset.Items.Add("-09:15");
            domDSTOffset.Items.Add("-09:30");
            domDSTOffset.Items.Add("-09:45");
            domDSTOffset.Items.Add("-10:00");
            domDSTOffset.Items.Add("-10:15");
            domDSTOffset.Items.Add("-10:30");
            domDSTOffset.Items.Add("-10:45");
            domDSTOffset.Items.Add("-11:00");
            domDSTOffset.Items.Add("-11:15");
            domDSTOffset.Items.Add("-11:30");
            domDSTOffset.Items.Add("-11:45");
            domDSTOffset.Items.Add("-12:00");
        }

        // TO update the TimePicker's list contents and selection.
        private void UpdateDomainUpdown(DomainUpDown d)
        {
            List<String> ListTime = new List<String>();
            DateTime stepDate;
            DateTime currentDate;
            int i, j;

            // The loop starts at midnight of today. Only the formatted time is kept, so the date
            // itself does not matter.
            currentDate = DateTime.Now;
            stepDate = new DateTime(currentDate.Year, DateTime.Now.Month, DateTime.Now.Day, 00, 00, 00);
            // Using <= gives 1441 entries, minute 0 through minute 1440. The last entry is the
            // following midnight, which is formatted as "00:00" again.
            for (i = 0; i <= 1440; i++)
            {
                if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                {
                    // The same replacement is applied wherever picker text is built or compared,
                    // so the strings match exactly in it-IT.
                    ListTime.Add(stepDate.ToShortTimeString().Replace('.', ':'));
                }
                else
                {
                    ListTime.Add(stepDate.ToShortTimeString());
                }
                stepDate = stepDate.AddMinutes(1);
            }

            // The items are added in reverse order. Item 0 is the following midnight "00:00", item
            // 1 is "23:59", and the last item is "00:00". So item j shows minute 1440 - j.
            for (j = ListTime.Count - 1; j >= 0; j--)
            {
                // The items are appended without clearing, so this method is meant to run once per
                // picker.
                d.Items.Add(ListTime[j]);
            }
            // This fires the picker's TextChanged. The handlers return early here because the
            // display strings are still empty.
            d.SelectedIndex = 0;
        }

        private void PopulateFields(bool newEntry)
        {
            UpdateDomainUpdown(domLocalTimeToGoFwd);
            UpdateDomainUpdown(domLocalTimeToGoBack);
            if (!newEntry)
            {
                // In edit mode the display strings are built from the passed dates, so that
                // UpdateUI shows them and OK treats both transitions as set.
                if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                {
                    this.dayLightSettingsForClockFwd = DateClockFwd.ToShortDateString() + " " + DateClockFwd.ToShortTimeString().Replace('.', ':');
                    this.dayLightSettingsForClockBack = DateClockBack.ToShortDateString() + " " + DateClockBack.ToShortTimeString().Replace('.', ':');
                }
                else
                {
                    this.dayLightSettingsForClockFwd = DateClockFwd.ToShortDateString() + " " + DateClockFwd.ToShortTimeString();
                    this.dayLightSettingsForClockBack = DateClockBack.ToShortDateString() + " " + DateClockBack.ToShortTimeString();
                }
            }
            else
            {
                // For a new entry, 1441 / 2 = 720, and item 720 shows minute 1440 - 720 = 720,
                // which is "12:00" noon. Both pickers have the same item count, so that count
                // serves for both.
                domLocalTimeToGoFwd.SelectedIndex = domLocalTimeToGoFwd.Items.Count / 2;
                domLocalTimeToGoBack.SelectedIndex = domLocalTimeToGoFwd.Items.Count / 2;
                // 97 / 2 = 48, so a new entry starts with the offset "00:00".
                DSTOffset = domDSTOffset.Items[domDSTOffset.Items.Count / 2].ToString();
            }
            SelectDSTOffset(DSTOffset);
            // User Control
            cmbYear.Items.Clear();
            int current = DateTime.Now.Year;
            // The years offered run from the current year through 2099.
            for (int i = current; i < 2100; i++)
            {
                cmbYear.Items.Add(i.ToString());
            }
            // Selecting index 0 fires cmbYear_SelectedIndexChanged, which limits the calendar to
            // the current year.
            cmbYear.SelectedIndex = 0;
            userCalender1.ShowMonth(DateTime.Now);
            // The designer makes the calendar read-only, and it becomes editable only here.
            userCalender1.ReadOnly = false;
            cmbClockFwdBack.Items.Clear();
            cmbClockFwdBack.Items.Add(LocalisedString.GetString("CLOCK_FWD"));
            cmbClockFwdBack.Items.Add(LocalisedString.GetString("CLOCK_BACK"));
            // This fires cmbClockFwdBack_SelectedIndexChanged, which runs UpdateUI for the forward
            // side. It must come after the display strings are built so that an edited entry shows
            // its stored date.
            cmbClockFwdBack.SelectedIndex = 0;

            userCalender1.RemoveContextMenu();
        }


        // To select the Selected DST Value in the listBox
        private void SelectDSTOffset(string offset)
        {
            // Setting Text fires domDSTOffset_TextChanged, which rewrites DSTOffset from this
            // text.
            this.domDSTOffset.Text = offset;
            // An empty offset selects the first item, "12:00". Otherwise the matching item is
            // selected; an offset that matches no item keeps the Text set above.
            if (DSTOffset == "")
            {
                domDSTOffset.SelectedIndex = 0;
            }
            else
            {
                foreach (string s in domDSTOffset.Items)
                {
                    if (s == offset)
                    {
                        domDSTOffset.SelectedItem = s;
                        break;
                    }
                }
            }
        }

        // To populate the Calender when the Year is being changed
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The year text is always one of the strings added in PopulateFields, because the
            // combo is a drop-down list. For a year Y the range becomes Jan 1 to Dec 31 of Y.
            userCalender1.MaxDate = new DateTime(int.Parse(cmbYear.Text), 12, 31);
            userCalender1.MinDate = new DateTime(int.Parse(cmbYear.Text), 1, 1);
            // Changing the year also drops any date the user had picked in the calendar.
            userCalender1.ClearSelection();
        }

        //To fire when there is a change in the selected BoldedDate
        private void userCalender1_efireBoldedChanged(object sender, BoldedChangedEventArgs e)
        {
            try
            {
                // The Set branch handles a date being bolded, and the other branch handles a date
                // being unbolded.
                if (e.Set)
                {
                    if (userCalender1.BoldedDates.Length >= 1)
                    {
                        // When more than one date is bolded, the first entry of _BoldedDates is
                        // removed so that one date is kept for the current transition.
                        if (userCalender1.BoldedDates.Length > 1)
                            userCalender1._BoldedDates.RemoveAt(0);

                        // The date part comes from the calendar and the time part from the visible
                        // picker. For example, a picker at "02:00" yields "<short date> 02:00".
                        String selectedDate = userCalender1.BoldedDates[0].ToShortDateString();
                        if (cmbClockFwdBack.Text == LocalisedString.GetString("CLOCK_FWD"))
                        {
                            if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                            {
                                selectedDate = selectedDate + " " + domLocalTimeToGoFwd.Text.Replace('.', ':');
                            }
                            else
                            {
                                selectedDate = selectedDate + " " + domLocalTimeToGoFwd.Text;
                            }
                            txtDateSeleted.Text = selectedDate;
                            dayLightSettingsForClockFwd = txtDateSeleted.Text;
                            // DateTime.Parse reads back a string built from the same culture's
                            // short formats. Any exception in this handler is caught below, so a
                            // failed parse leaves the text box set while the DateTime field keeps
                            // its old value.
                            DateClockFwd = DateTime.Parse(dayLightSettingsForClockFwd);
                        }
                        else
                        {
                            if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                            {
                                selectedDate = selectedDate + " " + domLocalTimeToGoBack.Text.Replace('.', ':');
                            }
                            else
                            {
                                selectedDate = selectedDate + " " + domLocalTimeToGoBack.Text;
                            }
                            txtDateSeleted.Text = selectedDate;
                            dayLightSettingsForClockBack = txtDateSeleted.Text;
                            DateClockBack = DateTime.Parse(dayLightSettingsForClockBack);
                        }
                    }
                }
                else
                {
                    // Unbolding clears every bolded date and empties only the current side's
                    // display string. The DateTime field keeps its value, but OK checks the
                    // string.
                    userCalender1._BoldedDates.Clear();
                    this.txtDateSeleted.Text = "";
                    if (cmbClockFwdBack.Text == LocalisedString.GetString("CLOCK_FWD"))
                    {
                        dayLightSettingsForClockFwd = txtDateSeleted.Text;
                    }
                    else
                    {
                        dayLightSettingsForClockBack = txtDateSeleted.Text;
                    }
                }
            }
            catch { }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks run in order: forward set, back set, then date order. In each error
            // branch the dialog stays open, because Close is reached only in the final branch.
            if (dayLightSettingsForClockFwd == "")
            {
                if (UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CLOCK_FWD_DATE_NOT_SET"),
                                                    LocalisedString.GetString("MANAGER_TITLE"),
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    return;
                }
            }
            else if (dayLightSettingsForClockBack == "")
            {
                if (UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CLOCK_BACK_DATE_NOT_SET"),
                                                    LocalisedString.GetString("MANAGER_TITLE"),
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    return;
                }
            }
            else if (this.DateClockBack.Date < this.DateClockFwd.Date)
            {
                // Only the date parts are compared. A clock-back on the same day as clock-forward
                // passes even if its time is earlier, while one a day earlier fails.
                if (UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CLOCK_BACK_DATE_MUST_BE_LARGER_THAN_CLOCK_FWD"),
                                                    LocalisedString.GetString("MANAGER_TITLE"),
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    return;
                }
            }
            else
            {
                // The offset text is read straight from the picker here.
                DSTOffset = domDSTOffset.Text;
                string dayLigthSettings;
                if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                {
                    // The result has the form "<fwd date> <fwd time> - <back date> <back
                    // time>(<offset>)". For example, forward at 02:00, back at 03:00 and offset
                    // 01:00 give "... 02:00 - ... 03:00(01:00)".
                    dayLigthSettings = DateClockFwd.ToShortDateString() + " " + DateClockFwd.ToShortTimeString().Replace('.', ':') + " - " +
                                    DateClockBack.ToShortDateString() + " " + DateClockBack.ToShortTimeString().Replace('.', ':') + "(" + domDSTOffset.Text + ")";
                }
                else
                {
                    dayLigthSettings = DateClockFwd.ToShortDateString() + " " + DateClockFwd.ToShortTimeString() + " - " +
                                    DateClockBack.ToShortDateString() + " " + DateClockBack.ToShortTimeString() + "(" + domDSTOffset.Text + ")";
                }
                // An edited entry passes true and a new entry passes false to the pane handler.
                if (!newEntry)
                {
                    if (temp is SystemPages)
                    {
                        ((SystemPages)temp).SystemPages_DayLightSettingsEvent(sender, e, dayLigthSettings, true);
                    }
                    else if (temp is LocationPages)
                    {
                        ((LocationPages)temp).LocationPages_DayLightSettingsEvent(sender, e, dayLigthSettings, true);
                    }
                }
                else
                {
                    if (temp is SystemPages)
                    {
                        ((SystemPages)temp).SystemPages_DayLightSettingsEvent(sender, e, dayLigthSettings, false);
                    }
                    else if (temp is LocationPages)
                    {
                        ((LocationPages)temp).LocationPages_DayLightSettingsEvent(sender, e, dayLigthSettings, false);
                    }
                }
                // The dialog closes even when temp is neither pane type, and in that case nothing
                // is sent.
                this.Close();
            }
        }

        // To Fire when the selected Clock Fwd/Back
        private void cmbClockFwdBack_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is compared with the same localized string that was used to add it
            // in PopulateFields.
            if (cmbClockFwdBack.SelectedItem.ToString() == LocalisedString.GetString("CLOCK_FWD"))
            {
                UpdateUI(dayLightSettingsForClockFwd, DateClockFwd, true);
            }
            else
            {
                UpdateUI(dayLightSettingsForClockBack, DateClockBack, false);
            }

        }

        /// <summary>
        /// to update the UI
        /// </summary>
        /// <param name="str"></param>
        /// <param name="dt"></param>
        /// <param name="clockfwd"></param>
        private void UpdateUI(string str, DateTime dt, bool clockfwd)
        {
            // Only the picker for the side being edited is visible. Time changes on it feed that
            // side's TextChanged handler.
            this.lbTimeToGoFwd.Visible = clockfwd;
            this.domLocalTimeToGoFwd.Visible = clockfwd;
            this.lbTimeToGoBack.Visible = !clockfwd;
            this.domLocalTimeToGoBack.Visible = !clockfwd;
            if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
            {
                // The stored time is formatted the way the picker items were built, so
                // SelectLocalTime can find an exact match.
                SelectLocalTime(clockfwd, dt.ToShortTimeString().Replace('.', ':'));
            }
            else
            {
                SelectLocalTime(clockfwd, dt.ToShortTimeString());
            }
            this.txtDateSeleted.Text = str;
            // The calendar keeps at most the one stored date of this side, or none when the side
            // is not set.
            userCalender1._BoldedDates.Clear();
            if (str != "")
            {
                userCalender1._BoldedDates.Add(dt.Date);
                // Setting the year text fires cmbYear_SelectedIndexChanged, which moves the
                // calendar range to the stored date's year before the month is shown.
                this.cmbYear.Text = dt.Year.ToString();
                userCalender1.ShowMonth(dt);
            }
            else
            {
                // A side that is not set falls back to the current year.
                this.cmbYear.SelectedIndex = 0;
            }
            userCalender1.Refresh();
        }

        // To select the time displayed for the DateProfile
        private void SelectLocalTime(bool clockfwd, string time)
        {
            // This is a linear search in which the first match wins, so "00:00" always selects
            // item 0. A time with no match leaves the current selection unchanged.
            if (clockfwd)
            {
                foreach (string s in domLocalTimeToGoFwd.Items)
                {
                    if (time == s)
                    {
                        domLocalTimeToGoFwd.SelectedItem = s;
                        break;
                    }
                }
            }
            else
            {
                foreach (string s in domLocalTimeToGoBack.Items)
                {
                    if (time == s)
                    {
                        domLocalTimeToGoBack.SelectedItem = s;
                        break;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without OK sends nothing to the pane.
            Close();
        }

        // To fire when the domainUpDown changs on its value - regarding Clock Fwd
        private void domLocalTimeToGoFwd_TextChanged(object sender, EventArgs e)
        {
            // The handler acts only once a date is bolded and the forward side is set, so picker
            // changes made during construction or before a date is picked do not touch
            // DateClockFwd.
            if (userCalender1.BoldedDates.Length > 0 && dayLightSettingsForClockFwd != "")
            {
                int hOur;
                if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                {
                    DateTime dateProfile = DateTime.Parse(domLocalTimeToGoFwd.Text.Replace('.', ':'));
                    hOur = dateProfile.Hour;
                    // The date is kept and only the hour and minute move by their differences. For
                    // example, 12:00 with the picker at "02:30" gives AddHours(2 - 12 = -10),
                    // which makes 02:00, then AddMinutes(30 - 0), which makes 02:30.
                    DateClockFwd = DateClockFwd.AddHours(hOur - DateClockFwd.Hour);
                    DateClockFwd = DateClockFwd.AddMinutes(DateTime.Parse(domLocalTimeToGoFwd.Text.Replace('.', ':')).Minute - DateClockFwd.Minute);
                    this.dayLightSettingsForClockFwd = DateClockFwd.ToShortDateString() + " " + DateClockFwd.ToShortTimeString().Replace('.', ':');
                }
                else
                {
                    DateTime dateProfile = DateTime.Parse(domLocalTimeToGoFwd.Text);
                    hOur = dateProfile.Hour;
                    DateClockFwd = DateClockFwd.AddHours(hOur - DateClockFwd.Hour);
                    DateClockFwd = DateClockFwd.AddMinutes(DateTime.Parse(domLocalTimeToGoFwd.Text).Minute - DateClockFwd.Minute);
                    this.dayLightSettingsForClockFwd = DateClockFwd.ToShortDateString() + " " + DateClockFwd.ToShortTimeString();
                }
                this.txtDateSeleted.Text = dayLightSettingsForClockFwd;
            }
        }

        // To fire when the domainUpDown changs on its value - regarding Clock Back
        private void domLocalTimeToGoBack_TextChanged(object sender, EventArgs e)
        {
            // This mirrors the forward handler for the clock-back side, guarded by the back
            // display string.
            if (userCalender1.BoldedDates.Length > 0 && dayLightSettingsForClockBack != "")
            {
                int hOur;
                if (CultureInfo.CurrentCulture.Name.Equals("it-IT"))
                {
                    DateTime dateProfile = DateTime.Parse(domLocalTimeToGoBack.Text.Replace('.', ':'));
                    hOur = dateProfile.Hour;
                    DateClockBack = DateClockBack.AddHours(hOur - DateClockBack.Hour);
                    DateClockBack = DateClockBack.AddMinutes(DateTime.Parse(domLocalTimeToGoBack.Text.Replace('.', ':')).Minute - DateClockBack.Minute);
                    this.dayLightSettingsForClockBack = DateClockBack.ToShortDateString() + " " + DateClockBack.ToShortTimeString().Replace('.', ':');
                }
                else
                {
                    DateTime dateProfile = DateTime.Parse(domLocalTimeToGoBack.Text);
                    hOur = dateProfile.Hour;
                    // Shifting by differences keeps the same calendar day. For example, 12:00 with
                    // the picker at "23:59" becomes 23:59 on that day.
                    DateClockBack = DateClockBack.AddHours(hOur - DateClockBack.Hour);
                    DateClockBack = DateClockBack.AddMinutes(DateTime.Parse(domLocalTimeToGoBack.Text).Minute - DateClockBack.Minute);
                    this.dayLightSettingsForClockBack = DateClockBack.ToShortDateString() + " " + DateClockBack.ToShortTimeString();
                }
                this.txtDateSeleted.Text = dayLightSettingsForClockBack;
            }
        }


        // To fire when the domainUpDown changes on its value - regarding DST Offset
        private void domDSTOffset_TextChanged(object sender, EventArgs e)
        {
            // The replacement keeps the offset in "hh:mm" form when the picker text uses '.'.
            DSTOffset = domDSTOffset.Text.Replace('.', ':');
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose, while the base
            // form is always disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DayLightTimeSettings));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDatePicker = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.userCalender1 = new Galdevia.IPOffice.Manager.UserControls.UserCalender();
            this.lbYear = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.lbDateSelected = new System.Windows.Forms.Label();
            this.txtDateSeleted = new System.Windows.Forms.TextBox();
            this.lbClockFwdBack = new System.Windows.Forms.Label();
            this.domLocalTimeToGoBack = new System.Windows.Forms.DomainUpDown();
            this.lbTimeToGoBack = new System.Windows.Forms.Label();
            this.lbTimeToGoFwd = new System.Windows.Forms.Label();
            this.domLocalTimeToGoFwd = new System.Windows.Forms.DomainUpDown();
            this.domDSTOffset = new System.Windows.Forms.DomainUpDown();
            this.cmbClockFwdBack = new System.Windows.Forms.ComboBox();
            this.lbDSTTimeOffset = new System.Windows.Forms.Label();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpDatePicker.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel4.Controls.Add(this.grpDatePicker, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.lbClockFwdBack, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.domLocalTimeToGoBack, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.lbTimeToGoBack, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lbTimeToGoFwd, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.domLocalTimeToGoFwd, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.domDSTOffset, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmbClockFwdBack, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lbDSTTimeOffset, 0, 0);
            this.tableLayoutPanel4.Cursor = System.Windows.Forms.Cursors.Default;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // grpDatePicker
            // 
            resources.ApplyResources(this.grpDatePicker, "grpDatePicker");
            this.grpDatePicker.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel4.SetColumnSpan(this.grpDatePicker, 3);
            this.grpDatePicker.Controls.Add(this.tableLayoutPanel2);
            this.grpDatePicker.Name = "grpDatePicker";
            this.grpDatePicker.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.DarkGray;
            this.tableLayoutPanel2.Controls.Add(this.userCalender1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbYear, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbYear, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbDateSelected, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtDateSeleted, 1, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // userCalender1
            // 
            resources.ApplyResources(this.userCalender1, "userCalender1");
            this.userCalender1.BoldedDates = new System.DateTime[0];
            this.userCalender1.ManagedTimeProfileColours = ((System.Collections.ArrayList)(resources.GetObject("userCalender1.ManagedTimeProfileColours")));
            this.userCalender1.ManagedTimeProfiles = ((System.Collections.ArrayList)(resources.GetObject("userCalender1.ManagedTimeProfiles")));
            this.userCalender1.MaxDate = new System.DateTime(2010, 12, 31, 0, 0, 0, 0);
            this.userCalender1.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.userCalender1.Name = "userCalender1";
            this.userCalender1.ReadOnly = true;
            this.userCalender1.efireBoldedChanged += new Galdevia.IPOffice.Manager.UserControls.UserCalender.fireBoldedChanged(this.userCalender1_efireBoldedChanged);
            // 
            // lbYear
            // 
            resources.ApplyResources(this.lbYear, "lbYear");
            this.lbYear.Name = "lbYear";
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            resources.ApplyResources(this.cmbYear, "cmbYear");
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // lbDateSelected
            // 
            resources.ApplyResources(this.lbDateSelected, "lbDateSelected");
            this.lbDateSelected.Name = "lbDateSelected";
            // 
            // txtDateSeleted
            // 
            resources.ApplyResources(this.txtDateSeleted, "txtDateSeleted");
            this.txtDateSeleted.Name = "txtDateSeleted";
            // 
            // lbClockFwdBack
            // 
            resources.ApplyResources(this.lbClockFwdBack, "lbClockFwdBack");
            this.lbClockFwdBack.Name = "lbClockFwdBack";
            // 
            // domLocalTimeToGoBack
            // 
            this.domLocalTimeToGoBack.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.domLocalTimeToGoBack, "domLocalTimeToGoBack");
            this.domLocalTimeToGoBack.Name = "domLocalTimeToGoBack";
            this.domLocalTimeToGoBack.ReadOnly = true;
            this.domLocalTimeToGoBack.TextChanged += new System.EventHandler(this.domLocalTimeToGoBack_TextChanged);
            // 
            // lbTimeToGoBack
            // 
            resources.ApplyResources(this.lbTimeToGoBack, "lbTimeToGoBack");
            this.lbTimeToGoBack.Name = "lbTimeToGoBack";
            // 
            // lbTimeToGoFwd
            // 
            resources.ApplyResources(this.lbTimeToGoFwd, "lbTimeToGoFwd");
            this.lbTimeToGoFwd.Name = "lbTimeToGoFwd";
            // 
            // domLocalTimeToGoFwd
            // 
            this.domLocalTimeToGoFwd.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.domLocalTimeToGoFwd, "domLocalTimeToGoFwd");
            this.domLocalTimeToGoFwd.Name = "domLocalTimeToGoFwd";
            this.domLocalTimeToGoFwd.ReadOnly = true;
            this.domLocalTimeToGoFwd.TextChanged += new System.EventHandler(this.domLocalTimeToGoFwd_TextChanged);
            // 
            // domDSTOffset
            // 
            this.domDSTOffset.BackColor = System.Drawing.SystemColors.Window;
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items1"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items2"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items3"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items4"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items5"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items6"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items7"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items8"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items9"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items10"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items11"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items12"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items13"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items14"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items15"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items16"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items17"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items18"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items19"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items20"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items21"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items22"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items23"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items24"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items25"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items26"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items27"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items28"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items29"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items30"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items31"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items32"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items33"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items34"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items35"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items36"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items37"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items38"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items39"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items40"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items41"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items42"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items43"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items44"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items45"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items46"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items47"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items48"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items49"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items50"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items51"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items52"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items53"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items54"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items55"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items56"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items57"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items58"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items59"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items60"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items61"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items62"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items63"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items64"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items65"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items66"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items67"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items68"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items69"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items70"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items71"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items72"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items73"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items74"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items75"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items76"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items77"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items78"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items79"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items80"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items81"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items82"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items83"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items84"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items85"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items86"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items87"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items88"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items89"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items90"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items91"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items92"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items93"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items94"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items95"));
            this.domDSTOffset.Items.Add(resources.GetString("domDSTOffset.Items96"));
            resources.ApplyResources(this.domDSTOffset, "domDSTOffset");
            this.domDSTOffset.Name = "domDSTOffset";
            this.domDSTOffset.ReadOnly = true;
            this.domDSTOffset.TextChanged += new System.EventHandler(this.domDSTOffset_TextChanged);
            // 
            // cmbClockFwdBack
            // 
            this.cmbClockFwdBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClockFwdBack.FormattingEnabled = true;
            resources.ApplyResources(this.cmbClockFwdBack, "cmbClockFwdBack");
            this.cmbClockFwdBack.Name = "cmbClockFwdBack";
            this.cmbClockFwdBack.SelectedIndexChanged += new System.EventHandler(this.cmbClockFwdBack_SelectedIndexChanged);
            // 
            // lbDSTTimeOffset
            // 
            resources.ApplyResources(this.lbDSTTimeOffset, "lbDSTTimeOffset");
            this.lbDSTTimeOffset.Name = "lbDSTTimeOffset";
            // 
            // DayLightTimeSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DayLightTimeSettings";
            this.ShowInTaskbar = false;
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.grpDatePicker.ResumeLayout(false);
            this.grpDatePicker.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
