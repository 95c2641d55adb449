/*
 * Holds one record of six XML attributes (four strings and two nullable Date values) and moves it
 * between XML, validation, change actions and a display tree. Deserialize checks attribute names,
 * reads each known attribute through xr.Try and rejects any child content; Serialize writes the
 * same six attributes back. Validate checks length limits, and only klic is required. GetActions
 * compares two instances field by field and emits update actions, which ProcessDocumentAction
 * applies one path at a time through the notifying setters. CopyTo and Clone copy the six values,
 * and ToNode builds a cached tree for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 {
[DataContract(Name="lztozvVetaType", Namespace="")]
[Field(NodeUri = "lztozvVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class lztozvVetaType : INativeSerializable, IValidatable, IVersioned<lztozvVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

	/// <summary>
	/// Always runs InitDefaults, which is empty here but virtual, so a derived type can set its own
	/// defaults.
	/// </summary>
	public lztozvVetaType() {
		InitDefaults();
	}

	/// <summary>
	/// Passing false gives an instance with all fields null; GetActions uses this as the baseline
	/// for a newly created record.
	/// </summary>
	public lztozvVetaType(bool initDefaults) {
		if(initDefaults) InitDefaults();
	}

	public virtual void InitDefaults() {
	}

	#region INotifyPropertyChanged implementation

	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Exceptions from PropertyChanged handlers are caught and traced so a failing subscriber
	/// cannot abort a setter. TreeExtensions.NotifyListener sits outside the try, so it still runs
	/// after a handler fails, and its own exceptions propagate.
	/// </summary>
	protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
		try {
			if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} catch(Exception ex) {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
	}
	#endregion

	// INativeSerializable implementation
	public virtual void Serialize(XmlWriter xw) {
			// Writes only attributes, in the empty namespace, so the caller must already have an
			// open element; SerializeAsElement provides one.
			XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			// The nullable dates are turned into strings by XmlConvertAtomic before writing.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		
	}

	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("lztozvVetaType", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on the element's start tag. It returns with the reader moved past the
	/// element, so the caller can go on reading siblings.
	/// </summary>
	public static lztozvVetaType Deserialize(XmlReaderEx xr) {

		// Deserialize attributes
		if(xr.MoveToFirstAttribute()) {
			// Keys are namespace URI plus ":" plus local name. Unqualified attributes have an
			// empty namespace, so "klic" is looked up as ":klic".
			HashSet<string> expectedAttrQNames = new HashSet<string>() {
				":klic",
				":n32",
				":n55",
				":poradi",
				":plati_od",
				":plati_do",
			};
			do {
				// Namespace declarations and xsi attributes are let through. Any other unknown
				// attribute is recorded on the reader and parsing continues.
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!expectedAttrQNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1629 });
			} while(xr.MoveToNextAttribute());
		}

		var o = new lztozvVetaType();

				// Each attribute is looked up on its own, so a missing one leaves its property
				// null. The assignment runs through xr.Try together with its schema location, so a
				// failed read or Date.Parse is dealt with there and not here.
				if(xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1630);
		if(xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1631);
		if(xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1632);
		if(xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1633);
		if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1634);
		if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1635);

		// Returns from the attributes to the element, so that IsEmptyElement and Depth describe
		// the element itself.
		xr.MoveToElement();
		if(!xr.IsEmptyElement) {
			var entryDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// The type allows no content, so any child node is reported. The reader then skips
			// until it is back at the entry depth, which is the end tag. Example: with the element
			// at depth 3 and a child at depth 4, reading stops on the end tag at depth 3.
			if(xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1629 });
				while(xr.Read() && xr.Depth != entryDepth);
			}
			} else xr.ObjectParsingStart(o);
		// This final Read moves past the end tag or the empty element. ObjectParsingStart is
		// called on both branches, so it always pairs with ObjectParsingEnd.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// Matches only name, namespace and node type; attributes are checked later by Deserialize.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Int32? index = 0) {
		if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateKlic(ctx, path);
		ValidateN32(ctx, path);
		ValidateN55(ctx, path);
		ValidatePoradi(ctx, path);
		ValidatePlati_od(ctx, path);
		ValidatePlati_do(ctx, path);
		if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// klic must be exactly one character long. Null gives Required, "" gives MinLength, and "AB"
	/// gives MaxLength.
	/// </summary>
	public void ValidateKlic(ValidationContext ctx, string path = null) {
		if(this.klic != null) {
			if(this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1630 });
			if(this.klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1630 });
		} else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1630 });
	}
	/// <summary>
	/// n32 is optional, so null adds nothing. "" breaks MinLength and a 33-character value breaks
	/// MaxLength.
	/// </summary>
	public void ValidateN32(ValidationContext ctx, string path = null) {
		if(this.n32 != null) {
			if(this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1631 });
			if(this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1631 });
		}
	}
	public void ValidateN55(ValidationContext ctx, string path = null) {
		if(this.n55 != null) {
			if(this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1632 });
			if(this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1632 });
		}
	}
	/// <summary>
	/// poradi accepts 1 to 6 characters; "1234567", with length 7, adds a MaxLength violation.
	/// </summary>
	public void ValidatePoradi(ValidationContext ctx, string path = null) {
		if(this.poradi != null) {
			if(this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1633 });
			if(this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1633 });
		}
	}
	/// <summary>
	/// The date attributes have no facets, so these checks never add a violation.
	/// </summary>
	public void ValidatePlati_od(ValidationContext ctx, string path = null) {
		if(this.plati_od != null) {
		}
	}
	public void ValidatePlati_do(ValidationContext ctx, string path = null) {
		if(this.plati_do != null) {
		}
	}

	[XmlIgnore()]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public BlockType Block { get; set; }

	#region AC related

	[XmlIgnore()]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public AccessControl AccessControl { get { return (_AccessControl = _AccessControl ?? new AccessControl()); } }
	private AccessControl _AccessControl = null;

	[XmlIgnore()]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public AccessControl AccessControlPrev { get { return (_AccessControlPrev = _AccessControlPrev ?? new AccessControl()); } }
	private AccessControl _AccessControlPrev = null;
	#endregion

	/// <summary>
	/// A null path becomes "", which matches no branch, so the action is ignored, as is any unknown
	/// path. String paths read StringValue and date paths read DateValue, and the setters raise
	/// change notifications.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action) {
		var path = action.Path ?? "";
		// action affecting element klic 
		if(path == "klic") {
			klic = action.Value._choice_0.StringValue; 
		} else
		// action affecting element n32 
		if(path == "n32") {
			n32 = action.Value._choice_0.StringValue; 
		} else
		// action affecting element n55 
		if(path == "n55") {
			n55 = action.Value._choice_0.StringValue; 
		} else
		// action affecting element poradi 
		if(path == "poradi") {
			poradi = action.Value._choice_0.StringValue; 
		} else
		// action affecting element plati_od 
		if(path == "plati_od") {
			plati_od = action.Value._choice_0.DateValue; 
		} else
		// action affecting element plati_do 
		if(path == "plati_do") {
			plati_do = action.Value._choice_0.DateValue; 
		} 
	}

	/// <summary>
	/// The cast throws InvalidCastException for any other type; null passes through and is treated
	/// as a creation.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		return GetActions(ctx, (lztozvVetaType)newVersion);
	}

	/// <summary>
	/// When newVersion is null, this record is treated as new. A create action is added, then the
	/// record is diffed against a blank instance, so each non-null field yields one update.
	/// Example: klic "A" with all else null gives a create action plus one klic update. The inner
	/// call has a non-null newVersion, so it does not recurse again.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, lztozvVetaType newVersion) {
		var actions = new List<DocumentAction>();

		var oldVersion = this;
		if(newVersion == null) {
			oldVersion = new lztozvVetaType(false);
			newVersion = this;
			UtilIVersioned.AddCreateAction(actions, this);
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}

		if(oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
		if(oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
		if(oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
		if(oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
		if(oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
		if(oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
		return actions;
	}

	#region Fields 
	protected string _klic;
	/// <summary>
	/// These Field limits match ValidateKlic: exactly one character, and required.
	/// </summary>
	[Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri = "lztozvVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="klic")]
	[XmlAttribute(AttributeName="klic")]
	[System.ComponentModel.DataAnnotations.MaxLength(1)]
	public string klic {
		get {
			return _klic;
		}
		set {
			// A notification is raised only when the value really changes, so assigning the same
			// value again is silent. The other setters follow the same pattern.
			if (value != _klic) {
				if(_klic == null || value == null || !_klic.Equals(value)) {
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}		
	}

	protected string _n32;
	[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri = "lztozvVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="n32")]
	[XmlAttribute(AttributeName="n32")]
	[System.ComponentModel.DataAnnotations.MaxLength(32)]
	public string n32 {
		get {
			return _n32;
		}
		set {
			if (value != _n32) {
				if(_n32 == null || value == null || !_n32.Equals(value)) {
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}		
	}

	protected string _n55;
	[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri = "lztozvVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="n55")]
	[XmlAttribute(AttributeName="n55")]
	[System.ComponentModel.DataAnnotations.MaxLength(55)]
	public string n55 {
		get {
			return _n55;
		}
		set {
			if (value != _n55) {
				if(_n55 == null || value == null || !_n55.Equals(value)) {
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}		
	}

	protected string _poradi;
	[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri = "lztozvVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="poradi")]
	[XmlAttribute(AttributeName="poradi")]
	[System.ComponentModel.DataAnnotations.MaxLength(6)]
	public string poradi {
		get {
			return _poradi;
		}
		set {
			if (value != _poradi) {
				if(_poradi == null || value == null || !_poradi.Equals(value)) {
					_poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}		
	}

	protected Date? _plati_od;
	[Field(Label="plati_od", Optional=true, NodeUri = "lztozvVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="plati_od")]
	public Date? plati_od {
		get {
			return _plati_od;
		}
		set {
			if (value != _plati_od) {
				if(_plati_od == null || value == null || !_plati_od.Equals(value)) {
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}		
	}

	protected Date? _plati_do;
	[Field(Label="plati_do", Optional=true, NodeUri = "lztozvVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="plati_do")]
	public Date? plati_do {
		get {
			return _plati_do;
		}
		set {
			if (value != _plati_do) {
				if(_plati_do == null || value == null || !_plati_do.Equals(value)) {
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}		
	}

	///IVersioned implementation
	[DataMember(Name="__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore()]
	[XmlElement(ElementName="__Parent")]
	[Field(Required=true, Optional=false, NodeUri = "lztozvVetaType:__Parent")]
	public  object __Parent { get; set; }
	#endregion

	#region IVersioned implementations
	/// <summary>
	/// ctx.DestInstances records every target already filled. A second request for the same dest
	/// returns at once, so shared or cyclic references are copied only once.
	/// </summary>
	public lztozvVetaType CopyTo(lztozvVetaType dest, MappingContext ctx){
		if(!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}

	/// <summary>
	/// Uses a fresh MappingContext each time. Only the six attribute values are copied; Block, the
	/// access-control objects and __Parent are not.
	/// </summary>
	public object Clone() {
		return CopyTo(new lztozvVetaType(), new MappingContext());
	}

	/// <summary>
	/// Assigns through the setters, so dest raises a notification for each value that differs.
	/// </summary>
	public lztozvVetaType CopyToAtomic(lztozvVetaType dest){


		dest.klic = this.klic;
		dest.n32 = this.n32;
		dest.n55 = this.n55;
		dest.poradi = this.poradi;
		dest.plati_od = this.plati_od;
		dest.plati_do = this.plati_do;
		return dest;
	}

	#endregion IVersioned implementation

	/// <summary>
	/// Null strings become "", and a null Date? also prints as "", so the filter drops empty
	/// fields. Example: klic "A" and poradi "3" give "A, 3".
	/// </summary>
	public override string ToString(){
		string[] s = new string[] {

				this.klic ?? "",
				this.n32 ?? "",
				this.n55 ?? "",
				this.poradi ?? "",
				this.plati_od.ToString(),
				this.plati_do.ToString()};
		return s.Where(o => o != "").Join(", ");
	}

	/// <summary>
	/// If ctx has already mapped this object, the cached node's children are copied into _n instead
	/// of being rebuilt. Otherwise the object is registered before its children are added.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if(ctx == null) ctx = new MappingContextBase();
		if(_n == null) _n = new Node() { Name = "lztozvVetaType" };
		if(ctx.TryGetNode(this, out Node _cachedNode)) {
            _n.AddChildrenFromTypeNode(_cachedNode); return _n;
        } else ctx.AddNode(this, _n);
		// klic is always added, with "" when it is null, because it is required (MinOccurs 1). The
		// optional attributes appear only when they are non-null.
		_n.Add(new Node() { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
		if(this.n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
		if(this.n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
		if(this.poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
		if(this.plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = this.plati_od.ToString(), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
		if(this.plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = this.plati_do.ToString(), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
		_n.ValueObj = this;
		return _n;
	}
}}
