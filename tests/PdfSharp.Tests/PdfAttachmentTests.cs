/*
 * Checks that attachments added through both PdfAttachment.AddAttachment overloads are read back
 * by GetAttachments in the order they were added. One overload works on an open PdfDocument and
 * the other on PDF bytes. A plain PDF must give no attachments.
 */
using System.IO;
using System.Text;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace PdfSharp.Tests
{
    public class PdfAttachmentTests
    {
        [Fact]
        public void Attachments_AreAddedToTheDocumentAndReadBackInOrder()
        {
            byte[] pdf;
            using (var source = new MemoryStream(TestPdf.OnePage()))
            using (var doc = PdfReader.Open(source))
            using (var dest = new MemoryStream())
            {
                // the three-argument form, as fenbeLix's Zprava.AddAttachmentsToPdf calls it
                PdfAttachment.AddAttachment(doc, "dasta.xml", Encoding.UTF8.GetBytes("<dasta/>"));
                doc.Save(dest);
                pdf = dest.ToArray();
            }
            // The byte-array overload returns new PDF bytes, so the result replaces pdf before
            // reading.
            pdf = PdfAttachment.AddAttachment(pdf, "zprava.txt", Encoding.UTF8.GetBytes("text přílohy"), "popis");

            var atts = PdfAttachment.GetAttachments(pdf);
            Assert.Equal(new[] { "dasta.xml", "zprava.txt" }, System.Array.ConvertAll(atts, a => a.FileName));
            Assert.Equal("<dasta/>", Encoding.UTF8.GetString(atts[0].Contents));
            Assert.Equal("text přílohy", Encoding.UTF8.GetString(atts[1].Contents));
        }

        [Fact]
        public void PdfWithoutAttachments_GivesNone()
        {
            // A fresh PDF gives an empty result, not null.
            Assert.Empty(PdfAttachment.GetAttachments(TestPdf.OnePage()));
        }
    }
}
