/*
 * A time-only up-down DateTimePicker whose Value is a nullable TimeSpan, null until first set or
 * edited, and refreshed from the control on each change.
 */
using System;
using System.Windows.Forms;
using obvaRel.Xsd.AtomicTypes;
using System.Data.SqlTypes;

namespace obvaRel.Controls
{
    public class NullableTimeSpanPicker : DateTimePicker
    {
        TimeSpan? _Value;
        public new TimeSpan? Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                if (value.HasValue)
                {
                    // Anchors the span on a fixed base date. When this changes the display,
                    // OnValueChanged keeps only TimeOfDay, so 1.02:00:00 reads back as 02:00:00.
                    base.Value = new DateTime(2000, 1, 1).Add(value.Value);
                }
            }
        }


        protected override void OnValueChanged(EventArgs eventargs)
        {
            _Value = base.Value.TimeOfDay;
            base.OnValueChanged(eventargs);
        }

        public NullableTimeSpanPicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }
    }
}
