/*
 * Reads and writes the lozdfvec XML element and copies it. Its nine attributes become properties
 * and its VETA children become a BindingList of lozdfvecVetaType. Parse errors are collected on
 * the XmlReaderEx instead of being thrown one by one, and the Stream overload raises them together
 * at the end. CopyTo and Clone do the copying, and a MappingContext records each destination so
 * that no destination is filled twice. ToNode reuses a node that the context has already mapped
 * for this object.
 */
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Util;
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4
{
    [DataContract(Name = "lozdfvec", Namespace = ""), Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "lozdfvec")]
    public class lozdfvec : _lozdfvecType, INativeSerializable, IValidatable, IVersioned<lozdfvec>, IProcessActions, ICloneable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// The start tag must be written before Serialize, because Serialize may write attributes,
        /// and those have to follow the open tag.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lozdfvec", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// The reader must be on the element. A wrong name only records an error, so parsing goes
        /// on and may return a partly filled object. On return the reader is past the element's end
        /// tag.
        /// </summary>
        public static lozdfvec Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "lozdfvec", ""))
            {
                xr.AddException(new UnexpectedNodeException("':lozdfvec'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 445 });
            }

            if (xr.MoveToFirstAttribute())
            {
                // Each key is the namespace, a colon and the local name. An attribute dat_gen with
                // no namespace gives ":dat_gen", which is accepted. An attribute foo gives ":foo",
                // which records an UnexpectedAttributeException.
                var allowedNamespaces = new HashSet<string>()
                {
                    ":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid",
                };
                do
                {
                    // Namespace declarations and xsi attributes are skipped instead of being
                    // reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !allowedNamespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 445 });
                    }

                } while (xr.MoveToNextAttribute());
            }

            var result = new lozdfvec();
            // xr.Try turns a bad value, such as an unparsable date, into a recorded error, and the
            // remaining attributes are still read. A missing attribute leaves its property at the
            // default.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => result.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => result.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => result.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => result.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => result.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => result.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => result.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => result.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => result.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // This moves the reader back from the attributes to the element, so that
            // IsEmptyElement and Read act on the element.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // The depth is saved so that recovery can skip forward to this element's own end
                // tag.
                var xrDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                var listVETA = new BindingList<lozdfvecVetaType>();
                // The loop reads consecutive VETA elements. Each call leaves the reader on the
                // next sibling, and the first other node ends the loop.
                while (lozdfvecVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    listVETA.Add(lozdfvecVetaType.Deserialize(xr));
                }

                // A non-empty element always gets a list, even an empty one, while an empty
                // element such as <lozdfvec/> leaves VETA unset.
                result.VETA = listVETA;
                // Unexpected content after the VETA elements is reported once. The reader then
                // moves until the depth equals the saved depth, which drops everything up to the
                // matching end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 445 });
                    while (xr.Read() && xr.Depth != xrDepth) ;
                }
            }
            else
            {
                xr.ObjectParsingStart(result);
            }
            // This consumes the end tag, or the empty element itself, so the caller continues at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }
        public static lozdfvec Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                lozdfvec result = null;
                try
                {
                    result = lozdfvec.Deserialize(xr);
                    // Content left after the root element is also reported as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                // Errors from both the reader and caught exceptions are raised here, so a caller
                // gets either the result or every error found.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        public static lozdfvec Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes before it is parsed.
            return lozdfvec.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static lozdfvec DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path)) return lozdfvec.Deserialize(fs);
        }
        public static async Task<lozdfvec> DeserializeFromFileAsync(string path)
        {
            // The whole file is buffered asynchronously, and the parse itself then runs
            // synchronously from memory.
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
                ms.Position = 0;
                return lozdfvec.Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only the name, the namespace and the element node type are checked. No attributes
            // are checked.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A non-null argument of another type makes this cast throw InvalidCastException.
            return GetActions(ctx, (lozdfvec)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, lozdfvec newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [Field(Optional = false, Required = true, NodeUri = "lozdfvec:__Parent"), DataMember(Name = "__Parent"), XmlIgnore, XmlElement(ElementName = "__Parent"), NotMapped]
        public object __Parent { get; set; }
        public lozdfvec CopyTo(lozdfvec dest, MappingContext ctx)
        {
            // If dest is already in the set, it is returned unchanged. This stops cycles and the
            // copying of a shared instance a second time.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // GetInstance supplies the destination for each source child. A null or empty VETA
            // leaves dest.VETA as it was.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lozdfvecVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // A fresh context makes this a deep copy that includes the VETA children.
            return CopyTo(new lozdfvec(), new MappingContext());
        }
        /// <summary>
        /// Only the attribute values are copied. Children are left to CopyTo.
        /// </summary>
        public lozdfvec CopyToAtomic(lozdfvec dest)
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

            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "lozdfvec" };
            Node existingNode;
            // If the context already holds a node for this object, that node's children are copied
            // into _n, and the base does not build them again.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
