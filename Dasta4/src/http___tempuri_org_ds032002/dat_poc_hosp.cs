using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using obvaRel.Xsd;
using System.Xml;
using System.Text;
using System.ComponentModel;
using obvaRel.Util;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>
    /// XML binding for the dat_poc_hosp element: Deserialize reads the "format" attribute and the
    /// element's text into an instance, SerializeAsElement writes it back, and the Copying region
    /// and ToNode copy or map an instance without going through XML.
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:dat_poc_hosp", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class dat_poc_hosp : _dat_poc_hospType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

        public override void Serialize( XmlWriter xw) {
            base.Serialize( xw);
        }

        public override void SerializeAsElement( XmlWriter xw) { 
            // Only the element wrapper is written here; attributes and content come from the base
            // Serialize, so the order start tag, Serialize, end tag must hold.
            xw.WriteStartElement( "dat_poc_hosp", "http://tempuri.org/ds032002");
            Serialize( xw); 
            xw.WriteEndElement( );
        }

        public static dat_poc_hosp Deserialize(XmlReaderEx xr) {
            // A wrong element is recorded on the reader rather than thrown, so parsing continues
            // and every problem is reported together when the outer Deserialize finishes.
            if(!CanDeserialize( xr, "dat_poc_hosp", "http://tempuri.org/ds032002")) {
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_poc_hosp'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 513 });
            }
            if(xr.MoveToFirstAttribute()) { 
                // allowed attributes
                var atts = new System.Collections.Generic.HashSet<string>(new string[] { ":format" });
                do {
                    // Attributes are matched as namespace + ":" + local name, so unqualified
                    // attributes have an empty namespace and give keys like ":format"; namespace
                    // declarations and xsi attributes are always accepted.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !atts.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 513 });
                    }
                } while(xr.MoveToNextAttribute());
            }
            dat_poc_hosp o = new dat_poc_hosp();
            // Reading the attribute leaves the reader on it, and the assignment goes through
            // xr.Try together with the schema location.
            if(xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",517);
            // The reader must return to the element before IsEmptyElement, Depth and Read can
            // refer to the element itself rather than the attribute.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) { 
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString collects the text and stops at the first node that is not
                // text. For <dat_poc_hosp>abc</dat_poc_hosp> Value becomes "abc" and the reader
                // stops on the end tag.
                o.Value = xr.ReadContentAsString();
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // If a child element follows the text, as in abc<x/>, an error is recorded and
                    // the loop reads on until the depth returns to the element's own depth, which
                    // is its end tag.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 513 });
                    // Skip unknown
                    while(xr.Read() && xr.Depth != depth) {
                    }
                }
            }
            else {
                // An empty element still gets ObjectParsingStart, so every instance sees a start
                // and an end notification.
                xr.ObjectParsingStart(o);
            }
            // This moves past the end tag or the empty element, leaving the reader on the next
            // sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }


        #region Deserialize static functions


        /// <summary>
        ///  Deserializes an instance of 'dat_poc_hosp' from given string
        /// </summary>
        /// <param name="s">String representation of instance </param>
        public static dat_poc_hosp Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null); }

        /// <summary>
        ///  Deserializes an instance of 'dat_poc_hosp' from given stream. 
        /// </summary>
        /// <param name="sr">The stream containing a valid dat_poc_hosp instance.</param>
        /// <param name="path">The path of the file, for exception reporting</param>
        /// <returns>The deserialized instance</returns>
        /// <exception cref="MultipleExceptions">Multiple exceptions occured during deserializing</exception>
        /// <exception cref="NotFullyParsedException">The stream wasn't fully parsed.</exception>
        public static dat_poc_hosp Deserialize(Stream sr, string path = null) { 
            // Parse errors are gathered on this reader and thrown together once parsing ends.
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) { 
                dat_poc_hosp res = null;
                try {
                    res = Deserialize(xr);
                    // EOF is false if anything follows the root element, and that trailing content
                    // is recorded as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <summary>
        /// Only the stream is passed on, so path stays null for error reporting. The file is closed
        /// once Deserialize returns.
        /// </summary>
        public static dat_poc_hosp DeserializeFromFile(string path) {
            using (FileStream sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// The file is read asynchronously into memory, but parsing itself runs synchronously on
        /// the copy.
        /// </summary>
        public async static System.Threading.Tasks.Task<dat_poc_hosp> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream sr = File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream at its end, so it is rewound before
                    // parsing starts.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        #endregion
        /// <summary>
        /// The node type check makes this return false on text or end-tag nodes, even when the name
        /// and namespace match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// Back-reference to the containing object. The attributes keep it out of XML serialization
        /// and database mapping, and CopyToAtomic does not copy it, so a clone starts with a null
        /// parent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dat_poc_hosp:__Parent")]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        private  object _parent;

        #region Copying
        public dat_poc_hosp CopyTo( dat_poc_hosp dest, MappingContext ctx) {
            // If Add reports dest as already present, dest is returned unchanged, which stops a
            // second copy into the same instance when it is reached again through another
            // reference.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Atomic props
            CopyToAtomic(dest);
            // Called after the atomic properties are set, so the context sees a filled
            // destination.
            ctx.AfterCopy(this, dest);

            return dest;
        }
        /// <summary>
        /// Clones this.
        /// </summary>
        public object Clone() { return CopyTo( new dat_poc_hosp(), new MappingContext()); }

        /// <summary>
        /// Copies atomic properties to another
        /// </summary>
        public dat_poc_hosp CopyToAtomic( dat_poc_hosp dest) {
            // Atomic props
            dest.format = format;
            // Both values are plain assignments. A copy therefore holds the same format and text
            // as the source.
            dest.Value = Value;

            return dest;
        }
        #endregion

        public override Node ToNode( Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            // A new node named after the element is created only when the caller does not supply
            // one to fill.
            if (_n == null) _n = new Node() { Name = "dat_poc_hosp" };
            Node n;
            // If the context has already mapped this instance, the existing node's children are
            // reused instead of building the tree again, which keeps shared or repeated instances
            // from being expanded twice.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    /// XML binding for the los element, which carries only optional string attributes and must have
    /// no content: any child or text is recorded as an error and skipped.
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:los", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class los : _losType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

        public override void Serialize( XmlWriter xw) { 
            base.Serialize( xw);
        }

        public override void SerializeAsElement( XmlWriter xw) { 
            xw.WriteStartElement( "los", "http://tempuri.org/ds032002");
            Serialize( xw); 
            xw.WriteEndElement( );
        }

        public static los Deserialize(XmlReaderEx xr) {
            if(!CanDeserialize( xr, "los", "http://tempuri.org/ds032002")) {
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:los'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1604 });
            }
            if(xr.MoveToFirstAttribute()) { 
                // allowed attributes
                var atts = new System.Collections.Generic.HashSet<string>(new string[] { ":prijeti",
                    ":kolize",
                    ":urg_vysled",
                    ":rut_vysled",
                    ":ext_vysled",
                    ":dodsest",
                    ":dodform",
                    ":dodnadpis",
                    ":dodskal",
                    ":typskal",
                    ":dodkoment",
                    ":dodgraf" });
                do {
                    // The same key scheme as dat_poc_hosp applies: each unqualified attribute
                    // becomes ":" + its name, and any name missing from the set is reported.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !atts.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1604 });
                    }
                } while(xr.MoveToNextAttribute());
            }
            los o = new los();
            // Each attribute is looked up by name with an empty namespace and read independently,
            // so a missing one leaves its property unassigned and a failed read does not stop the
            // others.
            if(xr.MoveToAttribute("prijeti", "")) xr.Try(() => o.prijeti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1606);
            if(xr.MoveToAttribute("kolize", "")) xr.Try(() => o.kolize = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1615);
            if(xr.MoveToAttribute("urg_vysled", "")) xr.Try(() => o.urg_vysled = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1626);
            if(xr.MoveToAttribute("rut_vysled", "")) xr.Try(() => o.rut_vysled = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1635);
            if(xr.MoveToAttribute("ext_vysled", "")) xr.Try(() => o.ext_vysled = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1644);
            if(xr.MoveToAttribute("dodsest", "")) xr.Try(() => o.dodsest = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1654);
            if(xr.MoveToAttribute("dodform", "")) xr.Try(() => o.dodform = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1664);
            if(xr.MoveToAttribute("dodnadpis", "")) xr.Try(() => o.dodnadpis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1674);
            if(xr.MoveToAttribute("dodskal", "")) xr.Try(() => o.dodskal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1686);
            if(xr.MoveToAttribute("typskal", "")) xr.Try(() => o.typskal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1696);
            if(xr.MoveToAttribute("dodkoment", "")) xr.Try(() => o.dodkoment = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1705);
            if(xr.MoveToAttribute("dodgraf", "")) xr.Try(() => o.dodgraf = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd",1713);
            // Return to the element before checking for content.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) { 
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Unlike dat_poc_hosp, no text is read here. Whatever Read lands on must already
                // be the end tag, so a text node or a child element is recorded as unexpected.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1604 });
                    // Skip unknown
                    while(xr.Read() && xr.Depth != depth) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element before ObjectParsingEnd is called.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }


        #region Deserialize static functions


        /// <summary>
        ///  Deserializes an instance of 'los' from given string
        /// </summary>
        /// <param name="s">String representation of instance </param>
        public static los Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null); }

        /// <summary>
        ///  Deserializes an instance of 'los' from given stream. 
        /// </summary>
        /// <param name="sr">The stream containing a valid los instance.</param>
        /// <param name="path">The path of the file, for exception reporting</param>
        /// <returns>The deserialized instance</returns>
        /// <exception cref="MultipleExceptions">Multiple exceptions occured during deserializing</exception>
        /// <exception cref="NotFullyParsedException">The stream wasn't fully parsed.</exception>
        public static los Deserialize(Stream sr, string path = null) { 
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) { 
                los res = null;
                try {
                    res = Deserialize(xr);
                    // Trailing content after the root element is recorded rather than silently
                    // ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static los DeserializeFromFile(string path) {
            using (FileStream sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }

        public async static System.Threading.Tasks.Task<los> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream sr = File.OpenRead(path)) {
                    // The whole file is buffered in memory before synchronous parsing begins.
                    await sr.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        #endregion
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// Back-reference kept out of XML serialization and database mapping, and left uncopied by
        /// CopyToAtomic.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:los:__Parent")]
        public object __Parent {
            get {
                return __parent;
            }
            set {
                __parent = value;
            }
        }
        private  object __parent;

        #region Copying
        public los CopyTo( los dest, MappingContext ctx) {
            // Stops if this destination instance has already been filled in the current context.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Atomic props
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);

            return dest;
        }
        /// <summary>
        /// Clones this.
        /// </summary>
        public object Clone() { return CopyTo( new los(), new MappingContext()); }

        /// <summary>
        /// Copies atomic properties to another
        /// </summary>
        public los CopyToAtomic( los dest) {
            // Atomic props
            dest.prijeti = prijeti;
            // Each attribute property is assigned one by one, so an attribute added to the class
            // also needs a line here, or it will be dropped when copying.
            dest.kolize = kolize;
            dest.urg_vysled = urg_vysled;
            dest.rut_vysled = rut_vysled;
            dest.ext_vysled = ext_vysled;
            dest.dodsest = dodsest;
            dest.dodform = dodform;
            dest.dodnadpis = dodnadpis;
            dest.dodskal = dodskal;
            dest.typskal = typskal;
            dest.dodkoment = dodkoment;
            dest.dodgraf = dodgraf;

            return dest;
        }
        #endregion

        public override Node ToNode( Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "los" };
            Node n;
            // Reuses the node already mapped for this instance in ctx, rather than building it
            // again through the base class.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
