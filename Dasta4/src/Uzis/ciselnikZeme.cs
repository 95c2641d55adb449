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
    /// Číselník zemí.
    /// </summary>
    [DataContract(Name = "ciselnikZeme", Namespace = "")]
    [FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri = "ciselnikZeme")]
    public class ciselnikZeme : _ciselnikZemeType, INativeSerializable, IValidatable, IVersioned<ciselnikZeme> {
        [XmlElement(ElementName="__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="ciselnikZeme:__Parent")]
    	public  object __Parent {
    		get;
    		set;
    	}
        #region INativeSerializable Members

        /// <summary>
        /// Serializuje objekt pomoci writeru poskytnuteho v parametru.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializuje objekt jako element pomoci writeru poskytnuteho v parametru.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ciselnikZeme", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Metoda provadi deserializaci objektu.
        /// </summary>
        /// <param name="xr">Parametr obsahuje XmlReaderEx, pomoci ktereho je objekt deserializovan.</param>
        public static ciselnikZeme Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, "ciselnikZeme", "")) {
                // A mismatch is only recorded. Reading continues so that later errors are reported
                // in the same batch.
                xr.AddException(new UnexpectedNodeException("':ciselnikZeme'", xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1157});
            }
            var o = new ciselnikZeme();
            // Missing attributes leave their defaults. Bad values are recorded with their schema
            // line by Try and do not stop the remaining attributes.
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
            // Leaves the attribute nodes so that IsEmptyElement and Depth describe the element
            // itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child. Any node that is not a VETA element stops the loop
                // below, including whitespace if the reader keeps it.
                xr.Read();
                var all = new BindingList<ciselnikCzemVetaType>();
                // Collects only a contiguous run of VETA elements. Each child Deserialize must
                // leave the reader on the following sibling; with no VETA the list is empty, not
                // null.
                while (ciselnikCzemVetaType.CanDeserialize(xr, "VETA", "")) {
                    all.Add(ciselnikCzemVetaType.Deserialize(xr));
                }
                o.VETA = all;
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // Not on the end tag after the VETA run, so every remaining node is skipped
                    // until the reader returns to this element's depth, where it lands on its end
                    // tag.
                    while (xr.Read() && xr.Depth != parentDepth) {}
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the self-closing tag, so parsing resumes at this element's
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializuje objekt ze streamu a vraci novou instanci.
        /// </summary>
        /// <param name="sr">Objekt Stream, ktery obsahuje serializovanou podobu objektu.</param>
        /// <param name="path">Volitelna cesta predana do XmlReaderEx.</param>
        public static ciselnikZeme Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                ciselnikZeme value = null;
                try {
                    value = Deserialize(xr);
                    // Content after the root element counts as an error, not as something to
                    // ignore.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed." , xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                // Throws for any collected error, so callers get either a complete result or an
                // exception, never partial data.
                xr.ThrowExceptionsIfAny();
                return value;
            }
        }

        
        /// <summary>Deserializuje objekt ze zadaneho retezce a vraci novou instanci.</summary>
        public static ciselnikZeme Deserialize(string s) {
            // Encoded in the encoding named in the XML declaration, or as UTF-8 when none is named.
            return Deserialize(new MemoryStream(obvaRel.Util.XmlUtil.GetDeclaredEncoding(s).GetBytes(s)), null);
        }

        /// <summary>Deserializuje objekt ze souboru a vraci novou instanci.</summary>
        public static ciselnikZeme DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) return Deserialize(fs, null);
        }
        

        /// <summary>Deserializuje objekt ze souboru a vraci novou instanci.</summary>
        public static async Task<ciselnikZeme> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) using (var fs = File.OpenRead(path)) {
                // The file is copied into memory asynchronously; parsing afterwards runs
                // synchronously on that buffer.
                await fs.CopyToAsync(ms);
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
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Porovna starou (this) a novou (newVersion) verzi objektu, a vypocita potrebne akce pro prechod na tuto novou verzi.
        /// </summary>
        /// <param name="newVersion">Nova verze objektu vuci niz se vypocitavaji zmeny.</param>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // A wrong runtime type throws InvalidCastException.
            return GetActions(ctx, (ciselnikZeme)newVersion);
        }
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, ciselnikZeme newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikZeme" };
            // An already mapped instance contributes its cached node's children, which avoids
            // rebuilding the node or looping on shared references.
            if (ctx.TryGetNode(this, out Node tn)) {
            	_n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }


    }
}
