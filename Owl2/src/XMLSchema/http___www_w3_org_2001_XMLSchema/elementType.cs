/*
 * Models one XML Schema element declaration as an editable object that can be read from XML,
 * written back, validated, cloned and turned into a display tree. Deserialize reads the attributes
 * first, then the optional annotation, the simpleType/complexType choice and any identity
 * constraints. Serialize writes them in the same order and leaves out attributes that still hold
 * their schema defaults. Child objects point back to their owner through __Parent, which each
 * property setter keeps current. Setters raise change notifications only when the value actually
 * changes, and the nested __choiceType_0 reads, checks and copies the inline simple or complex
 * type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq;
using System.Numerics;
using System.Xml;
using Xsd = obvaRel.Xsd;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
/// The element element can be used either at the top level to define an element-type binding globally, or within a content model to either reference a globally-defined element or type or declare an element-type binding locally. The ref form is not allowed at the top level.  <xs:element name="elementType">
///   <xs:complexType>
///     <xs:sequence>
///       <xs:element ref="xs:annotation" minOccurs="0"/>
///       <xs:choice minOccurs="0">
///         <xs:element name="simpleType" type="xs:localSimpleType"/>
///         <xs:element name="complexType" type="xs:localComplexType"/>
///       </xs:choice>
///       <xs:element ref="xs:identityConstraint" minOccurs="0" maxOccurs="unbounded"/>
///     </xs:sequence>
///     <xs:attributeGroup ref="xs:defRef"/>
///     <xs:attribute name="form" use="optional">
///       <xs:annotation>
///         <xs:documentation>
///       A utility type, not for public use
/// </xs:documentation>
///       </xs:annotation>
///       <xs:simpleType>
///         <xs:restriction base="xs:string">
///           <xs:enumeration value="qualified"/>
///           <xs:enumeration value="unqualified"/>
///         </xs:restriction>
///       </xs:simpleType>
///     </xs:attribute>
///   </xs:complexType>
/// </xs:element>
[Field(Description=" The element element can be used either at the top level to define an element-type binding globally, or within a content model to either reference a globally-defined element or type or declare an element-type binding locally. The ref form is not allowed at the top level.", NodeUri="http://www.w3.org/2001/XMLSchema:elementType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
public class elementType: annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged,ICloneable, Xsd.AtomicTypes.IOpenAttrs {

    /// <summary>
    /// Creates an empty identity-constraint list before applying defaults, so an object read from
    /// an empty tag, or built in code, starts with a list rather than null.
    /// </summary>
    public elementType() {
       this.xs_identityConstraint = new BindingList<identityConstraint_group>();
    	InitDefaults();
    }
    
    /// <summary>
    /// Unlike the parameterless constructor, this leaves xs_identityConstraint null, and when
    /// initDefaults is false it also leaves minOccurs, maxOccurs, nillable and abstract null.
    /// </summary>
    public elementType(bool initDefaults) {
    	if(initDefaults)
    	InitDefaults();
    }

    /// <summary>
    /// Sets the schema defaults minOccurs=1, maxOccurs=1, nillable=false and abstract=false through
    /// the property setters, so each assignment from null raises a change notification. maxOccurs
    /// is parsed from the text "1" because it is an allNNI object rather than a number, and the
    /// base class then applies its own defaults.
    /// </summary>
    public override void InitDefaults() {
    	 minOccurs = 1;
    
    	 maxOccurs = allNNI.DeserializeFromString("1");
    
    	 nillable = false;
    
    	 @abstract = false;
    base.InitDefaults();
    }

#region XmlElement Serialization
    /// <summary>
    /// Writes this element's own attributes, then the base output, then the inline type choice and
    /// each identity constraint, matching the order Deserialize reads them. Attributes equal to
    /// their default are skipped, so a freshly defaulted object produces no minOccurs, maxOccurs,
    /// nillable or abstract attribute.
    /// </summary>
    public override void Serialize(XmlWriter xw) {
        XmlUtil.WriteAttribute(xw, name, "name", "");
        XmlUtil.WriteAttribute(xw, @ref, "ref", "");
        XmlUtil.WriteAttribute(xw, type, "type", "");
        XmlUtil.WriteAttribute(xw, substitutionGroup, "substitutionGroup", "");
        // Compares string forms: minOccurs 1 gives "1" and is omitted, while minOccurs 0 gives "0"
        // and is written as minOccurs="0".
        if("" + minOccurs != "" + (1)) XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(minOccurs), "minOccurs", "");
        // A null maxOccurs writes nothing; otherwise the attribute is written only when its string
        // form differs from that of a freshly parsed "1".
        if(maxOccurs != null && "" + maxOccurs != "" + allNNI.DeserializeFromString("1")) XmlUtil.WriteAttribute(xw, maxOccurs.SerializeToString(), "maxOccurs", "");
        XmlUtil.WriteAttribute(xw, @default, "default", "");
        XmlUtil.WriteAttribute(xw, @fixed, "fixed", "");
        // A bool? concatenates as "True" or "False", so false matches the default text and is
        // skipped while true is written; abstract on the next line follows the same rule.
        if("" + nillable != "" + (false)) XmlUtil.WriteAttribute(xw, (nillable), "nillable", "");
        if("" + @abstract != "" + (false)) XmlUtil.WriteAttribute(xw, (@abstract), "abstract", "");
        if(final != null) XmlUtil.WriteAttribute(xw, final.SerializeToString(), "final", "");
        if(block != null) XmlUtil.WriteAttribute(xw, block.SerializeToString(), "block", "");
        XmlUtil.WriteAttribute(xw, form, "form", "");
        base.Serialize(xw);
        XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        // A null list writes nothing; otherwise each constraint is written in list order.
        if(this.xs_identityConstraint != null) foreach(var o in this.xs_identityConstraint) {
      		XmlUtil.WriteOpaqueSerializableElement(xw, o);
      	}

    }

    public override void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("elementType", "http://www.w3.org/2001/XMLSchema");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag. Each attribute that is present is parsed
    /// through xr.Try, and absent attributes keep the defaults set by the constructor. The method
    /// ends by reading past this element, so the caller continues at the following node.
    /// </summary>
    public static elementType Deserialize(XmlReaderEx xr) {
        var o = new elementType();
       	// id belongs to the base type but is read here with the other attributes, because
       	// attribute nodes are only reachable while the reader is still on the element.
       	if(xr.MoveToAttribute("id", "")) xr.Try(()=> o.id = xr.ReadContentAsString());
       	if(xr.MoveToAttribute("name", "")) xr.Try(()=> o.name = xr.ReadContentAsString());
       	// ref, type and substitutionGroup hold QNames, so the raw text is passed together with the
       	// reader to DeserializerMapper.Qualify before it is stored.
       	if(xr.MoveToAttribute("ref", "")) xr.Try(()=> o.@ref = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
       	if(xr.MoveToAttribute("type", "")) xr.Try(()=> o.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
       	if(xr.MoveToAttribute("substitutionGroup", "")) xr.Try(()=> o.substitutionGroup = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
       	// minOccurs is stored as a BigInteger?, which has no upper bound, while maxOccurs goes
       	// through allNNI.DeserializeFromString with the reader as context.
       	if(xr.MoveToAttribute("minOccurs", "")) xr.Try(()=> o.minOccurs = TypeParser.ParseBigInteger(xr.ReadContentAsString()));
       	if(xr.MoveToAttribute("maxOccurs", "")) xr.Try(()=> o.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), null, xr));
       	if(xr.MoveToAttribute("default", "")) xr.Try(()=> o.@default = xr.ReadContentAsString());
       	if(xr.MoveToAttribute("fixed", "")) xr.Try(()=> o.@fixed = xr.ReadContentAsString());
       	if(xr.MoveToAttribute("nillable", "")) xr.Try(()=> o.nillable = xr.ReadContentAsBoolean());
       	if(xr.MoveToAttribute("abstract", "")) xr.Try(()=> o.@abstract = xr.ReadContentAsBoolean());
       	if(xr.MoveToAttribute("final", "")) xr.Try(()=> o.final = derivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));
       	if(xr.MoveToAttribute("block", "")) xr.Try(()=> o.block = blockSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));
       	if(xr.MoveToAttribute("form", "")) xr.Try(()=> o.form = xr.ReadContentAsString());
    xr.MoveToElement(); //Moves the reader back to the element node.
        // An empty tag such as <elementType name="a"/> has no content and goes straight to the
        // final Read. A tag with content records its depth and steps into its first child.
        if(!xr.IsEmptyElement) {
            // d is the element's own depth and serves as the stop point for skipping leftover
            // content below.
            int d = xr.Depth;
       		 xr.ObjectParsingStart(o);
            xr.Read();
            if(http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr,"annotation", "http://www.w3.org/2001/XMLSchema")) {
          		o.annotation = http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
          	}
        	// __choiceType_0.CanDeserialize ignores the name passed here and accepts a simpleType
        	// or complexType element. That is how the inline type is recognised even though no
        	// element named _choice_0 appears in the input.
        	if(__choiceType_0.CanDeserialize(xr,"_choice_0", "http://www.w3.org/2001/XMLSchema")) {
          		o._choice_0 = __choiceType_0.Deserialize(xr);
          	}
           	
        	// Builds a fresh list and assigns it once at the end, so the setter links every parsed
        	// constraint to this object and hooks list-change handling in one step. With no
        	// constraints the object ends up with an empty list, not null.
        	var xs_identityConstraintN =   new BindingList<identityConstraint_group>();
        	while(identityConstraint_group.CanDeserialize(xr,"identityConstraint", "http://www.w3.org/2001/XMLSchema")) {
          		xs_identityConstraintN.Add(identityConstraint_group.Deserialize(xr));
          	}
        	 o.xs_identityConstraint = xs_identityConstraintN;
        	// Children not matched above, such as elements in an unexpected order, are skipped by
        	// reading until the depth returns to d, which lands on this element's end tag.
        	if(xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth != d ) ;
        }
        else xr.ObjectParsingStart(o);
    // Consumes the end tag, or the empty tag itself, so the caller's reader sits on the next node
    // after this element.
    xr.Read();
    xr.ObjectParsingEnd(o);
        return o;
    }
    /// <summary>
    /// Matches only an element start node with the given local name and namespace; attributes, text
    /// and end tags return false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
#endregion

#region Validate
    /// <summary>
    /// Passes calledFromDerived=true to the base. OnBeforeValidate and ctx.Validate fire here only
    /// when this call did not itself come from a derived class, so under this pattern each hook
    /// runs once per object around all field checks.
    /// </summary>
    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        base.Validate(ctx, path, anonymous, true);
        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        Validate_choice_0(ctx, path);
        ValidateXs_identityConstraint(ctx, path);
        ValidateName(ctx, path);
        Validate_ref(ctx, path);
        ValidateType(ctx, path);
        ValidateSubstitutionGroup(ctx, path);
        ValidateMinOccurs(ctx, path);
        ValidateMaxOccurs(ctx, path);
        Validate_default(ctx, path);
        Validate_fixed(ctx, path);
        ValidateNillable(ctx, path);
        Validate_abstract(ctx, path);
        ValidateFinal(ctx, path);
        ValidateBlock(ctx, path);
        ValidateForm(ctx, path);
        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void Validate_choice_0(ValidationContext ctx, string path = null) {
      if(_choice_0 != null) {
        _choice_0.Validate(ctx, path);
      }
    }

    public void ValidateXs_identityConstraint(ValidationContext ctx, string path = null) {
      if(xs_identityConstraint != null && xs_identityConstraint.Count() > 0) {
        int i = 0;
        foreach(var o in xs_identityConstraint) {
      		((IValidatable) o).Validate(ctx, (path == null?"": path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:identityConstraint[" + (i+1) + "]", false /* #printCollection */, false /* #print */, index:i);
      		i++;
      	}
      }
    }

    public void ValidateName(ValidationContext ctx, string path = null) {
      if(name != null) {
      }
    }

    public void Validate_ref(ValidationContext ctx, string path = null) {
      if(this.@ref != null) {
      }
    }

    public void ValidateType(ValidationContext ctx, string path = null) {
      if(type != null) {
      }
    }

    public void ValidateSubstitutionGroup(ValidationContext ctx, string path = null) {
      if(substitutionGroup != null) {
      }
    }

    public void ValidateMinOccurs(ValidationContext ctx, string path = null) {
      if(minOccurs != null) {
      }
    }

    public void ValidateMaxOccurs(ValidationContext ctx, string path = null) {
      if(maxOccurs != null) {
        maxOccurs.Validate(ctx, path + "[@maxOccurs]", index:0);
      }
    }

    public void Validate_default(ValidationContext ctx, string path = null) {
      if(this.@default != null) {
      }
    }

    public void Validate_fixed(ValidationContext ctx, string path = null) {
      if(this.@fixed != null) {
      }
    }

    public void ValidateNillable(ValidationContext ctx, string path = null) {
      if(nillable != null) {
      }
    }

    public void Validate_abstract(ValidationContext ctx, string path = null) {
      if(this.@abstract != null) {
      }
    }

    public void ValidateFinal(ValidationContext ctx, string path = null) {
      if(final != null) {
        final.Validate(ctx, path + "[@final]", index:0);
      }
    }

    public void ValidateBlock(ValidationContext ctx, string path = null) {
      if(block != null) {
        block.Validate(ctx, path + "[@block]", index:0);
      }
    }

    public void ValidateForm(ValidationContext ctx, string path = null) {
      if(form != null) {
        var enumeration = new string[]{"qualified", "unqualified"};
      if(!enumeration.Contains(this.form??"")) ctx.AddViolation(new SchemaViolation(path + "[@form]", "Enumeration", "new []{\"qualified\", \"unqualified\"}", this.form, this.form) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 647});
      }
    }

    /// <summary>
    /// Setting the inline type makes this object its __Parent; assigning the same instance again
    /// returns early and raises no notification.
    /// </summary>
    [Field(Label="_choice_0", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:_choice_0")]
    public __choiceType_0 _choice_0 {
      get {
        return __choice_0;
      }
      set {
        if(value == __choice_0) return;
        __choice_0 = value;
        if (value != null) value.__Parent = this;
         NotifyPropertyChanged("_choice_0");
      }
    }
    /// <summary>
    /// Assigning a list points each existing item's __Parent at this object and subscribes to the
    /// list's ListChanged, so items added later are linked too.
    /// </summary>
    [Field(Label="xs:identityConstraint", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:xs:identityConstraint")]
    public BindingList<identityConstraint_group> xs_identityConstraint {
      get {
        return _xs_identityConstraint;
      }
      set {
        if(value == _xs_identityConstraint) return;
        _xs_identityConstraint = value;
        if(value != null) { foreach(var o in value) { o.__Parent = this; }
        	// __Parent is set only for ItemAdded with a non-null item, but every kind of list
        	// change, including removals and resets, is forwarded to listeners as a change of
        	// xs_identityConstraint.
        	value.ListChanged += (sender, e) => { if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("xs_identityConstraint"));};
        }
         NotifyPropertyChanged("xs_identityConstraint");
      }
    }
    [Field(Label="name", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:name")]
    public string name {
      get {
        return _name;
      }
      set {
        if(value == this._name) return;
        _name = value;
         NotifyPropertyChanged("name");
      }
    }
    [Field(Label="ref", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:ref")]
    public string @ref {
      get {
        return __ref;
      }
      set {
        if(value == this.__ref) return;
        __ref = value;
         NotifyPropertyChanged("ref");
      }
    }
    [Field(Label="type", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:type")]
    public string type {
      get {
        return _type;
      }
      set {
        if(value == this._type) return;
        _type = value;
         NotifyPropertyChanged("type");
      }
    }
    [Field(Label="substitutionGroup", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:substitutionGroup")]
    public string substitutionGroup {
      get {
        return _substitutionGroup;
      }
      set {
        if(value == this._substitutionGroup) return;
        _substitutionGroup = value;
         NotifyPropertyChanged("substitutionGroup");
      }
    }
    /// <summary>
    /// Nullable so that an unset value can differ from the default 1. InitDefaults fills it, and
    /// Serialize omits it while it equals 1.
    /// </summary>
    [Field(Label="minOccurs", Default="1", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:minOccurs")]
    public BigInteger? minOccurs {
      get {
        return _minOccurs;
      }
      set {
        if(value == this._minOccurs) return;
        _minOccurs = value;
         NotifyPropertyChanged("minOccurs");
      }
    }
    /// <summary>
    /// maxOccurs is an allNNI object rather than a number, so it gets a __Parent link and the
    /// setter compares it by reference. Assigning a new instance that prints the same still
    /// notifies.
    /// </summary>
    [Field(Label="maxOccurs", Default="1", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:maxOccurs")]
    public allNNI maxOccurs {
      get {
        return _maxOccurs;
      }
      set {
        if(value == _maxOccurs) return;
        _maxOccurs = value;
        if (value != null) value.__Parent = this;
         NotifyPropertyChanged("maxOccurs");
      }
    }
    [Field(Label="default", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:default")]
    public string @default {
      get {
        return __default;
      }
      set {
        if(value == this.__default) return;
        __default = value;
         NotifyPropertyChanged("default");
      }
    }
    [Field(Label="fixed", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:fixed")]
    public string @fixed {
      get {
        return __fixed;
      }
      set {
        if(value == this.__fixed) return;
        __fixed = value;
         NotifyPropertyChanged("fixed");
      }
    }
    [Field(Label="nillable", Default="false", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:nillable")]
    public bool? nillable {
      get {
        return _nillable;
      }
      set {
        if(value == this._nillable) return;
        _nillable = value;
         NotifyPropertyChanged("nillable");
      }
    }
    [Field(Label="abstract", Default="false", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:abstract")]
    public bool? @abstract {
      get {
        return __abstract;
      }
      set {
        if(value == this.__abstract) return;
        __abstract = value;
         NotifyPropertyChanged("abstract");
      }
    }
    [Field(Label="final", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:final")]
    public derivationSet final {
      get {
        return _final;
      }
      set {
        if(value == _final) return;
        _final = value;
        if (value != null) value.__Parent = this;
         NotifyPropertyChanged("final");
      }
    }
    [Field(Label="block", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:block")]
    public blockSet block {
      get {
        return _block;
      }
      set {
        if(value == _block) return;
        _block = value;
        if (value != null) value.__Parent = this;
         NotifyPropertyChanged("block");
      }
    }
    /// <summary>
    /// Holds the raw form text. The setter accepts any string, and ValidateForm is what reports
    /// values other than qualified and unqualified.
    /// </summary>
    [Field(Label="form", Enumeration=new string[]{"qualified", "unqualified"}, Description=" A utility type, not for public use", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:form")]
    public string form {
      get {
        return _form;
      }
      set {
        if(value == this._form) return;
        _form = value;
         NotifyPropertyChanged("form");
      }
    }

#endregion

	//The backing fields for the properties.
    protected __choiceType_0 __choice_0;
    protected BindingList<identityConstraint_group> _xs_identityConstraint;
    protected string _name;
    protected string __ref;
    protected string _type;
    protected string _substitutionGroup;
    protected BigInteger? _minOccurs;
    protected allNNI _maxOccurs;
    protected string __default;
    protected string __fixed;
    protected bool? _nillable;
    protected bool? __abstract;
    protected derivationSet _final;
    protected blockSet _block;
    protected string _form;

#region Copy/Clone
    /// <summary>
    /// Fills dest from this object. CopyToAtomic copies the plain attribute values, then each
    /// structured child is copied into the instance ctx.GetInstance supplies for it, and
    /// ctx.AfterCopy runs last with both objects. The annotation is assigned directly, without
    /// going through ctx.
    /// </summary>
    public elementType CopyTo(elementType dest, MappingContext ctx) {
    	CopyToAtomic(dest);
		if(this.annotation != null) dest.annotation = this.annotation;
		else dest.annotation = null;
		if(_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
		else dest._choice_0 = null;
		// An empty or null source list does not replace dest's list; instead the existing one is
		// cleared, and if dest has no list it stays null.
		if(this.xs_identityConstraint != null && this.xs_identityConstraint.Any()) dest.xs_identityConstraint = xs_identityConstraint.Select(o=>o.CopyTo(ctx.GetInstance<identityConstraint_group>(o), ctx)).ToBindingList();
		else if(dest.xs_identityConstraint != null) dest.xs_identityConstraint.Clear();
		// maxOccurs is not part of CopyToAtomic, so it is copied here through ctx like the other
		// structured attributes.
		if(maxOccurs != null) dest.maxOccurs = maxOccurs.CopyTo(ctx.GetInstance<allNNI>(maxOccurs), ctx);
		else dest.maxOccurs = null;
		if(final != null) dest.final = final.CopyTo(ctx.GetInstance<derivationSet>(final), ctx);
		else dest.final = null;
		if(block != null) dest.block = block.CopyTo(ctx.GetInstance<blockSet>(block), ctx);
		else dest.block = null;
    ctx.AfterCopy(this, dest);
        return dest;
    }
    /// <summary>
    /// Copies into a new defaulted elementType with a fresh MappingContext. The minOccurs,
    /// maxOccurs, nillable and abstract defaults are then overwritten with this object's values,
    /// even when those are null.
    /// </summary>
    public object Clone() {
      return this.CopyTo(new elementType(), new MappingContext());
    }
	/// <summary>
	/// Copies only the values that need no mapping: anyAttribute, id and the string, number and
	/// boolean attributes, nulls included.
	/// </summary>
	public elementType CopyToAtomic(elementType dest) {
        dest.anyAttribute = this.anyAttribute;
        dest.id = this.id;
        dest.name = this.name;
        dest.@ref = this.@ref;
        dest.type = this.type;
        dest.substitutionGroup = this.substitutionGroup;
        dest.minOccurs = this.minOccurs;
        dest.@default = this.@default;
        dest.@fixed = this.@fixed;
        dest.nillable = this.nillable;
        dest.@abstract = this.@abstract;
        dest.form = this.form;
		return dest;
	}

#endregion
    /// <summary>
    /// Builds a short summary by turning every part into text and dropping empty ones. The booleans
    /// appear as the words nillable or abstract only when true, and identity constraints are joined
    /// with ", ".
    /// </summary>
    public override string ToString() {
        var l = new string[]{"" + //MaxOccurs: 1; MinOccurs: 1
        this.anyAttribute/* anyAttribute */,"" + //MaxOccurs: 1; MinOccurs: 0
        this.annotation/* annotation */,(id??"")/* attribute0 */,"" + //MaxOccurs: 1; MinOccurs: 0
        _choice_0/* _choice_0 */,xs_identityConstraint == null?"":xs_identityConstraint.Select(o=> "" + o).Join(", ") /* xs:identityConstraint */,(name??"")/* attribute1 */,(@ref??"")/* attribute2 */,(type??"")/* attribute3 */,(substitutionGroup??"")/* attribute4 */,"" + minOccurs/* attribute5 */,"" + maxOccurs/* attribute6 */,(@default??"")/* attribute7 */,(@fixed??"")/* attribute8 */,(nillable == true?"nillable":"")/* attribute9 */,(@abstract == true?"abstract":"")/* attribute10 */,"" + final/* attribute11 */,"" + block/* attribute12 */,(form??"")/* attribute13 */};
        // Example: on an object built with initDefaults false, with only name "item" set, the
        // parts reduce to "item" plus any non-empty anyAttribute or base text.
        return l.Where(o => o != "").Join(", ");
    }
    /// <summary>
    /// Builds a display tree node for this object. ctx remembers nodes already built, so an object
    /// reached a second time gets the existing node's children copied into the new node instead of
    /// being walked again.
    /// </summary>
    public virtual Xsd.Node ToNode(Xsd.Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Xsd.Node() { Name="elementType"};
        Xsd.Node _t;
        if(ctx.TryGetNode(this, out _t)) { _n.AddChildrenFromTypeNode(_t); return _n; } 
        // Registering before adding children lets a nested reference back to this object find the
        // node and end the recursion.
        ctx.AddNode(this, _n);
        if(id != null) _n.Add(new Xsd.Node{ Name="id", Label="id", Value = id??"", ValueObj=id,  MinOccurs=0, MaxOccurs=1});
        if(name != null) _n.Add(new Xsd.Node{ Name="name", Label="name", Value = name??"", ValueObj=name,  MinOccurs=0, MaxOccurs=1});
        if(this.@ref != null) _n.Add(new Xsd.Node{ Name="ref", Label="ref", Value = this.@ref??"", ValueObj=this.@ref,  MinOccurs=0, MaxOccurs=1});
        if(type != null) _n.Add(new Xsd.Node{ Name="type", Label="type", Value = type??"", ValueObj=type,  MinOccurs=0, MaxOccurs=1});
        if(substitutionGroup != null) _n.Add(new Xsd.Node{ Name="substitutionGroup", Label="substitutionGroup", Value = substitutionGroup??"", ValueObj=substitutionGroup,  MinOccurs=0, MaxOccurs=1});
        if(minOccurs != null) _n.Add(new Xsd.Node{ Name="minOccurs", Label="minOccurs", Value = "" + minOccurs, ValueObj=minOccurs,  MinOccurs=0, MaxOccurs=1});
        if(maxOccurs != null) _n.Add(((ITree) maxOccurs).ToNode(new Xsd.Node { Name="maxOccurs", Label="maxOccurs", ValueObj=maxOccurs,  MinOccurs=0, MaxOccurs=1}, ctx));
        if(this.@default != null) _n.Add(new Xsd.Node{ Name="default", Label="default", Value = this.@default??"", ValueObj=this.@default,  MinOccurs=0, MaxOccurs=1});
        if(this.@fixed != null) _n.Add(new Xsd.Node{ Name="fixed", Label="fixed", Value = this.@fixed??"", ValueObj=this.@fixed,  MinOccurs=0, MaxOccurs=1});
        // nillable and abstract are always added, each showing one of two fixed strings depending
        // on whether the value is true; a null value shows the same string as false.
        _n.Add(new Xsd.Node {Name="nillable", Label="nillable", Value=nillable == true?"Ano":"Ne", ValueObj=nillable == true?"Ano":"Ne", MinOccurs=0, MaxOccurs=1});
        _n.Add(new Xsd.Node {Name="abstract", Label="abstract", Value=@abstract == true?"Ano":"Ne", ValueObj=@abstract == true?"Ano":"Ne", MinOccurs=0, MaxOccurs=1});
        if(final != null) _n.Add(((ITree) final).ToNode(new Xsd.Node { Name="final", Label="final", ValueObj=final,  MinOccurs=0, MaxOccurs=1}, ctx));
        if(block != null) _n.Add(((ITree) block).ToNode(new Xsd.Node { Name="block", Label="block", ValueObj=block,  MinOccurs=0, MaxOccurs=1}, ctx));
        if(form != null) _n.Add(new Xsd.Node{ Name="form", Label="form", Description="A utility type, not for public use", Value = form??"", ValueObj=form,  MinOccurs=0, MaxOccurs=1});
        _n.Add(new Xsd.Node { Name="anyAttribute", Label="anyAttribute", Value = "" + this.anyAttribute, ValueObj = this.anyAttribute, MinOccurs=1, MaxOccurs=1});
        if(this.annotation != null) _n.Add(((ITree) this.annotation).ToNode(new Xsd.Node { Name="annotation", Label="xs:annotation", ValueObj=this.annotation, MinOccurs=0, MaxOccurs=1}, ctx));
        if(_choice_0 != null) _n.Add(((ITree) _choice_0).ToNode(new Xsd.Node { Name="_choice_0", Label="_choice_0", ValueObj=_choice_0, MinOccurs=0, MaxOccurs=1}, ctx));
        // Identity constraints get 0-based Index values. Only items that implement ITree are
        // added, and i counts just those.
        if(this.xs_identityConstraint != null) { var i=0; foreach(var o in this.xs_identityConstraint.OfType<ITree>()) { _n.Add(o.ToNode(new Xsd.Node{ Name="xs:identityConstraint", Label="xs:identityConstraint", ValueObj=o, Index=i, MinOccurs = 0, MaxOccurs=Int32.MaxValue}, ctx)); i++; } }
        _n.ValueObj = this;
        return _n;
    }
	/// <summary>
	/// Holds the element's inline type as either a simpleType or a complexType. Deserialize reads
	/// the chosen child element directly, with no wrapping element named _choice_0.
	/// </summary>
	[Field(NodeUri="http://www.w3.org/2001/XMLSchema:elementType:_choice_0")]
	public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged,ICloneable, Xsd.IChoice {
	    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handler exceptions are caught and traced, so a failing subscriber does not stop the
        /// change from reaching NotifyListener, which runs afterwards either way.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
	        try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
#region XmlElement Serialization
    public virtual void Serialize(XmlWriter xw) {
        XmlUtil.WriteSerializableElement(xw, simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema");
        XmlUtil.WriteSerializableElement(xw, complexType, "complexType", "http://www.w3.org/2001/XMLSchema");
    }

    public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Does not move the reader itself. It takes a simpleType element if the reader is on one,
    /// otherwise it tries complexType, and the child's Deserialize advances past what it reads. If
    /// neither matches, an empty choice is returned.
    /// </summary>
    public static __choiceType_0 Deserialize(XmlReaderEx xr) {
        var o = new __choiceType_0();
        xr.ObjectParsingStart(o);
    if(localSimpleType.CanDeserialize(xr,"simpleType", "http://www.w3.org/2001/XMLSchema")) {
      			o.simpleType = localSimpleType.Deserialize(xr);
      		}
        if(o.simpleType != null) {}
        else {
        	if(localComplexType.CanDeserialize(xr,"complexType", "http://www.w3.org/2001/XMLSchema")) {
      			o.complexType = localComplexType.Deserialize(xr);
      		}
          if(o.complexType != null) {}
    }
    xr.ObjectParsingEnd(o);
        return o;
    }
    /// <summary>
    /// The localName and ns arguments are ignored; the result depends only on whether the reader is
    /// on a simpleType or complexType element of the schema namespace.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema")
            || localComplexType.CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema");
    }
#endregion

#region Validate
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if(this.simpleType != null) {
          this.simpleType.Validate(ctx, (path == null?"": path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType" + (index==null?"":"[" + (index+1) + "]"), false /* #printCollection */, false /* #print */, index:0);
        }
        else if(this.complexType != null) {
          this.complexType.Validate(ctx, (path == null?"": path + "/") + "Q{http://www.w3.org/2001/XMLSchema}complexType" + (index==null?"":"[" + (index+1) + "]"), false /* #printCollection */, false /* #print */, index:0);
        }
        else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Unlike Validate, these single-branch checks add no index suffix and report nothing when the
    /// branch is null.
    /// </summary>
    public void ValidateSimpleType(ValidationContext ctx, string path = null) {
      if(this.simpleType != null) {
        this.simpleType.Validate(ctx, (path == null?"": path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType", false /* #printCollection */, index:0);
      }
    }

    public void ValidateComplexType(ValidationContext ctx, string path = null) {
      if(this.complexType != null) {
        this.complexType.Validate(ctx, (path == null?"": path + "/") + "Q{http://www.w3.org/2001/XMLSchema}complexType", false /* #printCollection */, index:0);
      }
    }

    [Field(Label="simpleType", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:_choice_0:simpleType")]
    public localSimpleType simpleType {
      get {
        return _simpleType;
      }
      set {
        if(value == _simpleType) return;
        _simpleType = value;
        if (value != null) value.__Parent = this;
         NotifyPropertyChanged("simpleType");
      }
    }
    [Field(Label="complexType", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:_choice_0:complexType")]
    public localComplexType complexType {
      get {
        return _complexType;
      }
      set {
        if(value == _complexType) return;
        _complexType = value;
        if (value != null) value.__Parent = this;
         NotifyPropertyChanged("complexType");
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
	[Field(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:elementType:_choice_0:__Parent")]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public object __Parent { get; set; }
#endregion


	//The backing fields for the properties.
    protected localSimpleType _simpleType;
    protected localComplexType _complexType;

#region Copy/Clone

    /// <summary>
    /// Assigns the existing simpleType and complexType objects to dest without using ctx, so
    /// through the setters dest becomes their __Parent.
    /// </summary>
    public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
    
    
		if(this.simpleType != null) dest.simpleType = this.simpleType;
		else dest.simpleType = null;
		if(this.complexType != null) dest.complexType = this.complexType;
		else dest.complexType = null;
      ctx.AfterCopy(this, dest);
        return dest;
    }
    public object Clone() {
      return this.CopyTo(new __choiceType_0(), new MappingContext());
    }
	public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
		return dest;
	}


	/// <summary>
	/// Returns the branch that is set, checking simpleType first, or null when neither is set;
	/// ToString follows the same order.
	/// </summary>
	public object GetValue() {
	  if(this.simpleType != null) return this.simpleType;
	  if(this.complexType != null) return this.complexType;
	  return null;
	}
	public override string ToString() {
	  if(this.simpleType != null) return this.simpleType.ToString();
	  if(this.complexType != null) return this.complexType.ToString();
	  return null;
	}
    /// <summary>
    /// When a branch is set, the returned node is the one built for that child, not _n, so the
    /// choice adds no level of its own to the tree. _n, which is what ctx records for this object,
    /// is returned only when both branches are null.
    /// </summary>
    public virtual Xsd.Node ToNode(Xsd.Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Xsd.Node() { Name="_choice_0"};
        Xsd.Node _t;
        if(ctx.TryGetNode(this, out _t)) { _n.AddChildrenFromTypeNode(_t); return _n; } 
        ctx.AddNode(this, _n);
        _n.ValueObj = this;
        if(this.simpleType != null) return ((ITree) this.simpleType).ToNode(new Xsd.Node { Name="simpleType", Label="simpleType", ValueObj=this.simpleType, MinOccurs=1, MaxOccurs=1}, ctx);
        else if(this.complexType != null) return ((ITree) this.complexType).ToNode(new Xsd.Node { Name="complexType", Label="complexType", ValueObj=this.complexType, MinOccurs=1, MaxOccurs=1}, ctx);
        else return _n;
    }
#endregion
}
}
}
