/*
 * Maps one XML element, with thirteen attributes and a list of VETA child rows, onto a mutable
 * object that raises change notifications. Serialize writes the attributes and then one VETA
 * element per row. Deserialize reads them back from an XmlReaderEx, which collects parse errors,
 * so one bad value does not stop the rest. Validate reports missing values and length breaches
 * into a ValidationContext. GetActions compares two versions and ProcessDocumentAction applies
 * single actions, so together they diff and patch an instance. ToNode builds a display tree. The
 * VETA setter keeps every row's __Parent pointing at its owner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Schema;

namespace Dasta4.Uzis
{
    /// <summary>
    /// The DataContract and Field attributes give the element name that SerializeAsElement writes
    /// and the schema file that every violation from Validate points back to.
    /// </summary>
    [DataContract(Name = "_ciselnikValriviaType", Namespace = "")]
    [Field(NodeUri = "_ciselnikValriviaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class _ciselnikValriviaType : INativeSerializable, IValidatable, IVersioned<_ciselnikValriviaType>, INotifyPropertyChanged, IProcessActions, ITree
    {
        /// <summary>
        /// The empty list is assigned through the VETA property, so its ListChanged handler is
        /// attached at once. A new instance therefore serializes with no rows, but ValidateVETA
        /// reports it as missing until a row is added.
        /// </summary>
        public _ciselnikValriviaType()
        {
            VETA = new BindingList<ciselnikValriviaVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Unlike the default constructor, this one never allocates VETA, even when initDefaults is
        /// true. Callers must assign a list before adding rows.
        /// </summary>
        public _ciselnikValriviaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// This is empty here. Because it is virtual and called from the constructor, an override
        /// runs before any derived constructor body, and it sees VETA already set when reached from
        /// the default constructor.
        /// </summary>
        public virtual void InitDefaults()
        {

        }


        #region INotifyPropertyChanged Members

        /// <summary>
        /// This is the single delegate behind PropertyChanged. The explicit add and remove
        /// accessors only combine into it, so NotifyPropertyChanged can test it for null and call
        /// it directly.
        /// </summary>
        private PropertyChangedEventHandler mPropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged { add { mPropertyChanged += value; } remove { mPropertyChanged -= value; } }

        /// <summary>
        /// Every property setter in this class routes through here, so both event subscribers and
        /// NotifyListener hear of each real change. The setters pass the name explicitly, and
        /// CallerMemberName only fills it in when the argument is left out.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            {
                // An exception from a subscriber is traced and swallowed, so NotifyListener below
                // still runs.
                if (this.mPropertyChanged != null)
                    this.mPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
            // NotifyListener is called whether or not any PropertyChanged subscriber exists, so
            // the listener path does not depend on the event.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Serialization
        /// <summary>
        /// This writes only attributes and child VETA elements into the element that is already
        /// open in xw. The caller opens and closes that element, as SerializeAsElement does.
        /// Attributes must come before the rows, because XmlWriter rejects an attribute once child
        /// content has been written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Date and Time values are turned into text by XmlConvertAtomic first. How a null
            // value comes out is left to XmlConvertAtomic and XmlUtil.WriteAttribute.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            // String values are written as stored. Length limits are not checked here, so an
            // object that fails Validate still serializes.
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", "");
            XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
            XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
            XmlUtil.WriteAttribute(xw, popis, "popis", "");
            XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", "");
            XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
            // A null VETA writes no rows, the same as an empty list. Both give an element without
            // VETA children, which Deserialize reads back as an empty list.
            if (VETA != null)
            {
                foreach (INativeSerializable o in VETA)
                {
                    // Each row writes its own VETA element in the empty namespace. This matches
                    // the CanDeserialize(xr, "VETA", "") test in Deserialize's row loop, so
                    // written rows are found again when read.
                    XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }

        /// <summary>
        /// This wraps Serialize in a start and end element named after the type, in the empty
        /// namespace. It gives the shape that Deserialize(Stream) expects at the root.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ciselnikValriviaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this element's start tag. The object is built with the default
        /// constructor, so InitDefaults runs and VETA starts as an empty list before the parsed
        /// list replaces it.
        /// </summary>
        public static _ciselnikValriviaType Deserialize(XmlReaderEx xr)
        {
            _ciselnikValriviaType o = new _ciselnikValriviaType();
            // Each attribute is optional when read. A missing one leaves the property null or
            // default, and Validate reports it later. Parse failures go through xr.Try with the
            // schema line number, so parsing can go on.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", ""))
                xr.Try(() => { o.uzis_verze = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", ""))
                xr.Try(() => { o.zkratka = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", ""))
                xr.Try(() => { o.u_plati_od = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", ""))
                xr.Try(() => { o.nazev = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", ""))
                xr.Try(() => { o.popis = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", ""))
                xr.Try(() => { o.popis_eng = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", ""))
                xr.Try(() => { o.spravce = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // The attribute reads above leave the reader on an attribute node. IsEmptyElement and
            // Depth only describe the element after returning to it.
            xr.MoveToElement();
            // An empty element such as <x .../> has no children and no separate end tag, so only
            // the else branch runs and the final Read steps past it.
            if (!xr.IsEmptyElement)
            {
                // The element's own depth is kept so the skip loop below can recognise its end
                // tag. Child nodes sit one level deeper.
                int depth = xr.Depth;
                // ObjectParsingStart is called in both branches before any children are read, and
                // ObjectParsingEnd once the reader has left the element. The reader can therefore
                // bracket the object whether or not it has rows.
                xr.ObjectParsingStart(o);
                // This moves from the start tag to the first child node.
                // ciselnikValriviaVetaType.Deserialize is expected to leave the reader on the node
                // after each row.
                xr.Read();
                BindingList<ciselnikValriviaVetaType> _v;
                _v = new BindingList<ciselnikValriviaVetaType>();
                // Rows are read only while the current node is a VETA element in the empty
                // namespace. The first other node ends the loop.
                while (ciselnikValriviaVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    {
                        // Rows keep document order in the list. This is the order ValidateVETA
                        // numbers them in and the order Serialize writes them back.
                        _v.Add(ciselnikValriviaVetaType.Deserialize(xr));
                    }
                }

                // Replacing the list through the setter sets __Parent on every parsed row and
                // hooks ListChanged, so rows added later are parented too. Filling o.VETA in place
                // would skip the parenting of the rows parsed here.
                o.VETA = _v;
                // If the loop stopped on something other than the end tag, such as an unknown
                // child element, the reader skips forward until it comes back to this element's
                // depth. The closing Read below then steps past the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth) { }
            }
            else xr.ObjectParsingStart(o);
            // This leaves the reader just after this element, so the caller sees the next sibling
            // or the parent's end tag.
            xr.Read();
            // ObjectParsingEnd receives the finished object, with VETA already assigned and every
            // row parented.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// This parses a whole document whose root is this element. Both thrown and collected
        /// errors come out of ThrowExceptionsIfAny at the end, so callers see a single point of
        /// failure.
        /// </summary>
        public static _ciselnikValriviaType Deserialize(Stream sr, String path = null)
        {
            _ciselnikValriviaType o = null;
            // The reader is disposed when the using block ends. ThrowExceptionsIfAny runs inside
            // the block, so the reader is released even when that call throws.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                try
                {
                    o = Deserialize(xr);
                    // A document with content after the root element is reported as an error, not
                    // silently truncated.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // This throws when any problem was collected. Otherwise o is returned, and it is
                // null only if Deserialize itself threw.
                xr.ThrowExceptionsIfAny();
            }
            return o;
        }

        public static _ciselnikValriviaType Deserialize(string s)
        {
            // The string is encoded as UTF-8 before parsing. An encoding declaration in the XML
            // that says otherwise does not match these bytes.
            return _ciselnikValriviaType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// The file stays open during the synchronous parse. The using block closes it, including
        /// when parsing throws.
        /// </summary>
        public static _ciselnikValriviaType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                // No path is passed to Deserialize(Stream), so the reader is created with path
                // null here.
                return _ciselnikValriviaType.Deserialize(fs);
            }
        }

        /// <summary>
        /// The file is copied into memory asynchronously and then parsed synchronously. The whole
        /// file is held in memory while this runs.
        /// </summary>
        public static async Task<_ciselnikValriviaType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    // Only the copy is awaited. The inner using closes the file before parsing
                    // starts, so the handle is not held while the XML is processed.
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end. Without rewinding, the parser would
                // see an empty stream.
                ms.Position = 0;
                return _ciselnikValriviaType.Deserialize(ms);
            }
        }

        /// <summary>
        /// A caller's parse loop uses this to test whether the current node starts this element. It
        /// only reads properties and never moves the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The node type check makes sure that end tags or text nodes with a matching name are
            // not taken as a start.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validation
        /// <summary>
        /// When anonymous is true, the path gets a 1-based position from the context counter. For
        /// example, the third ciselnikValrivia validated gives "ciselnikValrivia[3]", and the index argument
        /// passed in is ignored. A derived class passes calledFromDerived so the before and after
        /// hooks run only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before hook receives the path as passed in, before the anonymous branch extends
            // it. ctx.Validate at the end receives the extended path.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // The counter is keyed by the name passed in, so objects validated one after
                // another with the same context get increasing positions.
                index = ctx.GetCountOfElementAndIncrement("ciselnikValrivia");
                // For example, path "root" with a counter result of 0 gives
                // "root/ciselnikValrivia[1]". A null path with the same counter gives
                // "ciselnikValrivia[1]", and a null index leaves the brackets off.
                path = (path == null ? "" : path + "/") + "ciselnikValrivia" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            // VETA is checked first, so row violations are added before the attribute ones. The
            // attributes then follow the same order that Serialize writes them in.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateUzis_verze(ctx, path);
            this.ValidateZkratka(ctx, path);
            this.ValidateU_plati_od(ctx, path);
            this.ValidateNazev(ctx, path);
            this.ValidatePopis(ctx, path);
            this.ValidatePopis_eng(ctx, path);
            this.ValidateSpravce(ctx, path);
            // The context-level check runs after all field checks, so it sees every violation
            // added for this object.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each row validates itself with anonymous false. Rows therefore take the explicit indexed
        /// path built here instead of drawing positions from the context counter.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            // A null list and an empty list are both reported as a missing VETA. The schema needs
            // at least one row.
            if (VETA != null && VETA.Count() > 0)
            {
                int i = 0;
                foreach (IValidatable o in VETA)
                {
                    // Row paths are 1-based, for example ".../VETA[1]", while the index passed to
                    // the row is 0-based.
                    o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/" + "VETA", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 1088
                });
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // Only presence is checked. Any parsed Date is accepted.
            if (dat_gen.HasValue) { }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 123
                });
        }

        /// <summary>
        /// This is the same presence-only check as for dat_gen, applied to the Time value.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (cas_gen.HasValue) { }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 124
                });
        }

        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            // Null is reported as Required. An empty string is reported as MinLength instead, so
            // the two cases give different violations.
            if (ver_nclp != null)
            {
                // The two length checks cannot both fire. For example, "123456789" has 9
                // characters and gives one MaxLength violation, which records the length 9 and the
                // value.
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 125
                });
        }

        /// <summary>
        /// ver_ds follows the same Required, MinLength and MaxLength rules as ver_nclp, with the
        /// same upper limit of 8.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 126
                });
        }

        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // uzivatel is optional, so null adds no violation. Only the length is checked when a
            // value is present.
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
            }
        }

        /// <summary>
        /// cis_klic is optional. Null passes, and a non-null value must have 1 to 50 characters.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
            }
        }

        /// <summary>
        /// uzis_verze is required and must have 1 to 20 characters. For example, a 21-character
        /// value gives one MaxLength violation that carries the actual length 21 and the value.
        /// </summary>
        public void ValidateUzis_verze(ValidationContext ctx, string path = null)
        {
            if (uzis_verze != null)
            {
                if (uzis_verze.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
                if (uzis_verze.Length > 20)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 129
                });
        }

        /// <summary>
        /// zkratka is optional. When present it must have 1 to 8 characters.
        /// </summary>
        public void ValidateZkratka(ValidationContext ctx, string path = null)
        {
            if (zkratka != null)
            {
                if (zkratka.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
                if (zkratka.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
            }
        }

        /// <summary>
        /// A Date.Parse failure inside Deserialize's xr.Try skips the assignment and leaves
        /// u_plati_od null. Such a value is reported here as Required as well as through the
        /// collected parse error.
        /// </summary>
        public void ValidateU_plati_od(ValidationContext ctx, string path = null)
        {
            if (u_plati_od.HasValue) { }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 139
                });
        }

        /// <summary>
        /// nazev is required and must have 1 to 50 characters. Null gives Required, and "" gives
        /// MinLength.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
            if (nazev != null)
            {
                if (nazev.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
                if (nazev.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 144
                });
        }

        /// <summary>
        /// popis is required and may have up to 255 characters. This is the widest limit in the
        /// class, shared only with popis_eng.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
            if (popis != null)
            {
                if (popis.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
                if (popis.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 149
                });
        }

        /// <summary>
        /// popis_eng is optional. When present it must have 1 to 255 characters.
        /// </summary>
        public void ValidatePopis_eng(ValidationContext ctx, string path = null)
        {
            if (popis_eng != null)
            {
                if (popis_eng.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
                if (popis_eng.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
            }
        }

        /// <summary>
        /// spravce is required, with the same 1 to 20 character limits as uzis_verze.
        /// </summary>
        public void ValidateSpravce(ValidationContext ctx, string path = null)
        {
            if (spravce != null)
            {
                if (spravce.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
                if (spravce.Length > 20)
                    ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 159
                });
        }
        #endregion

        #region Properties
        /// <summary>
        /// Block is a plain auto-property. NotMapped keeps it out of database mapping, and
        /// XmlIgnore keeps it out of XmlSerializer.
        /// </summary>
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        public BlockType Block { get; set; }
        /// <summary>
        /// This stays null until the AccessControl getter is first read.
        /// </summary>
        AccessControl _AccessControl;

        [NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        public AccessControl AccessControl
        {
            get
            {
                // The instance is created on first access. Without a lock, two threads could each
                // create one.
                if (_AccessControl == null) { _AccessControl = new AccessControl(); }
                return _AccessControl;
            }
        }
        AccessControl _AccessControlPrev;

        /// <summary>
        /// AccessControlPrev is created lazily in the same way, as a separate instance. Reading one
        /// property never creates the other.
        /// </summary>
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        public AccessControl AccessControlPrev
        {
            get
            {
                if (_AccessControlPrev == null) { _AccessControlPrev = new AccessControl(); }
                return _AccessControlPrev;
            }
        }

        /// <summary>
        /// The path is matched character by character against the attribute names and "VETA". A
        /// path that matches nothing changes nothing, and a null path is treated as empty. Scalar
        /// assignments read action.Value._choice_0 with no null check, so the action must carry a
        /// value of the matching kind.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // The branches test the first characters before the rest, so most paths are ruled in
            // or out after comparing only a few characters.
            string p = action.Path ?? "";
            // Only the exact path "VETA" affects the rows. Longer paths do not match here.
            if (p.Length == 4 && p[0] == 'V' && p[1] == 'E' && p[2] == 'T' && p[3] == 'A')
            {
                // ActionKind values other than insert, update and delete change nothing for VETA.
                if (action.ActionKind == "insert")
                {
                    VETA.AddRange(action.GetValues<ciselnikValriviaVetaType>());
                }
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ciselnikValriviaVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, (x) => { return String.Concat(x.plati_od, " ", x.plati_do); }));
                else if (action.ActionKind == "delete")
                {
                    // A row is found by the same key that GetActions uses: plati_od and plati_do
                    // joined by one space. If two rows share that key, the lookup decides which
                    // one is removed.
                    ciselnikValriviaVetaType o = VETA.GetValue(action.Key, (x) => { return String.Concat(x.plati_od, " ", x.plati_do); });
                    // BindingList.Remove changes nothing and returns false when o is not in the
                    // list. A removal raises ItemDeleted, which the setter's handler passes to
                    // NotifyListener, but the removed row keeps its __Parent.
                    VETA.Remove(o);
                }
            }
            else if (p.Length == 7 && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n')
            {
                // .Value throws when the action carries no date, so an action for dat_gen cannot
                // clear the field to null.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (p.Length >= 1 && p[0] == 'c')
            {
                // Each branch here checks the full length, so "c" alone or a partial name such as
                // "cas" matches neither field and nothing is changed.
                if (p.Length == 7 && p[1] == 'a' && p[2] == 's' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n')
                {
                    // TimeValue.Value throws when the action carries no time, the same rule as for
                    // dat_gen.
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (p.Length == 8 && p[1] == 'i' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c')
                {
                    // String paths take StringValue as it is, so an action can set them to null or
                    // to any length. Length limits are checked only when Validate runs.
                    cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (p.Length >= 4 && p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_')
            {
                // The shared "ver_" prefix is split by length: 8 means ver_nclp and 6 means
                // ver_ds.
                if (p.Length == 8 && p[4] == 'n' && p[5] == 'c' && p[6] == 'l' && p[7] == 'p')
                {
                    ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 6 && p[4] == 'd' && p[5] == 's')
                {
                    ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (p.Length >= 1 && p[0] == 'u')
            {
                // "uzi" is shared by uzivatel and uzis_verze. Their lengths, 8 and 10, then tell
                // them apart.
                if (p.Length >= 3 && p[1] == 'z' && p[2] == 'i')
                {
                    if (p.Length == 8 && p[3] == 'v' && p[4] == 'a' && p[5] == 't' && p[6] == 'e' && p[7] == 'l')
                    {
                        uzivatel = action.Value._choice_0.StringValue;
                    }
                    else if (p.Length == 10 && p[3] == 's' && p[4] == '_' && p[5] == 'v' && p[6] == 'e' && p[7] == 'r' && p[8] == 'z' && p[9] == 'e')
                    {
                        uzis_verze = action.Value._choice_0.StringValue;
                    }
                }
                else if (p.Length == 10 && p[1] == '_' && p[2] == 'p' && p[3] == 'l' && p[4] == 'a' && p[5] == 't' && p[6] == 'i' && p[7] == '_' && p[8] == 'o' && p[9] == 'd')
                {
                    // u_plati_od is also read through DateValue.Value, so the action must carry a
                    // date.
                    u_plati_od = action.Value._choice_0.DateValue.Value;
                }
            }
            else if (p.Length == 7 && p[0] == 'z' && p[1] == 'k' && p[2] == 'r' && p[3] == 'a' && p[4] == 't' && p[5] == 'k' && p[6] == 'a')
            {
                zkratka = action.Value._choice_0.StringValue;
            }
            else if (p.Length == 5 && p[0] == 'n' && p[1] == 'a' && p[2] == 'z' && p[3] == 'e' && p[4] == 'v')
            {
                nazev = action.Value._choice_0.StringValue;
            }
            else if (p.Length >= 5 && p[0] == 'p' && p[1] == 'o' && p[2] == 'p' && p[3] == 'i' && p[4] == 's')
            {
                // popis and popis_eng share a prefix. Length 5 means exactly "popis".
                if (p.Length == 5)
                {
                    popis = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 9 && p[5] == '_' && p[6] == 'e' && p[7] == 'n' && p[8] == 'g')
                {
                    popis_eng = action.Value._choice_0.StringValue;
                }
            }
            else if (p.Length == 7 && p[0] == 's' && p[1] == 'p' && p[2] == 'r' && p[3] == 'a' && p[4] == 'v' && p[5] == 'c' && p[6] == 'e')
            {
                spravce = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// This overload serves callers that use the non-generic interface. A value of another type
        /// throws InvalidCastException at the cast, while null passes through and takes the create
        /// path.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_ciselnikValriviaType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikValriviaType newVersion)
        {
            // Actions are added in a fixed order: row changes first, then the attributes in schema
            // order.
            List<DocumentAction> l = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means "create". The object is compared against a blank instance
            // built without defaults, so the list gets a create action followed by an update for
            // every field that is set.
            if (newVersion == null)
            {
                // The false argument skips InitDefaults and the VETA allocation, so the blank
                // instance has VETA null.
                oldVersion = new _ciselnikValriviaType(false);
                newVersion = this;
                // The create action goes in before the field updates, so a consumer that replays
                // the list in order creates the object before setting its fields.
                UtilIVersioned.AddCreateAction(l, this);
                // For example, with only nazev set and one row, the recursive call compares the
                // blank instance, whose VETA is null, with this one. It adds whatever
                // AddObjectCollectionUpdate derives for VETA and a single nazev update, because
                // null attributes on both sides add nothing.
                l.AddRange(oldVersion.GetActions(ctx, newVersion));
                return l;
            }

            // Rows are matched between versions by "plati_od plati_do". A row whose dates change
            // looks like a delete plus an insert.
            UtilIVersioned.AddObjectCollectionUpdate<ciselnikValriviaVetaType, string>(l, ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x) => { return String.Concat(x.plati_od, " ", x.plati_do); });

            // Nullable and string fields are compared by value. Null against null adds no action.
            if (oldVersion.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(l, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            // Nullable != is lifted from the Date and Time operators. Null against a value always
            // counts as a change, and equal values do not.
            if (oldVersion.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(l, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            // String != compares contents, so equal strings held in different instances add no
            // update.
            if (oldVersion.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(l, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(l, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(l, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(l, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.uzis_verze != newVersion.uzis_verze) UtilIVersioned.AddUpdate(l, "uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
            if (oldVersion.zkratka != newVersion.zkratka) UtilIVersioned.AddUpdate(l, "zkratka", oldVersion.zkratka, newVersion.zkratka);
            if (oldVersion.u_plati_od != newVersion.u_plati_od) UtilIVersioned.AddUpdate(l, "u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
            if (oldVersion.nazev != newVersion.nazev) UtilIVersioned.AddUpdate(l, "nazev", oldVersion.nazev, newVersion.nazev);
            if (oldVersion.popis != newVersion.popis) UtilIVersioned.AddUpdate(l, "popis", oldVersion.popis, newVersion.popis);
            if (oldVersion.popis_eng != newVersion.popis_eng) UtilIVersioned.AddUpdate(l, "popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
            if (oldVersion.spravce != newVersion.spravce) UtilIVersioned.AddUpdate(l, "spravce", oldVersion.spravce, newVersion.spravce);
            return l;
        }
        #endregion
        #region Fields
        /// <summary>
        /// This is the backing list for VETA. Assigning it directly skips the row parenting and the
        /// ListChanged hook that the property setter sets up.
        /// </summary>
        protected BindingList<ciselnikValriviaVetaType> _VETA;

        /// <summary>
        /// MinOccurs 1 matches ValidateVETA, which reports an empty or null list as Required.
        /// MaxOccurs int.MaxValue puts no practical upper bound on the number of rows.
        /// </summary>
        [Field(Label = "VETA", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "_ciselnikValriviaType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name = "VETA")]
        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        public BindingList<ciselnikValriviaVetaType> VETA
        {
            get { return this._VETA; }
            set
            {
                // Setting the same list again does nothing. This avoids attaching a second
                // ListChanged handler to it.
                if (value != this._VETA)
                {
                    this._VETA = value;
                    // A null list is stored with no handler attached. Assigning a real list later
                    // hooks it at that point.
                    if (value != null)
                    {
                        // Rows already in the list are parented before the handler is attached,
                        // because the handler only sees rows added afterwards.
                        foreach (ciselnikValriviaVetaType o in value) { o.__Parent = this; }
                        // The handler is attached to each new list and never detached, so a list
                        // swapped out later still holds a reference to this object.
                        VETA.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            // Only added items get parented. Items that are replaced keep their
                            // old __Parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            // List changes go only to the listener. PropertyChanged subscribers
                            // are notified only when the whole list is replaced.
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // This also fires when the list is set to null, so listeners learn when the
                    // rows are cleared.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        /// <summary>
        /// The date and time fields are nullable, so a missing attribute can be told apart from a
        /// real value. Validate treats null as missing.
        /// </summary>
        protected Nullable<Date> _dat_gen;

        /// <summary>
        /// The Required and Optional flags in the Field attribute mirror the rule in
        /// ValidateDat_gen. Changing only one of them makes the metadata and the validation
        /// disagree.
        /// </summary>
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name = "dat_gen")]
        public Nullable<Date> dat_gen
        {
            get { return this._dat_gen; }
            set
            {
                // Nullable values compare by value, so reassigning an equal date raises no
                // notification.
                if (value != this._dat_gen)
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        protected Nullable<Time> _cas_gen;

        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name = "cas_gen")]
        public Nullable<Time> cas_gen
        {
            get { return this._cas_gen; }
            set
            {
                if (value != this._cas_gen)
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        protected string _ver_nclp;

        /// <summary>
        /// The Field and MaxLength annotations repeat the limits that ValidateVer_nclp enforces in
        /// code. Validate does not read these attributes, so a limit must be changed in both
        /// places.
        /// </summary>
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_nclp
        {
            get { return this._ver_nclp; }
            set
            {
                if (value != this._ver_nclp)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        protected string _ver_ds;

        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("ver_ds")]
        [DataMember(Name = "ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_ds
        {
            get { return this._ver_ds; }
            set
            {
                if (value != this._ver_ds)
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        protected string _uzivatel;

        /// <summary>
        /// Optional is true here, which matches ValidateUzivatel accepting null without a
        /// violation.
        /// </summary>
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikValriviaType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("uzivatel")]
        [DataMember(Name = "uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string uzivatel
        {
            get { return this._uzivatel; }
            set
            {
                if (value != this._uzivatel)
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        protected string _cis_klic;

        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikValriviaType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("cis_klic")]
        [DataMember(Name = "cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string cis_klic
        {
            get { return this._cis_klic; }
            set
            {
                if (value != this._cis_klic)
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        protected string _uzis_verze;

        [Field(Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:uzis_verze", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("uzis_verze")]
        [DataMember(Name = "uzis_verze")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string uzis_verze
        {
            get { return this._uzis_verze; }
            set
            {
                if (value != this._uzis_verze)
                {
                    this._uzis_verze = value;
                    this.NotifyPropertyChanged("uzis_verze");
                }
            }
        }
        protected string _zkratka;

        [Field(Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "_ciselnikValriviaType:zkratka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("zkratka")]
        [DataMember(Name = "zkratka")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string zkratka
        {
            get { return this._zkratka; }
            set
            {
                if (value != this._zkratka)
                {
                    this._zkratka = value;
                    this.NotifyPropertyChanged("zkratka");
                }
            }
        }
        protected Nullable<Date> _u_plati_od;

        /// <summary>
        /// Like dat_gen and cas_gen, this property has no XmlAttribute annotation. Serialize and
        /// Deserialize handle it by its attribute name directly.
        /// </summary>
        [Field(Label = "u_plati_od", Description = "první den čtvrtletí", Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:u_plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name = "u_plati_od")]
        public Nullable<Date> u_plati_od
        {
            get { return this._u_plati_od; }
            set
            {
                if (value != this._u_plati_od)
                {
                    this._u_plati_od = value;
                    this.NotifyPropertyChanged("u_plati_od");
                }
            }
        }
        protected string _nazev;

        [Field(Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("nazev")]
        [DataMember(Name = "nazev")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string nazev
        {
            get { return this._nazev; }
            set
            {
                if (value != this._nazev)
                {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        protected string _popis;

        [Field(Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("popis")]
        [DataMember(Name = "popis")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string popis
        {
            get { return this._popis; }
            set
            {
                if (value != this._popis)
                {
                    this._popis = value;
                    this.NotifyPropertyChanged("popis");
                }
            }
        }
        protected string _popis_eng;

        [Field(Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "_ciselnikValriviaType:popis_eng", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("popis_eng")]
        [DataMember(Name = "popis_eng")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string popis_eng
        {
            get { return this._popis_eng; }
            set
            {
                if (value != this._popis_eng)
                {
                    this._popis_eng = value;
                    this.NotifyPropertyChanged("popis_eng");
                }
            }
        }
        protected string _spravce;

        [Field(Label = "spravce", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:spravce", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute("spravce")]
        [DataMember(Name = "spravce")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string spravce
        {
            get { return this._spravce; }
            set
            {
                if (value != this._spravce)
                {
                    this._spravce = value;
                    this.NotifyPropertyChanged("spravce");
                }
            }
        }
        /// <summary>
        /// This class never assigns its own __Parent. It only sets the __Parent of its rows, which
        /// then point at this instance.
        /// </summary>
        object ___Parent;

        /// <summary>
        /// DataMember lists the parent for data contract serialization, while NotMapped and
        /// XmlIgnore leave it out of database mapping and XmlSerializer.
        /// </summary>
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "_ciselnikValriviaType:__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent { get { return this.___Parent; } set { this.___Parent = value; } }
        #endregion

        public override string ToString()
        {
            // Null strings become "" so the filter below drops them. For example, with only nazev
            // "PSČ" and spravce "X" set, the result is "PSČ, X".
            string[] extract = new String[] {
VETA == null ? "" : VETA.Select((o) => { return String.Concat(o); }).Join(", "),
String.Concat(dat_gen),
String.Concat(cas_gen),
ver_nclp == null ? "" : ver_nclp,
ver_ds == null ? "" : ver_ds,
uzivatel == null ? "" : uzivatel,
cis_klic == null ? "" : cis_klic,
uzis_verze == null ? "" : uzis_verze,
zkratka == null ? "" : zkratka,
String.Concat(u_plati_od),
nazev == null ? "" : nazev,
popis == null ? "" : popis,
popis_eng == null ? "" : popis_eng,
spravce == null ? "" : spravce
};
            // Empty parts are dropped, so no doubled ", " separators appear for missing fields.
            return (from o in extract where (o != "") select o).Join(", ");
        }

        /// <summary>
        /// This builds one child node per attribute and then one per row. Each row fills its own
        /// node through its ToNode with the same ctx. A new MappingContextBase is created only when
        /// ctx is null, so a top-level call needs no context, while rows share the caller's one.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            // A node that is passed in is filled as it is and keeps its Name. The row loop below
            // relies on this to give each row a node already labelled VETA.
            if (_n == null)
                _n = new Node()
                {
                    Name = "_ciselnikValriviaType"
                };

            Node existingType;
            // When this object is already mapped in ctx, the children of the existing node are
            // copied and recursion stops. This guards against cycles and repeated subtrees.
            if (ctx.TryGetNode(this, out existingType))
            {
                _n.AddChildrenFromTypeNode(existingType);
                return _n;
            }
            else
                ctx.AddNode(this, _n);
            // AddNode ran before any child is built, so a row that leads back to this object
            // during recursion finds it already mapped. Value holds display text and ValueObj the
            // typed value, and a null date gives "" through String.Concat.
            _n.Add(new Node()
            {
                Name = "dat_gen",
                Label = "dat_gen",
                Value = String.Concat(dat_gen),
                ValueObj = this.dat_gen,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node()
            {
                Name = "cas_gen",
                Label = "cas_gen",
                Value = String.Concat(cas_gen),
                ValueObj = this.cas_gen,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node()
            {
                Name = "ver_nclp",
                Label = "ver_nclp",
                Value = ver_nclp == null ? "" : ver_nclp,
                ValueObj = this.ver_nclp,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node()
            {
                Name = "ver_ds",
                Label = "ver_ds",
                Value = ver_ds == null ? "" : ver_ds,
                ValueObj = this.ver_ds,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // Optional attributes get a node only when set. Required ones always get one, with ""
            // when missing.
            if (this.uzivatel != null)
                _n.Add(new Node()
                {
                    Name = "uzivatel",
                    Label = "uzivatel",
                    Value = uzivatel == null ? "" : uzivatel,
                    ValueObj = this.uzivatel,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            if (this.cis_klic != null)
                _n.Add(new Node()
                {
                    Name = "cis_klic",
                    Label = "cis_klic",
                    Value = cis_klic == null ? "" : cis_klic,
                    ValueObj = this.cis_klic,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            _n.Add(new Node()
            {
                Name = "uzis_verze",
                Label = "uzis_verze",
                Description = "rokcilovectvrtleti 201520",
                Value = uzis_verze == null ? "" : uzis_verze,
                ValueObj = this.uzis_verze,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            if (this.zkratka != null)
                _n.Add(new Node()
                {
                    Name = "zkratka",
                    Label = "zkratka",
                    Description = "Původní název číselníku do 8 znaků",
                    Value = zkratka == null ? "" : zkratka,
                    ValueObj = this.zkratka,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            _n.Add(new Node()
            {
                Name = "u_plati_od",
                Label = "u_plati_od",
                Description = "první den čtvrtletí",
                Value = String.Concat(u_plati_od),
                ValueObj = this.u_plati_od,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node()
            {
                Name = "nazev",
                Label = "nazev",
                Description = "Název číselníku v JTP",
                Value = nazev == null ? "" : nazev,
                ValueObj = this.nazev,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node()
            {
                Name = "popis",
                Label = "popis",
                Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení",
                Value = popis == null ? "" : popis,
                ValueObj = this.popis,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            if (this.popis_eng != null)
                _n.Add(new Node()
                {
                    Name = "popis_eng",
                    Label = "popis_eng",
                    Description = "Volitelně popis v angličtině",
                    Value = popis_eng == null ? "" : popis_eng,
                    ValueObj = this.popis_eng,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            _n.Add(new Node()
            {
                Name = "spravce",
                Label = "spravce",
                Value = spravce == null ? "" : spravce,
                ValueObj = this.spravce,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // Row nodes are added after every attribute node, and a null VETA adds none.
            if (this.VETA != null)
            {
                int i = 0;
                // i counts only rows that implement ITree, so the indexes stay consecutive when
                // rows are skipped.
                foreach (var o in VETA.OfType<ITree>())
                {
                    // Row nodes carry 0-based indexes. Rows that do not implement ITree are
                    // skipped.
                    _n.Add(o.ToNode(new Node()
                    {
                        Name = "VETA",
                        Label = "VETA",
                        ValueObj = o,
                        Index = i,
                        MinOccurs = 1,
                        MaxOccurs = Int32.MaxValue
                    }, ctx));
                    i++;
                }
            }
            // ValueObj is set here for both a new node and a passed-in one. In the early-return
            // branch above it is not set.
            _n.ValueObj = this;
            return _n;
        }
    }
}
