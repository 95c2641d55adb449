/*
 * Two XML-bound classes for the ds032002 namespace, pd and dat_os, are read from and written to
 * XML and copied. Each class reads its own element from an XmlReaderEx. When it meets an
 * unexpected name, attribute or child, it records an exception through AddException and keeps
 * parsing. The Stream overload ends by calling ThrowExceptionsIfAny, and the string and file
 * loaders go through that overload. pd reads the attributes id_soubor and stav, then its children
 * in a fixed order: any number of chyba_pd, then optional as, dat_os and dat_ps. CopyTo walks the
 * same children through a shared MappingContext, and Clone starts that walk with a new context.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using obvaRel.Xsd;
    using obvaRel.Util;

    /// <summary>
    /// Root record of the ds032002 schema; its attributes and children are parsed here, while their
    /// storage and base serialization come from _pdType.
    /// </summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:pd", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class pd : _pdType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serialize writes only what the base type emits, so this wraps it in a pd start and end
        /// tag in the ds032002 namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("pd", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static pd Deserialize(XmlReaderEx xr) {
            // A wrong element name does not stop parsing; the problem is recorded and the reader's
            // current element is still parsed as pd.
            if (!CanDeserialize(xr, "pd", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:pd'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 123 });
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace URI plus colon plus local name, so unqualified attributes
                // become ":id_soubor". Attributes in the xmlns and xsi namespaces are skipped by
                // the check.
                HashSet<string> usedAttributes = new HashSet<string>() {":id_soubor", ":stav"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 123 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            var ret = new pd();
            // Each attribute read goes through xr.Try, together with the schema file and line for
            // that attribute.
            if (xr.MoveToAttribute("id_soubor", "")) xr.Try(()=> ret.id_soubor = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 131);
            if (xr.MoveToAttribute("stav", "")) xr.Try(()=> ret.stav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 132);
            // Returns the reader from the attributes to the element itself, so that IsEmptyElement
            // and Depth below describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // This is the depth of pd's own start tag; its end tag has the same depth, which
                // the skip loop below relies on.
                int depth = xr.Depth;
                xr.ObjectParsingStart(ret);
                xr.Read();
                // The list is assigned even when no chyba_pd follows, so a non-empty pd always
                // gets a non-null list. An empty <pd/> leaves chyba_pd unset.
                var list = new System.ComponentModel.BindingList<chyba_pd>();
                while (Dasta4.http___tempuri_org_ds032002.chyba_pd.CanDeserialize(xr, "chyba_pd", "http://tempuri.org/ds032002")) {
                    list.Add(Dasta4.http___tempuri_org_ds032002.chyba_pd.Deserialize(xr));
                }
                ret.chyba_pd = list;
                // The order is fixed to as, dat_os, dat_ps. A child out of that order is not
                // consumed here and ends up in the leftover check below.
                if (Dasta4.http___tempuri_org_ds032002.@as.CanDeserialize(xr, "as", "http://tempuri.org/ds032002"))
                    ret.@as = Dasta4.http___tempuri_org_ds032002.@as.Deserialize(xr);
                if (Dasta4.http___tempuri_org_ds032002.dat_os.CanDeserialize(xr, "dat_os", "http://tempuri.org/ds032002"))
                    ret.dat_os = Dasta4.http___tempuri_org_ds032002.dat_os.Deserialize(xr);
                if (Dasta4.http___tempuri_org_ds032002.dat_ps.CanDeserialize(xr, "dat_ps", "http://tempuri.org/ds032002"))
                    ret.dat_ps = Dasta4.http___tempuri_org_ds032002.dat_ps.Deserialize(xr);
                // Any node left that is not pd's end tag is reported once. For example, with pd at
                // depth 1, the loop reads through the depth-2 leftovers until it returns to the
                // depth-1 end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 123 });
                    while (xr.Read() && xr.Depth != depth) {
                    }
                }
            } else xr.ObjectParsingStart(ret);
            // Consumes pd's end tag, or the empty element itself, so the reader stops on the next
            // sibling. The caller's CanDeserialize lookahead depends on that position.
            xr.Read();
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        public static pd Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                pd ret = null;
                try {
                    ret = Deserialize(xr);
                    // After the root element, anything but end of input is reported as not fully
                    // parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    // A thrown exception joins the recorded ones, so they all surface together
                    // through ThrowExceptionsIfAny.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        public static pd Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static pd DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        public static async Task<pd> DeserializeFromFileAsync(string path) {
            // Only the file copy is asynchronous; the whole file is buffered in memory and then
            // parsed synchronously from position zero.
            using (MemoryStream ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Used as a lookahead before each child is parsed: it matches only an element node with
        /// the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string  localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        private object __Parent_val;

        /// <summary>
        /// The parent link is excluded from XML serialization and from mapping.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:pd:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get { return __Parent_val;} set {__Parent_val = value;}}

        /// <summary>
        /// DestInstances.Add returns false for a destination already visited in this context.
        /// Returning early then stops cycles and avoids copying shared objects twice.
        /// </summary>
        public pd CopyTo(pd dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // An empty or null source list leaves dest.chyba_pd as it was, unlike the other three
            // children, which are set to null. For example, copying a pd with no chyba_pd onto a
            // dest holding two keeps those two.
            if (this.chyba_pd != null && this.chyba_pd.Any())
                dest.chyba_pd = this.chyba_pd.Select(o=>o.CopyTo(ctx.GetInstance<chyba_pd>(o), ctx)).ToBindingList();
            if (this.@as != null)
                dest.@as = this.@as.CopyTo(ctx.GetInstance<@as>(this.@as), ctx);
            else dest.@as = null;
            if (this.dat_os != null)
                dest.dat_os = this.dat_os.CopyTo(ctx.GetInstance<dat_os>(this.dat_os), ctx);
            else dest.dat_os = null;
            if (this.dat_ps != null)
                dest.dat_ps = this.dat_ps.CopyTo(ctx.GetInstance<dat_ps>(this.dat_ps), ctx);
            else dest.dat_ps = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // A fresh MappingContext keeps this copy's visited set separate from any other copy.
            return CopyTo(new pd(), new MappingContext());
        }

        public pd CopyToAtomic(pd dest) {
            // Copies only the two string attributes; children are handled by CopyTo.
            dest.id_soubor = id_soubor;
            dest.stav = stav;
            return dest;
        }

        /// <summary>
        /// Builds a tree node named pd unless one is passed in.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name="pd"};
            obvaRel.Xsd.Node ret;
            // If the context already holds a node for this object, its children are added to _n
            // instead of being built again.
            if (ctx.TryGetNode(this, out ret)) {
                _n.AddChildrenFromTypeNode(ret);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

    /// <summary>
    /// Element holding text content and a single attribute, format.
    /// </summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_os", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_os : _dat_osType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("dat_os", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static dat_os Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, "dat_os", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_os'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 363 });
            if (xr.MoveToFirstAttribute()) {
                // Only the unqualified attribute format is accepted; any other attribute outside
                // the xmlns and xsi namespaces is reported.
                HashSet<string> usedAttributes = new HashSet<string>() {":format"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 363 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            var ret = new dat_os();
            if (xr.MoveToAttribute("format", "")) xr.Try(()=> ret.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 367);
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(ret);
                xr.Read();
                // Reads the text content and normally leaves the reader on the end tag. A nested
                // element stops the read early and falls into the leftover check. An empty
                // <dat_os/> leaves Value unset.
                ret.Value = xr.ReadContentAsString();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 363 });
                    // Skips the remaining nodes until the reader is back at the depth of dat_os's
                    // own tag.
                    while (xr.Read() && xr.Depth != depth) {
                    }
                }
            } else xr.ObjectParsingStart(ret);
            // Moves past the end tag so that pd's parsing continues at the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        public static dat_os Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                dat_os ret = null;
                try {
                    ret = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        public static dat_os Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static dat_os DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        public static async Task<dat_os> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string  localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        private object __Parent_val;

        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dat_os:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get { return __Parent_val;} set {__Parent_val = value;}}

        public dat_os CopyTo(dat_os dest, MappingContext ctx) {
            // Same visited-destination guard as in pd; dat_os has no children, so its whole state
            // is copied by CopyToAtomic.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            return CopyTo(new dat_os(), new MappingContext());
        }

        public dat_os CopyToAtomic(dat_os dest) {
            // format and Value are all of dat_os's data, so these two assignments make the copy
            // complete.
            dest.format = format;
            dest.Value = Value;
            return dest;
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name="dat_os"};
            obvaRel.Xsd.Node ret;
            // A node already mapped for this object is reused by copying its children into _n.
            if (ctx.TryGetNode(this, out ret)) {
                _n.AddChildrenFromTypeNode(ret);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
