/*
 * Reads, writes, copies and converts a v_ds element, whose nine optional attributes hold scalar
 * values and whose children are a run of VETA records. The XML reader gathers problems on itself
 * rather than stopping at the first one, and the stream entry point throws them all together at
 * the end. Copying runs through a MappingContext that maps each source object to its destination,
 * and ToNode reuses a node the context already holds for this object.
 */
namespace Dasta4 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;

	[DataContract(Name = "v_ds", Namespace = "")]
	[FieldAttribute(NodeUri = "v_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class v_ds : _v_dsType, INativeSerializable, IValidatable, IVersioned<v_ds>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}


		/// <summary>
		/// Wraps the base output in a v_ds element with no namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("v_ds", "");
			Serialize(xw);
			xw.WriteEndElement();
		}


			
		public static v_ds  Deserialize(XmlReaderEx xr) {
			// A wrong node is reported but parsing still goes on.
			if (!CanDeserialize(xr, "v_ds", "")) {
				xr.AddException(new UnexpectedNodeException("':v_ds'", xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 715});
			}
			if (xr.MoveToFirstAttribute()) {
				HashSet<string> allowedAttributeNames = new HashSet<string>() {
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
				do {
					// Attributes in the xsi and xmlns namespaces are skipped. Any other attribute
					// is checked by the key namespace + ":" + name. An unqualified dat_gen gives
					// ":dat_gen", which is allowed, while an unqualified foo gives ":foo", which
					// is reported.
					if (xr.NamespaceURI != System.Xml.Schema.XmlSchema.InstanceNamespace
							&& xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
							&& !allowedAttributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 715});
					}
				} while (xr.MoveToNextAttribute());
			}
			
			v_ds o = new v_ds();
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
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
			// Goes back from the attributes to the element so that IsEmptyElement and Read act on
			// v_ds itself.
			xr.MoveToElement();
			
			// For an empty element VETA is left as a new object has it. For a non-empty one it is
			// always set, even to an empty list.
			if (xr.IsEmptyElement) {
				xr.ObjectParsingStart(o);
			}
			else {
				// outerDepth is the depth of the v_ds tags and is used to find the closing tag
				// again when the content is bad.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				
				xr.Read();
				var list1 = new BindingList<v_dsVetaType>();
				// Only a continuous run of VETA elements is collected, and the first node of any
				// other kind ends the loop.
				while (v_dsVetaType.CanDeserialize(xr, "VETA", "")) {
					list1.Add(v_dsVetaType.Deserialize(xr));
				}
				o.VETA = list1;
				// Anything left before the end tag is reported and then skipped until the reader
				// is back at outerDepth, which is the v_ds end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 715});
					while (xr.Read() && xr.Depth != outerDepth);
				}
			}
			
			// Consumes the end tag, or the empty element, so the reader ends up after v_ds.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}


		public static v_ds  Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				v_ds obj = null;
				try {
					obj = Deserialize(xr);
					// Content left after the root element, such as a second element, is also
					// reported.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				}
				// Every error collected during the parse, thrown ones included, surfaces here. obj
				// is returned only if this call does not throw.
				xr.ThrowExceptionsIfAny();
				
				return obj;
			}
		}

		
		/// <summary>
		/// The string is encoded as UTF-8 before it is parsed.
		/// </summary>
		public static v_ds  Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}

		
		public static v_ds  DeserializeFromFile(string path) {
			using (var fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}

		
		public static async System.Threading.Tasks.Task<v_ds>  DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				// CopyToAsync leaves the position at the end, so without this reset the parser
				// would see an empty stream.
				ms.Position = 0;
				var v = v_ds.Deserialize(ms, null);
				return v;
			}
		}

		
		/// <summary>
		/// Matches only element nodes whose local name and namespace are equal to the given ones,
		/// and "" means no namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns 
					&& xr.LocalName == localName
					&& xr.NodeType == XmlNodeType.Element;
		}
		

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>  GetActions(ActionsContext ctx, object newVersion) {
			// The cast throws if newVersion is some other type.
			return GetActions(ctx, (v_ds)newVersion);
		}


		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>  GetActions(ActionsContext ctx, v_ds newVersion) {
			return base.GetActions(ctx, newVersion);
		}


		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "v_ds:__Parent")]
		public object __Parent {get; set;}


		/// <summary>
		/// If dest is already registered in ctx it is returned as it is, so the same destination is
		/// never filled twice. Each VETA item is copied into the destination that ctx.GetInstance
		/// gives for it. A null or empty VETA leaves dest.VETA unchanged. AfterCopy runs only after
		/// every field has been set.
		/// </summary>
		public new v_ds  CopyTo(v_ds dest, MappingContext ctx) {
			// --------------------------------- inicializace ---------------------------
			if (!ctx.DestInstances.Add(dest)) return dest;
			
			// ------------------------------- nastaveni properties ---------------------
			CopyToAtomic(dest);
			
			if (this.VETA != null && this.VETA.Any())
				dest.VETA = (this.VETA.Select(o => o.CopyTo(ctx.GetInstance<v_dsVetaType>(o), ctx))).ToBindingList();
			
			ctx.AfterCopy(this, dest);
			
			return dest;
		}


		/// <summary>
		/// Makes a deep copy with a fresh context, so no earlier mappings are shared.
		/// </summary>
		public object  Clone() {
			return CopyTo(new v_ds(), new MappingContext());
		}


		/// <summary>
		/// Copies only the nine attribute values, not VETA and not __Parent.
		/// </summary>
		public v_ds  CopyToAtomic(v_ds dest) {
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


		public override Node  ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() {Name = "v_ds"};
			// If the context already has a node for this object, its children are reused and
			// nothing is built again.
			if (ctx.TryGetNode(this, out var typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

	} // class v_ds
} // namespace
