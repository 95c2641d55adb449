using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
#pragma warning disable 1591

	/// <remarks/>
	[obvaRel.Util.Field(NodeUri="http://www.w3.org/2000/09/xmldsig#:SignedInfoType", XsdFile=@"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd")]
	public class SignedInfoType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        /// <summary>Must be always initialized with new SignedInfoType()</summary>
        public SignedInfoType() {
		    this.Reference = new System.ComponentModel.BindingList<Reference>();
			InitDefaults();
		}

        /// <summary>This form of constructor should not be used (unless you know what you're doing) as it doesn't guarantee that the object is properly initialized</summary>
        /// <param name="initDefaults">Construct with InitDefaults()</param>
        public SignedInfoType(bool initDefaults) { 
		    // With false, Reference, CanonicalizationMethod and SignatureMethod all stay null.
		    // Validation then reports each of them as a Required violation.
		    if(initDefaults) this.InitDefaults();
		}

		/// <summary>Every standard-type field is initialized to its xsd default</summary>
		public virtual void InitDefaults() {
			this.CanonicalizationMethod = new CanonicalizationMethod();
			this.SignatureMethod = new SignatureMethod();
		}

        /// <summary>Fires when a data member has changed.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>Notifies other objects that a member has changed.</summary>
        /// <param name="propertyName">Name of the changed property</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // Exceptions from handlers are traced and swallowed. This way NotifyListener below
            // still runs even when a subscriber throws.
            try { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch(System.Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>Serializes this instance of SignedInfoType into an xml writer (custom type)</summary>
		/// <param name="xw">Writer to use for serialization</param>
		public virtual void Serialize(System.Xml.XmlWriter xw) {

			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.Id, @"Id", @"");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.CanonicalizationMethod, @"CanonicalizationMethod", @"http://www.w3.org/2000/09/xmldsig#");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.SignatureMethod, @"SignatureMethod", @"http://www.w3.org/2000/09/xmldsig#");
			if(this.Reference != null) {
			    foreach(obvaRel.Util.INativeSerializable o in this.Reference) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, @"Reference", @"http://www.w3.org/2000/09/xmldsig#");
				}
			}
		}

		/// <summary>Serializes this instance of SignedInfoType into an xml writer (custom type) as root element (a SignedInfoType element will be written)</summary>
		/// <param name="xw">Writer to use for serialization</param>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement(@"SignedInfoType", @"http://www.w3.org/2000/09/xmldsig#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>Deserializes an instance of SignedInfoType from xml reader (custom type)</summary>
		/// <param name="xr">XmlReaderEx to use for deserialization</param>
		public static SignedInfoType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {

			// The parameterless constructor creates an empty Reference list and default
			// CanonicalizationMethod and SignatureMethod objects. If the input has no such child
			// elements, those defaults stay in place. Validation then does not report them as
			// missing.
			var o = new SignedInfoType();
			if(xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), null);
			xr.MoveToElement();

			if(!xr.IsEmptyElement) {
				int d;
				d = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();

				if(CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod","http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = CanonicalizationMethod.Deserialize(xr);
				if(SignatureMethod.CanDeserialize(xr, "SignatureMethod","http://www.w3.org/2000/09/xmldsig#")) o.SignatureMethod = SignatureMethod.Deserialize(xr);
				var __Reference = new System.ComponentModel.BindingList<Reference>();
				// The order is fixed: CanonicalizationMethod, then SignatureMethod, then Reference
				// elements. An element out of that order is not picked up here and ends up skipped
				// as excess.
				while(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.CanDeserialize(xr, "Reference", "http://www.w3.org/2000/09/xmldsig#")) {
					__Reference.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.Deserialize(xr));
				}
				// The list is replaced even when no Reference elements were read, so the result
				// gets a fresh, empty list. The setter assigns parents and hooks ListChanged on
				// that list.
				o.Reference = __Reference;

				// Read any excess elements
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read()) { if(xr.Depth == d) break; }
			}
			else {
				// A self-closing element still opens a parsing scope, so the ObjectParsingEnd call
				// below stays balanced.
				xr.ObjectParsingStart(o);
			}

			// Moves past this element's end tag, or past the self-closing tag, so the caller's
			// reader sits on the next sibling. Every path calls ObjectParsingStart before this
			// point, so it always pairs with ObjectParsingEnd below.
			xr.Read();
            xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>Deserializes an instance of SignedInfoType from stream (custom type)</summary>
		/// <param name="sr">Stream to use for deserialization</param>
		/// <param name="path">Path of the source being deserialized.</param>
		public static SignedInfoType Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				SignedInfoType res = null;
				try {
					res = Deserialize(xr);
					// Content left after the root element is recorded as an error rather than
					// silently ignored.
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(System.Exception exc) {
					// Errors are collected on the reader and thrown together after it. A result is
					// returned only when none were recorded.
					xr.AddException(exc);
				}

				xr.ThrowExceptionsIfAny();
				return res;
			}
		}

		/// <summary>Deserializes an instance of SignedInfoType from string (custom type)</summary>
		/// <param name="s">String to use for deserialization</param>
		public static SignedInfoType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>Deserializes an instance of SignedInfoType from file (custom type)</summary>
		/// <param name="path">Path to file</param>
		public static SignedInfoType DeserializeFromFile(string path) {
			using(var fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>Deserializes an instance of SignedInfoType from file in async manner (custom type)</summary>
		/// <param name="path">Path to file</param>
		public static async System.Threading.Tasks.Task<SignedInfoType> DeserializeFromFileAsync(string path) {
			// Only the file read is asynchronous. The file is buffered in memory and then parsed
			// synchronously.
			using(var ms = new System.IO.MemoryStream()) using(var fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>Checks whether there is current tag of given name and NS</summary>
		/// <param name="xr">An instance of <see cref="XmlReaderEx" /> to be checked.</param>
		/// <param name="localName">Local name</param>
		/// <param name="ns">Namespace URI</param>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>Validates everything in this instance of SignedInfoType</summary>
		/// <param name="ctx">Validation context</param>
		/// <param name="path">Current path</param>
		/// <param name="anonymous">
		///		Is this instance of SignedInfoType created by direct initialization in its parent node or its a standalone or top object?
		///		Example: Parent.__X = new SignedInfoType() { ... } or Parent.X = new SignedInfoType() { ... }
		/// </param>
		/// <param name="calledFromDerived">Was this validation called from derived type?&lt;/param&gt;</param>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// Only the outermost call, not one from a derived type, raises the before and after
			// hooks. This keeps each object from being reported twice.
			if(! calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://www.w3.org/2000/09/xmldsig#}SignedInfo");
				path = (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}SignedInfo" + (index == null ? "" : "[" + (index+1) + "]");
			}
			ValidateCanonicalizationMethod(ctx, path);
			ValidateSignatureMethod(ctx, path);
			ValidateReference(ctx, path);
			ValidateId(ctx, path);
			if(! calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>Validates <see cref="CanonicalizationMethod"/> member in this instance of SignedInfoType</summary>
		/// <param name="ctx">Validation context</param>
		/// <param name="path">Current path</param>
		public  void ValidateCanonicalizationMethod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.CanonicalizationMethod != null) {
				this.CanonicalizationMethod.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}CanonicalizationMethod", false, false, 0);
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + @"Q{http://www.w3.org/2000/09/xmldsig#}CanonicalizationMethod", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd", XsdLineNr = 56 });
			}
		} // eof ValidateCanonicalizationMethod()

		/// <summary>Validates <see cref="SignatureMethod"/> member in this instance of SignedInfoType</summary>
		/// <param name="ctx">Validation context</param>
		/// <param name="path">Current path</param>
		public  void ValidateSignatureMethod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.SignatureMethod != null) {
				this.SignatureMethod.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}SignatureMethod", false, false, 0);
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + @"Q{http://www.w3.org/2000/09/xmldsig#}SignatureMethod", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd", XsdLineNr = 56 });
			}
		} // eof ValidateSignatureMethod()

		/// <summary>Validates <see cref="Reference"/> member in this instance of SignedInfoType</summary>
		/// <param name="ctx">Validation context</param>
		/// <param name="path">Current path</param>
		public  void ValidateReference(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// At least one item is required, so both null and an empty list give a Required
			// violation.
			if(this.Reference != null && this.Reference.Count() > 0) {
				int __i = 0;
				foreach(var __item in this.Reference) {
					// Paths use 1-based positions in brackets, while the index argument stays
					// 0-based.
					__item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}Reference[" + (__i+1) + "]", false, false, __i);
					++__i;
				}
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + @"Q{http://www.w3.org/2000/09/xmldsig#}Reference", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd", XsdLineNr = 56 });
			}
		} // eof ValidateReference()

		/// <summary>Validates <see cref="Id"/> member in this instance of SignedInfoType</summary>
		/// <param name="ctx">Validation context</param>
		/// <param name="path">Current path</param>
		public  void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		} // eof ValidateId()

		/// <summary>Gets the CanonicalizationMethod value of this instance of SignedInfoType</summary>
		/// <value>Xsd annotation: &lt;xs:element name="CanonicalizationMethod"&gt;&lt;xs:element ref="ds:CanonicalizationMethod"/&gt;&lt;/xs:element&gt;</value>
		[obvaRel.Util.Field(Label = "ds:CanonicalizationMethod", Required=true,
			Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:SignedInfoType:CanonicalizationMethod")]
		public CanonicalizationMethod CanonicalizationMethod {
			get {
				return _CanonicalizationMethod;
			}
			set {
				// The setter only acts when the value differs, so assigning the same instance
				// raises no change notification.
				if(value != _CanonicalizationMethod) {
					_CanonicalizationMethod = value;
					// The child's parent link points back here, so the tree can be walked upward.
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
        protected CanonicalizationMethod _CanonicalizationMethod;

		/// <summary>Gets the SignatureMethod value of this instance of SignedInfoType</summary>
		/// <value>Xsd annotation: &lt;xs:element name="SignatureMethod"&gt;&lt;xs:element ref="ds:SignatureMethod"/&gt;&lt;/xs:element&gt;</value>
		[obvaRel.Util.Field(Label = "ds:SignatureMethod", Required=true,
			Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:SignedInfoType:SignatureMethod")]
		public SignatureMethod SignatureMethod {
			get {
				return _SignatureMethod;
			}
			set {
				if(value != _SignatureMethod) {
					_SignatureMethod = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
        protected SignatureMethod _SignatureMethod;

		/// <summary>Gets the Reference value of this instance of SignedInfoType</summary>
		/// <value>Xsd annotation: &lt;xs:element name="Reference"&gt;&lt;xs:element ref="ds:Reference" maxOccurs="unbounded"/&gt;&lt;/xs:element&gt;</value>
		[obvaRel.Util.Field(Label = "ds:Reference", MinOccurs=1, MaxOccurs=2147483647,
			Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:SignedInfoType:Reference")]
		public System.ComponentModel.BindingList<Reference> Reference {
			get {
				return _Reference;
			}
			set {
				if(value != _Reference) {
					_Reference = value;
					if(value != null) {
		                foreach(var o in value) {
							o.__Parent = this;
						}
						// A new handler is attached every time a different list is assigned. Items
						// added later get their parent set. Every list change, including removals
						// and edits, notifies the listener as a "Reference" change.
						Reference.ListChanged += (sender, e) => {
							// ItemAdded can carry a null item, so the check avoids dereferencing
							// it.
							if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && Reference[e.NewIndex] != null) {
								Reference[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Reference"));
						};
					}
					NotifyPropertyChanged();
				}
			}
		}
        protected System.ComponentModel.BindingList<Reference> _Reference;

		/// <summary>Gets the Id value of this instance of SignedInfoType</summary>
		/// <value>Xsd annotation: &lt;xs:attribute  name="Id" use="optional"&gt;&lt;xs:simpleType&gt;&lt;xs:restriction base="xs:ID"&gt;&lt;xs:whiteSpace value="collapse"/&gt;&lt;/xs:restriction&gt;&lt;/xs:simpleType&gt;&lt;/xs:attribute&gt;</value>
		[obvaRel.Util.Field(Label = "Id",
			Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:SignedInfoType:Id")]
		public string Id {
			get {
				return _Id;
			}
			set {
				if(value != _Id) {
					_Id = value;
					NotifyPropertyChanged();
				}
			}
		}
        protected string _Id;

		/// <summary>Does a deep copy of this instance of SignedInfoType to dest.</summary>
		/// <param name="dest">Destination</param>
		/// <param name="ctx">Mapping context</param>
		public SignedInfoType CopyTo(SignedInfoType dest, MappingContext ctx) {
		    // Id is copied first, then the child objects are deep-copied.
		    CopyToAtomic(dest);
			// ctx.GetInstance supplies the destination object for each source child. This lets the
			// mapping context reuse copies when one object is reached more than once.
			if(this.CanonicalizationMethod != null) dest.CanonicalizationMethod = this.CanonicalizationMethod.CopyTo(ctx.GetInstance<CanonicalizationMethod>(this.CanonicalizationMethod), ctx);
			else dest.CanonicalizationMethod = null;
			if(this.SignatureMethod != null) dest.SignatureMethod = this.SignatureMethod.CopyTo(ctx.GetInstance<SignatureMethod>(this.SignatureMethod), ctx);
			else dest.SignatureMethod = null;
			// The source's Reference list must be non-empty to be copied. Otherwise, if the
			// destination has a list, that list is cleared in place. The destination keeps its own
			// list instance and the handlers on it.
			if(this.Reference != null && this.Reference.Any()) dest.Reference = this.Reference.Select(o => o.CopyTo(ctx.GetInstance<Reference>(o), ctx)).ToBindingList();
			else if(dest.Reference != null) dest.Reference.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}

        /// <summary>Does a copy this instance of SignedInfoType to a new instance of SignedInfoType</summary>
		public object Clone() {
			// The defaults created by the constructor are overwritten or replaced by CopyTo.
			return this.CopyTo(new SignedInfoType(), new MappingContext());
		}

		/// <summary>Does a deep copy of this instance of SignedInfoType to dest (just the non-composite types - stuff are not included).</summary>
		/// <param name="dest">Destination</param>
		public SignedInfoType CopyToAtomic(SignedInfoType dest) {
			dest.Id = this.Id;
			return dest;
		}

        [System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:SignedInfoType:__Parent")]
		public object __Parent {
			get; set;
		}

		/// <summary>Returns a string that represents this instance.</summary>
		/// <returns>A string that represents this instance.</returns>
		public override string ToString() {
			// Parts that render as empty text are dropped, so no stray separators appear.
			// References are joined with ", " inside their part.
			return new string[] { this.CanonicalizationMethod + "", this.SignatureMethod + "", this.Reference == null ? "" : this.Reference.Select(o => o + "").Join(", ") }.Where(o => o != "").Join(", ");
		}

        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) { 
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            obvaRel.Xsd.Node node;
            // Returns the node already built for this object. An object reached twice maps to one
            // node, and a cycle does not recurse without end.
            if(ctx.TryGetNode(this, out node)) return node;
			if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "SignedInfoType" }; // eof if _n == null
			// Id is added only when set, with occurrence bounds 0 to 1 matching the optional
			// attribute.
			if(this.Id != null) _n.Add(new obvaRel.Xsd.Node() { Name = "Id", Label = "Id", Value = (this.Id) == null ? "" : (this.Id), ValueObj = (this.Id), MinOccurs = 0, MaxOccurs = 1});
			if(this.CanonicalizationMethod != null) _n.Add(this.CanonicalizationMethod.ToNode(new obvaRel.Xsd.Node() { Name = "CanonicalizationMethod", Label = "ds:CanonicalizationMethod", ValueObj = (this.CanonicalizationMethod), MinOccurs = 1, MaxOccurs = 1}, ctx));
			if(this.SignatureMethod != null) _n.Add(this.SignatureMethod.ToNode(new obvaRel.Xsd.Node() { Name = "SignatureMethod", Label = "ds:SignatureMethod", ValueObj = (this.SignatureMethod), MinOccurs = 1, MaxOccurs = 1}, ctx));
			if(this.Reference != null) {
			    int __lupus = 0;
				// Items that are not ITree are skipped. The index counts only the items actually
				// added, starting at 0.
				foreach(var __item in this.Reference.OfType<obvaRel.Xsd.ITree>()) {
					_n.Add(__item.ToNode(new obvaRel.Xsd.Node() { Name = "Reference", Label = "ds:Reference", ValueObj = (__item), Index = __lupus, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
					++__lupus;
				}
			}
			_n.ValueObj = this;
            // The node is registered with the context so later lookups for this object find it.
            return ctx.AddNode(this, _n);
		}
#pragma warning restore 1591
	}
}
