/*
 * Models a signer's-document entry of an XML validation report as an object tree. The tree can be
 * read from XML, written back, checked against schema rules and turned into a Node tree. The outer
 * type holds an optional choice and an optional SignersDocumentRef. The choice holds either a
 * sequence or a lone SignersDocumentRepresentation; the sequence is a required DigestAlgAndValue
 * followed by an optional SignersDocumentRepresentation. Deserialize reads forward through these
 * nested types in schema order, and each property setter links the child back through __Parent and
 * raises change notifications. Validate and ToNode recurse through the same tree, passing down one
 * ValidationContext or INodeMap.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;

using obvaRel;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
	/// <summary>
	/// Both members are optional, so an instance with neither set raises no violation at this
	/// level. The default constructor leaves both null because InitDefaults does nothing here.
	/// </summary>
	[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType")]
	public class SignersDocumentType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged {
		
		/// <summary>
		/// Backing field for _choice_0; assign through the property so __Parent and change
		/// notifications stay in step.
		/// </summary>
		protected SignersDocumentType.__choiceType_0 __choice_0;
		protected VOReferenceType _SignersDocumentRef;
		/// <summary>
		/// Holds the owning object; it is set by the parent's property setter, not by this class.
		/// </summary>
		private object _parent;
		
		public SignersDocumentType() { InitDefaults(); }
		public SignersDocumentType(bool initDefaults) { if(initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Handler exceptions are caught and sent to Trace, so one failing subscriber cannot stop
		/// NotifyListener from running afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try { var ev = PropertyChanged; if(ev != null) ev(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		
		/// <summary>
		/// Writes only the content, with no wrapper element. The choice is written opaquely, so its
		/// inner elements appear directly here, followed by SignersDocumentRef, in the order
		/// Deserialize reads them.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			xw.WriteOpaqueSerializableElement(this._choice_0);
			xw.WriteSerializableElement(this.SignersDocumentRef, "SignersDocumentRef", "http://uri.etsi.org/19102/v1.4.1#");
		}
		
		/// <summary>
		/// Wraps the content in an element named after the type, in the report namespace.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("SignersDocumentType", "http://uri.etsi.org/19102/v1.4.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this type's start element. It returns with the reader past the
		/// matching end tag, or past the element itself when it is empty.
		/// </summary>
		public static SignersDocumentType Deserialize(XmlReaderEx xr) {
			SignersDocumentType obj = new SignersDocumentType();
			
			if(!xr.IsEmptyElement) {
				// Depth of the start tag, used below to skip any content left unconsumed.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(obj);
				// Moves onto the first child so the CanDeserialize checks see it.
				xr.Read();
				// The choice's CanDeserialize ignores the null name and namespace and looks for
				// DigestAlgAndValue or SignersDocumentRepresentation. It must run before the
				// SignersDocumentRef check because the schema order puts the choice first.
				if(SignersDocumentType.__choiceType_0.CanDeserialize(xr, null, null)) obj._choice_0 = SignersDocumentType.__choiceType_0.Deserialize(xr);
				if(VOReferenceType.CanDeserialize(xr, "SignersDocumentRef", "http://uri.etsi.org/19102/v1.4.1#")) obj.SignersDocumentRef = VOReferenceType.Deserialize(xr);
				// Children that matched neither check are skipped by reading until the reader is
				// back at the start tag's depth, which is the end tag. Example: start tag at depth
				// 2, unknown child at depth 3; the loop stops on the end tag at depth 2.
				if(xr.NodeType != XmlNodeType.EndElement) { while(xr.Read() && xr.Depth != outerDepth); }
			} else xr.ObjectParsingStart(obj);
			// Consumes the end tag, or the empty element, so the caller sees the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(obj);
			return obj;
		}
		
		/// <summary>
		/// Matches only a start element whose local name and namespace equal the arguments exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			Validate_choice_0(ctx, path); if(SignersDocumentRef != null) { SignersDocumentRef.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignersDocumentRef", anonymous: false, calledFromDerived: false, index: 0); }
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// A null choice is simply skipped, so an absent choice adds no violation.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null) { if(this._choice_0 != null) {
			
			
			
			this._choice_0.Validate(ctx, path, true, false, 0); }
		}
		/// <summary>
		/// Runs the same check Validate makes on SignersDocumentRef, so it can be called on its
		/// own.
		/// </summary>
		public void ValidateSignersDocumentRef(ValidationContext ctx, string path = null) { if(SignersDocumentRef != null) { SignersDocumentRef.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignersDocumentRef", anonymous: false, calledFromDerived: false, index: 0); }
		}
		
		[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", Label="_choice_0", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0")]
		public SignersDocumentType.__choiceType_0 _choice_0 {
			get {
				return this.__choice_0;
			}
			set {
				// Compares references: assigning the instance already held does nothing and raises
				// no event. Assigning null clears the field and still notifies.
				if(!object.ReferenceEquals(value, this.__choice_0)) {
					this.__choice_0 = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged("_choice_0");
				}
			}
		}
		
		
		/// <summary>
		/// Optional member; its setter follows the same rules as _choice_0.
		/// </summary>
		[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", Label="SignersDocumentRef", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:SignersDocumentRef")]
		public VOReferenceType SignersDocumentRef {
			get {
				return this._SignersDocumentRef;
			}
			set {
				if(!object.ReferenceEquals(value, this._SignersDocumentRef)) {
					this._SignersDocumentRef = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged("SignersDocumentRef");
				}
			}
		}
		
		
		/// <summary>
		/// Excluded from XML and storage mapping; setting it raises no change event.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
		}
		
		
		public override string ToString() {
			// string.Concat turns a null member, or one whose ToString gives null, into "", and
			// those entries are dropped. Example: no choice and a ref printing "X" gives "X"; both
			// present gives "A, X".
			string[] strs = { string.Concat(_choice_0), string.Concat(SignersDocumentRef) }; return strs.Where(o => o != "").Join(", ");
		}
		
		
		/// <summary>
		/// If ctx already maps this object, the existing node's children are copied onto _n and
		/// recursion stops, so an object reached twice is walked once. Otherwise the object is
		/// registered before its children are visited. Each child node gets MinOccurs 0 and
		/// MaxOccurs 1 because both members are optional.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() { Name="SignersDocumentType" };
			Node existingNode; if(ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode);
				return _n;
			} ctx.AddNode(this, _n); if(_choice_0 != null) _n.Add(_choice_0.ToNode(new Node() { Name="_choice_0", Label="_choice_0", ValueObj=this._choice_0, MinOccurs=0, MaxOccurs=1 }, ctx));
			if(SignersDocumentRef != null) _n.Add(SignersDocumentRef.ToNode(new Node() { Name="SignersDocumentRef", Label="SignersDocumentRef", ValueObj=this.SignersDocumentRef, MinOccurs=0, MaxOccurs=1 }, ctx));
			_n.ValueObj = this; return _n;
		}
		
		/// <summary>
		/// Choice between a sequence branch and a lone SignersDocumentRepresentation. Validate,
		/// GetValue, ToString and ToNode all prefer the sequence when both are set.
		/// </summary>
		[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0")]
		public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged,IChoice {
			
			protected SignersDocumentType.__choiceType_0.__sequenceType_0_d1 __sequence_0;
			protected VOReferenceType _SignersDocumentRepresentation;
			private object _parent;
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
				try { var ev = PropertyChanged; if(ev != null) ev(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			
			/// <summary>
			/// Writes whichever branches are set, with no wrapper element of its own.
			/// </summary>
			public virtual void Serialize(global::System.Xml.XmlWriter xw) {
				xw.WriteOpaqueSerializableElement(this._sequence_0);
				xw.WriteSerializableElement(this.SignersDocumentRepresentation, "SignersDocumentRepresentation", "http://uri.etsi.org/19102/v1.4.1#");
			}
			
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
				xw.WriteStartElement("_choice_0", "http://uri.etsi.org/19102/v1.4.1#");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Parses in place at the current reader position, with no Read past a wrapper, because
			/// the choice has no element of its own. The sequence is tried first, and a lone
			/// SignersDocumentRepresentation only when the sequence gives nothing. So
			/// DigestAlgAndValue followed by SignersDocumentRepresentation both land in the
			/// sequence, while a SignersDocumentRepresentation with no DigestAlgAndValue before it
			/// becomes this choice's own.
			/// </summary>
			public static SignersDocumentType.__choiceType_0 Deserialize(XmlReaderEx xr) {
				SignersDocumentType.__choiceType_0 obj = new SignersDocumentType.__choiceType_0();
				xr.ObjectParsingStart(obj);
				if(SignersDocumentType.__choiceType_0.__sequenceType_0_d1.CanDeserialize(xr, null, null)) obj._sequence_0 = SignersDocumentType.__choiceType_0.__sequenceType_0_d1.Deserialize(xr);
				if(obj._sequence_0 != null) {} else {
				if(VOReferenceType.CanDeserialize(xr, "SignersDocumentRepresentation", "http://uri.etsi.org/19102/v1.4.1#")) obj.SignersDocumentRepresentation = VOReferenceType.Deserialize(xr);
				if(obj.SignersDocumentRepresentation != null) {} }
				xr.ObjectParsingEnd(obj);
				return obj;
			}
			
			/// <summary>
			/// True when the current element can start either branch; localName and ns are ignored.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return SignersDocumentType.__choiceType_0.__sequenceType_0_d1.CanDeserialize(xr, null, null) || VOReferenceType.CanDeserialize(xr, "SignersDocumentRepresentation", "http://uri.etsi.org/19102/v1.4.1#");
			}
			
			/// <summary>
			/// The sequence is checked at the choice's own path. The representation path gets a
			/// 1-based suffix when index is not null: the default index 0 gives "[1]". With neither
			/// branch set, NonEmptyChoiceRequired is reported at path.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if(this._sequence_0 != null) { this._sequence_0.Validate(ctx, path, false, false, 0); }
				else if(SignersDocumentRepresentation != null) { SignersDocumentRepresentation.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignersDocumentRepresentation" + (index == null ? "" : ("[" + (index + 1).ToString() + "]")), anonymous: false, calledFromDerived: false, index: 0); }
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"){ XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 141 });
				if(!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>
			/// Returns the sequence if set, else the representation, else null.
			/// </summary>
			public object GetValue() {
				if(this._sequence_0 != null) return this._sequence_0;
				else if(this.SignersDocumentRepresentation != null) return this.SignersDocumentRepresentation;
				else return null;
			}
			/// <summary>
			/// Returns null when empty; the outer ToString then treats that as "" and drops it.
			/// </summary>
			public override string ToString() {
				if(this._sequence_0 != null) return this._sequence_0.ToString();
				else if(this.SignersDocumentRepresentation != null) return this.SignersDocumentRepresentation.ToString();
				else return null;
			}

			/// <summary>
			/// Checks the sequence at the choice's path, adding no step of its own.
			/// </summary>
			public void Validate_sequence_0(ValidationContext ctx, string path = null) { if(this._sequence_0 != null) {
				
				
				
				this._sequence_0.Validate(ctx, path, false, false, 0); }
			}
			/// <summary>
			/// Unlike Validate, this builds the path with no [n] suffix.
			/// </summary>
			public void ValidateSignersDocumentRepresentation(ValidationContext ctx, string path = null) { if(SignersDocumentRepresentation != null) { SignersDocumentRepresentation.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignersDocumentRepresentation", anonymous: false, calledFromDerived: false, index: 0); }
			}
			
			[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", Label="_sequence_0", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0:_sequence_0")]
			public SignersDocumentType.__choiceType_0.__sequenceType_0_d1 _sequence_0 {
				get {
					return this.__sequence_0;
				}
				set {
					if(!object.ReferenceEquals(value, this.__sequence_0)) {
						this.__sequence_0 = value;
						if(value != null) value.__Parent = this;
						NotifyPropertyChanged("_sequence_0");
					}
				}
			}
			
			
			/// <summary>
			/// Marked not optional because it is this branch's only content. It is still null
			/// whenever the sequence branch is used.
			/// </summary>
			[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", Label="SignersDocumentRepresentation", Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0:SignersDocumentRepresentation")]
			public VOReferenceType SignersDocumentRepresentation {
				get {
					return this._SignersDocumentRepresentation;
				}
				set {
					if(!object.ReferenceEquals(value, this._SignersDocumentRepresentation)) {
						this._SignersDocumentRepresentation = value;
						if(value != null) value.__Parent = this;
						NotifyPropertyChanged("SignersDocumentRepresentation");
					}
				}
			}
			
			
			/// <summary>
			/// Owner link; excluded from XML and storage mapping, and setting it raises no event.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0:__Parent")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[XmlIgnore]
			public object __Parent {
				get {
					return this._parent;
				}
				set {
					this._parent = value;
				}
			}

			
			/// <summary>
			/// For the sequence branch, the sequence fills _n itself, so the sequence adds no node
			/// level, and its ToNode then resets ValueObj to the sequence. For the representation
			/// branch a new node is returned instead of _n, so the caller adds that node where a
			/// _choice_0 node would go. With neither branch set, _n is returned with no children.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { if(ctx == null) ctx = new MappingContextBase();
				if(_n == null) _n = new Node() { Name="_choice_0" };
				Node existingNode; if(ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode);
					return _n;
				} ctx.AddNode(this, _n); _n.ValueObj = this; if(_sequence_0 != null) { return this._sequence_0.ToNode(_n, ctx); } else if(SignersDocumentRepresentation != null) { return SignersDocumentRepresentation.ToNode(new Node() { Name="SignersDocumentRepresentation", Label="SignersDocumentRepresentation", ValueObj=this.SignersDocumentRepresentation, MinOccurs=1, MaxOccurs=1 }, ctx); } else return _n;
			}
			
			/// <summary>
			/// Sequence branch: DigestAlgAndValue is required and SignersDocumentRepresentation is
			/// optional.
			/// </summary>
			[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0:_sequence_0")]
			public class __sequenceType_0_d1 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged {
				
				protected global::ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType _DigestAlgAndValue;
				protected VOReferenceType _SignersDocumentRepresentation;
				private object _parent;
				
				/// <summary>
				/// The default constructor creates a DigestAlgAndValue, so a new sequence already
				/// holds its required part.
				/// </summary>
				public __sequenceType_0_d1() { InitDefaults(); }
				public __sequenceType_0_d1(bool initDefaults) { if(initDefaults) InitDefaults(); }
				public virtual void InitDefaults() {
					// Assigned through the property, so the new object gets this sequence as
					// __Parent before its own defaults are set.
					this.DigestAlgAndValue = new ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType();
					this.DigestAlgAndValue.InitDefaults();
				}
				
				
				public event PropertyChangedEventHandler PropertyChanged;
				
				protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
					try { var ev = PropertyChanged; if(ev != null) ev(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
					this.NotifyListener(new PropertyChangedEventArgs(propertyName));
				}
				
				
				/// <summary>
				/// Writes in schema order, DigestAlgAndValue first.
				/// </summary>
				public virtual void Serialize(global::System.Xml.XmlWriter xw) {
					xw.WriteSerializableElement(this.DigestAlgAndValue, "DigestAlgAndValue", "http://uri.etsi.org/19102/v1.4.1#");
					xw.WriteSerializableElement(this.SignersDocumentRepresentation, "SignersDocumentRepresentation", "http://uri.etsi.org/19102/v1.4.1#");
				}
				
				public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
					xw.WriteStartElement("_sequence_0", "http://uri.etsi.org/19102/v1.4.1#");
					Serialize(xw);
					xw.WriteEndElement();
				}
				
				/// <summary>
				/// Parses from the current position with no wrapper element. The constructor's
				/// default DigestAlgAndValue is replaced only when that element is present, which
				/// the caller has checked through CanDeserialize.
				/// </summary>
				public static __sequenceType_0_d1 Deserialize(XmlReaderEx xr) {
					__sequenceType_0_d1 obj = new __sequenceType_0_d1();
					xr.ObjectParsingStart(obj);
					if(ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.CanDeserialize(xr, "DigestAlgAndValue", "http://uri.etsi.org/19102/v1.4.1#")) obj.DigestAlgAndValue = ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.Deserialize(xr);
					if(VOReferenceType.CanDeserialize(xr, "SignersDocumentRepresentation", "http://uri.etsi.org/19102/v1.4.1#")) obj.SignersDocumentRepresentation = VOReferenceType.Deserialize(xr);
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				
				/// <summary>
				/// Only the first member decides. A lone SignersDocumentRepresentation does not
				/// start a sequence, and this is how the choice tells its branches apart.
				/// </summary>
				public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
					return ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.CanDeserialize(xr, "DigestAlgAndValue", "http://uri.etsi.org/19102/v1.4.1#");
				}
				
				/// <summary>
				/// Checks both members at this sequence's path, with no step added for the sequence
				/// itself.
				/// </summary>
				public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
					if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
					ValidateDigestAlgAndValue(ctx, path);					ValidateSignersDocumentRepresentation(ctx, path);
					if(!calledFromDerived) ctx.Validate(this, path, anonymous);
				}
				/// <summary>
				/// A missing DigestAlgAndValue reports Required at path plus
				/// "/Q{...}DigestAlgAndValue". With a null path, the concatenation yields that
				/// suffix alone, starting with "/".
				/// </summary>
				public void ValidateDigestAlgAndValue(ValidationContext ctx, string path = null) { if(DigestAlgAndValue != null) { DigestAlgAndValue.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}DigestAlgAndValue", anonymous: false, calledFromDerived: false, index: 0); }
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}DigestAlgAndValue", "Required"){ XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 137 }); }

				/// <summary>
				/// An absent SignersDocumentRepresentation is allowed and adds no violation.
				/// </summary>
				public void ValidateSignersDocumentRepresentation(ValidationContext ctx, string path = null) { if(SignersDocumentRepresentation != null) { SignersDocumentRepresentation.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}SignersDocumentRepresentation", anonymous: false, calledFromDerived: false, index: 0); }
				}
				
				[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", Required=true, Label="DigestAlgAndValue", Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0:_sequence_0:DigestAlgAndValue")]
				public global::ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType DigestAlgAndValue {
					get {
						return this._DigestAlgAndValue;
					}
					set {
						if(!object.ReferenceEquals(value, this._DigestAlgAndValue)) {
							this._DigestAlgAndValue = value;
							if(value != null) value.__Parent = this;
							NotifyPropertyChanged("DigestAlgAndValue");
						}
					}
				}
				
				
				[obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", Label="SignersDocumentRepresentation", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0:_sequence_0:SignersDocumentRepresentation")]
				public VOReferenceType SignersDocumentRepresentation {
					get {
						return this._SignersDocumentRepresentation;
					}
					set {
						if(!object.ReferenceEquals(value, this._SignersDocumentRepresentation)) {
							this._SignersDocumentRepresentation = value;
							if(value != null) value.__Parent = this;
							NotifyPropertyChanged("SignersDocumentRepresentation");
						}
					}
				}
				
				
				[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignersDocumentType:_choice_0:_sequence_0:__Parent")]
				[System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[XmlIgnore]
				public object __Parent {
					get {
						return this._parent;
					}
					set {
						this._parent = value;
					}
				}
				
				
				/// <summary>
				/// Empty parts are dropped as in the outer ToString; e.g. a digest printing "D" and
				/// no representation gives "D".
				/// </summary>
				public override string ToString() {
					string[] strs = { string.Concat(DigestAlgAndValue), string.Concat(SignersDocumentRepresentation) }; return strs.Where(o => o != "").Join(", ");
				}
				
				
				/// <summary>
				/// Reuses an already-mapped node as the outer ToNode does. DigestAlgAndValue nodes
				/// get MinOccurs 1 and SignersDocumentRepresentation nodes MinOccurs 0, matching
				/// required and optional.
				/// </summary>
				public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { if(ctx == null) ctx = new MappingContextBase();
					if(_n == null) _n = new Node() { Name="_sequence_0" };
					Node existingNode; if(ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode);
						return _n;
					} ctx.AddNode(this, _n); if(DigestAlgAndValue != null) _n.Add(DigestAlgAndValue.ToNode(new Node() { Name="DigestAlgAndValue", Label="DigestAlgAndValue", ValueObj=this.DigestAlgAndValue, MinOccurs=1, MaxOccurs=1 }, ctx));
					if(SignersDocumentRepresentation != null) _n.Add(SignersDocumentRepresentation.ToNode(new Node() { Name="SignersDocumentRepresentation", Label="SignersDocumentRepresentation", ValueObj=this.SignersDocumentRepresentation, MinOccurs=0, MaxOccurs=1 }, ctx));
					_n.ValueObj = this; return _n;
				}
			}
		}
	}
}
