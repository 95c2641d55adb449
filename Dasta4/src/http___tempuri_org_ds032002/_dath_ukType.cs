/*
 * Represents an XML element whose text is a string Value with an optional format attribute, and
 * reads, writes, validates, copies and converts it to a tree. Deserialize(XmlReaderEx) checks and
 * reads the attributes, then the text content. The stream, string and path overloads wrap that
 * reader and throw the collected exceptions at the end. Property setters notify both event
 * subscribers and the tree listener, and only when the value changes. Validation checks that
 * format is "D" when set and that Value is non-null, and CopyTo can parse Value as a date into a
 * dath_xxType.
 */
#pragma warning disable 108
#pragma warning disable 114
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.http___tempuri_org_ds032002 {

[Field(NodeUri = "http://tempuri.org/ds032002:_dath_ukType", XsdFile = Schema_path)]
public class _dath_ukType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
#region PropertyChanged implementation -----------------------------------------------------------
event PropertyChangedEventHandler _propertyChanged;
public event PropertyChangedEventHandler PropertyChanged{ add{ _propertyChanged += value; } remove{ _propertyChanged -= value; } }
/// <summary>
/// Exceptions from subscribers are traced and swallowed, so the tree listener below is still
/// notified when a handler throws.
/// </summary>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
	try { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
	catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
	((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
}
#endregion

#region	members
protected string _format;
protected string _Value;
#endregion
#region	constructors
public _dath_ukType() { InitDefaults(); }
public _dath_ukType(bool initDefaults) { if (initDefaults) InitDefaults(); }
#endregion
public virtual void InitDefaults() {
}


#region serialization methods --------------------------------------------------------------------


public virtual string SerializeToString() {
  return Value;
}

public virtual void Serialize(System.Xml.XmlWriter xw) {
  // The attribute is written before the value because XmlWriter cannot add attributes once content
  // has been written.
  xw.WriteAttribute(this.format, "format", "");
  xw.WriteValue(this.Value);
}

public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
  xw.WriteStartElement("_dath_ukType", "http://tempuri.org/ds032002");
  Serialize(xw);
  xw.WriteEndElement();
}

/// <summary>
/// Reuses o when one is given and otherwise creates a new instance; val is stored as is, without
/// parsing or checks.
/// </summary>
public static _dath_ukType DeserializeFromString(string val, _dath_ukType o = null, IExceptionTracker xr = null, object src = null) {
        if (o == null) o = new _dath_ukType();
        o.Value = val;
    return o;
}

public static _dath_ukType Deserialize(XmlReaderEx xr) {
	if (xr.MoveToFirstAttribute()) {
		// Keys are namespace plus ":" plus local name, so ":format" matches only a format
		// attribute with no namespace. xmlns and xsi attributes are skipped, and any other
		// attribute is reported while parsing continues.
		var allowedAttributes = new HashSet<string> { ":format" };
	  do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=Schema_path, XsdLineNr = 618 }); } while (xr.MoveToNextAttribute());
	}
	var o = new _dath_ukType();
	// A read failure is recorded with the schema line instead of aborting the parse.
	if (xr.MoveToAttribute("format", "")) xr.Try(() => { o.format = xr.ReadContentAsString(); }, Schema_path, 622);
	// Moves back from the attributes to the element so that IsEmptyElement and Read act on the
	// element itself.
	xr.MoveToElement();
	if (!xr.IsEmptyElement) {
		var depth = xr.Depth;
		xr.ObjectParsingStart(o);
		// Steps past the start tag so that ReadContentAsString collects the text until the next
		// node that is not text.
		xr.Read();
		o.Value = xr.ReadContentAsString();
		// A child element stops the text read. For <x>a<b/></x>, the reader is on <b> at depth+1,
		// and reading on stops at </x>, whose depth matches the element's depth.
		if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath=Schema_path, XsdLineNr = 618 }); while (xr.Read() && xr.Depth != depth); }
	}
	else xr.ObjectParsingStart(o);
	// Consumes the end tag or the empty element, leaving the reader just past this element for the
	// caller.
	xr.Read();
	xr.ObjectParsingEnd(o);
	return o;
}
public static _dath_ukType Deserialize(Stream sr, string path = null)	{
	using (var xr = XmlReaderEx.Create(sr, null, path)) {
		_dath_ukType o = null;
		try {
			o = Deserialize(xr);
			// After the single element has been read, any content still unread is reported as an
			// exception.
			if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
		} catch (Exception ex) {
      xr.AddException(ex);
    }
    // Exceptions caught above and those recorded during parsing are thrown here together, so o is
    // returned only when there are none.
    xr.ThrowExceptionsIfAny();
		return o;
	}
}
public static _dath_ukType Deserialize(string s) {
  // The string is encoded as UTF-8 bytes and then parsed by the stream overload.
  return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
}
public static _dath_ukType DeserializeFromFile(string path) {
  using (var str = System.IO.File.OpenRead(path))
    return Deserialize(str);
}
public static async Task<_dath_ukType> DeserializeFromFileAsync(string path) {
  using (var memstr = new MemoryStream()) {
    using (var str = System.IO.File.OpenRead(path))
      await str.CopyToAsync(memstr);
    // The file is read asynchronously into memory, then the buffer is rewound and parsed
    // synchronously.
    memstr.Position = 0;
    return Deserialize(memstr);
  }
}
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
  return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}
