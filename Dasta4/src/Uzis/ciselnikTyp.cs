/*
 * Parses and writes a ciselnikTyp XML element. It reads the same header attributes as the sibling
 * classes, followed by a run of ciselnikTypVetaType VETA records. All public load paths meet in
 * Deserialize(XmlReaderEx). That method keeps the reader positioned so that a caller can continue
 * with the next sibling, and it records errors on the reader instead of throwing them at once. The
 * stream overload is the place that raises the collected errors and checks that the input was
 * consumed completely. ToNode converts the object into a generic node tree through a mapping
 * context that may already know this instance.
 */
#pragma warning disable CS0108, CS0162, CS0219, CA1050, IDE1006, CS0168
namespace Dasta4.Uzis {
    using System.Xml;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    [DataContract(Name = "ciselnikTyp", Namespace = "")]
    [Field(NodeUri = @"ciselnikTyp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikTyp : _ciselnikTypType, INativeSerializable {
        public override void Serialize(XmlWriter xw) { base.Serialize(xw); }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ciselnikTyp", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static ciselnikTyp Deserialize(XmlReaderEx xr) {
            // An unexpected node is logged and parsing continues, so a wrongly named element still
            // yields an object plus a reported UnexpectedNodeException.
            if (!CanDeserialize(xr, "ciselnikTyp", "")) {
                xr.AddException(new UnexpectedNodeException(@"':ciselnikTyp'", xr) {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
                XsdLineNr = 1101,
                });
            }
            var o__ = new ciselnikTyp();
            // Attributes are read independently: a missing one leaves the default, and a malformed
            // date or time is logged by Try with its schema position while later attributes are
            // still parsed.
            if (xr.MoveToAttribute(@"dat_gen", "")) xr.Try(()
            => { o__.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute(@"cas_gen", "")) xr.Try(()
            => { o__.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute(@"ver_nclp", "")) xr.Try(()
            => { o__.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute(@"ver_ds", "")) xr.Try(()
            => { o__.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute(@"uzivatel", "")) xr.Try(()
            => { o__.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute(@"cis_klic", "")) xr.Try(()
            => { o__.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute(@"uzis_verze", "")) xr.Try(()
            => { o__.uzis_verze = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute(@"zkratka", "")) xr.Try(()
            => { o__.zkratka = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute(@"u_plati_od", "")) xr.Try(()
            => { o__.u_plati_od = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute(@"nazev", "")) xr.Try(()
            => { o__.nazev = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute(@"popis", "")) xr.Try(()
            => { o__.popis = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute(@"popis_eng", "")) xr.Try(()
            => { o__.popis_eng = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute(@"spravce", "")) xr.Try(()
            => { o__.spravce = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
            // Moves back from the attributes to the element node before its emptiness and depth
            // are checked.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Saved depth marks the level at which skipping of unknown trailing children must
                // stop.
                var d__ = xr.Depth;
                xr.ObjectParsingStart(o__);
                xr.Read();
                {
                    var tmpVETA = new System.ComponentModel.BindingList<ciselnikTypVetaType>();
                    // Reads VETA elements for as long as the current node is one; any other node
                    // ends the run, and whatever follows it, including further VETA elements, is
                    // discarded by the skip below.
                    while (ciselnikTypVetaType.CanDeserialize(xr, "VETA", "")) {
                        tmpVETA.Add(ciselnikTypVetaType.Deserialize(xr));
                    }
                    // An empty run still produces an empty list instead of null.
                    o__.VETA = tmpVETA;
                }
                // When the VETA run did not end at the closing tag, the reader advances until it
                // returns to the element's depth, landing on the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != d__) {}
                }
            } else { xr.ObjectParsingStart(o__); }
            // Moves past this element, whether it was self-closing or had an end tag, onto the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o__);
            return o__;
        }
        public static ciselnikTyp Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                ciselnikTyp o = null;
                try {
                    o = Deserialize(xr);
                    // Content remaining after the root element is treated as an error rather than
                    // silently ignored.
                    if (!xr.EOF) { xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
                } catch (Exception ex) { xr.AddException(ex); }
                // Throws once with all collected problems, including any exception caught during
                // parsing; otherwise the parsed object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// UTF-8 bytes of the string are wrapped in a memory stream and parsed through the stream
        /// overload.
        /// </summary>
        public static ciselnikTyp Deserialize(string s) { return ciselnikTyp.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null); }
        public static ciselnikTyp DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return ciselnikTyp.Deserialize(fs, null);
            }
        }
        public static async Task<ciselnikTyp> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream())
            using (var fs = System.IO.File.OpenRead(path)) {
                // Only the file read is asynchronous; the buffered copy is then parsed
                // synchronously.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return ciselnikTyp.Deserialize(ms, null);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // The namespace, local name and node type must all match, and only element start nodes
            // qualify.
            return ((((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element)));
        }
        /// <summary>
        /// Casts newVersion to ciselnikTyp, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(
        #nullable enable
            ActionsContext ctx
        #nullable disable
        , object newVersion) { return GetActions(ctx, (ciselnikTyp) newVersion); }
        public System.Collections.Generic.List<DocumentAction> GetActions(
        #nullable enable
            ActionsContext ctx
        #nullable disable
        , ciselnikTyp newVersion) { return base.GetActions(ctx, newVersion); }
        /// <summary>
        /// Not part of XML output or database mapping; carried only by the data contract.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [Field(Required = true, Optional = false, NodeUri = @"ciselnikTyp:__Parent")]
        public object
        #nullable enable
         __Parent { get; set; }
        #nullable disable
        public override Node ToNode(Node
        #nullable enable
         _n = null, INodeMap
        #nullable disable
         ctx = null) {
            // Missing arguments are replaced with a new MappingContextBase and a node named
            // ciselnikTyp.
            if (ctx == null) { ctx = new MappingContextBase(); }
            if (_n == null) { _n = new Node { Name = "ciselnikTyp" }; }
            obvaRel.Xsd.Node n;
            // An instance already present in the context contributes a copy of its known node's
            // children instead of being mapped a second time.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
