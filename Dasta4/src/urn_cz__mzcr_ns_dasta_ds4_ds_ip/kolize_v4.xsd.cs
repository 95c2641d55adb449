/*
 * Holds one collision record: a text value plus five string attributes (stav, err, klic_nclp,
 * klic_nclp_novy, pozn). It moves that record between XML, schema validation, copying, change
 * diffs and a display tree. Deserialize reads the attributes and then the text content into a new
 * instance, recording problems on the reader instead of throwing; Serialize writes them back in
 * the same order. Every property setter raises PropertyChanged only when the value really changes,
 * so deserialization, CopyTo and ProcessDocumentAction all notify listeners. GetActions diffs two
 * instances into updates named after the attributes, and ProcessDocumentAction matches on those
 * same names.
 */
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  
  /**
   * kolize_vType - kolize v objednávce nebo ve vzorku

  
   */
  [System.Runtime.Serialization.DataContract(Name="kolize_vType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label="*kolize_v - kolize v objednávce nebo ve vzorku", Description="Popis kolize v objednávce laboratorního vyšetření nebo v zaslaném vzorku.")]
  public class kolize_vType: INativeSerializable, IValidatable, IVersioned<kolize_vType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    
/// <summary>
/// Runs the virtual InitDefaults, so a derived type's defaults are applied on every ordinary
/// construction.
/// </summary>
public kolize_vType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to diff a new
    /// object against.
    /// </summary>
    public kolize_vType(bool initDefaults) {
      if (initDefaults)
        InitDefaults();
    }

  
    /// <summary>
    /// Sets nothing here, so every attribute and Value starts as null, which Validate reports as
    /// Required for stav, err and Value.
    /// </summary>
    public virtual void InitDefaults() {
    }
    /// <summary>
    /// Delegate list behind PropertyChanged; NotifyPropertyChanged reads it once into a local
    /// before invoking it.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler __propertyChanged;
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
      add { 
        System.ComponentModel.PropertyChangedEventHandler handler = __propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler newHandler; 
        do {
          newHandler = handler;
          newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(newHandler, value); 
          handler = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, newHandler, handler);
        } while (handler != newHandler); 
      }
      remove { 
        System.ComponentModel.PropertyChangedEventHandler handler = __propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler newHandler; 
        do {
          newHandler = handler;
          newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(newHandler, value); 
          handler = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, newHandler, handler);
        } while (handler != newHandler); 
      } 
    }

    /// <summary>
    /// The handler is copied to a local so a concurrent unsubscribe cannot null it between the
    /// check and the call. A throwing subscriber is only traced, so the setter never fails and
    /// NotifyListener still receives the same property name. Called with no argument from a setter,
    /// propertyName becomes that property's name.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      try {
        var handler = __propertyChanged;
        if (handler != null)
          handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      } catch (System.Exception e) {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }




    /** Serialize object to string */
    public virtual string SerializeToString() {
      // Returns only the text content; all five attributes are dropped, matching
      // DeserializeFromString, which sets only Value.
      return Value;
    }

    /// <summary>
    /// Writes attributes before the text, as XmlWriter requires attributes before content. The
    /// caller must already have opened the element; SerializeAsElement does that.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, stav, "stav");
      XmlUtil.WriteAttribute(xw, err, "err");
      XmlUtil.WriteAttribute(xw, klic_nclp, "klic_nclp");
      XmlUtil.WriteAttribute(xw, klic_nclp_novy, "klic_nclp_novy");
      XmlUtil.WriteAttribute(xw, pozn, "pozn");
      XmlUtil.WriteValue(xw, Value);

    }

    /// <summary>
    /// Wraps Serialize in an element named after the schema type, in the ds_ip namespace.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("kolize_vType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /** Deserialize from string */
    public static kolize_vType DeserializeFromString(string val, kolize_vType o = null, IExceptionTracker xr = null, object src = null) {
      if (o == null)
        o = new kolize_vType();
      o.Value = val;
      return o;
    }

    /// <summary>
    /// Expects the reader on the start tag. It first reports unknown attributes, then reads known
    /// ones, then the text, and leaves the reader past the end tag.
    /// </summary>
    public static kolize_vType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
        // Keys are namespace + ":" + local name. Unprefixed attributes have an empty namespace, so
        // stav becomes ":stav". A stav attribute in any other namespace does not match.
        var knownAttrs = new System.Collections.Generic.HashSet<string>() { ":stav", ":err", ":klic_nclp", ":klic_nclp_novy", ":pozn" };
				do { 
	        // Namespace declarations and xsi attributes are skipped. Any other unknown attribute
	        // is recorded as an exception, but parsing continues.
	        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
	          xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1618 });
				} while (xr.MoveToNextAttribute());
			}

      // Each known attribute below is read inside xr.Try, so a read failure is recorded instead of
      // thrown. A missing required attribute is not reported here; Validate does that.
      var o = new kolize_vType();

      // XmlAttribute, Required
      if (xr.MoveToAttribute("stav"))
        xr.Try(() => o.stav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1621);

      // XmlAttribute, Required
      if (xr.MoveToAttribute("err"))
        xr.Try(() => o.err = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1622);

      // XmlAttribute, Optional
      if (xr.MoveToAttribute("klic_nclp"))
        xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1623);

      // XmlAttribute, Optional
      if (xr.MoveToAttribute("klic_nclp_novy"))
        xr.Try(() => o.klic_nclp_novy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1624);

      // XmlAttribute, Optional
      if (xr.MoveToAttribute("pozn"))
        xr.Try(() => o.pozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1625);
      // Returns the reader from the last attribute to the element itself, so IsEmptyElement and
      // Depth describe the element.
      xr.MoveToElement();

      // A self-closing element has no text, so Value stays null and Validate later reports it as
      // Required.
      if (!xr.IsEmptyElement) {
        // Remembered so that, after unexpected content, the skip loop can stop once it is back at
        // this element's level.
        var depth_2 = xr.Depth;
        xr.ObjectParsingStart(o);

        // Moves onto the content. ReadContentAsString joins adjacent text and stops at the first
        // non-text node.
        xr.Read();
        o.Value = xr.ReadContentAsString();
        // Child markup is not allowed. For example, with "abc<x/>" inside the element, Value
        // becomes "abc"; <x/> is reported and the remaining nodes are skipped.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1618 });
          while (xr.Read() && xr.Depth != depth_2) { };
        }
      }
      else
        xr.ObjectParsingStart(o);
      // Steps past the end tag (or the self-closing tag), leaving the caller's reader on the next
      // sibling.
      xr.Read();

      // Pairs with ObjectParsingStart, which both branches above call once.
      xr.ObjectParsingEnd(o);

      return o;
    }

    /// <summary>
    /// Checks only that the current node is an element with the given name and namespace;
    /// attributes are not inspected.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && (xr.NodeType == System.Xml.XmlNodeType.Element);
    }


    

    /// <summary>
    /// Violations are added to ctx, not thrown. When calledFromDerived is true, OnBeforeValidate
    /// and ctx.Validate are skipped, so a derived override that calls this base method does not
    /// trigger them twice.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      ValidateStav(ctx, path);
      ValidateErr(ctx, path);
      ValidateKlic_nclp(ctx, path);
      ValidateKlic_nclp_novy(ctx, path);
      ValidatePozn(ctx, path);

      Validate_Value(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// A null stav is reported as Required. Otherwise it must be one digit from 1 to 7: "4" passes,
    /// while "0", "8" and "12" give a Pattern violation.
    /// </summary>
    public void ValidateStav(ValidationContext ctx, string path=null) {
      if (stav != null) {
        if (!System.Text.RegularExpressions.Regex.IsMatch(stav ?? "", @"^([1-7])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@stav]","Pattern", "@\"^([1-7])$\"", stav, stav) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1621 });
      } else
        ctx.AddViolation(new SchemaViolation(path+"[@stav]","Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1621 });
    }
    /// <summary>
    /// Required, and it must be exactly three characters: "ab" and "abcd" both give a Length
    /// violation.
    /// </summary>
    public void ValidateErr(ValidationContext ctx, string path=null) {
      if (err != null) {
        if ((err.Length != 3)) ctx.AddViolation(new SchemaViolation(path+"[@err]", "Length", "3", err.Length, err) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1622 });
      } else
        ctx.AddViolation(new SchemaViolation(path+"[@err]","Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1622 });
    }
    /// <summary>
    /// Optional, so null is accepted; when present it must be exactly five characters.
    /// </summary>
    public void ValidateKlic_nclp(ValidationContext ctx, string path=null) {
      if (klic_nclp != null) {
        if ((klic_nclp.Length != 5)) ctx.AddViolation(new SchemaViolation(path+"[@klic_nclp]", "Length", "5", klic_nclp.Length, klic_nclp) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1623 });
      }
    }
    /// <summary>
    /// Same rule as klic_nclp: null is accepted, otherwise the length must be exactly five.
    /// </summary>
    public void ValidateKlic_nclp_novy(ValidationContext ctx, string path=null) {
      if (klic_nclp_novy != null) {
        if ((klic_nclp_novy.Length != 5)) ctx.AddViolation(new SchemaViolation(path+"[@klic_nclp_novy]", "Length", "5", klic_nclp_novy.Length, klic_nclp_novy) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1624 });
      }
    }
    /// <summary>
    /// Null is accepted. An empty string fails MinLength, and 51 characters fail MaxLength. Length
    /// counts UTF-16 code units.
    /// </summary>
    public void ValidatePozn(ValidationContext ctx, string path=null) {
      if (pozn != null) {
        if ((pozn.Length < 1)) ctx.AddViolation(new SchemaViolation(path+"[@pozn]", "MinLength", "1", pozn.Length, pozn) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1625 });
        if ((pozn.Length > 50)) ctx.AddViolation(new SchemaViolation(path+"[@pozn]", "MaxLength", "50", pozn.Length, pozn) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1625 });
      }
    }

    /// <summary>
    /// Checks presence only, so an empty string passes and only null is reported.
    /// </summary>
    public void Validate_Value(ValidationContext ctx, string path=null) {
      if (Value != null) {
      } else
        ctx.AddViolation(new SchemaViolation(path , "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1618 });
    }



    
    /// <summary>
    /// Derived types can assign these fields directly, which bypasses the setters and their change
    /// notifications.
    /// </summary>
    protected string _stav;
    protected string _err;
    protected string _klic_nclp;
    protected string _klic_nclp_novy;
    protected string _pozn;

    protected string _Value;


    /// <summary>
    /// Not serialized or mapped. Setting it raises no notification and it is not copied by
    /// CopyToAtomic.
    /// </summary>
    private BlockType __Block;
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public BlockType Block {
      get { return __Block; }
      set {
        __Block = value;
      }
    }

    /// <summary>
    /// Created on the first read, so the getter never returns null. It is not copied, diffed or
    /// serialized.
    /// </summary>
    private AccessControl _AccessControl;
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public AccessControl AccessControl {
      get {
        return _AccessControl = (_AccessControl ?? new AccessControl());
      }
    }

    /// <summary>
    /// Lazily created in the same way as AccessControl, and likewise left out of copying and
    /// serialization.
    /// </summary>
    private AccessControl _AccessControlPrev;
    [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev {
      get {
        return _AccessControlPrev = (_AccessControlPrev ?? new AccessControl());
      }
    }

#region Attributes

    
    /// <summary>
    /// String != compares by value, so assigning an equal string raises nothing. A change also
    /// notifies stav_RefResolver, since that text is derived from stav.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute(AttributeName="stav")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:stav", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label="popis závažnosti kolize", Pattern = "^([1-7])$", Description="pokyny: 1. reakce se očekává u 2, je nutná u 3 a 4 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#stav_pok\">stav - pokyny</a>", Required=true, Optional=false)]
	[System.Runtime.Serialization.DataMember(Name="stav")]
    public string stav {
      get {
        return _stav;
      }
      set {
        if (value != _stav) {
          _stav = value;
          NotifyPropertyChanged();
          NotifyPropertyChanged("stav_RefResolver");
        }
      }
    }


    
    /// <summary>
    /// MaxLength(3) allows shorter values, but ValidateErr requires exactly three. A change also
    /// notifies err_RefResolver, which looks up err.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(3)]
    [System.Xml.Serialization.XmlAttribute(AttributeName="err")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:err", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label="typ chyby a její popis", Length = 3, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#err_pok\">err - pokyny</a> poznámka: kód kolize; kolize jsou rozděleny podle kategorií", Required=true, Optional=false)]
	[System.Runtime.Serialization.DataMember(Name="err")]
    public string err {
      get {
        return _err;
      }
      set {
        if (value != _err) {
          _err = value;
          NotifyPropertyChanged();
          NotifyPropertyChanged("err_RefResolver");
        }
      }
    }


    
    /// <summary>
    /// Has no derived property, so only its own name is notified.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(5)]
    [System.Xml.Serialization.XmlAttribute(AttributeName="klic_nclp")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:klic_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label="klíč NČLP objednávané laboratorní položky, které se kolize týká", Length = 5, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Optional=true)]
	[System.Runtime.Serialization.DataMember(Name="klic_nclp")]
    public string klic_nclp {
      get {
        return _klic_nclp;
      }
      set {
        if (value != _klic_nclp) {
          _klic_nclp = value;
          NotifyPropertyChanged();
        }
      }
    }


    
    /// <summary>
    /// Notifies only its own name; ValidateKlic_nclp_novy requires five characters when it is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(5)]
    [System.Xml.Serialization.XmlAttribute(AttributeName="klic_nclp_novy")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:klic_nclp_novy", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label="oznámení změny klíče NČLP provedené laboratoří za účelem vyřešení kolize", Length = 5, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_novy_pok\">klic_nclp_novy - pokyny</a>", Optional=true)]
	[System.Runtime.Serialization.DataMember(Name="klic_nclp_novy")]
    public string klic_nclp_novy {
      get {
        return _klic_nclp_novy;
      }
      set {
        if (value != _klic_nclp_novy) {
          _klic_nclp_novy = value;
          NotifyPropertyChanged();
        }
      }
    }


    
    /// <summary>
    /// Notifies only its own name; the 1 to 50 character range is enforced by ValidatePozn, not
    /// here.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlAttribute(AttributeName="pozn")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:pozn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label="poznámka ke kolizi", MinLength=1, MaxLength=50, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#pozn_pozn\">pozn - poznámky</a>", Optional=true)]
	[System.Runtime.Serialization.DataMember(Name="pozn")]
    public string pozn {
      get {
        return _pozn;
      }
      set {
        if (value != _pozn) {
          _pozn = value;
          NotifyPropertyChanged();
        }
      }
    }

