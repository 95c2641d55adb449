using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System.Xml.Schema;
using Xsd = obvaRel.Xsd;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
/// <summary>
/// A facet. 
/// </summary>
[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:facet", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
public class facet : annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
protected string _value;
protected bool? __fixed;
public facet() { InitDefaults(); }
public facet(bool initDefaults) { if (initDefaults) InitDefaults(); }

/// <summary>
/// Initialization of all non value fields in object/structure
/// </summary>
public override void InitDefaults() 
{ 
// The default for fixed is false, so a freshly built facet serializes without the attribute.
this.@fixed = false;
base.InitDefaults();
}



public override void Serialize(XmlWriter xw) 
{
xw.WriteAttribute(value, "value");
// Writes "fixed" only when it is not false; a null value prints as an empty string, which differs
// from "False", so null is written too.
if (this.@fixed.ToString() != false.ToString()) xw.WriteAttribute(this.@fixed, "fixed");
base.Serialize(xw);
}

public override void SerializeAsElement(XmlWriter xw) 
{
xw.WriteStartElement("facet", "http://www.w3.org/2001/XMLSchema");
this.Serialize(xw);
xw.WriteEndElement();
}

/// <summary>
/// Deserializes a facet
/// </summary>
/// <param name="xr"></param>
public static facet Deserialize(XmlReaderEx xr)
{
var o = new facet();
if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString(), null);
if (xr.MoveToAttribute("value", "")) xr.Try(() => o.value = xr.ReadContentAsString(), null);
if (xr.MoveToAttribute("fixed", "")) xr.Try(() => o.@fixed = xr.ReadContentAsBoolean(), null);
xr.MoveToElement();//Moves the reader back to the element node.

if (!xr.IsEmptyElement)
	{
		var initialDepth = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read();
		if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
		
        // If the content does not end right after the optional annotation, reads on until the
        // reader returns to this element's depth, skipping any other children, so the later Read
        // leaves the end tag.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement ) while (xr.Read() && xr.Depth != initialDepth);
	}
	else xr.ObjectParsingStart(o);
	
	// Runs for both empty and non-empty elements and moves past this element, so the caller's
	// reader stands on the next sibling.
	xr.Read();
	xr.ObjectParsingEnd(o);
    return o;
}

/// <summary>
/// Deserializes a facet
/// </summary>
/// <param name="s"></param>
public static facet Deserialize(string s)
{
    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
}

/// <summary>
/// Deserializes a facet
/// </summary>
/// <param name="path"></param>
public static facet DeserializeFromFile(string path)
{
    using (Stream sw = File.OpenRead(path)) return Deserialize(sw);
}

/// <summary>
/// Deserializes a facet
/// </summary>
/// <param name="path"></param>
public async static System.Threading.Tasks.Task<facet> DeserializeFromFileAsync(string path)
{
    // Reads the whole file asynchronously into memory, then parses synchronously from the buffer.
    using (MemoryStream ms = new MemoryStream()) {
        using (Stream sr = File.OpenRead(path)) {
            await sr.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
        }
    }
}

/// <summary>
/// Deserializes a facet
/// </summary>
/// <param name="sr"></param>
/// <param name="path"></param>
public static facet Deserialize(Stream sr, string path = null)
{
    using (var xr = XmlReaderEx.Create(sr, path: path)) {
       facet c = null;
       try {
           c = facet.Deserialize(xr);
           // Content left after the root element is recorded as an error but does not stop
           // collection of other exceptions.
           if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
       } catch (Exception e) {
       	   xr.AddException(e);
       }
       // Throws after cleanup of the try block, so parse errors and a partial read surface
       // together; on success returns the parsed facet.
       xr.ThrowExceptionsIfAny();
       return c;
    }
}

/// <summary>
/// Test if given XML file contains facet to be deserialized
/// </summary>
/// <param name="xr"></param>
/// <param name="localName"></param>
/// <param name="ns"></param>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

/// <summary>
/// Validates current object
/// </summary>
/// <param name="ctx">Validation context</param>
/// <param name="path">Current path in validation tree</param>
/// <param name="anonymous">Indicates that current element is anonymous, e.g. no expected tag name or namaespace shold be matched during deserialization</param>
/// <param name="calledFromDerived">For internal use only, when called from base class, it indicates that there are potentially some derived types of this class. In this case the Validate() is called once again for all derived types of this type.</param>
/// <param name="index">For internal use only, index in iteration through array or list</param>
public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
// Validate all base classes
base.Validate(ctx, path, anonymous, true, 0);
// Only the outermost call runs the before and after hooks; base validation passes true so they
// fire once.
if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

