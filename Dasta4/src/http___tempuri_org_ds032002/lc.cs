/*
 * Binds two XML elements of the ds032002 namespace to objects: lc, which carries five string
 * attributes, an optional priloha child and a list of int_pril children, and ihe, which accepts no
 * attributes or children of its own. Each class reads itself from an XmlReaderEx by checking the
 * element name, validating attributes, filling fields and walking its children. Problems are
 * recorded on the reader with AddException and parsing keeps going; the stream, string and file
 * entry points then pass the collected errors to ThrowExceptionsIfAny. CopyTo and Clone deep-copy
 * through a MappingContext, and ToNode converts an instance to an obvaRel.Xsd.Node tree.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Collections.Generic;
    using obvaRel.Xsd;
    using System.Threading.Tasks;
    using System.Xml;
    using System.IO;
    using obvaRel.Util;
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lc", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class lc : _lcType, INativeSerializable, System.ICloneable {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("lc", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Leaves the reader just past this element so the caller can test the next sibling. A
        /// wrong element name is only recorded, so parsing continues as if the element were lc.
        /// </summary>
        public static lc Deserialize(XmlReaderEx xr) {
            if ((CanDeserialize(xr, "lc", "http://tempuri.org/ds032002") == false)) {
                xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:lc\'", xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2842 });
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace, a colon and the local name; unqualified attributes have an
                // empty namespace, so typ_s_lc becomes ":typ_s_lc". For <lc typ_s_lc="A"
                // foo="x"/>, the key ":foo" is not listed and one UnexpectedAttributeException is
                // recorded, while typ_s_lc is still read.
                System.Collections.Generic.HashSet<string> whitelist = new System.Collections.Generic.HashSet<string>();
                whitelist.Add(":typ_s_lc");
                whitelist.Add(":vyznam");
                whitelist.Add(":verze_puv");
                whitelist.Add(":verze_akt");
                whitelist.Add(":ciselnik");
                do {
                    // Namespace declarations and xsi attributes, such as xsi:type, are allowed on
                    // any element and are exempt from the list.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (whitelist.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2842 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            lc o = new lc();
            // Each read runs inside xr.Try with a schema location. An absent attribute leaves its
            // field untouched.
            if (xr.MoveToAttribute("typ_s_lc", "")) xr.Try(delegate { o.typ_s_lc = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2848);
            if (xr.MoveToAttribute("vyznam", "")) xr.Try(delegate { o.vyznam = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2858);
            if (xr.MoveToAttribute("verze_puv", "")) xr.Try(delegate { o.verze_puv = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2859);
            if (xr.MoveToAttribute("verze_akt", "")) xr.Try(delegate { o.verze_akt = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2860);
            if (xr.MoveToAttribute("ciselnik", "")) xr.Try(delegate { o.ciselnik = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2861);
            // The attribute loop leaves the reader on an attribute, and IsEmptyElement is only
            // meaningful on the element node itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The end tag has the same depth as the start tag, so this value marks where
                // recovery stops if unexpected content appears.
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children must come in schema order: at most one priloha, then any number of
                // int_pril. A priloha placed after an int_pril would stop the loop and fall to the
                // error branch.
                if (Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002")) {
                    o.priloha = Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr);
                }
                System.ComponentModel.BindingList<int_pril> tmp_int_pril = new System.ComponentModel.BindingList<int_pril>();
                while (Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002")) {
                    tmp_int_pril.Add(Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
                }
                // After reading a non-empty element, int_pril is always a list, possibly empty. An
                // empty element such as <lc/> skips this branch.
                o.int_pril = tmp_int_pril;
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2842 });
                    // Records one error for the first unexpected node, then reads forward until
                    // the reader is back at the depth of this element's end tag, skipping
                    // everything nested in between.
                    while ((xr.Read() && (xr.Depth != outerDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing element, so the reader points at what
            // follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserialize(XmlReaderEx) is given the reader as created and does not advance it to the
        /// root first. Exceptions thrown while parsing are caught and recorded with the other
        /// errors. If the root element ends before the end of input, the trailing content is
        /// reported as not fully parsed. When errors were collected and ThrowExceptionsIfAny does
        /// not throw, the return value may be null or partly filled.
        /// </summary>
        public static lc Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                lc data = null;
                try {
                    data = lc.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return data;
            }
        }
        
        public static lc Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before being read.
            return lc.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static lc DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return lc.Deserialize(sr, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory, then parsed
        /// synchronously.
        /// </summary>
        public static async Task<lc> DeserializeFromFileAsync(string path) {
            using (var m = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(m);
                }
                // CopyToAsync leaves the buffer positioned at its end; without the rewind the
                // parser would see no input.
                m.Position = 0;
                return Deserialize(m);
            }
        }
        
        /// <summary>
        /// Only inspects the current node and never moves the reader; an attribute, text node or
        /// end tag returns false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Kept out of XML serialization and data mapping, so it never reaches output or input.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lc:__Parent")]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        
        /// <summary>
        /// If dest is already in DestInstances, it is returned as is, which stops endless recursion
        /// when an object graph loops back on itself. Child objects are obtained through
        /// ctx.GetInstance and copied with the same context.
        /// </summary>
        public lc CopyTo(lc dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((priloha != null)) {
                dest.priloha = priloha.CopyTo(ctx.GetInstance<priloha>(priloha), ctx);
            }
            else {
                dest.priloha = null;
            }
            // When the source list is null or empty, dest.int_pril is not assigned and keeps its
            // previous value.
            if (((int_pril != null) 
                        && int_pril.Any<int_pril>())) {
                dest.int_pril = int_pril.Select(o => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each call starts a new MappingContext, so no instances are shared with earlier
            // copies.
            return this.CopyTo(new lc(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the five attribute values; children are copied by CopyTo.
        /// </summary>
        public lc CopyToAtomic(lc dest) {
            dest.typ_s_lc = this.typ_s_lc;
            dest.vyznam = this.vyznam;
            dest.verze_puv = this.verze_puv;
            dest.verze_akt = this.verze_akt;
            dest.ciselnik = this.ciselnik;
            return dest;
        }
        
        object _parent;
        
        /// <summary>
        /// Supplies a default context and a node named "lc" when none are given. If ctx already has
        /// a node for this instance, its children are copied into _n and the base conversion is
        /// skipped.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "lc";
            }
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:ihe", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class ihe : _iheType, INativeSerializable, System.ICloneable {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ihe", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Takes the same steps as lc.Deserialize, except that no attributes are read and no child
        /// elements are allowed.
        /// </summary>
        public static ihe Deserialize(XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ihe", "http://tempuri.org/ds032002") == false)) {
                xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:ihe\'", xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2793 });
            }
            if (xr.MoveToFirstAttribute()) {
                // Only the first attribute is examined here; every non-namespace, non-xsi
                // attribute counts as unexpected.
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2793 });
                }
            }
            ihe o = new ihe();
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Any child node, element or text, is recorded as an error and skipped up to the
                // end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2793 });
                    while ((xr.Read() && (xr.Depth != outerDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// The same wrapper as for lc: exceptions and content left after the root element are
        /// recorded, and ThrowExceptionsIfAny is called before returning.
        /// </summary>
        public static ihe Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                ihe data = null;
                try {
                    data = ihe.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return data;
            }
        }
        
        public static ihe Deserialize(string s) {
            return ihe.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static ihe DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return ihe.Deserialize(sr, null);
            }
        }

        public static async Task<ihe> DeserializeFromFileAsync(string path) {
            using (var m = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(m);
                }
                m.Position = 0;
                return Deserialize(m);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        object __parent;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:ihe:__Parent")]
        public object __Parent{
            get {
                return __parent;
            }
            set {
                __parent = value;
            }
        }
        
        /// <summary>
        /// Holds no data to copy, so apart from the DestInstances check this only calls
        /// ctx.AfterCopy.
        /// </summary>
        public ihe CopyTo(ihe dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new ihe(), new MappingContext());
        }
        
        public ihe CopyToAtomic(ihe dest) {
            return dest;
        }
        
        /// <summary>
        /// Uses the same pattern as lc.ToNode, with the default node named "ihe".
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "ihe";
            }
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
