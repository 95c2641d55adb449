/*
 * Converts an XML element named lzsoz, with nine optional attributes and a sequence of VETA child
 * elements, into an object and back, and copies or clones that object. Deserialize(XmlReaderEx)
 * does the parsing: it records problems on the reader instead of throwing. The Stream overload
 * then raises them together through ThrowExceptionsIfAny, and the string, file and async file
 * overloads all pass through it. CopyTo shares a MappingContext whose DestInstances set stops a
 * destination from being filled twice. ToNode reuses a node the context already holds before
 * falling back to the base mapping.
 */
using System;
using obvaRel.Util;using obvaRel.Xsd;using obvaRel.Xsd.AtomicTypes;using obvaRel.Xsd.https___ezprava_net_xsd;using System.IO;using System.Xml;using System.Xml.Serialization;using System.Text;using System.Runtime.Serialization;using System.ComponentModel;using System.ComponentModel.DataAnnotations.Schema;using System.Xml.Serialization;using System.Linq;using System.Collections.Generic;using System.Collections.ObjectModel;using System.Threading.Tasks;
namespace Dasta4
{
[DataContract(Name="lzsoz", Namespace="")]
[Field(NodeUri="lzsoz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
public class lzsoz: _lzsozType, INativeSerializable, IValidatable, IVersioned<lzsoz>, IProcessActions, ICloneable
{
	/// <summary>
	/// Backing store for __Parent; nothing in this class sets it while deserializing or copying.
	/// </summary>
	private  object _Parent {get; set;}
	public override void Serialize(XmlWriter xw)
	{
		base.Serialize(xw);
	}
	
	public override void SerializeAsElement(XmlWriter xw)
	{
		// Wraps the attributes and children written by the base Serialize in an lzsoz element with
		// the empty namespace.
		xw.WriteStartElement("lzsoz", "");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	public static lzsoz Deserialize(XmlReaderEx xr)
	{
		// A wrong node is recorded, not thrown, and parsing carries on as if it were lzsoz.
		if (!CanDeserialize(xr, "lzsoz", ""))
			xr.AddException(new UnexpectedNodeException("':lzsoz'", xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=634});
		if (xr.MoveToFirstAttribute())
		{
			HashSet<string> allowedAttrs = new HashSet<string>{":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
			do
			{
				// xmlns declarations and xsi attributes are let through; any other attribute must
				// be in the set, keyed as namespace + ":" + local name, so an unqualified dat_gen
				// gives ":dat_gen".
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"&& !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				{
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=634});
				}
			}
			while(xr.MoveToNextAttribute());
		}
		var ret = new lzsoz();
		// Each attribute is parsed inside xr.Try, so a bad value such as an unparseable date is
		// recorded with its schema line and leaves that property unset while the rest are still
		// read.
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>ret.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>ret.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>ret.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>ret.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>ret.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>ret.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
		if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>ret.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
		if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>ret.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
		if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>ret.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
		// Returns from the attributes to the element so IsEmptyElement and Depth refer to the
		// element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// Depth of this element, used below to skip stray content until the reader is back at
			// this level, where the end tag sits.
			var currentNodeDepth = xr.Depth;
			xr.ObjectParsingStart(ret);
			xr.Read(); // read into node element
			var vETAList = new System.ComponentModel.BindingList<lzsozVetaType>();
			// Each nested Deserialize moves past its own element, so the loop stops at the first
			// node that is not a VETA start element; with no VETA children, VETA becomes an empty
			// list, not null.
			while (lzsozVetaType.CanDeserialize(xr, "VETA", ""))
			{
				vETAList.Add(lzsozVetaType.Deserialize(xr));
			}
			ret.VETA = vETAList;
			// Anything but the closing tag here is recorded once, then skipped.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=634});
				while (xr.Read() && xr.Depth != currentNodeDepth);
			}
		}
		else
			xr.ObjectParsingStart(ret);
		// Steps past the end tag, or past the empty element, so the caller is positioned on what
		// follows.
		xr.Read(); // read out of node element
		xr.ObjectParsingEnd(ret);
		return ret;
	}
	public static lzsoz Deserialize(Stream sr, string path=null)
	{
		using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
		{
			lzsoz ret=null;
			try
			{
				ret = Deserialize(xr);
				// Content left after the root element is reported as not fully parsed.
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (System.Exception ex)
			{
				// Thrown exceptions join the recorded ones so they are reported together.
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return ret;
		}
	}
	
	public static lzsoz Deserialize(string s)
	{
		return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	}
	public static lzsoz DeserializeFromFile(string path)
	{
		using (var fs = File.OpenRead(path))
		{
			return Deserialize(fs);
		}
	}
	public static async Task<lzsoz> DeserializeFromFileAsync(string path)
	{
		using (var ms = new MemoryStream())
		using (var fs = File.OpenRead(path))
		{
			// The file is copied into memory asynchronously; the parse itself then runs
			// synchronously on that buffer.
			await fs.CopyToAsync(ms);
			ms.Position=0;
			return Deserialize(ms);
		}
	}
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		// Only inspects the current node; the reader is not moved.
		return xr.NamespaceURI==ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lzsoz)newVersion); }
	public new List<DocumentAction> GetActions(ActionsContext ctx, lzsoz newVersion)
	{
		return base.GetActions(ctx, newVersion);
	}
	[NotMapped]
	[Field(Required=true, Optional=false, NodeUri="lzsoz:__Parent")]
	[XmlIgnore]
	[DataMember(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	public object __Parent
	{
		get { return _Parent; }
		set { _Parent = value; }
	}
	public lzsoz CopyTo(lzsoz dest, MappingContext ctx)
	{
		// A destination already filled in this context is returned as is, which ends recursion on
		// cyclic references.
		if (!ctx.DestInstances.Add(dest))
			return dest;
		CopyToAtomic(dest);
		// A null or empty VETA leaves dest.VETA untouched; each item is copied into the instance
		// ctx.GetInstance gives for it.
		if (this.VETA!=null && this.VETA.Any())
			dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lzsozVetaType>(o), ctx)).ToBindingList();
		ctx.AfterCopy(this, dest);
		return dest;
	}
	public object Clone()
	{
		// A fresh context per call, so no instances are shared with other clones.
		return CopyTo(new lzsoz(), new MappingContext());
	}
	/// <summary>
	/// Copies only the nine attribute values; VETA is handled by CopyTo.
	/// </summary>
	public lzsoz CopyToAtomic(lzsoz dest)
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
	public override Node ToNode(Node _n = null, INodeMap ctx=null)
	{
		if (ctx == null)
			ctx = new MappingContextBase();
		if (_n == null) _n = new Node(){ Name = "lzsoz" };
		Node tn;
		// A node already built for this object in ctx is reused by adding its children to _n
		// instead of mapping again.
		if (ctx.TryGetNode(this, out tn))
		{
			_n.AddChildrenFromTypeNode(tn);
			return _n;
		}
		return base.ToNode(_n, ctx);
	}
}
}
