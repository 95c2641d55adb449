/*
 * Holds a patient's payment relationship with a domestic health insurer as three values: an
 * insured-person number object (cispoj), a numeric insurer code (kodpoj) and an optional
 * insurance-type code (typpoj). Serialize and Deserialize turn these into and out of child XML
 * elements in the fixed order cispoj, kodpoj, typpoj. Validate then checks presence and schema
 * facets, and reports problems to a ValidationContext instead of throwing. GetActions turns the
 * difference between two versions into document actions, which ProcessDocumentAction applies back.
 * Property setters raise PropertyChanged and also notify a listener, and the CopyTo overloads and
 * ToNode map the object onto other shapes.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
  using System.Xml.Serialization;
  using System;
  using System.Collections.Generic;
  using System.Xml.Schema;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.Linq;
  using System.Text.RegularExpressions;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using System.Xml;
  using System.Threading;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
  using Dasta4.http___tempuri_org_ds032002;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using obvaRel.Util;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.Serialization;
  using System.Numerics;


  //
  // Source XSD file:
  // xsd/ds_ip-4.15.02.xsd
  //
  //
  //   	Definice platebního vztahu pacienta - tuzemská zdravotní pojišťovna (tj. VZP aj.).
  // 
[System.Runtime.Serialization.DataContractAttribute(Name="pv_zpType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label="*pv_zp - platební vztah: zdravotní pojišťovna ČR", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpType", Description="Definice platebního vztahu pacienta - tuzemská zdravotní pojišťovna (tj. VZP aj.).")]
  public class pv_zpType : INativeSerializable , IValidatable , IVersioned<pv_zpType> , IVersioned , IProcessActions , ITree , INotifyPropertyChanged , ICloneable {

    /// <summary>
    /// Backing delegate for PropertyChanged. The add and remove accessors replace it without
    /// locking.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;

    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType _cispoj;
    /// <summary>
    /// A null value means the code is absent, and ValidateKodpoj reports that as Required.
    /// </summary>
    protected System.Nullable<System.Numerics.BigInteger> _kodpoj;
    protected System.String _typpoj;
    private object _tagField;

    /// <summary>
    /// Runs InitDefaults, so a new instance has a non-null, empty cispoj. Deserialize builds
    /// through here, so a document with no cispoj element still yields a non-null cispoj, and
    /// Validate checks it rather than reporting it as Required.
    /// </summary>
    public pv_zpType() {
      this.InitDefaults();
    }

    /// <summary>
    /// Passing false leaves every field null. GetActions uses this to get an empty baseline to diff
    /// against.
    /// </summary>
    public pv_zpType(bool initDefaults) {
      if(initDefaults) this.InitDefaults();
    }

    /// <summary>
    /// Only cispoj gets a default; kodpoj and typpoj stay null.
    /// </summary>
    public virtual void InitDefaults() {

      this.cispoj = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType();
    }

    /// <summary>
    /// Each accessor reads the current delegate, builds the combined or reduced list and stores it
    /// only if the field still holds what was read. If another thread changed it in between, the
    /// loop retries, so no subscription is lost.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        var handler = _propertyChanged;
        PropertyChangedEventHandler newHandler;
        do {
          newHandler = handler;
          PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value);

          handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newValue, newHandler);
        } while(handler != newHandler);
      }

      remove {
        var handler = _propertyChanged;
        PropertyChangedEventHandler newHandler;
        do {
          newHandler = handler;
          PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value);

          handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newValue, newHandler);
        } while(handler != newHandler);
      }
    }

    /// <summary>
    /// An exception from a handler is written to Trace, so a failing subscriber cannot break the
    /// setter that raised the event. NotifyListener is called afterwards in every case, even with
    /// no subscribers.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {

      try {

        if(_propertyChanged != null) {

          _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
      } catch(Exception e) {

        Trace.WriteLine(e.ToString());
      }
      
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only the child elements, with no wrapping element. The order must match the order in
    /// which Deserialize looks for them.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {

      xw.WriteSerializableElement(this.cispoj, "cispoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      xw.WriteElement(!this.kodpoj.HasValue ? null : XmlConvertAtomic.ToString(this.kodpoj), "kodpoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      xw.WriteElement(this.typpoj, "typpoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Wraps the children in a pv_zpType element for use where this object is the root.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {

      xw.WriteStartElement("pv_zpType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this element's start tag. Attributes other than namespace declarations
    /// and XMLSchema-instance attributes are recorded on the reader as exceptions rather than
    /// thrown.
    /// </summary>
    public static pv_zpType Deserialize(XmlReaderEx xr) {

      pv_zpType o = new pv_zpType();

      {
        if(xr.MoveToFirstAttribute()) {

          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
          {

            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 463});
          }
        }

        xr.MoveToElement();

        // An empty element has no children to read, so the defaults from the constructor stay in
        // place.
        if(!xr.IsEmptyElement) {

          // The starting depth lets the skip loop below stop exactly at this element's end tag.
          int depth = xr.Depth;

          xr.ObjectParsingStart(o);
          xr.Read();

          // Each child is optional and checked only once, in schema order. An element that is out
          // of order is therefore not matched and falls through to the unexpected-node check.
          if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType.CanDeserialize(xr, "cispoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
            o.cispoj = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType.Deserialize(xr);
          }

          // When SkipNill returns true, the field is left unset. The parse runs inside xr.Try
          // together with the schema location used to report it.
          if(xr.IsElement("kodpoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {

            xr.Try(() => {

              // The value is parsed as a BigInteger of any size. The four-digit limit is enforced
              // only by ValidateKodpoj.
              o.kodpoj = TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
            }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 466);
          }

          if(xr.IsElement("typpoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {

            xr.Try(() => {

              o.typpoj = xr.ReadElementContentAsString();
            }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 467);
          }

          // After the known children the reader should sit on the end tag. Anything else is
          // reported once, and all remaining content is skipped by reading until the depth is back
          // to the starting depth.
          if(xr.NodeType != XmlNodeType.EndElement) {

            xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 463});

            while(xr.Read() && xr.Depth != depth) ; // Skipping All Content
          }
        } else xr.ObjectParsingStart(o);

        // Moves past the end tag, or past the empty element, so the caller continues at the next
        // sibling.
        xr.Read();

        xr.ObjectParsingEnd(o);
      }
      return o;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {

      // A match needs an element node whose local name and namespace both equal the arguments.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// With calledFromDerived true, the before and after context hooks are skipped so a derived
    /// type can issue them itself. Otherwise the order is OnBeforeValidate, the three field checks,
    /// then ctx.Validate.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {

      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      this.ValidateCispoj(ctx, path);
      this.ValidateKodpoj(ctx, path);
      this.ValidateTyppoj(ctx, path);

      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// The child path is the parent path plus "/" and the qualified name, or the qualified name
    /// alone when path is null; for example, path "a" gives
    /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cispoj". A null cispoj is reported as Required.
    /// </summary>
    public void ValidateCispoj(ValidationContext ctx, string path = null) {

      if(this.cispoj != null) {

        this.cispoj.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cispoj", anonymous : false, calledFromDerived : false, index : 0);
      } else ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cispoj", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 465});
    }

    /// <summary>
    /// The digit count strips every non-digit from the decimal text, so a sign is not counted. For
    /// example, -12345 becomes "12345", five digits, which is a TotalDigits violation, while 9999
    /// passes. A missing value is reported as Required.
    /// </summary>
    public void ValidateKodpoj(ValidationContext ctx, string path = null) {

      if(this.kodpoj.HasValue) {

        //TotalDigits
        if(Regex.Replace(this.kodpoj.ToString(), @"\D", string.Empty).Length > 4) {

          ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kodpoj", "TotalDigits", "4", Regex.Replace(this.kodpoj.ToString(), @"\D", string.Empty).Length, this.kodpoj) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 466});
        }
      } else ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kodpoj", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 466});
    }

    /// <summary>
    /// typpoj is optional, so null raises nothing. Otherwise its length must be 1 or 2: "" fails
    /// MinLength and "123" fails MaxLength.
    /// </summary>
    public void ValidateTyppoj(ValidationContext ctx, string path = null) {

      if(this.typpoj != null) {

        if(this.typpoj.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typpoj", "MinLength", "1", this.typpoj.Length, this.typpoj) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 467});
        if(this.typpoj.Length > 2) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typpoj", "MaxLength", "2", this.typpoj.Length, this.typpoj) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 467});
      }
    }
    /// <summary>
    /// Excluded from XML serialization and mapping, and not touched by any of the copy methods
    /// here.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
      get {
        return this._Block;
      }

      set {
        this._Block = value;
      }
    }

    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
      // Created on first read, so the getter never returns null. There is no setter.
      get {

        return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
      get {

        return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    /// <summary>
    /// The path is compared character by character against the three property names. Any other
    /// path, including an empty or null one, is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {

      var path = action.Path ?? "";

      if(path.Length == 6 && path[0] == 'c' && path[1] == 'i' && path[2] == 's' && path[3] == 'p' && path[4] == 'o' && path[5] == 'j') {

        // For cispoj, only the kinds delete, set and update are accepted; any other kind throws.
        if(action.ActionKind == "delete") this.cispoj = null;
        else if(action.ActionKind == "set") {

          this.cispoj = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType>();
        } else if(action.ActionKind == "update") {

          UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType>(action.ChildBlocks, this.cispoj);
        } else throw new Exception("Invalid action kind: " + action.ActionKind);
      } else if(path.Length == 6 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd' && path[3] == 'p' && path[4] == 'o' && path[5] == 'j') {

        // For kodpoj and typpoj the action kind is not checked, and the value is taken from the
        // action's first choice in every case.
        this.kodpoj = action.Value._choice_0.IntegerValue.Value;
      } else if(path.Length == 6 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == 'p' && path[4] == 'o' && path[5] == 'j') {

        this.typpoj = action.Value._choice_0.StringValue;
      }
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {

      // A null argument passes through the cast as null. An object of another type throws
      // InvalidCastException.
      return GetActions(ctx, (pv_zpType) newVersion);
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, pv_zpType newVersion) {

      var o = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var prev = this;

      // A null newVersion means this object is new. A create action is emitted, then an empty
      // baseline is diffed against this, so every non-null field appears as an update. The inner
      // call passes a non-null version, so it does not recurse again.
      if(newVersion == null) {

        prev = new pv_zpType(false);
        prev.cispoj = null;

        newVersion = this;

        o.AddCreateAction(this);
        o.AddRange(prev.GetActions(ctx, newVersion));

        return o;
      }

      // cispoj goes to AddObjectUpdate whenever either side is present. kodpoj uses nullable
      // equality and typpoj uses string value equality, so equal values produce no action.
      if(prev.cispoj != null || newVersion.cispoj != null) o.AddObjectUpdate(ctx, "cispoj", prev.cispoj, newVersion.cispoj);
      if(prev.kodpoj != newVersion.kodpoj) o.AddUpdate("kodpoj", prev.kodpoj, newVersion.kodpoj);
      if(prev.typpoj != newVersion.typpoj) o.AddUpdate("typpoj", prev.typpoj, newVersion.typpoj);

      return o;
    }
    /// <summary>
    /// The setter compares references, so assigning an equal but distinct object still raises the
    /// event. It points the new child's __Parent at this object, but leaves the old child's
    /// __Parent as it was.
    /// </summary>
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label="číslo pojištěnce (z průkazu pojištěnce vydaného tuzemskou zdravotní pojišťovnou)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpType:cispoj", Description="pokyny: údaj přidělený českou zdravotní pojišťovnou", Optional=false, Required=true)]
    [System.Xml.Serialization.XmlElementAttribute(ElementName="cispoj")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="cispoj")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType cispoj {
      get {
        return this._cispoj;
      }
      set {

        if(object.ReferenceEquals(value, this._cispoj) == false) {
          this._cispoj = value;
          if(value != null) value.__Parent = this;

          this.NotifyPropertyChanged("cispoj");
        }
      }
    }

    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label="kód pojišťovny (kód tuzemské pojišťovny)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpType:kodpoj", TotalDigits=4, Description="poznámky: číselník není součástí DS (je užíváno i v SR, proto až 4 zn)", Required=true, Optional=false)]
    [System.Xml.Serialization.XmlElementAttribute(ElementName="kodpoj")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="kodpoj")]
public System.Nullable<System.Numerics.BigInteger> kodpoj {
      get {
return this._kodpoj;
}
      set {
      // Nullable equality treats null and null as equal, so setting null twice raises no event.
      if(!(value == this._kodpoj)) {
    this._kodpoj = value;
    this.NotifyPropertyChanged("kodpoj");
  }
      }
    }

    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label="typ pojištění (pro připojištění atd.)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpType:typpoj", MaxLength=2, Description="pokyny: typ pojišťovny dle metodiky pojišťovny", MinLength=1, Optional=true)]
    [System.Xml.Serialization.XmlElementAttribute(ElementName="typpoj")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="typpoj")]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
    public System.String typpoj {
      get {
        return this._typpoj;
      }
      set {
        // Also notifies typpoj_RefResolver, whose value is derived from typpoj.
        if(value != this._typpoj) {

          this._typpoj = value;
          this.NotifyPropertyChanged("typpoj");
          this.NotifyPropertyChanged("typpoj_RefResolver");
        }
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(ElementName="typpoj_RefResolver")]
    [System.Xml.Serialization.XmlIgnoreAttribute]
    [NotMapped()]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpType:typpoj_RefResolver", Optional=true)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="typpoj_RefResolver")]
public System.String typpoj_RefResolver {
      // Read-only lookup that maps the codes "1" to "4" to their descriptive text. Null and any
      // other code map to null.
      get {

        if(this._typpoj == "1") return "veřejné zdravotní pojištění,";
        else if(this._typpoj == "2") return "smluvní připojištění,";
        else if(this._typpoj == "3") return "cestovní zdravotní připojištění,";
        else if(this._typpoj == "4") return "pojištění EU a mezinárodní smlouvy (cizinec dlouhodobě žijící v ČR, pojištěn u české pojišťovny)";
        else return null;
      }
    }

    [XmlElement(ElementName="__Parent")]
    [XmlIgnore()]
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpType:__Parent")]
    [NotMapped()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    public object __Parent {
      get {
        return this._tagField;
      }

      set {
        this._tagField = value;
      }
    }

    /// Copies values to another object
    public http___tempuri_org_ds032002.p CopyTo(http___tempuri_org_ds032002.p dest, MappingContext ctx) {

      this.CopyTo((http___tempuri_org_ds032002._pType)dest, ctx);

      return dest;
    }

    /// <summary>
    /// Flattens the values into string fields. An exception is recorded on ctx instead of thrown,
    /// so dest may be left partly filled. A null cispoj or kodpoj leaves dest's current value in
    /// place, whereas typpoj is always overwritten, even with null.
    /// </summary>
    public http___tempuri_org_ds032002._pType CopyTo(http___tempuri_org_ds032002._pType dest, MappingContext ctx) {

      try {

        if(this.cispoj != null) {

          dest.cispoj = this.cispoj.SerializeToString();
        }

        if(this.kodpoj != null) {
          dest.kodpoj = this.kodpoj == null ? null : XmlConvertAtomic.ToString(this.kodpoj);
        }
        dest.typpoj = this.typpoj;

        // Every copy through this overload sets ind_oprav_sd to "N".
        this.CopyToPartial(dest, ctx);
      } catch(Exception e) {
        ctx.AddException(e);
      }

      return dest;
    }

    /// Copies values to another object
    public pv_zpType CopyTo(pv_zpType dest, MappingContext ctx) {

      // If dest is already in the set, it was filled earlier in the same copy, so it is returned
      // as is. This stops endless recursion on cycles and avoids repeated work.
      if(ctx.DestInstances.Add(dest) == false) return dest;

      this.CopyToAtomic(dest);

      // cispoj is deep-copied into the instance that ctx.GetInstance returns for the source
      // object, which passes the same MappingContext down.
      if(this.cispoj != null) dest.cispoj = this.cispoj.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType>(this.cispoj), ctx);
      else dest.cispoj = null;

      ctx.AfterCopy(this, dest);

      return dest;
    }

    public object Clone() {

      // Each clone uses a fresh MappingContext. The cispoj created by the constructor is replaced
      // by the copied one, or set to null.
      return this.CopyTo(new pv_zpType(), new MappingContext());
    }

    /// Copies atomic properties to another object
    public pv_zpType CopyToAtomic(pv_zpType dest) {

      dest.kodpoj = this.kodpoj;
      dest.typpoj = this.typpoj;

      return dest;
    }

    private void CopyToPartial(http___tempuri_org_ds032002._pType dest, MappingContext ctx) {

      dest.ind_oprav_sd = "N";
    }

    //
    // Summary:
    //     Returns a string that represents the current object.
    //
    // Returns:
    //     A string that represents the current object.
    public override string ToString() {

      // Joins the non-empty text forms with ", ". For example, a null cispoj, kodpoj 111 and
      // typpoj "1" give "111, 1".
      return new[] {(this.cispoj+""), (this.kodpoj+""), this.typpoj ?? ""}.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// If ctx already holds a node for this object, that node's children are copied into _n and
    /// returned instead of being rebuilt. This keeps shared or cyclic references from recursing
    /// forever.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {

      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new obvaRel.Xsd.Node {Name = "pv_zpType"};

      obvaRel.Xsd.Node n;
      if(ctx.TryGetNode(this, out n)) {

        _n.AddChildrenFromTypeNode(n);
        return _n;
      } else ctx.AddNode(this, _n);

      if(this.cispoj != null) _n.Add(((obvaRel.Xsd.ITree)this.cispoj).ToNode(new obvaRel.Xsd.Node {Name = "cispoj", Label = @"číslo pojištěnce (z průkazu pojištěnce vydaného tuzemskou zdravotní pojišťovnou)", Description = @"pokyny: údaj přidělený českou zdravotní pojišťovnou", ValueObj = this.cispoj, MinOccurs = 1, MaxOccurs = 1}, ctx));

      // The kodpoj node is added even when the value is null, with Value "", while typpoj and its
      // resolved text are added only when non-null.
      _n.Add(new obvaRel.Xsd.Node {Name = "kodpoj", Label = @"kód pojišťovny (kód tuzemské pojišťovny)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIR.htm", Description = @"poznámky: číselník není součástí DS (je užíváno i v SR, proto až 4 zn)", Value = this.kodpoj+"", ValueObj = this.kodpoj, MinOccurs = 1, MaxOccurs = 1});

      if(this.typpoj != null) {
        var typpoj_value = this.typpoj;
        _n.Add(new obvaRel.Xsd.Node {Name = "typpoj", Label = @"typ pojištění (pro připojištění atd.)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIR.htm", Description = @"pokyny: typ pojišťovny dle metodiky pojišťovny", Value = typpoj_value+"", ValueObj = typpoj_value, MinOccurs = 0, MaxOccurs = 1});
      }

      if(this.typpoj_RefResolver != null) _n.Add(new obvaRel.Xsd.Node {Name = "typpoj_RefResolver", Label = "typpoj_RefResolver", Value = this.typpoj_RefResolver+"", ValueObj = this.typpoj_RefResolver, MinOccurs = 0, MaxOccurs = 1});

      // The node's ValueObj refers back to this object.
      _n.ValueObj = this;

      return _n;
    }
  }

}
