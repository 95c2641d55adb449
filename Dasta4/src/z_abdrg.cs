/*
 * Reads and writes the z_abdrg XML element, which has nine attributes and a sequence of VETA child
 * elements. Deserialize checks the element name, reports unknown attributes, parses the known ones
 * into properties and collects the VETA children into a BindingList. Problems are recorded on the
 * XmlReaderEx with AddException instead of being thrown at once. The Stream overload throws them
 * all together, and the string, file and async file entry points all pass through it. CopyTo and
 * Clone make deep copies through a MappingContext, and ToNode builds a node tree that reuses any
 * node the context already holds for this object.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using obvaRel.Util;
using System.Threading.Tasks;
namespace Dasta4
{
    [DataContract(Name="z_abdrg", Namespace="")]
    [Field(NodeUri = "z_abdrg",XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class z_abdrg : _z_abdrgType, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<z_abdrg>, System.ICloneable
    {
        /// <summary>
        /// Backing field for __Parent, which XmlIgnore and NotMapped keep out of XML and mapping.
        /// </summary>
        object _Parent;
        /// <summary>
        /// Writes only the content through the base type, so the caller must already have opened
        /// the element.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
    
        /// <summary>
        /// Wraps the content in a z_abdrg element with an empty namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("z_abdrg", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        ///   Deserialize cursor into z_abdrg .
        /// </summary>
        /// <param name="xr">The reader positioned on the element to read.</param>
        public static z_abdrg Deserialize(XmlReaderEx xr)
        {
            // A wrong element name is recorded, not thrown, and parsing goes on from the reader's
            // current node.
            if (!CanDeserialize(xr, "z_abdrg",""))            {
                xr.AddException(new UnexpectedNodeException("':z_abdrg'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 760});
            }
            
            if (xr.MoveToFirstAttribute())
            {
                var known = new HashSet<string>() {
                ":dat_gen"
                ,":cas_gen"
                ,":ver_nclp"
                ,":ver_ds"
                ,":uzivatel"
                ,":cis_klic"
                ,":e_vsid"
                ,":e_vsname"
                ,":e_vsverid"
                };
                do
                {
                    // Namespace declarations and xsi attributes are skipped. Other attributes are
                    // keyed as namespace plus ":" plus local name, so an unqualified dat_gen gives
                    // ":dat_gen" and matches, while a dat_gen in any other namespace does not
                    // match and is reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"&& !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 760});
                    }
                } while (xr.MoveToNextAttribute());
            }
    
            var o = new z_abdrg();
            
            // Each attribute is parsed inside xr.Try, together with its schema file and line. A
            // missing attribute leaves the property at its default.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() =>
            {
                o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() =>
            {
                o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() =>
            {
                o.ver_nclp = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() =>
            {
                o.ver_ds = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() =>
            {
                o.uzivatel = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() =>
            {
                o.cis_klic = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() =>
            {
                o.e_vsid = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() =>
            {
                o.e_vsname = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() =>
            {
                o.e_vsverid = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            
            // Moves the reader from the last attribute back to the element, so IsEmptyElement and
            // Read act on the element itself.
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement)
            {
                // Depth of the z_abdrg start tag, used below to skip unexpected content up to its
                // end tag.
                int depth1 = xr.Depth;
                xr.ObjectParsingStart(o);
                
                xr.Read();
                {
                        
            var inst_VETA = new System.ComponentModel.BindingList<z_abdrgVetaType>();
            // Reads consecutive VETA elements and relies on each Deserialize call to move past the
            // element it read. The loop stops at the first node that is not a VETA element. VETA
            // is assigned even when the list is empty.
            while (z_abdrgVetaType.CanDeserialize(xr, "VETA",""))
            {
                    inst_VETA.Add(z_abdrgVetaType.Deserialize(xr));
            }
                o.VETA = inst_VETA;
                }
                

                
                
                // Any node other than the closing tag is reported. The loop then reads until the
                // depth returns to depth1, which is the z_abdrg end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 760});
                    while (xr.Read() && xr.Depth != depth1) {}
                }
            }
            else
                xr.ObjectParsingStart(o);            xr.Read(); 

            // Closes the ObjectParsingStart call made in whichever branch ran.
            xr.ObjectParsingEnd(o);
            return o;
        }   
        
        public static z_abdrg Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                z_abdrg o = null;
                try {
                    o = Deserialize(xr);
                    // Content left after the root element, such as a second root, is reported as
                    // not fully parsed.
                    if (!xr.EOF) xr.AddException (new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) {
                    // Thrown exceptions join the recorded ones, so the caller gets every problem
                    // from the single ThrowExceptionsIfAny call. The object is returned only if
                    // that call returns normally.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny ();
                return o;
            }
        }
        public static z_abdrg Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static z_abdrg DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        public static async Task<z_abdrg> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous. The whole file is buffered in memory, rewound
            // and then parsed synchronously.
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only an Element node with the exact local name and namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Untyped overload. The cast throws InvalidCastException if newVersion is not a z_abdrg.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion){ return GetActions(ctx, (z_abdrg)newVersion);}
        public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, z_abdrg newVersion) {
            return base.GetActions(ctx, newVersion);
        }    

        [XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false,NodeUri = "z_abdrg:__Parent")]
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        public new object __Parent { get => _Parent; set => _Parent = value; }
    
        public z_abdrg CopyTo(z_abdrg dest, MappingContext ctx) {
            // When Add returns false, dest was already visited in this context and is returned
            // unchanged. This stops repeated copies and cycles.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            CopyToAtomic(dest);
            // VETA is copied only when it is non-null and non-empty, so otherwise dest keeps its
            // own list. Each item is copied into the instance that ctx.GetInstance supplies for
            // it.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => { return o.CopyTo(ctx.GetInstance<z_abdrgVetaType>(o), ctx); }).ToBindingList();
            
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Uses a fresh context each time, so nothing is shared with any earlier copy.
            return CopyTo(new z_abdrg(), new MappingContext());
        }
            
        /// <summary>
        /// Copies only the nine attribute values. The VETA list is left to CopyTo.
        /// </summary>
        public z_abdrg CopyToAtomic(z_abdrg dest) {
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
    

        public override obvaRel.Xsd.Node ToNode (obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A missing context or node is created here, so callers may pass neither.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            
            if (_n == null) _n = new Node() { Name = "z_abdrg" };
            Node _t;
            // If the context already holds a node for this object, its children are added to _n
            // instead of being built again through the base type.
            if (ctx.TryGetNode(this, out _t)) {
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }
            else return base.ToNode (_n, ctx);
        }
    }
    
}
