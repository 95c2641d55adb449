/*
 * Reads and writes the root XML element with its nine optional attributes and a list of VETA
 * children, and supports copying, cloning, version actions and node-tree building. Parsing goes
 * through XmlReaderEx: problems are added to the reader rather than thrown at once, and the Stream
 * overload throws them together at the end. The string and file overloads all funnel into that
 * Stream overload. CopyTo and ToNode share a mapping context, so an instance reached twice maps to
 * the same destination or node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4 {

    [global::System.Runtime.Serialization.DataContractAttribute(Name="lodo", Namespace="")]
    [obvaRel.Util.FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "lodo")]
    public class lodo: Dasta4._lodoType, 
    obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lodo>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable    {
        private object _Parent;
    
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            // Writes an unqualified start tag and lets Serialize fill in attributes and content
            // before the tag is closed.
            xw.WriteStartElement("lodo", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static lodo Deserialize(XmlReaderEx xr) {
            // A wrong element is recorded, not rejected, so parsing carries on and reports every
            // problem in one pass.
            if(!CanDeserialize(xr, "lodo", "")) xr.AddException(new UnexpectedNodeException("':lodo'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 355 });
            if(xr.MoveToFirstAttribute()) {
                // Keys are "namespace:local". Unqualified attributes have an empty namespace, so
                // "dat_gen" becomes ":dat_gen".
                var known = new HashSet<string>() {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"
                };
                do {
                    // Namespace declarations and xsi attributes are allowed, so they never count
                    // as unexpected.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 355 });
                } while(xr.MoveToNextAttribute());
            }
            var obj = new lodo();
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { obj.dat_gen = new Date?(Date.Parse(xr.ReadContentAsString())); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 869);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { obj.cas_gen = new Time?(Time.Parse(xr.ReadContentAsString())); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 870);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { obj.ver_nclp = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 871);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { obj.ver_ds = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 872);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { obj.uzivatel = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 873);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { obj.cis_klic = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 874);
            if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { obj.e_vsid = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 875);
            if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { obj.e_vsname = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 876);
            if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { obj.e_vsverid = xr.ReadContentAsString(); }, XsdPath: @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr: 877);
            // Returns the reader from the last attribute to the element, so IsEmptyElement and
            // Depth refer to the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                // The element's own depth is saved so that unknown content can be skipped until
                // the reader is back at this level.
                var __depth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                var tmp_VETA = new BindingList<lodoVetaType>();
                while(lodoVetaType.CanDeserialize(xr, "VETA", "")) { tmp_VETA.Add(lodoVetaType.Deserialize(xr)); }
                // Assigned even when no VETA matched, so the property holds an empty list rather
                // than keeping an earlier value.
                obj.VETA = tmp_VETA;
                if(xr.NodeType != XmlNodeType.EndElement) {
                    // Any child that is not VETA is recorded. The loop then reads until the depth
                    // returns to the element's level, which is its end tag. For an element at
                    // depth 2 with a stray child at depth 3, reading stops on the closing tag at
                    // depth 2.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 355 });
                    while(xr.Read() && xr.Depth != __depth);
                }
            }
            else xr.ObjectParsingStart(obj);
            // Moves past the end tag, or past a self-closing element, so the caller's reader is on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        public static lodo Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                lodo obj = null;
                try {
                    obj = Deserialize(xr);
                    // Content left after the root, such as a second root element, is reported as
                    // not fully parsed.
                    if(!(xr.EOF)) xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                #pragma warning disable 168
                catch(Exception e) {
                    // An exception thrown during parsing is added to the same list as the recorded
                    // problems, so it surfaces through ThrowExceptionsIfAny.
                    xr.AddException(e);
                }
                #pragma warning restore 168
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
    
        public static lodo Deserialize(string s) {
            // Encodes the text as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static lodo DeserializeFromFile(string path) {
            using(var sr = File.OpenRead(path))
                return Deserialize(sr);
        }
        
        public static async Task<lodo> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream())
            using(var f = File.OpenRead(path)) {
                // Only the file read is asynchronous. The bytes are buffered in memory, and
                // parsing then runs synchronously from position zero.
                await f.CopyToAsync(ms);
                ms.Position = 0;
                return Dasta4.lodo.Deserialize(ms);
            }
        }
    
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only an element node with the exact local name and namespace, so attributes
            // and text never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// The untyped entry point casts to lodo, so any other non-null type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, /*IVersioned*/object newVersion) { return GetActions(ctx, (lodo)newVersion); }
        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lodo newVersion) {
            return base.GetActions(ctx, newVersion);
        }
    
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Optional = false, Required = true, NodeUri = "lodo:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            // Excluded from XmlSerializer and from database mapping by the attributes above. It
            // only stores whatever parent the caller sets.
            get { return _Parent; }
            set { _Parent = value; }
        }

        public lodo CopyTo(lodo dest, MappingContext ctx) {
            // If the destination is already in the context, it is returned unchanged. This stops
            // shared or cyclic references from being copied again.
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The context supplies a destination for each source child. An empty or null list
            // leaves dest.VETA as it was.
            if(this.VETA != null && this.VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.lodoVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh context makes each Clone an independent deep copy of the children.
        /// </summary>
        public object Clone() { return this.CopyTo(new lodo(), new MappingContext()); }

        public lodo CopyToAtomic(lodo dest) {
            // Copies attribute values only; the VETA list is handled by CopyTo.
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
    
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "lodo" };
            global::obvaRel.Xsd.Node tmpl;
            // If the context already built a node for this instance, its children are reused and
            // base.ToNode is skipped.
            if(ctx.TryGetNode(this, out tmpl)) { _n.AddChildrenFromTypeNode(tmpl); return _n; }
            return base.ToNode(_n, ctx);
        }
    }

}
