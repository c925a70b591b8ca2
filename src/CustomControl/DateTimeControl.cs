using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZalveRix.CustomControl
{
    /// <summary>The calendars a date box can show.</summary>
    public enum EnumCalenderType
    {
        AD,
        Hijri
    }

    /// <summary>
    /// A date and time box: the date as DateControl shows it, in the Gregorian (AD) or the Hijri
    /// calendar, and the time beside it.
    /// </summary>
    public partial class DateTimeControl : UserControl
    {
        private EnumCalenderType calenderType = EnumCalenderType.AD;

        public DateTimeControl()
        {
            InitializeComponent();
            txtTime.Text = DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        public EnumCalenderType CalenderType
        {
            get { return calenderType; }
            set
            {
                calenderType = value;
                dtDate.CalenderType = value == EnumCalenderType.Hijri ? 'H' : 'G';
            }
        }

        /// <summary>The date and time shown; a date of 0 ticks (the designer's default) shows today.</summary>
        public DateTime Date
        {
            get { return dtDate.Date.Date + Time(); }
            set
            {
                dtDate.Date = value;
                if (value != DateTime.MinValue)
                    txtTime.Text = value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>True when the last check found a valid date.</summary>
        public bool ValidateStatus { get; set; }

        public void ChangeBackground(Color color)
        {
            BackColor = color;
        }

        /// <summary>Shows the Gregorian date given as yyyymmdd.</summary>
        public void setDateAdInt(int date)
        {
            if (DateTime.TryParseExact(date.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d))
                dtDate.Date = d;
        }

        /// <summary>The Gregorian date as yyyymmdd, whatever the calendar shown; 0 when it is not valid.</summary>
        public int getDateAsInt()
        {
            ValidateStatus = dtDate.Validate() == 0;
            return dtDate.getDateAsInt();
        }

        /// <summary>Shows the time given as text (HH:mm or HH:mm:ss).</summary>
        public void setTime(string time)
        {
            txtTime.Text = (time ?? "").Trim();
        }

        /// <summary>The time shown, in the format given (as DateTime formats it).</summary>
        public string getTimeByFormat(string format)
        {
            return (DateTime.Today + Time()).ToString(format, CultureInfo.InvariantCulture);
        }

        private TimeSpan Time()
        {
            return TimeSpan.TryParse(txtTime.Text, CultureInfo.InvariantCulture, out TimeSpan t) ? t : TimeSpan.Zero;
        }
    }
}
