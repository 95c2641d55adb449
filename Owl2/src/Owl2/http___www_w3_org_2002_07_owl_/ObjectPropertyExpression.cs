/*
 * Represents an element that carries only the optional base, lang and space attributes, and reads
 * and writes it as XML. Deserialize expects the reader on the start tag. It throws on unknown
 * attributes or any content, then moves the reader beyond the element. Serialize writes the
 * attributes and drops space while it holds the default "preserve" set by the constructor.
 * Property setters notify only when the stored value changes. Validate checks each attribute and
 * calls the context hooks itself unless a subclass is calling.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.Linq;
  using System.Runtime.CompilerServices;


  [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyExpression", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class ObjectPropertyExpression : INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    /// <summary>
    /// A null field means the attribute is not present. Go through the setters so that listeners
    /// are told of changes.
    /// </summary>
    private string ___base;
    private string __lang;
    private string __space;


    [FieldAttribute(Description = "See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = "xml:base", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyExpression:base")]
    public string @base {
      get { return this.___base; }
      set {
        // Equal text is ignored without an event, but null versus any string counts as a change.
        if (value != this.___base) {
          this.___base = value;
          NotifyPropertyChanged("base");
        }
      }
    }

    [FieldAttribute(Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyExpression:lang")]
    public string lang {
      get { return this.__lang; }
      set {
        if (value != this.__lang) {
          this.__lang = value;
          NotifyPropertyChanged("lang");
        }
      }
    }

    [FieldAttribute(Default = "preserve", Label = "xml:space", Enumeration = new string[] {"default","preserve"}, Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyExpression:space")]
    public string space {
      get { return this.__space; }
      set {
        if (value != this.__space) {
          this.__space = value;
          NotifyPropertyChanged("space");
        }
      }
    }


    /// <summary>
    /// Each value goes through a setter on dest, which raises its own event when the value differs.
    /// The same dest is returned.
    /// </summary>
    public ObjectPropertyExpression CopyTo(ObjectPropertyExpression dest)
    {
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      return dest;
    }

    public override string ToString()
    {
      string[] parts = new [] { this.@base??"", this.lang??"", this.space??"" };
      // Empty or null values are filtered out, so only lang "en" plus the default space yields
      // "en, preserve".
      return LinqUtil.Join(parts.Where(o => o != ""), ", ");
    }

    public ObjectPropertyExpression()
    {
      space = "preserve";
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName="")
    {
      if (this.PropertyChanged != null)
      this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    public virtual void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteAttribute(xw, ((object)this.@base)??null, "base", "");
      XmlUtil.WriteAttribute(xw, ((object)this.lang)??null, "lang", "");
      // Leaving out "preserve" is lossless, since a deserialized object already holds "preserve"
      // when the attribute is absent.
      if ((this.space??"") != "preserve") XmlUtil.WriteAttribute(xw, ((object)this.space)??null, "space", "");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      throw new System.Exception();
    }

    public static ObjectPropertyExpression Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute()) {
        var attrSet = new HashSet<string>() { ":base", ":lang", ":space" };
        do {
          // The lookup key is namespace plus ":" plus local name, and every entry has an empty
          // namespace. Only unqualified base, lang and space are accepted, xmlns and xsi
          // attributes are passed over, and any other attribute raises
          // UnexpectedAttributeException.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrSet.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            throw new UnexpectedAttributeException(xr);
        } while (xr.MoveToNextAttribute());
      }
      var result = new ObjectPropertyExpression();
      if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", "")) result.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", "")) result.space = xr.ReadContentAsString();

      // Leaves the attribute nodes so that the emptiness test and the following reads act on the
      // element.
      xr.MoveToElement();

      if (!xr.IsEmptyElement) {
        int depth = xr.Depth;
        xr.Read();

        xr.ObjectParsingStart(result);

        // Child content is rejected: after one Read, the reader has to be on the closing tag.
        if (!(xr.NodeType == XmlNodeType.EndElement)) throw new UnexpectedNodeException(xr);
      }
      else xr.ObjectParsingStart(result);

      xr.ObjectParsingEnd(result);

      // Consumes the closing tag, or the self-closing element, so that the caller continues at the
      // next node.
      xr.Read();

      return result;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // Subclasses pass calledFromDerived as true, so these hooks fire once, for the most derived
      // object.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      Validate_base(ctx, path);
      ValidateLang(ctx, path);
      ValidateSpace(ctx, path);

      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void Validate_base(ValidationContext ctx, string path = null)
    {
      if (@base != null) {
      }
    }

    public void ValidateLang(ValidationContext ctx, string path = null)
    {
      if (lang != null) {
      }
    }

    public void ValidateSpace(ValidationContext ctx, string path = null)
    {
      if (space != null) {
        string[] values = new[]{"default", "preserve"};
        if (!values.Contains(space??"")) {
          // A space of "x" at path "p" yields an Enumeration violation reported at "p[@space]".
          ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", @"new []{""default"", ""preserve""}", space, space));
        }
      }
    }
  }
}
