/*
 * Handles the ciselnikZdravotnickeOddeleni element in no namespace: writing it through the base
 * type and reading it back from XML text, a string, a stream or a file. Every loader ends in the
 * Stream overload, which creates an XmlReaderEx, reads the root element and then throws all the
 * errors gathered during the read. Reading takes the optional header attributes first and then the
 * run of VETA rows, and ignores any other child content. Mapping to a Node and computing document
 * actions are left to the base class, except that ToNode first checks the context for a node
 * already built for this object.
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
    [DataContract(Name = "ciselnikZdravotnickeOddeleni", Namespace = "")]
    [Field(NodeUri = "ciselnikZdravotnickeOddeleni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikZdravotnickeOddeleni : _ciselnikZdravotnickeOddeleniType, INativeSerializable {
        /// <summary>
        /// Holds the value of the __Parent property declared with new below. It is separate from
        /// the base member of the same name.
        /// </summary>
        private object _parent;
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        /// <summary>
        /// Serialize writes no tags of its own, so this method supplies the enclosing element
        /// around it.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"ciselnikZdravotnickeOddeleni", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static new ciselnikZdravotnickeOddeleni Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, @"ciselnikZdravotnickeOddeleni", @"")) {
                // The mismatch is stored on the reader rather than thrown, and the object is still
                // built from whatever node the reader is on.
                xr.AddException(new UnexpectedNodeException(@"':ciselnikZdravotnickeOddeleni'", xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1125});
            }
            var o = new ciselnikZdravotnickeOddeleni();
            // The attributes are looked up by name, so their order in the XML does not matter.
            // Dates and times go through Date.Parse and Time.Parse, and the rest are kept as
            // strings.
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
            // Attribute lookup leaves the reader on an attribute node. It must be back on the
            // element before the empty-element and depth checks.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var __d = xr.Depth;
                // The object is announced to the reader on both branches, before any child is
                // read.
                xr.ObjectParsingStart(o);
                xr.Read();
                var VETA_lst = new BindingList<ciselnikZdravotnickeOddeleniVetaType>();
                // Rows must come as a contiguous run at the start of the content. The first node
                // that is not a VETA element ends the list.
                while (ciselnikZdravotnickeOddeleniVetaType.CanDeserialize(xr, @"VETA", @"")) {
                    VETA_lst.Add(ciselnikZdravotnickeOddeleniVetaType.Deserialize(xr));
                }
                o.VETA = VETA_lst;
                // When the loop stopped on something other than the end tag, reading continues
                // until the depth equals the saved depth, which is only true on the closing tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != __d) { }
            } else xr.ObjectParsingStart(o);
            // Consumes the closing tag or the empty element before ObjectParsingEnd, leaving the
            // reader on the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static new ciselnikZdravotnickeOddeleni Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                ciselnikZdravotnickeOddeleni res = null;
                try {
                    res = Deserialize(xr);
                    // A document with more content after the root element is flagged, because EOF
                    // is still false once the root has been read.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    // Any exception from the parse joins the collected errors, and res stays null
                    // in that case.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static new ciselnikZdravotnickeOddeleni Deserialize(string s) {
            // The text is encoded as UTF-8 bytes and parsed with no source path attached.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static new ciselnikZdravotnickeOddeleni DeserializeFromFile(string path) {
            using (Stream s = File.OpenRead(path)) {
                return Deserialize(s, null);
            }
        }

        /// <summary>
        /// The file is buffered whole into a MemoryStream asynchronously, and the buffer is rewound
        /// to the start before it is parsed.
        /// </summary>
        async public static new Task<ciselnikZdravotnickeOddeleni> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }
        
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // This overload takes an untyped value, and its cast fails for any object that is not
            // this class.
            return GetActions(ctx, (ciselnikZdravotnickeOddeleni) newVersion);
        }
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikZdravotnickeOddeleni newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        [Field(Required = true, Optional = false, NodeUri = @"ciselnikZdravotnickeOddeleni:__Parent")]
        [DataMember(Name = @"__Parent")]
        [XmlElement(ElementName = @"__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public new object __Parent {
            get { return _parent; }
            set {
                _parent = value;
            }
        }
        /// <summary>
        /// Supplies a default context and a root node named after this element when the caller
        /// passes none.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ReferenceEquals(ctx, null)) ctx = new obvaRel.Util.MappingContextBase();
            if (ReferenceEquals(_n, null)) _n = new Node() { Name = @"ciselnikZdravotnickeOddeleni" };
            Node tn;
            // An object already mapped in this context contributes that node's children to _n, and
            // base.ToNode is not called for it.
            if(ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
