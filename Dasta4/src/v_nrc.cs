/*
 * Reads and writes the v_nrc XML element, which has no namespace, and deep-copies its object tree.
 * The reader-based Deserialize reads the known attributes and then a run of VETA child elements
 * into a BindingList. Unexpected attributes and nodes are added to the reader's collected
 * exceptions, and parsing carries on. The stream overload wraps that parser and hands all
 * collected errors to ThrowExceptionsIfAny at the end; the string, file and async-file overloads
 * all lead into it. CopyTo and Clone copy through a MappingContext that records destinations
 * already filled, and ToNode builds a tree node, reusing one the context already holds.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4 
{
    /**
     * Arch.soubor s výsl.kontrol.
     
       XML schema : complex type "v_nrc"
       Namespace  : 
    */
    [DataContract(Name="v_nrc", Namespace="")]
    [Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"v_nrc")]
    public class v_nrc : _v_nrcType,
        INativeSerializable,
        IValidatable,
        IVersioned<v_nrc>,
        IVersioned,
        INotifyPropertyChanged,
        IProcessActions,
        ITree,
        ICloneable
    {
        /// <summary>
        /// Writes only the base type's content; SerializeAsElement supplies the enclosing start and
        /// end tags.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("v_nrc", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the v_nrc start tag. A wrong name is only recorded, and parsing
        /// still proceeds on the current node. On return the reader has moved past this element.
        /// </summary>
        public static v_nrc Deserialize(XmlReaderEx xr)
        {
            v_nrc o;
            if (!CanDeserialize(xr, "v_nrc", ""))
            {
                xr.AddException(new UnexpectedNodeException("':v_nrc'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 733 });
            }
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name, and every expected attribute is in
                // the empty namespace. An attribute "foo" with no namespace gives ":foo", which is
                // not in the set, so it is reported. Namespace declarations and xsi attributes are
                // skipped.
                var expectedAttributes = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 733 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            o = new v_nrc();
            // Each attribute is parsed inside xr.Try, so a malformed value such as a bad date is
            // reported and the other attributes are still read. An absent attribute leaves its
            // property at its default.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns from the attributes to the element itself, so IsEmptyElement and Depth
            // describe the v_nrc tag.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The start tag's depth is where the recovery loop below stops skipping.
                var initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Collects consecutive VETA elements and stops at the first node that is not one.
                // With zero VETA children, VETA becomes an empty list rather than null.
                var _tmp711 = new BindingList<v_nrcVetaType>();
                while (v_nrcVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    _tmp711.Add(v_nrcVetaType.Deserialize(xr));
                }
                o.VETA = _tmp711;
                // Any node other than the closing tag is reported, and the reader then skips
                // forward until it is back at the start tag's depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 733 });
                    while (xr.Read() && xr.Depth != initialDepth) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element, so the caller sees the
            // following node before ObjectParsingEnd runs.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parse exceptions are caught and added rather than propagated, and leftover content after
        /// the root is recorded as NotFullyParsedException. res stays null if parsing threw.
        /// </summary>
        public static v_nrc Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                v_nrc res = null;
                try {
                    res = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();

                return res;
            }
        }

        public static v_nrc Deserialize(string s)
        {   
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static v_nrc DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously from the
        /// start of the buffer.
        /// </summary>
        public static async Task<v_nrc> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// All three must match, so text, whitespace and end-tag nodes never qualify.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Casts the untyped version; an object of another type throws InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
            return GetActions(ctx, (v_nrc)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, v_nrc newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        /// <summary>
        /// Not copied by CopyTo or CopyToAtomic, so a copy starts with no parent.
        /// </summary>
        private object _Parent = null;

        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="v_nrc:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent { get => _Parent; set => _Parent = value; }

        /// <summary>
        /// DestInstances.Add returns false for a destination already filled, which stops repeated
        /// or cyclic copying. VETA items are resolved through ctx.GetInstance, so one source item
        /// shared in the tree maps to one destination. A null or empty VETA leaves dest.VETA
        /// untouched.
        /// </summary>
        public v_nrc CopyTo(v_nrc dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select((o) => o.CopyTo(ctx.GetInstance<v_nrcVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone gets a fresh MappingContext, so nothing is shared with earlier copies.
        /// </summary>
        public object Clone() {
            return CopyTo(new v_nrc(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the attribute-backed properties by assignment; VETA and __Parent are left
        /// alone.
        /// </summary>
        public v_nrc CopyToAtomic(v_nrc dest) {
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
		
		#region IToNode Members

        /// <summary>
        /// If the context already has a node for this object, its children are added to _n instead
        /// of building the subtree again.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new Node()
            {
			    Name = "v_nrc" 
			};
		    if (ctx.TryGetNode(this, out var __existingNode)) {
			    _n.AddChildrenFromTypeNode(__existingNode);
			    return _n;
		    }
		    return base.ToNode(_n, ctx);
		}
        #endregion
    }
}
