/*
 * A date picker that shows only year and month and exchanges its value as a nullable YearMonth
 * wrapping the picker's DateTime.
 */
namespace obvaRel.Controls
{
	public class NullableYearMonthPicker : System.Windows.Forms.DateTimePicker
	{
		private System.Nullable<obvaRel.Xsd.AtomicTypes.YearMonth> _Value;
		public new System.Nullable<obvaRel.Xsd.AtomicTypes.YearMonth> Value
		{
			get
			{
				// Like NullableYearPicker, this reads the displayed month on every call and never
				// returns null.
				return new System.Nullable<obvaRel.Xsd.AtomicTypes.YearMonth>(new obvaRel.Xsd.AtomicTypes.YearMonth { Value = base.Value });
			}
			set
			{
				// Null is ignored and the display keeps its month.
				if (value.HasValue)
				{
					_Value = value;
					// Dates outside the picker's widest range are clamped to MinimumDateTime or
					// MaximumDateTime, because base.Value rejects dates beyond its bounds.
					if (value.Value.Value < MinimumDateTime) _Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.YearMonth>(new obvaRel.Xsd.AtomicTypes.YearMonth { Value = MinimumDateTime });
					if (value.Value.Value > MaximumDateTime) _Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.YearMonth>(new obvaRel.Xsd.AtomicTypes.YearMonth { Value = MaximumDateTime });
					base.Value = _Value.Value.Value;
				}
			}
		}
		public NullableYearMonthPicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			CustomFormat = "yyyy-MM";
			// _Value starts as the picker's current date, but the getter reads base.Value, not
			// this field.
			_Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.YearMonth>(new obvaRel.Xsd.AtomicTypes.YearMonth { Value = base.Value });
		}
	}
}
