using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreDor
{
    /// <summary>
    /// The calendar EvraroDatePicker drops down: a month calendar for the day and a time box below
    /// it. Picking a day keeps the time, changing the time keeps the day; either raises
    /// DateValueChanged with the value it had before. Setting Value from code raises nothing.
    /// </summary>
    public class EvraroDateTimeView : Control
    {
        public delegate void DateTimeChangeEventHandler(object sender, DateTime oldValue);
        public event DateTimeChangeEventHandler DateValueChanged;

        private MonthCalendar calendar;
        private DateTimePicker timeBox;
        private DateTime value = DateTime.Now;
        /// <summary>
        /// Set while Value is shown in the two boxes, so their change events are not taken as picks.
        /// </summary>
        private bool showing = false;

        public EvraroDateTimeView()
        {
            BackColor = Color.White;
            // A font of its own, so that the drop-down's font (which it would inherit) does not
            // grow the calendar past the size taken here.
            Font = Control.DefaultFont;
            calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            calendar.Location = new Point(0, 0);
            timeBox = new DateTimePicker();
            timeBox.Format = DateTimePickerFormat.Custom;
            timeBox.CustomFormat = "HH:mm";
            timeBox.ShowUpDown = true;
            timeBox.SetBounds(0, calendar.Bottom + 2, calendar.Width, timeBox.Height);
            this.Controls.Add(calendar);
            this.Controls.Add(timeBox);
            // The drop-down takes this size (SizeMode.UseControlSize).
            Size = new Size(calendar.Width, timeBox.Bottom + 2);
            ShowValue();
            calendar.DateChanged += new DateRangeEventHandler(calendar_DateChanged);
            timeBox.ValueChanged += new EventHandler(timeBox_ValueChanged);
        }

        public DateTime Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        private void ShowValue()
        {
            showing = true;
            calendar.SetDate(value.Date);
            timeBox.Value = value;
            showing = false;
        }

        private void calendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            if (!showing)
                ChangeValue(e.Start.Date + value.TimeOfDay);
        }

        private void timeBox_ValueChanged(object sender, EventArgs e)
        {
            if (!showing)
                ChangeValue(value.Date + new TimeSpan(timeBox.Value.Hour, timeBox.Value.Minute, 0));
        }

        private void ChangeValue(DateTime newValue)
        {
            if (newValue == value)
                return;
            DateTime oldValue = value;
            value = newValue;
            if (DateValueChanged != null)
            {
                DateValueChanged(this, oldValue);
            }
        }
    }
}
