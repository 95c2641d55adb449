/*
 * Reads the v_nclp root element from XML, writes it back, deep-copies it and maps it into a Node
 * tree. The file, string and stream entry points all lead to the XmlReaderEx overload. That
 * overload checks the element name, flags unknown attributes, parses nine known attributes and
 * then reads the run of VETA children. Problems are recorded on the reader with AddException, and
 * the stream overload throws them together once parsing ends. CopyTo and Clone share a
 * MappingContext whose DestInstances set stops a destination from being filled twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Date = obvaRel.Xsd.AtomicTypes.Date;
using Time = obvaRel.Xsd.AtomicTypes.Time;

namespace Dasta4
{
	/// <summary>
	/// Komunikační soubor pro NČLP
	/// </summary>
	[DataContract(Name = "v_nclp", Namespace = "")]
	[Field(NodeUri = "v_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class v_nclp : _v_nclpType, INativeSerializable, IValidatable, IVersioned<v_nclp>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			// The element is written with an empty namespace, and Serialize fills in everything
			// between the start and end tags.
			xw.WriteStartElement("v_nclp", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static new v_nclp Deserialize(XmlReaderEx xr)
		{
			var __o = new v_nclp();
			// A name mismatch is only recorded, so parsing continues and a wrong root still yields
			// an object along with a reported error.
			if (!CanDeserialize(xr, "v_nclp", ""))
			{
				xr.AddException(new UnexpectedNodeException("':v_nclp'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 724 });
			}
			if (xr.MoveToFirstAttribute())
			{
				// Keys are built as namespace + ":" + local name, so an unqualified attribute such
				// as dat_gen is matched as ":dat_gen".
				var __knownAttributes = new HashSet<string>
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
				do
				{
					// Namespace declarations and xsi attributes are skipped. Any other attribute
					// missing from the set is reported, but reading continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 724 });
					}
				}
				while (xr.MoveToNextAttribute());
			}
			// An attribute that is absent leaves its property untouched. Each value is parsed
			// inside xr.Try, which gets the schema path and line used in its error reports.
			if (xr.MoveToAttribute("dat_gen", string.Empty)) xr.Try(() => __o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", string.Empty)) xr.Try(() => __o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", string.Empty)) xr.Try(() => __o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", string.Empty)) xr.Try(() => __o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", string.Empty)) xr.Try(() => __o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", string.Empty)) xr.Try(() => __o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", string.Empty)) xr.Try(() => __o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", string.Empty)) xr.Try(() => __o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", string.Empty)) xr.Try(() => __o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Moves the reader from the attributes back to the element node, so that
			// IsEmptyElement and Read act on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// This depth lets the recovery loop below skip forward to this element's own end
				// tag.
				var __currentDepth = xr.Depth;
				xr.ObjectParsingStart(__o);
				xr.Read();
				// When the element has content, VETA is set even if no VETA child is found. For an
				// empty element VETA is left as it was.
				var __vETA = new BindingList<v_nclpVetaType>();
				while (v_nclpVetaType.CanDeserialize(xr, "VETA", ""))
				{
					__vETA.Add(v_nclpVetaType.Deserialize(xr));
				}
				__o.VETA = __vETA;
				// After the VETA items only the closing tag is expected. Any other node is
				// reported, and the reader then skips until it is back at the starting depth.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 724 });
					while (xr.Read() && xr.Depth != __currentDepth) ;
				}
			}
			else
			{
				xr.ObjectParsingStart(__o);
			}
			// Consumes the end tag, or the empty element, so that the reader ends up past v_nclp.
			xr.Read();
			xr.ObjectParsingEnd(__o);
			return __o;
		}

		public static v_nclp Deserialize(Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				v_nclp o = null;
				try
				{
					o = Deserialize(xr);
					// Reports content that follows the root element.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				// Throws the collected errors at this point, so o is returned only when parsing
				// recorded none.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static v_nclp Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before it is parsed.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static v_nclp DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		public static async Task<v_nclp> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				// The whole file is copied into memory asynchronously and then parsed
				// synchronously. Position is reset because the copy leaves it at the end.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return v_nclp.Deserialize(ms);
			}
		}

		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Only element nodes match, so whitespace, comments and end tags fail even when their
			// names agree.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws for a non-null object that is not a v_nclp, while null passes
			// through.
			return GetActions(ctx, (v_nclp)newVersion);
		}

		public new List<DocumentAction> GetActions(ActionsContext ctx, v_nclp newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		private object _m__Parent;

		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[XmlIgnore()]
		[Field(Required = true, Optional = false, NodeUri = "v_nclp:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent
		{
			get { return _m__Parent; }
			set { _m__Parent = value; }
		}

		public v_nclp CopyTo(v_nclp dest, MappingContext ctx)
		{
			// Add returns false when dest was already visited, which ends the copy early and
			// prevents endless recursion on shared or cyclic references.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA unchanged. Each item is copied into the
			// instance that ctx supplies for it.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<v_nclpVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return this.CopyTo(new v_nclp(), new MappingContext());
		}

		public v_nclp CopyToAtomic(v_nclp dest)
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
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "v_nclp" };
			// If the context already holds a node for this object, that node's children are reused
			// instead of mapping the object again.
			if (ctx.TryGetNode(this, out var typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
