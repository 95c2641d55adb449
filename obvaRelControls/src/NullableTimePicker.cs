/*
 * A time-only up-down DateTimePicker that exposes its value as a nullable Time. The value is kept
 * in a field that both the Value setter and the control's change notification write.
 */
using System;
using System.Windows.Forms;
using obvaRel.Xsd.AtomicTypes;
using System.Data.SqlTypes;

namespace obvaRel.Controls
{
    public class NullableTimePicker : DateTimePicker
    {
        Time? _Value = null;
        public new Time? Value
        {
            get 
            {
                // When nothing is stored, the getter falls back to the control's displayed time,
                // so callers get a Time rather than null.
                if (_Value == null)
                    return new Time() { Value = base.Value };
                return _Value; 
            }
            set
            {
                _Value = value;
                // A null assignment only clears the field and leaves the displayed time as it was.
                // Non-null values are clamped to the DateTimePicker range before they reach the
                // base control.
                if (value.HasValue)
                {
                    if (value.Value.Value < DateTimePicker.MinimumDateTime)
                        _Value = new Time() { Value = MinimumDateTime };
                    if (value.Value.Value > DateTimePicker.MaximumDateTime)
                        _Value = new Time() { Value = MaximumDateTime };
                    base.Value = _Value.Value.Value;
                }
            }
        }
               

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Edits in the control, and base assignments that change the value, overwrite the
            // stored Time with what is displayed.
            _Value = new Time() { Value = base.Value };
            base.OnValueChanged(eventargs);
        }

        public NullableTimePicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }
    }    
}
