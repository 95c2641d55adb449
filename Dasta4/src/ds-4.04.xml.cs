/*
 * Reads and writes the lkkolize XML element and copies it between instances.
 * Deserialize(XmlReaderEx) checks the element name, reports attributes it does not know, fills
 * nine attributes and then reads a run of VETA children into a BindingList. Parse errors are
 * collected on the reader rather than thrown, and the Stream overload throws them together at the
 * end; the string and file overloads all pass through that Stream overload. CopyTo copies the
 * attributes through CopyToAtomic and deep-copies the VETA items through a shared MappingContext,
 * and ToNode reuses a node the context already holds.
 */
using System;
using obvaRel.Util;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using obvaRel.Xsd.AtomicTypes;
using System.Xml;
using System.IO;
using Xsd = obvaRel.Xsd;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Xsd;
using System.Xml.Schema;
using System.Text;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
    [Field(NodeUri = "lkkolize", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContract(Name="lkkolize", Namespace = "")]
    public class lkkolize : _lkkolizeType, INativeSerializable, IValidatable, IVersioned<lkkolize>, IProcessActions
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes only this element's content through the base type, so the start and
            // end tags are added here with an empty namespace.
            xw.WriteStartElement("lkkolize", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static lkkolize Deserialize(XmlReaderEx xr)
        {

            // A wrong node is recorded rather than thrown, so parsing continues and the error
            // surfaces when the caller collects errors.
            if (!CanDeserialize(xr, "lkkolize", "")) xr.AddException(new UnexpectedNodeException("':lkkolize'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 274 });
            if (xr.MoveToFirstAttribute())
            {
                // Keys are built as namespace + ":" + local name, and these attributes have no
                // namespace, so each key starts with ":".
                var attrs = new HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do
                {
                    // Namespace declarations and xsi attributes are allowed; any other attribute
                    // missing from the set is reported as unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 274 });
                } while (xr.MoveToNextAttribute());
            }
            lkkolize o = new lkkolize();
            // Each attribute is parsed inside xr.Try, so a malformed value, such as a bad date,
            // records an error and leaves the property unset instead of stopping the parse.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Moves the reader back from the attributes to the element so that IsEmptyElement and
            // Read act on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used below to skip to the matching end tag if unexpected
                // content appears.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                {
                    // Only consecutive VETA elements are collected, and the loop stops at the
                    // first other node. VETA is assigned even when no items are found, so a
                    // non-empty element with no VETA children gets an empty list, not null.
                    var lcsh = new BindingList<lkkolizeVetaType>();
                    while (lkkolizeVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        lcsh.Add(lkkolizeVetaType.Deserialize(xr));
                    }
                    o.VETA = lcsh;
                }
                // Any node left before the end tag is reported, and the reader then skips forward
                // until it is back at depth d.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 274 });
                    while (xr.Read() && xr.Depth != d) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the reader ends up past this
            // element.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        public static lkkolize Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path: path))
            {
                lkkolize o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content left after the root element counts as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                // Every collected error, including a caught exception, is thrown here together; o
                // is returned only when there are none.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static lkkolize Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), path: null);
        }

        public static lkkolize DeserializeFromFile(string path)
        {
            // The file path is not passed to the reader.
            using (var fs = File.OpenRead(path))
                return Deserialize(fs, path: null);
        }

        public static async Task<lkkolize> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var file = File.OpenRead(path))
            {
                // The whole file is copied into memory asynchronously, and parsing then runs
                // synchronously on that copy.
                await file.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The node type must be Element, so an end tag or an attribute with the same name does
            // not match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException if newVersion is not an lkkolize.
            return GetActions(ctx, (lkkolize)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, lkkolize newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        /// <summary>
        /// Declared with new, so code that holds the object through its base type reads the base
        /// property instead.
        /// </summary>
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "lkkolize:__Parent")]
        public new object __Parent { get; set; }

        public lkkolize CopyTo(lkkolize dest, MappingContext ctx)
        {
            // Prevent infinite recursion
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Attributes are copied only after the guard, so a destination already in the context
            // is not overwritten twice.
            CopyToAtomic(dest);
            // VETA is copied only when it has items, so a null or empty source leaves dest.VETA as
            // it was. The context's GetInstance supplies the target object for each item.
            if (this.VETA?.Any() == true) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lkkolizeVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            // A fresh MappingContext means the clone shares no instances with other copies.
            return CopyTo(new lkkolize(), new MappingContext());
        }

        public lkkolize CopyToAtomic(lkkolize dest)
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

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new obvaRel.Xsd.Node { Name = "lkkolize" };
            // If the context already maps this object, its node's children are added to _n instead
            // of being mapped again, so shared or cyclic references are not expanded repeatedly.
            if (ctx.TryGetNode(this, out var reusedNode)) { _n.AddChildrenFromTypeNode(reusedNode); return _n; }
            return base.ToNode(_n, ctx);
        }
    }
}
