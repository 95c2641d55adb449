/*
 * Exercises the text helpers: the CSV reader on a windows-1250 file, the free-text date and
 * date-time finders with the precision and the matched span they report, and the Czech
 * birth-number parser, validator and extractor.
 */
using System;
using System.IO;
using System.Text;
using obvaRel.Util;
using Xunit;

namespace obvaRelUtil.Tests
{
    public class TextTests
    {
        [Fact]
        public void CsvReadsQuotedFieldsAfterSkippedHeader()
        {
            var path = Path.GetTempFileName();
            // The quoted field holds the separator, and the last row's empty field must come back
            // as an empty string.
            File.WriteAllText(path, "jmeno;mesto\r\nJan;\"Praha; Smíchov\"\r\nEva;Brno\r\nPetr;\r\n", Encoding.GetEncoding(1250));

            // The final argument skips the one header line.
            var rows = CsvReader.ReadFromFile(path, ';', "windows-1250", 1);

            Assert.Equal(new[] { new[] { "Jan", "Praha; Smíchov" }, new[] { "Eva", "Brno" }, new[] { "Petr", "" } }, rows);
        }

        [Fact]
        public void CzechFreeTextDateWithTime()
        {
            var r = DateTimeUtil.TryParseDateTime("Pacient přijat dne 3.2.2021 v 14:05 na JIP.");

            Assert.True(r.Success);
            Assert.Equal(new DateTime(2021, 2, 3, 14, 5, 0), r.Value);
            Assert.Equal(DatePrecision.YMD, r.DatePrecision);
            Assert.Equal(TimePrecision.HM, r.TimePrecision);
            Assert.Equal("3.2.2021 v 14:05", "Pacient přijat dne 3.2.2021 v 14:05 na JIP.".Substring(r.Start, r.Length));
        }

        [Fact]
        public void DatePrecisionFollowsTheWrittenParts()
        {
            Assert.Equal(DatePrecision.YM, DateTimeUtil.TryParseDate("od 2019-04").DatePrecision);
            Assert.Equal(DatePrecision.Y, DateTimeUtil.TryParseDate("rok 2019").DatePrecision);
            var md = DateTimeUtil.TryParseDate("narozeniny 24.12. slaví");
            Assert.Equal(DatePrecision.MD, md.DatePrecision);
            Assert.Equal(new DateTime(1900, 12, 24), md.Value);
            Assert.False(DateTimeUtil.TryParseDateTime("bez data").Success);
            // A bare six-digit number is not taken as a date, and 31 February is rejected rather
            // than rolled into March.
            Assert.False(DateTimeUtil.TryParseDate("objednávka 123456").Success);
            Assert.False(DateTimeUtil.TryParseDate("31.2.2018").Success);
        }

        [Fact]
        public void BirthNumberCheck()
        {
            var info = RcUtil.ParseRc("736028/5163");
            Assert.False(info.Muz);
            // A month part of 60 comes back as October and marks the number as not male.
            Assert.Equal(new DateTime(1973, 10, 28), info.DatumNarozeni);

            // Differs from the valid number only in its last digit.
            Assert.False(RcUtil.IsValidRc("736028/5164"));
            // The phone number is passed over and the slash is dropped.
            Assert.Equal("7360285163", RcUtil.RcFromText("tel. 603 123 456, RČ: 736028/5163"));
        }

        [Fact]
        public void NineDigitBirthNumbersOnlyBefore1954()
        {
            // A birth year of 1953 passes with nine digits, and 1954 does not.
            Assert.Equal(new DateTime(1953, 1, 1), RcUtil.ParseRc("530101123").DatumNarozeni);
            Assert.False(RcUtil.IsValidRc("540101123"));
        }
    }
}
