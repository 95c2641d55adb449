/*
 * Maps the _ciselnikToxikologieLatkaType element to an observable object with thirteen attributes
 * and a required list of VETA children, and moves it between XML, validation results, change
 * actions and a display tree. Deserialize reads the attributes and then the VETA child elements,
 * Serialize writes them back in the same order, and Validate walks VETA before checking each
 * attribute's presence and length. GetActions compares two instances member by member to produce
 * actions that ProcessDocumentAction can replay. Both methods match VETA items by a key built from
 * kod, plati_od and plati_do. Setters raise PropertyChanged only on a real change, and the VETA
 * setter makes each item's __Parent point back to this object.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4.Uzis
{
    /// <summary>
    /// XSD type class for XML Schema complex type type._ciselnikToxikologieLatkaType.
    /// This later referenced as _ciselnikToxikologieLatkaType in text.
    /// The Validate methods checks all the constrains, the content
    /// model, and raises events to allow programmer to check some stuff,
    /// if constraints are okay and write custom constraints.
    /// </summary>
    [Field(NodeUri="_ciselnikToxikologieLatkaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    [DataContract(Name="_ciselnikToxikologieLatkaType", Namespace="")]
    public class _ciselnikToxikologieLatkaType : INativeSerializable, IValidatable, IVersioned<_ciselnikToxikologieLatkaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for PropertyChanged. The accessors below only replace it through
        /// Interlocked.CompareExchange, so concurrent subscribers don't overwrite each other's
        /// changes.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged {
            // Builds a combined delegate and publishes it only if the field still holds the value
            // that was read. If another thread changed it in between, CompareExchange returns that
            // newer value and the loop retries from it, so no subscription is lost.
            add{
                var prev = _PropertyChanged;
                while (true) {
                    var next = (PropertyChangedEventHandler) Delegate.Combine(prev, value);
                    var after = Interlocked.CompareExchange(ref _PropertyChanged, next, prev);
                    if (after == prev) break;
                    prev = after;
                }
            }
            // Mirrors add. Removing a handler that was never added returns the list unchanged, so
            // the exchange succeeds on the first pass unless another thread interferes.
            remove{
                var prev = _PropertyChanged;
                while (true) {
                    var next = (PropertyChangedEventHandler) Delegate.Remove(prev, value);
                    var after = Interlocked.CompareExchange(ref _PropertyChanged, next, prev);
                    if (after == prev) break;
                    prev = after;
                }
            }
        }
        /// <summary>
        /// Handler exceptions are caught and only traced, so a failing subscriber can't break a
        /// setter. NotifyListener is then called with the same name whether or not any handler ran
        /// or threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName="") {
            try {
        		if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        	} catch (Exception ex) {
        		Trace.WriteLine(ex.ToString());
        	}
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Allocates an empty VETA list through the property setter, which attaches the list hook,
        /// and then runs InitDefaults. Deserialize relies on this so that a self-closing element
        /// still yields a non-null VETA.
        /// </summary>
        public _ciselnikToxikologieLatkaType() {
            VETA = new BindingList<ciselnikToxikologieLatkaVetaType>();
            InitDefaults();
        }
        /// <summary>
        /// Passing false leaves VETA null and skips InitDefaults. GetActions uses this form to get
        /// a blank baseline to diff against.
        /// </summary>
        public _ciselnikToxikologieLatkaType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty hook that the default constructor calls last; derived types can override it to
        /// seed values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #pragma warning disable 109
        /// <summary>
        /// Backing fields of the public properties. Assigning them directly skips change
        /// notification and, for _VETA, skips the parent wiring and the list hook.
        /// </summary>
        protected BindingList<ciselnikToxikologieLatkaVetaType> _VETA;
        protected Date? _dat_gen;
        protected Time? _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _uzis_verze;
        protected string _zkratka;
        protected Date? _u_plati_od;
        protected string _nazev;
        protected string _popis;
        protected string _popis_eng;
        protected string _spravce;
        #pragma warning restore 109

        /// <summary>
        /// Attributes are written before any VETA element because XmlWriter cannot add attributes
        /// once child content has been written. The caller must already have opened the enclosing
        /// element, as SerializeAsElement does. Dates and times go through XmlConvertAtomic;
        /// strings are passed as they stand.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            xw.WriteAttribute(this.uzis_verze, "uzis_verze", "");
            xw.WriteAttribute(this.zkratka, "zkratka", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
            xw.WriteAttribute(this.nazev, "nazev", "");
            xw.WriteAttribute(this.popis, "popis", "");
            xw.WriteAttribute(this.popis_eng, "popis_eng", "");
            xw.WriteAttribute(this.spravce, "spravce", "");
            // Each VETA item becomes its own VETA element in list order; a null list writes no
            // children.
            if (VETA!=null) foreach(INativeSerializable val in VETA) xw.WriteSerializableElement(val, "VETA", "");
        }
        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ciselnikToxikologieLatkaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Each attribute is looked up by name
        /// and parsed inside xr.Try, which is given the same numbers the matching validators use as
        /// XsdLineNr. An absent attribute leaves its property null.
        /// </summary>
        public static _ciselnikToxikologieLatkaType Deserialize(XmlReaderEx xr)
        {
            // The default constructor is used, so VETA starts as an empty list and InitDefaults
            // runs before the attribute values are assigned.
            var o = new _ciselnikToxikologieLatkaType();
            if (xr.MoveToAttribute("dat_gen","")) xr.Try(()=> o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen","")) xr.Try(()=> o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp","")) xr.Try(()=> o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds","")) xr.Try(()=> o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel","")) xr.Try(()=> o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic","")) xr.Try(()=> o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze","")) xr.Try(()=> o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka","")) xr.Try(()=> o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od","")) xr.Try(()=> o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev","")) xr.Try(()=> o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis","")) xr.Try(()=> o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng","")) xr.Try(()=> o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce","")) xr.Try(()=> o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // Moves the reader back from the last attribute to the element, so IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start element. The skip loop below stops when the reader comes back
                // to this depth, which is on the matching end tag.
                int depth = xr.Depth;
                // ObjectParsingStart is called in both branches, before any child is read.
                // ObjectParsingEnd is called after the final Read, so every parsed object gets
                // both calls.
                xr.ObjectParsingStart(o);
                xr.Read();
                // Collects consecutive VETA children. The loop stops at the first node that is not
                // a VETA element start in the empty namespace.
                var list = new BindingList<ciselnikToxikologieLatkaVetaType>();
                while (ciselnikToxikologieLatkaVetaType.CanDeserialize(xr,"VETA","")) 
                    list.Add(ciselnikToxikologieLatkaVetaType.Deserialize(xr));

                    // Runs once after the loop, whatever the indentation suggests. A non-empty
                    // element therefore always replaces the constructor's list, even with an empty
                    // one, and the setter sets __Parent on every item.
                    o.VETA = list;
                
                // Any other leftover node, such as an unknown child, is read past until the reader
                // is back at the element's depth. If VETA parsing already stopped on the end tag,
                // nothing is skipped.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) { /* sink */ }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag or the self-closing element, leaving the caller's reader on
            // the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses a stream as one document. Parse errors and content left after the root are
        /// collected on the reader and raised together by ThrowExceptionsIfAny, so obj is returned
        /// only when that call returns normally.
        /// </summary>
        public static _ciselnikToxikologieLatkaType Deserialize(Stream sr, string path=null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _ciselnikToxikologieLatkaType obj = null;
                try {
                    obj = Deserialize(xr);
                    // EOF being false after the root means trailing content remained. This is
                    // recorded with the other exceptions rather than thrown immediately.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
                } catch(Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static _ciselnikToxikologieLatkaType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// The file stream is disposed whether parsing returns or throws.
        /// </summary>
        public static _ciselnikToxikologieLatkaType DeserializeFromFile(string path)
        {
            using (var s = File.OpenRead(path)) return Deserialize(s, null);
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously by the stream overload.
        /// </summary>
        public static async Task<_ciselnikToxikologieLatkaType> DeserializeFromFileAsync(string path)
        {
            using (var s2 = new MemoryStream()) {
                using (var s = File.OpenRead(path)) await s.CopyToAsync(s2);
                // CopyToAsync leaves the buffer positioned at its end; without rewinding, the
                // parser would see no input.
                s2.Position = 0;
                return _ciselnikToxikologieLatkaType.Deserialize(s2, null);
            }
        }

        /// <summary>
        /// True only when the reader is on an element start whose local name and namespace both
        /// match. An end tag or a text node is rejected.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

         /// <summary>
         /// Records problems in ctx rather than throwing. Unless called from a derived type, it
         /// raises ctx.OnBeforeValidate first and passes the object to ctx.Validate last for custom
         /// checks. With anonymous set, it takes an index from ctx's counter and appends a segment.
         /// For example, path "root" and a counter of 0 give "root/ciselnikToxikologieLatka[1]"; a
         /// null index adds no brackets.
         /// </summary>
         public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index=0) {
             if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
             if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("ciselnikToxikologieLatka");
                 path = (path == null ? "" : path + "/") + "ciselnikToxikologieLatka" + (index != null ? "[" + (index + 1) + "]" : "");
                 }
                         // VETA is checked first and then the attributes in declaration order, so
                         // violations reach ctx in that order.
                         ValidateVETA(ctx, path);
                ValidateDat_gen(ctx, path);
                ValidateCas_gen(ctx, path);
                ValidateVer_nclp(ctx, path);
                ValidateVer_ds(ctx, path);
                ValidateUzivatel(ctx, path);
                ValidateCis_klic(ctx, path);
                ValidateUzis_verze(ctx, path);
                ValidateZkratka(ctx, path);
                ValidateU_plati_od(ctx, path);
                ValidateNazev(ctx, path);
                ValidatePopis(ctx, path);
                ValidatePopis_eng(ctx, path);
                ValidateSpravce(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
         }
        /// <summary>
        /// Each item is validated as non-anonymous with its own path segment: the third item gets
        /// ".../VETA[3]" and index 2. A null or empty list adds a single Required violation
        /// instead, and with a null path that violation's path is "/VETA".
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {

        if (VETA!=null && VETA.Count()>0) {
            var iVETA = 0;
            foreach(var itm in VETA) {
                itm.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (iVETA + 1) + "]", false, false, iVETA);
                iVETA++;
            }
        }
        else ctx.AddViolation(new SchemaViolation(path+"/VETA", "Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1112});

        }
        /// <summary>
        /// Dates and times get only a presence check, with no range check.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {

            if (dat_gen != null) {

            } else
                ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=123});

        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null) {

            if (cas_gen != null) {

            } else
                ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=124});

        }

        /// <summary>
        /// Required and 1 to 8 characters. Null gives Required, "" gives MinLength and a
        /// 9-character value gives MaxLength, so at most one violation comes out.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {

            if (ver_nclp!=null) {
                if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]","MinLength","1",ver_nclp.Length,ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=125});;
                if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]","MaxLength","8",ver_nclp.Length,ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=125});;
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=125});;
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null) {

            if (ver_ds!=null) {
                if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]","MinLength","1",ver_ds.Length,ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=126});;
                if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]","MaxLength","8",ver_ds.Length,ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=126});;
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=126});;
        }

        /// <summary>
        /// Optional: null passes, and a present value must be 1 to 50 characters long.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {

            if (uzivatel!=null) {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]","MinLength","1",uzivatel.Length,uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=127});;
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]","MaxLength","50",uzivatel.Length,uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=127});;
            }
        }

        /// <summary>
        /// Optional, 1 to 50 characters when present.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {

            if (cis_klic!=null) {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]","MinLength","1",cis_klic.Length,cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=128});;
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]","MaxLength","50",cis_klic.Length,cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=128});;
            }
        }

        /// <summary>
        /// Required, 1 to 20 characters.
        /// </summary>
        public void ValidateUzis_verze(ValidationContext ctx, string path = null) {

            if (uzis_verze!=null) {
                if (uzis_verze.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]","MinLength","1",uzis_verze.Length,uzis_verze) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=129});;
                if (uzis_verze.Length > 20) ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]","MaxLength","20",uzis_verze.Length,uzis_verze) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=129});;
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=129});;
        }

        /// <summary>
        /// Optional, 1 to 8 characters when present.
        /// </summary>
        public void ValidateZkratka(ValidationContext ctx, string path = null) {

            if (zkratka!=null) {
                if (zkratka.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]","MinLength","1",zkratka.Length,zkratka) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=134});;
                if (zkratka.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]","MaxLength","8",zkratka.Length,zkratka) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=134});;
            }
        }

        /// <summary>
        /// Required date with only a presence check.
        /// </summary>
        public void ValidateU_plati_od(ValidationContext ctx, string path = null) {

            if (u_plati_od != null) {

            } else
                ctx.AddViolation(new SchemaViolation(path+"[@u_plati_od]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=139});

        }

        /// <summary>
        /// Required, 1 to 50 characters.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null) {

            if (nazev!=null) {
                if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@nazev]","MinLength","1",nazev.Length,nazev) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=144});;
                if (nazev.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@nazev]","MaxLength","50",nazev.Length,nazev) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=144});;
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@nazev]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=144});;
        }

        /// <summary>
        /// Required, 1 to 255 characters. A 256-character value yields MaxLength with the actual
        /// length, 256, recorded in the violation.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path = null) {

            if (popis!=null) {
                if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@popis]","MinLength","1",popis.Length,popis) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=149});;
                if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@popis]","MaxLength","255",popis.Length,popis) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=149});;
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@popis]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=149});;
        }

        /// <summary>
        /// Optional, with the same 255-character limit as popis.
        /// </summary>
        public void ValidatePopis_eng(ValidationContext ctx, string path = null) {

            if (popis_eng!=null) {
                if (popis_eng.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@popis_eng]","MinLength","1",popis_eng.Length,popis_eng) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=154});;
                if (popis_eng.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@popis_eng]","MaxLength","255",popis_eng.Length,popis_eng) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=154});;
            }
        }

        /// <summary>
        /// Required, 1 to 20 characters.
        /// </summary>
        public void ValidateSpravce(ValidationContext ctx, string path = null) {

            if (spravce!=null) {
                if (spravce.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@spravce]","MinLength","1",spravce.Length,spravce) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=159});;
                if (spravce.Length > 20) ctx.AddViolation(new SchemaViolation(path+"[@spravce]","MaxLength","20",spravce.Length,spravce) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=159});;
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@spravce]","Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=159});;
        }
        /// <summary>
        /// A data structure that is independent of Document Versions.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block { get; set; }
 
        /// <summary>
        /// Created on first read, so the AccessControl getter never returns null.
        /// </summary>
        AccessControl _AccessControl;
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        /// <summary>
        /// Lazily created in the same way as AccessControl, but kept in its own field.
        /// </summary>
        AccessControl _AccessControlPrev;
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        /// <summary>
        /// Replays one action of the kind GetActions produces, choosing the member by Path. A null
        /// Path becomes "", which matches no case, and unknown paths are also ignored, so both
        /// leave the object unchanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            switch(action.Path??"") {
                case "VETA":
                    // Items are located by kod, plati_od and plati_do joined with single spaces,
                    // the same selector GetActions uses, so the two must change together. Update
                    // applies the child-block changes to the matched item, and delete removes it.
                    if (action.ActionKind == "insert") VETA.AddRange(action.GetValues<ciselnikToxikologieLatkaVetaType>());
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<ciselnikToxikologieLatkaVetaType>(VETA.GetValue(action.Key,x=>x.kod+" "+x.plati_od+" "+x.plati_do));
                    else if (action.ActionKind == "delete") { var o = VETA.GetValue(action.Key,x=>x.kod+" "+x.plati_od+" "+x.plati_do); VETA.Remove(o); }
                    break;
                // The nullable DateValue is read through .Value, so an action carrying no date
                // throws InvalidOperationException rather than clearing the field.
                case "dat_gen": dat_gen = action.Value._choice_0.DateValue.Value; break;
                case "cas_gen": cas_gen = action.Value._choice_0.TimeValue.Value; break;
                // String values are assigned as they stand through the property, so
                // PropertyChanged fires when the value differs.
                case "ver_nclp": ver_nclp = action.Value._choice_0.StringValue; break;
                case "ver_ds": ver_ds = action.Value._choice_0.StringValue; break;
                case "uzivatel": uzivatel = action.Value._choice_0.StringValue; break;
                case "cis_klic": cis_klic = action.Value._choice_0.StringValue; break;
                case "uzis_verze": uzis_verze = action.Value._choice_0.StringValue; break;
                case "zkratka": zkratka = action.Value._choice_0.StringValue; break;
                case "u_plati_od": u_plati_od = action.Value._choice_0.DateValue.Value; break;
                case "nazev": nazev = action.Value._choice_0.StringValue; break;
                case "popis": popis = action.Value._choice_0.StringValue; break;
                case "popis_eng": popis_eng = action.Value._choice_0.StringValue; break;
                case "spravce": spravce = action.Value._choice_0.StringValue; break;
            }
        }

        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException for any other type, while null
        /// passes through and takes the create path below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
        {
            return this.GetActions(ctx, (_ciselnikToxikologieLatkaType)newVersion);
        }

        /// <summary>
        /// Treats this as the old version and returns the actions that turn it into newVersion.
        /// With a null newVersion it describes creating this object: a create action, then a diff
        /// from a blank instance built with initDefaults false. Every member that differs from that
        /// blank (VETA null, all attributes null) gets an action.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikToxikologieLatkaType newVersion)
        {
            var res = new List<DocumentAction>();
            var old = this;
            if (newVersion == null) {
                old = new _ciselnikToxikologieLatkaType(false);
                newVersion = this;
                res.AddCreateAction(this);
                // Recurses only one level, because newVersion is non-null on the inner call.
                res.AddRange(old.GetActions(ctx, newVersion));
                return res;
            }
            // VETA items are paired across versions by the key of kod, plati_od and plati_do.
            // ProcessDocumentAction must build the same key to find them again.
            res.AddObjectCollectionUpdate<ciselnikToxikologieLatkaVetaType,string>(ctx, "VETA", old.VETA, newVersion.VETA, x=>x.kod+" "+x.plati_od+" "+x.plati_do);
            // Each scalar produces an update only when the values differ. String == compares
            // contents, so equal text held in different instances produces no action.
            if (old.dat_gen != newVersion.dat_gen) res.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            if (old.cas_gen != newVersion.cas_gen) res.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            if (old.ver_nclp != newVersion.ver_nclp) res.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            if (old.ver_ds != newVersion.ver_ds) res.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            if (old.uzivatel != newVersion.uzivatel) res.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            if (old.cis_klic != newVersion.cis_klic) res.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            if (old.uzis_verze != newVersion.uzis_verze) res.AddUpdate("uzis_verze", old.uzis_verze, newVersion.uzis_verze);
            if (old.zkratka != newVersion.zkratka) res.AddUpdate("zkratka", old.zkratka, newVersion.zkratka);
            if (old.u_plati_od != newVersion.u_plati_od) res.AddUpdate("u_plati_od", old.u_plati_od, newVersion.u_plati_od);
            if (old.nazev != newVersion.nazev) res.AddUpdate("nazev", old.nazev, newVersion.nazev);
            if (old.popis != newVersion.popis) res.AddUpdate("popis", old.popis, newVersion.popis);
            if (old.popis_eng != newVersion.popis_eng) res.AddUpdate("popis_eng", old.popis_eng, newVersion.popis_eng);
            if (old.spravce != newVersion.spravce) res.AddUpdate("spravce", old.spravce, newVersion.spravce);
            return res;
        }

        /// <summary>
        /// The metadata marks VETA as occurring at least once, which ValidateVETA enforces.
        /// </summary>
        [Field(Label="VETA", MinOccurs=1, MaxOccurs=Int32.MaxValue, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        public BindingList<ciselnikToxikologieLatkaVetaType> VETA {
            get { return _VETA; }
            // Assigning the list already held does nothing. A new list has every item's __Parent
            // set to this and gets a ListChanged handler. That handler sets __Parent on items
            // added later and forwards a VETA notification on any list change. Assigning null
            // stores it and notifies, with no wiring.
            set { if(!ReferenceEquals(value, _VETA)) {
            	_VETA=value;
            	if (value!=null) { foreach(var o in value) o.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) if (VETA[e.NewIndex]!=null) VETA[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("VETA")); }; }
            	NotifyPropertyChanged();
            }}
        }

        [DataMember(Name="dat_gen")]
        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? dat_gen {
            get { return _dat_gen; }
            // Stores and notifies only when the value changes, so reassigning the same value
            // raises no PropertyChanged; each scalar property below follows this pattern.
            set { if (value != _dat_gen) { _dat_gen=value; NotifyPropertyChanged(); } }
        }

        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="cas_gen")]
        public Time? cas_gen {
            get { return _cas_gen; }
            set { if (value != _cas_gen) { _cas_gen=value; NotifyPropertyChanged(); } }
        }

        [XmlAttribute(AttributeName="ver_nclp")]
        [DataMember(Name="ver_nclp")]
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [MaxLength(8)]
        public string ver_nclp {
            get { return _ver_nclp; }
            set { if (value != _ver_nclp) { _ver_nclp=value; NotifyPropertyChanged(); } }
        }

        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="ver_ds")]
        [XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        public string ver_ds {
            get { return _ver_ds; }
            set { if (value != _ver_ds) { _ver_ds=value; NotifyPropertyChanged(); } }
        }

        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName="uzivatel")]
        [MaxLength(50)]
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikToxikologieLatkaType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string uzivatel {
            get { return _uzivatel; }
            set { if (value != _uzivatel) { _uzivatel=value; NotifyPropertyChanged(); } }
        }

        [MaxLength(50)]
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikToxikologieLatkaType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="cis_klic")]
        [XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic {
            get { return _cis_klic; }
            set { if (value != _cis_klic) { _cis_klic=value; NotifyPropertyChanged(); } }
        }

        [DataMember(Name="uzis_verze")]
        [Field(Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName="uzis_verze")]
        [MaxLength(20)]
        public string uzis_verze {
            get { return _uzis_verze; }
            set { if (value != _uzis_verze) { _uzis_verze=value; NotifyPropertyChanged(); } }
        }

        [Field(Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true, NodeUri="_ciselnikToxikologieLatkaType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName="zkratka")]
        [MaxLength(8)]
        [DataMember(Name="zkratka")]
        public string zkratka {
            get { return _zkratka; }
            set { if (value != _zkratka) { _zkratka=value; NotifyPropertyChanged(); } }
        }

        [DataMember(Name="u_plati_od")]
        [Field(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? u_plati_od {
            get { return _u_plati_od; }
            set { if (value != _u_plati_od) { _u_plati_od=value; NotifyPropertyChanged(); } }
        }

        [XmlAttribute(AttributeName="nazev")]
        [Field(Label="nazev", Description="Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="nazev")]
        [MaxLength(50)]
        public string nazev {
            get { return _nazev; }
            set { if (value != _nazev) { _nazev=value; NotifyPropertyChanged(); } }
        }

        [XmlAttribute(AttributeName="popis")]
        [DataMember(Name="popis")]
        [Field(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [MaxLength(255)]
        public string popis {
            get { return _popis; }
            set { if (value != _popis) { _popis=value; NotifyPropertyChanged(); } }
        }

        [Field(Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true, NodeUri="_ciselnikToxikologieLatkaType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="popis_eng")]
        [XmlAttribute(AttributeName="popis_eng")]
        [MaxLength(255)]
        public string popis_eng {
            get { return _popis_eng; }
            set { if (value != _popis_eng) { _popis_eng=value; NotifyPropertyChanged(); } }
        }

        [Field(Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [MaxLength(20)]
        [DataMember(Name="spravce")]
        [XmlAttribute(AttributeName="spravce")]
        public string spravce {
            get { return _spravce; }
            set { if (value != _spravce) { _spravce=value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field of __Parent. The VETA setter and list hook set it on child items; this
        /// object does not set its own.
        /// </summary>
        object _parent;

        [Field(Required=true, Optional=false, NodeUri="_ciselnikToxikologieLatkaType:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent {
            get { return _parent; }
            set{ _parent = value; }
        }
        /// <summary>
        /// Joins the non-empty text forms of the VETA items and all attributes with ", ". Null
        /// members become "" and are dropped, so with only nazev "A" and spravce "B" set and an
        /// empty VETA the result is "A, B".
        /// </summary>
        public override string ToString()
        {
            var kt = new string[] { VETA==null? "" : VETA.Select(o => ""+o).Join(", "), ""+dat_gen, ""+cas_gen, ver_nclp??"", ver_ds??"", uzivatel??"", cis_klic??"", uzis_verze??"", zkratka??"", ""+u_plati_od, nazev??"", popis??"", popis_eng??"", spravce??"" };
            return kt.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree. ctx records objects already mapped: if this object was mapped
        /// before, the earlier node's children are copied into _n and returned, so shared or cyclic
        /// references aren't expanded twice. A new MappingContextBase is used when none is given.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_ciselnikToxikologieLatkaType" };
            Node _exists;
            if (ctx.TryGetNode(this, out _exists)) { _n.AddChildrenFromTypeNode(_exists); return _n; }
            // Registered before the children are built, so a reference back to this object met
            // during the VETA walk hits the check above.
            ctx.AddNode(this, _n);
            // Required attributes always get a node, even when null, with Value "" because ""+null
            // is "". The optional ones (uzivatel, cis_klic, zkratka, popis_eng) are added only
            // when non-null.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = ""+dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = ""+cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp??"", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds??"", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if (uzivatel!=null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel??"", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if (cis_klic!=null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic??"", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = uzis_verze??"", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1});
            if (zkratka!=null) _n.Add(new Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = zkratka??"", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = ""+u_plati_od, ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = nazev??"", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis??"", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1});
            if (popis_eng!=null) _n.Add(new Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = popis_eng??"", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node() { Name = "spravce", Label = "spravce", Value = spravce??"", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1});
            // VETA items become child nodes with a zero-based Index. Items that don't implement
            // ITree are skipped and don't advance the index.
            if (VETA!=null) { var _i=0; foreach(ITree m in VETA.OfType<ITree>()) { _n.Add(m.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = m, Index=_i, MinOccurs = 1, MaxOccurs = Int32.MaxValue}, ctx)); _i++; } }
            _n.ValueObj = this;
            return _n;
        }
    }
}
