/*
 * Reads and writes an XML element that has nine optional attributes and a list of VETA children,
 * builds deep copies, and maps instances to Node trees. Parsing goes through XmlReaderEx, which
 * collects problems through AddException instead of stopping at the first one. The string and file
 * overloads all pass through the Stream overload, which throws everything collected at the end.
 * Copying runs through a MappingContext that tracks visited destinations: CopyTo calls
 * CopyToAtomic for the attributes and then recurses into each VETA item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using System.IO;
using System.Xml;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4
{
    /// <summary>
    /// The attribute values and the VETA list come from _z_mknorpType, since this class does not
    /// declare them; it adds reading, copying and node mapping.
    /// </summary>
    [DataContract(Name = "z_mknorp", Namespace = @"")]
    [Field(NodeUri = @"z_mknorp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class z_mknorp : _z_mknorpType, INativeSerializable, IValidatable, IVersioned<z_mknorp>, IProcessActions, ITree
    {
        /// <summary>
        /// XmlIgnore keeps this back-reference out of XML output and NotMapped keeps it out of
        /// database mapping, while DataMember still includes it in data-contract serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = @"__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(NodeUri = @"z_mknorp:__Parent", Optional = false, Required = true)]
        [DataMember(Name = @"__Parent")]
        public object __Parent { get; set; }

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes no start tag, so this method writes the wrapper tag with an empty
            // namespace and lets Serialize fill in the content.
            xw.WriteStartElement("z_mknorp", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static z_mknorp Deserialize(XmlReaderEx xr)
        {
            // A name mismatch is only recorded, with no early return, so parsing goes on with
            // whatever element the reader is on.
            if (!CanDeserialize(xr, "z_mknorp", @""))
            {
                xr.AddException(new UnexpectedNodeException("':z_mknorp'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 823 });
            }
            if (xr.MoveToFirstAttribute())
            {
                var allowedAttrs = new HashSet<string>()
                {
                    ":dat_gen",
                    ":cas_gen",
                    ":ver_nclp",
                    ":ver_ds",
                    ":uzivatel",
                    ":cis_klic",
                    ":e_vsid",
                    ":e_vsname",
                    ":e_vsverid",
                };
                do
                {
                    // Keys are built as namespace, colon, local name, so an unqualified dat_gen
                    // becomes ":dat_gen" and matches the set; namespace declarations and xsi
                    // attributes are skipped without being reported.
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 823 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            z_mknorp o = new z_mknorp();
            // Each attribute is read only if it is present, and through xr.Try, so a value that
            // fails to parse is recorded with its schema line and the remaining attributes are
            // still read.
            if (xr.MoveToAttribute("dat_gen", @"")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", @"")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", @"")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", @"")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", @"")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", @"")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", @"")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", @"")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", @"")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns the reader from the last attribute to the element node, where IsEmptyElement
            // and Depth are meaningful.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // The element's own depth, used to skip forward to its end tag after unexpected
                // content.
                int targetDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var __xg__VETA = new System.ComponentModel.BindingList<z_mknorpVetaType>();
                // Each Deserialize call consumes one VETA child; the loop stops at the first node
                // that is not a VETA element.
                while (z_mknorpVetaType.CanDeserialize(xr, "VETA", @""))
                {
                    __xg__VETA.Add(z_mknorpVetaType.Deserialize(xr));
                }
                o.VETA = __xg__VETA;
                // Anything other than the closing tag is recorded, and then the reader skips until
                // it is back at this element's depth, which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 823 });
                    while (xr.Read() && xr.Depth != targetDepth) ;
                }
            }
            else
            {
                // An empty element gets no VETA list assigned, so VETA keeps its default.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the self-closing element, leaving the reader on the next
            // node for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        public static z_mknorp Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                z_mknorp o = null;
                try
                {
                    o = Deserialize(xr);
                    // After the root element the input must be exhausted; trailing content is
                    // reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Thrown exceptions join the collected ones, so a single ThrowExceptionsIfAny
                    // call reports all of them together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static z_mknorp Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static z_mknorp DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        public static async Task<z_mknorp> DeserializeFromFileAsync(string path)
        {
            // The file is copied into memory asynchronously, and only that copy is awaited;
            // parsing itself is synchronous.
            using (MemoryStream fs = new MemoryStream())
            {
                using (FileStream f2 = File.OpenRead(path))
                {
                    await f2.CopyToAsync(fs);
                }
                
                // CopyToAsync leaves the memory stream at its end, so it must be rewound before
                // parsing.
                fs.Position = 0;
                return Deserialize(fs, null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only element nodes match, so end tags or text with the same name never do.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException for another type; null passes through as null.
            return GetActions(ctx, (z_mknorp)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, z_mknorp newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        public z_mknorp CopyTo(z_mknorp dest, MappingContext ctx)
        {
            // Add returns false for a destination that was already visited, which stops repeated
            // or cyclic copying.
            if (!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);

            // The context supplies the target instances, so a shared item maps to one copy; a null
            // or empty source list leaves dest.VETA unchanged.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_mknorpVetaType>(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            return this.CopyTo(new z_mknorp(), new MappingContext());
        }

        public z_mknorp CopyToAtomic(z_mknorp dest)
        {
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

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "z_mknorp" };
            // If this object already has a node in ctx, its children are reused under _n instead
            // of mapping the object again.
            if (ctx.TryGetNode(this, out Node n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
#pragma warning restore 0108
