/*
 * Embeds files into a PDF and lists the files already embedded, using the catalog's /Names
 * dictionary and its /EmbeddedFiles name tree. Adding creates an embedded-file stream, a file
 * specification that points to it, and any missing /Names or /EmbeddedFiles dictionary, then
 * appends a name/filespec pair to a flat /Names array. Reading walks the same array in pairs and
 * decodes each stream. GetValue lets both directions accept entries stored either directly or
 * behind references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Advanced;

namespace PdfSharp
{
    /// <summary>
    /// Result record; GetAttachments fills FileName and Contents.
    /// </summary>
    public class PdfAttachment
    {
        public string FileName;
        public byte[] Contents;
        public string Description;

        /// <summary>
        /// Works on a copy: the bytes are opened, changed and saved to a new array, which is
        /// returned.
        /// </summary>
        public static byte[] AddAttachment(byte[] pdfBytes, string filename, byte[] contents, string description, bool showAttachmentsPane = false)
        {
            using (MemoryStream source = new MemoryStream(pdfBytes))
            using (MemoryStream dest = new MemoryStream())
            {
                var pdf = PdfReader.Open(source);
                AddAttachment(pdf, filename, contents, description, showAttachmentsPane);

                pdf.Save(dest);
                return dest.ToArray();
            }
        }
        /// <summary>
        /// Builds the embedded-file stream, its file specification and the name tree entry that
        /// makes it listable. Repeated calls with the same filename append another pair rather than
        /// replacing the first.
        /// </summary>
        public static void AddAttachment(PdfDocument pdf, string filename, byte[] contents, string description = null, bool showAttachmentsPane = false)
        {
            // /Params records the size and modification time of the embedded data.
            var streamEntry = new PdfDictionary();
            streamEntry.Elements.Add("/Size", new PdfInteger(contents.Length));
            streamEntry.Elements.SetDateTime("/ModDate", DateTime.Now);


            var f = new PdfDictionary();
            pdf.Internals.AddObject(f);
            f.Elements.Add("/Type", new PdfName("/EmbeddedFile"));

            f.Elements.Add("/Params", streamEntry);
            f.CreateStream(contents);


            var filespec = new PdfDictionary();
            pdf.Internals.AddObject(filespec);
            filespec.Elements.Add("/Type", new PdfName("/Filespec"));

            filespec.Elements.Add("/F", new PdfString(filename, PdfStringEncoding.PDFDocEncoding));
            filespec.Elements.Add("/UF", new PdfString(filename, PdfStringEncoding.PDFDocEncoding));

            var efEntry = new PdfDictionary();
            // /F and /UF in /EF point to the same stream; GetAttachments reads the data through
            // /F.
            efEntry.Elements.Add("/F", f.Reference);
            efEntry.Elements.Add("/UF", f.Reference);

            filespec.Elements.Add("/EF", efEntry);

            filespec.Elements.Add("/Desc", new PdfString(description, PdfStringEncoding.PDFDocEncoding));

            // An existing /PageMode is kept; the attachments pane is requested only when none is
            // set.
            if (showAttachmentsPane && pdf.Internals.Catalog.Elements["/PageMode"] == null)
            {
                pdf.Internals.Catalog.Elements.Add("/PageMode", new PdfName("/UseAttachments"));
            }

            // GetValue resolves a chain of references and yields null when /Names is absent.
            var catalogNames = (PdfDictionary)GetValue(pdf.Internals.Catalog.Elements["/Names"]);

            if (catalogNames == null)
            {
                catalogNames = new PdfDictionary();
                pdf.Internals.AddObject(catalogNames);
                pdf.Internals.Catalog.Elements.Add("/Names", catalogNames.Reference);
            }

            // /EmbeddedFiles may be a direct or an indirect object; it is created as a reference below.
            var embeddedFiles = catalogNames.Elements["/EmbeddedFiles"];
            PdfDictionary embedded = null;
            if (embeddedFiles == null)
            {
                embedded = new PdfDictionary();
                pdf.Internals.AddObject(embedded);
                catalogNames.Elements.Add("/EmbeddedFiles", embedded.Reference);
            }
            else
            {
                embedded = (PdfDictionary)GetValue(embeddedFiles);
            }

            // Only a flat /Names array is used, and it is created empty when missing.
            var namesArray = (PdfArray)embedded.Elements["/Names"];
            if (namesArray == null)
            {
                namesArray = new PdfArray();
                embedded.Elements.Add("/Names", namesArray);
            }

            // Each entry is a name followed by its file specification, the pair layout that
            // GetAttachments reads back.
            namesArray.Elements.Add(new PdfString(filename, PdfStringEncoding.PDFDocEncoding));
            namesArray.Elements.Add(filespec);
        }


        /// <summary>
        /// Follows references until a direct item is reached; null passes through as null.
        /// </summary>
        private static PdfItem GetValue(PdfItem item)
        {
            if (item is PdfReference)
            {
                return GetValue(((PdfReference)item).Value);
            }
            else
            {
                return item;
            }
        }

        /// <summary>
        /// Opens the bytes read-only and lists their attachments.
        /// </summary>
        public static PdfAttachment[] GetAttachments(byte[] pdf)
        {
            using (MemoryStream ms = new MemoryStream(pdf))
            {
                var pdfParsed = PdfReader.Open(ms, PdfDocumentOpenMode.ReadOnly);
                return GetAttachments(pdfParsed);
            }
        }

        /// <summary>
        /// Returns an empty array when /Names, /EmbeddedFiles or its /Names array is missing.
        /// Otherwise it takes the elements in pairs: for [(a.txt) spec1 (b.pdf) spec2], i is 0 then
        /// 2, reading spec1 then spec2. Contents come from the stream under /EF /F, decoded through
        /// UnfilteredValue.
        /// </summary>
        public static PdfAttachment[] GetAttachments(PdfDocument pdf)
        {
            var catalogNames = (PdfDictionary)GetValue(pdf.Internals.Catalog.Elements["/Names"]);
            if (catalogNames == null)
            {
                return new PdfAttachment[0];
            }

            var embeddedFiles = (PdfDictionary)GetValue(catalogNames.Elements["/EmbeddedFiles"]);
            if (embeddedFiles == null)
            {
                return new PdfAttachment[0];
            }

            var namesArrays = (PdfArray)embeddedFiles.Elements["/Names"];
            if (namesArrays == null)
            {
                return new PdfAttachment[0];
            }

            List<PdfAttachment> attachments = new List<PdfAttachment>();
            for (int i = 0; i < namesArrays.Elements.Count; i += 2)
            {
                PdfItem namesArrayItem = namesArrays.Elements[i + 1];

                PdfDictionary fileSpec = (PdfDictionary)GetValue(namesArrayItem);
                // fallback to /F
                PdfString file = (PdfString)(fileSpec.Elements["/UF"] ?? fileSpec.Elements["/F"]);
                PdfDictionary embeddedFile = (PdfDictionary)fileSpec.Elements["/EF"];
                PdfDictionary embeddedFile2 = (PdfDictionary)GetValue(embeddedFile.Elements["/F"]);

                PdfDictionary embeddedFileUF = (PdfDictionary)GetValue(embeddedFile.Elements["/UF"]);

                PdfAttachment attachment = new PdfAttachment()
                {
                    Contents = embeddedFile2.Stream.UnfilteredValue,
                    FileName = file == null ? null : file.Value,
                };

                attachments.Add(attachment);
            }
            return attachments.ToArray();
        }
    }
}
