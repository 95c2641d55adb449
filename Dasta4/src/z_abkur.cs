/*
 * Reads and writes a z_abkur XML element, which carries date, time and string attributes plus a
 * repeated VETA child list, and copies or converts that data. Deserialization checks the element
 * name and attribute set, reads each known attribute, then collects consecutive VETA children
 * until another node appears. Problems are added to the XmlReaderEx as it goes, and the stream
 * overload hands all of them to ThrowExceptionsIfAny at the end. CopyTo and Clone share a
 * MappingContext so each destination is filled only once, and ToNode reuses a node already mapped
 * for this instance.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
#pragma warning disable CS1591, CS0612, CS3021

namespace Dasta4
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.Serialization;
    using global::System.Text;
    using global::System.Threading.Tasks;
    using global::System.Xml;
    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using global::obvaRel.Xsd.AtomicTypes;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.ComponentModel.DataAnnotations.Schema;

    [DataContract(Name = "z_abkur", Namespace = "")]
    [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = @"z_abkur")]
    public class z_abkur: _z_abkurType, INativeSerializable, IValidatable, IVersioned<Dasta4.z_abkur>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Delegates entirely to the base type and writes no enclosing element; SerializeAsElement
        /// wraps this output in the z_abkur start and end tags.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("z_abkur", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static Dasta4.z_abkur Deserialize(XmlReaderEx xr)
        {
            // Keys are namespace plus ":" plus local name; these attributes are unqualified, so
            // their namespace is empty and dat_gen is looked up as ":dat_gen".
            var allowedAttributes = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
            // A wrong element name is recorded rather than thrown, and parsing still goes on with
            // the current node.
            if (!CanDeserialize(xr, "z_abkur", ""))
                xr.AddException(new UnexpectedNodeException("':z_abkur'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 778 });
            if (xr.MoveToFirstAttribute())
                do
                {
                    // Namespace declarations and xsi attributes are always let through; anything
                    // else outside the set is reported, e.g. an attribute dat_gen in namespace
                    // "urn:x" becomes "urn:x:dat_gen" and fails the lookup.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 778 });
                } while (xr.MoveToNextAttribute());
            var o = new Dasta4.z_abkur();
            // Each attribute read runs inside xr.Try together with its schema line; an absent
            // attribute leaves the property at its default.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Moves the reader from the attributes back to the element so IsEmptyElement and Read
            // act on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The starting depth lets the recovery loop below skip forward to this element's
                // own end tag.
                var originalDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var VETA0 = new BindingList<Dasta4.z_abkurVetaType>();
                // Only an unbroken run of VETA elements is collected, and the loop depends on each
                // Deserialize call advancing past its element; with no VETA children the list
                // stays empty.
                while (Dasta4.z_abkurVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA0.Add(Dasta4.z_abkurVetaType.Deserialize(xr));
                }
                o.VETA = VETA0;
                // Any other node after the VETA run is reported, then every remaining node is read
                // until the depth returns to the original, which lands on the z_abkur end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 778 });
                    while (xr.Read() && xr.Depth != originalDepth)
                    { }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag or the empty element so the caller sits on the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static Dasta4.z_abkur Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                Dasta4.z_abkur o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content left after the root element is reported as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // A thrown exception joins the collected ones, so ThrowExceptionsIfAny deals
                    // with all of them together; when nothing was collected the parsed object is
                    // returned.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static Dasta4.z_abkur Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static Dasta4.z_abkur DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// The whole file is buffered into memory asynchronously, and parsing then runs
        /// synchronously over that buffer.
        /// </summary>
        public static async Task<Dasta4.z_abkur> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // Without rewinding, the parser would start at the end of the copied data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Requires an element node whose local name and namespace both match exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException when newVersion is some other type.
            return GetActions(ctx, (Dasta4.z_abkur)newVersion);
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Dasta4.z_abkur newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [XmlIgnore()]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [Field(NodeUri = @"z_abkur:__Parent", Optional = false, Required = true)]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }

        public Dasta4.z_abkur CopyTo(Dasta4.z_abkur dest, MappingContext ctx)
        {
            // Add returns false for a destination already seen, so shared or cyclic references are
            // copied once and then returned as they are.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            // A null or empty VETA leaves dest.VETA untouched; otherwise each item is copied into
            // the instance ctx.GetInstance supplies for it.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.z_abkurVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Each clone uses a new context, so nothing carries over from earlier copies.
            return CopyTo(new Dasta4.z_abkur(), new MappingContext());
        }

        /// <summary>
        /// Copies only the attribute values; VETA is handled by CopyTo.
        /// </summary>
        public Dasta4.z_abkur CopyToAtomic(Dasta4.z_abkur dest)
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
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "z_abkur" };
            Node xn;
            // When ctx already holds a node for this object, its children are attached to _n
            // instead of being rebuilt, so a repeated reference is not expanded twice.
            if (ctx.TryGetNode(this, out xn))
            {
                _n.AddChildrenFromTypeNode(xn);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
