/*
 * Checks assorted helpers: the daily trace log and the zipping of older logs, and reading the
 * registered-insured list of DatoveRozhraniVZP from cp852 fixed-width lines. It also covers
 * finding a PDF in a folder tree by an embedded attachment, name variant suggestions and parsing,
 * and RTF conversion. The class joins the ezprava collection and takes its fixture without using
 * it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using fenbeLix;
using obvaRel.Util;
using PdfSharp;
using PdfSharp.Pdf;
using Xunit;

namespace fenbeLix.Tests
{
    [Collection("ezprava")]
    public class UtilTests
    {
        public UtilTests(EzpravaFixture f)
        {
        }

        [Fact]
        public void DailyTraceListener_WritesTheDayLog_AndZipsOlderOnes()
        {
            DailyTraceListener.UseCommonFolder = false;
            // A log named for a past day. The listener is expected to zip it in the background,
            // and the loop below waits for that.
            var old = Path.Combine(DailyTraceListener.LogFolder, "trace_20200101_000000000.log");
            File.WriteAllText(old, "old");
            var listener = new DailyTraceListener();
            listener.WriteLine("zpráva", "Warning");
            listener.Flush();
            // The name carries today's date, a nine-digit part and an optional _n suffix.
            Assert.Matches(@"trace_" + DateTime.Today.ToString("yyyyMMdd") + @"_\d{9}(_\d+)?\.log$", DailyTraceListener.CurrentLogFile);
            var line = File.ReadAllLines(DailyTraceListener.CurrentLogFile).Last();
            // Each line starts with a separator, the level and the date, and ends with the message
            // after the last "|".
            Assert.StartsWith("|Warning|" + DateTime.Now.ToString("d.M.yyyy"), line);
            Assert.EndsWith("|zpráva", line);
            // Waits at most 300 × 100 ms, 30 seconds, for the old log to be replaced by its zip.
            for (var i = 0; i < 300 && File.Exists(old); i++) Thread.Sleep(100);
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(old + ".zip"));
        }

        [Fact]
        public void RegisteredInsuredList_IsReadFromCp852FixedWidthLines()
        {
            var path = Path.Combine(TestPki.NewTempDir(), "seznam.txt");
            var cp852 = Encoding.GetEncoding("cp852");
            // Each record is "S000001" followed by the surname padded to 30, the first name to 24,
            // rc to 10 and 11 spaces: 7 + 30 + 24 + 10 + 11 = 82 characters.
            Func<string, string, string, string> line = (p, j, rc) => "S000001" + p.PadRight(30) + j.PadRight(24) + rc.PadRight(10) + "".PadRight(11);
            // The first line is the header record. The second person's rc has nine digits, is
            // padded to ten, and comes back without the padding.
            File.WriteAllLines(path, new[] { "H1234567820260101001", line("ŠŤASTNÁ", "RŮŽENA", "8551011234"), line("DVOŘÁK", "JIŘÍ", "850101123") }, cp852);
            Assert.True(DatoveRozhraniVZP.JeSouborSeznamRegistrovanychPojistencuPlatny(path));
            var list = DatoveRozhraniVZP.NacistSeznamRegistrovanychPojistencu(path);
            Assert.Equal(new[] { "ŠŤASTNÁ RŮŽENA 8551011234", "DVOŘÁK JIŘÍ 850101123" }, list.Select(o => o.Prijmeni + " " + o.Jmeno + " " + o.Rc));

            // A single line shorter than the fixed width makes the whole read throw instead of
            // skipping that line.
            File.AppendAllText(path, "S0000short\r\n", cp852);
            Assert.ThrowsAny<Exception>(() => DatoveRozhraniVZP.NacistSeznamRegistrovanychPojistencu(path));
            // A first line that starts with X instead of H makes the file count as not valid.
            File.WriteAllText(path, "X1234567820260101001\r\n");
            Assert.False(DatoveRozhraniVZP.JeSouborSeznamRegistrovanychPojistencuPlatny(path));
        }

        [Fact]
        public void PdfArchive_FindsThePdfHoldingAnAttachment()
        {
            var dir = TestPki.NewTempDir();
            var attachment = Path.Combine(dir, "vysledek.xml");
            // The Guid makes the attachment content unique, so only the PDF built here can match
            // it.
            File.WriteAllText(attachment, "<dasta/>" + Guid.NewGuid());
            var doc = new PdfDocument();
            doc.AddPage();
            PdfAttachment.AddAttachment(doc, "vysledek.xml", File.ReadAllBytes(attachment));
            // The PDF sits in a subfolder, so the search has to go below dir.
            var pdf = Path.Combine(dir, "archiv", "zprava.pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(pdf));
            doc.Save(pdf);

            Assert.Equal(pdf, PdfArchiveUtil.FindPdfByAttachment(dir, attachment));
            // A hash that matches no attachment gives null instead of throwing.
            Assert.Null(PdfArchiveUtil.FindPdfByAttachmentHash(dir, CryptoUtil.GetHashSHA256(new byte[] { 9 })));
        }

        [Fact]
        public void NameUtil_SuggestsTheCommonSpelling()
        {
            Assert.Equal("Jiří", NameUtil.GetVariantFirstName("Jiri"));
            // A name already in its accented form gives null: a variant is suggested only when it
            // differs from the input.
            Assert.Null(NameUtil.GetVariantFirstName("Jiří"));
            Assert.Equal("Novák", NameUtil.GetVariantSurname("Novak"));
            Assert.Equal("Král", NameUtil.GetVariantSurname("Kral"));
            Assert.True(NameUtil.IsFirstName("Jana"));
            Assert.False(NameUtil.IsSurname("Jana"));
            // In this text the surname comes before the first name, and the parse still assigns
            // each to its own field.
            var p = Pacient.ParsobroVel("Zpráva pro pacient Dvořák Petr, RČ 850101/1234");
            Assert.Equal("Petr", p.Jmeno);
            Assert.Equal("Dvořák", p.Prijmeni);
        }

        [Fact]
        public void RtfUtil_ConvertsTextAndRtf()
        {
            RtfUtil.Init();
            var text = "Příliš žluťoučký kůň";
            var rtf = RtfUtil.TextToRtf(text);
            Assert.StartsWith(@"{\rtf", rtf);
            // TrimEnd allows for trailing whitespace after conversion.
            Assert.Equal(text, RtfUtil.RtfToText(rtf).TrimEnd());
            var both = RtfUtil.RtfToText(RtfUtil.ConcatRtf(rtf, RtfUtil.TextToRtf("úpěl ódy")));
            Assert.Contains("kůň", both);
            Assert.Contains("úpěl ódy", both);
            var path = Path.Combine(TestPki.NewTempDir(), "sub", "zprava.rtf");
            // The "sub" folder does not exist yet, so SaveRtfToFile has to create it.
            RtfUtil.SaveRtfToFile(rtf, path);
            Assert.StartsWith(@"{\rtf", File.ReadAllText(path));
            var z = new Zprava { Html = "<p>Ahoj</p>" };
            // EnsureRtf turns the HTML body into RTF, and UnformattedText then yields the text
            // without markup.
            z.EnsureRtf();
            Assert.True(z.IsRtf);
            Assert.Equal("Ahoj", z.UnformattedText.Trim());
        }
    }
}
