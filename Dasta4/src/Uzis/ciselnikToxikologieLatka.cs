/*
 * Reads and writes a ciselnikTyp XML element. The stream, string and file entry points all end in
 * Deserialize(XmlReaderEx). That method copies the header attributes onto a new object, then
 * gathers the consecutive VETA children into a BindingList. Attribute parse failures go through
 * xr.Try and a mismatched start node goes through xr.AddException, so problems pile up on the
 * reader and are thrown together only by ThrowExceptionsIfAny in the stream overload.
 * Serialization wraps the base type's output in this element's start and end tags. ToNode reuses a
 * node already mapped for this instance before falling back to the base mapping.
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

    [DataContract(Name = "ciselnikToxikologieLatka", Namespace = "")]
    [Field(NodeUri = @"ciselnikToxikologieLatka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikToxikologieLatka : _ciselnikToxikologieLatkaType, INativeSerializable {
        public override void Serialize(XmlWriter xw) { base.Serialize(xw); }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ciselnikToxikologieLatka", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static ciselnikToxikologieLatka Deserialize(XmlReaderEx xr) {
            // A wrong current node is recorded rather than thrown, so parsing carries on and still
            // builds an object; the error surfaces later when the stream overload calls
            // ThrowExceptionsIfAny.
            if (!CanDeserialize(xr, "ciselnikToxikologieLatka", "")) {
                xr.AddException(new UnexpectedNodeException(@"':ciselnikToxikologieLatka'", xr) {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
                XsdLineNr = 1109,
                });
            }
            var o__ = new ciselnikToxikologieLatka();
            // Every attribute is optional: an absent one leaves its property at the default. A
            // value that fails Date.Parse or Time.Parse is caught by Try and recorded with its
            // schema location, leaving that property unset while the remaining attributes are
            // still read.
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
            // Returns from the attribute axis to the element itself, so that IsEmptyElement and
            // Depth describe the element and not the last attribute visited.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth is kept so that unrecognised content after the VETA run
                // can be skipped until the reader is back at this level.
                var d__ = xr.Depth;
                xr.ObjectParsingStart(o__);
                xr.Read();
                {
                    var tmpVETA = new System.ComponentModel.BindingList<ciselnikToxikologieLatkaVetaType>();
                    // Only an unbroken run of VETA elements is collected; the loop stops at the
                    // first node that is not a VETA element, so a VETA placed after an unknown
                    // sibling is skipped by the step below rather than read.
                    while (ciselnikToxikologieLatkaVetaType.CanDeserialize(xr, "VETA", "")) {
                        tmpVETA.Add(ciselnikToxikologieLatkaVetaType.Deserialize(xr));
                    }
                    // The list is assigned even when it is empty, so VETA is not left null after a
                    // non-empty element has been parsed.
                    o__.VETA = tmpVETA;
                }
                // Leftover content is read past and discarded until the depth equals the saved
                // value again, which leaves the reader on this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != d__) {}
                }
            } else { xr.ObjectParsingStart(o__); }
            // Consumes the end tag or the self-closing element, leaving the reader on whatever
            // follows, which is what a caller looping over sibling elements expects.
            xr.Read();
            xr.ObjectParsingEnd(o__);
            return o__;
        }
        public static ciselnikToxikologieLatka Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                ciselnikToxikologieLatka o = null;
                try {
                    o = Deserialize(xr);
                    // After the root element the reader has to be at end of input; any trailing
                    // content is reported as a NotFullyParsedException instead of being ignored.
                    if (!xr.EOF) { xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
                } catch (Exception ex) { xr.AddException(ex); }
                // Exceptions thrown mid-parse join the recorded ones here, so callers get every
                // problem at once; without any, the built object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The text is encoded as UTF-8 bytes so that it can go through the stream overload and its
        /// error handling.
        /// </summary>
        public static ciselnikToxikologieLatka Deserialize(string s) { return ciselnikToxikologieLatka.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null); }
        public static ciselnikToxikologieLatka DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return ciselnikToxikologieLatka.Deserialize(fs, null);
            }
        }
        public static async Task<ciselnikToxikologieLatka> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream())
            using (var fs = System.IO.File.OpenRead(path)) {
                // The whole file is buffered in memory asynchronously, but the parse itself then
                // runs synchronously on that buffer.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return ciselnikToxikologieLatka.Deserialize(ms, null);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only on an element start node whose local name and namespace match exactly; the
            // empty namespace passed by this class means an unqualified element.
            return ((((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element)));
        }
        /// <summary>
        /// Untyped overload that casts: a newVersion of another type throws InvalidCastException,
        /// while null is passed on as null.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(
        #nullable enable
            ActionsContext ctx
        #nullable disable
        , object newVersion) { return GetActions(ctx, (ciselnikToxikologieLatka) newVersion); }
        public System.Collections.Generic.List<DocumentAction> GetActions(
        #nullable enable
            ActionsContext ctx
        #nullable disable
        , ciselnikToxikologieLatka newVersion) { return base.GetActions(ctx, newVersion); }
        /// <summary>
        /// Excluded from XML serialization and from persistence mapping; it is exposed only through
        /// the data contract.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [Field(Required = true, Optional = false, NodeUri = @"ciselnikToxikologieLatka:__Parent")]
        public object
        #nullable enable
         __Parent { get; set; }
        #nullable disable
        public override Node ToNode(Node
        #nullable enable
         _n = null, INodeMap
        #nullable disable
         ctx = null) {
            // Without arguments a fresh mapping context and a node named after the element are
            // created, so ToNode can be called with no setup.
            if (ctx == null) { ctx = new MappingContextBase(); }
            if (_n == null) { _n = new Node { Name = "ciselnikToxikologieLatka" }; }
            obvaRel.Xsd.Node n;
            // If the context already holds a node for this instance, that node's children are
            // copied instead of mapping again, so an instance reached more than once is not
            // expanded twice.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
