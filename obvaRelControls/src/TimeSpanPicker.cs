/*
 * A time-only up-down DateTimePicker that reads and writes its value as a TimeSpan and its text as
 * an HH:mm:ss string.
 */
using System;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class TimeSpanPicker : DateTimePicker
    {
        public new TimeSpan Value
        {
            get { return base.Value.TimeOfDay; }
            // The span is added to a fixed base date and read back as TimeOfDay, so whole days
            // drop out: 1.01:00:00 returns as 01:00:00.
            set { base.Value = new DateTime(2000, 1, 1).Add(value); }
        }

        public override string Text
        {
            get { return base.Value.ToString("HH:mm:ss"); }
            set
            {
                // Empty or unparsable text falls back to midnight on the current date.
                if (String.IsNullOrEmpty(value))
                    value = "00:00:00";
                try
                {
                    base.Value = DateTime.ParseExact(value, "HH:mm:ss",
                              System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    base.Value = DateTime.ParseExact("00:00:00", "HH:mm:ss",
                             System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        public TimeSpanPicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }
    }
}
