using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
#pragma warning disable 1591

    [Field(NodeUri = "http://tempuri.org/ds032002:vrx", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class vrx : _vrxType, INativeSerializable {
        /// <summary>
        /// Backing field for __Parent; Deserialize and CopyTo here don't set it.
        /// </summary>
        private object _parent;

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            // Writes the wrapping start and end tags in the schema namespace, while Serialize
            // writes only the content, so callers choose whether the element tag is included.
            xw.WriteStartElement("vrx", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static vrx Deserialize(XmlReaderEx xr) {
            vrx o;
            // A wrong element name is recorded, not thrown, and parsing continues so that later
            // errors are collected in the same pass.
            if (!CanDeserialize(xr, "vrx", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrx'", xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2319});
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2319});
            }
            // The reader may still be on an attribute, so MoveToElement returns it to the element
            // before IsEmptyElement and Depth are read.
            o = new vrx();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth; recovery reads forward until the reader is back at this
                // depth, which is the element's end tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched only in schema order, nazvy then hodnota_nt then pozn, and
                // each is tried once. A child that is out of order is not consumed and falls
                // through to the end-tag check.
                if (http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) o.nazvy = http___tempuri_org_ds032002.nazvy.Deserialize(xr);
                #region ELEM hodnota_nt
                // Try runs the read and ties any failure to a schema position. The value is only
                // read when SkipNill returns false.
                if (xr.IsElement("hodnota_nt", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.hodnota_nt = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2965);
                #endregion
                #region ELEM pozn
                if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
                #endregion
                // Anything left before the end tag is reported as unexpected and skipped. For
                // example, a second pozn leaves the reader on that element, and the loop reads
                // past it to the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2319});
                    while (xr.Read() && xr.Depth != d) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public new static vrx Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                vrx o = null;
                try {
                    o = Deserialize(xr);
                    // After the root element the reader must be at EOF; trailing content is
                    // recorded as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) {
                    // Exceptions that escape parsing join the collected list, so the caller gets a
                    // single failure through ThrowExceptionsIfAny instead of a partial result.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public new static vrx Deserialize(string s) {
            // Encodes the text as UTF-8 bytes and parses them through the Stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public new static vrx DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        /// <summary>
        /// Only the file copy is asynchronous; parsing runs synchronously over the in-memory
        /// buffer.
        /// </summary>
        public new static async Task<vrx> DeserializeFromFileAsync(string path) {
            using (var sr = new MemoryStream()) {
                using (var frd = File.OpenRead(path)) {
                    await frd.CopyToAsync(sr);
                }

                // CopyToAsync leaves the position at the end, so it is reset or the parser would
                // see an empty stream.
                sr.Position = 0;
                return Deserialize(sr);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // The reader must be on a start element, not an end tag or text, with both the local
            // name and the namespace matching.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #region AST FIELD __Parent
        /// <summary>
        /// Kept out of both XML and database mapping, so it only links objects in memory.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrx:__Parent")]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }
        #endregion
        public new vrx CopyTo(vrx dest, MappingContext ctx) {
            // DestInstances.Add returns false when this destination was already filled. Returning
            // early stops repeated or cyclic copies through shared children.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The child is copied into the instance the context hands out for it, so a nazvy
            // object shared by several parents becomes one shared copy.
            if (nazvy != null) dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvy>(nazvy), ctx); else dest.nazvy = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone() {
            // Each clone uses a fresh MappingContext, so no instances are shared with earlier
            // copies.
            return CopyTo(new vrx(), new MappingContext());
        }

        /// <summary>
        /// Copies only the string fields; the nazvy child is handled by CopyTo.
        /// </summary>
        public new vrx CopyToAtomic(vrx dest) {
            dest.hodnota_nt = hodnota_nt;
            dest.pozn = pozn;
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "vrx"};
            Node nt;
            // If the context already holds a node for this object, its children are added to the
            // new node instead of being built again, which keeps shared objects from being
            // expanded twice.
            if (ctx.TryGetNode(this, out nt)) {
                _n.AddChildrenFromTypeNode(nt);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }

#pragma warning restore 1591    
    }
    [Field(NodeUri = "http://tempuri.org/ds032002:vrk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class vrk : _vrkType, INativeSerializable {
        private object __parent;

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("vrk", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static vrk Deserialize(XmlReaderEx xr) {
            vrk o;
            if (!CanDeserialize(xr, "vrk", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrk'", xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2328});
            if (xr.MoveToFirstAttribute()) {
                // Keys take the form namespace:localname, and unqualified attributes have an empty
                // namespace. So spec_kod with no prefix gives ":spec_kod" and is accepted, while
                // the same name in another namespace gives "urn:x:spec_kod" and is reported.
                var setAttr = new HashSet<string> {":spec_kod", ":spec_text", ":subspec_text", ":ziskmat_kod", ":ziskmat_text", ":stav_mat", ":stav_zprac"};
                do {
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !setAttr.Contains($"{xr.NamespaceURI}:{xr.LocalName}")) xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2328});
                } while (xr.MoveToNextAttribute());
            }
            o = new vrk();
            #region ATTR spec_kod
            // Attributes are looked up by name in the empty namespace, independent of their order
            // in the document.
            if (xr.MoveToAttribute("spec_kod", "")) xr.Try(() => o.spec_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2339);
            #endregion
            #region ATTR spec_text
            if (xr.MoveToAttribute("spec_text", "")) xr.Try(() => o.spec_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2340);
            #endregion
            #region ATTR subspec_text
            if (xr.MoveToAttribute("subspec_text", "")) xr.Try(() => o.subspec_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2341);
            #endregion
            #region ATTR ziskmat_kod
            if (xr.MoveToAttribute("ziskmat_kod", "")) xr.Try(() => o.ziskmat_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2342);
            #endregion
            #region ATTR ziskmat_text
            if (xr.MoveToAttribute("ziskmat_text", "")) xr.Try(() => o.ziskmat_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2343);
            #endregion
            #region ATTR stav_mat
            if (xr.MoveToAttribute("stav_mat", "")) xr.Try(() => o.stav_mat = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2344);
            #endregion
            #region ATTR stav_zprac
            if (xr.MoveToAttribute("stav_zprac", "")) xr.Try(() => o.stav_zprac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2345);
            #endregion
            // Back from the last attribute to the element, so that IsEmptyElement and Depth refer
            // to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) o.nazvy = http___tempuri_org_ds032002.nazvy.Deserialize(xr);
                #region REL lopok
                // The lopok elements are read as long as consecutive siblings match; the list is
                // assigned even when it is empty, so a non-empty vrk never leaves it null.
                var lopokTmp = new BindingList<http___tempuri_org_ds032002.lopok>();
                while (http___tempuri_org_ds032002.lopok.CanDeserialize(xr, "lopok", "http://tempuri.org/ds032002")) {
                    lopokTmp.Add(http___tempuri_org_ds032002.lopok.Deserialize(xr));
                }

                o.lopok = lopokTmp;
                #endregion
                #region REP vrmmn
                var vrmmnTmp = new BindingList<string>();
                // The loop ends at the first node that isn't vrmmn, or at a vrmmn for which
                // SkipNill returns true.
                while (xr.IsElement("vrmmn", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    vrmmnTmp.Add(xr.ReadElementContentAsString());
                }

                // ToBindingList builds a new list from the collected strings before assignment.
                o.vrmmn = vrmmnTmp.ToBindingList();
                #endregion
                #region REL vrkpa
                var vrkpaTmp = new BindingList<http___tempuri_org_ds032002.vrkpa>();
                while (http___tempuri_org_ds032002.vrkpa.CanDeserialize(xr, "vrkpa", "http://tempuri.org/ds032002")) {
                    vrkpaTmp.Add(http___tempuri_org_ds032002.vrkpa.Deserialize(xr));
                }

                o.vrkpa = vrkpaTmp;
                #endregion
                #region ELEM vrmahn
                if (xr.IsElement("vrmahn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.vrmahn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2349);
                #endregion
                #region ELEM vrmlpn
                if (xr.IsElement("vrmlpn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.vrmlpn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2350);
                #endregion
                #region ELEM vrmzhl
                if (xr.IsElement("vrmzhl", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.vrmzhl = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2351);
                #endregion
                // Like vrx, elements that are out of order or unknown are reported, then skipped
                // up to the element's end tag at depth d.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2328});
                    while (xr.Read() && xr.Depth != d) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public new static vrk Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                vrk o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public new static vrk Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public new static vrk DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        public new static async Task<vrk> DeserializeFromFileAsync(string path) {
            using (var sr = new MemoryStream()) {
                using (var frd = File.OpenRead(path)) {
                    await frd.CopyToAsync(sr);
                }

                sr.Position = 0;
                return Deserialize(sr);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #region AST FIELD __Parent
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrk:__Parent")]
        public object __Parent {
            get { return __parent; }
            set { __parent = value; }
        }
        #endregion
        public new vrk CopyTo(vrk dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            if (nazvy != null) dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvy>(nazvy), ctx); else dest.nazvy = null;
            // The lopok and vrkpa lists are replaced only when the source has items. With a null
            // or empty source the destination keeps the list it already had. Items go through
            // GetInstance, so an item shared with another parent maps to a single copy.
            if (lopok != null && lopok.Any()) dest.lopok = lopok.Select(o => o.CopyTo(ctx.GetInstance<lopok>(o), ctx)).ToBindingList();
            if (vrkpa != null && vrkpa.Any()) dest.vrkpa = vrkpa.Select(o => o.CopyTo(ctx.GetInstance<vrkpa>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone() {
            return CopyTo(new vrk(), new MappingContext());
        }

        public new vrk CopyToAtomic(vrk dest) {
            // The vrmmn strings go into a new list, so adding or removing items in one object's
            // list does not affect the other.
            dest.vrmmn = vrmmn.Select(o => o).ToBindingList();
            dest.vrmahn = vrmahn;
            dest.vrmlpn = vrmlpn;
            dest.vrmzhl = vrmzhl;
            dest.spec_kod = spec_kod;
            dest.spec_text = spec_text;
            dest.subspec_text = subspec_text;
            dest.ziskmat_kod = ziskmat_kod;
            dest.ziskmat_text = ziskmat_text;
            dest.stav_mat = stav_mat;
            dest.stav_zprac = stav_zprac;
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            // A new node named vrk is created only when the caller passes none; with a given node,
            // children are added to it.
            if (_n == null) _n = new Node {Name = "vrk"};
            Node nt;
            if (ctx.TryGetNode(this, out nt)) {
                _n.AddChildrenFromTypeNode(nt);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }

#pragma warning restore 1591    
    }
}
