/*
 * Round-trips Visit records through a tab-separated file with TextFileSerializer. It checks the
 * header, values holding tabs and line breaks, a null string and a DateTime.
 */
using System;
using System.IO;
using Xunit;

namespace SystemEx.Tests
{
    public class Visit
    {
        public string Note;
        public int Count;
        public DateTime When { get; set; }
    }

    public class TextFileSerializerTests
    {
        [Fact]
        public void TsvSaveAndLoadKeepsTabsAndLineBreaksInValues()
        {
            var path = Path.Combine(Path.GetTempPath(), "tfs_" + Guid.NewGuid().ToString("N") + ".tsv");
            var s = new TextFileSerializer(path, typeof(Visit));
            s.Save(new Visit { Note = "a\tb\r\nc", Count = 2, When = new DateTime(2020, 1, 2, 3, 4, 5) });
            s.Save(new Visit { Note = null, Count = 7 });

            // A second serializer reads the file, so loading depends only on what Save wrote.
            var rows = new TextFileSerializer(path, typeof(Visit)).Load<Visit>();

            // The header lists the fields, then the property, in declared order.
            Assert.Equal("Note\tCount\tWhen", File.ReadAllLines(path)[0]);
            Assert.Equal(2, rows.Count);
            Assert.Equal("a\tb\r\nc", rows[0].Note);
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), rows[0].When);
            Assert.Null(rows[1].Note);
            Assert.Equal(7, rows[1].Count);
        }
    }
}
