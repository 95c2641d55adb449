/*
 * Maps an XML element named a in the urn:cz-mzcr:ns:dasta:ds4:ds_dasta namespace to an object. The
 * object holds mostly string fields, two fields parsed through TypeParser.ParseBigInteger, nested
 * date, gps and author objects, a list of asType and an any child. Deserialize reads the
 * attributes first and then the child elements in one fixed order, recording problems on the
 * XmlReaderEx instead of stopping. The stream overload raises those problems only at the end.
 * CopyTo and Clone make deep copies through a MappingContext that tracks visited destinations,
 * while CopyToAtomic copies only the plain fields. Writing to XML and to Node trees is left mostly
 * to aType, and GetActions and GetSimilarity compare two instances by a few fields.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    
    
    /// <summary>
    /// The DataContract name and namespace match the element that SerializeAsElement writes and
    /// Deserialize expects.
    /// </summary>
    [DataContract(Name="a", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:a", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
    public class a : aType, INativeSerializable, IValidatable, IVersioned<a>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        /// <summary>
        /// Backing store for __Parent, which is excluded from XML serialization and from database
        /// mapping; none of the copy methods in this class assign it.
        /// </summary>
        private object _parent;

        [DataMember(Name="__Parent")]
        [XmlIgnore()]
        [XmlElement(ElementName="__Parent")]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:a:__Parent", Optional=false, Required=true)]
        [NotMapped()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// Destination object <paramref name="dest"/> contains <paramref name="this"/> copy after the call. If you doesn't want to change the object, call clone and it's method using clone copy.
        /// </summary>
        public a CopyTo(a dest, MappingContext ctx) {
            // A destination already in DestInstances has been or is being filled. Returning it at
            // once stops endless recursion on cyclic references and keeps a shared child copied
            // only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Plain fields go first; each nested object below gets its destination from
            // ctx.GetInstance and copies recursively with the same context.
            this.CopyToAtomic(dest);
            if(this.dat_od!=null) { dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance(this.dat_od), ctx); } else dest.dat_od = null;
            if(this.dat_do!=null) { dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance(this.dat_do), ctx); } else dest.dat_do = null;
            if(this.gps!=null) { dest.gps = this.gps.CopyTo(ctx.GetInstance(this.gps), ctx); } else dest.gps = null;
            if(this.autor!=null) { dest.autor = this.autor.CopyTo(ctx.GetInstance(this.autor), ctx); } else dest.autor = null;
            // Unlike the other children, a null or empty source list leaves dest.@as as it was
            // instead of setting it to null; a non-empty list is replaced by a new BindingList of
            // copied items.
            if(this.@as!=null &&  this.@as.Any()) dest.@as=this.@as.Select(o => o.CopyTo(ctx.GetInstance(o), ctx) ).ToBindingList();
            if(this.aAny!=null) { dest.aAny = this.aAny.CopyTo(ctx.GetInstance(this.aAny), ctx); } else dest.aAny = null;
            // AfterCopy runs only after all fields and children have been set.
            ctx.AfterCopy(this, dest);
            return dest;

        }

        /// <summary>
        /// Calls <see cref="CopyTo(a, MappingContext)"/> with empty destination object and a new mapping context. If you want to call this In a loop, it is recommended to call CopyTo method.
        /// </summary>
        public object Clone() {
            // Each call uses a fresh MappingContext, so two separate clones never share child
            // copies with each other.
            return this.CopyTo(new a(), new MappingContext());
        }

        /// <summary>
        /// Creates and returns a shallow copy instance of this object <paramref name="dest"/>, that copies only primitive properties and property lists of primitive objects.
        /// </summary>
        public a CopyToAtomic(a dest) {
            // Only value fields are assigned here. dat_od, dat_do, gps, autor, @as and aAny keep
            // whatever dest already had, so dest is not a full copy on its own.
            dest.o_jmeno = this.o_jmeno;
            dest.o_prijmeni = this.o_prijmeni;
            dest.o_titul_pred = this.o_titul_pred;
            dest.o_titul_za = this.o_titul_za;
            dest.f_jmeno = this.f_jmeno;
            dest.f_ico = this.f_ico;
            dest.jmeno = this.jmeno;
            dest.adr = this.adr;
            dest.dop1 = this.dop1;
            dest.dop2 = this.dop2;
            dest.valrivia = this.valrivia;
            dest.mesto = this.mesto;
            dest.stat = this.stat;
            dest.stat_text = this.stat_text;
            dest.vztah = this.vztah;
            dest.k_osoba_klic = this.k_osoba_klic;
            dest.k_osoba_text = this.k_osoba_text;
            dest.k_osoba_pozn = this.k_osoba_pozn;
            dest.k_osoba_typ = this.k_osoba_typ;
            dest.k_osoba_pravo = this.k_osoba_pravo;
            dest.icl = this.icl;
            dest.id_zp = this.id_zp;
            dest.pozn = this.pozn;
            dest.typ = this.typ;
            dest.ind_kont = this.ind_kont;
            dest.sr_typ = this.sr_typ;
            dest.sr_pois = this.sr_pois;
            dest.sr_kod = this.sr_kod;
            dest.sr_lekar = this.sr_lekar;
            return dest;
        }

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            // Wraps the content that Serialize writes in an element named a in the ds_dasta
            // namespace.
            xw.WriteStartElement("a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public override Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            // Both arguments are optional: without a context a new MappingContextBase is made, and
            // without a node a new one named a is made.
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() {Name="a"};
            Node typeNode;
            // If the context already holds a node for this object, its children are copied onto _n
            // and the base conversion is skipped, so an object reachable twice is built into a
            // node only once.
            if(ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Otherwise aType builds the node, using the same context.
            return base.ToNode(_n,ctx);

        }

        public static a Deserialize(XmlReaderEx xr){
            // A mismatched current node is recorded, but parsing still goes on and builds an
            // object from whatever element the reader is on.
            if(!CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_dasta:a'", xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr=6});
            }

            if(xr.MoveToFirstAttribute()) {
                // Keys are the namespace URI, a colon, then the local name. Attributes without a
                // namespace have an empty URI, so typ becomes ":typ". Namespace declarations and
                // xsi attributes are skipped; any other attribute is recorded as unexpected.
                var __knownAttrs = new global::System.Collections.Generic.HashSet<string>() {":typ",":ind_kont",":sr_typ",":sr_pois",":sr_kod",":sr_lekar"};
                do {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !(__knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))) {
                        xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr=6});
                    }
                } while(xr.MoveToNextAttribute());
            }

            // Each known attribute is read only when it is present; a missing one leaves the
            // property at its default.
            var o = new a();
            if(xr.MoveToAttribute("typ", "")) xr.Try(()=>o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 127);
            if(xr.MoveToAttribute("ind_kont", "")) xr.Try(()=>o.ind_kont = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 128);
            if(xr.MoveToAttribute("sr_typ", "")) xr.Try(()=>o.sr_typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 129);
            if(xr.MoveToAttribute("sr_pois", "")) xr.Try(()=>o.sr_pois = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 137);
            if(xr.MoveToAttribute("sr_kod", "")) xr.Try(()=>o.sr_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 138);
            if(xr.MoveToAttribute("sr_lekar", "")) xr.Try(()=>o.sr_lekar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 139);
            // The reader must return from the attributes to the element before IsEmptyElement and
            // Read are used.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) 
            {
                // __d is the depth of the a start tag, used below to skip forward to its end tag.
                int __d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched in one fixed sequence, and each test looks only at the
                // current node. An element that is out of order is therefore not read here and
                // falls through to the unexpected-node check below.
                if(dat_xxType.CanDeserialize(xr, "dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.dat_od = dat_xxType.Deserialize(xr);
                if(dat_xxType.CanDeserialize(xr, "dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.dat_do = dat_xxType.Deserialize(xr);
                // A text field is read only when its element is current and SkipNill returns
                // false; otherwise the property stays unset.
                if(xr.IsElement("o_jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.o_jmeno = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 87);
                if(xr.IsElement("o_prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.o_prijmeni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 88);
                if(xr.IsElement("o_titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.o_titul_pred = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 89);
                if(xr.IsElement("o_titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.o_titul_za = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 90);
                if(xr.IsElement("f_jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.f_jmeno = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 91);
                if(xr.IsElement("f_ico", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.f_ico = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 92);
                if(xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.jmeno = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 93);
                if(xr.IsElement("adr", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.adr = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 94);
                if(xr.IsElement("dop1", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.dop1 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 95);
                if(xr.IsElement("dop2", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.dop2 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 96);
                // valrivia and icl are read as text and passed through TypeParser.ParseBigInteger,
                // unlike the other fields, which stay strings.
                if(xr.IsElement("valrivia", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.valrivia = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 97);
                if(xr.IsElement("mesto", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.mesto = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 98);
                if(xr.IsElement("stat", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.stat = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 99);
                if(xr.IsElement("stat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.stat_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 100);
                if(gpsType.CanDeserialize(xr, "gps", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.gps = gpsType.Deserialize(xr);
                if(xr.IsElement("vztah", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.vztah = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 102);
                if(xr.IsElement("k_osoba_klic", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.k_osoba_klic = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 103);
                if(xr.IsElement("k_osoba_text", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.k_osoba_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 104);
                if(xr.IsElement("k_osoba_pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.k_osoba_pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 105);
                if(xr.IsElement("k_osoba_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.k_osoba_typ = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 106);
                if(xr.IsElement("k_osoba_pravo", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.k_osoba_pravo = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 113);
                if(xr.IsElement("icl", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.icl = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 120);
                if(xr.IsElement("id_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.id_zp = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 121);
                if(xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")&& !xr.SkipNill())
                    xr.Try(()=>o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 122);
                if(autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.autor = autorType.Deserialize(xr);
                // The as list is assigned even when no as element follows. After parsing a
                // non-empty element, @as is therefore an empty list rather than null; for an empty
                // element it is not assigned at all.
                var __l_as = new System.ComponentModel.BindingList<asType>();
                while(asType.CanDeserialize(xr, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    __l_as.Add(asType.Deserialize(xr));
                }
                o.@as = __l_as;
                if(AnyType.CanDeserialize(xr, "aAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.aAny = AnyType.Deserialize(xr);
                // Any node left before the closing tag is reported once. The reader then advances
                // until it is back at depth __d, which is the end tag of this element.
                if(!(xr.NodeType == XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr=6});
                    while(xr.Read() && !(xr.Depth == __d));
                }
            }
            else xr.ObjectParsingStart(o);
            // This Read moves past the end tag, or past the empty element itself, so the caller's
            // reader ends up on the node after this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static a Deserialize(System.IO.Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                a deserialized = null;
                try {
                    deserialized = Deserialize(xr);
                    // Content remaining after the root element is reported as not fully parsed.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    // An exception thrown during parsing joins those the reader has already
                    // collected. ThrowExceptionsIfAny is called only after both kinds have been
                    // gathered.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return deserialized;
            }
        }

        public static a Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static a DeserializeFromFile(string path) {
            using(var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }

        public static async System.Threading.Tasks.Task<a> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    // Only the file read is asynchronous; the whole file is buffered in memory and
                    // then parsed synchronously.
                    await fs.CopyToAsync(ms);
                }
                // Position must be reset after copying, or the parser would start at the end of
                // the buffer and find nothing.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only when the reader is on an element node with exactly this local name and
            // namespace URI.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The object overload casts newVersion, so a value of another type throws
            // InvalidCastException.
            return GetActions(ctx, (a)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, a newVersion) {
            return base.GetActions(ctx, newVersion);
        }

        /// <summary>
        /// Only jmeno is compared. A change yields one update action whose paths end in /jmeno and
        /// whose values carry the names as strings. For example, jmeno changing from X to Y gives
        /// PrevValue X and Value Y, while changes to any other field give an empty list.
        /// </summary>
        public static List<DocumentAction> GetActions(string prevPath, string path, a oldVersion, a newVersion) {
            var actions = new List<DocumentAction>();
            if(oldVersion.jmeno != newVersion.jmeno)  actions.Add(new DocumentAction() {ActionKind="update", PrevPath=prevPath+"/jmeno", Path=path+"/jmeno", Value=new AnyValueType() {_choice_0=new AnyValueType.__choiceType_0() {StringValue=newVersion.jmeno}}, PrevValue=new AnyValueType() {_choice_0=new AnyValueType.__choiceType_0() {StringValue=oldVersion.jmeno}}});
            return actions;
        }

        /// <summary>
        /// Score is the share of equal fields among jmeno, adr, mesto and valrivia, from 0 to 1. For
        /// example, equal name and city with different address and postal code gives 2/4 = 0.5. Two
        /// null values count as equal.
        /// </summary>
        public double GetSimilarity(a b) {
            double similarity=0;
            // b must not be null, because its fields are read directly.
            if (jmeno==b.jmeno) similarity++;
            if (adr==b.adr) similarity++;
            if (mesto==b.mesto) similarity++;
            if (valrivia==b.valrivia) similarity++;
            return similarity/4; 
        }
    }
}
