/*
 * Holds four string values and two optional dates, and raises a change notification whenever one
 * of them actually changes. The same values move between XML, schema validation, document actions
 * and node trees. Deserialize reads the XML attributes, records unknown attributes and any child
 * content on the reader through AddException, and marks the object with ObjectParsingStart and
 * ObjectParsingEnd. GetActions compares two instances and produces update actions.
 * ProcessDocumentAction applies such an action back by its path through the property setters, so
 * every applied change also fires PropertyChanged.
 */
namespace Dasta4 {
[System.Runtime.Serialization.DataContractAttribute(Name = "lozdveVetaType", Namespace = "")]
[obvaRel.Util.FieldAttribute(NodeUri = "lozdveVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class lozdveVetaType  : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lozdveVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable{

	/// <summary>
	/// Backing delegate for the PropertyChanged event. The explicit add and remove accessors store
	/// handlers here so that NotifyPropertyChanged can invoke them directly.
	/// </summary>
	private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

	[System.Xml.Serialization.XmlAttribute("klic")]
	[System.ComponentModel.DataAnnotations.MaxLength(1)]
	[obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lozdveVetaType:klic", XsdFile =  "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "klic")]
	public string klic {
		get { return _klic; }
		set {
			// The setter only assigns and notifies when the value differs, using string value
			// equality. Setting "A" twice fires one notification, and setting null on a null value
			// fires none.
			if (value != _klic) {
				_klic = value;
				NotifyPropertyChanged("klic");
			}
		}
	}
	/// <summary>
	/// Protected so derived classes can read the value. Writing the field directly skips the change
	/// notification.
	/// </summary>
	protected string _klic;


	[System.Xml.Serialization.XmlAttribute("n32")]
	[System.ComponentModel.DataAnnotations.MaxLength(32)]
	[obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lozdveVetaType:n32", XsdFile =  "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "n32")]
	public string n32 {
		get { return _n32; }
		set {
			if (value != _n32) {
				_n32 = value;
				NotifyPropertyChanged("n32");
			}
		}
	}
	protected string _n32;


