/*
 * Holds the signed signature properties of a XAdES v1.3.2 signature: an optional Id attribute, an
 * optional signing time and four optional child objects. Serialize writes them in a fixed order,
 * and the static Deserialize reads them back from an XmlReaderEx in that same order; the stream,
 * string and file overloads wrap it and gather any parsing errors before throwing. Property
 * setters raise change notifications only on a real change, and each child object set here has its
 * __Parent pointed back at this object. Validate and ToNode walk the same members, building a
 * Q{namespace}name path or a Node tree, and delegate to each child that is set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using xmldsig = XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
[Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
public partial class SignedSignaturePropertiesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
{
	/// <summary>
	/// Deserialize builds its result through this constructor, so InitDefaults runs on every parsed
	/// object.
	/// </summary>
	public SignedSignaturePropertiesType () {
		InitDefaults();
	}
	/// <summary>
	/// Passing false skips InitDefaults entirely.
	/// </summary>
	public SignedSignaturePropertiesType (bool initDefaults) {
		if (initDefaults) InitDefaults();
	}

	/// <summary>
	/// Empty here; because constructors call this virtual method, an override in a derived type
	/// runs before that type's own constructor body.
	/// </summary>
	public virtual void InitDefaults() {
	}
	#region INotifyPropertyChanged
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// A throwing handler is caught and traced so the setter still completes, and NotifyListener is
	/// reached whether or not a handler threw.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try {
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}	
	#endregion

	// Method for serialization of object
	public virtual void Serialize(XmlWriter xw) {
		// The attribute has to be written before any child element, because XmlWriter refuses
		// attributes once element content has started.
		xw.WriteAttribute(this.Id, "Id");
		// An unset SigningTime is passed on as null rather than as a formatted date.
		xw.WriteElement(SigningTime == null ? null : XmlConvert.ToString((DateTime)SigningTime), "SigningTime", @"http://uri.etsi.org/01903/v1.3.2#");
		// This element order must match the order of the checks in Deserialize; an element written
		// out of that order would be skipped on reading.
		xw.WriteSerializableElement(this.SigningCertificate, "SigningCertificate", @"http://uri.etsi.org/01903/v1.3.2#");
		xw.WriteSerializableElement(this.SignaturePolicyIdentifier, "SignaturePolicyIdentifier", @"http://uri.etsi.org/01903/v1.3.2#");
		xw.WriteSerializableElement(this.SignatureProductionPlace, "SignatureProductionPlace", @"http://uri.etsi.org/01903/v1.3.2#");
		xw.WriteSerializableElement(this.SignerRole, "SignerRole", @"http://uri.etsi.org/01903/v1.3.2#");
	}

	public virtual void SerializeAsElement(XmlWriter xw) {
		// The wrapper element takes the type name, not the name of a property that holds this
		// object.
		xw.WriteStartElement("SignedSignaturePropertiesType", @"http://uri.etsi.org/01903/v1.3.2#");
		Serialize(xw);
		xw.WriteEndElement();
	}

	// Pomocná metoda pro deserializaci objektu
	public static SignedSignaturePropertiesType Deserialize(XmlReaderEx xr) {
		// The reader is expected to be on this object's start tag when the method is called.
		var o = new SignedSignaturePropertiesType();

		if (xr.MoveToAttribute("Id", "")) // atribut v namespace ""
			xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 165);

		// Moves back from the attribute to the element itself, so that IsEmptyElement and Depth
		// below describe the element.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// The start tag's depth is remembered so that leftover content can be skipped until
			// the reader returns to that depth at the matching end tag.
			int tmp_xr_depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// Each optional child is tried once, in schema order. For the input SignerRole then
			// SigningTime, the first four checks fail, SignerRole is read at the last check, and
			// SigningTime is then swallowed by the skip loop.
			if (xr.IsElement("SigningTime", @"http://uri.etsi.org/01903/v1.3.2#")) {
				// When SkipNill returns true, SigningTime stays null.
				if (!xr.SkipNill()) {
					// ReadElementContentAsString moves past the element, so the next check sees
					// the following sibling.
					xr.Try(() => o.SigningTime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 159);
				}
			}
			if (CertIDListType.CanDeserialize(xr, "SigningCertificate", @"http://uri.etsi.org/01903/v1.3.2#"))
				o.SigningCertificate = CertIDListType.Deserialize(xr);
			if (SignaturePolicyIdentifierType.CanDeserialize(xr, "SignaturePolicyIdentifier", @"http://uri.etsi.org/01903/v1.3.2#"))
				o.SignaturePolicyIdentifier = SignaturePolicyIdentifierType.Deserialize(xr);
			if (SignatureProductionPlaceType.CanDeserialize(xr, "SignatureProductionPlace", @"http://uri.etsi.org/01903/v1.3.2#"))
				o.SignatureProductionPlace = SignatureProductionPlaceType.Deserialize(xr);
			if (SignerRoleType.CanDeserialize(xr, "SignerRole", @"http://uri.etsi.org/01903/v1.3.2#"))
				o.SignerRole = SignerRoleType.Deserialize(xr);
			// Any unmatched or unexpected content is read past until the reader is back at the
			// start tag's depth.
			if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && (xr.Depth != tmp_xr_depth)) { ; }
		} else
			xr.ObjectParsingStart(o);

		// This steps past the end tag, or past the empty element, so the caller's reader stands
		// after this object before ObjectParsingEnd is called.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	// Deserializace ze streamu - pouze deserializace objektu ze streamu
	public static SignedSignaturePropertiesType Deserialize(Stream sr, string path = null /* Addin meta-data only - path for source XML-file */) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			SignedSignaturePropertiesType retval = null;
			try {
				retval = SignedSignaturePropertiesType.Deserialize(xr);
				// Content left after the root element is recorded as a NotFullyParsedException and
				// does not stop parsing.
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex) {
				// Errors are collected rather than thrown here, so ThrowExceptionsIfAny reports
				// them together with any recorded through Try.
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return retval;
		}
	}

	public static SignedSignaturePropertiesType Deserialize(string s) {
		// The string is encoded as UTF-8 bytes before the reader decodes it.
		return Deserialize(new MemoryStream
								(Encoding.UTF8.GetBytes(s)));
	}

	public static SignedSignaturePropertiesType DeserializeFromFile(string path) {
		using (var fs = File.OpenRead(path))
	 		return Deserialize(fs);
	}
	
	/// <summary>
	/// Only the file copy is asynchronous; parsing the buffered copy runs synchronously.
	/// </summary>
	public static async Task<SignedSignaturePropertiesType> DeserializeFromFileAsync(string path) {
		using (MemoryStream ms = new MemoryStream())
		using (FileStream fs = File.OpenRead(path)) {
			await fs.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}
	
	/// <summary>
	/// The namespace URI is matched exactly and the prefix is ignored; the node must also be an
	/// element, not an end tag.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// datový člen SignedSignaturePropertiesType
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SignedSignatureProperties");
			path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignedSignatureProperties" + (index != null ? "[" + (index + 1)  + "]" : "");
		}
		ValidateSigningTime(ctx, path);
		ValidateSigningCertificate(ctx, path);
		ValidateSignaturePolicyIdentifier(ctx, path);
		ValidateSignatureProductionPlace(ctx, path);
		ValidateSignerRole(ctx, path);
		ValidateId(ctx, path);

		// A derived type passes calledFromDerived as true so that the before and after hooks run
		// only once for the whole object.
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	public void ValidateSigningTime(ValidationContext ctx, string path = null) {
		var tmp = SigningTime;
		if (tmp != null) {
		}
	}
	public void ValidateSigningCertificate(ValidationContext ctx, string path = null) {
		var tmp = this.SigningCertificate;
		if (tmp != null) {
			// Children are validated with anonymous false, so their paths come from the fixed
			// element name with no counter or position.
			tmp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SigningCertificate", false, false, 0);
		}
	}
	public void ValidateSignaturePolicyIdentifier(ValidationContext ctx, string path = null) {
		var tmp = this.SignaturePolicyIdentifier;
		if (tmp != null) {
			tmp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignaturePolicyIdentifier", false, false, 0);
		}
	}
	public void ValidateSignatureProductionPlace(ValidationContext ctx, string path = null) {
		var tmp = this.SignatureProductionPlace;
		if (tmp != null) {
			tmp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignatureProductionPlace", false, false, 0);
		}
	}
	public void ValidateSignerRole(ValidationContext ctx, string path = null) {
		var tmp = this.SignerRole;
		if (tmp != null) {
			tmp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignerRole", false, false, 0);
		}
	}
	public void ValidateId(ValidationContext ctx, string path = null) {
		var tmp = Id;
		if (tmp != null) {
		}
	}
	protected DateTime? _SigningTime;
	[Field(Label = "SigningTime", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType:SigningTime", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public DateTime? SigningTime {
		get { return  _SigningTime; }
		set {
			// Nullable.Equals compares the values, so assigning an equal time, or null to null,
			// raises no notification.
			if (!Nullable.Equals(value, _SigningTime)) {
				_SigningTime = value;
				// onPropertyChanged
				NotifyPropertyChanged("SigningTime");
			}
		}
	}
	protected CertIDListType _SigningCertificate;
	[Field(Label = "SigningCertificate", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType:SigningCertificate", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public CertIDListType SigningCertificate {
		get { return  _SigningCertificate; }
		set {
			// Setting the same instance again does nothing, so neither __Parent nor the
			// notification is touched.
			if (value != _SigningCertificate) {
				_SigningCertificate = value;
				// onPropertyChanged
				if (value != null) value.__Parent = this;

				// The notification comes after __Parent is set, so handlers see the new child
				// already linked.
				NotifyPropertyChanged("SigningCertificate");
			}
		}
	}
	protected SignaturePolicyIdentifierType _SignaturePolicyIdentifier;
	[Field(Label = "SignaturePolicyIdentifier", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType:SignaturePolicyIdentifier", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public SignaturePolicyIdentifierType SignaturePolicyIdentifier {
		get { return  _SignaturePolicyIdentifier; }
		set {
			if (value != _SignaturePolicyIdentifier) {
				_SignaturePolicyIdentifier = value;
				// onPropertyChanged
				if (value != null) value.__Parent = this;

				NotifyPropertyChanged("SignaturePolicyIdentifier");
			}
		}
	}
	protected SignatureProductionPlaceType _SignatureProductionPlace;
	[Field(Label = "SignatureProductionPlace", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType:SignatureProductionPlace", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public SignatureProductionPlaceType SignatureProductionPlace {
		get { return  _SignatureProductionPlace; }
		set {
			if (value != _SignatureProductionPlace) {
				_SignatureProductionPlace = value;
				// onPropertyChanged
				if (value != null) value.__Parent = this;

				NotifyPropertyChanged("SignatureProductionPlace");
			}
		}
	}
	protected SignerRoleType _SignerRole;
	[Field(Label = "SignerRole", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType:SignerRole", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public SignerRoleType SignerRole {
		get { return  _SignerRole; }
		set {
			if (value != _SignerRole) {
				_SignerRole = value;
				// onPropertyChanged
				if (value != null) value.__Parent = this;

				NotifyPropertyChanged("SignerRole");
			}
		}
	}
	// Kanonické jméno pro atribut: Id
	// Typ atributu je string
	protected string _Id;
	[Field(Label = "Id", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType:Id", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public string Id {
		get { return  _Id; }
		set {
			// String != compares content, so an equal string raises no notification.
			if (value != _Id) {
				_Id = value;
				NotifyPropertyChanged("Id");
			}
		}
	}
	/// <summary>
	/// Reference na Parent uzel v aplikační struktuře
	/// </summary>
	[System.Xml.Serialization.XmlIgnore] [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignaturePropertiesType:__Parent")]
	[NotMapped]
	public object __Parent { get; set;}

    /// <summary>
    /// Concatenating with "" turns null members into empty strings, which are then filtered out, so
    /// only the members that are set appear, joined by commas; Id is never included.
    /// </summary>
    public override string ToString() {
		// Null values are replaced by Empty strings
		string[] pItems = new string[] {
			""+SigningTime,
			""+this.SigningCertificate,
			""+this.SignaturePolicyIdentifier,
			""+this.SignatureProductionPlace,
			""+this.SignerRole,
		};
		return pItems.Where(o => o != "").Join(", ");
    }

    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
	    // Without a caller context, a fresh MappingContextBase is used, so shared objects are
	    // recognised only within this one call.
	    if (ctx == null)
			ctx = new MappingContextBase();

        if (_n == null) _n = new Node() {
            Name = "SignedSignaturePropertiesType",
        };
		
		Node _typeNode;
		// An object already seen gets the children of its first node copied in, which stops repeat
		// expansion and infinite recursion on cycles.
		if (ctx.TryGetNode(this, out _typeNode)) { // Pokud jsme na tento objekt již narazili, pak obsahuje childs a vrátím pouze referenci se jménem
			_n.AddChildrenFromTypeNode(_typeNode);
			return _n;
		}

		// The node is registered before any children are built, so a cycle that leads back here
		// ends at the TryGetNode check above.
		ctx.AddNode(this, _n);

		// The Id attribute node comes first, ahead of the element nodes, and each member is added
		// only when set, which matches MinOccurs 0.
		if (Id != null)
			_n.Add(new Node() {
					Name = "Id",
					Label = "Id",
					Value = Id ?? "",
					ValueObj = Id,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
		if (SigningTime != null)
			_n.Add(new Node() {
					Name = "SigningTime",
					Label = "SigningTime",
					Value = ""+SigningTime,
					ValueObj = SigningTime,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
		if (this.SigningCertificate != null)
			_n.Add(((ITree)SigningCertificate).ToNode(new Node() {
					Name = "SigningCertificate",
					Label = "SigningCertificate",
					ValueObj = SigningCertificate,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
		if (this.SignaturePolicyIdentifier != null)
			_n.Add(((ITree)SignaturePolicyIdentifier).ToNode(new Node() {
					Name = "SignaturePolicyIdentifier",
					Label = "SignaturePolicyIdentifier",
					ValueObj = SignaturePolicyIdentifier,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
		if (this.SignatureProductionPlace != null)
			_n.Add(((ITree)SignatureProductionPlace).ToNode(new Node() {
					Name = "SignatureProductionPlace",
					Label = "SignatureProductionPlace",
					ValueObj = SignatureProductionPlace,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
		if (this.SignerRole != null)
			_n.Add(((ITree)SignerRole).ToNode(new Node() {
					Name = "SignerRole",
					Label = "SignerRole",
					ValueObj = SignerRole,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
		// ValueObj is set last, so the returned node always points back to this object.
		_n.ValueObj = this;
		return _n;
	}
}
}
