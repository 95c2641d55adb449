/*
 * Parses and writes an XML element carrying seven optional string attributes and up to three
 * optional child elements, two text children and a nested dat_za, using the same error-collecting
 * XmlReaderEx scheme as dat_za. Deserialize(XmlReaderEx) checks the attribute names, reads each
 * known attribute, then reads the children in a fixed order, handing the nested element to
 * dat_za.Deserialize. The other Deserialize overloads wrap the reader and raise collected errors
 * at the end. CopyTo copies the strings through CopyToAtomic and deep-copies the nested dat_za
 * through a shared MappingContext, and ToNode reuses a node already mapped in its context.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
            using System.Threading.Tasks;

    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:zadatel", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class zadatel : _zadatelType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing field for __Parent, not copied by CopyTo.
        /// </summary>
        object _parent;

        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Wraps the output of Serialize in the element's own start and end tags.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("zadatel", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static new zadatel Deserialize(XmlReaderEx xr) {
            // Recorded only; parsing continues on the current node.
            if (!CanDeserialize(xr, "zadatel", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:zadatel'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1761 });
            if (xr.MoveToFirstAttribute()) {
                // Unqualified attributes have an empty namespace, so each entry starts with ":";
                // any other attribute outside the xmlns and schema-instance namespaces is
                // reported.
                var _allowedAttrNames = new HashSet<string> { ":ico", ":icz", ":icp", ":odb", ":icl", ":ns", ":id_clk" };

                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                    && !_allowedAttrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1761 });
                    }
                } while (xr.MoveToNextAttribute());
            }

            var o = new zadatel();
            // Each attribute is optional and read independently; a failed read is recorded by Try
            // and leaves that property null.
            if (xr.MoveToAttribute("ico", "")) xr.Try(() => o.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1768);
            if (xr.MoveToAttribute("icz", "")) xr.Try(() => o.icz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1769);
            if (xr.MoveToAttribute("icp", "")) xr.Try(() => o.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1770);
            if (xr.MoveToAttribute("odb", "")) xr.Try(() => o.odb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1771);
            if (xr.MoveToAttribute("icl", "")) xr.Try(() => o.icl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1772);
            if (xr.MoveToAttribute("ns", "")) xr.Try(() => o.ns = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1773);
            if (xr.MoveToAttribute("id_clk", "")) xr.Try(() => o.id_clk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1774);

            // Back on the element so IsEmptyElement and Depth describe it, not the last attribute
            // visited.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int __currentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                {// Read content and move XmlReader forward
                    // Moves onto the first child or text node; the child checks below each run
                    // once, in this order.
                    xr.Read();
                    {
                        // Parse element `jmeno` of type xs:string
                        if (xr.IsElement("jmeno", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2969);
                        // Parse element `pozn` of type xs:string
                        if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);

                        // Parse element `dat_za` of type http://tempuri.org/ds032002:dat_za
                        if (dat_za.CanDeserialize(xr, "dat_za", "http://tempuri.org/ds032002")) o.dat_za = dat_za.Deserialize(xr);

                        // Anything left here, such as a child out of order (pozn before jmeno), a
                        // repeated child or an unknown element, is reported once, then skipped up
                        // to the end tag at the element's depth.
                        if (xr.NodeType != XmlNodeType.EndElement) {
                            xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1761 });
                            while (xr.Read() && xr.Depth != __currentDepth);
                        }
                    }
                }
            } else
            xr.ObjectParsingStart(o);
            // Moves past the end tag or the self-closing tag so the caller continues on the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static new zadatel Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                zadatel ret = null;
                try {
                    ret = Deserialize(xr);
                    // Content after the root element leaves EOF false and adds a not-fully-parsed
                    // error.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                  xr.AddException(ex);
                }
                // Any collected errors are raised together here; ret is returned only if none are
                // raised.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        public static new zadatel Deserialize(string s) {
            // Encodes the string as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static new zadatel DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Reads the file fully into memory asynchronously; the parse itself runs synchronously
        /// afterwards.
        /// </summary>
        public async static Task<zadatel> DeserializeFromFileAsync(string path)
        {
            using (var writer = new MemoryStream())
            using (var reader = File.OpenRead(path))
            {
                await reader.CopyToAsync(writer);
                // Position must be reset to 0 or the parser would read from the end of the copy.
                writer.Position = 0;
                return Deserialize(writer);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only a start-tag node with this exact local name and namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:zadatel:__Parent")]
        [NotMapped, XmlIgnore]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                this._parent = value;
            }
        }

        public zadatel CopyTo(zadatel dest, MappingContext ctx) {
            // A dest already registered in the context is returned as is, which stops repeated
            // copying and loops through shared references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // GetInstance supplies the destination object for the source child, so a dat_za shared
            // by several parents stays shared in the copy; a null child clears dest.dat_za.
            if (this.dat_za != null) dest.dat_za = this.dat_za.CopyTo(ctx.GetInstance<dat_za>(this.dat_za), ctx); else dest.dat_za = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Each Clone uses a new context, so no instances are shared with earlier copies.
            return CopyTo(new zadatel(), new MappingContext());
        }

        /// <summary>
        /// Copies only string fields; the nested dat_za is handled by CopyTo, so calling this alone
        /// leaves dest.dat_za unchanged.
        /// </summary>
        public zadatel CopyToAtomic(zadatel dest) {
            dest.jmeno = jmeno;
            dest.pozn = pozn;
            dest.ico = ico;
            dest.icz = icz;
            dest.icp = icp;
            dest.odb = odb;
            dest.icl = icl;
            dest.ns = ns;
            dest.id_clk = id_clk;
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "zadatel" };
            // An instance already mapped in ctx contributes its existing node's children instead
            // of being mapped again by the base class.
            Node _n2; if (ctx.TryGetNode(this, out _n2)) { _n.AddChildrenFromTypeNode(_n2); return _n; }
            return base.ToNode(_n, ctx);
        }
    }
}