// Validate anonymous
if (anonymous) {
	// An anonymous facet gets a path segment with a 1-based position, e.g. the third one seen
	// becomes "…minExclusive[3]".
	index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}minExclusive");
	path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}minExclusive" + (index != null ? ("[" + (index + 1) + "]") : "");
	}
// Validate element value, type is string
ValidateValue(ctx, path);

// Validate fixed
Validate_fixed(ctx, path);


if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}


/// <summary>
/// Validation of required element value. It's not null
/// </summary>
/// <param name="ctx"></param>
public void ValidateValue(ValidationContext ctx, string path = null) 
{
// The value attribute is required; a null value adds a "Required" violation at the path with
// "[@value]" appended.
if (this.value == null) {
ctx.AddViolation(new SchemaViolation(path + "[@value]", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 2380 });
}
}

public void Validate_fixed(ValidationContext ctx, string path = null)
{
}


[FieldAttribute(Label="value", Required=true, Optional=false, NodeUri = "http://www.w3.org/2001/XMLSchema:facet:value")]
public string value { 
	get
	{
		return this._value;
	}
	set
	{
		// Raises the change event only on a real change, so assigning the same string twice
		// notifies once.
		if (value != _value){
			this._value = value;
			NotifyPropertyChanged("value");
		}
	}
 }



[FieldAttribute(Label="fixed", Default="false", Optional=true, NodeUri = "http://www.w3.org/2001/XMLSchema:facet:fixed")]
public bool? @fixed { 
	get
	{
		return this.__fixed;
	}
	set
	{
		// The first test covers two nulls; Equals on a null nullable returns false without
		// throwing, so a change from null to a value still notifies.
		if (((value == this.__fixed) || (value.Equals(this.__fixed)))==false) { 
			this.__fixed = value;
			NotifyPropertyChanged("fixed");}
	}
 }






public facet CopyTo(facet dest, MappingContext ctx) 
{
this.CopyToAtomic(dest);
// The annotation reference is shared, not copied, so the clone and the source point at the same
// annotation.
if (this.annotation != null) dest.annotation = this.annotation;else dest.annotation = null;
ctx.AfterCopy(this, dest);
return dest;
}
public object Clone() { return CopyTo(new facet(), new MappingContext()); }


public facet CopyToAtomic(facet dest) 
{
dest.anyAttribute = this.anyAttribute;
dest.id = this.id;
dest.value = this.value;
dest.@fixed = this.@fixed;
return dest;
}

public override string ToString()
{
return (new string[] {
string.Concat(this.anyAttribute), 
string.Concat(this.annotation), 
id ?? "", 
value ?? "", 
this.@fixed.GetValueOrDefault() && this.@fixed.HasValue? "fixed" : ""}).Where(o => o != "").Join(", ");
}

public virtual Xsd.Node ToNode(Xsd.Node _n = null, INodeMap ctx = null) 
{
if (ctx == null) ctx = new MappingContextBase();
if (_n == null) _n = new Xsd.Node() { Name = "facet" };
Node exist;
// A facet already mapped in this context is not expanded again; its children are copied in, which
// keeps shared or cyclic references from recursing without end.
if (ctx.TryGetNode(this, out exist)) { _n.AddChildrenFromTypeNode(exist); return _n; }
// Registers the node before adding children, so a nested reference back to this facet finds it.
ctx.AddNode(this, _n);
if (this.id != null) _n.Add(new Xsd.Node() { Name = "id", Label = "id", Value = this.id ?? "", ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
_n.Add(new Xsd.Node() { Name = "value", Label = "value", Value = this.value ?? "", ValueObj = this.value, MinOccurs = 1, MaxOccurs = 1 });
// Shows "Ano" only when fixed is set and true; false and null both show "Ne".
_n.Add(new Xsd.Node() { Name = "fixed", Label = "fixed", Value = this.@fixed.GetValueOrDefault() && this.@fixed.HasValue? "Ano" : "Ne", ValueObj = this.@fixed.GetValueOrDefault() && this.@fixed.HasValue? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 });
_n.Add(new Xsd.Node() { Name = "anyAttribute", Label = "anyAttribute", Value = string.Concat(this.anyAttribute), ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
if (this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Xsd.Node() { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
_n.ValueObj = this;
return _n;
}
}
}
