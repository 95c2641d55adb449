/*
 * Maps one XML element type, with thirteen attributes and a repeated VETA child element, to a
 * bindable object, and moves it between XML, validation, change actions and a display tree.
 * Deserialize reads the attributes first and then collects consecutive VETA children. The stream
 * overloads gather every parse error and hand them to the reader to throw together. Serialize
 * writes the same attributes and children back, without an enclosing tag. Validate walks VETA and
 * then each attribute, adding violations to a shared context. GetActions diffs two instances into
 * document actions keyed by field name, and ProcessDocumentAction applies such an action back onto
 * an instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using System.IO;
using System.Xml;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Uzis
{
    /// <summary>
    /// The Field and DataContract attributes tie the class to its schema node name. The empty
    /// namespace here matches the empty namespace that every read and write in this class uses.
    /// </summary>
    [Field(NodeUri = "_ciselnikBodyIntType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    [DataContract(Name = "_ciselnikBodyIntType", Namespace = "")]
    public class _ciselnikBodyIntType : INativeSerializable, IValidatable, IVersioned<_ciselnikBodyIntType>, INotifyPropertyChanged, IProcessActions, ITree
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors replace it atomically and
        /// NotifyPropertyChanged reads it, so subscribers added from different threads are not
        /// lost.
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;

        /// <summary>
        /// Starts with an empty VETA list, so a newly created object, or one read from a
        /// self-closing element, has a non-null collection. Going through the setter also links
        /// parents and hooks list tracking.
        /// </summary>
        public _ciselnikBodyIntType()
        {
            VETA = new BindingList<ciselnikBodyIntVetaType>(); InitDefaults();
        }
        /// <summary>
        /// With this overload VETA stays null and defaults run only when asked for. GetActions uses
        /// it with false to get a blank baseline whose every field is null.
        /// </summary>
        public _ciselnikBodyIntType(bool initDefaults) { if (initDefaults) InitDefaults(); }
        /// <summary>
        /// Empty hook for subclasses to set default values. The parameterless constructor always
        /// calls it; the other calls it only when initDefaults is true.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Custom accessors instead of a field-like event, so the backing delegate can be updated
        /// without a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                // Compare-and-swap loop: combine the handler into a snapshot, then publish it only
                // if no other thread changed the field in between, otherwise retry with the newer
                // delegate. For example, two threads adding A and B at once both read null. One
                // wins with A; the other gets A back from CompareExchange, loops, and publishes
                // A+B.
                PropertyChangedEventHandler __PropertyChanged1 = this.__PropertyChanged;
                do
                {
                    handler2 = __PropertyChanged1;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    __PropertyChanged1 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, handler3, handler2);
                }
                while (__PropertyChanged1 != handler2);
            }
            // Mirror of add: removes the handler from a snapshot and retries until the swap
            // succeeds, so concurrent removals and additions are all kept.
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler __PropertyChanged1 = this.__PropertyChanged;
                do
                {
                    handler2 = __PropertyChanged1;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    __PropertyChanged1 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, handler3, handler2);
                }
                while (__PropertyChanged1 != handler2);

            }
        }
        /// <summary>
        /// Raises PropertyChanged for one property. CallerMemberName would fill in the name when
        /// called from a property without an argument; the setters here pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Exceptions from handlers are written to trace output and swallowed, so a failing
            // subscriber does not interrupt a property assignment.
            try
            {
                if (__PropertyChanged != null)
                    __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs after the handlers whether or not they threw, forwarding the same change to
            // NotifyListener.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        /// <summary>
        /// Writes only attributes and child elements onto the element the writer is currently
        /// inside, so the caller must have opened that element, as SerializeAsElement does. The
        /// attribute order is the same schema order that Deserialize and Validate use.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.uzis_verze, "uzis_verze", "");
            XmlUtil.WriteAttribute(xw, this.zkratka, "zkratka", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
            XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
            XmlUtil.WriteAttribute(xw, this.popis, "popis", "");
            XmlUtil.WriteAttribute(xw, this.popis_eng, "popis_eng", "");
            XmlUtil.WriteAttribute(xw, this.spravce, "spravce", "");

            // A null list writes no VETA elements; otherwise each item writes itself as a VETA
            // element, in list order.
            if (this.VETA != null)
                foreach (var x in this.VETA)
                    XmlUtil.WriteSerializableElement(xw, x, "VETA", "");
        }

        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, for writing this object
        /// as a standalone element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ciselnikBodyIntType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads one element, starting on its start tag, and leaves the reader on the node after
        /// its end tag. Attributes are read by name, then the reader returns to the element to
        /// collect children. Each attribute parse runs inside xr.Try together with a schema
        /// location, so the reader can report a failure against that location.
        /// </summary>
        public static _ciselnikBodyIntType Deserialize(XmlReaderEx xr)
        {
            var o = new _ciselnikBodyIntType();
            // A missing attribute leaves its property null. dat_gen and u_plati_od go through
            // Date.Parse and cas_gen through Time.Parse; the rest are taken as raw strings.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // Reading attributes leaves the reader on an attribute node. This returns it to the
            // element, so IsEmptyElement and Read act on the element itself.
            xr.MoveToElement();


            // A self-closing element has no children to read, so VETA keeps the empty list from
            // the constructor.
            if (!xr.IsEmptyElement)
            {
                // Depth of this element, used below to find its matching end tag when unrecognised
                // content has to be skipped.
                var parenttag = xr.Depth;
                xr.ObjectParsingStart(o);

                // Moves from the start tag onto the first child node.
                xr.Read();

                {
                    // VETA items are consumed only while the current node is a VETA start element
                    // in the empty namespace. The first other node ends the collection, so VETA
                    // elements must come first and be contiguous. A fresh list is assigned at the
                    // end, so the setter links every item's parent in one pass.
                    var lo_VETA = new BindingList<ciselnikBodyIntVetaType>();
                    while (ciselnikBodyIntVetaType.CanDeserialize(xr, "VETA", ""))
                        lo_VETA.Add(ciselnikBodyIntVetaType.Deserialize(xr));
                    o.VETA = lo_VETA;
                }

                // If anything other than this element's end tag remains, nodes are skipped until
                // the reader is back at the element's own depth, which is its end tag. For
                // example, in <x><VETA/><other/></x> collection stops at other and the loop skips
                // to </x>.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != parenttag) ;
            }
            else
                xr.ObjectParsingStart(o);


            // Steps past the end tag, or past the self-closing element, so the caller sees the
            // next sibling.
            xr.Read();

            // Paired with ObjectParsingStart; both branches above call it once before this.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Entry point for a whole document: parses the root, then treats content left after it as
        /// an error. Errors that are thrown and errors that are recorded both end up in the
        /// reader's exception list, and ThrowExceptionsIfAny is called once for all of them before
        /// the object is returned.
        /// </summary>
        public static _ciselnikBodyIntType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _ciselnikBodyIntType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Not reaching end of input after the root means extra nodes followed it. This
                    // is recorded rather than thrown, so it joins any other collected errors.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

                }
                catch (Exception ex)
                {
                    // A thrown exception is added to the same list instead of propagating
                    // directly.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Parses XML text by encoding it as UTF-8 bytes and reusing the stream overload; no path
        /// is passed.
        /// </summary>
        public static _ciselnikBodyIntType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Opens the file and parses it synchronously. The stream is disposed when parsing returns
        /// or throws.
        /// </summary>
        public static _ciselnikBodyIntType DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
                return Deserialize(sr, null);
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, then parsed
        /// synchronously from the start of that buffer.
        /// </summary>
        public static async Task<_ciselnikBodyIntType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end; without rewinding, the parser would
                // see no input.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        /// <summary>
        /// True only when the reader is on a start element with both the given local name and
        /// namespace. An end tag or text node with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #region IValidatable Members

        /// <summary>
        /// Each check adds violations to ctx rather than throwing. The before and after hooks are
        /// skipped when a derived type's Validate calls in, so they fire once per object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Anonymous means the caller did not supply this object's path segment, so one is
            // built from a per-name counter. With path null and counter 0 the result is
            // ciselnikBodyInt[1]; with path root and counter 2 it is root/ciselnikBodyInt[3]. A
            // null counter value gives no index suffix.
            if (anonymous) 
            {
                index = ctx.GetCountOfElementAndIncrement("ciselnikBodyInt");
                path = path == null ? "" : path + "/";
                path += "ciselnikBodyInt" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Children first, then attributes in schema order, all with the same path. This order
            // sets the order in which violations appear in ctx.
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
            // Final context callback after all field checks, skipped for the same reason as
            // OnBeforeValidate.
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// VETA must hold at least one item. Each item is validated non-anonymously with a 1-based
        /// path segment and its 0-based index, so the third item under path p is checked as
        /// p/VETA[3] with index 2.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) 
        {
            // A null or empty list gives one Required violation at path plus /VETA. With a null
            // path that is just /VETA, whereas item paths treat a null path as empty.
            if (VETA != null && VETA.Count()>0) { int i = 0;
                foreach (var x in VETA)
                    ((IValidatable)x).Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false,i++);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/VETA","Required"){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1032 });
        }

        /// <summary>
        /// Date and time attributes are only checked for presence; no range or format rule is
        /// applied to them here.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null) 
        {
            if (this.dat_gen != null)
            {
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 }); }
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null) 
        {
            if (this.cas_gen != null)
            {
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 }); }
        }

        /// <summary>
        /// Required string attributes follow one pattern: null gives Required, otherwise the length
        /// must be within bounds, here 1 to 8. An empty string fails MinLength and a nine-character
        /// value fails MaxLength. Each violation carries the limit, the actual length and the
        /// value.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) 
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
                if (this.ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation( path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 }); }
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null) 
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
                if (this.ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation( path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 }); }
        }

        /// <summary>
        /// Optional attributes have no else branch: null passes, and only a present value is held
        /// to 1 to 50 characters.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) 
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation( path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
            }
        }

        /// <summary>
        /// Optional like uzivatel, with the same 1 to 50 character bound.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) 
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation( path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
            }
        }

        /// <summary>
        /// Required, 1 to 20 characters.
        /// </summary>
        public void ValidateUzis_verze(ValidationContext ctx, string path = null) 
        {
            if (this.uzis_verze != null)
            {
                if (this.uzis_verze.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@uzis_verze]", "MinLength", "1", this.uzis_verze.Length, this.uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
                if (this.uzis_verze.Length > 20)
                    ctx.AddViolation(new SchemaViolation( path + "[@uzis_verze]", "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@uzis_verze]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 }); }
        }

        /// <summary>
        /// Optional, 1 to 8 characters.
        /// </summary>
        public void ValidateZkratka(ValidationContext ctx, string path = null) 
        {
            if (this.zkratka != null)
            {
                if (this.zkratka.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@zkratka]", "MinLength", "1", this.zkratka.Length, this.zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
                if (zkratka.Length > 8)
                    ctx.AddViolation(new SchemaViolation( path + "[@zkratka]", "MaxLength", "8", this.zkratka.Length, this.zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
            }
        }

        /// <summary>
        /// Presence only, like dat_gen.
        /// </summary>
        public void ValidateU_plati_od(ValidationContext ctx, string path = null) 
        {
            if (this.u_plati_od != null)
            {
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@u_plati_od]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 }); }
        }

        /// <summary>
        /// Required, 1 to 50 characters.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null) 
        {
            if (this.nazev != null)
            {
                if (this.nazev.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
                if (nazev.Length > 50)
                    ctx.AddViolation(new SchemaViolation( path + "[@nazev]", "MaxLength", "50", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@nazev]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 }); }
        }

        /// <summary>
        /// Required, 1 to 255 characters; popis_eng below has the same bounds but is optional.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path = null) 
        {
            if (this.popis != null)
            {
                if (this.popis.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
                if (popis.Length > 255)
                    ctx.AddViolation(new SchemaViolation( path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@popis]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 }); }
        }

        public void ValidatePopis_eng(ValidationContext ctx, string path = null) 
        {
            if (this.popis_eng != null)
            {
                if (this.popis_eng.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@popis_eng]", "MinLength", "1", this.popis_eng.Length, this.popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
                if (popis_eng.Length > 255)
                    ctx.AddViolation(new SchemaViolation( path + "[@popis_eng]", "MaxLength", "255", this.popis_eng.Length, this.popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
            }
        }

        /// <summary>
        /// Required, 1 to 20 characters; the last check that Validate runs.
        /// </summary>
        public void ValidateSpravce(ValidationContext ctx, string path = null) 
        {
            if (this.spravce != null)
            {
                if (this.spravce.Length < 1)
                    ctx.AddViolation(new SchemaViolation( path + "[@spravce]", "MinLength", "1", this.spravce.Length, this.spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
                if (this.spravce.Length > 20)
                    ctx.AddViolation(new SchemaViolation( path + "[@spravce]", "MaxLength", "20", this.spravce.Length, this.spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
            }
            else { ctx.AddViolation(new SchemaViolation( path + "[@spravce]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 }); }
        }
        #endregion

        /// <summary>
        /// Runtime-only metadata: excluded from XML serialization and database mapping, and not
        /// written by Serialize.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created lazily on first read. The getter stores what it creates, so later reads return
        /// the same instance and callers never see null.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl 
        { get { return _AccessControl = _AccessControl ?? new AccessControl(); }}

        /// <summary>
        /// Same lazy pattern as AccessControl, kept as a separate instance.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped] public AccessControl AccessControlPrev
        { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

        /// <summary>
        /// Applies one document action by its Path, which is the field name GetActions writes. The
        /// prefix checks only narrow which exact names are compared; a path matching none of them
        /// is ignored without error. Scalar fields take their value from the action's first choice:
        /// DateValue or TimeValue for date and time fields, StringValue for text.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as empty, which matches no field.
            var path = action.Path ?? "";
                     if (path == "VETA")
            { 
                    // insert appends all carried items, update finds the existing item by key and
                    // applies the child changes to it, and delete finds the item and removes it.
                    // Keys are kod, plati_od and plati_do joined by single spaces, the shape
                    // GetActions uses, so a key built any other way finds nothing. Any other
                    // action kind does nothing.
                    if (action.ActionKind == "insert")
                        VETA.AddRange(action.GetValues<ciselnikBodyIntVetaType>());
 
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<ciselnikBodyIntVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
            else if (action.ActionKind == "delete")
                {
                    var item = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
                    VETA.Remove(item);
                }
            }
            else if (path == "dat_gen") 
            {
                // Date and time fields read .Value, so the action must carry a date or time value
                // here or the nullable access throws.
                dat_gen = action.Value.@_choice_0.DateValue.Value;
            }
            else if (path.StartsWith("c")) { 
                    // Under the c prefix only cas_gen and cis_klic are recognised.
                    if (path == "cas_gen") 
            {
                cas_gen = action.Value.@_choice_0.TimeValue.Value;
            } else 
                     if (path == "cis_klic") 
            {
                cis_klic = action.Value.@_choice_0.StringValue;
            } 
            } else 
                if (path.StartsWith("ver_")) { 
                    if (path == "ver_nclp") 
            {
                ver_nclp = action.Value.@_choice_0.StringValue;
            } else  
                     if (path == "ver_ds") 
            {
                ver_ds = action.Value.@_choice_0.StringValue;
            } 
            } else 
                if (path.StartsWith("u")) { 
                    // Paths starting with u split further: uzi covers uzivatel and uzis_verze, and
                    // any other u path can only match u_plati_od.
                    if (path.StartsWith("uzi")) { 
                    if (path == "uzivatel") 
            {
                uzivatel = action.Value.@_choice_0.StringValue;
            } else  
                     if (path == "uzis_verze") 
            {
                uzis_verze = action.Value.@_choice_0.StringValue;
            } 
            } else  
                     if (path == "u_plati_od") 
            {
                u_plati_od = action.Value.@_choice_0.DateValue.Value;
            } 
            } else 
                     if (path == "zkratka") 
            {
                zkratka = action.Value.@_choice_0.StringValue;
            } else 
                     if (path == "nazev") 
            {
                nazev = action.Value.@_choice_0.StringValue;
            } else 
                if (path.StartsWith("pop")) { 
                    if (path == "popis") 
            {
                popis = action.Value.@_choice_0.StringValue;
            } else  
                     if (path == "popis_eng") 
            {
                popis_eng = action.Value.@_choice_0.StringValue;
            } 
            } else 
                     if (path == "spravce") 
            {
                spravce = action.Value.@_choice_0.StringValue;
            } 
        }

        /// <summary>
        /// Untyped entry point for the versioning interface. The cast throws for an object of
        /// another type, while null passes through and leads to the create branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_ciselnikBodyIntType) newVersion); }
        /// <summary>
        /// Returns the actions that turn this instance into newVersion: a keyed collection diff for
        /// VETA, then one update per scalar field that differs, in schema order. Fields that are
        /// equal in both produce nothing.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikBodyIntType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new. A create action is emitted, then this
            // object is diffed against a blank instance, so every set field becomes an update.
            // With only nazev and spravce set, the result is create, whatever the VETA diff
            // against a null list yields, then updates for nazev and spravce.
            if (newVersion == null)
            { 
                // Built with false, so VETA is null and no defaults run; the baseline differs from
                // this object in every field that is set.
                oldVersion = new _ciselnikBodyIntType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            
            // VETA items are matched by kod, plati_od and plati_do joined by spaces.
            // ProcessDocumentAction must build the same key to find them again.
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
            // String fields compare by value, and a field that is null on both sides produces no
            // action.
            if (oldVersion.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.uzis_verze != newVersion.uzis_verze) UtilIVersioned.AddUpdate(actions, "uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
            if (oldVersion.zkratka != newVersion.zkratka) UtilIVersioned.AddUpdate(actions, "zkratka", oldVersion.zkratka, newVersion.zkratka);
            if (oldVersion.u_plati_od != newVersion.u_plati_od) UtilIVersioned.AddUpdate(actions, "u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
            if (oldVersion.nazev != newVersion.nazev) UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
            if (oldVersion.popis != newVersion.popis) UtilIVersioned.AddUpdate(actions, "popis", oldVersion.popis, newVersion.popis);
            if (oldVersion.popis_eng != newVersion.popis_eng) UtilIVersioned.AddUpdate(actions, "popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
            if (oldVersion.spravce != newVersion.spravce) UtilIVersioned.AddUpdate(actions, "spravce", oldVersion.spravce, newVersion.spravce);
            return actions;
        }
 

           #region Properties

        /// <summary>
        /// Backing list for VETA. Replace it only through the setter, so parent links and list
        /// tracking are set up.
        /// </summary>
        protected BindingList<ciselnikBodyIntVetaType> _VETA;
        [XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:VETA", Label = "VETA", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false)]
        public BindingList<ciselnikBodyIntVetaType> VETA
        {
            get
            {
                return _VETA;
            }
            set
            {
                // Assigning the same list instance does nothing, so no second ListChanged
                // subscription is added.
                if (value != _VETA)
                {
                    _VETA = value;
                    if (value != null)
                    {
                        // Each item already in the list gets this object as its parent; items
                        // added later are linked by the handler below.
                        foreach (var item in value) { item.__Parent = this; }
                        _VETA.ListChanged += (sender, e) =>
                        {
                            // Only ItemAdded links a parent. Every list change, of any kind, is
                            // forwarded to NotifyListener, but changes inside the list do not
                            // raise PropertyChanged.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised when the list is set to null as well as when a new list is set.
                    NotifyPropertyChanged("VETA");
                }
            }
        }

         /// <summary>
         /// Nullable, so a missing attribute stays distinct from a real date; Validate reports null
         /// as Required.
         /// </summary>
         protected Date? _dat_gen;
        [DataMember(Name = "dat_gen")]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:dat_gen", Label = "dat_gen", Required = true , Optional = false)]
        public Date? dat_gen
        {
            get
            {
                return _dat_gen;
            }
            set
            {
                // All setters share one rule: they notify only when the new value differs, so
                // re-assigning the current value raises nothing.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }


         protected Time? _cas_gen;
        [DataMember(Name = "cas_gen")]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:cas_gen", Label = "cas_gen", Required = true , Optional = false)]
        public Time? cas_gen
        {
            get
            {
                return _cas_gen;
            }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }


        /// <summary>
        /// MaxLength on the property mirrors the upper bound ValidateVer_nclp checks. The lower
        /// bound of 1 appears only in the Field attribute and in the validator.
        /// </summary>
        protected string _ver_nclp;
        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        [MaxLength(8)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:ver_nclp", Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true , Optional = false)]
        public string ver_nclp
        {
            get
            {
                return _ver_nclp;
            }
            set
            {
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }


        protected string _ver_ds;
        [XmlAttribute(AttributeName = "ver_ds")]
        [DataMember(Name = "ver_ds")]
        [MaxLength(8)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:ver_ds", Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true , Optional = false)]
        public string ver_ds
        {
            get
            {
                return _ver_ds;
            }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }


        protected string _uzivatel;
        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        [MaxLength(50)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:uzivatel", Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true)]
        public string uzivatel
        {
            get
            {
                return _uzivatel;
            }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }


        protected string _cis_klic;
        [XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        [MaxLength(50)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:cis_klic", Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true)]
        public string cis_klic
        {
            get
            {
                return _cis_klic;
            }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }


        protected string _uzis_verze;
        [XmlAttribute(AttributeName = "uzis_verze")]
        [DataMember(Name = "uzis_verze")]
        [MaxLength(20)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true , Optional = false)]
        public string uzis_verze
        {
            get
            {
                return _uzis_verze;
            }
            set
            {
                if (value != _uzis_verze)
                {
                    _uzis_verze = value;
                    NotifyPropertyChanged("uzis_verze");
                }
            }
        }


        protected string _zkratka;
        [XmlAttribute(AttributeName = "zkratka")]
        [DataMember(Name = "zkratka")]
        [MaxLength(8)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true)]
        public string zkratka
        {
            get
            {
                return _zkratka;
            }
            set
            {
                if (value != _zkratka)
                {
                    _zkratka = value;
                    NotifyPropertyChanged("zkratka");
                }
            }
        }


         protected Date? _u_plati_od;
        [DataMember(Name = "u_plati_od")]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Required = true , Optional = false)]
        public Date? u_plati_od
        {
            get
            {
                return _u_plati_od;
            }
            set
            {
                if (value != _u_plati_od)
                {
                    _u_plati_od = value;
                    NotifyPropertyChanged("u_plati_od");
                }
            }
        }


        protected string _nazev;
        [XmlAttribute(AttributeName = "nazev")]
        [DataMember(Name = "nazev")]
        [MaxLength(50)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:nazev", Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false)]
        public string nazev
        {
            get
            {
                return _nazev;
            }
            set
            {
                if (value != _nazev)
                {
                    _nazev = value;
                    NotifyPropertyChanged("nazev");
                }
            }
        }


        protected string _popis;
        [XmlAttribute(AttributeName = "popis")]
        [DataMember(Name = "popis")]
        [MaxLength(255)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false)]
        public string popis
        {
            get
            {
                return _popis;
            }
            set
            {
                if (value != _popis)
                {
                    _popis = value;
                    NotifyPropertyChanged("popis");
                }
            }
        }


        protected string _popis_eng;
        [XmlAttribute(AttributeName = "popis_eng")]
        [DataMember(Name = "popis_eng")]
        [MaxLength(255)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true)]
        public string popis_eng
        {
            get
            {
                return _popis_eng;
            }
            set
            {
                if (value != _popis_eng)
                {
                    _popis_eng = value;
                    NotifyPropertyChanged("popis_eng");
                }
            }
        }


        protected string _spravce;
        [XmlAttribute(AttributeName = "spravce")]
        [DataMember(Name = "spravce")]
        [MaxLength(20)]
        [Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "_ciselnikBodyIntType:spravce", Label = "spravce", MinLength = 1, MaxLength = 20, Required = true, Optional = false)]
        public string spravce
        {
            get
            {
                return _spravce;
            }
            set
            {
                if (value != _spravce)
                {
                    _spravce = value;
                    NotifyPropertyChanged("spravce");
                }
            }
        }
        /// <summary>
        /// Set by the containing object, the same way this class sets it on its VETA items;
        /// excluded from XML and database mapping.
        /// </summary>
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        [Field(NodeUri = "_ciselnikBodyIntType:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }

#endregion

        /// <summary>
        /// Joins the display form of VETA and every attribute with comma and space, leaving out
        /// empty parts. VETA items are turned to text with string.Concat, so a null item
        /// contributes an empty piece inside the VETA part.
        /// </summary>
        public override string ToString()
        {
            string[] ss = new string[] {
VETA == null ? "" : VETA.Select(o => string.Concat(o)).Join(", "),
dat_gen.ToString(),
cas_gen.ToString(),
ver_nclp ?? "",
ver_ds ?? "",
uzivatel ?? "",
cis_klic ?? "",
uzis_verze ?? "",
zkratka ?? "",
u_plati_od.ToString(),
nazev ?? "",
popis ?? "",
popis_eng ?? "",
spravce ?? ""
            };
            // Filtering before joining avoids runs of separators such as X, , Y. For example, an
            // empty VETA with nazev X and spravce Y contributes X and Y, and the empty VETA part
            // is left out.
            return ss.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree node for this object, reusing _n if one is given. ctx remembers
        /// which objects already have nodes. A repeat visit copies the children of the first node
        /// instead of rebuilding, which also stops endless recursion if the object graph loops back
        /// here.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A fresh mapping context is made only for a top-level call; nested calls pass the
            // shared one on.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_ciselnikBodyIntType" };
            Node _original;
            if (ctx.TryGetNode(this, out _original)) { _n.AddChildrenFromTypeNode(_original); return _n; }
            else
            {
                // Registered before children are added, so a VETA item that leads back to this
                // object finds the node already present.
                ctx.AddNode(this, _n);
 
                    // Required fields are always added, with an empty Value when a string is null.
                    // The optional uzivatel, cis_klic, zkratka and popis_eng are added only when
                    // set, and MinOccurs 1 or 0 records which kind each field is.
                    _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen.ToString(), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen.ToString(), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
 if (uzivatel != null)
                    _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
 if (cis_klic != null)
                    _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
 if (zkratka != null)
                    _n.Add(new Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = zkratka ?? "", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = u_plati_od.ToString(), ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
 if (popis_eng != null)
                    _n.Add(new Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = popis_eng ?? "", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1 });
 
                    _n.Add(new Node() { Name = "spravce", Label = "spravce", Value = spravce ?? "", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1 });
 if (VETA != null) {
                		// Only items implementing ITree get nodes, and i counts just those, so
                		// Index is the position among mapped items. Each child node is built
                		// through the shared ctx.
                		int i = 0; foreach (var item in VETA.OfType<ITree>()) {_n.Add(item.ToNode(new Node(){ Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx)); i++; }
            	}
 
                // Only the first-visit path sets ValueObj; a repeat visit returns _n with copied
                // children and ValueObj left as the caller set it.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
