/*
 * Represents an XML Schema local element declaration as an observable object model. It moves that
 * model between XML, a validation pass, copies and a display tree. Deserialize reads attributes
 * and then children in a fixed order (annotation, the simpleType/complexType choice, identity
 * constraints), and Serialize writes them back in the same order. Serialize omits minOccurs,
 * maxOccurs and nillable when they equal the values set by InitDefaults. Property setters raise
 * change notifications only on an actual change, and child-object setters point the child's
 * __Parent back at the owner. AddFacet and ProcessFieldAttribute turn a FieldAttribute's
 * constraints into restriction facets on a nested anonymous simple type, which the nested
 * __choiceType_0 holds alongside the complexType alternative.
 */
#pragma warning disable 1591, 649, 1573, 0169, 1998

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Mvc;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Crypto;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___belrolix_net_ns;
using GuiMarkup = obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
using List = System.Collections.Generic.List<object>;
using String = System.String;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
/// <summary>
/// Instances carry XML attributes (id through form, plus anyAttribute) and child content
/// (annotation, _choice_0, identity constraints); Deserialize and Serialize handle these groups in
/// the same order.
/// </summary>
[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:localElement", XsdFile = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd")]
public class localElement: 
    IAnnotated,
	INativeSerializable,
	IValidatable,
	ITree,
	INotifyPropertyChanged,
	ICloneable,
    IOpenAttrs
{
public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Raises PropertyChanged and then NotifyListener. An exception thrown by a PropertyChanged
/// subscriber is caught and traced, so NotifyListener still runs and the calling setter is not
/// interrupted.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
{
    try 
    {
        if (PropertyChanged != null)
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception e)
    {
        Trace.WriteLine(e.ToString());
    }
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}


public redefinable_group.__choiceType_0 Type;
/// <summary>
/// Backing fields for the properties below; assigning them directly skips both the change
/// notification and the __Parent linking done by the setters.
/// </summary>
protected string _id;
protected string _name;
protected string __ref;
protected string _type;
protected Nullable<System.Numerics.BigInteger> _minOccurs;
protected allNNI _maxOccurs;
protected string __default;
protected string __fixed;
protected Nullable<bool> _nillable;
protected blockSet _block;
protected string _form;
protected AnyAttribute _anyAttribute;
protected annotation _annotation;
protected __choiceType_0 __choice_0;
protected BindingList<identityConstraint_group> _xs_identityConstraint;
/// <summary>
/// Appends one facet to an anonymous simple type restriction held in _choice_0, creating that chain
/// on the first call with typeName as the restriction base. typeName matters only on that first
/// call; later calls append to the existing facet list. If _choice_0 already exists it must hold a
/// simpleType whose derivation is a restriction with a facet list, because that path is followed
/// without null checks.
/// </summary>
public void AddFacet(facets_group.__choiceType_0 facet, string typeName)
{
    if(_choice_0==null)
    {
        type=null;// Type is part of _choice_0->restriction, not allowed to set at the same time

        // Builds the whole chain down to an empty facet list in one expression; assigning through
        // the _choice_0 property links its __Parent to this element.
        _choice_0=new __choiceType_0
        { simpleType=new localSimpleType
        { xs_simpleDerivation=new simpleDerivation_group
        { _choice_0=new simpleDerivation_group.__choiceType_0
        { restriction=new restriction
        { @base=typeName
        , xs_simpleRestrictionModel=new simpleRestrictionModel_group
        { xs_facets=new BindingList<facets_group>()
        }, }, }, }, }, };
    }
    _choice_0.simpleType.xs_simpleDerivation._choice_0.restriction.xs_simpleRestrictionModel.xs_facets.Add(new facets_group{ _choice_0=facet });
}

/// <summary>
/// Adds one enumeration facet per value, in array order. A non-empty display array is read at the
/// same index, so it must be at least as long as the values array: for values {"a","b"} and display
/// {"A","B"}, two facets result, labelled A and B through GuiMarkup app info.
/// </summary>
void ProcessEnumeration(string[] enumerationValues, string[] enumarationDisplay)
{
    for (int i=0;i<enumerationValues.Length;i++)
    {
        var v=enumerationValues[i];
        var f=new enumeration{value=v};
        if(enumarationDisplay!=null && enumarationDisplay.Length>0)
        {
            f.AddAppInfo(new GuiMarkup{ Label=enumarationDisplay[i] });
        }
        // type is read again on each pass, but it becomes the base only for the first facet ever
        // added, because AddFacet clears type when it creates the restriction.
        AddFacet(new facets_group.__choiceType_0{enumeration=f}, type);
    }
}

/// <summary>
/// Applies the attribute's description, enumeration, length and range bounds, pattern, default and
/// minOccurs override to this element. Numeric settings equal to 0 count as unset: MinInclusive = 0
/// adds no facet, while MinInclusive = 5 adds minInclusive with the value "5".
/// </summary>
public void ProcessFieldAttribute(FieldAttribute fieldAttr)
{
    // type is captured before any facet is added, since the first AddFacet call sets type to null;
    // the captured name then becomes the restriction base.
    string typeName=type;
    if(fieldAttr.Description!=null)
    {
        // The description becomes mixed text content of a documentation entry appended to the
        // annotation's choice list, so repeated calls add further documentation entries.
        documentation documentation= new documentation{ __MixedContent = fieldAttr.Description}; 
        // An annotation is created first when the element has none yet.
        if(annotation==null)
            annotation=new annotation();
        annotation._choice_0.Add(new _annotationType.__choiceType_0{documentation=documentation});
    }
    // Enumeration runs before the length and range settings, so when it is present it creates the
    // restriction and its facets come first in the list.
    if(fieldAttr.Enumeration!=null)
        ProcessEnumeration(fieldAttr.Enumeration, fieldAttr.EnumerationDisplay);
    if(fieldAttr.Length!=0)
        AddFacet(new facets_group.__choiceType_0{length=new length{value=fieldAttr.Length}}, typeName);
    if(fieldAttr.MaxLength!=0)
        AddFacet(new facets_group.__choiceType_0{maxLength=new maxLength{value=fieldAttr.MaxLength}}, typeName);
    if(fieldAttr.MinInclusive!=0)
        AddFacet(new facets_group.__choiceType_0{minInclusive=new minInclusive{value=""+fieldAttr.MinInclusive}}, typeName);
    if(fieldAttr.MaxInclusive!=0)
        AddFacet(new facets_group.__choiceType_0{maxInclusive=new maxInclusive{value=""+fieldAttr.MaxInclusive}}, typeName);
    if(fieldAttr.MinExclusive!=0)
        AddFacet(new facets_group.__choiceType_0{minExclusive=new minExclusive{value=""+fieldAttr.MinExclusive}}, typeName);
    if(fieldAttr.MaxExclusive!=0)
        AddFacet(new facets_group.__choiceType_0{maxExclusive=new maxExclusive{value=""+fieldAttr.MaxExclusive}}, typeName);
    if(fieldAttr.Pattern!=null)
        AddFacet(new facets_group.__choiceType_0{pattern=new pattern{value = fieldAttr.Pattern}}, typeName);
    // Default and MinOccursOverride go through the properties and so raise change notifications;
    // minOccurs is replaced only when an override is present.
    if(fieldAttr.Default!=null)
        @default=fieldAttr.Default;
    if(fieldAttr.MinOccursOverride.HasValue)
        minOccurs=fieldAttr.MinOccursOverride.Value;
}

/// <summary>
/// These read-only views delegate to extension methods over this element. LabelOrName falls back to
/// name when no label is found, and Hidden is true only when GuiMarkup exists and its Hidden flag
/// is exactly true.
/// </summary>
public string Documentation   { get { return this.GetDocumentation()    ; } }
public GuiMarkup GuiMarkup    { get { return this.GetGuiMarkup()        ; } }
public string Label           { get { return this.GetLabel()            ; } }
public string LabelOrName     { get { return Label                 ??            name; } }
public bool Hidden            { get { return GuiMarkup   != null && GuiMarkup.Hidden==true; } }
/// <summary>
/// The parameterless constructor, used by Deserialize and Clone, starts with an empty
/// identity-constraint list and the schema defaults.
/// </summary>
public localElement()
{

this.xs_identityConstraint=new BindingList<identityConstraint_group>();
this.InitDefaults();
}

/// <summary>
/// Unlike the parameterless constructor, this one leaves xs_identityConstraint null and applies
/// defaults only on request. Serialize, ToNode, ToString, CopyTo and the validator all check for
/// the null list.
/// </summary>
public localElement(bool initDefaults)
{if (initDefaults) this.InitDefaults(); }


/// <summary>
/// Sets minOccurs 1, maxOccurs parsed from "1" and nillable false. Serialize treats exactly these
/// values as defaults and omits them, so changing one side alone would make round-trips add or drop
/// attributes.
/// </summary>
public virtual void InitDefaults()
{
this.minOccurs=1;
this.maxOccurs=allNNI.DeserializeFromString("1");
this.nillable=false;
}


/// <summary>
/// Writes attributes first and child elements after, as XmlWriter requires; anyAttribute's extra
/// attributes are written before the annotation for the same reason. The caller must already have
/// opened the element, as SerializeAsElement does.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
    XmlUtil.WriteAttribute(xw, this.id,  "id"); 
    XmlUtil.WriteAttribute(xw, this.name,  "name"); 
    XmlUtil.WriteAttribute(xw, this.@ref,  "ref"); 
    XmlUtil.WriteAttribute(xw, this.type,  "type"); 
    // minOccurs 1 is omitted; minOccurs 0 is written as minOccurs="0".
    if (this.minOccurs != 1) XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.minOccurs),  "minOccurs"); 
    // maxOccurs is compared by its string form with a freshly parsed "1": a value that prints the
    // same is omitted, and any other value is written through SerializeToString.
    if (this.maxOccurs != null&&""+this.maxOccurs!=""+allNNI.DeserializeFromString("1"))XmlUtil.WriteAttribute(xw, this.maxOccurs.SerializeToString(), "maxOccurs");
    XmlUtil.WriteAttribute(xw, this.@default,  "default"); 
    XmlUtil.WriteAttribute(xw, this.@fixed,  "fixed"); 
    // nillable false, the default, is not written.
    if (this.nillable!=false) XmlUtil.WriteAttribute(xw, this.nillable, "nillable");
    if (this.block != null)XmlUtil.WriteAttribute(xw, this.block.SerializeToString(), "block");
    XmlUtil.WriteAttribute(xw, this.form,  "form"); 
    if(this.anyAttribute != null) anyAttribute.WriteAttrs(xw);
    XmlUtil.WriteSerializableElement(xw, annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
    // The choice is read back by __choiceType_0.Deserialize directly as a simpleType or
    // complexType element, with no _choice_0 element around it.
    XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
    if(this.xs_identityConstraint!=null)
    foreach(INativeSerializable o in this.xs_identityConstraint)
        XmlUtil.WriteOpaqueSerializableElement(xw, o);
}

