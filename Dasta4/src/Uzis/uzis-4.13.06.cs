/*
 * Reads and writes two XML root elements that have no namespace, ciselnikZdravotnickeZarizeni and
 * ciselnikZdravotnickeZarizeniNOR, on top of generated base types that hold their properties and
 * serialization body. The string, file and async entry points all funnel into the Stream overload.
 * That overload wraps the reader-level Deserialize and gathers every problem on the XmlReaderEx
 * before ThrowExceptionsIfAny. The reader-level Deserialize copies known attributes into
 * properties, then collects VETA child elements into a BindingList. ToNode and GetActions pass
 * work to the base type after choosing or casting inputs.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Uzis {
	/// <summary>
	/// Root element whose VETA children are of ciselnikZdravotnickeZarizeniVetaType; the attributes
	/// and serialization body come from _ciselnikZdravotnickeZarizeniType.
	/// </summary>
	[DataContract(Name="ciselnikZdravotnickeZarizeni", Namespace="")]
	[Field(NodeUri="ciselnikZdravotnickeZarizeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikZdravotnickeZarizeni : _ciselnikZdravotnickeZarizeniType, INativeSerializable, IValidatable, IVersioned<ciselnikZdravotnickeZarizeni>, IVersioned, IProcessActions, ITree , INotifyPropertyChanged {
		/// <summary>
		/// Writes only the attributes and content through the base type; SerializeAsElement is what
		/// adds the surrounding start and end tags.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ciselnikZdravotnickeZarizeni", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the start tag. A name or namespace mismatch is recorded as an
		/// UnexpectedNodeException, and parsing still goes on into a new object.
		/// </summary>
		public static ciselnikZdravotnickeZarizeni Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr, "ciselnikZdravotnickeZarizeni", "")) xr.AddException(new UnexpectedNodeException("':ciselnikZdravotnickeZarizeni'", xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1133});
			var o = new ciselnikZdravotnickeZarizeni();
			// Each attribute is optional, and an absent one leaves its property at the default. A
			// present one is parsed inside xr.Try, which also receives the schema location for
			// error reports. dat_gen and u_plati_od go through Date.Parse, cas_gen through
			// Time.Parse, and the rest are kept as raw strings.
			if(xr.MoveToAttribute("dat_gen","")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if(xr.MoveToAttribute("cas_gen","")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if(xr.MoveToAttribute("ver_nclp","")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if(xr.MoveToAttribute("ver_ds","")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if(xr.MoveToAttribute("uzivatel","")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if(xr.MoveToAttribute("cis_klic","")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if(xr.MoveToAttribute("uzis_verze","")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if(xr.MoveToAttribute("zkratka","")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if(xr.MoveToAttribute("u_plati_od","")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if(xr.MoveToAttribute("nazev","")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if(xr.MoveToAttribute("popis","")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if(xr.MoveToAttribute("popis_eng","")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if(xr.MoveToAttribute("spravce","")) xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			// Returns from the last attribute to the element itself, so that IsEmptyElement and
			// Depth describe the element rather than an attribute.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// d is the element's own depth, used below to find its closing tag.
				// ObjectParsingStart is called in both branches, so it always pairs with the
				// single ObjectParsingEnd.
				int d = xr.Depth; xr.ObjectParsingStart(o);
				xr.Read(); // element start
				var s = new BindingList<ciselnikZdravotnickeZarizeniVetaType>(); 
				// Consumes consecutive VETA elements. The loop stops at the first node that is not
				// a VETA start element in the empty namespace, and it depends on each child
				// Deserialize moving the reader forward.
				while(ciselnikZdravotnickeZarizeniVetaType.CanDeserialize(xr, "VETA", "")) {
					s.Add(ciselnikZdravotnickeZarizeniVetaType.Deserialize(xr));
				}
				// For a non-empty element VETA becomes a list, possibly empty, even with no VETA
				// children. For a self-closing element this line is never reached and VETA is left
				// untouched.
				o.VETA = s;
				// Skips anything the loop did not consume until the reader is back at depth d,
				// which is this element's end tag. For example, with the root at depth 0 and an
				// unknown child at depth 1, reading continues until the depth-0 end tag.
				if(!(xr.NodeType == XmlNodeType.EndElement)) while(xr.Read() && xr.Depth!=d) {}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on whatever follows.
			xr.Read(); // element end
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// path is handed to XmlReaderEx.Create. Exceptions thrown during parsing are added to the
		/// reader's list instead of escaping, so everything comes out together through
		/// ThrowExceptionsIfAny.
		/// </summary>
		public static ciselnikZdravotnickeZarizeni Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				ciselnikZdravotnickeZarizeni o = null;
				try {
					o = ciselnikZdravotnickeZarizeni.Deserialize(xr);
					// After the root element the reader should be at end of input. Trailing nodes
					// are recorded as a NotFullyParsedException.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static ciselnikZdravotnickeZarizeni Deserialize(string s) {
			// Encodes the text as UTF-8 bytes into a memory stream and passes no path.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static ciselnikZdravotnickeZarizeni DeserializeFromFile(string path) {
			using(var file = System.IO.File.OpenRead(path)) {
				return Deserialize(file);
			}
		}
		/// <summary>
		/// Copies the whole file into memory asynchronously and closes the file before parsing. The
		/// parse itself then runs synchronously on the buffer.
		/// </summary>
		public static async System.Threading.Tasks.Task<ciselnikZdravotnickeZarizeni> DeserializeFromFileAsync(string path) {
			using(var ms = new System.IO.MemoryStream()) {
				using(var file = System.IO.File.OpenRead(path)) {
					await file.CopyToAsync(ms);
				}
				// Rewinds the buffer after the copy left its position at the end. Without this the
				// reader would start at end of stream.
				ms.Position=0;
				return ciselnikZdravotnickeZarizeni.Deserialize(ms);
			}
		}
		/// <summary>
		/// Matches only an element node whose namespace and local name equal the arguments exactly.
		/// Attributes, text and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Untyped entry for action processing. A newVersion of another type makes the cast throw
		/// InvalidCastException, while null passes through as null.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, (ciselnikZdravotnickeZarizeni)newVersion);
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikZdravotnickeZarizeni newVersion) {
			return base.GetActions(ctx, (_ciselnikZdravotnickeZarizeniType)newVersion);
		}
		/// <summary>
		/// Back-reference holder that XmlSerializer ignores and database mapping excludes.
		/// </summary>
		[Field(Required=true, Optional=false, NodeUri="ciselnikZdravotnickeZarizeni:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }
		/// <summary>
		/// When the mapping context already holds a node for this instance, its children are copied
		/// into _n instead of rebuilding the tree. A fresh default context holds nothing, so in
		/// that case the base type builds the node.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new Node{Name="ciselnikZdravotnickeZarizeni"};
			Node typeNode;
			if(ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			} else return base.ToNode(_n, ctx);
		}
	}
}



namespace Dasta4.Uzis {
	/// <summary>
	/// Mirrors ciselnikZdravotnickeZarizeni with the same attributes, but uses its own element name
	/// and ciselnikZdravotnickeZarizeniDetailVetaType for the VETA children.
	/// </summary>
	[DataContract(Name="ciselnikZdravotnickeZarizeniNOR", Namespace="")]
	[Field(NodeUri="ciselnikZdravotnickeZarizeniNOR", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikZdravotnickeZarizeniNOR : _ciselnikZdravotnickeZarizeniNORType, INativeSerializable, IValidatable, IVersioned<ciselnikZdravotnickeZarizeniNOR>, IVersioned, IProcessActions, ITree , INotifyPropertyChanged {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ciselnikZdravotnickeZarizeniNOR", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Follows the same sequence as the other class. The reader must start on the start tag,
		/// and on return it is left after the element's end tag.
		/// </summary>
		public static ciselnikZdravotnickeZarizeniNOR Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr, "ciselnikZdravotnickeZarizeniNOR", "")) xr.AddException(new UnexpectedNodeException("':ciselnikZdravotnickeZarizeniNOR'", xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1141});
			var o = new ciselnikZdravotnickeZarizeniNOR();
			if(xr.MoveToAttribute("dat_gen","")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if(xr.MoveToAttribute("cas_gen","")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if(xr.MoveToAttribute("ver_nclp","")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if(xr.MoveToAttribute("ver_ds","")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if(xr.MoveToAttribute("uzivatel","")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if(xr.MoveToAttribute("cis_klic","")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if(xr.MoveToAttribute("uzis_verze","")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if(xr.MoveToAttribute("zkratka","")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if(xr.MoveToAttribute("u_plati_od","")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if(xr.MoveToAttribute("nazev","")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if(xr.MoveToAttribute("popis","")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if(xr.MoveToAttribute("popis_eng","")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if(xr.MoveToAttribute("spravce","")) xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				int d = xr.Depth; xr.ObjectParsingStart(o);
				// Steps from the start tag to the first child node, where the VETA loop begins.
				xr.Read(); // element start
				var s = new BindingList<ciselnikZdravotnickeZarizeniDetailVetaType>(); 
				// Collects VETA children as the detail type, stopping at the first node that is
				// not a VETA start element.
				while(ciselnikZdravotnickeZarizeniDetailVetaType.CanDeserialize(xr, "VETA", "")) {
					s.Add(ciselnikZdravotnickeZarizeniDetailVetaType.Deserialize(xr));
				}
				o.VETA = s;
				// Reads forward to depth d when unconsumed content remains, so the next Read lands
				// after this element's end tag.
				if(!(xr.NodeType == XmlNodeType.EndElement)) while(xr.Read() && xr.Depth!=d) {}
			} else xr.ObjectParsingStart(o);
			xr.Read(); // element end
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static ciselnikZdravotnickeZarizeniNOR Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				ciselnikZdravotnickeZarizeniNOR o = null;
				try {
					o = ciselnikZdravotnickeZarizeniNOR.Deserialize(xr);
					// Content left after the root element is reported rather than ignored.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static ciselnikZdravotnickeZarizeniNOR Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static ciselnikZdravotnickeZarizeniNOR DeserializeFromFile(string path) {
			using(var file = System.IO.File.OpenRead(path)) {
				return Deserialize(file);
			}
		}
		/// <summary>
		/// Buffers the file in memory before parsing, just as the other class's async loader does.
		/// </summary>
		public static async System.Threading.Tasks.Task<ciselnikZdravotnickeZarizeniNOR> DeserializeFromFileAsync(string path) {
			using(var ms = new System.IO.MemoryStream()) {
				using(var file = System.IO.File.OpenRead(path)) {
					await file.CopyToAsync(ms);
				}
				ms.Position=0;
				return ciselnikZdravotnickeZarizeniNOR.Deserialize(ms);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// Casts to this class, and a mismatched type throws before the base type is reached.
			return this.GetActions(ctx, (ciselnikZdravotnickeZarizeniNOR)newVersion);
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikZdravotnickeZarizeniNOR newVersion) {
			return base.GetActions(ctx, (_ciselnikZdravotnickeZarizeniNORType)newVersion);
		}
		[Field(Required=true, Optional=false, NodeUri="ciselnikZdravotnickeZarizeniNOR:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }
		/// <summary>
		/// A node already mapped for this instance is reused through its children, and otherwise
		/// the base type builds one under the name ciselnikZdravotnickeZarizeniNOR.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new Node{Name="ciselnikZdravotnickeZarizeniNOR"};
			Node typeNode;
			if(ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			} else return base.ToNode(_n, ctx);
		}
	}
}
