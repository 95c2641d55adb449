/*
 * Maps the lmhcn XML element to an object and back. Deserialize reads the allowed attributes, then
 * gathers consecutive VETA child elements into a BindingList; the stream, string and file
 * overloads wrap that reader and raise its collected errors at the end. Writing the content is
 * left to the base type, and SerializeAsElement wraps it in the element tags. CopyTo and Clone
 * copy the attributes and the VETA items through a shared MappingContext, and ToNode builds a Node
 * tree, reusing a node the context already holds.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{	
	[Field(NodeUri="lmhcn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name="lmhcn", Namespace="")]
	public class lmhcn : _lmhcnType, INativeSerializable, IVersioned<lmhcn>
	{
		/// <summary>
		/// Backing field for __Parent.
		/// </summary>
		object _parent;
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lmhcn", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static lmhcn Deserialize(XmlReaderEx xr)
		{
			// A wrong element name is recorded on the reader rather than thrown, and reading still
			// goes on from this node.
			if (!CanDeserialize(xr, "lmhcn", ""))
				xr.AddException(new UnexpectedNodeException("':lmhcn'", xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=283 });
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace, colon, local name; these attributes have no namespace, so
				// each key starts with a colon. Namespace declarations and XMLSchema-instance
				// attributes are allowed in addition to these.
				var known = new System.Collections.Generic.HashSet<string>{ ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
				do
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI+":"+xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=283 });
				while (xr.MoveToNextAttribute());
			}
			var o = new lmhcn()				;
			// Each attribute is parsed inside xr.Try, which also gets the schema path and line to
			// attach to any error.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() => o.e_vsid = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() => o.e_vsname = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() => o.e_vsverid = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Moves back from the attributes to the element, so that IsEmptyElement and Depth
			// refer to lmhcn itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is kept so that, on unexpected content, the skip loop below
				// stops at the matching end tag.
				var depth = xr.Depth; xr.ObjectParsingStart(o);
				xr.Read();
				// An element with content but no VETA children still gets an empty list, while an
				// empty element leaves VETA as constructed.
				var VETA = new BindingList<lmhcnVetaType>();
				while (lmhcnVetaType.CanDeserialize(xr, "VETA", ""))
					VETA.Add(lmhcnVetaType.Deserialize(xr));
				o.VETA = VETA;
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=283 });
					while (xr.Read() && xr.Depth != depth);
				}
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag or the empty element, leaving the reader on whatever follows
			// lmhcn.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static lmhcn Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				var o = default(lmhcn);
				try
				{
					o = Deserialize(xr);
					// After the root element, the reader has to be at end of input; anything left
					// over is recorded as an error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex){
					// Thrown exceptions join the recorded ones, so the next line reports both
					// kinds together.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static lmhcn Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed as a stream.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static lmhcn DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr, null);
		}

		public static async Task<lmhcn> DeserializeFromFileAsync(string path)
		{
			using (var s = new MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				// The whole file is read into memory asynchronously, then parsed synchronously
				// from position zero.
				await fs.CopyToAsync(s);
				s.Position = 0;
				return Deserialize(s);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);;
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion){
			return GetActions(ctx, (lmhcn)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, lmhcn newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		[DataMember(Name = "__Parent")]
		[Field(Required=true, Optional=false, NodeUri="lmhcn:__Parent")]
		[XmlElement("__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get { return _parent; } set { _parent = value; } }
		public lmhcn CopyTo(lmhcn dest, MappingContext ctx)
		{
			// DestInstances works as a visited set: a dest already added is returned at once, so
			// an instance met again is not copied twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
	
		public object Clone()
		{
			return CopyTo(new lmhcn(), new MappingContext());
		}
	
		/// <summary>
		/// Copies only the nine attribute values by assignment; VETA is not touched here.
		/// </summary>
		public lmhcn CopyToAtomic(lmhcn dest)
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
	
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node{Name = "lmhcn"};
			Node typeNode;
			// When the context already maps this object to a node, that node's children are added
			// to _n instead of building the node again.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;

			}
			return base.ToNode(_n, ctx);
		}		
	}
}