public virtual void SerializeAsElement(XmlWriter xw)
{ xw.WriteStartElement("localElement", "http://www.w3.org/2001/XMLSchema"); Serialize(xw); xw.WriteEndElement(); }

/// <summary>
/// Reads a localElement whose start tag is the reader's current node and leaves the reader on the
/// node after its end tag. The object comes from the parameterless constructor, so absent
/// attributes keep minOccurs 1, maxOccurs "1", nillable false and an empty identity-constraint
/// list.
/// </summary>
public static localElement Deserialize(XmlReaderEx xr)
{ var o = new localElement {};

    // Each attribute is read inside xr.Try. The ref and type values pass through
    // DeserializerMapper.Qualify with the reader before being stored.
    if (xr.MoveToAttribute("id", "")) xr.Try(()=>o.id = xr.ReadContentAsString());
    if (xr.MoveToAttribute("name", "")) xr.Try(()=>o.name = xr.ReadContentAsString());
    if (xr.MoveToAttribute("ref", "")) xr.Try(()=>o.@ref = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
    if (xr.MoveToAttribute("type", "")) xr.Try(()=>o.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
    if (xr.MoveToAttribute("minOccurs", "")) xr.Try(()=>o.minOccurs = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));
    if (xr.MoveToAttribute("maxOccurs", "")) xr.Try(()=>o.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), null, xr));
    if (xr.MoveToAttribute("default", "")) xr.Try(()=>o.@default = xr.ReadContentAsString());
    if (xr.MoveToAttribute("fixed", "")) xr.Try(()=>o.@fixed = xr.ReadContentAsString());
    if (xr.MoveToAttribute("nillable", "")) xr.Try(()=>o.nillable = xr.ReadContentAsBoolean());
    if (xr.MoveToAttribute("block", "")) xr.Try(()=>o.block = blockSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));
    if (xr.MoveToAttribute("form", "")) xr.Try(()=>o.form = xr.ReadContentAsString());
    // Returns from the attribute nodes to the element, so that IsEmptyElement and Depth describe
    // the element itself.
    xr.MoveToElement();
    
    if (!xr.IsEmptyElement) 
    {
        // Children are expected in schema order: at most one annotation, then at most one
        // simpleType or complexType, then any number of identity constraints. An element out of
        // this order is not read into the object.
        var innerDepth=xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
        // __choiceType_0.CanDeserialize ignores the name it is given and accepts a simpleType or
        // complexType element, so no _choice_0 element is looked for here.
        if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) o._choice_0 = __choiceType_0.Deserialize(xr);
        {var __xs_identityConstraint=new BindingList<identityConstraint_group>(); while(identityConstraint_group.CanDeserialize(xr, "identityConstraint", "http://www.w3.org/2001/XMLSchema")){ __xs_identityConstraint.Add(identityConstraint_group.Deserialize(xr)); }; o.xs_identityConstraint=__xs_identityConstraint;}

        // Content left unread is skipped by reading until the reader is back at the element's own
        // depth, which lands on its end tag.
        if(xr.NodeType != XmlNodeType.EndElement)
        while (xr.Read() && xr.Depth!=innerDepth) { }
    }
    else 
        xr.ObjectParsingStart(o);
    
    // Steps past the end tag, or past the empty element, so the parent's reader continues at the
    // next sibling.
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
}