#endregion
#region Elements


    /// <summary>
    /// Holds the element's text content; Serialize writes it with WriteValue after the attributes,
    /// not as a child element.
    /// </summary>
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:Value", Required=true, Optional=false)]
	[System.Runtime.Serialization.DataMember(Name="Value")]
	[System.Xml.Serialization.XmlElement(ElementName="Value")]
	public string Value {
      get {
        return _Value;
      }
      set {
        if (value != _Value) {
          _Value = value;
          NotifyPropertyChanged();
        }
      }
    }


#region xsd:element ref

    #region Logic
    /// <summary>
    /// Read-only text derived from stav: each code "1" to "7" maps to a fixed description. Null,
    /// "8" or " 1" returns null. Because it is computed on each read, it is never stale.
    /// </summary>
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:stav_RefResolver", Required=true, Optional=false)]
    [System.Xml.Serialization.XmlElement(ElementName="stav_RefResolver")]
    [System.Runtime.Serialization.DataMember(Name="stav_RefResolver")]
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public string stav_RefResolver {
      get {
        if (_stav == "1") return  "přijato, kolize vyřešena laboratoří - reakce není nutná";
        else if (_stav == "2") return  "přijato, laboratoř čeká na reakci dohodnutou dobu (dle Laboratorní příručky), po této době zpracuje - reakce je vhodná";
        else if (_stav == "3") return  "přijato, bez vyřešení kolize lze zpracovat jen částečně - reakce je nutná";
        else if (_stav == "4") return  "přijato, bez vyřešení kolize nelze zpracovat - reakce je nutná";
        else if (_stav == "5") return  "přijato, předáno jiné (smluvní) laboratoři, kam vzorek správně patří - není nutné reagovat";
        else if (_stav == "6") return  "přijato, nelze zpracovat, bude sdělen důvod, nebude vráceno - není nutné reagovat";
        else if (_stav == "7") return  "nepřijato, odmítnuto, bude vráceno - není nutné reagovat cestou DS";
        else return null;
      }
    }
    #endregion


