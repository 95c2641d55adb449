/*
 * Writes small DS3 documents for the Dasta tests, building the XML from concatenated strings.
 * Patient makes an ip element, Sender wraps patients in is, Receiver makes pm, and Report joins
 * them into a whole file with a lab result, a text report and a base64 attachment. Values are
 * inserted without escaping, so callers pass only text that is valid inside XML as it stands.
 */
using System;
using System.IO;
using System.Text;

namespace Dasta.Tests
{
    /// <summary>
    /// DS3 files written at test time, windows-1250 with the DTD declared, as senders write them.
    /// Reading them fetches ds031705.dtd from the DASTA file server (.ci/hosts/dasta-files.sh).
    /// </summary>
    static class Ds3Files
    {
        /// <summary>
        /// Used to encode every file, so the bytes match the encoding named in the XML declaration
        /// and Czech letters are read back correctly.
        /// </summary>
        public static readonly Encoding Cp1250 = Encoding.GetEncoding("windows-1250");
        /// <summary>
        /// ASCII bytes starting with a PDF header, embedded in Report as the base64 attachment
        /// body.
        /// </summary>
        public static readonly byte[] PdfBytes = Encoding.ASCII.GetBytes("%PDF-1.4 zkusebni priloha");

        public static string NewDir()
        {
            // A new GUID-named folder per call, so no two tests share files.
            var dir = Path.Combine(Path.GetTempPath(), "dasta-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// root lets a test write a file whose root element is not dasta. dat_vb is the issue
        /// attribute, which DastaIndexTests sets later for a2.
        /// </summary>
        public static string Write(string dir, string name, string body, string dat_vb = "2024-03-02T10:00:00", string root = "dasta")
        {
            var xml = "<?xml version=\"1.0\" encoding=\"windows-1250\"?>\n<!DOCTYPE dasta SYSTEM \"ds031705.dtd\">\n" +
                      "<" + root + " id_soubor=\"" + name + "\" verze_ds=\"03.17.05\" verze_nclp=\"02.43.01\" ur=\"R\" dat_vb=\"" + dat_vb + "\">\n" +
                      "<zdroj_is kod_firmy=\"E_ZPRAVA\" kod_prog=\"EZPRAVA\"/>\n" + body + "</" + root + ">\n";
            var path = Path.Combine(dir, name + ".xml");
            // The text is encoded here rather than passed to WriteAllText, whose default UTF-8
            // would contradict the declared windows-1250.
            File.WriteAllBytes(path, Cp1250.GetBytes(xml));
            return path;
        }

        public static string Patient(string rc, string jmeno, string prijmeni, string inner = "")
        {
            // The same number fills both id_pac and rodcis.
            return "<ip id_pac=\"" + rc + "\"><rodcis>" + rc + "</rodcis><jmeno>" + jmeno + "</jmeno><prijmeni>" + prijmeni + "</prijmeni>" + inner + "</ip>\n";
        }

        public static string Sender(string patients, string icp = "87654321")
        {
            return "<is icp=\"" + icp + "\" icz=\"87654000\"><as typ=\"I\"><vnitrni>999</vnitrni></as><a typ=\"O\"><jmeno>Ordinace MUDr. Dvořák</jmeno></a>\n" + patients + "</is>\n";
        }

        public static string Receiver(string icp = "12345678", string adr = "Laboratoř Brno")
        {
            return "<pm icp=\"" + icp + "\" icz=\"12345000\"><a typ=\"P\"><jmeno>" + adr + "</jmeno></a></pm>\n";
        }

        /// <summary>
        /// A report (z) with text, an internal PDF attachment and lab results.
        /// </summary>
        public static string Report(string dir, string name = "zprava", string rc = "8001011234", string datum = "2024-03-01T08:00:00")
        {
            var inner =
                "<v><vr klic_nclp=\"01234\"><dat_du>" + datum + "</dat_du><nazev_lclp>S_Glukóza</nazev_lclp><vrn><hodnota jednotka=\"mmol/l\">5,4</hodnota></vrn></vr></v>\n" +
                "<z><dat_du>" + datum + "</dat_du><autor>MUDr. Dvořák</autor><nazev>Propouštěcí zpráva</nazev>" +
                "<text><ptext>Pacient propuštěn do domácí péče.</ptext></text>" +
                "<int_pril nazev=\"nalez.pdf\" typ=\"application/pdf\" encode=\"base64\">" + Convert.ToBase64String(PdfBytes) + "</int_pril></z>\n";
            // The receiver comes first, then the sender with one patient whose ip holds both the
            // result v and the report z, each with the same event date.
            return Write(dir, name, Receiver() + Sender(Patient(rc, "Jan", "Nováček", inner)));
        }
    }
}
