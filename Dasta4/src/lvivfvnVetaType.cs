/*
 * Holds one record of four string attributes (klic, n32, n55, poradi) and two optional dates
 * (plati_od, plati_do), moving it between XML attributes, schema checks, change actions, copies
 * and a display tree. Deserialize rejects unknown attributes, fills the properties through their
 * setters and then consumes the element, while Serialize writes the same attributes back. Each
 * setter raises change notifications only when the value really changes, so Deserialize,
 * ProcessDocumentAction and CopyToAtomic all fire events on the instance they fill. GetActions
 * turns the difference between two instances into update actions, and ProcessDocumentAction
 * applies one such action back by attribute name.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using AccessControl = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
/// <summary>
/// Zdroj:C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd
/// </summary>
[DataContract(Name = "lvivfvnVetaType", Namespace = "")]
[Field(NodeUri = "lvivfvnVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
public class lvivfvnVetaType: INativeSerializable, IValidatable, IVersioned<lvivfvnVetaType>, IVersioned, IProcessActions, ITree, ICloneable, INotifyPropertyChanged {

	/// <summary>
	/// Always runs InitDefaults, which is virtual so a subclass can supply defaults; Deserialize
	/// builds its result through this constructor.
	/// </summary>
	public lvivfvnVetaType() {
		InitDefaults();
	}
	/// <summary>
	/// Passing false skips InitDefaults, leaving every property null; GetActions relies on this to
	/// get a blank baseline.
	/// </summary>
	public lvivfvnVetaType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// A throwing subscriber is caught and traced so it cannot break the setter, and NotifyListener
	/// still runs afterwards because it sits outside the try.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Writes attributes only, so the caller must already have opened the element;
	/// SerializeAsElement supplies the start and end tags around it.
	/// </summary>
	public virtual void Serialize(XmlWriter xw) {
		XmlUtil.WriteAttribute(xw, klic, "klic", "");
		XmlUtil.WriteAttribute(xw, n32, "n32", "");
		XmlUtil.WriteAttribute(xw, n55, "n55", "");
		XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
	}
	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("lvivfvnVetaType", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on the element start. Keys in the set are namespace, colon and local
	/// name, so unqualified attributes appear as ":klic"; xmlns and xsi attributes are skipped, and
	/// any other attribute is recorded on the reader as an exception rather than thrown, so parsing
	/// continues.
	/// </summary>
	public static lvivfvnVetaType Deserialize(XmlReaderEx xr) {
		if (xr.MoveToFirstAttribute()) {
			var expAttrs = new HashSet<string>() {
				":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
				 && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
				 && !expAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1530});
			} while (xr.MoveToNextAttribute());
		}
		var o = new lvivfvnVetaType();
		// Each read is wrapped in xr.Try, so a value that fails, such as a plati_od text that
		// Date.Parse rejects, is reported with its schema position, the property stays unset, and
		// the remaining attributes are still read.
		if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1531);
		if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1532);
		if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1533);
		if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1534);
		if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1535);
		if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1536);
		// Returns from the attributes to the element itself so that IsEmptyElement and Depth
		// describe the element.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) { // else() is important for EmptyElements because no EndElement follows
			// The type allows no content: the first node read must be the matching end tag,
			// otherwise it is reported and the loop reads on until the depth is back at the
			// element's own level, which is its end tag.
			int depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if (xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1530});
				while (xr.Read() && xr.Depth != depth) ;
			}
		} else xr.ObjectParsingStart(o);
		// In both branches this Read steps past the end tag or the empty element, leaving the
		// reader on the following node, with ObjectParsingStart before it and ObjectParsingEnd
		// after it.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// Checks only element nodes with an exact local name and namespace; it does not move the
	/// reader.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{ return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element; }

	/// <summary>
	/// Validace instance podle schématu (maxLength, required, etc.).
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// calledFromDerived lets a subclass's Validate call this one without firing the context's
		// before and after hooks a second time.
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateKlic(ctx, path);
		ValidateN32(ctx, path);
		ValidateN55(ctx, path);
		ValidatePoradi(ctx, path);
		ValidatePlati_od(ctx, path);
		ValidatePlati_do(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	/// <summary>
	/// klic must be exactly one character, since both bounds are 1, and a null value gives a
	/// Required violation; for example "AB" gives one MaxLength violation with length 2, and ""
	/// gives a MinLength violation.
	/// </summary>
	public void ValidateKlic(ValidationContext ctx, string path = null) {
		if (klic != null) {
			if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1531});
			if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1531});
		} else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1531});
	}
	/// <summary>
	/// Optional: null passes, but a non-null value must have 1 to 32 characters, so an empty string
	/// counts as a MinLength violation.
	/// </summary>
	public void ValidateN32(ValidationContext ctx, string path = null) {
		if (n32 != null) {
			if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1532});
			if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1532});
		}
	}
	/// <summary>
	/// Same rule as n32, with an upper bound of 55 characters.
	/// </summary>
	public void ValidateN55(ValidationContext ctx, string path = null) {
		if (n55 != null) {
			if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1533});
			if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1533});
		}
	}
	/// <summary>
	/// A value such as "1234567" gives a MaxLength violation with length 7, since at most 6
	/// characters are allowed.
	/// </summary>
	public void ValidatePoradi(ValidationContext ctx, string path = null) {
		if (poradi != null) {
			if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1534});
			if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1534});
		}
	}
	/// <summary>
	/// The dates carry no facets, so both date checks accept any value, null included.
	/// </summary>
	public void ValidatePlati_od(ValidationContext ctx, string path = null) {
		if (plati_od != null) {
		}
	}
	public void ValidatePlati_do(ValidationContext ctx, string path = null) {
		if (plati_do != null) {
		}
	}

	[NotMapped]
	[XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

	/// <summary>
	/// Created lazily on first read, so callers never get null; AccessControlPrev works the same
	/// way with its own separate instance.
	/// </summary>
	[XmlIgnore, NotMapped] public AccessControl AccessControl => _AccessControl ?? (_AccessControl = new AccessControl());
	private AccessControl _AccessControl;
	[NotMapped, XmlIgnore] public AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
	private AccessControl _AccessControlPrev;
	/// <summary>
	/// Matches the path character by character, branching on the first letter. A null path is
	/// treated as empty and matches nothing, and unknown paths are ignored without error. Strings
	/// come from StringValue and dates from DateValue; for example "plati_do" has length 8, passes
	/// the "plati_" prefix test and then matches 'd','o'.
	/// </summary>
	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
		var path = action.Path ?? "";
		if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
			klic = action.Value._choice_0.StringValue;
		} else if (path.Length >= 1 && path[0] == 'n') {
			if (path.Length == 3 && path[1] == '3' && path[2] == '2') {
				n32 = action.Value._choice_0.StringValue;
			} else if (path.Length == 3 && path[1] == '5' && path[2] == '5') {
				n55 = action.Value._choice_0.StringValue;
			}
		} else if (path.Length >= 1 && path[0] == 'p') {
			if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
				poradi = action.Value._choice_0.StringValue;
			} else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
				if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
					plati_od = action.Value._choice_0.DateValue;
				} else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
					plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
	}
	/// <summary>
	/// Funkce vr&#225;t&#237; kolekci akc&#237; (obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction), kter&#253;mi se atributy instance zm&#283;n&#237; na stav newVersion
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lvivfvnVetaType)newVersion); }
	/// <summary>
	/// When newVersion is null, records a create action for this instance and then compares a blank
	/// instance with this one, so each non-null property produces an update from null.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, lvivfvnVetaType newVersion) {
		var l = new List<DocumentAction>();
		var oldVersion = this;
		if (newVersion == null) {
			oldVersion = new lvivfvnVetaType(false);
			newVersion = this;
			l.AddCreateAction(this);
			l.AddRange(oldVersion.GetActions(ctx, newVersion));
			return l;
		}
		// Properties are compared one by one in a fixed order, and the updates appear in that same
		// order, each carrying the old and the new value.
		if (oldVersion.klic != newVersion.klic) l.AddUpdate("klic", oldVersion.klic, newVersion.klic);
		if (oldVersion.n32 != newVersion.n32) l.AddUpdate("n32", oldVersion.n32, newVersion.n32);
		if (oldVersion.n55 != newVersion.n55) l.AddUpdate("n55", oldVersion.n55, newVersion.n55);
		if (oldVersion.poradi != newVersion.poradi) l.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
		if (oldVersion.plati_od != newVersion.plati_od) l.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
		if (oldVersion.plati_do != newVersion.plati_do) l.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
		return l;
	}
	[System.ComponentModel.DataAnnotations.MaxLength(1)]
	[Field(NodeUri = "lvivfvnVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", MinLength=1, MaxLength=1, Required=true, Optional=false, Label="klic")]
	[DataMember(Name = "klic"), XmlAttribute("klic")]
	public string klic { get {
		return _klic;
	} set {
		// Same-value assignments return without notifying; the other properties follow the same
		// pattern.
		if (value != _klic) { 
			_klic = value;
			NotifyPropertyChanged("klic");
		}
		}
	} protected string _klic;
	[XmlAttribute("n32"), DataMember(Name = "n32")]
	[System.ComponentModel.DataAnnotations.MaxLength(32)]
	/// freetext
	[Field(NodeUri = "lvivfvnVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", MinLength=1, MaxLength=32, Optional=true, Label="n32")]
	public string n32 { get {
		return _n32;
	} set {
		if (value != _n32) { 
			_n32 = value;
			NotifyPropertyChanged("n32");
		}
		}
	} protected string _n32;
	[System.ComponentModel.DataAnnotations.MaxLength(55)]
	[XmlAttribute("n55"), DataMember(Name = "n55")]
	[Field(NodeUri = "lvivfvnVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", MinLength=1, MaxLength=55, Optional=true, Label="n55")]
	public string n55 { get {
		return _n55;
	} set {
		if (value != _n55) { 
			_n55 = value;
			NotifyPropertyChanged("n55");
		}
		}
	} protected string _n55;
	[DataMember(Name = "poradi"), XmlAttribute("poradi")]
	[System.ComponentModel.DataAnnotations.MaxLength(6)]
	[Field(NodeUri = "lvivfvnVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", MinLength=1, MaxLength=6, Optional=true, Label="poradi")]
	public string poradi { get {
		return _poradi;
	} set {
		if (value != _poradi) { 
			_poradi = value;
			NotifyPropertyChanged("poradi");
		}
		}
	} protected string _poradi;
	/// Datum
	[Field(NodeUri = "lvivfvnVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional=true, Label="plati_od")]
	[DataMember(Name = "plati_od")]
	public Date? plati_od { get {
		// Unlike the string properties, the dates carry no XmlAttribute, but the hand-written
		// Serialize and Deserialize still treat them as attributes.
		return _plati_od;
	} set {
		if (value != _plati_od) { 
			_plati_od = value;
			NotifyPropertyChanged("plati_od");
		}
		}
	} protected Date? _plati_od;
	/// Datum
	[DataMember(Name = "plati_do")]
	[Field(NodeUri = "lvivfvnVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional=true, Label="plati_do")]
	public Date? plati_do { get {
		return _plati_do;
	} set {
		if (value != _plati_do) { 
			_plati_do = value;
			NotifyPropertyChanged("plati_do");
		}
		}
	} protected Date? _plati_do;
	/// <summary>
	/// Nad&#345;azen&#253; element.
	/// </summary>
	[XmlIgnore, NotMapped]
	[Field(NodeUri = "lvivfvnVetaType:__Parent", Optional=false, Required=true)]
	[XmlElement("__Parent"), DataMember(Name = "__Parent")]
	public object __Parent { get; set; }

	public lvivfvnVetaType CopyTo(lvivfvnVetaType dest, MappingContext ctx) {
		// DestInstances acts as a visited set: if dest was already added, copying stops and dest
		// is returned as it is, so a shared target is filled only once per context.
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}

	/// <summary>
	/// Uses a fresh context, so the copy is a new instance that holds the same six values and
	/// nothing else.
	/// </summary>
	public object Clone() { return CopyTo(new lvivfvnVetaType(), new MappingContext()); }
	/// <summary>
	/// Assigns through the setters, so dest raises PropertyChanged for each value that differs;
	/// __Parent, Block and the access controls are not copied.
	/// </summary>
	public lvivfvnVetaType CopyToAtomic(lvivfvnVetaType dest) {
		dest.klic = klic;
		dest.n32 = n32;
		dest.n55 = n55;
		dest.poradi = poradi;
		dest.plati_od = plati_od;
		dest.plati_do = plati_do;
		return dest;
	}

	public override string ToString() {
		// Null strings become "" and the Where drops them, as it drops null dates, whose nullable
		// ToString yields ""; for example klic "A" and poradi "3" give "A, 3".
		var l = new[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString() };
		return l.Where(o => o != "").Join(", ");
	}
	/// <summary>
	/// Vrac&#237; instanci typu obvaRel.Xsd.Node s touto instanc&#237; v _n.ValueObj.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		// ctx remembers instances that already have nodes; a repeat only attaches the existing
		// node's children to _n, which keeps shared or cyclic references from being expanded
		// again.
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node() { Name = "lvivfvnVetaType" };
		Node _node;
		if (ctx.TryGetNode(this, out _node)) { _n.AddChildrenFromTypeNode(_node); return _n; }
		ctx.AddNode(this, _n);
		// klic is always added as required, even when null (its Value is then ""), while the
		// optional values are added only when they are non-null.
		_n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
		if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
		if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
		if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
		if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
		if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
		// Set last, so the returned node points back to this instance.
		_n.ValueObj = this;
		return _n;
	}
	/// <summary>
	/// Empty here; the default constructor calls it, and subclasses may override it.
	/// </summary>
	public virtual void InitDefaults() {
	}
}

}
