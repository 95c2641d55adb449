/*
 * Reads and writes one XML element named ciselnikVykonyKlinDenominatoruUzis, in no namespace, on
 * top of a base type that holds its attributes and writes its content. The string, file and async
 * file loaders all feed a stream into the Stream overload of Deserialize. That overload wraps the
 * stream in an XmlReaderEx, runs the element reader, and throws any errors the reader collected
 * only after parsing stops. The element reader fills the header attributes, then gathers the VETA
 * child rows into a BindingList. ToNode and GetActions hand off to the base class, with ToNode
 * first reusing a node already mapped for this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Threading.Tasks;



namespace Dasta4.Uzis {
    [DataContract(Name = "ciselnikVykonyKlinDenominatoruUzis", Namespace = "")]
    [Field(NodeUri = "ciselnikVykonyKlinDenominatoruUzis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikVykonyKlinDenominatoruUzis : _ciselnikVykonyKlinDenominatoruUzisType, INativeSerializable {
        /// <summary>
        /// Backing store for the __Parent property below, kept apart from any parent value the base
        /// type holds.
        /// </summary>
        private object _parent;
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        /// <summary>
        /// Wraps the base output in its own start and end tags, so Serialize alone writes only the
        /// attributes and content.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"ciselnikVykonyKlinDenominatoruUzis", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static new ciselnikVykonyKlinDenominatoruUzis Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, @"ciselnikVykonyKlinDenominatoruUzis", @"")) {
                // A wrong element is only recorded here and parsing goes on, so the caller sees
                // the error when the collected exceptions are thrown.
                xr.AddException(new UnexpectedNodeException(@"':ciselnikVykonyKlinDenominatoruUzis'", xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1117});
            }
            var o = new ciselnikVykonyKlinDenominatoruUzis();
            // Each attribute is optional and is parsed inside xr.Try together with a schema
            // location, so a value that fails to parse is reported against that position.
            if (xr.MoveToAttribute(@"dat_gen", @"")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute(@"cas_gen", @"")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute(@"ver_nclp", @"")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute(@"ver_ds", @"")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute(@"uzivatel", @"")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute(@"cis_klic", @"")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute(@"uzis_verze", @"")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute(@"zkratka", @"")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute(@"u_plati_od", @"")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute(@"nazev", @"")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute(@"popis", @"")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute(@"popis_eng", @"")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute(@"spravce", @"")) xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
            // Returns the reader from the last attribute to the element itself, because
            // IsEmptyElement and Depth must be read on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is saved so that unread children can be skipped until the
                // reader is back on this element's end tag.
                var __d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var VETA_lst = new BindingList<ciselnikVykonyKlinDenominatoruUzisVetaType>();
                // Collects rows only while the current node is a VETA element. For content such as
                // VETA, VETA followed by the end tag, two rows are read and the reader stops on
                // the end tag.
                while (ciselnikVykonyKlinDenominatoruUzisVetaType.CanDeserialize(xr, @"VETA", @"")) {
                    VETA_lst.Add(ciselnikVykonyKlinDenominatoruUzisVetaType.Deserialize(xr));
                }
                // Assigned even when there are no rows, so an element with content but no VETA
                // gets an empty list. A self-closing element leaves VETA unset.
                o.VETA = VETA_lst;
                // A non-VETA child ends the loop early. Its nodes are read and discarded until the
                // depth matches again, which lands on the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != __d) { }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the reader is left
            // after this object.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static new ciselnikVykonyKlinDenominatoruUzis Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                ciselnikVykonyKlinDenominatoruUzis res = null;
                try {
                    res = Deserialize(xr);
                    // Once the root element has been read, the reader should be at end of input.
                    // Anything left over is recorded as a partial parse.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                // Parse errors, including any exception caught above, are raised together here.
                // The result is returned only when none were collected.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static new ciselnikVykonyKlinDenominatoruUzis Deserialize(string s) {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static new ciselnikVykonyKlinDenominatoruUzis DeserializeFromFile(string path) {
            using (Stream s = File.OpenRead(path)) {
                return Deserialize(s, null);
            }
        }

        /// <summary>
        /// The whole file is first copied into memory without blocking. The XML parse itself then
        /// runs synchronously on that buffer.
        /// </summary>
        async public static new Task<ciselnikVykonyKlinDenominatoruUzis> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element node with exactly this local name and namespace. Here an empty
        /// namespace means the element has no namespace.
        /// </summary>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The cast throws if newVersion is of another type, while null is passed through
            // unchanged.
            return GetActions(ctx, (ciselnikVykonyKlinDenominatoruUzis) newVersion);
        }
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikVykonyKlinDenominatoruUzis newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlElement(ElementName = @"__Parent")]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = @"ciselnikVykonyKlinDenominatoruUzis:__Parent")]
        [DataMember(Name = @"__Parent")]
        public new object __Parent {
            get { return _parent; }
            set {
                _parent = value;
            }
        }
        /// <summary>
        /// Creates a fresh mapping context and node when none are given. If the context already
        /// holds a node for this object, its children are copied instead of mapping the object
        /// again.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ReferenceEquals(ctx, null)) ctx = new obvaRel.Util.MappingContextBase();
            if (ReferenceEquals(_n, null)) _n = new Node() { Name = @"ciselnikVykonyKlinDenominatoruUzis" };
            Node tn;
            if(ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
