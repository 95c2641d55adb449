/*
 * Extends the object property expression with optional IRI and abbreviatedIRI attributes, and adds
 * entry points that parse it from a stream, string or file. Every entry point funnels into the
 * reader-based Deserialize, which, like the base version, accepts only known unqualified
 * attributes and no child content. Serialize writes the two IRI attributes before the inherited
 * ones. Validate runs the inherited checks first under the caller's path, then checks the IRI
 * attributes under a path extended with the ObjectProperty element name.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Text;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.Linq;
  using System.Threading.Tasks;


  [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class ObjectPropertyType : ObjectPropertyExpression, INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    /// <summary>
    /// Null means the attribute is absent. The setters raise PropertyChanged only when the value
    /// actually changes.
    /// </summary>
    private string __IRI;
    private string __abbreviatedIRI;


    [FieldAttribute(Label = "IRI", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyType:IRI")]
    public string IRI {
      get { return this.__IRI; }
      set {
        if (value != this.__IRI) {
          this.__IRI = value;
          NotifyPropertyChanged("IRI");
        }
      }
    }

    [FieldAttribute(Label = "abbreviatedIRI", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyType:abbreviatedIRI")]
    public string abbreviatedIRI {
      get { return this.__abbreviatedIRI; }
      set {
        if (value != this.__abbreviatedIRI) {
          this.__abbreviatedIRI = value;
          NotifyPropertyChanged("abbreviatedIRI");
        }
      }
    }


    /// <summary>
    /// This is a separate overload rather than an override. It also copies the three inherited
    /// values, each through dest's setters.
    /// </summary>
    public ObjectPropertyType CopyTo(ObjectPropertyType dest)
    {
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      dest.IRI = this.IRI;
      dest.abbreviatedIRI = this.abbreviatedIRI;
      return dest;
    }

    public override string ToString()
    {
      // Empty and null parts are skipped, so IRI "a" with only the default space gives "preserve,
      // a".
      string[] parts = new [] { this.@base??"", this.lang??"", this.space??"", this.IRI??"", this.abbreviatedIRI??"" };
      return LinqUtil.Join(parts.Where(o => o != ""), ", ");
    }


    /// <summary>
    /// The base constructor still runs first and sets space to "preserve".
    /// </summary>
    public ObjectPropertyType()
    {
    }

    public override void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteAttribute(xw, ((object)this.IRI)??null, "IRI", "");
      XmlUtil.WriteAttribute(xw, ((object)this.abbreviatedIRI)??null, "abbreviatedIRI", "");
      // Inherited attributes are written after the IRI pair, with space still left out when it is
      // "preserve".
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw)
    {
      throw new System.Exception();
    }

    /// <summary>
    /// Hides the base Deserialize so that the result is the derived type. The attribute set adds
    /// IRI and abbreviatedIRI to the inherited three.
    /// </summary>
    public new static ObjectPropertyType Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute()) {
        var attrSet = new HashSet<string>() { ":base", ":lang", ":space", ":IRI", ":abbreviatedIRI" };
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrSet.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            throw new UnexpectedAttributeException(xr);
        } while (xr.MoveToNextAttribute());
      }
      var result = new ObjectPropertyType();
      if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", "")) result.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", "")) result.space = xr.ReadContentAsString();
      if (xr.MoveToAttribute("IRI", "")) result.IRI = xr.ReadContentAsString();
      if (xr.MoveToAttribute("abbreviatedIRI", "")) result.abbreviatedIRI = xr.ReadContentAsString();

      xr.MoveToElement();

      if (!xr.IsEmptyElement) {
        int depth = xr.Depth;
        xr.Read();

        xr.ObjectParsingStart(result);

        if (!(xr.NodeType == XmlNodeType.EndElement)) throw new UnexpectedNodeException(xr);
      }
      else xr.ObjectParsingStart(result);

      xr.ObjectParsingEnd(result);

      xr.Read();

      return result;
    }

    public static ObjectPropertyType Deserialize(System.IO.Stream sr)
    {
      // Whitespace and comments are skipped, no resolver is used and DTDs are ignored.
      // MoveToContent then moves past the prolog to the root element.
      using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null)) {
        xr.MoveToContent();

        ObjectPropertyType result = null;
        try {
          result = Deserialize(xr);
        }
        catch (System.Exception exc) {
          // Any failure while reading is rethrown through ParsingException.ReThrow, together with
          // the reader.
          throw ParsingException.ReThrow(exc, xr);
        }

        // Any content after the root element makes the whole parse fail.
        if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

      return result;
      }
    }

    public static ObjectPropertyType Deserialize(string s)
    {
      return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static ObjectPropertyType DeserializeFromFile(string path)
    {
      using (var s = System.IO.File.OpenRead(path)) {

      return Deserialize(s);}
    }

    public static async Task<ObjectPropertyType> DeserializeFromFileAsync(string path)
    {
      using (var ms = new System.IO.MemoryStream()) {
        using (var fs = System.IO.File.OpenRead(path)) {
          // Only the file read is asynchronous. Parsing runs synchronously on the in-memory copy,
          // after rewinding it.
          await fs.CopyToAsync(ms);
        }
        ms.Position = 0;

        return ObjectPropertyType.Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // Passing calledFromDerived as true stops the base from firing the context hooks, which this
      // method fires itself. The base checks see the path before it is extended.
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      // For an anonymous object, a null path becomes just the qualified ObjectProperty name, and
      // "a" becomes "a/" followed by that name.
      if (anonymous) path = (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}ObjectProperty";
      ValidateIRI(ctx, path);
      ValidateAbbreviatedIRI(ctx, path);

      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateIRI(ValidationContext ctx, string path = null)
    {
      if (IRI != null) {
      }
    }

    public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null)
    {
      if (abbreviatedIRI != null) {
      }
    }
  }
}
