/*
 * Reads and writes the XML element "ezp" with its nine attributes and its list of VETA child
 * elements, deep-copies it, and maps it into a Node tree. Parsing records problems on the
 * XmlReaderEx instead of stopping at them, and the Stream overload raises them together once
 * parsing has ended. Deserialize(XmlReaderEx) expects the reader on the ezp start tag and leaves
 * it just past the element. The other Deserialize overloads feed it through that Stream overload.
 * CopyTo uses a MappingContext so that an instance already copied into is not copied into twice.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
namespace Dasta4{
    [FieldAttribute(NodeUri = "ezp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name = "ezp", Namespace = "")]
    public class ezp : _ezpType, INativeSerializable, IValidatable, IVersioned<Dasta4.ezp>, IVersioned, IProcessActions, INotifyPropertyChanged, ITree, ICloneable 
    {
        /// <summary>
        /// Backs __Parent; neither CopyTo nor CopyToAtomic copies it.
        /// </summary>
        private object _parent;

        ///<summary>Serialize the object into XmlWriter which must be set in a state to accept element.</summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            // The element is written with an empty namespace, matching the empty namespace that
            // Deserialize and CanDeserialize expect.
            xw.WriteStartElement("ezp", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new Dasta4.ezp Deserialize(XmlReaderEx xr) {
            Dasta4.ezp o;
            // A mismatch is only recorded, and reading goes on from the current node anyway.
            if (!CanDeserialize(xr, "ezp", ""))
                xr.AddException(new UnexpectedNodeException("':ezp'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 211 });
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so the unnamespaced attribute
                // dat_gen gives the key ":dat_gen".
                var usedAttributeNames = new HashSet<string>(){ ":dat_gen",
 ":cas_gen",
 ":ver_nclp",
 ":ver_ds",
 ":uzivatel",
 ":cis_klic",
 ":e_vsid",
 ":e_vsname",
 ":e_vsverid"};
                do {
                    // Namespace declarations and xsi attributes are let through; any other
                    // attribute not in the set is reported, and the loop still visits the
                    // remaining attributes.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 211 });
                }
                while (xr.MoveToNextAttribute());
            }
            o = new Dasta4.ezp();
            // Each attribute is read inside xr.Try together with a schema line number.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns the reader from the attributes to the element itself, so IsEmptyElement and
            // Depth describe ezp.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The saved depth is the ezp start tag's depth, so the skip loop below stops at
                // its matching end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                {
                    // VETA is always assigned, as an empty list when no VETA children come first.
                    var tmpList = new System.ComponentModel.BindingList<Dasta4.ezpVetaType>();
                    // Only consecutive VETA elements at the start are taken; each call advances
                    // past its element, and the loop stops at the first node that is not a VETA
                    // start tag.
                    while (Dasta4.ezpVetaType.CanDeserialize(xr, "VETA", "")) {
                        tmpList.Add(Dasta4.ezpVetaType.Deserialize(xr));
					}
					o.VETA = tmpList; 
                }
                // Content left before the end tag is reported once, then skipped until the reader
                // is back at the saved depth.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 211 });
                    while (xr.Read() && xr.Depth != depth) { }
                }
            }
            else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller continues with the
			// following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;            
        }

        public static new Dasta4.ezp Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                Dasta4.ezp res = null;
                try {
                    res = Deserialize(xr);
                    // A document with content after the root element is still returned but
                    // flagged.
                    if (!xr.EOF) {
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
                }
                catch (Exception ex) {
                    // Exceptions are collected so they surface together with those recorded during
                    // parsing.
                    xr.AddException(ex);
                }
				xr.ThrowExceptionsIfAny();
				return res;
            }
        }

        public static new Dasta4.ezp Deserialize(string s) {
            // The string is encoded as UTF-8 and parsed from memory.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static new Dasta4.ezp DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs, null);
        }

        public async static new Task<ezp> DeserializeFromFileAsync(string path)
        {
            // The whole file is copied into memory asynchronously, then parsed synchronously.
            using (var fs = new System.IO.MemoryStream())
            {
                using (var fsSource = System.IO.File.OpenRead(path))
                {
                    await fsSource.CopyToAsync(fs);
                    // Rewinds after the copy; without it the reader would start at the end of the
                    // stream.
                    fs.Position = 0;
                    return Deserialize(fs, null);
                }           
            }
        } 

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Namespace, local name and node type must all match, so an end tag named ezp does not
            // qualify.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }        

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws when newVersion is some other type; null passes through.
            return GetActions(ctx, (ezp)newVersion);
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Dasta4.ezp newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [FieldAttribute(NodeUri = "ezp:__Parent", Optional = false, Required = true)]
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent {get=>_parent; set=>_parent=value;}

        public new Dasta4.ezp CopyTo(Dasta4.ezp dest, MappingContext ctx) {
            // If dest is already present in DestInstances, it is returned unchanged, which ends
            // repeated or circular copying.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            // Each VETA item is copied into the instance ctx supplies for it; a null or empty VETA
            // leaves dest.VETA as it was.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o=>o.CopyTo(ctx.GetInstance<ezpVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone() {
            // A fresh context means no instance is treated as already copied.
            return this.CopyTo(new Dasta4.ezp(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values; VETA and the parent link are left alone.
        /// </summary>
        public new Dasta4.ezp CopyToAtomic(Dasta4.ezp dest) {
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
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "ezp"};
            Node tn;
            // When ctx already holds a node for this object, that node's children are added to _n
            // instead of mapping the object again.
            if (ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