#region lookup xsd:element

    /// <summary>
    /// Looks up err in the LKKOLIZE.VETA code list by comparing with each entry's trimmed klic.
    /// Null err returns null without a lookup, and each read does the lookup again.
    /// </summary>
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:err_RefResolver", Required=true, Optional=false)]
    [System.Xml.Serialization.XmlElement(ElementName="err_RefResolver")]
    [System.Runtime.Serialization.DataMember(Name="err_RefResolver")]
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public lkkolizeVetaType err_RefResolver {
      get {
        if (err == null) return null;
        else
          return DataProvider.CiselnikDs.LKKOLIZE.VETA.GetValue(err, x => x.klic.TrimOrNull());
      }
    }

    /// <summary>
    /// Exposes the whole code list that err values are looked up in, as returned by DataProvider.
    /// </summary>
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:err_ValueSet", MaxOccurs=int.MaxValue, Optional=false)]
    [System.Xml.Serialization.XmlElement(ElementName="err_ValueSet")]
    [System.Runtime.Serialization.DataMember(Name="err_ValueSet")]
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public System.ComponentModel.BindingList<lkkolizeVetaType> err_ValueSet {
      get {
        return DataProvider.CiselnikDs.LKKOLIZE.VETA;
      }
    }
 #endregion


    /// <summary>
    /// Set from outside to link this record to its container. It is not copied, diffed or
    /// serialized.
    /// </summary>
    private object _Parent;
    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    [System.Runtime.Serialization.DataMember(Name="__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:__Parent", Required=true, Optional=false)]
    public object __Parent {
      get { return _Parent; }
      set {
        _Parent = value;
      }
    }

