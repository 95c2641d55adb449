/*
 * Maps an XML ValidationReportType element from the 19102 namespace to an object tree and back.
 * Deserialize reads the child elements in a fixed order: SignatureValidationReport items, then the
 * optional SignatureValidationObjects, SignatureValidator and an xmldsig Signature. Serialize
 * writes them in that same order. Every property setter links the assigned child back to this
 * object through __Parent and raises change notifications. Validate walks the same children and
 * builds qualified, 1-based paths for schema violations. ToNode builds a generic Node tree and
 * shares one INodeMap so that an object reached twice is expanded only once.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Diagnostics;
  using System.IO;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Text;
  using System.Threading.Tasks;
  using System.Xml;
  using System.Xml.Serialization;

  [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public class ValidationReportType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
    /// <summary>
    /// Starts with an empty, non-null report list, so Serialize, Validate and ToNode see zero items
    /// rather than null.
    /// </summary>
    public ValidationReportType() {
      SignatureValidationReport = new BindingList<SignatureValidationReportType>();
      InitDefaults();
    }

    /// <summary>
    /// Unlike the parameterless constructor, this one never creates the report list, so
    /// SignatureValidationReport stays null until it is assigned.
    /// </summary>
    public ValidationReportType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }

    /// Initialize all properties to default values
    public virtual void InitDefaults() {
    } // InitDefaults

    #region INotifyPropertyChanged implementation
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// A handler that throws is only traced, so NotifyListener on the following line still runs for
    /// every change.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex) {
        Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    } // NotifyPropertyChanged
    #endregion

    /// <summary>
    /// Writes only the child elements, in the order Deserialize expects them. The caller supplies
    /// the enclosing element, as SerializeAsElement does. Signature goes into the xmldsig
    /// namespace, while the other children stay in the 19102 namespace.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      if (SignatureValidationReport != null)
        foreach (INativeSerializable o in SignatureValidationReport)
        {
          xw.WriteSerializableElement(o, "SignatureValidationReport", "http://uri.etsi.org/19102/v1.4.1#");
        }
      xw.WriteSerializableElement(SignatureValidationObjects, "SignatureValidationObjects", "http://uri.etsi.org/19102/v1.4.1#");
      xw.WriteSerializableElement(SignatureValidator, "SignatureValidator", "http://uri.etsi.org/19102/v1.4.1#");
      xw.WriteSerializableElement(Signature, "Signature", "http://www.w3.org/2000/09/xmldsig#");
    } // Serialize

    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("ValidationReportType", "http://uri.etsi.org/19102/v1.4.1#");
      Serialize(xw);
      xw.WriteEndElement();
    } // SerializeAsElement

    /// <summary>
    /// The reader must be positioned on this type's start element. Children are matched strictly in
    /// schema order, and anything that does not match at its turn is skipped. For example, with a
    /// SignatureValidator placed before any SignatureValidationReport, the report loop matches
    /// nothing and the validator is read. The reader is then on a report element rather than an end
    /// element, so the depth loop skips those reports and they are lost.
    /// </summary>
    public static ValidationReportType Deserialize(XmlReaderEx xr) {
      var o = new ValidationReportType();
      if (!xr.IsEmptyElement) {
        // The start element's depth tells the skip loop where this element's own end tag is.
        int d = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
      {
        // The list is built before it is assigned, so the setter links every parsed item to this
        // object in one pass. If no report element matches, the property ends up as an empty list,
        // not null.
        var v = new BindingList<SignatureValidationReportType>();
        while (SignatureValidationReportType.CanDeserialize(xr, "SignatureValidationReport", "http://uri.etsi.org/19102/v1.4.1#")) {
          v.Add(SignatureValidationReportType.Deserialize(xr));
        } // while
        o.SignatureValidationReport = v;
      }
        if (ValidationObjectListType.CanDeserialize(xr, "SignatureValidationObjects", "http://uri.etsi.org/19102/v1.4.1#")) o.SignatureValidationObjects = ValidationObjectListType.Deserialize(xr);
        if (SignatureValidatorType.CanDeserialize(xr, "SignatureValidator", "http://uri.etsi.org/19102/v1.4.1#")) o.SignatureValidator = SignatureValidatorType.Deserialize(xr);
        if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#")) o.Signature = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr);
        // Unmatched trailing content is skipped until the reader returns to depth d, which is this
        // element's end tag.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) {}
      }
      else xr.ObjectParsingStart(o);
      // Moves past either the end tag or the self-closing start element, leaving the reader on
      // whatever follows this element.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    } // ValidationReportType Deserialize

    /// <summary>
    /// Parse errors are recorded on the reader instead of escaping straight away. Leftover input
    /// after the root counts as an error too, and ThrowExceptionsIfAny then reports whatever was
    /// collected.
    /// </summary>
    public static ValidationReportType Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        ValidationReportType o = null;
        try {
          o = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } // try
        catch (Exception ex) {
          xr.AddException(ex);
        } // catch
        xr.ThrowExceptionsIfAny();
        return o;
      } // using
    } // ValidationReportType Deserialize

    /// <summary>
    /// The string is encoded as UTF-8 before parsing, so an encoding named in the XML declaration
    /// is read against UTF-8 bytes.
    /// </summary>
    public static ValidationReportType Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    } // ValidationReportType Deserialize

    public static ValidationReportType DeserializeFromFile(string path) {
      using (var fs = File.OpenRead(path)) {
        return Deserialize(fs, null);
      }
    } // ValidationReportType DeserializeFromFile

    #pragma warning disable 1998

    /// <summary>
    /// Only the file read is asynchronous. The whole file is buffered in memory, and parsing then
    /// runs synchronously on the buffer.
    /// </summary>
    public static async Task<ValidationReportType> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream()) {
        using (var fs = File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
        }
        // The stream is rewound after the copy, since otherwise parsing would start at the end of
        // the buffer.
        ms.Position = 0;
        return ValidationReportType.Deserialize(ms);
      }
    }

    #pragma warning restore 1998

    /// <summary>
    /// All three checks must pass, so an end tag or text node with a matching name is not accepted.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// When anonymous is true, the path is extended with a counter kept in ctx. The first anonymous
    /// report gets "[1]" because the zero-based count is incremented for display, and a null index
    /// gives no brackets. Passing calledFromDerived skips the before and after hooks, leaving them
    /// to a derived class's Validate.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/19102/v1.4.1#}ValidationReport");
        path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationReport" + (index.HasValue ? "[" + (index + 1) + "]" : "");
      }
      ValidateSignatureValidationReport(ctx, path);
      ValidateSignatureValidationObjects(ctx, path);
      ValidateSignatureValidator(ctx, path);
      ValidateSignature(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    } // Validate

    /// <summary>
    /// At least one report is required. Null and an empty list both produce one "Required"
    /// violation. Otherwise each item is validated as non-anonymous with a 1-based position, so the
    /// third item gets "[3]".
    /// </summary>
    public void ValidateSignatureValidationReport(ValidationContext ctx, string path = null) {
      if (SignatureValidationReport != null && SignatureValidationReport.Count() > 0) {
        var index = 0;
        {
          foreach (var o_SignatureValidationReport in SignatureValidationReport) {
            ((IValidatable)o_SignatureValidationReport).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidationReport" + "[" + (index + 1) + "]", false, false, index);
            index++;
          } // foreach
        }
      } // if
      else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidationReport", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 24 });
    } // ValidateSignatureValidationReport


    /// <summary>
    /// This element is optional, so null adds no violation, and a present value is validated under
    /// a fixed path with no position.
    /// </summary>
    public void ValidateSignatureValidationObjects(ValidationContext ctx, string path = null) {
      if (SignatureValidationObjects != null) {
        ((IValidatable)SignatureValidationObjects).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidationObjects", false, false, 0);
      } // if
    } // ValidateSignatureValidationObjects

    public void ValidateSignatureValidator(ValidationContext ctx, string path = null) {
      if (SignatureValidator != null) {
        ((IValidatable)SignatureValidator).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureValidator", false, false, 0);
      } // if
    } // ValidateSignatureValidator

    /// <summary>
    /// Signature is optional like the other single children, but its path uses the xmldsig
    /// namespace it is written in.
    /// </summary>
    public void ValidateSignature(ValidationContext ctx, string path = null) {
      if (Signature != null) {
        ((IValidatable)Signature).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}Signature", false, false, 0);
      } // if
    } // ValidateSignature

    protected BindingList<SignatureValidationReportType> _SignatureValidationReport;

    /// <summary>
    /// MaxOccurs equals int.MaxValue, the same bound ToNode puts on each report node.
    /// </summary>
    [Field(Label = "SignatureValidationReport", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportType:SignatureValidationReport", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public BindingList<SignatureValidationReportType> SignatureValidationReport { get { return _SignatureValidationReport; } set { 
      // Reassigning the same list does nothing, so no second ListChanged handler is attached and
      // no notification is raised.
      if (value != _SignatureValidationReport) {
        _SignatureValidationReport = value;
        if (value != null) {
          { foreach (var o in value) o.__Parent = this; }
          // Items added to the list later also get this object as their parent, and every list
          // change is passed on to NotifyListener.
          SignatureValidationReport.ListChanged += delegate (object sender, ListChangedEventArgs e) {
            if (e.ListChangedType == ListChangedType.ItemAdded && SignatureValidationReport[e.NewIndex] != null) {
              SignatureValidationReport[e.NewIndex].__Parent = this;
            }
            this.NotifyListener(new PropertyChangedEventArgs("SignatureValidationReport"));
          };
        }
        NotifyPropertyChanged("SignatureValidationReport");
      }
    } } // SignatureValidationReport
    protected ValidationObjectListType _SignatureValidationObjects;

    [Field(Label = "SignatureValidationObjects", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportType:SignatureValidationObjects", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public ValidationObjectListType SignatureValidationObjects { get { return _SignatureValidationObjects; } set { 
      if (value != _SignatureValidationObjects) {
        _SignatureValidationObjects = value;
        if (value != null) value.__Parent = this;
        NotifyPropertyChanged("SignatureValidationObjects");
      }
    } } // SignatureValidationObjects
    protected SignatureValidatorType _SignatureValidator;

    [Field(Label = "SignatureValidator", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportType:SignatureValidator", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public SignatureValidatorType SignatureValidator { get { return _SignatureValidator; } set { 
      if (value != _SignatureValidator) {
        _SignatureValidator = value;
        if (value != null) value.__Parent = this;
        NotifyPropertyChanged("SignatureValidator");
      }
    } } // SignatureValidator
    protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature _Signature;

    [Field(Label = "ds:Signature", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportType:Signature", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd")]
    public XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature Signature { get { return _Signature; } set { 
      if (value != _Signature) {
        _Signature = value;
        // Comparing as object forces a reference null check. The parent link is set through the
        // SignatureType view of the value.
        if ((object)value != null) ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureType)value).__Parent = this;
        NotifyPropertyChanged("Signature");
      }
    } } // Signature
    object _Parent;
    /// <summary>
    /// XmlIgnore keeps this link out of XmlSerializer, and NotMapped keeps it out of Entity
    /// Framework mapping. Serialize here never writes it.
    /// </summary>
    [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReportType:__Parent")]
    [NotMapped][XmlIgnore]
    public object __Parent { get { return _Parent; } set { _Parent = value; } } // __Parent

    /// <summary>
    /// Joins the text of each report with that of the single children and drops empty parts, so
    /// absent children leave no stray separators.
    /// </summary>
    public override string ToString() {
      return (new string[]{
        SignatureValidationReport == null ? "" : SignatureValidationReport.Select(o => "" + o).Join(", "),
        "" + SignatureValidationObjects,
        "" + SignatureValidator,
        "" + Signature
      }).Where(o => o != "").Join(", ");
    } // ToString

    /// <summary>
    /// Both arguments are optional, and fresh ones are created when they are missing.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "ValidationReportType" };
      Node _typeNode = null;
      // An object already mapped in ctx is not expanded again. Its existing node's children are
      // copied into _n instead.
      if (ctx.TryGetNode(this, out _typeNode)) {
        _n.AddChildrenFromTypeNode(_typeNode);
        return _n;
      }
      else {
        // The object is registered before its children are visited, so a child that leads back
        // here reuses this node instead of recursing endlessly.
        ctx.AddNode(this, _n);
      }
      if (SignatureValidationReport != null) {
        var index = 0;
        // OfType skips null items and items that do not implement ITree. Index still counts only
        // the items that are kept, so positions shift past a skipped item.
        foreach (var _v_SignatureValidationReport in SignatureValidationReport.OfType<ITree>()) {
          _n.Add(_v_SignatureValidationReport.ToNode(new Node { Name = "SignatureValidationReport", Label = "SignatureValidationReport", ValueObj = _v_SignatureValidationReport, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
          index++;
        }
      }
      if (SignatureValidationObjects != null)
        _n.Add(((ITree)SignatureValidationObjects).ToNode(new Node { Name = "SignatureValidationObjects", Label = "SignatureValidationObjects", ValueObj = SignatureValidationObjects, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (SignatureValidator != null)
        _n.Add(((ITree)SignatureValidator).ToNode(new Node { Name = "SignatureValidator", Label = "SignatureValidator", ValueObj = SignatureValidator, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (Signature != null)
        _n.Add(((ITree)Signature).ToNode(new Node { Name = "Signature", Label = "ds:Signature", ValueObj = Signature, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // ValueObj is set last, which also overwrites any value the caller put on a passed-in node.
      _n.ValueObj = this;
      return _n;
    } // ToNode
  } // ValidationReportType

} // ETSI.http___uri_etsi_org_19102_v1_4_1_ namespace
