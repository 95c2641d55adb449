/*
 * Holds one record of six attributes, four strings and two optional dates, and moves it between
 * XML, schema checks, change actions, copies and a display tree. Deserialize reads the attributes
 * from an XmlReaderEx and records unexpected attributes or content on the reader instead of
 * throwing. Serialize writes the same attributes back. Validate reports length and presence
 * problems to a ValidationContext. GetActions turns the difference between two versions into
 * per-attribute updates, and ProcessDocumentAction applies one such update by the same attribute
 * name. Every property setter raises change notification only when the stored value actually
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;


namespace Dasta4 
{
[DataContract(Name = "lgcesnVetaType", Namespace = "")]
[FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lgcesnVetaType")]
public class lgcesnVetaType
	: INativeSerializable, IValidatable, IVersioned<lgcesnVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	/// <summary>
	/// Raised by NotifyPropertyChanged from each property setter whose value changes.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// A handler that throws is caught and written to Trace, so a failing subscriber cannot abort
	/// the setter. NotifyListener sits outside the try and runs whether or not a handler failed.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
	{
		try
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} catch (Exception ex) {
			Trace.WriteLine(ex.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

/// <summary>
/// InitDefaults is empty here but virtual, so a derived type can seed values during construction.
/// </summary>
public lgcesnVetaType() { InitDefaults(); }

/// <summary>
/// Passing false skips InitDefaults. GetActions uses this to build a blank baseline for comparison.
/// </summary>
public lgcesnVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }

public virtual void InitDefaults()
{
}

/// <summary>
/// Writes attributes only, with no start or end tag, so the caller must already have opened the
/// element. SerializeAsElement does that wrapping. Dates are converted to text by XmlConvertAtomic
/// before writing.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
	XmlUtil.WriteAttribute(xw, klic, "klic", "");
	XmlUtil.WriteAttribute(xw, n32, "n32", "");
	XmlUtil.WriteAttribute(xw, n55, "n55", "");
	XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
	XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
	XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
}

public virtual void SerializeAsElement(XmlWriter xw)
{
	xw.WriteStartElement("lgcesnVetaType", "");
	this.Serialize(xw);
	xw.WriteEndElement();
}

/// <summary>
/// Expects the reader on the element start. A first pass checks every attribute against the allowed
/// set, keyed as namespace + ":" + local name, so an unqualified klic becomes ":klic". Namespace
/// declarations and XSI attributes are tolerated. Anything else is recorded with AddException, and
/// parsing continues.
/// </summary>
public static lgcesnVetaType Deserialize(XmlReaderEx xr)
{
	if (xr.MoveToFirstAttribute())
	{
		var allowedAttributes = new HashSet<string>()
		{
			":klic",
			":n32",
			":n55",
			":poradi",
			":plati_od",
			":plati_do",
		};
		do{
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				xr.AddException(new UnexpectedAttributeException(xr){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1230 });
		} while (xr.MoveToNextAttribute());
	}
	// Each known attribute is read inside xr.Try. A parse failure, such as an unparsable plati_od
	// date, is reported with its schema location, and the remaining attributes are still read.
	var o = new lgcesnVetaType();
	if (xr.MoveToAttribute("klic", "")) xr.Try(delegate () { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1231);
	if (xr.MoveToAttribute("n32", "")) xr.Try(delegate () { o.n32 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1232);
	if (xr.MoveToAttribute("n55", "")) xr.Try(delegate () { o.n55 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1233);
	if (xr.MoveToAttribute("poradi", "")) xr.Try(delegate () { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1234);
	if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate () { o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1235);
	if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate () { o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1236);
	// Returns from the attributes to the element, so that IsEmptyElement and Depth describe the
	// element itself.
	xr.MoveToElement();
	// The type allows no content. In a non-empty element, any node other than an immediate end tag
	// is reported. For example, with text "x" inside, Read lands on the text, it is reported, and
	// the loop then reads until the depth is back at the element's depth.
	if (!xr.IsEmptyElement)
	{
		var end = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read();
		if (xr.NodeType != XmlNodeType.EndElement)
		{
			xr.AddException(new UnexpectedNodeException(xr){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1230 });
			while (xr.Read() && xr.Depth != end) { }
		}
	}
	else xr.ObjectParsingStart(o);
	// The final Read steps past the end tag or empty element, leaving the caller on the following
	// node. ObjectParsingStart and ObjectParsingEnd bracket the object in both branches.
	xr.Read();
	xr.ObjectParsingEnd(o);
	return o;
}

/// <summary>
/// Checks only the current node's kind, name and namespace. It neither reads nor moves the reader.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

/// <summary>
/// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate hooks are skipped, so a
/// subclass can reuse these checks without triggering the hooks twice.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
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
/// klic is the only required attribute, so null yields a Required violation. Otherwise its length
/// must be 1 to 3: "" gives MinLength, and "ABCD" (length 4) gives MaxLength with limit "3".
/// </summary>
public void ValidateKlic(ValidationContext ctx, string path = null)
{
	if (klic != null) {
		if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1231 });
		if (klic.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "3", klic.Length, klic){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1231 });
	} else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1231 });
}

/// <summary>
/// Optional, so null passes. A set value must be 1 to 32 characters.
/// </summary>
public void ValidateN32(ValidationContext ctx, string path = null)
{
	if (n32 != null) {
		if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1232 });
		if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1232 });
	}
}

/// <summary>
/// Optional, so null passes. A set value must be 1 to 55 characters.
/// </summary>
public void ValidateN55(ValidationContext ctx, string path = null)
{
	if (n55 != null) {
		if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1233 });
		if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1233 });
	}
}

/// <summary>
/// Optional, so null passes. A set value must be 1 to 6 characters.
/// </summary>
public void ValidatePoradi(ValidationContext ctx, string path = null)
{
	if (poradi != null) {
		if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1234 });
		if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1234 });
	}
}

public void ValidatePlati_od(ValidationContext ctx, string path = null)
{
	if (plati_od != null) {
	}
}

public void ValidatePlati_do(ValidationContext ctx, string path = null)
{
	if (plati_do != null) {
	}
}

/// <summary>
/// Excluded from XML serialization and from mapping. Nothing in this class reads or writes it.
/// </summary>
[XmlIgnore()][NotMapped]
public BlockType Block { get; set; }

/// <summary>
/// Created lazily on the first get and kept afterward, so the property never returns null and has
/// no setter.
/// </summary>
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
[XmlIgnore()][NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }}

/// <summary>
/// Same lazy creation as AccessControl, with a separate instance.
/// </summary>
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
[XmlIgnore()][NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }}

/// <summary>
/// Matches the path character by character against the six attribute names. A null path is treated
/// as empty, and an unmatched path is ignored without error. String attributes take StringValue and
/// dates take DateValue from _choice_0.
/// </summary>
public void ProcessDocumentAction(DocumentActionType action)
{
	string path = action.Path ?? "";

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
/// Casts the argument. A null argument passes through as null, and an object of another type throws
/// InvalidCastException.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
{
	return GetActions(ctx, (lgcesnVetaType)newVersion);
}

/// <summary>
/// A null newVersion means this instance is being created. A create action is added, then this is
/// compared against a blank instance built without defaults, so every non-null attribute becomes an
/// update from null. Otherwise this is the old version, and each differing attribute yields one
/// update. For example, klic "A" to "B" gives AddUpdate("klic", "A", "B").
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, lgcesnVetaType newVersion)
{
	var ret = new List<DocumentAction>();

	var oldVersion = this;
	if (newVersion == null) {
		oldVersion = new lgcesnVetaType(false);
		newVersion = this;
		ret.AddCreateAction(this);
	}
		if (oldVersion.klic != newVersion.klic) ret.AddUpdate("klic", oldVersion.klic, newVersion.klic);
		if (oldVersion.n32 != newVersion.n32) ret.AddUpdate("n32", oldVersion.n32, newVersion.n32);
		if (oldVersion.n55 != newVersion.n55) ret.AddUpdate("n55", oldVersion.n55, newVersion.n55);
		if (oldVersion.poradi != newVersion.poradi) ret.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
		if (oldVersion.plati_od != newVersion.plati_od) ret.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
		if (oldVersion.plati_do != newVersion.plati_do) ret.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
	return ret;
}

/// <summary>
/// The MaxLength and FieldAttribute limits mirror ValidateKlic. The setter itself does not enforce
/// them.
/// </summary>
protected string _klic;
[MaxLength(3)]
[DataMember(Name="klic")][XmlAttribute(AttributeName="klic")]
[FieldAttribute(Label="klic", MinLength=1, MaxLength=3, Required=true, Optional=false, NodeUri="lgcesnVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public string klic
{
  get { return _klic; }
  // Uses string inequality, which compares values, so assigning an equal string raises no event.
  set { if (value != _klic) { _klic = value; NotifyPropertyChanged("klic");}}
}
protected string _n32;
[MaxLength(32)]
[DataMember(Name="n32")][XmlAttribute(AttributeName="n32")]
[FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lgcesnVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public string n32
{
  get { return _n32; }
  set { if (value != _n32) { _n32 = value; NotifyPropertyChanged("n32");}}
}
protected string _n55;
[MaxLength(55)]
[DataMember(Name="n55")][XmlAttribute(AttributeName="n55")]
[FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lgcesnVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public string n55
{
  get { return _n55; }
  set { if (value != _n55) { _n55 = value; NotifyPropertyChanged("n55");}}
}
protected string _poradi;
[MaxLength(6)]
[DataMember(Name="poradi")][XmlAttribute(AttributeName="poradi")]
[FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lgcesnVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public string poradi
{
  get { return _poradi; }
  set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi");}}
}
/// <summary>
/// Nullable, so an absent date is null. ToNode and Serialize depend on that.
/// </summary>
protected Date? _plati_od;
[DataMember(Name="plati_od")][FieldAttribute(Label="plati_od", Optional=true, NodeUri="lgcesnVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public Date? plati_od
{
  get { return _plati_od; }
  set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od");}}
}
protected Date? _plati_do;
[DataMember(Name="plati_do")][FieldAttribute(Label="plati_do", Optional=true, NodeUri="lgcesnVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public Date? plati_do
{
  get { return _plati_do; }
  set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do");}}
}
/// <summary>
/// A plain field with no notification. CopyToAtomic does not copy it, and GetActions does not
/// compare it.
/// </summary>
object _Parent;
[XmlIgnore()]
[XmlElement(ElementName="__Parent")][NotMapped]
[DataMember(Name="__Parent")][FieldAttribute(Required=true, Optional=false, NodeUri="lgcesnVetaType:__Parent")]
public object __Parent
{
  get { return _Parent; }
  set { _Parent = value; }
}

/// <summary>
/// DestInstances acts as a visited set. If dest was already added, it is returned at once, which
/// stops repeated copying into the same destination through shared or cyclic references. AfterCopy
/// runs only after a real copy.
/// </summary>
public lgcesnVetaType CopyTo(lgcesnVetaType dest, MappingContext ctx)
{
	if (!ctx.DestInstances.Add(dest)) return dest;
	this.CopyToAtomic(dest);
	ctx.AfterCopy(this, dest);
	return dest;
}

/// <summary>
/// Uses a fresh MappingContext, so nothing is shared with earlier copies. AccessControl and
/// __Parent are not carried over.
/// </summary>
public object Clone()
{
	return CopyTo(new lgcesnVetaType(), new MappingContext());
}

/// <summary>
/// Assigns through the setters, so dest raises PropertyChanged for each value that differs.
/// </summary>
public lgcesnVetaType CopyToAtomic(lgcesnVetaType dest)
{
	dest.klic = this.klic;
	dest.n32 = this.n32;
	dest.n55 = this.n55;
	dest.poradi = this.poradi;
	dest.plati_od = this.plati_od;
	dest.plati_do = this.plati_do;
	return dest;
}

/// <summary>
/// Null strings become "" and are dropped, as are null dates, which concatenate to "". For example,
/// klic "A" and poradi "2" with the rest null give "A, 2".
/// </summary>
public override String ToString()
{
	var arr = new string[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", "" + plati_od, "" + plati_do };
	return arr.Where(o => o != "").Join(", ");
}

/// <summary>
/// ctx remembers instances already turned into nodes. If this one was mapped before, that node's
/// children are copied into _n instead of rebuilding. Otherwise the instance is registered before
/// its children are added.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
	if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
	if (_n == null) _n = new Node(){ Name="lgcesnVetaType" };
	Node _n2;
	if (ctx.TryGetNode(this, out _n2)) {
		_n.AddChildrenFromTypeNode(_n2);
		return _n;
	}
	ctx.AddNode(this, _n);
	// klic is always added, with MinOccurs 1, and shows "" when null. The optional attributes are
	// added only when set.
	_n.Add(new Node(){ Name="klic", Label="klic", Value=(klic ?? ""), ValueObj=klic, MinOccurs=1, MaxOccurs=1 });
	if (n32 != null) _n.Add(new Node(){ Name="n32", Label="n32", Value=(n32 ?? ""), ValueObj=n32, MinOccurs=0, MaxOccurs=1 });
	if (n55 != null) _n.Add(new Node(){ Name="n55", Label="n55", Value=(n55 ?? ""), ValueObj=n55, MinOccurs=0, MaxOccurs=1 });
	if (poradi != null) _n.Add(new Node(){ Name="poradi", Label="poradi", Value=(poradi ?? ""), ValueObj=poradi, MinOccurs=0, MaxOccurs=1 });
	if (plati_od.HasValue) _n.Add(new Node() { Name="plati_od", Label="plati_od", Value=plati_od.ToString(), ValueObj=plati_od, MinOccurs=0, MaxOccurs=1 });
	if (plati_do.HasValue) _n.Add(new Node() { Name="plati_do", Label="plati_do", Value=plati_do.ToString(), ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 });
	// Links the node back to this instance so consumers can reach the object from the tree.
	_n.ValueObj = this;
	return _n;
}

}

}
