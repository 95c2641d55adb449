/*
 * Reads and writes a z_obdobi XML element that carries nine allowed attributes and a list of VETA
 * child records. Deserialize(XmlReaderEx) checks the element name and its attributes, fills the
 * attribute values, then reads consecutive VETA children. Along the way it records problems on the
 * reader instead of throwing them. The Stream overload gathers those recorded problems and raises
 * them together at the end, and the string and file overloads all go through it. CopyTo and Clone
 * copy the attributes and then the VETA items through a MappingContext, and ToNode reuses any node
 * the context already holds for this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 {
    [DataContract(Name="z_obdobi", Namespace="")]
    [Field(NodeUri="z_obdobi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class z_obdobi: _z_obdobiType, IValidatable, IVersioned<z_obdobi>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable, INativeSerializable{
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            // Wraps the base output in an element with an empty namespace, which is the name and
            // namespace that Deserialize checks for.
            xw.WriteStartElement("z_obdobi", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static z_obdobi Deserialize(XmlReaderEx xr) {
            // A wrong element is recorded rather than thrown, so parsing continues and every
            // problem can be reported at once.
            if(!CanDeserialize(xr, "z_obdobi", "")) xr.AddException(new UnexpectedNodeException("':z_obdobi'", xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=832});
            if (xr.MoveToFirstAttribute()) {
                var allowedAttrUriNames = new HashSet<string>(){
                    ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"
                };
                do {
                    // Namespace declarations and schema-instance attributes are skipped. Any other
                    // attribute is matched as "namespace:localName", so an unqualified dat_gen is
                    // looked up as ":dat_gen".
                    if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrUriNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=832});
                } while (xr.MoveToNextAttribute());
            }
            var obj = new z_obdobi();
            // Each attribute is read only if it is present, so a missing one keeps the value that
            // a new instance starts with.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => obj.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => obj.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => obj.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => obj.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => obj.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => obj.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => obj.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => obj.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => obj.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the attributes to the element node, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The depth is saved so the reader can get back to this element's level after
                // unexpected content.
                var depth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                    // VETA children are read while the current node is a VETA element, and the
                    // first other node ends the list. For <z_obdobi><VETA/><VETA/><x/></z_obdobi>,
                    // two items are read, <x/> is recorded as unexpected, and reading skips on to
                    // the saved depth.
                    var VETA_list = new BindingList<z_obdobiVetaType>();
                    while (z_obdobiVetaType.CanDeserialize(xr, "VETA", "")) {
                        VETA_list.Add(z_obdobiVetaType.Deserialize(xr));
                    }
                obj.VETA = VETA_list;
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=832});
                    while (xr.Read() && xr.Depth!=depth);  // unify on the same Depth after end elem (usefull on invalid docs)
                }
            } else xr.ObjectParsingStart(obj);
            // Steps past the end tag or the empty element, leaving the reader on whatever follows.
            // The Stream overload relies on this for its EOF check.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }

        public static z_obdobi Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)) {
                z_obdobi obj = null;
                try {
                    obj = Deserialize(xr);
                    // Content after the root element is recorded as an error rather than ignored.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    // Exceptions thrown during parsing join the recorded ones, so that
                    // ThrowExceptionsIfAny reports them together.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }

        public static z_obdobi Deserialize(string s) {
            // The string is encoded to UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        public static z_obdobi DeserializeFromFile(string path) {
            using(var fs = File.OpenRead(path)){
                return Deserialize(fs, null);
            }
        }

        public static async Task<z_obdobi> DeserializeFromFileAsync(string path) {
            // The file is copied into memory asynchronously and then parsed synchronously from
            // that buffer, so the whole file is held in memory.
            using(var ms = new MemoryStream()) {
                using(var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position=0;
                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Also requires an element node, so whitespace, text and end tags never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException if the argument is some other type; null passes
            // through as null.
            return GetActions(ctx, (z_obdobi)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, z_obdobi newVersion) {
            return base.GetActions(ctx, newVersion);
        }

        private object _parent;
        [Field(Required=true, Optional=false, NodeUri="z_obdobi:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        public z_obdobi CopyTo(z_obdobi dest, MappingContext ctx) {
            // Add returns false when dest has already been visited, which stops repeated copying
            // of a shared destination and endless recursion on cycles.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // GetInstance lets the same source item map to the same destination item. A null or
            // empty VETA leaves dest.VETA unchanged.
            if (VETA!=null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_obdobiVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Each Clone uses a fresh context, so separate clones share no instances.
            return CopyTo(new z_obdobi(), new MappingContext());
        }

        /// <summary>
        /// Copies only the attribute values, leaving out VETA and __Parent.
        /// </summary>
        public z_obdobi CopyToAtomic(z_obdobi dest) {
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n==null) _n = new Node{Name="z_obdobi"};
            // If the context already holds a node for this instance, that node's children are
            // attached instead of building the node again.
            if (ctx.TryGetNode(this, out var __n)) {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            } else
            return base.ToNode(_n, ctx);
        }
    }

}
