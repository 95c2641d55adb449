/*
 * Reads and writes the lockol XML element, and copies it or maps it to a Node tree. The
 * XmlReaderEx overload of Deserialize parses nine allowed attributes and a run of VETA child
 * elements into a new instance. Problems are recorded on the reader instead of thrown, and the
 * stream overload throws them together at the end. The string and file overloads all pass through
 * the stream overload. CopyTo copies the attributes through CopyToAtomic, then deep-copies the
 * VETA children under a MappingContext that remembers destinations it has already filled.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4 {
	[FieldAttribute(NodeUri = "lockol", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = "lockol", Namespace = "")]
	public class lockol : _lockolType, INativeSerializable, IVersioned<lockol>, IValidatable, ITree, IVersioned, IProcessActions, INotifyPropertyChanged, ICloneable {

		private object __parent;

		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		/// <summary>
		/// Serialize writes only the content, so this adds the lockol start and end tags around it.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lockol", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static lockol Deserialize(XmlReaderEx xr) {
			// A wrong element name is only recorded, and a lockol is still built from whatever
			// follows.
			if (!CanDeserialize(xr, "lockol", "")) {
				xr.AddException(new UnexpectedNodeException("':lockol'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 337 });
			}
			if (xr.MoveToFirstAttribute()) {
				var allowedAttrs = new HashSet<string> {
					":dat_gen"
					, ":cas_gen"
					, ":ver_nclp"
					, ":ver_ds"
					, ":uzivatel"
					, ":cis_klic"
					, ":e_vsid"
					, ":e_vsname"
					, ":e_vsverid"
				};
				do {
					// The key is namespace plus ":" plus local name, so an unprefixed dat_gen
					// becomes ":dat_gen". Namespace declarations and xsi attributes are never
					// rejected.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 337 });
				} while (xr.MoveToNextAttribute());
			}
			lockol o = new lockol();
			// Each read runs inside xr.Try, so a value that fails to parse is recorded with its
			// schema line, the property is left unset, and the remaining attributes are still
			// read.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
			// describe lockol.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth is kept so that unexpected content can be skipped up to the
				// matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var subelems = new System.ComponentModel.BindingList<lockolVetaType>();
				// Only consecutive VETA elements are taken. A non-empty element with none gets an
				// empty list, while an empty element leaves VETA unassigned.
				while (lockolVetaType.CanDeserialize(xr, "VETA", "")) {
					subelems.Add(lockolVetaType.Deserialize(xr));
				}
				o.VETA = subelems;
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 337 });
					// Reading stops when the depth again equals the saved one, which is lockol's
					// end tag.
					while (xr.Read() && xr.Depth != depth) { }
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			// Consumes the end tag or empty element, so the reader ends on the node after lockol.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static lockol Deserialize(Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				lockol o = null;
				try {
					o = Deserialize(xr);
					// Content left after the root element is recorded as an error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) {
					xr.AddException(ex);
				}
				// Throws once for everything collected. If nothing was recorded, o is returned.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static lockol Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static lockol DeserializeFromFile(string path) {
			using (FileStream fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		public static async Task<lockol> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path)) {
				// The whole file is buffered in memory before the synchronous parse.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// The cast fails for any non-null object that is not a lockol.
			return GetActions(ctx, (lockol)newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lockol newVersion) {
			return base.GetActions(ctx, newVersion);
		}

		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "lockol:__Parent")]
		public object __Parent {
			get {
				return __parent;
			}
			set {
				__parent = value;
			}
		}

		public lockol CopyTo(lockol dest, MappingContext ctx) {
			// When dest was already visited, it is returned unchanged, which stops repeated or
			// cyclic copying.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA as it was.
			if (VETA != null && VETA.Any())
				dest.VETA = LinqUtil.ToBindingList(VETA.Select(o => o.CopyTo(ctx.GetInstance<lockolVetaType>(o), ctx)));
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			return CopyTo(new lockol(), new MappingContext());
		}

		/// <summary>
		/// Copies only the attribute values, not VETA.
		/// </summary>
		public lockol CopyToAtomic(lockol dest) {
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

		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "lockol" };
			// When this object is already mapped in ctx, that node's children are attached to _n
			// instead of being rebuilt.
			if (ctx.TryGetNode(this, out Node n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