#endregion
#endregion


    #region Mapping
    /// <summary>
    /// DestInstances records each destination. If dest was already added in this context, the
    /// method returns at once, so shared or cyclic references are copied only once. AfterCopy then
    /// runs for the pair.
    /// </summary>
    public kolize_vType CopyTo(kolize_vType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest))
        return dest;

      CopyToAtomic(dest);

      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// Uses a fresh MappingContext, so only the six string values reach the copy; Block,
    /// AccessControl and __Parent do not.
    /// </summary>
    public object Clone() {
      return CopyTo(new kolize_vType(), new MappingContext());
    }


    /// <summary>
    /// Assigns through the setters, so listeners on dest are notified for each value that differs.
    /// </summary>
    public  kolize_vType CopyToAtomic(kolize_vType dest) {
       dest.stav = stav;
       dest.err = err;
       dest.klic_nclp = klic_nclp;
       dest.klic_nclp_novy = klic_nclp_novy;
       dest.pozn = pozn;
       dest.Value = Value;

       return dest;
    }
    #endregion


    #region ProcessActions

		/// <summary>
		/// Matches the path exactly, character by character. klic_nclp and klic_nclp_novy share a
		/// nine-character prefix and are told apart by length 9 or 14. Unknown paths such as
		/// "stavx" or "Stav" are ignored. Every match reads action.Value._choice_0.StringValue.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
	    var path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 's' && path[1] == 't' && path[2] == 'a' && path[3] == 'v') { //stav
				stav = action.Value._choice_0.StringValue;
	    } else if (path.Length == 3 && path[0] == 'e' && path[1] == 'r' && path[2] == 'r') { //err
				err = action.Value._choice_0.StringValue;
	    } else if (path.Length >= 9 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c' && path[4] == '_' && path[5] == 'n' && path[6] == 'c' && path[7] == 'l' && path[8] == 'p') { //klic_nclp  klic_nclp_novy
				if (path.Length == 9) { //klic_nclp
					klic_nclp = action.Value._choice_0.StringValue;
				} else if (path.Length == 14 && path[9] == '_' && path[10] == 'n' && path[11] == 'o' && path[12] == 'v' && path[13] == 'y') { //_novy
					klic_nclp_novy = action.Value._choice_0.StringValue;
				}
			} else if (path.Length == 4 && path[0] == 'p' && path[1] == 'o' && path[2] == 'z' && path[3] == 'n') { //pozn
				pozn = action.Value._choice_0.StringValue;
	    } else if (path.Length == 5 && path[0] == 'V' && path[1] == 'a' && path[2] == 'l' && path[3] == 'u' && path[4] == 'e') { //Value
				Value = action.Value._choice_0.StringValue;
	    }

	  }
    #endregion

    #region Actions

    /// <summary>
    /// Casts to this type; any other object type throws InvalidCastException, while null passes
    /// through as "new object".
    /// </summary>
    public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (kolize_vType)newVersion);
    }
    /// <summary>
    /// A null newVersion means this object is new: a create action is added, then a blank instance
    /// is diffed against this. For example, with only stav "4" and Value "x" set, the result is a
    /// create plus two updates. Otherwise each attribute is compared by value and only those that
    /// differ become updates, in declaration order.
    /// </summary>
    public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, kolize_vType newVersion) {
      var res = new System.Collections.Generic.List<DocumentAction>();
      var oldVersion = this;
      if (newVersion == null) {
        oldVersion = new kolize_vType(false);
        newVersion = this;
        res.AddCreateAction(this);

        res.AddRange(oldVersion.GetActions(ctx, newVersion));
        return res;
      }

      if (oldVersion.stav != newVersion.stav) res.AddUpdate("stav", oldVersion.stav, newVersion.stav);
      if (oldVersion.err != newVersion.err) res.AddUpdate("err", oldVersion.err, newVersion.err);
      if (oldVersion.klic_nclp != newVersion.klic_nclp) res.AddUpdate("klic_nclp", oldVersion.klic_nclp, newVersion.klic_nclp);
      if (oldVersion.klic_nclp_novy != newVersion.klic_nclp_novy) res.AddUpdate("klic_nclp_novy", oldVersion.klic_nclp_novy, newVersion.klic_nclp_novy);
      if (oldVersion.pozn != newVersion.pozn) res.AddUpdate("pozn", oldVersion.pozn, newVersion.pozn);
      if (oldVersion.Value != newVersion.Value) res.AddUpdate("Value", oldVersion.Value, newVersion.Value);
      return res;
    }
    #endregion




		/// <summary>
		/// Joins non-empty values in declaration order; null and "" are dropped. With stav "3", err
		/// "abc" and Value "x", it gives "3, abc, x".
		/// </summary>
		public override string ToString() {
      return new string[] { stav ?? "", err ?? "", klic_nclp ?? "", klic_nclp_novy ?? "", pozn ?? "", Value ?? "" }.Where(o => o != "").Join(", "); 
    }

    /// <summary>
    /// ctx maps objects to nodes. If this object was already turned into a node, its children are
    /// copied from that node instead of being rebuilt, which also ends recursion on cycles.
    /// Otherwise it is registered before its children are added.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null)
        _n = new Node() { Name = "kolize_vType" };
      

      obvaRel.Xsd.Node n;
      if (ctx.TryGetNode(this, out n)) {
        _n.AddChildrenFromTypeNode(n);
        return _n;
      }

      ctx.AddNode(this, _n);
      
    
      // stav and the optional attributes get nodes only when non-null, whereas err always gets
      // one, with an empty Value string when err is null.
      if (stav != null) {
			  var val_stav = stav;
        _n.Add(new Node() { Name = "stav", Label = @"popis závažnosti kolize", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDD.htm", Description = "pokyny: 1. reakce se očekává u 2, je nutná u 3 a 4 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#stav_pok\">stav - pokyny</a>", Value = val_stav ?? "", ValueObj = val_stav ?? "", MinOccurs = 1, MaxOccurs = 1});
      }
    
      _n.Add(new Node() { Name = "err", Label = @"typ chyby a její popis", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDD.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#err_pok\">err - pokyny</a> poznámka: kód kolize; kolize jsou rozděleny podle kategorií", Value = err ?? "", ValueObj = err, MinOccurs = 1, MaxOccurs = 1});
      if (klic_nclp != null)
        _n.Add(new Node() { Name = "klic_nclp", Label = @"klíč NČLP objednávané laboratorní položky, které se kolize týká", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDD.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Value = klic_nclp ?? "", ValueObj = klic_nclp, MinOccurs = 0, MaxOccurs = 1});
      if (klic_nclp_novy != null)
        _n.Add(new Node() { Name = "klic_nclp_novy", Label = @"oznámení změny klíče NČLP provedené laboratoří za účelem vyřešení kolize", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDD.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_novy_pok\">klic_nclp_novy - pokyny</a>", Value = klic_nclp_novy ?? "", ValueObj = klic_nclp_novy, MinOccurs = 0, MaxOccurs = 1});
      if (pozn != null)
        _n.Add(new Node() { Name = "pozn", Label = @"poznámka ke kolizi", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDD.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#pozn_pozn\">pozn - poznámky</a>", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1});
      
			// Value and stav_RefResolver always get nodes. err_RefResolver is added only when the
			// lookup finds something, and it is expanded with the same ctx.
			var val__Value = Value;
			_n.Add(new Node() { Name = "Value", Label = "Value", Value = val__Value ?? "", ValueObj = val__Value, MinOccurs = 1, MaxOccurs = 1});
			var val_stav_RefResolver = stav_RefResolver;
      _n.Add(new Node() { Name = "stav_RefResolver", Label = "stav_RefResolver", Value = val_stav_RefResolver ?? "", ValueObj = val_stav_RefResolver, MinOccurs = 1, MaxOccurs = 1});
      if (err_RefResolver != null)
        _n.Add(((ITree)err_RefResolver).ToNode(new Node() { Name = "err_RefResolver", Label = "err_RefResolver", ValueObj = err_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));

      // Links the node back to this instance, so tree consumers can reach the object.
      _n.ValueObj = this;
      return _n;
    }
  } // kolize_vType

} // Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
