/*
 * Checks the date, time, number and combo controls by setting Value or Text on a new control and
 * reading both back, without putting them on a form. Each assertion traces one rule: clamping to
 * the picker's range, parsing of typed text, rejection of keystrokes, and which entries give null.
 */
using System;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using Xunit;

namespace obvaRel.Controls.Tests
{
    public class PickerTests
    {
        [Fact]
        public void DateAndYearMonthPickersTakeGiveAndClampValues()
        {
            var date = new DatePicker { Value = new Date { Value = new DateTime(2020, 2, 3) } };
            // Only the date part is compared.
            Assert.Equal(new DateTime(2020, 2, 3), date.Value.Value.Date);
            // Dates the control cannot show are moved to its limit instead of throwing.
            date.Value = new Date { Value = DateTime.MinValue };
            // DateTime.MinValue (year 1) lies before DateTimePicker.MinimumDateTime, so the
            // read-back equals that minimum, time included.
            Assert.Equal(DateTimePicker.MinimumDateTime, date.Value.Value);

            var nullableDate = new NullableDatePicker { Value = new Date { Value = new DateTime(2019, 12, 31) } };
            // Three Value steps: the nullable wrapper, then the Date, then its DateTime.
            Assert.Equal(new DateTime(2019, 12, 31), nullableDate.Value.Value.Value.Date);

            var yearMonth = new NullableYearMonthPicker { Value = new YearMonth(new DateTime(2021, 5, 1)) };
            // The day is dropped, and the month prints with two digits.
            Assert.Equal("2021-05", yearMonth.Value.Value.ToString());
            // Null keeps the shown month.
            yearMonth.Value = null;
            // The second Value still reads as not null after null was set.
            Assert.Equal("2021-05", yearMonth.Value.Value.ToString());
        }

        [Fact]
        public void TimePickersParseTextAndKeepValues()
        {
            var time = new TimePicker { Text = "07:05:30" };
            // "07:05:30" is parsed into a time of 7 h 5 min 30 s, and Text keeps the leading
            // zeros.
            Assert.Equal(new TimeSpan(7, 5, 30), time.Value.Value.TimeOfDay);
            Assert.Equal("07:05:30", time.Text);
            time.Text = "not a time";
            // Text that cannot be parsed resets the shown time to midnight.
            Assert.Equal("00:00:00", time.Text);

            var nullableTime = new NullableTimePicker { Value = new Time { Value = new DateTime(2000, 1, 1, 13, 45, 0) } };
            // Only the time of day is compared, not the date 2000-01-01.
            Assert.Equal(new TimeSpan(13, 45, 0), nullableTime.Value.Value.Value.TimeOfDay);
        }

        [Fact]
        public void NumberBoxesRejectBadInputAndEmptyGivesNull()
        {
            var number = new NullableDecimalTextBox { Value = 1.5m };
            // The expected text is 1.5m.ToString(), so it follows the current culture's decimal
            // separator.
            Assert.Equal(1.5m.ToString(), number.Text);
            number.AppendText("x");
            Assert.Equal(1.5m.ToString(), number.Text);
            Assert.Equal(1.5m, number.Value);
            number.AppendText("5");
            // "1.5" plus the typed "5" becomes "1.55", which parses to 1.55.
            Assert.Equal(1.55m, number.Value);
            number.Value = null;
            Assert.Equal("", number.Text);
            Assert.Null(number.Value);

            var big = new NullableBigIntegerTextBox { Text = "123" };
            // Value is a nullable BigInteger, so it is cast to int for the comparison.
            Assert.Equal(123, (int)big.Value.Value);
            big.Text = "";
            Assert.Null(big.Value);
            big.Text = "012"; // a leading zero stays as typed
            Assert.Equal("012", big.Text);
            Assert.Equal(12, (int)big.Value.Value);
            // The non-nullable box keeps leading zeros as well.
            Assert.Equal("007", new BigIntegerTextBox { Text = "007" }.Text);

            // A lone minus is accepted while a negative number is typed.
            var integer = new Int32TextBox();
            integer.AppendText("-");
            integer.AppendText("7");
            // "-" then "-7" gives -7.
            Assert.Equal(-7, integer.Value);

            // A rejected entry keeps the value; a number the type cannot hold gives none.
            var dbl = new DoubleTextBox { Value = 2.5 };
            dbl.AppendText("x");
            Assert.Equal(2.5, dbl.Value);
            var small = new ByteTextBox { Value = 25 };
            small.AppendText("6");
            // "25" plus "6" would be 256, which is above byte's maximum of 255, so the box keeps
            // 25.
            Assert.Equal(25, small.Value);
            // 70000 is above UInt16's maximum of 65535.
            Assert.Null(new NullableUInt16TextBox { Text = "70000" }.Value);
            var nullable = new NullableInt32TextBox { Value = 5 };
            nullable.AppendText("-2");
            // The text becomes "5-2", which is not an Int32, so this nullable box reports null.
            Assert.Null(nullable.Value);
        }

        [Fact]
        public void CodeComboSelectsTheEqualCodeNotOnlyTheSameInstance()
        {
            // A combo outside a form needs its own BindingContext before DataSource binds.
            // DisplayMember and ValueMember name TextValue's Text and Value.
            var combo = new ComboBoxTyped<string> { BindingContext = new BindingContext(), DisplayMember = "Text", ValueMember = "Value" };
            combo.DataSource = new[] { new TextValue("A", "alfa"), new TextValue("B", "beta") };
            // A code read from a document is another string instance than the value set's key.
            combo.SetValue(new string("B".ToCharArray()));
            // The selection is found by string content, so the key "B" comes back.
            Assert.Equal("B", combo.Value);
        }
    }
}
