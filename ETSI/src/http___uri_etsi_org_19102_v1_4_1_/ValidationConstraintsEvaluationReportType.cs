/*
 * Holds the constraint evaluation part of the 19102 validation report: an optional
 * SignatureValidationPolicyType and a list of IndividualValidationConstraintReportType entries.
 * Serialize and Deserialize share one element order, Validate descends with Q{namespace}name path
 * steps, and ToNode builds a Node tree deduplicated through an INodeMap. The list is a BindingList
 * whose ListChanged handler sets __Parent on added items and forwards changes to NotifyListener.
 * Because of that handler, the list may be edited in place instead of replaced.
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
	
	[Field(NodeUri="http://uri.etsi.org/19102/v1.4.1#:ValidationConstraintsEvaluationReportType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class ValidationConstraintsEvaluationReportType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		#region Construction
		/// <summary>
		/// Only this overload creates the list; the bool overload leaves ValidationConstraint null,
		/// which Serialize, the validators, ToString and ToNode all check for.
		/// </summary>
		public ValidationConstraintsEvaluationReportType() {
			ValidationConstraint = new BindingList<IndividualValidationConstraintReportType>();
			InitDefaults();
		}
		public ValidationConstraintsEvaluationReportType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// No defaults: both members are optional.
		/// </summary>
		public virtual void InitDefaults() {
		}
		#endregion
		#region Inpc
		public event PropertyChangedEventHandler PropertyChanged;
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
		/// Each list item becomes its own repeated ValidationConstraint element after the policy
		/// element, matching the order Deserialize reads.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteSerializableElement(xw, SignatureValidationPolicy, "SignatureValidationPolicy", "http://uri.etsi.org/19102/v1.4.1#");
			if (ValidationConstraint != null) {
				foreach(INativeSerializable v in ValidationConstraint)
					XmlUtil.WriteSerializableElement(xw, v, "ValidationConstraint", "http://uri.etsi.org/19102/v1.4.1#");
			}
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ValidationConstraintsEvaluationReportType", "http://uri.etsi.org/19102/v1.4.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Starts on this element's start tag and ends past its end tag, like the policy type's
		/// Deserialize.
		/// </summary>
		public static ValidationConstraintsEvaluationReportType Deserialize(XmlReaderEx xr) {
			ValidationConstraintsEvaluationReportType self = new ValidationConstraintsEvaluationReportType();
			if (!xr.IsEmptyElement) {
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(self);
				xr.Read();
				if (SignatureValidationPolicyType.CanDeserialize(xr, @"SignatureValidationPolicy", "http://uri.etsi.org/19102/v1.4.1#"))
					self.SignatureValidationPolicy = SignatureValidationPolicyType.Deserialize(xr);
				// Consecutive ValidationConstraint elements are gathered into a fresh list that is
				// assigned once, so the setter parents all items and subscribes its handler a
				// single time; collection stops at the first other node, and the list replaces the
				// constructor's even when nothing matched.
				var collValidationConstraint = new System.ComponentModel.BindingList<IndividualValidationConstraintReportType>();
				while(IndividualValidationConstraintReportType.CanDeserialize(xr, @"ValidationConstraint", "http://uri.etsi.org/19102/v1.4.1#")) {
					collValidationConstraint.Add(IndividualValidationConstraintReportType.Deserialize(xr)); }
				self.ValidationConstraint = collValidationConstraint;
				// Leftover content is skipped to the end tag, including a policy element placed
				// after the constraints, which is therefore not read.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth!=outerDepth){}
				}
			} else
				xr.ObjectParsingStart(self);
			xr.Read();
			xr.ObjectParsingEnd(self);
			return self;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}
		#endregion Serialization
		#region Validation
		/// <summary>
		/// Same bracketing rule as the policy type; the policy is validated before the list.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSignatureValidationPolicy(ctx, path);
			ValidateValidationConstraint(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidateSignatureValidationPolicy(ValidationContext ctx, string path = null) {
			if (SignatureValidationPolicy!=null) {
				SignatureValidationPolicy.Validate(ctx, (path==null ? "" : path+"/")+"Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidationPolicy", false, false, 0);
			}
		}
		/// <summary>
		/// Paths use 1-based positions while the index argument is 0-based: the third item gets
		/// "p/Q{...}ValidationConstraint[3]" and index 2; a null or empty list adds nothing.
		/// </summary>
		public void ValidateValidationConstraint(ValidationContext ctx, string path = null) {
			if (ValidationConstraint!=null && ValidationConstraint.Count()>0) {
				int i = 0;
				foreach (var v in ValidationConstraint) {
					v.Validate(ctx, (path==null ? "" : path+"/")+"Q{http://uri.etsi.org/19102/v1.4.1#}ValidationConstraint["+(i+1)+"]", false, false, i);
					i++;
				}
			}
		}
		#endregion Validation
		#region Fields
		protected SignatureValidationPolicyType _SignatureValidationPolicy;
		/// <summary>
		/// Replaced as a whole by Deserialize; in-place edits are tracked through the ListChanged
		/// handler the setter attaches.
		/// </summary>
		protected BindingList<IndividualValidationConstraintReportType> _ValidationConstraint;
		#endregion Fields
		#region Properties
		[Field(Label="SignatureValidationPolicy", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ValidationConstraintsEvaluationReportType:SignatureValidationPolicy", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public SignatureValidationPolicyType SignatureValidationPolicy {
			get {
				return _SignatureValidationPolicy;
			}
			set {  
				if (value != _SignatureValidationPolicy) {
					_SignatureValidationPolicy = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("SignatureValidationPolicy");
				}
			}
		}
		[Field(Label="ValidationConstraint", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ValidationConstraintsEvaluationReportType:ValidationConstraint", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public BindingList<IndividualValidationConstraintReportType> ValidationConstraint {
			get {
				return _ValidationConstraint;
			}
			// Existing items of a newly assigned list get this as __Parent, and later ItemAdded
			// events set it on the non-null item at e.NewIndex. Every list change, not only
			// additions, reaches NotifyListener, but only replacing the list itself raises
			// PropertyChanged.
			set {  
				if (value != _ValidationConstraint) {
					_ValidationConstraint = value;
					if (value != null) {
						foreach (var x in value)
							x.__Parent = this;
						ValidationConstraint.ListChanged += (sender, e)=>{  
							if (e.ListChangedType == ListChangedType.ItemAdded && ValidationConstraint[e.NewIndex] != null)
								ValidationConstraint[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("ValidationConstraint"));
						};
					}
					NotifyPropertyChanged("ValidationConstraint");
				}
			}
		}
		/// <summary>
		/// Back-reference set by the owner's setter; excluded from XmlSerializer and database
		/// mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:ValidationConstraintsEvaluationReportType:__Parent")]
		public object __Parent {
			get;
			set;
		}
			#endregion Properties
		#region Overrides
		/// <summary>
		/// Item texts are joined first, then joined with the policy text, skipping an empty part;
		/// e.g. a null policy and items "x" and "y" give "x, y".
		/// </summary>
		public override string ToString() {
			var values = new string[] {
				""+SignatureValidationPolicy,
				ValidationConstraint==null ? "" : LinqUtil.Join(ValidationConstraint.Select(o => ""+o), ", "),
			};
			return LinqUtil.Join(values.Where(o=>o!=""), ", ");
		}
		#endregion Overrides
		#region ITree
		/// <summary>
		/// Same register-before-recursion scheme as the policy type, so shared or cyclic references
		/// are expanded once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx==null)
				ctx = new MappingContextBase();
			if (_n==null)
				_n = new Node { Name="ValidationConstraintsEvaluationReportType" };
			Node prev;
			if (ctx.TryGetNode(this, out prev)) {
				_n.AddChildrenFromTypeNode(prev);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (SignatureValidationPolicy != null)
				_n.Add(SignatureValidationPolicy.ToNode(new Node {
					Name = "SignatureValidationPolicy",
					Label = "SignatureValidationPolicy",
					ValueObj = SignatureValidationPolicy,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
			if (ValidationConstraint != null) {
				int i = 0;
				// OfType<ITree> skips null entries and i counts only visited items, so Index is
				// 0-based among non-null items: for [a, null, b], b gets Index 1.
				foreach(var i2 in ValidationConstraint.OfType<ITree>()) {
					_n.Add(i2.ToNode(new Node {
						Name = "ValidationConstraint",
						Label = "ValidationConstraint",
						ValueObj = i2,
						Index = i,
						MinOccurs = 0,
						MaxOccurs = int.MaxValue,
					}, ctx));
					i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
		#endregion ITree
	}
}
