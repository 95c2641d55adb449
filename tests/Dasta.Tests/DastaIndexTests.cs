/*
 * Builds a DastaIndex over DS3 files written to a temporary archive and checks patient discovery,
 * refusal of repeated and non-DASTA files, queries by Rc and by date range, and grouping by event
 * date. A second index over the same shared folder must reload the same data and ArchiveId.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static Dasta.Tests.Ds3Files;

namespace Dasta.Tests
{
    public class DastaIndexTests
    {
        [Fact]
        public void AddQueryAndReload()
        {
            var dir = NewDir();
            var archive = Directory.CreateDirectory(Path.Combine(dir, "archiv")).FullName;
            var rootDir = Path.Combine(dir, DastaIndex.SharedIndexFolderName);
            // Four files for two patients. a1 and a2 share one event date, with a2 issued later,
            // a3 is another event of the same patient, and b1 belongs to a second patient.
            var files = new[]
            {
                Report(archive, "a1", datum: "2024-03-01T08:00:00"),
                // same event, later result: grouped with a1
                Write(archive, "a2", Sender(Patient("8001011234", "Jan", "Nováček",
                    "<z><dat_du>2024-03-01T08:00:00</dat_du><nazev>Doplněk</nazev></z>")), dat_vb: "2024-03-05T10:00:00"),
                Report(archive, "a3", datum: "2024-04-10T09:00:00"),
                Report(archive, "b1", rc: "8552023456", datum: "2024-03-20T09:00:00"),
            };
            // Well-formed XML without a dasta root. It goes in with the others to check that it is
            // skipped rather than stopping AddFiles.
            var notDasta = Path.Combine(archive, "poznamka.xml");
            File.WriteAllText(notDasta, "<poznamka>nic</poznamka>");

            var index = new DastaIndex(rootDir);
            List<DastaIndex.DastaPatient> found = null;
            // The handler keeps the last list of new patients it receives.
            index.NewPatientsFound += p => found = p;
            index.AddFiles(files.Concat(new[] { notDasta }).ToArray());

            Assert.Equal(new[] { "8001011234", "8552023456" }, found.Select(o => o.Rc));
            Assert.Equal("Nováček", found[0].Prijmeni);
            Assert.False(index.AddFile(files[0]));

            var jan = index.Query("8001011234");
            // Grouped by event, the newer event comes first, and the shared a1/a2 event is
            // represented by a2, the later-issued file, carrying a2's own Nazev.
            Assert.Equal(new[] { files[2], files[1] }, jan.Select(o => o.Path));
            Assert.Equal("Doplněk", jan[1].Nazev);
            // Without grouping all three files return, and the spaces around the number are
            // ignored.
            Assert.Equal(3, index.Query(" 8001011234 ", groupByDatumUdalosti: false).Count);
            Assert.Empty(index.Query("1111111111"));
            Assert.Throws<Exception>(() => index.Query(""));

            // The one-month range covers a1, a2 and b1, yet only a2 and b1 are expected, so this
            // query also keeps one file per event. a3 lies outside the range.
            var march = index.Query(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), readBasicInfo: true);
            Assert.Equal(new[] { files[1], files[3] }, march.Select(o => o.Path).OrderBy(o => o));
            Assert.All(march, o => Assert.NotNull(o.Dbi));

            // a second index over the same folder reads what the first wrote
            var reloaded = new DastaIndex(rootDir);
            Assert.Equal(index.ArchiveId, reloaded.ArchiveId);
            reloaded.NewPatientsFound += p => found = p;
            reloaded.Reload();
            // Reload raises NewPatientsFound with both patients. Their order is not fixed, hence
            // OrderBy.
            Assert.Equal(new[] { "8001011234", "8552023456" }, found.Select(o => o.Rc).OrderBy(o => o));
            var again = reloaded.Query("8001011234");
            Assert.Equal(jan.Select(o => o.Path), again.Select(o => o.Path));
            Assert.Equal(jan.Select(o => o.DatumUdalosti), again.Select(o => o.DatumUdalosti));
            // The file size and a 64-character SHA-256 string are stored per file and survive the
            // reload.
            Assert.Equal((int)new FileInfo(files[2]).Length, again[0].Size);
            Assert.Equal(64, again[0].Sha256.Length);
            Assert.False(reloaded.AddFile(notDasta));
        }
    }
}
