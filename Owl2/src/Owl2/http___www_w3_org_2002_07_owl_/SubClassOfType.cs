/*
 * Reads, writes, copies and validates an OWL subclass axiom. It holds optional axiom annotations,
 * the @base, lang and space strings, and two single class-expression groups as first and second
 * operand. The constructor fills both groups with empty objects, and Deserialize(XmlReaderEx)
 * builds on that instance, replacing a group only when its element is present. All stream, string
 * and file entry points go through Deserialize(Stream). Serialize writes the base part and then
 * both groups in fixed order, matching the order parsing reads them. Validate checks each group
 * under its own path.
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
    NodeUri = "http://www.w3.org/2002/07/owl#:SubClassOfType",
    XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class SubClassOfType
    : ClassAxiom
      , INativeSerializable
      , obvaRel.Xsd.IValidatable
      , INotifyPropertyChanged
  {

    #region owl_ClassExpression

    /// <summary>
    /// First operand. The constructor sets it to an empty group, so it is non-null unless a caller
    /// assigns null.
    /// </summary>
    private ClassExpression_group __owl_ClassExpression;

    [FieldAttribute(
      Label = "owl:ClassExpression",
      Required = true,
      Optional = false,
      NodeUri = "http://www.w3.org/2002/07/owl#:SubClassOfType:owl:ClassExpression")]
    public ClassExpression_group owl_ClassExpression
    {
      get
      {
        return __owl_ClassExpression;
      }
      set
      {
        // Reference comparison: reassigning the same group raises no PropertyChanged event.
        if (value != __owl_ClassExpression)
        {
          __owl_ClassExpression = value;
          NotifyPropertyChanged("owl_ClassExpression");
        }
      }
    }
    #endregion
    #region owl_ClassExpression_2

    /// <summary>
    /// Second operand, read, written and validated after the first and under its own "_2" names.
    /// </summary>
    private ClassExpression_group __owl_ClassExpression_2;

    [FieldAttribute(
      Label = "owl:ClassExpression",
      Required = true,
      Optional = false,
      NodeUri = "http://www.w3.org/2002/07/owl#:SubClassOfType:owl:ClassExpression_2")]
    public ClassExpression_group owl_ClassExpression_2
    {
      get
      {
        return __owl_ClassExpression_2;
      }
      set
      {
        // As with the first operand, only a different reference triggers the notification.
        if (value != __owl_ClassExpression_2)
        {
          __owl_ClassExpression_2 = value;
          NotifyPropertyChanged("owl_ClassExpression_2");
        }
      }
    }
    #endregion
    #region Copy and ToString methods

    /// <summary>
    /// Each group is copied into a fresh ClassExpression_group, so source and destination share no
    /// group objects. A null source group leaves the destination's existing group in place.
    /// </summary>
    public SubClassOfType CopyTo(SubClassOfType dest)
    {
      if (owl_axiomAnnotations != null)
        dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
      dest.@base = @base;
      dest.lang = lang;
      dest.space = space;
      if (owl_ClassExpression != null)
        dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());
      if (owl_ClassExpression_2 != null)
        dest.owl_ClassExpression_2 = owl_ClassExpression_2.CopyTo(new ClassExpression_group());
      return dest;
    }

    public override string ToString()
    {
      // Parts that convert to "" are dropped before joining; e.g. lang "en" with groups printing
      // as A and B gives "en, A, B".
      var contents = new[] { owl_axiomAnnotations + "" ,@base ?? "" ,lang ?? "" ,space ?? "" ,owl_ClassExpression + "" ,owl_ClassExpression_2 + "" };
      return contents.Where(o => o != "").Join(", ");
    }

    #endregion Copy and ToString methods
    #region Constructors

    /// <summary>
    /// Starting both groups as empty objects lets Serialize write them without null checks. It also
    /// means a parse that lacks either element still returns non-null groups.
    /// </summary>
    public SubClassOfType()
    {
      owl_ClassExpression = new ClassExpression_group();
      owl_ClassExpression_2 = new ClassExpression_group();
    }
    #endregion

    #region INativeSerializable members

    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
      // Both groups are written unconditionally and in this order, which is the order Deserialize
      // expects.
      xw.WriteOpaqueSerializableElement(owl_ClassExpression);
      xw.WriteOpaqueSerializableElement(owl_ClassExpression_2);
    }

    public override void SerializeAsElement(XmlWriter xw)
    {
      throw new Exception();
    }

    public static SubClassOfType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // Only unprefixed base, lang and space pass, keyed as ":name"; namespace declarations and
      // xsi attributes are skipped, and anything else throws.
      if (xr.MoveToFirstAttribute()) {
        var allowedAttr = new HashSet<string> { ":base", ":lang", ":space" };
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
            if (!allowedAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName))
              throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
          }
        while (xr.MoveToNextAttribute());
      }
      SubClassOfType res = new SubClassOfType();
      if (xr.MoveToAttribute("base", ""))
        res.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", ""))
        res.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", ""))
        res.space = xr.ReadContentAsString();
      xr.MoveToElement(); //Moves the reader back to the element node.
      // Must follow MoveToElement, since IsEmptyElement is only meaningful on the element node.
      if (!xr.IsEmptyElement) {
        xr.Read();
        xr.ObjectParsingStart(res);
        if (Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
          res.owl_axiomAnnotations = Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
        // The first operand comes from an element named ClassExpression and the second from one
        // named ClassExpression_2. Each is optional here; a missing one leaves the constructor's
        // empty group, and an order other than this one reaches the end-tag check and throws.
        if (Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
          res.owl_ClassExpression = Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.Deserialize(xr);
        if (Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.CanDeserialize(xr, "ClassExpression_2", "http://www.w3.org/2002/07/owl#"))
          res.owl_ClassExpression_2 = Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.Deserialize(xr);
        // Any node left before the end tag aborts parsing.
        if (xr.NodeType != XmlNodeType.EndElement)
          throw new obvaRel.Xsd.UnexpectedNodeException(xr);
      }
      else
        xr.ObjectParsingStart(res);
      // Pairs with ObjectParsingStart, which both branches call.
      xr.ObjectParsingEnd(res);
      // Consumes the end tag or empty element so the caller's reader is on the next node.
      xr.Read();
      return res;
    }

    public static SubClassOfType Deserialize(System.IO.Stream sr)
    {
      // Whitespace and comments are ignored so only elements reach CanDeserialize; no resolver is
      // set and DTDs are ignored.
      using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore })) {
        xr.MoveToContent();
        SubClassOfType res = null;
        try { 
          res = Deserialize(xr); 
        } 
        catch (Exception ex) { 
          // Failures go through ParsingException.ReThrow together with the reader.
          throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); 
        }
        // Trailing content after the root element is an error.
        if (!xr.EOF) 
          throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return res;
      }
    }

    public static SubClassOfType Deserialize(string s)
    {
      // The text is encoded as UTF-8 before parsing.
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static SubClassOfType DeserializeFromFile(string path)
    {
      using (var fs = System.IO.File.OpenRead(path)) {
        return Deserialize(fs);
      }
    }


    public static async Task<SubClassOfType> DeserializeFromFileAsync(string path)
    {
      // Makes it easier to parse very large documents. It still first copies everything
      // from async stream to MemoryStream, so there is no performance improvement now.
      using (var ms = new System.IO.MemoryStream()) {
        using (var fs = System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
        }
        // Without rewinding, parsing would begin at the end of the copied data.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // Namespace, local name and an element node must all match; an end tag with the same name is
      // rejected.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion
    #region Validation code

    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // The base checks run first with calledFromDerived true, leaving the context hooks to this
      // method; it gets the unextended path.
      base.Validate(ctx, path, anonymous: anonymous, calledFromDerived: true, index: 0);
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous)
        path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}SubClassOf";
      ValidateOwl_ClassExpression(ctx, path);
      ValidateOwl_ClassExpression_2(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Validated with index 0 under ".../owl:ClassExpression". Required is reported only for null,
    /// not for an empty group, so with the constructor defaults it fires only after a caller
    /// assigns null.
    /// </summary>
    public void ValidateOwl_ClassExpression(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (owl_ClassExpression != null) {
        owl_ClassExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", anonymous: false, calledFromDerived: false, index: 0);
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required"));
    }

    /// <summary>
    /// Same rule for the second operand, under ".../owl:ClassExpression_2"; with a null path the
    /// violation location begins with "/".
    /// </summary>
    public void ValidateOwl_ClassExpression_2(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (owl_ClassExpression_2 != null) {
        owl_ClassExpression_2.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression_2", anonymous: false, calledFromDerived: false, index: 0);
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression_2", "Required"));
    }
    #endregion
  }
}
