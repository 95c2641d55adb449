/*
 * Loads DASTA XML files into XmlDocument objects after blanking control bytes, then queries them
 * with XPath through a namespace manager whose ds and dsip prefixes work whether or not the root
 * declares the DASTA namespaces. ReadBasicInfo and ReadBasicInfos gather patient, recipient,
 * sender, title, date and attachment data into DastaBasicInfo objects. Transform renders a
 * document through an XSLT stylesheet. The conversion methods swap embedded base64 attachments
 * with file references and back, and Split writes one file per result group or patient. Document
 * loading funnels through ReadXmlDocument(Stream), and each query builds its namespace manager
 * from the document it reads, so the methods keep no shared state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using obvaRel.Util;

namespace Dasta
{
    /// <summary>
    /// All members are static and the class declares no fields, so each call works only on the
    /// document, bytes or path it is given.
    /// </summary>
    public class DastaReader
    {
        /// <summary>
        /// Returns the untrimmed inner text of every matched node in document order and skips nodes
        /// whose text is empty. A null manager only works for XPath without prefixes.
        /// </summary>
        public static string[] ReadAllInnerText(XmlNode xml, string xpath, XmlNamespaceManager nsmgr = null)
        {
            var result = new List<string>();

            foreach (XmlNode n in xml.SelectNodes(xpath, nsmgr))
            {
                if (!string.IsNullOrEmpty(n.InnerText))
                    result.Add(n.InnerText);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Yields the trimmed text of the first match, or an empty string when nothing matches, so
        /// callers test the result with string.IsNullOrEmpty rather than for null.
        /// </summary>
        public static string ReadInnerText(XmlNode xml, string xpath, XmlNamespaceManager nsmgr = null)
        {
            XmlNode node = xml.SelectSingleNode(xpath, nsmgr);
            return node != null ? node.InnerText.Trim() : "";
        }

        /// <summary>
        /// Builds the DASTA namespace manager from the document itself, so ds:/dsip: paths work
        /// without the caller supplying one. The result is null when nothing matches.
        /// </summary>
        public static XmlNode ReadNode(XmlDocument xml, string xpath)
        {
            XmlNode node = xml.SelectSingleNode(xpath, GetDastaNamespaceManager(xml));
            
            return node;
        }

        /// <summary>
        /// Gives an empty string both when the node is missing and when the node lacks the
        /// attribute, so callers cannot tell these two cases apart.
        /// </summary>
        public static string ReadAttribute(XmlNode xml, string xpath, string attr, XmlNamespaceManager nsmgr = null)
        {
            XmlNode node = xml.SelectSingleNode(xpath, nsmgr);
            return node != null && node.Attributes[attr] != null ? node.Attributes[attr].Value : "";
        }

        /// <summary>
        /// Every XPath query in this class uses the ds and dsip prefixes, so this manager decides
        /// whether those queries match namespaced or unqualified elements.
        /// </summary>
        public static XmlNamespaceManager GetDastaNamespaceManager(XmlDocument xml)
        {
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            //don't add the standard namespaces from the XmlDocument (read-only), because we'd mess up response structure
            //see https://support.microsoft.com/cs-cz/kb/306071

            //detect whether there's default namespace declared
            bool defaultNsDefined =
                xml.ChildNodes.OfType<XmlNode>()
                    .Any(o => o.NamespaceURI == "urn:cz-mzcr:ns:dasta:ds4:ds_dasta" && o.LocalName == "dasta");
            // Only the document's direct children are checked, which in practice means the root
            // element. It must be named dasta and sit in the ds_dasta namespace.
            if (defaultNsDefined)
            {
                //mirror default namespace: (empty prefix -> dsip:)
                nsmgr.AddNamespace("ds", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
                // Patient-level elements such as ip, rodcis or int_pril are queried through the
                // second namespace, so dsip maps to the ds_ip URI while ds covers the dasta root
                // and its header elements.
                nsmgr.AddNamespace("dsip", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            else
            {
                // Here both prefixes are bound to the empty namespace, so the same prefixed XPath
                // strings select elements without a namespace. A root named dasta in some other
                // namespace also lands here.
                nsmgr.AddNamespace("ds", "");
                nsmgr.AddNamespace("dsip", "");
            }
            return nsmgr;
        }

        /// <summary>
        /// Copies the whole stream into memory before parsing. The input is only read sequentially,
        /// never repositioned, so a non-seekable stream is fine.
        /// </summary>
        public static XmlDocument ReadXmlDocument(Stream sr)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = new DastaDTDResolver();

            using (var ms = new MemoryStream())
            {
                byte[] buffer = new byte[4096];
                int read = 0;
                // Each chunk is scrubbed before it is copied. Only the first read bytes are
                // written, so stale bytes left in the buffer from an earlier, longer chunk never
                // reach the output.
                while ((read = sr.Read(buffer, 0, buffer.Length)) != 0)
                {
                    FixBastardXmlByPcDoktor(buffer);
                    ms.Write(buffer, 0, read);
                }

                // The copy leaves the memory stream at its end; without rewinding, Load would see
                // no data.
                ms.Position = 0;

                // Parse failures are rethrown as a plain Exception whose message says the XML file
                // is invalid, with the parser error kept as InnerException.
                try
                {
                    doc.Load(ms);
                }
                catch (Exception ex)
                {
                    throw new Exception("Neplatný soubor XML", ex);
                }
            }

            return doc;
        }

        public static XmlDocument ReadXmlDocument(string path)
        {
            // FileShare.Read lets other readers open the file at the same time. The file is closed
            // as soon as the document has loaded.
            using (var sr = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return ReadXmlDocument(sr);
            }
        }

        public static XmlDocument ReadXmlDocument(byte[] data)
        {
            using (var ms = new MemoryStream(data))
            {
                return ReadXmlDocument(ms);
            }
        }

        /// <summary>
        /// StreamWriter(Stream) encodes the string as UTF-8 before parsing. The writer is flushed
        /// but not disposed, because disposing it would also close the memory stream before
        /// ReadXmlDocument reads it.
        /// </summary>
        public static XmlDocument ReadXmlDocumentFromString(string xmlData)
        {
            using (var ms = new MemoryStream())
            {
                var sw = new StreamWriter(ms);
                sw.Write(xmlData);
                sw.Flush();

                ms.Position = 0;

                return ReadXmlDocument(ms);
            }
        }

        /// <summary>
        /// Vraci texty strukturovaneho vysledku testu oddelene \n.
        /// Vraci i s ptext na zacatku.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string ReadTextSimple(string path)
        {
            // Builds all ptext texts joined by newlines, then a blank line, then all hodnota_nt
            // texts. For example, ptexts "A" and "B" with one value "C" give "A\nB\n\nC".
            var xmlDasta = ReadXmlDocument(path);
            var nsmgr = GetDastaNamespaceManager(xmlDasta);

            var s1 = string.Join("\n", ReadAllInnerText(xmlDasta, "//dsip:ptext", nsmgr));
            var s2 = string.Join("\n", ReadAllInnerText(xmlDasta, "//dsip:hodnota_nt", nsmgr));

            return s1 + "\n\n" + s2;
        }

        private static string GetXsltPath()
        {
            // The stylesheet is expected to be a file named dasta.xslt in the directory of the
            // executing assembly.
            var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "dasta.xslt");
            return path;
        }

        public static string ReadText(string path)
        {
            return Transform(path, GetXsltPath());
        }

        public static string ReadText(Stream sr)
        {
            // The stylesheet is loaded through ReadXmlDocument as well, so it gets the same
            // control-byte scrubbing as the data.
            return Transform(ReadXmlDocument(sr), ReadXmlDocument(GetXsltPath()));
        }

        public static string Transform(string pathDasta, string pathXslt)
        {
            var dastaDoc = ReadXmlDocument(pathDasta);
            var xsltDoc = ReadXmlDocument(pathXslt);

            return Transform(dastaDoc, xsltDoc);
        }

        /// <summary>
        /// Writes the DASTA document's prefix bindings onto the stylesheet's root element, so the
        /// stylesheet's XPath can use ds: and dsip:. This changes the xsltDoc that was passed in.
        /// </summary>
        public static string Transform(XmlDocument dastaDoc, XmlDocument xsltDoc)
        {
            var nsmgr = GetDastaNamespaceManager(dastaDoc);
            //add the namespaces to xslt
            foreach (var ns in nsmgr)
            {
                // Enumerating the manager yields prefixes, including the empty default prefix and
                // xmlns. Both are skipped because neither can be written as an xmlns:prefix
                // attribute.
                if (string.IsNullOrEmpty(ns.ToString()) == false && ns.ToString() != "xmlns")
                    xsltDoc.DocumentElement.SetAttribute("xmlns:" + ns, nsmgr.LookupNamespace(ns.ToString()));
            }

            var xsl = new XslCompiledTransform();
            xsl.Load(xsltDoc.CreateNavigator());
            var sw = new StringWriter();
            // The output writer takes the stylesheet's own output settings, such as method and
            // indentation. The result is collected in memory and returned as a string.
            xsl.Transform(dastaDoc.CreateNavigator(), XmlWriter.Create(sw, xsl.OutputSettings));
            return sw.ToString();
        }

        /// <summary>
        /// Treats each byte as one character and overwrites with a space, in place, every byte that
        /// is not a legal XML character. Bytes 0x80 to 0xFF map to legal characters, so only
        /// control bytes below 0x20 other than tab, LF and CR are replaced; for example 0x0B
        /// becomes 0x20.
        /// </summary>
        public static void FixBastardXmlByPcDoktor(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                if (!XmlConvert.IsXmlChar((char)data[i]))
                    data[i] = (byte)' ';
            }
        }

        /// <summary>
        /// Counts as valid only when the bytes parse and ReadBasicInfo succeeds, which needs a root
        /// dasta element. Any exception, parse errors included, yields false.
        /// </summary>
        public static bool IsValidDasta(byte[] data, string fileName)
        {
            try
            {
                ReadBasicInfo(data, fileName);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Default validation callback. It writes the source URI, line, position, message and
        /// severity to the trace output.
        /// </summary>
        private static void Handler(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Error || e.Severity == XmlSeverityType.Warning)
                Trace.WriteLine(string.Format("{0}@{1}:{2} \"{3}\" ({4})", e.Exception.SourceUri, e.Exception.LineNumber,
                    e.Exception.LinePosition, e.Exception.Message, e.Severity));
        }

        /// <summary>
        /// Reads the file to its end purely so that validation runs. A handler is always attached,
        /// so validation problems are passed to it instead of being thrown, while malformed XML can
        /// still throw from Read.
        /// </summary>
        public static void Validate(string path, ValidationType validationType = ValidationType.DTD, ValidationEventHandler handler = null)
        {
            var settings = new XmlReaderSettings();
            settings.CloseInput = true;
            // A handler supplied by the caller replaces the tracing default.
            settings.ValidationEventHandler += handler ?? Handler;
            settings.XmlResolver = new DastaDTDResolver();
            settings.ValidationType = validationType;
            settings.ValidationFlags = XmlSchemaValidationFlags.ProcessInlineSchema | //ProcessInlineSchema = 1, // Process inline schemas.
                  XmlSchemaValidationFlags.ProcessSchemaLocation | //ProcessSchemaLocation = 2, // Process schemas located by the xsi:schemaLocation and xsi:noNamespaceSchemaLocation attributes.
                  XmlSchemaValidationFlags.ReportValidationWarnings | //ReportValidationWarnings = 4, // Report schema validation warnings.
                  XmlSchemaValidationFlags.ProcessIdentityConstraints | //ProcessIdentityConstraints = 8, // Process identity constraints (xs:ID, xs:IDREF, xs:key, xs:keyref, xs:unique) encountered during validation.
                  XmlSchemaValidationFlags.AllowXmlAttributes; // Allow arbitrary xml attributes.

            // DTD processing has to be allowed, otherwise a file with a DOCTYPE would throw before
            // DTD validation could run.
            settings.ProhibitDtd = false; //also see http://weblogs.asp.net/ashben/archive/2003/07/29/20778.aspx
            using (var reader = XmlReader.Create(path, settings))
            {
                while (reader.Read())
                {
                }
            }
        }

        #region ReadBasicInfo

        public static DastaBasicInfo ReadBasicInfo(byte[] data, string fileName)
        {
            using (var ms = new MemoryStream(data))
            {
                return ReadBasicInfo(ReadXmlDocument(ms), fileName);
            }
        }

        /// <summary>
        /// The path doubles as the name used in error messages and in generated attachment names.
        /// </summary>
        public static DastaBasicInfo ReadBasicInfo(string path)
        {
            return ReadBasicInfo(ReadXmlDocument(path), path);
        }

        /// <summary>
        /// Check whether the root element of the file is 'dasta'.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool IsDasta(byte[] data)
        {
            // The root name returned by XmlUtil is compared case-insensitively, so "DASTA" also
            // passes.
            string rootElement = XmlUtil.ReadRootElement(data);
            return string.Compare("dasta", rootElement, true) == 0;
        }


        /// <summary>
        /// Vrati ICP extrahovane z textu.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ExtractIcpFromFreeText(string text)
        {
            // Matches "icp" or "ičp" in any case, an optional ':' or '=', optional whitespace and
            // an optional quote, then captures exactly eight digits. For example, "ICP: 12345678"
            // gives "12345678", and "ičp=123456789" gives "12345678". Returns null when there is
            // no match.
            var match = Regex.Match(text, @"i[c|č]p\s*[\:=]?\s*\""?(?<icp>\d{8})", RegexOptions.IgnoreCase);
            if (match.Success)
                return match.Groups["icp"].Value;

            return null;
        }

        /// <summary>
        /// Vrati ICP extrahovane z textu.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ExtractIcpFromFreeTextStapro(string text)
        {
            // Needs the exact phrase followed by a colon, one space and eight digits. With
            // IgnoreCase, "Požadující lékař: 87654321" gives "87654321".
            var match = Regex.Match(text, @"požadující lékař: (?<icp>\d{8})", RegexOptions.IgnoreCase);
            if (match.Success)
                return match.Groups["icp"].Value;

            return null;
        }

        /// <summary>
        /// Dasta stays null when the source has no ktext elements, so callers must check it before
        /// writing anything.
        /// </summary>
        public class ConversionResult
        {
            public string FileName;
            public byte[] Dasta;
            /// <summary>
            /// Attachments are listed in document order, and each FileName equals the zdroj
            /// attribute written into the converted document.
            /// </summary>
            public List<ktext> ktexts = new List<ktext>();

            public class ktext
            {
                public byte[] Data;
                public string MimeType;
                public string FileName;
            }
        }

        public static ConversionResult ConvertInternalAttachmentToExternal(string path)
        {
            var result = new ConversionResult() { FileName = Path.GetFileName(path) };

            var doc = ReadXmlDocument(path);
            var nsmgr = GetDastaNamespaceManager(doc);
            var ktextNodes = doc.SelectNodes("//dsip:ktext", nsmgr);
            string ns = nsmgr.LookupNamespace("dsip");
            if (ktextNodes.Count > 0)
            {
                for (int i = 0; i < ktextNodes.Count; i++)
                {
                    var node = ktextNodes[i];

                    // A missing typ attribute defaults to application/pdf. An empty typ stays
                    // empty and is passed to the extension lookup unchanged.
                    var mimeType = node.Attributes["typ"] != null ? node.Attributes["typ"].Value ?? "" : "application/pdf";
                    var extension = MimeTypes.GetExtensionFromMimeType(mimeType);
                    var zdroj = Path.GetFileNameWithoutExtension(path) + "." + extension;
                    // Names follow document order. For report.xml and an extension of pdf, the
                    // first attachment is report.pdf, the second report_1.pdf and the third
                    // report_2.pdf.
                    if (i > 0)
                    {
                        zdroj = Path.GetFileNameWithoutExtension(path) + "_" + i + "." + extension;
                    }

                    // The new element is created in the dsip namespace, the same namespace that
                    // ktext was selected from. That namespace is empty when the document has no
                    // DASTA namespaces.
                    var priloha = doc.CreateElement("priloha", ns);

                    // Decoding happens before the document is changed. A bad base64 payload
                    // therefore throws FormatException while this ktext is still in place.
                    var ktext = Convert.FromBase64String(node.InnerText);
                    priloha.SetAttribute("typ", mimeType);
                    priloha.SetAttribute("zdroj", zdroj);

                    // priloha is appended as the last child of ktext's parent, so it does not
                    // necessarily take ktext's original position.
                    node.ParentNode.AppendChild(priloha);
                    node.ParentNode.RemoveChild(node); //remove "ktext"

                    result.ktexts.Add(new ConversionResult.ktext()
                    {
                        Data = ktext,
                        MimeType = mimeType,
                        FileName = zdroj
                    });
                }

                using (var ms = new MemoryStream())
                {
                    // Writes indented UTF-8 without a byte-order mark.
                    using (var xtw = new XmlTextWriter(ms, new UTF8Encoding(false)) { Formatting = Formatting.Indented })
                    {
                        doc.Save(xtw);
                    }

                    var data = ms.ToArray();
                    result.Dasta = data;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the converted dasta.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static byte[] ConvertExternalAttachmentToInternalDs3(string path)
        {
            // Each priloha element is replaced by an int_pril holding the referenced file as
            // base64. The result is serialized as windows-1250.
            var doc = ReadXmlDocument(path);
            var nsmgr = GetDastaNamespaceManager(doc);
            var nodesPriloha = doc.SelectNodes("//dsip:priloha", nsmgr);
            var nodeZ = doc.SelectSingleNode("//dsip:z", nsmgr);

            // The nodes are copied into a list before any of them is moved or removed, so later
            // changes to the document don't disturb the iteration.
            var nodes = new List<XmlNode>();
            foreach (XmlNode node in nodesPriloha)
            {
                nodes.Add(node);
            }

            foreach (var node in nodes)
            {
                var mimeType = node.Attributes["typ"] != null ? node.Attributes["typ"].Value ?? "" : "";
                // The priloha's text becomes the nazev of the embedded attachment, while zdroj
                // names the file that holds its content.
                var filename = node.InnerText;
                var zdroj = node.Attributes["zdroj"] != null ? node.Attributes["zdroj"].Value ?? "" : "";

                var intpril = doc.CreateElement("int_pril");

                var dir = Path.GetDirectoryName(path);
                // zdroj is resolved against the DASTA file's directory. For C:\in\a.xml and zdroj
                // a.pdf, the file read is C:\in\a.pdf, while "..\x.pdf" fails the containment
                // check and throws.
                var f = Path.Combine(dir, zdroj);
                if (IsInsideDirectory(dir, f) && File.Exists(f))
                {
                    intpril.InnerText = Convert.ToBase64String(File.ReadAllBytes(f));
                    intpril.SetAttribute("nazev", filename);
                    intpril.SetAttribute("typ", mimeType);
                    intpril.SetAttribute("encode", "base64");

                    // Every embedded attachment goes under the first z element in document order.
                    nodeZ.AppendChild(intpril);
                }
                else
                    throw new Exception("Priloha nenalezena: " + f);
            }

            //remove the previous nodes
            foreach (var node in nodes)
            {
                // The originals are removed only after every attachment has been loaded, so a
                // missing file throws before any priloha is removed.
                node.ParentNode.RemoveChild(node);
            }

            using (var ms = new MemoryStream())
            {
                // The output is written with the windows-1250 encoding and indented.
                using (var xtw = new XmlTextWriter(ms, Encoding.GetEncoding("windows-1250")) { Formatting = Formatting.Indented })
                {
                    doc.Save(xtw);
                }

                var data = ms.ToArray();
                return data;
            }
        }


        /// <summary>
        /// Both paths are made absolute before a case-insensitive prefix comparison. An empty
        /// baseDir means the current directory.
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string file)
        {
            var root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator keeps C:\data from matching C:\data2\x.pdf, since the prefix
            // must then be C:\data\.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            return Path.GetFullPath(file).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Processes external attachment.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="info"></param>
        /// <param name="prilohaNodes"></param>
        private static void ProcessExtPrilohaNodes(string path, DastaBasicInfo info, XmlNodeList prilohaNodes)
        {
            // Only records each reference. The referenced file is not opened or checked here.
            foreach (XmlNode node in prilohaNodes)
            {
                var typ = node.Attributes["typ"] != null ? node.Attributes["typ"].Value ?? "" : "";
                var nazev = node.InnerText;
                var zdroj = node.Attributes["zdroj"] != null ? node.Attributes["zdroj"].Value ?? "" : "";

                info.PrilohyExterni.Add(new DastaBasicInfo.PrilohaExterni() { Nazev = nazev, Typ = typ, Zdroj = zdroj });
            }
        }

        /// <summary>
        /// Processes only internal attachment.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="info"></param>
        /// <param name="prilohaNodes"></param>
        private static void ProcessPrilohaNodes(string path, DastaBasicInfo info, XmlNodeList prilohaNodes)
        {
            // Counts only the unnamed attachments, and it starts at zero on every call.
            int n = 0;
            foreach (XmlNode node in prilohaNodes)
            {
                try
                {
                    var typ = node.Attributes["typ"] != null ? node.Attributes["typ"].Value ?? "" : "";
                    var nazev = "";
                    if (node.Attributes["nazev"] != null)
                        nazev = node.Attributes["nazev"].Value;

                    if (string.IsNullOrEmpty(nazev))
                    {
                        // For lab.xml, two unnamed attachments become lab_priloha and then
                        // lab_priloha_1.
                        nazev = Path.GetFileNameWithoutExtension(path) + "_priloha" + (n > 0 ? "_" + n : "");
                        n++;
                    }


                    if (!string.IsNullOrEmpty(typ))
                    {
                        // The extension from the MIME lookup is appended when it is non-null and
                        // differs, ignoring case, from the name's own extension. If the lookup
                        // gives pdf, "zprava" becomes "zprava.pdf" while "zprava.PDF" is left as
                        // it is.
                        var nazevExtension = Path.GetExtension(nazev).TrimStart(new char[] { '.' }); //Path returns the leading '.'
                        var typExtension = MimeTypes.GetExtensionFromMimeType(typ.ToLower());
                        if (typExtension != null && typExtension.ToLower() != nazevExtension.ToLower())
                            nazev = nazev + "." + typExtension;
                    }

                    // base64 content is decoded. Any other encode value throws. Without an encode
                    // attribute the raw text is stored as ASCII bytes, so any non-ASCII character
                    // becomes '?'.
                    var attEncode = node.Attributes["encode"];
                    byte[] attData = null;
                    if (attEncode != null)
                    {
                        var attEncodeValue = attEncode.Value;
                        if (attEncodeValue.ToLower() == "base64")
                        {
                            attData = Convert.FromBase64String(node.InnerText); //may be empty
                        }
                        else
                            throw new Exception("Nepodporovany format prilohy: encode=" + attEncodeValue + " typ=" + typ);
                    }
                    else
                        attData = Encoding.ASCII.GetBytes(node.InnerText);

                    if (attData != null)
                    {
                        info.Prilohy.Add(new DastaBasicInfo.Priloha() { Data = attData, Nazev = nazev, Typ = typ });
                    }
                }

                catch (Exception e)
                {
                    // A failure on one node is traced and only that attachment is skipped; the
                    // rest are still processed.
                    Trace.WriteLine(e.ToString());
                }
            }
        }

        public static DastaBasicInfo ReadBasicInfo(XmlDocument xmlDasta, string path)
        {
            var nsmgr = GetDastaNamespaceManager(xmlDasta);

            // Fails fast when the root is not dasta under the namespace mapping chosen for this
            // document.
            if (xmlDasta.SelectSingleNode("/ds:dasta", nsmgr) == null)
                throw new Exception(string.Format("V souboru {0} chybi element 'dasta'", path));

            // Values come from the first match anywhere in the document. RC drops slashes, so
            // "801231/1234" becomes "8012311234". Zadanka is true when lo exists without v or z,
            // or when any ku_o_lab exists. LaboratorniVysetreni is true when any of the listed
            // result elements or any ku_z_lab exists. PocetPacientu counts ip elements directly
            // under is under the root.
            var result = new DastaBasicInfo()
            {
                RC = (ReadInnerText(xmlDasta, "//ds:is/dsip:ip/dsip:rodcis", nsmgr) ?? "").Replace("/", "").Trim(),
                Jmeno = ReadInnerText(xmlDasta, "//ds:is/dsip:ip/dsip:jmeno", nsmgr),
                Prijmeni = ReadInnerText(xmlDasta, "//ds:is/dsip:ip/dsip:prijmeni", nsmgr),

                PrijemceICO = ReadAttribute(xmlDasta, "//ds:pm", "ico", nsmgr),
                PrijemceICP = ReadAttribute(xmlDasta, "//ds:pm", "icp", nsmgr),
                PrijemceICL = ReadAttribute(xmlDasta, "//ds:pm", "icl", nsmgr),
                PrijemceICZ = ReadAttribute(xmlDasta, "//ds:pm", "icz", nsmgr),

                //"Zaaadanka" nejsou mic a jen se zadaji
                Zadanka = (xmlDasta.SelectSingleNode("//ds:lo", nsmgr) != null &&
                           xmlDasta.SelectSingleNode("//ds:v", nsmgr) == null &&
                           xmlDasta.SelectSingleNode("//ds:z", nsmgr) == null) ||
                          xmlDasta.SelectNodes("//dsip:ku_o_lab", nsmgr).Count > 0,

                LaboratorniVysetreni = xmlDasta.SelectSingleNode("//ds:vrn|//ds:vrf|//ds:vrs|//ds:vrx|//ds:vrk|//ds:vrb|//ds:vrr|//ds:vrd|//ds:vrp|//ds:vro|//ds:vrz", nsmgr) != null ||
                                       xmlDasta.SelectNodes("//dsip:ku_z_lab", nsmgr).Count > 0,
                Pozn = ReadAttribute(xmlDasta, "//dsip:lop[@klic_nclp='20031']", "pozn_lop", nsmgr),
                PocetPacientu = xmlDasta.SelectNodes("/ds:dasta/ds:is/dsip:ip", nsmgr).Count,
                OdesilatelIcp = ReadAttribute(xmlDasta, "//ds:is", "icp", nsmgr),
                OdesilatelIcz = ReadAttribute(xmlDasta, "//ds:is", "icz", nsmgr),
                OdesilatelNazev = ReadInnerText(xmlDasta, "//ds:is/ds:a/ds:jmeno", nsmgr),

                ProvadejiciPracovisteOdb = ReadAttribute(xmlDasta, "//dsip:p_pracoviste", "odb", nsmgr)
            };

            //EXCEPTION potreba overit, jestli neni 08006492 v //dsip:is//@icp a pokud je, pak je to ladvi vysetreni
            if (result.OdesilatelIcp == "08006492")
                result.LaboratorniVysetreni = false;

            // An all-zero recipient ICP is stored as null instead of the digits.
            if (result.PrijemceICP == "00000000")
                result.PrijemceICP = null;

            // Free-text recipient address. The ICP is taken from it when it contains an icp label
            // with eight digits.
            string adrTextCijace = ReadInnerText(xmlDasta, "//ds:pm/dsip:a", nsmgr);

            result.PrijemceICPVAdrese = ExtractIcpFromFreeText(adrTextCijace);

            result.ZadatelICP = ReadAttribute(xmlDasta, "//dsip:zadatel", "icp", nsmgr);

            //stapro
            if (string.IsNullOrEmpty(result.PrijemceICPVAdrese))
            {
                // Fallback used only when the address gave no ICP. It searches the first ptext
                // text for the requester phrase.
                string ptext = ReadInnerText(xmlDasta, "//dsip:ptext", nsmgr);
                result.PrijemceICPVAdrese = ExtractIcpFromFreeTextStapro(ptext);
            }

            //read internal attachment
            try
            {
                // Each of the three attachment passes has its own try, so an XPath failure in one
                // does not stop the others.
                var nodes = xmlDasta.SelectNodes("//dsip:int_pril", nsmgr);
                ProcessPrilohaNodes(path, result, nodes);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }

            //read external attachment
            try
            {
                var nodes = xmlDasta.SelectNodes("//dsip:priloha", nsmgr);
                // External references are listed separately in PrilohyExterni and are not added to
                // Prilohy.
                ProcessExtPrilohaNodes(path, result, nodes);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }

            //read internal attachment
            try
            {
                var nodes = xmlDasta.SelectNodes("//dsip:ktext", nsmgr);
                ProcessPrilohaNodes(path, result, nodes);

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // Maps a vr klic_nclp code to a title. It is used only when no nazev element gives
            // one, and several codes share the same title.
            var dict = new Dictionary<string, string>()
            {
                {"20230", "RTG vyšetření"},
                {"20695", "RTG vyšetření"},
                {"20696", "RTG vyšetření"},

                {"20758", "ANGIO vyšetření"},
                {"20759", "ANGIO vyšetření"},

                {"20761", "BIOPSIE vyšetření"},
                {"20762", "BIOPSIE vyšetření"},

                {"20764", "CT vyšetření"},
                {"20765", "CT vyšetření"},

                {"20767", "CYTOLOGIE vyšetření"},
                {"20768", "CYTOLOGIE vyšetření"},

                {"20769", "MAMO vyšetření"},
                {"20770", "MAMO vyšetření"},

                {"20772", "MR vyšetření"},
                {"20773", "MR vyšetření"},

                {"20775", "SONO vyšetření"},
                {"20776", "SONO vyšetření"},
                {"20792", "SONO vyšetření"},

                {"20779", "CYTOLOGIE - gynekologické vyšet."},
                {"20780", "CYTOLOGIE - gynekologické vyšet."},

                {"20782", "CYTOLOGIE - urologické vyšetření"},
                {"20783", "CYTOLOGIE - urologické vyšetření"},
            };

            //das28: v tomto elementu je ulozenej autor vysetreni
            var autorVysetreni = ReadInnerText(xmlDasta, "//dsip:z/dsip:autor", nsmgr);
            
            // AutorTextu is set only when z/autor has text; otherwise it is left untouched.
            if (!string.IsNullOrEmpty(autorVysetreni))
                result.AutorTextu = autorVysetreni;

            //stapro
            var nazev = ReadInnerText(xmlDasta, "//dsip:z/dsip:nazev", nsmgr);
            // The title comes from z/nazev first, then from the first ku_z or ku_o nazev.
            if (string.IsNullOrEmpty(nazev))
                nazev = ReadInnerText(xmlDasta, "//dsip:ku_z/dsip:nazev|//dsip:ku_o/dsip:nazev", nsmgr);

            if (!string.IsNullOrEmpty(nazev))
                result.Nazev = nazev;
            else
            {
                // Only the first vr's code is looked up. Code "20764" with nazev_lclp "hrudník"
                // gives "CT vyšetření hrudník", and an unknown code leaves Nazev unset.
                var klic = ReadAttribute(xmlDasta, "//ds:vr", "klic_nclp", nsmgr);
                if (!string.IsNullOrEmpty(klic) && dict.ContainsKey(klic))
                {
                    result.Nazev = dict[klic];
                    var nazevLclp = ReadInnerText(xmlDasta, "//ds:nazev_lclp", nsmgr);
                    if (!string.IsNullOrEmpty(nazevLclp))
                        result.Nazev = result.Nazev + " " + nazevLclp;
                }
            }

            // The event date is taken from the first non-empty of four places, in this order: the
            // patient's result, z, lo, and ku_o_lab.
            var datum = ReadInnerText(xmlDasta, "//ds:is/dsip:ip/dsip:v/dsip:vr/dsip:dat_du", nsmgr);
            if (string.IsNullOrEmpty(datum))
                datum = ReadInnerText(xmlDasta, "//dsip:z/dsip:dat_du", nsmgr);
            if (string.IsNullOrEmpty(datum))
                datum = ReadInnerText(xmlDasta, "//dsip:lo/dsip:dat_du", nsmgr);
            if (string.IsNullOrEmpty(datum))
                datum = ReadInnerText(xmlDasta, "//dsip:ku_o_lab/dsip:dat_du", nsmgr);
            
            DateTime datumTemp;
            // DateTime.TryParse uses the current culture. Text that cannot be parsed leaves
            // DatumUdalosti unset.
            if (!string.IsNullOrEmpty(datum) && DateTime.TryParse(datum, out datumTemp))
                result.DatumUdalosti = datumTemp;

            // The result date comes from the dat_vb attribute on the root element.
            var datumVr = ReadAttribute(xmlDasta, "/ds:dasta", "dat_vb", nsmgr);
            if (!string.IsNullOrEmpty(datumVr) && DateTime.TryParse(datumVr, out datumTemp))
                result.DatumVysledku = datumTemp;
            
            result.Path = path;

            return result;
        }

        public static DastaBasicInfo[] ReadBasicInfos(string path)
        {
            return ReadBasicInfos(ReadXmlDocument(path), path);
        }

        /// <summary>
        /// Builds one record per patient instead of ReadBasicInfo's single document-wide record.
        /// Recipient and result-date values are read once and copied into every record.
        /// </summary>
        public static DastaBasicInfo[] ReadBasicInfos(XmlDocument xmlDasta, string path = null)
        {
            var nsmgr = GetDastaNamespaceManager(xmlDasta);
            var list = new List<DastaBasicInfo>();

            //cijatelem je v maji vsechno poslane pod jednim icp
            var pmIcp = ReadAttribute(xmlDasta, "//ds:pm", "icp", nsmgr);
            var pmIcl = ReadAttribute(xmlDasta, "//ds:pm", "icl", nsmgr);
            var pmIcz = ReadAttribute(xmlDasta, "//ds:pm", "icz", nsmgr);
            var pmAdr = ReadInnerText(xmlDasta, "//ds:pm/dsip:a", nsmgr);
            // Taking the ICP from the address text follows the same rule as in ReadBasicInfo;
            // there is no fallback to ptext here.
            var pmIcp2 = ExtractIcpFromFreeText(pmAdr);
            
            var datumVr = ReadAttribute(xmlDasta, "/ds:dasta", "dat_vb", nsmgr);

            //pacienti
            var nodesIs = xmlDasta.SelectNodes("//ds:is/dsip:ip", nsmgr);
            // ip elements under every is are included, so a file with several is sections gives
            // records for all of their patients.
            foreach (XmlNode nodeDasta in nodesIs)
            {
                var x = new DastaBasicInfo()
                {
                    RC = ReadInnerText(nodeDasta, "dsip:rodcis", nsmgr),
                    Jmeno = ReadInnerText(nodeDasta, "dsip:jmeno", nsmgr),
                    Prijmeni = ReadInnerText(nodeDasta, "dsip:prijmeni", nsmgr),

                    PrijemceICP = pmIcp,
                    PrijemceICL = pmIcl,
                    PrijemceICZ = pmIcz,
                    PrijemceICPVAdrese = pmIcp2,

                    Email = ReadInnerText(nodeDasta, "dsip:a/dsip:as[@typ='E']", nsmgr),
                    Telefon = ReadInnerText(nodeDasta, "dsip:a/dsip:as[@typ='T']", nsmgr),
                };

                // Queries are relative to the patient node, so each record takes the date from its
                // own results first and then from its own dat_du.
                var datum = ReadInnerText(nodeDasta, "dsip:v/dsip:vr/dsip:dat_du", nsmgr);
                if (string.IsNullOrEmpty(datum))
                    datum = ReadInnerText(nodeDasta, "dsip:dat_du", nsmgr); //das28

                DateTime datumTemp;
                if (!string.IsNullOrEmpty(datum) && DateTime.TryParse(datum, out datumTemp))
                    x.DatumUdalosti = datumTemp;

                if (!string.IsNullOrEmpty(datumVr) && DateTime.TryParse(datumVr, out datumTemp))
                    x.DatumVysledku = datumTemp;

                list.Add(x);
            }

            return list.ToArray();
        }

        #endregion

        #region split

        /// <summary>
        /// Serializes a document so it can serve as a template. Each re-parse through
        /// ReadXmlDocument(byte[]) yields an independent copy.
        /// </summary>
        private static byte[] XmlDocToByteArray(XmlDocument doc)
        {
            using (var ms = new MemoryStream())
            {
                doc.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Selects the root relative to the document node. id_soubor "ABC" with suffix "-1_0"
        /// becomes "ABC-1_0", and a missing attribute results in just the suffix.
        /// </summary>
        private static void AppendToSouborId(XmlDocument emptyDoc, string suffix)
        {
            var dastaElement = (XmlElement)emptyDoc.SelectSingleNode("ds:dasta", GetDastaNamespaceManager(emptyDoc));
            var soubor_id = dastaElement.GetAttribute("id_soubor");
            dastaElement.SetAttribute("id_soubor", soubor_id + suffix);
        }

        /// <summary>
        /// Returns false and writes nothing when the whole file has at most one patient. Otherwise
        /// each is section, and each patient inside an is that holds several, is written as its own
        /// file in destinationDir with a matching id_soubor suffix.
        /// </summary>
        public static bool Split(string path, string destinationDir)
        {
            var filename = Path.GetFileNameWithoutExtension(path);
            var doc = ReadXmlDocument(path);
            var nsmgr = GetDastaNamespaceManager(doc);
            if (doc.SelectNodes("/ds:dasta/ds:is/dsip:ip", nsmgr).Count <= 1) //can't split
                return false;

            // The list is materialized before the is nodes are detached, so removing them does not
            // disturb the loop.
            var nodesIs = doc.SelectNodes("/ds:dasta/ds:is", nsmgr).Cast<XmlNode>().ToList();

            //remove all "is" from the original dasta
            foreach (XmlNode nodeIs in nodesIs)
            {
                nodeIs.ParentNode.RemoveChild(nodeIs);
            }

            int number = 0;
            // Header-only template, meaning everything except the is sections. Every output file
            // starts from a fresh parse of it.
            var emptyDasta = XmlDocToByteArray(doc);

            foreach (XmlNode nodeIs in nodesIs) //loop all "is" from the original doc
            {
                var currentDoc = ReadXmlDocument(emptyDasta);
                // ImportNode copies the detached is, with all of its children, into the new
                // document.
                currentDoc.SelectSingleNode("ds:dasta", GetDastaNamespaceManager(currentDoc)).AppendChild(currentDoc.ImportNode(nodeIs, true));
                var patients = currentDoc.SelectNodes("/ds:dasta/ds:is/dsip:ip", GetDastaNamespaceManager(currentDoc));
                if (patients.Count <= 1) //is con contain only one patient (but may contain more results)
                {
                    // An is with one patient, or none, is written whole with patient index 0. Its
                    // results stay together even when there are several.
                    AppendToSouborId(currentDoc, "-" + number + "_0");
                    currentDoc.Save(Path.Combine(destinationDir, filename + "-" + number + "_0.XML"));
                }
                else //contains more patients - let's split it up
                {
                    //remove all children patients
                    foreach (XmlNode nodeIp in patients)
                    {
                        // Patients are detached first so that this is can serve as a second
                        // template without any ip elements.
                        nodeIp.ParentNode.RemoveChild(nodeIp);
                    }

                    int ipNumber = 0;
                    var ipEmptyDasta = XmlDocToByteArray(currentDoc);
                    foreach (XmlNode nodeIp in patients)
                    {
                        var currentIpDoc = ReadXmlDocument(ipEmptyDasta);
                        AppendToSouborId(currentIpDoc, "-" + number + "_" + ipNumber);
                        currentIpDoc.SelectSingleNode("ds:dasta/ds:is", GetDastaNamespaceManager(currentIpDoc)).AppendChild(currentIpDoc.ImportNode(nodeIp, true));
                        // For res.xml whose first is has one patient and whose second has two, the
                        // output files are res-0_0.XML, res-1_0.XML and res-1_1.XML.
                        currentIpDoc.Save(Path.Combine(destinationDir, filename + "-" + number + "_" + ipNumber + ".XML")); 
                        ipNumber++;
                    }
                }
                // The is number advances once per is section, whether that section was written
                // whole or split.
                number++;
            }
            return true;
        }

        #endregion
    }
}
