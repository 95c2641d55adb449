/*
 * Reads and writes the enahrady XML element: a root element with nine optional attributes followed
 * by a sequence of VETA child records. Parsing goes through an XmlReaderEx that records problems
 * with AddException and keeps going. The Stream-based overload then throws everything collected in
 * one go through ThrowExceptionsIfAny, and the string and file overloads funnel into it. CopyTo
 * and ToNode take a mapping context that remembers objects already handled, so an object reached
 * twice is copied or mapped only once.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using Dasta4;
namespace Dasta4
{
	[Field(NodeUri="enahrady", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name="enahrady", Namespace="")]
	public class enahrady : _enahradyType, INativeSerializable, IValidatable, IVersioned<enahrady>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing field for __Parent.
		/// </summary>
		object ebk;
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		/// <summary>
		/// Wraps the output of Serialize in an enahrady start and end tag with an empty namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("enahrady", @"");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static enahrady Deserialize(XmlReaderEx xr)
		{
			#pragma warning disable 162
			enahrady o;
			// A wrong node is only recorded as an error; parsing still continues and builds an
			// object.
			if (!enahrady.CanDeserialize(xr, "enahrady", @""))
				xr.AddException(new
				UnexpectedNodeException(@"':enahrady'", xr)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
					XsdLineNr = 103
				});
			if (xr.MoveToFirstAttribute())
			{
				HashSet<string> recognizedAttributes = new
				HashSet<string>{":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
				do
				{
					// The lookup key is namespace plus ":" plus local name, so an unqualified
					// dat_gen becomes ":dat_gen". Namespace declarations and xsi attributes are
					// never reported.
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !recognizedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new
						UnexpectedAttributeException(xr)
						{
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
							XsdLineNr = 103
						});
					}
				}
				while (xr.MoveToNextAttribute());
			}
			o = new enahrady();
			// Each attribute is read only if present, and its conversion runs through xr.Try
			// together with a schema line number.
			if (xr.MoveToAttribute("dat_gen", @"")) xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", @"")) xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", @"")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", @"")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", @"")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", @"")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", @"")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", @"")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", @"")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the attribute nodes to the element itself so that IsEmptyElement and
			// Read act on it.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of this element, used below to skip ahead to its closing tag.
				int d0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				BindingList<enahradyVetaType> tmp1 = new BindingList<enahradyVetaType>();
				// Collects consecutive VETA elements and stops at the first node that is not one.
				// When there are no VETA children, VETA is set to an empty list.
				while (enahradyVetaType.CanDeserialize(xr, "VETA", @""))
				{
					tmp1.Add(enahradyVetaType.Deserialize(xr));
				}
				o.VETA = tmp1;
				// Any node other than the closing tag is recorded as an error, and the reader then
				// skips forward until it is back at depth d0.
				if ((xr.NodeType != XmlNodeType.EndElement))
				{
					xr.AddException(new
					UnexpectedNodeException(xr)
					{
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
						XsdLineNr = 103
					});
					while (xr.Read() && !(xr.Depth == d0));
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the closing tag, or the empty element, so the reader ends up just past this
			// element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			#pragma warning restore 162
			return o;
		}
		public static enahrady Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				enahrady o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element is reported as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static enahrady Deserialize(string s)
		{
			// The string is encoded as UTF-8 before it is parsed.
			return enahrady.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}
		public static enahrady DeserializeFromFile(string path)
		{
			using (var s = File.OpenRead(path)) return enahrady.Deserialize(s, null);
		}
		/// <summary>
		/// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public async static System.Threading.Tasks.Task<enahrady> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			using(var fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return enahrady.Deserialize(ms, null);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (enahrady)newVersion);
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, enahrady newVersion)
		{
			return base.GetActions(ctx, (_enahradyType)newVersion);
		}
		#region IParentObject[1]
		#pragma warning disable 169, 108  // enables hiding fields warnings
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[DataMember(Name="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="enahrady:__Parent")]
		public object __Parent
		{
			get { return ebk; }
			#pragma warning restore 169, 108
			set { ebk = value; }
		}
		#endregion
		#region ICopyable
		public enahrady CopyTo(enahrady dest, MappingContext ctx)
		{
			// Add returns false when dest has already been filled in this context, so it is
			// returned as is. This avoids copying it twice and endless recursion on cycles.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA untouched. Each item is copied into the
			// instance the context supplies for it.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<enahradyVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each clone gets a fresh MappingContext, so no instances are shared with earlier copies.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new enahrady(), new MappingContext());
		}
		#endregion
		/// <summary>
		/// Copies only the nine attribute values; VETA and __Parent are left as they are.
		/// </summary>
		public enahrady CopyToAtomic(enahrady dest)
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
		#region ToNode[1]
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			#pragma warning disable 162
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "enahrady" };
			Node targetNode;
			// If this object is already mapped in ctx, that node's children are added to _n
			// instead of being mapped again.
			if (ctx.TryGetNode(this, out targetNode))
			{
				_n.AddChildrenFromTypeNode(targetNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
			#pragma warning restore 162
		}
		#endregion
	}
}
