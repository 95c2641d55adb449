/*
 * Maps the lotoz XML element to an object and back. Deserialize walks an XmlReaderEx over the
 * element's attributes and its run of VETA children, recording problems on the reader instead of
 * stopping at the first one. The stream, string and file overloads then throw whatever was
 * collected once parsing ends. Writing delegates to the base type, with SerializeAsElement
 * wrapping it in lotoz tags. CopyTo and Clone make deep copies through a MappingContext that
 * tracks destinations already filled, and ToNode builds a tree node for the object.
 */
namespace Dasta4 {
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using XmlReaderEx = global::obvaRel.Xsd.XmlReaderEx;
using Node = global::obvaRel.Xsd.Node;
using DocumentAction = global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;
using INodeMap = global::obvaRel.Xsd.INodeMap;
using ActionsContext = global::obvaRel.Xsd.ActionsContext;
#nullable disable warnings
[DataContract(Name = "lotoz", Namespace = @"")]
[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = @"lotoz")]
public class lotoz : _lotozType, INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<Dasta4.lotoz>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
{
	public override void Serialize(System.Xml.XmlWriter xw)
	{
		base.Serialize(xw);
	}
	public override void SerializeAsElement(System.Xml.XmlWriter xw)
	{
		xw.WriteStartElement("lotoz", "");
		this.Serialize(xw);
		xw.WriteEndElement();
	}
	public static lotoz Deserialize(XmlReaderEx xr)
	{
		lotoz o;
		// A wrong element is only recorded as an error, so parsing continues from the current node
		// regardless.
		if (!CanDeserialize(xr, @"lotoz", @""))
			xr.AddException(new UnexpectedNodeException("':lotoz'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 400 });
		#region atributy
		if (xr.MoveToFirstAttribute())
		{
			// Keys are the namespace URI, a colon and the local name; these attributes are
			// unqualified, so dat_gen in the empty namespace becomes ":dat_gen". Namespace
			// declarations and xsi attributes are skipped, and any other attribute is reported as
			// unexpected.
			var attrs = new HashSet<string>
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
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					!attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 400 });
			}
			while (xr.MoveToNextAttribute());
		}
		// Known attributes are read by name after the check loop; each parse goes through xr.Try
		// with a schema line, so a malformed value such as a bad dat_gen date can be reported
		// against that line.
		o = new lotoz();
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
		// Moves back from the attributes to the element so IsEmptyElement and Read act on the
		// element itself.
		xr.MoveToElement();
		#endregion
		if (!xr.IsEmptyElement)
		{
			// The element's own depth equals its end tag's depth, so recovery below can skip
			// forward to exactly that end tag.
			var __currentDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			#region VETA
			{
				// VETA is always assigned for a non-empty element, as an empty list when the first
				// child is not VETA; children are read in order while the next node is a VETA
				// element.
				var tmp = new BindingList<lotozVetaType>();
				while (lotozVetaType.CanDeserialize(xr, "VETA", ""))
				{
					tmp.Add(lotozVetaType.Deserialize(xr));
				}
				o.VETA = tmp;
			}
			#endregion
			// Anything but the closing tag after the VETA run is reported, then skipped: for
			// <lotoz><VETA/><x/></lotoz>, x is reported and reading stops at </lotoz>.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 400 });
				while (xr.Read())
					if (xr.Depth == __currentDepth)
						break;
			}
		}
		else
			xr.ObjectParsingStart(o);
		// Consumes the end tag, or the empty element, so the reader ends on the node after lotoz.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	public static lotoz Deserialize(System.IO.Stream sr, string path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			lotoz ret = default;
			try
			{
				ret = Deserialize(xr);
				// Content left after the root element is reported as not fully parsed.
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex)
			{
				xr.AddException(ex);
			}
			// Errors collected during parsing, including a caught exception, are raised here; ret
			// is returned only when there are none.
			xr.ThrowExceptionsIfAny();
			return ret;
		}
	}
	/// <summary>
	/// The string is encoded as UTF-8 bytes before parsing.
	/// </summary>
	public static lotoz Deserialize(string s) => Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
	public static lotoz DeserializeFromFile(string path)
	{
		using (var fs = System.IO.File.OpenRead(path))
			return Deserialize(fs);
	}
	public static async System.Threading.Tasks.Task<lotoz> DeserializeFromFileAsync(string path)
	{
		using (var s = new System.IO.MemoryStream())
		using (var fs = System.IO.File.OpenRead(path))
		{
			// The whole file is copied into memory asynchronously and rewound; parsing itself then
			// runs synchronously.
			await fs.CopyToAsync(s);
			s.Position = 0;
			return Deserialize(s);
		}
	}
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		=> xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) => this.GetActions(ctx, (lotoz)newVersion);
	public List<DocumentAction> GetActions(ActionsContext ctx, lotoz newVersion) => base.GetActions(ctx, newVersion);
	#region object? __Parent
	[Field(NodeUri = @"lotoz:__Parent", Required = true, Optional = false)]
	[NotMapped]
	[XmlElement(ElementName = "__Parent")]
	[XmlIgnore]
	[DataMember(Name = "__Parent")]
    public object __Parent
	#endregion
	{
		get;
		set;
	}
	public lotoz CopyTo(lotoz dest, MappingContext ctx)
	{
		// Add returns false when dest was already filled during this copy, so returning at once
		// stops cycles and repeated work on shared objects.
		if (!(ctx.DestInstances.Add(dest)))
			return dest;
		CopyToAtomic(dest);
		// Each VETA item is copied into an instance the context supplies for that item; a null or
		// empty list leaves dest.VETA as it was.
		if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lotozVetaType>(o), ctx)).ToBindingList();
		ctx.AfterCopy(this, dest);
		return dest;
	}
	public object Clone() => this.CopyTo(new lotoz(), new MappingContext());
	/// <summary>
	/// Copies only the nine attribute values, leaving VETA and __Parent untouched.
	/// </summary>
	public lotoz CopyToAtomic(lotoz dest)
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
	public override Node ToNode(global::obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		_n ??= new global::obvaRel.Xsd.Node { Name = "lotoz" };
		// Without a node registered in the context for this object, the base conversion is used;
		// otherwise the registered node's children are added to _n.
		if (!ctx.TryGetNode(this, out var typeNode))
			return base.ToNode(_n, ctx);
		_n.AddChildrenFromTypeNode(typeNode);
		return _n;
	}
}
}
#nullable restore warnings
