/*
 * Reads and writes the ejazyk XML element and copies it. Deserialize streams the element's
 * attributes and its leading VETA children from an XmlReaderEx into a new object, and it records
 * schema problems on the reader instead of stopping at the first one. The stream, string and file
 * entry points all go through that reader-based parser and then raise the collected errors
 * together at the end. CopyTo, Clone and CopyToAtomic make copies through a MappingContext that
 * remembers which destinations it has already filled. ToNode builds a tree node and reuses a node
 * the context already holds for this object.
 */
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "ejazyk", Namespace = "")]
    [obvaRel.Util.FieldAttribute(NodeUri = "ejazyk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class ejazyk : _ejazykType, obvaRel.Util.INativeSerializable, IValidatable, IVersioned<ejazyk>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the opening and closing tags with an empty namespace, and Serialize fills in the
        /// content in between by passing the work to the base class.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ejazyk", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on the element. A wrong name is only recorded, so an object is
        /// still built and returned. The steps run in order: check the name, check the attribute
        /// names, read the known attributes, read the children, then step past the element.
        /// </summary>
        public static ejazyk Deserialize(XmlReaderEx xr)
        {
            HashSet<string> attrs;
            int depth;
            ejazyk o;
            BindingList<ejazykVetaType> veta;
            if (!ejazyk.CanDeserialize(xr, "ejazyk", ""))
            {
                xr.AddException(new UnexpectedNodeException("':ejazyk'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 85 });
            }
            if (xr.MoveToFirstAttribute())
            {
                // Names are matched as namespace + ":" + local name, so unqualified attributes
                // carry a leading colon. Namespace declarations and xsi attributes are skipped,
                // and any other attribute is recorded while parsing goes on.
                attrs = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 85 });
                while (xr.MoveToNextAttribute());
            }
            o = new ejazyk();
            // Each attribute is read inside xr.Try along with a schema location. A value that
            // fails to parse, such as a bad date, goes to the reader's error handling and does not
            // stop the remaining attributes from being read.
            if (xr.MoveToAttribute("dat_gen", "")) { xr.Try(delegate { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869); }
            if (xr.MoveToAttribute("cas_gen", "")) { xr.Try(delegate { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870); }
            if (xr.MoveToAttribute("ver_nclp", "")) { xr.Try(delegate { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871); }
            if (xr.MoveToAttribute("ver_ds", "")) { xr.Try(delegate { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872); }
            if (xr.MoveToAttribute("uzivatel", "")) { xr.Try(delegate { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873); }
            if (xr.MoveToAttribute("cis_klic", "")) { xr.Try(delegate { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874); }
            if (xr.MoveToAttribute("e_vsid", "")) { xr.Try(delegate { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875); }
            if (xr.MoveToAttribute("e_vsname", "")) { xr.Try(delegate { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876); }
            if (xr.MoveToAttribute("e_vsverid", "")) { xr.Try(delegate { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877); }
            // Moves the reader from the attributes back to the element so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Saves the element's depth so that error recovery can skip forward to this
                // element's own end tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                veta = new BindingList<ejazykVetaType>();
                // Collects only the VETA elements that come one after another at the start of the
                // content. A non-empty element always gets a list, even an empty one, while an
                // empty element leaves VETA unset.
                while (ejazykVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    veta.Add(ejazykVetaType.Deserialize(xr));
                }
                o.VETA = veta;
                // After the VETA run the reader should be on the end tag. Any other node is
                // recorded, and reading then skips ahead until the depth is back to the saved
                // value.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 85 });
                    while (xr.Read() && (xr.Depth != depth)) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element so that the caller's reader sits on the
            // next sibling. ObjectParsingStart has already run in both branches.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static ejazyk Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                ejazyk e = null;
                try
                {
                    e = ejazyk.Deserialize(xr);
                    // Content left over after the root element counts as an error.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    // Exceptions are gathered rather than passed up, so ThrowExceptionsIfAny
                    // reports them together with the parse errors. The object is returned only
                    // when nothing was gathered.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return e;
            }
        }

        public static ejazyk Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes before parsing.
            return ejazyk.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ejazyk DeserializeFromFile(string path)
        {
            using (System.IO.FileStream f = System.IO.File.OpenRead(path))
            {
                return ejazyk.Deserialize(f);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static async System.Threading.Tasks.Task<ejazyk> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    // Loads the whole file into memory asynchronously and then parses it
                    // synchronously. The position reset is needed because CopyToAsync leaves the
                    // stream at its end.
                    await fs.CopyToAsync(m);
                    m.Position = 0;
                    return ejazyk.Deserialize(m);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three must match, and ns is "" for an unqualified element.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws for a non-null object of another type, while null passes through.
            return GetActions(ctx, (ejazyk)newVersion);
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ejazyk newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ejazyk:__Parent")]
        public object __Parent { get; set; }

        public ejazyk CopyTo(ejazyk dest, MappingContext ctx)
        {
            // Add returns false when this destination is already being filled, which stops cycles
            // and repeated copies of shared objects.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Each item is copied into the instance returned by ctx.GetInstance, so a shared row
            // maps to one copy. A null or empty VETA leaves dest.VETA as it was.
            if ((VETA != null) && VETA.Any()) dest.VETA = obvaRel.Util.LinqUtil.ToBindingList(VETA.Select(o => o.CopyTo(ctx.GetInstance<ejazykVetaType>(o), ctx)));
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Uses a fresh context, so the clone shares no instances with earlier copies.
            return CopyTo(new ejazyk(), new MappingContext());
        }

        /// <summary>
        /// Copies only the attribute values and leaves VETA alone.
        /// </summary>
        public ejazyk CopyToAtomic(ejazyk dest)
        {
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

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ejazyk" };
            Node n;
            // When the context already has a node for this object, its children are added to _n
            // instead of mapping the object again.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
