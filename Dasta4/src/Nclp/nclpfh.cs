/*
 * Maps the nclpfh XML element, with six attributes and a list of VETA rows of type nclpfhVetaType,
 * to an object built on _nclpfhType. Reading starts from a stream, a string or a file and ends in
 * the reader-based Deserialize. That method walks the attributes, then the VETA children, then
 * skips anything left before the end tag. Errors are collected on the XmlReaderEx and surfaced by
 * the stream overload after the whole parse. SerializeAsElement and ToNode supply the writing side
 * and the tree view.
 */
namespace Dasta4.Nclp {
	using obvaRel.Xsd;
	
	
	[System.Runtime.Serialization.DataContractAttribute(Name="nclpfh", Namespace="")]
	[obvaRel.Util.Field(NodeUri="nclpfh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class nclpfh : Dasta4.Nclp._nclpfhType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.Nclp.nclpfh>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Holds the value exposed by __Parent; only that property touches it.
		/// </summary>
		private object parent; 

		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			// The tag has an empty namespace so that CanDeserialize, which checks for "", accepts
			// the element on reading.
			xw.WriteStartElement("nclpfh", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
        /// Deserialize an instance of the element.
        /// <param name="xr">The XML reader to read from, already at element start position</param>
        /// </summary>
		public static nclpfh Deserialize(XmlReaderEx xr) {
			int nclpfhDepth;
			
	        // A mismatch is recorded rather than stopping the method; an object is still created
	        // and read from the current node.
	        if (!CanDeserialize(xr, "nclpfh", "")) {
                xr.AddException(new UnexpectedNodeException("':nclpfh'", xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 67});
	}
			nclpfh o = new nclpfh();
			// Attributes are looked up by name in the empty namespace, and absent ones are
			// skipped; each parse or read goes through xr.Try along with the schema file and a
			// line number.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// Moves back from the attribute to the element, which the IsEmptyElement and Depth
			// checks need.
			xr.MoveToElement();
	        // A self-closing element leaves VETA unset, yet ObjectParsingStart still runs in the
	        // else branch to match ObjectParsingEnd.
	        if (!xr.IsEmptyElement) {
				// Saved so that the loop which skips unparsed content can stop at the element's
				// own end tag, which has this depth.
				nclpfhDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				System.ComponentModel.BindingList<nclpfhVetaType> nclpfhVETAs = new System.ComponentModel.BindingList<nclpfhVetaType>();
				// Keeps taking VETA elements while the current node is one; a different element or
				// the end tag ends the list, and an element with no VETA children yields an empty
				// list.
				while (nclpfhVetaType.CanDeserialize(xr, "VETA", "")) {
					nclpfhVETAs.Add(nclpfhVetaType.Deserialize(xr));
				}
				o.VETA = nclpfhVETAs;
				// Consume also the rest in case xsd:any had to be parsed
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
				while (xr.Read() && !(xr.Depth == nclpfhDepth)) {}
			} else xr.ObjectParsingStart(o);
			// Steps off the end tag or the empty element, so a caller parsing siblings starts on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
        /// Deserialize the message from a stream.
        /// </summary>
        /// <param name="sr">XML stream to deserialize.</param>
		/// <param name="path">The XSD path or URI specifying the file. Default is null for memory read.</param>
		public static nclpfh Deserialize(System.IO.Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				nclpfh raw = null;
				try {
			
					raw = Deserialize(xr);
					// Anything left after the root element is recorded as a not-fully-parsed
					// error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (System.Exception e) {
					// A thrown exception is recorded with the rest instead of escaping, and
					// ThrowExceptionsIfAny then decides what reaches the caller.
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return raw;
			}
		}
		
		public static nclpfh Deserialize(string s) {
			// Builds a UTF-8 memory stream from the string and parses it with a null path.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		public static nclpfh DeserializeFromFile(string path) {
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}
		
		/// <summary>
		/// Reads the file into a MemoryStream without blocking, then rewinds the stream and parses
		/// it synchronously.
		/// </summary>
		public async static System.Threading.Tasks.Task<nclpfh> DeserializeFromFileAsync(string path) {
			nclpfh raw;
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
		/// True only for an element node whose local name and namespace equal the arguments
		/// exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
		
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// Casts newVersion to nclpfh, which throws for an object of another type; null is
			// passed through unchanged.
			return GetActions(ctx, (nclpfh)newVersion);
        }

        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpfh newVersion) {
            return base.GetActions(ctx, newVersion);
        }

		/// <summary>
		/// Excluded from XmlSerializer and Entity Framework mapping by XmlIgnore and NotMapped.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpfh:__Parent")]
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
			// A new context is created when none is given, so a direct call expands this object
			// from scratch.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclpfh" };
			obvaRel.Xsd.Node definedNode;
			// An instance that already has a node in the context gets that node's children copied
			// in, and the inherited ToNode is not called again.
			if (ctx.TryGetNode(this, out definedNode)) { // check if expanded already
				_n.AddChildrenFromTypeNode(definedNode);
				return _n;
			}

            return base.ToNode(_n, ctx);
		}
	}
}
