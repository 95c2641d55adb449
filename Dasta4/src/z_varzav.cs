/*
 * Reads and writes the z_varzav XML element: its nine scalar attributes and a sequence of VETA
 * child records. Parsing runs through the XmlReaderEx overload, which records problems on the
 * reader instead of stopping; the stream, string and file overloads all funnel into it and then
 * raise the collected errors together. CopyTo, Clone and ToNode walk the same attributes and VETA
 * children, and use a shared context so that objects already visited are reused.
 */
#nullable enable
#pragma warning disable
namespace Dasta4
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.Threading.Tasks;
	using System.ComponentModel.DataAnnotations.Schema;
	using Util = obvaRel.Util;

	[DataContract(Namespace="", Name="z_varzav")]
	[Util.Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="z_varzav")]
	public partial class z_varzav : _z_varzavType, Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<z_varzav>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// Wraps the attribute and child output of Serialize in a z_varzav start and end tag with
		/// an empty namespace.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("z_varzav", "");
			Serialize(xw);
			xw.WriteEndElement();
		}


public static z_varzav Deserialize(obvaRel.Xsd.XmlReaderEx xr)
{
	// A wrong element name is recorded on the reader rather than thrown, so parsing continues and
	// later errors are also reported.
	if (!CanDeserialize(xr, "z_varzav", "")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':z_varzav'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 850 });
	if (xr.MoveToFirstAttribute())
	{
		// Entries begin with a colon because the check below joins NamespaceURI and LocalName with
		// ":", and these attributes have an empty namespace; an unknown attribute foo becomes
		// ":foo" and is reported.
		var @known = new System.Collections.Generic.HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
		do
		{
			// Namespace declarations and schema-instance attributes are allowed on the element
			// without being listed.
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
				xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
				!known.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 850 });
		} while (xr.MoveToNextAttribute());
	}
	var _o = new z_varzav();
	// Each attribute is parsed inside xr.Try, so a bad value such as an unparsable date is
	// recorded against its schema line while the other attributes are still read.
	if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => _o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
	if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => _o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
	if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => _o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
	if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => _o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
	if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => _o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
	if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => _o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
	if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => _o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
	if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => _o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
	if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => _o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
	// Returns the reader from the attributes to the element so IsEmptyElement and Read act on the
	// element itself.
	xr.MoveToElement();
	if (!xr.IsEmptyElement)
	{
		var @depth = xr.Depth;
		xr.ObjectParsingStart(_o);
		xr.Read();
		// Only consecutive VETA elements are taken; for a non-empty element VETA is set even when
		// it has none, while an empty element leaves VETA unset.
		BindingList<z_varzavVetaType> VETAList = new BindingList<z_varzavVetaType>();
		while (z_varzavVetaType.CanDeserialize(xr, "VETA", ""))
		{
			VETAList.Add(z_varzavVetaType.Deserialize(xr));
		}
		_o.VETA = VETAList;
		// Any other content is reported, and the reader skips forward until it comes back to the
		// element's own depth, which is its end tag.
		if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
		{
			xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 850 });
			while (xr.Read())
				if (xr.Depth == depth) break;
		}
	}
	else xr.ObjectParsingStart(_o);
	// Consumes the end tag or the empty element, leaving the reader on the following node for the
	// caller.
	xr.Read();
	xr.ObjectParsingEnd(_o);
	return _o;
}

public static new z_varzav Deserialize(System.IO.Stream sr, string path = null)
{
	using (var xr = XmlReaderEx.Create(sr, path: path))
	{
		z_varzav _o = null;
		try
		{
			_o = Deserialize(xr);
			// Content left after the root element counts as an error even when the root parsed
			// cleanly.
			if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
		}
		catch (System.Exception x)
		{
			xr.AddException(x);
		}
		// Errors collected during parsing, and any exception caught above, are passed to
		// ThrowExceptionsIfAny before the result is returned.
		xr.ThrowExceptionsIfAny();
		return _o;
	}
}

public static new z_varzav Deserialize(string s) => Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));

public static z_varzav DeserializeFromFile(string path)
{
	using (var f = System.IO.File.OpenRead(path)) return Deserialize(f);
}

/// <summary>
/// Reads the whole file into memory asynchronously, then parses it synchronously from the start of
/// that copy.
/// </summary>
public static async Task<z_varzav> DeserializeFromFileAsync(string path)
{
	using (var m = new System.IO.MemoryStream())
	using (var f = System.IO.File.OpenRead(path))
	{
		await f.CopyToAsync(m);
		m.Position = 0;
		return z_varzav.Deserialize(m);
	}
}

public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		/// <summary>
		/// Casts to z_varzav, so a different type fails here with an InvalidCastException.
		/// </summary>
		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) => GetActions(ctx, (z_varzav)newVersion);
		
		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, z_varzav newVersion) => base.GetActions(ctx, newVersion);

		/// <summary>
		/// Parent object in C# model - complex type or CEV
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[Util.Field(NodeUri="z_varzav:__Parent", Required=true, Optional=false)]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Runtime.Serialization.DataMember(Name="__Parent")]
		public object __Parent
		{
			get; set;
		}

		public z_varzav CopyTo(z_varzav dest, MappingContext ctx)
		{
			// If dest was already added, it is returned as it is, which stops endless copying
			// through cycles or shared children.
			if (!ctx.DestInstances.Add(dest))
			{ // object was already processed (loop or DAG); already mapped instance is in the context
				return dest;
			}
			CopyToAtomic(dest);
			// Each child goes through ctx.GetInstance, so a child that is shared keeps a single
			// copy; an empty or null VETA leaves dest.VETA untouched.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_varzavVetaType>(o), ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Makes a deep copy with a fresh context, so nothing is shared with earlier copies.
		/// </summary>
		public System.Object Clone() => CopyTo(new z_varzav(), new MappingContext());
		
		public new z_varzav CopyToAtomic(z_varzav dest)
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
			if (ctx == null) ctx = new Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "z_varzav" };
			obvaRel.Xsd.Node type;
			// If the context already has a node for this object, that node's children are reused
			// instead of building the subtree again.
			if (ctx.TryGetNode(this, out type))
			{
				_n.AddChildrenFromTypeNode(type);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

	}
}
#pragma warning restore
#nullable restore