#endregion
#region	content validation methods -----------------------------------------------------------------


public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
	// The hooks before and after validation are skipped when a derived type calls in, so that it
	// can run them once itself.
	if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
	if (anonymous) {
		index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dath_uk");
		var qName = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dath_uk" + (index == null ? "" : "[" + (index + 1) + "]");
		path = qName;
	}
	ValidateFormat(ctx, path);
	Validate_Value(ctx, path); 
	if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}
#region members Validation
public void ValidateFormat(ValidationContext ctx, string path = null) {
	// A null format is allowed because the attribute is optional. Any other value, such as "d", is
	// reported as an enumeration violation.
	if (format != null) {
		var EnumeratedValues_format = new [] {"D"};
		var isValidResultformat = EnumeratedValues_format.Contains(format);
		if (!isValidResultformat) ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\"}", format, format) { XsdPath=Schema_path, XsdLineNr = 622 });
	}
}
#endregion
#region members Validation
public void Validate_Value(ValidationContext ctx, string path = null) {
	// Only null fails this check; an empty string counts as present.
	var notEmpty = Value != null; if (notEmpty) {
	}
	else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath=Schema_path, XsdLineNr = 618 });
}
#endregion
#endregion
#region	model members
const string Schema_path = "C:\\hg\\dasta4\\ds032002.xsd";
#region format
[Field(Label = "format", Enumeration = new []{"D"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dath_ukType:format", XsdFile = Schema_path)] 
public string format {
  get { return _format; }
  // Assigning the current value raises no notification.
  set { if (value != _format) { _format = value; NotifyPropertyChanged(); } }
}
#endregion
#region Value
[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dath_ukType:Value")] 
public string Value {
  get { return _Value; }
  set { if (value != _Value) { _Value = value; NotifyPropertyChanged(); } }
}
#endregion
#region __Parent
[NotMapped]
[XmlIgnore]
[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dath_ukType:__Parent")] 
public object __Parent { get; set; }
#endregion
#endregion
#region methods
// CopyTo -------------------------------------------------------------------------------------------
public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType dest, MappingContext ctx) {
	try {
		dest.format = this.format;
		// A parse failure goes to ctx, while the format that has already been copied stays on
		// dest. A null Value leaves dest.Value unchanged.
		if (Value != null) dest.Value = TypeParser.ParseDate(Value);
	} catch (Exception ex) { ctx.AddException(ex); }
	return dest;
}
// CopyTo -------------------------------------------------------------------------------------------
public _dath_ukType CopyTo(_dath_ukType dest, MappingContext ctx) {
  // A dest that is already registered is returned without copying, so the same target is not
  // filled twice within one context.
  if (!ctx.DestInstances.Add(dest)) return dest;
  this.CopyToAtomic(dest);
  ctx.AfterCopy(this, dest);
  return dest;
}
// Clone --------------------------------------------------------------------------------------------
public object Clone() {
  // A fresh MappingContext means the copy shares no instance registry with any other copy.
  return CopyTo(new _dath_ukType(), new MappingContext());
}
// CopyTo ---------------------------------------------------------------------------------
public _dath_ukType CopyToAtomic(_dath_ukType dest) {
  dest.format = this.format;
	dest.Value = this.Value;
	return dest;
}
// ToString -----------------------------------------------------------------------------------------
public override string ToString() {
	// Null and empty parts are dropped. Format "D" with Value "x" gives "D, x", and both null
	// gives "".
	return new[] {
		format==null?"":""+format,
		Value==null?"":""+Value}.Where(o => o != "").Join(", ");
}
// ToNode -------------------------------------------------------------------------------------------
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
  if (ctx == null) ctx = new MappingContextBase();
  if (_n == null) _n = new Node { Name = "_dath_ukType" };
  Node nodeFromCtx;
  // An object already mapped in ctx reuses that node's children instead of being rebuilt.
  // Registering the node before adding children lets shared references resolve to it.
  if (ctx.TryGetNode(this, out nodeFromCtx)) { _n.AddChildrenFromTypeNode(nodeFromCtx); return _n; }
  ctx.AddNode(this, _n);
  if (format != null) _n.Add(new Node { Name = "format", Label = "format", Value = ""+format, ValueObj = format, MinOccurs=0, MaxOccurs=1 });
  // The Value node is always added; a null Value yields Value "" because ""+null is empty.
  _n.Add((new Node { Name = "Value", Label = "Value", Value = ""+Value, ValueObj = Value, MinOccurs=1, MaxOccurs=1 }));
  _n.ValueObj = this;
  return _n;
}
#endregion


}		//class
}		//namespace
