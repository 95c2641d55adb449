/*
 * Reads and writes the nclpexkv XML element, which carries six attributes and a list of VETA
 * children, on top of the members it inherits from _nclpexkvType. The stream, string and file
 * Deserialize entry points all lead to the reader-based Deserialize. That method fills the
 * attributes, collects the VETA children and leaves the reader past the element. Problems are
 * recorded on the XmlReaderEx and raised together by the stream overload. Writing goes through
 * SerializeAsElement, which wraps the inherited Serialize output in the element tag, and ToNode
 * builds a tree view that reuses a node already held by the mapping context.
 */
namespace Dasta4.Nclp {
	using obvaRel.Xsd;
	
	
	[System.Runtime.Serialization.DataContractAttribute(Name="nclpexkv", Namespace="")]
	[obvaRel.Util.Field(NodeUri="nclpexkv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class nclpexkv : Dasta4.Nclp._nclpexkvType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.Nclp.nclpexkv>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Backing store for __Parent; this class reads and writes it only through that property.
		/// </summary>
		private object parent; 

		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			// The element is written with an empty namespace, which is the same "" namespace that
			// CanDeserialize requires when the element is read back.
			xw.WriteStartElement("nclpexkv", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
        /// Deserialize an instance of the element.
        /// <param name="xr">The XML reader to read from, already at element start position</param>
        /// </summary>
		public static nclpexkv Deserialize(XmlReaderEx xr) {
			int nclpexkvDepth;
			
	        // A wrong node is only recorded on the reader; parsing continues and builds an object
	        // from whatever node the reader is on.
	        if (!CanDeserialize(xr, "nclpexkv", "")) {
                xr.AddException(new UnexpectedNodeException("':nclpexkv'", xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 58});
	}
			nclpexkv o = new nclpexkv();
			// Each attribute is read only if it is present in the empty namespace, so a missing
			// one leaves its property at its default; the assignment runs inside xr.Try, which
			// also receives the schema file and a line number.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// Returns from the last attribute to the element node, so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
	        // For a self-closing element VETA is never assigned, but ObjectParsingStart is still
	        // called so that it is paired with the ObjectParsingEnd below.
	        if (!xr.IsEmptyElement) {
				// The element's depth is the stopping point for the skip loop, because its end tag
				// sits at this same depth.
				nclpexkvDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				System.ComponentModel.BindingList<nclpexkvVetaType> nclpexkvVETAs = new System.ComponentModel.BindingList<nclpexkvVetaType>();
				// Collects consecutive VETA elements and stops at the first node that is not one;
				// for example, <nclpexkv><VETA/><VETA/></nclpexkv> gives a two-item list, provided
				// each VETA parse leaves the reader on the next sibling.
				while (nclpexkvVetaType.CanDeserialize(xr, "VETA", "")) {
					nclpexkvVETAs.Add(nclpexkvVetaType.Deserialize(xr));
				}
				o.VETA = nclpexkvVETAs;
				// Consume also the rest in case xsd:any had to be parsed
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
				while (xr.Read() && !(xr.Depth == nclpexkvDepth)) {}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing tag, so the caller's reader sits on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
        /// Deserialize the message from a stream.
        /// </summary>
        /// <param name="sr">XML stream to deserialize.</param>
		/// <param name="path">The XSD path or URI specifying the file. Default is null for memory read.</param>
		public static nclpexkv Deserialize(System.IO.Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				nclpexkv raw = null;
				try {
			
					raw = Deserialize(xr);
					// After the root element the reader must be at end of input; any trailing
					// content is recorded as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (System.Exception e) {
					// Exceptions thrown during parsing are added to those already recorded, so
					// that ThrowExceptionsIfAny reports them all in one place.
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return raw;
			}
		}
		
		public static nclpexkv Deserialize(string s) {
			// The string is encoded as UTF-8 bytes and parsed without a path.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		public static nclpexkv DeserializeFromFile(string path) {
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}
		
		/// <summary>
		/// The whole file is copied into memory asynchronously and then parsed synchronously from
		/// that buffer; the path is not passed on to the reader.
		/// </summary>
		public async static System.Threading.Tasks.Task<nclpexkv> DeserializeFromFileAsync(string path) {
			nclpexkv raw;
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				raw = Deserialize(ms);
			}
			return raw;
		}

		/// <summary>
		/// Namespace, local name and node type must all match, so attributes, text or end tags with
		/// the same name never qualify.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
		
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// The cast throws InvalidCastException for an object of another type, while null
			// passes through to the typed overload.
			return GetActions(ctx, (nclpexkv)newVersion);
        }

        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpexkv newVersion) {
            return base.GetActions(ctx, newVersion);
        }

		/// <summary>
		/// XmlIgnore and NotMapped keep this link out of XmlSerializer output and out of Entity
		/// Framework mapping.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpexkv:__Parent")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public object __Parent {
			get {
				return this.parent;
			}
			set {
				this.parent = value;
			}
		}
		
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// Without a supplied context a fresh MappingContextBase is used, so nothing from
			// earlier calls counts as already expanded.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclpexkv" };
			obvaRel.Xsd.Node definedNode;
			// If the context already has a node for this instance, its children are copied into _n
			// and the inherited expansion is skipped.
			if (ctx.TryGetNode(this, out definedNode)) { // check if expanded already
				_n.AddChildrenFromTypeNode(definedNode);
				return _n;
			}

            return base.ToNode(_n, ctx);
		}
	}
}
