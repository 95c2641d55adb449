/*
 * Holds one XML element with three string attributes (typ, nazev, dat_ab) and three child elements
 * (garant_dat, text, dat_ak), and moves it between XML, validation, object copies and a node tree.
 * Deserialize checks the attributes, reads them, then reads the children in a fixed order;
 * Serialize writes them back in that same order. The property setters set each new child's
 * __Parent to this instance and raise PropertyChanged, which is also forwarded to the ITree
 * listener. Validate builds a path for each member and reports missing required parts to the
 * ValidationContext, while CopyTo and ToNode track instances in a context so shared objects are
 * handled once.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	[obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_anType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _anType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		protected garant_dat _garant_dat;
		protected text _text;
		protected dat_ak _dat_ak;
		protected string _typ;
		protected string _nazev;
		protected string _dat_ab;
		/// <summary>
		/// Owner of this instance, set by the parent's property setters; it is neither serialized
		/// nor copied by CopyTo.
		/// </summary>
		private object _parent;


		#region Constructors

		/// <summary>
		/// Builds an empty text child so a new instance already has the required element; Clone
		/// starts from this constructor and then overwrites text.
		/// </summary>
		public _anType() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves every member null, which is how Deserialize builds the object
		/// before filling it from XML.
		/// </summary>
		public _anType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		#endregion

		/// <summary>
		/// Only text gets a default because it is the one required child; assigning through the
		/// property also sets its __Parent and raises PropertyChanged.
		/// </summary>
		public virtual void InitDefaults() {
			this.text = new text();
			this.text.InitDefaults();
		}

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises a <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Property name. Never null.</param>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// Exceptions from subscribers are caught and traced so that a failing handler cannot
			// stop the ITree listener call that follows.
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (System.Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			((obvaRel.Xsd.ITree) this).NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		/// <summary>
		/// Writes only the attributes and children, so the caller must write the element's start
		/// and end tags, as SerializeAsElement does; attributes go first because an XmlWriter
		/// accepts attributes only before the element's content.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.garant_dat, "garant_dat", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text, "text", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_ak, "dat_ak", "http://tempuri.org/ds032002");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_anType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		// Methods ------------
		public static _anType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// Expects the reader on this element's start tag and leaves it on the node after the
			// element's end.
			System.Collections.Generic.HashSet<string> allowedAttributes;
			int o_d;
			_anType o;
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace, a colon, then the local name, so an unqualified attribute
				// typ becomes ":typ"; namespace declarations and xsi attributes are let through,
				// and an unknown attribute is recorded rather than thrown so that parsing
				// continues.
				allowedAttributes = new System.Collections.Generic.HashSet<string>{ ":typ", ":nazev", ":dat_ab" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr)
						 {
							 XsdPath = @"C:\hg\dasta4\ds032002.xsd",
							 XsdLineNr = 843
						 });
					}
				} while (xr.MoveToNextAttribute());
			}
			// Defaults are not initialized, so o.text stays null when the XML has no text
			// element. Validation then reports text as missing.
			o = new _anType(false);
			// An attribute missing from the XML leaves its property null, which ValidateTyp later
			// reports for typ.
			if (xr.MoveToAttribute("typ", "")) xr.Try(() => {
				o.typ = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds032002.xsd", 850);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => {
				o.nazev = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds032002.xsd", 851);
			if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => {
				o.dat_ab = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds032002.xsd", 852);
			// Returns from the attributes to the element node so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth of this element, used by the skip loop below to find its end tag.
				o_d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are matched strictly in sequence: for dat_ak, text, the garant_dat and
				// text checks fail, dat_ak is read, and the reader then sits on text rather than
				// the end tag, so text is reported as unexpected and skipped.
				if (garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002"))
					o.garant_dat = garant_dat.Deserialize(xr);
	
				if (text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
					o.text = text.Deserialize(xr);
	
				if (dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002"))
					o.dat_ak = dat_ak.Deserialize(xr);
	
				// Anything left after the three known children is recorded once, and the loop
				// reads until the reader is back at the element's own depth, which is its end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
					 {
						 XsdPath = @"C:\hg\dasta4\ds032002.xsd",
						 XsdLineNr = 843
					 });
					while (xr.Read() && xr.Depth != o_d) { }
				}
			} else {
				// An empty element such as <an typ="x"/> has no children and no end tag, but
				// ObjectParsingStart is still called so it pairs with ObjectParsingEnd.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the empty element, so the caller continues at the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Errors are gathered on the reader instead of being thrown at once; trailing content
		/// after the root is added as an error, and all errors are thrown together at the end.
		/// </summary>
		public static _anType Deserialize(System.IO.Stream sr, string path = null) {
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_anType o = null;
				try {
					o = _anType.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(System.Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _anType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before it is parsed.
			return _anType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _anType DeserializeFromFile(string path) {
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
				return _anType.Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// The file is copied into memory asynchronously, and the parse then runs synchronously on
		/// that copy.
		/// </summary>
		public static async System.Threading.Tasks.Task<_anType> DeserializeFromFileAsync(string path) {
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
				using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
					await sr.CopyToAsync(ms);
					ms.Position = 0;
					return _anType.Deserialize(ms, null);
				}
			}
		}
		
		#region ReadElementContent_XXX Methods
		
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Matches only an element start with both the given name and the given namespace, so
			// end tags and text nodes never match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		#endregion
		/// <summary>
		/// With anonymous true, the path gains the element name with a one-based index from the
		/// context counter; a counter value of 0 and a path of root give root/Q{...}an[1].
		/// calledFromDerived skips the before and after hooks so that a derived class can run them
		/// once itself.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}an");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}an" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			// Children are checked before attributes, and each child check extends the path with
			// that child's name.
			ValidateGarant_dat(ctx, path);
			ValidateText(ctx, path);
			ValidateDat_ak(ctx, path);
			ValidateTyp(ctx, path);
			ValidateNazev(ctx, path);
			ValidateDat_ab(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Optional children are validated only when they are present.
		/// </summary>
		public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (garant_dat != null) {
				garant_dat.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}garant_dat", false, false, 0);
			}
		}
		
		public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (text != null) {
				text.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text", false, false, 0);
			} else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + ("/Q{http://tempuri.org/ds032002}text"), "Required", null, null, null)
				 {
					 XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					 XsdLineNr = 2864
				 });
			}
		}
		
		public void ValidateDat_ak(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (dat_ak != null) {
				dat_ak.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_ak", false, false, 0);
			}
		}
		
		public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (typ != null) {
			} else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + ("[@typ]"), "Required", null, null, null)
				 {
					 XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					 XsdLineNr = 850
				 });
			}
		}
		
		/// <summary>
		/// nazev and dat_ab carry no rule, so any value, including null, passes.
		/// </summary>
		public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (nazev != null) {
			} 
		}
		
		public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (dat_ab != null) {
			} 
		}
			// Properties -------
		[obvaRel.Util.FieldAttribute(Label = "garant_dat", Optional = true, NodeUri = "http://tempuri.org/ds032002:_anType:garant_dat", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public garant_dat garant_dat {
			get {
				return _garant_dat;
			}
			set {
				// Reassigning the same instance raises no event; only a non-null new value has its
				// __Parent set.
				if (object.ReferenceEquals(value, _garant_dat)) return;
				_garant_dat = value;
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}	
		[obvaRel.Util.FieldAttribute(Label = "text", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_anType:text", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public text text {
			get {
				return _text;
			}
			set {
				if (object.ReferenceEquals(value, _text)) return;
				_text = value;
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}	
		[obvaRel.Util.FieldAttribute(Label = "dat_ak", Optional = true, NodeUri = "http://tempuri.org/ds032002:_anType:dat_ak", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_ak dat_ak {
			get {
				return _dat_ak;
			}
			set {
				if (object.ReferenceEquals(value, _dat_ak)) return;
				_dat_ak = value;
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}	
		[obvaRel.Util.FieldAttribute(Label = "typ", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_anType:typ", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ {
			get {
				return _typ;
			}
			set {
				// String equality compares the text, so an equal string raises no event.
				if (value == _typ) return;
				_typ = value;
				NotifyPropertyChanged();
			}
		}	
		[obvaRel.Util.FieldAttribute(Label = "nazev", Optional = true, NodeUri = "http://tempuri.org/ds032002:_anType:nazev", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string nazev {
			get {
				return _nazev;
			}
			set {
				if (value == _nazev) return;
				_nazev = value;
				NotifyPropertyChanged();
			}
		}	
		[obvaRel.Util.FieldAttribute(Label = "dat_ab", Optional = true, NodeUri = "http://tempuri.org/ds032002:_anType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string dat_ab {
			get {
				return _dat_ab;
			}
			set {
				if (value == _dat_ab) return;
				_dat_ab = value;
				NotifyPropertyChanged();
			}
		}	

		#region __Parent Property

		/// <summary>
		/// Excluded from XmlSerializer and from entity mapping, so the back-reference is not
		/// written out.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_anType:__Parent")]public object __Parent {
			get { return _parent; }
			set { _parent = value; }
		}
				
		/// <summary>Copy current instance's properties to <paramref name="dest"/>. </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType dest, MappingContext ctx) {
			// Copies into the other model type, casting each child to its matching type; typ and
			// nazev are not copied here, and dat_ab is parsed as a date, with any exception added
			// to ctx and the partly filled dest still returned.
			try {
				 if (this.garant_dat != null) dest.garant_dat = ((_garant_datType)this.garant_dat).CopyTo ( new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType(), ctx);
				 if (this.text != null) dest.text = ((_textType)this.text).CopyTo ( new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
				 if (this.dat_ak != null) dest.dat_ak = ((_dat_akType)this.dat_ak).CopyTo ( new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
				 if (this.dat_ab != null) dest.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(this.dat_ab);
			} catch (System.Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}
		
		/// <summary>Copy current instance's properties to <paramref name="dest"/>. </summary>
		public _anType CopyTo(_anType dest, MappingContext ctx) {
			// If dest was already visited the copy stops here, which prevents repeated work and
			// endless loops when instances are shared.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			 if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
			else dest.garant_dat = null;
			 if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx);
			else dest.text = null;
			 if (this.dat_ak != null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx);
			else dest.dat_ak = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>Clone current instance. Returns a new instance with its properties
		/// initialized to values of current instance's properties.</summary>
		public object Clone() {
			// The default constructor creates a text child, which CopyTo then replaces or clears.
			return CopyTo(new _anType(), new MappingContext());
		}
		
		/// <summary>Copy current instance's properties to <paramref name="dest"/><para>Doesn't
		/// copy instances of another classes and arrays, use CopyTo method for that. </para></summary>
		public _anType CopyToAtomic(_anType dest) {
			// Copies only the three string attributes; strings are immutable, so sharing them is
			// enough.
			dest.typ = this.typ;
			dest.nazev = this.nazev;
			dest.dat_ab = this.dat_ab;
			return dest;
		}
		
		#endregion
		public override string ToString() {
			// Null members become empty strings and are dropped, so with typ "A", nazev "B" and
			// the rest null, the result is "A, B".
			return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] { (this.garant_dat + ""), (this.text + ""), (this.dat_ak + ""), (this.typ + ""), (this.nazev + ""), (this.dat_ab + "") }, o => o != ""), ", ");
		}
		
		#region ToNode ---------------
		/// <summary>
		/// The context maps instances to nodes; when this instance was already mapped, the earlier
		/// node's children are added instead of walking the object again.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node{Name = "_anType"};
			obvaRel.Xsd.Node _nType;
			if (ctx.TryGetNode(this, out _nType)) {
				_n.AddChildrenFromTypeNode(_nType);
				return _n;
			}
			// Registering before recursion means a child that refers back to this instance finds
			// the node instead of recursing forever.
			ctx.AddNode(this, _n);
			// typ is always added because it is required, with Value "" when null; optional
			// members are added only when they are set.
			_n.Add(new obvaRel.Xsd.Node{Name = "typ", Label="typ", Value = (this.typ + ""), ValueObj = this.typ, MinOccurs = 1, MaxOccurs = 1});
			if (this.nazev != null)
				_n.Add(new obvaRel.Xsd.Node{Name = "nazev", Label="nazev", Value = (this.nazev + ""), ValueObj = this.nazev, MinOccurs = 0, MaxOccurs = 1});
			if (this.dat_ab != null)
				_n.Add(new obvaRel.Xsd.Node{Name = "dat_ab", Label="dat_ab", Value = (this.dat_ab + ""), ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
			if (this.garant_dat != null)
				_n.Add(((obvaRel.Xsd.ITree) this.garant_dat).ToNode(new obvaRel.Xsd.Node{Name = "garant_dat", Label="garant_dat", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (this.text != null)
				_n.Add(((obvaRel.Xsd.ITree) this.text).ToNode(new obvaRel.Xsd.Node{Name = "text", Label="text", ValueObj = this.text, MinOccurs = 1, MaxOccurs = 1}, ctx));
			if (this.dat_ak != null)
				_n.Add(((obvaRel.Xsd.ITree) this.dat_ak).ToNode(new obvaRel.Xsd.Node{Name = "dat_ak", Label="dat_ak", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// ValueObj points back to this instance so that a consumer of the tree can reach the
			// object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
