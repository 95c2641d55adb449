/*
 * Maps one XML element named lmhpuvn, with nine attributes and a repeated VETA child list, to an
 * object and back. The reader-based Deserialize checks the element and its attributes, fills the
 * fields, then reads VETA children until some other node appears. Parse problems are recorded on
 * the reader, not thrown, so parsing can continue. The stream, string and file overloads wrap that
 * method and throw everything collected at the end. CopyTo and Clone make deep copies through a
 * MappingContext, and ToNode builds a node tree that the context can reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Dynamic;

namespace Dasta4
{
    [DataContract(Name = "lmhpuvn", Namespace = "")]
    [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "lmhpuvn")]
    public class lmhpuvn : _lmhpuvnType, INativeSerializable, IValidatable, IVersioned<lmhpuvn>
    {
        /// <summary>
        /// Only the base type writes content; this override adds nothing.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the element tag with an empty namespace around the content that Serialize
        /// produces.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lmhpuvn", "");
            Serialize(xw);
            xw.WriteEndElement();

        }

        /// <summary>
        /// A wrong element name is recorded but parsing goes on, so an object is still built. The
        /// reader ends up just past this element.
        /// </summary>
        public static new lmhpuvn Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "lmhpuvn", ""))
                xr.AddException(new UnexpectedNodeException("':lmhpuvn'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 292 });

            if (xr.MoveToFirstAttribute())
            {
                // Keys take the form "namespace:localname", and these attributes have no
                // namespace, so each key starts with ":". For example, an attribute foo gives
                // ":foo", which is not in the set, so an error is recorded and the loop continues.
                var exp = new HashSet<String> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do
                {
                    // Namespace declarations and xsi attributes are always accepted.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !exp.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 292 });
                }
                while (xr.MoveToNextAttribute());
            }

            var o = new lmhpuvn();
            // Each read is wrapped in Try, so one bad value is recorded with its schema position
            // and the remaining attributes are still read.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);

            // Returns from the attributes to the element, so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Saved so that error recovery can skip back to this element's own end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                {
                    // A non-empty element always gets a list, which may be empty. For an empty
                    // element, VETA keeps its default.
                    var list = new BindingList<lmhpuvnVetaType>();
                    while (lmhpuvnVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list.Add(lmhpuvnVetaType.Deserialize(xr));
                    }

                    o.VETA = list;
                }

                // Any node left over, such as an unknown child, is recorded. The reader then skips
                // nodes until it is back at the element's depth.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 292 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element, so the caller sees the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static lmhpuvn Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                lmhpuvn o = null; ;
                try
                {
                    o = Deserialize(xr);
                    // Content after the root element counts as an error.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Exceptions thrown while parsing are collected with the recorded ones, so
                    // ThrowExceptionsIfAny reports them together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }

        }

        public static lmhpuvn Deserialize(String s)
        {
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static lmhpuvn DeserializeFromFile(String path)
        {
            using (Stream stream = File.OpenRead(path))
                return Deserialize(stream, null);
        }

        public async static Task<lmhpuvn> DeserializeFromFileAsync(String path)
        {
            using (var ms = new MemoryStream())
            using (Stream stream = File.OpenRead(path))
            {
                // The whole file is read asynchronously, but parsing itself runs synchronously.
                await stream.CopyToAsync(ms);
                // Without this reset, the reader would start at the end of the copied data.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }


        /// <summary>
        /// Matches only element nodes with this exact name and namespace.
        /// </summary>
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A non-null argument of another type makes this cast throw.
            return GetActions(ctx, (lmhpuvn)newVersion);
        }

        public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lmhpuvn newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        
		[FieldAttribute(Optional=false, Required=true, NodeUri="lmhpuvn:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped]
        public new Object __Parent { get; set; }

        public lmhpuvn CopyTo(lmhpuvn dest, MappingContext ctx)
        {
            // When Add reports dest as already registered, dest is returned unchanged. This stops
            // repeated copies of objects reached more than once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Copied only when VETA has items; otherwise dest keeps its own list. The context
            // supplies each target instance.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lmhpuvnVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new Object Clone()
        {
            // Uses a fresh context, so the clone shares no tracked instances with other copies.
            return CopyTo(new lmhpuvn(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values, not VETA.
        /// </summary>
        public lmhpuvn CopyToAtomic(lmhpuvn dest)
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

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "lmhpuvn" };
            Node node;
            // If the context already has a node for this object, its children are attached to _n
            // instead of being built again.
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
