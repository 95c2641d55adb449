/*
 * Reads and writes two XML root elements, nclpsyst and nclptav, which have no namespace and share
 * the same layout: six optional attributes followed by a run of VETA child records. Every way in
 * (string, stream, file or async file) ends in Deserialize(XmlReaderEx). That method checks the
 * element name, reads the attributes, collects the VETA children and leaves the reader just past
 * the element. Errors are recorded on the reader with AddException and thrown together by
 * ThrowExceptionsIfAny once parsing ends, so one bad node does not stop the parse. Writing and
 * node mapping are handled by the base types, except for the element wrapper and a per-context
 * reuse check in ToNode.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Threading.Tasks;

namespace Dasta4.Nclp
{
	[DataContract(Name="nclpsyst", Namespace="")]
	[Field(NodeUri = "nclpsyst", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class nclpsyst: _nclpsystType, INativeSerializable, IValidatable, IVersioned<nclpsyst>, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for __Parent; nothing in this class sets it except that property.
		/// </summary>
		private object _parent;
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serialize only forwards to the base, so this method adds the nclpsyst start and end
		/// tags, with an empty namespace, around the base output.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nclpsyst", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must be positioned on the nclpsyst start tag. If the name does not match, an
		/// error is recorded and parsing still goes on with the current node.
		/// </summary>
		public static nclpsyst Deserialize(XmlReaderEx xr)
		{
			int __ip;
			BindingList<nclpsystVetaType> __p;
			if (!CanDeserialize(xr, "nclpsyst", ""))
			{
				UnexpectedNodeException __exp;
				__exp = new UnexpectedNodeException("':nclpsyst'", xr);
				__exp.XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd";
				__exp.XsdLineNr = 238;
				xr.AddException(__exp);
			}
			nclpsyst __o = new nclpsyst();
			// Each attribute is optional, so a missing one leaves its property at the default.
			// Each read runs inside xr.Try along with a schema location.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => __o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => __o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => __o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => __o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => __o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => __o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
			// Returns the reader from the last attribute it visited to the element itself, which
			// the IsEmptyElement and Depth checks below need.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Saves the element's depth so the skip loop can stop at this element's own end
				// tag.
				__ip = xr.Depth;
				xr.ObjectParsingStart(__o);
				xr.Read();
				__p = new BindingList<nclpsystVetaType>();
				// Collects only consecutive VETA elements and stops at the first node that is not
				// one. Each nclpsystVetaType.Deserialize call must move the reader off its VETA
				// element, or this loop never ends.
				while (nclpsystVetaType.CanDeserialize(xr, "VETA", ""))
				{
					__p.Add(nclpsystVetaType.Deserialize(xr));
				}
				// A non-empty element with no VETA children still gets an empty list here, not the
				// default value.
				__o.VETA = __p;
				// Any other content after the VETA run, such as an unknown child element, is read
				// past without an error until the depth is back at the saved value, which is this
				// element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != __ip)
					{
					}
				}
			}
			else xr.ObjectParsingStart(__o);
			// Steps past the end tag, or past the empty element, so the caller is left on the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(__o);
			return __o;
		}
		
		/// <summary>
		/// Nothing is thrown inside the try block. Exceptions, and any content left after the root
		/// element (a false EOF), are added to the reader's list. ThrowExceptionsIfAny then decides
		/// whether __d is returned.
		/// </summary>
		public static nclpsyst Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				nclpsyst __d = null;
				try
				{
					__d = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				
				xr.ThrowExceptionsIfAny();
				return __d;
			}
		}
		
		public static nclpsyst Deserialize(string s)
		{
			// The string is encoded as UTF-8 and read through the same stream path.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}
		
		public static nclpsyst DeserializeFromFile(string path)
		{
			using (Stream s = File.OpenRead(path))
			{
				return Deserialize(s, null);
			}
		}
		
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses synchronously. Resetting
		/// Position to 0 is needed, or the reader would start at the end of the copied data.
		/// </summary>
		public static async Task<nclpsyst> DeserializeFromFileAsync(string path)
		{
			nclpsyst __d;
			using (MemoryStream ms = new MemoryStream())
			{
				using (Stream s = File.OpenRead(path))
				{
					await s.CopyToAsync(ms);
					ms.Position = 0;
					__d = nclpsyst.Deserialize(ms, null);
				}
			}
			return __d;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only element nodes with this exact local name and namespace. An end tag with
			// the same name returns false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpsyst newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Casts before the typed overload runs: a null newVersion passes through as null, and
			// any other type throws InvalidCastException.
			return GetActions(ctx, (nclpsyst)newVersion);
		}
		
		[XmlIgnore]
		[NotMapped]
		[XmlElement(ElementName="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="nclpsyst:__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent {
			get	{ return _parent; }
			set { _parent = value; }
		}
		
		
		/// <summary>
		/// Creates a context and a named node when the caller gives none. If the context already
		/// holds a node for this object, its children are copied in and base.ToNode is skipped, so
		/// the same object is not mapped a second time within one context.
		/// </summary>
		public override Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nclpsyst" };
			Node __n;
			if (ctx.TryGetNode(this, out __n)) { _n.AddChildrenFromTypeNode(__n); return _n; }
			return base.ToNode(_n, ctx);
		}
	}

	// ------------------------------------------------------

	[DataContract(Name="nclptav", Namespace="")]
	[Field(NodeUri = "nclptav", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class nclptav: _nclptavType, INativeSerializable, IValidatable, IVersioned<nclptav>, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for __Parent.
		/// </summary>
		private object _parent;
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Wraps the base output in an nclptav element with an empty namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nclptav", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Same steps as nclpsyst.Deserialize, but for the nclptav element and nclptavVetaType
		/// records. A name mismatch is recorded, not thrown.
		/// </summary>
		public static nclptav Deserialize(XmlReaderEx xr)
		{
			int __ip;
			BindingList<nclptavVetaType> __p;
			if (!CanDeserialize(xr, "nclptav", ""))
			{
				UnexpectedNodeException __exp;
				__exp = new UnexpectedNodeException("':nclptav'", xr);
				__exp.XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd";
				__exp.XsdLineNr = 247;
				xr.AddException(__exp);
			}
			nclptav __o = new nclptav();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => __o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => __o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => __o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => __o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => __o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => __o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				__ip = xr.Depth;
				xr.ObjectParsingStart(__o);
				xr.Read();
				__p = new BindingList<nclptavVetaType>();
				// Each nclptavVetaType.Deserialize call must advance the reader, because this loop
				// ends only when the current node is not a VETA element.
				while (nclptavVetaType.CanDeserialize(xr, "VETA", ""))
				{
					__p.Add(nclptavVetaType.Deserialize(xr));
				}
				__o.VETA = __p;
				// Any other content is skipped until the depth returns to the saved __ip.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != __ip)
					{
					}
				}
			}
			else xr.ObjectParsingStart(__o);
			xr.Read();
			xr.ObjectParsingEnd(__o);
			return __o;
		}
		
		public static nclptav Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				nclptav __d = null;
				try
				{
					__d = Deserialize(xr);
					// Trailing content after the nclptav element is reported as a
					// NotFullyParsedException, alongside any caught exception.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				
				xr.ThrowExceptionsIfAny();
				return __d;
			}
		}
		
		public static nclptav Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}
		
		public static nclptav DeserializeFromFile(string path)
		{
			using (Stream s = File.OpenRead(path))
			{
				return Deserialize(s, null);
			}
		}
		
		public static async Task<nclptav> DeserializeFromFileAsync(string path)
		{
			nclptav __d;
			using (MemoryStream ms = new MemoryStream())
			{
				using (Stream s = File.OpenRead(path))
				{
					// The whole file is buffered and rewound before the synchronous parse.
					await s.CopyToAsync(ms);
					ms.Position = 0;
					__d = nclptav.Deserialize(ms, null);
				}
			}
			return __d;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclptav newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Throws InvalidCastException if newVersion is not an nclptav.
			return GetActions(ctx, (nclptav)newVersion);
		}
		
		[XmlIgnore]
		[NotMapped]
		[XmlElement(ElementName="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="nclptav:__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent {
			get	{ return _parent; }
			set { _parent = value; }
		}
		
		
		public override Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nclptav" };
			Node __n;
			// Reuses a node the context has already mapped for this object instead of mapping it
			// again through the base.
			if (ctx.TryGetNode(this, out __n)) { _n.AddChildrenFromTypeNode(__n); return _n; }
			return base.ToNode(_n, ctx);
		}
	}
}
