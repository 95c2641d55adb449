/*
 * Reads, writes, copies and maps a z_jistot element, which holds nine scalar attributes and a list
 * of VETA child elements. Deserialize(XmlReaderEx) does the parsing; the Stream, string, file and
 * async overloads all end in it and add any thrown exception to the reader's error list. The
 * reader also takes the parse problems, which are recorded rather than thrown, so parsing keeps
 * going and still builds an object. CopyTo and Clone make deep copies through a MappingContext
 * that stops the same destination being filled twice, and ToNode reuses a node that the map
 * context has already built for this instance.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Dasta4 {
    // TYPES
        [obvaRel.Util.Field(NodeUri = "z_jistot", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataContract(Name = "z_jistot", Namespace="")]
        public class z_jistot : _z_jistotType, INativeSerializable, IValidatable, IVersioned<z_jistot>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
            /// <summary>
            /// Attributes and children are written by the base type; this override only delegates
            /// to it.
            /// </summary>
            public override void Serialize(XmlWriter xw)
                => base.Serialize(xw);

            /// <summary>
            /// Puts the base output inside a z_jistot start and end tag in the empty namespace.
            /// </summary>
            public override void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("z_jistot", "");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Expects the reader on the z_jistot start element and leaves it just past that
            /// element. Problems are added to the reader instead of thrown, so a partly filled
            /// object can still be returned.
            /// </summary>
            public static z_jistot Deserialize(XmlReaderEx xr) {
                
                // A wrong element name is only recorded; parsing goes on with the current node as
                // if it were z_jistot.
                if (!CanDeserialize(xr, "z_jistot", "")) {
                    xr.AddException(new UnexpectedNodeException("':z_jistot'", xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 814
                    });
                }
                
                if (xr.MoveToFirstAttribute()) {
                    // Keys use the form "namespace:localName", so dat_gen in the empty namespace
                    // is looked up as ":dat_gen".
                    var allowedAttrs = new HashSet<string>() {
                        ":dat_gen", 
                        ":cas_gen", 
                        ":ver_nclp", 
                        ":ver_ds", 
                        ":uzivatel", 
                        ":cis_klic", 
                        ":e_vsid", 
                        ":e_vsname", 
                        ":e_vsverid"
                    };
                
                    do {
                        // Namespace declarations and xsi attributes are skipped; any other
                        // attribute outside the set, including a listed name in some other
                        // namespace, is reported.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !allowedAttrs.Contains($"{xr.NamespaceURI}:{xr.LocalName}")
                        ) {
                            xr.AddException(new UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 814
                            });
                        }
                    } while (xr.MoveToNextAttribute());
                }
                
                z_jistot o = new z_jistot();
                // Each attribute is read inside xr.Try with its schema line, so a bad value such
                // as an unparsable date is reported, that field stays unset and the other
                // attributes still load.
                if (xr.MoveToAttribute("dat_gen","")) { xr.Try(() => {o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869); }
                if (xr.MoveToAttribute("cas_gen","")) { xr.Try(() => {o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870); }
                if (xr.MoveToAttribute("ver_nclp","")) { xr.Try(() => {o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871); }
                if (xr.MoveToAttribute("ver_ds","")) { xr.Try(() => {o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872); }
                if (xr.MoveToAttribute("uzivatel","")) { xr.Try(() => {o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873); }
                if (xr.MoveToAttribute("cis_klic","")) { xr.Try(() => {o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874); }
                if (xr.MoveToAttribute("e_vsid","")) { xr.Try(() => {o.e_vsid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875); }
                if (xr.MoveToAttribute("e_vsname","")) { xr.Try(() => {o.e_vsname = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876); }
                if (xr.MoveToAttribute("e_vsverid","")) { xr.Try(() => {o.e_vsverid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877); }
                // Returns from the attributes to the element, so IsEmptyElement and Depth below
                // refer to z_jistot itself.
                xr.MoveToElement();
                
                if (!xr.IsEmptyElement) {
                    // Depth of the z_jistot element, used later to skip forward to its end tag.
                    var initialDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    
                    xr.Read();
                    
                    {
                        // Takes consecutive VETA elements and stops at the first node that is not
                        // one. The list is always assigned, and it is empty when no VETA is
                        // present.
                        var _VETA = new List<z_jistotVetaType>();
                        while (z_jistotVetaType.CanDeserialize(xr, "VETA", "")) {
                            _VETA.Add(z_jistotVetaType.Deserialize(xr));
                        }
                        o.VETA = _VETA.ToBindingList();
                    }
                    
                    // Anything after the last VETA that is not the end tag is reported once.
                    // Reading then continues until the depth is back at initialDepth, which is
                    // this element's end tag.
                    if (!(xr.NodeType == XmlNodeType.EndElement)) {
                        xr.AddException(new UnexpectedNodeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 814
                        });
                        
                        while (xr.Read() && xr.Depth != initialDepth) { }
                    }
                } else {
                    // An empty element has no children, so VETA keeps its default value.
                    xr.ObjectParsingStart(o);
                }
                // Steps past the end tag or the empty element, so the caller's next check sees the
                // following sibling.
                xr.Read();
                
                xr.ObjectParsingEnd(o);
                
                return o;
            }

            /// <summary>
            /// path is passed only to the reader. Both parse problems and thrown exceptions go into
            /// the reader's list, and ThrowExceptionsIfAny is called only after all of them are
            /// gathered.
            /// </summary>
            public static z_jistot Deserialize(Stream sr, string path = null) {
                using (var xr = XmlReaderEx.Create(sr, null, path)) {
                    z_jistot o = null;
                    try {
                        o = Deserialize(xr);
                        // EOF is still false when input remains after the root element.
                        if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    } catch (Exception e) {
                        xr.AddException(e);
                    }
                    
                    xr.ThrowExceptionsIfAny();
                    
                return o;
                }
            }

            /// <summary>
            /// The string is parsed from its UTF-8 bytes.
            /// </summary>
            public static z_jistot Deserialize(string s) {
                return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
            }

            public static z_jistot DeserializeFromFile(string path) {
                using (FileStream sr = File.OpenRead(path)) {
                    // The file stream is closed once parsing returns or throws.
                    return Deserialize(sr);
                }
            }

            /// <summary>
            /// Parses a .ds file into a z_jistot object with data binding support.
            /// </summary>
            /// <param name="path"></param>
            /// <returns></returns>
            public static async Task<z_jistot> DeserializeFromFileAsync(string path) {
                // The whole file is copied into memory asynchronously; the parsing itself then
                // runs synchronously on that copy.
                using (var mstr = new MemoryStream()) {
                    using (var fstr = File.OpenRead(path)) {
                        await fstr.CopyToAsync(mstr);
                    }

                    // The copy leaves the position at the end, so it is set back to 0; without
                    // this the reader would see no content.
                    mstr.Position = 0;
                    return Deserialize(mstr);
                }
            }

            /// <summary>
            /// Matches only an element node with exactly this local name and namespace, not an
            /// attribute or text of the same name.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
            }
            
            /// <summary>
            /// The cast throws InvalidCastException when newVersion is not a z_jistot, and a null
            /// value passes through as null.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
                => GetActions(ctx, (z_jistot)newVersion);
            
            public new List<DocumentAction> GetActions(ActionsContext ctx, z_jistot newVersion)
                => base.GetActions(ctx, newVersion);

        [global::obvaRel.Util.Field(Required=true,Optional=false,NodeUri="z_jistot:__Parent")]
                [global::System.Xml.Serialization.XmlIgnore]
                [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
                [global::System.Runtime.Serialization.DataMember(Name="__Parent")]
                [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
                public object __Parent {get;set;}
            
            /// <summary>
            /// Add returns false for a destination already in the set, so cycles and shared
            /// references stop here without copying again. Scalars are copied first, then each VETA
            /// item into the instance that ctx.GetInstance supplies, and after that the AfterCopy
            /// hook runs.
            /// </summary>
            public z_jistot CopyTo(z_jistot dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest; // already copied
                
                this.CopyToAtomic(dest);
                
                // A null or empty VETA leaves dest.VETA unchanged, so dest keeps any list it
                // already had.
                if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_jistotVetaType>(o), ctx)).ToBindingList<z_jistotVetaType>();
                
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// A fresh context on each call means a clone shares no tracked instances with other
            /// copies.
            /// </summary>
            public object Clone() => this.CopyTo(new z_jistot(), new MappingContext());
            
            /// <summary>
            /// Copies only the nine attribute values; VETA is left alone.
            /// </summary>
            public z_jistot CopyToAtomic(z_jistot dest) {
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

            /// <summary>
            /// Creates a default context and a node named z_jistot when none is given. If this
            /// instance is already mapped, the node only gets the children of the earlier node;
            /// otherwise the base type does the mapping.
            /// </summary>
            public override Node ToNode(Node _n = null, INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                
                if (_n == null) _n = new Node { Name = "z_jistot" };
                
                if (ctx.TryGetNode(this, out Node prevInstance)) {
                    _n.AddChildrenFromTypeNode(prevInstance);
                    return _n;
                }
                
                return base.ToNode(_n, ctx);
            }
        }
}
