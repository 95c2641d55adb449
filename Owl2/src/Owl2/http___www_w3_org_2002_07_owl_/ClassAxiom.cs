/*
 * Reads, writes, copies and validates the OWL 2 XML form of class axioms. ClassAxiom holds the
 * annotations and base, lang and space attributes it inherits from Axiom, and parses its own
 * element from an XmlReaderEx. ClassAxiom_group wraps one __choiceType_0, which holds whichever of
 * SubClassOf, EquivalentClasses, DisjointClasses or DisjointUnion was read. Parsing moves forward
 * only: each Deserialize expects the reader on the node it handles, brackets its work with
 * ObjectParsingStart and ObjectParsingEnd, and choice parsing stops at the first element that
 * matches. Validation walks the same nesting, builds paths of Q{namespace}name steps and reports
 * violations to the shared ValidationContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;

using obvaRel.Xsd;
using obvaRel.Util;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
  /// <summary>
  /// <br/><br/>XSD Type:<br/><br/>&lt;xs:complexType name="ClassAxiom"&gt;<br/>  &lt;xs:sequence&gt;<br/>    &lt;xs:group ref="http://www.w3.org/2002/07/owl#:ClassAxiom"&gt;<br/>      &lt;xs:annotation&gt;<br/>        &lt;xs:documentation&gt;<br/>        Class axioms.<br/>        &lt;/xs:documentation&gt;<br/>      &lt;/xs:annotation&gt;<br/>    &lt;/xs:group&gt;<br/>  &lt;/xs:sequence&gt;<br/>&lt;/xs:complexType&gt;<br/><br/>
  /// </summary>
  [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class ClassAxiom
      : Axiom,
        INativeSerializable,
        IValidatable,
        INotifyPropertyChanged {

    /// <summary>
    /// Copies the annotations into a new group through that group's CopyTo, so dest gets its own
    /// annotation object, while the base, lang and space strings are assigned directly. If
    /// owl_axiomAnnotations is null, dest keeps whatever annotations it already had. Returns dest
    /// so calls can be chained.
    /// </summary>
    public ClassAxiom CopyTo(ClassAxiom dest) {
      if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
      dest.@base = @base;
      dest.lang = lang;
      dest.space = space;
      return dest;
    }

    /// <summary>
    /// Null attributes become empty strings and the filter drops them. A null annotations group is
    /// dropped too, since "" + null is "". For example, with only lang set to "en" the result is
    /// "en".
    /// </summary>
    public override string ToString() {
      string[] all = new string[] {
        "" + owl_axiomAnnotations,
        @base ?? "",
        lang ?? "",
        space ?? ""
      };

      return LinqUtil.Join(all.Where(o => o != ""), ", ");
    }
    public ClassAxiom() {
    }

    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw) {
      // Every call throws, so ClassAxiom is written only through Serialize, which passes the work
      // to Axiom.
      throw new Exception();
    }

    /// <summary>
    /// Expects the reader on the ClassAxiom start tag and returns with it on the node that follows
    /// the element's end tag, or that follows the empty element.
    /// </summary>
    public static ClassAxiom Deserialize(XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) {
        // Each key is the namespace URI, a colon and the local name, so an unqualified lang
        // attribute yields ":lang". Namespace declarations and xsi attributes are skipped, and any
        // other attribute throws before an object is built.
        var allowedAttributes = new HashSet<string> { ":base", ":lang", ":space" };
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            throw new UnexpectedAttributeException(xr);
        } while (xr.MoveToNextAttribute());
      }

      var o = new ClassAxiom();

      // Each lookup uses the empty namespace, which matches the unqualified attributes accepted
      // above.
      if (xr.MoveToAttribute("base", ""))
        o.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", ""))
        o.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", ""))
        o.space = xr.ReadContentAsString();
      // Moves back from the attribute nodes to the element, so that IsEmptyElement and Depth
      // describe the element itself.
      xr.MoveToElement();

      if (!xr.IsEmptyElement) {
        var __originalDepth = xr.Depth;
        // Steps onto the first child. Annotations are optional, so after them the reader must sit
        // on this element's end tag, or the content is rejected.
        xr.Read();

        xr.ObjectParsingStart(o);
        if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);

        if (xr.NodeType != XmlNodeType.EndElement)
          throw new UnexpectedNodeException(xr);

        
      } else {
        // An empty element still gets the start and end notifications, so the reader sees every
        // object; its annotations stay null.
        xr.ObjectParsingStart(o);
      }
      xr.ObjectParsingEnd(o);
      // Consumes the end tag or the empty element, so the caller continues at the next sibling.
      xr.Read();

      return o;
    }

    /// <summary>
    /// Only tests the current node and never moves the reader.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns
          && xr.LocalName == localName
          && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Runs Axiom's checks with calledFromDerived set to true, so the base skips its before and
    /// after hooks and the context receives them once, from the most derived class. A class that
    /// derives from ClassAxiom passes true to suppress these calls in turn. The base checks run
    /// before OnBeforeValidate fires here.
    /// </summary>
    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);

      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
  }


  /// <summary>
  /// <br/><br/>XSD Type:<br/><br/>&lt;xs:complexType name="ClassAxiom"&gt;<br/>  &lt;xs:choice&gt;<br/>    &lt;xs:element ref="SubClassOf" minOccurs="1" maxOccurs="1"/&gt;<br/>    &lt;xs:element ref="EquivalentClasses" minOccurs="1" maxOccurs="1"/&gt;<br/>    &lt;xs:element ref="DisjointClasses" minOccurs="1" maxOccurs="1"/&gt;<br/>    &lt;xs:element ref="DisjointUnion" minOccurs="1" maxOccurs="1"/&gt;<br/>  &lt;/xs:choice&gt;<br/>&lt;/xs:complexType&gt;<br/><br/>
  /// </summary>
  [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class ClassAxiom_group
      : INativeSerializable,
        IValidatable,
        INotifyPropertyChanged {
    private __choiceType_0 ___choice_0;

    [Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom:_choice_0")]
    public __choiceType_0 _choice_0 {
      get { return ___choice_0; }
      // Raises PropertyChanged only when a different reference is assigned; assigning the same
      // instance again is silent.
      set {if (value != ___choice_0) { ___choice_0 = value; NotifyPropertyChanged(); }}
    }
    /// <summary>
    /// Copies the choice deeply into a new __choiceType_0. A null choice leaves in place the empty
    /// choice that dest's constructor created.
    /// </summary>
    public ClassAxiom_group CopyTo(ClassAxiom_group dest) {
      if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(new __choiceType_0());
      return dest;
    }

    public override string ToString() {
      string[] all = new string[] {
        "" + _choice_0
      };

      return LinqUtil.Join(all.Where(o => o != ""), ", ");
    }
    /// <summary>
    /// Starts with an empty choice, so _choice_0 is non-null even when no axiom element is read.
    /// Validation then reports NonEmptyChoiceRequired instead of Required.
    /// </summary>
    public ClassAxiom_group() {
      _choice_0 = new ClassAxiom_group.__choiceType_0();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
    }

    public virtual void SerializeAsElement(XmlWriter xw) {
      throw new Exception();
    }

    /// <summary>
    /// Has no wrapper element of its own and reads from the current node. If that node is none of
    /// the four axiom elements, the default empty choice remains and the reader does not move.
    /// </summary>
    public static ClassAxiom_group Deserialize(XmlReaderEx xr) {
      var o = new ClassAxiom_group();

      xr.MoveToElement();
      xr.ObjectParsingStart(o);
      if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) o._choice_0 = __choiceType_0.Deserialize(xr);

      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Ignores localName and ns; the answer depends only on whether the current element is one of
    /// the four axiom elements.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);

      Validate_choice_0(ctx, path);

      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Required is reported only when _choice_0 was set to null explicitly, and a null path yields
    /// "/Q{...}_choice_0". Index 0 is passed down, so the chosen axiom's path ends in "[1]".
    /// </summary>
    public void Validate_choice_0(ValidationContext ctx, string path = null) {
      if (_choice_0 != null) {
        _choice_0.Validate(ctx, path, true, false, 0);
      } else {
        ctx.AddViolation(
          new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required")
        );
      }
    }

    /// <summary>
    /// <br/><br/>XSD Type:<br/><br/>&lt;xs:complexType name="ClassAxiom_group.__choiceType_0"&gt;<br/>  &lt;xs:choice&gt;<br/>    &lt;xs:element name="SubClassOf" type="SubClassOf" minOccurs="0" /&gt;<br/>    &lt;xs:element name="EquivalentClasses" type="EquivalentClasses" minOccurs="0" /&gt;<br/>    &lt;xs:element name="DisjointClasses" type="DisjointClasses" minOccurs="0" /&gt;<br/>    &lt;xs:element name="DisjointUnion" type="DisjointUnion" minOccurs="0" /&gt;<br/>  &lt;/xs:choice&gt;<br/>&lt;/xs:complexType&gt;<br/><br/>
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom:_choice_0")]
    public class __choiceType_0
        : INativeSerializable,
          IValidatable,
          INotifyPropertyChanged {
      private SubClassOf __SubClassOf;
      [Field(Label = "owl:SubClassOf", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom:_choice_0:SubClassOf")]
      public SubClassOf SubClassOf {
        get { return __SubClassOf; }
        set {if (value != __SubClassOf) { __SubClassOf = value; NotifyPropertyChanged(); }}
      }
      private EquivalentClasses __EquivalentClasses;
      [Field(Label = "owl:EquivalentClasses", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom:_choice_0:EquivalentClasses")]
      public EquivalentClasses EquivalentClasses {
        get { return __EquivalentClasses; }
        set {if (value != __EquivalentClasses) { __EquivalentClasses = value; NotifyPropertyChanged(); }}
      }
      private DisjointClasses __DisjointClasses;
      [Field(Label = "owl:DisjointClasses", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom:_choice_0:DisjointClasses")]
      public DisjointClasses DisjointClasses {
        get { return __DisjointClasses; }
        set {if (value != __DisjointClasses) { __DisjointClasses = value; NotifyPropertyChanged(); }}
      }
      private DisjointUnion __DisjointUnion;
      [Field(Label = "owl:DisjointUnion", Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ClassAxiom:_choice_0:DisjointUnion")]
      public DisjointUnion DisjointUnion {
        get { return __DisjointUnion; }
        set {if (value != __DisjointUnion) { __DisjointUnion = value; NotifyPropertyChanged(); }}
      }
      /// <summary>
      /// Copies every non-null member, so a value that holds more than one axiom keeps all of them
      /// in dest.
      /// </summary>
      public ClassAxiom_group.__choiceType_0 CopyTo(ClassAxiom_group.__choiceType_0 dest) {
        if (SubClassOf != null) dest.SubClassOf = SubClassOf.CopyTo(new SubClassOf());
        if (EquivalentClasses != null) dest.EquivalentClasses = EquivalentClasses.CopyTo(new EquivalentClasses());
        if (DisjointClasses != null) dest.DisjointClasses = DisjointClasses.CopyTo(new DisjointClasses());
        if (DisjointUnion != null) dest.DisjointUnion = DisjointUnion.CopyTo(new DisjointUnion());
        return dest;
      }

      /// <summary>
      /// Returns the first non-null member in the order SubClassOf, EquivalentClasses,
      /// DisjointClasses, DisjointUnion. It returns null when none is set, which
      /// ClassAxiom_group.ToString then filters out as "".
      /// </summary>
      public override string ToString() {
        if (SubClassOf != null)
          return SubClassOf.ToString();
        if (EquivalentClasses != null)
          return EquivalentClasses.ToString();
        if (DisjointClasses != null)
          return DisjointClasses.ToString();
        if (DisjointUnion != null)
          return DisjointUnion.ToString();

        return null;
      }

      public event PropertyChangedEventHandler PropertyChanged;

      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      /// <summary>
      /// Hands all four members to XmlUtil in schema order and leaves the unset ones to it.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        XmlUtil.WriteSerializableElement(xw, this.SubClassOf, "SubClassOf", "http://www.w3.org/2002/07/owl#");
        XmlUtil.WriteSerializableElement(xw, this.EquivalentClasses, "EquivalentClasses", "http://www.w3.org/2002/07/owl#");
        XmlUtil.WriteSerializableElement(xw, this.DisjointClasses, "DisjointClasses", "http://www.w3.org/2002/07/owl#");
        XmlUtil.WriteSerializableElement(xw, this.DisjointUnion, "DisjointUnion", "http://www.w3.org/2002/07/owl#");
      }

      public virtual void SerializeAsElement(XmlWriter xw) {
        throw new Exception();
      }

      /// <summary>
      /// Tries the alternatives in schema order and returns after the first one that parses. At
      /// most one member is set, and the reader has moved past only that element. If nothing
      /// matches, an empty object comes back and the reader has not moved.
      /// </summary>
      public static ClassAxiom_group.__choiceType_0 Deserialize(XmlReaderEx xr) {
        var o = new ClassAxiom_group.__choiceType_0();

        xr.MoveToElement();
        xr.ObjectParsingStart(o);
        if (SubClassOf.CanDeserialize(xr, "SubClassOf", "http://www.w3.org/2002/07/owl#")) o.SubClassOf = SubClassOf.Deserialize(xr);
        if (o.SubClassOf != null) { xr.ObjectParsingEnd(o); return o; }
        if (EquivalentClasses.CanDeserialize(xr, "EquivalentClasses", "http://www.w3.org/2002/07/owl#")) o.EquivalentClasses = EquivalentClasses.Deserialize(xr);
        if (o.EquivalentClasses != null) { xr.ObjectParsingEnd(o); return o; }
        if (DisjointClasses.CanDeserialize(xr, "DisjointClasses", "http://www.w3.org/2002/07/owl#")) o.DisjointClasses = DisjointClasses.Deserialize(xr);
        if (o.DisjointClasses != null) { xr.ObjectParsingEnd(o); return o; }
        if (DisjointUnion.CanDeserialize(xr, "DisjointUnion", "http://www.w3.org/2002/07/owl#")) o.DisjointUnion = DisjointUnion.Deserialize(xr);
        if (o.DisjointUnion != null) { xr.ObjectParsingEnd(o); return o; }
        xr.ObjectParsingEnd(o);
        return o;
      }

      /// <summary>
      /// Ignores localName and ns and tests the current element against the four fixed axiom names.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return SubClassOf.CanDeserialize(xr, "SubClassOf", "http://www.w3.org/2002/07/owl#")
            || EquivalentClasses.CanDeserialize(xr, "EquivalentClasses", "http://www.w3.org/2002/07/owl#")
            || DisjointClasses.CanDeserialize(xr, "DisjointClasses", "http://www.w3.org/2002/07/owl#")
            || DisjointUnion.CanDeserialize(xr, "DisjointUnion", "http://www.w3.org/2002/07/owl#");
      }

      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived)
          ctx.OnBeforeValidate(this, path, anonymous);

        if (SubClassOf != null) {
          SubClassOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}SubClassOf" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
        } else if (EquivalentClasses != null) {
          EquivalentClasses.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}EquivalentClasses" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
        } else if (DisjointClasses != null) {
          DisjointClasses.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DisjointClasses" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
        } else if (DisjointUnion != null) {
          DisjointUnion.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DisjointUnion" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
        } else {
          // When all four members are null, the violation is recorded at the choice's own path,
          // with no member step added.
          ctx.AddViolation(
            new SchemaViolation(path, "NonEmptyChoiceRequired")
          );
        }

        if (!calledFromDerived)
          ctx.Validate(this, path, anonymous);
      }

      /// <summary>
      /// Unlike Validate, these single-member helpers add no position bracket to the path and
      /// report nothing when the member is null.
      /// </summary>
      public void ValidateSubClassOf(ValidationContext ctx, string path = null) {
        if (SubClassOf != null) {
          SubClassOf.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}SubClassOf", false, false, 0);
        }
      }

      public void ValidateEquivalentClasses(ValidationContext ctx, string path = null) {
        if (EquivalentClasses != null) {
          EquivalentClasses.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}EquivalentClasses", false, false, 0);
        }
      }

      public void ValidateDisjointClasses(ValidationContext ctx, string path = null) {
        if (DisjointClasses != null) {
          DisjointClasses.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DisjointClasses", false, false, 0);
        }
      }

      public void ValidateDisjointUnion(ValidationContext ctx, string path = null) {
        if (DisjointUnion != null) {
          DisjointUnion.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DisjointUnion", false, false, 0);
        }
      }
    }
  }
}
