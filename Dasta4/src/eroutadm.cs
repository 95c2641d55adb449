/*
 * Reads and writes the eroutadm XML element, which holds header attributes (generation date and
 * time plus several version and identity strings) and a list of VETA child records.
 * Deserialize(XmlReaderEx) is the core parser, and the Stream, string, file and async-file
 * overloads all lead into it. Parse problems are recorded on the reader with AddException rather
 * than thrown, so one pass can gather many errors. The Stream overload then throws them together.
 * CopyTo and ToNode share a mapping context that tracks instances already handled.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading.Tasks;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    [DataContract(Name = "eroutadm",Namespace="")]
    [Field(
		NodeUri="eroutadm",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
    public class eroutadm : _eroutadmType, INativeSerializable, IValidatable, IVersioned<eroutadm>, IProcessActions, ITree
    {
        public override void Serialize(XmlWriter xw)
        {
        	base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw)
        {
        	xw.WriteStartElement("eroutadm", "");
        	Serialize(xw);
        	xw.WriteEndElement();
        }

        public static eroutadm Deserialize(XmlReaderEx xr)
        {
        	// A wrong node name is only recorded: parsing goes on and still builds and returns an
        	// object.
        	if(!CanDeserialize(xr, "eroutadm", "")) xr.AddException(new UnexpectedNodeException("':eroutadm'", xr)
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
					XsdLineNr = 148
				});
        	if(xr.MoveToFirstAttribute())
				{
					// Keys are the namespace URI, a colon, then the local name, so attributes in
					// the empty namespace appear as ":dat_gen" and so on.
					HashSet<string> knownAttrs = new HashSet<string>()
					{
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
					// Namespace declarations and XML Schema instance attributes are skipped. Each
					// other unlisted attribute is recorded as an error, and the loop keeps
					// checking the remaining attributes.
					do { if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr)
						{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
						XsdLineNr = 148
					}); } while(xr.MoveToNextAttribute());
				}
	{
		eroutadm _o = new eroutadm();
		// Each read is wrapped in Try, so a value that fails to parse, such as a malformed date,
		// is recorded with its schema line. That property is left unset and the other attributes
		// are still read.
		if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => _o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
		if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => _o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
		if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => _o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
		if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => _o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
		if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => _o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
		if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => _o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
		if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => _o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
		if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => _o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
		if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => _o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
		// Returns from the attributes to the element itself, so that IsEmptyElement and Read act
		// on the element.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// Depth of the eroutadm start tag, used below to skip to its matching end tag after
			// unexpected content.
			int d1 = xr.Depth;
			xr.ObjectParsingStart(_o);
			xr.Read();
			BindingList<eroutadmVetaType> tmp2 = new BindingList<eroutadmVetaType>();
			// Reads consecutive VETA elements in the empty namespace and stops at the first node
			// that is anything else. With no VETA children, VETA becomes an empty list rather than
			// null.
			while(eroutadmVetaType.CanDeserialize(xr, "VETA", ""))
			{
				tmp2.Add(eroutadmVetaType.Deserialize(xr));
			}
			_o.VETA = tmp2;
			// Any node other than the closing tag after the VETA run is recorded. The reader then
			// skips forward until it is back at depth d1, the eroutadm end tag.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 148 });
				while(xr.Read() && xr.Depth != d1);
			}
		}
		else xr.ObjectParsingStart(_o);
		// Steps past the end tag, or past the empty element, so the reader is left on whatever
		// follows eroutadm.
		xr.Read();
		xr.ObjectParsingEnd(_o);
		return _o;
	}

		}

        public static eroutadm Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                eroutadm res = null;
                try
                {
                    res = Deserialize(xr);
                    // Content left after the root element counts as an error, so trailing elements
                    // are not silently ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    // A thrown exception joins the recorded ones, and the next line throws them
                    // all together. A caller therefore never receives a partly parsed result
                    // alongside errors.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static eroutadm Deserialize(string s)
        {
        	// The text is encoded as UTF-8 bytes and parsed through the Stream overload, so
        	// collected errors are thrown the same way.
        	return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }

        public static eroutadm DeserializeFromFile(string path)
        {
            using (FileStream fsr = File.OpenRead(path))
            	return Deserialize(fsr, null);
        }

        public static async Task<eroutadm> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream fsr = new MemoryStream())
            {
                using (FileStream fr = File.OpenRead(path))
                {
                    // The whole file is copied into memory asynchronously and rewound, then parsed
                    // synchronously from that buffer.
                    await fr.CopyToAsync(fsr);
                    fsr.Position = 0;
                    return Deserialize(fsr);
                }
            }
        }



        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion of another type throws InvalidCastException here, while null passes
            // through as null.
            return GetActions(ctx, (eroutadm)newVersion);
        }
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, eroutadm newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        [NotMapped]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [Field(NodeUri = "eroutadm:__Parent", Required=true, Optional=false)]
        public object __Parent
        {
            get;
            set;
        }
        public eroutadm CopyTo(eroutadm dest, MappingContext ctx)
        {
            // If dest is already in the set, it has been or is being filled, so it is returned as
            // is; this stops cycles and duplicate copying.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Each VETA item is copied into the instance the context maps it to. A null or empty
            // list leaves dest.VETA unchanged.
            if(VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // A fresh context means the clone shares no mapped instances with any other copy.
            return CopyTo(new eroutadm(), new MappingContext());
        }
        public eroutadm CopyToAtomic(eroutadm dest)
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
        	if(ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "eroutadm" };
            Node n;
            // When the context already has a node for this object, that node's children are added
            // to _n instead of being built again.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
