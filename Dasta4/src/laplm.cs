/*
 * Reads, writes, copies and maps the laplm XML element with its nine attributes and a list of VETA
 * children. The string, file and async file readers all feed the stream overload. That overload
 * builds an XmlReaderEx, runs the reader-based parser, and throws every recorded problem at the
 * end, so one bad node does not stop parsing. Writing puts the element tag around whatever the
 * base type writes. CopyTo and Clone share a MappingContext that remembers visited destinations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4 {
	[obvaRel.Util.Field(NodeUri = "laplm", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataContract(Name = "laplm", Namespace = "")]
	public class laplm: _laplmType, INativeSerializable, IValidatable, IVersioned <Dasta4.laplm>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		#region Attributes
		private object _parent;
		#endregion
		#region Sequence
		#endregion
		#region Partial methods
		#endregion
		#region Serializer methods
		/// <summary>
		/// Serializes the object childrens.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw) {
			// Writes only the content the base type produces, with no enclosing element;
			// SerializeAsElement supplies the laplm tag around it.
			base.Serialize(xw);
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("laplm", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Deserializes an instace using XML. 
		/// </summary>
		/// <remarks>This method does NOT throw exception when unknown element/attribute occurs in
		/// the reader. Such an unknown element/attribute is recorded into the Reader.Exceptions collection.</remarks>
		public static laplm Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// A name mismatch is only recorded and parsing continues, so a wrongly named element
			// is still read as laplm.
			if (!CanDeserialize(xr, "laplm", "")) {
				var ex = new UnexpectedNodeException("':laplm'", xr);
				ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
				ex.XsdLineNr = 247;
				xr.AddException(ex);
			}
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, and unqualified attributes have an
				// empty namespace, so dat_gen is looked up as ":dat_gen".
				var attributes = new System.Collections.Generic.HashSet <string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
				do {
					// Namespace declarations and xsi attributes are skipped; any other attribute
					// not in the set is recorded rather than rejected.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						var ex = new UnexpectedAttributeException(xr);
						ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
						ex.XsdLineNr = 247;
						xr.AddException(ex);
					}
				} while (xr.MoveToNextAttribute());
			}
			laplm o = new laplm();
			// An attribute that is absent leaves its property at the default value; each present
			// one is read through xr.Try with a schema location attached.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns the reader from the attributes to the element itself, so IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth is kept so that unexpected content can be skipped up to the
				// element's own end tag.
				var e = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var VETA_l = new System.ComponentModel.BindingList<Dasta4.laplmVetaType>();
				// Stops at the first node that is not a VETA element; with no VETA children, VETA
				// is still set to an empty list.
				while (laplmVetaType.CanDeserialize(xr, "VETA", "")) {
					VETA_l.Add(laplmVetaType.Deserialize(xr));
				}
				o.VETA = VETA_l;
				// Leftover nodes are recorded once, then read past until the reader is back at the
				// element's depth, which is its end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					{
						var ex = new UnexpectedNodeException(xr);
						ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
						ex.XsdLineNr = 247;
						xr.AddException(ex);
					}
					while (xr.Read() && xr.Depth != e);
				}
			} else {
				// ObjectParsingStart and ObjectParsingEnd are called for empty and non-empty
				// elements alike.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or the empty element, so the caller's reader sits on the
			// next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static laplm Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				laplm ret = null;
				try {
					ret = laplm.Deserialize(xr);
					// Content left after the root element is recorded as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception exc) {
					// A thrown exception is recorded instead of escaping, so ThrowExceptionsIfAny
					// reports it with the others; ret stays null in that case.
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}
		public static laplm Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static laplm DeserializeFromFile(string path) {
			using (var fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}
		public static async System.Threading.Tasks.Task<laplm> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					// Only the file copy is asynchronous; parsing runs synchronously on the
					// in-memory copy.
					await fs.CopyToAsync(ms);
					// Without resetting Position the reader would start at the end of the copied
					// data.
					ms.Position = 0;
					return Deserialize(ms, null);
				}
			}
		}
		/// <summary>
		/// Checks if the matches the element we desire. 
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// The namespace is compared exactly, so an empty ns matches only elements with no
			// namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		#endregion
		#region Helper methods
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			// A newVersion of another type makes the cast throw InvalidCastException.
			return this.GetActions(ctx, (laplm) newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, laplm newVersion) {
			return base.GetActions(ctx, newVersion);
		}
		#region Attribute properties
		/// <summary>
		/// Parent of the IDataErrorInfo.
		/// </summary>
		[XmlIgnore()]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "laplm:__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get => _parent; set => _parent = value; }
		#endregion
		#endregion
		#region Copy ops.
		/// <summary>
		/// Copy constructor.
		/// </summary>
		public laplm CopyTo(Dasta4.laplm dest, MappingContext ctx) {
			// If dest was already visited in this context it is returned as it is; this stops
			// repeated copying and endless recursion through object cycles.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			
			// Children nodes.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<laplmVetaType>(o), ctx)).ToBindingList();
			
			// AfterCopy runs only after the attributes and children have been copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		public object Clone() {
			// Each Clone starts with a fresh context, so nothing is shared with earlier copies.
			return CopyTo(new laplm(), new MappingContext());
		}
		/// <summary>
		/// Copies only the attribute values; VETA and __Parent are left as they are.
		/// </summary>
		public Dasta4.laplm CopyToAtomic(Dasta4.laplm dest) {
			// Attributes,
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
		#endregion

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "laplm" };
			// When the context already holds a node for this object, its children are attached to
			// _n instead of being built again by the base type.
			if (ctx.TryGetNode(this, out var typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			} else return base.ToNode(_n, ctx);
		}
	}
}
