/*
 * A time-only up-down DateTimePicker that reads and writes its value as a Time and its text as an
 * HH:mm:ss string.
 */
using System;
using System.Windows.Forms;
using obvaRel.Xsd.AtomicTypes;
using System.Data.SqlTypes;

namespace obvaRel.Controls
{
    public class TimePicker : DateTimePicker
    {
        public new Time Value
        {
            get { return new Time() { Value = base.Value }; }
            set 
            {
                // Out-of-range values are clamped to the DateTimePicker limits, so the base setter
                // does not reject them.
                if (value.Value < DateTimePicker.MinimumDateTime)
                    value = new Time() { Value = MinimumDateTime };
                if (value.Value > DateTimePicker.MaximumDateTime)
                    value = new Time() { Value = MaximumDateTime };
                base.Value = value.Value; 
            }
        }

        public override string Text
        {
            get { return base.Value.ToString("HH:mm:ss"); }
            set
            {
                // Empty or unparsable text becomes midnight. A time-only ParseExact puts the time
                // on the current date, so '07:05:00' gives today at 07:05.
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

        public TimePicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }
    }
}