	[System.Xml.Serialization.XmlAttribute("n55")]
	[System.ComponentModel.DataAnnotations.MaxLength(55)]
	[obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lozdveVetaType:n55", XsdFile =  "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "n55")]
	public string n55 {
		get { return _n55; }
		set {
			if (value != _n55) {
				_n55 = value;
				NotifyPropertyChanged("n55");
			}
		}
	}
	protected string _n55;


	[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
	[System.ComponentModel.DataAnnotations.MaxLength(6)]
	[obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lozdveVetaType:poradi", XsdFile =  "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]
	public string poradi {
		get { return _poradi; }
		set {
			if (value != _poradi) {
				_poradi = value;
				NotifyPropertyChanged("poradi");
			}
		}
	}
	protected string _poradi;


	[obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "lozdveVetaType:plati_od", XsdFile =  "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
	public obvaRel.Xsd.AtomicTypes.Date? plati_od {
		get { return _plati_od; }
		set {
			// Same rule as the string setters: the lifted nullable comparison means assigning null
			// over null, or an equal date, raises no event.
			if (value != _plati_od) {
				_plati_od = value;
				NotifyPropertyChanged("plati_od");
			}
		}
	}
	protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;


	[obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "lozdveVetaType:plati_do", XsdFile =  "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
	public obvaRel.Xsd.AtomicTypes.Date? plati_do {
		get { return _plati_do; }
		set {
			if (value != _plati_do) {
				_plati_do = value;
				NotifyPropertyChanged("plati_do");
			}
		}
	}
	protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;

	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
		add {
			_propertyChanged += value;
		}
		remove => _propertyChanged -= value;
	}

	/// <summary>
	/// An exception thrown by a subscriber is caught and written to Trace, so one failing handler
	/// cannot abort the setter. NotifyListener runs afterwards in every case with the same property
	/// name. The setters pass the name explicitly; if it is left out, CallerMemberName supplies the
	/// calling member's name.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
		try {
			_propertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		} catch(System.Exception ex) {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// InitDefaults is virtual and is called from this constructor, so an override in a derived
	/// class runs before that class's constructor body.
	/// </summary>
	public lozdveVetaType() { InitDefaults(); }

	/// <summary>
	/// Passing false skips InitDefaults. GetActions uses this to build a blank instance as its
	/// comparison baseline.
	/// </summary>
	public lozdveVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }

	public virtual void InitDefaults() {
	}

	// Serializable

	// ISerializable

	public virtual void Serialize(System.Xml.XmlWriter xw) {
		// Writes attributes only, so the caller must already have started the element.
		// SerializeAsElement wraps this call in its own start and end tags.
		obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, n32, "n32", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, n55, "n55", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
		// The dates are turned into text with XmlConvertAtomic before they are written as
		// attributes.
		obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
	}

	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("lozdveVetaType", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	// Deserialize

	public static lozdveVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
		{
			// Keys are the namespace, a colon and the local name. These attributes are
			// unqualified, so their key is ":klic" and so on. Namespace declarations and XML
			// Schema instance attributes are skipped. An attribute such as foo becomes ":foo", is
			// recorded as unexpected, and parsing goes on.
			var expectedAttrs = new System.Collections.Generic.HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
			if(xr.MoveToFirstAttribute()) {
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1484 });
					}
				} while(xr.MoveToNextAttribute());
			}
		}
		// Attributes that are absent leave their property null. Each read that does happen is
		// wrapped in xr.Try together with its schema position.
		var o = new lozdveVetaType();
		if(xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1485);
		if(xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1486);
		if(xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1487);
		if(xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1488);
		if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1489);
		if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1490);
		// Returns the reader from the attributes to the element itself, so that IsEmptyElement and
		// Depth describe the element.
		xr.MoveToElement();
		if(!xr.IsEmptyElement) {
			// This type allows no content. Any node after the start tag other than its end tag is
			// reported once. The loop then reads until the depth is back at d, which is the
			// element's end tag. For <lozdveVetaType><x/></lozdveVetaType>, Read lands on x at
			// depth d+1, which is reported, and the next Read reaches the end tag at depth d.
			var d = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1484 });
				while(xr.Read() && xr.Depth != d) ;	// Skip unknown children
			}
		} else xr.ObjectParsingStart(o);
		// ObjectParsingStart has been called on both branches by this point. This Read moves past
		// the end tag, or past the empty element, so the caller continues at the following node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// Checks only the reader's position: an element with the given local name and namespace.
	/// Attributes are not examined.
	/// </summary>
	public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

	// Validate

	public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// With calledFromDerived set, a subclass can run these checks inside its own Validate
		// without calling OnBeforeValidate and ctx.Validate twice.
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
	/// Violations are added to ctx rather than thrown, so every check still runs. A null klic gives
	/// Required. Otherwise the length must be exactly 1: "" gives MinLength, and "AB" gives
	/// MaxLength with an actual length of 2.
	/// </summary>
	public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if(klic != null) {
			if(klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1485 });
			if(klic.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1485 });
		} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1485 });
	}

	/// <summary>
	/// Optional, so null passes. An empty string fails MinLength, and a 33-character string fails
	/// MaxLength with limit 32.
	/// </summary>
	public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if(n32 != null) {
			if(n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1486 });
			if(n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1486 });
		}
	}

	public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if(n55 != null) {
			if(n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1487 });
			if(n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1487 });
		}
	}

	public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if(poradi != null) {
			if(poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1488 });
			if(poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1488 });
		}
	}

	/// <summary>
	/// The date properties carry no length or range limits here, so nothing is checked.
	/// </summary>
	public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if(plati_od != null) {
		}
	}

	public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if(plati_do != null) {
		}
	}

	// IHasXXX

	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get => _Block; set => _Block = value; }
	private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get {
			// Created on first read, so this getter never returns null. There is no setter.
			if(_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
			return _AccessControl;
		}
	}
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
			if(_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
			return _AccessControlPrev;
		}
	}
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

	// IProcessActions

	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
		// A null path becomes "", which matches no branch, so the action is ignored. The path is
		// matched character by character, and unknown paths do nothing. For "plati_do": 'p' is not
		// followed by "oradi", the next five characters are "lati_", the length is 8 and the tail
		// is "do", so plati_do is set.
		var path = action.Path ?? "";
		if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
			// Assigning through the property means an applied action fires the same notifications
			// as a direct edit.
			klic = action.Value._choice_0.StringValue;
		} else if(path.Length >= 1 && path[0] == 'n') {
			if(path.Length == 3 && path[1] == '3' && path[2] == '2') {
				n32 = action.Value._choice_0.StringValue;
			} else if(path.Length == 3 && path[1] == '5' && path[2] == '5') { 
				n55 = action.Value._choice_0.StringValue;
			}
		} else if(path.Length >= 1 && path[0] == 'p') {
			if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
				poradi = action.Value._choice_0.StringValue;
			} else if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
				if(path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
					plati_od = action.Value._choice_0.DateValue;
				} else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
					plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
	}

	// IVersioned

	public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (lozdveVetaType)newVersion); }
	/// <summary>
	/// When newVersion is null, this instance is described as newly created. A create action is
	/// added, then a blank instance built without defaults is compared against this one, so each
	/// non-null value becomes an update from null. For klic "A" with everything else null, the
	/// result is one create action plus one klic update from null to "A".
	/// </summary>
	public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lozdveVetaType newVersion) {
		var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
		var oldRec = this;
		if(newVersion == null) {
			oldRec = new lozdveVetaType(false);
			newVersion = this;
			actions.AddCreateAction(this);
			actions.AddRange(oldRec.GetActions(ctx, newVersion));
		} else {
			// Otherwise this instance is treated as the old version, and each differing value
			// yields one update action carrying its old and new values.
			if(oldRec.klic != newVersion.klic) actions.AddUpdate("klic", oldRec.klic, newVersion.klic);
			if(oldRec.n32 != newVersion.n32) actions.AddUpdate("n32", oldRec.n32, newVersion.n32);
			if(oldRec.n55 != newVersion.n55) actions.AddUpdate("n55", oldRec.n55, newVersion.n55);
			if(oldRec.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldRec.poradi, newVersion.poradi);
			if(oldRec.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldRec.plati_od, newVersion.plati_od);
			if(oldRec.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldRec.plati_do, newVersion.plati_do);
		}
		return actions;
	}

	/// <summary>
	/// Marked XmlIgnore, so XmlSerializer skips it despite the XmlElement name. CopyToAtomic does
	/// not copy it and ToNode does not map it.
	/// </summary>
	[obvaRel.Util.Field(Required = true,Optional = false,NodeUri = "lozdveVetaType:__Parent")]
	[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
	[System.Xml.Serialization.XmlIgnore]
	[System.Runtime.Serialization.DataMember(Name = "__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public object __Parent { get => ___Parent; set => ___Parent = value; }
	private object ___Parent;

	public lozdveVetaType CopyTo(lozdveVetaType dest, MappingContext ctx) {
		// DestInstances remembers each destination already filled in this context. A repeated
		// destination is returned as it is, without copying again. ctx.AfterCopy runs only after a
		// first copy.
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}

	/// <summary>
	/// A fresh context each time, so the copy always happens. The setters on the new instance fire
	/// notifications, but the clone has no subscribers yet.
	/// </summary>
	public object Clone() { return this.CopyTo(new lozdveVetaType(), new MappingContext()); }

	/// <summary>
	/// Assigns values directly. Strings are immutable, and Date? is a nullable value type, so the
	/// copy shares nothing mutable with the source.
	/// </summary>
	public lozdveVetaType CopyToAtomic(lozdveVetaType dest) {
		dest.klic = klic;
		dest.n32 = n32;
		dest.n55 = n55;
		dest.poradi = poradi;
		dest.plati_od = plati_od;
		dest.plati_do = plati_do;
		return dest;
	}

	public override string ToString() {
		// Null strings become "", and a null date concatenated with "" is also "". Empty entries
		// are dropped before joining, so klic "A" and poradi "3" with the rest null gives "A, 3".
		// A value that is actually an empty string is dropped too.
		var values = new[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
		return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(values, o => o != ""), ", ");
	}

	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
		 // When no context is given, a new MappingContextBase is used, so instances are only
		 // matched within this single call.
		 ctx = ctx ?? new obvaRel.Util.MappingContextBase();
		_n = _n ?? new obvaRel.Xsd.Node() { Name = "lozdveVetaType" };
		obvaRel.Xsd.Node typeNode;
		// If this instance was already mapped in this context, the node takes its children from
		// the existing node instead of building them again.
		if (ctx.TryGetNode(this, out typeNode)) {
			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}
		// The instance is registered before its children are added.
		ctx.AddNode(this, _n);
		// klic is always added because it is required (MinOccurs 1). A null klic appears with
		// Value "". The optional values below are added only when they are non-null.
		_n.Add(new obvaRel.Xsd.Node() { Name = "klic", Label = "klic", Value = (this.klic == null ? "" : this.klic), ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
		if(n32 != null)_n.Add(new obvaRel.Xsd.Node() { Name = "n32", Label = "n32", Value = (this.n32 == null ? "" : this.n32), ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
		if(n55 != null)_n.Add(new obvaRel.Xsd.Node() { Name = "n55", Label = "n55", Value = (this.n55 == null ? "" : this.n55), ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
		if(poradi != null)_n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label = "poradi", Value = (this.poradi == null ? "" : this.poradi), ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
		if(plati_od != null)_n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label = "plati_od", Value = (this.plati_od == null ? "" : "" + this.plati_od), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
		if(plati_do != null)_n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label = "plati_do", Value = (this.plati_do == null ? "" : "" + this.plati_do), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
		_n.ValueObj = this;
		return _n;
	}

}

} //ns
