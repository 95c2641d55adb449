/*
 * Reads and writes the z_abdrgt XML element. Its nine attributes are inherited from the base type,
 * and its children form a list of VETA records. Deserialize(XmlReaderEx) is the core parser, and
 * the stream, string and file overloads wrap it, collecting errors on the reader and throwing them
 * together at the end. CopyTo and Clone build deep copies through a MappingContext that remembers
 * destinations already filled. ToNode builds a generic node tree, reusing a node already
 * registered for this object.
 */
using Dasta4;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4 {

	/// <summary>
	/// Node <c>z:abdrgt</c>
	/// </summary>
	/// <remarks>
	/// <h2>Subnodes</h2>
	/// <ul>
	/// <li><c>VETA</c> = <see cref="z_abdrgtVetaType"/>, min.occurs: 0  - <c>z:veta_abdrgt</c></li>
	/// </ul>
	/// </remarks>
	[System.Runtime.Serialization.DataContractAttribute(Name = "z_abdrgt", Namespace = "")]
	[FieldAttribute(NodeUri = "z_abdrgt", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class z_abdrgt : _z_abdrgtType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<z_abdrgt>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Writes the z_abdrgt start and end tags, with an empty namespace, around the content
		/// Serialize produces.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("z_abdrgt", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the z_abdrgt element. A mismatch is recorded rather than thrown,
		/// and parsing goes on. Attribute keys are built as namespace + ":" + local name, so an
		/// unqualified dat_gen is checked as ":dat_gen". Any attribute other than xmlns or xsi ones
		/// that is missing from the set is reported.
		/// </summary>
		public static z_abdrgt Deserialize(XmlReaderEx xr) {
			if (!CanDeserialize(xr, "z_abdrgt", "")) {
				xr.AddException(new UnexpectedNodeException("':z_abdrgt'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 769 });
			}
			if (xr.MoveToFirstAttribute()) {
				var usedAtts = new System.Collections.Generic.HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAtts.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 769 });
					}
				} while (xr.MoveToNextAttribute());
			}
			var o = new z_abdrgt();
			// Each known attribute is read only when present, through xr.Try with its schema line
			// number.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the last attribute to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth is kept so that unexpected content can be skipped up to the
				// matching end tag.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var n = new System.ComponentModel.BindingList<z_abdrgtVetaType>();
				// Gathers consecutive VETA elements and stops at the first node that is not VETA.
				// It relies on each child Deserialize advancing the reader past its element.
				while (z_abdrgtVetaType.CanDeserialize(xr, "VETA", "")) {
					n.Add(z_abdrgtVetaType.Deserialize(xr));
				}
				// Assigned even when the list is empty. A non-empty element with no VETA therefore
				// yields an empty list, while a self-closing element leaves VETA unassigned.
				o.VETA = n;
				// Anything left before the end tag is recorded once, then skipped by reading until
				// the depth returns to d.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 769 });
					while (xr.Read() && xr.Depth != d) ;
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past a self-closing element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		
		}

		/// <summary>
		/// Trailing content after the root counts as an error via the EOF check. All recorded
		/// errors, including caught exceptions, are thrown together by ThrowExceptionsIfAny.
		/// </summary>
		public static z_abdrgt Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				z_abdrgt o = null;
				try {
					o = z_abdrgt.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static z_abdrgt Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static z_abdrgt DeserializeFromFile(string path) {
			using (var sr = System.IO.File.OpenRead(path)) {
				return z_abdrgt.Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses it synchronously. Position
		/// is reset because the copy leaves the stream at its end.
		/// </summary>
		public static async Task<z_abdrgt> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return z_abdrgt.Deserialize(ms);
				}
			}
		}

		/// <summary>
		/// Matches only element nodes whose local name and namespace both match exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

		/// <summary>
		/// Untyped entry point. A newVersion of another type fails at the cast.
		/// </summary>
		public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (z_abdrgt)newVersion); }
		public new System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, z_abdrgt newVersion) { return base.GetActions(ctx, newVersion); }


		private object _parent;

		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "z_abdrgt:__Parent")]
		public object __Parent { get { return this._parent; } set { this._parent = value; } }

		/// <summary>
		/// If dest was already visited in this context, it is returned at once, so repeated or
		/// cyclic references are not copied twice. VETA is copied only when non-empty. Otherwise
		/// dest keeps its own VETA.
		/// </summary>
		public z_abdrgt CopyTo(z_abdrgt dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) {
				return dest;
			}
			CopyToAtomic(dest);
			if (VETA != null && VETA.Any()) dest.VETA = LinqUtil.ToBindingList(VETA.Select(o => o.CopyTo(ctx.GetInstance<z_abdrgtVetaType>(o), ctx)));
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh context, so nothing from earlier copies is reused.
		/// </summary>
		public new object Clone() {
			return CopyTo(new z_abdrgt(), new MappingContext());
		}

		/// <summary>
		/// Copies only the nine attribute values, not VETA.
		/// </summary>
		public z_abdrgt CopyToAtomic(z_abdrgt dest) {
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

		
		/// <summary>
		/// If ctx already holds a node for this object, its children are appended to _n instead of
		/// being rebuilt.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "z_abdrgt" };
			obvaRel.Xsd.Node type;
			if (ctx.TryGetNode(this, out type)) { _n.AddChildrenFromTypeNode(type); return _n; }
			return base.ToNode(_n, ctx);
		}
	}
}
