/*
 * Reads and writes the eproc XML element, which has nine attributes and a sequence of VETA child
 * elements. Parsing problems are collected on the reader instead of being thrown at once. The
 * Stream, string and file entry points wrap an XmlReaderEx, call the reader-based Deserialize,
 * then raise everything collected. CopyTo and Clone make a deep copy through a MappingContext that
 * remembers destinations it has already filled. ToNode builds a generic node tree and reuses a
 * node the context already holds for this instance.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4
{
    partial class eproc
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Serialize is called between the tags, so whatever the base class writes ends up inside
        /// an unnamespaced eproc element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"eproc", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
    }
}
namespace Dasta4
{
    [DataContract(Name = @"eproc", Namespace = @"")]
    [obvaRel.Util.Field(NodeUri = @"eproc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public partial class eproc : _eprocType, obvaRel.Util.INativeSerializable, IValidatable, IVersioned<eproc>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        public static eproc Deserialize(XmlReaderEx xr)
        {
            // A wrong element name is recorded but not thrown, so parsing carries on with the
            // current node.
            if (!CanDeserialize(xr, @"eproc", ""))
            {
                xr.AddException(new UnexpectedNodeException("':eproc'", xr)
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                    XsdLineNr = 130
                });
            }
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace URI, a colon, then local name; these attributes have no
                // namespace, so dat_gen becomes ":dat_gen". An unlisted attribute such as foo
                // gives ":foo" and is recorded as unexpected. Namespace declarations and xsi
                // attributes are skipped.
                HashSet<string> reservedAttrs = new HashSet<string>() { @":dat_gen", @":cas_gen", @":ver_nclp", @":ver_ds", @":uzivatel", @":cis_klic", @":e_vsid", @":e_vsname", @":e_vsverid" };
                do
                {
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !reservedAttrs.Contains(xr.NamespaceURI + @":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 130
                        });
                } while (xr.MoveToNextAttribute());
            }
            eproc o = new eproc();
            // Each value is parsed inside xr.Try with its schema location, so a malformed value,
            // such as a bad date, is recorded and the property keeps its default. An absent
            // attribute leaves the property unset.
            if (xr.MoveToAttribute(@"dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute(@"cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute(@"ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute(@"ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute(@"uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute(@"cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute(@"e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute(@"e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute(@"e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns the reader from the attributes to the element itself, so IsEmptyElement and
            // Depth describe eproc.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that, after an unexpected child, the reader can
                // skip forward to eproc's own end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<eprocVetaType> __VETA = new BindingList<eprocVetaType>();
                // Stops at the first node that is not an unnamespaced VETA element. It depends on
                // eprocVetaType.Deserialize moving past the element it reads; otherwise this would
                // match the same node forever.
                while (eprocVetaType.CanDeserialize(xr, @"VETA", ""))
                {
                    __VETA.Add(eprocVetaType.Deserialize(xr));
                }
                // Assigned even when no VETA children were found, so a non-empty eproc gets an
                // empty list, not null.
                o.VETA = __VETA;
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 130
                    });
                    // Discards the remaining content until the reader is back at the saved depth,
                    // which is the eproc end tag.
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader is left on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static eproc Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                eproc o = null;
                try
                {
                    o = eproc.Deserialize(xr);
                    // Any content left after the root element is reported as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Thrown exceptions join the recorded ones. The next line throws if any were
                    // recorded, so a partly parsed object is never returned.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static eproc Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed as a stream.
            return eproc.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static eproc DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return eproc.Deserialize(fs);
            }
        }
        public static async Task<eproc> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    // The whole file is read into memory asynchronously, then parsed
                    // synchronously.
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream at its end; without this reset, the
                    // reader would see no content.
                    ms.Position = 0;
                    return eproc.Deserialize(ms);
                }
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException for a non-eproc argument; null passes through
            // as null.
            return GetActions(ctx, (eproc)newVersion);
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, eproc newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        [XmlElement(ElementName = "__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "eproc:__Parent")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        public object __Parent { get; set; }
        public eproc CopyTo(eproc dest, MappingContext ctx)
        {
            // If dest was already filled in this context, it is returned unchanged, so shared or
            // cyclic references are copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // A null or empty source list leaves dest.VETA as it was. Each item is copied into the
            // instance the context supplies for it.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<eprocVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // A fresh context means the copy shares no instance tracking with other copies.
            return CopyTo(new eproc(), new MappingContext());
        }
        /// <summary>
        /// Copies only the nine attribute values; VETA is handled by CopyTo.
        /// </summary>
        public eproc CopyToAtomic(eproc dest)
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
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = @"eproc" };
            obvaRel.Xsd.Node _T;
            // When the context already has a node for this instance, its children are attached to
            // _n rather than rebuilt.
            if (ctx.TryGetNode(this, out _T))
            {
                _n.AddChildrenFromTypeNode(_T);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        public eproc()
        {
        }
    }
}
