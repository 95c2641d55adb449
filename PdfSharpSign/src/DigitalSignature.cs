/*
 * Embeds an invisible CMS signature or an RFC 3161 document timestamp into a PDF, and reads such
 * signatures back. Signing adds a signature dictionary with random-byte placeholders for
 * /ByteRange and /Contents, plus a hidden widget field, and then saves once. It finds the
 * placeholders between the dictionary's saved position and the next object's position, writes the
 * real byte range, hands every byte outside /Contents to a signer, and writes the result as padded
 * hex into the reserved gap. Reading walks the AcroForm signature fields, joins the bytes named by
 * each /ByteRange and passes them, with the stored CMS, to a check supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using obvaRel.Crypto;

namespace PdfSharp
{
    public class DigitalSignature
    {
        /// <summary>
        /// Length of the /Contents gap that Sign reserves, counted in saved bytes including the
        /// '&lt;' and '&gt;' delimiters.
        /// </summary>
        public const int MaxSignatureContentSize = 30000;
        /// <summary>
        /// The same gap for AddTimestamp: 16000 bytes leave room for a timestamp token of at most
        /// 7999 DER bytes.
        /// </summary>
        public const int MaxTimestampContentSize = 16000;


        /// <summary>
        /// Fills a buffer from Random seeded with the length itself, so every call with the same
        /// length returns the same bytes. The bytes act as markers that FindPattern searches for
        /// after saving.
        /// </summary>
        private static byte[] GetRandomBytes(int length = 100)
        {
            var r = new Random(length);
            var result = new byte[length];
            r.NextBytes(result);
            return result;
        }

        private static byte[] GetSignedCmsDetached(byte[] messageBytes, X509Certificate2 signingCertificate)
        {
            return Cms.GetSignedCmsDetached(messageBytes, signingCertificate, null, new string[0]);
        }

        /// <summary>
        /// Turns bytes into uppercase hex ASCII, two characters per byte; for example {0x0A, 0xFF}
        /// gives "0AFF" as 4 bytes.
        /// </summary>
        private static byte[] ToHexBytes(byte[] bytes)
        {
            var hex = BitConverter.ToString(bytes).Replace("-", "");
            var hexBinary = Encoding.ASCII.GetBytes(hex);
            return hexBinary;
        }

        /// <summary>
        /// Swaps an embedded signature in place inside signedPdfBytes. The hex of cmsBytes is
        /// searched for across the whole file and overwritten with the hex of cmsBytesWithAttrs.
        /// The old hex must appear exactly as ToHexBytes writes it, in uppercase, or FindPattern
        /// throws. /ByteRange is left as it was.
        /// </summary>
        public static void ReplaceSignature(byte[] signedPdfBytes, byte[] cmsBytes, byte[] cmsBytesWithAttrs)
        {
            var cmsBytesHex = ToHexBytes(cmsBytesWithAttrs);
            // The limit is on hex characters, so at most 14999 DER bytes fit here.
            if (cmsBytesHex.Length > MaxSignatureContentSize - 2)
            {
                throw new Exception("CMS too big: " + cmsBytesHex.Length);
            }
            
            var cmsBytesExpected = ToHexBytes(cmsBytes);

            var pos = FindPattern(signedPdfBytes, cmsBytesExpected, 0, signedPdfBytes.Length);
            for (int i = 0; i < cmsBytesHex.Length; i++)
            {
                signedPdfBytes[pos + i] = cmsBytesHex[i];
            }

            // If the new hex is shorter than the old one, the leftover old digits become '0'; the
            // loop stops at the closing '>' of the hex string.
            for (int i = pos + cmsBytesHex.Length; i < signedPdfBytes.Length; i++)
            {
                if (signedPdfBytes[i] == (byte)'>')
                {
                    break;
                }
                else
                {
                    signedPdfBytes[i] = (byte)'0';
                }
            }
        }

        /// <summary>
        /// Signs with a single certificate and returns the saved bytes with the signature filled
        /// in.
        /// </summary>
        public static byte[] Sign(PdfDocument pdf, X509Certificate2 cert)
        {
           return Sign(pdf,
               msg => GetSignedCmsDetached(msg, cert));
        }
        /// <summary>
        /// Signs with one prepared SignatureInfo instead of a bare certificate.
        /// </summary>
        public static byte[] Sign(PdfDocument pdf, Cms.SignatureInfo si)
        {
           return Sign(pdf,
               msg => Cms.GetSignedCmsDetached(msg, new[] { si }));
        }

        /// <summary>
        /// Opens the bytes for modification and signs them; the result is a new array produced by
        /// saving to a separate stream.
        /// </summary>
        public static byte[] Sign(byte[] pdf, X509Certificate2 cert)
        {

            using (var source = new MemoryStream(pdf))
            {
                PdfDocument pdfNext = PdfReader.Open(source);
                Signer sign = msg => GetSignedCmsDetached(msg, cert);
                return Sign(pdfNext, sign);
            }
        }
        public static byte[] Sign(byte[] pdf, Cms.SignatureInfo si)
        {

            using (var source = new MemoryStream(pdf))
            using (var pdfNext = PdfReader.Open(source))
            {
                Signer sign = (msg) => Cms.GetSignedCmsDetached(msg, new[] { si });
                return Sign(pdfNext, sign);
            }
        }

        /// <summary>
        /// Reads the PDF from a path; the signed bytes are returned rather than written back to the
        /// file.
        /// </summary>
        public static byte[] Sign(string path, X509Certificate2 cert)
        {
            var pdf = PdfReader.Open(path);
            return Sign(pdf, msg => GetSignedCmsDetached(msg, cert));
        }

        /// <summary>
        /// Receives the saved file with the /Contents gap cut out and returns the DER-encoded CMS
        /// to embed, which may be at most 14999 bytes.
        /// </summary>
        public delegate byte[] Signer(byte[] dataToSign);

        /// <summary>
        /// Adds the signature objects, saves once and then patches the saved bytes. The document is
        /// not saved again, so every change after Save exists only in the returned array.
        /// </summary>
        private static byte[] Sign(PdfDocument pdf, Signer sign)
        {
            pdf.Options.CompressContentStreams = true;
            pdf.Options.NoCompression = false;

            var signatureDictionary = new PdfDictionary(pdf);
            pdf.Internals.AddObject(signatureDictionary);

            signatureDictionary.Elements.Add("/Type", new PdfName("/Sig"));
            signatureDictionary.Elements.Add("/Filter", new PdfName("/Adobe.PPKLite"));
            signatureDictionary.Elements.Add("/SubFilter", new PdfName("/ETSI.CAdES.detached"));

            // A 100-byte random marker that reserves space for the /ByteRange array text;
            // PdfLiteral writes it verbatim, so it can be found again after Save.
            byte[] byteRangePlaceholder = GetRandomBytes(100);

            signatureDictionary.Elements.Add("/ByteRange", new PdfLiteral(PdfSharp.Pdf.Internal.PdfEncoders.RawEncoding.GetString(byteRangePlaceholder)));

            // The /Contents gap uses the same approach at MaxSignatureContentSize bytes; its bytes
            // are later replaced by '<', hex digits, '0' padding and '>'.
            var signaturePlaceholder = GetRandomBytes(MaxSignatureContentSize);

            signatureDictionary.Elements.Add("/Contents", new PdfLiteral(PdfSharp.Pdf.Internal.PdfEncoders.RawEncoding.GetString(signaturePlaceholder)));


            signatureDictionary.Elements.SetDateTime("/M", DateTime.Now);

            var widget = new PdfDictionary(pdf);

            pdf.Internals.AddObject(widget);
            widget.Elements.Add("/FT", new PdfName("/Sig"));
            widget.Elements.Add("/T", new PdfString("Podpis"));
            // Annotation flag 2 is Hidden, and the all-zero /Rect below gives the field no visible
            // area.
            widget.Elements.Add("/F", new PdfInteger(2));
            widget.Elements.Add("/Type", new PdfName("/Annot"));
            widget.Elements.Add("/Subtype", new PdfName("/Widget"));

            widget.Elements.Add("/Rect", new PdfArray(pdf,
                new PdfInteger(0),
                new PdfInteger(0),
                new PdfInteger(0),
                new PdfInteger(0)
                ));
            widget.Elements.Add("/P", pdf.Pages[0].Reference);

            // /V links the field to the signature dictionary; ParseSignatures follows this same
            // link when reading.
            widget.Elements.Add("/V", signatureDictionary.Reference);

            // Makes sure the catalog has an /AcroForm entry so that pdf.AcroForm can be used
            // below.
            if (pdf.Internals.Catalog.Elements["/AcroForm"] == null)
            {
                pdf.Internals.Catalog.Elements.GetValue("/AcroForm", VCF.Create);
            }

            // The new field is appended to an existing /Fields array, so earlier signature fields
            // stay in place.
            if (pdf.AcroForm.Elements.ContainsKey("/Fields"))
            {
                var array = (PdfArray)pdf.AcroForm.Elements["/Fields"];
                array.Elements.Add(widget.Reference);
            }
            else
            {
                pdf.AcroForm.Elements.Add("/Fields", new PdfArray(pdf, widget.Reference));
            }

            // SigFlags 3 sets SignaturesExist (1) and AppendOnly (2).
            pdf.AcroForm.Elements["/SigFlags"] = new PdfInteger(3);

            using (MemoryStream ms = new MemoryStream())
            {
                // Save assigns each object's Reference.Position, which the search bounds below
                // depend on, so it must run first.
                pdf.Save(ms);
                var data = ms.ToArray();

                var byteRangeLeftIndex = (int)signatureDictionary.Reference.Position;
                // The right bound is the nearest object start after the signature dictionary,
                // which keeps both placeholder searches inside that dictionary's saved text; if no
                // object follows, it stays int.MaxValue.
                var byteRangeRightIndex = int.MaxValue;
                foreach (var i in pdf.Internals.GetAllObjects().Select(o => o.Reference))
                {
                    if (i.Position > byteRangeLeftIndex && i.Position < byteRangeRightIndex)
                    {
                        byteRangeRightIndex = (int)i.Position;
                    }
                }

                // pos is the offset of the /Contents gap and end is the first byte after it.
                var pos = FindPattern(data, signaturePlaceholder, byteRangeLeftIndex, byteRangeRightIndex);
                var end = pos + signaturePlaceholder.Length;

                // PDF byte ranges are offset/length pairs. With data.Length 50000, pos 1000 and
                // end 31000 this gives "[0 1000 31000 19000]", covering bytes 0..999 and
                // 31000..49999.
                var byteRange = "[0 " + pos + " " + end + " " + (data.Length - end) + "]";
                // Spaces pad the text to the placeholder's 100 bytes so that no random marker
                // bytes remain after ']'.
                byteRange = byteRange.PadRight(byteRangePlaceholder.Length);

                // The byte range is written before the bytes to sign are cut out, so the signed
                // data includes the final /ByteRange values.
                System.Array.Copy(Encoding.ASCII.GetBytes(byteRange), 0,
                    data, FindPattern(data, byteRangePlaceholder, byteRangeLeftIndex, byteRangeRightIndex), byteRange.Length);

                // Joins the two covered ranges; with the example numbers, before is 20000 bytes,
                // the same bytes a verifier rebuilds from /ByteRange.
                byte[] before = new byte[data.Length - signaturePlaceholder.Length];
                System.Array.Copy(data, 0, before, 0, pos);
                System.Array.Copy(data, end, before, pos, data.Length - end);

                var signautreContent = sign(before);
                // Two hex digits per byte plus the two delimiters must fit in the gap.
                if (signautreContent.Length * 2 > signaturePlaceholder.Length - 2)
                {
                    throw new Exception("Computed CMS structure too big.");
                }

                var hex = BitConverter.ToString(signautreContent).Replace("-", "");
                var hexBinary = Encoding.ASCII.GetBytes(hex);

                // The delimiters sit at the edges of the gap and the unused tail is filled with
                // '0', so the hex string keeps exactly the length the byte range assumes.
                data[pos] = (byte)'<';
                data[end - 1] = (byte)'>';
                Array.Copy(hexBinary, 0, data, pos + 1, hexBinary.Length);
                for (int i = pos + 1 + hexBinary.Length; i < end - 1; i++)
                {
                    data[i] = (byte)'0';
                }

                return data;
            }
        }

        /// <summary>
        /// Opens the bytes and adds a document timestamp; the stream and the document are disposed
        /// once the patched bytes are returned.
        /// </summary>
        public static byte[] AddTimestamp(byte[] pdf, obvaRel.Crypto.TsaClient tsaClient)
        {
            using (var source = new MemoryStream(pdf))
            using (var pdfNext = PdfReader.Open(source))
            {
                return AddTimestamp(pdfNext, tsaClient);
            }

        }
        public static byte[] AddTimestamp(string path, TsaClient tsaClient)
        {
            using (var pdf = PdfReader.Open(path))
            {
                return AddTimestamp(pdf, tsaClient);
            }
        }

        /// <summary>
        /// Follows the same placeholder-and-patch flow as the private Sign. Here the dictionary is
        /// a /DocTimeStamp with /ETSI.RFC3161, the gap is MaxTimestampContentSize bytes, and the
        /// embedded content comes from the TSA client.
        /// </summary>
        public static byte[] AddTimestamp(PdfDocument pdf, obvaRel.Crypto.TsaClient tsaClient)
        {
            pdf.Options.CompressContentStreams = true;
            pdf.Options.NoCompression = false;

            var signatureDictionary = new PdfDictionary(pdf);
            pdf.Internals.AddObject(signatureDictionary);

            signatureDictionary.Elements.Add("/Type", new PdfName("/DocTimeStamp"));
            signatureDictionary.Elements.Add("/Filter", new PdfName("/Adobe.PPKLite"));
            signatureDictionary.Elements.Add("/SubFilter", new PdfName("/ETSI.RFC3161"));

            byte[] byteRangePlaceholder = GetRandomBytes(100);

            signatureDictionary.Elements.Add("/ByteRange", new PdfLiteral(PdfSharp.Pdf.Internal.PdfEncoders.RawEncoding.GetString(byteRangePlaceholder)));

            byte[] signaturePlaceholder = GetRandomBytes(MaxTimestampContentSize);

            signatureDictionary.Elements.Add("/Contents", new PdfLiteral(PdfSharp.Pdf.Internal.PdfEncoders.RawEncoding.GetString(signaturePlaceholder)));

            signatureDictionary.Elements.SetDateTime("/M", DateTime.Now);

            var widget = new PdfDictionary(pdf);

            pdf.Internals.AddObject(widget);
            widget.Elements.Add("/FT", new PdfName("/Sig"));
            widget.Elements.Add("/T", new PdfString("Casove razitko"));
            widget.Elements.Add("/F", new PdfInteger(2));
            widget.Elements.Add("/Type", new PdfName("/Annot"));
            widget.Elements.Add("/Subtype", new PdfName("/Widget"));

            widget.Elements.Add("/Rect", new PdfArray(pdf,
                new PdfInteger(0),
                new PdfInteger(0),
                new PdfInteger(0),
                new PdfInteger(0)
                ));
            widget.Elements.Add("/P", pdf.Pages[0].Reference);

            widget.Elements.Add("/V", signatureDictionary.Reference);

            if (pdf.Internals.Catalog.Elements["/AcroForm"] == null)
            {
                pdf.Internals.Catalog.Elements.GetValue("/AcroForm", VCF.Create);
            }

            if (pdf.AcroForm.Elements.ContainsKey("/Fields"))
            {
                var array = (PdfArray)pdf.AcroForm.Elements["/Fields"];
                array.Elements.Add(widget.Reference);
            }
            else
            {
                pdf.AcroForm.Elements.Add("/Fields", new PdfArray(pdf, widget.Reference));
            }



            pdf.AcroForm.Elements["/SigFlags"] = new PdfInteger(3);

            using (MemoryStream ms = new MemoryStream())
            {
                pdf.Save(ms);
                var data = ms.ToArray();

                var byteRangeLeftIndex = (int)signatureDictionary.Reference.Position;
                var byteRangeRightIndex = int.MaxValue;
                var references = pdf.Internals.GetAllObjects().Select(o => o.Reference);
                foreach (var i in references)
                {
                    if (i.Position > byteRangeLeftIndex && i.Position < byteRangeRightIndex)
                    {
                        byteRangeRightIndex = (int)i.Position;
                    }
                }

                var pos = FindPattern(data, signaturePlaceholder, byteRangeLeftIndex, byteRangeRightIndex);
                var end = pos + signaturePlaceholder.Length;

                var byteRange = "[0 " + pos + " " + end + " " + (data.Length - end) + "]";
                byteRange = byteRange.PadRight(byteRangePlaceholder.Length);

                System.Array.Copy(Encoding.ASCII.GetBytes(byteRange), 0, data,
                    FindPattern(data, byteRangePlaceholder, byteRangeLeftIndex, byteRangeRightIndex),
                    byteRange.Length);

                byte[] before = new byte[data.Length - signaturePlaceholder.Length];
                System.Array.Copy(data, 0, before, 0, pos);
                System.Array.Copy(data, end, before, pos, data.Length - end);

                // The TSA client receives the bytes outside the gap, and its result is embedded in
                // DER form.
                var timestampContent = tsaClient.GetTimestampForData(before, null).GetDerEncoded();
                if (timestampContent.Length * 2 > signaturePlaceholder.Length - 2)
                {
                    throw new Exception("Computed ContentInfo too big.");
                }

                var hex = BitConverter.ToString(timestampContent).Replace("-", "");
                var hexBinary = Encoding.ASCII.GetBytes(hex);

                data[pos] = (byte)'<';
                data[end - 1] = (byte)'>';
                Array.Copy(hexBinary, 0, data, pos + 1, hexBinary.Length);
                for (int i = pos + 1 + hexBinary.Length; i < end - 1; i++)
                {
                    data[i] = (byte)'0';
                }

                return data;
            }

        }


        /// <summary>
        /// Returns the first index i in [start, end) at which pattern matches data starting at i,
        /// and throws when there is none. end limits only where a match may begin, not where it
        /// ends.
        /// </summary>
        public static int FindPattern(byte[] data, byte[] pattern, int start, int end)
        {
            for (int i = start; i < end; i++)
            {
                int p = 0;

                for (; p < pattern.Length; p++)
                {
                    if (pattern[p] != data[i + p])
                        break;
                }
                if (p == pattern.Length)
                    return i;
            }
            throw new Exception("Pattern not found");
        }

        /// <summary>
        /// Receives the joined signed bytes and the stored CMS of one signature.
        /// </summary>
        public delegate void CheckSignature(byte[] data, byte[] encodedCms);

        /// <summary>
        /// Receives the stored CMS and the raw /ByteRange numbers, before any bytes are joined.
        /// </summary>
        public delegate void CheckSignatureOverRange(byte[] encodedCms, int[] range);

        /// <summary>
        /// Rebuilds the signed data by appending each (offset, length) pair in order, then passes
        /// it to checkSignature. Ranges must start at 0, must not overlap or go backwards, and must
        /// stay within data. For example, [0 1000 31000 19000] over 50000 bytes yields 20000 bytes,
        /// and an empty array passes empty data.
        /// </summary>
        public static void VerifySignatureOverRange(byte[] data, byte[] encodedCms, int[] byteRanges, CheckSignature checkSignature)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                if (byteRanges.Length % 2 != 0)
                {
                    throw new Exception("byteRanges must contain even number of elements");
                }
                long previousEnd = 0;
                for (int i = 0; i < byteRanges.Length / 2; i++)
                {
                    int offset = byteRanges[2 * i];
                    int length = byteRanges[2 * i + 1];
                    if (i == 0 && offset != 0)
                    {
                        throw new Exception("byteRanges must start at offset 0");
                    }
                    // The sum is taken as a long so that offset + length cannot overflow int
                    // before the bounds check.
                    if (offset < 0 || length < 0 || offset < previousEnd || (long)offset + length > data.Length)
                    {
                        throw new Exception("Invalid byte range " + offset + " " + length + ".");
                    }
                    previousEnd = (long)offset + length;
                    ms.Write(data, offset, length);
                }
                checkSignature(ms.ToArray(), encodedCms);
            }
        }

        /// <summary>
        /// Takes the signing certificate of each entry that GetSignerInfos returns.
        /// </summary>
        public static X509Certificate2[] GetSignerCerts(byte[] pdf)
        {
            return GetSignerInfos(pdf).Select(o => o.SigningCert).ToArray();
        }

        /// <summary>
        /// Collects the SignatureInfo entries that Cms.VerifySignedCmsDetached returns for each
        /// signature field, in field order. An exception thrown inside the callbacks propagates and
        /// ends the whole call.
        /// </summary>
        public static Cms.SignatureInfo[] GetSignerInfos(byte[] pdf)
        {
            List<Cms.SignatureInfo> signatureInfos = new List<Cms.SignatureInfo>();
            DigitalSignature.ParseSignatures(pdf, (cms, range) =>
            {
                DigitalSignature.VerifySignatureOverRange(pdf, cms, range, (data, _cms) =>
                {
                    Cms.SignatureInfo[] infos = Cms.VerifySignedCmsDetached(data, _cms);
                    signatureInfos.AddRange(infos);
                });
            });
            return signatureInfos.ToArray();
        }

        /// <summary>
        /// Adapts a CheckSignature to the range-level delegate by first joining the bytes of each
        /// /ByteRange.
        /// </summary>
        public static void ParseSignatures(byte[] pdf, CheckSignature checkSignature)
        {

            ParseSignatures(pdf, (cms, range) =>
            {
                VerifySignatureOverRange(pdf, cms, range, checkSignature);
            });
        }

        /// <summary>
        /// Opens the bytes read-only and scans them for signature fields.
        /// </summary>
        public static void ParseSignatures(byte[] pdfBytes, CheckSignatureOverRange checkSignature)
        {
            using (MemoryStream ms = new MemoryStream(pdfBytes))
            using (var pdf = PdfReader.Open(ms, PdfDocumentOpenMode.ReadOnly))
            {
                ParseSignatures(pdf, checkSignature);
            }

        }
        /// <summary>
        /// Calls checkSignature once for each AcroForm field whose /FT is /Sig and whose /V
        /// references a dictionary holding both /ByteRange and /Contents. Fields that fail any of
        /// these tests are skipped, and a document without /AcroForm yields no calls.
        /// </summary>
        private static void ParseSignatures(PdfDocument pdf, CheckSignatureOverRange checkSignature)
        {
            if (pdf.Internals.Catalog.Elements["/AcroForm"] == null)
            {
                return;
            }

            foreach (PdfReference field in pdf.AcroForm.Fields)
            {
                var fieldDict = (PdfDictionary)field.Value;
                if (fieldDict == null) continue;

                var ft = (PdfName)fieldDict.Elements["/FT"];
                if (ft == null || ft.Value != "/Sig") continue;
                var valueRef = (PdfReference)fieldDict.Elements["/V"];
                if (valueRef == null) continue;

                var sigDict = (PdfDictionary)valueRef.Value;
                var byteRangesArray = (PdfArray)sigDict.Elements["/ByteRange"];
                var cms = (PdfString)sigDict.Elements["/Contents"];
                if (byteRangesArray == null || cms == null)
                {
                    continue;
                }
                // The string's characters are taken as byte values to recover the stored CMS
                // bytes.
                var cmsBytes = CharArrayToByteArray(cms.Value.ToCharArray());

                List<int> byteRanges = new List<int>();
                // Each /ByteRange element is cast to an integer and passed on as read; the numbers
                // are checked later, in VerifySignatureOverRange, on that path.
                foreach (PdfInteger num in byteRangesArray.Elements)
                {
                    byteRanges.Add(num.Value);
                }

                checkSignature(cmsBytes, byteRanges.ToArray());
            }

        }

        /// <summary>
        /// Narrows each char to a byte; any char above 0xFF throws, so U+0100 at index 3 gives
        /// "Invalid char 256 at 3.".
        /// </summary>
        private static byte[] CharArrayToByteArray(char[] chars)
        {
            var bytes = new byte[chars.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!(chars[i] <= 0xff))
                {
                    throw new Exception("Invalid char " + (uint)(chars[i]) + " at " + i + ".");
                }
                bytes[i] = (byte)chars[i];
            }
            return bytes;
        }
    }
}
