/*
 * Checks DastaReader on DASTA XML files that the Ds3Files helpers write into fresh folders. The
 * facts cover basic info per file and per patient, recognition and DTD validation, text
 * extraction, moving attachments between inline base64 and separate files, and splitting a
 * multi-patient file into one file per patient. Most facts write a fragment and read it back
 * through ReadBasicInfo, so the asserted values come from the XML passed to the helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Xunit;
using static Dasta.Tests.Ds3Files;

namespace Dasta.Tests
{
    public class DastaReaderTests
    {
        [Fact]
        public void ReadBasicInfoOfReport()
        {
            // Report writes a complete single-patient document with one PDF attachment, whose
            // values the asserts below read back.
            var path = Report(NewDir());

            var dbi = DastaReader.ReadBasicInfo(path);

            Assert.Equal("8001011234", dbi.RC);
            Assert.Equal("Jan", dbi.Jmeno);
            Assert.Equal("Nováček", dbi.Prijmeni);
            Assert.Equal("12345678", dbi.PrijemceICP);
            Assert.Equal("87654321", dbi.OdesilatelIcp);
            Assert.Equal("Ordinace MUDr. Dvořák", dbi.OdesilatelNazev);
            Assert.Equal("Propouštěcí zpráva", dbi.Nazev);
            Assert.Equal("MUDr. Dvořák", dbi.AutorTextu);
            Assert.Equal(new DateTime(2024, 3, 1, 8, 0, 0), dbi.DatumUdalosti);
            Assert.Equal(new DateTime(2024, 3, 2, 10, 0, 0), dbi.DatumVysledku);
            Assert.Equal(1, dbi.PocetPacientu);
            Assert.False(dbi.Zadanka);
            var att = Assert.Single(dbi.Prilohy);
            Assert.Equal("nalez.pdf", att.Nazev);
            Assert.Equal(PdfBytes, att.Data);
        }

        [Fact]
        public void OrderIsRecognisedAndReceiverIcpComesFromTheAddress()
        {
            // The lo fragment carries zadatel icp, a lop with pozn_lop and its own dat_du; the
            // asserts expect these as ZadatelICP, Pozn and DatumUdalosti, and Zadanka becomes
            // true.
            var lo = "<lo urg=\"S\"><zadatel icp=\"87654321\"/><dat_du>2024-03-01T07:30:00</dat_du>" +
                     "<loi id_loi_is=\"1\"><lop klic_nclp=\"20031\" pozn_lop=\"kontrola\"/></loi></lo>";
            // PrijemceICP comes back null for this receiver, and the number written after ICP: in
            // the address text is reported as PrijemceICPVAdrese.
            var path = Write(NewDir(), "zadanka",
                Receiver("00000000", "Laboratoř ICP: 11122233") + Sender(Patient("8001011234", "Jan", "Nováček", lo)));

            var dbi = DastaReader.ReadBasicInfo(path);

            Assert.True(dbi.Zadanka);
            Assert.Equal("kontrola", dbi.Pozn);
            Assert.Null(dbi.PrijemceICP);
            Assert.Equal("11122233", dbi.PrijemceICPVAdrese);
            Assert.Equal("87654321", dbi.ZadatelICP);
            Assert.Equal(new DateTime(2024, 3, 1, 7, 30, 0), dbi.DatumUdalosti);
        }

        [Fact]
        public void ReadBasicInfosGivesOnePerPatient()
        {
            // A contact block with typed entries: the E entry is expected as Email and the T entry
            // as Telefon of the first patient.
            var contact = "<a typ=\"T\"><as typ=\"E\">jan@example.cz</as><as typ=\"T\">+420 600 000 000</as></a>";
            var path = Write(NewDir(), "davka", Receiver() +
                Sender(Patient("8001011234", "Jan", "Nováček", contact) + Patient("8552023456", "Marie", "Svobodová")));

            // ReadBasicInfos returns one entry per patient in document order, and each entry
            // carries the file-level receiver ICP.
            var infos = DastaReader.ReadBasicInfos(path);

            Assert.Equal(new[] { "8001011234", "8552023456" }, infos.Select(o => o.RC));
            Assert.Equal("jan@example.cz", infos[0].Email);
            Assert.Equal("+420 600 000 000", infos[0].Telefon);
            Assert.Equal("Svobodová", infos[1].Prijmeni);
            Assert.All(infos, o => Assert.Equal("12345678", o.PrijemceICP));
        }

        [Fact]
        public void Ds3FileIsRecognised()
        {
            var dir = NewDir();
            var data = File.ReadAllBytes(Report(dir));
            Assert.True(DastaReader.IsDasta(data));
            Assert.True(DastaReader.IsValidDasta(data, "zprava.xml"));

            // A document with a different root fails both checks. A truncated document fails
            // IsValidDasta even though it starts with a dasta element.
            var other = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><faktura cislo=\"1\"/>");
            Assert.False(DastaReader.IsDasta(other));
            Assert.False(DastaReader.IsValidDasta(other, "faktura.xml"));
            Assert.False(DastaReader.IsValidDasta(Encoding.UTF8.GetBytes("<dasta><is>"), "poskozeny.xml"));
        }

        [Fact]
        public void ValidateAgainstTheDtd()
        {
            var dir = NewDir();
            var errors = new List<string>();
            // The handler collects messages, so validation goes on after the first error and one
            // file can report several.
            ValidationEventHandler handler = (s, e) => errors.Add(e.Message);

            DastaReader.Validate(Report(dir), ValidationType.DTD, handler);
            Assert.Empty(errors);

            // ip without the required id_pac, and an element the DTD does not declare
            var bad = Write(dir, "chybna", Sender("<ip><jmeno>Jan</jmeno><prijmeni>Nováček</prijmeni><pojistovna/></ip>"));
            // The same list is reused and was empty after the valid report, so both messages, the
            // missing id_pac and the undeclared pojistovna, come from this file.
            DastaReader.Validate(bad, ValidationType.DTD, handler);
            Assert.Contains(errors, m => m.Contains("id_pac"));
            Assert.Contains(errors, m => m.Contains("pojistovna"));
        }

        [Fact]
        public void ValidateAFileInAFolderWithCapitals()
        {
            // Validates a file in a folder whose name has capitals. The missing id_pac must be
            // reported with line number 6 of the written file.
            var dir = Directory.CreateDirectory(Path.Combine(NewDir(), "Prijem")).FullName;
            var bad = Write(dir, "DS3", Sender("<ip><jmeno>Jan</jmeno><prijmeni>Nováček</prijmeni></ip>\n"));
            var errors = new List<string>();

            DastaReader.Validate(bad, ValidationType.DTD, (s, e) => errors.Add(e.Exception.LineNumber + " " + e.Message));
            Assert.Contains(errors, m => m.StartsWith("6 ") && m.Contains("id_pac"));
        }

        [Fact]
        public void DtdOfAnUnknownVersionIsADownloadError()
        {
            var path = Path.Combine(NewDir(), "stara.xml");
            // A DOCTYPE naming an unknown DTD makes the reader try a download. The exception text
            // must contain the download URL ending in that DTD file name.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><!DOCTYPE dasta SYSTEM \"ds019901.dtd\"><dasta/>");

            var ex = Assert.Throws<Exception>(() => DastaReader.ReadBasicInfo(path));
            Assert.Contains("https://medarchive.example/ds3/dtd/ds019901.dtd", ex.ToString());
        }

        [Fact]
        public void ControlCharactersFromSendersAreBlanked()
        {
            // Characters U+0001 and U+001F are not allowed in XML 1.0 content. The reader still
            // reads the file, and Nazev comes back without them.
            var z = "<z><dat_du>2024-03-01T08:00:00</dat_du><nazev>Zpráva\u0001\u001f</nazev></z>";
            var path = Write(NewDir(), "pcd", Sender(Patient("8001011234", "Jan", "Nováček", z)));

            Assert.Equal("Zpráva", DastaReader.ReadBasicInfo(path).Nazev);
        }

        [Fact]
        public void ReadBasicInfoAndTextOfDs4Document()
        {
            // In DASTA 4 the patient elements sit in the dsip namespace. The only date is dat_vb,
            // which the asserts expect as DatumVysledku, and the only laboratory marker is
            // ku_z_lab, with LaboratorniVysetreni expected true.
            var xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                      "<dasta xmlns=\"urn:cz-mzcr:ns:dasta:ds4:ds_dasta\" xmlns:dsip=\"urn:cz-mzcr:ns:dasta:ds4:ds_ip\" id_soubor=\"D4\" verze_ds=\"04.23.03\" ur=\"R\" dat_vb=\"2024-05-02T10:00:00\">" +
                      "<pm icp=\"12345678\"/><is icp=\"87654321\"><a><jmeno>Laboratoř Brno</jmeno></a>" +
                      "<dsip:ip id_pac=\"8001011234\"><dsip:rodcis>8001011234</dsip:rodcis><dsip:jmeno>Jan</dsip:jmeno><dsip:prijmeni>Nováček</dsip:prijmeni>" +
                      "<dsip:ku_z><dsip:nazev>Biochemie</dsip:nazev><dsip:ku_z_lab/></dsip:ku_z></dsip:ip></is></dasta>";
            var data = Encoding.UTF8.GetBytes(xml);

            var dbi = DastaReader.ReadBasicInfo(data, "ds4.xml");

            Assert.Equal("8001011234", dbi.RC);
            Assert.Equal("12345678", dbi.PrijemceICP);
            Assert.Equal("Laboratoř Brno", dbi.OdesilatelNazev);
            Assert.Equal("Biochemie", dbi.Nazev);
            Assert.True(dbi.LaboratorniVysetreni);
            Assert.Equal(new DateTime(2024, 5, 2, 10, 0, 0), dbi.DatumVysledku);
            // ReadText also takes a stream, and its text must begin with the patient line.
            Assert.StartsWith("Pacient: Nováček Jan, RČ 8001011234", DastaReader.ReadText(new MemoryStream(data)));
        }

        [Fact]
        public void ReadTextViaXslt()
        {
            // The plain text must include the patient line, the title with event time and author,
            // the free text, and a lab value with its unit.
            var text = DastaReader.ReadText(Report(NewDir()));

            Assert.Contains("Pacient: Nováček Jan, RČ 8001011234", text);
            Assert.Contains("Propouštěcí zpráva (2024-03-01T08:00:00, MUDr. Dvořák)", text);
            Assert.Contains("Pacient propuštěn do domácí péče.", text);
            Assert.Contains("S_Glukóza: 5,4 mmol/l", text);
        }

        [Fact]
        public void AttachmentsFromInternalToExternalAndBack()
        {
            var dir = NewDir();
            // The PDF is inlined as base64 in ktext with a MIME type, and that is the part the
            // conversion moves out.
            var z = "<z><dat_du>2024-03-01T08:00:00</dat_du><nazev>Nález</nazev><text><ktext typ=\"application/pdf\">" +
                    Convert.ToBase64String(PdfBytes) + "</ktext></text></z>";
            var path = Write(dir, "nalez", Receiver() + Sender(Patient("8001011234", "Jan", "Nováček", z)));

            // Returns the rewritten document bytes, its file name and each extracted ktext. The
            // attachment name is taken from the document name nalez plus the .pdf extension for
            // application/pdf.
            var res = DastaReader.ConvertInternalAttachmentToExternal(path);

            var ktext = Assert.Single(res.ktexts);
            Assert.Equal("nalez.pdf", ktext.FileName);
            Assert.Equal("application/pdf", ktext.MimeType);
            Assert.Equal(PdfBytes, ktext.Data);
            // Document and attachment go into the same folder, because the converted document
            // refers to the attachment only by file name, as PrilohyExterni Zdroj shows.
            var outDir = Directory.CreateDirectory(Path.Combine(dir, "ext")).FullName;
            var extPath = Path.Combine(outDir, res.FileName);
            File.WriteAllBytes(extPath, res.Dasta);
            File.WriteAllBytes(Path.Combine(outDir, ktext.FileName), ktext.Data);
            var ext = DastaReader.ReadBasicInfo(extPath);
            Assert.Equal("Nováček", ext.Prijmeni);
            Assert.Empty(ext.Prilohy);
            Assert.Equal("nalez.pdf", Assert.Single(ext.PrilohyExterni).Zdroj);

            // Converting back reads the attachment from beside the document and inlines it again.
            // The result is bytes, read back through the overload that also takes a file name.
            var back = DastaReader.ConvertExternalAttachmentToInternalDs3(extPath);

            var inl = DastaReader.ReadBasicInfo(back, "nalez.xml");
            Assert.Equal("Nováček", inl.Prijmeni);
            Assert.Empty(inl.PrilohyExterni);
            var att = Assert.Single(inl.Prilohy);
            Assert.Equal(PdfBytes, att.Data);
            // Only the extension of the restored attachment name is checked.
            Assert.EndsWith(".pdf", att.Nazev);
        }

        [Fact]
        public void ExternalAttachmentMustBeAFileBesideTheDocument()
        {
            var dir = NewDir();
            var sub = Directory.CreateDirectory(Path.Combine(dir, "davka")).FullName;
            File.WriteAllBytes(Path.Combine(dir, "tajne.pdf"), PdfBytes);
            // A missing file and a path that leaves the document's folder must both be refused
            // with the same message, even though ../tajne.pdf exists one level up.
            foreach (var zdroj in new[] { "chybi.pdf", "../tajne.pdf" })
            {
                var z = "<z><dat_du>2024-03-01T08:00:00</dat_du><priloha zdroj=\"" + zdroj + "\" typ=\"application/pdf\">nalez.pdf</priloha></z>";
                var path = Write(sub, "ext", Sender(Patient("8001011234", "Jan", "Nováček", z)));

                var ex = Assert.Throws<Exception>(() => DastaReader.ConvertExternalAttachmentToInternalDs3(path));
                Assert.StartsWith("Priloha nenalezena", ex.Message);
            }
        }

        [Fact]
        public void SplitMultiPatientFile()
        {
            var dir = NewDir();
            // Two sender blocks: the first has two patients, and the second has one patient under
            // its own ICP.
            var path = Write(dir, "davka", Receiver() +
                Sender(Patient("8001011234", "Jan", "Nováček") + Patient("8552023456", "Marie", "Svobodová")) +
                Sender(Patient("7003033333", "Petr", "Malý"), "11122233"));
            var outDir = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;

            // Split returns true when it writes parts. Each part's name is the source name plus
            // sender index and patient index, so davka-0_1 is the second patient of the first
            // sender.
            Assert.True(DastaReader.Split(path, outDir));

            var files = Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(o => o).ToArray();
            // Parts use an upper-case .XML extension, and sorting the names puts them in sender
            // then patient order.
            Assert.Equal(new[] { "davka-0_0.XML", "davka-0_1.XML", "davka-1_0.XML" }, files);
            var parts = files.Select(f => DastaReader.ReadBasicInfo(Path.Combine(outDir, f))).ToArray();
            Assert.Equal(new[] { "8001011234", "8552023456", "7003033333" }, parts.Select(o => o.RC));
            Assert.All(parts, o => Assert.Equal(1, o.PocetPacientu));
            Assert.All(parts, o => Assert.Equal("12345678", o.PrijemceICP));
            Assert.Equal("11122233", parts[2].OdesilatelIcp);
            var doc = DastaReader.ReadXmlDocument(Path.Combine(outDir, files[1]));
            // Each part's id_soubor is rewritten to its part name without the extension.
            Assert.Equal("davka-0_1", doc.DocumentElement.GetAttribute("id_soubor"));

            // A single-patient report is not split, so Split returns false.
            Assert.False(DastaReader.Split(Report(dir), outDir));

            // a DASTA 4 file, whose elements are in its namespaces, is split the same way
            var ds4 = Path.Combine(dir, "ds4.xml");
            // Namespaced DASTA 4 input also splits, and each part keeps its own rodcis.
            File.WriteAllText(ds4, "<dasta xmlns=\"urn:cz-mzcr:ns:dasta:ds4:ds_dasta\" xmlns:dsip=\"urn:cz-mzcr:ns:dasta:ds4:ds_ip\" id_soubor=\"D4\">" +
                "<pm icp=\"12345678\"/><is icp=\"87654321\"><dsip:ip><dsip:rodcis>8001011234</dsip:rodcis></dsip:ip>" +
                "<dsip:ip><dsip:rodcis>8552023456</dsip:rodcis></dsip:ip></is></dasta>");
            var outDs4 = Directory.CreateDirectory(Path.Combine(dir, "out4")).FullName;
            Assert.True(DastaReader.Split(ds4, outDs4));
            var split = Directory.GetFiles(outDs4).OrderBy(o => o).Select(f => DastaReader.ReadBasicInfo(f)).ToArray();
            Assert.Equal(new[] { "8001011234", "8552023456" }, split.Select(o => o.RC));
            // The last part's id_soubor is D4-0_1. It is built from the source's id_soubor D4, not
            // from the file name ds4.
            Assert.Equal("D4-0_1", DastaReader.ReadXmlDocument(Directory.GetFiles(outDs4).Max()).DocumentElement.GetAttribute("id_soubor"));
        }
    }
}
