/*
 * Holds an XML complex type with six optional children (five single ones and one repeated list)
 * and moves it between XML, an object graph, a validation pass and a Node tree. Deserialize
 * expects the reader on the start element and reads children in a fixed order, and Serialize
 * writes them back in that same order. Property setters set __Parent on each assigned child and
 * raise change events both to PropertyChanged subscribers and through NotifyListener. Validate
 * visits each present child with a path built from its parent's path, and ToNode builds a tree
 * using a mapping context that remembers objects already mapped.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
	/// <summary>
	///Generated class from Type definition ValidationReportDataType
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType",XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class ValidationReportDataType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree , System.ComponentModel.INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// An exception thrown by a PropertyChanged subscriber is traced and swallowed, so
			// NotifyListener below still runs and the setter that called this completes normally.
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// tree only events
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}


		/// <summary>
		/// Default Constructor
		/// </summary>
		public ValidationReportDataType()
		{
			// Assigning through the property rather than the field also attaches the ListChanged
			// handler, so items added later get their __Parent set.
			RelatedValidationObject = new BindingList<VOReferenceType>();
			InitDefaults();
		}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one leaves RelatedValidationObject null and
		/// runs InitDefaults only when asked to.
		/// </summary>
		public ValidationReportDataType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Empty hook that runs from the constructors; overrides can set default values there.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		/// <summary>
		/// Writes only the child elements, not an enclosing element, so the caller must write the
		/// start and end tags, as SerializeAsElement does. Single children are passed to
		/// WriteSerializableElement as they are, even when null, in the same order Deserialize
		/// expects.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.TrustAnchor, "TrustAnchor", "http://uri.etsi.org/19102/v1.4.1#");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.CertificateChain, "CertificateChain", "http://uri.etsi.org/19102/v1.4.1#");
			// Each list item becomes its own RelatedValidationObject element, in list order; a
			// null or empty list writes none.
			if (this.RelatedValidationObject != null)
			{
				foreach (obvaRel.Util.INativeSerializable item in this.RelatedValidationObject)
				{
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "RelatedValidationObject", "http://uri.etsi.org/19102/v1.4.1#");
				}
			}

			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.RevocationStatusInformation, "RevocationStatusInformation", "http://uri.etsi.org/19102/v1.4.1#");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.CryptoInformation, "CryptoInformation", "http://uri.etsi.org/19102/v1.4.1#");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.AdditionalValidationReportData, "AdditionalValidationReportData", "http://uri.etsi.org/19102/v1.4.1#");
		}
		
		/// <summary>
		/// The wrapping element is named after the type itself, not after whatever field of a
		/// parent this object fills.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("ValidationReportDataType", "http://uri.etsi.org/19102/v1.4.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must sit on this object's start element. Each CanDeserialize only matches the
		/// node the reader is on, so children are read strictly in schema order. For example, if
		/// CryptoInformation comes before CertificateChain, CertificateChain is not matched at that
		/// point, CryptoInformation is read, and the later CertificateChain is then passed over by
		/// the skip loop below.
		/// </summary>
		public static ValidationReportDataType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			ValidationReportDataType _o = new ValidationReportDataType();
			
			if (!xr.IsEmptyElement)
			{
				// Depth of the start element; the skip loop uses it to find the matching end tag.
				int d = xr.Depth;
				xr.ObjectParsingStart(_o);
				
				xr.Read();
				if (VOReferenceType.CanDeserialize(xr, "TrustAnchor", "http://uri.etsi.org/19102/v1.4.1#")) _o.TrustAnchor = VOReferenceType.Deserialize(xr);
				if (CertificateChainType.CanDeserialize(xr, "CertificateChain", "http://uri.etsi.org/19102/v1.4.1#")) _o.CertificateChain = CertificateChainType.Deserialize(xr);
				// Filled locally and assigned once, so the setter parents every item in a single
				// pass; with no matching elements the object still ends up with an empty list, not
				// null.
				BindingList<VOReferenceType> RelatedValidationObject = new BindingList<VOReferenceType>();
				while (VOReferenceType.CanDeserialize(xr, "RelatedValidationObject", "http://uri.etsi.org/19102/v1.4.1#"))
				{
					RelatedValidationObject.Add(VOReferenceType.Deserialize(xr));
				}
				_o.RelatedValidationObject = RelatedValidationObject;
				if (RevocationStatusInformationType.CanDeserialize(xr, "RevocationStatusInformation", "http://uri.etsi.org/19102/v1.4.1#")) _o.RevocationStatusInformation = RevocationStatusInformationType.Deserialize(xr);
				if (CryptoInformationType.CanDeserialize(xr, "CryptoInformation", "http://uri.etsi.org/19102/v1.4.1#")) _o.CryptoInformation = CryptoInformationType.Deserialize(xr);
				if (AdditionalValidationReportDataType.CanDeserialize(xr, "AdditionalValidationReportData", "http://uri.etsi.org/19102/v1.4.1#")) _o.AdditionalValidationReportData = AdditionalValidationReportDataType.Deserialize(xr);
				
				// Any child left unread, whether unknown or out of order, is skipped by reading
				// until the depth returns to d, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != d) {
					}
				}
			}
			else xr.ObjectParsingStart(_o);
			
			// Moves past the end tag, or past the empty element, so the caller's next
			// CanDeserialize sees the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(_o);
			return _o;
		}
		
		/// <summary>
		/// Requires a start element, so an end tag with the same name and namespace does not match.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// Called from derived class or recursively to validate the tree
		/// </summary>
		/// <param name="ctx">Validation context</param>
		/// <param name="path">Current path or null (e.g. Person[0]/Addresses)</param>
		/// <param name="anonymous">is true if the object is instance of anonymous class (e.g. a:Person)</param>
		/// <param name="index">Index of current list instance or null</param>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When calledFromDerived is true, the ctx calls before and after are left to the
			// caller; either way, children are validated before ctx.Validate is called for this
			// object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateTrustAnchor(ctx, path);
			this.ValidateCertificateChain(ctx, path);
			this.ValidateRelatedValidationObject(ctx, path);
			this.ValidateRevocationStatusInformation(ctx, path);
			this.ValidateCryptoInformation(ctx, path);
			this.ValidateAdditionalValidationReportData(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		
		
		public void ValidateTrustAnchor(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (TrustAnchor != null)
			{
				TrustAnchor.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/19102/v1.4.1#}TrustAnchor", false);
			}
		}
		
		
		public void ValidateCertificateChain(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (CertificateChain != null)
			{
				CertificateChain.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/19102/v1.4.1#}CertificateChain", false);
			}
		}
		
		
		public void ValidateRelatedValidationObject(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (RelatedValidationObject != null && RelatedValidationObject.Count() > 0)
			{
				int i = 0;
				foreach (obvaRel.Xsd.IValidatable item in RelatedValidationObject)
				{
					// The path position is 1-based and the index 0-based, so the third item gets
					// "[3]" in its path and index 2.
					item.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/19102/v1.4.1#}RelatedValidationObject" + "[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		
		
		public void ValidateRevocationStatusInformation(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (RevocationStatusInformation != null)
			{
				RevocationStatusInformation.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/19102/v1.4.1#}RevocationStatusInformation", false);
			}
		}
		
		
		public void ValidateCryptoInformation(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (CryptoInformation != null)
			{
				CryptoInformation.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/19102/v1.4.1#}CryptoInformation", false);
			}
		}
		
		
		public void ValidateAdditionalValidationReportData(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (AdditionalValidationReportData != null)
			{
				AdditionalValidationReportData.Validate(ctx, (path != null ? path + "/" : "") + "Q{http://uri.etsi.org/19102/v1.4.1#}AdditionalValidationReportData", false);
			}
		}
		
		
		
		
		
		protected VOReferenceType _TrustAnchor;
		/// <summary>
		/// Optional. 
		/// </summary>
		[obvaRel.Util.Field(Label = "TrustAnchor", Optional = true,NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType:TrustAnchor",XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public VOReferenceType TrustAnchor
		{
			get {
				return _TrustAnchor;
			}
			set {
				// Only a change of reference has any effect, so assigning the same object again
				// raises no event; the previous child's __Parent is left as it was.
				if (value != _TrustAnchor)
				{
					_TrustAnchor = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("TrustAnchor");
				}
			}
		}
		
		protected CertificateChainType _CertificateChain;
		/// <summary>
		/// Optional. 
		/// </summary>
		[obvaRel.Util.Field(Label = "CertificateChain", Optional = true,NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType:CertificateChain",XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public CertificateChainType CertificateChain
		{
			get {
				return _CertificateChain;
			}
			set {
				if (value != _CertificateChain)
				{
					_CertificateChain = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("CertificateChain");
				}
			}
		}
		
		protected BindingList<VOReferenceType> _RelatedValidationObject;
		/// <summary>
		/// Optional. 
		/// </summary>
		[obvaRel.Util.Field(Label = "RelatedValidationObject", Optional = true,NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType:RelatedValidationObject",XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public System.ComponentModel.BindingList<VOReferenceType> RelatedValidationObject
		{
			get {
				return _RelatedValidationObject;
			}
			set {
				if (value != _RelatedValidationObject)
				{
					// Items already in the new list are parented here, and items added later are
					// parented by the ListChanged handler below.
					_RelatedValidationObject = value;
					if (value != null)
					{
						foreach (VOReferenceType item in value) item.__Parent = this;
						// The handler captures this particular list; any change to it (adds,
						// removes, item changes) notifies only through NotifyListener, not
						// PropertyChanged, and sets __Parent only on added, non-null items.
						this.RelatedValidationObject.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("RelatedValidationObject")); };
					}
					NotifyPropertyChanged("RelatedValidationObject");
				}
			}
		}
		
		protected RevocationStatusInformationType _RevocationStatusInformation;
		/// <summary>
		/// Optional. 
		/// </summary>
		[obvaRel.Util.Field(Label = "RevocationStatusInformation", Optional = true,NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType:RevocationStatusInformation",XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public RevocationStatusInformationType RevocationStatusInformation
		{
			get {
				return _RevocationStatusInformation;
			}
			set {
				if (value != _RevocationStatusInformation)
				{
					_RevocationStatusInformation = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("RevocationStatusInformation");
				}
			}
		}
		
		protected CryptoInformationType _CryptoInformation;
		/// <summary>
		/// Optional. 
		/// </summary>
		[obvaRel.Util.Field(Label = "CryptoInformation", Optional = true,NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType:CryptoInformation",XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public CryptoInformationType CryptoInformation
		{
			get {
				return _CryptoInformation;
			}
			set {
				if (value != _CryptoInformation)
				{
					_CryptoInformation = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("CryptoInformation");
				}
			}
		}
		
		protected AdditionalValidationReportDataType _AdditionalValidationReportData;
		/// <summary>
		/// Optional. 
		/// </summary>
		[obvaRel.Util.Field(Label = "AdditionalValidationReportData", Optional = true,NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType:AdditionalValidationReportData",XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public AdditionalValidationReportDataType AdditionalValidationReportData
		{
			get {
				return _AdditionalValidationReportData;
			}
			set {
				if (value != _AdditionalValidationReportData)
				{
					_AdditionalValidationReportData = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("AdditionalValidationReportData");
				}
			}
		}
		
		
		/// <summary>
		/// Set by whichever parent setter last assigned this object; it is ignored by XmlSerializer
		/// and not written by Serialize.
		/// </summary>
		private object __ParentField;
		/// <summary>
		///The Parent object (ValidationReportDataType or inherited) 
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportDataType:__Parent")]
		public object __Parent
		{
			get {
				return this.__ParentField;
			}
			set {
				this.__ParentField = value;
			}
		}
		
		/// <summary>
		/// Non-empty parts are joined with ", ", and list items are flattened in first. For
		/// example, a TrustAnchor printing "A" and two list items "B" and "C", with everything else
		/// null, gives "A, B, C"; null children become "" and are dropped.
		/// </summary>
		public override string ToString()
		{
			string[] args =
			{
				this.TrustAnchor + "",
				this.CertificateChain + "",
				this.RelatedValidationObject == null ? "" : LinqUtil.Join(this.RelatedValidationObject.Select(o => o + ""), ", "),
				this.RevocationStatusInformation + "",
				this.CryptoInformation + "",
				this.AdditionalValidationReportData + ""
			};
			return LinqUtil.Join(args.Where((o) => o != ""), ", ");
		}
		
		#region MAPPING
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// A fresh context is made when none is given, so already-mapped objects are only
			// recognised within the same call tree.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) {
				_n = new Node { Name = "ValidationReportDataType" };
			}
			
			// If ctx already holds a node for this object, that node is passed to
			// AddChildrenFromTypeNode on _n, and the method returns without mapping the children
			// again.
			Node typeNode;
			
			// check if already mapped
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// type mapped
			ctx.AddNode(this, _n);
			// This object was registered with ctx before any child is mapped, so a child graph
			// that leads back to it takes the TryGetNode branch instead of recursing again.
			if (TrustAnchor != null) _n.Add(((ITree)TrustAnchor).ToNode(new Node { Name = "TrustAnchor", Label = "TrustAnchor", ValueObj = TrustAnchor, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (CertificateChain != null) _n.Add(((ITree)CertificateChain).ToNode(new Node { Name = "CertificateChain", Label = "CertificateChain", ValueObj = CertificateChain, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (RelatedValidationObject != null)
			{
				int index = 0;
				foreach (var item in RelatedValidationObject.OfType<ITree>())
				{
					// Items that are not ITree are skipped by OfType and do not advance index; a
					// MaxOccurs of int.MaxValue marks this child as repeatable, while the single
					// children use 1.
					_n.Add(item.ToNode(new Node { Name = "RelatedValidationObject", Label = "RelatedValidationObject", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					index++;
				}
			}
			if (RevocationStatusInformation != null) _n.Add(((ITree)RevocationStatusInformation).ToNode(new Node { Name = "RevocationStatusInformation", Label = "RevocationStatusInformation", ValueObj = RevocationStatusInformation, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (CryptoInformation != null) _n.Add(((ITree)CryptoInformation).ToNode(new Node { Name = "CryptoInformation", Label = "CryptoInformation", ValueObj = CryptoInformation, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (AdditionalValidationReportData != null) _n.Add(((ITree)AdditionalValidationReportData).ToNode(new Node { Name = "AdditionalValidationReportData", Label = "AdditionalValidationReportData", ValueObj = AdditionalValidationReportData, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// ValueObj is set last, and it is set on a caller-supplied node too, so the returned
			// node always refers to this object.
			_n.ValueObj = this;
			return _n;
		}

		#endregion 
	}
}
