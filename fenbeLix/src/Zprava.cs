/*
 * Models one message: its body text (RTF or HTML), sender, recipients, patient identity, category
 * and a list of attachments. It also builds the message's DASTA 3 or DASTA 4 documents.
 * Attachments enter through PridatPrilohu, which rejects duplicates by a hash of name and bytes
 * kept in _uniqueAttachmentHash. UnpackPdf, UnpackDasta and Decompress grow the attachment list as
 * a tree via Parent and Children. Compress and Decompress are inverses: the body travels as
 * "_zprava.html" inside "zprava.zip". Copy, CreateCopyForEachRecipient and CreateReply derive new
 * messages with fresh Ids whose ParentId points back at the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml;
using MailKit;
using System.Windows.Forms;
using obvaRel.Controls;
using System.ComponentModel;
using System.Xml.Serialization;
using obvaRel.Crypto;
using static obvaRel.Crypto.Cms;
using static obvaRel.Email.Imap;
using obvaRel.Util;
using System.Security.Cryptography.X509Certificates;
using MimeKit;
using PdfSharp;

using PdfSharp.Pdf;
using fenbeLix.https___belrolix_net_belroLixSettings;
using Dasta;
using Dasta4;
using urn_cz__mzcr_ns_dasta_ds4_ds_dasta = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using urn_cz__mzcr_ns_dasta_ds4_ds_ip = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace fenbeLix
{
    /// <summary>
    /// Fields marked NonSerialized and XmlIgnore are left out of both binary and XML serialization,
    /// so after deserialization they hold default values. The code therefore checks Prijemci and
    /// the dates for null in several places.
    /// </summary>
    [Serializable]
    public class Zprava
    {
        /// <summary>
        /// Raw bytes of the message as transported; CreateReply clears this on the reply so it
        /// carries no transport form of the original.
        /// </summary>
        public byte[] RawMessage;
        public byte[] RawMessageDecrypted;
        [NonSerialized, XmlIgnore]
        public MimeMessage Message;
        [NonSerialized, XmlIgnore]
        public MsgRef MsgRef;
        public string ImapFolder; // pokud je zadano, zprava je jen na imapu, synchornizovana

        [NonSerialized, XmlIgnore]
        public StavZpravy Stav;
        [NonSerialized, XmlIgnore]
        public SignedReceiptRequest ReceiptRequest;
        [NonSerialized, XmlIgnore]
        public string MessageId;

        /// <summary>
        /// Typ, the send date, the event date and the flag below are the only scalar message fields
        /// here that survive serialization; delivery, read and processing dates do not.
        /// </summary>
        public TypZpravy Typ;
        public DateTime? DatumOdeslani;
        public DateTime? DatumUdalosti;
        [NonSerialized, XmlIgnore]
        public DateTime? DatumDoruceni;
        [NonSerialized, XmlIgnore]
        public DateTime? DatumPrecteni;
        [NonSerialized, XmlIgnore]
        public DateTime? DatumZpracovani; // e.g. Když je přečtena se zaškrtnutím "Zprávu mám zapracovat do zdravotní dokumentace"
        [NonSerialized, XmlIgnore]
        public Ucet Odesilatel;
        [NonSerialized, XmlIgnore]
        public X509Certificate2 Autor; // pouze autor, at uz identifikovan DS nebo podpisem - nebere se v potaz identita odesilatele, ten muze odesilat za druheho
        /// <summary>
        /// Stored directly on the message; Priloha computes its own equivalent from its
        /// SignatureInfos.
        /// </summary>
        public bool IsSignedByQualifiedCert;

        [Serializable]
        public class Priloha
        {
            public delegate void ViewDastaDlg(string fileName, byte[] data);

            /// <summary>
            /// Static hook that Otevrit calls for valid DASTA content; it must be assigned before
            /// Otevrit reaches that branch, otherwise the call throws and the error lands in the
            /// catch below.
            /// </summary>
            public static ViewDastaDlg ViewDasta;

            public string Nazev;
            public byte[] Data;
            public Guid MsgId;
            public Priloha Parent;
            public SignatureInfo[] SignatureInfos;
            /// <summary>
            /// Set by UnpackPdf and UnpackDasta before they extract anything, so a node is expanded
            /// at most once even if extraction fails.
            /// </summary>
            public bool IsUnpacked;

            /// <summary>
            /// True when at least one signature's certificate passes CertUtil.IsQualified; false
            /// when SignatureInfos was never filled.
            /// </summary>
            public bool IsSignedByQualifiedCert => SignatureInfos != null && SignatureInfos.Any(o => obvaRel.Crypto.CertUtil.IsQualified(o.SigningCert));
            /// <summary>
            /// Returns the first qualified signer, ignoring non-qualified signatures that may come
            /// earlier in the array; null when none qualifies or no signatures were read.
            /// </summary>
            public X509Certificate2 SigningCert => SignatureInfos == null ? null : SignatureInfos.FirstOrDefault(o => obvaRel.Crypto.CertUtil.IsQualified(o.SigningCert))?.SigningCert;

            public List<Priloha> Children = new List<Priloha>();

            /// <summary>
            /// Vraci "podpis" prilohy (Nazev + Data)
            /// </summary>
            /// <returns></returns>
            public byte[] GetSignature()
            {
                // Hashes the data followed by the UTF-8 name with GetHashSHA1, so the same bytes
                // under a different name give a different signature. The owning message uses the
                // result as its duplicate key.
                var bytes = Data.Concat(Encoding.UTF8.GetBytes(Nazev)).ToArray();
                var hash = bytes.GetHashSHA1();
                return hash;
            }


            public void Otevrit()
            {
                try
                {
                    // DASTA content goes to the registered viewer; anything else is handed to the
                    // operating system as a temporary file.
                    if (Dasta.DastaReader.IsValidDasta(Data, Nazev))
                    {
                        ViewDasta(Nazev, Data);
                    }
                    else
                    {
                        // CreateDirectory returns the existing directory if it is already there.
                        // The temp folder sits under the user's application data.
                        var dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ezprava\\Temp")).FullName;
                        // GetFileName strips any directory parts from Nazev, so the file always
                        // lands directly in the temp folder. An existing file with that name is
                        // overwritten.
                        var fn = Path.Combine(dir, Path.GetFileName(Nazev));
                        File.WriteAllBytes(fn, Data);
                        // Process.Start with a file path opens it with the program associated with
                        // its extension.
                        System.Diagnostics.Process.Start(fn);
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, including a missing ViewDasta, is reported to the user
                    // instead of propagating.
                    ex.MsgBox();
                }
            }

            public void Ulozit(string path)
            {
                Ulozit(path, false);
            }

            public void Ulozit(string path, bool overwrite)
            {
                // Without overwrite an existing target is left alone silently; the caller gets no
                // signal that nothing was written.
                if (!overwrite && System.IO.File.Exists(path))
                    return;

                var folder = Path.GetDirectoryName(path);
                // A bare file name has an empty directory part, and then no directory is created
                // and the path is relative to the current directory.
                if (!string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);

                File.WriteAllBytes(path, Data);
                System.Diagnostics.Trace.WriteLine($"Zprava.Ulozit: " + path + $" bytes={Data.Length}");
            }

            public override string ToString()
            {
                return $"[Priloha Nazev={Nazev}, Data.Length={Data.Length}]";
            }
        }

        /// <summary>
        /// Moves every attachment whose name does not end in ".pdf" (case-insensitive) into the PDF
        /// as an embedded file and drops it from Prilohy, leaving only PDFs as separate
        /// attachments. An optional DASTA payload is embedded under GetDastaFilename().
        /// </summary>
        public void AddAttachmentsToPdf(PdfDocument doc, byte[] dasta = null)
        {
            try
            {
                // Iterates a snapshot because the loop removes items from Prilohy.
                foreach (Priloha p in Prilohy.ToArray())
                {
                    if (!(p.Nazev ?? "").ToLower().EndsWith(".pdf"))
                    {
                        PdfAttachment.AddAttachment(doc, p.Nazev, p.Data);
                        Prilohy.Remove(p);
                    }
                }
                if (dasta != null)
                    PdfAttachment.AddAttachment(doc, GetDastaFilename(), dasta);
            }
            catch (Exception ex)
            {
                // On failure, attachments already moved stay removed from Prilohy while the rest
                // remain, and the error is only traced and shown.
                Trace.WriteLine(ex.ToString());
                MessageBoxEx.Show(ex, false);
            }
        }

        public List<string> AlternativeHtml = new List<string>();

        /// <summary>
        /// Serves as the subject line: CreateReply prefixes it with Re/Fw counters, and
        /// GetHeaderText prints it as the subject or category.
        /// </summary>
        public string Kategorie { get; set; }

        [XmlIgnore]
        public bool JeLabZadanka => (Kategorie ?? "").StartsWith("Žádanka");

        /// <summary>
        /// Needs Odesilatel to be set; with a null sender this throws.
        /// </summary>
        public bool JeOdPacienta => AccountDirectory.JeKomunikacniKanalSPacientem(Odesilatel.Icp);

        //
        // Data from DastaBasicInfo
        //

        public string AutorTextu { get; set; }
        /// <summary>
        /// Filled by SetDbi from DASTA basic info; an empty Rc or the value "0" makes the message
        /// informal (JeNeformalni).
        /// </summary>
        public string Rc { get; set; }
        public string Jmeno { get; set; }
        public string Prijmeni { get; set; }
        public string IcpPrijemceDs { get; set; }
        public string IcpOdesilatelDs { get; set; }

        /// <summary>
        /// Plain alias of Text with no conversion, so it can hold RTF as well.
        /// </summary>
        [XmlIgnore]
        public string Html
        {
            set { Text = value; }
            get { return Text; }
        }

        [XmlIgnore]
        public bool IsRtf
        {
            // Requires the exact RTF prefix with ANSI charset. RtfOrHtmlToText uses the looser
            // "{\rtf" prefix.
            get { return !string.IsNullOrEmpty(Text) && this.Text.StartsWith(@"{\rtf1\ansi"); }
        }

        /// <summary>
        /// Informal means no patient: GetHeaderText then omits the patient line and labels
        /// Kategorie as the subject.
        /// </summary>
        [XmlIgnore]
        public bool JeNeformalni => string.IsNullOrEmpty(Rc) || Rc == "0";

        public string Text { get; set; }
        private Guid? _ParentId;
        public Guid? ParentId
        {
            get => _ParentId;
            set => _ParentId = value;
        }

        /// <summary>
        /// Converts in both directions according to the current format of Text.
        /// </summary>
        [XmlIgnore]
        public string UnformattedText
        {
            get
            {
                if (IsRtf)
                    return RtfUtil.RtfToText(Text);
                return HtmlUtil.HtmlToText(Text);
            }
            // The target format is chosen by the existing Text: RTF stays RTF; otherwise the value
            // becomes HTML, either by whitespace conversion if it already looks like HTML or by
            // full text-to-HTML conversion.
            set
            {
                if (IsRtf)
                    Text = RtfUtil.TextToRtf(value);
                else if (HtmlUtil.IsHtml(value))
                    Text = HtmlUtil.WhitespacesToHtml(value);
                else
                    Text = HtmlUtil.TextToHtml(value);
            }
        }

        /// <summary>
        /// Zprava muze mit vice prijemcu (nejvice jeden by mel byt fyzicka osoba a ostatni med.zasilky) a proto je v Ucet Prijemci.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public BindingList<Ucet> Prijemci = new BindingList<Ucet>();

        [XmlIgnore]
        public Ucet Prijemce
        {
            // Returns null for a missing or empty list. Otherwise OrderBy puts accounts that are
            // not data boxes (key 0) before data boxes (key 1) while keeping list order, so the
            // first non-data-box recipient wins, or the first recipient if all are data boxes.
            get => Prijemci == null || Prijemci.Count == 0 ? null : Prijemci.Count == 0 ? Prijemci[0] : Prijemci.OrderBy(u => u.JeDatovaSchranka ? 1 : 0).First();
            set
            {
                // Assigning null clears all recipients. A non-null value replaces only element 0
                // and keeps any further recipients.
                if (value == null)
                    Prijemci = new BindingList<Ucet>();
                else
                {
                    if (Prijemci == null || Prijemci.Count == 0)
                    {
                        Prijemci = new BindingList<Ucet>();
                        Prijemci.Add(value);
                    }
                    else
                        Prijemci[0] = value;
                }
            }
        }

        /// <summary>
        /// True if the sender or the recipient chosen by Prijemce is a data box.
        /// </summary>
        public bool JeDatovaZprava => (Odesilatel != null && Odesilatel.JeDatovaSchranka || Prijemce != null && Prijemce.JeDatovaSchranka);

        //
        // gettery a settery
        //

        public List<Priloha> Prilohy = new List<Priloha>();
        /// <summary>
        /// Attachments written into the DASTA 3 document by ToDasta3 as base64 int_pril elements,
        /// separate from the ordinary Prilohy list.
        /// </summary>
        public List<Priloha> PrilohyDasty = new List<Priloha>();

        /// <summary>
        /// Index 0 is an empty string; the other entries are the category names offered.
        /// </summary>
        public static string[] TypyNalezu = new string[]
        {
            "", "Bakteriologie", "Biopsie", "Cévní", "EKG", "Endoskopický", "Gynekologický", "Chirurgický",
            "Interní", "Kožní", "Nefrologický", "Neurologický", "Oční", "ORL", "Ortopedický", "Ostatní",
            "Praktický lékař", "Radioizotopy", "Rentgeny", "Ultrazvuk", "Urologický", "Zubní", "Žádost o registraci",
            "Anamnéza", "Diabetologie", "Kardiologie", "Dialýza", "Pediatrie", "Endokrinologie", "Plicní",
            "Rehabilitace", "Domácí péče"
        };
        
        /// <summary>
        /// Maps only identity, event date and category into DastaBasicInfo. The ICP fields and the
        /// request flag that SetDbi reads are not written back, so a round trip through
        /// GetDbi/SetDbi does not preserve them.
        /// </summary>
        public Dasta.DastaBasicInfo GetDbi()
        {
            return new DastaBasicInfo()
            {
                RC = Rc,
                Prijmeni = Prijmeni,
                Jmeno = Jmeno,
                DatumUdalosti = DatumUdalosti,
                Nazev = Kategorie,
            };
        }

        public void SetDbi(DastaBasicInfo dbi)
        {
            Rc = dbi.RC;
            Prijmeni = dbi.Prijmeni;
            Jmeno = dbi.Jmeno;
            DatumUdalosti = dbi.DatumUdalosti;
            IcpPrijemceDs = dbi.PrijemceICP;
            IcpOdesilatelDs = dbi.OdesilatelIcp;

            // A request replaces the document name with a fixed category, adding the note in
            // parentheses when there is one.
            if (dbi.Zadanka)
            {
                this.Kategorie = "Žádanka";
                if (!string.IsNullOrEmpty(dbi.Pozn))
                    this.Kategorie += " (" + dbi.Pozn + ")";
            }
            else
                this.Kategorie = dbi.Nazev;
        }

        /// <summary>
        /// A new random Id for each instance. It feeds GetDastaFilename, the DASTA file identifiers
        /// and ParentId of derived messages.
        /// </summary>
        public Guid Id = Guid.NewGuid();

        private void ConvertRtfToHtml()
        {
            // Loses RTF formatting: the RTF is flattened to plain text first and then wrapped as
            // HTML.
            Html = HtmlUtil.TextToHtml(UnformattedText);
        }
        
        //
        // Nahled zprav
        //

        private string _nahled;

        private void ComputeNahled()
        {
            // Caches a preview of the current Text. Compress calls this before it swaps the body
            // for a placeholder, so Nahled keeps showing the real content.
            _nahled = GetNahled(Text);
        }

        public string Nahled
        {
            get
            {
                // Falls back to computing from the current Text when nothing has been cached.
                return _nahled ?? GetNahled(Text);
            }
        }

        // Spolecna pro gettery settery to by nebylo treba castecne delat v getteru
        public static string GetNahled(string txt)
        {
            // Null or empty text gives an empty preview. Longer text is flattened,
            // whitespace-reduced and cut: text over 300 characters becomes its first 299 plus "…",
            // 300 in total.
            if (string.IsNullOrEmpty(txt))
                return "";
            txt = RtfOrHtmlToText(txt);
            txt = StringUtil.ReduceWhitespace(txt);
            if (txt.Length > 300)
                txt = txt.Substring(0, 299) + "…";
            return txt;
        }

        private static string RtfOrHtmlToText(string txt)
        {
            try
            {
                // Errors in RTF conversion are swallowed so a broken RTF still yields something.
                // HtmlToText runs afterwards in every case, also on the result of the RTF
                // conversion.
                if (txt.StartsWith(@"{\rtf"))
                    txt = RtfUtil.RtfToText(txt);
            }
            catch { }
            txt = HtmlUtil.HtmlToText(txt);
            return txt;
        }

        /// <summary>
        /// Set by Compress. Decompress does not reset it.
        /// </summary>
        public bool IsCompressed;

        /// <summary>
        /// Nastavi poslednim bitum GUID, ktery je vzdy fixni (mel by pomoci rozlisit smer v pripade nesrovnalosti)
        /// </summary>
        public static Guid GetDirectedId(Guid id, bool incoming)
        {
            // Clears bit 0 of the last GUID byte for incoming messages and sets it for outgoing
            // ones. For example, a last byte of 0x4B gives 0x4A incoming and 0x4B outgoing, so the
            // same base id yields two ids that differ only in direction.
            byte[] bs = id.ToByteArray();
            if (incoming)
                bs[15] = (byte)(bs[15] & ~0x1);
            else
                bs[15] = (byte)(bs[15] | 0x1);
            return new Guid(bs);
        }

        /// <summary>
        /// Prida soubor jako prilohu zpravy.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public Priloha PridatPrilohu(string path, string name = null)
        {
            // FileShare.ReadWrite allows reading a file that another process still has open for
            // writing.
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] data = new byte[stream.Length];
                // A single Read call; a short read is treated as an error rather than retried.
                var count = stream.Read(data, 0, data.Length);

                if (count != data.Length)
                    throw new Exception($"Velikost souboru {path} je {data.Length}B, precteno {count}");

                // The attachment is named after the file unless a name is given, and it goes
                // through the same duplicate check.
                return PridatPrilohu(data, name ?? Path.GetFileName(path));
            }
        }

        /// <summary>
        /// Holds one GetSignature value per accepted attachment. ByteArrayComparer makes the set
        /// compare arrays by content instead of by reference.
        /// </summary>
        private HashSet<byte[]> _uniqueAttachmentHash = new HashSet<byte[]>(new ByteArrayComparer());
        /// <summary>
        /// Must be called after Prilohy is filled or edited without PridatPrilohu. Otherwise
        /// duplicates of those attachments are not detected, and removed ones keep blocking
        /// re-adding.
        /// </summary>
        public void RecomputeUniqueAttachmentHashes()
        {
            _uniqueAttachmentHash.Clear();
            foreach (Priloha att in this.Prilohy)
            {
                _uniqueAttachmentHash.Add(att.GetSignature());
            }
        }

        public Priloha PridatPrilohu(byte[] data, string name, Priloha parent = null)
        {
            var priloha = new Priloha() { Data = data, Nazev = name };
            // The parent link is made before the duplicate check, so a rejected duplicate still
            // appears in parent.Children even though null is returned.
            if (parent != null)
            {
                priloha.Parent = parent;
                parent.Children.Add(priloha);
            }
            return PridatPrilohu(priloha);
        }

        /// <summary>
        /// Prida prilohu do zpravy pokud v ni jeste neni.
        /// </summary>
        public Priloha PridatPrilohu(Priloha p)
        {
            // The signature uses the name as given, before it is coerced below, so the duplicate
            // key and the stored name can differ.
            var signature = p.GetSignature();
            // HashSet.Add returns false for content already present: the second attachment with
            // the same name and bytes is dropped and the caller gets null.
            if (_uniqueAttachmentHash.Add(signature))
            {
                // Makes the name a valid file name and removes any path, so attachments can be
                // saved by name directly.
                p.Nazev = Path.GetFileName(FileUtil.CoerceValidFileName(p.Nazev));
                Prilohy.Add(p);
                return p;
            }
            return null;
        }

        /// <summary>
        /// Expands each PDF not yet expanded: it reads its signatures and adds its embedded files
        /// as child attachments.
        /// </summary>
        public void UnpackPdf()
        {
            // A snapshot is used, so PDFs extracted in this pass are not visited until the next
            // call.
            foreach (Priloha p in Prilohy.ToArray())
            {
                if (!p.IsUnpacked && (p.Nazev ?? "").ToLower().EndsWith(".pdf"))
                {
                    // Marked before parsing, so a PDF whose signatures or attachments fail to read
                    // is not tried again.
                    p.IsUnpacked = true;

                    try
                    {
                        p.SignatureInfos = DigitalSignature.GetSignerInfos(p.Data);
                    }
                    catch (Exception ex)
                    {
                        // A signature read failure leaves SignatureInfos null, which counts as
                        // unsigned. Errors from GetAttachments below are not caught here.
                        Trace.WriteLine(ex.ToString());
                    }

                    foreach (PdfAttachment att in PdfAttachment.GetAttachments(p.Data))
                        PridatPrilohu(att.Contents, att.FileName, p);
                }
            }
        }

        /// <summary>
        /// Same pattern as UnpackPdf, for ".xml" attachments that DastaReader recognises as DASTA;
        /// their embedded files become children of the XML attachment.
        /// </summary>
        public void UnpackDasta()
        {
            foreach (Priloha p in Prilohy.ToArray())
            {
                if (!p.IsUnpacked && (p.Nazev ?? "").ToLower().EndsWith(".xml") && Dasta.DastaReader.IsDasta(p.Data))
                {
                    p.IsUnpacked = true;

                    try
                    {
                        var dbi = Dasta.DastaReader.ReadBasicInfo(p.Data, p.Nazev);
                        foreach (var att in dbi.Prilohy)
                        {
                            // Empty or missing embedded files are skipped.
                            if (att.Data != null && att.Data.Length > 0)
                                PridatPrilohu(att.Data, att.Nazev, p);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A parse failure only traces; the XML stays marked as unpacked and keeps
                        // whatever children were added before the error.
                        Trace.WriteLine(ex.ToString());
                    }
                }
            }
        }

        public Zprava Copy()
        {
            // MemberwiseClone is shallow: fields not replaced below, such as Odesilatel, the
            // Priloha objects, AlternativeHtml and the attachment hash set, stay shared with the
            // source message.
            Zprava msg = (Zprava)MemberwiseClone();
            // meni Id a ParentId
            msg.Id = Guid.NewGuid();
            msg.ParentId = this.Id;

            // New list objects so that adding or removing recipients or attachments on the copy
            // leaves the source lists unchanged, although the elements are still shared.
            msg.Prijemci = new BindingList<Ucet>();
            foreach (Ucet u in Prijemci) msg.Prijemci.Add(u);
            msg.Prilohy = new List<Priloha>();
            foreach (Priloha p in Prilohy) msg.Prilohy.Add(p);

            return msg;
        }

        /// <summary>
        /// Splits a message addressed to several recipients into single-recipient copies, each with
        /// its own Id and ParentId set to this message.
        /// </summary>
        public Zprava[] CreateCopyForEachRecipient()
        {
            List<Zprava> msgs = new List<Zprava>();
            foreach (Ucet u in Prijemci)
            {
                var msg = Copy();
                msg.Id = Guid.NewGuid();
                msg.Prijemci = new BindingList<Ucet> { u };
                msgs.Add(msg);
            }
            return msgs.ToArray();
        }

        /// <summary>
        /// Vrati odpoved nebo preposlani zpravy ve formatu HTML, kde je na zacatku uvedena puvodni zprava.
        /// </summary>
        public Zprava CreateReply(Ucet odesilatel, bool copyAttachments, bool addOriginalMessageHeader = true, float headerFontSizePt = 12)
        {
            // Builds a reply, or a forward when copyAttachments is true, from a copy of this
            // message. The result is HTML, has a fresh Id, has no dates or raw bytes, and
            // optionally starts with the original message header.
            Zprava msg = Copy();
            msg._uniqueAttachmentHash.Clear();

            // Replies are HTML, so an RTF body is flattened to plain text first; the quoted header
            // is prepended as HTML afterwards.
            if (msg.IsRtf)
                msg.ConvertRtfToHtml();

            msg.DatumPrecteni = msg.DatumDoruceni = msg.DatumOdeslani = null;
            msg.Id = Guid.NewGuid();
            msg.ParentId = this.Id;
            msg.RawMessage = null;
            
            if (addOriginalMessageHeader)
            {
                string header = "\r\n\r\n---------- Původní zpráva ----------\r\n" + GetHeaderText();
                msg.PridatTextNaZacatek(header + "\r\n\r\n");
            }
            
            // assert: this.Prijemci.Count == 1
            if (msg.Prijemci.Count != 1)
                throw new Exception("Odpoved lze vytvorit pouze pro zpravy s jednim prijemcem.");
            msg.Odesilatel = odesilatel;

            // Pokud je puvodne odeslano lekari, pri reply nebo forward posleme zpatky pacientovi tak, ze ho zjistime v adresari a pouzijeme jeho DS. 
            // To je nutne proto, ze pro posilani neformalni zpravy se pouziva lekarova kredencial a adresa DS se ta, kdo odesila.
            if (msg.Prijemce.Icp == odesilatel.Icp)
            {
                // Uses the original sender (this.Odesilatel) if it is a data box; otherwise it
                // looks the account up by ICP, which can give null and leave the reply without a
                // recipient.
                var ucet = Odesilatel.JeDatovaSchranka ? Odesilatel : AccountDirectory.Instance.GetUcetByIcpOrNull(Odesilatel.Icp);
                msg.Prijemce = ucet;
            }
            
            // A reply carries no attachments; a forward gets the original attachment objects, not
            // copies, and bypasses the copy's duplicate set.
            msg.Prilohy = new List<Priloha>();
            var prefix = copyAttachments ? "Fw" : "Re";
            // First collapses repeated prefixes, then adds or increments the new one. For example,
            // "Re: Test" replied to gives "Re[2]: Test", and forwarding "Test" gives "Fw: Test".
            msg.Kategorie = CompressReplyForwardString(msg.Kategorie);
            msg.Kategorie = GetReplyForwardString(msg.Kategorie, prefix);
            if (copyAttachments)
            {
                msg.Prilohy.AddRange(Prilohy.ToArray());
            }
            
            return msg;
        }

        /// <summary>
        /// Folds runs of "Re: " and "Fw: " prefixes into counted form. Only the exact forms with
        /// one space are recognised.
        /// </summary>
        private static string CompressReplyForwardString(string subject)
        {
            int reply = 0;
            int forward = 0;
            string result = "";

            // A null or empty subject becomes "" so the later regex match works on a non-null
            // string.
            if (string.IsNullOrEmpty(subject)) return "";

            // pokud predmet konci "Re:" nebo "Fw:" bez mezery, pridame mezeru
            if (subject.EndsWith("Re:") || subject.EndsWith("Fw:"))
                subject += " ";

            // Each pass consumes at most one "Re: " and then one "Fw: ". A counter is flushed into
            // the result once its prefix no longer follows. For example, "Re: Re: Fw: Test" gives
            // reply 2 and forward 1, then "Re[2]: Fw: Test".
            while (true)
            {
                if (subject.StartsWith("Re: "))
                {
                    reply++;
                    subject = subject.Substring(4);
                }
                else if (reply > 0)
                {
                    if (reply > 1)
                        result += "Re[" + reply + "]: ";
                    else
                        result += "Re: ";
                    reply = 0;
                }
                if (subject.StartsWith("Fw: "))
                {
                    forward++;
                    subject = subject.Substring(4);
                }
                else if (forward > 0)
                {
                    if (forward > 1)
                        result += "Fw[" + forward + "]: ";
                    else
                        result += "Fw: ";
                    forward = 0;
                }
                // The loop ends only on a pass where no prefix was consumed and both counters were
                // flushed.
                if (forward == 0 && reply == 0)
                {
                    break;
                }
            }
            result += subject;

            return result;
        }

        private static string GetReplyForwardString(string subject, string verb)
        {
            // Matches the verb at the start as a whole word with an optional [n] counter, an
            // optional colon and trailing whitespace. The word boundary keeps "Reference" from
            // matching "Re".
            var x = new System.Text.RegularExpressions.Regex("^" + verb + @"\b(\[(?<counter>\d+)\])?:?\s*");
            var match = x.Match(subject);
            if (match.Success)
            {
                // A bare prefix counts as 1, so the next is 2. An existing counter is incremented:
                // "Re[3]: X" with verb "Re" becomes "Re[4]: X".
                var counter = 2;
                var counterStr = match.Groups["counter"].Value;
                if (!string.IsNullOrEmpty(counterStr))
                    counter = int.Parse(counterStr) + 1;
                verb += "[" + counter + "]";
                return verb + ": " + subject.Substring(match.Length);
            }
            // No leading match, so the new prefix is simply added in front; a different leading
            // prefix such as "Fw: ..." stays after it.
            return verb + ": " + subject;
        }

        public string GetHeaderText()
        {
            // The date shown is the send date, or the delivery date when there is no send date. An
            // informal message has no patient line and labels Kategorie as the subject.
            if (JeNeformalni)
                return "Od: " + Odesilatel + "\r\n" +
                    "Datum: " + (DatumOdeslani ?? DatumDoruceni) + "\r\n" +
                    "Předmět: " + Kategorie + "\r\n\r\n";
            else
                return "Pacient: " + Rc + " " + Jmeno + " " + Prijmeni + "\r\n" +
                    "Od: " + Odesilatel + "\r\n" +
                    "Datum: " + (DatumOdeslani ?? DatumDoruceni) + "\r\n" +
                    "Kategorie: " + Kategorie + "\r\n\r\n";
        }

        private string GetRtfWithHeader(bool preserveFormatting, float headerFontSizePt)
        {
            if (preserveFormatting)
            {
                // Keeping formatting merges an RTF header with Text, which assumes Text is already
                // RTF. Otherwise header and flattened text are converted to RTF together.
                return RtfUtil.ConcatRtf(RtfUtil.TextToRtf(GetHeaderText(), headerFontSizePt), Text);
            }
            else
            {
                return RtfUtil.TextToRtf(GetHeaderText() + UnformattedText, headerFontSizePt);
            }
        }

        public void SaveToRtf(string filename, bool preserveFormatting, float headerFontSizePt)
        {
            RtfUtil.SaveRtfToFile(GetRtfWithHeader(preserveFormatting, headerFontSizePt), filename);
        }

        public void PrintRtf(bool showDialog, bool preserveFormatting, float headerFontSizePt, string printerName)
        {
            // Printing requires an RTF body; call EnsureRtf first for HTML messages.
            if (!IsRtf)
                throw new Exception("Pro tuto metodu tisku musi byt zprava ve formatu PDF.");

            RtfUtil.Print(GetRtfWithHeader(preserveFormatting, headerFontSizePt), showDialog, printerName);
        }

        public string GetFilename()
        {
            // Pattern "Rc Jmeno Prijmeni (CN yyyy-MM-dd_HH-mm-ss).rtf|.html". It uses the delivery
            // date, else the send date, else the current time, and needs a non-null Odesilatel.
            return Rc + " "
                + Jmeno + " "
                + Prijmeni
                + " (" + Odesilatel.CN + " "
                + string.Format("{0:yyyy-MM-dd_HH-mm-ss}", DatumDoruceni ?? DatumOdeslani ?? DateTime.Now)
                + ")"
                + (IsRtf ? ".rtf" : ".html");
        }

        public void PridatPodpis(string podpis, bool naKonec = false)
        {
            // pridame jeste novy radek, a protoze budeme radit od konce, ne jako HtmlUtil.AppendToHtml(text + "\r\n", this.Html);
            podpis = "\r\n\r\n" + podpis + "\r\n";
            // The signature is padded with blank lines and converted to HTML before merging, so it
            // is separated from the body.
            podpis = HtmlUtil.TextToHtml(podpis);
            // Argument order decides placement: with naKonec the signature follows the body,
            // otherwise it comes before it.
            Text = naKonec ? HtmlUtil.AppendHtml(Html, podpis) : HtmlUtil.AppendHtml(podpis, Html);
        }

        public void PridatTextNaZacatek(string txt)
        {
            Text = HtmlUtil.PrependText(txt, Html);
        }

        public void ZkontrolovatPovinnaPole()
        {
            // Checked in this order, so the first missing piece determines the message the user
            // sees.
            if (Odesilatel == null || !Odesilatel.JePlatny)
                throw new Exception("Neplatný účet odesílatele.");
            if (Prijemci == null || Prijemci.Count == 0)
                throw new Exception("Zvolte alespoň jednoho příjemce.");
            if (Odesilatel.Cert == null)
                throw new Exception("Účet odesílatele není platný.");
        }

        public override string ToString()
        {
            try
            {
                string SPrilohy = "";
                if (Prilohy != null && Prilohy.Count > 0)
                    SPrilohy = string.Join(", ", Array.ConvertAll(Prilohy.ToArray(), p => p.ToString()));
                string SPrijil = "";
                if (Prijemci != null && Prijemci.Count > 0)
                {
                    foreach (var p in Prijemci)
                        SPrijil += p == null ? "(null)" : p.ToShortString() + ", ";
                }
                return string.Format("[Zprava Prilohy={0}, Stav={1}, Typ={2}, Id={3}, ParentId={13}, DatumOdeslani={4}, DatumDoruceni={5}, DatumPrecteni={6}, Odesilatel={7}, Prijemci={8}, Kategorie={9}, Rc={10}, Jmeno={11}, Prijmeni={12}]",
                    SPrilohy, Stav, Typ, Id, DatumOdeslani, DatumDoruceni, DatumPrecteni, Odesilatel == null ? null : Odesilatel.ToShortString(), SPrijil, Kategorie, Rc, Jmeno, Prijmeni, ParentId);
            }
            catch (Exception ex)
            {
                // A failure while formatting gives an empty string instead of throwing, because
                // ToString may be called during tracing.
                Trace.WriteLine(ex.ToString());
                return "";
            }
        }

        //
        // Dasta
        //

        public Dasta.pm GetPm()
        {
            // Builds the DASTA 3 recipient block from Prijemce, which must be non-null; FillDasta3
            // only calls it when a recipient exists.
            var pm = new Dasta.pm
            {
                icp = Prijemce.Icp,
                ico = Prijemce.Ic,
                @as = new Dasta.Communication
                {
                    typ = Dasta.asTyp.I_interni,
                },
                a = new Dasta.Party
                {
                    typ = Dasta.aTyp.P_prijemce,
                    jmeno = Prijemce.Nazev1 + ", " + Prijemce.Nazev2 + ", " + Prijemce.Jmeno,
                    adr = Prijemce.Ulice,
                    valrivia = Prijemce.Valrivia,
                    mesto = Prijemce.Mesto
                }
            };
            string v = GetVnitrni();
            if (v != null)
                pm.@as.vnitrni = v;
            // One laboratory that AccountDirectory recognises gets a shorter party name without
            // Nazev2.
            if (AccountDirectory.Instance.JeLaboratorSynlab(Prijemce.Icp))
            {
                pm.a.jmeno = Prijemce.Nazev1 + ", " + Prijemce.Jmeno;
            }
            return pm;
        }

        /// <summary>
        /// Copies department code and facility number into the sender block only when they are
        /// non-empty, so empty values never clear what the template already holds.
        /// </summary>
        public void FillDasta3OddelPcz(Dasta.dasta ds3)
        {
            if (!string.IsNullOrEmpty(Odesilatel.KodOddeleni))
                ds3.Is.oddel = Odesilatel.KodOddeleni;
            if (!string.IsNullOrEmpty(Odesilatel.PoradoveCisloZz))
                ds3.Is.CareProviderCode = Odesilatel.PoradoveCisloZz;
        }

        /// <summary>
        /// Fills an existing DASTA 3 object model with header, recipient, sender and patient data.
        /// Any other content of ds3 is kept. Odesilatel must be set.
        /// </summary>
        public void FillDasta3(Dasta.dasta ds3)
        {
            if (ds3 == null)
                throw new ArgumentNullException("ds3");

            // Timestamp of creation in ISO-like form without time zone.
            var dat_vb = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

            ds3.ozn_soub = GetDastaFilename();
            ds3.id_soubor = this.Id.ToString().ToUpper();
            ds3.verze_ds = "03.19.01";
            ds3.verze_nclp = "02.55.01";
            ds3.typ_odesm = "XX";
            ds3.ur = Dasta.dastaUR.Request;
            ds3.bin_priloha = Dasta.dastaBin_priloha.Text;
            ds3.dat_vb = dat_vb;
            ds3.zdroj_is = new Dasta.zdroj_is
            {
                kod_firmy = "E_ZPRAVA",
                kod_prog = "EZPRAVA"
            };

            if (Prijemce != null)
            {
                ds3.pm = GetPm();
            }

            ds3.Is.PracticeId = Odesilatel.Icp;
            ds3.Is.CompanyId = Odesilatel.Ic;
            FillDasta3OddelPcz(ds3);

            ds3.Is.Header = new Dasta.Communication
            {
                typ    = Dasta.asTyp.I_interni,
            };
            string v = GetVnitrni();
            if (v != null)
                ds3.Is.Header.vnitrni = v;

            ds3.Is.Summary = new Dasta.Party
            {
                typ = Dasta.aTyp.O_odesilatel,
                jmeno = Odesilatel.Nazev1 + ", " + Odesilatel.Nazev2 + ", " + Odesilatel.Jmeno,
                adr = Odesilatel.Ulice,
                valrivia = Odesilatel.Valrivia,
                mesto = Odesilatel.Mesto
            };

            // The requester is filled only when the template already contains that block.
            if (ds3.Is.Person.lo != null)
            {
                // icz is built from the first five ICP characters plus "000": an ICP of "12345678"
                // gives "12345000". An ICP shorter than five characters makes Substring throw.
                ds3.Is.Person.Lo.Item = new zadatel
                {
                    icp = Odesilatel.Icp,
                    icz = Odesilatel.Icp.Substring(0, 5) + "000",
                    odb = Odesilatel.OdbKod,
                    jmeno = ds3.Is.Summary.jmeno,
                };
            }

            // A missing birth number becomes an empty string, and the same trimmed value is used
            // for patient id, birth number and Rc.
            var rc = (Rc ?? "").Trim();
            ds3.Is.Person.id_pac = rc;
            ds3.Is.Person.rodcis = rc;
            ds3.Is.Person.jmeno = Jmeno;
            ds3.Is.Person.prijmeni = Prijmeni;
            ds3.Is.Person.Rc = rc;
        }

        /// <summary>
        /// Resolves the internal address for the recipient from the sender's configured list. It
        /// tries an exact recipient ICP match first, then a recipient ICO match, then a catch-all
        /// entry with neither set.
        /// </summary>
        private string GetVnitrni()
        {
            if (Prijemce != null && Odesilatel != null && Odesilatel.IdentifikaceOdesilatele != null)
            {
                var adrese = Odesilatel.IdentifikaceOdesilatele.VnitrniAdresaOdesilatele;
                var o = adrese.FirstOrDefault(o0 => o0.IcpPrijemce == Prijemce.Icp)
                    ?? adrese.FirstOrDefault(o0 => o0.IcoPrijemce == Prijemce.Ic)
                    ?? adrese.FirstOrDefault(o0 => o0.IcoPrijemce == null && o0.IcpPrijemce == null);
                // A matching entry wins even if its value is null; the fixed default is then not
                // used.
                if (o != null)
                    return o.Is_As_Vnitrni;
            }

            // hardwired defaults for laboratories
            if (Prijemce != null && (AccountDirectory.JeNemocniceZnojmo(Prijemce.Icp) || AccountDirectory.JeLaboratorSpadia(Prijemce.Icp)))
                return "999";

            // No configured entry and the recipient is not one of the two recognised recipients
            // above, so no internal address is written.
            return null;
        }

        //
        // Dasta3
        //

        /// <summary>
        /// Returns true if message contains at least one receiver with non-databoxes ID.
        /// </summary>
        public bool CanConvertToDasta3()
        {
            // False for a null or empty recipient list, and also when every recipient is a data
            // box.
            return Prijemci != null && Prijemci.Any(u => !u.JeDatovaSchranka);
        }

        /// <summary>
        /// Převede zprávu do formátu Dasta3. Z toho pak lze spočítat hodnotu atributu "data" v odesílaném SOAP requestu.
        /// </summary>
        public byte[] ToDasta3()
        {
            // Builds the DASTA 3 document by hand as XML, in the order attributes and elements
            // appear below, and returns it encoded as windows-1250. Prijemce and Odesilatel must
            // both be set.
            var dat_vb = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

            var msg_id = Id.ToString().ToUpper();

            var doc = new XmlDocument();
            // The DOCTYPE names "ds031705.dtd"; the custom resolver supplies it when the document
            // is processed.
            doc.XmlResolver = new DastaDTDResolver();
            var dtd = doc.CreateDocumentType("dasta", null, "ds031705.dtd", null);
            doc.AppendChild(dtd);

            XmlElement _dasta3 = (XmlElement)doc.AppendChild(doc.CreateElement("dasta"));
            _dasta3.SetAttribute("ozn_soub", GetDastaFilename());
            _dasta3.SetAttribute("id_soubor", msg_id);
            // These version attributes are written independently of those FillDasta3 uses.
            _dasta3.SetAttribute("verze_ds", "03.17.05");
            _dasta3.SetAttribute("verze_nclp", "02.43.01");
            _dasta3.SetAttribute("typ_odesm", "XX");
            _dasta3.SetAttribute("ur", "R");
            _dasta3.SetAttribute("bin_priloha", "T");
            _dasta3.SetAttribute("dat_vb", dat_vb);

            XmlElement zdroj_is_3 = (XmlElement)_dasta3.AppendChild(doc.CreateElement("zdroj_is"));
            zdroj_is_3.SetAttribute("kod_prog", "EZPRAVA"); // kódové označení aplikace, která posílá zprávu 
            zdroj_is_3.SetAttribute("kod_firmy", "E_ZPRAVA");//PROVIDER=E_ZPRAVA kód firmy, která vyvíjí informační systém RIS4 

            XmlElement pm_3 = (XmlElement)_dasta3.AppendChild(doc.CreateElement("pm"));
            pm_3.SetAttribute("icp", Prijemce.Icp);
            if (!string.IsNullOrEmpty(Prijemce.Ic))
                pm_3.SetAttribute("ico", Prijemce.Ic);
            pm_3.SetAttribute("icz", Prijemce.Icz);
            XmlElement _as = (XmlElement)pm_3.AppendChild(doc.CreateElement("as"));
            _as.SetAttribute("typ", "I");
            // Computed once and reused for both internal address elements below.
            string v =GetVnitrni();
            if (v != null)
                _as.AppendChild(doc.CreateElement("vnitrni")).InnerText = v;
            XmlElement a_3 = (XmlElement)pm_3.AppendChild(doc.CreateElement("a"));
            a_3.SetAttribute("typ", "P");
            a_3.AppendChild(doc.CreateElement("jmeno")).InnerText = Prijemce.Jmeno;
            a_3.AppendChild(doc.CreateElement("adr")).InnerText = Prijemce.Ulice;
            a_3.AppendChild(doc.CreateElement("valrivia")).InnerText = Prijemce.Valrivia;
            a_3.AppendChild(doc.CreateElement("mesto")).InnerText = Prijemce.Mesto;

            // The data guarantor element is only written when the sender has a guarantor id.
            if (!string.IsNullOrEmpty(Odesilatel.IdGarant))
            {
                XmlElement garant_dat_3 = (XmlElement)_dasta3.AppendChild(doc.CreateElement("garant_dat"));
                garant_dat_3.SetAttribute("id_garant", Odesilatel.IdGarant);
                garant_dat_3.SetAttribute("odbornost", Odesilatel.OdbKod);
                garant_dat_3.InnerText = Odesilatel.Jmeno;
            }

            XmlElement is_3 = (XmlElement)_dasta3.AppendChild(doc.CreateElement("is"));
            is_3.SetAttribute("icp", Odesilatel.Icp);
            if (!string.IsNullOrEmpty(Odesilatel.Ic))
                is_3.SetAttribute("ico", Odesilatel.Ic);
            is_3.SetAttribute("icz", Odesilatel.Icz);
            if (!string.IsNullOrEmpty(Odesilatel.KodOddeleni))
                is_3.SetAttribute("oddel", Odesilatel.KodOddeleni);
            if (!string.IsNullOrEmpty(Odesilatel.PoradoveCisloZz))
                is_3.SetAttribute("pcz", Odesilatel.PoradoveCisloZz);

            XmlElement as_is = (XmlElement)is_3.AppendChild(doc.CreateElement("as"));
            as_is.SetAttribute("typ", "I");
            if (v != null)
                as_is.AppendChild(doc.CreateElement("vnitrni")).InnerText = GetVnitrni();

            XmlElement o_is = (XmlElement)is_3.AppendChild(doc.CreateElement("a"));
            o_is.SetAttribute("typ", "O"); // Odesilatel;
            o_is.AppendChild(doc.CreateElement("jmeno")).InnerText = Odesilatel.Jmeno + ", " + Odesilatel.Nazev1 + ", " + Odesilatel.Nazev2;
            o_is.AppendChild(doc.CreateElement("adr")).InnerText = Odesilatel.Ulice;
            o_is.AppendChild(doc.CreateElement("valrivia")).InnerText = Odesilatel.Valrivia;
            o_is.AppendChild(doc.CreateElement("mesto")).InnerText = Odesilatel.Mesto;

            // The patient id comes from the trimmed birth number; null becomes "".
            var rc = (Rc ?? "").Trim();
            XmlElement ip_is = (XmlElement)is_3.AppendChild(doc.CreateElement("ip"));
            ip_is.SetAttribute("id_pac", rc);
            ip_is.AppendChild(doc.CreateElement("rodcis")).InnerText = rc;
            ip_is.AppendChild(doc.CreateElement("jmeno")).InnerText = Jmeno;
            ip_is.AppendChild(doc.CreateElement("prijmeni")).InnerText = Prijmeni;
            XmlElement z_ip = (XmlElement)ip_is.AppendChild(doc.CreateElement("z"));
            // The event date of the record is the creation time, not DatumUdalosti.
            XmlElement z_dat_du = (XmlElement)z_ip.AppendChild(doc.CreateElement("dat_du"));
            z_dat_du.InnerText = dat_vb;
            z_dat_du.SetAttribute("typ", "A");
            if (!string.IsNullOrEmpty(AutorTextu))
                ((XmlElement)z_ip.AppendChild(doc.CreateElement("autor"))).InnerText = this.AutorTextu;
            ((XmlElement)z_ip.AppendChild(doc.CreateElement("nazev"))).InnerText = this.Kategorie;

            ((XmlElement)((XmlElement)z_ip.AppendChild(doc.CreateElement("text"))).AppendChild(doc.CreateElement("ptext"))).InnerText = this.UnformattedText;

            if (PrilohyDasty != null)
            {
                foreach (Priloha p in PrilohyDasty)
                {
                    XmlElement int_pril = (XmlElement)z_ip.AppendChild(doc.CreateElement("int_pril"));
                    int_pril.SetAttribute("nazev", p.Nazev);
                    int_pril.SetAttribute("encode", "Base64");
                    // Only names ending in ".pdf" (case-insensitive) get a content type; other
                    // attachments carry name, encoding and data only.
                    if ((p.Nazev ?? "").ToLower().EndsWith(".pdf"))
                        int_pril.SetAttribute("typ", "text/pdf");
                    int_pril.InnerText = Convert.ToBase64String(p.Data);
                }
            }

            z_ip.SetAttribute("zadost", "D");
            z_ip.SetAttribute("vznik", "J");
            z_ip.SetAttribute("obsah", "NL");
            z_ip.SetAttribute("stav", "K");
            // The plain Guid string (lowercase, with dashes), unlike id_soubor, which is
            // uppercase.
            z_ip.SetAttribute("oznaceni_o", "" + Id);
            z_ip.SetAttribute("dat_ab", dat_vb);

            using (var ms = new MemoryStream())
            {
                // The writer encodes the XML in windows-1250, and the XML declaration names that
                // encoding.
                using (var wr = new XmlTextWriter(ms, Encoding.GetEncoding("windows-1250")))
                {
                    wr.Formatting = Formatting.Indented;
                    doc.Save(wr);
                }
                var data = ms.ToArray();
                // Parses the generated bytes back; a document that DastaReader cannot read throws
                // here instead of being returned. The parsed result is discarded.
                Dasta.DastaReader.ReadBasicInfo(data, "dasta3");

                return data;
            }
        }
        
        public string GetDastaFilename()
        {
            // Yields "RXX_EZPRAVA_" followed by the Id as 32 uppercase hex digits and ".xml", so
            // each message id maps to one file name.
            return "RXX_EZPRAVA_" + this.Id.ToString().ToUpper().Replace("-", "") + ".xml";
        }

        public void PridatPrilohuDasta(byte[] dasta = null)
        {
            // Generates the DASTA 3 document unless one is given. It goes through the duplicate
            // check, so an identical DASTA attachment already present is not added again.
            PridatPrilohu(new Priloha { Data = dasta ?? ToDasta3(), Nazev = GetDastaFilename()});
        }

        //
        // Komprese
        //

        public void Decompress(string pwd = null, int counter = 0)
        {
            // Extracts every ".zip" attachment with the given password. "_zprava.html" becomes the
            // body and other entries become attachments, and each zip is then removed.
            if (counter > 10)
                return;

            foreach (Priloha att in Prilohy.Where(p => (p.Nazev ?? "").ToLower().EndsWith(".zip")).ToArray())
            {
                using (MemoryStream ms = new MemoryStream(att.Data))
                {
                    // Files inside subfolders are added by file name only, and directory entries
                    // are skipped.
                    var zipfile = new ZipFile(ms);
                    zipfile.Password = pwd;

                    foreach (ZipEntry entry in zipfile)
                    {
                        if (!entry.IsDirectory)
                        {
                            using (var os = new MemoryStream())
                            {
                                byte[] buffer = new byte[4096];
                                int count;
                                var input = zipfile.GetInputStream(entry);
                                do
                                {
                                    // Read returns 0 at end of entry; writing that last
                                    // zero-length chunk is harmless.
                                    count = input.Read(buffer, 0, buffer.Length);
                                    os.Write(buffer, 0, count);
                                } while (count > 0);

                                // This entry name is the one Compress writes for the body. Its
                                // UTF-8 text replaces Text instead of becoming an attachment.
                                if (entry.Name == "_zprava.html")
                                    Text = Encoding.UTF8.GetString(os.ToArray());
                                else
                                    PridatPrilohu(os.ToArray(), Path.GetFileName(entry.Name));
                            }
                        }
                    }
                }
                // Removing an item from Prilohy is safe here because the loop iterates a snapshot.
                Prilohy.Remove(att);
            }
            // Imap muze tahat attachementy ve stromu.
            // Rozbalime je.
            if (Prilohy.Any(p => (p.Nazev ?? "").ToLower().EndsWith(".zip")))
                Decompress(pwd, counter++);
            else
                JoinTraceLog();
        }

        /// <summary>
        /// Merges all attachments whose name starts with "trace_" (case-insensitive), sorted by
        /// name, into one "trace.log". Each part is preceded by a line of 30 dashes, its name and
        /// 30 more dashes.
        /// </summary>
        void JoinTraceLog()
        {
            var logs = Prilohy.Where(p => (p.Nazev ?? "").ToLower().StartsWith("trace_")).OrderBy(p => p.Nazev).ToArray();
            if (logs.Any())
            {
                Trace.WriteLine("JoinTraceLog() logs count: " + logs.Count());

                using (var ms = new MemoryStream())
                {
                    foreach (var log in logs)
                    {
                        // Separators use Encoding.Default, while log bytes are copied unchanged,
                        // so the parts keep their own encodings.
                        var buf = System.Text.Encoding.Default.GetBytes("\r\n\r\n" + new string('-', 30) + log.Nazev + new string('-', 30) + "\r\n");
                        ms.Write(buf, 0, buf.Length);
                        ms.Write(log.Data, 0, log.Data.Length);
                        // The merged logs are removed from Prilohy, but their signatures stay in
                        // the duplicate set.
                        Prilohy.Remove(log);
                    }
                    PridatPrilohu(ms.ToArray(), "trace.log");
                }
            }
        }

        /// <summary>
        /// Replaces all attachments, and unless compressOnlyAttachments also the body, with a
        /// single "zprava.zip". The body is replaced by a placeholder, with a PIN note when a
        /// password is given. Decompress reverses this.
        /// </summary>
        public void Compress(string pwd = null, bool compressOnlyAttachments = false)
        {
            // Must run before the body is replaced below, so the cached preview still reflects the
            // real text.
            ComputeNahled();

            // The body is stored as UTF-8 HTML under the name Decompress looks for. It is added
            // directly, bypassing the duplicate check.
            if (!compressOnlyAttachments)
                Prilohy.Add(new Priloha() { Nazev = "_zprava.html", Data = Encoding.UTF8.GetBytes(Html) });

            using (MemoryStream ms = new MemoryStream())
            {
                using (var zipstream = new ZipOutputStream(ms))
                {
                    // A null password produces an unencrypted archive.
                    zipstream.Password = pwd;
                    zipstream.SetLevel(9); // 0: store only to 9: means best compression

                    byte[] buffer = new byte[4096];
                    foreach (var att in Prilohy)
                    {
                        // Entries use Nazev as stored; two attachments with the same name produce
                        // two entries with the same name.
                        var entry = new ZipEntry(att.Nazev);
                        entry.DateTime = DateTime.Now;

                        // Send the file to the zipstream
                        zipstream.PutNextEntry(entry);
                        using (var input = new MemoryStream(att.Data))
                        {
                            int count;
                            do
                            {
                                count = input.Read(buffer, 0, buffer.Length);
                                zipstream.Write(buffer, 0, count);
                            } while (count > 0);
                        }
                    }
                    // Finish/Close arent needed strictly as the using statement does this automatically

                    // Finish is important to ensure trailing information for a Zip file is appended.  Without this
                    // the created file would be invalid.
                    zipstream.Finish();

                    // Close is important to wrap things up and unlock the file.
                    zipstream.Close();
                }

                // All originals, including "_zprava.html", are dropped; the archive below becomes
                // the only attachment.
                Prilohy.Clear();

                if (!compressOnlyAttachments)
                {
                    // The setter converts the placeholder to the current body format (RTF or
                    // HTML).
                    UnformattedText = "Obsah zprávy je v příloze 'zprava.zip'.";
                    if (pwd != null)
                        UnformattedText += " Soubor je chráněn PINem. PIN Vám sdělí pacient, jehož se zpráva týká.";
                }
                // MemoryStream.ToArray still returns the data after the zip stream has closed the
                // underlying memory stream. The archive is added directly, so it is not in the
                // duplicate set.
                Prilohy.Add(new Priloha() { Nazev = "zprava.zip", Data = ms.ToArray() });
            }

            IsCompressed = true;
        }

        public void EnsureRtf()
        {
            // Existing RTF is kept; HTML or plain text is flattened and converted, losing
            // formatting.
            if (!IsRtf)
                this.Text = RtfUtil.TextToRtf(this.UnformattedText);
        }

        /// <summary>
        /// Vyplni hlavicku, prijemce, odesilatele a pacienta v dokumentu Dasta4.
        /// </summary>
        /// <param name="z"></param>
        public void FillDasta4(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta z)
        {
            // Fills the header, recipient, sender and patient data of a DASTA 4 document, like
            // FillDasta3 does for DASTA 3. Content already in z, such as clinical records, is
            // kept. Odesilatel must be set.
            if (z == null)
                throw new ArgumentNullException("z");

            z.ozn_soub = GetDastaFilename();
            z.id_soubor = Id.ToString().ToUpper();
            // Versions come from the DASTA 4 model itself rather than from fixed strings as in the
            // DASTA 3 path.
            z.SetLatestVersions();
            z.typ_odesm = "XX";
            z.ur = "R";
            z.bin_priloha = "T";
            z.dat_vb = DateTime.Now;
            z.zdroj_is = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType
            {
                kod_firmy = "E_ZPRAVA",
                kod_prog = "EZPRAVA",
            };

            // Without a recipient the pm block is left as it was in z.
            if (Prijemce != null)
            {
                z.pm = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pmType
                {
                    icp = Prijemce.Icp,
                    ico = Prijemce.Ic,
                    @as = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType
                    {
                        typ = "I",
                        vnitrni = GetVnitrni()
                    },
                    a = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType
                    {
                        typ = "P",
                        jmeno = Prijemce.Nazev1 + ", " + Prijemce.Nazev2 + ", " + Prijemce.Jmeno,
                        adr = Prijemce.Ulice,
                        Valrivia = Prijemce.Valrivia,
                        mesto = Prijemce.Mesto
                    }
                };
            }

            // Every non-null record container in the document gets the sender as its workplace,
            // replacing any workplace it had.
            foreach (var ku_o in z.Ku_o_all)
            {
                if (ku_o != null)
                {
                    ku_o.z_pracoviste = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType
                    {
                        nazev = Odesilatel.Nazev1 + "; " + Odesilatel.Nazev2,
                        odb = Odesilatel.OdbKod,
                        icp = Odesilatel.Icp
                    };
                }
            }

            z.Is.icp = Odesilatel.Icp;
            z.Is.ico = Odesilatel.Ic;
            if (!string.IsNullOrEmpty(Odesilatel.KodOddeleni))
                z.Is.oddel = Odesilatel.KodOddeleni;
            if (!string.IsNullOrEmpty(Odesilatel.PoradoveCisloZz))
                z.Is.pcz = int.Parse(Odesilatel.PoradoveCisloZz).ToString("000");
            z.Is.@as = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.@as
            {
                typ    = "I",
                vnitrni = GetVnitrni()
            };

            z.Is.a = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a
            {
                typ = "O", // Odesilatel
                jmeno = Odesilatel.Nazev1 + ", " + Odesilatel.Nazev2 + ", " + Odesilatel.Jmeno,
                adr = Odesilatel.Ulice,
                Valrivia = Odesilatel.Valrivia,
                mesto = Odesilatel.Mesto
            };


            var rc = (Rc ?? "").Trim();

            // A missing patient block is created; an existing one keeps its other fields and only
            // identity is overwritten.
            if (z.Ip == null)
                z.Ip = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip();
            z.Ip.id_pac = rc;
            z.Ip.rodcis = rc;
            z.Ip.jmeno = Jmeno;
            z.Ip.prijmeni = Prijmeni;
        }
    }
}
