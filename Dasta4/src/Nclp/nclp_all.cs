using System;
using obvaRel.Xsd;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Dasta4.Nclp
{
[DataContractAttribute(Name="nclpveov", Namespace="")]
[FieldAttribute(NodeUri="nclpveov", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class nclpveov : _nclpveovType
	, INativeSerializable, IValidatable, IVersioned<nclpveov>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
{

	public override void Serialize(XmlWriter xw)
	{
		base.Serialize(xw);
	}

	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("nclpveov", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	public static new nclpveov Deserialize(XmlReaderEx xr)
	{
		nclpveov o = new nclpveov();
		if (!CanDeserialize(xr, "nclpveov", ""))
			xr.AddException(new UnexpectedNodeException("':nclpveov'",xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=328});
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			int d_ = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			BindingList<nclpveovVetaType> source_VETA = new BindingList<nclpveovVetaType>();
			while (nclpveovVetaType.CanDeserialize(xr, "VETA", ""))
				source_VETA.Add(nclpveovVetaType.Deserialize(xr));
			o.VETA = source_VETA;
			if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d_ );
		}
		else xr.ObjectParsingStart(o);
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	// Note that "path" is here only for debugging
	public static new nclpveov Deserialize(Stream sr, string path = null)
	{
		using(XmlReaderEx xr = XmlReaderEx.Create(sr, path:path))
		{
			nclpveov rv = null;
			try
			{
				rv = nclpveov.Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
			}
			catch (Exception e) {xr.AddException(e);}
			finally {xr.ThrowExceptionsIfAny();}
			return rv;
		}
	}

	public static new nclpveov Deserialize(string s)
	{
		return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}

	public static new nclpveov DeserializeFromFile(string path)
	{
		using(FileStream fs = File.OpenRead(path))
		{
			return Deserialize(fs);
		}
	}

	public static new async Task<nclpveov> DeserializeFromFileAsync(string path)
	{
		using(MemoryStream rd = new MemoryStream())
		{
			using(
			#if NETFRAMEWORK
			FileStream rs = File.OpenRead(path))
			#else
			Stream rs = File.OpenRead(path))
			#endif
			{
				await rs.CopyToAsync(rd);
				rd.Position = 0;
				return Deserialize(rd);
			}
		}
	}

	public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	#region Versions

	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (nclpveov)newVersion);
	}

	public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpveov newVersion)
	{
		return base.GetActions(ctx, newVersion);
	}

	#endregion

	private object _ParentField;
	
	[XmlIgnore()]
	[XmlElement("__Parent")]
	[NotMapped()]
	[DataMemberAttribute(Name="__Parent")]
	[FieldAttribute(Required=true, Optional=false, NodeUri="nclpveov:__Parent")]
	public object __Parent
	{
		get
		{
			return this._ParentField;
		}
		set
		{
			this._ParentField = value;
		}
	}

	public override Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		ctx = ctx ?? new MappingContextBase();
		_n = _n ?? new Node(){Name="nclpveov"};
		Node proto;
		if(ctx.TryGetNode(this, out proto)) {_n.AddChildrenFromTypeNode(proto);return _n;}
		else return base.ToNode(_n, ctx);
	}
}



[DataContractAttribute(Name="nclpvznk", Namespace="")]
[FieldAttribute(NodeUri="nclpvznk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class nclpvznk : _nclpvznkType
	, INativeSerializable, IValidatable, IVersioned<nclpvznk>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
{

	public override void Serialize(XmlWriter xw)
	{
		base.Serialize(xw);
	}

	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("nclpvznk", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	public static new nclpvznk Deserialize(XmlReaderEx xr)
	{
		nclpvznk o = new nclpvznk();
		if (!CanDeserialize(xr, "nclpvznk", ""))
			xr.AddException(new UnexpectedNodeException("':nclpvznk'",xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=337});
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			int d_ = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			BindingList<nclpvznkVetaType> source_VETA = new BindingList<nclpvznkVetaType>();
			while (nclpvznkVetaType.CanDeserialize(xr, "VETA", ""))
				source_VETA.Add(nclpvznkVetaType.Deserialize(xr));
			o.VETA = source_VETA;
			if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d_ );
		}
		else xr.ObjectParsingStart(o);
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	// Note that "path" is here only for debugging
	public static new nclpvznk Deserialize(Stream sr, string path = null)
	{
		using(XmlReaderEx xr = XmlReaderEx.Create(sr, path:path))
		{
			nclpvznk rv = null;
			try
			{
				rv = nclpvznk.Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
			}
			catch (Exception e) {xr.AddException(e);}
			finally {xr.ThrowExceptionsIfAny();}
			return rv;
		}
	}

	public static new nclpvznk Deserialize(string s)
	{
		return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}

	public static new nclpvznk DeserializeFromFile(string path)
	{
		using(FileStream fs = File.OpenRead(path))
		{
			return Deserialize(fs);
		}
	}

	public static new async Task<nclpvznk> DeserializeFromFileAsync(string path)
	{
		using(MemoryStream rd = new MemoryStream())
		{
			using(
			#if NETFRAMEWORK
			FileStream rs = File.OpenRead(path))
			#else
			Stream rs = File.OpenRead(path))
			#endif
			{
				await rs.CopyToAsync(rd);
				rd.Position = 0;
				return Deserialize(rd);
			}
		}
	}

	public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	#region Versions

	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (nclpvznk)newVersion);
	}

	public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpvznk newVersion)
	{
		return base.GetActions(ctx, newVersion);
	}

	#endregion

	private object _ParentField;
	
	[XmlIgnore()]
	[XmlElement("__Parent")]
	[NotMapped()]
	[DataMemberAttribute(Name="__Parent")]
	[FieldAttribute(Required=true, Optional=false, NodeUri="nclpvznk:__Parent")]
	public object __Parent
	{
		get
		{
			return this._ParentField;
		}
		set
		{
			this._ParentField = value;
		}
	}

	public override Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		ctx = ctx ?? new MappingContextBase();
		_n = _n ?? new Node(){Name="nclpvznk"};
		Node proto;
		if(ctx.TryGetNode(this, out proto)) {_n.AddChildrenFromTypeNode(proto);return _n;}
		else return base.ToNode(_n, ctx);
	}
}

} // Namespace
