/*
 * Models an XML Schema element declaration whose minOccurs and maxOccurs are held to 0 or 1, and
 * moves it between XML, objects, validation reports, copies and a display tree. Deserialize reads
 * the attributes first, then the child elements in a fixed order (annotation, a
 * simpleType/complexType choice, then any number of identity constraints). Serialize writes them
 * back in that same order and leaves out attributes that equal their defaults. Property setters
 * raise change events and point child objects' __Parent back at their owner, so objects built by
 * Deserialize, CopyTo or plain assignment stay linked as one tree. The nested __choiceType_0 and
 * _maxOccursType types handle the choice and the "unbounded"-or-integer union in the same pattern.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Crypto;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
  /// <summary>
  /// restricted max/min
  /// </summary>
  [Field(Description = "restricted max/min", NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin", XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
  public class narrowMaxMin : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
    protected string                             _id;
    protected string                             _name;
    protected string                              __ref;
    protected string                             _type;
    /// <summary>
    /// Nullable so that an absent value can be told apart from the default of 1 that InitDefaults
    /// sets.
    /// </summary>
    protected BigInteger?                        _minOccurs;
    /// <summary>
    /// Holds either the token "unbounded" or an integer, via the union type nested below; the
    /// constructor sets it to the value parsed from "1".
    /// </summary>
    protected _maxOccursType                      _maxOccurs;
    protected string                              __default;
    protected string                              __fixed;
    protected bool?                              _nillable;
    protected blockSet                           _block;
    protected string                             _form;
    protected AnyAttribute                       _anyAttribute;
    protected annotation                         _annotation;
    protected __choiceType_0                     __choice_0;
    /// <summary>
    /// Backing list for the repeated identity constraints; the property setter hooks this list so
    /// items added later also get their __Parent set.
    /// </summary>
    protected BindingList<identityConstraint_group>  _xs_identityConstraint;
    /// <summary>
    /// Creates the empty constraint list before InitDefaults, so a new instance has a non-null list
    /// plus minOccurs 1, maxOccurs 1 and nillable false.
    /// </summary>
    public narrowMaxMin() { xs_identityConstraint = new BindingList<identityConstraint_group>(); InitDefaults(); }
    /// <summary>
    /// Passing false skips both the defaults and the list, leaving every member null; Serialize and
    /// the Validate helpers null-check the list for this reason.
    /// </summary>
    public narrowMaxMin(bool initDefaults) { if (initDefaults) InitDefaults(); }
    /// <summary>
    /// Goes through the property setters, so each assignment raises PropertyChanged and the
    /// maxOccurs value gets this instance as its __Parent.
    /// </summary>
    public virtual void InitDefaults() {
      minOccurs = 1;
      maxOccurs = _maxOccursType.DeserializeFromString("1");
      nillable = false;
    }
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The property name comes from CallerMemberName, so a setter that calls this with no argument
    /// reports its own name.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
      // A handler that throws is caught and traced, so one failing subscriber cannot make the
      // setter that triggered it fail.
      try {
        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception x) {
        System.Diagnostics.Trace.WriteLine(x.ToString());
      }
      // Runs after the local event even when a handler threw, so NotifyListener always sees the
      // change.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Writes only attributes and child content; SerializeAsElement supplies the enclosing start
    /// and end tags, so calling this alone expects an open element.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, id, "id");
      XmlUtil.WriteAttribute(xw, name, "name");
      XmlUtil.WriteAttribute(xw, @ref, "ref");
      XmlUtil.WriteAttribute(xw, type, "type");
      // Compares through strings, so a value of 1 is left out as the default. A value of 0 gives
      // "0" != "1" and is written.
      if (minOccurs + "" != 1 + "") XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(minOccurs), "minOccurs");
      // The default is built again and compared through ToString; for maxOccurs 1 both sides give
      // "1" and nothing is written, while "unbounded" gives "unbounded" and is written. A null
      // maxOccurs gives "" != "1" but is then stopped by the inner null check.
      if (maxOccurs + "" != _maxOccursType.DeserializeFromString("1")+"") if (maxOccurs != null) XmlUtil.WriteAttribute(xw, maxOccurs.SerializeToString(), "maxOccurs");
      XmlUtil.WriteAttribute(xw, @default, "default");
      XmlUtil.WriteAttribute(xw, @fixed, "fixed");
      // false + "" is "False", so only a nillable that is not false reaches the write; true gives
      // "True" and is written, and a null gives "" and also reaches the call.
      if (nillable + "" != false + "") XmlUtil.WriteAttribute(xw, nillable, "nillable");
      if (block != null) XmlUtil.WriteAttribute(xw, block.SerializeToString(), "block");
      XmlUtil.WriteAttribute(xw, form, "form");
      // Open attributes are written after the named ones and before any child element, as
      // XmlWriter needs every attribute of an element to come before its content.
      if (this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
      // Child order here matches the order Deserialize expects, so text written by this method can
      // be read back by it.
      XmlUtil.WriteSerializableElement(xw, annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
      // The choice writes its simpleType or complexType directly, with no wrapper element named
      // _choice_0.
      XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
      if (xs_identityConstraint != null) {
        foreach (INativeSerializable xs_identityConstraintitem in this.xs_identityConstraint) {
          XmlUtil.WriteOpaqueSerializableElement(xw, xs_identityConstraintitem);
        }
      }
    }
    /// <summary>
    /// The element name and XML Schema namespace are fixed here, so a subclass that overrides
    /// Serialize keeps the same outer tag.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("narrowMaxMin", "http://www.w3.org/2001/XMLSchema");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on the start tag; on return the reader has moved past this element's end
    /// tag, or past the element itself if it was empty.
    /// </summary>
    public static narrowMaxMin Deserialize(XmlReaderEx xr) {
      // The default constructor already sets minOccurs, maxOccurs and nillable, so any attribute
      // missing from the XML keeps those defaults.
      var o = new narrowMaxMin();
      if (xr.MoveToAttribute("id"))
        xr.Try(() => o.id = xr.ReadContentAsString());
      if (xr.MoveToAttribute("name"))
        xr.Try(() => o.name = xr.ReadContentAsString());
      // ref and type are passed with the reader to DeserializerMapper.Qualify, unlike the plain
      // string attributes around them.
      if (xr.MoveToAttribute("ref"))
        xr.Try(() => o.@ref = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
      if (xr.MoveToAttribute("type"))
        xr.Try(() => o.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
      if (xr.MoveToAttribute("minOccurs"))
        xr.Try(() => o.minOccurs = TypeParser.ParseBigInteger(xr.ReadContentAsString()));
      if (xr.MoveToAttribute("maxOccurs"))
        xr.Try(() => o.maxOccurs = _maxOccursType.DeserializeFromString(xr.ReadContentAsString(), null, xr));
      if (xr.MoveToAttribute("default"))
        xr.Try(() => o.@default = xr.ReadContentAsString());
      if (xr.MoveToAttribute("fixed"))
        xr.Try(() => o.@fixed = xr.ReadContentAsString());
      if (xr.MoveToAttribute("nillable"))
        xr.Try(() => o.nillable = xr.ReadContentAsBoolean());
      if (xr.MoveToAttribute("block"))
        xr.Try(() => o.block = blockSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));
      if (xr.MoveToAttribute("form"))
        xr.Try(() => o.form = xr.ReadContentAsString());
      // After MoveToAttribute the reader sits on an attribute node; moving back to the element is
      // needed before IsEmptyElement and Depth describe the element itself.
      xr.MoveToElement();
      xr.ObjectParsingStart(o);
      // Saved depth of this element's start tag; the skip loop below stops when it returns to this
      // depth, that is, on the matching end tag.
      var initialDepth = xr.Depth;
      if (!xr.IsEmptyElement) {
        // The first Read steps onto the first child. Each optional child is taken only if it is
        // the next node, so a child out of the expected order is not read as a member.
        xr.Read(); if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
        // The choice's CanDeserialize ignores the name "_choice_0" given here and accepts a
        // simpleType or a complexType element.
        if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) o._choice_0 = __choiceType_0.Deserialize(xr);
        // A fresh list is filled and then assigned, so the setter's parent-linking and ListChanged
        // hook are applied to the loaded items; with no constraints the result is an empty list,
        // not null.
        var xs_identityConstraintList = new BindingList<identityConstraint_group>(); 
        while (identityConstraint_group.CanDeserialize(xr, "identityConstraint", "http://www.w3.org/2001/XMLSchema")) {
          xs_identityConstraintList.Add(identityConstraint_group.Deserialize(xr));
        }
        o.xs_identityConstraint = xs_identityConstraintList;

        // Any child left unread, such as unknown or misplaced elements, is skipped by reading
        // until the depth returns to the start tag's depth.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != initialDepth) ;
      }
      // Moves past the end tag, or past an empty element, so the caller's reader is on the next
      // sibling.
      xr.Read(); xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Matches on namespace, local name and node type together; a non-element node such as
    /// whitespace or an end tag gives false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// index is accepted but not used here. The checks run in declaration order, and all violations
    /// go into ctx instead of being thrown.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {

      // A derived class passes calledFromDerived true, so the before and after hooks run once,
      // around the derived validation, not again here.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateId(ctx, path);
      ValidateName(ctx, path);
      Validate_ref(ctx, path);
      ValidateType(ctx, path);
      ValidateMinOccurs(ctx, path);
      ValidateMaxOccurs(ctx, path);
      Validate_default(ctx, path);
      Validate_fixed(ctx, path);
      ValidateNillable(ctx, path);
      ValidateBlock(ctx, path);
      ValidateForm(ctx, path);
      ValidateAnyAttribute(ctx, path);
      ValidateAnnotation(ctx, path);
      Validate_choice_0(ctx, path);
      ValidateXs_identityConstraint(ctx, path);
      // The whole-object check on ctx runs last, after every member has added its own violations.
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateId(ValidationContext ctx, string path = null) {
      if (id != null) {
      }
    }
    public void ValidateName(ValidationContext ctx, string path = null) {
      if (name != null) {
      }
    }
    public void Validate_ref(ValidationContext ctx, string path = null) {
      if (@ref != null) {
      }
    }
    public void ValidateType(ValidationContext ctx, string path = null) {
      if (type != null) {
      }
    }
    public void ValidateMinOccurs(ValidationContext ctx, string path = null) {
      if (minOccurs != null) {
        string[] aMinOccurs0 = new []{"0", "1"};
        // Checks the value as text against the two allowed values; minOccurs 2 gives "2", which is
        // not in the set, so a violation is added with the path suffixed "[@minOccurs]".
        if (!aMinOccurs0.Contains(minOccurs + "")) ctx.AddViolation(new SchemaViolation(path+"[@minOccurs]", "Enumeration", "new []{\"0\", \"1\"}", minOccurs, minOccurs){ XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 849});
      }
    }
    public void ValidateMaxOccurs(ValidationContext ctx, string path = null) {
      if (maxOccurs != null) {
        // The union type checks both its own form and the 0-or-1 restriction, under a path
        // suffixed "[@maxOccurs]".
        maxOccurs.Validate(ctx, path+"[@maxOccurs]", true, false, 0);
      }
    }
    public void Validate_default(ValidationContext ctx, string path = null) {
      if (@default != null) {
      }
    }
    public void Validate_fixed(ValidationContext ctx, string path = null) {
      if (@fixed != null) {
      }
    }
    public void ValidateNillable(ValidationContext ctx, string path = null) {
      if (nillable != null) {
      }
    }
    public void ValidateBlock(ValidationContext ctx, string path = null) {
      if (block != null) {
        block.Validate(ctx, path+"[@block]", true, false, 0);
      }
    }
    public void ValidateForm(ValidationContext ctx, string path = null) {
      if (form != null) {
        string[] aForm0 = new []{"qualified","unqualified"};
        // Only the exact strings "qualified" and "unqualified" pass; the comparison is
        // case-sensitive, so "Qualified" is reported.
        if (!aForm0.Contains(form + "")) ctx.AddViolation(new SchemaViolation(path+"[@form]", "Enumeration", "new []{\"qualified\", \"unqualified\"}", form, form){ XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 647});
      }
    }
    public void ValidateAnyAttribute(ValidationContext ctx, string path = null) {

    }
    public void ValidateAnnotation(ValidationContext ctx, string path = null) {
      if (annotation != null) {
        // Child paths use the "Q{namespace}local" form; a null path gives no leading slash, so the
        // path is just the qualified name.
        annotation.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
      }
    }
    public void Validate_choice_0(ValidationContext ctx, string path = null) {
      if (_choice_0 != null) {
        // Passes the parent's path unchanged, because the choice writes no element of its own; the
        // chosen child appends its own step.
        _choice_0.Validate(ctx, path, true, false, 0);
      }
    }
    public void ValidateXs_identityConstraint(ValidationContext ctx, string path = null) {
      if (xs_identityConstraint != null) {
        if (Enumerable.Count(xs_identityConstraint) > 0) {
          int idx;
          idx = 0;
          foreach (IValidatable xs_identityConstraintItem in this.xs_identityConstraint) {
            // Path positions are 1-based while the passed index is 0-based: the first item gets
            // "...xs:identityConstraint[1]" and index 0.
            xs_identityConstraintItem.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}xs:identityConstraint["+((idx+1))+"]", false, false, idx);
            idx++;
          }
        }
      }
    }
    /// <summary>
    /// id
    /// </summary>
    [Field(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
    public string id{ get{ return _id; } set{ if (value != _id) { _id = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// name
    /// </summary>
    [Field(Label = "name", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:name")]
    public string name{ get{ return _name; } set{ if (value != _name) { _name = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// ref
    /// </summary>
    [Field(Label = "ref", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:ref")]
    public string @ref{ get{ return __ref; } set{ if (value != __ref) { __ref = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// type
    /// </summary>
    [Field(Label = "type", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:type")]
    public string type{ get{ return _type; } set{ if (value != _type) { _type = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// minOccurs
    /// </summary>
    [Field(Label = "minOccurs", Default = "1", Enumeration = new[]{"0", "1"}, Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:minOccurs")]
    public BigInteger? minOccurs{ get{ return _minOccurs; } set{ if (value != _minOccurs) { _minOccurs = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// maxOccurs
    /// </summary>
    [Field(Label = "maxOccurs", Default = "1", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:maxOccurs")]
    public _maxOccursType maxOccurs{ get{ return _maxOccurs; } set{ if (value != _maxOccurs) { _maxOccurs = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } }
    /// <summary>
    /// default
    /// </summary>
    [Field(Label = "default", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:default")]
    public string @default{ get{ return __default; } set{ if (value != __default) { __default = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// fixed
    /// </summary>
    [Field(Label = "fixed", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:fixed")]
    public string @fixed{ get{ return __fixed; } set{ if (value != __fixed) { __fixed = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// nillable
    /// </summary>
    [Field(Label = "nillable", Default = "false", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:nillable")]
    public bool? nillable{ get{ return _nillable; } set{ if (value != _nillable) { _nillable = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// block
    /// </summary>
    [Field(Label = "block", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:block")]
    public blockSet block{ get{ return _block; } set{ if (value != _block) { _block = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } }
    /// <summary>
    ///   A utility type, not for public use
    /// </summary>
    [Field(Label = "form", Enumeration = new[]{"qualified", "unqualified"}, Description = " A utility type, not for public use", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:form")]
    public string form{ get{ return _form; } set{ if (value != _form) { _form = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// anyAttribute
    /// </summary>
    [Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:anyAttribute")]
    public AnyAttribute anyAttribute{ get{ return _anyAttribute; } set{ if (value != _anyAttribute) { _anyAttribute = value; NotifyPropertyChanged(); } } }
    /// <summary>
    /// annotation
    /// </summary>
    [Field(Label = "xs:annotation", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:annotation")]
    public annotation annotation{ get{ return _annotation; } set{ if (value != _annotation) { _annotation = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } }
    /// <summary>
    /// _choice_0
    /// </summary>
    [Field(Label = "_choice_0", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_choice_0")]
    public __choiceType_0 _choice_0{ get{ return __choice_0; } set{ if (value != __choice_0) { __choice_0 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } }
    /// <summary>
    /// xs:identityConstraint
    /// </summary>
    [Field(Label = "xs:identityConstraint", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:xs:identityConstraint")]
    public BindingList<identityConstraint_group> xs_identityConstraint{ get{ return _xs_identityConstraint; }set{ if (value != _xs_identityConstraint) { _xs_identityConstraint = value; if (value!=null) { foreach (var item in value) { item.__Parent = this; } value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && xs_identityConstraint[e.NewIndex] != null) { xs_identityConstraint[e.NewIndex].__Parent = this; }; this.NotifyListener(new PropertyChangedEventArgs(nameof(xs_identityConstraint))); }; }; NotifyPropertyChanged(); } } }
    /// <summary>
    /// Set by the owning object's property setters; the XmlIgnore and NotMapped attributes keep it
    /// out of XML serialization and database mapping.
    /// </summary>
    [Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:__Parent")]
    [XmlIgnore, NotMapped]
    public object __Parent { get; set; }
    
    /// <summary>
    /// Value members are copied by CopyToAtomic; each object-valued child is copied into the
    /// instance ctx.GetInstance gives for it, so the copy holds its own children, not the source's.
    /// </summary>
    public narrowMaxMin CopyTo(narrowMaxMin dest, MappingContext ctx) {
      CopyToAtomic(dest);
      // A null source value sets the destination to null too, so a default maxOccurs already on
      // dest is not kept.
      if (maxOccurs != null) dest.maxOccurs = this.maxOccurs.CopyTo(ctx.GetInstance<_maxOccursType>(maxOccurs), ctx); else dest.maxOccurs = null;
      if (block != null) dest.block = this.block.CopyTo(ctx.GetInstance<blockSet>(block), ctx); else dest.block = null;
      // The annotation is copied through the context, so the copy gets its own instance.
      if (annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance<annotation>(annotation), ctx); else dest.annotation = null;
      if (_choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
      // A non-empty list is replaced by a new list of copies; a null or empty source clears dest's
      // existing list in place, so dest never ends up with a null list this way.
      if (xs_identityConstraint != null && xs_identityConstraint.Any()) dest.xs_identityConstraint = xs_identityConstraint.Select(o => o.CopyTo(ctx.GetInstance<identityConstraint_group>(o), ctx)).ToBindingList(); else if (dest.xs_identityConstraint != null) dest.xs_identityConstraint.Clear();
      // Called after every member is copied, so ctx sees the finished destination.
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// The new instance gets its defaults first, then CopyTo overwrites every member, including
    /// setting null where the source has null.
    /// </summary>
    public object Clone() { return this.CopyTo(new narrowMaxMin(), new MappingContext()); }
    /// <summary>
    /// Copies only the simple values by assignment; maxOccurs, block, annotation, the choice and
    /// the constraint list are left to CopyTo.
    /// </summary>
    public narrowMaxMin CopyToAtomic(narrowMaxMin dest) {
      dest.id = this.id;
      dest.name = this.name;
      dest.@ref = this.@ref;
      dest.type = this.type;
      dest.minOccurs = this.minOccurs;
      dest.@default = this.@default;
      dest.@fixed = this.@fixed;
      dest.nillable = this.nillable;
      dest.form = this.form;
      // anyAttribute is assigned here, so both objects then refer to the same AnyAttribute value.
      dest.anyAttribute = this.anyAttribute;
      return dest;
    }
    public override string ToString() {
      // ?? binds tighter than ?:, so the nillable part reads (nillable ?? false) ? "nillable" :
      // "". Empty parts are dropped: with id "e1", name "a" and the defaults this gives "e1, a, 1,
      // 1" plus any non-empty anyAttribute text.
      return (new[]{id??"", name??"", @ref??"", type??"", minOccurs+"", maxOccurs+"", @default??"", @fixed??"", nillable ?? false?"nillable":"", block+"", form??"", annotation+"", _choice_0+"", xs_identityConstraint==null?"":xs_identityConstraint.Select(o=>o+"").Join(", "), anyAttribute+""}.Where(o => o != "")).Join(", ");
    }
    /// <summary>
    /// Builds a display tree with one child node per set member; ctx remembers which node each
    /// object got.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "narrowMaxMin" };
      Node typeNode;
      // An object already mapped in ctx gets the earlier node's children copied in and is not
      // walked again, so shared or cyclic references do not recurse forever.
      if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; } else ctx.AddNode(this, _n);
      if (id != null) _n.Add(new Node { Name = "id", Label = "id", Value = id??"", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
      if (name != null) _n.Add(new Node { Name = "name", Label = "name", Value = name??"", ValueObj = name, MinOccurs = 0, MaxOccurs = 1 });
      if (@ref != null) _n.Add(new Node { Name = "ref", Label = "ref", Value = @ref??"", ValueObj = @ref, MinOccurs = 0, MaxOccurs = 1 });
      if (type != null) _n.Add(new Node { Name = "type", Label = "type", Value = type??"", ValueObj = type, MinOccurs = 0, MaxOccurs = 1 });
      if (minOccurs != null) _n.Add(new Node { Name = "minOccurs", Label = "minOccurs", Value = minOccurs+"", ValueObj = minOccurs, MinOccurs = 0, MaxOccurs = 1 });
      if (maxOccurs != null) _n.Add(maxOccurs.ToNode(new Node { Name = "maxOccurs", Label = "maxOccurs", ValueObj = maxOccurs, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (@default != null) _n.Add(new Node { Name = "default", Label = "default", Value = @default??"", ValueObj = @default, MinOccurs = 0, MaxOccurs = 1 });
      if (@fixed != null) _n.Add(new Node { Name = "fixed", Label = "fixed", Value = @fixed??"", ValueObj = @fixed, MinOccurs = 0, MaxOccurs = 1 });
      // nillable is always added, with a null treated as false, and its Value is one of two fixed
      // labels instead of the raw boolean.
      _n.Add(new Node { Name = "nillable", Label = "nillable", Value = nillable??false?"Ano":"Ne", ValueObj = nillable??false?"Ano":"Ne", MinOccurs = 0, MaxOccurs = 1 });
      if (block != null) _n.Add(block.ToNode(new Node { Name = "block", Label = "block", ValueObj = block, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (form != null) _n.Add(new Node { Name = "form", Label = "form", Description = "A utility type, not for public use", Value = form??"", ValueObj = form, MinOccurs = 0, MaxOccurs = 1 });
      if (annotation != null) _n.Add(annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // Only items that implement ITree are added; Index counts only those items, from 0, and
      // MaxOccurs int.MaxValue marks the entry as repeatable.
      if (xs_identityConstraint != null) { var i = 0; foreach (var j in xs_identityConstraint.OfType<ITree>()) { _n.Add(j.ToNode(new Node { Name = "xs:identityConstraint", Label = "xs:identityConstraint", ValueObj = j, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); i++; }; }
      // anyAttribute is added even when null, with MinOccurs 1 marking it as required.
      _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute+"", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
      // ValueObj is set last so the node refers back to this object after all children are
      // attached.
      _n.ValueObj = this; return _n;
    }
    
    /// <summary>
    /// Holds at most one of a local simpleType or a local complexType; simpleType takes precedence
    /// everywhere when both are set.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_choice_0")]
    public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
      protected localSimpleType  _simpleType;
      protected localComplexType  _complexType;
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Same pattern as the outer class: handler exceptions are traced, then NotifyListener runs.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
        try {
          if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch (Exception x) {
          System.Diagnostics.Trace.WriteLine(x.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }
      /// <summary>
      /// Writes whichever branch is set, under its own element name; with both set, both are
      /// written.
      /// </summary>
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
      /// Does not read a wrapper element, so it is called with the reader already on the simpleType
      /// or complexType element.
      /// </summary>
      public static __choiceType_0 Deserialize(XmlReaderEx xr) {
        var o = new __choiceType_0();
        xr.ObjectParsingStart(o);
        // Each branch's Deserialize advances the reader past its element.
        if (localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema")) o.simpleType = localSimpleType.Deserialize(xr);
        // complexType is tried only when no simpleType was read, so at most one branch is filled
        // per call.
        if (o.simpleType == null) {
          if (localComplexType.CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema")) o.complexType = localComplexType.Deserialize(xr);
        }
        xr.ObjectParsingEnd(o);
        return o;
      }
      /// <summary>
      /// The given name and namespace are ignored; any simpleType or complexType element in the XML
      /// Schema namespace matches.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema") || localComplexType.CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema");
      }
      /// <summary>
      /// Validates only the branch that is set; with neither set a NonEmptyChoiceRequired violation
      /// is added at the parent's path.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (simpleType != null) {
          // The position suffix comes from index: index 0 gives "simpleType[1]"; a null index
          // gives no suffix.
          simpleType.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}simpleType" + (index==null?"":("["+(index+1)+"]")), false, false, 0);
        } else if (complexType != null) {
          complexType.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}complexType" + (index==null?"":("["+(index+1)+"]")), false, false, 0);
        } else {
          ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
        }
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      /// <summary>
      /// Unlike Validate, this helper adds no position suffix to the path.
      /// </summary>
      public void ValidateSimpleType(ValidationContext ctx, string path = null) {
        if (simpleType != null) {
          simpleType.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}simpleType", false, false, 0);
        }
      }
      public void ValidateComplexType(ValidationContext ctx, string path = null) {
        if (complexType != null) {
          complexType.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}complexType", false, false, 0);
        }
      }
      [Field(Label = "simpleType", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_choice_0:simpleType")]
      public localSimpleType simpleType{ get{ return _simpleType; } set{ if (value != _simpleType) { _simpleType = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } }
      [Field(Label = "complexType", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_choice_0:complexType")]
      public localComplexType complexType{ get{ return _complexType; } set{ if (value != _complexType) { _complexType = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } }
      [Field(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_choice_0:__Parent")]
      [NotMapped][XmlIgnore]
      public object __Parent { get; set; }

      /// <summary>
      /// Assigns the branch objects themselves, not copies; since the setter sets __Parent, a
      /// shared child then points at dest as its parent.
      /// </summary>
      public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
        if (simpleType != null) dest.simpleType = this.simpleType; else dest.simpleType = null;
        if (complexType != null) dest.complexType = this.complexType; else dest.complexType = null;
        ctx.AfterCopy(this, dest);
        return dest;
      }
      public object Clone() { return this.CopyTo(new __choiceType_0(), new MappingContext()); }
      /// <summary>
      /// The choice has no plain value members, so there is nothing to copy here.
      /// </summary>
      public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
        return dest;
      }

      /// <summary>
      /// Returns the set branch, with simpleType first, or null when the choice is empty.
      /// </summary>
      public object GetValue() {
        if (simpleType != null) return simpleType;
        if (complexType != null) return complexType;
        return null;
      }
      /// <summary>
      /// Returns null, not an empty string, when neither branch is set.
      /// </summary>
      public override string ToString() {
        if (simpleType != null) return simpleType.ToString();
        if (complexType != null) return complexType.ToString();
        return null;
      }
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "_choice_0" };
        Node typeNode;
        // The wrapper node is registered in ctx even when the call returns a branch's node
        // instead.
        if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; } else ctx.AddNode(this, _n);
        _n.ValueObj = this;
        if (simpleType != null) {
          // The returned node is the branch's node, not _n, so the caller adds the simpleType node
          // directly where it expected a choice node.
          return simpleType.ToNode(new Node { Name = "simpleType", Label = "simpleType", ValueObj = simpleType, MinOccurs = 1, MaxOccurs = 1 }, ctx);
        } else if (complexType != null) {
        return complexType.ToNode(new Node { Name = "complexType", Label = "complexType", ValueObj = complexType, MinOccurs = 1, MaxOccurs = 1 }, ctx);
        } else return _n;
      }
    }
    /// <summary>
    /// Union of the "unbounded" token and a non-negative integer, narrowed by Validate to the
    /// serialized values "0" and "1".
    /// </summary>
    [Field(Label = "xs:allNNI", MinOccurs = 1, MaxOccurs = 1, Enumeration = new[]{"0", "1"}, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_maxOccursType", XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
    public class _maxOccursType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
      // Holds the "unbounded" token when that branch was parsed.
      protected string  _Value0;
      // Holds the numeric branch; DeserializeFromString sets either this or Value0, never both.
      protected BigInteger?  _xs_nonNegativeInteger;
      public _maxOccursType() { InitDefaults(); }
      public _maxOccursType(bool initDefaults) { if (initDefaults) InitDefaults(); }
      public virtual void InitDefaults() {
      }
      public event PropertyChangedEventHandler PropertyChanged;
      protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
        try {
          if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch (Exception x) {
          System.Diagnostics.Trace.WriteLine(x.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }
      // Value0 wins when both are set; an empty union gives null.
      public string SerializeToString() {
        if (Value0 != null) return Value0.ToString();
        if (xs_nonNegativeInteger != null) return XmlConvertAtomic.ToString(xs_nonNegativeInteger.Value);
        return null;
      }
      public virtual void Serialize(XmlWriter xw) {
        XmlUtil.WriteValue(xw, SerializeToString());
      }
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_maxOccursType", "http://www.w3.org/2001/XMLSchema");
        Serialize(xw);
        xw.WriteEndElement();
      }
      // Fills o, or a new instance, from text. "unbounded" goes to Value0 and "3" to
      // xs_nonNegativeInteger as 3; text that fits neither leaves both null.
      public static _maxOccursType DeserializeFromString(string val, _maxOccursType o = null, IExceptionTracker xr = null, object src = null) {
        if (o == null) o = new _maxOccursType();
        string[] aValue00 = new []{"unbounded"};
        if (aValue00.Contains(val + "")) { o.Value0 = val; return o;}
        BigInteger v;
        // BigInteger.TryParse avoids an exception for non-numeric text and places no size limit on
        // the number.
        if (BigInteger.TryParse(val, out v)) { o.xs_nonNegativeInteger = v; return o;}
        // A parse failure is recorded on the tracker, if one was passed, and the empty instance is
        // still returned so reading can go on.
        xr?.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src));
        return o;
      }
      // Reads the value from the text content of the current element.
      public static _maxOccursType Deserialize(XmlReaderEx xr) {
        var o = new _maxOccursType();
        xr.ObjectParsingStart(o);
        // ReadElementContentAsString consumes the whole element, leaving the reader after its end
        // tag.
        o = DeserializeFromString(xr.ReadElementContentAsString(), o, xr);      xr.ObjectParsingEnd(o);
        return o;
      }
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      // Runs two checks: that a branch is set and is valid, then that the serialized value is "0"
      // or "1".
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (Value0 != null) {
          string[] aValue00 = new []{"unbounded"};
          if (!aValue00.Contains(Value0 + "")) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"unbounded\"}", Value0, Value0){ XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 872});
        } else {
          // Any integer is accepted by this branch check; the range is narrowed further down.
          if (xs_nonNegativeInteger != null) {
          } else {
            ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
          }
        }
        string[] aMinus1010 = new []{"0", "1"};
        // Compares the serialized text: "unbounded" and 2 both fail here even though they passed
        // the branch check. An empty union serializes to null, becomes "", and so gets this
        // violation as well as NonEmptyChoiceRequired.
        if (!aMinus1010.Contains(SerializeToString() + "")) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"0\", \"1\"}", this, this));
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      // Checks only the token branch and skips the 0-or-1 restriction that Validate adds.
      public void ValidateValue0(ValidationContext ctx, string path = null) {
        if (Value0 != null) {
          string[] aValue00 = new []{"unbounded"};
          if (!aValue00.Contains(Value0 + "")) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"unbounded\"}", Value0, Value0){ XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 872});
        }
      }
      public void ValidateXs_nonNegativeInteger(ValidationContext ctx, string path = null) {
        if (xs_nonNegativeInteger != null) {
        }
      }
      [Field(Label = "xs:NMTOKEN", Enumeration = new[]{"unbounded"}, Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_maxOccursType:Value0")]
      public string Value0{ get{ return _Value0; } set{ if (value != _Value0) { _Value0 = value; NotifyPropertyChanged(); } } }
      [Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_maxOccursType:xs_nonNegativeInteger")]
      public BigInteger? xs_nonNegativeInteger{ get{ return _xs_nonNegativeInteger; } set{ if (value != _xs_nonNegativeInteger) { _xs_nonNegativeInteger = value; NotifyPropertyChanged(); } } }
      [Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:narrowMaxMin:_maxOccursType:__Parent")]
      [NotMapped][XmlIgnore]
      public object __Parent { get; set; }

      // The union holds only simple values, so the copy is the same as CopyToAtomic plus the ctx
      // notification.
      public _maxOccursType CopyTo(_maxOccursType dest, MappingContext ctx) {
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
      }
      public object Clone() { return this.CopyTo(new _maxOccursType(), new MappingContext()); }
      // Copies both branches as they are, so a source with both set keeps both set in dest.
      public _maxOccursType CopyToAtomic(_maxOccursType dest) {
        dest.Value0 = this.Value0;
        dest.xs_nonNegativeInteger = this.xs_nonNegativeInteger;
        return dest;
      }

      // Returns the token string or the integer, in the same precedence as SerializeToString.
      public object GetValue() {
        if (Value0 != null) return Value0;
        if (xs_nonNegativeInteger != null) return xs_nonNegativeInteger;
        return null;
      }
      public override string ToString() {
        // Joins the non-empty branches; the default instance gives "1", which
        // narrowMaxMin.Serialize compares against to leave maxOccurs out.
        return (new[]{Value0??"", xs_nonNegativeInteger+""}.Where(o => o != "")).Join(", ");
      }
      // Unlike the choice, this always returns _n, putting the token or the integer text in its
      // Value.
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "_maxOccursType" };
        Node typeNode;
        if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; } else ctx.AddNode(this, _n);
        _n.ValueObj = this;
        // Value0 is checked first, so a union with both branches set shows the token.
        if (Value0 != null) {
          _n.Value = Value0??""; return _n;
        } else if (xs_nonNegativeInteger != null) {
          _n.Value = xs_nonNegativeInteger+""; return _n;
        } else return _n;
      }
    }
  }
}
