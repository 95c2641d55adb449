/*
 * Holds the optional base, lang and space attributes of an element that has no other content, and
 * converts the element to and from XML. Deserialize starts on the start tag, rejects unknown
 * attributes and any child content, and leaves the reader past the element. Serialize writes the
 * attributes back but omits space when it equals the constructor default "preserve". Setters raise
 * PropertyChanged only on a real change. Validate wraps the attribute checks in the context hooks
 * unless a derived type is the caller.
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


  [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyExpression", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class DataPropertyExpression : INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    /// <summary>
    /// Null means the attribute is absent. Change these only through the setters so that
    /// PropertyChanged fires.
    /// </summary>
    private string ___base;
    private string __lang;
    private string __space;


    [FieldAttribute(Description = "See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = "xml:base", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyExpression:base")]
    public string @base {
      get { return this.___base; }
      set {
        // The comparison is ordinal, so assigning equal text raises no event, while a switch to or
        // from null does.
        if (value != this.___base) {
          this.___base = value;
          NotifyPropertyChanged("base");
        }
      }
    }

    [FieldAttribute(Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyExpression:lang")]
    public string lang {
      get { return this.__lang; }
      set {
        if (value != this.__lang) {
          this.__lang = value;
          NotifyPropertyChanged("lang");
        }
      }
    }

    [FieldAttribute(Default = "preserve", Label = "xml:space", Enumeration = new string[] {"default","preserve"}, Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyExpression:space")]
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
    /// Assigns through dest's setters, so dest notifies for each value that differs, and returns
    /// dest for chaining.
    /// </summary>
    public DataPropertyExpression CopyTo(DataPropertyExpression dest)
    {
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      return dest;
    }

    public override string ToString()
    {
      // Null and empty values are dropped, so base "b", lang null and space "preserve" give "b,
      // preserve".
      string[] parts = new [] { this.@base??"", this.lang??"", this.space??"" };
      return LinqUtil.Join(parts.Where(o => o != ""), ", ");
    }

    public DataPropertyExpression()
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
      // Omitting "preserve" still round-trips, because Deserialize starts from the constructor's
      // "preserve" when the attribute is missing.
      if ((this.space??"") != "preserve") XmlUtil.WriteAttribute(xw, ((object)this.space)??null, "space", "");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      throw new System.Exception();
    }

    public static DataPropertyExpression Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute()) {
        var attrSet = new HashSet<string>() { ":base", ":lang", ":space" };
        do {
          // Keys are namespace, colon, local name, and the set holds only no-namespace names.
          // Unqualified base, lang and space pass, namespace declarations and xsi attributes are
          // skipped, and anything else throws.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrSet.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            throw new UnexpectedAttributeException(xr);
        } while (xr.MoveToNextAttribute());
      }
      var result = new DataPropertyExpression();
      if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", "")) result.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", "")) result.space = xr.ReadContentAsString();

      // Returns to the element node so that IsEmptyElement and the closing Read refer to the
      // element itself.
      xr.MoveToElement();

      if (!xr.IsEmptyElement) {
        int depth = xr.Depth;
        xr.Read();

        xr.ObjectParsingStart(result);

        // No content is allowed here: a single Read must land on the end tag.
        if (!(xr.NodeType == XmlNodeType.EndElement)) throw new UnexpectedNodeException(xr);
      }
      else xr.ObjectParsingStart(result);

      xr.ObjectParsingEnd(result);

      // Steps past the end tag or the self-closing element, leaving the reader on whatever
      // follows.
      xr.Read();

      return result;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // A derived type passes calledFromDerived as true so that these hooks run once, for the
      // outermost object only.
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
          // For example, space "keep" with path "/x" records an Enumeration violation at
          // "/x[@space]".
          ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", @"new []{""default"", ""preserve""}", space, space));
        }
      }
    }
  }
}
