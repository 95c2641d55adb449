/*
 * Reads, writes, copies and validates an OWL equivalent-classes axiom. The axiom holds optional
 * axiom annotations, the @base, lang and space strings, and a list of class-expression groups.
 * Deserialize(XmlReaderEx) does the parsing. The stream, string and file overloads all reach it
 * through Deserialize(Stream), which also wraps errors and checks that the whole input was
 * consumed. Serialize writes the base part and then each list item, in the order parsing reads
 * them. Validate runs the base checks and then reports a Required violation when the list is null
 * or empty, because reading accepts zero items.
 */
using obvaRel.Util;
using System.Xml;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.Generic;
using System;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
  [FieldAttribute(
    NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentClassesType",
    XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class EquivalentClassesType
    : ClassAxiom
      , INativeSerializable
      , obvaRel.Xsd.IValidatable
      , INotifyPropertyChanged
  {

    #region owl_ClassExpression

    /// <summary>
    /// Starts as an empty list rather than null, so a new instance, or one read from an empty
    /// element, has zero items instead of a null property.
    /// </summary>
    private BindingList<ClassExpression_group> __owl_ClassExpression = new BindingList<ClassExpression_group>();

    [FieldAttribute(
      Label = "owl:ClassExpression",
      MinOccurs = 1,
      MaxOccurs = int.MaxValue,
      Optional = false,
      NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentClassesType:owl:ClassExpression")]
    public BindingList<ClassExpression_group> owl_ClassExpression
    {
      get
      {
        return __owl_ClassExpression;
      }
      set
      {
        // Compares by reference, so assigning the same list raises no PropertyChanged event; edits
        // inside the list are not reported through this setter.
        if (value != __owl_ClassExpression)
        {
          __owl_ClassExpression = value;
          NotifyPropertyChanged("owl_ClassExpression");
        }
      }
    }
    #endregion
    #region Copy and ToString methods

    /// <summary>
    /// Deep-copies the annotations and each class expression into new objects, so the destination
    /// gets its own list. When a source field is null, the destination keeps its current value.
    /// Returns dest so calls can be chained.
    /// </summary>
    public EquivalentClassesType CopyTo(EquivalentClassesType dest)
    {
      if (owl_axiomAnnotations != null)
        dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
      dest.@base = @base;
      dest.lang = lang;
      dest.space = space;
      if (owl_ClassExpression != null)
        dest.owl_ClassExpression = owl_ClassExpression.Select(o => o.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group())).ToBindingList();
      return dest;
    }

    /// <summary>
    /// Null parts become "" and empty parts are dropped before joining; e.g. null annotations, lang
    /// "en" and expressions printing as A and B give "en, A, B".
    /// </summary>
    public override string ToString()
    {
      var contents = new[] { owl_axiomAnnotations + "" ,@base ?? "" ,lang ?? "" ,space ?? "" , owl_ClassExpression == null ? "" : owl_ClassExpression.Select(o => o + "").Join(", ")};
      return contents.Where(o => o != "").Join(", ");
    }

    #endregion Copy and ToString methods
    #region Constructors

    public EquivalentClassesType()
    {
    }
    #endregion

    #region INativeSerializable members

    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
      if (owl_ClassExpression != null)
        foreach (var o in owl_ClassExpression) {
          xw.WriteOpaqueSerializableElement(o);
        }
    }

    public override void SerializeAsElement(XmlWriter xw)
    {
      throw new Exception();
    }

    public static EquivalentClassesType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // Unprefixed attributes have an empty namespace, so the allowed keys are ":base", ":lang"
      // and ":space". Namespace declarations and xsi attributes are skipped, and any other
      // attribute throws.
      if (xr.MoveToFirstAttribute()) {
        var allowedAttr = new HashSet<string> { ":base", ":lang", ":space" };
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
            if (!allowedAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName))
              throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
          }
        while (xr.MoveToNextAttribute());
      }
      EquivalentClassesType res = new EquivalentClassesType();
      if (xr.MoveToAttribute("base", ""))
        res.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", ""))
        res.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", ""))
        res.space = xr.ReadContentAsString();
      xr.MoveToElement(); //Moves the reader back to the element node.
      // IsEmptyElement only reports correctly on the element node, which is why the reader was
      // moved back from the last attribute first.
      if (!xr.IsEmptyElement) {
        xr.Read();
        xr.ObjectParsingStart(res);
        if (Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
          res.owl_axiomAnnotations = Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
        var classExpressions = new BindingList<ClassExpression_group>();
        // Each child Deserialize consumes its own element and leaves the reader on the next node,
        // so the loop stops at the first node that is not a ClassExpression element in the OWL
        // namespace.
        while (Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
          classExpressions.Add(Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.Deserialize(xr));
        }
        res.owl_ClassExpression = classExpressions;
        // Anything left before the end tag, such as an unexpected element or text, aborts parsing.
        if (xr.NodeType != XmlNodeType.EndElement)
          throw new obvaRel.Xsd.UnexpectedNodeException(xr);
      }
      else
        xr.ObjectParsingStart(res);
      // For an empty element the else branch still calls ObjectParsingStart, so every start is
      // paired with this end.
      xr.ObjectParsingEnd(res);
      // Steps past the end tag, or past the empty element, so the caller's reader sits on the
      // following node; the child loop above relies on the same contract.
      xr.Read();
      return res;
    }

    public static EquivalentClassesType Deserialize(System.IO.Stream sr)
    {
      // Whitespace and comments are skipped so that CanDeserialize meets only elements; with no
      // resolver and DTDs ignored, no external resource is loaded.
      using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore })) {
        xr.MoveToContent();
        EquivalentClassesType res = null;
        try { 
          res = Deserialize(xr); 
        } 
        catch (Exception ex) { 
          // Any failure goes through ParsingException.ReThrow together with the reader.
          throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); 
        }
        // Content after the root element is an error rather than being ignored.
        if (!xr.EOF) 
          throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return res;
      }
    }

    public static EquivalentClassesType Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes and parsed from an in-memory stream.
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static EquivalentClassesType DeserializeFromFile(string path)
    {
      using (var fs = System.IO.File.OpenRead(path)) {
        return Deserialize(fs);
      }
    }


    public static async Task<EquivalentClassesType> DeserializeFromFileAsync(string path)
    {
      // Makes it easier to parse very large documents. It still first copies everything
      // from async stream to MemoryStream, so there is no performance improvement now.
      using (var ms = new System.IO.MemoryStream()) {
        using (var fs = System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
        }
        // Rewinds after the copy; without this the reader would start at the end of the stream and
        // find no content.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // Also requires an element node, so an end tag with the same name and namespace does not
      // match.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion
    #region Validation code

    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // The base runs with calledFromDerived true so that only this method fires the context
      // hooks. The path is extended afterwards, so the base sees the caller's path.
      base.Validate(ctx, path, anonymous: anonymous, calledFromDerived: true, index: 0);
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous)
        path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}EquivalentClasses";
      ValidateOwl_ClassExpression(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    public void ValidateOwl_ClassExpression(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // Path positions count from 1 while index counts from 0; e.g. the second item gets "[2]" and
      // index 1. A null or empty list yields one Required violation, and with a null path its
      // location starts with "/".
      if (owl_ClassExpression != null && owl_ClassExpression.Count > 0) {
        int i = 0;
        foreach (var o in owl_ClassExpression) {
          o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression" + "[" + (i + 1) + "]", anonymous: false, calledFromDerived: false, index: i);
          i++;
        }
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required"));
    }
    #endregion
  }
}