/// <summary>
/// Matches only an element node with the given local name and namespace; attribute and text nodes
/// never match.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}



/// <summary>
/// Runs each member's check in declaration order. The OnBeforeValidate and ctx.Validate hooks
/// around them run only when calledFromDerived is false, so a caller that passes true handles those
/// hooks itself and they fire once per object.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived=false, Nullable<int> index = 0)
{
    if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    this.ValidateId(ctx, path);
    this.ValidateName(ctx, path);
    this.Validate_ref(ctx, path);
    this.ValidateType(ctx, path);
    this.ValidateMinOccurs(ctx, path);
    this.ValidateMaxOccurs(ctx, path);
    this.Validate_default(ctx, path);
    this.Validate_fixed(ctx, path);
    this.ValidateNillable(ctx, path);
    this.ValidateBlock(ctx, path);
    this.ValidateForm(ctx, path);
    this.ValidateAnyAttribute(ctx, path);
    this.ValidateAnnotation(ctx, path);
    this.Validate_choice_0(ctx, path);
    this.ValidateXs_identityConstraint(ctx, path);
    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

public void ValidateId(ValidationContext ctx, string path = null)
{
    if(id!=null)
    {
    }
}
public void ValidateName(ValidationContext ctx, string path = null)
{
    if(name!=null)
    {
    }
}
public void Validate_ref(ValidationContext ctx, string path = null)
{
    if(this.@ref!=null)
    {
    }
}
public void ValidateType(ValidationContext ctx, string path = null)
{
    if(type!=null)
    {
    }
}
public void ValidateMinOccurs(ValidationContext ctx, string path = null)
{
    if(minOccurs!=null)
    {
    }
}
public void ValidateMaxOccurs(ValidationContext ctx, string path = null)
{
    if(maxOccurs!=null)
    {
        // maxOccurs and block validate themselves under an attribute path; when path is "/s/e",
        // this gives "/s/e[@maxOccurs]".
        this.maxOccurs.Validate(ctx, path + "[@maxOccurs]");
    }
}
public void Validate_default(ValidationContext ctx, string path = null)
{
    if(this.@default!=null)
    {
    }
}
public void Validate_fixed(ValidationContext ctx, string path = null)
{
    if(this.@fixed!=null)
    {
    }
}
public void ValidateNillable(ValidationContext ctx, string path = null)
{
    if(nillable!=null)
    {
    }
}
public void ValidateBlock(ValidationContext ctx, string path = null)
{
    if(block!=null)
    {
        this.block.Validate(ctx, path + "[@block]");
    }
}
public void ValidateForm(ValidationContext ctx, string path = null)
{
    if(this.form!=null)
    {
        var enumerationStrings=new string[]{"qualified", "unqualified"};
        if(!enumerationStrings.Contains(this.form??""))
            ctx.AddViolation(new SchemaViolation(path + "[@form]", "Enumeration", $"new []{{{string.Join(", ", enumerationStrings.Select(o => $"\"{o}\""))}}}", this.form, this.form)
{ XsdPath= @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr= 647});
    }
}
public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
{
}
public void ValidateAnnotation(ValidationContext ctx, string path = null)
{
    if (this.annotation != null)
    {
        // The "/" separator is added only when path is non-null: null gives just the
        // namespace-qualified annotation segment, while "/s" gives "/s/" followed by that segment.
        this.annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false);
    }
}
public void Validate_choice_0(ValidationContext ctx, string path = null)
{
    if (this._choice_0 != null)
    {
        // The choice is validated at this element's own path and appends the segment for whichever
        // member it holds.
        this._choice_0.Validate(ctx, path);
    }
}
public void ValidateXs_identityConstraint(ValidationContext ctx, string path = null)
{
    if(this.xs_identityConstraint!=null && this.xs_identityConstraint.Count()>0)
    {
        // Each constraint gets a 1-based position in its path and a 0-based index argument; the
        // third one gets "[3]" in the path and index 2.
        int i = 0; foreach(IValidatable o in this.xs_identityConstraint)
        {o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:identityConstraint[" + (i + 1) + "]", false, false, i); i++;}
    }
}
/// <summary>
/// Each setter stores the value and notifies only when it differs by !=, so assigning the current
/// value again raises nothing; for strings this is a value comparison.
/// </summary>
[FieldAttribute(Label = "id", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
public string id { 
get
{
    return this._id;
}
set{if(value != this._id){this._id=value; NotifyPropertyChanged("id");}}}
[FieldAttribute(Label = "name", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:name")]
public string name { 
get
{
    return this._name;
}
set{if(value != this._name){this._name=value; NotifyPropertyChanged("name");}}}
[FieldAttribute(Label = "ref", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:ref")]
public string @ref { 
get
{
    return this.__ref;
}
set{if(value != this.__ref){this.__ref=value; NotifyPropertyChanged("ref");}}}
[FieldAttribute(Label = "type", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:type")]
public string type { 
get
{
    return this._type;
}
set{if(value != this._type){this._type=value; NotifyPropertyChanged("type");}}}
[FieldAttribute(Label = "minOccurs", Default = "1", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:minOccurs")]
public Nullable<System.Numerics.BigInteger> minOccurs { 
get
{
    return this._minOccurs;
}
// The comparison is lifted over the nullable BigInteger, so changing null to 1, or 1 to null,
// notifies.
set{if(value != this._minOccurs){this._minOccurs=value; NotifyPropertyChanged("minOccurs");}}}
[FieldAttribute(Label = "maxOccurs", Default = "1", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:maxOccurs")]
public allNNI maxOccurs { 
get
{
    return this._maxOccurs;
}
// The setters of maxOccurs, block, annotation and _choice_0 also point the new child's __Parent at
// this element; the previous child keeps whatever __Parent it had.
set{if(value != this._maxOccurs){this._maxOccurs=value; if(value!=null)value.__Parent=this; NotifyPropertyChanged("maxOccurs");}}}
[FieldAttribute(Label = "default", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:default")]
public string @default { 
get
{
    return this.__default;
}
set{if(value != this.__default){this.__default=value; NotifyPropertyChanged("default");}}}
[FieldAttribute(Label = "fixed", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:fixed")]
public string @fixed { 
get
{
    return this.__fixed;
}
set{if(value != this.__fixed){this.__fixed=value; NotifyPropertyChanged("fixed");}}}
[FieldAttribute(Label = "nillable", Default = "false", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:nillable")]
public Nullable<bool> nillable { 
get
{
    return this._nillable;
}
set{if(value != this._nillable){this._nillable=value; NotifyPropertyChanged("nillable");}}}
[FieldAttribute(Label = "block", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:block")]
public blockSet block { 
get
{
    return this._block;
}
set{if(value != this._block){this._block=value; if(value!=null) value.__Parent=this; NotifyPropertyChanged("block");}}}
[FieldAttribute(Label = "form", Enumeration = new[] { "qualified",  "unqualified" }, Description = " A utility type, not for public use", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:form")]
public string form { 
get
{
    return this._form;
}
set{if(value != this._form){this._form=value; NotifyPropertyChanged("form");}}}
[FieldAttribute(Label = "anyAttribute", Required=true, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:anyAttribute")]
public AnyAttribute anyAttribute { 
get
{
    return this._anyAttribute;
}
set{if(value != this._anyAttribute){this._anyAttribute=value; NotifyPropertyChanged("anyAttribute");}}}
[FieldAttribute(Label = "xs:annotation", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:annotation")]
public annotation annotation { 
get
{
    return this._annotation;
}
set{if(value != this._annotation){this._annotation=value; if(value!=null)value.__Parent=this; NotifyPropertyChanged("annotation");}}}
[FieldAttribute(Label = "_choice_0", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:_choice_0")]
public __choiceType_0 _choice_0 { 
get
{
    return this.__choice_0;
}
set{if(value != this.__choice_0){this.__choice_0=value; if(value!=null)value.__Parent=this; NotifyPropertyChanged("_choice_0");}}}
[FieldAttribute(Label = "xs:identityConstraint", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:xs:identityConstraint")]
public BindingList<identityConstraint_group> xs_identityConstraint { 
get
{
    return this._xs_identityConstraint;
}
// Links every item already in the new list to this element and subscribes to the list's
// ListChanged event. Items added later are then linked too, and every list change is reported
// through NotifyListener as xs_identityConstraint. Assigning null stores null and only raises the
// property change.
set
{
    if(value != this._xs_identityConstraint)
    { 
        _xs_identityConstraint=value;
        if (value != null)
        {
            foreach (var o in value)
            {
                o.__Parent = this;
            }
            this.xs_identityConstraint.ListChanged += (sender, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    if (xs_identityConstraint[e.NewIndex]!=null)
                        value[e.NewIndex].__Parent = this;
                }
                this.NotifyListener(new PropertyChangedEventArgs("xs_identityConstraint")); 
            };
        }
        NotifyPropertyChanged("xs_identityConstraint");
    }
}
}
/// <summary>
/// Set by a containing object's setter; XmlIgnore and NotMapped keep it out of XML serialization
/// and out of the data mapping.
/// </summary>
[NotMapped]
[XmlIgnore]
[FieldAttribute(Required = true, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:__Parent")]
public object __Parent { get; set; }
/// <summary>
/// Copies plain values through CopyToAtomic, then copies maxOccurs, block, the choice and each
/// identity constraint into instances supplied by ctx.GetInstance, and finishes with ctx.AfterCopy.
/// The annotation is not copied: dest receives the same instance, and its setter moves that
/// instance's __Parent to dest.
/// </summary>
public localElement CopyTo(localElement dest, MappingContext ctx)
{
    CopyToAtomic(dest);
    if(this.maxOccurs!=null) dest.maxOccurs=this.maxOccurs.CopyTo(ctx.GetInstance<allNNI>(this.maxOccurs), ctx); else dest.maxOccurs=null;
    if(this.block!=null) dest.block=this.block.CopyTo(ctx.GetInstance<blockSet>(this.block), ctx); else dest.block=null;
    if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
    if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
    // A non-empty source list replaces dest's list with a new list of copies. An empty or null
    // source clears dest's list in place, or leaves a null dest list null.
    if(this.xs_identityConstraint != null && this.xs_identityConstraint.Any())dest.xs_identityConstraint = new BindingList<identityConstraint_group>(this.xs_identityConstraint.Select(o => o.CopyTo(ctx.GetInstance<identityConstraint_group>(o), ctx)).ToList());
    else if(dest.xs_identityConstraint!=null) dest.xs_identityConstraint.Clear();
    ctx.AfterCopy(this, dest);
    return dest;
}

/// <summary>
/// Each clone uses a fresh MappingContext and a target built by the parameterless constructor,
/// whose defaults are then overwritten by the copied values.
/// </summary>
public object Clone()
{
    return this.CopyTo(new localElement(), new MappingContext());
}

/// <summary>
/// Assigns the strings, minOccurs, nillable and form through the setters, so dest raises a change
/// notification for each value that differs; anyAttribute is shared rather than copied.
/// </summary>
public localElement CopyToAtomic(localElement dest)
{
    dest.id=this.id;
    dest.name=this.name;
    dest.@ref=this.@ref;
    dest.type=this.type;
    dest.minOccurs=this.minOccurs;
    dest.@default=this.@default;
    dest.@fixed=this.@fixed;
    dest.nillable=this.nillable;
    dest.form=this.form;
    dest.anyAttribute = this.anyAttribute;
    return dest;
}

public override string ToString()
{
    // Parts that are empty strings are dropped and the rest are joined with ", ". Null members
    // vanish, and nillable appears as the word "nillable" only when true. An element with name "a"
    // and type "t" and every other member null prints "a, t".
    var parts = new string[]
    {
        id??"",
        name??"",
        this.@ref??"",
        type??"",
        ""+minOccurs,
        ""+maxOccurs,
        this.@default??"",
        this.@fixed??"",
        nillable==true ? "nillable" : "",
        ""+block,
        form??"",
        ""+this.annotation,
        ""+_choice_0,
        xs_identityConstraint==null ? "" : LinqUtil.Join(xs_identityConstraint.Select(o => ""+o), ", "),
        ""+anyAttribute
    };
    return LinqUtil.Join(parts.Where(o => o != ""), ", ");
}

// _choice_0 (_choice_0) as _choice_0
/// <summary>
///  _choice_0 (_choice_0)
/// </summary>
[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:localElement:_choice_0")]
public class __choiceType_0: INativeSerializable,
	IValidatable,
	ITree,
	INotifyPropertyChanged,
	ICloneable,
	IChoice
{
public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Same notification path as the outer class: subscriber exceptions are traced, and NotifyListener
/// still runs.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
{
    try 
    {
        if (PropertyChanged != null)
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch (Exception e)
    {
        Trace.WriteLine(e.ToString());
    }
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}


/// <summary>
/// Holds one alternative. Deserialize fills complexType only when no simpleType was read, and
/// Validate, GetValue, ToString and ToNode all prefer simpleType when both are set.
/// </summary>
protected localSimpleType _simpleType;
protected localComplexType _complexType;
/// <summary>
/// Writes the simpleType and complexType children in that order, without an element of its own;
/// SerializeAsElement adds a _choice_0 wrapper when one is wanted.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
    XmlUtil.WriteSerializableElement(xw, simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema");
    XmlUtil.WriteSerializableElement(xw, complexType, "complexType", "http://www.w3.org/2001/XMLSchema");
}

public virtual void SerializeAsElement(XmlWriter xw)
{ xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema"); Serialize(xw); xw.WriteEndElement(); }

/// <summary>
/// Reads at the current reader position without consuming a wrapper element: a simpleType is tried
/// first, and a complexType only if none was read. When neither matches, no element is read and the
/// returned choice is empty.
/// </summary>
public static __choiceType_0 Deserialize(XmlReaderEx xr)
{ 
    var o = new __choiceType_0 {};
    xr.ObjectParsingStart(o);

    if (localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema")) o.simpleType = localSimpleType.Deserialize(xr);
    if (o.simpleType == null) {
    if (localComplexType.CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema")) o.complexType = localComplexType.Deserialize(xr);
    if (o.complexType == null) {}
    } 
    xr.ObjectParsingEnd(o);return o;}

/// <summary>
/// Ignores localName and ns and answers only whether the current node starts either alternative.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
    return localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema") || 
        localComplexType.CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema");
}

/// <summary>
/// Validates only the member that is set, preferring simpleType; an empty choice adds a
/// NonEmptyChoiceRequired violation at path. The member's path gets a 1-based suffix from index:
/// the default index 0 yields "[1]" and a null index yields none. The member itself is always
/// validated with index 0.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived=false, Nullable<int> index = 0)
{
    if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    if (this.simpleType != null)
    {
        this.simpleType.Validate(ctx, (path == null ? "" : path + "/") + 
"Q{http://www.w3.org/2001/XMLSchema}simpleType" + (index==null ? "" : "[" + (index+1) + "]"), false, false, 0);
    }
    else if (this.complexType != null)
    {
        this.complexType.Validate(ctx, (path == null ? "" : path + "/") + 
"Q{http://www.w3.org/2001/XMLSchema}complexType" + (index==null ? "" : "[" + (index+1) + "]"), false, false, 0);
    }
    else
        ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));

    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

/// <summary>
/// Unlike Validate, these per-member checks add no index suffix and raise no violation for an empty
/// choice.
/// </summary>
public void ValidateSimpleType(ValidationContext ctx, string path = null)
{
    if (this.simpleType != null)
    {
        this.simpleType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType", false);
    }
}
public void ValidateComplexType(ValidationContext ctx, string path = null)
{
    if (this.complexType != null)
    {
        this.complexType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}complexType", false);
    }
}
[FieldAttribute(Label = "simpleType", Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:_choice_0:simpleType")]
public localSimpleType simpleType { 
get
{
    return this._simpleType;
}
set{if(value != this._simpleType){this._simpleType=value; if(value!=null)value.__Parent=this; NotifyPropertyChanged("simpleType");}}}
[FieldAttribute(Label = "complexType", Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:_choice_0:complexType")]
public localComplexType complexType { 
get
{
    return this._complexType;
}
set{if(value != this._complexType){this._complexType=value; if(value!=null)value.__Parent=this; NotifyPropertyChanged("complexType");}}}
[XmlIgnore]
[NotMapped]
[FieldAttribute(Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:localElement:_choice_0:__Parent")]
public object __Parent { get; set; }
/// <summary>
/// Both members are assigned by reference, so source and copy share the same simpleType or
/// complexType, and the setters move that object's __Parent to dest.
/// </summary>
public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
{
    if (this.simpleType != null) dest.simpleType = this.simpleType; else dest.simpleType = null;
    if (this.complexType != null) dest.complexType = this.complexType; else dest.complexType = null;
    ctx.AfterCopy(this, dest);
    return dest;
}

public object Clone()
{
    return this.CopyTo(new __choiceType_0(), new MappingContext());
}

/// <summary>
/// There are no plain values to copy here, so dest is returned unchanged.
/// </summary>
public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
{
return dest;
}

/// <summary>
/// Returns the set member, checking simpleType first, or null when the choice is empty.
/// </summary>
public object GetValue() 
{ 
    if (this.simpleType!=null)
        return this.simpleType;
    else if (this.complexType!=null)
        return this.complexType;
    else
        return null; 
}

/// <summary>
/// Returns null for an empty choice; the outer ToString turns that into an empty part, which is
/// then dropped.
/// </summary>
public override string ToString()
{
    if (this.simpleType != null)
        return simpleType.ToString();
    if (this.complexType != null)
        return complexType.ToString();
    return null;
}

/// <summary>
/// Registers this choice in ctx before descending, so a later visit of the same object reuses its
/// node through AddChildrenFromTypeNode. When a member is set, the result is that member's own node
/// rather than _n, so the caller receives a simpleType or complexType node directly; _n is returned
/// only for an empty choice.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
    if(ctx==null) ctx = new MappingContextBase();
    if(_n==null) _n = new Node{ Name="_choice_0" };
    Node typeNode; // if this is a typedef, we can reuse its mapping
    if(ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
    ctx.AddNode(this,_n);
    _n.ValueObj=this;
    if (this.simpleType != null)
    {
        return this.simpleType.ToNode(new Node{Name="simpleType", Label="simpleType", ValueObj = this.simpleType, MinOccurs=1, MaxOccurs=1}, ctx);
    }
    if (this.complexType != null)
    {
        return this.complexType.ToNode(new Node{Name="complexType", Label="complexType", ValueObj = this.complexType, MinOccurs=1, MaxOccurs=1}, ctx);
    }
    return _n;
}

}

/// <summary>
/// Maps this element to a Node tree with one child node per set member, in declaration order. The
/// element is registered in ctx before its children are added, so a repeated visit of the same
/// instance only copies children from the registered node.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
    if(ctx==null) ctx = new MappingContextBase();
    if(_n==null) _n = new Node{ Name="localElement" };
    Node typeNode; // if this is a typedef, we can reuse its mapping
    if(ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
    ctx.AddNode(this,_n);
    if (id != null) _n.Add(new Node{Name="id", Label="id", Value = id??""
        , ValueObj = id, MinOccurs = 0, MaxOccurs=1});
    if (name != null) _n.Add(new Node{Name="name", Label="name", Value = name??""
        , ValueObj = name, MinOccurs = 0, MaxOccurs=1});
    if (this.@ref != null) _n.Add(new Node{Name="ref", Label="ref", Value = @ref??""
        , ValueObj = this.@ref, MinOccurs = 0, MaxOccurs=1});
    if (type != null) _n.Add(new Node{Name="type", Label="type", Value = type??""
        , ValueObj = type, MinOccurs = 0, MaxOccurs=1});
    if (minOccurs != null) _n.Add(new Node{Name="minOccurs", Label="minOccurs", Value = ""+minOccurs
        , ValueObj = minOccurs, MinOccurs = 0, MaxOccurs=1});
    if (maxOccurs != null) _n.Add(maxOccurs.ToNode(new Node{Name="maxOccurs", Label="maxOccurs", 
        ValueObj = maxOccurs, MinOccurs = 0, MaxOccurs=1}, ctx));
    if (this.@default != null) _n.Add(new Node{Name="default", Label="default", Value = @default??""
        , ValueObj = this.@default, MinOccurs = 0, MaxOccurs=1});
    if (this.@fixed != null) _n.Add(new Node{Name="fixed", Label="fixed", Value = @fixed??""
        , ValueObj = this.@fixed, MinOccurs = 0, MaxOccurs=1});
    // nillable is added even when null, with the value "Ano" when true and "Ne" otherwise.
    _n.Add(new Node{Name="nillable", Label="nillable", Value = nillable==true ? "Ano" : "Ne"
        , ValueObj = nillable==true ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs=1} 
        );
    if (this.block != null) _n.Add(this.block.ToNode(new Node{Name="block", Label="block", 
        ValueObj = block, MinOccurs = 0, MaxOccurs=1}, ctx));
    if (form != null) _n.Add(new Node{Name="form", Label="form", Description = "A utility type, not for public use", Value = form??""
        , ValueObj = form, MinOccurs = 0, MaxOccurs=1});
    if (this.annotation != null) _n.Add(this.annotation.ToNode(new Node{Name="annotation", Label="xs:annotation", 
        ValueObj = this.annotation, MinOccurs = 0, MaxOccurs=1}, ctx));
    if (this._choice_0 != null) _n.Add(this._choice_0.ToNode(new Node{Name="_choice_0", Label="_choice_0", 
        ValueObj = this._choice_0, MinOccurs = 0, MaxOccurs=1}, ctx));
    if(this.xs_identityConstraint!=null)
    {
        // Only items implementing ITree are added, and Index counts only those items, starting at
        // 0.
        int i=0; foreach(var n in this.xs_identityConstraint.OfType<ITree>()) 
        { 
            _n.Add(n.ToNode(new Node{ Name="xs:identityConstraint", Label="xs:identityConstraint", ValueObj=n, Index=i, MinOccurs = 0, MaxOccurs=int.MaxValue}, ctx));
            i++;
        }
    }
    // anyAttribute is always added, last and with MinOccurs 1; its Value is its string form, which
    // is empty when it is null.
    _n.Add(new Node{Name="anyAttribute", Label="anyAttribute", 
        Value = "" + anyAttribute, ValueObj = this.anyAttribute, MinOccurs=  1, MaxOccurs = 1 }); 
    _n.ValueObj=this;
    return _n;
}

}
}

#pragma warning restore 1591, 649, 1573, 0169
