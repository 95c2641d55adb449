/*
 * Reads and writes the v_nzis XML element, its nine optional attributes and a run of VETA child
 * elements. It also deep-copies an instance and turns it into a Node tree. During parsing,
 * problems are passed to the reader's AddException rather than thrown, and parsing carries on. The
 * Stream overload then raises any collected errors at the end. Parsing checks the element name,
 * then checks every attribute against an allowed set, then reads the attribute values, then the
 * children, then skips to the end tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4
{
[DataContract(Name="v_nzis", Namespace="")]
[Field(NodeUri="v_nzis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class v_nzis : _v_nzisType, INativeSerializable, IValidatable, IVersioned<v_nzis>, IProcessActions, ITree
{
	public override void Serialize(XmlWriter xw)
	{
		base.Serialize(xw);
	}
	
	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("v_nzis", "");
		this.Serialize(xw);
		xw.WriteEndElement();
	}
	
	public static v_nzis Deserialize(XmlReaderEx xr)
	{
		// A wrong element name is only recorded, and parsing still goes on from the current node.
		if (!CanDeserialize(xr, "v_nzis", ""))
		{
			var ex = new UnexpectedNodeException("':v_nzis'", xr);
			ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
			ex.XsdLineNr = 742;
			xr.AddException(ex);
		}
		
		if (xr.MoveToFirstAttribute())
		{
			// Each key is the namespace, a colon and the local name; these attributes have an
			// empty namespace, so every key starts with a colon. Namespace declarations and xsi
			// attributes are not checked.
			var allowedAttributes = new HashSet<string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid", };
			do
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					&& !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				{
					var ex = new UnexpectedAttributeException(xr);
					ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
					ex.XsdLineNr = 742;
					xr.AddException(ex);
				}
			} while (xr.MoveToNextAttribute());
		}
		
		var o = new v_nzis();
		// Each value is read inside xr.Try, together with a schema location for that attribute, so
		// one bad value such as an unparsable date doesn't stop the rest.
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
		if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
		if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
		if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
		// Moves the reader back from the attributes to the element, so that IsEmptyElement and
		// Depth describe the element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// The element's own depth, used below to skip any leftover content until its matching
			// end tag.
			int outerDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			
			{
			var itemList = new BindingList<v_nzisVetaType>();
			// Reads consecutive VETA elements and stops at the first node that isn't one. With no
			// VETA children, VETA becomes an empty list rather than null.
			while (v_nzisVetaType.CanDeserialize(xr, "VETA", ""))
			{
				itemList.Add(v_nzisVetaType.Deserialize(xr));
			}
			o.VETA = itemList;
			}
			
			// Anything other than the end tag after the VETA run is recorded and then read past
			// until the depth is back at outerDepth.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				var ex = new UnexpectedNodeException(xr);
				ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
				ex.XsdLineNr = 742;
				xr.AddException(ex);
				while (xr.Read() && xr.Depth != outerDepth) {}
			}
		}
		else xr.ObjectParsingStart(o);
		// Steps past the end tag or the self-closing element, leaving the reader on whatever
		// follows.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	public static v_nzis Deserialize(Stream sr, string path=null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			v_nzis o = null;
			try
			{
				o = v_nzis.Deserialize(xr);
				// Content left after the root element is reported as not fully parsed.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex)
			{
				xr.AddException(ex);
			}
			// Errors recorded while parsing and errors caught above are handled here together.
			xr.ThrowExceptionsIfAny();
			return o;
		}
	}
	
	public static v_nzis Deserialize(string s)
	{
		// The string is encoded as UTF-8 bytes before it is parsed.
		return v_nzis.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	}
	
	public static v_nzis DeserializeFromFile(string path)
	{
		using (var fs = File.OpenRead(path))
		{
			return v_nzis.Deserialize(fs);
		}
	}
	
	public static async Task<v_nzis> DeserializeFromFileAsync(string path)
	{
		using (var ms = new MemoryStream())
		{
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
			}
			// After the copy the stream position is at the end; without this reset the reader
			// would start with no data.
			ms.Position = 0;
			return v_nzis.Deserialize(ms);
		}
	}
	
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return (xr.NamespaceURI == ns
			&& xr.LocalName == localName
			&& xr.NodeType == XmlNodeType.Element);
	}

	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (v_nzis)newVersion);
	}
	
	public new List<DocumentAction> GetActions(ActionsContext ctx, v_nzis newVersion)
	{
		return base.GetActions(ctx, newVersion);
	}
	
	private object __parent;
	[XmlIgnore()]
    [NotMapped()]
    [Field(Required=true, Optional=false, NodeUri="v_nzis:__Parent")]
    [XmlElement(ElementName="__Parent")]
    [DataMember(Name="__Parent")]
	public new object __Parent { get { return __parent; } set { __parent = value; } }

	public v_nzis CopyTo(v_nzis dest, MappingContext ctx)
	{
		// If Add returns false, dest was already visited, so it is returned as it stands. This
		// stops repeated or cyclic copying.
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		// ctx.GetInstance picks the target for each item, so one source item maps to one
		// destination. An empty or null VETA leaves dest.VETA untouched.
		if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<v_nzisVetaType>(o), ctx)).ToBindingList();
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	public new object Clone()
	{
		// A fresh context means the clone shares no tracked instances with earlier copies.
		return CopyTo(new v_nzis(), new MappingContext());
	}
	
	/// <summary>
	/// Copies only the attribute values; VETA is handled by CopyTo.
	/// </summary>
	public v_nzis CopyToAtomic(v_nzis dest)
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

	public override Node ToNode(Node _n=null, INodeMap ctx=null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node{Name="v_nzis"};
		Node n;
		// When ctx already holds a node for this object, its children are attached to _n and no
		// new subtree is built.
		if (ctx.TryGetNode(this, out n))
		{
			_n.AddChildrenFromTypeNode(n);
			return _n;
		}
		return base.ToNode(_n, ctx);
	}
}

}
