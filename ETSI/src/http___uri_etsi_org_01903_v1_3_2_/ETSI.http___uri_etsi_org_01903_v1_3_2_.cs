/*
 * Models two XAdES CRL reference types as mutable objects that read and write XML, validate
 * required children and build display trees. A CRLRefType holds a digest (DigestAlgAndValueType)
 * and an optional CRLIdentifierType; assigning either one makes the owner the child's __Parent and
 * raises change notification. Static Deserialize expects the reader on the element's start tag and
 * leaves it past the matching end. Serialize writes content only, while SerializeAsElement wraps
 * it in an element. Validate walks the children with growing paths, and ToNode maps each object
 * into a Node tree through an INodeMap, visiting each object once.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;

	/// <summary>
	/// Reference to one CRL: a required digest plus an optional identifier giving issuer, issue
	/// time, number and location.
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLRefType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public  class CRLRefType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		/// <summary>
		/// Runs InitDefaults, so a fresh object, including one built by Deserialize, starts with a
		/// non-null DigestAlgAndValue.
		/// </summary>
		public CRLRefType() {
			InitDefaults();
		}

		/// <summary>
		/// Passing false leaves DigestAlgAndValue null, so Validate will report it as Required
		/// until it is set.
		/// </summary>
		public CRLRefType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// Going through the property setter also makes this object the new digest's __Parent; the
		/// digest then gets its own defaults.
		/// </summary>
		public virtual void InitDefaults() {
			DigestAlgAndValue = new DigestAlgAndValueType();
			DigestAlgAndValue.InitDefaults();
		}
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// CallerMemberName fills in the calling property's name. A throwing handler is only
		/// traced, so NotifyListener below still runs and the setter still completes.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (this.PropertyChanged != null) {
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch(Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
	
		/// <summary>
		/// Writes only the child elements, in schema order, with no wrapper element; callers that
		/// need one use SerializeAsElement.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteSerializableElement(this.DigestAlgAndValue, "DigestAlgAndValue", "http://uri.etsi.org/01903/v1.3.2#");
			xw.WriteSerializableElement(this.CRLIdentifier, "CRLIdentifier", "http://uri.etsi.org/01903/v1.3.2#");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("CRLRefType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// On entry the reader must sit on this element's start tag; on return it is on the node
		/// after the end tag (or after the empty element).
		/// </summary>
		public static  CRLRefType Deserialize(XmlReaderEx xr) {
			CRLRefType o = new CRLRefType();
			if (!xr.IsEmptyElement) {
				// The start tag's depth marks where skipping ends: the matching end tag is the
				// first later node back at this depth.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child. Each child is checked once and in order, so elements
				// out of schema order are not read.
				xr.Read();

				// If this element is absent, the default digest from the constructor stays in
				// place rather than null.
				if (DigestAlgAndValueType.CanDeserialize(xr, "DigestAlgAndValue", "http://uri.etsi.org/01903/v1.3.2#")) {
					o.DigestAlgAndValue = DigestAlgAndValueType.Deserialize(xr);
				}
				
				if (CRLIdentifierType.CanDeserialize(xr, "CRLIdentifier", "http://uri.etsi.org/01903/v1.3.2#")) {
					o.CRLIdentifier = CRLIdentifierType.Deserialize(xr);
				}
				
				// Anything left unread, such as unknown or out-of-order elements, is skipped up to
				// this element's end tag, so the caller resumes at a sibling.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while (xr.Read() && xr.Depth != d){}
				}
			} else {
				xr.ObjectParsingStart(o);
			}

			// Steps past the end tag, or past the self-closing element in the empty case.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// True only when the reader is on a start tag with exactly this local name and namespace;
		/// the read helpers call it before consuming a child.
		/// </summary>
		public static  bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}


		/// <summary>
		/// When calledFromDerived is true the before/after context hooks are skipped, so a caller
		/// that has already run them does not trigger them twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDigestAlgAndValue(ctx, path);
			ValidateCRLIdentifier(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public  void ValidateDigestAlgAndValue(ValidationContext ctx, string path = null) {
			if (DigestAlgAndValue != null) {
				DigestAlgAndValue.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/01903/v1.3.2#}DigestAlgAndValue", false);

			} else {
				ctx.AddViolation(new SchemaViolation(path +  "/Q{http://uri.etsi.org/01903/v1.3.2#}DigestAlgAndValue", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 381 });

			}
		}

		public  void ValidateCRLIdentifier(ValidationContext ctx, string path = null) {
			// The identifier is optional, so a null value adds no violation.
			if (CRLIdentifier != null) {
				CRLIdentifier.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/01903/v1.3.2#}CRLIdentifier", false);

			}
		}

		protected DigestAlgAndValueType _DigestAlgAndValue;
		/// <summary>Cryptographic digest value of the DER encoded value of the ASN.1 CRLList
		/// container data structure.</summary>
		[Field(Label = "DigestAlgAndValue", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLRefType:DigestAlgAndValue", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public DigestAlgAndValueType DigestAlgAndValue {
			get {
				return _DigestAlgAndValue;
			}

			// Equal assignments are ignored, so no notification fires; a new non-null child is
			// linked back to this object through __Parent.
			set {
				if (value != _DigestAlgAndValue) {
					_DigestAlgAndValue = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		protected CRLIdentifierType _CRLIdentifier;
		/// <summary>Identifies the CRL by the issuer name, issue time and optionally the number.</summary>
		[Field(Label = "CRLIdentifier", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLRefType:CRLIdentifier", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public CRLIdentifierType CRLIdentifier {
			get {
				return _CRLIdentifier;
			}

			set {
				if (value != _CRLIdentifier) {
					_CRLIdentifier = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Holds the back-reference to the owner; the property setters of the owning object assign
		/// it, and nothing here checks it.
		/// </summary>
		object _Parent;
		/// <summary>Specifies the parent object of this object. Property valie is set automatically by parent objects.</summary>
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLRefType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public  object __Parent {
			get {
				return _Parent;
			}

			set {
				_Parent = value;
			}
		}

		/// <summary>
		/// Null children become "" and are filtered out, so with only the digest set the result is
		/// just the digest's text, with no stray comma.
		/// </summary>
		public override string ToString() {
			string[] ss = new string[] {
				this.DigestAlgAndValue + "", 
				this.CRLIdentifier + ""};
			return LinqUtil.Join(ss.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// When ctx is null a fresh context is made, so each top-level call starts with an empty
		/// object-to-node map.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "CRLRefType" };
			Node typeNode;
			// An object already mapped in this context is not walked again; its earlier node is
			// passed to AddChildrenFromTypeNode, which also ends cycles.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// Registers the node before visiting children, so a child that reaches this object
			// again hits the branch above.
			ctx.AddNode(this, _n);
			// MinOccurs and MaxOccurs follow the schema: 1..1 for the required digest, 0..1 for
			// the optional identifier below.
			if (this.DigestAlgAndValue != null) _n.Add(this.DigestAlgAndValue.ToNode(new Node() { Name = "DigestAlgAndValue", Label = "DigestAlgAndValue", ValueObj = this.DigestAlgAndValue, MinOccurs = 1, MaxOccurs = 1}, ctx));

			if (this.CRLIdentifier != null) _n.Add(this.CRLIdentifier.ToNode(new Node() { Name = "CRLIdentifier", Label = "CRLIdentifier", ValueObj = this.CRLIdentifier, MinOccurs = 0, MaxOccurs = 1}, ctx));

			_n.ValueObj = this;
			return _n;
		}

	}

	/// <summary>
	/// Names one CRL by issuer and issue time, with an optional CRL number and an optional URI
	/// attribute.
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLIdentifierType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public  class CRLIdentifierType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		public CRLIdentifierType() {
			InitDefaults();
		}

		public CRLIdentifierType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// IssueTime is a non-nullable DateTime, so it is given the current local time; if a parsed
		/// document has no IssueTime element, that value remains.
		/// </summary>
		public virtual void InitDefaults() {
			IssueTime = DateTime.Now;
		}
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (this.PropertyChanged != null) {
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch(Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
	
		/// <summary>
		/// The URI attribute is written first because an XmlWriter accepts attributes only before
		/// any child content of the open element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(URI, "URI", "");
			xw.WriteElement(Issuer, "Issuer", "http://uri.etsi.org/01903/v1.3.2#");
			// XmlConvert.ToString turns the DateTime into xs:dateTime text.
			xw.WriteElement(XmlConvert.ToString(IssueTime), "IssueTime", "http://uri.etsi.org/01903/v1.3.2#");
			xw.WriteElement(Number == null ? null : XmlConvertAtomic.ToString(Number), "Number", "http://uri.etsi.org/01903/v1.3.2#");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("CRLIdentifierType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads the optional URI attribute, then returns to the element so that IsEmptyElement and
		/// Depth refer to the element itself.
		/// </summary>
		public static  CRLIdentifierType Deserialize(XmlReaderEx xr) {
			CRLIdentifierType o = new CRLIdentifierType();
			if (xr.MoveToAttribute("URI", "")) xr.Try(() => 	o.URI = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 391);

			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// ReadElementContentAsString consumes the whole child and moves the reader on,
				// which leaves it ready for the next IsElement check.
				if (xr.IsElement("Issuer", "http://uri.etsi.org/01903/v1.3.2#")) 
					if (!xr.SkipNill()) xr.Try(() => 	o.Issuer = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 387);
				
				// The text is parsed by TypeParser.ParseDateTime and the Number text by
				// ParseBigInteger. Each read runs inside xr.Try, which also gets the schema
				// location.
				if (xr.IsElement("IssueTime", "http://uri.etsi.org/01903/v1.3.2#")) 
					if (!xr.SkipNill()) xr.Try(() => 	o.IssueTime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 388);
				
				if (xr.IsElement("Number", "http://uri.etsi.org/01903/v1.3.2#")) 
					if (!xr.SkipNill()) xr.Try(() => 	o.Number = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 389);
				
				if (xr.NodeType != XmlNodeType.EndElement) {
					while (xr.Read() && xr.Depth != d){}
				}
			} else {
				xr.ObjectParsingStart(o);
			}

			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static  bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}


		/// <summary>
		/// Runs the field checks in a fixed order. Only the Issuer check can add a violation.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateIssuer(ctx, path);
			ValidateIssueTime(ctx, path);
			ValidateNumber(ctx, path);
			ValidateURI(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null Issuer is reported as Required at path plus "/Q{ns}Issuer".
		/// </summary>
		public  void ValidateIssuer(ValidationContext ctx, string path = null) {
			if (Issuer != null) {
			} else {
				ctx.AddViolation(new SchemaViolation(path +  "/Q{http://uri.etsi.org/01903/v1.3.2#}Issuer", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 387 });

			}
		}

		public  void ValidateIssueTime(ValidationContext ctx, string path = null) {
		}

		public  void ValidateNumber(ValidationContext ctx, string path = null) {
			if (Number != null) {
			}
		}

		public  void ValidateURI(ValidationContext ctx, string path = null) {
			if (URI != null) {
			}
		}

		protected string _Issuer;
		/// <summary>Issuer of the CRL.</summary>
		[Field(Label = "Issuer", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLIdentifierType:Issuer", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string Issuer {
			get {
				return _Issuer;
			}

			set {
				if (value != _Issuer) {
					_Issuer = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// A value type: it can never be null and always appears in ToNode.
		/// </summary>
		protected DateTime _IssueTime;
		/// <summary>Issue time of the CRL.</summary>
		[Field(Label = "IssueTime", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLIdentifierType:IssueTime", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public DateTime IssueTime {
			get {
				return _IssueTime;
			}

			set {
				if (value != _IssueTime) {
					_IssueTime = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Nullable, so "no CRL number" can be told apart from zero; != on this type compares both
		/// presence and value.
		/// </summary>
		protected BigInteger? _Number;
		/// <summary>Identifier of the CRL as stored in the CRL itself (if any).</summary>
		[Field(Label = "Number", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLIdentifierType:Number", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public BigInteger? Number {
			get {
				return _Number;
			}

			set {
				if (value != _Number) {
					_Number = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _URI;
		/// <summary>Uniform Resource Identifier of the CRL.</summary>
		[Field(Label = "URI", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLIdentifierType:URI", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string URI {
			get {
				return _URI;
			}

			set {
				if (value != _URI) {
					_URI = value;
					NotifyPropertyChanged();
				}
			}
		}

		object _Parent;
		/// <summary>Specifies the parent object of this object. Property valie is set automatically by parent objects.</summary>
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CRLIdentifierType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public  object __Parent {
			get {
				return _Parent;
			}

			set {
				_Parent = value;
			}
		}

		/// <summary>
		/// IssueTime always yields text, so the result is never empty; with only Issuer "CN=A" set
		/// it reads "CN=A, " followed by the time.
		/// </summary>
		public override string ToString() {
			string[] ss = new string[] {
				this.Issuer ?? "", 
				this.IssueTime + "", 
				this.Number + "", 
				this.URI ?? ""};
			return LinqUtil.Join(ss.Where(o => o != ""), ", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "CRLIdentifierType" };
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Only URI and Number are left out when null; Issuer is always added, with "" as Value
			// when null, and IssueTime is always added too.
			if (this.URI != null) _n.Add(new Node() { Name = "URI", Label = "URI", Value = this.URI ?? "", ValueObj = this.URI, MinOccurs = 0, MaxOccurs = 1});

			_n.Add(new Node() { Name = "Issuer", Label = "Issuer", Value = this.Issuer ?? "", ValueObj = this.Issuer, MinOccurs = 1, MaxOccurs = 1});

			_n.Add(new Node() { Name = "IssueTime", Label = "IssueTime", Value = this.IssueTime + "", ValueObj = this.IssueTime, MinOccurs = 1, MaxOccurs = 1});

			if (this.Number != null) _n.Add(new Node() { Name = "Number", Label = "Number", Value = this.Number + "", ValueObj = this.Number, MinOccurs = 0, MaxOccurs = 1});

			_n.ValueObj = this;
			return _n;
		}

	}

}
