/*
 * Reads and writes one XML element, ciselnikZdravotniPojistovna, and the object it maps to.
 * Deserialize(XmlReaderEx) reads the element's attributes and its repeated VETA children into a
 * new instance. Problems found while reading are recorded on the reader instead of being thrown.
 * The Stream overload creates that reader, checks that the whole input was consumed and throws
 * everything recorded at the end; the string and file overloads all pass through it. Writing,
 * change tracking and node mapping mostly hand off to the base type.
 */
namespace Dasta4.Uzis {
    using global::System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    using global::obvaRel.Xsd.AtomicTypes;
    using global::obvaRel.Xsd.https___ezprava_net_xsd;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.IO;
    using global::System.ComponentModel;
    using global::System.Collections.ObjectModel;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Runtime.Serialization;
    using global::System.Runtime.CompilerServices;
    using global::System.Xml;
    using global::obvaRel.Xsd;
    using global::obvaRel.Xsd.AtomicTypes;
    using global::System.Xml.Serialization;
    using global::obvaRel.Util;
    using global::System.Diagnostics;
    using System.Threading.Tasks;

    /// <summary>
    /// Číselník zdravotních pojišťoven.
    /// </summary>
    [DataContract(Name = "ciselnikZdravotniPojistovna", Namespace = "")]
    [FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri = "ciselnikZdravotniPojistovna")]
    public class ciselnikZdravotniPojistovna : _ciselnikZdravotniPojistovnaType, INativeSerializable, IValidatable, IVersioned<ciselnikZdravotniPojistovna> {
        /// <summary>
        /// The attributes exclude this property from XmlSerializer output and from mapping but keep
        /// it in the data contract.
        /// </summary>
        [Field(Required=true, Optional=false, NodeUri="ciselnikZdravotniPojistovna:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
    	public  object __Parent {
    		get;
    		set;
    	}
        #region INativeSerializable Members

        /// <summary>
        /// Serializuje objekt pomoci writeru poskytnuteho v parametru.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            // Writes only the content through the base type, with no enclosing element;
            // SerializeAsElement adds that element.
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializuje objekt jako element pomoci writeru poskytnuteho v parametru.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            // Uses the same name and empty namespace that CanDeserialize requires when reading, so
            // output can be read back.
            xw.WriteStartElement("ciselnikZdravotniPojistovna", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Metoda provadi deserializaci objektu.
        /// </summary>
        /// <param name="xr">Parametr obsahuje XmlReaderEx, pomoci ktereho je objekt deserializovan.</param>
        public static ciselnikZdravotniPojistovna Deserialize(XmlReaderEx xr) {
            // A wrong node does not stop reading: the error is recorded, a new object is still
            // filled, and the error is raised later by ThrowExceptionsIfAny in the Stream
            // overload.
            if (!CanDeserialize(xr, "ciselnikZdravotniPojistovna", "")) {
                xr.AddException(new UnexpectedNodeException("':ciselnikZdravotniPojistovna'", xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1149});
            }
            var o = new ciselnikZdravotniPojistovna();
            // Each attribute is parsed inside Try, so a bad value (such as an invalid date) is
            // recorded with its schema line and the remaining attributes are still read; a missing
            // attribute leaves its property at its default.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => { o.uzis_verze = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => { o.zkratka = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => { o.u_plati_od = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(() => { o.nazev = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => { o.popis = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => { o.popis_eng = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", "")) xr.Try(() => { o.spravce = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
            // Goes back from the last attribute to the element itself, so IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            // A self-closing element has no children or end tag, so the else branch only starts
            // object parsing and VETA stays unset.
            if (!xr.IsEmptyElement) {
                // The element's depth is kept so that unread content can be skipped up to this
                // element's end tag.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var all = new BindingList<ciselnikZdrpojVetaType>();
                // The loop ends only when the reader is no longer on a VETA element, so it depends
                // on the child's Deserialize moving past each one.
                while (ciselnikZdrpojVetaType.CanDeserialize(xr, "VETA", "")) {
                    all.Add(ciselnikZdrpojVetaType.Deserialize(xr));
                }
                // An element with no VETA children still gets an empty list rather than null.
                o.VETA = all;
                // Any other child skips the rest of the content: with the element at depth 0 and
                // an unknown child at depth 1, reading stops at the next depth-0 node, which is
                // this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != parentDepth) {}
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializuje objekt ze streamu a vraci novou instanci.
        /// </summary>
        /// <param name="sr">Objekt Stream, ktery obsahuje serializovanou podobu objektu.</param>
        /// <param name="path">Volitelna cesta predana do XmlReaderEx.</param>
        public static ciselnikZdravotniPojistovna Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                ciselnikZdravotniPojistovna value = null;
                try {
                    value = Deserialize(xr);
                    // Content after the root element, for example a second root, counts as an
                    // error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed." , xr));
                }
                catch (Exception e) {
                    // Thrown exceptions join the recorded ones, so all problems are reported
                    // together.
                    xr.AddException(e);
                }
                // Nothing is returned if any error was collected; otherwise the parsed object is
                // returned.
                xr.ThrowExceptionsIfAny();
                return value;
            }
        }

        
        /// <summary>Deserializuje objekt ze zadaneho retezce a vraci novou instanci.</summary>
        public static ciselnikZdravotniPojistovna Deserialize(string s) {
            // Turns the string into UTF-8 bytes and reads it through the Stream overload, so the
            // same error collection applies.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>Deserializuje objekt ze souboru a vraci novou instanci.</summary>
        public static ciselnikZdravotniPojistovna DeserializeFromFile(string path) {
            // The file stream is closed after parsing, and no path is passed to the reader.
            using (var fs = File.OpenRead(path)) return Deserialize(fs, null);
        }
        

        /// <summary>Deserializuje objekt ze souboru a vraci novou instanci.</summary>
        public static async Task<ciselnikZdravotniPojistovna> DeserializeFromFileAsync(string path) {
            // Copies the whole file into memory without blocking and then parses it synchronously,
            // so memory use grows with the file size.
            using (var ms = new MemoryStream()) using (var fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // The copy leaves the position at the end; without this reset the reader would see
                // no input.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        #endregion

        /// <summary>
        /// Metoda kontroluje, zda je schopna provest deserializaci v aktualnim kontextu cteni.
        /// </summary>
        /// <param name="xr">Instance XmlReader pouzita pro deserializaci (cteni).</param>
        /// <param name="localName">Parametr localName nese jmeno elementu, ktery zpracovava aktualni validator.</param>
        /// <param name="ns">Parametr ns nese namespace daneho elementu, ktery zpracovava aktualni validator.</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three must match, so an attribute or text node with the same name is rejected.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Porovna starou (this) a novou (newVersion) verzi objektu, a vypocita potrebne akce pro prechod na tuto novou verzi.
        /// </summary>
        /// <param name="newVersion">Nova verze objektu vuci niz se vypocitavaji zmeny.</param>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The cast throws if newVersion has another type; null passes through.
            return GetActions(ctx, (ciselnikZdravotniPojistovna)newVersion);
        }
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, ciselnikZdravotniPojistovna newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a supplied context, each call maps with its own fresh context.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikZdravotniPojistovna" };
            // When this object already has a node in the context, its children are copied into _n
            // instead of being built again through the base type.
            if (ctx.TryGetNode(this, out Node tn)) {
            	_n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }


    }
}
