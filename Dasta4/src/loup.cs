/*
 * Maps the loup XML element to an object and back. The reader-based Deserialize checks the
 * element's attributes and fills nine attribute fields. It then gathers the following VETA
 * children into a BindingList, recording problems on the XmlReaderEx instead of stopping. The
 * stream, string and file overloads all funnel into it and call ThrowExceptionsIfAny on the
 * collected errors at the end. CopyTo and Clone copy through a MappingContext that tracks
 * destinations already filled, and ToNode reuses a node already mapped for this instance before
 * falling back to the base mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Util;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using obvaRel.Xsd;
using System.Text;
using System.Runtime.Serialization;
using obvaRel.Xsd.AtomicTypes;

// class loup
namespace Dasta4
{
	[DataContract(Name = "loup", Namespace = "")]
	[Field(NodeUri="loup",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class loup : _loupType,INativeSerializable ,IValidatable,IVersioned<loup>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged,ICloneable
	{
		/// <summary>
		/// Backing field for __Parent; neither CopyTo nor CopyToAtomic copies it, so clones start
		/// without a parent.
		/// </summary>
		private object _x__Parent;
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Wraps the content from Serialize in a loup element with an empty namespace.
			xw.WriteStartElement("loup", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static loup Deserialize(XmlReaderEx xr)
		{
			// A wrong element name is only recorded; parsing still goes on and builds an object.
			if (!CanDeserialize(xr, "loup", ""))
				xr.AddException(new UnexpectedNodeException("':loup'", xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 436 });
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace, colon, local name; unqualified attributes have an empty
				// namespace, so dat_gen is checked as ":dat_gen".
				var allowedAttributes = new HashSet<string>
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
				do {
					// Namespace declarations and xsi attributes are let through; every other
					// unknown attribute is recorded, and the loop still visits all remaining
					// attributes.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 436 });
					}
				} while (xr.MoveToNextAttribute());
			}
			var o = new loup();
			// Each read runs inside xr.Try, so a bad value is recorded with its schema line and
			// the other attributes are still read; absent attributes keep their defaults.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try( () => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try( () => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try( () => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try( () => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try( () => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try( () => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try( () => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try( () => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try( () => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns from the attributes to the element itself, so IsEmptyElement and Depth
			// describe loup.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the loup start tag, used below to skip forward to its matching end tag.
				int i0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				{
					var lst = new BindingList<loupVetaType>();
					// Only consecutive VETA elements are collected; the list is assigned even when
					// empty, so VETA is set for any non-empty loup element.
					while (loupVetaType.CanDeserialize(xr, "VETA", ""))
						lst.Add(loupVetaType.Deserialize(xr));
					o.VETA = lst;
				}
				// Anything after the VETA run other than the end tag is recorded, then the reader
				// skips until it is back at depth i0, which is loup's end tag.
				if (!(xr.NodeType == XmlNodeType.EndElement))
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 436 });
					while ( (xr.Read()) && (!(xr.Depth == i0)) ) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, leaving the reader on whatever follows
			// loup.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static loup Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				loup o = null;
				try
				{
					o = Deserialize(xr);
					// The root should be the last thing in the input; trailing content is recorded
					// as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Deserialize object from XML string.
		/// </summary>
		/// <param name="s">XML string</param>
		public static loup Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Deserialize object from XML file.
		/// </summary>
		/// <param name="path">Path to file containing XML</param>
		public static loup DeserializeFromFile(string path)
		{
			using (var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Asynchronously deserialize object from XML file.
		/// </summary>
		/// <param name="path">Path to file containing XML</param>
		public static async Task<loup> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously, then parsed synchronously.
			using (var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				// CopyToAsync leaves the position at the end; without this reset the parser would
				// see no input.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element));
		}
		
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A non-null argument of another type makes this cast throw.
			return GetActions(ctx, (loup) newVersion);
		}
		
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, loup newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		
		[XmlElement(ElementName = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlIgnore]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri= "loup:__Parent")]
		public object __Parent {
			get { return _x__Parent;}
			set {
				// Object references are compared, so assigning the same instance again changes
				// nothing.
				if (value == _x__Parent) return;
				_x__Parent = value;
			}
		}
		
		public loup CopyTo(loup dest, MappingContext ctx)
		{
			// A destination already registered in this context is returned as is, which stops
			// repeated copying of shared instances and cycles.
			if (!ctx.DestInstances.Add(dest))
				return (dest);
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA untouched; each item is copied into the
			// instance that ctx.GetInstance supplies for it.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<loupVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return (dest);
		}
		
		public object Clone()
		{
			// Each clone gets a fresh MappingContext, so no instances are shared with earlier
			// copies.
			return(CopyTo(new loup(), new MappingContext()));
		}
		
		/// <summary>
		/// Copies only the nine attribute values, not VETA or __Parent.
		/// </summary>
		public loup CopyToAtomic(loup dest)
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
			return (dest);
		}
		
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node {Name = "loup"};
			obvaRel.Xsd.Node n;
			// If ctx already holds a node for this instance, its children are added to _n instead
			// of mapping this object again.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			return (base.ToNode(_n, ctx));
		}
	}
}
