/*
 * Maps the lztozv XML element to an object and back. Deserializing checks the element name,
 * reports any attribute outside the nine expected ones (namespace-declaration and schema-instance
 * attributes are allowed), reads each present attribute into a property, then collects the
 * consecutive VETA children into a list. Problems are recorded on the reader and thrown together
 * only when the stream overload calls ThrowExceptionsIfAny. Copying goes through CopyTo with a
 * MappingContext that tracks destinations already filled, and ToNode reuses a node already
 * registered in its context before falling back to the base mapping.
 */
using System;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4 {
	[System.Runtime.Serialization.DataContractAttribute(Name="lztozv", Namespace="")]
	[Field(NodeUri = "lztozv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lztozv: _lztozvType, INativeSerializable, IValidatable, IVersioned<lztozv>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable  {
		
		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Wraps the base output in a lztozv element in the empty namespace, since Serialize writes
		/// no element of its own.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("lztozv", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the lztozv start element and leaves it just past the matching end.
		/// A wrong element name is recorded, but parsing still goes on.
		/// </summary>
		public static lztozv Deserialize(XmlReaderEx xr) {
			if (!CanDeserialize(xr, "lztozv", "")) {
				xr.AddException(new UnexpectedNodeException("':lztozv'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 652});
			}
			if (xr.MoveToFirstAttribute()) {
				var __expectedAttributes = new System.Collections.Generic.HashSet<String>() {
					":dat_gen"
					, ":cas_gen"
					, ":ver_nclp"
					, ":ver_ds"
					, ":uzivatel"
					, ":cis_klic"
					, ":e_vsid"
					, ":e_vsname"
					, ":e_vsverid"
				}; // attributes URIs
				do {
					// Attributes are keyed as namespace, colon, local name, so an unprefixed
					// dat_gen becomes ":dat_gen" and matches the set entries.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 652 });
					}
				} while (xr.MoveToNextAttribute());
				
			}
			var o = new lztozv();
			// Each read runs inside xr.Try, so a malformed value such as a bad date is recorded
			// with its schema line and leaves that property unset, while the remaining attributes
			// are still read.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = (Date?)Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = (Time?)Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the attributes to the element so that IsEmptyElement and Depth describe
			// lztozv itself.
			xr.MoveToElement();
			if (xr.IsEmptyElement) {
				xr.ObjectParsingStart(o);
			} else {
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var __tmp_o_VETA = new System.ComponentModel.BindingList<lztozvVetaType>();
				// Only an unbroken run of VETA elements is taken, and the loop stops at the first
				// other node. An empty element leaves VETA unassigned, while a non-empty one
				// without VETA children gets an empty list.
				while (lztozvVetaType.CanDeserialize(xr, "VETA", "")) {
					__tmp_o_VETA.Add(lztozvVetaType.Deserialize(xr));
				}
				o.VETA = __tmp_o_VETA;
				// Any node other than the closing tag is recorded, then the reader skips forward
				// until it is back at the depth saved above, which is the end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 652 });
					while (xr.Read() && xr.Depth != depth) {
					}
				}
			}
			// Consumes the end tag, or the empty element itself.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Exceptions thrown while parsing join the recorded ones, and content left after the root
		/// is reported as not fully parsed. All of them are thrown together before anything is
		/// returned.
		/// </summary>
		public static lztozv Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				lztozv result = null;
				try {
					result = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		
		public static lztozv Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static lztozv DeserializeFromFile(string path) {
			using (var fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		/// <summary>
		/// The file is buffered into memory asynchronously, but parsing then runs synchronously on
		/// that copy.
		/// </summary>
		public static async System.Threading.Tasks.Task<lztozv> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lztozv)newVersion);
		}
		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lztozv newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[Field(Optional=false, Required=true, NodeUri="lztozv:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }
		
		public lztozv CopyTo(lztozv dest, MappingContext ctx) {
			// A destination already in DestInstances is returned unchanged, which stops cycles and
			// repeated copying of shared objects.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Each item goes into the instance the context gives for it, so one source item maps
			// to one destination. A null or empty source list leaves dest.VETA untouched.
			if (this.VETA != null && this.VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lztozvVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Deep copy into a new object with a new context.
		/// </summary>
		public new object Clone() {
			return CopyTo(new lztozv(), new MappingContext());
		}
		/// <summary>
		/// Copies only the nine attribute values, not VETA or __Parent.
		/// </summary>
		public lztozv CopyToAtomic(lztozv dest) {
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

		public override obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null) 
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "lztozv" };
			Node typeNode;
			// When the context already holds a node for this object, its children are added to _n
			// and the base mapping is skipped.
			if (ctx.TryGetNode(this, out typeNode)) 
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			} 
			return base.ToNode(_n, ctx);
		}

		public lztozv() {
		}
	}
}
