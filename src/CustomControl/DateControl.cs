using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZalveRix.CustomControl
{
    /// <summary>
    /// The from/to date box of the reports: a yyyy/MM/dd box in the Gregorian ('\0' or 'G') or
    /// the Hijri ('H', Umm al-Qura) calendar. A new box shows today.
    /// </summary>
    public partial class DateControl : UserControl
    {
        private static readonly Calendar Hijri = new UmAlQuraCalendar();
        private char calenderType = '\0';
        private readonly Color normalColor = SystemColors.Window;

        public DateControl()
        {
            InitializeComponent();
            Date = DateTime.Today;
        }

        /// <summary>'\0' or 'G' Gregorian, 'H' Hijri. Changing it shows the same date in the other calendar.</summary>
        public char CalenderType
        {
            get { return calenderType; }
            set
            {
                DateTime? shown = TryGetDate();
                calenderType = value;
                if (shown.HasValue)
                    Date = shown.Value;
            }
        }

        /// <summary>The date shown; a date of 0 ticks (the designers' default) shows today.</summary>
        public DateTime Date
        {
            get { return TryGetDate() ?? DateTime.MinValue; }
            set
            {
                DateTime d = value == DateTime.MinValue ? DateTime.Today : value;
                txtDate.Text = calenderType == 'H'
                    ? string.Format("{0:0000}/{1:00}/{2:00}", Hijri.GetYear(d), Hijri.GetMonth(d), Hijri.GetDayOfMonth(d))
                    : d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>True when the last Validate() found a valid date.</summary>
        public bool ValidateStatus { get; set; }

        /// <summary>The Gregorian date as yyyymmdd, whatever the calendar shown; 0 when the box holds no valid date.</summary>
        public int getDateAsInt()
        {
            DateTime? d = TryGetDate();
            return d.HasValue ? d.Value.Year * 10000 + d.Value.Month * 100 + d.Value.Day : 0;
        }

        /// <summary>0 for a valid date, 1 otherwise; an invalid box is marked.</summary>
        public new int Validate()
        {
            ValidateStatus = TryGetDate().HasValue;
            txtDate.BackColor = ValidateStatus ? normalColor : Color.MistyRose;
            return ValidateStatus ? 0 : 1;
        }

        private DateTime? TryGetDate()
        {
            string[] parts = txtDate.Text.Split('/');
            if (parts.Length != 3 || !int.TryParse(parts[0], out int y) || !int.TryParse(parts[1], out int m) || !int.TryParse(parts[2], out int d))
                return null;
            try
            {
                return calenderType == 'H' ? Hijri.ToDateTime(y, m, d, 0, 0, 0, 0) : new DateTime(y, m, d);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
