/*
 * Holds one signature validation policy entry of the 19102 validation report and moves it between
 * XML, a validation context and a display tree. Deserialize reads the child elements in the same
 * fixed order that Serialize writes them, each at most once. The setters of the two complex
 * children point their __Parent back at this object. Validate walks the children under a path
 * built from Q{namespace}name steps, and ToNode builds a Node tree through a shared INodeMap so an
 * object reached twice is expanded only once. Each effective property change raises
 * PropertyChanged and then NotifyListener.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Xml.Serialization;
	
	[Field(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationPolicyType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class SignatureValidationPolicyType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		#region Construction
		/// <summary>
		/// Unlike the bool overload, this one always fills SignaturePolicyIdentifier with a
		/// default-initialized instance, so the required child is not null right after
		/// construction; Deserialize uses this constructor, so that default instance stays when the
		/// element is missing from the input.
		/// </summary>
		public SignatureValidationPolicyType() {
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves every member null, which ValidateSignaturePolicyIdentifier then
		/// reports as a Required violation.
		/// </summary>
		public SignatureValidationPolicyType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Assigning through the property, not the field, also sets the new child's __Parent to
		/// this.
		/// </summary>
		public virtual void InitDefaults() {
			SignaturePolicyIdentifier = new ETSI.http___uri_etsi_org_01903_v1_3_2_.SignaturePolicyIdentifierType();
			SignaturePolicyIdentifier.InitDefaults();
		}
		#endregion
		#region Inpc
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A handler that throws is caught and traced, so the exception never reaches the setter
		/// and NotifyListener below still runs.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(System.Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion Inpc
		#region Serialization
		/// <summary>
		/// Writes only the child elements, with no wrapper, in the order Deserialize expects them;
		/// the enclosing element comes from the caller, as SerializeAsElement shows.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteSerializableElement(xw, SignaturePolicyIdentifier, "SignaturePolicyIdentifier", "http://uri.etsi.org/19102/v1.4.1#");
			XmlUtil.WriteElement(xw, PolicyName, "PolicyName", "http://uri.etsi.org/19102/v1.4.1#");
			XmlUtil.WriteElement(xw, FormalPolicyURI, "FormalPolicyURI", "http://uri.etsi.org/19102/v1.4.1#");
			XmlUtil.WriteElement(xw, ReadablePolicyURI, "ReadablePolicyURI", "http://uri.etsi.org/19102/v1.4.1#");
			XmlUtil.WriteSerializableElement(xw, FormalPolicyObject, "FormalPolicyObject", "http://uri.etsi.org/19102/v1.4.1#");
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("SignatureValidationPolicyType", "http://uri.etsi.org/19102/v1.4.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this type's start element and leaves it on the node after its end
		/// element; each optional child is tested once, in schema order, against the current node,
		/// so a child that appears out of order is not read but consumed by the skip loop.
		/// </summary>
		public static SignatureValidationPolicyType Deserialize(XmlReaderEx xr) {
			SignatureValidationPolicyType self = new SignatureValidationPolicyType();
			if (!xr.IsEmptyElement) {
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(self);
				xr.Read();
				// Reading past the start tag lands on the first child; the child Deserialize and
				// ReadElementContentAsString each advance past what they consume, so the next test
				// sees the following sibling.
				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.SignaturePolicyIdentifierType.CanDeserialize(xr, @"SignaturePolicyIdentifier", "http://uri.etsi.org/19102/v1.4.1#"))
					self.SignaturePolicyIdentifier = ETSI.http___uri_etsi_org_01903_v1_3_2_.SignaturePolicyIdentifierType.Deserialize(xr);
				// Elements for which SkipNill returns true are not read, and their property keeps
				// its current value.
				if (xr.IsElement(@"PolicyName", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
					xr.Try(() => self.PolicyName = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 94);
				if (xr.IsElement(@"FormalPolicyURI", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
					xr.Try(() => self.FormalPolicyURI = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 95);
				if (xr.IsElement(@"ReadablePolicyURI", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
					xr.Try(() => self.ReadablePolicyURI = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 96);
				if (VOReferenceType.CanDeserialize(xr, @"FormalPolicyObject", "http://uri.etsi.org/19102/v1.4.1#"))
					self.FormalPolicyObject = VOReferenceType.Deserialize(xr);
				// Anything left, such as unknown or misordered children, is read past until the
				// depth returns to this element's own, which lands on its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth!=outerDepth){}
				}
			} else
				xr.ObjectParsingStart(self);
			// Steps off the end tag, or off the empty element, so the caller's next check sees the
			// following sibling.
			xr.Read();
			xr.ObjectParsingEnd(self);
			return self;
		}
		/// <summary>
		/// Pure lookahead that consumes nothing: true only for an element node whose local name and
		/// namespace both match exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}
		#endregion Serialization
		#region Validation
		/// <summary>
		/// With calledFromDerived true, the OnBeforeValidate and ctx.Validate bracketing is left to
		/// the derived caller, so it runs once per object; index is not used here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSignaturePolicyIdentifier(ctx, path);
			ValidatePolicyName(ctx, path);
			ValidateFormalPolicyURI(ctx, path);
			ValidateReadablePolicyURI(ctx, path);
			ValidateFormalPolicyObject(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// The child path gains one Q{namespace}name step, with a slash only when path is non-null:
		/// null gives "Q{...}SignaturePolicyIdentifier", while "a" gives
		/// "a/Q{...}SignaturePolicyIdentifier".
		/// </summary>
		public void ValidateSignaturePolicyIdentifier(ValidationContext ctx, string path = null) {
			if (SignaturePolicyIdentifier!=null) {
				SignaturePolicyIdentifier.Validate(ctx, (path==null ? "" : path+"/")+"Q{http://uri.etsi.org/19102/v1.4.1#}SignaturePolicyIdentifier", false, false, 0);
			} else
				ctx.AddViolation(new SchemaViolation(path+"/Q{http://uri.etsi.org/19102/v1.4.1#}SignaturePolicyIdentifier", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 93 } );
		}
		/// <summary>
		/// The three string members carry no checks here, so any value, including null, passes.
		/// </summary>
		public void ValidatePolicyName(ValidationContext ctx, string path = null) {
		}
		public void ValidateFormalPolicyURI(ValidationContext ctx, string path = null) {
		}
		public void ValidateReadablePolicyURI(ValidationContext ctx, string path = null) {
		}
		/// <summary>
		/// FormalPolicyObject is optional, so null adds no violation, unlike
		/// SignaturePolicyIdentifier.
		/// </summary>
		public void ValidateFormalPolicyObject(ValidationContext ctx, string path = null) {
			if (FormalPolicyObject!=null) {
				FormalPolicyObject.Validate(ctx, (path==null ? "" : path+"/")+"Q{http://uri.etsi.org/19102/v1.4.1#}FormalPolicyObject", false, false, 0);
			}
		}
		#endregion Validation
		#region Fields
		/// <summary>
		/// Writing these fields directly bypasses the setters, so no change notification is raised
		/// and no __Parent is set.
		/// </summary>
		protected ETSI.http___uri_etsi_org_01903_v1_3_2_.SignaturePolicyIdentifierType _SignaturePolicyIdentifier;
		protected string _PolicyName;
		protected string _FormalPolicyURI;
		protected string _ReadablePolicyURI;
		protected VOReferenceType _FormalPolicyObject;
		#endregion Fields
		#region Properties
		[Field(Label="SignaturePolicyIdentifier", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationPolicyType:SignaturePolicyIdentifier", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public ETSI.http___uri_etsi_org_01903_v1_3_2_.SignaturePolicyIdentifierType SignaturePolicyIdentifier {
			get {
				return _SignaturePolicyIdentifier;
			}
			// Reference comparison: assigning the same instance raises nothing, and a non-null new
			// child gets this as its __Parent before listeners are told.
			set {  
				if (value != _SignaturePolicyIdentifier) {
					_SignaturePolicyIdentifier = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("SignaturePolicyIdentifier");
				}
			}
		}
		[Field(Label="PolicyName", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationPolicyType:PolicyName", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string PolicyName {
			get {
				return _PolicyName;
			}
			// String != compares contents, so assigning an equal string raises no notification.
			set {  
				if (value != _PolicyName) {
					_PolicyName = value;
					NotifyPropertyChanged("PolicyName");
				}
			}
		}
		[Field(Label="FormalPolicyURI", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationPolicyType:FormalPolicyURI", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string FormalPolicyURI {
			get {
				return _FormalPolicyURI;
			}
			set {  
				if (value != _FormalPolicyURI) {
					_FormalPolicyURI = value;
					NotifyPropertyChanged("FormalPolicyURI");
				}
			}
		}
		[Field(Label="ReadablePolicyURI", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationPolicyType:ReadablePolicyURI", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string ReadablePolicyURI {
			get {
				return _ReadablePolicyURI;
			}
			set {  
				if (value != _ReadablePolicyURI) {
					_ReadablePolicyURI = value;
					NotifyPropertyChanged("ReadablePolicyURI");
				}
			}
		}
		[Field(Label="FormalPolicyObject", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationPolicyType:FormalPolicyObject", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public VOReferenceType FormalPolicyObject {
			get {
				return _FormalPolicyObject;
			}
			set {  
				if (value != _FormalPolicyObject) {
					_FormalPolicyObject = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("FormalPolicyObject");
				}
			}
		}
		/// <summary>
		/// Back-reference set by the owner's setter; excluded from XmlSerializer and database
		/// mapping, and not written by Serialize.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationPolicyType:__Parent")]
		public object __Parent {
			get;
			set;
		}
			#endregion Properties
		#region Overrides
		/// <summary>
		/// Joins the non-empty parts with ", "; e.g. with both complex children null, PolicyName
		/// "A" and ReadablePolicyURI "B", the result is "A, B".
		/// </summary>
		public override string ToString() {
			var values = new string[] {
				""+SignaturePolicyIdentifier,
				PolicyName ?? "",
				FormalPolicyURI ?? "",
				ReadablePolicyURI ?? "",
				""+FormalPolicyObject,
			};
			return LinqUtil.Join(values.Where(o=>o!=""), ", ");
		}
		#endregion Overrides
		#region ITree
		/// <summary>
		/// Registers this object in ctx before visiting children, so a cycle or shared reference
		/// back to it finds the existing node and copies its children instead of recursing again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx==null)
				ctx = new MappingContextBase();
			if (_n==null)
				_n = new Node { Name="SignatureValidationPolicyType" };
			Node prev;
			if (ctx.TryGetNode(this, out prev)) {
				_n.AddChildrenFromTypeNode(prev);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Null members get no child node; MinOccurs and MaxOccurs carry the schema
			// cardinality, 1..1 for the required identifier and 0..1 for the rest.
			if (SignaturePolicyIdentifier != null)
				_n.Add(SignaturePolicyIdentifier.ToNode(new Node {
					Name = "SignaturePolicyIdentifier",
					Label = "SignaturePolicyIdentifier",
					ValueObj = SignaturePolicyIdentifier,
					MinOccurs = 1,
					MaxOccurs = 1,
				}, ctx));
			if (PolicyName != null)
				_n.Add(new Node {
					Name = "PolicyName",
					Label = "PolicyName",
					Value = ""+(PolicyName ?? ""),
					ValueObj = PolicyName,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
			if (FormalPolicyURI != null)
				_n.Add(new Node {
					Name = "FormalPolicyURI",
					Label = "FormalPolicyURI",
					Value = ""+(FormalPolicyURI ?? ""),
					ValueObj = FormalPolicyURI,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
			if (ReadablePolicyURI != null)
				_n.Add(new Node {
					Name = "ReadablePolicyURI",
					Label = "ReadablePolicyURI",
					Value = ""+(ReadablePolicyURI ?? ""),
					ValueObj = ReadablePolicyURI,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
			if (FormalPolicyObject != null)
				_n.Add(FormalPolicyObject.ToNode(new Node {
					Name = "FormalPolicyObject",
					Label = "FormalPolicyObject",
					ValueObj = FormalPolicyObject,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
			_n.ValueObj = this;
			return _n;
		}
		#endregion ITree
	}
}
