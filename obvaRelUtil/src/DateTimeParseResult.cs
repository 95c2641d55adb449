/*
 * Holds a date or time found in a text, with the span it covered (Start, Length). AddTime merges a
 * separately parsed time into this date: the span grows to cover both matches, and the time's
 * hours and minutes are added, plus seconds when its precision is HMS.
 */
using System;

namespace obvaRel.Util
{
    public class DateTimeParseResult : DateTimeWithPrecision
    {
        public int Start;
        public int Length;
        public bool Success = false;
        public string MatchedString;

        public int End => Start + Length;

        public void AddTime(DateTimeParseResult time)
        {
            if (time.TimePrecision == TimePrecision.None)
                return;

            this.TimePrecision = time.TimePrecision;

            // Adjust matched string var.
            int newStart = Math.Min(Start, time.Start);
            int newEnd = Math.Max(End, time.End);
            Start = newStart;
            Length = newEnd - newStart;

            Value = Value.AddHours(time.Value.Hour);
            Value = Value.AddMinutes(time.Value.Minute);

            if (time.TimePrecision == TimePrecision.HMS)
                Value = Value.AddSeconds(time.Value.Second);
        }
    }
}
