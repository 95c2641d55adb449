/*
 * Represents the lviosn XML element and its VETA records. It reads the element from a string,
 * stream or file, writes it back, copies it and maps it to a Node tree. The stream overloads build
 * an XmlReaderEx and hand it to the reader-based Deserialize. That method checks the element and
 * its attributes, fills the typed attribute fields and gathers the VETA children. Errors are
 * collected on the reader instead of being thrown at once, and are raised together after parsing
 * ends. CopyTo and ToNode take a context that records instances already handled, so a shared
 * object is processed only once.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using obvaRel.Xsd.AtomicTypes;
using System.IO;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;

#pragma warning disable 1591
namespace Dasta4
{
	[FieldAttribute(NodeUri = "lviosn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = "lviosn", Namespace = "")]
	public class lviosn : _lviosnType, INativeSerializable, IValidatable, IVersioned<lviosn>, IProcessActions, ITree
	{
				#region Constructor
		public lviosn() { }
		#endregion
		#region Serialize
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Writes the element tag in the empty namespace, and Serialize writes the attributes
			// and content inside it.
			xw.WriteStartElement("lviosn", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion
		#region Deserialize
		public static new lviosn Deserialize(XmlReaderEx xr)
		{
			// A name mismatch is only recorded on the reader, so parsing carries on from the
			// current node.
			if (!CanDeserialize(xr, "lviosn", ""))
			{
				xr.AddException(new UnexpectedNodeException("':lviosn'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 544 });
			}
			#region Check unexpected attributes
			if (xr.MoveToFirstAttribute())
			{
				// Keys take the form namespace + ":" + local name, so an attribute with no
				// namespace becomes, for example, ":dat_gen". Namespace declarations and xsi
				// attributes are skipped.
				var _s = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_s.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 544 });
				} while (xr.MoveToNextAttribute());
			}
			#endregion
			lviosn _o = new lviosn();
			// Each attribute is read inside xr.Try, so a value that fails to parse is recorded and
			// the remaining attributes are still read.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => _o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => _o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => _o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => _o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => _o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => _o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => _o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => _o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => _o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// The reader may still be positioned on an attribute, so it must return to the element
			// before IsEmptyElement is checked.
			xr.MoveToElement();
			if (xr.IsEmptyElement) xr.ObjectParsingStart(_o);
			else
			{
				// The depth is saved so that error recovery can skip forward to this element's own
				// closing tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(_o);
				xr.Read();
				{
					// On a non-empty element VETA is always replaced, and becomes an empty list if
					// no VETA children follow.
					var _l = new BindingList<lviosnVetaType>();
					while (lviosnVetaType.CanDeserialize(xr, "VETA", ""))
					{
						_l.Add(lviosnVetaType.Deserialize(xr));
					}
					_o.VETA = _l;
				}
				// Any node other than the end tag after the VETA children is reported. The reader
				// then skips ahead until it is back at the saved depth.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 544 });
					while ((xr.Read()) && (xr.Depth != depth)) ;
				}
			}
			// Moves past the end tag or the empty element, so the caller's reader sits on the next
			// node.
			xr.Read();
			xr.ObjectParsingEnd(_o);
			return _o;
		}
		public static lviosn Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				lviosn o = null;
				try
				{
					o = Deserialize(xr);
					// Content left unread after the root element is reported as an error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
				} catch (Exception ex) { xr.AddException(ex); }
				// All collected errors are thrown here, so o is returned only when none were
				// recorded.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static lviosn Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before it is parsed from memory.
			return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
		}

		public static lviosn DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// The whole file is copied into memory asynchronously, but parsing itself then runs
		/// synchronously.
		/// </summary>
		public static async Task<lviosn> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		#endregion
		#region CanDeserialize
		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// The namespace, the local name and the element node type must all match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		#region GetActions
		public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lviosn)newVersion);
		}
		public new List<DocumentAction> GetActions(ActionsContext ctx, lviosn newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		#endregion
														/// <summary>
														/// Nothing in this class assigns the parent
														/// reference.
														/// </summary>
														[NonSerialized] private object __Parent__field;
		[DataMember(Name = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "lviosn:__Parent")]
		[System.Xml.Serialization.XmlElement("__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public object __Parent
		{
			get { return __Parent__field; }
			set { __Parent__field = value; }
		}

		#region CopyTo & Clone
		public lviosn CopyTo(lviosn dest, MappingContext ctx)
		{
			// Add returns false when dest was already copied in this context, so a shared or
			// cyclic reference is copied only once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);

			// A null or empty VETA leaves dest.VETA unchanged. Each item is copied into the
			// instance ctx gives for it, so one source item maps to one destination item.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select((_o) => _o.CopyTo(ctx.GetInstance<lviosnVetaType>(_o), ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}
		public new object Clone()
		{
			// A fresh MappingContext is used, so the clone shares no copied instances with earlier
			// copies.
			return CopyTo(new lviosn(), new MappingContext());
		}
		#endregion
		#region CopyToAtomic
		/// <summary>
		/// Copies only the attribute values, and leaves VETA untouched.
		/// </summary>
		public lviosn CopyToAtomic(lviosn dest)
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
		#endregion
		#region ToNode
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "lviosn" };
			// When this object already has a node in ctx, that node's children are added instead
			// of mapping it again.
			if (ctx.TryGetNode(this, out Node _t)) { _n.AddChildrenFromTypeNode(_t); return _n; }
			return base.ToNode(_n, ctx);
		}
		#endregion
	}
}
#pragma warning restore 1591
