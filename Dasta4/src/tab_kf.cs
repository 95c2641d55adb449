/*
 * Reads and writes the tab_kf XML element, with its nine attributes and its list of VETA child
 * records, and copies and maps instances of it. The static Deserialize overloads all funnel into
 * the XmlReaderEx version: the stream overload wraps a reader, and the string and file overloads
 * turn their input into a stream. Parsing records problems on the reader instead of stopping, so
 * one pass can collect several errors. CopyTo, CopyToAtomic and Clone give deep copies through a
 * shared MappingContext, and ToNode builds a Node tree, reusing a node the context already holds
 * for this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Dasta4
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    
    [DataContractAttribute(Name="tab_kf", Namespace="")]
    [FieldAttribute(NodeUri="tab_kf", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class tab_kf : _tab_kfType, INativeSerializable, IValidatable, IVersioned<tab_kf>, IProcessActions
    {

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the attribute and child output of Serialize in an element named tab_kf with an
            // empty namespace.
            xw.WriteStartElement("tab_kf", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static tab_kf Deserialize(XmlReaderEx xr)
        {
            tab_kf o = new tab_kf();
            // A wrong element name is only recorded, and parsing carries on, so later errors are
            // still gathered.
            if (!CanDeserialize(xr, "tab_kf", ""))
            {
                xr.AddException(new UnexpectedNodeException("':tab_kf'", xr)
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
					XsdLineNr = 670
				});
            }
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus colon plus local name, so an attribute with no namespace
                // such as dat_gen becomes ":dat_gen".
                var knownAttribs = new HashSet<string> {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
                do
                {
                    // Namespace declarations and schema-instance attributes are allowed; anything
                    // else that is not in the known set is reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttribs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
							XsdLineNr = 670
						});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Each known attribute is read on its own inside xr.Try, so a bad value, such as an
            // unparsable date, is recorded against its schema line and the other attributes are
            // still read.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns the reader from the attributes to the element itself so IsEmptyElement and
            // Depth refer to tab_kf.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Kept so that after an unexpected child the loop below can skip forward until the
                // reader is back at this element's level.
                int currentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag into the content, where the VETA children are expected.
                xr.Read();
                
                {
                    var list = new System.ComponentModel.BindingList<tab_kfVetaType>();
                    // Reads consecutive VETA elements; the first node that is not a VETA element
                    // ends the list, so zero matches leave an empty list.
                    while (tab_kfVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list.Add(tab_kfVetaType.Deserialize(xr));
                    }
                    o.VETA = list;
                }
                // After the VETA run the reader should be on this element's end tag; anything else
                // is reported and skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
						XsdLineNr = 670
					});
                    while (xr.Read() && xr.Depth != currentDepth)
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            
            // Consumes the end tag, or the empty element itself, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static tab_kf Deserialize(System.IO.Stream sr, string path=null)
        {
            using (var xr = XmlReaderEx.Create(sr, path: path))
            {
                tab_kf data = null;
                try
                {
                    data = Deserialize(xr);
                    // Anything left after the root element counts as a parse error.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Any exception thrown during parsing joins the recorded errors instead of
                    // escaping directly.
                    xr.AddException(ex);
                }
                // Every gathered error is handed to ThrowExceptionsIfAny before the result is
                // returned.
                xr.ThrowExceptionsIfAny();
                return data;
            }
        }

        public static tab_kf Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes and parses them through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static tab_kf DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }

        public static async System.Threading.Tasks.Task<tab_kf> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
            {
				// Reads the whole file into memory asynchronously; the parse itself then runs
				// synchronously on the copy.
				await fs.CopyToAsync(ms);
				// Rewinds the memory stream, since the copy leaves it positioned at the end.
				ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// Casts to tab_kf, so a value of another type throws InvalidCastException.
			return GetActions(ctx, (tab_kf)newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, tab_kf newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
        /// <summary>
        /// Parent reference set from outside this class; it is excluded from XML serialization and
        /// from the data mapping.
        /// </summary>
        object _parent; [DataMember(Name = "__Parent")] [XmlElement(ElementName = "__Parent")] [XmlIgnore] [global::System.ComponentModel.DataAnnotations.Schema.NotMapped] [Field(Required = true, Optional = false, NodeUri = "tab_kf:__Parent")] public object __Parent { get { return _parent; } set { _parent = value; } }
    
        public new tab_kf CopyTo(tab_kf dest, MappingContext ctx)
        {
            // When Add reports dest as already present, it is returned at once, so shared or
            // repeated instances are copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Each VETA item is copied into the instance the context supplies for it; when the
            // source list is null or empty, dest.VETA is left unchanged.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<tab_kfVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            // A fresh MappingContext means the copy shares no instance tracking with other copies.
            return CopyTo(new tab_kf(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values and leaves VETA untouched; CopyTo adds the list.
        /// </summary>
        public new tab_kf CopyToAtomic(tab_kf dest)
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

        public override Node ToNode(Node _n = null, INodeMap ctx=null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "tab_kf"};

            Node baseNode;
            // When the context already holds a node for this object, its children are copied into
            // _n instead of mapping the object again.
            if (ctx.TryGetNode(this, out baseNode))
            {
                _n.AddChildrenFromTypeNode(baseNode);
                return _n;
            }
            else return base.ToNode(_n, ctx);
        }
    }
}
